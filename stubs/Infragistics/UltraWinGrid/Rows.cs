// Stand-in for Infragistics.Win.UltraWinGrid's row objects: rows and their child bands, cells,
// the selection, and the UI elements the grid reports under the mouse.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Sibling rows of one band (the top-level rows, or one row's child rows), in display order.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGrid grid;
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
        internal RowsCollection(UltraGrid grid, UltraGridBand band, UltraGridRow parentRow)
        {
            this.grid = grid;
            Band = band;
            ParentRow = parentRow;
        }

        public UltraGridBand Band { get; }
        public UltraGridRow ParentRow { get; }
        List<UltraGridRow> Items { get { grid.EnsureRows(); return List; } }
        public int Count => Items.Count;
        public UltraGridRow this[int index] => Items[index];
        public int VisibleRowCount => Items.Count(r => r.IsVisible);
        public ColumnFiltersCollection ColumnFilters => Band.ColumnFilters;
        public UltraGridRow[] GetFilteredInNonGroupByRows() => Items.Where(r => !r.IsFilteredOut).ToArray();

        public void ExpandAll(bool recursive) => SetExpanded(true, recursive);
        public void CollapseAll(bool recursive) => SetExpanded(false, recursive);
        void SetExpanded(bool expanded, bool recursive)
        {
            foreach (var row in Items)
            {
                row.Expanded = expanded;
                if (recursive) foreach (var child in row.ChildBands) child.Rows.SetExpanded(expanded, true);
            }
        }

        /// <summary>Orders the rows by the band's sorted columns (group-by first), then by data order.</summary>
        internal void Sort()
        {
            var sorted = Band.SortedColumns.List.ToList();
            List.Sort((a, b) =>
            {
                foreach (var s in sorted)
                {
                    var c = s.Column.SortComparer != null
                        ? s.Column.SortComparer.Compare(a.Cells[s.Column], b.Cells[s.Column])
                        : CompareValues(a.GetCellValue(s.Column), b.GetCellValue(s.Column));
                    if (c != 0) return s.Descending ? -c : c;
                }
                return a.ListIndex.CompareTo(b.ListIndex);
            });
        }

        internal static int CompareValues(object a, object b)
        {
            bool noA = a == null || a is DBNull, noB = b == null || b is DBNull;
            if (noA || noB) return noA == noB ? 0 : noA ? -1 : 1;
            if (a is string s && b is string t) return string.Compare(s, t, StringComparison.CurrentCultureIgnoreCase);
            if (a.GetType() == b.GetType() && a is IComparable same) return same.CompareTo(b);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
            try
            {
                if (a is IComparable ca && !(a is string)) return ca.CompareTo(Convert.ChangeType(b, a.GetType()));
            }
            catch (Exception) { }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is double || o is float || o is decimal;

        public IEnumerator<UltraGridRow> GetEnumerator() => Items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridChildBand
    {
        internal UltraGridChildBand(UltraGridRow parentRow, RowsCollection rows) { ParentRow = parentRow; Rows = rows; }
        public UltraGridRow ParentRow { get; }
        public UltraGridBand Band => Rows.Band;
        public RowsCollection Rows { get; }
    }

    public class ChildBandsCollection : IEnumerable<UltraGridChildBand>
    {
        internal readonly List<UltraGridChildBand> List = new List<UltraGridChildBand>();
        public int Count => List.Count;
        public UltraGridChildBand this[int index] => List[index];
        public UltraGridChildBand this[string key] => List.FirstOrDefault(c => UltraGridLayout.Same(c.Band.Key, key)) ?? throw new ArgumentException("No child band " + key);
        public UltraGridChildBand this[UltraGridBand band] => List.FirstOrDefault(c => c.Band == band) ?? throw new ArgumentException("No child band " + band?.Key);
        public bool Exists(string key) => List.Any(c => UltraGridLayout.Same(c.Band.Key, key));
        public IEnumerator<UltraGridChildBand> GetEnumerator() => List.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridRow
    {
        bool hidden, expanded;
        int height;
        CellsCollection cells;

        internal UltraGridRow(UltraGrid grid, UltraGridBand band, UltraGridRow parentRow, DataRow dataRow)
        {
            Grid = grid; Band = band; ParentRow = parentRow; DataRow = dataRow;
        }

        internal UltraGrid Grid { get; }
        internal DataRow DataRow { get; }
        internal int ListIndex { get; set; }
        public UltraGridBand Band { get; }
        public UltraGridRow ParentRow { get; }
        public RowsCollection ParentCollection { get; internal set; }
        /// <summary>The bound item: a DataRowView for a top-level row, the DataRow for a child row.</summary>
        public object ListObject { get; internal set; }
        public int Index => ParentCollection?.List.IndexOf(this) ?? -1;
        public CellsCollection Cells => cells ?? (cells = new CellsCollection(this));
        public ChildBandsCollection ChildBands { get; } = new ChildBandsCollection();
        public Appearance Appearance { get; set; } = new Appearance();
        public bool IsFilteredOut { get; internal set; }
        public bool IsActiveRow => Grid.ActiveRow == this;
        internal bool IsVisible => !hidden && !IsFilteredOut;

        public bool Hidden { get => hidden; set { hidden = value; Grid.InvalidateLayout(); } }
        public bool Expanded { get => expanded; set { expanded = value; Grid.InvalidateLayout(); } }
        public int Height { get => height > 0 ? height : Grid.MeasureRowHeight(this); set { height = value; Grid.InvalidateLayout(); } }
        internal int ExplicitHeight => height;

        public bool Selected
        {
            get => Grid.Selected.Rows.Contains(this);
            set { if (value) Grid.Selected.Rows.Add(this); else Grid.Selected.Rows.Remove(this); }
        }

        public bool HasChild() => ChildBands.Any(c => c.Rows.Count > 0);
        internal bool HasVisibleChild() => ChildBands.Any(c => !c.Band.Hidden && c.Rows.List.Any(r => r.IsVisible));
        public void Activate() => Grid.ActiveRow = this;
        public void ExpandAll() { Expanded = true; foreach (var c in ChildBands) c.Rows.ExpandAll(true); }
        public void CollapseAll() { Expanded = false; foreach (var c in ChildBands) c.Rows.CollapseAll(true); }

        public object GetCellValue(UltraGridColumn column)
        {
            if (DataRow == null || DataRow.RowState == DataRowState.Deleted || DataRow.RowState == DataRowState.Detached) return null;
            if (column.DataColumn != null && column.DataColumn.Table == DataRow.Table) return DataRow[column.DataColumn];
            return DataRow.Table.Columns.Contains(column.Key) ? DataRow[column.Key] : null;
        }

        internal void SetCellValue(UltraGridColumn column, object value)
        {
            var dataColumn = column.DataColumn?.Table == DataRow.Table ? column.DataColumn : DataRow.Table.Columns[column.Key];
            DataRow[dataColumn] = value ?? DBNull.Value;
        }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        readonly UltraGridRow row;
        readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public int Count => row.Band.Columns.Count;
        public UltraGridCell this[int index] => this[row.Band.Columns[index]];
        public UltraGridCell this[string key] => this[row.Band.Columns[key]];
        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                if (!cells.TryGetValue(column, out var cell)) cells[column] = cell = new UltraGridCell(row, column);
                return cell;
            }
        }
        public bool Exists(string key) => row.Band.Columns.Exists(key);
        public IEnumerator<UltraGridCell> GetEnumerator() => row.Band.Columns.Select(c => this[c]).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridCell
    {
        bool hidden;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public UltraGridBand Band => Row.Band;
        public Appearance Appearance { get; set; } = new Appearance();
        public bool Hidden { get => hidden; set { hidden = value; Row.Grid.Invalidate(); } }
        public bool IsActiveCell => Row.Grid.ActiveCell == this;
        public void Activate() => Row.Grid.ActiveCell = this;

        /// <summary>Reads and writes the bound data row.</summary>
        public object Value
        {
            get => Row.GetCellValue(Column);
            set => Row.SetCellValue(Column, value);
        }

        /// <summary>The shown text: a value list's display text, a date without a zero time, or the value.</summary>
        public string Text
        {
            get
            {
                var value = Value;
                var item = Column.ValueList?.Find(value);
                if (item != null) return item.DisplayText ?? "";
                if (value is DateTime date && Column.Format == null)
                    return date.TimeOfDay == TimeSpan.Zero ? date.ToShortDateString() : date.ToString("g");
                if (value is IFormattable formattable && Column.Format != null) return formattable.ToString(Column.Format, null);
                return Plain(value);
            }
        }

        internal static string Plain(object value) => value == null || value is DBNull ? "" : value.ToString();
    }

    /// <summary>
    /// This stub's Selected keeps only rows, while UltraGrid's Selected also has Cells and Columns
    /// collections for selected cells and column headers.
    /// </summary>
    public class Selected
    {
        internal Selected(UltraGrid grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
    }

    /// <summary>The selected rows; every change raises the grid's AfterSelectChange once.</summary>
    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGrid grid;
        readonly List<UltraGridRow> list = new List<UltraGridRow>();
        internal SelectedRowsCollection(UltraGrid grid) { this.grid = grid; }

        public int Count => list.Count;
        public UltraGridRow this[int index] => list[index];
        public bool Contains(UltraGridRow row) => list.Contains(row);
        public void Add(UltraGridRow row) => AddRange(new[] { row });
        public void AddRange(IEnumerable<UltraGridRow> rows) => Set(list.Concat(rows));
        public void Remove(UltraGridRow row) => Set(list.Where(r => r != row));
        public void Clear() => Set(Enumerable.Empty<UltraGridRow>());

        internal void Set(IEnumerable<UltraGridRow> rows, bool notify = true)
        {
            var next = rows.Where(r => r != null).Distinct().ToList();
            if (next.SequenceEqual(list)) return;
            list.Clear();
            list.AddRange(next);
            grid.OnSelectionChanged(notify);
        }

        public IEnumerator<UltraGridRow> GetEnumerator() => list.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class CellUIElement : UIElement
    {
        internal CellUIElement(Rectangle rect, UltraGridCell cell) : base(rect, cell, cell.Row, cell.Column, cell.Band) { }
    }

    public class MergedCellUIElement : UIElement
    {
        internal MergedCellUIElement(Rectangle rect, UltraGridCell cell) : base(rect, cell, cell.Row, cell.Column, cell.Band) { }
    }

    public class HeaderUIElement : UIElement
    {
        internal HeaderUIElement(Rectangle rect, UltraGridColumn column) : base(rect, column, column.Band) { }
    }

    public class RowUIElement : UIElement
    {
        internal RowUIElement(Rectangle rect, UltraGridRow row) : base(rect, row, row.Band) { }
    }

    public class DataAreaUIElement : UIElement
    {
        internal DataAreaUIElement(Rectangle rect, UltraGrid grid) : base(rect, grid) { }
    }
}
