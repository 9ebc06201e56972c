/*
 * Performs the grid's problem actions: changing IPL status, setting an onset date, checking
 * whether a problem may be changed or deleted, clearing the grid's data, closing the PIP, deleting
 * and editing problems, enabling the note button and looking up a provider's note. Most actions
 * first turn a stub visit into a real one and subscribe to that visit's "VISIT.<Ien>.POV" events.
 * They then build a caret-delimited command, run it through RemoteSession.TableFromCommand against
 * "BJPNRPC", and read RESULT and ERROR_MESSAGE from a single returned row, where "-1" means
 * failure. Selected rows are handled first, then the parent of the active row when that row is an
 * expanded child. A success flag defers RefreshAll(true) until every command has run.
 */
using System;
using System.Windows.Forms;

using MSC.VC.Common;
using MSC.VC.Common.Model;
using MSC.VC.Common.Service.Message;
using MSC.VC.Common.VueCentric;
using GalvoZa;
using GalvoZa.Xo;
using GalvoZa.BMXNet;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Infragistics.Win.Printing;
using GalvoZa.Xo.Components.PrenatalProblemList.Model;
using GalvoZa.Xo.Components.PrenatalProblemList.Forms;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
  internal partial class PIPComponent : UserControl, RemoteSessionConsumer, LocalConsumer
  {
        /// <summary>
        /// Sends the same status text for every selected row and, when the active row is a child,
        /// for its parent too, then refreshes at most once.
        /// </summary>
        private void ChangeIPLStatus(IplStatus status)
        {
            // The display text, not the enum value, becomes the third caret field of the command.
            string strStatus = status.DisplayText();
            // A stub visit must become real before any command is sent; if creation fails the user
            // is told and nothing is changed.
            if (BmxContext.Visit is { IsStub: true })
                {
                if (BmxContext.Visit.Create ())
                  LocalSession.EventServices.Subscribe ("VISIT." + BmxContext.Visit.Ien + ".POV");
                else
                  {
                  MessageService.InfoMessage ("Unable to establish visit.", "PIP - Add Problem");
                  return;
                  }
                }

            // Set by any successful row, so one success among several failures still triggers the
            // refresh at the end.
            bool statusChanged = false;
            foreach (UltraGridRow ugrSelectedRow in ugdPIP.Selected.Rows)
                {
                // For example, a row whose PRBIEN is 42 with display text <text> produces "BJPN
                // SET IPL STATUS^42^<text>".
                string szRPCString = "BJPN SET IPL STATUS^" + ugrSelectedRow.Cells["PRBIEN"].Value + "^" + strStatus;
                DataTable rpcChangeIplStatus = RemoteSession.TableFromCommand(szRPCString, "BJPNRPC");
                // Only a one-row reply is examined; zero or several rows are neither reported nor
                // counted as success.
                if (rpcChangeIplStatus.Rows.Count == 1)
                    {
                    DataRow rowRPCInfo = rpcChangeIplStatus.Rows[0];
                    string szResult = rowRPCInfo["RESULT"].ToString();
                    string szErrorMessage = rowRPCInfo["ERROR_MESSAGE"].ToString();
                    // Only the exact string "-1" counts as failure; any other RESULT, including an
                    // empty one, sets statusChanged.
                    if (szResult == "-1")
                        MessageService.ErrorMessage("Unable to change IPL status at this time.\n\nError reported as:\n\n" + szErrorMessage, "Prenatal PIP - Change IPL Status");
                    else
                        statusChanged = true;
                    }
                }
            // The null-conditional makes the case with no active row skip this block; a top-level
            // active row has no parent and is skipped too.
            if (ugdPIP.ActiveRow?.ParentRow != null)
                {
                var ParentActiveRow = ugdPIP.ActiveRow.ParentRow;

                string szRPCString = "BJPN SET IPL STATUS^" + ParentActiveRow.Cells["PRBIEN"].Value + "^" + strStatus;
                DataTable rpcChangeIplStatus = RemoteSession.TableFromCommand(szRPCString, "BJPNRPC");
                if (rpcChangeIplStatus.Rows.Count == 1)
                    {
                    DataRow rowRPCInfo = rpcChangeIplStatus.Rows[0];
                    string szResult = rowRPCInfo["RESULT"].ToString();
                    string szErrorMessage = rowRPCInfo["ERROR_MESSAGE"].ToString();
                    if (szResult == "-1")
                        MessageService.ErrorMessage("Unable to change IPL status at this time.\n\nError reported as:\n\n" + szErrorMessage, "Prenatal PIP - Change IPL Status");
                    else
                        statusChanged = true;
                    }
                }
            // Refreshing only after a success leaves the grid untouched when every call failed or
            // returned an unexpected row count.
            if (statusChanged)
                {
                RefreshAll(true);
                }
            }

        // --------------------------------------------------------------------
        // Change VUE description of onset date
        // --------------------------------------------------------------------

        private void ChangeOnsetDate()
        {
            // Either guard failing returns silently; the guards report to the user themselves if
            // they need to.
            if (!_ensureVisit()) return;
            if (_getSelectedRow() == null) return;

            // The three dates of the current row feed the bounds and the initial value of the
            // prompt.
            var (onsetDate, diagnosisDate, resolvedDate) = _getOnsetDiagnosisResolvedForCurrentRow();

            // The second bound is the earlier of the resolved and diagnosis dates, each used only
            // when it is non-null, has a value and is valid; if neither qualifies, both bound and
            // title stay null.
            ImpreciseDate minDate = null;
            string minDateTitle = null;
            if (resolvedDate != null && resolvedDate.HasValue && resolvedDate.IsValid)
            {
                minDate = resolvedDate;
                minDateTitle = "Date Resolved";
            }
            if (diagnosisDate != null && diagnosisDate.HasValue && diagnosisDate.IsValid)
            {
                // Imprecise dates are compared by their earliest possible day; the strict ">"
                // means a tie keeps the resolved date and its title.
                if (minDate == null || minDate.ToMinDate() > diagnosisDate.ToMinDate())
                {
                    minDate = diagnosisDate;
                    minDateTitle = "Date of Diagnosis";
                }
            }

            // The patient's date of birth from the VueCentric context is wrapped as an imprecise
            // date and passed as the first bound.
            var dobDate = new ImpreciseDate(MSC.VC.Common.VueCentric.Context.Patient.DOB);
            string dobTitle = "Date of Birth";

            // The existing onset date is passed as the starting value.
            var returnDate = _promptForImpreciseDate(dobDate, dobTitle, minDate, minDateTitle, "Set Onset Date", onsetDate);

            // A null or empty reply means the user cancelled, so nothing is saved.
            if (string.IsNullOrEmpty(returnDate))
                return;

            // The field is addressed by the name "DATE OF ONSET" and receives the string the
            // prompt returned.
            _changeDate("DATE OF ONSET", returnDate);
        }

        //Checks whether the problem status allows changing status prior to next stage.
        private bool CheckAllowPriorProblemStatus(string PRBIEN)
        {
            // Sends "BJPN CHECK PRB STATUS^<PRBIEN>^" and reads ALLOW_PRIOR; only a single-row
            // reply holding exactly "Y" yields true.
            DataTable dt = null;
            try
            {
                // Any exception from the command is caught, reported and turned into false, so
                // callers never see the failure.
                dt = RemoteSession.TableFromCommand("BJPN CHECK PRB STATUS^" + PRBIEN + "^", "BJPNRPC");
            }
            catch 
            {
                MessageService.ErrorMessage("Unable to check problem status. Allow prior change.", "PIP - Checking problem status");
                return false;
            }
            
            // An empty reply and a reply with several rows both give false, the same as a "no".
            if (dt.Rows.Count == 0)
            {
                return false;
            }
            else if (dt.Rows.Count == 1)
            {
                DataRow row = dt.Rows[0];
                string szAllow = row["ALLOW_PRIOR"].ToString();
                // The match is exact and case-sensitive, so "y" or "YES" gives false.
                if (szAllow == "Y")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        //Checks whether the problem status allows deleting the problem and from the PIP.
        private bool CheckCanDeleteProblemStatus(string PRBIEN)
        {
            // Same command as CheckAllowPriorProblemStatus, but reads CAN_DELETE. Every failure,
            // empty reply or multi-row reply gives false, which DeleteProblem treats as "may not
            // be deleted" and answers by offering inactivation.
            DataTable dt = null;
            try
            {
                dt = RemoteSession.TableFromCommand("BJPN CHECK PRB STATUS^" + PRBIEN + "^", "BJPNRPC");
            }
            catch
            {
                MessageService.ErrorMessage("Unable to check problem status - can delete status.", "PIP - Checking problem status");
                return false;
            }
            
            if (dt.Rows.Count == 0)
            {
                return false;
            }
            else if (dt.Rows.Count == 1)
            {
                DataRow row = dt.Rows[0];
                string szCanDelete = row["CAN_DELETE"].ToString();
                // Exact, case-sensitive "Y" only; any other value blocks deletion.
                if (szCanDelete == "Y")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        // --------------------------------------------------------------------
        // Clear PIP grid
        // --------------------------------------------------------------------

        private void ClearPIPGrid()
        {
            // An unbound grid is left alone, so this does nothing before the first load.
            if (ugdPIP.DataSource != null)                                // Is there data?
            {
                // The relation is removed first so that the constraints it created on both tables
                // can then be cleared.
                if (dsPIP.Relations.IndexOf("PIPExpanded") != -1)
                    dsPIP.Relations.Remove("PIPExpanded");
                if (dsPIP.Tables.IndexOf("PIP") != -1)
                {
                    dsPIP.Tables["PIP"].Constraints.Clear();
                    if (dsPIP.Tables.IndexOf("PIPExpanded") != -1)
                    {
                        dsPIP.Tables["PIPExpanded"].Constraints.Clear();
                        // Child rows are cleared before parent rows, so no child is left pointing
                        // at a removed parent.
                        dsPIP.Tables["PIPExpanded"].Clear();
                    }
                    dsPIP.Tables["PIP"].Clear();                          // Dump old PIP data
                }
                // Rebinding the same DataSet makes the grid show the now-empty tables.
                ugdPIP.DataSource = dsPIP;                                // Put data into grid
            }
        }

        //Closes the PIP by updating the VISIT file.
        private void ClosePIP()
        {
            // The PIP is closed against the visit's Ien, so a stub visit must be created first;
            // failure aborts the close.
            if (BmxContext.Visit is { IsStub: true })
            {
              if (BmxContext.Visit.Create())
                LocalSession.EventServices.Subscribe ("VISIT." + BmxContext.Visit.Ien + ".POV");
              else
              {
                MessageService.InfoMessage ("Unable to establish visit.", "PIP - Add Problem");
                return;
              }
            }
            // The command carries only the visit Ien, for example "BJPN CLOSE PIP^100".
            string szRPCString = "BJPN CLOSE PIP^" + BmxContext.Visit.Ien.ToString();
            DataTable rpcClose = RemoteSession.TableFromCommand(szRPCString, "BJPNRPC");
            // Only a "-1" result is reported; a success is silent and no refresh is done here.
            if (rpcClose.Rows.Count == 1)
            {
                DataRow rowRPCInfo = rpcClose.Rows[0];
                string szResult = rowRPCInfo["RESULT"].ToString();
                string szErrorMessage = rowRPCInfo["ERROR_MESSAGE"].ToString();
                if (szResult == "-1")
                    MessageService.ErrorMessage("Unable to close PIP at this time.\n\nError reported as:\n\n" + szErrorMessage, "Prenatal PIP - Close PIP");
            }
        }

        private void DeleteButtonActive()
        {
        }

        /// <summary>
        /// For each selected row, then for the parent of an active child row, a deletable problem
        /// gets a Yes/No/Cancel question. Yes and No both show the reason dialog and send the
        /// delete; only the last field differs. A non-deletable problem is instead offered
        /// inactivation through ToggleStatus.
        /// </summary>
        private void DeleteProblem()
        {
            // Collects success across all rows so RefreshAll runs once at the end; any early
            // return below skips that refresh even after earlier rows were deleted.
            bool deleted = false;
            if (BmxContext.Visit is { IsStub: true })
            {
              if (BmxContext.Visit.Create())
                LocalSession.EventServices.Subscribe("VISIT." + BmxContext.Visit.Ien + ".POV");
              else
              {
                MessageService.InfoMessage ("Unable to establish visit.", "PIP - Add Problem");
                return;
              }
            }
            // Holds the PIPIEN of the row being handled; each branch overwrites it before building
            // the command.
            string szPIPIEN = string.Empty;
            foreach (UltraGridRow ugrSelectedRow in ugdPIP.Selected.Rows)
            {
                // Check to see if we can delete this problem and if we can delete from the IPL.
                if (CheckCanDeleteProblemStatus(ugrSelectedRow.Cells["PRBIEN"].Value.ToString()))
                {
                    // Cancel, or any other result, matches no case, so that row is skipped and the
                    // loop goes on.
                    var toDeleteFromIpl = MessageService.Ask("Do you want to delete from IPL and PIP?", QuestionType.Yes_No_Cancel, "Delete Problem", true);
                    switch (toDeleteFromIpl)
                    {
                        case InteractionResult.Yes:
                            {
                                // The PIP row id, not the problem id, identifies what the delete
                                // command removes.
                                szPIPIEN = ugrSelectedRow.Cells["PIPIEN"].Value.ToString();
                                var deleteInfo = new PIPDeleteNote(this.RemoteSession, this.LocalSession);
                                deleteInfo.StartPosition = FormStartPosition.CenterParent;
                                deleteInfo.ProblemDescription = ugrSelectedRow.Cells["PROVIDER_NARRATIVE"].Value.ToString();
                                // Closing the reason dialog without OK sends nothing for this row.
                                if (deleteInfo.ShowDialog(this) == DialogResult.OK)
                                {
                                    // For example, visit Ien 100, PIPIEN 7, reason R and other
                                    // reason "a^b" give "BJPN DELETE PIP PROBLEM^100^7^R^a b^1";
                                    // carets in the free text become spaces so the text cannot add
                                    // fields.
                                    string szRPCString = "BJPN DELETE PIP PROBLEM^" + BmxContext.Visit.Ien.ToString() + "^" + szPIPIEN + "^" + deleteInfo.Reason + "^" + deleteInfo.OtherReason.Replace("^", " ") + "^1";
                                    DataTable rpcDelete = RemoteSession.TableFromCommand(szRPCString, "BJPNRPC");
                                    if (rpcDelete.Rows.Count == 1)
                                    {
                                        DataRow rowRpcInfo = rpcDelete.Rows[0];
                                        string szResult = rowRpcInfo["RESULT"].ToString();
                                        // Only "-1" is a failure; any other result marks the row
                                        // as deleted.
                                        if (szResult == "-1")
                                        {
                                            string szErrorMessage = rowRpcInfo["ERROR_MESSAGE"].ToString();
                                            MessageService.ErrorMessage("Unable to delete selected problem.\n\nError reported as:\n\n" + szErrorMessage, "Prenatal PIP - Delete");
                                        }
                                        else
                                        {
                                            deleted = true;
                                        }
                                    }
                                }
                            }
                            break;
                        // Same as the Yes branch except that the final field is empty instead of
                        // "1".
                        case InteractionResult.No:
                            {
                                szPIPIEN = ugrSelectedRow.Cells["PIPIEN"].Value.ToString();
                                var deleteInfo = new PIPDeleteNote(this.RemoteSession, this.LocalSession);
                                deleteInfo.StartPosition = FormStartPosition.CenterParent;
                                deleteInfo.ProblemDescription = ugrSelectedRow.Cells["PROVIDER_NARRATIVE"].Value.ToString();
                                if (deleteInfo.ShowDialog(this) == DialogResult.OK)
                                {
                                    // The trailing "^" with nothing after it is the only
                                    // difference from the Yes command.
                                    string szRPCString = "BJPN DELETE PIP PROBLEM^" + BmxContext.Visit.Ien.ToString() + "^" + szPIPIEN + "^" + deleteInfo.Reason + "^" + deleteInfo.OtherReason.Replace("^", " ") + "^";
                                    DataTable rpcDelete = RemoteSession.TableFromCommand(szRPCString, "BJPNRPC");
                                    if (rpcDelete.Rows.Count == 1)
                                    {
                                        DataRow rowRpcInfo = rpcDelete.Rows[0];
                                        string szResult = rowRpcInfo["RESULT"].ToString();
                                        if (szResult == "-1")
                                        {
                                            string szErrorMessage = rowRpcInfo["ERROR_MESSAGE"].ToString();
                                            MessageService.ErrorMessage("Unable to delete selected problem.\n\nError reported as:\n\n" + szErrorMessage, "Prenatal PIP - Delete");
                                        }
                                        else
                                        {
                                            deleted = true;
                                        }
                                    }
                                }
                            }
                            break;
                        
                    }
                }
                else 
                {
                    // Compared in upper case, so "Inactive" matches too. Returning here ends the
                    // whole method: later selected rows, the parent step and the refresh are all
                    // skipped.
                    if (ugrSelectedRow.Cells["PIP_STATUS"].Value.ToString().ToUpper() == "INACTIVE")
                    {
                        MessageService.ErrorMessage("This problem has care planning or visit data related to it and may not be deleted and has already been made inactive on the PIP.", "Delete Problem");
                        return;
                    }
                    // Yes hands off to ToggleStatus and returns at once; any other answer
                    // continues with the next selected row.
                    var deleteInactivate = MessageService.Ask("This problem has care planning or visit data related to it and may not be deleted.  Do you want to Inactivate the PIP entry?", QuestionType.Yes_No, "Delete Problem", true);
                    switch (deleteInactivate)
                    {
                        case InteractionResult.Yes:
                            {
                                ToggleStatus();
                            }
                            return;
                        default:
                            break;
                    }                  
                }
            }
            // Repeats the same decision flow for the parent of an active expanded row, after all
            // selected rows.
            if (ugdPIP.ActiveRow?.ParentRow != null)   // Is this an expanded row?
            {
                var ParentActiveRow = ugdPIP.ActiveRow.ParentRow;
                // Check to see if we can delete this problem and if we can delete from the IPL.
                if (CheckCanDeleteProblemStatus(ParentActiveRow.Cells["PRBIEN"].Value.ToString()))
                {
                    var toDeleteFromIpl = MessageService.Ask("Do you want to delete from IPL and PIP?", QuestionType.Yes_No_Cancel, "Delete Problem", true);
                    switch (toDeleteFromIpl)
                    {
                        case InteractionResult.Yes:
                            {
                                szPIPIEN = ParentActiveRow.Cells["PIPIEN"].Value.ToString();
                                var deleteInfo = new PIPDeleteNote(this.RemoteSession, this.LocalSession);
                                deleteInfo.StartPosition = FormStartPosition.CenterParent;
                                deleteInfo.ProblemDescription = ParentActiveRow.Cells["PROVIDER_NARRATIVE"].Value.ToString();
                                if (deleteInfo.ShowDialog(this) == DialogResult.OK)
                                {
                                    string szRPCString = "BJPN DELETE PIP PROBLEM^" + BmxContext.Visit.Ien.ToString() + "^" + szPIPIEN + "^" + deleteInfo.Reason + "^" + deleteInfo.OtherReason.Replace("^", " ") + "^1";
                                    DataTable rpcDelete = RemoteSession.TableFromCommand(szRPCString, "BJPNRPC");
                                    if (rpcDelete.Rows.Count == 1)
                                    {
                                        DataRow rowRpcInfo = rpcDelete.Rows[0];
                                        string szResult = rowRpcInfo["RESULT"].ToString();
                                        if (szResult == "-1")
                                        {
                                            string szErrorMessage = rowRpcInfo["ERROR_MESSAGE"].ToString();
                                            MessageService.ErrorMessage("Unable to delete selected problem.\n\nError reported as:\n\n" + szErrorMessage, "Prenatal PIP - Delete");
                                        }
                                        else
                                        {
                                            deleted = true;
                                        }
                                    }
                                }
                            }
                            break;
                        case InteractionResult.No:
                            {
                                szPIPIEN = ParentActiveRow.Cells["PIPIEN"].Value.ToString();
                                var deleteInfo = new PIPDeleteNote(this.RemoteSession, this.LocalSession);
                                deleteInfo.StartPosition = FormStartPosition.CenterParent;
                                deleteInfo.ProblemDescription = ParentActiveRow.Cells["PROVIDER_NARRATIVE"].Value.ToString();
                                if (deleteInfo.ShowDialog(this) == DialogResult.OK)
                                {
                                    string szRPCString = "BJPN DELETE PIP PROBLEM^" + BmxContext.Visit.Ien.ToString() + "^" + szPIPIEN + "^" + deleteInfo.Reason + "^" + deleteInfo.OtherReason.Replace("^", " ") + "^";
                                    DataTable rpcDelete = RemoteSession.TableFromCommand(szRPCString, "BJPNRPC");
                                    if (rpcDelete.Rows.Count == 1)
                                    {
                                        DataRow rowRpcInfo = rpcDelete.Rows[0];
                                        string szResult = rowRpcInfo["RESULT"].ToString();
                                        if (szResult == "-1")
                                        {
                                            string szErrorMessage = rowRpcInfo["ERROR_MESSAGE"].ToString();
                                            MessageService.ErrorMessage("Unable to delete selected problem.\n\nError reported as:\n\n" + szErrorMessage, "Prenatal PIP - Delete");
                                        }
                                        else
                                        {
                                            deleted = true;
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // Same inactive check as for selected rows, but shown as a warning; it also
                    // ends the method.
                    if (ParentActiveRow.Cells["PIP_STATUS"].Value.ToString().ToUpper() == "INACTIVE")
                    {
                        MessageService.WarnMessage("This problem has care planning or visit data related to it and may not be deleted and has already been made inactive on the PIP.", "Delete Problem");
                        return;
                    }
                    var deleteInactivate = MessageService.Ask("This problem has care planning or visit data related to it and may not be deleted.  Do you want to Inactivate the PIP entry? ", QuestionType.Yes_No, "Delete Problem", true);
                    switch (deleteInactivate)
                    {
                        case InteractionResult.Yes:
                            {
                                ToggleStatus();
                            }
                            return;
                        default:
                            break;
                    }                  
                }
            }
            // One refresh covers every row deleted in this call.
            if (deleted)
            {
                RefreshAll(true);
            }
        }
        /// <summary>
        /// Passes the caller's parameter array to "TIU DELETE RECORD" and returns true only when
        /// the reply is exactly "0"; any other text, including an error message, gives false.
        /// </summary>
        private bool DeleteSignedTIU(object[] oParameters)
        {
            string szResult = RpcClient.CallString("TIU DELETE RECORD", oParameters);

            if (szResult != "0")        // Successful?
                return false;           // Done

            return true;
        }
        /// <summary>
        /// Sends only the note IEN to "TIU DELETE RECORD"; as in DeleteSignedTIU, only a reply of
        /// exactly "0" gives true.
        /// </summary>
        private bool DeleteTIU(int iNoteIEN)
        {
            string szResult = RpcClient.CallString("TIU DELETE RECORD", new object[] { iNoteIEN });

            if (szResult != "0")        // Successful?
                return false;           // Done

            return true;
        }

        // --------------------------------------------------------------------
        // Edit button pressed
        //
        // If one problem is selected, or the active row is an expanded row,
        // edit that problem.
        // --------------------------------------------------------------------

        private void EditProblem()
        {
            
            // Editing needs a real visit, so a stub visit is created first and the edit is
            // abandoned if creation fails.
            if (BmxContext.Visit is { IsStub: true })
            {
                if (BmxContext.Visit.Create())
                {
                    LocalSession.EventServices.Subscribe ("VISIT." + BmxContext.Visit.Ien + ".POV");
                }
                else
                {
                    MessageService.InfoMessage ("Unable to establish visit.", "PIP - Add Problem");
                    return;
                }
            }

            // Branch order decides the target. With no selection and no active child row, a
            // warning is shown. One selected row is edited even if a child row is active.
            // Otherwise an active child row's parent is edited, even with several rows selected;
            // only several selections with no active child row give the "only 1" warning.
            if (ugdPIP.Selected.Rows.Count == 0 && ugdPIP.ActiveRow?.ParentRow == null)
            {
                MessageService.WarnMessage("Editing requires at least 1 problem to be selected.", "Prenatal PIP - Edit");
            }
            else if (ugdPIP.Selected.Rows.Count == 1)
            {
                UltraGridRow ugrSelectedRow = ugdPIP.Selected.Rows[0];
                // The cast unboxes, so the cell must hold a boxed int; any other stored type, such
                // as a long or a string, throws InvalidCastException.
                int pipIen = (int) ugrSelectedRow.Cells["PIPIEN"].Value;
                int problemIen = (int) ugrSelectedRow.Cells["PRBIEN"].Value;

                // Edit from PIP - Show edit, with PIP data updated
                var editForm = new PIPAdd(this, RemoteSession, LocalSession, problemIen, pipIen);
                // The form receives both the problem IEN and the PIP IEN of the row being edited.
                editForm.StartPosition = FormStartPosition.CenterParent;
                // After OK the grid is refreshed only in DesktopMode; in any other mode nothing is
                // reloaded here.
                if (editForm.ShowDialog(this) == DialogResult.OK)
                {
                    if (DesktopMode)
                        RefreshAll(true);
                }
                else
                    return;
            }
            else if (ugdPIP.ActiveRow?.ParentRow != null)
            {
                var ParentActiveRow = ugdPIP.ActiveRow.ParentRow;
                // Same unboxing rule as for a selected row: the parent's cells must hold boxed
                // ints.
                int pipIen = (int)ParentActiveRow.Cells["PIPIEN"].Value;
                int problemIen = (int)ParentActiveRow.Cells["PRBIEN"].Value;

                // Edit from PIP - Show edit, with PIP data updated
                var editForm = new PIPAdd(this, RemoteSession, LocalSession, problemIen, pipIen);
                editForm.StartPosition = FormStartPosition.CenterParent;
                if (editForm.ShowDialog(this) == DialogResult.OK)
                {
                    if (DesktopMode)
                        RefreshAll(true);
                }
                else
                    return;

            }
            else
            {
                MessageService.WarnMessage("Editing requires only 1 problem to be selected.", "Prenatal PIP - Edit");
            }
        }

        //Enables or disables the Create Prenatal Note button.
        private void EnabledTIUNote()
        {
            // The command runs before the view-only and visit checks, so it is sent even when the
            // button ends up disabled.
            string szRPCString = "BJPN PRENATAL NOTE ENABLED";
            DataTable rpcEnabled = RemoteSession.TableFromCommand(szRPCString, "BJPNRPC");
            // Row 0 is read unconditionally, so an empty reply throws before the button state is
            // set.
            DataRow rowRPCInfo = rpcEnabled.Rows[0];
            string szEnabled = rowRPCInfo["ENABLED"].ToString();
            // Precedence: view-only disables the button first, then a missing visit disables it,
            // and only then does the server flag decide.
            if (ViewOnly == true)
            {
                btnNote.Enabled = false;
            }
            else
            {
                if (BmxContext.HasVisit == false)
                {
                    btnNote.Enabled = false;
                }
                else
                {
                    // Only the exact string "1" enables the button; any other value, including an
                    // empty one, disables it.
                    if (szEnabled == "1")
                    {
                        btnNote.Enabled = true;
                    }
                    else
                    {
                        btnNote.Enabled = false;
                    }
                }
            }
 
        }

        //Returns the IEN of the note if a provider has a prenatal note started for this visit.
        private int GetCurrentPrenatalTIUNote(int TIUIEN, int VisitIEN, int ProviderIEN)
        {
            // Builds, for example, "BJPN PROVIDER HAS NOTE^5^100^9" from TIU IEN 5, visit IEN 100
            // and provider IEN 9.
            string szRPCString = "BJPN PROVIDER HAS NOTE^" + TIUIEN.ToString() + "^" + VisitIEN.ToString() + "^" + ProviderIEN.ToString();
            DataTable rpcNote = RemoteSession.TableFromCommand(szRPCString, "BJPNRPC");
            // Row 0 is read without a count check, so an empty reply throws
            // IndexOutOfRangeException.
            DataRow rowRPCInfo = rpcNote.Rows[0];
            string szIEN = rowRPCInfo["TIUIEN"].ToString();
            // "0" means no note and is returned as 0; any other text is parsed, and
            // Convert.ToInt32 throws FormatException on empty or non-numeric text.
            if (szIEN != "0")
            {
                return Convert.ToInt32(szIEN);
            }
            else
            {
                return 0;
            }
        }
    }
}
