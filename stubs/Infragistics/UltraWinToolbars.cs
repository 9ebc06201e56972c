// Stand-in for Infragistics.Win.UltraWinToolbars (Infragistics toolbars manager): tools shared by key,
// toolbars drawn in dock areas, popup menus as context menus of controls, and tool shortcuts.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyAlways, TextOnlyInMenus, ImageAndText }
    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007 }
    public enum DockedPosition { Top, Bottom, Left, Right }
    public enum RuntimeCustomizationOptions { Default, None }
    public enum MenuAnimationStyle { Default, None, Unfold, Slide, Fade }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class AppearancesHolder
    {
        Appearance appearance;

        public Appearance Appearance
        {
            get => appearance ?? (appearance = new Appearance());
            set => appearance = value;
        }
    }

    /// <summary>Properties shared by every instance of a tool (all instances with the same key).</summary>
    public class SharedProps
    {
        readonly ToolBase tool;
        string caption, toolTipText;
        bool enabled = true, visible = true;

        internal SharedProps(ToolBase tool) { this.tool = tool; }

        public string Caption { get => caption; set { caption = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public string ToolTipText { get => toolTipText; set { toolTipText = value; Changed(); } }
        /// <summary>
        /// ToolTipTextFormatted, ToolTipTitle and DisplayStyle are only stored and never read in
        /// this stub, while the real toolbars manager uses them for tool tips and for showing a
        /// tool's image or text.
        /// </summary>
        public string ToolTipTextFormatted { get; set; }
        public string ToolTipTitle { get; set; }
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();

        void Changed() => tool.Manager?.SyncDockAreas();
    }

    /// <summary>Properties of one instance of a tool (its place in a toolbar or popup).</summary>
    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    /// <summary>
    /// A tool. The manager's Tools hold the root tool of each key; toolbars and popups hold
    /// instances whose SharedProps are the root tool's, found through the key.
    /// </summary>
    public abstract class ToolBase : IDisposable
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedPropsInternal = new SharedProps(this);
        }

        public string Key { get; }
        public SharedProps SharedPropsInternal { get; }
        public SharedProps SharedProps => Root.SharedPropsInternal;
        public InstanceProps InstanceProps { get; } = new InstanceProps();

        internal object Owner;

        internal UltraToolbarsManager Manager => Owner switch
        {
            UltraToolbarsManager manager => manager,
            ToolBase parent => parent.Manager,
            UltraToolbar toolbar => toolbar.Manager,
            _ => null
        };

        internal ToolBase Root => Manager?.Tools.Find(Key) ?? this;

        public virtual void Dispose() { }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    /// <summary>A button that stays pressed (Checked) until clicked again.</summary>
    public class StateButtonTool : ToolBase
    {
        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }
        public string OptionSetKey { get; }
        public bool Checked { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(this); }

        public ToolsCollection Tools { get; }

        /// <summary>Closes the menus that show this popup.</summary>
        public void ClosePopup() => Manager?.ClosePopups(Key);

        /// <summary>Closes the popup; the tool stays in the manager and opens again later.</summary>
        public override void Dispose() => ClosePopup();
    }

    public class ToolsCollection : Collection<ToolBase>
    {
        readonly object owner;

        internal ToolsCollection(object owner) { this.owner = owner; }

        public ToolBase this[string key] =>
            Find(key) ?? throw new KeyNotFoundException("No tool with key '" + key + "'.");

        internal ToolBase Find(string key) => this.FirstOrDefault(tool => tool.Key == key);

        public void AddRange(ToolBase[] tools)
        {
            foreach (var tool in tools) Add(tool);
        }

        protected override void InsertItem(int index, ToolBase item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
        }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
            NonInheritedTools = new ToolsCollection(this);
        }

        public string Key { get; }
        public string Text { get; set; }
        /// <summary>
        /// DockedColumn and DockedRow are only stored here; all toolbars go into one strip in
        /// collection order, whereas the real manager positions each toolbar by its docked row and
        /// column.
        /// </summary>
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public bool IsMainMenuBar { get; set; }
        public ToolsCollection NonInheritedTools { get; }
        internal UltraToolbarsManager Manager;
    }

    public class UltraToolbarsCollection : Collection<UltraToolbar>
    {
        readonly UltraToolbarsManager manager;

        internal UltraToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (var toolbar in toolbars) Add(toolbar);
        }

        protected override void InsertItem(int index, UltraToolbar item)
        {
            item.Manager = manager;
            base.InsertItem(index, item);
        }
    }

    /// <summary>
    /// Owns the tools and toolbars of a container. Toolbars are drawn (docked at the top) by the
    /// container's UltraToolbarsDockArea controls; popups open as context menus of controls; a
    /// root tool's Shortcut clicks the tool while a control of the owning form has the keyboard.
    /// </summary>
    public class UltraToolbarsManager : UltraComponentControlManagerBase, IMessageFilter
    {
        readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        readonly List<KeyValuePair<string, ToolStripDropDown>> popups = new List<KeyValuePair<string, ToolStripDropDown>>();
        bool filtering;

        public UltraToolbarsManager() : this(null) { }

        public UltraToolbarsManager(IContainer container)
        {
            container?.Add(this);
            Tools = new ToolsCollection(this);
            Toolbars = new UltraToolbarsCollection(this);
        }

        public ToolsCollection Tools { get; }
        public UltraToolbarsCollection Toolbars { get; }
        public event ToolClickEventHandler ToolClick;

        /// <summary>
        /// Appearance and the properties from here through Style, apart from ImageListSmall, are
        /// only stored and never read in this stub; the real manager uses them to style, animate
        /// and lay out its toolbars and menus.
        /// </summary>
        public Appearance Appearance { get; set; }
        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public ImageList ImageListLarge { get; set; }
        public ImageList ImageListSmall { get; set; }
        public Color ImageTransparentColor { get; set; }
        public bool LockToolbars { get; set; }
        public MenuAnimationStyle MenuAnimationStyle { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public ToolbarStyle Style { get; set; }

        /// <summary>The control whose form receives the shortcuts of the tools.</summary>
        public Control DockWithinContainer { get; set; }

        /// <summary>Gives the control a right-click menu built from the popup's tools when it opens.</summary>
        public void SetContextMenuUltra(Control control, string popupMenuKey)
        {
            var menu = new ContextMenuStrip();
            menu.Opening += (sender, e) =>
            {
                menu.Items.Clear();
                var popup = Tools.Find(popupMenuKey) as PopupMenuTool;
                e.Cancel = popup == null || FillMenu(menu.Items, popup, 0) == 0;
            };
            popups.Add(new KeyValuePair<string, ToolStripDropDown>(popupMenuKey, menu));
            control.ContextMenuStrip = menu;
        }

        internal void ClosePopups(string key)
        {
            foreach (var popup in popups.Where(p => p.Key == key && p.Value.Visible).ToList())
                popup.Value.Close();
        }

        /// <summary>Adds the visible tools of a popup to a menu; returns how many were added.</summary>
        internal int FillMenu(ToolStripItemCollection items, PopupMenuTool popup, int depth)
        {
            var root = (PopupMenuTool)popup.Root;
            int count = 0;
            foreach (var instance in root.Tools)
            {
                var tool = instance.Root;
                if (!tool.SharedProps.Visible) continue;
                if (instance.InstanceProps.IsFirstInGroup && count > 0) items.Add(new ToolStripSeparator());
                var item = new ToolStripMenuItem();
                ApplyState(item, tool);
                if (tool is PopupMenuTool subPopup)
                {
                    if (depth < 8) FillMenu(item.DropDownItems, subPopup, depth + 1);
                }
                else
                {
                    item.Click += (sender, e) => ClickTool(tool);
                    if (tool.SharedProps.Shortcut != Shortcut.None)
                        item.ShortcutKeyDisplayString = new KeysConverter().ConvertToString((Keys)tool.SharedProps.Shortcut);
                }
                items.Add(item);
                count++;
            }
            return count;
        }

        internal void ApplyState(ToolStripItem item, ToolBase tool)
        {
            var props = tool.SharedProps;
            item.Tag = tool;
            item.Text = props.Caption ?? tool.Key;
            item.Enabled = props.Enabled;
            item.ToolTipText = props.ToolTipText;
            item.Image = ImageOf(props.AppearancesSmall.Appearance.Image);
            if (item is ToolStripMenuItem menuItem && tool is StateButtonTool state) menuItem.Checked = state.Checked;
            if (item is ToolStripButton button && tool is StateButtonTool pressed) button.Checked = pressed.Checked;
        }

        Image ImageOf(object image)
        {
            switch (image)
            {
                case Image picture: return picture;
                case string key when ImageListSmall != null && ImageListSmall.Images.ContainsKey(key): return ImageListSmall.Images[key];
                case int index when ImageListSmall != null && index >= 0 && index < ImageListSmall.Images.Count: return ImageListSmall.Images[index];
                default: return null;
            }
        }

        internal void ClickTool(ToolBase tool)
        {
            var root = tool.Root;
            if (!root.SharedProps.Enabled) return;
            // Only this tool is toggled and OptionSetKey is never consulted, whereas in
            // Infragistics state buttons sharing an option set act as a group in which checking
            // one unchecks the others.
            if (root is StateButtonTool state) state.Checked = !state.Checked;
            ToolClick?.Invoke(this, new ToolClickEventArgs(root));
        }

        internal void AddDockArea(UltraToolbarsDockArea area) { dockAreas.Add(area); area.Rebuild(); }
        internal void RemoveDockArea(UltraToolbarsDockArea area) => dockAreas.Remove(area);

        /// <summary>The dock area that draws the toolbars: the first one docked at the top.</summary>
        internal bool DrawsToolbars(UltraToolbarsDockArea area) =>
            Visible && Toolbars.Count > 0 && dockAreas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top) == area;

        internal void SyncDockAreas()
        {
            foreach (var area in dockAreas) area.SyncItems();
        }

        protected override void OnVisibleChanged()
        {
            foreach (var area in dockAreas) area.Rebuild();
        }

        /// <summary>Draws the toolbars and starts watching the keyboard when a tool has a shortcut.</summary>
        public override void EndInit()
        {
            foreach (var area in dockAreas) area.Rebuild();
            if (!filtering && DockWithinContainer != null && Tools.Any(t => t.SharedPropsInternal.Shortcut != Shortcut.None))
            {
                Application.AddMessageFilter(this);
                filtering = true;
            }
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN || DockWithinContainer == null) return false;
            var keys = (Keys)(m.WParam.ToInt64() & (long)Keys.KeyCode) | Control.ModifierKeys;
            var tool = Tools.FirstOrDefault(t => t.SharedPropsInternal.Shortcut != Shortcut.None && (Keys)t.SharedPropsInternal.Shortcut == keys);
            if (tool == null || !tool.SharedPropsInternal.Enabled) return false;
            var target = Control.FromHandle(m.HWnd);
            var form = DockWithinContainer as Form ?? DockWithinContainer.FindForm();
            if (target == null || form == null || (target as Form ?? target.FindForm()) != form) return false;
            ClickTool(tool);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && filtering) { Application.RemoveMessageFilter(this); filtering = false; }
            base.Dispose(disposing);
        }
    }

    /// <summary>A docked strip of the container that draws the manager's toolbars.</summary>
    public class UltraToolbarsDockArea : Control
    {
        DockedPosition dockedPosition;
        UltraToolbarsManager manager;
        ToolStrip strip;

        public DockedPosition DockedPosition
        {
            get => dockedPosition;
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get => manager;
            set
            {
                manager?.RemoveDockArea(this);
                manager = value;
                manager?.AddDockArea(this);
            }
        }

        /// <summary>Builds the toolbar strip from the toolbars' tools (nothing while the manager is hidden).</summary>
        internal void Rebuild()
        {
            strip?.Dispose();
            strip = null;
            // Only the first dock area docked at the top gets a strip, holding every toolbar, and
            // the others shrink to zero height or width; the real manager shows each toolbar in
            // the dock area of its own docked position.
            if (manager == null || !manager.DrawsToolbars(this))
            {
                if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = 0; else Height = 0;
                return;
            }
            strip = manager.Toolbars.Any(t => t.IsMainMenuBar) ? new MenuStrip() : new ToolStrip();
            strip.Dock = DockStyle.Fill;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            foreach (var toolbar in manager.Toolbars)
            {
                foreach (var instance in toolbar.NonInheritedTools)
                {
                    if (instance.InstanceProps.IsFirstInGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(CreateItem(instance.Root));
                }
            }
            Controls.Add(strip);
            SyncItems();
            Height = strip.PreferredSize.Height;
        }

        ToolStripItem CreateItem(ToolBase tool)
        {
            if (tool is PopupMenuTool popup)
            {
                var dropDown = strip is MenuStrip ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                dropDown.Tag = tool;
                dropDown.DropDownItems.Add(new ToolStripSeparator());
                dropDown.DropDownOpening += (sender, e) =>
                {
                    dropDown.DropDownItems.Clear();
                    manager.FillMenu(dropDown.DropDownItems, popup, 1);
                };
                return dropDown;
            }
            var item = strip is MenuStrip ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            item.Tag = tool;
            item.Click += (sender, e) => manager.ClickTool(tool);
            return item;
        }

        /// <summary>Shows the current caption, image, Enabled and Visible of each tool.</summary>
        internal void SyncItems()
        {
            if (strip == null) return;
            foreach (ToolStripItem item in strip.Items)
            {
                if (!(item.Tag is ToolBase tool)) continue;
                manager.ApplyState(item, tool);
                item.Visible = tool.SharedProps.Visible;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) manager?.RemoveDockArea(this);
            base.Dispose(disposing);
        }
    }
}
