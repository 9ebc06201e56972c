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
            PGERendering = new PIPGridRowExpanded(this);
        }

        string AppVersion()
        {
            return "Prenatal Problem List - Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        /// <summary>
        /// Filters the PIP_STATUS column by the checked radio: All Problems shows every row, Active
        /// Only and Inactive Only the rows of that status. GetPIP applies it again after each load.
        /// </summary>
        void SetGridtoStatusFilter()
        {
            // Before the first load the grid has no band to filter.
            if (!ugdPIP.DisplayLayout.Bands.Exists("PIP")) return;
            ColumnFilter filterStatus = this.ugdPIP.Rows.ColumnFilters["PIP_STATUS"];
            filterStatus.ClearFilterConditions();
            if (radActiveOnly.Checked)
                filterStatus.FilterConditions.Add(new FilterCondition(FilterComparisionOperator.Equals, "Active"));
            else if (radInactiveOnly.Checked)
                filterStatus.FilterConditions.Add(new FilterCondition(FilterComparisionOperator.Equals, "Inactive"));
        }

        /// <summary>
        /// Sets each expanded row's notes to the current pregnancy ("C") or, with "Notes for All
        /// Pregnancies" checked, to all pregnancies (""). The notes controls redraw on the change.
        /// </summary>
        void SetGridtoAllNotes()
        {
            if (dsPIP.Tables.IndexOf("PIPExpanded") == -1) return;
            foreach (System.Data.DataRow dr in dsPIP.Tables["PIPExpanded"].Rows)
                ((PIPGridRowExpandedData)dr["PIPGridRowExpandedData"]).PregnancyFilter = cbAllNotes.Checked ? "" : "C";
        }

        /// <summary>
        /// Shows or hides the column, and shows the tool's check image while the column shows.
        /// </summary>
        void _toggleColumnVisibility(string toolKey, string columnKey)
        {
            // Before the first load the grid has no band and no columns.
            if (!ugdPIP.DisplayLayout.Bands.Exists("PIP")) return;
            UltraGridColumn column = ugdPIP.DisplayLayout.Bands["PIP"].Columns[columnKey];
            column.Hidden = !column.Hidden;
            utbmProblemList.Tools[toolKey].SharedProps.AppearancesSmall.Appearance.Image = column.Hidden ? null : "accept.png";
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

        /// <summary>
        /// Hooked only while PrintUG prints: every row prints expanded, with its notes, and shown.
        /// </summary>
        private void Grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Expanded = true;
            e.Row.Hidden = false;
        }

        /// <summary>
        /// A double-click edits the problem as the Edit button does, while that button is enabled.
        /// </summary>
        private void ugdPIP_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (btnEdit.Enabled)
                EditProblem();
        }

        /// <summary>
        /// The host hooks the events and loads the list through Startup, and the first Paint loads
        /// it when it is still due, so loading the control has nothing more to do.
        /// </summary>
        private void PIPComponent_Load(object sender, EventArgs e)
        {
        }

        private void PIPComponent_LostFocus(object sender, EventArgs e)
        {
            ClearPIPPopupMenu();
        }

        // The Excel exporter's handlers are wired by the designer; no tool starts an export.
        private void ultraGridExcelExporter1_CellExported(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.CellExportedEventArgs e)
        {
        }

        private void ultraGridExcelExporter1_HeaderCellExporting(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.HeaderCellExportingEventArgs e)
        {
        }

        private void ultraGridExcelExporter1_InitializeColumn(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventArgs e)
        {
        }

        /// <summary>
        /// A patient or visit change moves the PCC and POV subscriptions (HookEvents, whose handlers
        /// are taken off first so they are not added twice) and reloads the list, at once when it is
        /// visible and otherwise when it is next shown.
        /// </summary>
        void Context_Changed(object sender, ContextChangedArgs e)
        {
            BmxContext.Changed -= new EventHandler<ContextChangedArgs>(Context_Changed);
            this.LocalSession.EventServices.RefreshRequested -= new EventHandler(Session_RefreshRequested);
            this.LocalSession.EventServices.ApplicationEvent -= new EventHandler<LocalEventArgs>(Session_ApplicationEvent);
            HookEvents();

            if (e.IsPatientChange)
                blnPatientChanged = true;
            RefreshAll(true);
        }

        void Session_RefreshRequested(object sender, EventArgs e)
        {
            RefreshAll(true);
        }

        /// <summary>
        /// The session raises the events of every category its components subscribe to; only the
        /// current patient's PCC events and the current visit's POV events reload the list.
        /// </summary>
        void Session_ApplicationEvent(object sender, LocalEventArgs e)
        {
            if (e.EventType == "PCC." + BmxContext.Patient?.Ien || e.EventType == "VISIT." + BmxContext.Visit?.Ien + ".POV")
                RefreshAll(true);
        }

        private void radAllProblems_CheckedChanged(object sender, EventArgs e)
        {
            if (radAllProblems.Checked)
                SetGridtoStatusFilter();
        }

        private void radActiveOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (radActiveOnly.Checked)
                SetGridtoStatusFilter();
        }

        private void radInactiveOnly_CheckedChanged(object sender, EventArgs e)
        {
            if (radInactiveOnly.Checked)
                SetGridtoStatusFilter();
        }

        private void cbAllNotes_CheckedChanged(object sender, EventArgs e)
        {
            SetGridtoAllNotes();
        }

        /// <summary>
        /// Expands or collapses every row as the Expand All and Collapse All tools do, and swaps
        /// the button's text to the other one.
        /// </summary>
        private void btnExpandAll_Click(object sender, EventArgs e)
        {
            if (btnExpandAll.Text == "Expand All")
            {
                this.ugdPIP.Rows.ExpandAll(true);
                btnExpandAll.Text = "Collapse All";
            }
            else
            {
                this.ugdPIP.Rows.CollapseAll(true);
                btnExpandAll.Text = "Expand All";
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintUG();
        }
    }
}
