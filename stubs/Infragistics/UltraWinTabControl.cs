// Stand-in for Infragistics.Win.UltraWinTabControl (Infragistics tab control): tabs keyed by Key, each
// showing its own page control below a row of tab headers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabPageControl : Panel { }

    /// <summary>The page that would hold controls shown on every tab; hidden while empty.</summary>
    public class UltraTabSharedControlsPage : Panel { }

    public class UltraTab
    {
        string text;
        internal UltraTabControl Control;

        public string Key { get; set; }
        public UltraTabPageControl TabPage { get; set; }

        public string Text
        {
            get => text;
            set { text = value; Control?.Invalidate(); }
        }
    }

    public class UltraTabsCollection : Collection<UltraTab>
    {
        readonly UltraTabControl control;

        internal UltraTabsCollection(UltraTabControl control) { this.control = control; }

        /// <summary>
        /// A key with no tab gives null in this stub, while the Infragistics tabs collection throws
        /// for a key it does not hold.
        /// </summary>
        public UltraTab this[string key] => this.FirstOrDefault(tab => tab.Key == key);

        public void AddRange(UltraTab[] tabs)
        {
            foreach (var tab in tabs) Add(tab);
        }

        protected override void InsertItem(int index, UltraTab item)
        {
            item.Control = control;
            base.InsertItem(index, item);
            if (control.SelectedTab == null) control.SelectedTab = item;
            else control.PerformLayout();
        }
    }

    /// <summary>A row of tab headers over the selected tab's page; clicking a header selects its tab.</summary>
    public class UltraTabControl : Control, ISupportInitialize
    {
        const int HeaderHeight = 22;
        UltraTab selectedTab;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public UltraTabsCollection Tabs { get; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        public UltraTab SelectedTab
        {
            get => selectedTab;
            set
            {
                selectedTab = value;
                foreach (var tab in Tabs.Where(t => t.TabPage != null)) tab.TabPage.Visible = tab == value;
                PerformLayout();
                Invalidate();
            }
        }

        public override Rectangle DisplayRectangle =>
            new Rectangle(1, HeaderHeight + 1, Math.Max(0, Width - 4), Math.Max(0, Height - HeaderHeight - 4));

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            foreach (var tab in Tabs.Where(t => t.TabPage != null && t.TabPage.Parent == this))
                tab.TabPage.Bounds = DisplayRectangle;
            if (SharedControlsPage != null && SharedControlsPage.Parent == this)
            {
                SharedControlsPage.Bounds = DisplayRectangle;
                SharedControlsPage.Visible = SharedControlsPage.Controls.Count > 0;
                // The shared page is placed behind the tab pages, which get the same bounds, so
                // the selected page covers its controls; in Infragistics the shared controls
                // page's controls show on every tab.
                SharedControlsPage.SendToBack();
            }
        }

        Rectangle HeaderBounds(int index)
        {
            int x = 2;
            for (int i = 0; i < index; i++) x += HeaderWidth(Tabs[i]);
            return new Rectangle(x, 2, HeaderWidth(Tabs[index]), HeaderHeight - 1);
        }

        int HeaderWidth(UltraTab tab) => TextRenderer.MeasureText(tab.Text ?? "", Font).Width + 16;

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(BackColor);
            ControlPaint.DrawBorder(g, new Rectangle(0, HeaderHeight, Width - 1, Height - HeaderHeight - 1), SystemColors.ControlDark, ButtonBorderStyle.Solid);
            for (int i = 0; i < Tabs.Count; i++)
            {
                var bounds = HeaderBounds(i);
                bool selected = Tabs[i] == selectedTab;
                if (!selected) bounds.Inflate(0, -1);
                using (var brush = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control)) g.FillRectangle(brush, bounds);
                g.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width, bounds.Height + (selected ? 1 : 0));
                TextRenderer.DrawText(g, Tabs[i].Text, Font, bounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            for (int i = 0; i < Tabs.Count; i++)
                if (HeaderBounds(i).Contains(e.Location)) SelectedTab = Tabs[i];
        }

        public void BeginInit() { }
        public void EndInit() { SelectedTab = selectedTab ?? Tabs.FirstOrDefault(); }
    }
}
