// Stand-in for Infragistics.Win.Misc (Infragistics miscellaneous controls): buttons, labels, panels,
// group boxes and the expandable group box.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Imitates miscellaneous Infragistics controls on plain Windows Forms bases: a button, a
    /// label, a panel, a group box and an expandable group box. The label, the panel and the
    /// expandable box paint the colours set in an Appearance object. The expandable group box draws
    /// its own frame, toggle glyph and header text. Its Expanded setter shows or hides every child
    /// control and then resizes the box. Collapsing shrinks it to the header thickness, and
    /// expanding restores ExpandedSize, changing width when docked left or right and height
    /// otherwise. It then raises ExpandedStateChanged, and a left click inside the header toggles
    /// Expanded.
    /// </summary>
    public enum GroupBoxBorderStyle { Default, None, Rectangular3D, RectangularSolid, RectangularInset, Rounded4 }
    public enum GroupBoxExpansionIndicator { Default, None, PlusMinus, CheckBox }
    public enum GroupBoxHeaderPosition { Default, TopInsideBorder, LeftInsideBorder, RightInsideBorder, BottomInsideBorder }
    public enum GroupBoxVerticalTextOrientation { Default, Horizontal, VerticalFacingInward, VerticalFacingOutward }

    public class UltraButton : Button { }

    /// <summary>A label drawn with its Appearance's back colour, fore colour and alignment.</summary>
    public class UltraLabel : Label
    {
        Appearance appearance;

        public Appearance Appearance
        {
            get => appearance ?? (appearance = new Appearance());
            set { appearance = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var back = appearance != null && !appearance.BackColor.IsEmpty ? appearance.BackColor : BackColor;
            var fore = appearance != null && !appearance.ForeColor.IsEmpty ? appearance.ForeColor : ForeColor;
            if (back.A > 0) using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, ClientRectangle);
            var flags = TextFormatFlags.WordBreak | TextFormatFlags.VerticalCenter |
                        (appearance?.TextHAlign == HAlign.Center ? TextFormatFlags.HorizontalCenter
                            : appearance?.TextHAlign == HAlign.Right ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? fore : SystemColors.GrayText, flags);
        }
    }

    /// <summary>A panel whose child controls live in ClientArea; draws its Appearance and border.</summary>
    public class UltraPanel : Panel
    {
        Appearance appearance;
        UIElementBorderStyle borderStyle;

        public UltraPanel()
        {
            ClientArea = new Panel { Dock = DockStyle.Fill, BackColor = Color.Transparent };
            ClientArea.MouseDown += (sender, e) => OnMouseDown(e);
            Controls.Add(ClientArea);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Panel ClientArea { get; }

        public Appearance Appearance
        {
            get => appearance ?? (appearance = new Appearance());
            set
            {
                appearance = value;
                if (value != null && !value.BackColor.IsEmpty) BackColor = value.BackColor;
                if (value != null && !value.ForeColor.IsEmpty) ForeColor = value.ForeColor;
            }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                Padding = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? Padding.Empty : new Padding(2);
                Invalidate();
            }
        }

        /// <summary>Scrolling happens in the client area that holds the children.</summary>
        public override bool AutoScroll
        {
            get => ClientArea.AutoScroll;
            set => ClientArea.AutoScroll = value;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Padding == Padding.Empty) return;
            var color = appearance != null && !appearance.BorderColor.IsEmpty ? appearance.BorderColor : SystemColors.ControlDark;
            using (var pen = new Pen(color) { DashStyle = borderStyle == UIElementBorderStyle.Dotted ? DashStyle.Dot : borderStyle == UIElementBorderStyle.Dashed ? DashStyle.Dash : DashStyle.Solid })
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// In this stub BorderStyle is only stored, and the box draws as a plain GroupBox. In
        /// Infragistics this setting chooses how the border is drawn.
        /// </summary>
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The panel of an UltraExpandableGroupBox: holds the controls shown while expanded.</summary>
    public class UltraExpandableGroupBoxPanel : Panel { }

    /// <summary>
    /// A group box whose header toggles Expanded. Collapsed, it shrinks to its header (across its
    /// docked side when docked left or right) and hides its panel; expanded it takes ExpandedSize.
    /// </summary>
    public class UltraExpandableGroupBox : GroupBox, ISupportInitialize
    {
        bool expanded = true, initializing;
        Size expandedSize;
        GroupBoxHeaderPosition headerPosition;

        public UltraExpandableGroupBox() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true); }

        public event EventHandler ExpandedStateChanged;

        public Appearance Appearance { get; set; }
        public GroupBoxExpansionIndicator ExpansionIndicator { get; set; }
        public GroupBoxVerticalTextOrientation VerticalTextOrientation { get; set; }

        public GroupBoxHeaderPosition HeaderPosition
        {
            get => headerPosition;
            set { headerPosition = value; PerformLayout(); Invalidate(); }
        }

        public Size ExpandedSize
        {
            get => expandedSize;
            set { expandedSize = value; if (expanded && !initializing) Size = value; }
        }

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                expanded = value;
                foreach (Control child in Controls) child.Visible = value;
                bool across = Dock == DockStyle.Left || Dock == DockStyle.Right;
                if (value) Size = across ? new Size(expandedSize.Width, Height) : new Size(Width, expandedSize.Height);
                else if (across) Width = HeaderThickness + 6;
                else Height = HeaderThickness + 3;
                ExpandedStateChanged?.Invoke(this, EventArgs.Empty);
                Invalidate();
            }
        }

        bool VerticalHeader => headerPosition == GroupBoxHeaderPosition.RightInsideBorder || headerPosition == GroupBoxHeaderPosition.LeftInsideBorder;
        int HeaderThickness => Math.Max(Font.Height + 4, 19);

        Rectangle HeaderBounds =>
            !VerticalHeader ? new Rectangle(0, 0, Width, HeaderThickness)
            : headerPosition == GroupBoxHeaderPosition.RightInsideBorder ? new Rectangle(Width - HeaderThickness - 3, 0, HeaderThickness + 3, Height)
            : new Rectangle(0, 0, HeaderThickness + 3, Height);

        public override Rectangle DisplayRectangle
        {
            get
            {
                var header = HeaderBounds;
                if (!VerticalHeader) return new Rectangle(3, header.Bottom, Math.Max(0, Width - 6), Math.Max(0, Height - header.Bottom - 3));
                int left = headerPosition == GroupBoxHeaderPosition.LeftInsideBorder ? header.Right : 3;
                return new Rectangle(left, 3, Math.Max(0, Width - header.Width - 6), Math.Max(0, Height - 6));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var back = Appearance != null && !Appearance.BackColor.IsEmpty ? Appearance.BackColor : BackColor;
            if (back.A > 0) using (var brush = new SolidBrush(back)) g.FillRectangle(brush, ClientRectangle);
            var header = HeaderBounds;
            int half = HeaderThickness / 2;
            var frame = VerticalHeader ? new Rectangle(1, 1, Width - 3, Height - 3) : new Rectangle(1, half, Width - 3, Height - half - 2);
            ControlPaint.DrawBorder(g, frame, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            var glyph = new Rectangle(header.X + 6, header.Y + (HeaderThickness - 13) / 2 + (VerticalHeader ? 3 : 0), 13, 13);
            using (var brush = new SolidBrush(BackColor)) g.FillRectangle(brush, glyph.X - 2, glyph.Y, glyph.Width + 4, glyph.Height);
            // In this stub, any ExpansionIndicator other than CheckBox draws the plus/minus glyph,
            // including None. In Infragistics, None shows no indicator.
            if (ExpansionIndicator == GroupBoxExpansionIndicator.CheckBox)
                ControlPaint.DrawCheckBox(g, glyph, expanded ? ButtonState.Checked : ButtonState.Normal);
            else
            {
                ControlPaint.DrawBorder(g, glyph, SystemColors.ControlDarkDark, ButtonBorderStyle.Solid);
                g.DrawLine(SystemPens.ControlText, glyph.X + 3, glyph.Y + 6, glyph.Right - 4, glyph.Y + 6);
                if (!expanded) g.DrawLine(SystemPens.ControlText, glyph.X + 6, glyph.Y + 3, glyph.X + 6, glyph.Bottom - 4);
            }
            var size = TextRenderer.MeasureText(Text, Font);
            if (!VerticalHeader)
            {
                var text = new Rectangle(glyph.Right + 3, 0, Math.Min(size.Width, Math.Max(0, Width - glyph.Right - 8)), HeaderThickness);
                using (var brush = new SolidBrush(BackColor)) g.FillRectangle(brush, text);
                TextRenderer.DrawText(g, Text, Font, text, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            else
            {
                var state = g.Save();
                g.TranslateTransform(header.X + (header.Width + size.Height) / 2f, glyph.Bottom + 6);
                g.RotateTransform(90);
                using (var brush = new SolidBrush(ForeColor)) g.DrawString(Text, Font, brush, 0, 0);
                g.Restore(state);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && HeaderBounds.Contains(e.Location) && (VerticalHeader || e.Y < HeaderThickness))
                Expanded = !Expanded;
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; }
    }
}
