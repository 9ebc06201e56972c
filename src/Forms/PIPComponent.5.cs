using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GalvoZa.BMXNet;
using GalvoZa.BMXNet.Model;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    internal partial class PIPComponent
    {
        /// <summary>
        /// The notes control the grid's container editor shows in an expanded row, one instance to
        /// edit and one to draw the other rows.
        /// </summary>
        void SetPGE()
        {
            PGE = new PIPGridRowExpanded(this);
            PGERending = new PIPGridRowExpanded(this);
        }

        string AppVersion()
        {
            return "Prenatal Problem List - Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        void SetGridtoStatusFilter()
        {
        }

        void SetGridtoAllNotes()
        {
        }

        void _toggleColumnVisibility(string toolKey, string columnKey)
        {
        }

        /// <summary>
        /// Colours the PRIORITY_COLOR cell from the row's priority: High red, Medium yellow, Low
        /// green, which PriorityColorSortComparer sorts on.
        /// </summary>
        private void ugdPIP_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band.Key != "PIP" || !e.Row.Band.Columns.Exists("PRIORITY_COLOR")) return;
            Color color;
            switch (UGCToStr(e.Row, "PRIORITY").ToUpper())
            {
                case "HIGH": color = Color.Red; break;
                case "MEDIUM": color = Color.Yellow; break;
                case "LOW": color = Color.Green; break;
                default: color = Color.Empty; break;
            }
            e.Row.Cells["PRIORITY_COLOR"].Appearance.BackColor = color;
        }

        private void Grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        private void ugdPIP_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
        }

        private void PIPComponent_Load(object sender, EventArgs e)
        {
        }

        private void PIPComponent_LostFocus(object sender, EventArgs e)
        {
        }

        private void ultraGridExcelExporter1_CellExported(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.CellExportedEventArgs e)
        {
        }

        private void ultraGridExcelExporter1_HeaderCellExporting(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.HeaderCellExportingEventArgs e)
        {
        }

        private void ultraGridExcelExporter1_InitializeColumn(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventArgs e)
        {
        }

        void Context_Changed(object sender, ContextChangedArgs e)
        {
        }

        void Session_RefreshRequested(object sender, EventArgs e)
        {
        }

        void Session_ApplicationEvent(object sender, LocalEventArgs e)
        {
        }

        private void radAllProblems_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radActiveOnly_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radInactiveOnly_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbAllNotes_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnExpandAll_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }
    }
}
