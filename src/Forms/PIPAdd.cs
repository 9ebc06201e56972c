using System;
using System.Data;
using System.Windows.Forms;
using GalvoZa.BMXNet;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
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

        public PIPAdd(PIPComponent PIP, RemoteSession remotesession, LocalSession localsession, bool addMode)
        {
            InitializeComponent();
            RemoteSession = remotesession;
            LocalSession = localsession;
            this.PIP = PIP;
        }

        public PIPAdd(PIPComponent PIP, RemoteSession remotesession, LocalSession localsession, int problemIen, int pipIen)
            : this(PIP, remotesession, localsession, false)
        {
        }

        public RemoteSession RemoteSession { get; set; }

        public LocalSession LocalSession { get; set; }

        public bool ForceRefresh { get; set; }

        public void AddPickListProblem(DataRow drProblem, DataRow dr, string laterality, string externalLaterality, string defaultStatus)
        {
        }

        public void LoadPickListIPLProblem(DataRow drProblem, DataRow dr, string laterality, string externalLaterality, PIPProblemMatching match)
        {
        }

        public void LoadPickListPIPProblem(DataRow drProblem, DataRow dr, string laterality, string externalLaterality, PIPProblemMatching match)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        private void cbSetasPOV_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbInpatient_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void tbSNOMEDInput_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnPickList_Click(object sender, EventArgs e)
        {
        }

        private void btnSNOMEDLookup_Click(object sender, EventArgs e)
        {
        }

        private void tbProviderTextData_TextChanged(object sender, EventArgs e)
        {
        }

        private void idtbDiagnosed_ValueUpdated()
        {
        }

        private void radAbnormal_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radAbnormalFindingNA_MouseHover(object sender, EventArgs e)
        {
        }

        private void radAbnormalFindingWith_MouseEnter(object sender, EventArgs e)
        {
        }

        private void radAbnormalFindingWithout_MouseHover(object sender, EventArgs e)
        {
        }

        private void lblAbnormalFindings_MouseHover(object sender, EventArgs e)
        {
        }

        private void btnClinicalCourseLookup_Click(object sender, EventArgs e)
        {
        }

        private void btnInjuryCauseBy_Click(object sender, EventArgs e)
        {
        }

        private void cbInjury_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ugOBNote_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
        }

        private void ugOBNotes_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void ugVisitInstructions_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
        }

        private void ugVisitInstructions_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void ugCarePlan_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
        }

        private void ugCarePlan_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void btnAddNotes_Click(object sender, EventArgs e)
        {
        }

        private void ugGoalNotes_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
        }

        private void ugGoalNotes_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void utbmCVG_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
        }

        private void PIPAdd_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        private void PIPAdd_Load(object sender, EventArgs e)
        {
        }

        private void PIPAdd_Shown(object sender, EventArgs e)
        {
        }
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
