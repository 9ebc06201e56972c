// Stand-in for Infragistics.Win.UltraWinGrid.UltraGrid (continued): laying out bands, rows and
// cells into lines, and drawing them on screen, into print pages and from editor controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGrid
    {
        internal enum LineKind { Header, Row, Group }

        internal class Slot { public UltraGridColumn Column; public int X, W, Line; }

        internal class BandLayout
        {
            public int Origin, CellsX, Right, Lines;
            public bool Group;
            public readonly List<Slot> Slots = new List<Slot>();
        }

        internal class Line
        {
            public LineKind Kind;
            public UltraGridBand Band;
            public UltraGridRow Row;
            public UltraGridColumn GroupColumn;
            public string Group;
            public int Count, Y, H;
            public bool Alt;
            public List<(UltraGridColumn Col, Rectangle Rect)> Cells;
        }

        /// <summary>One layout pass: band geometry and the lines (headers, rows, group rows) top to bottom.</summary>
        internal class Frame
        {
            public readonly Dictionary<UltraGridBand, BandLayout> Bands = new Dictionary<UltraGridBand, BandLayout>();
            public readonly List<Line> Lines = new List<Line>();
            public int Header, Width, Height, ViewWidth;
            public bool Print;
        }

        class Stamp
        {
            public Bitmap Bitmap;
            public object Value;
            public Size Size;
            public INotifyPropertyChanged Source;
            public PropertyChangedEventHandler Handler;
        }

        int ScrollX => hbar.Visible ? hbar.Value : 0;
        int ScrollY => vbar.Visible ? vbar.Value : 0;

        void EnsureLayout()
        {
            EnsureRows();
            if (!layoutDirty) return;
            layoutDirty = false;
            var border = DisplayLayout.BorderStyle == UIElementBorderStyle.None ? 0 : 1;
            inner = Rectangle.Inflate(ClientRectangle, -border, -border);
            var bars = DisplayLayout.Scrollbars;
            bool allowV = bars != Scrollbars.None && bars != Scrollbars.Horizontal, allowH = bars != Scrollbars.None && bars != Scrollbars.Vertical;
            bool showV = false, showH = false;
            var f = new Frame();
            for (var pass = 0; pass < 3; pass++)
            {
                f = new Frame { ViewWidth = inner.Width - (showV ? vbar.Width : 0) };
                LayBands(f, f.ViewWidth);
                BuildLines(f);
                var needV = allowV && f.Height > inner.Height - f.Header - (showH ? hbar.Height : 0);
                var needH = allowH && f.Width > f.ViewWidth;
                if (needV == showV && needH == showH) break;
                showV = needV;
                showH = needH;
            }
            frame = f;
            dataRect = new Rectangle(inner.X, inner.Y + f.Header, Math.Max(0, f.ViewWidth), Math.Max(0, inner.Height - f.Header - (showH ? hbar.Height : 0)));
            SetBar(vbar, showV, new Rectangle(inner.Right - vbar.Width, inner.Y, vbar.Width, inner.Height - (showH ? hbar.Height : 0)), f.Height, dataRect.Height);
            SetBar(hbar, showH, new Rectangle(inner.X, inner.Bottom - hbar.Height, f.ViewWidth, hbar.Height), f.Width, dataRect.Width);
            PositionEditor();
        }

        static void SetBar(ScrollBar bar, bool show, Rectangle bounds, int content, int page)
        {
            if (show)
            {
                bar.Bounds = bounds;
                bar.Maximum = Math.Max(0, content - 1);
                bar.LargeChange = Math.Max(1, page);
                bar.SmallChange = 20;
                bar.Value = Math.Max(0, Math.Min(bar.Value, content - page));
            }
            else bar.Value = 0;
            bar.Visible = show;
        }

        void LayBands(Frame f, int viewWidth)
        {
            foreach (var band in DisplayLayout.Bands)
            {
                var layout = new BandLayout();
                layout.Origin = band.ParentBand == null ? 0 : f.Bands[band.ParentBand].Origin + (band.Indentation >= 0 ? band.Indentation : DefaultIndent);
                layout.CellsX = layout.Origin + (band.ChildBands.Any() ? ExpanderWidth : 0) +
                                (Resolve(band, o => o.RowSelectors, DefaultableBoolean.False) == DefaultableBoolean.True ? SelectorWidth : 0);
                var available = Math.Max(40, viewWidth - layout.CellsX);
                var columns = band.OrderedColumns();
                if (band.RowLayoutStyle == RowLayoutStyle.GroupLayout)
                {
                    layout.Group = true;
                    int Preferred(UltraGridColumn c) => c.RowLayoutColumnInfo.PreferredCellSize.Width > 0 ? c.RowLayoutColumnInfo.PreferredCellSize.Width : c.Width;
                    // In this stub, row layout is reduced to horizontal lines: cells are gathered
                    // by OriginY, put in order by OriginX and given widths scaled so the widest
                    // line fills the view. UltraGrid's row layout places cells on a grid by origin
                    // and span instead.
                    var lines = columns.GroupBy(c => c.RowLayoutColumnInfo.OriginY >= 0 ? c.RowLayoutColumnInfo.OriginY : int.MaxValue)
                                       .OrderBy(g => g.Key).Select(g => g.OrderBy(c => c.RowLayoutColumnInfo.OriginX).ToList()).ToList();
                    var widest = Math.Max(1, lines.Select(l => l.Sum(Preferred)).DefaultIfEmpty(1).Max());
                    for (var i = 0; i < lines.Count; i++)
                    {
                        var x = layout.CellsX;
                        foreach (var column in lines[i])
                        {
                            var w = Preferred(column) * available / widest;
                            if (column == lines[i].Last() && lines[i].Sum(Preferred) == widest) w = layout.CellsX + available - x;
                            layout.Slots.Add(new Slot { Column = column, X = x, W = w, Line = i });
                            x += w;
                        }
                    }
                    layout.Lines = lines.Count;
                }
                else
                {
                    var widths = columns.Select(c => c.Width).ToList();
                    var total = widths.Sum();
                    if (DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns && total > 0)
                    {
                        for (var i = 0; i < widths.Count; i++) widths[i] = Math.Max(columns[i].MinWidth, widths[i] * available / total);
                        widths[widths.Count - 1] = Math.Max(columns.Last().MinWidth, available - widths.Take(widths.Count - 1).Sum());
                    }
                    else if (DisplayLayout.AutoFitStyle == AutoFitStyle.ExtendLastColumn && widths.Count > 0 && total < available)
                        widths[widths.Count - 1] += available - total;
                    var x = layout.CellsX;
                    for (var i = 0; i < columns.Count; i++)
                    {
                        layout.Slots.Add(new Slot { Column = columns[i], X = x, W = widths[i] });
                        x += widths[i];
                    }
                    layout.Lines = 1;
                }
                layout.Right = layout.Slots.Select(s => s.X + s.W).DefaultIfEmpty(layout.CellsX).Max();
                f.Bands[band] = layout;
            }
        }

        /// <summary>Cell rectangles of a row relative to its top (x in content coordinates), and the row's height.</summary>
        List<(UltraGridColumn Col, Rectangle Rect)> RowCells(UltraGridRow row, BandLayout layout, out int height)
        {
            var cells = new List<(UltraGridColumn, Rectangle)>();
            var band = row.Band;
            var auto = AutoSized(band);
            int TextFit(UltraGridColumn c, int width) =>
                auto && MultiLine(c) && EditorOf(c) == null && !row.Cells[c].Hidden ? Measure(row.Cells[c].Text, Font, width - 4) + 6 : 0;
            if (layout.Group)
            {
                var y = 0;
                for (var i = 0; i < layout.Lines; i++)
                {
                    var slots = layout.Slots.Where(s => s.Line == i).ToList();
                    var h = slots.Select(s => Math.Max(s.Column.RowLayoutColumnInfo.PreferredCellSize.Height, TextFit(s.Column, s.W)))
                                 .DefaultIfEmpty(0).Max();
                    h = Math.Max(h, TextHeight + 4);
                    foreach (var s in slots) cells.Add((s.Column, new Rectangle(s.X, y, s.W, h)));
                    y += h;
                }
                height = row.ExplicitHeight > 0 ? row.ExplicitHeight : Math.Max(y, TextHeight + 4);
                return cells;
            }
            var rowHeight = BaseRowHeight(band);
            var maxLines = Resolve(band, o => o.RowSizingAutoMaxLines, 0);
            foreach (var s in layout.Slots)
            {
                var fit = TextFit(s.Column, s.W);
                if (maxLines > 0) fit = Math.Min(fit, maxLines * TextHeight + 6);
                rowHeight = Math.Max(rowHeight, fit);
            }
            if (row.ExplicitHeight > 0) rowHeight = row.ExplicitHeight;
            foreach (var s in layout.Slots) cells.Add((s.Column, new Rectangle(s.X, 0, s.W, rowHeight)));
            height = rowHeight;
            return cells;
        }

        int HeaderHeight(UltraGridBand band, BandLayout layout)
        {
            var height = Math.Max(1, band.ColHeaderLines) * TextHeight + 6;
            if (Resolve(band, o => o.WrapHeaderText, DefaultableBoolean.False) == DefaultableBoolean.True)
                foreach (var s in layout.Slots) height = Math.Max(height, Measure(s.Column.Header.Caption ?? "", Font, s.W - 16) + 6);
            return height;
        }

        void BuildLines(Frame f)
        {
            var y = 0;
            var root = rows.Band;
            if (root != null) AddRows(f, rows, ref y);
            f.Height = y;
            f.Width = f.Bands.Values.Select(b => b.Right).DefaultIfEmpty(0).Max();
            f.Header = root != null && root.ColHeadersVisible && !f.Bands[root].Group ? HeaderHeight(root, f.Bands[root]) : 0;
        }

        void AddRows(Frame f, RowsCollection collection, ref int y)
        {
            var band = collection.Band;
            var visible = collection.List.Where(r => r.IsVisible).ToList();
            // Only the first group-by sort column of the root band makes group rows in this stub.
            // UltraGrid in OutlookGroupBy view nests a level of group-by rows for each group-by
            // column, and child bands can be grouped as well.
            var groupBy = band.ParentBand == null && DisplayLayout.ViewStyleBand == ViewStyleBand.OutlookGroupBy
                ? band.SortedColumns.List.FirstOrDefault(s => s.GroupBy)?.Column : null;
            if (groupBy == null || groupBy.Band != band)
            {
                AddRowLines(f, visible, ref y);
                return;
            }
            foreach (var group in visible.GroupBy(r => r.Cells[groupBy].Text))
            {
                var items = group.ToList();
                var h = TextHeight + 8;
                f.Lines.Add(new Line { Kind = LineKind.Group, Band = band, GroupColumn = groupBy, Group = group.Key, Count = items.Count, Y = y, H = h });
                y += h;
                if (GroupIsExpanded(band, group.Key)) AddRowLines(f, items, ref y);
            }
        }

        void AddRowLines(Frame f, List<UltraGridRow> visible, ref int y)
        {
            for (var i = 0; i < visible.Count; i++)
            {
                var row = visible[i];
                var cells = RowCells(row, f.Bands[row.Band], out var h);
                f.Lines.Add(new Line { Kind = LineKind.Row, Band = row.Band, Row = row, Y = y, H = h, Alt = i % 2 == 1, Cells = cells });
                y += h;
                if (!row.Expanded) continue;
                foreach (var child in row.ChildBands)
                {
                    if (child.Band.Hidden || !child.Rows.List.Any(r => r.IsVisible)) continue;
                    var layout = f.Bands[child.Band];
                    if (child.Band.ColHeadersVisible && !layout.Group)
                    {
                        var hh = HeaderHeight(child.Band, layout);
                        f.Lines.Add(new Line { Kind = LineKind.Header, Band = child.Band, Y = y, H = hh });
                        y += hh;
                    }
                    AddRows(f, child.Rows, ref y);
                }
            }
        }

        bool GroupIsExpanded(UltraGridBand band, string key) =>
            groupExpanded.TryGetValue(key, out var expanded)
                ? expanded
                : Resolve(band, o => o.GroupByRowInitialExpansionState, GroupByRowInitialExpansionState.Default) == GroupByRowInitialExpansionState.Expanded;

        // ---------------------------------------------------------------- drawing

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLayout();
            var g = e.Graphics;
            using (var brush = new SolidBrush(Pick(DisplayLayout.Appearance.BackColor, SystemColors.Window))) g.FillRectangle(brush, ClientRectangle);
            int ox = dataRect.X - ScrollX, oy = dataRect.Y - ScrollY;
            var state = g.Save();
            g.IntersectClip(dataRect);
            foreach (var line in frame.Lines)
            {
                if (line.Y + line.H < ScrollY) continue;
                if (line.Y > ScrollY + dataRect.Height) break;
                PaintLine(g, frame, line, ox, oy + line.Y);
            }
            g.Restore(state);
            if (frame.Header > 0)
            {
                state = g.Save();
                g.IntersectClip(new Rectangle(inner.X, inner.Y, dataRect.Width, frame.Header));
                PaintHeader(g, frame, rows.Band, ox, inner.Y, frame.Header);
                g.Restore(state);
            }
            if (vbar.Visible && hbar.Visible) g.FillRectangle(SystemBrushes.Control, vbar.Left, hbar.Top, vbar.Width, hbar.Height);
            if (inner != ClientRectangle) g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            base.OnPaint(e);
        }

        void PaintLine(Graphics g, Frame f, Line line, int ox, int y)
        {
            if (line.Kind == LineKind.Header) PaintHeader(g, f, line.Band, ox, y, line.H);
            else if (line.Kind == LineKind.Group) PaintGroup(g, f, line, ox, y);
            else PaintRow(g, f, line, ox, y);
        }

        void PaintHeader(Graphics g, Frame f, UltraGridBand band, int ox, int y, int h)
        {
            var layout = f.Bands[band];
            var back = Pick(Pick(band, o => o.HeaderAppearance, a => a.BackColor), SystemColors.Control);
            var fore = Pick(Pick(band, o => o.HeaderAppearance, a => a.ForeColor), SystemColors.ControlText);
            var align = band.Override.HeaderAppearance.TextHAlign != HAlign.Default ? band.Override.HeaderAppearance.TextHAlign : DisplayLayout.Override.HeaderAppearance.TextHAlign;
            var wrap = band.ColHeaderLines > 1 || Resolve(band, o => o.WrapHeaderText, DefaultableBoolean.False) == DefaultableBoolean.True;
            using (var brush = new SolidBrush(back))
            {
                if (layout.CellsX > layout.Origin) g.FillRectangle(brush, ox + layout.Origin, y, layout.CellsX - layout.Origin, h);
                foreach (var s in layout.Slots)
                {
                    var r = new Rectangle(ox + s.X, y, s.W, h);
                    g.FillRectangle(brush, r);
                    g.DrawLine(SystemPens.ControlLightLight, r.X, r.Y, r.Right - 1, r.Y);
                    g.DrawLine(SystemPens.ControlDark, r.Right - 1, r.Y, r.Right - 1, r.Bottom - 1);
                    g.DrawLine(SystemPens.ControlDark, r.X, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                    var text = Rectangle.Inflate(r, -3, -2);
                    var sort = s.Column.SortIndicator;
                    if (sort == SortIndicator.Ascending || sort == SortIndicator.Descending)
                    {
                        text.Width -= 10;
                        int cx = r.Right - 9, cy = r.Y + r.Height / 2;
                        var glyph = sort == SortIndicator.Ascending
                            ? new[] { new Point(cx - 3, cy + 2), new Point(cx + 3, cy + 2), new Point(cx, cy - 2) }
                            : new[] { new Point(cx - 3, cy - 2), new Point(cx + 3, cy - 2), new Point(cx, cy + 2) };
                        g.FillPolygon(SystemBrushes.ControlDark, glyph);
                    }
                    DrawText(g, s.Column.Header.Caption ?? "", text, fore, align, wrap, TextTrimming.EllipsisCharacter);
                }
            }
        }

        void PaintGroup(Graphics g, Frame f, Line line, int ox, int y)
        {
            var layout = f.Bands[line.Band];
            var r = new Rectangle(ox + layout.Origin, y, Math.Max(layout.Right, f.ViewWidth) - layout.Origin, line.H);
            using (var brush = new SolidBrush(Pick(Pick(line.Band, o => o.GroupByRowAppearance, a => a.BackColor), SystemColors.Control)))
                g.FillRectangle(brush, r);
            DrawExpander(g, new Rectangle(r.X, y, ExpanderWidth, line.H), GroupIsExpanded(line.Band, line.Group));
            // This stub builds the group row's text in one fixed form. UltraGrid builds it from
            // the override's GroupByRowDescriptionMask.
            var text = line.GroupColumn.Header.Caption + ": " + line.Group + " (" + line.Count + (line.Count == 1 ? " item)" : " items)");
            DrawText(g, text, new Rectangle(r.X + ExpanderWidth + 2, y, r.Width - ExpanderWidth - 2, line.H), SystemColors.ControlText, HAlign.Left, false, TextTrimming.EllipsisCharacter);
            g.DrawLine(SystemPens.ControlDark, r.X, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
        }

        void PaintRow(Graphics g, Frame f, Line line, int ox, int y)
        {
            var row = line.Row;
            var band = row.Band;
            var layout = f.Bands[band];
            var selected = !f.Print && row.Selected;
            Color Alt(Func<Appearance, Color> c) => line.Alt ? Pick(band, o => o.RowAlternateAppearance, c) : Color.Empty;
            var rowBack = Pick(row.Appearance.BackColor, Alt(a => a.BackColor), Pick(band, o => o.RowAppearance, a => a.BackColor), DisplayLayout.Appearance.BackColor, SystemColors.Window);
            var rowFore = Pick(row.Appearance.ForeColor, Alt(a => a.ForeColor), Pick(band, o => o.RowAppearance, a => a.ForeColor), SystemColors.WindowText);
            var selBack = Pick(Pick(band, o => o.SelectedRowAppearance, a => a.BackColor), DisplayLayout.DefaultSelectedBackColor, SystemColors.Highlight);
            var selFore = Pick(Pick(band, o => o.SelectedRowAppearance, a => a.ForeColor), DisplayLayout.DefaultSelectedForeColor, SystemColors.HighlightText);
            var border = Pick(Pick(band, o => o.CellAppearance, a => a.BorderColor), Pick(band, o => o.RowAppearance, a => a.BorderColor), SystemColors.ControlLight);
            if (band.ChildBands.Any() && row.HasVisibleChild())
                DrawExpander(g, new Rectangle(ox + layout.Origin, y, ExpanderWidth, line.H), row.Expanded);
            if (Resolve(band, o => o.RowSelectors, DefaultableBoolean.False) == DefaultableBoolean.True)
            {
                var r = new Rectangle(ox + layout.CellsX - SelectorWidth, y, SelectorWidth, line.H);
                g.FillRectangle(SystemBrushes.Control, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                if (!f.Print && row == activeRow)
                    g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(r.X + 4, r.Y + 4), new Point(r.X + 4, r.Y + 12), new Point(r.X + 8, r.Y + 8) });
            }
            var dotted = Resolve(band, o => o.BorderStyleCell, UIElementBorderStyle.Solid) == UIElementBorderStyle.Dotted;
            using (var pen = new Pen(border) { DashStyle = dotted ? DashStyle.Dot : DashStyle.Solid })
                foreach (var (column, rect) in line.Cells)
                {
                    var r = new Rectangle(rect.X + ox, rect.Y + y, rect.Width, rect.Height);
                    PaintCell(g, f, row.Cells[column], r, selected ? selBack : rowBack, selected ? selFore : rowFore, selected);
                    g.DrawLine(pen, r.Right - 1, r.Y, r.Right - 1, r.Bottom - 1);
                    g.DrawLine(pen, r.X, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                }
            if (!f.Print && row == activeRow && Focused && editCell == null)
                ControlPaint.DrawFocusRectangle(g, new Rectangle(ox + layout.CellsX, y, layout.Right - layout.CellsX, line.H));
        }

        void PaintCell(Graphics g, Frame f, UltraGridCell cell, Rectangle r, Color rowBack, Color rowFore, bool selected)
        {
            var column = cell.Column;
            var band = cell.Band;
            var back = Pick(cell.Appearance.BackColor, column.CellAppearance.BackColor, selected ? rowBack : Color.Empty, Pick(band, o => o.CellAppearance, a => a.BackColor), rowBack);
            var fore = Pick(cell.Appearance.ForeColor, column.CellAppearance.ForeColor, selected ? rowFore : Color.Empty, Pick(band, o => o.CellAppearance, a => a.ForeColor), rowFore);
            using (var brush = new SolidBrush(back)) g.FillRectangle(brush, r);
            if (cell.Hidden) return;
            if (EditorOf(column) != null)
            {
                var bitmap = StampOf(cell, r.Size);
                if (bitmap != null)
                {
                    var state = g.Save();
                    g.IntersectClip(r);
                    g.DrawImage(bitmap, r.X, r.Y, bitmap.Width, bitmap.Height);
                    g.Restore(state);
                }
            }
            else if (IsCheckBox(column))
            {
                var box = new Rectangle(r.X + (r.Width - 13) / 2, r.Y + (r.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(g, box, ButtonState.Flat | (CheckStateOf(cell) == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal));
            }
            else
            {
                var text = Rectangle.Inflate(r, -2, -1);
                if (IsList(column) && !f.Print && CanEdit(cell) && (column.ButtonDisplayStyle == ButtonDisplayStyle.Always || cell.Row == activeRow))
                {
                    ControlPaint.DrawComboButton(g, new Rectangle(r.Right - 17, r.Y + 1, 16, Math.Min(r.Height - 2, TextHeight + 4)), ButtonState.Normal);
                    text.Width -= 17;
                }
                var align = column.CellAppearance.TextHAlign != HAlign.Default ? column.CellAppearance.TextHAlign
                          : band.Override.CellAppearance.TextHAlign != HAlign.Default ? band.Override.CellAppearance.TextHAlign
                          : DisplayLayout.Override.CellAppearance.TextHAlign;
                var trimming = new[] { column.CellAppearance.TextTrimming, band.Override.CellAppearance.TextTrimming, DisplayLayout.Override.CellAppearance.TextTrimming }
                               .FirstOrDefault(t => t != TextTrimming.Default);
                DrawText(g, cell.Text, text, fore, align, MultiLine(column), trimming);
            }
        }

        void DrawText(Graphics g, string text, Rectangle r, Color color, HAlign align, bool multiLine, TextTrimming trimming)
        {
            if (string.IsNullOrEmpty(text) || r.Width <= 0 || r.Height <= 0) return;
            using (var format = new StringFormat())
            using (var brush = new SolidBrush(color))
            {
                format.Alignment = align == HAlign.Center ? StringAlignment.Center : align == HAlign.Right ? StringAlignment.Far : StringAlignment.Near;
                format.LineAlignment = multiLine && Measure(text, Font, r.Width) > r.Height ? StringAlignment.Near : StringAlignment.Center;
                format.Trimming = trimming == TextTrimming.None ? StringTrimming.None : trimming == TextTrimming.Character ? StringTrimming.Character
                                : trimming == TextTrimming.Word ? StringTrimming.Word : trimming == TextTrimming.EllipsisWord ? StringTrimming.EllipsisWord
                                : trimming == TextTrimming.EllipsisPath ? StringTrimming.EllipsisPath : StringTrimming.EllipsisCharacter;
                if (!multiLine) format.FormatFlags |= StringFormatFlags.NoWrap;
                else if (trimming == TextTrimming.EllipsisCharacterWithLineLimit) format.FormatFlags |= StringFormatFlags.LineLimit;
                g.DrawString(text, Font, brush, r, format);
            }
        }

        void DrawExpander(Graphics g, Rectangle area, bool expanded)
        {
            var box = new Rectangle(area.X + (area.Width - 9) / 2, area.Y + (Math.Min(area.Height, TextHeight + 5) - 9) / 2, 8, 8);
            g.FillRectangle(Brushes.White, box);
            g.DrawRectangle(SystemPens.ControlDark, box);
            g.DrawLine(SystemPens.ControlText, box.X + 2, box.Y + 4, box.Right - 2, box.Y + 4);
            if (!expanded) g.DrawLine(SystemPens.ControlText, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
        }

        CheckState CheckStateOf(UltraGridCell cell)
        {
            var state = cell.Column.Editor.Convert(ConversionDirection.OwnerToEditor, cell.Value, v =>
            {
                var text = UltraGridCell.Plain(v);
                return text.Equals("True", StringComparison.OrdinalIgnoreCase) || text.Equals("Y", StringComparison.OrdinalIgnoreCase) || text == "1"
                    ? CheckState.Checked : CheckState.Unchecked;
            });
            return state is CheckState s ? s : state is bool b && b ? CheckState.Checked : CheckState.Unchecked;
        }

        // ---------------------------------------------------------------- editor control pictures

        /// <summary>
        /// A picture of the editor's rendering control showing the cell's value: the control is parked off
        /// screen as a child of the grid, given the value and the cell's size, and drawn with its children.
        /// </summary>
        Bitmap StampOf(UltraGridCell cell, Size size)
        {
            var value = cell.Value;
            if (stamps.TryGetValue(cell, out var stamp) && stamp.Size == size && ReferenceEquals(stamp.Value, value)) return stamp.Bitmap;
            DropStamp(cell);
            var editor = EditorOf(cell.Column);
            var control = editor?.RenderingControl ?? editor?.EditingControl;
            if (control == null || control == editControl || size.Width <= 0 || size.Height <= 0) return null;
            if (control.Parent != this) Controls.Add(control);
            control.Location = Park;
            control.Size = size;
            control.Visible = true;
            editor.SetValue(control, value is DBNull ? null : value);
            control.PerformLayout();
            var bitmap = new Bitmap(Math.Max(1, control.Width), Math.Max(1, control.Height));
            using (var g = Graphics.FromImage(bitmap)) DrawTree(control, g, Point.Empty, new Rectangle(Point.Empty, bitmap.Size));
            stamp = new Stamp { Bitmap = bitmap, Value = value, Size = size };
            if (value is INotifyPropertyChanged source)
            {
                stamp.Source = source;
                stamp.Handler = (s, e) => { DropStamp(cell); Invalidate(); };
                source.PropertyChanged += stamp.Handler;
            }
            stamps[cell] = stamp;
            return bitmap;
        }

        static void DrawTree(Control control, Graphics g, Point at, Rectangle clip)
        {
            var visible = Rectangle.Intersect(clip, new Rectangle(at, control.Size));
            if (visible.Width <= 0 || visible.Height <= 0) return;
            using (var bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
                var state = g.Save();
                g.SetClip(visible);
                g.DrawImage(bitmap, at.X, at.Y, bitmap.Width, bitmap.Height);
                g.Restore(state);
            }
            var origin = Point.Empty;
            if (control.IsHandleCreated && control.Parent != null && control.Parent.IsHandleCreated)
            {
                var client = control.PointToScreen(Point.Empty);
                var outer = control.Parent.PointToScreen(control.Location);
                origin = new Point(client.X - outer.X, client.Y - outer.Y);
            }
            var area = Rectangle.Intersect(visible, new Rectangle(at.X + origin.X, at.Y + origin.Y, control.ClientSize.Width, control.ClientSize.Height));
            for (var i = control.Controls.Count - 1; i >= 0; i--)
            {
                var child = control.Controls[i];
                if (child.Visible) DrawTree(child, g, new Point(at.X + origin.X + child.Left, at.Y + origin.Y + child.Top), area);
            }
        }

        void DropStamp(UltraGridCell cell)
        {
            if (!stamps.TryGetValue(cell, out var stamp)) return;
            stamps.Remove(cell);
            if (stamp.Source != null) stamp.Source.PropertyChanged -= stamp.Handler;
            stamp.Bitmap.Dispose();
        }

        void DropStamps(UltraGridRow row)
        {
            foreach (var cell in stamps.Keys.Where(c => c.Row == row).ToList()) DropStamp(cell);
        }

        void ClearStamps()
        {
            foreach (var cell in stamps.Keys.ToList()) DropStamp(cell);
        }

        // ---------------------------------------------------------------- printing

        /// <summary>
        /// The lines to print: InitializeRow runs for every row first (a handler may expand or show rows for
        /// the print); the rows' expanded and hidden states are put back afterwards.
        /// </summary>
        internal Frame PrintFrame()
        {
            EnsureLayout();
            var saved = rowMap.Values.Select(r => (Row: r, r.Expanded, r.Hidden)).ToList();
            foreach (var row in AllRows(rows).ToList()) RaiseInitializeRow(row, false);
            EnsureRows();
            var f = new Frame { Print = true, ViewWidth = frame.ViewWidth };
            LayBands(f, f.ViewWidth);
            BuildLines(f);
            foreach (var s in saved)
            {
                s.Row.Expanded = s.Expanded;
                s.Row.Hidden = s.Hidden;
            }
            return f;
        }

        static IEnumerable<UltraGridRow> AllRows(RowsCollection collection)
        {
            foreach (var row in collection.List)
            {
                yield return row;
                foreach (var child in row.ChildBands)
                    foreach (var descendant in AllRows(child.Rows)) yield return descendant;
            }
        }

        /// <summary>Draws the column headers and the lines from start that fit into bounds; returns the next line.</summary>
        internal int PrintPage(Frame f, Graphics g, Rectangle bounds, int start, int fitWidthToPages)
        {
            var scale = fitWidthToPages > 0 && f.Width > bounds.Width * fitWidthToPages ? bounds.Width * (float)fitWidthToPages / f.Width : 1f;
            var state = g.Save();
            g.TranslateTransform(bounds.X, bounds.Y);
            g.ScaleTransform(scale, scale);
            var height = bounds.Height / scale;
            g.IntersectClip(new RectangleF(0, 0, bounds.Width / scale, height));
            var y = 0;
            if (f.Header > 0 && rows.Band != null)
            {
                PaintHeader(g, f, rows.Band, 0, 0, f.Header);
                y = f.Header;
            }
            var i = start;
            for (; i < f.Lines.Count; i++)
            {
                var line = f.Lines[i];
                if (i > start && y + line.H > height) break;
                PaintLine(g, f, line, 0, y);
                y += line.H;
            }
            g.Restore(state);
            return i;
        }
    }
}
