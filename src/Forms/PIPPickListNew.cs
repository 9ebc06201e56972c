/*
 * Runs a dialog where the user ticks SNOMED terms from server-supplied prenatal pick lists, then
 * saves them as problems, as problems plus POV, or hands one term back to the caller. RefreshAll
 * uses several server checks to decide how far the controls are enabled, then BuildPIPPL loads the
 * list of pick lists and UpdatePickingList loads the chosen list's terms into a grid bound to
 * dsPickList. Grid edit events keep two concept-ID lists, alClean and alDirty, and
 * UpdateButtonsStatus turns them into the save buttons' enabled state. The save handlers walk
 * alClean and pass each matching row to CheckPickListProblem. That method asks the server what
 * already exists, then either sends a command directly or opens a PIPAdd form. All server traffic
 * goes through RemoteSession.TableFromCommand with '^'-separated command strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MSC.VC.Common.Service.Logging;
using MSC.VC.Common.Service.Message;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BEHIPL.ViewModel;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    internal partial class PIPPickListNew : Form
    {
        /// <summary>
        /// Set through the RemoteSession property; every server call in this form goes through it
        /// once a context with a patient exists.
        /// </summary>
        private BMXNet.RemoteSession _remoteSession = null;
        /// <summary>
        /// Supplies Context; while it is null, RefreshAll disables the lists and makes no server
        /// calls.
        /// </summary>
        private BMXNet.LocalSession _localSession = null;
        /// <summary>
        /// Handed on to every PIPAdd form this dialog opens; its DesktopMode flag also decides
        /// whether btnSavePOV_Click launches the POV screen.
        /// </summary>
        private PIPComponent PIP = null;
        /// <summary>
        /// Holds the single grid table named 'PickList'. The grid is bound to this DataSet once,
        /// and later refreshes replace the table's rows rather than the table.
        /// </summary>
        private DataSet dsPickList = new DataSet();
        /// <summary>
        /// Copy of the raw server pick list, taken before the checkbox and laterality columns are
        /// added.
        /// </summary>
        private DataTable _dtPIPPLTable;
        private string _strPatientIEN = string.Empty;
        /// <summary>
        /// Set only by the four-argument constructor. When true, the grid allows one checked term
        /// and btnSaveProblem returns that term's data through the public properties instead of
        /// saving it.
        /// </summary>
        private bool blnReturnData = false;
        /// <summary>
        /// Recomputed by UpdatePickingList from the selected list's SET_POV flag;
        /// UpdateButtonsStatus enables btnSavePOV from it or from cbShowAll.
        /// </summary>
        private bool blnDisplayPOVButton = false;
        /// <summary>
        /// Concept IDs of ticked rows that are ready to save: the row has no laterality prompt, or
        /// a laterality has been chosen. The cell handlers add each ID at most once and remove it
        /// from alDirty whenever they add it here.
        /// </summary>
        ArrayList alClean = new ArrayList();
        /// <summary>
        /// Concept IDs of ticked rows that still need a laterality; while any are present, both
        /// save buttons stay disabled.
        /// </summary>
        ArrayList alDirty = new ArrayList();
        /// <summary>
        /// PRBIEN values gathered during a POV save, without duplicates, then handed to the POV
        /// screen after the dialog closes.
        /// </summary>
        List<string> POVProblems = new List<string>();
        /// <summary>
        /// Reset to true at the start of each RefreshAll and cleared only when the server's
        /// CAN_EDIT answer is '0'.
        /// </summary>
        private bool _ViewOnly;
        /// <summary>
        /// These fields back the public properties that btnSaveProblem fills in return-data mode,
        /// for the caller to read after the dialog closes with OK.
        /// </summary>
        private string _strSNOMEDCode;
        private string _strSNOMEDDescription;
        private string _strSNOMEDDescriptionID;
        private string _strSNOMEDICD;
        private string _strPickListDefaultIPLStatus;
        private string _strPickListClass;
        private string _strDefaultStatus;
        private string _strInternalLaterality;
        private string _strExternalLaterality;
        /// <summary>
        /// Built by CreateToolTipMsg and read by the MouseEnterElement handler right afterwards;
        /// they carry nothing from one hover to the next.
        /// </summary>
        string strToolTipTitle = string.Empty;
        string strToolTipMsg = string.Empty;
        /// <summary>
        /// Set only when a PIPAdd form opened from the add-only branch of CheckPickListProblem
        /// closed without OK and reported its own ForceRefresh. Callers read it through the
        /// read-only ForceRefresh property.
        /// </summary>
        private bool _blnForceRefresh = false;

        /// <summary>
        /// Static, so one value is shared by every instance of this form; each status conflict in
        /// CheckPickListProblem replaces it with a new dialog.
        /// </summary>
        public static PIPDefaultStatus m_DefaultStatus;

        /// <summary>
        /// Problem-saving mode: blnReturnData is false and the POV button is visible, though it
        /// stays disabled until UpdateButtonsStatus enables it.
        /// </summary>
        public PIPPickListNew(PIPComponent PIP, BMXNet.RemoteSession remotesession, BMXNet.LocalSession localsession)
        {
            InitializeComponent();
            RemoteSession = remotesession;
            LocalSession = localsession;
            this.PIP = PIP;
            blnReturnData = false;
            btnSavePOV.Visible = true;
        }

        /// <summary>
        /// The POV button is hidden whatever ReturnData holds; the single-selection rules in the
        /// cell handlers apply only when ReturnData is true.
        /// </summary>
        public PIPPickListNew(PIPComponent PIP, BMXNet.RemoteSession remotesession, BMXNet.LocalSession localsession, bool ReturnData)
        {
            InitializeComponent();
            RemoteSession = remotesession;
            LocalSession = localsession;
            this.PIP = PIP;
            //
            // Tells us on exit whether we are just asking for
            // Picklist data or Problem data returned.
            blnReturnData = ReturnData;
            btnSavePOV.Visible = false;
        }

        /// <summary>
        /// Null whenever LocalSession is null; RefreshAll and SetPIPPLEnabled test for that before
        /// reading Context.Patient or Context.Visit.
        /// </summary>
        public BMXNet.Model.Context Context
        {
            get { return LocalSession == null ? null : LocalSession.Context; }
        }

        public BMXNet.RemoteSession RemoteSession
        {
            get
            {
                return _remoteSession;
            }
            set
            {
                _remoteSession = value;
            }
        }

        public BMXNet.LocalSession LocalSession
        {
            get
            {
                return _localSession;
            }
            set
            {
                _localSession = value;
            }
        }

        private DataTable PIPPLTable
        {
            get
            {
                return _dtPIPPLTable;
            }
            set
            {
                _dtPIPPLTable = value;
            }
        }

        public bool ViewOnly
        {
            get
            {
                return _ViewOnly;
            }
            set
            {
                _ViewOnly = value;
            }
        }

        private string PatientIEN
        {
            get
            {
                return _strPatientIEN;
            }
            set
            {
                _strPatientIEN = value;
            }
        }

        public string SNOMEDCode
        {
            get
            {
                return _strSNOMEDCode;
            }
            set
            {
                _strSNOMEDCode = value;
            }
        }

        public string SNOMEDDescriptionID
        {
            get
            {
                return _strSNOMEDDescriptionID;
            }
            set
            {
                _strSNOMEDDescriptionID = value;
            }
        }

        public string SNOMEDDescription
        {
            get
            {
                return _strSNOMEDDescription;
            }
            set
            {
                _strSNOMEDDescription = value;
            }
        }

        public string SNOMEDICD
        {
            get
            {
                return _strSNOMEDICD;
            }
            set
            {
                _strSNOMEDICD = value;
            }
        }

        public string InternalLaterality
        {
            get
            {
                return _strInternalLaterality;
            }
            set
            {
                _strInternalLaterality = value;
            }
        }

        public string ExternalLaterality
        {
            get
            {
                return _strExternalLaterality;
            }
            set
            {
                _strExternalLaterality = value;
            }
        }

        public string DefaultStatus
        {
            get
            {
                return _strDefaultStatus;
            }
            set
            {
                _strDefaultStatus = value;
            }
        }

        public string PickListDefaultIPLStatus
        {
            get
            {
                return _strPickListDefaultIPLStatus;
            }
            set
            {
                _strPickListDefaultIPLStatus = value;
            }
        }

        public string PickListClass
        {
            get
            {
                return _strPickListClass;
            }
            set
            {
                _strPickListClass = value;
            }
        }

        /// <summary>
        /// Read-only for callers; becomes true only in the add-only branch of CheckPickListProblem.
        /// </summary>
        public bool ForceRefresh
        {
            get { return _blnForceRefresh; }
        }
        #region New Methods...

        /// <summary>
        /// Called from the Load handler; RefreshAll then does all the loading.
        /// </summary>
        public void Startup()
        {
            HookEvents();
            RefreshAll();
        }

        private void HookEvents()
        {
        }

        /// <summary>
        /// Applies one enabled state to the list box, the two check boxes and the grid. Without a
        /// context or a visit, the grid and both check boxes are disabled and the list box is left
        /// as it was. Otherwise a false blnEnabled also unbinds the list box. blnViewOnly disables
        /// only the grid, so lists can still be browsed but terms can't be ticked.
        /// </summary>
        private void SetPIPPLEnabled(bool blnEnabled, bool blnViewOnly)
        {
            if (Context == null || !Context.HasVisit)
            {
                ugdPickList.Enabled = false;
                cbFreqRank.Enabled = false;
                cbShowAll.Enabled = false;
            }
            else
            {
                if (!blnEnabled)
                    lbPickLists.DataSource = null;

                // With Show All on, the list box stays disabled even when everything else is
                // enabled, matching what cbShowAll_CheckedChanged does.
                if (cbShowAll.Checked) lbPickLists.Enabled = false;
                else lbPickLists.Enabled = blnEnabled;
                cbFreqRank.Enabled = blnEnabled;
                cbShowAll.Enabled = blnEnabled;
                if (blnViewOnly)
                {
                    ugdPickList.Enabled = false;
                }
                else
                {
                    ugdPickList.Enabled = blnEnabled;
                }
            }
        }

        private void ClearTrackingProblems()
        {
            alClean.Clear();
            alDirty.Clear();
        }

        /// <summary>
        /// Maps the tracking lists to button states. No clean IDs, or any dirty ID, disables both
        /// buttons. Otherwise Save as Problem is enabled, and Save as POV follows the selected
        /// list's SET_POV flag or, failing that, cbShowAll. Example: alClean {A} with alDirty {B}
        /// disables both; alClean {A}, empty alDirty, SET_POV 'N' and Show All off enables only
        /// Save as Problem.
        /// </summary>
        private void UpdateButtonsStatus()
        {
            //
            // No problems check
            if (alClean.Count == 0)
            {
                btnSaveProblem.Enabled = false;
                btnSavePOV.Enabled = false;
            }
            //
            // Dirty problems check
            else if (alDirty.Count > 0)
            {
                btnSaveProblem.Enabled = false;
                btnSavePOV.Enabled = false;
            }
            //
            // Clean Problems and where we want to display the POV button.
            else
            {
                btnSaveProblem.Enabled = true;
                if (blnDisplayPOVButton)
                {
                    btnSavePOV.Enabled = true;
                }
                else
                {
                    if (cbShowAll.Checked)
                    {
                        btnSavePOV.Enabled = true;
                    }
                    else
                        btnSavePOV.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Fetches the terms for the selected pick list, or for all lists when Show All is on or
        /// nothing is selected. It then adds the two editable columns, pushes the rows into
        /// dsPickList, applies sorting and hides every column except the five shown.
        /// </summary>
        private void UpdatePickingList()
        {
            // Rebinding replaces every row and drops all checks, so the tracking lists have to be
            // emptied with them, and the save buttons follow.
            ClearTrackingProblems();
            UpdateButtonsStatus();
            if (Context.HasPatient)
            {
                DataTable dtPickList;
                //
                // We only want to pull ONE tab and not to pull
                // all of them at once.
                if (!cbShowAll.Checked)
                {
                    if (lbPickLists.SelectedItem != null)
                    {
                        // The list box is bound to a DataView, so each item is a DataRowView
                        // carrying the HIDDEN_PLIEN id and the SET_POV flag.
                        DataRowView drv = (DataRowView)lbPickLists.SelectedItem;
                        string strPkLstID = drv["HIDDEN_PLIEN"].ToString();
                        //
                        // We have to check to see if we selected a custom group. This custom group
                        // set the POV to TRUE, if TRUE then we need to display the POV button
                        if (drv["SET_POV"].ToString().ToUpper() == "Y")
                            blnDisplayPOVButton = true;
                        else
                            blnDisplayPOVButton = false;
                        // Command fields are the pick list id, then the patient IEN; for list 12
                        // and patient 345 the command reads 'BJPN GET PICK LIST^12^345'.
                        dtPickList = RemoteSession.TableFromCommand("BJPN GET PICK LIST^" + strPkLstID + "^" + Context.Patient.Ien.ToString(), "BJPNRPC");
                    }
                    else
                    {
                        // An empty list-id field asks for the terms of every list, the same
                        // request that Show All makes.
                        dtPickList = RemoteSession.TableFromCommand("BJPN GET PICK LIST^^" + Context.Patient.Ien.ToString(), "BJPNRPC");
                    }
                }
                else
                {
                    dtPickList = RemoteSession.TableFromCommand("BJPN GET PICK LIST^^" + Context.Patient.Ien.ToString(), "BJPNRPC");
                }
                // Copied before the extra columns are added, so PIPPLTable keeps only the server's
                // columns.
                PIPPLTable = dtPickList.Copy();
                // The name matters because the DataSet lookup below and both save handlers find
                // the table by it. Their 'Picklist' spelling still resolves, because
                // DataTableCollection falls back to a case-insensitive match when only one table
                // fits.
                dtPickList.TableName = "PickList";

                //
                // Add checkbox and Laterality Column
                dtPickList.Columns.Add("SNOMEDCTCheckbox");
                // Both added columns are string columns that start as DBNull. The checkbox filter
                // shows such values as unchecked, and the laterality drop-down shows them blank.
                dtPickList.Columns.Add("LATERALITY");

                dtPickList.AcceptChanges();

                //
                // CREATE THE DATASET
                //
                if (dsPickList.Tables.IndexOf("PickList") == -1)
                {
                    // First load only: the table itself joins the DataSet and the grid is bound
                    // once, which raises InitializeLayout.
                    dsPickList.Tables.Add(dtPickList);
                    ugdPickList.DataSource = dsPickList;
                }
                else
                {
                    //
                    // INSERT THE NEW DATA
                    //
                    dsPickList.Tables["PickList"].Clear();
                    // Later loads keep the same table object and binding. Clear drops the old rows
                    // and ImportRow copies each new row in, so the layout from InitializeLayout
                    // stays in place.
                    foreach (DataRow row in dtPickList.Rows)
                    {
                        dsPickList.Tables["Picklist"].ImportRow(row);
                    }
                }

                //
                // DISPLAY THE DATA...
                //
                ugdPickList.DisplayLayout.Override.GroupByRowInitialExpansionState = GroupByRowInitialExpansionState.Expanded;
                // With frequency ranking on, rows sort by FREQ descending, then SNOMED_TERM
                // ascending. With it off, FREQ is removed from the sort and only the term order is
                // left.
                if (cbFreqRank.Checked)
                {
                    ugdPickList.Rows.Band.SortedColumns.Add("FREQ", true);
                    ugdPickList.Rows.Band.SortedColumns.Add("SNOMED_TERM", false);
                }
                else
                {
                    ugdPickList.Rows.Band.SortedColumns.Add("SNOMED_TERM", false);
                    if (ugdPickList.Rows.Band.SortedColumns.Exists("FREQ"))
                        ugdPickList.Rows.Band.SortedColumns.Remove("FREQ");
                }
                // Only LATERALITY, SNOMED_TERM, SNOMEDCTCheckbox, PIP and GROUP stay visible. The
                // hidden columns stay in the data, where the tooltip and save code read FREQ, ICD,
                // CONCEPT_ID, DESC_ID and DEF_STS.
                foreach (UltraGridColumn col in ugdPickList.Rows.Band.Columns)
                {
                    if (col.Key != "LATERALITY" && col.Key != "SNOMED_TERM" && col.Key != "SNOMEDCTCheckbox" && col.Key != "PIP" && col.Key != "GROUP")
                    {
                        col.Hidden = true;
                    }
                }
            }
        }

        /// <summary>
        /// Works out from server answers how far the user may interact, then loads the lists if it
        /// gets that far. Each check below may call SetPIPPLEnabled, and a later call replaces
        /// whatever state an earlier one set. The method returns early when CAN_EDIT is '1', when
        /// the edit check throws, when the patient's sex is not 'F' and when the visit is locked;
        /// only a pass that reaches the end runs BuildPIPPL.
        /// </summary>
        private void RefreshAll()
        {
            ViewOnly = true;
            // Check to see if we have a Context and no patient
            // selected since our startup (blank screen) code
            // has us checking for the UserRestriction when we
            // try to reload that way we raise an exception when
            // no context is selected.
            if (Context == null)
            {
                SetPIPPLEnabled(false, false);
            }
            else
            {
                if (Context != null && !Context.HasPatient)
                {
                    SetPIPPLEnabled(false, false);
                }
                else
                {
                    //
                    // Hard lock of patient data from prrl form and below
                    try
                    {
                        // Asks the server whether this patient's data may be edited. Only a
                        // single-row answer is read; any other row count leaves the controls as
                        // they were.
                        DataTable dt_Edit = RemoteSession.TableFromCommand("BJPN CAN EDIT PIP^" + Context.Patient.Ien, "BJPNRPC");
                        if (dt_Edit.Rows.Count == 1)
                        {
                            DataRow dr = dt_Edit.Rows[0];
                            string strHealthFileParamater = dr["VIEW_ONLY_REASON"].ToString();
                            string strCanEdit = dr["CAN_EDIT"].ToString();
                            // CAN_EDIT '0' enables editing and clears ViewOnly. '1' unbinds,
                            // disables and stops here. '2', '3' and '6' enable the lists with a
                            // read-only grid. '4' and '5' disable but let the checks below
                            // continue, and those checks may enable again. Any other value changes
                            // nothing.
                            switch (strCanEdit)
                            {
                                case "0":
                                    SetPIPPLEnabled(true, false);
                                    ViewOnly = false;
                                    break;
                                case "1":
                                    lbPickLists.DataSource = null;
                                    SetPIPPLEnabled(false, false);
                                    return;
                                case "2":
                                    SetPIPPLEnabled(true, true);
                                    break;
                                case "3":
                                    SetPIPPLEnabled(true, true);
                                    break;
                                case "6":
                                    SetPIPPLEnabled(true, true);
                                    break;
                                case "4":
                                    SetPIPPLEnabled(false, false);
                                    break;
                                case "5":
                                    SetPIPPLEnabled(false, false);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // Any failure of the edit check ends with the list unbound and the
                        // controls disabled, whatever the inner exception's message says.
                        LogService.Error(err);
                        if (err.InnerException != null && (err.InnerException.Message.Contains("BMXRPC") || err.InnerException.Message.Contains("BJPNRPC")))
                        {
                            lbPickLists.DataSource = null;
                            SetPIPPLEnabled(false, false);
                            return;
                        }
                        else
                        {
                            lbPickLists.DataSource = null;
                            SetPIPPLEnabled(false, false);
                            return;
                        }
                    }

                    // Pick lists are offered only when the patient's sex is 'F', compared without
                    // regard to case; otherwise the list box is unbound and the method stops.
                    if (Context != null && Context.HasPatient)
                    {
                        if (Context.Patient.Sex.ToUpper() != "F")
                        {
                            lbPickLists.DataSource = null;
                            if (ViewOnly)
                            {
                                SetPIPPLEnabled(false, true);
                            }
                            else
                            {
                                SetPIPPLEnabled(false, false);
                            }
                            return;
                        }
                    }

                    if (Context != null && Context.HasPatient)
                    {
                        if (Context.Patient.Sex.ToUpper() != "F")
                        {
                            if (ViewOnly)
                            {
                                SetPIPPLEnabled(false, true);
                            }
                            else
                            {
                                SetPIPPLEnabled(false, false);
                            }
                            return;
                        }
                    }

                    if (Context.HasPatient)
                    {
                        //Check to see if the visit is set to Locked and if so set to inquire
                        if (Context.HasVisit && Context.Visit != null && !Context.Visit.IsStub)
                        {
                            // Only a real visit (not a stub) is checked. VISIT_LOCKED '1' leaves
                            // the lists browsable with a read-only grid and returns before
                            // BuildPIPPL, so the list box keeps whatever it already showed.
                            DataTable dtTmp = RemoteSession.TableFromCommand("BJPN VISIT LOCK CHK^" + Context.Visit.Ien, "BJPNRPC");
                            if (dtTmp.Rows.Count == 1)
                            {
                                DataRow drTmp = dtTmp.Rows[0];
                                if (drTmp["VISIT_LOCKED"].ToString() == "1")
                                {
                                    SetPIPPLEnabled(true, true);
                                    return;
                                }
                            }
                        }
                        //
                        // Check the dates on the Definitive EDD and EDD's of the pregnancy
                        DataTable dtDefEDD = RemoteSession.TableFromCommand("BJPN GET PRLIST HDR^" + Context.Patient.Ien, "BJPNRPC");
                        // The header's two EDD values decide the grid mode. When either is blank,
                        // or both fall on the same calendar day, the grid follows ViewOnly; when
                        // they differ, the grid is read-only even if editing was allowed.
                        // Comparing the 'MMM dd, yyyy' strings ignores time of day, so two values
                        // on the same day at different hours count as equal. The casts require
                        // both columns to come back as DateTime, and a row count other than one
                        // skips the whole block.
                        if (dtDefEDD.Rows.Count == 1)
                        {
                            //
                            // Check to see if we need to lock the tab
                            // by seeing if an EDD is in a date order
                            // calc or entered in by the clinician and
                            // locked for edit.
                            DataRow dr = dtDefEDD.Rows[0];

                            if (dr["DEFINITIVE_EDD"] == null || dr["DEFINITIVE_EDD"].ToString() == "")
                            {
                                if (ViewOnly)
                                {
                                    SetPIPPLEnabled(true, true);
                                }
                                else
                                {
                                    SetPIPPLEnabled(true, false);
                                }
                            }
                            else if (dr["PRLIST_EDD"] == null || dr["PRLIST_EDD"].ToString() == "")
                            {
                                if (ViewOnly)
                                {
                                    SetPIPPLEnabled(true, true);
                                }
                                else
                                {
                                    SetPIPPLEnabled(true, false);
                                }
                            }
                            else if (((DateTime)dr["DEFINITIVE_EDD"]).ToString("MMM dd, yyyy") == ((DateTime)dr["PRLIST_EDD"]).ToString("MMM dd, yyyy"))
                            {
                                if (ViewOnly)
                                {
                                    SetPIPPLEnabled(true, true);
                                }
                                else
                                {
                                    SetPIPPLEnabled(true, false);
                                }
                            }
                            else if (((DateTime)dr["DEFINITIVE_EDD"]).ToString("MMM dd, yyyy") != ((DateTime)dr["PRLIST_EDD"]).ToString("MMM dd, yyyy"))
                            {
                                SetPIPPLEnabled(true, true);
                            }
                        }

                        // Runs whatever enabled state the checks above left, so a form left
                        // disabled by CAN_EDIT '4' or '5' and an unread EDD header still loads its
                        // lists.
                        BuildPIPPL();
                    }
                    else
                    {
                        lbPickLists.DataSource = null;
                        cbShowAll.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Rebinds the list box to the server's pick lists, keeps the user's earlier choice by its
        /// display name, then reloads the grid.
        /// </summary>
        private void BuildPIPPL()
        {
            string strTempPrevSel = string.Empty;
            if (lbPickLists.SelectedItem != null)
            {
                DataRowView drv = (DataRowView)lbPickLists.SelectedItem;
                // Stored by name rather than by index, since the refreshed list may have different
                // order or length.
                strTempPrevSel = drv["PICK_LISTS"].ToString();
            }
            DataTable dt = RemoteSession.TableFromCommand("BJPN GET PICK LISTS", "BJPNRPC");
            //------------------------------------------------------------
            // Modified the events around this updating to keep from firing
            // when we have selected a visit...
            lbPickLists.SelectedIndexChanged -= new System.EventHandler(this.lbPickLists_SelectedIndexChanged);
            // While the handler is detached, the selection changes caused by rebinding don't each
            // trigger a grid reload; one UpdatePickingList call runs at the end instead.
            lbPickLists.DisplayMember = "PICK_LISTS";
            lbPickLists.ValueMember = "HIDDEN_PLIEN";
            lbPickLists.DataSource = dt.DefaultView;
            // With no earlier selection, the first list is chosen if any exist. An empty result
            // leaves nothing selected, and UpdatePickingList then fetches the terms of all lists.
            if (strTempPrevSel == "")
            {
                if (dt.Rows.Count > 0)
                    lbPickLists.SelectedIndex = 0;
            }
            else
            {
                if (lbPickLists.Items.Count > 0)
                {
                    // A list renamed or removed since leaves the selection the binding made.
                    int iPrevSel = lbPickLists.FindStringExact(strTempPrevSel);
                    if (iPrevSel >= 0)
                        lbPickLists.SetSelected(iPrevSel, true);
                }
                lbPickLists.Update();
            }
            //------------------------------------------------------------
            lbPickLists.SelectedIndexChanged += new System.EventHandler(this.lbPickLists_SelectedIndexChanged);
            UpdatePickingList();
        }

        #endregion

        #region Form Events
        private void PIPPickList_Load(object sender, EventArgs e)
        {
            Startup();
        }

        private void Session_RefreshRequested(object sender, System.EventArgs e)
        {
            RefreshAll();
        }

        private void Session_ApplicationEvent(object sender, BMXNet.LocalEventArgs e)
        {
            RefreshAll();
        }

        /// <summary>
        /// RefreshAll reruns every time the form becomes visible, on top of the run made from Load
        /// through Startup.
        /// </summary>
        private void PIPPickList_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible) RefreshAll();
        }

        private void Context_Changed(object sender, BMXNet.Model.ContextChangedArgs e)
        {
            //
            // We don't need to call refresh all because when
            // we build the tab, we are building all the other pieces and setting
            // tab enable and visible (disabled) etc.
        }

        /// <summary>
        /// Show All disables list choice and hides the frequency-ranking box, though
        /// cbFreqRank.Checked still controls the sort in UpdatePickingList. Both buttons are
        /// disabled here, and the reload clears all ticks anyway.
        /// </summary>
        private void cbShowAll_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (cbShowAll.Checked)
            {
                lbPickLists.Enabled = false;
                cbFreqRank.Visible = false;
                btnSaveProblem.Enabled = false;
                btnSavePOV.Enabled = false;
            }
            else
            {
                lbPickLists.Enabled = true;
                cbFreqRank.Visible = true;
                btnSaveProblem.Enabled = false;
                btnSavePOV.Enabled = false;
            }
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            UpdatePickingList();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void lbPickLists_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Every selection change reloads from the server and discards all current ticks and
            // their tracking.
            UpdatePickingList();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void cbFreqRank_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Re-sorting also refetches the rows, so ticks made before toggling are lost.
            UpdatePickingList();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs for each row as it is bound. Rows whose PIP value is exactly 'On PIP' get an aqua
        /// background. The LATERALITY cell shows only when PROMPT_LATERALITY is 'Y', so rows
        /// without that prompt never offer a laterality.
        /// </summary>
        private void ugdPickList_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            //Set color if on PIP
            if (e.Row.Cells.Exists("PIP"))
            {
                if ( e.Row.Cells["PIP"].Value.ToString() == "On PIP")
                {
                    e.Row.Appearance.BackColor = Color.Aqua;
                }
            }

            if (e.Row.Cells.Exists("LATERALITY"))
            {
                if(e.Row.Cells.Exists("PROMPT_LATERALITY"))
                {
                    if (e.Row.Cells["PROMPT_LATERALITY"].Value.ToString() == "Y")
                    {
                        e.Row.Cells["LATERALITY"].Hidden = false;
                    }
                    else
                    {
                        e.Row.Cells["LATERALITY"].Hidden = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the grid is first bound and sets column order, widths and edit rules. Only
        /// LATERALITY and the checkbox can be edited, and clicks on GROUP, SNOMED_TERM and PIP
        /// select the row instead.
        /// </summary>
        private void ugdPickList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //
            // Group by the object type...
            if (e.Layout.Bands[0].Columns.Exists("GROUP"))
            {
                e.Layout.Bands[0].Columns["GROUP"].Header.VisiblePosition = 1;
                e.Layout.Bands[0].Columns["GROUP"].Header.Caption = "GROUP";
                e.Layout.Bands[0].Columns["GROUP"].Width = 100;
                e.Layout.Bands[0].Columns["GROUP"].CellActivation = Activation.NoEdit;
                e.Layout.Bands[0].Columns["GROUP"].CellClickAction = CellClickAction.RowSelect;
                //
                // Allow Group by column to filter the rows displayed, so that only rows
                // The user checks are the ones that his/her GRouped rows will show.
                e.Layout.Bands[0].Columns["GROUP"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            }

            if (e.Layout.Bands[0].Columns.Exists("LATERALITY"))
            {
                e.Layout.Bands[0].Columns["LATERALITY"].Style = ColumnStyle.DropDownList;
                e.Layout.Bands[0].Columns["LATERALITY"].Header.VisiblePosition = 2;
                e.Layout.Bands[0].Columns["LATERALITY"].Header.Caption = "";
                e.Layout.Bands[0].Columns["LATERALITY"].Width = 100;
                e.Layout.Bands[0].Columns["LATERALITY"].CellActivation = Activation.AllowEdit;
                e.Layout.Bands[0].Columns["LATERALITY"].CellClickAction = CellClickAction.Edit;
                e.Layout.Bands[0].Columns["LATERALITY"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;

                // The value list is built once per layout. Its item texts match the cases that the
                // save code maps to laterality codes, and the blank item means no laterality.
                if (!e.Layout.ValueLists.Exists("LateralityValueList"))
                {
                    ValueList valList = e.Layout.ValueLists.Add("LateralityValuelist");

                    valList.ValueListItems.Add("", "");
                    valList.ValueListItems.Add("Left", "Left");
                    valList.ValueListItems.Add("Right", "Right");
                    valList.ValueListItems.Add("Bilateral", "Bilateral");
                    valList.ValueListItems.Add("Unspecified", "Unspecified");
                }
                e.Layout.Bands[0].Columns["LATERALITY"].ValueList = e.Layout.ValueLists["LateralityValuelist"];
            }

            if (e.Layout.Bands[0].Columns.Exists("SNOMEDCTCheckbox"))
            {
                e.Layout.Bands[0].Columns["SNOMEDCTCheckbox"].Style = ColumnStyle.CheckBox;
                // The filter stores the box as 'Y' or 'N' in the string column, which is what the
                // cell handlers compare against.
                e.Layout.Bands[0].Columns["SNOMEDCTCheckbox"].Editor.DataFilter = new CheckEditorStringDataFilter();
                e.Layout.Bands[0].Columns["SNOMEDCTCheckbox"].Header.VisiblePosition = 3;
                e.Layout.Bands[0].Columns["SNOMEDCTCheckbox"].Header.Caption = "";
                e.Layout.Bands[0].Columns["SNOMEDCTCheckbox"].Width = 35;
                e.Layout.Bands[0].Columns["SNOMEDCTCheckbox"].CellActivation = Activation.AllowEdit;
                e.Layout.Bands[0].Columns["SNOMEDCTCheckbox"].CellClickAction = CellClickAction.Edit;
            }

            if (e.Layout.Bands[0].Columns.Exists("SNOMED_TERM"))
            {
                e.Layout.Bands[0].Columns["SNOMED_TERM"].Header.VisiblePosition = 4;
                e.Layout.Bands[0].Columns["SNOMED_TERM"].Header.Caption = "SNOMED Term";
                e.Layout.Bands[0].Columns["SNOMED_TERM"].Width = 300;
                e.Layout.Bands[0].Columns["SNOMED_TERM"].CellActivation = Activation.NoEdit;
                e.Layout.Bands[0].Columns["SNOMED_TERM"].CellClickAction = CellClickAction.RowSelect;
            }
            if (e.Layout.Bands[0].Columns.Exists("PIP"))
            {
                e.Layout.Bands[0].Columns["PIP"].Header.VisiblePosition = 5;
                e.Layout.Bands[0].Columns["PIP"].Header.Caption = "PIP";
                e.Layout.Bands[0].Columns["PIP"].Width = 50;
                e.Layout.Bands[0].Columns["PIP"].CellActivation = Activation.NoEdit;
                e.Layout.Bands[0].Columns["PIP"].CellClickAction = CellClickAction.RowSelect;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Saves one ticked pick list row for the current visit and returns whether it went
        /// through; both callers in this form discard that result. It first asks the server whether
        /// the term is already a problem (PRBIEN) or already on the PIP (PIPIEN), then follows one
        /// of three branches: neither, problem only, or already on the PIP. With blnPOVButton true
        /// it sends commands directly and collects PRBIEN values in POVProblems; otherwise it opens
        /// a PIPAdd form.
        /// </summary>
        private bool CheckPickListProblem(DataRow drProblem, bool blnPOVButton)
        {
            string strLaterality = string.Empty;
            string strExternalLaterality = string.Empty;

            // Maps the grid's laterality text to an internal code pair and an external text pair.
            // A blank or unknown value maps both to empty, and 'Unspecified' keeps the prefix with
            // an empty second part.
            switch (drProblem["LATERALITY"].ToString())
            {
                case "Left":
                    strLaterality = "272741003|7771000";
                    strExternalLaterality = "Laterality|Left";
                    break;
                case "Right":
                    strLaterality = "272741003|24028007";
                    strExternalLaterality = "Laterality|Right";
                    break;
                case "Bilateral":
                    strLaterality = "272741003|51440002";
                    strExternalLaterality = "Laterality|Bilateral";
                    break;
                case "Unspecified":
                    strLaterality = "272741003|";
                    strExternalLaterality = "Laterality|";
                    break;
                default:
                    strLaterality = "";
                    strExternalLaterality = "";
                    break;
            }

            // The id of the list selected in the list box is sent with each command, even when the
            // terms were loaded through Show All.
            DataRowView drv = (DataRowView)lbPickLists.SelectedItem;
            string strPkLstID = drv["HIDDEN_PLIEN"].ToString();

            // Command fields are visit IEN, concept id, laterality and pick list id. 'Unspecified'
            // sends an empty laterality field, so concept 99 on visit 7 from list 3 gives 'BJPN
            // CHECK PICKLIST PROBLEM^7^99^^3', the same command as no laterality.
            string sCmd = "BJPN CHECK PICKLIST PROBLEM^" + Context.Visit.Ien.ToString();
            sCmd = sCmd + "^" + drProblem["CONCEPT_ID"].ToString();
            if (strLaterality == "272741003|")
            {
                sCmd = sCmd + "^";
            }
            else
            {
                sCmd = sCmd + "^" + strLaterality;
            }
            sCmd = sCmd + "^" + strPkLstID;

            DataTable dtResults = RemoteSession.TableFromCommand(sCmd, "BJPNRPC");
            // No row means the check itself failed. One row is the answer. More than one row falls
            // to the final else and returns false without a message.
            if (dtResults.Rows.Count == 0)
            {
                MessageService.ErrorMessage("Unable to check for duplicate problem.", "Add Problem - Check for Duplicate Problem Error");
                return false;
            }
            else if (dtResults.Rows.Count == 1)
            {
                DataRow dr = dtResults.Rows[0];
                // Both ids zero means the term is neither a problem nor on the PIP. The casts
                // require PRBIEN and PIPIEN to come back as int.
                if ((int)dr["PRBIEN"] == 0 && (int)dr["PIPIEN"] == 0)
                {
                    // Fields are patient, concept, visit, description id, laterality and the two
                    // zero ids. More than one row back means there are candidates, and
                    // PIPProblemMatching lets the user choose among them.
                    sCmd = "BJPN CHECK FOR PROBLEM^" + Context.Patient.Ien.ToString();
                    sCmd = sCmd + "^" + drProblem["CONCEPT_ID"].ToString();
                    sCmd = sCmd + "^" + Context.Visit.Ien.ToString();
                    sCmd = sCmd + "^" + drProblem["DESC_ID"].ToString();
                    if (strLaterality == "272741003|")
                    {
                        sCmd = sCmd + "^";
                    }
                    else
                    {
                        sCmd = sCmd + "^" + strLaterality;
                    }
                    sCmd = sCmd + "^" + dr["PRBIEN"].ToString();
                    sCmd = sCmd + "^" + dr["PIPIEN"].ToString();
                    DataTable dtPIPMatch = RemoteSession.TableFromCommand(sCmd, "BJPNRPC");

                    // POV save: with several candidates the user picks in PIPProblemMatching, and
                    // closing that dialog without OK returns false without saving.
                    if (blnPOVButton)
                    {
                        if (dtPIPMatch.Rows.Count > 1)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            PIPProblemMatching PIPMatch = new PIPProblemMatching(dtPIPMatch);
                            PIPMatch.StartPosition = FormStartPosition.CenterParent;
                            if (PIPMatch.ShowDialog(this) == DialogResult.OK)
                            {
                                // ReplaceProblem builds the command from the chosen existing
                                // problem plus the replacement's description id and
                                // INT_LATERALITY. Otherwise the picked term is sent with the ids
                                // from the check.
                                if (PIPMatch.ReplaceProblem)
                                {
                                    DataRow drSelectedProb = PIPMatch.SelectedProblem;
                                    DataRow drReplacementProb = PIPMatch.ReplacementProblem;
                                    //only add laterality if not blank
                                    sCmd = "BJPN SET PROB TO PIP^" + Context.Visit.Ien.ToString();
                                    sCmd = sCmd + "^" + drReplacementProb["DESC_ID"].ToString();
                                    //replace
                                    sCmd = sCmd + "^" + drSelectedProb["PRBIEN"]?.ToString();
                                    sCmd = sCmd + "^" + strPkLstID;
                                    // A replacement laterality of '272741003|' goes out as an
                                    // empty field, the same way 'Unspecified' does above.
                                    if (drReplacementProb["INT_LATERALITY"].ToString() == "272741003|")
                                    {
                                        sCmd = sCmd + "^";
                                    }
                                    else
                                    {
                                        sCmd = sCmd + "^" + drReplacementProb["INT_LATERALITY"].ToString();
                                    }
                                    sCmd = sCmd + "^" + drSelectedProb["PIPIEN"].ToString();
                                }
                                else
                                {
                                    //ok
                                    sCmd = "BJPN SET PROB TO PIP^" + Context.Visit.Ien.ToString();
                                    sCmd = sCmd + "^" + drProblem["DESC_ID"].ToString();
                                    sCmd = sCmd + "^" + dr["PRBIEN"].ToString();
                                    sCmd = sCmd + "^" + strPkLstID;
                                    if (strLaterality == "272741003|")
                                    {
                                        sCmd = sCmd + "^";
                                    }
                                    else
                                    {
                                        sCmd = sCmd + "^" + strLaterality;
                                    }
                                    sCmd = sCmd + "^" + dr["PIPIEN"].ToString();
                                }
                                System.Windows.Forms.Cursor.Current = Cursors.Default;

                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // Zero or one candidate goes straight to the set command with the ids
                            // from the check.
                            sCmd = "BJPN SET PROB TO PIP^" + Context.Visit.Ien.ToString();
                            sCmd = sCmd + "^" + drProblem["DESC_ID"].ToString();
                            sCmd = sCmd + "^" + dr["PRBIEN"].ToString();
                            sCmd = sCmd + "^" + strPkLstID;
                            if (strLaterality == "272741003|")
                            {
                                sCmd = sCmd + "^";
                            }
                            else
                            {
                                sCmd = sCmd + "^" + strLaterality;
                            }
                            sCmd = sCmd + "^" + dr["PIPIEN"].ToString();
                        }
                        // All three POV paths above end in the same command. Only a single result
                        // row counts as an answer. RESULT "-1" is shown and treated as a failure.
                        DataTable dt = RemoteSession.TableFromCommand(sCmd, "BJPNRPC");
                        if (dt.Rows.Count == 1)
                        {
                            DataRow r = dt.Rows[0];
                            string strResult = r["RESULT"].ToString();
                            string strErrorMsg = r["ERROR_MESSAGE"].ToString();
                            if (strResult == "-1")
                            {
                                MessageService.ErrorMessage("Unable to add SNOMED to PIP.\n\n Error message: " + strErrorMsg, "PIPPL - Add to PIP");
                                return false;
                            }
                            else
                            {
                                // Any result other than '-1' counts as success, and its PRBIEN is
                                // queued once for the POV screen; a repeated id is not added
                                // twice.
                                if (!POVProblems.Contains(r["PRBIEN"].ToString()))
                                {
                                    POVProblems.Add(r["PRBIEN"].ToString());
                                }
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Problem-only save: the same candidate handling as above, but every
                        // successful path opens a PIPAdd form instead of sending a command.
                        if (dtPIPMatch.Rows.Count > 1)
                        {
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            PIPProblemMatching PIPMatch = new PIPProblemMatching(dtPIPMatch);
                            PIPMatch.StartPosition = FormStartPosition.CenterParent;
                            if (PIPMatch.ShowDialog(this) == DialogResult.OK)
                            {
                                // Just Add this problem to only the Prlist
                                if (PIPMatch.AddProblem)
                                {
                                    // Picks the status from the existing STATUS and the row's
                                    // DEF_STS. No existing status uses DEF_STS, which may itself
                                    // be blank. No default gives blank. A differing pair asks the
                                    // user: Yes keeps STATUS, and any other answer takes DEF_STS.
                                    // A matching pair uses DEF_STS. Example: STATUS 'A' and
                                    // DEF_STS 'B' shows the dialog, and answering No yields 'B'.
                                    string strStatus = string.Empty;
                                    if(dr["STATUS"].ToString() == "")
                                    {
                                        if(drProblem["DEF_STS"].ToString() == "")
                                        {
                                            strStatus = "";
                                        }
                                        else
                                        {
                                            strStatus = drProblem["DEF_STS"].ToString();
                                        }
                                    }
                                    else if(drProblem["DEF_STS"].ToString() == "")
                                    {
                                        strStatus = "";
                                    }
                                    else if(drProblem["DEF_STS"].ToString() != dr["STATUS"].ToString())
                                    {
                        
                                        m_DefaultStatus = new PIPDefaultStatus(drProblem["SNOMED_TERM"].ToString(), drProblem["DEF_STS"].ToString(), dr["STATUS"].ToString());

                                        if(m_DefaultStatus.ShowDialog() == DialogResult.Yes)
                                        {
                                            strStatus = dr["STATUS"].ToString();
                                        }
                                        else
                                        {
                                            strStatus = drProblem["DEF_STS"].ToString();
                                        }
                                    }
                                    else
                                    {
                                        strStatus = drProblem["DEF_STS"].ToString();
                                    }
                                    PIPAdd PIPAddSelected = new PIPAdd(PIP, RemoteSession, LocalSession, false);
                                    PIPAddSelected.StartPosition = FormStartPosition.CenterParent;
                                    PIPAddSelected.AddPickListProblem(drProblem, dr, strLaterality, strExternalLaterality, strStatus);
                                    //
                                    // We added a property to say if we forced a save on the prenatal tab
                                    // take a look to see if the property is set and if so we want to force
                                    // this form to reload...
                                    if (!PIPAddSelected.IsDisposed)
                                    {
                                        PIPAddSelected.ShowDialog();
                                        if (PIPAddSelected.DialogResult != DialogResult.OK)
                                        {
                                            if (PIPAddSelected.ForceRefresh)
                                            {
                                                _blnForceRefresh = true;
                                            }
                                        }
                                    }
                                    return true;
                                }
                                // Add this problem to BOTH IPL and PIP
                                else if (PIPMatch.AddIPLProblem)
                                {

                                    PIPAdd PIPAddSelected = new PIPAdd(PIP, RemoteSession, LocalSession, false);
                                    PIPAddSelected.StartPosition = FormStartPosition.CenterParent;
                                    PIPAddSelected.LoadPickListIPLProblem(drProblem, dr, strLaterality, strExternalLaterality, PIPMatch);
                                    if (!PIPAddSelected.IsDisposed)
                                    {
                                        PIPAddSelected.ShowDialog();
                                    }
                                    return true;
                                }
                                else
                                {
                                    // Any other OK choice goes to LoadPickListPIPProblem, again
                                    // with the matching dialog passed in.
                                    PIPAdd PIPAddSelected = new PIPAdd(PIP, RemoteSession, LocalSession, false);
                                    PIPAddSelected.StartPosition = FormStartPosition.CenterParent;
                                    PIPAddSelected.LoadPickListPIPProblem(drProblem, dr, strLaterality, strExternalLaterality, PIPMatch);
                                    if (!PIPAddSelected.IsDisposed)
                                    {
                                        PIPAddSelected.ShowDialog();
                                    }
                                    return true;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            // Same status rule as in the matching branch above, applied when there
                            // are zero or one candidates.
                            string strStatus = string.Empty;
                            if(dr["STATUS"].ToString() == "")
                            {
                                if(drProblem["DEF_STS"].ToString() == "")
                                {
                                    strStatus = "";
                                }
                                else
                                {
                                    strStatus = drProblem["DEF_STS"].ToString();
                                }
                            }
                            else if(drProblem["DEF_STS"].ToString() == "")
                            {
                                strStatus = "";
                            }
                            else if(drProblem["DEF_STS"].ToString() != dr["STATUS"].ToString())
                            {
                        
                                m_DefaultStatus = new PIPDefaultStatus(drProblem["SNOMED_TERM"].ToString(), drProblem["DEF_STS"].ToString(), dr["STATUS"].ToString());

                                if(m_DefaultStatus.ShowDialog() == DialogResult.Yes)
                                {
                                    strStatus = dr["STATUS"].ToString();
                                }
                                else
                                {
                                    strStatus = drProblem["DEF_STS"].ToString();
                                }
                            }
                            else
                            {
                                strStatus = drProblem["DEF_STS"].ToString();
                            }
                            PIPAdd PIPAddSelected = new PIPAdd(PIP, RemoteSession, LocalSession, false);
                            PIPAddSelected.StartPosition = FormStartPosition.CenterParent;
                            PIPAddSelected.AddPickListProblem(drProblem, dr, strLaterality, strExternalLaterality, strStatus);
                            if (!PIPAddSelected.IsDisposed)
                            {
                                PIPAddSelected.ShowDialog();
                            }
                            return true;
                        }
                    }
                }
                else if ((int)dr["PRBIEN"] != 0 && (int)dr["PIPIEN"] == 0)
                {
                    //
                    // The copy for the Prlist to PIP....
                    if (blnPOVButton)
                    {
                        // Existing problem not yet on the PIP: the POV path sends the set command
                        // with that PRBIEN and a zero PIPIEN field.
                        sCmd = "BJPN SET PROB TO PIP^" + Context.Visit.Ien.ToString();
                        sCmd = sCmd + "^" + drProblem["DESC_ID"].ToString();
                        sCmd = sCmd + "^" + dr["PRBIEN"].ToString();
                        sCmd = sCmd + "^" + strPkLstID;
                        if (strLaterality == "272741003|")
                        {
                            sCmd = sCmd + "^";
                        }
                        else
                        {
                            sCmd = sCmd + "^" + strLaterality;
                        }
                        sCmd = sCmd + "^" + dr["PIPIEN"].ToString();
                        DataTable dt = RemoteSession.TableFromCommand(sCmd, "BJPNRPC");
                        if (dt.Rows.Count == 1)
                        {
                            DataRow r = dt.Rows[0];
                            string strResult = r["RESULT"].ToString();
                            string strErrorMsg = r["ERROR_MESSAGE"].ToString();
                            if (strResult == "-1")
                            {
                                MessageService.ErrorMessage("Unable to add SNOMED to PIP.\n\n Error message: " + strErrorMsg, "PIPPL - Add to PIP");
                                return false;
                            }
                            else
                            {
                                if (!POVProblems.Contains(r["PRBIEN"].ToString()))
                                {
                                    POVProblems.Add(r["PRBIEN"].ToString());
                                }
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Without POV, LoadPickListIPLProblem gets null in place of a matching
                        // dialog.
                        PIPAdd PIPAddSelected = new PIPAdd(PIP, RemoteSession, LocalSession, false);
                        PIPAddSelected.StartPosition = FormStartPosition.CenterParent;
                        PIPAddSelected.LoadPickListIPLProblem(drProblem, dr, strLaterality, strExternalLaterality, null);
                        if (!PIPAddSelected.IsDisposed)
                        {
                            PIPAddSelected.ShowDialog();
                        }
                        return true;
                    }
                }
                else
                {
                    // Reached when PIPIEN is non-zero, whatever PRBIEN holds. The POV path sends
                    // nothing, queues PRBIEN only when PIP_STATUS is 'ACTIVE' in any case, and
                    // returns true either way.
                    if (blnPOVButton)
                    {
                        if (dr["PIP_STATUS"].ToString().ToUpper() == "ACTIVE")
                        {
                            if (!POVProblems.Contains(dr["PRBIEN"].ToString()))
                            {
                                POVProblems.Add(dr["PRBIEN"].ToString());
                            }
                        }
                        return true;
                    }
                    else
                    {
                        // A problem-only save of a term already on the PIP opens PIPAdd through
                        // LoadPickListPIPProblem, with no matching dialog.
                        PIPAdd PIPAddSelected = new PIPAdd(PIP, RemoteSession, LocalSession, false);
                        PIPAddSelected.StartPosition = FormStartPosition.CenterParent;
                        PIPAddSelected.LoadPickListPIPProblem(drProblem, dr, strLaterality, strExternalLaterality, null);
                        if (!PIPAddSelected.IsDisposed)
                        {
                            PIPAddSelected.ShowDialog();
                        }
                        return true;
                    }
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs when a value is picked from a drop-down cell. A non-blank laterality ticks the row
        /// and moves its concept ID to alClean. A blank laterality on a ticked row moves the ID to
        /// alDirty, so the row must get a laterality again before saving.
        /// </summary>
        private void ugdPickList_CellListSelect(object sender, CellEventArgs e)
        {
            string sConceptID = e.Cell.Row.Cells["CONCEPT_ID"].Value.ToString();

            // Check to see if the user is going to return data...
            if (blnReturnData)
            {
                //
                // Check to make sure they haven't hit the non-multi list box
                if (alClean.Count == 1 || alDirty.Count >= 1)
                {
                    if (e.Cell.Column.Key == "SNOMEDCTCheckbox")
                    {
                        // Only one checkbox may be selected...
                        if (e.Cell.Text == "Y")
                        {
                            // The laterality is blanked together with the checkbox, so the refused
                            // row keeps no partial selection.
                            lblWarning.Visible = true;
                            e.Cell.Row.Cells["SNOMEDCTCheckbox"].Value = "N";
                            e.Cell.Row.Cells["LATERALITY"].Value = "";
                            return;
                        }
                        lblWarning.Visible = false;
                    }
                }
                else
                {
                    lblWarning.Visible = false;
                }
            }

            if (e.Cell.Column.Key == "LATERALITY")
            {
                if (e.Cell.Text != "")
                {
                    //Set checkbox to checked if it is not already
                    if (e.Cell.Row.Cells["SNOMEDCTCheckbox"].Value.ToString() != "Y")
                    {
                        // Choosing a laterality also ticks the row, so a laterality never stands
                        // on an unticked row.
                        e.Cell.Row.Cells["SNOMEDCTCheckbox"].Value = "Y";
                    }
                    //
                    //value selected from laterality so add just to clean
                    if (!alClean.Contains(sConceptID))
                    {
                        alClean.Add(sConceptID);
                    }

                    if (alDirty.Contains(sConceptID))
                    {
                        alDirty.Remove(sConceptID);
                    }
                }
                else
                {
                    // user selects no laterality, so check to see if the box is checked
                    if (e.Cell.Row.Cells["SNOMEDCTCheckbox"].Value.ToString() == "Y")
                    {
                        if (!alDirty.Contains(sConceptID))
                        {
                            alDirty.Add(sConceptID);
                        }
                        if (alClean.Contains(sConceptID))
                        {
                            alClean.Remove(sConceptID);
                        }
                    }
                }
                UpdateButtonsStatus();
            }
        }

        private void ugdPickList_CellChange(object sender, CellEventArgs e)
        {
            //
            // Modified this code to use the Concept_ID instead of the 
            // text so that it won't match the duplicate text values that
            // we have in the IPL GROUP TAB, and to insure uniqueness of the
            // clean problem lists...
            string sConceptID = e.Cell.Row.Cells["CONCEPT_ID"].Value.ToString();
            // Check to see if the user is going to return data...
            if (blnReturnData)
            {
                //
                // Check to make sure they haven't hit the non-multi list box
                if (alClean.Count == 1 || alDirty.Count >= 1)
                {
                    // In return-data mode a second tick is refused: once one ID is clean or any ID
                    // is dirty, ticking another box sets it back to 'N' and shows the warning. The
                    // first tick passes because both lists are still empty when it is tested, and
                    // unticking (Text not 'Y') hides the warning.
                    if (e.Cell.Column.Key == "SNOMEDCTCheckbox")
                    {
                        // Only one checkbox may be selected...
                        if (e.Cell.Text == "Y")
                        {
                            lblWarning.Visible = true;
                            e.Cell.Row.Cells["SNOMEDCTCheckbox"].Value = "N";
                            return;
                        }
                        lblWarning.Visible = false;
                    }
                }
                else
                {
                    lblWarning.Visible = false;
                }
            }

            // On tick, a row that prompts for laterality goes to alDirty until a laterality is
            // chosen, and otherwise to alClean; a row without the prompt goes straight to alClean.
            // On untick, any laterality is cleared and the ID leaves both lists. Example: ticking
            // a prompting row gives alDirty {C} and disabled buttons, and choosing 'Left' then
            // moves C to alClean through CellListSelect.
            if (e.Cell.Column.Key == "SNOMEDCTCheckbox")
            {
                if (e.Cell.Text == "Y")
                {
                    if (e.Cell.Row.Cells["PROMPT_LATERALITY"].Value.ToString() == "Y")
                    {
                        if (e.Cell.Row.Cells["LATERALITY"].Value.ToString() != "")
                        {
                            if (!alClean.Contains(sConceptID))
                            {
                                alClean.Add(sConceptID);
                            }

                            if (alDirty.Contains(sConceptID))
                            {
                                alDirty.Remove(sConceptID);
                            }
                        }
                        else
                        {
                            if (!alDirty.Contains(sConceptID))
                            {
                                alDirty.Add(sConceptID);
                            }
                            if (alClean.Contains(sConceptID))
                            {
                                alClean.Remove(sConceptID);
                            }
                        }
                    }
                    else
                    {
                        if (!alClean.Contains(sConceptID))
                        {
                            alClean.Add(sConceptID);
                        }

                        if (alDirty.Contains(sConceptID))
                        {
                            alDirty.Remove(sConceptID);
                        }
                    }
                }
                else
                {
                    if (e.Cell.Row.Cells["PROMPT_LATERALITY"].Value.ToString() == "Y")
                    {
                        if (e.Cell.Row.Cells["LATERALITY"].Value.ToString() != "")
                        {
                            // Clearing it means a later re-tick lands in alDirty until a
                            // laterality is chosen again.
                            e.Cell.Row.Cells["LATERALITY"].Value = "";
                        }
                    }

                    if (alDirty.Contains(sConceptID))
                    {
                        alDirty.Remove(sConceptID);
                    }
                    if (alClean.Contains(sConceptID))
                    {
                        alClean.Remove(sConceptID);
                    }
                }
                UpdateButtonsStatus();
            }

        }

        /// <summary>
        /// Saves every clean ID through CheckPickListProblem in POV mode, then closes with OK and,
        /// if any PRBIEN values were gathered, opens the POV screen with them. The do-while reads
        /// alClean[0] before testing the count, so it depends on the button being enabled only
        /// while alClean has entries. The loop empties alClean as it goes.
        /// </summary>
        private void btnSavePOV_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            POVProblems.Clear();
            // Filtering a copy leaves the bound table, and so the grid, unfiltered.
            DataTable dt = dsPickList.Tables["Picklist"].Copy();
            do
            {
                // Find the selected conceptid
                String vConceptID = (string)alClean[0];

                // Retrieve the associated pick list row
                DataTable dtConceptID = dt.Copy();
                // Needs exactly one matching row; an ID that matches none or several is dropped
                // without a message but still removed from alClean.
                dtConceptID.DefaultView.RowFilter = "CONCEPT_ID = '" + vConceptID + "'";
                DataTable dtTmp = dtConceptID.DefaultView.ToTable();
                if (dtTmp.Rows.Count == 1)
                {
                    DataRow drProblem = dtTmp.Rows[0];
                    //
                    // Run through the Checks First, then if selected move
                    // forward with the save POV
                    CheckPickListProblem(drProblem, true);
                }
                //
                // Remove the problem from the clean list for the next iteration
                alClean.RemoveAt(0);
            } while (alClean.Count > 0);
            // The dialog closes before the POV screen opens.
            DialogResult = DialogResult.OK;
            Close();
            if (POVProblems.Count > 0)
            {
                // In desktop mode only a message is shown; otherwise a failure in POVController is
                // reported to the user instead of propagating.
                if (PIP.DesktopMode)
                {
                    MessageService.InfoMessage("Can't load POV screen in Desktop Mode", "Desktop Mode");
                }
                else
                {
                    try
                    {
                        BEHIPL.ViewModel.POVController povController = new BEHIPL.ViewModel.POVController();
                        povController.LaunchPov(POVProblems);
                    }
                    catch (Exception ex)
                    {
                        MessageService.ErrorMessage("Unable to load POV form at this time.\nPlease report loading error.", ex, "Prenatal PIP.");
                    }
                }
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Blanks the grid's tooltip text and sets AutoPopDelay to 0. A null tooltip, as left after
        /// MouseLeaveElement disposes it, is skipped.
        /// </summary>
        private void ClearToolTipMsg(ToolTip tt,UltraGrid ugd)
        {
            if (tt != null)
            {
                tt.Active = true;
                tt.SetToolTip(ugd, string.Empty);
                tt.AutoPopDelay = 0;
                tt.InitialDelay = 100;
                tt.ReshowDelay = 100;
            }
        }

        /// <summary>
        /// Fills the title and message for a hovered cell. The term and checkbox columns show
        /// '(FREQ) ICD  term  DEF_STS', for example '(12) X1  Some term  A'. Any other column shows
        /// the already-on-PIP note when PIP reads 'On PIP', and nothing otherwise. The title is
        /// always left empty.
        /// </summary>
        private void CreateToolTipMsg(object oObject)
        {
            strToolTipMsg = string.Empty;
            strToolTipTitle = string.Empty;

            UltraGridCell oCell = (UltraGridCell)oObject;

            if (oCell.Column.Key == "SNOMED_TERM" || oCell.Column.Key == "SNOMEDCTCheckbox")
            {
                string freq = UGCToStr(oCell.Row, "FREQ");
                string icd = UGCToStr(oCell.Row, "ICD");
                string st = UGCToStr(oCell.Row, "SNOMED_TERM");
                string defsts = UGCToStr(oCell.Row, "DEF_STS");

                strToolTipTitle = string.Empty;
                strToolTipMsg = "(" + freq + ") " + icd + "  " + st + "  " + defsts;
            }

            if (oCell.Column.Key != "SNOMED_TERM" && oCell.Column.Key != "SNOMEDCTCheckbox")
            {
                string PIPStatus = UGCToStr(oCell.Row, "PIP");
                if (PIPStatus == "On PIP")
                {
                    strToolTipTitle = string.Empty;
                    strToolTipMsg = "Problem already on PIP.  (Save will Edit Problem)";
                }
            }
        }

        /// <summary>
        /// Reads a cell as text without throwing. A missing column is logged and gives empty,
        /// DBNull gives empty, and any exception, including a null cell value reaching GetType,
        /// also gives empty.
        /// </summary>
        public static string UGCToStr(UltraGridRow row, string strColumnName)
        {
            try
            {
                object value;
                if (row.Band.Columns.Exists(strColumnName))
                {
                    value = row.GetCellValue(row.Band.Columns[strColumnName]);
                }
                else
                {
                    LogService.Error("Invalid Column Name Referenced: " + strColumnName, "Could not find column");
                    return string.Empty;
                }

                if (value.GetType() == typeof(DBNull)) return string.Empty;

                string val = value.ToString();

                if (val == null) return string.Empty;

                return val;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Shows the tooltip for the cell under the mouse, creating a new ToolTip if
        /// MouseLeaveElement disposed the old one; the new one isn't added to components. Non-cell
        /// elements blank the tooltip instead. An AutoPopDelay of 32000 keeps it up for 32 seconds.
        /// </summary>
        private void ugdPickList_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            UltraGridCell oCell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;

            if (oCell == null)
            {
                ClearToolTipMsg(ttpPickList, ugdPickList);
                return;
            }
            CreateToolTipMsg(oCell);

            if (ttpPickList == null)
            {
                ttpPickList = new ToolTip();
            }

            ttpPickList.ToolTipTitle = strToolTipTitle;
            ttpPickList.SetToolTip(ugdPickList, strToolTipMsg);
            ttpPickList.AutoPopDelay = 32000;
            ttpPickList.InitialDelay = 100;
            ttpPickList.ReshowDelay = 100;
        }

        /// <summary>
        /// Acts only when leaving a cell or merged cell. It disposes the ToolTip, so the field
        /// stays null until the next MouseEnterElement.
        /// </summary>
        private void ugdPickList_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (!(e.Element is CellUIElement) && !(e.Element is MergedCellUIElement)) return;

            if (ttpPickList != null)
            {
                ttpPickList.SetToolTip(this, string.Empty);
                ttpPickList.Dispose();
                ttpPickList = null;
            }
        }
        #endregion

        /// <summary>
        /// In return-data mode only alClean[0] is read: the matching row's values are copied into
        /// the public properties for the caller, and nothing is saved on the server. Otherwise
        /// every clean ID goes through CheckPickListProblem without POV, emptying alClean. Either
        /// way the dialog ends with OK, even when no single row matched.
        /// </summary>
        private void btnSaveProblem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            DataTable dt = dsPickList.Tables["Picklist"].Copy();

            if (blnReturnData)
            {
                // Find the selected conceptid
                String vConceptID = (string)alClean[0];

                // Retrieve the associated pick list row
                DataTable dtConceptID = dt.Copy();
                dtConceptID.DefaultView.RowFilter = "CONCEPT_ID = '" + vConceptID + "'";
                DataTable dtTmp = dtConceptID.DefaultView.ToTable();
                if (dtTmp.Rows.Count == 1)
                {
                    DataRow drPrb = dtTmp.Rows[0];
                    string strLaterality = string.Empty;
                    string strExternalLaterality = string.Empty;
                    // Same laterality mapping as CheckPickListProblem; here 'Unspecified' leaves
                    // '272741003|' in InternalLaterality unchanged.
                    switch (drPrb["LATERALITY"].ToString())
                    {
                        case "Left":
                            strLaterality = "272741003|7771000";
                            strExternalLaterality = "Laterality|Left";
                            break;
                        case "Right":
                            strLaterality = "272741003|24028007";
                            strExternalLaterality = "Laterality|Right";
                            break;
                        case "Bilateral":
                            strLaterality = "272741003|51440002";
                            strExternalLaterality = "Laterality|Bilateral";
                            break;
                        case "Unspecified":
                            strLaterality = "272741003|";
                            strExternalLaterality = "Laterality|";
                            break;
                        default:
                            strLaterality = "";
                            strExternalLaterality = "";
                            break;
                    }

					string defaultIPLStatus = drPrb["DEF_STS"].ToString();

					// These values stay readable after Close for the caller that opened the form
					// in return-data mode.
					SNOMEDCode = drPrb["CONCEPT_ID"].ToString();
					SNOMEDDescription = drPrb["SNOMED_TERM"].ToString();
					SNOMEDDescriptionID = drPrb["DESC_ID"].ToString();
					ExternalLaterality = strExternalLaterality;
					InternalLaterality = strLaterality;
					DefaultStatus = defaultIPLStatus;
                    SNOMEDICD = drPrb["ICD"].ToString();
                    // Every '^' in the ICD text becomes '|', so 'A^B' becomes 'A|B'.
                    SNOMEDICD = SNOMEDICD.Replace("^", "|");

                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                // Same loop shape as the POV save, and it likewise depends on the button being
                // enabled only while clean IDs are present.
                do
                {
                    // Find the selected conceptid
                    String vConceptID = (string)alClean[0];

                    // Retrieve the associated pick list row
                    DataTable dtConceptID = dt.Copy();
                    dtConceptID.DefaultView.RowFilter = "CONCEPT_ID = '" + vConceptID + "'";
                    DataTable dtTmp = dtConceptID.DefaultView.ToTable();
                    if (dtTmp.Rows.Count == 1)
                    {
                        DataRow drProblem = dtTmp.Rows[0];
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                        CheckPickListProblem(drProblem, false);
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                    }
                    alClean.RemoveAt(0);
                } while (alClean.Count > 0);
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Lets a checkbox editor sit on a string column. Checked is stored as 'Y' and Unchecked as
        /// 'N', and any other state returns the editor's value unchanged while still marked
        /// handled. Reading back, only 'Y' shows as checked, so 'N', blank and DBNull all show
        /// unchecked.
        /// </summary>
        private class CheckEditorStringDataFilter : IEditorDataFilter
        {
            object IEditorDataFilter.Convert(EditorDataFilterConvertArgs args)
            {
                switch (args.Direction)
                {
                    case ConversionDirection.EditorToOwner:
                        args.Handled = true;
                        CheckState state = (CheckState)args.Value;
                        switch (state)
                        {
                            case CheckState.Checked:
                                return "Y";
                            case CheckState.Unchecked:
                                return "N";
                            default:
                                break;
                        }
                        break;
                    case ConversionDirection.OwnerToEditor:
                        args.Handled = true;
                        if (args.Value.ToString() == "Y") return CheckState.Checked;
                        return CheckState.Unchecked;
                }
                // Reached for Indeterminate and for any other conversion direction, which pass the
                // value through as it is.
                return args.Value;
            }
        }

    }
}
