/*
 * Hosts the prenatal issues and problems grid as a user control, with toolbar menu state, date
 * editing and server-parameter helpers, backed by a remote session for server commands and a local
 * session for the patient and visit context. RefreshAll is the hub: it resets the access flags,
 * postpones work while the control is hidden, checks for a female patient, asks the server whether
 * the PIP may be edited, and then sets panels, labels and ViewOnly before calling RefreshPIP. Each
 * date-change action runs the same chain: make sure a visit exists, find the current row, prompt
 * for an imprecise date, send a set command, then refresh. Menu helpers read ViewOnly,
 * blnLockedVisit, the visit context and the grid selection to enable or disable tools. Startup
 * must run once after the sessions are assigned, because every server call goes through
 * RemoteSession and BmxContext.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BEHIPL.Util.Refresh;
using BEHESigService;
using BEHPovCvg;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Excel;

using GalvoZa.BMXNet;
using GalvoZa.BMXNet.Model;
using GalvoZa.SNOMEDCTSearch;
using GalvoZa.Xo.Components.PrenatalProblemList.Extensions;
using static GalvoZa.Xo.Components.PrenatalProblemList.Util.WinformsHelper;

using MSC.VC.Common;
using MSC.VC.Common.Model;
using MSC.VC.Common.Service.Message;
using MSC.VC.Common.Terminology;
using MSC.VC.Common.Rpc.WinformsHelper.UserControlBase;
using MSC.VC.Common.Service.Logging;



namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    internal partial class PIPComponent : UserControl, RemoteSessionConsumer, LocalConsumer
    {
        private System.Windows.Forms.Panel pnlProblemListGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdPIP;
        private System.Windows.Forms.Panel pnlGrid;
        private System.Windows.Forms.CheckBox cbAllNotes;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnToggleStatus;
        private System.Windows.Forms.Button btnToggleScope;
        private System.Windows.Forms.Button btnSetTodayPOV;
        private System.Windows.Forms.Label lblPIP;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbEDDMismatch;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpEDDMismatch;
        private System.Windows.Forms.Button btnCreateNewPIP2;
        private System.Windows.Forms.Button btnUseCurrentPIP;
        private System.Windows.Forms.Label lblMismatchWarningMessage;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbPregnancyStatus;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpPregnancyStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnClosePIP;
        private System.Windows.Forms.Label lblDefinitiveEDD;
        private System.Windows.Forms.Label lblRecordIndicate;
        private System.Windows.Forms.Button btnPrint;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PIPComponent_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PIPComponent_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PIPComponent_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PIPComponent_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Button btnExpandAll;
        private Infragistics.Win.Misc.UltraLabel ulblEDDDate;
        private System.Windows.Forms.RadioButton radInactiveOnly;
        private System.Windows.Forms.RadioButton radActiveOnly;
        private System.Windows.Forms.RadioButton radAllProblems;
        private System.Windows.Forms.Button btnPickList;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.Label lblPIPDisabled;
        private System.Windows.Forms.Label lblPregStatusWarning;
        private Infragistics.Win.UltraWinEditors.UltraControlContainerEditor ucceGridExpanded;
        private System.Windows.Forms.ToolTip ttpPIP;
        private System.Windows.Forms.ImageList ilPIP;
        private System.Windows.Forms.Label lblNoVisitProvider;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmProblemList;
        private System.Windows.Forms.Button btnNote;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Defaults to empty, but the parameterless constructor sets it to "50". It is a string,
        /// not a number.
        /// </summary>
        public string SNOMEDCTNumberofRecords { get; set; } = string.Empty;
        private string PatientIEN { get; set; } = string.Empty;
        private string VisitIEN { get; set; } = string.Empty;
        PIPGridRowExpanded PGE = null;
        PIPGridRowExpanded PGERendering = null;
        static Dictionary<string, string> _toolToColumn;
        /// <summary>
        /// Filled by SetPIPIENList with the distinct PIPIEN values of the selected rows. It is
        /// cleared on every fill.
        /// </summary>
        readonly ArrayList alPIPIENs = new ArrayList();
        /// <summary>
        /// Looked up by prog ID when the field is initialised and cast directly, so a service of
        /// another type throws InvalidCastException during construction.
        /// </summary>
        readonly ESigService ESig = (ESigService)MSC.VC.Common.VueCentric.Context.Session.FindServiceByProgID("BEHESigService.ESigService");
        readonly DataSet dsPIP = new DataSet();
        VisibilityWatcher visibilityWatcher;
        /// <summary>
        /// Set when a refresh is skipped because the control is hidden, and cleared once a real
        /// refresh starts.
        /// </summary>
        bool blnDataRefreshRequired = true;
        bool blnHasPOV = false;
        /// <summary>
        /// Reset to false at the start of every RefreshAll. While it is true, both menu-enabling
        /// helpers keep their tools disabled.
        /// </summary>
        bool blnLockedVisit = false;
        bool blnPatientChanged = false;

        /// <summary>
        /// Runs InitializeComponent first, because later steps and the visibility watcher work on
        /// controls it creates. DesktopMode defaults to true.
        /// </summary>
        public PIPComponent()
        {
            InitializeComponent();

            _populateLookups();

            DesktopMode = true;
            SetPGE();
            SNOMEDCTNumberofRecords = "50";
            visibilityWatcher = new VisibilityWatcher(this);
            BEHIPL.Util.Signing.Initialize();
        }
        /// <summary>
        /// Chains to the parameterless constructor, so the DesktopMode passed in replaces the
        /// default of true set there.
        /// </summary>
        public PIPComponent(bool DesktopMode) : this()
        {
            this.DesktopMode = DesktopMode;
        }
        /// <summary>
        /// Pairs toolbar tool keys with grid column keys such as ONSET_DT. The dictionary is
        /// static, so each new instance replaces the one shared by all instances.
        /// </summary>
        void _populateLookups()
        {
            _toolToColumn = new Dictionary<string, string>()
			{
				{"PIPGrid Last Goal", "LAST_GOAL"},
				{"PIPGrid Last OB Note", "LAST_OB"},
				{"PIPGrid PIP Status", "PIP_STATUS"},
				{"PIPGrid Scope", "SCOPE"},
				{"PIPGrid Date of Onset", "ONSET_DT"},
				{"PIPGrid Modified", "LM_DT"},
				{"PIPGrid ICD", "ICD"},
				{"PIPGrid Last Care", "LAST_CARE"},
				{"PIPGrid Last Care Plan", "LAST_CARE_PLAN"},
				{"PIPGrid Last Visit Instruction", "LAST_VISIT_INSTRUCTION"},
				{"PIPGrid IPL Status", "IPL_STS"},
				{"PIPGrid POV", "POV_DISP"},
				{"PIPGrid Date of Diagnosis", "DIAGNOSIS_DT"},
                {"PIPGrid Date Resolved", "RESOLVED_DT"}
            };
        }

        #region RemoteSessionConsumer Members

        public RemoteSession RemoteSession { get; set; }

        #endregion

        #region ContextConsumer Members

        public LocalSession LocalSession { get; set; }

        /// <summary>
        /// Null whenever LocalSession is unset. RefreshAll returns early in that case, but other
        /// members dereference it directly.
        /// </summary>
        public Context BmxContext
        {
            get { return LocalSession?.Context; }
        }

        public bool DesktopMode { get; set; }

        public bool ViewOnly { get; set; }

        public bool NoVisitProvider { get; set; }

        #endregion

        /// <summary>
        /// Asks the helper whether the control can actually be seen by the user, not just the
        /// Visible property. RefreshAll uses this to skip work on hidden controls.
        /// </summary>
        private bool IsVisible
        {
            get { return BEHIPL.Util.VisibilityHelper.IsControlVisibleToUser(this); }
        }

        #region Startup
        /// <summary>
        /// Hooks events before the first refresh. With onlyIfVisible true, a hidden control only
        /// records that a refresh is due.
        /// </summary>
        public void Startup()
        {
            HookEvents();
            RefreshAll(true);
        }
        #endregion

        #region Misc

        public void CheckChiefMIS()
        {
            var chiefCommand = "BJPN USR CLASS MEMBER^" + BmxContext.User.Duz + "^" + "CHIEF, MIS";

            DataTable roleTable = RemoteSession.TableFromCommand(chiefCommand, "BJPNRPC");
            if (roleTable.Rows.Count == 1)
            {
                DataRow drProv = roleTable.Rows[0];
                string member = drProv["MEMBER"].ToString();
            }
        }

        /// <summary>
        /// Returns true when there is no visit at all or the visit is already real. A stub visit is
        /// created on demand, and its POV event is subscribed under the new Ien. Returns false only
        /// when creation fails, after telling the user.
        /// </summary>
        private bool _ensureVisit()
        {
            if (BmxContext.Visit != null && BmxContext.Visit.IsStub)
            {
                if (BmxContext.Visit.Create())
                    LocalSession.EventServices.Subscribe("VISIT." + BmxContext.Visit.Ien + ".POV");
                else
                {
                    MessageService.InfoMessage("Unable to establish visit.", "PIP");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Picks the row the same way _getSelectedRow does. Exactly one selected row wins.
        /// Otherwise it uses the parent of the active row, which is null when the active row is
        /// top-level, and then the method returns null. Callers check _getSelectedRow first, so
        /// deconstructing the result does not hit null.
        /// </summary>
        private Tuple<ImpreciseDate, ImpreciseDate, ImpreciseDate> _getOnsetDiagnosisResolvedForCurrentRow()
        {
            var selectedPIP = ugdPIP.Selected;

            var currentRow = selectedPIP.Rows.Count == 1
                ? selectedPIP.Rows[0]
                : ugdPIP.ActiveRow?.ParentRow;

            if (currentRow == null) return null;

            var currentOnset = new ImpreciseDate(currentRow.Cells["ONSET_DT"].Value.ToString());
            var currentDiagnosis = new ImpreciseDate(currentRow.Cells["DIAGNOSIS_DT"].Value.ToString());
            var currentResolved = new ImpreciseDate(currentRow.Cells["RESOLVED_DT"].Value.ToString());
            return new Tuple<ImpreciseDate, ImpreciseDate, ImpreciseDate>(currentOnset, currentDiagnosis, currentResolved);
        }

        private UltraGridRow _getSelectedRow()
        {
            var selectedPIP = ugdPIP.Selected;

            var currentRow = selectedPIP.Rows.Count == 1
                ? selectedPIP.Rows[0]
                : ugdPIP.ActiveRow?.ParentRow;

            return currentRow;
        }

        /// <summary>
        /// Has three outcomes. It returns null when the dialog is cancelled, "@" when it is
        /// confirmed with no date (meaning clear the field), and otherwise the chosen date text.
        /// Example: with minDate set and minDateName "Onset Date", the minimum message becomes
        /// "Cannot be before Onset Date ({0})".
        /// </summary>
        private string _promptForImpreciseDate(ImpreciseDate minDate = null, string minDateName = null,
            ImpreciseDate maxDate = null, string maxDateName = null, string title = "Select Date",
            ImpreciseDate currentValue = null)
        {
            // The using declaration disposes the dialog when the method returns on any path.
            using var select = new SelectImpreciseDate();
            if (!string.IsNullOrWhiteSpace(title)) select.Text = title;

            if (minDate != null)
            {
                select.MinDate = minDate;
                if (!string.IsNullOrEmpty(minDateName)) select.MinDateMessage = "Cannot be before " + minDateName + " ({0})";
            }

            if (maxDate != null)
            {
                select.MaxDate = maxDate;
                if (!string.IsNullOrEmpty(maxDateName)) select.MaxDateMessage = "Cannot be after " + maxDateName + " ({0})";
            }

            select.SetCurrentValue(currentValue);

            if (select.ShowDialog(this) == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(select.ReturnDate)) return "@";
                return select.ReturnDate;
            }

            return null;
        }

        /// <summary>
        /// Sends one set command for the current row's problem and refreshes on success. Any
        /// exception is shown to the user, including the one thrown when no row is selected, and
        /// nothing else is changed.
        /// </summary>
        private void _changeDate(string fieldName, string newValue)
        {
            try
            {
                var row = _getSelectedRow();
                if (row == null) throw new InvalidOperationException("No row is selected");

                var ien = row.Cells["PRBIEN"].Value.ToString();
                if (string.IsNullOrEmpty(ien))
                {
                    MessageService.ErrorMessage("Could not locate the row containing the problem IEN", "Could not save changes");
                    return;
                }

                // Turns the "@" clear marker from _promptForImpreciseDate into an empty value for
                // the server.
                if (newValue == "@") newValue = "";

                // Example: field "DATE RESOLVED", IEN 123 and value "@" give the command "BJPN SET
                // DATE RESOLVED^123^".
                var cmd = "BJPN SET " + fieldName + "^" + ien + "^" + newValue;
                var tbl = RemoteSession.TableFromCommand(cmd, "BJPNRPC");
                // Only a single-row reply whose RESULT is "-1" counts as an error. Any other
                // reply, including no rows, falls through to RefreshAll.
                if (tbl.Rows.Count == 1)
                {
                    DataRow dr = tbl.Rows[0];
                    var result = dr["RESULT"].ToString();
                    if (result == "-1")
                    {
                        var errorMsg = dr["ERROR_MESSAGE"].ToString();
                        // Maps the field name to its display label. Any field other than the onset
                        // and diagnosis names is labelled "Date Resolved".
                        var dateName = fieldName == "DATE OF ONSET" ? "Onset Date" : fieldName == "DATE OF DIAGNOSIS" ? "Date of Diagnosis" : "Date Resolved";
                        MessageService.ErrorMessage("Unable to change " + dateName.ToLower() + " at this time.\n\nError reported as:\n\n" + errorMsg, "Prenatal PIP - Change " + dateName);
                        return;
                    }
                }

                RefreshAll();
            }
            catch (Exception ex)
            {
                MessageService.ErrorMessage(ex);
            }
        }

        /// <summary>
        /// Returns early without a visit or a row, which keeps the tuple deconstruction below from
        /// meeting null. There is only a minimum date, no maximum.
        /// </summary>
        private void _changeDateOfDiagnosis()
        {
            if (!_ensureVisit()) return;
            if (_getSelectedRow() == null) return;
            var (currentOnset, currentDiagnosis, currentResolved) = _getOnsetDiagnosisResolvedForCurrentRow();

            var min = currentOnset;
            var minName = "Onset Date";

            // When the onset is missing or invalid, the patient's date of birth becomes the lower
            // bound, and the message names it instead.
            if (min == null || !min.HasValue || !min.IsValid)
            {
                min = new ImpreciseDate(MSC.VC.Common.VueCentric.Context.Patient.DOB);
                minName = "Date of Birth";
            }

            var newVal = _promptForImpreciseDate(min, minName, currentValue: currentDiagnosis, title: "Set Date of Diagnosis");
            // An empty or null result means the dialog was cancelled. A cleared date arrives as
            // "@", so it still goes through.
            if (string.IsNullOrEmpty(newVal)) return;
            _changeDate("DATE OF DIAGNOSIS", newVal);
        }

        /// <summary>
        /// Mirrors _changeDateOfDiagnosis. It uses the same onset-or-birth lower bound and prefills
        /// the current resolved date.
        /// </summary>
        private void _changeDateResolved()
        {
            if (!_ensureVisit()) return;
            var currentRow = _getSelectedRow();
            if (currentRow == null) return;

            var (currentOnset, currentDiagnosis, currentResolved) = _getOnsetDiagnosisResolvedForCurrentRow();

            var min = currentOnset;
            var minName = "Onset Date";
            if (min == null || !min.HasValue || !min.IsValid)
            {
                min = new ImpreciseDate(MSC.VC.Common.VueCentric.Context.Patient.DOB);
                minName = "Date of Birth";
            }

            var newVal = _promptForImpreciseDate(min, minName, currentValue: currentResolved, title: "Set Date Resolved");
            if (string.IsNullOrEmpty(newVal)) return;
            _changeDate("DATE RESOLVED", newVal);

        }

        #endregion

        #region Context Menu
        /// <summary>
        /// Creates a stub visit inline, as _ensureVisit does, but with an add-specific message
        /// title. It then shows the add dialog modally.
        /// </summary>
        private void AddProblem()
        {
            if (BmxContext.Visit != null && BmxContext.Visit.IsStub)
            {
                if (BmxContext.Visit.Create())
                {
                    LocalSession.EventServices.Subscribe("VISIT." + BmxContext.Visit.Ien + ".POV");
                }
                else
                {
                    MessageService.InfoMessage("Unable to establish visit.", "PIP - Add Problem");
                    return;
                }
            }

            using var frmAdd = new PIPAdd(this, RemoteSession, LocalSession , true) {StartPosition = FormStartPosition.CenterParent};

            // After OK, the refresh happens only in desktop mode. After any other result, it
            // happens only if the dialog asks for one through ForceRefresh.
            if (frmAdd.ShowDialog(this) == DialogResult.OK)
            {
                if (DesktopMode)
                {
                    RefreshAll();
                }
            }
            else
            {
                if (frmAdd.ForceRefresh)
                {
                    RefreshAll();
                }
            }
        }
        #endregion

        #region helper functions

        /// <summary>
        /// Calls status toggling first and scope toggling second, both with the same arguments.
        /// </summary>
        private void AddToCurrentActivePIP()
        {
            ToggleStatus(true, true);
            ToggleScope(true, true);
        }

        /// <summary>
        /// If "Edit Problem" is disabled, the three date tools are disabled too. Every return
        /// inside the try runs the finally and disables them.
        /// </summary>
        private void ChangeDateContextOptionsActive()
        {
            var enableMenu = false;
            var skipMod = !utbmProblemList.Tools["Edit Problem"].SharedProps.Enabled;
            try
            {
                if (skipMod) return;
                // The three dates are editable only with a visit, an unlocked visit, editing
                // rights and at least one grid row.
                var skipAll = ViewOnly || blnLockedVisit || !BmxContext.HasVisit || ugdPIP.Rows.Count == 0;
                if (skipAll) return;

                // Requires a real visit IEN and a visible grid. Without them, the flag stays false
                // and finally disables the tools.
                var hasEncounter = BmxContext.Visit?.Ien != null && ugdPIP.Visible;
                if (hasEncounter)
                {
                    var moreThan1Selected = ugdPIP.Selected.Rows.Count > 1;
                    if (moreThan1Selected) return;

                    var oneSelected = ugdPIP.Selected.Rows.Count == 1;

                    // A child row in the PIPEXPANDED band also counts, because the date methods
                    // fall back to the active row's parent.
                    var expandedRowSelected = ugdPIP.ActiveCell?.Band.Key.ToUpper() == "PIPEXPANDED";

                    if (oneSelected || expandedRowSelected)
                    {
                        enableMenu = true;
                    }
                }
            }
            finally
            {
                utbmProblemList.SetToolStatus(enableMenu, null, "Change Onset Date");
                utbmProblemList.SetToolStatus(enableMenu, null, "Change Date of Diagnosis");
                utbmProblemList.SetToolStatus(enableMenu, null, "Change Date Resolved");
            }      
           }

        /// <summary>
        /// Closes the popup before disposing the tool. The cast throws if the "Right Click Menu"
        /// tool is not a popup menu.
        /// </summary>
        public void ClearPIPPopupMenu()
        {
            var popupMenu = (PopupMenuTool)this.utbmProblemList.Tools["Right Click Menu"];
            popupMenu.ClosePopup();
            popupMenu.Dispose();
        }

        /// <summary>
        /// Enables "Add to current active PIP" only when the visit is real and unlocked, the grid
        /// has rows, and the target problem's PIP_STATUS is exactly "Inactive". The target is the
        /// first selected row, or the parent of an active cell in the PIPEXPANDED band. All other
        /// cases disable it.
        /// </summary>
        private void AddToCurrentActivePIPActive()
        {
            bool isEnabled = false;

            if ((blnLockedVisit || !BmxContext.HasVisit) || ugdPIP.Rows.Count == 0)
            {
                isEnabled = false;
            }
            else
            {
                if (((BmxContext.Visit != null) && BmxContext.Visit.Ien != null) && ugdPIP.Visible)
                {


                    // With several rows selected, only the first is checked.
                    if (this.ugdPIP.Selected.Rows.Count >= 1)
                    {
                        if (this.ugdPIP.Selected.Rows[0].Cells["PIP_STATUS"].Value.ToString() == "Inactive")
                        {
                            isEnabled = true;
                        }
                        else
                        {
                            isEnabled = false;
                        }
                    }
                    else
                    {
                        if (this.ugdPIP.ActiveCell != null)
                        {
                            if (this.ugdPIP.ActiveCell.Band.Key.ToUpper() == "PIPEXPANDED")
                            {
                                if (this.ugdPIP.ActiveCell.Row.ParentRow.Cells["PIP_STATUS"].Value.ToString() == "Inactive")
                                {
                                    isEnabled = true;
                                }
                                else
                                {
                                    isEnabled = false;
                                }
                            }
                            else
                            {
                                isEnabled = false;
                            }

                        }
                        else
                        {
                            isEnabled = false;
                        }
                    }
                }
                else
                {
                    isEnabled = false;
                }
            }

            var toolAddToCurrentPIPActive =
                this.utbmProblemList.Tools["Add to current active PIP"];
            toolAddToCurrentPIPActive.SharedProps.Enabled = isEnabled;
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Starts from the most restrictive state, view-only with the other flags cleared, so only
        /// the branches below that grant editing lift it.
        /// </summary>
        public void RefreshAll(bool onlyIfVisible = true)
        {
            ViewOnly = true;
            NoVisitProvider = false;
            blnLockedVisit = false;
            blnHasPOV = false;

            // While hidden, the refresh is postponed. The watcher repaints once the control
            // becomes visible.
            if (onlyIfVisible && !IsVisible)
            {
                //NOTE: this allows us to ignore updating the PIP display when this isn't visible to the user.
                //When this becomes visible then it will be rebuilt.
                blnDataRefreshRequired = true;
                visibilityWatcher.PaintOnceWhenVisible();
                return;
            }

            // The deferral is disposed on every path through this block, including the early
            // returns and the catch.
            using (new RefreshDeferral(this))
            {
                blnPatientChanged = false;
                blnDataRefreshRequired = false;

                if (BmxContext == null) return;

                if (!BmxContext.HasPatient)
                {
                    pnlProblemListGrid.Visible = false;
                    lblPIPDisabled.Visible = true;
                    lblPIPDisabled.Text = "No patient selected.";
                    lblPregStatusWarning.Visible = false;
                    lblPregStatusWarning.Text = "";
                    RefreshPIP(false, false);
                    return;
                }

                if (BmxContext.HasPatient)
                {
                    // Any value other than "F", ignoring case, disables the grid with a message.
                    if (BmxContext.Patient.Sex.ToUpper() != "F")
                    {
                        pnlProblemListGrid.Visible = false;
                        lblPIPDisabled.Visible = true;
                        lblPIPDisabled.Text = "Patient must be female.";
                        lblPregStatusWarning.Visible = false;
                        lblPregStatusWarning.Text = "";
                        RefreshPIP(false, false);
                        return;
                    }
                }

                try
                {
                    // Asks the server about the current patient. The CAN_EDIT code picks the
                    // layout, and only a single-row reply is acted on, so any other reply leaves
                    // the panels as they were.
                    var canEditCmd = "BJPN CAN EDIT PIP^" + BmxContext.Patient.Ien;
                    var canEditTbl = RemoteSession.TableFromCommand(canEditCmd, "BJPNRPC");
                    if (canEditTbl.Rows.Count == 1)
                    {
                        DataRow drEdit = canEditTbl.Rows[0];
                        var viewOnlyReason = drEdit["VIEW_ONLY_REASON"].ToString();
                        var canEditPIP = drEdit["CAN_EDIT"].ToString();
                        switch (canEditPIP)
                        {
                            // Code "0" is the only case that enables editing and calls RefreshPIP
                            // with both arguments true.
                            case "0":
                                ViewOnly = false;
                                pnlProblemListGrid.Visible = true;
                                lblPIPDisabled.Visible = false;
                                lblPIPDisabled.Text = "";
                                lblPregStatusWarning.Visible = false;
                                lblPregStatusWarning.Text = "";
                                viewOnlyReason = "";
                                RefreshPIP(true, true);
                                break;

                            case "1":
                                pnlProblemListGrid.Visible = false;
                                lblPIPDisabled.Visible = true;
                                lblPIPDisabled.Text = "Pregnancy Issues and Problems:\n\nYou are missing one the following security keys: ORES, ORELSE, PROVIDER, BGOZ PROBLEM LIST EDIT or BGOZ VIEW ONLY  \n\nContact your site manager.";
                                lblPregStatusWarning.Visible = false;
                                lblPregStatusWarning.Text = "";
                                RefreshPIP(false, false);
                                break;

                            // Codes "2" and "3" show the grid but leave ViewOnly true.
                            case "2":
                            case "3":
                                pnlProblemListGrid.Visible = true;
                                lblPIPDisabled.Visible = false;
                                lblPIPDisabled.Text = "";
                                viewOnlyReason = "";
                                lblPregStatusWarning.Visible = false;
                                lblPregStatusWarning.Text = "";
                                RefreshPIP(false, true);
                                break;

                            case "4":
                                pnlProblemListGrid.Visible = true;
                                lblPIPDisabled.Visible = false;
                                lblPIPDisabled.Text = "";
                                lblPregStatusWarning.Visible = false;
                                lblPregStatusWarning.Text = "";
                                RefreshPIP(false, false);
                                break;

                            // Codes "5" and "6" clear ViewOnly, show a warning line, refresh, and
                            // then call SetPIPButtons(true).
                            case "5":
                                pnlProblemListGrid.Visible = true;
                                lblPIPDisabled.Visible = false;
                                lblPIPDisabled.Text = "";
                                lblPregStatusWarning.Visible = true;
                                lblPregStatusWarning.Text = "** Invalid Definitive EDD.  Check Reproductive Factors.";
                                ViewOnly = false;
                                RefreshPIP(false, false);
                                SetPIPButtons(true);
                                break;

                            case "6":
                                pnlProblemListGrid.Visible = true;
                                lblPIPDisabled.Visible = false;
                                lblPIPDisabled.Text = "";
                                lblPregStatusWarning.Visible = true;
                                lblPregStatusWarning.Text = "** Today's date is greater than allowable PIP edit range.";
                                ViewOnly = false;
                                RefreshPIP(false, false);
                                SetPIPButtons(true);
                                break;

                            default:
                                pnlProblemListGrid.Visible = true;
                                lblPIPDisabled.Visible = false;
                                lblPIPDisabled.Text = "";
                                lblPregStatusWarning.Visible = false;
                                lblPregStatusWarning.Text = "";
                                RefreshPIP(false, false);
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogService.Error(ex);
                    // An inner exception that mentions either menu option name gets a message
                    // about assigning those options. Every other error shows its own message.
                    if (ex.InnerException != null && (ex.InnerException.Message.Contains("BMXRPC") || ex.InnerException.Message.Contains("BJPNRPC")))
                    {
                        pnlProblemListGrid.Visible = false;
                        lblPIPDisabled.Visible = true;
                        lblPIPDisabled.Text = "Pregnancy Issues and Problems:\n\nCan't view PIP.  Prenatal components require that you have the BMXRPC and BJPNRPC menu options be assigned. \n\n Contact your site manager.";
                        lblPregStatusWarning.Visible = false;
                        lblPregStatusWarning.Text = "";
                        RefreshPIP(false, false);
                    }
                    else
                    {
                        pnlProblemListGrid.Visible = false;
                        lblPIPDisabled.Visible = true;
                        var error = ex.Message;
                        // Corrects the spelling "retrive" in the server text before it is shown.
                        error = error.Replace("retrive", "retrieve");
                        lblPIPDisabled.Text = "Unable to load PIP data at this time.\nPlease report loading error.\n\nError message reported as:\n" + error + "\n\n\nPlease ensure that the user has been assigned the BMXRPC and BJPNRPC secondary menu options.";
                        lblPregStatusWarning.Visible = false;
                        lblPregStatusWarning.Text = "";
                        RefreshPIP(false, false);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the first occurrence of each PIPIEN, in selection order. Example: selected rows
        /// with 5, 7 and 5 give a list of 5 and 7.
        /// </summary>
        public void SetPIPIENList()
        {
            alPIPIENs.Clear();
            foreach (UltraGridRow drPIP in ugdPIP.Selected.Rows)
            {
                var pipIEN = drPIP.Cells["PIPIEN"].Value.ToString();
                if (!alPIPIENs.Contains(pipIEN))
                {
                    alPIPIENs.Add(pipIEN);
                }
            }
        }

		#endregion

        #region Text Format
        /// <summary>
        /// Returns an empty string when the column does not exist, the value is DBNull, or anything
        /// throws. A null cell value makes GetType throw, which also yields an empty string.
        /// </summary>
        static string UGCToStr(UltraGridRow row, string strColumnName)
        {
            try
            {
                object columnValue;
                if (row.Band.Columns.Exists(strColumnName))
                {
                    columnValue = row.GetCellValue(row.Band.Columns[strColumnName]);
                }
                else
                {
                    return string.Empty;
                }

                if (columnValue.GetType() == typeof(DBNull))
                {
                    return string.Empty;
                }

                var resultText = columnValue.ToString();

                return resultText ?? string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion

        #region Other Functions
        /// <summary>
        /// Ends every entry with a newline, and an empty list gives an empty string. Example: "a"
        /// and "b" become "a\nb\n".
        /// </summary>
        string BuildDisplayText(ArrayList alDocument)
        {
            var strResultText = string.Empty;

            for (var iIndex = 0; iIndex <= alDocument.Count - 1; iIndex++)
            {
                strResultText += alDocument[iIndex] + "\n";
            }

            return strResultText;
        }

        /// <summary>
        /// Builds a parameter array for a document. The first element is the formatted HDR header
        /// with value "1^1", and it is followed by each formatted TEXT element as a string.
        /// </summary>
        object[] BuildDocumentText(ArrayList alDocument)
        {
            object[] oHeaderNames = new object[1];
            oHeaderNames[0] = "HDR";

            MFunctions.MumpsParameterArray_Structure headerParams;
            headerParams.ParameterNames = oHeaderNames;

            object[] oHeader = new object[1];
            oHeader[0] = "1^1";

            headerParams.ParameterValues = oHeader;

            // Only the first element of the formatted header is copied into the result below.
            object[] oHeaderArray = MFunctions.FormatParameterArray(headerParams);

            var astrText = new string[alDocument.Count];
            for (var iIndex = 0; iIndex <= alDocument.Count - 1; iIndex++)
            {
                astrText[iIndex] = alDocument[iIndex].ToString();
            }
            object[] subParamObj = MFunctions.FormatSubscriptedParameterArray("TEXT", astrText);
            // One more element than the subscripted array, to make room for the header.
            var objResult = new object[subParamObj.Length + 1];
            // Example: three formatted TEXT entries give a result of four elements, with the
            // header at index 0.
            objResult[0] = oHeaderArray[0];
            for (var iIndex = 0; iIndex < subParamObj.Length; iIndex++)
            {
                objResult[iIndex + 1] = subParamObj[iIndex].ToString();

            }
            return objResult;
        }
        #endregion
    }
}
