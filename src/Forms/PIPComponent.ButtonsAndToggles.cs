using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MSC.VC.Common.Service.Message;
using GalvoZa.Xo.Components.PrenatalProblemList.Extensions;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    internal partial class PIPComponent
    {
        /// <summary>
        /// Loads the patient's list and fills the pregnancy status box when blnLoadData is true or
        /// the user isn't view only, and clears them otherwise, then sets the buttons; blnEnable
        /// is whether the user may change the list. The note button is set before the others so
        /// a locked visit also disables it.
        /// </summary>
        void RefreshPIP(bool blnEnable, bool blnLoadData)
        {
            // CAN_EDIT "5" and "6" pass (false, false) but set ViewOnly false first: they keep the
            // grid editable and only warn, so their list is loaded too.
            bool blnShow = blnLoadData || !ViewOnly;
            if (blnShow)
                GetPIP();
            else
                ClearPIPGrid();

            // The pregnancy status box shows the server's pregnancy data, read as PIPPickListNew
            // reads it.
            lblStatus.Text = string.Empty;
            ulblEDDDate.Text = string.Empty;
            btnClosePIP.Visible = false;
            uegbEDDMismatch.Visible = false;
            if (blnShow)
            {
                DataTable dtHdr = RemoteSession.TableFromCommand("BJPN GET PRLIST HDR^" + BmxContext.Patient.Ien, "BJPNRPC");
                if (dtHdr.Rows.Count == 1)
                {
                    DataRow dr = dtHdr.Rows[0];
                    lblStatus.Text = dr["PREG_STATUS"].ToString();
                    if (dr["DEFINITIVE_EDD"].ToString() != "")
                        ulblEDDDate.Text = ((DateTime)dr["DEFINITIVE_EDD"]).ToString("MM/dd/yyyy");
                    // A patient who is no longer pregnant but whose PIP is still open can close it.
                    btnClosePIP.Visible = !ViewOnly && dr["PREGNANT"].ToString() == "N" && dr["PIP_STATUS"].ToString() == "Open";
                    // A definitive EDD on another day than the PIP's EDD offers a new PIP or an
                    // update of the current one.
                    if (!ViewOnly && ulblEDDDate.Text != "" && dr["PRLIST_EDD"].ToString() != ""
                        && ulblEDDDate.Text != ((DateTime)dr["PRLIST_EDD"]).ToString("MM/dd/yyyy"))
                    {
                        lblMismatchWarningMessage.Text = "The Definitive EDD (" + ulblEDDDate.Text + ") does not match the EDD of the PIP ("
                            + ((DateTime)dr["PRLIST_EDD"]).ToString("MM/dd/yyyy") + ").";
                        uegbEDDMismatch.Visible = true;
                    }
                }
            }
            SetTIUButton();
            SetPIPButtons(blnEnable);
        }

        /// <summary>
        /// Enables the controls that view the list while it has rows, and the buttons under the
        /// grid and the right-click tools that change it when blnEnable allows it, the user isn't
        /// view only, and there is a visit that isn't locked and has a provider; those that act on
        /// a problem also need rows in the grid.
        /// </summary>
        void SetPIPButtons(bool blnEnable)
        {
            if (blnEnable && BmxContext.HasVisit)
            {
                // A stub visit isn't on the server yet, so only a real one is checked for a lock.
                if (!BmxContext.Visit.IsStub)
                {
                    DataTable dtLock = RemoteSession.TableFromCommand("BJPN VISIT LOCK CHK^" + BmxContext.Visit.Ien, "BJPNRPC");
                    if (dtLock.Rows.Count == 1)
                        blnLockedVisit = dtLock.Rows[0]["VISIT_LOCKED"].ToString() == "1";
                }
                NoVisitProvider = MSC.VC.Common.VueCentric.Context.Encounter.Provider == 0;
            }
            // The no-provider label takes the place of the buttons it lies over.
            lblNoVisitProvider.Visible = NoVisitProvider;
            btnSetTodayPOV.Visible = btnToggleStatus.Visible = btnToggleScope.Visible = btnPickList.Visible = !NoVisitProvider;
            btnAdd.Visible = btnEdit.Visible = btnDelete.Visible = !NoVisitProvider;

            // Filtering, expanding and printing only need rows in the grid.
            bool blnRows = ugdPIP.Rows.Count > 0;
            radAllProblems.Enabled = radActiveOnly.Enabled = radInactiveOnly.Enabled = cbAllNotes.Enabled = blnRows;
            btnExpandAll.Enabled = btnPrint.Enabled = blnRows;

            bool blnChange = blnEnable && !ViewOnly && BmxContext.HasVisit && !blnLockedVisit && !NoVisitProvider;
            bool blnProblem = blnChange && blnRows;
            btnAdd.Enabled = btnPickList.Enabled = blnChange;
            btnCreateNewPIP2.Enabled = btnUseCurrentPIP.Enabled = btnClosePIP.Enabled = blnChange;
            btnEdit.Enabled = btnDelete.Enabled = btnToggleStatus.Enabled = btnToggleScope.Enabled = btnSetTodayPOV.Enabled = blnProblem;
            if (blnChange)
                EnabledTIUNote();
            else
                btnNote.Enabled = false;

            utbmProblemList.SetToolStatus(blnChange, null, "Add New", "Add Problem", "Pick List");
            utbmProblemList.SetToolStatus(blnProblem, null, "Edit Problem", "Delete Problem", "Set as POV", "Change IPL Statuses",
                "Toggle Status", "Toggle Scope", "Change Onset Date", "Change Date of Diagnosis", "Change Date Resolved", "Add to current active PIP");
            // The date tools and "Add to current active PIP" then follow the selection.
            if (blnProblem)
            {
                ChangeDateContextOptionsActive();
                AddToCurrentActivePIPActive();
            }
        }

        /// <summary>
        /// The selected rows and the parent of an active expanded row, each once; warns when there
        /// are none.
        /// </summary>
        List<UltraGridRow> _getPIPRows(string strAction)
        {
            var rows = ugdPIP.Selected.Rows.Cast<UltraGridRow>().ToList();
            if (ugdPIP.ActiveRow?.ParentRow != null && !rows.Contains(ugdPIP.ActiveRow.ParentRow))
                rows.Add(ugdPIP.ActiveRow.ParentRow);
            if (rows.Count == 0)
                MessageService.WarnMessage(strAction + " requires at least 1 problem to be selected.", "Prenatal PIP");
            return rows;
        }

        /// <summary>
        /// Sends "BJPN SET PIP &lt;field&gt;^visit^PIPIEN^value" for the row's PIP entry; false, after
        /// showing the server's message, when the reply is RESULT "-1".
        /// </summary>
        bool _setPIPEntry(string strField, string strTitle, UltraGridRow row, string strValue)
        {
            string szRPCString = "BJPN SET PIP " + strField + "^" + BmxContext.Visit.Ien + "^" + row.Cells["PIPIEN"].Value + "^" + strValue;
            DataTable rpcSet = RemoteSession.TableFromCommand(szRPCString, "BJPNRPC");
            if (rpcSet.Rows.Count == 1 && rpcSet.Rows[0]["RESULT"].ToString() == "-1")
            {
                MessageService.ErrorMessage("Unable to change PIP " + strField.ToLower() + " at this time.\n\nError reported as:\n\n" + rpcSet.Rows[0]["ERROR_MESSAGE"], "Prenatal PIP - " + strTitle);
                return false;
            }
            return true;
        }

        void ToggleStatus()
        {
            ToggleStatus(false, true);
        }

        /// <summary>
        /// Makes each entry Inactive if it is Active and Active otherwise, or Active whatever it is
        /// when blnActivate is true; blnRefresh reloads the list once at the end if any changed.
        /// </summary>
        void ToggleStatus(bool blnActivate, bool blnRefresh)
        {
            if (!_ensureVisit()) return;
            bool changed = false;
            foreach (UltraGridRow row in _getPIPRows("Toggling status"))
                changed |= _setPIPEntry("STATUS", "Toggle Status", row, blnActivate || row.Cells["PIP_STATUS"].Value.ToString() == "Inactive" ? "A" : "I");
            if (changed && blnRefresh)
                RefreshAll(true);
        }

        void ToggleScope()
        {
            ToggleScope(false, true);
        }

        /// <summary>
        /// Moves each entry between the current pregnancy and all (prior and current) pregnancies,
        /// or to the current pregnancy whatever it is when blnCurrent is true; blnRefresh reloads
        /// the list once at the end if any changed.
        /// </summary>
        void ToggleScope(bool blnCurrent, bool blnRefresh)
        {
            if (!_ensureVisit()) return;
            bool changed = false;
            foreach (UltraGridRow row in _getPIPRows("Toggling scope"))
            {
                if (blnCurrent || row.Cells["SCOPE"].Value.ToString() == "All Pregs")
                    changed |= _setPIPEntry("SCOPE", "Toggle Scope", row, "C");
                // An entry is kept for all pregnancies only while its problem's status allows it.
                else if (CheckAllowPriorProblemStatus(row.Cells["PRBIEN"].Value.ToString()))
                    changed |= _setPIPEntry("SCOPE", "Toggle Scope", row, "A");
                else
                    MessageService.WarnMessage("The problem status of " + row.Cells["PROVIDER_NARRATIVE"].Value + " does not allow it to be kept for all pregnancies.", "Prenatal PIP - Toggle Scope");
            }
            if (changed && blnRefresh)
                RefreshAll(true);
        }

        /// <summary>
        /// Hands the selected problems to the host's POV screen, which records them as purposes of
        /// the visit, as PIPPickListNew does; the desktop has no POV screen.
        /// </summary>
        void SetTodaysPOV()
        {
            if (!_ensureVisit()) return;
            List<string> POVProblems = _getPIPRows("Setting the POV").Select(r => r.Cells["PRBIEN"].Value.ToString()).ToList();
            if (POVProblems.Count == 0) return;
            if (DesktopMode)
            {
                MessageService.InfoMessage("Can't load POV screen in Desktop Mode", "Desktop Mode");
                return;
            }
            try
            {
                BEHIPL.ViewModel.POVController povController = new BEHIPL.ViewModel.POVController();
                povController.LaunchPov(POVProblems);
                RefreshAll(true);
            }
            catch (Exception ex)
            {
                MessageService.ErrorMessage("Unable to load POV form at this time.\nPlease report loading error.", ex, "Prenatal PIP.");
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddProblem();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditProblem();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteProblem();
        }

        private void btnToggleStatus_Click(object sender, EventArgs e)
        {
            ToggleStatus();
        }

        private void btnToggleScope_Click(object sender, EventArgs e)
        {
            ToggleScope();
        }

        private void btnSetTodayPOV_Click(object sender, EventArgs e)
        {
            SetTodaysPOV();
        }

        private void btnCreateNewPIP2_Click(object sender, EventArgs e)
        {
            OpenPIP();
            RefreshAll(true);
        }

        //Updates the current PIP to the definitive EDD.
        private void btnUseCurrentPIP_Click(object sender, EventArgs e)
        {
            if (!_ensureVisit()) return;
            DataTable rpcUpdate = RemoteSession.TableFromCommand("BJPN UPDATE PIP EDD^" + BmxContext.Visit.Ien, "BJPNRPC");
            if (rpcUpdate.Rows.Count == 1 && rpcUpdate.Rows[0]["RESULT"].ToString() == "-1")
                MessageService.ErrorMessage("Unable to update PIP at this time.\n\nError reported as:\n\n" + rpcUpdate.Rows[0]["ERROR_MESSAGE"], "Prenatal PIP - Update current PIP");
            RefreshAll(true);
        }

        private void btnClosePIP_Click(object sender, EventArgs e)
        {
            ClosePIP();
            RefreshAll(true);
        }
    }
}
