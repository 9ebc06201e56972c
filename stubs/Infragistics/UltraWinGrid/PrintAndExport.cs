// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridPrintDocument (prints a grid page by page),
// and the declarations of Infragistics.Win.UltraWinGrid.ExcelExport and Infragistics.Excel that the
// forms wire up (nothing starts an export).
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Prints Grid's visible rows (expanded child rows included) under the repeated column headers,
    /// scaled to FitWidthToPages pages wide, below the document's page header.
    /// </summary>
    public class UltraGridPrintDocument : UltraPrintDocument
    {
        UltraGrid.Frame job;
        int next;

        public UltraGridPrintDocument() { }
        public UltraGridPrintDocument(IContainer container) : base(container) { }

        public UltraGrid Grid { get; set; }
        /// <summary>
        /// OnPrintPageBody passes only FitWidthToPages to the grid, not ColumnClipMode. In
        /// Infragistics this setting decides whether clipped columns repeat on later pages.
        /// </summary>
        public ColumnClipMode ColumnClipMode { get; set; }
        public int FitWidthToPages { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            job = Grid?.PrintFrame();
            next = 0;
        }

        protected override void OnPrintPageBody(PrintPageEventArgs e)
        {
            if (job == null) return;
            next = Grid.PrintPage(job, e.Graphics, e.MarginBounds, next, FitWidthToPages);
            e.HasMorePages = next < job.Lines.Count;
        }
    }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public delegate void CellExportedEventHandler(object sender, CellExportedEventArgs e);
    public delegate void HeaderCellExportingEventHandler(object sender, HeaderCellExportingEventArgs e);
    public delegate void InitializeColumnEventHandler(object sender, InitializeColumnEventArgs e);

    public class CellExportedEventArgs : EventArgs
    {
        public CellExportedEventArgs(UltraGridRow gridRow, UltraGridColumn gridColumn, Infragistics.Excel.Worksheet worksheet, int rowIndex, int columnIndex)
        {
            GridRow = gridRow; GridColumn = gridColumn; CurrentWorksheet = worksheet; CurrentRowIndex = rowIndex; CurrentColumnIndex = columnIndex;
        }
        public UltraGridRow GridRow { get; }
        public UltraGridColumn GridColumn { get; }
        public Infragistics.Excel.Worksheet CurrentWorksheet { get; }
        public int CurrentRowIndex { get; }
        public int CurrentColumnIndex { get; }
    }

    public class HeaderCellExportingEventArgs : CancelEventArgs
    {
        public HeaderCellExportingEventArgs(UltraGridColumn gridColumn, Infragistics.Excel.Worksheet worksheet, int rowIndex, int columnIndex)
        {
            GridColumn = gridColumn; CurrentWorksheet = worksheet; CurrentRowIndex = rowIndex; CurrentColumnIndex = columnIndex;
        }
        public UltraGridColumn GridColumn { get; }
        public Infragistics.Excel.Worksheet CurrentWorksheet { get; }
        public int CurrentRowIndex { get; }
        public int CurrentColumnIndex { get; }
    }

    public class InitializeColumnEventArgs : EventArgs
    {
        public InitializeColumnEventArgs(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; }
        public string ExcelFormatStr { get; set; }
    }

    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Nothing in this stub raises these events, unlike Infragistics, whose exporter raises
        /// them while it writes a grid to a workbook.
        /// </summary>
        public event CellExportedEventHandler CellExported;
        public event HeaderCellExportingEventHandler HeaderCellExporting;
        public event InitializeColumnEventHandler InitializeColumn;
    }
}

namespace Infragistics.Excel
{
    public class Worksheet
    {
        public string Name { get; set; }
    }
}
