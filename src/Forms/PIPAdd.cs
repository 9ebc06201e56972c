using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.BMXNet;
using GalvoZa.SNOMEDCTSearch;
using GalvoZa.Xo.Components.PrenatalProblemList.Extensions;
using GalvoZa.Xo.Components.PrenatalProblemList.Model;
using Infragistics.Win.UltraWinGrid;
using MSC.VC.Common.Model;
using MSC.VC.Common.Service.Message;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    /// <summary>
    /// Adds a problem to the patient's PIP, or edits one with its notes. A new problem starts with
    /// the SNOMED CT row only; a term chosen through the lookup or the pick list shows the rest.
    /// Save sends every field to the server and closes with OK.
    /// </summary>
    internal partial class PIPAdd : Form
    {
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.FlowLayoutPanel flpAll;
        private Infragistics.Win.Misc.UltraPanel upSave;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblSetasPOV;
        private Infragistics.Win.Misc.UltraGroupBox ugbPIPPriority;
        private System.Windows.Forms.RadioButton radNotSet;
        private System.Windows.Forms.RadioButton radHigh;
        private System.Windows.Forms.RadioButton radMedium;
        private System.Windows.Forms.RadioButton radLow;
        private System.Windows.Forms.Label lblPIPPriority;
        private System.Windows.Forms.CheckBox cbSetasPOV;
        private System.Windows.Forms.CheckBox cbInpatient;
        private System.Windows.Forms.Label lblInpatient;
        private System.Windows.Forms.Label lblPrimary;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneIPLPriority;
        private System.Windows.Forms.CheckBox cbPrimary;
        private System.Windows.Forms.Label lblIPLPriority;
        private Infragistics.Win.Misc.UltraPanel upSNOMED;
        private Infragistics.Win.Misc.UltraGroupBox ugbLaterality;
        private System.Windows.Forms.RadioButton radLateralityBilateral;
        private System.Windows.Forms.RadioButton radLateralityRight;
        private System.Windows.Forms.Label lblLaterality;
        private System.Windows.Forms.RadioButton radLateralityLeft;
        private System.Windows.Forms.RadioButton radLateralityUnspecified;
        private Infragistics.Win.Misc.UltraGroupBox ugbPIPStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radActive;
        private System.Windows.Forms.RadioButton radInactive;
        private Infragistics.Win.Misc.UltraGroupBox ugbIPLStatus;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton radIPLChronic;
        private System.Windows.Forms.RadioButton radIPLPersonalHx;
        private System.Windows.Forms.RadioButton radIPLSubacute;
        private System.Windows.Forms.RadioButton radIPLInactive;
        private System.Windows.Forms.RadioButton radIPLEpisodic;
        private System.Windows.Forms.RadioButton radIPLSocial;
        private System.Windows.Forms.RadioButton radIPLAdminRoutine;
        private Infragistics.Win.Misc.UltraGroupBox ugbScope;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radCurrentPregnancy;
        private System.Windows.Forms.RadioButton radPriorPregnancy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbSNOMEDInput;
        private System.Windows.Forms.Button btnPickList;
        private System.Windows.Forms.Label lblSNOMED;
        private System.Windows.Forms.TextBox tbSNOMED;
        private System.Windows.Forms.Button btnSNOMEDLookup;
        private Infragistics.Win.Misc.UltraPanel upProvider;
        private System.Windows.Forms.Label lblProviderTextDesc;
        private System.Windows.Forms.Label lblProviderText;
        private System.Windows.Forms.TextBox tbProviderTextData;
        private System.Windows.Forms.Label lblProviderTextLength;
        private Infragistics.Win.Misc.UltraPanel upDateofOnset;
        private MSC.VC.Common.UI.Controls.WinForms.ImpreciseDateTextBoxWF idtbOnset;
        private System.Windows.Forms.Label lblDiagnosisSource;
        private System.Windows.Forms.ComboBox cboDiagnosisSource;
        private System.Windows.Forms.Label lblDateResolved;
        private MSC.VC.Common.UI.Controls.WinForms.ImpreciseDateTextBoxWF idtbResolved;
        private System.Windows.Forms.Label lblDateOfDiagnosis;
        private MSC.VC.Common.UI.Controls.WinForms.ImpreciseDateTextBoxWF idtbDiagnosed;
        private System.Windows.Forms.Label lblDateofOnset;
        private Infragistics.Win.Misc.UltraPanel upQualifies;
        private System.Windows.Forms.RadioButton radAbnormalFindingNA;
        private System.Windows.Forms.RadioButton radAbnormalFindingWith;
        private System.Windows.Forms.RadioButton radAbnormalFindingWithout;
        private System.Windows.Forms.Label lblAbnormalFindings;
        private System.Windows.Forms.Button btnClinicalCourseLookup;
        private System.Windows.Forms.ComboBox cbEpisodicities;
        private System.Windows.Forms.ComboBox cbSeverity;
        private System.Windows.Forms.Label lblClinicalCourseSelected;
        private System.Windows.Forms.Label lblEpisodicities;
        private System.Windows.Forms.Label lblClinicalCourse;
        private System.Windows.Forms.Label lblSeverity;
        private System.Windows.Forms.Label lblQualifiers;
        private Infragistics.Win.Misc.UltraPanel upAsthma;
        private System.Windows.Forms.ComboBox cbControl;
        private System.Windows.Forms.Label lblControl;
        private System.Windows.Forms.ComboBox cbClassification;
        private System.Windows.Forms.Label lblClassification;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.Misc.UltraPanel upInjury;
        private System.Windows.Forms.TextBox tbInjuryCauseByInput;
        private System.Windows.Forms.TextBox tbInjuryCauseBy;
        private System.Windows.Forms.Button btnInjuryCauseBy;
        private System.Windows.Forms.Label label17;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteInjuryDate;
        private System.Windows.Forms.RadioButton radInjuryReVisit;
        private System.Windows.Forms.Label lblInjuryDate;
        private System.Windows.Forms.RadioButton radInjuryFirstVisit;
        private System.Windows.Forms.ComboBox cbInjuryAssociated;
        private System.Windows.Forms.Label lblAssociated;
        private System.Windows.Forms.ComboBox cbInjuryPlace;
        private System.Windows.Forms.Label lblPlace;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private Infragistics.Win.Misc.UltraPanel upInjurySection;
        private Infragistics.Win.Misc.UltraPanel upFracture;
        private System.Windows.Forms.FlowLayoutPanel flpFracture;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radFractureDelayed;
        private System.Windows.Forms.RadioButton radFractureMalunion;
        private System.Windows.Forms.RadioButton radFractureNLUnion;
        private System.Windows.Forms.RadioButton radFractureNonunion;
        private System.Windows.Forms.RadioButton radFractureNA;
        private System.Windows.Forms.Label lblInjury;
        private System.Windows.Forms.CheckBox cbInjury;
        private Infragistics.Win.Misc.UltraPanel upCarePlanInfo;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugOBNotes;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugVisitInstructions;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCarePlan;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnAddNotes;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugGoalNotes;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCarePlanActivities;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PIPComponent_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbmCVG;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PIPComponent_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PIPComponent_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PIPComponent_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea2;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea3;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea4;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components = null;
        private PIPComponent PIP = null;

        #region Constructors

        /// <summary>
        /// addMode true opens an empty dialog for a new problem, found through the SNOMED CT lookup
        /// or the pick list. With false the caller loads it first (the pick list's methods below).
        /// </summary>
        public PIPAdd(PIPComponent PIP, RemoteSession remotesession, LocalSession localsession, bool addMode)
        {
            InitializeComponent();
            RemoteSession = remotesession;
            LocalSession = localsession;
            this.PIP = PIP;
            AddMode = addMode;

            // Both buttons close the dialog from their handlers: Save only once the server has saved
            // the problem, and Cancel through FormClosing, which asks before changes are discarded.
            btnSave.DialogResult = DialogResult.None;
            btnCancel.DialogResult = DialogResult.None;
            idtbOnset.ValueUpdated += new System.Action(this.idtbDiagnosed_ValueUpdated);
            // The designer's AutomaticDelay 0 gives the tooltips no time to be read, and Mono's
            // tooltip timer refuses it; they stay as long as the pick list's do.
            toolTip1.AutoPopDelay = 32000;

            IPLStatusButtons = new Dictionary<RadioButton, IplStatus>
            {
                { radIPLChronic, IplStatus.Chronic }, { radIPLSubacute, IplStatus.SubAcute }, { radIPLEpisodic, IplStatus.Episodic },
                { radIPLSocial, IplStatus.SocialEnv }, { radIPLInactive, IplStatus.Inactive }, { radIPLPersonalHx, IplStatus.PersonalHx },
                { radIPLAdminRoutine, IplStatus.RoutineAdmin }
            };
            LateralityButtons = new Dictionary<RadioButton, string>
            {
                { radLateralityLeft, "272741003|7771000" }, { radLateralityRight, "272741003|24028007" },
                { radLateralityBilateral, "272741003|51440002" }, { radLateralityUnspecified, "272741003|" }
            };
            // The note grids with their type letter (as PIPGridRowExpanded sorts the notes) and name.
            NoteGrids = new Dictionary<UltraGrid, string[]>
            {
                { ugGoalNotes, new[] { "G", "Goal Note" } }, { ugCarePlan, new[] { "C", "Care Plan" } },
                { ugVisitInstructions, new[] { "I", "Visit Instruction" } }, { ugCarePlanActivities, new[] { "T", "Care Planning Activity" } },
                { ugOBNotes, new[] { "O", "OB Note" } }
            };
            FillOptions();
            tbProviderTextData_TextChanged(tbProviderTextData, EventArgs.Empty);
        }

        /// <summary>
        /// Edits the problem and its PIP entry, which are loaded when the dialog opens.
        /// </summary>
        public PIPAdd(PIPComponent PIP, RemoteSession remotesession, LocalSession localsession, int problemIen, int pipIen)
            : this(PIP, remotesession, localsession, false)
        {
            ProblemIEN = problemIen;
            PIPIEN = pipIen;
            LoadOnOpen = true;
            Text = "Edit Problem";
        }

        #endregion

        #region Properties

        public RemoteSession RemoteSession { get; set; }

        public LocalSession LocalSession { get; set; }

        /// <summary>
        /// Set once a note changed on the server, so the caller reloads its list even when the
        /// dialog is cancelled.
        /// </summary>
        public bool ForceRefresh { get; set; }

        private BMXNet.Model.Context Context
        {
            get { return LocalSession == null ? null : LocalSession.Context; }
        }

        private string PatientIEN
        {
            get { return Context.Patient.Ien; }
        }

        private string VisitIEN
        {
            get { return Context.HasVisit ? Context.Visit.Ien : string.Empty; }
        }

        private bool AddMode { get; set; }

        private bool LoadOnOpen { get; set; }

        /// <summary>
        /// 0 for a new IPL problem, and PIPIEN 0 for a problem not on the PIP yet.
        /// </summary>
        private int ProblemIEN { get; set; }

        private int PIPIEN { get; set; }

        /// <summary>
        /// The chosen term; empty until one is chosen, and then the sections below the SNOMED row show.
        /// </summary>
        private string ConceptID { get; set; } = string.Empty;

        private string DescriptionID { get; set; } = string.Empty;

        private string PickListIEN { get; set; } = string.Empty;

        private string ClinicalCourseID { get; set; } = string.Empty;

        private string InjuryCauseID { get; set; } = string.Empty;

        /// <summary>
        /// The qualifiers the term asks for (PROMPTS): ASTHMA, EPISODICITY, FRACTURE, ABNORMAL FINDING.
        /// </summary>
        private List<string> Prompts { get; set; } = new List<string>();

        /// <summary>
        /// The fields as the dialog opened with them; null until it is shown.
        /// </summary>
        private string SavedState { get; set; }

        private Dictionary<RadioButton, IplStatus> IPLStatusButtons { get; set; }

        private Dictionary<RadioButton, string> LateralityButtons { get; set; }

        private Dictionary<UltraGrid, string[]> NoteGrids { get; set; }

        /// <summary>
        /// The note grid and row under the mouse, and the ones a click chose for the note tools.
        /// </summary>
        private UltraGrid HoverGrid { get; set; }

        private UltraGridRow HoverRow { get; set; }

        private UltraGrid NotesGrid { get; set; }

        private UltraGridRow NoteRow { get; set; }

        #endregion

        #region Pick list

        /// <summary>
        /// A new problem of the picked term, with its laterality and the pick list's default IPL
        /// status; an empty status leaves the IPL status for the user to choose.
        /// </summary>
        public void AddPickListProblem(DataRow drProblem, DataRow dr, string laterality, string externalLaterality, string defaultStatus)
        {
            PickListIEN = drProblem.Str("HIDDEN_PLIEN");
            if (!SetConcept(drProblem.Str("CONCEPT_ID"), drProblem.Str("DESC_ID"), drProblem.Str("SNOMED_TERM")))
            {
                Close();
                return;
            }
            SetLaterality(laterality);
            SetIPLStatus(defaultStatus);
        }

        /// <summary>
        /// A problem on the IPL but not on the PIP; Save puts it on the PIP as a new entry.
        /// </summary>
        public void LoadPickListIPLProblem(DataRow drProblem, DataRow dr, string laterality, string externalLaterality, PIPProblemMatching match)
        {
            LoadPickListMatch(drProblem, dr, laterality, match);
        }

        /// <summary>
        /// A problem already on the PIP, edited with its entry and notes.
        /// </summary>
        public void LoadPickListPIPProblem(DataRow drProblem, DataRow dr, string laterality, string externalLaterality, PIPProblemMatching match)
        {
            Text = "Edit Problem";
            LoadPickListMatch(drProblem, dr, laterality, match);
        }

        /// <summary>
        /// Loads the problem a pick list row matched: the matching dialog's choice, or without that
        /// dialog (null) the row the pick list's check returned. When the choice replaces the
        /// problem's term, the picked term and laterality take its place. Closes the form when there
        /// is nothing to show; the callers check IsDisposed.
        /// </summary>
        private void LoadPickListMatch(DataRow drProblem, DataRow dr, string laterality, PIPProblemMatching match)
        {
            DataRow drMatch = match == null ? dr : match.SelectedProblem;
            bool blnReplace = match != null && match.ReplaceProblem;
            PickListIEN = drProblem.Str("HIDDEN_PLIEN");
            if (drMatch == null || !LoadProblem((int)drMatch["PRBIEN"], (int)drMatch["PIPIEN"])
                || (blnReplace && !SetConcept(match.ReplacementProblem.Str("CONCEPT_ID"), match.ReplacementProblem.Str("DESC_ID"), match.ReplacementProblem.Str("DESC_TERM"))))
            {
                Close();
                return;
            }
            if (blnReplace)
                SetLaterality(laterality);
        }

        #endregion

        #region Loading

        /// <summary>
        /// Fills the combo boxes from the server's choice lists, each with an empty first choice.
        /// </summary>
        private void FillOptions()
        {
            var combos = new Dictionary<string, ComboBox>
            {
                { "DIAGNOSIS SOURCE", cboDiagnosisSource }, { "SEVERITY", cbSeverity }, { "EPISODICITY", cbEpisodicities },
                { "ASTHMA CLASSIFICATION", cbClassification }, { "ASTHMA CONTROL", cbControl },
                { "INJURY PLACE", cbInjuryPlace }, { "INJURY ASSOCIATED", cbInjuryAssociated }
            };
            foreach (ComboBox cbo in combos.Values)
                cbo.Items.Add(string.Empty);
            DataTable dt = RemoteSession.TableFromCommand("BJPN GET PROBLEM OPTIONS", "BJPNRPC");
            foreach (DataRow dr in dt.Rows)
            {
                if (combos.ContainsKey(dr.Str("LIST")))
                    combos[dr.Str("LIST")].Items.Add(dr.Str("NAME"));
            }
        }

        /// <summary>
        /// Takes a chosen term for the problem; false (with a message) when the server doesn't know it.
        /// </summary>
        private bool SetConcept(string conceptId, string descriptionId, string description)
        {
            DataTable dt = RemoteSession.TableFromCommand("BJPN GET PROBLEM^" + PatientIEN + "^" + VisitIEN + "^0^0^" + conceptId, "BJPNRPC");
            if (dt.Rows.Count != 1)
            {
                MessageService.ErrorMessage("Unable to find the SNOMED CT concept '" + description + "'.", Text);
                return false;
            }
            ApplyConcept(dt.Rows[0], descriptionId, description);
            return true;
        }

        /// <summary>
        /// Shows the term of a BJPN GET PROBLEM row and the sections it asks for.
        /// </summary>
        private void ApplyConcept(DataRow dr, string descriptionId, string description)
        {
            ConceptID = dr.Str("CONCEPT_ID");
            DescriptionID = descriptionId;
            tbSNOMED.Text = description;
            toolTip1.SetToolTip(lblSNOMED, "ICD: " + dr.Str("ICD"));
            Prompts = dr.Str("PROMPTS").Split(';').ToList();
            // Laterality is chosen only for a term that takes one.
            foreach (RadioButton rad in LateralityButtons.Keys)
            {
                rad.Enabled = dr.IsTrue("PROMPT_LATERALITY");
                if (!rad.Enabled)
                    rad.Checked = false;
            }
            ShowSections();
        }

        /// <summary>
        /// Fills every field from the server's problem and its PIP entry (PIPIEN 0: not on the PIP
        /// yet); false (with a message) when the server has no such problem.
        /// </summary>
        private bool LoadProblem(int problemIen, int pipIen)
        {
            DataTable dt = RemoteSession.TableFromCommand("BJPN GET PROBLEM^" + PatientIEN + "^" + VisitIEN + "^" + problemIen + "^" + pipIen + "^", "BJPNRPC");
            if (dt.Rows.Count != 1)
            {
                MessageService.ErrorMessage("Unable to load the problem.", Text);
                return false;
            }
            DataRow dr = dt.Rows[0];
            ProblemIEN = (int)dr["PRBIEN"];
            PIPIEN = (int)dr["PIPIEN"];
            ApplyConcept(dr, dr.Str("DESC_ID"), dr.Str("SNOMED_TERM"));
            SetLaterality(dr.Str("INT_LATERALITY"));
            SetIPLStatus(dr.Str("IPL_STS"));
            uneIPLPriority.Value = dr.Str("IPL_PRIORITY");
            tbProviderTextData.Text = dr.Str("PROVIDER_TEXT");
            idtbOnset.Value = new ImpreciseDate(dr.Str("ONSET_DT"));
            idtbDiagnosed.Value = new ImpreciseDate(dr.Str("DIAGNOSIS_DT"));
            idtbResolved.Value = new ImpreciseDate(dr.Str("RESOLVED_DT"));
            SelectOption(cboDiagnosisSource, dr.Str("SOURCE_OF_DIAGDT"));
            SelectOption(cbSeverity, dr.Str("SEVERITY"));
            ClinicalCourseID = dr.Str("CLINICAL_COURSE");
            lblClinicalCourseSelected.Text = dr.Str("CLINICAL_COURSE_TERM");
            SelectOption(cbEpisodicities, dr.Str("EPISODICITY"));
            CheckByText(dr.Str("ABN_FINDING"), radAbnormalFindingNA, radAbnormalFindingWith, radAbnormalFindingWithout);
            SelectOption(cbClassification, dr.Str("ASTHMA_CLASS"));
            SelectOption(cbControl, dr.Str("ASTHMA_CONTROL"));
            cbInjury.Checked = dr.IsTrue("INJURY");
            SelectOption(cbInjuryPlace, dr.Str("INJURY_PLACE"));
            SelectOption(cbInjuryAssociated, dr.Str("INJURY_ASSOCIATED"));
            InjuryCauseID = dr.Str("INJURY_CAUSE");
            tbInjuryCauseBy.Text = dr.Str("INJURY_CAUSE_TERM");
            udteInjuryDate.Value = dr.Str("INJURY_DATE") == string.Empty ? null : (object)DateTime.ParseExact(dr.Str("INJURY_DATE"), "MM/dd/yyyy", CultureInfo.InvariantCulture);
            radInjuryReVisit.Checked = dr.Str("INJURY_VISIT") == "R";
            radInjuryFirstVisit.Checked = !radInjuryReVisit.Checked;
            CheckByText(dr.Str("FRACTURE_HEALING"), radFractureDelayed, radFractureMalunion, radFractureNLUnion, radFractureNonunion, radFractureNA);
            // A problem not on the PIP yet keeps the designer's Active and Current Pregnancy.
            radInactive.Checked = dr.Str("PIP_STATUS") == "Inactive";
            radActive.Checked = !radInactive.Checked;
            radPriorPregnancy.Checked = dr.Str("SCOPE") == "All Pregs";
            radCurrentPregnancy.Checked = !radPriorPregnancy.Checked;
            CheckByText(dr.Str("PRIORITY"), radHigh, radMedium, radLow);
            radNotSet.Checked = dr.Str("PRIORITY") == string.Empty;
            cbSetasPOV.Checked = dr.IsTrue("POV");
            cbPrimary.Checked = dr.IsTrue("PRIMARY");
            cbInpatient.Checked = dr.IsTrue("INPATIENT");
            if (PIPIEN != 0)
                LoadNotes();
            ShowSections();
            return true;
        }

        /// <summary>
        /// Shows the sections the designer hides until a term is chosen, the qualifiers the term
        /// asks for, the POV options when there is a visit, and the care plan info of a PIP entry.
        /// </summary>
        private void ShowSections()
        {
            ugbIPLStatus.Visible = ugbPIPStatus.Visible = ugbScope.Visible = ugbLaterality.Visible = true;
            upProvider.Visible = upDateofOnset.Visible = lblDateofOnset.Visible = upQualifies.Visible = true;
            lblEpisodicities.Visible = cbEpisodicities.Visible = Prompts.Contains("EPISODICITY");
            lblAbnormalFindings.Visible = radAbnormalFindingNA.Visible = radAbnormalFindingWith.Visible = radAbnormalFindingWithout.Visible = Prompts.Contains("ABNORMAL FINDING");
            upAsthma.Visible = lblControl.Visible = cbControl.Visible = Prompts.Contains("ASTHMA");
            upInjurySection.Visible = lblInjury.Visible = cbInjury.Visible = true;
            cbInjury_CheckedChanged(cbInjury, EventArgs.Empty);
            ugbPIPPriority.Visible = lblIPLPriority.Visible = uneIPLPriority.Visible = btnSave.Visible = true;
            lblSetasPOV.Visible = cbSetasPOV.Visible = lblInpatient.Visible = cbInpatient.Visible = Context.HasVisit;
            cbSetasPOV_CheckedChanged(cbSetasPOV, EventArgs.Empty);
            upCarePlanInfo.Visible = PIPIEN != 0;
        }

        private void SetLaterality(string laterality)
        {
            // A term that takes laterality and has none is Unspecified.
            foreach (KeyValuePair<RadioButton, string> kvLaterality in LateralityButtons)
                kvLaterality.Key.Checked = kvLaterality.Key.Enabled && kvLaterality.Value == (laterality == string.Empty ? "272741003|" : laterality);
        }

        /// <summary>
        /// Checks the IPL status of the text; an empty text leaves none checked, so the user chooses.
        /// </summary>
        private void SetIPLStatus(string status)
        {
            foreach (KeyValuePair<RadioButton, IplStatus> kvStatus in IPLStatusButtons)
                kvStatus.Key.Checked = status != string.Empty && kvStatus.Value == IplStatusExtensions.ConvertToIplStatus(status);
        }

        private static void SelectOption(ComboBox cbo, string value)
        {
            cbo.SelectedIndex = Math.Max(0, cbo.FindStringExact(value));
        }

        private static void CheckByText(string text, params RadioButton[] buttons)
        {
            foreach (RadioButton rad in buttons)
                rad.Checked = rad.Text == text;
        }

        private static string CheckedText(params RadioButton[] buttons)
        {
            return buttons.Where(rad => rad.Checked).Select(rad => rad.Text).FirstOrDefault() ?? string.Empty;
        }

        /// <summary>
        /// Every field's value, for telling whether the user changed any; the lookups' search
        /// texts are not fields.
        /// </summary>
        private string FieldState(Control parent)
        {
            string strState = string.Empty;
            foreach (Control control in parent.Controls)
            {
                if (control == tbSNOMEDInput || control == tbInjuryCauseByInput)
                    continue;
                if (control is RadioButton)
                    strState += ((RadioButton)control).Checked ? "1" : "0";
                else if (control is CheckBox)
                    strState += ((CheckBox)control).Checked ? "1" : "0";
                else if (control is TextBoxBase || control is ComboBox || control is Label || control is UpDownBase || control is DateTimePicker)
                    strState += control.Text + Constants.GroupSeparatorText;
                strState += FieldState(control);
            }
            return strState;
        }

        #endregion

        #region SNOMED CT lookup

        /// <summary>
        /// Opens the project's SNOMED CT lookup with the search text, limited to the subset (locked)
        /// when one is given. Its Select closes without DialogResult.OK, so a choice shows in
        /// ConceptID, which starts empty. Returns concept id, description id and description, or
        /// null when nothing was chosen.
        /// </summary>
        private string[] LookupSNOMED(string searchValue, string subset)
        {
            using (ICD9ToSNOMEDCTLookup lookup = new ICD9ToSNOMEDCTLookup())
            {
                lookup.SNOMEDCTRemoteSession = RemoteSession;
                lookup.SearchValue = searchValue;
                lookup.ConceptID = string.Empty;
                lookup.StartPosition = FormStartPosition.CenterParent;
                if (subset != null)
                {
                    lookup.DefaultSubset = new ArrayList { subset };
                    lookup.SelectedSubset = new ArrayList { subset + ":1" };
                }
                lookup.ShowDialog(this);
                if (string.IsNullOrEmpty(lookup.ConceptID))
                    return null;
                return new[] { lookup.ConceptID, lookup.DescriptionID, lookup.Description };
            }
        }

        private void tbSNOMEDInput_TextChanged(object sender, EventArgs e)
        {
            // Enter looks up the typed text; with none it opens nothing.
            this.AcceptButton = tbSNOMEDInput.TextLength > 0 ? btnSNOMEDLookup : null;
        }

        private void btnSNOMEDLookup_Click(object sender, EventArgs e)
        {
            string[] astrSNOMED = LookupSNOMED(tbSNOMEDInput.Text, null);
            if (astrSNOMED != null && SetConcept(astrSNOMED[0], astrSNOMED[1], astrSNOMED[2]))
            {
                errorProv.SetError(tbSNOMED, string.Empty);
                tbSNOMEDInput.Text = string.Empty;
            }
        }

        /// <summary>
        /// The pick list in its return-data mode: the picked term, its ICD, laterality and the
        /// pick list's default IPL status.
        /// </summary>
        private void btnPickList_Click(object sender, EventArgs e)
        {
            using (PIPPickListNew pickList = new PIPPickListNew(PIP, RemoteSession, LocalSession, true))
            {
                pickList.StartPosition = FormStartPosition.CenterParent;
                if (pickList.ShowDialog(this) == DialogResult.OK && !string.IsNullOrEmpty(pickList.SNOMEDCode)
                    && SetConcept(pickList.SNOMEDCode, pickList.SNOMEDDescriptionID, pickList.SNOMEDDescription))
                {
                    toolTip1.SetToolTip(lblSNOMED, "ICD: " + pickList.SNOMEDICD.Replace("|", ", "));
                    SetLaterality(pickList.InternalLaterality);
                    SetIPLStatus(pickList.DefaultStatus);
                    errorProv.SetError(tbSNOMED, string.Empty);
                }
            }
        }

        private void btnClinicalCourseLookup_Click(object sender, EventArgs e)
        {
            string[] astrSNOMED = LookupSNOMED(string.Empty, "CLINICAL COURSE");
            if (astrSNOMED != null)
            {
                ClinicalCourseID = astrSNOMED[0];
                lblClinicalCourseSelected.Text = astrSNOMED[2];
            }
        }

        private void btnInjuryCauseBy_Click(object sender, EventArgs e)
        {
            string[] astrSNOMED = LookupSNOMED(tbInjuryCauseByInput.Text, "INJURY CAUSE");
            if (astrSNOMED != null)
            {
                InjuryCauseID = astrSNOMED[0];
                tbInjuryCauseBy.Text = astrSNOMED[2];
            }
        }

        #endregion

        #region Saving

        /// <summary>
        /// Marks each missing required field ("*") and each date that is not a past date in order;
        /// true when there is none.
        /// </summary>
        private bool CheckRequired()
        {
            errorProv.Clear();
            return Require(ConceptID != string.Empty, tbSNOMED, "Choose a SNOMED CT term.")
                & Require(IPLStatusButtons.Keys.Any(rad => rad.Checked), ugbIPLStatus, "Choose an IPL status.")
                & Require(radActive.Checked || radInactive.Checked, ugbPIPStatus, "Choose a PIP status.")
                & Require(radCurrentPregnancy.Checked || radPriorPregnancy.Checked, ugbScope, "Choose a scope.")
                & Require(!Prompts.Contains("ABNORMAL FINDING") || CheckedText(radAbnormalFindingNA, radAbnormalFindingWith, radAbnormalFindingWithout) != string.Empty,
                          lblAbnormalFindings, "Choose the general exam POV finding.")
                & Require(idtbOnset.IsValid, idtbOnset, "Enter a past date.")
                & Require(idtbDiagnosed.IsValid, idtbDiagnosed, "Enter a past date, not before the date of onset.")
                & Require(idtbResolved.IsValid, idtbResolved, "Enter a past date, not before the date of diagnosis.");
        }

        private bool Require(bool blnPresent, Control control, string message)
        {
            if (!blnPresent)
                errorProv.SetError(control, message);
            return blnPresent;
        }

        /// <summary>
        /// Sends the problem with every field (BJPN SAVE PROBLEM), which also sets it as the visit's
        /// POV when asked. A refusal is shown and the dialog stays open.
        /// </summary>
        private bool SaveProblem()
        {
            string strLaterality = LateralityButtons.Where(kv => kv.Key.Checked).Select(kv => kv.Value).FirstOrDefault() ?? string.Empty;
            object oInjuryDate = udteInjuryDate.Value;
            string[] astrPieces =
            {
                VisitIEN, ProblemIEN.ToString(), PIPIEN.ToString(), DescriptionID,
                // "Unspecified" is sent as an empty laterality, as the pick list sends it.
                strLaterality == "272741003|" ? string.Empty : strLaterality,
                PickListIEN, IPLStatusButtons.Where(kv => kv.Key.Checked).Select(kv => kv.Value.DisplayText()).First(),
                uneIPLPriority.Value.ToString(),
                // Carets in free text are replaced with spaces so they cannot split the request.
                tbProviderTextData.Text.Replace("^", " "),
                idtbOnset.Value.ToString(), idtbDiagnosed.Value.ToString(), idtbResolved.Value.ToString(),
                cboDiagnosisSource.Text, cbSeverity.Text, ClinicalCourseID, cbEpisodicities.Text,
                CheckedText(radAbnormalFindingNA, radAbnormalFindingWith, radAbnormalFindingWithout),
                cbClassification.Text, cbControl.Text,
                cbInjury.Checked ? "Y" : "N", cbInjuryPlace.Text, cbInjuryAssociated.Text, InjuryCauseID,
                oInjuryDate == null ? string.Empty : ((DateTime)oInjuryDate).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture),
                radInjuryReVisit.Checked ? "R" : "F",
                CheckedText(radFractureDelayed, radFractureMalunion, radFractureNLUnion, radFractureNonunion, radFractureNA),
                radInactive.Checked ? "I" : "A", radPriorPregnancy.Checked ? "A" : "C",
                new[] { radHigh, radMedium, radLow }.Where(rad => rad.Checked).Select(rad => (string)rad.Tag).FirstOrDefault() ?? string.Empty,
                cbSetasPOV.Checked ? "1" : "0", cbPrimary.Checked ? "1" : "0", cbInpatient.Checked ? "1" : "0"
            };
            DataTable dt = RemoteSession.TableFromCommand("BJPN SAVE PROBLEM^" + string.Join("^", astrPieces), "BJPNRPC");
            if (dt.Rows.Count == 1 && dt.Rows[0].Str("RESULT") == "1")
                return true;
            MessageService.ErrorMessage("Unable to save the problem." + (dt.Rows.Count == 1 ? "\n\n" + dt.Rows[0].Str("ERROR_MESSAGE") : string.Empty), Text);
            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (CheckRequired() && SaveProblem())
                DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Notes

        /// <summary>
        /// Shows the PIP entry's notes of every pregnancy (BJPN GET PROB NOTES) in the grid of their
        /// type, newest first. The note tools wait for a grid to be chosen.
        /// </summary>
        private void LoadNotes()
        {
            DataTable dtNotes = RemoteSession.TableFromCommand("BJPN GET PROB NOTES^" + PatientIEN + "^^^^1^" + VisitIEN, "BJPNRPC");
            DataTable dt = new DataTable("Notes");
            foreach (string strColumn in new[] { "PIPIEN", "PRBIEN", "GCIIEN", "VIEN", "VISIT_DT", "NOTE_STATUS", "LAST_MODIFIED", "MODIFIED_BY", "NOTE", "HIDE_DUZ", "SIGNED", "TYPE" })
                dt.Columns.Add(strColumn, strColumn == "LAST_MODIFIED" ? typeof(DateTime) : typeof(string));
            foreach (DataRow drProblem in dtNotes.Select("PIPIEN = " + PIPIEN))
            {
                if (drProblem.Str("NOTES") == string.Empty)
                    continue;
                // Records are separated by char 28 and their ten fields by char 29.
                foreach (string strNote in drProblem.Str("NOTES").Split(Constants.FileSeparatorChar))
                {
                    string[] astrFields = strNote.Split(Constants.GroupSeparatorChar);
                    dt.Rows.Add(PIPIEN.ToString(), ProblemIEN.ToString(), astrFields[1], astrFields[2], astrFields[3], astrFields[4],
                                astrFields[5], astrFields[6], astrFields[7], astrFields[8], astrFields[9], astrFields[0]);
                }
            }
            foreach (KeyValuePair<UltraGrid, string[]> kvGrid in NoteGrids)
            {
                DataTable dtType = dt.Clone();
                foreach (DataRow dr in dt.Select("TYPE = '" + kvGrid.Value[0] + "'"))
                    dtType.ImportRow(dr);
                kvGrid.Key.DataSource = dtType;
                kvGrid.Key.DisplayLayout.Bands[0].SortedColumns.Add("LAST_MODIFIED", true);
            }
            HoverRow = NoteRow = null;
            HoverGrid = NotesGrid = null;
            utbmCVG.Disable("Add", "Replace/Edit", "Sign", "Inactivate", "Delete");
            btnAddNotes.Enabled = false;
        }

        /// <summary>
        /// Remembers the note row under the mouse, and shows the full note as the grid's tooltip.
        /// </summary>
        private void HoverNote(UltraGrid grid, Infragistics.Win.UIElementEventArgs e)
        {
            HoverGrid = grid;
            HoverRow = e.Element.GetContext(typeof(UltraGridRow)) as UltraGridRow;
            toolTip1.SetToolTip(grid, HoverRow == null ? string.Empty : HoverRow.Cells["NOTE"].Text);
        }

        /// <summary>
        /// A click on a note grid chooses it, and the note under the mouse, for the right-click tools
        /// and btnAddNotes. Only an unsigned note can be signed or deleted; a signed one is inactivated.
        /// </summary>
        private void ChooseNote(UltraGrid grid)
        {
            NotesGrid = grid;
            NoteRow = HoverGrid == grid ? HoverRow : null;
            grid.Selected.Rows.Clear();
            if (NoteRow != null)
            {
                grid.ActiveRow = NoteRow;
                NoteRow.Selected = true;
            }
            utbmCVG.Enable("Add");
            utbmCVG.SetToolStatus(NoteRow != null, null, "Replace/Edit", "Inactivate");
            utbmCVG.SetToolStatus(NoteRow != null && NoteRow.Cells["SIGNED"].Text == "U", null, "Sign", "Delete");
            btnAddNotes.Enabled = true;
        }

        /// <summary>
        /// Runs a note tool on the chosen grid and note through the server. Add and Replace/Edit take
        /// the text and the electronic signature code in PIPNotes, Sign only the code; Inactivate and
        /// Delete ask first. A change sets ForceRefresh and reloads the notes.
        /// </summary>
        private void NoteAction(string action)
        {
            string strNoteIEN = NoteRow == null ? string.Empty : NoteRow.Cells["GCIIEN"].Text;
            string strTitle = action + " " + NoteGrids[NotesGrid][1];
            string strCommand;
            if (action == "Inactivate" || action == "Delete")
            {
                if (MessageService.Ask(action + " this note?\n\n" + NoteRow.Cells["NOTE"].Text, QuestionType.YesNo, strTitle, true) != DialogResult.Yes)
                    return;
                strCommand = "BJPN " + action.ToUpper() + " PIP NOTE^" + strNoteIEN;
            }
            else
            {
                using (PIPNotes notes = new PIPNotes(RemoteSession, LocalSession, strTitle, action == "Add" ? string.Empty : NoteRow.Cells["NOTE"].Text))
                {
                    notes.NoteIEN = action == "Add" ? 0 : int.Parse(strNoteIEN);
                    notes.ReadOnly = action == "Sign";
                    if (notes.ShowDialog(this) != DialogResult.OK)
                        return;
                    if (action == "Add")
                        strCommand = "BJPN ADD PIP NOTE^" + VisitIEN + "^" + PIPIEN + "^" + NoteGrids[NotesGrid][0] + "^" + notes.NoteText.Replace("^", " ") + "^" + notes.EncryptedPassword;
                    else if (action == "Sign")
                        strCommand = "BJPN SIGN PIP NOTE^" + strNoteIEN + "^" + notes.EncryptedPassword;
                    else
                        strCommand = "BJPN EDIT PIP NOTE^" + VisitIEN + "^" + strNoteIEN + "^" + notes.NoteText.Replace("^", " ") + "^" + notes.EncryptedPassword;
                }
            }
            DataTable dt = RemoteSession.TableFromCommand(strCommand, "BJPNRPC");
            if (dt.Rows.Count == 1 && dt.Rows[0].Str("RESULT") == "1")
            {
                ForceRefresh = true;
                LoadNotes();
            }
            else
            {
                MessageService.ErrorMessage("Unable to " + action.ToLower() + " the note." + (dt.Rows.Count == 1 ? "\n\n" + dt.Rows[0].Str("ERROR_MESSAGE") : string.Empty), strTitle);
            }
        }

        private void utbmCVG_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            NoteAction(e.Tool.Key);
        }

        private void btnAddNotes_Click(object sender, EventArgs e)
        {
            NoteAction("Add");
        }

        private void ugOBNotes_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            HoverNote(ugOBNotes, e);
        }

        private void ugOBNotes_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ChooseNote(ugOBNotes);
        }

        private void ugVisitInstructions_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            HoverNote(ugVisitInstructions, e);
        }

        private void ugVisitInstructions_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ChooseNote(ugVisitInstructions);
        }

        private void ugCarePlan_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            HoverNote(ugCarePlan, e);
        }

        private void ugCarePlan_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ChooseNote(ugCarePlan);
        }

        private void ugGoalNotes_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            HoverNote(ugGoalNotes, e);
        }

        private void ugGoalNotes_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ChooseNote(ugGoalNotes);
        }

        #endregion

        #region Events

        private void cbSetasPOV_CheckedChanged(object sender, EventArgs e)
        {
            // Primary shows with a POV; without one, neither primary nor inpatient is kept.
            lblPrimary.Visible = cbPrimary.Visible = cbSetasPOV.Checked;
            if (!cbSetasPOV.Checked)
                cbPrimary.Checked = cbInpatient.Checked = false;
        }

        private void cbInpatient_CheckedChanged(object sender, EventArgs e)
        {
            // An inpatient POV is a POV.
            if (cbInpatient.Checked)
                cbSetasPOV.Checked = true;
        }

        private void tbProviderTextData_TextChanged(object sender, EventArgs e)
        {
            lblProviderTextDesc.Text = (tbProviderTextData.MaxLength - tbProviderTextData.TextLength).ToString() + " characters left";
        }

        private void idtbDiagnosed_ValueUpdated()
        {
            // Keeps the dates in order: diagnosis not before onset, resolved not before diagnosis
            // (or onset, without a diagnosis date). The onset box is hooked here as well.
            idtbDiagnosed.MinDate = idtbOnset.Value;
            idtbResolved.MinDate = idtbDiagnosed.Value.IsValid ? idtbDiagnosed.Value : idtbOnset.Value;
        }

        private void radAbnormal_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                errorProv.SetError(lblAbnormalFindings, string.Empty);
        }

        private void radAbnormalFindingNA_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(radAbnormalFindingNA, "Not applicable, not examined or unknown");
        }

        private void radAbnormalFindingWith_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(radAbnormalFindingWith, "General exam with abnormal findings");
        }

        private void radAbnormalFindingWithout_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(radAbnormalFindingWithout, "General exam without abnormal findings");
        }

        private void lblAbnormalFindings_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(lblAbnormalFindings, "Required for a general exam: whether the exam found anything abnormal");
        }

        private void cbInjury_CheckedChanged(object sender, EventArgs e)
        {
            // The injury fields show while the problem is an injury, with fracture healing for a fracture.
            upInjury.Visible = cbInjury.Checked;
            upFracture.Visible = radFractureDelayed.Visible = radFractureMalunion.Visible = radFractureNLUnion.Visible
                = radFractureNonunion.Visible = radFractureNA.Visible = cbInjury.Checked && Prompts.Contains("FRACTURE");
        }

        private void PIPAdd_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing without a save asks before changes are discarded; notes are saved as they change.
            if (DialogResult != DialogResult.OK && SavedState != null && FieldState(flpAll) != SavedState
                && MessageService.Ask("Discard the changes to this problem?", QuestionType.YesNo, Text, true) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        private void PIPAdd_Load(object sender, EventArgs e)
        {
            // The edit constructor's problem is loaded as the dialog opens; without it there is
            // nothing to edit.
            if (LoadOnOpen && !LoadProblem(ProblemIEN, PIPIEN))
                Close();
        }

        private void PIPAdd_Shown(object sender, EventArgs e)
        {
            SavedState = FieldState(flpAll);
            if (AddMode)
                tbSNOMEDInput.Focus();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
