// Stand-in for Infragistics.Win.UltraWinGrid.UltraGrid: a self-drawing, double-buffered data grid
// bound to a DataSet (bands from its relations), DataTable or DataView, with sorting, filtering,
// row selection, expandable child rows, group-by rows, check box and value list cells, and cells
// shown by an UltraControlContainerEditor's controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGrid : Control, ISupportInitialize, ISelectionManager
    {
        const int ExpanderWidth = 16, SelectorWidth = 14, DefaultIndent = 20;
        static readonly Graphics Measurer = Graphics.FromImage(new Bitmap(1, 1));
        static readonly Point Park = new Point(-20000, -20000);

        readonly VScrollBar vbar = new VScrollBar { Visible = false, TabStop = false };
        readonly HScrollBar hbar = new HScrollBar { Visible = false, TabStop = false };
        readonly ContextMenuStrip listMenu = new ContextMenuStrip();
        readonly Dictionary<DataRow, UltraGridRow> rowMap = new Dictionary<DataRow, UltraGridRow>();
        readonly HashSet<DataRow> changedRows = new HashSet<DataRow>();
        readonly List<DataView> watched = new List<DataView>();
        readonly Dictionary<string, bool> groupExpanded = new Dictionary<string, bool>();
        readonly Dictionary<UltraGridCell, Stamp> stamps = new Dictionary<UltraGridCell, Stamp>();
        object dataSource;
        DataView rootView;
        RowsCollection rows;
        bool rowsDirty, sortDirty, filterDirty, layoutDirty = true, building, raisingInit;
        UltraGridRow activeRow, pivotRow;
        UltraGridCell activeCell, editCell;
        Control editControl;
        UIElement hover;
        Frame frame = new Frame();
        Rectangle dataRect, inner;

        public UltraGrid()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            DisplayLayout = new UltraGridLayout(this);
            Selected = new Selected(this);
            rows = new RowsCollection(this, null, null);
            vbar.ValueChanged += (s, e) => ScrollChanged();
            hbar.ValueChanged += (s, e) => ScrollChanged();
            Controls.Add(vbar);
            Controls.Add(hbar);
        }

        public UltraGridLayout DisplayLayout { get; }
        public Selected Selected { get; }
        public RowsCollection Rows { get { EnsureRows(); return rows; } }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event CellEventHandler CellChange;
        public event CellEventHandler CellListSelect;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so setting DataSource or layout
        /// properties takes effect at once; the Infragistics grid implements ISupportInitialize to
        /// hold initialization work until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Setting it (again) rebuilds bands, rows and layout: InitializeLayout, then InitializeRow for each row.</summary>
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Rebind(); }
        }

        public UltraGridRow ActiveRow
        {
            get => activeRow;
            set
            {
                if (value == activeRow) return;
                ExitEdit();
                activeRow = value;
                if (activeCell?.Row != value) activeCell = null;
                Invalidate();
            }
        }

        public UltraGridCell ActiveCell
        {
            get => activeCell;
            set
            {
                if (value == activeCell) return;
                ExitEdit();
                activeCell = value;
                if (value != null) activeRow = value.Row;
                Invalidate();
            }
        }

        void ISelectionManager.SetPivotItem(object item, bool isRangeSelect) => pivotRow = item as UltraGridRow ?? (item as UltraGridCell)?.Row;

        // ---------------------------------------------------------------- binding and rows

        void Rebind()
        {
            ExitEdit();
            foreach (var view in watched) view.ListChanged -= OnListChanged;
            watched.Clear();
            ClearStamps();
            groupExpanded.Clear();
            Selected.Rows.Set(Enumerable.Empty<UltraGridRow>(), false);
            activeRow = pivotRow = null;
            activeCell = null;
            rowMap.Clear();
            var table = dataSource is DataSet set ? (set.Tables.Count > 0 ? set.Tables[0] : null)
                      : dataSource as DataTable ?? (dataSource as DataView)?.Table;
            rootView = dataSource as DataView ?? table?.DefaultView;
            DisplayLayout.BuildBands(table);
            rows = new RowsCollection(this, table == null ? null : DisplayLayout.Bands[0], null);
            if (table != null)
            {
                Watch(rootView);
                foreach (var band in DisplayLayout.Bands.Skip(1)) Watch(band.Table.DefaultView);
                InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            }
            rowsDirty = true;
            EnsureRows();
            activeRow = rows.List.OrderBy(r => r.ListIndex).FirstOrDefault();
            if (vbar.Visible) vbar.Value = 0;
            InvalidateLayout();
        }

        void Watch(DataView view)
        {
            if (view == null || watched.Contains(view)) return;
            view.ListChanged += OnListChanged;
            watched.Add(view);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            var view = (DataView)sender;
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    if (e.NewIndex >= 0 && e.NewIndex < view.Count)
                    {
                        var dataRow = view[e.NewIndex].Row;
                        if (!raisingInit) changedRows.Add(dataRow);
                        if (rowMap.TryGetValue(dataRow, out var row)) DropStamps(row);
                    }
                    filterDirty = true;
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorChanged:
                case ListChangedType.PropertyDescriptorDeleted:
                    break;
                default:
                    rowsDirty = true;
                    break;
            }
            InvalidateLayout();
        }

        /// <summary>Brings rows up to date with the data, sort order and filters, raising InitializeRow for new or changed rows.</summary>
        internal void EnsureRows()
        {
            if (building || !(rowsDirty || sortDirty || filterDirty || changedRows.Count > 0)) return;
            building = true;
            var fresh = new List<UltraGridRow>();
            List<UltraGridRow> changed, keep;
            try
            {
                if (rowsDirty)
                {
                    rowsDirty = false;
                    RebuildRows(fresh);
                    sortDirty = filterDirty = true;
                }
                if (sortDirty)
                {
                    sortDirty = false;
                    SortAll(rows);
                }
                if (filterDirty)
                {
                    filterDirty = false;
                    foreach (var row in rowMap.Values) row.IsFilteredOut = !row.Band.ColumnFilters.Passes(row);
                }
                changed = changedRows.Where(rowMap.ContainsKey).Select(d => rowMap[d]).Except(fresh).ToList();
                changedRows.Clear();
                if (activeRow != null && !Alive(activeRow)) { activeRow = null; activeCell = null; }
                if (pivotRow != null && !Alive(pivotRow)) pivotRow = null;
                keep = Selected.Rows.Where(r => Alive(r) && !r.IsFilteredOut).ToList();
            }
            finally { building = false; }
            Selected.Rows.Set(keep);
            foreach (var row in fresh) RaiseInitializeRow(row, false);
            foreach (var row in changed) RaiseInitializeRow(row, true);
            InvalidateLayout();
        }

        bool Alive(UltraGridRow row) => row.DataRow != null && rowMap.TryGetValue(row.DataRow, out var r) && r == row;

        void RaiseInitializeRow(UltraGridRow row, bool reInitialize)
        {
            raisingInit = true;
            try { InitializeRow?.Invoke(this, new InitializeRowEventArgs(row, reInitialize)); }
            finally { raisingInit = false; }
        }

        void RebuildRows(List<UltraGridRow> fresh)
        {
            var old = new Dictionary<DataRow, UltraGridRow>(rowMap);
            rowMap.Clear();
            rows.List.Clear();
            if (rows.Band == null || rootView == null) return;
            for (var i = 0; i < rootView.Count; i++)
                rows.List.Add(Take(rootView[i].Row, rootView[i], rows, i, old, fresh));
        }

        UltraGridRow Take(DataRow dataRow, object listObject, RowsCollection collection, int listIndex,
                          Dictionary<DataRow, UltraGridRow> old, List<UltraGridRow> fresh)
        {
            var band = collection.Band;
            if (!old.TryGetValue(dataRow, out var row) || row.Band != band || row.ParentRow != collection.ParentRow)
            {
                row = new UltraGridRow(this, band, collection.ParentRow, dataRow);
                fresh.Add(row);
            }
            row.ListObject = listObject;
            row.ListIndex = listIndex;
            row.ParentCollection = collection;
            rowMap[dataRow] = row;
            var previous = row.ChildBands.List.ToList();
            row.ChildBands.List.Clear();
            foreach (var childBand in band.ChildBands)
            {
                var childRows = previous.FirstOrDefault(c => c.Band == childBand)?.Rows ?? new RowsCollection(this, childBand, row);
                childRows.List.Clear();
                DataRow[] children;
                try { children = dataRow.GetChildRows(childBand.Relation); }
                catch (Exception) { children = new DataRow[0]; }
                for (var i = 0; i < children.Length; i++)
                    childRows.List.Add(Take(children[i], children[i], childRows, i, old, fresh));
                row.ChildBands.List.Add(new UltraGridChildBand(row, childRows));
            }
            return row;
        }

        void SortAll(RowsCollection collection)
        {
            if (collection.Band == null) return;
            collection.Sort();
            foreach (var row in collection.List)
                foreach (var child in row.ChildBands) SortAll(child.Rows);
        }

        internal void OnSortChanged(UltraGridBand band) { sortDirty = true; InvalidateLayout(); }
        internal void OnFilterChanged() { filterDirty = true; InvalidateLayout(); }

        internal void OnSelectionChanged(bool notify)
        {
            Invalidate();
            if (notify) AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
        }

        internal void InvalidateLayout()
        {
            layoutDirty = true;
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var view in watched) view.ListChanged -= OnListChanged;
                watched.Clear();
                ClearStamps();
                listMenu.Dispose();
            }
            base.Dispose(disposing);
        }

        // ---------------------------------------------------------------- resolved settings

        T Resolve<T>(UltraGridBand band, Func<UltraGridOverride, T> get, T fallback) where T : struct =>
            DisplayLayout.Resolve(band, get, fallback);

        static Color Pick(params Color[] colors) => colors.FirstOrDefault(c => !c.IsEmpty);

        Color Pick(UltraGridBand band, Func<UltraGridOverride, Appearance> appearance, Func<Appearance, Color> color) =>
            Pick(color(appearance(band.Override)), color(appearance(DisplayLayout.Override)));

        bool MultiLine(UltraGridColumn column) =>
            (column.CellMultiLine != DefaultableBoolean.Default ? column.CellMultiLine : Resolve(column.Band, o => o.CellMultiLine, DefaultableBoolean.False)) == DefaultableBoolean.True;

        bool AutoSized(UltraGridBand band)
        {
            var sizing = Resolve(band, o => o.RowSizing, RowSizing.Default);
            return sizing == RowSizing.AutoFixed || sizing == RowSizing.AutoFree;
        }

        CellClickAction ClickAction(UltraGridCell cell) =>
            cell.Column.CellClickAction != CellClickAction.Default ? cell.Column.CellClickAction : Resolve(cell.Band, o => o.CellClickAction, CellClickAction.Edit);

        bool CanEdit(UltraGridCell cell) =>
            !cell.Hidden && cell.Column.CellActivation == Activation.AllowEdit && Resolve(cell.Band, o => o.AllowUpdate, DefaultableBoolean.True) != DefaultableBoolean.False;

        static UltraControlContainerEditor EditorOf(UltraGridColumn column) => column.EditorComponent as UltraControlContainerEditor;

        static bool IsCheckBox(UltraGridColumn column) => column.Style == ColumnStyle.CheckBox;

        static bool IsList(UltraGridColumn column) =>
            column.ValueList != null && column.Style != ColumnStyle.CheckBox && column.Style != ColumnStyle.Edit;

        int TextHeight => Font.Height;
        int BaseRowHeight(UltraGridBand band) => Math.Max(TextHeight + 5, Resolve(band, o => o.DefaultRowHeight, 0));

        static int Measure(string text, Font font, int width) =>
            (int)Math.Ceiling(Measurer.MeasureString(text.Length == 0 ? " " : text, font, Math.Max(1, width)).Height);

        static int MeasureWidth(string text, Font font) =>
            text.Split('\n').Max(line => (int)Math.Ceiling(Measurer.MeasureString(line, font).Width));

        internal int MeasureColumnWidth(UltraGridColumn column, PerformAutoSizeType type, bool includeHeader)
        {
            EnsureRows();
            var width = includeHeader ? MeasureWidth(column.Header.Caption ?? "", Font) + 10 : 0;
            foreach (var row in rowMap.Values)
                if (row.Band == column.Band && (type == PerformAutoSizeType.AllRowsInBand || row.IsVisible))
                    width = Math.Max(width, MeasureWidth(row.Cells[column].Text, Font) + 8);
            return Math.Max(Math.Max(width, column.MinWidth), 20);
        }

        internal int MeasureRowHeight(UltraGridRow row)
        {
            EnsureLayout();
            var line = frame.Lines.FirstOrDefault(l => l.Row == row);
            if (line != null) return line.H;
            if (!frame.Bands.TryGetValue(row.Band, out var layout)) return BaseRowHeight(row.Band);
            RowCells(row, layout, out var height);
            return height;
        }
    }
}
