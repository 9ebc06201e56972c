// Stand-in for Infragistics.Win.UltraWinGrid's layout objects: the display layout, overrides,
// bands, columns, sorted columns and column filters of the UltraGrid, with their enums and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum HeaderPlacement { Default, RepeatOnBreak, FixedOnTop, OncePerRowIsland, OncePerGroupedRowIsland }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowAddNew { Default, No, Yes, KeepRowOnBottom, TemplateOnBottom, TemplateOnTop }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum ColumnSizingArea { Default, HeadersOnly, CellsOnly, EntireColumn }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum RowFilterMode { Default, AllRowsInBand, SiblingRowsOnly }
    public enum RowSizing { Default, Fixed, Free, Synchronized, AutoFixed, AutoFree }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum Scrollbars { Default, None, Horizontal, Vertical, Both, Automatic }
    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
    public enum RowSelectorHeaderStyle { Default, None, ExtendFirstColumn, SeparateElement, ColumnChooserButton }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnCellActivate, OnRowActivate }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum ColumnStyle { Default, Edit, CheckBox, DropDown, DropDownList, DropDownValidate }
    public enum GroupByRowInitialExpansionState { Default, Collapsed, Expanded }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Contains, DoesNotContain, StartsWith, EndsWith, Like }
    public enum FilterLogicalOperator { And, Or }
    public enum ColumnClipMode { Default, RepeatClippedColumns }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; }
        public bool ReInitialize { get; }
    }

    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type) { Type = type; }
        public Type Type { get; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    /// <summary>Settings a band (or the whole layout) gives its rows, cells and headers; Default means "ask the next level".</summary>
    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance RowAlternateAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance SelectedRowAppearance { get; set; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();
        public AllowColSizing AllowColSizing { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public int CellPadding { get; set; } = -1;
        public ColumnSizingArea ColumnSizingArea { get; set; }
        public int DefaultRowHeight { get; set; }
        public GroupByRowInitialExpansionState GroupByRowInitialExpansionState { get; set; }
        public TextOrientationInfo GroupHeaderTextOrientation { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderPlacement HeaderPlacement { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSizing RowSizing { get; set; }
        public int RowSizingAutoMaxLines { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
    }

    /// <summary>Bands the designer serialized; the bound bands take their settings (see UltraGridLayout.BuildBands).</summary>
    public class BandsSerializer
    {
        internal readonly List<UltraGridBand> Bands = new List<UltraGridBand>();
        public void Add(UltraGridBand band) => Bands.Add(band);
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        internal readonly List<UltraGridBand> List = new List<UltraGridBand>();
        public int Count => List.Count;
        public UltraGridBand this[int index] => List[index];
        public UltraGridBand this[string key] => Find(key) ?? throw new ArgumentException("No band with key " + key);
        public bool Exists(string key) => Find(key) != null;
        UltraGridBand Find(string key) =>
            List.FirstOrDefault(b => b.Key == key) ?? List.FirstOrDefault(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
        public IEnumerator<UltraGridBand> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGrid grid) { Grid = grid; }
        public UltraGrid Grid { get; }
        public BandsCollection Bands { get; } = new BandsCollection();
        public BandsSerializer BandsSerializer { get; } = new BandsSerializer();
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance CaptionAppearance { get; set; } = new Appearance();
        public DefaultableBoolean CaptionVisible { get; set; }
        public DefaultableBoolean ColumnChooserEnabled { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Color DefaultSelectedBackColor { get; set; } = Color.Empty;
        public Color DefaultSelectedForeColor { get; set; } = Color.Empty;
        public int InterBandSpacing { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public Scrollbars Scrollbars { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        AutoFitStyle autoFitStyle;
        public AutoFitStyle AutoFitStyle { get => autoFitStyle; set { autoFitStyle = value; Grid?.InvalidateLayout(); } }

        /// <summary>Sets every column's width to its widest cell text (and caption when includeHeader).</summary>
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType type, bool includeHeader)
        {
            foreach (var band in Bands)
                foreach (var column in band.Columns)
                    if (sizeHiddenColumns || !column.Hidden)
                        column.Width = Grid.MeasureColumnWidth(column, type, includeHeader);
        }

        /// <summary>
        /// Builds the bands for the bound table and its relations. A band keeps the settings of the band that
        /// had its key before; a new root band takes the first serialized band, a new child band the serialized
        /// band of its key. Filters start empty.
        /// </summary>
        internal void BuildBands(DataTable table)
        {
            var old = Bands.List.ToList();
            Bands.List.Clear();
            if (table != null) Add(table, table.TableName, null, null, old);
        }

        void Add(DataTable table, string key, UltraGridBand parent, DataRelation relation, List<UltraGridBand> old)
        {
            bool Free(UltraGridBand b) => !Bands.List.Contains(b);
            var band = old.FirstOrDefault(b => Free(b) && Same(b.Key, key))
                       ?? (parent == null ? BandsSerializer.Bands.FirstOrDefault(Free) : BandsSerializer.Bands.FirstOrDefault(b => Free(b) && Same(b.Key, key)))
                       ?? new UltraGridBand(key, -1);
            band.Attach(this, key, parent, relation, table, Bands.List.Count);
            Bands.List.Add(band);
            if (Bands.List.Count < 16)
                foreach (DataRelation child in table.ChildRelations) Add(child.ChildTable, child.RelationName, band, child, old);
        }

        internal static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        internal T Resolve<T>(UltraGridBand band, Func<UltraGridOverride, T> get, T fallback) where T : struct
        {
            var unset = default(T);
            if (band != null && !get(band.Override).Equals(unset)) return get(band.Override);
            return !get(Override).Equals(unset) ? get(Override) : fallback;
        }
    }

    public class BandHeader
    {
        public string Caption { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
            ColumnFilters = new ColumnFiltersCollection(this);
        }

        public string Key { get; private set; }
        public int Index { get; private set; }
        public UltraGridLayout Layout { get; private set; }
        public UltraGridBand ParentBand { get; private set; }
        internal DataRelation Relation { get; private set; }
        internal DataTable Table { get; private set; }
        public ColumnsCollection Columns { get; }
        public SortedColumnsCollection SortedColumns { get; }
        public ColumnFiltersCollection ColumnFilters { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public BandHeader Header { get; } = new BandHeader();
        public RowLayoutStyle RowLayoutStyle { get; set; }

        bool colHeadersVisible = true, hidden;
        int colHeaderLines = 1, indentation = -1;
        public bool ColHeadersVisible { get => colHeadersVisible; set { colHeadersVisible = value; Changed(); } }
        public int ColHeaderLines { get => colHeaderLines; set { colHeaderLines = value; Changed(); } }
        public int Indentation { get => indentation; set { indentation = value; Changed(); } }
        public bool Hidden { get => hidden; set { hidden = value; Changed(); } }

        internal IEnumerable<UltraGridBand> ChildBands => Layout?.Bands.Where(b => b.ParentBand == this) ?? Enumerable.Empty<UltraGridBand>();
        internal UltraGrid Grid => Layout?.Grid;
        internal void Changed() => Grid?.InvalidateLayout();

        internal void Attach(UltraGridLayout layout, string key, UltraGridBand parent, DataRelation relation, DataTable table, int index)
        {
            Layout = layout; Key = key; ParentBand = parent; Relation = relation; Table = table; Index = index;
            var columns = new List<UltraGridColumn>();
            foreach (DataColumn dataColumn in table.Columns)
            {
                var column = Columns.Find(dataColumn.ColumnName) ?? new UltraGridColumn(dataColumn.ColumnName);
                column.Attach(this, dataColumn, columns.Count);
                columns.Add(column);
            }
            Columns.List.Clear();
            Columns.List.AddRange(columns);
            SortedColumns.List.RemoveAll(s => !columns.Contains(s.Column));
            ColumnFilters.Filters.Clear();
        }

        /// <summary>Visible columns in display order.</summary>
        internal List<UltraGridColumn> OrderedColumns() =>
            Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition >= 0 ? c.Header.VisiblePosition : 100000 + c.Index).ThenBy(c => c.Index).ToList();
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly UltraGridBand band;
        internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count => List.Count;
        public UltraGridColumn this[int index] => List[index];
        public UltraGridColumn this[string key] => Find(key) ?? throw new ArgumentException("No column with key " + key + " in band " + band.Key);
        public bool Exists(string key) => Find(key) != null;

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns)
            {
                List.Add(column);
                column.AddedTo(band, List.Count - 1);
            }
        }

        internal UltraGridColumn Find(string key) =>
            List.FirstOrDefault(c => c.Key == key) ?? List.FirstOrDefault(c => UltraGridLayout.Same(c.Key, key));

        public IEnumerator<UltraGridColumn> GetEnumerator() => List.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ColumnHeader
    {
        readonly UltraGridColumn column;
        string caption;
        int visiblePosition = -1;
        internal ColumnHeader(UltraGridColumn column) { this.column = column; }
        public UltraGridColumn Column => column;
        public Appearance Appearance { get; set; } = new Appearance();
        public string Caption
        {
            get => caption ?? column.DataColumn?.Caption ?? column.Key;
            set { caption = value; column.Changed(); }
        }
        public int VisiblePosition { get => visiblePosition; set { visiblePosition = value; column.Changed(); } }
    }

    public class RowLayoutColumnInfo
    {
        public int OriginX { get; set; } = -1;
        public int OriginY { get; set; } = -1;
        public int SpanX { get; set; } = 2;
        public int SpanY { get; set; } = 2;
        public int LabelSpan { get; set; }
        public Size PreferredCellSize { get; set; }
    }

    public class UltraGridColumn
    {
        SortIndicator pendingSort;
        bool pendingGroupBy, hidden;
        int width;
        EmbeddableEditorBase editor;

        public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(this); }
        public UltraGridColumn(string key, int index) : this(key) { }
        /// <summary>
        /// The sortIndex argument is ignored in this stub, so the sort order follows the order in
        /// which AddRange receives the columns. In Infragistics it sets the column's place among
        /// the band's sorted columns.
        /// </summary>
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool groupBy) : this(key)
        {
            ValueList = valueList as ValueList;
            pendingSort = sortIndicator;
            pendingGroupBy = groupBy;
        }

        public string Key { get; private set; }
        public int Index { get; private set; }
        public UltraGridBand Band { get; private set; }
        internal DataColumn DataColumn { get; private set; }
        public Type DataType => DataColumn?.DataType ?? typeof(object);
        public ColumnHeader Header { get; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public DefaultableBoolean CellMultiLine { get; set; }
        public Activation CellActivation { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public ColumnStyle Style { get; set; }
        public ValueList ValueList { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public int ColSpan { get; set; } = 1;
        public int MinWidth { get; set; }
        public string Format { get; set; }
        IComparer sortComparer;
        /// <summary>A new comparer re-sorts the rows of a sorted column.</summary>
        public IComparer SortComparer
        {
            get => sortComparer;
            set { sortComparer = value; if (Band != null) Band.Grid?.OnSortChanged(Band); }
        }
        /// <summary>A component whose controls show and edit the cells (an UltraControlContainerEditor).</summary>
        public object EditorComponent { get; set; }
        public EmbeddableEditorBase Editor => editor ?? (editor = new EmbeddableEditorBase());

        public bool Hidden { get => hidden; set { hidden = value; Changed(); } }
        public int Width { get => width > 0 ? width : 100; set { width = value; Changed(); } }
        public bool IsGroupByColumn => Band?.SortedColumns.List.Any(s => s.Column == this && s.GroupBy) ?? pendingGroupBy;

        public SortIndicator SortIndicator
        {
            get
            {
                if (Band == null) return pendingSort;
                var sorted = Band.SortedColumns.List.FirstOrDefault(s => s.Column == this);
                return sorted == null ? SortIndicator.None : sorted.Descending ? SortIndicator.Descending : SortIndicator.Ascending;
            }
            set
            {
                if (Band == null) { pendingSort = value; return; }
                if (value == SortIndicator.Ascending || value == SortIndicator.Descending)
                    Band.SortedColumns.Add(this, value == SortIndicator.Descending, IsGroupByColumn);
                else
                    Band.SortedColumns.Remove(this);
            }
        }

        internal void Changed() => Band?.Changed();

        internal void AddedTo(UltraGridBand band, int index)
        {
            Band = band;
            Index = index;
            if (pendingSort == SortIndicator.Ascending || pendingSort == SortIndicator.Descending)
                band.SortedColumns.Add(this, pendingSort == SortIndicator.Descending, pendingGroupBy);
        }

        internal void Attach(UltraGridBand band, DataColumn dataColumn, int index)
        {
            Band = band; DataColumn = dataColumn; Key = dataColumn.ColumnName; Index = index;
        }
    }

    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        internal class Entry { public UltraGridColumn Column; public bool Descending, GroupBy; }
        readonly UltraGridBand band;
        internal readonly List<Entry> List = new List<Entry>();
        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count => List.Count;
        public UltraGridColumn this[int index] => List[index].Column;
        public bool Exists(string key) => List.Any(s => UltraGridLayout.Same(s.Column.Key, key));

        public int Add(string key, bool descending) => Add(band.Columns[key], descending);
        public int Add(string key, bool descending, bool groupBy) => Add(band.Columns[key], descending, groupBy);

        /// <summary>Adds a sort column behind the others; one already sorted moves there.</summary>
        public int Add(UltraGridColumn column, bool descending)
        {
            List.RemoveAll(s => s.Column == column && !s.GroupBy);
            return Add(column, descending, false);
        }

        /// <summary>Adds (or updates) a sort column; group-by columns stay ahead of the others.</summary>
        public int Add(UltraGridColumn column, bool descending, bool groupBy)
        {
            var entry = List.FirstOrDefault(s => s.Column == column);
            if (entry == null) List.Add(entry = new Entry { Column = column });
            entry.Descending = descending;
            entry.GroupBy = groupBy || entry.GroupBy;
            var ordered = List.Where(s => s.GroupBy).Concat(List.Where(s => !s.GroupBy)).ToList();
            List.Clear();
            List.AddRange(ordered);
            band.Grid?.OnSortChanged(band);
            return List.IndexOf(entry);
        }

        public void Remove(string key) { var c = band.Columns.Find(key); if (c != null) Remove(c); }
        public void Remove(UltraGridColumn column)
        {
            if (List.RemoveAll(s => s.Column == column) > 0) band.Grid?.OnSortChanged(band);
        }
        public void Clear()
        {
            List.Clear();
            band.Grid?.OnSortChanged(band);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() => List.Select(s => s.Column).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ColumnFiltersCollection : IEnumerable<ColumnFilter>
    {
        readonly UltraGridBand band;
        internal readonly List<ColumnFilter> Filters = new List<ColumnFilter>();
        internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }

        /// <summary>The filter of the column with this key (made on first use).</summary>
        public ColumnFilter this[string key]
        {
            get
            {
                var filter = Filters.FirstOrDefault(f => UltraGridLayout.Same(f.Key, key));
                if (filter == null) Filters.Add(filter = new ColumnFilter(band, key));
                return filter;
            }
        }
        public ColumnFilter this[UltraGridColumn column] => this[column.Key];
        public int Count => Filters.Count;
        public void ClearAllFilters()
        {
            Filters.Clear();
            band.Grid?.OnFilterChanged();
        }

        internal bool Passes(UltraGridRow row) => Filters.All(f => f.Passes(row));
        public IEnumerator<ColumnFilter> GetEnumerator() => Filters.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ColumnFilter
    {
        readonly UltraGridBand band;
        internal ColumnFilter(UltraGridBand band, string key)
        {
            this.band = band;
            Key = key;
            FilterConditions = new FilterConditionsCollection(this);
        }
        internal string Key { get; }
        public UltraGridColumn Column => band.Columns.Find(Key);
        public FilterConditionsCollection FilterConditions { get; }
        public FilterLogicalOperator LogicalOperator { get; set; }
        public void ClearFilterConditions() => FilterConditions.Clear();
        internal void Changed() => band.Grid?.OnFilterChanged();

        /// <summary>A filter on a column the band does not have lets every row through.</summary>
        internal bool Passes(UltraGridRow row)
        {
            var column = Column;
            if (column == null || FilterConditions.Count == 0) return true;
            var value = row.GetCellValue(column);
            return LogicalOperator == FilterLogicalOperator.Or
                ? FilterConditions.Any(c => c.Matches(value))
                : FilterConditions.All(c => c.Matches(value));
        }
    }

    public class FilterConditionsCollection : IEnumerable<FilterCondition>
    {
        readonly ColumnFilter filter;
        readonly List<FilterCondition> list = new List<FilterCondition>();
        internal FilterConditionsCollection(ColumnFilter filter) { this.filter = filter; }

        public int Count => list.Count;
        public FilterCondition this[int index] => list[index];
        public int Add(FilterCondition condition)
        {
            list.Add(condition);
            filter.Changed();
            return list.Count - 1;
        }
        public FilterCondition Add(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            var condition = new FilterCondition(comparisionOperator, compareValue);
            Add(condition);
            return condition;
        }
        public void Clear()
        {
            list.Clear();
            filter.Changed();
        }
        public IEnumerator<FilterCondition> GetEnumerator() => list.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Compares a cell value with CompareValue: numbers and dates by value, text without case.</summary>
    public class FilterCondition
    {
        public FilterCondition(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            ComparisionOperator = comparisionOperator;
            CompareValue = compareValue;
        }
        public FilterComparisionOperator ComparisionOperator { get; set; }
        public object CompareValue { get; set; }

        internal bool Matches(object value)
        {
            string text = UltraGridCell.Plain(value), other = UltraGridCell.Plain(CompareValue);
            var cmp = StringComparison.CurrentCultureIgnoreCase;
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Equals: return RowsCollection.CompareValues(value, CompareValue) == 0;
                case FilterComparisionOperator.NotEquals: return RowsCollection.CompareValues(value, CompareValue) != 0;
                case FilterComparisionOperator.LessThan: return RowsCollection.CompareValues(value, CompareValue) < 0;
                case FilterComparisionOperator.LessThanOrEqualTo: return RowsCollection.CompareValues(value, CompareValue) <= 0;
                case FilterComparisionOperator.GreaterThan: return RowsCollection.CompareValues(value, CompareValue) > 0;
                case FilterComparisionOperator.GreaterThanOrEqualTo: return RowsCollection.CompareValues(value, CompareValue) >= 0;
                case FilterComparisionOperator.Contains: return text.IndexOf(other, cmp) >= 0;
                case FilterComparisionOperator.DoesNotContain: return text.IndexOf(other, cmp) < 0;
                case FilterComparisionOperator.StartsWith: return text.StartsWith(other, cmp);
                case FilterComparisionOperator.EndsWith: return text.EndsWith(other, cmp);
                default:
                    var pattern = "^" + System.Text.RegularExpressions.Regex.Escape(other).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
                    return System.Text.RegularExpressions.Regex.IsMatch(text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
        }
    }
}
