/*
 * Loads a patient's prenatal problem list and each problem's notes from the remote session into
 * the shared dsPIP DataSet, binds it to ugdPIP, and registers unsigned notes for electronic
 * signature. GetPIP fetches the PIP rows, shortens imprecise dates, builds a child PIPExpanded
 * table related on PIPIEN, rebinds the grid and restores the earlier selection. HookEvents keeps
 * event subscriptions in step with the current patient and visit, and remembers them in PatientIEN
 * and VisitIEN. PrenatalCareFollowUpNote runs TIU calls in a fixed order (create, lock, load
 * boilerplate, edit, update, set text, sign, unlock) and tries to delete the new record when a
 * later step fails. PrintUG previews the grid with print-only settings, and several methods first
 * turn a stub visit into a real one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Printing;

using MSC.VC.Common.VueCentric;
using MSC.VC.Common.Service.Message;
using MSC.VC.Common;
using BEHIPL.Util;
using GalvoZa.BMXNet;
using GalvoZa.BMXNet.Model;

using GalvoZa.Xo.Components.PrenatalProblemList.Extensions;

using CSS_Encounter;
using GalvoZa.SNOMEDCTSearch;

using System.Linq;
using BEHESigService;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    internal partial class PIPComponent : System.Windows.Forms.UserControl, BMXNet.RemoteSessionConsumer, BMXNet.LocalConsumer
    {
        #region Private Methods
        void GetPIP()
        {
            // The container editor gets its editing control (PGE) and its rendering control
            // (PGERendering) on every load, before the grid is rebound further down.
            ucceGridExpanded.EditingControl = PGE;
            ucceGridExpanded.RenderingControl = PGERendering;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // On the first load the grid has no data source, so nothing is saved. On later
                // loads the selection is kept so the restore step near the end of this method can
                // select the same PIPIENs again from alPIPIENs.
                if (ugdPIP.DataSource != null)
                {
                    //Save selected rows
                    SetPIPIENList();
                }

                System.Data.DataTable dtPIP;                
                // The RPC argument is caret-delimited: patient IEN, visit IEN, then an empty
                // piece. The visit piece is filled only for a real visit, meaning one that exists
                // and is not a stub. Example: patient 123 and visit 456 give "BJPN GET
                // PIP^123^456^"; with no real visit the call is "BJPN GET PIP^123^^".
                if (BmxContext.HasVisit && (BmxContext.Visit != null && !(BmxContext.Visit.IsStub)))
                {
                    dtPIP = RemoteSession.TableFromCommand("BJPN GET PIP^" + BmxContext.Patient.Ien.ToString()  + "^" + BmxContext.Visit.Ien.ToString() + "^", "BJPNRPC");
                }
                else
                {
                    dtPIP = RemoteSession.TableFromCommand("BJPN GET PIP^" + BmxContext.Patient.Ien.ToString()+ "^^", "BJPNRPC");
                }
                //add priority_color column. used as key for sort comparer to sort 
                //on color text color instead of priority text
                dtPIP.Columns.Add("PRIORITY_COLOR");
                // AcceptChanges puts every fetched row into the Unchanged state, so the date edits
                // below and the later ImportRow copies start from a committed baseline.
                dtPIP.AcceptChanges();

                //Put the "00/00/0000" dates into imprecise date format
                foreach(string cDate in _impreciseDateColumns)
                {
                    // Every "00/" substring is removed from each non-empty value in the
                    // _impreciseDateColumns columns. Example: "00/00/2015" becomes "2015" and
                    // "03/00/2015" becomes "03/2015", while a full date such as "03/14/2015" has
                    // no "00/" and is left as it is.
                    foreach (System.Data.DataRow dr in dtPIP.Rows)
                    {
                        string cDateVal = dr.Str(cDate);
                        if (string.IsNullOrEmpty(cDateVal)) continue;                            
                        if (!cDateVal.Contains("00/")) continue;
                        cDateVal = cDateVal.Replace("00/", "");
                        dr[cDate] = cDateVal;
                    }
                }

                //Check for POVs
                string cPOVs;
                // The scan stops at the first row whose POV column is exactly "Y". This method
                // only ever sets blnHasPOV to true and never clears it, so a true value from an
                // earlier load stays true.
                foreach (System.Data.DataRow drPIP in dtPIP.Rows)
                {
                    cPOVs = drPIP["POV"].ToString();
                    
                    if (cPOVs == "Y")
                    {
                        blnHasPOV = true;
                        break;
                    }
                }

                // On the first load the fetched table itself is renamed and becomes the "PIP"
                // table. On later loads the existing tables stay in the DataSet: their constraints
                // are dropped and their rows cleared, child rows first, and the new rows are
                // copied in with ImportRow, which matches columns by name.
                if (dsPIP.Tables.IndexOf("PIP") == -1)
                {
                    dtPIP.TableName = "PIP";
                    dsPIP.Tables.Add(dtPIP);
                }
                else
                {                    
                    dsPIP.Tables["PIP"].Constraints.Clear();
                    if (dsPIP.Tables.IndexOf("PIPExpanded") != -1)
                    {
                        dsPIP.Tables["PIPExpanded"].Constraints.Clear();
                        dsPIP.Tables["PIPExpanded"].Clear();
                    }
                    dsPIP.Tables["PIP"].Clear();
                    foreach (System.Data.DataRow dr in dtPIP.Rows)
                    {
                        dsPIP.Tables["PIP"].ImportRow(dr);
                    }
                }

                //remove relation if it exists
                if (dsPIP.Relations.IndexOf("PIPExpanded") != -1) dsPIP.Relations.Remove("PIPExpanded");

                // The old relation was removed just above because the child table is refilled here
                // and a relation with the same name is added again below. Adding it while the old
                // one still existed would fail on the duplicate name.
                System.Data.DataTable dtPIPExpanded = new System.Data.DataTable();
                // Each child row pairs a PIPIEN with one PIPGridRowExpandedData object, which is
                // built below from that problem's raw NOTES string.
                dtPIPExpanded.Columns.Add("PIPIEN", typeof(System.Int32));
                dtPIPExpanded.Columns.Add("PIPGridRowExpandedData", typeof(PIPGridRowExpandedData));
                dtPIPExpanded.TableName = "PIPExpanded";

                //Get PIP Problem Notes
                System.Data.DataTable dtPIPNotes;
                
                // This uses the same real-visit rule as the PIP call. Here the patient IEN is the
                // first piece, "1" the sixth and the visit IEN the seventh. Without a real visit
                // the seventh piece is left empty.
                if (BmxContext.HasVisit && (BmxContext.Visit != null && !(BmxContext.Visit.IsStub)))
                {
                    dtPIPNotes = RemoteSession.TableFromCommand("BJPN GET PROB NOTES^" + BmxContext.Patient.Ien.ToString()  + "^^^^1^" + BmxContext.Visit.Ien.ToString(), "BJPNRPC");
                }
                else
                {
                    dtPIPNotes = RemoteSession.TableFromCommand("BJPN GET PROB NOTES^" + BmxContext.Patient.Ien.ToString()  + "^^^^1^", "BJPNRPC");
                }
                //Notes Signature; note type = "I" then = "805"
                // ..            else note type = "G" then = "806"
                // ..            else note type = "C" then = "807"
                // ..            else note type = "O" then = "808"
                int iVisitInstructionSig = 805;
                int iGoalNoteSig = 806;
                int iCarePlanSig = 807;
                int iOBNoteSig = 808;
                // Each notes row has PRBIEN, PIPIEN and NOTES. NOTES holds records separated by
                // Constants.FileSeparatorChar, and each record's fields are separated by
                // Constants.GroupSeparatorChar. Fields 0, 1, 2, 7 and 9 are read as type, GCIIEN,
                // visit IEN, text and signed flag. A record with fewer than ten fields throws
                // IndexOutOfRangeException, which ends the load through the catch below.
                foreach (System.Data.DataRow dr in dtPIPNotes.Rows)
                {
                    string cType = string.Empty;
                    string cGCIIEN = string.Empty;
                    string cVisitIEN = string.Empty;
                    string cNoteText = string.Empty;
                    string cSigned = string.Empty;
                    string notes = dr["NOTES"].ToString();
                    // An empty NOTES value skips the signature pass, but the row still gets a
                    // child PIPExpanded row below, so every notes row produces exactly one child
                    // row.
                    if (notes != "")
                    {
                        string[] arrNotes = notes.Split(Constants.FileSeparatorChar);
                        foreach (string item in arrNotes)
                        {
                            string[] arrSubNotes = item.Split(Constants.GroupSeparatorChar);
                            cType = arrSubNotes[0];
                            cGCIIEN = arrSubNotes[1];
                            cVisitIEN = arrSubNotes[2];
                            cNoteText = arrSubNotes[7];
                            cSigned = arrSubNotes[9].ToUpper();
                            // Only records whose field 9 is "U" are registered for electronic
                            // signature. The key has the form "PRBIEN|GCIIEN", and ESig.Exist is
                            // checked first so a note is added only once even though the list is
                            // reloaded many times.
                            if (cSigned == "U")
                            {
                                // The type is upper-cased before the switch, so "g" and "G" are
                                // treated alike. Goal and care plan notes are registered whatever
                                // their visit. Visit instruction and OB notes are registered only
                                // when their visit IEN matches the current visit. Example key for
                                // PRBIEN 42 and GCIIEN 7: "42|7".
                                switch (cType.ToUpper())
                                {
                                    case "G":
                                        if (!ESig.Exist(iGoalNoteSig, dr["PRBIEN"].ToString() + "|" + cGCIIEN))
                                        {
                                            // The note text is cut to at most 80 characters
                                            // before it is passed to ESig.Add.
                                            ESig.Add(iGoalNoteSig, dr["PRBIEN"].ToString() + "|" + cGCIIEN, StringExtensions.MaxStr(cNoteText, 80), "Goal Note", TxSignState.Verified);
                                        }
                                        break;
                                    case "C":
                                        if (!(ESig.Exist(iCarePlanSig, dr["PRBIEN"].ToString() + "|" + cGCIIEN)))
                                        {
                                            ESig.Add(iCarePlanSig, dr["PRBIEN"].ToString() + "|" + cGCIIEN, StringExtensions.MaxStr(cNoteText, 80), "Care Plan Instruction", TxSignState.Verified);
                                        }
                                        break;
                                    case "I":
                                        bool blnCreateNew;
                                        // When the current visit has no Ien, for example a new
                                        // visit, the null-conditional gives null and the
                                        // comparison with the non-null cVisitIEN is false, so no
                                        // "I" note is registered.
                                        if (BmxContext.Visit != null && BmxContext.Visit.Ien?.ToString() == cVisitIEN)
                                            blnCreateNew = !(ESig.Exist(iVisitInstructionSig, dr["PRBIEN"].ToString() + "|" + cGCIIEN));
                                        else
                                            blnCreateNew = false;
                                        if (blnCreateNew)
                                        {
                                            ESig.Add(iVisitInstructionSig, dr["PRBIEN"].ToString() + "|" + cGCIIEN, StringExtensions.MaxStr(cNoteText, 80), "Visit Instruction", TxSignState.Verified);
                                        }
                                        break;
                                    case "O":
                                        bool blnCreateNewOB;
                                        // This is the same visit match as the "I" case: an "O"
                                        // note is registered under iOBNoteSig only for the
                                        // current, already saved visit, and only if that key is
                                        // not registered yet.
                                        if (BmxContext.Visit != null && BmxContext.Visit.Ien?.ToString() == cVisitIEN)
                                            blnCreateNewOB = !(ESig.Exist(iOBNoteSig, dr["PRBIEN"].ToString() + "|" + cGCIIEN));
                                        else
                                            blnCreateNewOB = false;
                                        if (blnCreateNewOB)
                                        {
                                            ESig.Add(iOBNoteSig, dr["PRBIEN"].ToString() + "|" + cGCIIEN, StringExtensions.MaxStr(cNoteText, 80), "OB Note", TxSignState.Verified);
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }

                    }
                    
                    //build a record: PIPIEN, GridRowExpandedData instance
                    if(cbAllNotes.Checked)
                    {
                        // The cast of dr["PIPIEN"] to int unboxes and needs the column to hold
                        // Int32 values. Any other type throws InvalidCastException and ends the
                        // load. The third argument is "" when cbAllNotes is checked and "C" when
                        // it is not; PIPGridRowExpandedData interprets it.
                        dtPIPExpanded.Rows.Add(new object[] { dr["PIPIEN"], new PIPGridRowExpandedData((int)dr["PIPIEN"],
                                                                                                        dr["NOTES"].ToString(),
                                                                                                        "") });
                    }
                    else                    
                    {
                        dtPIPExpanded.Rows.Add(new object[] { dr["PIPIEN"], new PIPGridRowExpandedData((int)dr["PIPIEN"],
                                                                                                        dr["NOTES"].ToString(),
                                                                                                        "C") });
                    }
                }
                // The child table follows the same pattern as PIP: on the first load the new table
                // is added itself, and on later loads its rows are copied into the existing table.
                // The freshly built dtPIPExpanded is then discarded.
                if (dsPIP.Tables.IndexOf("PIPExpanded") != -1)
                {
                    dsPIP.Tables["PIPExpanded"].Constraints.Clear();
                    dsPIP.Tables["PIPExpanded"].Clear();
                    foreach (System.Data.DataRow dr in dtPIPExpanded.Rows)
                    {
                        dsPIP.Tables["PIPExpanded"].ImportRow(dr);
                    }
                }
                else
                {
                    dsPIP.Tables.Add(dtPIPExpanded);
                }
                
                //Create the relation
                dsPIP.Relations.Add("PIPExpanded", dsPIP.Tables["PIP"].Columns["PIPIEN"],
                                      dsPIP.Tables["PIPExpanded"].Columns["PIPIEN"], false);
                

                // The relation was created with createConstraints set to false, so child rows
                // whose PIPIEN has no matching PIP row do not raise an error. Binding the whole
                // DataSet lets the grid build a "PIP" band and a child "PIPExpanded" band from
                // that relation.
                ugdPIP.DataSource = dsPIP;

                //because the PRIORITY_COLOR values are constants
                //but the PRIORITY values may be edited per use
                //then we need a sort comparer for the PRIORITY
                //coliumn, and a sort comparer for the PRIORITY_COLOR
                //column (so they sort correctly).
                //(the display of color codes in a color variable
                // is only to provide easy visual debugging)
                ugdPIP.DisplayLayout.Bands["PIP"].Columns["PRIORITY"].SortComparer = new PrioritySortComparer();
                ugdPIP.DisplayLayout.Bands["PIP"].Columns["PRIORITY_COLOR"].SortComparer = new PriorityColorSortComparer();

                // Every column change in this block is guarded by Exists, so a missing column is
                // skipped instead of throwing. Edit click action is enabled for the band only when
                // a NOTES column is present.
                if (ugdPIP.DisplayLayout.Bands.Exists("PIPExpanded"))
                {
                    UltraGridBand ugb = ugdPIP.DisplayLayout.Bands["PIPExpanded"];
                    ugb.ColHeadersVisible = false;
                    if (ugb.Columns.Exists("PIPIEN"))
                    {
                        ugb.Columns["PIPIEN"].Hidden = true;
                    }
                    if (ugb.Columns.Exists("PRBIEN"))
                    {
                        ugb.Columns["PRBIEN"].Hidden = true;
                    }
                    if (ugb.Columns.Exists("PREGNANT"))
                    {
                        ugb.Columns["PREGNANT"].Hidden = true;
                    }
                    if (ugb.Columns.Exists("NOTES"))
                    {
                        ugb.Override.CellClickAction = CellClickAction.Edit;
                        ugb.Columns["NOTES"].Hidden = false;
                    }
                }

                // Unlike the block above, this line has no Exists guard. It relies on the relation
                // added just before binding, which creates the band.
                ugdPIP.DisplayLayout.Bands["PIPExpanded"].Indentation = 0;

                // The selection is restored only when nothing is selected and at least one row is
                // visible. Each saved IEN selects the first top-level row whose PIPIEN text
                // matches, and IENs that are no longer present are skipped. Example: saved
                // {"12","30"} with rows 30, 12 and 5 selects rows 30 and 12. With no saved IENs,
                // the first row is selected.
                if (ugdPIP.Selected.Rows.Count == 0 && ugdPIP.Rows.VisibleRowCount > 0)
                {
                    //if we have saved selected rows, then reload them
                    if (alPIPIENs.Count > 0)
                    {
                        foreach (string cIEN in alPIPIENs)
                        {
                            foreach (UltraGridRow ugr in ugdPIP.Rows)
                            {
                                if (ugr.Cells["PIPIEN"].Value.ToString() == cIEN)
                                {
                                    ugdPIP.Selected.Rows.Add(ugr);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        ugdPIP.Selected.Rows.Clear();
                        ugdPIP.Selected.Rows.Add(ugdPIP.Rows[0]);
                    }
                }

                // Bands[0] is the PIP band. Its date columns, where present, get
                // ImpreciseDateSortComparer instead of the default ordering, because the date pass
                // above can leave values such as "2015" or "03/2015".
                foreach(string cDate in new string [] {"ONSET_DT", "RESOLVED_DT", "DIAGNOSIS_DT"})
                    if (ugdPIP.DisplayLayout.Bands[0].Columns.Exists(cDate))
                        ugdPIP.DisplayLayout.Bands[0].Columns[cDate].SortComparer =
                            new ImpreciseDateSortComparer();

                // Both settings are applied again after every rebind, so each reload shows the
                // rows filtered by status and the notes view set by cbAllNotes.
                SetGridtoStatusFilter();
                SetGridtoAllNotes();
            }
            catch (Exception ex)
            {

                // The cursor is reset before the message box so the error is not shown under a
                // wait cursor. The finally block resets it again on every path.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageService.ErrorMessage("Unable to load PIP data at this time.\nPlease report loading error.", ex, "Prenatal PIP.");
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Callers treat 0 as "template not found". A TIUIEN of "-1" maps to 0, and any other value
        /// is parsed as an int. An empty result table throws at Rows[0], and a non-numeric value
        /// throws FormatException from Convert.ToInt32.
        /// </summary>
        int GetPrenatalTIUNoteIEN()
        {
            string cCmd = "BJPN GET BRIEF NOTE IEN";
            System.Data.DataTable dt = RemoteSession.TableFromCommand(cCmd, "BJPNRPC");
            System.Data.DataRow dr = dt.Rows[0];
            string cTIUIEN = dr["TIUIEN"].ToString();
            if (cTIUIEN != "-1")
            {
                return(Convert.ToInt32(cTIUIEN));
            }
            else
                return(0);
        }

        /// <summary>
        /// The PatientIEN and VisitIEN fields record which categories are subscribed, so the next
        /// call can drop the old ones. Example: with PatientIEN "100" and new patient 200, the
        /// method subscribes to "PCC.200", unsubscribes from "PCC.100" and stores "200". If
        /// BmxContext is null, nothing is hooked.
        /// </summary>
        void HookEvents()
        {
            if (BmxContext != null)
            {
                BmxContext.Changed += new EventHandler<ContextChangedArgs>(Context_Changed);
                this.LocalSession.EventServices.RefreshRequested += new EventHandler(Session_RefreshRequested);

                if (BmxContext.Patient != null)
                {
                    //subscribe to patient visits
                    this.LocalSession.EventServices.Subscribe("PCC." + BmxContext.Patient.Ien);
                    // When the patient is unchanged, nothing is unsubscribed. An empty PatientIEN
                    // means no earlier patient category was recorded.
                    if (PatientIEN != "" && PatientIEN != BmxContext.Patient.Ien.ToString())
                    {
                        //unsubscribe all pcc categories
                        this.LocalSession.EventServices.Unsubscribe("PCC." + PatientIEN);
                    }
                    PatientIEN = BmxContext.Patient.Ien.ToString();
                }
                if (BmxContext.Visit != null )
                {
                    // A visit with a null Ien only drops the old POV category and clears VisitIEN.
                    // A visit with an Ien drops the old category if it differs, then subscribes to
                    // the new one and records it.
                    if (BmxContext.Visit.Ien != null)
                    {
                        //if current visit different than old one so old event must be unsubscribed.
                        if (VisitIEN != "" && VisitIEN != BmxContext.Visit.Ien.ToString())
                        {
                            //this visit is POV and there will be always only one POV per visit
                            //so we unsubscribe this category
                            this.LocalSession.EventServices.Unsubscribe("VISIT." + VisitIEN + ".POV");
                        }
                    }
                    else
                    {
                        //unsubscribe visit if visit is new (new visit always doesn't have visit ien).
                        if (VisitIEN != "")
                        {
                            this.LocalSession.EventServices.Unsubscribe("VISIT." + VisitIEN + ".POV");
                        }
                    }
                    if (BmxContext.Visit.Ien != null)
                    {
                        this.LocalSession.EventServices.Subscribe("VISIT." + BmxContext.Visit.Ien.ToString() + ".POV");
                        VisitIEN = BmxContext.Visit.Ien.ToString();
                    }
                    else
                    {
                        VisitIEN = "";
                    }
                }                
                // The ApplicationEvent handler is attached only inside the BmxContext check,
                // together with the Changed and RefreshRequested handlers above.
                this.LocalSession.EventServices.ApplicationEvent += new EventHandler<LocalEventArgs>(Session_ApplicationEvent);
            }
        }

        bool LockTIU(int iNoteIEN)
        {
            // TIU LOCK RECORD replies "0" when the lock is obtained. Any other reply, including
            // error text, makes this return false.
            string cTIULock = MSC.VC.Common.VueCentric.RpcClient.CallString("TIU LOCK RECORD", new object[] { iNoteIEN });
            if (cTIULock != "0")
            {
                return (false);
            }
            else
                return (true);
        }

        //Sets the note button: "Update Note" when the user already has a prenatal note for this
        //visit, "Create Note" otherwise; enabled as EnabledTIUNote decides.
        void SetTIUButton()
        {
            // The button is reset on every call, before the early return, so a view-only control
            // or one with no visit keeps a disabled "Create Note" button. "Update Note" appears
            // only when the template IEN is found and a current note exists for this encounter and
            // user.
            btnNote.Text = "Create Note";
            btnNote.Enabled = false;
            if (ViewOnly || BmxContext == null || !BmxContext.HasVisit)
                return;
            int iTIUIEN = GetPrenatalTIUNoteIEN();
            if (iTIUIEN != 0 && GetCurrentPrenatalTIUNote(iTIUIEN, MSC.VC.Common.VueCentric.Context.Encounter.Handle, MSC.VC.Common.VueCentric.Context.User.Handle) != 0)
                btnNote.Text = "Update Note";
            EnabledTIUNote();
        }

        //TIU SIGN RECORD(.RETVAL,TIUDA,SIGSTR): "0" when signed.
        bool SignTIURecord(object[] oParameters)
        {
            // Only an exact "0" reply counts as signed; an error message or an empty reply returns
            // false.
            return MSC.VC.Common.VueCentric.RpcClient.CallString("TIU SIGN RECORD", oParameters) == "0";
        }

        //TIU SET DOCUMENT TEXT(.RETVAL,TIUDA,TEXT,SELECT,NEW,INDNT): the note IEN when saved,
        //"0^reason" when not. Returns an empty string on success and the reason otherwise.
        string SetTIUDocumentText(object[] oParameters)
        {
            // Worked replies: "345" has first piece "345", so the method returns "" (success).
            // "0^Record locked" returns "Record locked". A bare "0" or an empty reply falls
            // through to "Unable to save the note text.".
            string[] cResult = MSC.VC.Common.VueCentric.RpcClient.CallString("TIU SET DOCUMENT TEXT", oParameters).Split('^');
            if (cResult[0] != "0" && cResult[0] != string.Empty)
                return string.Empty;
            return cResult.Length > 1 ? cResult[1] : "Unable to save the note text.";
        }

        bool UnlockTIU(int iNoteIEN)
        {
            // In PrenatalCareFollowUpNote this result is checked only on the cancel path; the
            // other cleanup calls ignore it.
            return MSC.VC.Common.VueCentric.RpcClient.CallString("TIU UNLOCK RECORD", new object[] { iNoteIEN }) == "0";
        }

        //TIU UPDATE RECORD(.RETVAL,TIUDA,PARAMETERS): the note IEN when updated, "0^reason" when not.
        bool UpdateTIURecord(object[] oParameters)
        {
            // Only the first caret piece is checked. Example: "345^" gives "345" and true, "0^bad"
            // gives false, and "" gives false.
            string cResult = MSC.VC.Common.VueCentric.RpcClient.CallString("TIU UPDATE RECORD", oParameters).Split('^')[0];
            return cResult != "0" && cResult != string.Empty;
        }
        
        /// <summary>
        /// A stub visit is created first and its POV category subscribed. If creation fails, the
        /// user is told and the pick list is not opened. RefreshAll(true) runs only when the dialog
        /// returns OK and reports ForceRefresh.
        /// </summary>
        void OpenPickList()
        {
            if (BmxContext.Visit != null && BmxContext.Visit.IsStub)
            {
                if (BmxContext.Visit.Create())
                {
                    LocalSession.EventServices.Subscribe("VISIT." + BmxContext.Visit.Ien.ToString() + ".POV");
                }
                else
                {
                    MessageService.InfoMessage("Unable to establish visit.", "PIP - Add Problem");
                    return;
                }
            }
            PIPPickListNew PPL = new PIPPickListNew(this, RemoteSession, LocalSession);
            PPL.StartPosition = FormStartPosition.CenterParent;
            if (PPL.ShowDialog(this) == DialogResult.OK)
            {
                if (PPL.ForceRefresh)
                {
                    RefreshAll(true);
                }
            }
        }

        /// <summary>
        /// Like OpenPickList, this creates a stub visit before the call and stops if creation
        /// fails.
        /// </summary>
        void OpenPIP()
        {
            if (BmxContext.Visit != null && BmxContext.Visit.IsStub)
            {
                if (BmxContext.Visit.Create())
                {
                    LocalSession.EventServices.Subscribe("VISIT." + BmxContext.Visit.Ien.ToString() + ".POV");
                }
                else
                {
                    MessageService.InfoMessage("Unable to establish visit.", "PIP - Add Problem");
                    return;
                }
            }

            string cCmd = "BJPN OPEN PIP^" + BmxContext.Visit.Ien.ToString() ;
            
            System.Data.DataTable dtPIP = RemoteSession.TableFromCommand(cCmd, "BJPNRPC");

            // An error is shown only when exactly one row comes back and its RESULT is "-1". Any
            // other row count, or any other result, produces no message.
            if (dtPIP.Rows.Count == 1)
            {
                //retrieve first result.
                System.Data.DataRow drPIP = dtPIP.Rows[0];
                string cResult = drPIP["RESULT"].ToString();
                string cBad_Msg = drPIP["ERROR_MESSAGE"].ToString();

                if (cResult == "-1")
                {
                    //this is a failure
                    MessageService.ErrorMessage("Unable to create new PIP at this time.\n\nError reported as:\n\n" + cBad_Msg, "Prenatal PIP - Create new PIP");
                }
            }
        }

        /// <summary>
        /// Steps must run in order: the record is created and locked before boilerplate, editing,
        /// update, text and signing, because each later call works on iTIUNoteIEN. After creation,
        /// every failure path tries to delete the new record and, once it is locked, to unlock it.
        /// With no visit at all, the method returns at once.
        /// </summary>
        void PrenatalCareFollowUpNote()
        {
            if(BmxContext.Visit == null)
            {
                return;
            }

            //create a visit if there is not one created.
            if (BmxContext.Visit != null && BmxContext.Visit.IsStub)
            {
                if (BmxContext.Visit.Create())
                {
                    LocalSession.EventServices.Subscribe("VISIT." + BmxContext.Visit.Ien.ToString() + ".POV");
                }
                else
                {
                    MessageService.InfoMessage("Unable to establish visit.", "PIP - Create Note");
                    return;
                }
            }

            //2. 
            if(btnNote.Text == "Create Note")
                if (MessageService.Ask("Have you completed chart documentation for this prenatal visit?", QuestionType.YesNo, "Prenatal chart documentation completed?", false) != DialogResult.Yes) return;
            //prenatal note object
            //3.
            int iTIUIEN = GetPrenatalTIUNoteIEN();		 
            // The button text set by SetTIUButton decides which confirmation is asked: "Create
            // Note" asks about chart documentation above, and "Update Note" asks below about
            // replacing the existing note. A 0 template IEN stops everything before any record is
            // created.
            if (iTIUIEN == 0)
            {
                MessageService.ErrorMessage("Unable to locate TIU template 'PRENATAL CARE NOTE-BRIEF'.  Note creation canceled.", "PIP - Create Note");
                return;
            }
            
            //variables
            //alTextLines: Text of Note
            System.Collections.ArrayList alTextLines = new ArrayList();
            // These handles come from the static Context, not from BmxContext; they supply the
            // user, location, visit and patient for every TIU call below.
            int iUserIEN = MSC.VC.Common.VueCentric.Context.User.Handle;
            int iLocationIEN = MSC.VC.Common.VueCentric.Context.Encounter.Location;
            string cVisitString = MSC.VC.Common.VueCentric.Context.Encounter.VisitStr;
            int iVisitIEN = MSC.VC.Common.VueCentric.Context.Encounter.Handle;
            int iPatientIEN = MSC.VC.Common.VueCentric.Context.Patient.Handle;
            string cDisplayText = string.Empty;
            string cReturnValue = string.Empty;
            int iTIUNoteIEN = 0;

            
            //4.
            //Get current note
            int iCurrentNoteIEN = GetCurrentPrenatalTIUNote(iTIUIEN
                                                            , iVisitIEN
                                                            , iUserIEN);

            // Deletion happens only on the "Update Note" path. When the button reads "Create
            // Note", the method continues to create a record and leaves iCurrentNoteIEN untouched.
            // Declining the replace question returns before anything is changed.
            if (iCurrentNoteIEN != 0)
            {
                if (btnNote.Text == "Update Note")
                {
                    if (MessageService.Ask("Do you want to delete the existing encounter note and replace it with a new one?", QuestionType.YesNo, "Delete existing note?", false) != DialogResult.Yes) return;

                    //5.
                    //delete existing note if it is signed because
                    //when we ask for CURRENT NOTE IEN, we do not check for 
                    //unsigned value if current note is signed.
                    //5. Delete Signed note
                    if (DeleteSignedTIU(new object[] { iCurrentNoteIEN, "A" }) == false)
                    {
                        //Unable to Delete signed document
                        MessageService.WarnMessage("Unable to delete signed record.", "PIP - Update Note");
                        return;
                    }

                }
            }
            

            //6. Create a new record
            //{Note}

            MSC.VC.Common.MFunctions.MumpsParameterArray_Structure converterNC;
            // Names and values are paired by position: "VISIT" gets the visit IEN, 1202 the user,
            // 1205 the location and 1301 the current time converted by DateFunctions. All values
            // are sent as strings.
            converterNC.ParameterNames = new object[4]{ 
                                                                        "VISIT",
                                                                        1202,
                                                                        1205,
                                                                        1301
                                                                        };
            converterNC.ParameterValues = new object[4]{
                                                            iVisitIEN.ToString(),
                                                            iUserIEN.ToString(),    
                                                            iLocationIEN.ToString(),
                                                            DateFunctions.FMDateToFMDateStr(DateFunctions.DateToFMDate(System.DateTime.Now)).ToString()
                                                            };
            object[] arrParameter = MSC.VC.Common.MFunctions.FormatParameterArray(converterNC);

            // The fifth argument is the visit IEN as a string, or empty when iVisitIEN is 0 or
            // less. The reply is converted with Convert.ToInt32. Example: "5012" goes on to
            // locking, and "0" reaches the "Unable to create record" branch. A non-numeric reply
            // throws FormatException, which this method does not catch.
            object[] createParameters = new object[8]{
                                                            iPatientIEN,
                                                            iTIUIEN,
                                                            string.Empty,
                                                            string.Empty,
                                                            iVisitIEN > 0 ? iVisitIEN.ToString() : string.Empty,
                                                            arrParameter,
                                                            cVisitString,
                                                            1
                                                            };
            string cReturnVal = MSC.VC.Common.VueCentric.RpcClient.CallString("TIU CREATE RECORD", createParameters);
            iTIUNoteIEN = System.Convert.ToInt32(cReturnVal);

            //Lock record
            if (iTIUNoteIEN > 0)
            {
                // A record that cannot be locked is deleted without an unlock call, because the
                // lock was never obtained.
                if (LockTIU(iTIUNoteIEN) == false)
                {
                    DeleteTIU(iTIUNoteIEN);
                    MessageService.ErrorMessage("Unable to lock record.  Note creation canceled.", "PIP - Create Note");
                    return;
                }

                //7. 
                //load boilerplate
                MSC.VC.Common.VueCentric.RpcClient.CallList("TIU LOAD BOILERPLATE TEXT", alTextLines,
                                                                    new object[]{  iTIUIEN,                                                                                                    
                                                                                    iPatientIEN,
                                                                                    cVisitString
                                                                                 });

                // An empty boilerplate list is treated as a template load failure. Otherwise
                // BuildDisplayText turns the returned lines into the text the edit dialog starts
                // with.
                if (alTextLines.Count > 0)
                {
                    //display boilerplate in text box for editing
                    cDisplayText = BuildDisplayText(alTextLines);
                }
                else
                {
                    DeleteTIU(iTIUNoteIEN);
                    UnlockTIU(iTIUNoteIEN);
                    MessageService.ErrorMessage("Unable to load TIU template 'PRENATAL CARE NOTE-BRIEF'.  Note creation canceled.", "PIP - Create Note");
                    return;
                }
            }
            else
            {
                MessageService.ErrorMessage("Unable to create record.  Note creation canceled.", "PIP - Create Note");
                return;
            }

            //8. 
            string cNoteText = "Prenatal Care Follow Up Note";
            // The dialog title is this.Text followed directly by "Prenatal Care Follow Up Note",
            // with no separator. NoteIEN is set before ShowDialog so the dialog has the new
            // record.
            PIPNotes PN = new PIPNotes(RemoteSession, LocalSession
                                        , this.Text + cNoteText
                                        , cDisplayText);

            PN.NoteIEN = iTIUNoteIEN;
            DialogResult drResult = PN.ShowDialog(this);

            if (drResult == DialogResult.Cancel)
            {
                //{NO}
                //delete created shell record
                if (DeleteTIU(iTIUNoteIEN) == false)
                {
                    // If the delete fails, an unlock is still tried before the error, so the
                    // record is not meant to stay locked. The unlock result is checked only when
                    // the delete succeeded.
                    UnlockTIU(iTIUNoteIEN);
                    MessageService.ErrorMessage("Failed to delete record.","PIP - Create Note");
                    return;
                }
                //unlock record
                if (UnlockTIU(iTIUNoteIEN) == false)
                {
                    MessageService.ErrorMessage("Failed to unlock record.", "PIP - Create Note");
                    return;
                }
            }
            else if (drResult == DialogResult.OK)
            {
                //{YES}
                //9.
                //update record properly
                //TIU UPDATE RECORD(.RETVAL,TIUDA,PARAMETERS) update record
                //PARAMETERS: Reference to an array of fields to set for the TIU object. 
                //            The array should be subscripted by field number and contain an external value in standard format.  

                //Entry Date 1301
                //Title      .01
                //Author     1202

                MSC.VC.Common.MFunctions.MumpsParameterArray_Structure converterRST;
                converterRST.ParameterNames = new object[4]{ 
                                                                        ".01",
                                                                        1202,    
                                                                        1301,
                                                                        1701
                                                                        };
                // Values pair with the names above by position: the template IEN for .01, the user
                // for 1202, the current time for 1301 and an empty value for 1701.
                converterRST.ParameterValues = new object[4]{
                                                                iTIUIEN,
                                                                iUserIEN.ToString(),
                                                                DateFunctions.FMDateToFMDateStr(DateFunctions.DateToFMDate(System.DateTime.Now)).ToString(),
                                                                string.Empty
                                                                };
                object[] parameters = MSC.VC.Common.MFunctions.FormatParameterArray(converterRST);
                if (UpdateTIURecord(new object[] { iTIUNoteIEN, 
                                                   parameters 
                                                 }
                        ) == false)
                {
                    //{UNABLE TO UPDATE}
                    DeleteTIU(iTIUNoteIEN);
                    // The delete and unlock results are ignored here; the user sees only the
                    // update failure message.
                    UnlockTIU(iTIUNoteIEN);
                    MessageService.ErrorMessage("Unable to update record.\n\nNote creation canceled." , "PIP - Create Note");

                }
                else
                {
                    //10.
                    //TIU SET DOCUMENT TEXT(.RETVAL,TIUDA,TEXT,SELECT,NEW,INDNT)
                    object[] oDocumentText = BuildDocumentText(new ArrayList(PN.NoteText.Replace("\r\n", "\n").Split('\n')));
                    object[] oSetTextParams = new object[] { iTIUNoteIEN, oDocumentText };
                    cReturnValue = SetTIUDocumentText(oSetTextParams);

                    // A non-empty reason from SetTIUDocumentText means failure. It is appended
                    // straight after "canceled." in the message, with no separator.
                    if (cReturnValue != string.Empty)
                    {
                        DeleteTIU(iTIUNoteIEN);
                        UnlockTIU(iTIUNoteIEN);
                        MessageService.ErrorMessage("Unable to save record.\n\nNote creation canceled." + cReturnValue, "PIP - Create Note");
                    }
                    else
                    {

                        //11.
                        //TIU SIGN RECORD(.RETVAL,TIUDA,SIGSTR)
                        if (SignTIURecord(new object[]{ iTIUNoteIEN, 
                                                        PN.EncryptedPassword }) == false)
                        {
                            // The signature string is PN.EncryptedPassword from the edit dialog. A
                            // failed signature deletes the record as well. On success, the only
                            // remaining step is the unlock.
                            DeleteTIU(iTIUNoteIEN);
                            UnlockTIU(iTIUNoteIEN);
                            MessageService.ErrorMessage("Unable to sign record.","PIP - Create Note");
                        }
                        else
                        {
                            UnlockTIU(iTIUNoteIEN);
                        }
                    }
                }
            }
        }

        void PrintUG()
        {
            // A null grid or one with no visible rows stops the print with a warning before any
            // grid setting is changed.
            if (ugdPIP == null || ugdPIP.Rows.VisibleRowCount == 0)
            {
                MessageService.WarnMessage("No data to print.", "Prenatal PIP");
                return;
            }

            // printGrid is the same object as ugdPIP, so the header, column and selection changes
            // below apply to the grid on screen too. Only PRIORITY_COLOR visibility is put back at
            // the end.
            UltraGrid printGrid = ugdPIP;

            // Column headers are turned on and the PRIORITY_COLOR helper column is hidden for the
            // print. Every filtered-in, non-group-by row is then added to the selection.
            printGrid.Rows.Band.ColHeadersVisible = true;
            printGrid.Rows.Band.Columns["PRIORITY_COLOR"].Hidden = true;
            
            //Select visible to expand/collapse

            printGrid.Selected.Rows.AddRange(ugdPIP.Rows.GetFilteredInNonGroupByRows());

            //Do the rest of grid stuff.

            try
            {
                //make sure the grid row is expanded and content is not hidden
                printGrid.InitializeRow += new InitializeRowEventHandler(Grid_InitializeRow);
                //Print the Grid
                ultraGridPrintDocument1.Grid = printGrid;

				//Marg: 0.75 inch
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = 75;
				// Margins are in hundredths of an inch, so 75 on each side gives the margin
				// described above. Landscape is set for every printed page.
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = 75;
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = 75;
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = 75;

				//Land: true
				ultraGridPrintDocument1.DefaultPageSettings.Landscape = true;

				//Header
				ultraGridPrintDocument1.Header.TextCenter = "CONFIDENTIAL PROVIDER INFORMATION - ["
	                                                    + System.DateTime.Now.ToShortDateString()
	                                                    + "] - [" + BmxContext.User.Name.ToString()
	                                                    + "]\n"
	                                                    + "Pregnancy Issues and Problems for "
	                                                    + BmxContext.Patient.PatientName.ToString()
	                                                    + "\n\n";

				ultraGridPrintDocument1.ColumnClipMode = ColumnClipMode.RepeatClippedColumns;

				//Zoome
				ultraPrintPreviewDialog1.PreviewSettings.ZoomMode = ZoomMode.PageWidth;	//fit width


				//Do Print
				ultraPrintPreviewDialog1.Document = ultraGridPrintDocument1;
				// Printing runs inside this modal preview, so Grid_InitializeRow stays attached to
				// the grid until the dialog closes.
				ultraPrintPreviewDialog1.ShowDialog(this);

            }
            catch (Exception ex)
            {
                // A failure in preview or print setup is reported here, and execution continues to
                // the restore steps below rather than returning.
                MessageService.ErrorMessage("A problem was encountered while attempting to print the data grid", ex, "Prenatal PIP - Error printing grid");
            }

            // This runs after the catch as well, so the handler is removed and PRIORITY_COLOR is
            // shown again on screen even when printing failed.
            printGrid.InitializeRow -= new InitializeRowEventHandler(Grid_InitializeRow);
            printGrid.Rows.Band.Columns["PRIORITY_COLOR"].Hidden = false;
        }
        #endregion
    }
}
