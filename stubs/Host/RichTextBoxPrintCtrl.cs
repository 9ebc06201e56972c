// Stand-in for the RichTextBoxPrintCtrl library: a RichTextBox that prints its text page by page.
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RichTextBoxPrintCtrl
{
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        /// <summary>
        /// Lays the text from charFrom to charTo out word-wrapped in the page's margin bounds, draws
        /// what fits unless measureOnly, and returns the index of the next character to print.
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e, bool measureOnly)
        {
            if (charFrom >= charTo) return charTo;
            var text = Text.Substring(charFrom, charTo - charFrom);
            var area = e.MarginBounds;
            using (var format = new StringFormat(StringFormatFlags.LineLimit))
            {
                e.Graphics.MeasureString(text, Font, area.Size, format, out var fitted, out _);
                if (fitted == 0) return charTo; // not one line fits the page
                if (!measureOnly)
                    using (var brush = new SolidBrush(ForeColor))
                        e.Graphics.DrawString(text.Substring(0, fitted), Font, brush, area, format);
                return charFrom + fitted;
            }
        }
    }
}
