/*
 * Routes the problem-list grid's toolbar, button, mouse, focus and paint events to the component's
 * actions. A toolbar click first toggles column visibility for keys that start with "PIPGrid",
 * then dispatches on the tool key to add, edit, filter, expand, select or change dates and IPL
 * status. The whole click runs under a wait cursor, and any exception is shown as an error
 * message. The Paint handler runs the deferred load guarded by blnDataRefreshRequired, and the
 * selection handlers re-evaluate which actions are enabled. The hover handlers share one tooltip
 * field, ttpPIP, which they dispose and replace.
 */
using System;
using GalvoZa.BMXNet;
using System.Windows.Forms;
using System.Collections.Generic;
using VC = MSC.VC.Common.Service.Message;


namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    partial class PIPComponent
    {
        #region Private Methods

        /// <summary>
        /// A "PIPGrid" key is handled by the column toggle and then also reaches the switch below,
        /// where no case matches it, so it does nothing more.
        /// </summary>
        private void utbmProblemList_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The wait cursor is set before the try so that the finally block restores the default
            // cursor even when an action throws.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                #region inner switch

                if (e.Tool.Key.StartsWith("PIPGrid"))
                {
                    // Priority is shown in two columns, the colour swatch and the text, so its
                    // tool toggles both. Each call flips its own column and sets the tool's check
                    // image from that column, so the image ends up following PRIORITY, the second
                    // call.
                    if (e.Tool.Key == "PIPGrid Priority")
                    {
                        _toggleColumnVisibility(e.Tool.Key, "PRIORITY_COLOR");
                        _toggleColumnVisibility(e.Tool.Key, "PRIORITY");
                    }
                    else
                    {
                        // Any other "PIPGrid" key is looked up in _toolToColumn to find the single
                        // column it shows or hides.
                        _toggleColumnVisibility(e.Tool.Key, _toolToColumn[e.Tool.Key]);
                    }
                }
                #endregion

                //Main switch
                switch (e.Tool.Key)
                {
                    case "Print":
                        PrintUG();
                        break;
                    // "Add New" and "Add Problem" start the same add flow.
                    case "Add New":
                        AddProblem();
                        break;
                    // The Expand All button's text is kept in step with the grid, so the button
                    // always offers the opposite action, as btnExpandAll_Click does.
                    case "Expand All":
                        this.ugdPIP.Rows.ExpandAll(true);
                        btnExpandAll.Text = "Collapse All";
                        break;
                    case "Collapse All":
                        this.ugdPIP.Rows.CollapseAll(true);
                        btnExpandAll.Text = "Expand All";
                        break;
                    // StatusAll clears the Status filter so rows of every status show. Active and
                    // Inactive first clear any condition and then add a single Equals condition,
                    // so the filters never stack.
                    case "StatusAll":
                        Infragistics.Win.UltraWinGrid.ColumnFilter filterStatusAll = this.ugdPIP.Rows.ColumnFilters["Status"];
                        filterStatusAll.ClearFilterConditions();
                        break;
                    case "Active":
                        Infragistics.Win.UltraWinGrid.ColumnFilter filterActive = this.ugdPIP.Rows.ColumnFilters["Status"];
                        filterActive.ClearFilterConditions();
                        Infragistics.Win.UltraWinGrid.FilterCondition conditionActive = new Infragistics.Win.UltraWinGrid.FilterCondition(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "Active");
                        this.ugdPIP.Rows.ColumnFilters["Status"].FilterConditions.Add(conditionActive);
                        break;
                    case "Inactive":
                        Infragistics.Win.UltraWinGrid.ColumnFilter filterInactive = this.ugdPIP.Rows.ColumnFilters["Status"];
                        filterInactive.ClearFilterConditions();
                        Infragistics.Win.UltraWinGrid.FilterCondition conditionInactive = new Infragistics.Win.UltraWinGrid.FilterCondition(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "Inactive");
                        this.ugdPIP.Rows.ColumnFilters["Status"].FilterConditions.Add(conditionInactive);
                        break;
                    // The Scope filters work the same way on the Scope column, comparing against
                    // "All Pregs" or "Current Preg".
                    case "SFAll":
                        Infragistics.Win.UltraWinGrid.ColumnFilter filterSFAll = this.ugdPIP.Rows.ColumnFilters["Scope"];
                        filterSFAll.ClearFilterConditions();
                        break;
                    case "All Pregnancies":
                        Infragistics.Win.UltraWinGrid.ColumnFilter filterAllPregs = this.ugdPIP.Rows.ColumnFilters["Scope"];
                        filterAllPregs.ClearFilterConditions();
                        Infragistics.Win.UltraWinGrid.FilterCondition conditionAllPregs = new Infragistics.Win.UltraWinGrid.FilterCondition(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "All Pregs");
                        this.ugdPIP.Rows.ColumnFilters["Scope"].FilterConditions.Add(conditionAllPregs);
                        break;
                    case "Current Pregnancy":
                        Infragistics.Win.UltraWinGrid.ColumnFilter filterCurrentPreg = this.ugdPIP.Rows.ColumnFilters["Scope"];
                        filterCurrentPreg.ClearFilterConditions();
                        Infragistics.Win.UltraWinGrid.FilterCondition conditionCurrentPreg = new Infragistics.Win.UltraWinGrid.FilterCondition(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, "Current Preg");
                        this.ugdPIP.Rows.ColumnFilters["Scope"].FilterConditions.Add(conditionCurrentPreg);
                        break;
                    case "View Detail":
                        ViewDetails();
                        break;
                    #region
                    case "Add Problem":
                        AddProblem();
                        break;
                    case "Pick List":
                        OpenPickList();
                        break;
                    case "Edit Problem":
                        EditProblem();
                        break;
                    case "Toggle Status":
                        ToggleStatus();
                        break;
                    case "Toggle Scope":
                        ToggleScope();
                        break;
                    case "Delete Problem":
                        DeleteProblem();
                        break;
                    case "Set as POV":
                        SetTodaysPOV();
                        break;
                    case "Add to current active PIP":
                        AddToCurrentActivePIP();
                        break;
                    case "Change Onset Date":
                        ChangeOnsetDate();
                        break;
                    case "Change Date of Diagnosis":
                        _changeDateOfDiagnosis();
                        break;
                    case "Change Date Resolved":
                        _changeDateResolved();
                        break;
                    // Each IPL tool key maps to exactly one Model.IplStatus value, which is passed
                    // to ChangeIPLStatus.
                    case "IPLChronic":
                        ChangeIPLStatus(Model.IplStatus.Chronic);
                        break;
                    case "IPLEpisodic":
                        ChangeIPLStatus(Model.IplStatus.Episodic);
                        break;
                    case "IPLSub-acute":
                        ChangeIPLStatus(Model.IplStatus.SubAcute);
                        break;
                    case "IPLPersonal History":
                        ChangeIPLStatus(Model.IplStatus.PersonalHx);
                        break;
                    case "IPLInactive":
                        ChangeIPLStatus(Model.IplStatus.Inactive);
                        break;
                    case "IPLSocial":
                        ChangeIPLStatus(Model.IplStatus.SocialEnv);
                        break;
                    case "IPLRoutine":
                        ChangeIPLStatus(Model.IplStatus.RoutineAdmin);
                        break;
                    case "Select All":
                        // Adds to the selection every row the current filters leave visible,
                        // skipping group-by rows.
                        ugdPIP.Selected.Rows.AddRange(ugdPIP.Rows.GetFilteredInNonGroupByRows());
                        break;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any failure in a tool action is reported through the message service, so the
                // handler does not throw back into the toolbar.
                VC.MessageService.ErrorMessage(ex, null);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void btnNote_Click(object sender, EventArgs e)
        {
            // After the note is written, SetTIUButton re-evaluates the note button.
            PrenatalCareFollowUpNote();
            SetTIUButton();
        }

        private void btnNote_MouseHover(object sender, EventArgs e)
        {
            // The previous tooltip is disposed before a new one is created, so repeated hovers do
            // not accumulate ToolTip instances in the shared ttpPIP field.
            ttpPIP?.Dispose();
            ttpPIP = new System.Windows.Forms.ToolTip();
            ttpPIP.SetToolTip(this.btnNote, "Prenatal Care Follow Up Note");
        }

        private void btnPickList_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            OpenPickList();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void lblPIP_MouseHover(object sender, EventArgs e)
        {
            ttpPIP?.Dispose();
            ttpPIP = new System.Windows.Forms.ToolTip();
            ttpPIP.SetToolTip(this.lblPIP, AppVersion());
        }

        private void PIPComponent_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 opens the component's compiled help file through Help.ShowHelp.
            Help.ShowHelp(this, "GARRALIN.PN.EHR.PrenatalProblemList.chm");
        }

        private void PIPComponent_Paint(object sender, PaintEventArgs e)
        {
            // Only the first paint after blnDataRefreshRequired is set performs the load. The flag
            // is cleared before RefreshAll, so the repaints that RefreshAll and this.Refresh cause
            // do not start another load.
            if (blnDataRefreshRequired)
            {
                //This ensures that when first called, the data will load even if patient does not change
                blnDataRefreshRequired = false;
                // When a patient change is pending, the grid panel is hidden and the wait label is
                // shown. Refresh and DoEvents draw the label before the load starts.
                if (blnPatientChanged)
                {
                    //Change display for when initial data load(possibly caused by patient change) on UserLogon
                    pnlProblemListGrid.Visible = false;
                    lblPIPDisabled.Visible = true;
                    lblPIPDisabled.Text = "Please wait, data loading...";
                    this.Refresh();
                    Application.DoEvents();
                }
                // The deferred load passes false, whereas the context and session event handlers
                // pass true.
                RefreshAll(false);
            }
        }

        private void ugdPIP_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Any selection change re-evaluates Delete, the date-change options and "Add to
            // current active PIP" together.
            DeleteButtonActive();
            ChangeDateContextOptionsActive();
            AddToCurrentActivePIPActive();
        }

        private void ugdPIP_Click(object sender, EventArgs e)
        {
            // A click also re-evaluates Delete, even when the selection has not changed.
            DeleteButtonActive();
        }

        private void ugdPIP_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The layout caption is turned off on every layout initialisation.
            e.Layout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;

            // The PIPExpanded child band is present only once the expanded notes data is bound.
            // Its single column is edited through the container editor ucceGridExpanded in
            // 250-pixel rows, and a click puts the cell into edit mode so the notes control
            // receives input. AutoFree row sizing lets each row's height be changed independently.
            if (this.ugdPIP.DisplayLayout.Bands.Exists("PIPExpanded"))
            {
                e.Layout.Bands["PIPExpanded"].Columns["PIPGridRowExpandedData"].EditorComponent = ucceGridExpanded;
                e.Layout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
                e.Layout.Bands["PIPExpanded"].Override.DefaultRowHeight = 250;
                e.Layout.Bands["PIPExpanded"].Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            }
        }

        private void ugdPIP_Leave(object sender, EventArgs e)
        {
            // The popup menu is cleared when focus leaves the grid.
            ClearPIPPopupMenu();
        }

        private void ugdPIP_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click keeps the popup menu; every other button clears it.
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                ClearPIPPopupMenu();
            }
        }

        private void ugdPIP_MouseDown(object sender, MouseEventArgs e)
        {
            // Every mouse press clears the menu, the right button included.
            ClearPIPPopupMenu();
        }

        private void ugdPIP_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            // Only cell elements matter here; headers and other grid parts are ignored.
            if (!(e.Element is Infragistics.Win.UltraWinGrid.CellUIElement))
            {
                return;
            }

            Infragistics.Win.UltraWinGrid.UltraGridCell cell = e.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridCell)) as Infragistics.Win.UltraWinGrid.UltraGridCell;
            // For an ICD cell, the tooltip uses the ICD code as its title and the row's HOVER_ICD
            // text as its body, and it is attached to the whole grid.
            if (cell != null && cell.Column.Key == "ICD")
            {
                ttpPIP = new ToolTip();
                ttpPIP.ToolTipTitle = "ICD: " + cell.Row.Cells["ICD"].Text;
                ttpPIP.SetToolTip(this.ugdPIP, cell.Row.Cells["HOVER_ICD"].Text);
            }
        }

        private void ugdPIP_MouseLeaveElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (!(e.Element is Infragistics.Win.UltraWinGrid.CellUIElement))
            {
                return;
            }
            // Leaving any cell empties and disposes the shared tooltip and sets ttpPIP to null, so
            // the next hover starts fresh.
            if (ttpPIP != null)
            {
                ttpPIP.SetToolTip(this, string.Empty);
                ttpPIP.Dispose();
                ttpPIP = null;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer-created components are released only on an explicit Dispose, not when
            // called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
