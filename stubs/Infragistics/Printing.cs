// Stand-in for Infragistics.Win.Printing (Infragistics print document and print preview dialog): a
// PrintDocument that draws a page header and footer around the page body, and its preview window.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.Printing
{
    public enum ZoomMode { WholePage, Standard, PageWidth, FitWidth }

    public delegate void PagePrintingEventHandler(object sender, PagePrintingEventArgs e);
    public delegate void HeaderFooterPrintingEventHandler(object sender, HeaderFooterPrintingEventArgs e);
    public delegate void PrintingEventHandler(object sender, PrintingEventArgs e);

    /// <summary>Raised when a page starts, before its header, body and footer are drawn.</summary>
    public class PagePrintingEventArgs : EventArgs
    {
        public PagePrintingEventArgs(Graphics graphics, Rectangle rectInsideMargins, Rectangle rectInsideBorders, PageSettings pageSettings, int pageNumber)
        {
            Graphics = graphics;
            RectInsideMargins = rectInsideMargins;
            RectInsideBorders = rectInsideBorders;
            PageSettings = pageSettings;
            PageNumber = pageNumber;
        }

        public Graphics Graphics { get; }
        public Rectangle RectInsideMargins { get; }
        public Rectangle RectInsideBorders { get; }
        public PageSettings PageSettings { get; }
        public int PageNumber { get; }
    }

    /// <summary>Raised before a header or footer is drawn into Rect; its texts may still change.</summary>
    public class HeaderFooterPrintingEventArgs : EventArgs
    {
        public HeaderFooterPrintingEventArgs(Graphics graphics, Rectangle rect) { Graphics = graphics; Rect = rect; }
        public Graphics Graphics { get; }
        public Rectangle Rect { get; }
    }

    public class PrintingEventArgs : CancelEventArgs { }

    /// <summary>Texts of a page header or footer, each may hold several lines.</summary>
    public class HeaderFooter
    {
        public string TextLeft { get; set; }
        public string TextCenter { get; set; }
        public string TextRight { get; set; }
    }

    /// <summary>
    /// Each page: PagePrinting, the header (in the top margin, just above the body), the body,
    /// then PageFooterPrinting and the footer (in the bottom margin). The body is drawn by
    /// OnPrintPageBody, which raises PrintPage by default; derived documents override it and get
    /// e.MarginBounds as the body rectangle and set e.HasMorePages.
    /// </summary>
    public class UltraPrintDocument : PrintDocument
    {
        static readonly Font SectionFont = new Font(FontFamily.GenericSansSerif, 8.25f);
        int pageNumber;

        public UltraPrintDocument() { }
        public UltraPrintDocument(IContainer container) { container?.Add(this); }

        public HeaderFooter Header { get; } = new HeaderFooter();
        public HeaderFooter Footer { get; } = new HeaderFooter();

        public event PagePrintingEventHandler PagePrinting;
        public event HeaderFooterPrintingEventHandler PageFooterPrinting;

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            pageNumber = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            var margins = e.MarginBounds;
            PagePrinting?.Invoke(this, new PagePrintingEventArgs(e.Graphics, margins, margins, e.PageSettings, ++pageNumber));
            var top = Math.Min(e.PageBounds.Top, margins.Top);
            DrawSection(e.Graphics, Header, new Rectangle(margins.Left, top, margins.Width, margins.Top - top - 4), StringAlignment.Far);
            OnPrintPageBody(e);
            var footer = new Rectangle(margins.Left, margins.Bottom + 4, margins.Width, Math.Max(0, e.PageBounds.Bottom - margins.Bottom - 4));
            PageFooterPrinting?.Invoke(this, new HeaderFooterPrintingEventArgs(e.Graphics, footer));
            DrawSection(e.Graphics, Footer, footer, StringAlignment.Near);
        }

        /// <summary>Draws the page body inside e.MarginBounds; the default raises PrintPage.</summary>
        protected virtual void OnPrintPageBody(PrintPageEventArgs e) => base.OnPrintPage(e);

        static void DrawSection(Graphics g, HeaderFooter section, Rectangle rect, StringAlignment vertical)
        {
            if (rect.Height <= 0) return;
            Draw(section.TextLeft, StringAlignment.Near);
            Draw(section.TextCenter, StringAlignment.Center);
            Draw(section.TextRight, StringAlignment.Far);

            void Draw(string text, StringAlignment horizontal)
            {
                if (string.IsNullOrEmpty(text)) return;
                using (var format = new StringFormat { Alignment = horizontal, LineAlignment = vertical })
                    g.DrawString(text, SectionFont, Brushes.Black, rect, format);
            }
        }
    }

    public class PreviewSettings
    {
        internal event EventHandler Changed;
        ZoomMode zoomMode;

        public ZoomMode ZoomMode
        {
            get => zoomMode;
            set { zoomMode = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>
    /// A window previewing Document's pages with a toolbar to print (after the Printing event),
    /// zoom, turn pages and close.
    /// </summary>
    public class UltraPrintPreviewDialog : Form
    {
        readonly PrintPreviewControl preview = new PrintPreviewControl { Dock = DockStyle.Fill, UseAntiAlias = true };
        readonly ToolStripLabel pageLabel = new ToolStripLabel();

        public UltraPrintPreviewDialog() : this(null) { }

        public UltraPrintPreviewDialog(IContainer container)
        {
            container?.Add(this);
            Text = "Print Preview";
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            var bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            bar.Items.Add("Print...", null, (sender, e) => PrintDocument());
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add("Page Width", null, (sender, e) => PreviewSettings.ZoomMode = ZoomMode.PageWidth);
            bar.Items.Add("Whole Page", null, (sender, e) => PreviewSettings.ZoomMode = ZoomMode.WholePage);
            bar.Items.Add("100%", null, (sender, e) => PreviewSettings.ZoomMode = ZoomMode.Standard);
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add("< Previous", null, (sender, e) => ShowPage(preview.StartPage - 1));
            bar.Items.Add(pageLabel);
            bar.Items.Add("Next >", null, (sender, e) => ShowPage(preview.StartPage + 1));
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add("Close", null, (sender, e) => Close());
            Controls.Add(preview);
            Controls.Add(bar);
            PreviewSettings.Changed += (sender, e) => ApplyZoom();
        }

        public PrintDocument Document
        {
            get => preview.Document;
            set => preview.Document = value;
        }

        public PreviewSettings PreviewSettings { get; } = new PreviewSettings();
        public ToolbarStyle Style { get; set; }

        /// <summary>Raised when the user prints from the preview; Cancel stops the print.</summary>
        public event PrintingEventHandler Printing;

        /// <summary>Runs the document again so the preview shows its current settings.</summary>
        public new void Refresh()
        {
            preview.InvalidatePreview();
            base.Refresh();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible) return;
            preview.InvalidatePreview();
            ShowPage(0);
            ApplyZoom();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ApplyZoom();
        }

        void PrintDocument()
        {
            var e = new PrintingEventArgs();
            Printing?.Invoke(this, e);
            if (e.Cancel || Document == null) return;
            // The preview leaves its own controller on the document; print through a standard one.
            var previous = Document.PrintController;
            Document.PrintController = new StandardPrintController();
            try { Document.Print(); }
            finally { Document.PrintController = previous; }
        }

        void ShowPage(int page)
        {
            preview.StartPage = Math.Max(0, page);
            pageLabel.Text = "Page " + (preview.StartPage + 1);
        }

        void ApplyZoom()
        {
            if (preview == null || Document == null) return;
            var mode = PreviewSettings.ZoomMode;
            preview.AutoZoom = mode == ZoomMode.WholePage;
            if (mode == ZoomMode.Standard) preview.Zoom = 1.0;
            if (mode != ZoomMode.PageWidth && mode != ZoomMode.FitWidth) return;
            int pageWidth;
            try
            {
                var settings = Document.DefaultPageSettings;
                pageWidth = settings.Landscape ? settings.PaperSize.Height : settings.PaperSize.Width;
            }
            catch (InvalidPrinterException) { pageWidth = 850; }
            // The control draws a page at Zoom pixels per 1/100 inch under Mono, scaled by the screen DPI on .NET.
            double pixelsPerUnit = 1;
            if (Type.GetType("Mono.Runtime") == null) using (var g = preview.CreateGraphics()) pixelsPerUnit = g.DpiX / 100.0;
            var available = preview.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 24;
            preview.Zoom = Math.Max(0.1, available / (pageWidth * pixelsPerUnit));
        }
    }
}
