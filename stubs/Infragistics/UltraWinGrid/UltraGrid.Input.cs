// Stand-in for Infragistics.Win.UltraWinGrid.UltraGrid (continued): mouse and keyboard handling,
// row selection, header sorting, check box and value list editing, and the hosted editing control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGrid
    {
        internal enum HitKind { None, Header, Expander, Selector, Cell, Row, Group }

        internal struct Hit
        {
            public HitKind Kind;
            public Line Line;
            public UltraGridColumn Column;
            public Rectangle Rect;
            public UltraGridRow Row => Line?.Row;
        }

        /// <summary>What is at a point of the grid's client area.</summary>
        internal Hit HitTest(Point p)
        {
            EnsureLayout();
            int ox = dataRect.X - ScrollX;
            if (frame.Header > 0 && p.Y >= inner.Y && p.Y < dataRect.Y && p.X >= dataRect.X && p.X < dataRect.Right)
                return HeaderHit(rows.Band, p.X, ox, inner.Y, frame.Header, null);
            if (!dataRect.Contains(p)) return new Hit();
            var cy = p.Y - dataRect.Y + ScrollY;
            var line = frame.Lines.FirstOrDefault(l => cy >= l.Y && cy < l.Y + l.H);
            if (line == null) return new Hit();
            var top = dataRect.Y - ScrollY + line.Y;
            if (line.Kind == LineKind.Header) return HeaderHit(line.Band, p.X, ox, top, line.H, line);
            var layout = frame.Bands[line.Band];
            var rowRect = new Rectangle(ox + layout.Origin, top, Math.Max(layout.Right, frame.ViewWidth) - layout.Origin, line.H);
            if (line.Kind == LineKind.Group) return new Hit { Kind = HitKind.Group, Line = line, Rect = rowRect };
            var cx = p.X - ox;
            if (line.Band.ChildBands.Any() && cx >= layout.Origin && cx < layout.Origin + ExpanderWidth)
                return new Hit { Kind = HitKind.Expander, Line = line, Rect = rowRect };
            foreach (var (column, rect) in line.Cells)
                if (rect.Contains(cx, cy - line.Y))
                    return new Hit { Kind = HitKind.Cell, Line = line, Column = column, Rect = new Rectangle(rect.X + ox, rect.Y + top, rect.Width, rect.Height) };
            var selector = cx < layout.CellsX && cx >= layout.Origin;
            return new Hit { Kind = selector ? HitKind.Selector : HitKind.Row, Line = line, Rect = rowRect };
        }

        Hit HeaderHit(UltraGridBand band, int x, int ox, int top, int height, Line line)
        {
            foreach (var s in frame.Bands[band].Slots)
                if (x - ox >= s.X && x - ox < s.X + s.W)
                    return new Hit { Kind = HitKind.Header, Line = line, Column = s.Column, Rect = new Rectangle(ox + s.X, top, s.W, height) };
            return new Hit();
        }

        /// <summary>The client rectangle of a shown cell, or empty when the cell is not on screen.</summary>
        internal Rectangle CellBounds(UltraGridCell cell)
        {
            EnsureLayout();
            var line = frame.Lines.FirstOrDefault(l => l.Row == cell.Row);
            if (line == null) return Rectangle.Empty;
            foreach (var (column, rect) in line.Cells)
                if (column == cell.Column)
                    return new Rectangle(dataRect.X - ScrollX + rect.X, dataRect.Y - ScrollY + line.Y + rect.Y, rect.Width, rect.Height);
            return Rectangle.Empty;
        }

        /// <summary>The client rectangle of a column's header over the top-level rows.</summary>
        internal Rectangle HeaderBounds(UltraGridColumn column)
        {
            EnsureLayout();
            var slot = frame.Bands.TryGetValue(column.Band, out var layout) ? layout.Slots.FirstOrDefault(s => s.Column == column) : null;
            return slot == null || frame.Header == 0 ? Rectangle.Empty : new Rectangle(dataRect.X - ScrollX + slot.X, inner.Y, slot.W, frame.Header);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused && CanFocus && editControl?.ContainsFocus != true) Focus();
            if (e.Button == MouseButtons.Left)
            {
                var hit = HitTest(e.Location);
                var keys = ModifierKeys;
                switch (hit.Kind)
                {
                    case HitKind.Header:
                        SortByHeader(hit.Column, keys);
                        break;
                    case HitKind.Expander:
                        if (hit.Row.HasVisibleChild()) hit.Row.Expanded = !hit.Row.Expanded;
                        break;
                    case HitKind.Group:
                        groupExpanded[hit.Line.Group] = !GroupIsExpanded(hit.Line.Band, hit.Line.Group);
                        InvalidateLayout();
                        break;
                    case HitKind.Selector:
                    case HitKind.Row:
                        ActiveRow = hit.Row;
                        SelectByMouse(hit.Row, keys);
                        break;
                    case HitKind.Cell:
                        ClickCell(hit.Row.Cells[hit.Column], hit.Rect, keys);
                        break;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            var hit = HitTest(e.Location);
            if (e.Button == MouseButtons.Left && (hit.Kind == HitKind.Cell || hit.Kind == HitKind.Row || hit.Kind == HitKind.Selector))
                DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(hit.Row));
            base.OnMouseDoubleClick(e);
        }

        /// <summary>
        /// One element at a time is tracked here, the innermost one under the pointer. UltraGrid
        /// raises MouseEnterElement and MouseLeaveElement for each nested element the pointer
        /// crosses, such as a row and then a cell inside it.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            var hit = HitTest(e.Location);
            UIElement element;
            switch (hit.Kind)
            {
                case HitKind.Cell: element = new CellUIElement(hit.Rect, hit.Row.Cells[hit.Column]); break;
                case HitKind.Header: element = new HeaderUIElement(hit.Rect, hit.Column); break;
                case HitKind.Row:
                case HitKind.Selector:
                case HitKind.Expander: element = new RowUIElement(hit.Rect, hit.Row); break;
                default: element = new DataAreaUIElement(ClientRectangle, this); break;
            }
            if (!element.SameAs(hover))
            {
                var old = hover;
                hover = element;
                if (old != null) MouseLeaveElement?.Invoke(this, new UIElementEventArgs(old));
                MouseEnterElement?.Invoke(this, new UIElementEventArgs(element));
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (hover != null)
            {
                var old = hover;
                hover = null;
                MouseLeaveElement?.Invoke(this, new UIElementEventArgs(old));
            }
            base.OnMouseLeave(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (vbar.Visible)
                vbar.Value = Math.Max(0, Math.Min(vbar.Maximum - vbar.LargeChange + 1, vbar.Value - e.Delta / 120 * 3 * (TextHeight + 5)));
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Only Up and Down are added as input keys, and OnKeyDown handles only those two.
        /// UltraGrid's key action mappings also act on keys such as Page Up, Page Down, Home, End,
        /// Left, Right and Tab.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            var key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                EnsureLayout();
                var order = frame.Lines.Where(l => l.Kind == LineKind.Row).Select(l => l.Row).ToList();
                if (order.Count > 0)
                {
                    var i = activeRow == null ? -1 : order.IndexOf(activeRow);
                    var row = order[e.KeyCode == Keys.Up ? Math.Max(0, i - 1) : Math.Min(order.Count - 1, i + 1)];
                    ActiveRow = row;
                    SelectByMouse(row, e.Modifiers);
                    ScrollIntoView(row);
                    e.Handled = true;
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnResize(EventArgs e) { InvalidateLayout(); base.OnResize(e); }
        protected override void OnFontChanged(EventArgs e) { InvalidateLayout(); base.OnFontChanged(e); }
        protected override void OnEnter(EventArgs e) { Invalidate(); base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { Invalidate(); base.OnLeave(e); }

        void ScrollChanged()
        {
            PositionEditor();
            Invalidate();
        }

        void ScrollIntoView(UltraGridRow row)
        {
            var line = frame.Lines.FirstOrDefault(l => l.Row == row);
            if (line == null || !vbar.Visible) return;
            if (line.Y < vbar.Value) vbar.Value = line.Y;
            else if (line.Y + line.H > vbar.Value + dataRect.Height)
                vbar.Value = Math.Min(vbar.Maximum - vbar.LargeChange + 1, line.Y + line.H - dataRect.Height);
        }

        // ---------------------------------------------------------------- selection, sorting, editing

        /// <summary>Selects as a click on the row does: per SelectTypeRow, Ctrl toggles and Shift selects from the pivot row.</summary>
        internal void SelectByMouse(UltraGridRow row, Keys keys)
        {
            var type = Resolve(row.Band, o => o.SelectTypeRow, SelectType.Extended);
            if (type == SelectType.None) return;
            var extended = type == SelectType.Extended || type == SelectType.ExtendedAutoDrag;
            bool ctrl = extended && (keys & Keys.Control) != 0, shift = extended && (keys & Keys.Shift) != 0;
            var current = Selected.Rows.ToList();
            if (shift && pivotRow != null && pivotRow.Band == row.Band)
            {
                var order = frame.Lines.Where(l => l.Kind == LineKind.Row && l.Band == row.Band).Select(l => l.Row).ToList();
                int a = order.IndexOf(pivotRow), b = order.IndexOf(row);
                if (a >= 0 && b >= 0)
                {
                    var range = order.GetRange(Math.Min(a, b), Math.Abs(a - b) + 1);
                    Selected.Rows.Set(ctrl ? current.Concat(range) : range);
                    return;
                }
            }
            pivotRow = row;
            if (ctrl) Selected.Rows.Set(current.Contains(row) ? current.Where(r => r != row) : current.Concat(new[] { row }));
            else Selected.Rows.Set(new[] { row });
        }

        /// <summary>Sorts as a click on the column's header does (per HeaderClickAction; Ctrl keeps other sort columns with SortMulti).</summary>
        internal void SortByHeader(UltraGridColumn column, Keys keys)
        {
            var action = Resolve(column.Band, o => o.HeaderClickAction, HeaderClickAction.Default);
            if (action != HeaderClickAction.SortSingle && action != HeaderClickAction.SortMulti) return;
            var sorted = column.Band.SortedColumns;
            var descending = column.SortIndicator == SortIndicator.Ascending;
            if (action == HeaderClickAction.SortSingle || (keys & Keys.Control) == 0)
                sorted.List.RemoveAll(s => !s.GroupBy && s.Column != column);
            sorted.Add(column, descending, column.IsGroupByColumn);
        }

        /// <summary>Does what a left click on the cell does: BeforeCellActivate, then select the row or activate and edit the cell.</summary>
        internal void ClickCell(UltraGridCell cell, Rectangle rect, Keys keys)
        {
            if (editCell == cell) return;
            ActiveRow = cell.Row;
            var args = new CancelableCellEventArgs(cell);
            BeforeCellActivate?.Invoke(this, args);
            if (args.Cancel) return;
            var action = ClickAction(cell);
            if (action == CellClickAction.RowSelect || cell.Hidden)
            {
                activeCell = null;
                SelectByMouse(cell.Row, keys);
                return;
            }
            ActiveCell = cell;
            Selected.Rows.Clear();
            if (action == CellClickAction.CellSelect) return;
            if (EditorOf(cell.Column) != null) EnterEdit(cell);
            else if (!CanEdit(cell)) return;
            else if (IsCheckBox(cell.Column)) ToggleCheck(cell);
            else if (IsList(cell.Column)) ShowList(cell, rect);
        }

        void ToggleCheck(UltraGridCell cell)
        {
            var next = CheckStateOf(cell) == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            var type = cell.Column.DataType;
            cell.Value = cell.Column.Editor.Convert(ConversionDirection.EditorToOwner, next, s =>
                type == typeof(bool) ? (object)((CheckState)s == CheckState.Checked) : ((CheckState)s == CheckState.Checked).ToString());
            CellChange?.Invoke(this, new CellEventArgs(cell));
            Invalidate();
        }

        /// <summary>
        /// In this stub a value list opens as a context menu of the items' display texts, checked
        /// at the current item. UltraGrid drops down its own value list under the cell instead.
        /// </summary>
        void ShowList(UltraGridCell cell, Rectangle rect)
        {
            listMenu.Items.Clear();
            var current = cell.Column.ValueList.Find(cell.Value);
            foreach (var item in cell.Column.ValueList.ValueListItems)
            {
                var choice = item;
                var menuItem = new ToolStripMenuItem(string.IsNullOrEmpty(item.DisplayText) ? " " : item.DisplayText) { Checked = item == current };
                menuItem.Click += (s, e) => PickListItem(cell, choice);
                listMenu.Items.Add(menuItem);
            }
            listMenu.MinimumSize = new Size(rect.Width, 0);
            listMenu.Show(this, new Point(rect.Left, rect.Bottom));
        }

        /// <summary>Writes a value list item into the cell as picking it from the cell's list does.</summary>
        internal void PickListItem(UltraGridCell cell, ValueListItem item)
        {
            cell.Value = item.DataValue;
            CellChange?.Invoke(this, new CellEventArgs(cell));
            CellListSelect?.Invoke(this, new CellEventArgs(cell));
            Invalidate();
        }

        /// <summary>Shows the editor's editing control over the cell, holding the cell's value.</summary>
        void EnterEdit(UltraGridCell cell)
        {
            var editor = EditorOf(cell.Column);
            var control = editor?.EditingControl;
            if (control == null) return;
            editCell = cell;
            editControl = control;
            if (stamps.Keys.Any(c => c.Row == cell.Row)) DropStamps(cell.Row);
            editor.SetValue(control, cell.Value is DBNull ? null : cell.Value);
            if (control.Parent != this) Controls.Add(control);
            PositionEditor();
            control.Visible = true;
            control.BringToFront();
            vbar.BringToFront();
            hbar.BringToFront();
        }

        /// <summary>Hides the editing control, writing its value back when the cell may be updated.</summary>
        internal void ExitEdit()
        {
            if (editCell == null) return;
            var cell = editCell;
            var control = editControl;
            editCell = null;
            editControl = null;
            var editor = EditorOf(cell.Column);
            if (editor != null && Alive(cell.Row) && CanEdit(cell))
            {
                var value = editor.GetValue(control);
                var old = cell.Value;
                if (!Equals(value, old is DBNull ? null : old)) cell.Value = value;
            }
            if (control.ContainsFocus) Focus();
            control.Visible = false;
            Invalidate();
        }

        void PositionEditor()
        {
            if (editCell == null) return;
            var line = frame.Lines.FirstOrDefault(l => l.Row == editCell.Row);
            var cell = line?.Cells.FirstOrDefault(c => c.Col == editCell.Column);
            if (line == null || cell?.Col == null)
            {
                ExitEdit();
                return;
            }
            var r = cell.Value.Rect;
            editControl.Bounds = new Rectangle(dataRect.X - ScrollX + r.X, dataRect.Y - ScrollY + line.Y + r.Y, r.Width, r.Height);
        }
    }
}
