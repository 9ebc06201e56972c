namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    partial class PIPAdd
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            MSC.VC.Common.Model.ImpreciseDate impreciseDate1 = new MSC.VC.Common.Model.ImpreciseDate();
            MSC.VC.Common.Model.ImpreciseDate impreciseDate2 = new MSC.VC.Common.Model.ImpreciseDate();
            MSC.VC.Common.Model.ImpreciseDate impreciseDate3 = new MSC.VC.Common.Model.ImpreciseDate();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Notes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PIPIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRBIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GCIIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISIT_DT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTE_STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_MODIFIED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MODIFIED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_DUZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SIGNED");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Notes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PIPIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRBIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GCIIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISIT_DT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTE_STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_MODIFIED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MODIFIED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_DUZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SIGNED");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Notes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PIPIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRBIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GCIIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISIT_DT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTE_STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_MODIFIED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MODIFIED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_DUZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SIGNED");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Notes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PIPIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRBIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GCIIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISIT_DT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTE_STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_MODIFIED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MODIFIED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_DUZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SIGNED");
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE");
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Notes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PIPIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRBIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GCIIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VISIT_DT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTE_STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_MODIFIED");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MODIFIED_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_DUZ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SIGNED");
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE");
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar PIPComponent_Toolbars_Dock_Area_Left_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Right Click Menu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool rightClickMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Right Click Menu");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuReplaceEdit = new Infragistics.Win.UltraWinToolbars.ButtonTool("Replace/Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSign = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sign");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuInactivate = new Infragistics.Win.UltraWinToolbars.ButtonTool("Inactivate");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance1554 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolReplaceEdit = new Infragistics.Win.UltraWinToolbars.ButtonTool("Replace/Edit");
            Infragistics.Win.Appearance appearance1555 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSign = new Infragistics.Win.UltraWinToolbars.ButtonTool("Sign");
            Infragistics.Win.Appearance appearance1560 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolInactivate = new Infragistics.Win.UltraWinToolbars.ButtonTool("Inactivate");
            Infragistics.Win.Appearance appearance1556 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance1559 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PIPAdd));

            this.btnCancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flpAll = new System.Windows.Forms.FlowLayoutPanel();
            this.upSave = new Infragistics.Win.Misc.UltraPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblSetasPOV = new System.Windows.Forms.Label();
            this.ugbPIPPriority = new Infragistics.Win.Misc.UltraGroupBox();
            this.radNotSet = new System.Windows.Forms.RadioButton();
            this.radHigh = new System.Windows.Forms.RadioButton();
            this.radMedium = new System.Windows.Forms.RadioButton();
            this.radLow = new System.Windows.Forms.RadioButton();
            this.lblPIPPriority = new System.Windows.Forms.Label();
            this.cbSetasPOV = new System.Windows.Forms.CheckBox();
            this.cbInpatient = new System.Windows.Forms.CheckBox();
            this.lblInpatient = new System.Windows.Forms.Label();
            this.lblPrimary = new System.Windows.Forms.Label();
            this.uneIPLPriority = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cbPrimary = new System.Windows.Forms.CheckBox();
            this.lblIPLPriority = new System.Windows.Forms.Label();
            this.upSNOMED = new Infragistics.Win.Misc.UltraPanel();
            this.ugbLaterality = new Infragistics.Win.Misc.UltraGroupBox();
            this.radLateralityBilateral = new System.Windows.Forms.RadioButton();
            this.radLateralityRight = new System.Windows.Forms.RadioButton();
            this.lblLaterality = new System.Windows.Forms.Label();
            this.radLateralityLeft = new System.Windows.Forms.RadioButton();
            this.radLateralityUnspecified = new System.Windows.Forms.RadioButton();
            this.ugbPIPStatus = new Infragistics.Win.Misc.UltraGroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.radActive = new System.Windows.Forms.RadioButton();
            this.radInactive = new System.Windows.Forms.RadioButton();
            this.ugbIPLStatus = new Infragistics.Win.Misc.UltraGroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.radIPLChronic = new System.Windows.Forms.RadioButton();
            this.radIPLPersonalHx = new System.Windows.Forms.RadioButton();
            this.radIPLSubacute = new System.Windows.Forms.RadioButton();
            this.radIPLInactive = new System.Windows.Forms.RadioButton();
            this.radIPLEpisodic = new System.Windows.Forms.RadioButton();
            this.radIPLSocial = new System.Windows.Forms.RadioButton();
            this.radIPLAdminRoutine = new System.Windows.Forms.RadioButton();
            this.ugbScope = new Infragistics.Win.Misc.UltraGroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.radCurrentPregnancy = new System.Windows.Forms.RadioButton();
            this.radPriorPregnancy = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.tbSNOMEDInput = new System.Windows.Forms.TextBox();
            this.btnPickList = new System.Windows.Forms.Button();
            this.lblSNOMED = new System.Windows.Forms.Label();
            this.tbSNOMED = new System.Windows.Forms.TextBox();
            this.btnSNOMEDLookup = new System.Windows.Forms.Button();
            this.upProvider = new Infragistics.Win.Misc.UltraPanel();
            this.lblProviderTextDesc = new System.Windows.Forms.Label();
            this.lblProviderText = new System.Windows.Forms.Label();
            this.tbProviderTextData = new System.Windows.Forms.TextBox();
            this.lblProviderTextLength = new System.Windows.Forms.Label();
            this.upDateofOnset = new Infragistics.Win.Misc.UltraPanel();
            this.idtbOnset = new MSC.VC.Common.UI.Controls.WinForms.ImpreciseDateTextBoxWF();
            this.lblDiagnosisSource = new System.Windows.Forms.Label();
            this.cboDiagnosisSource = new System.Windows.Forms.ComboBox();
            this.lblDateResolved = new System.Windows.Forms.Label();
            this.idtbResolved = new MSC.VC.Common.UI.Controls.WinForms.ImpreciseDateTextBoxWF();
            this.lblDateOfDiagnosis = new System.Windows.Forms.Label();
            this.idtbDiagnosed = new MSC.VC.Common.UI.Controls.WinForms.ImpreciseDateTextBoxWF();
            this.lblDateofOnset = new System.Windows.Forms.Label();
            this.upQualifies = new Infragistics.Win.Misc.UltraPanel();
            this.radAbnormalFindingNA = new System.Windows.Forms.RadioButton();
            this.radAbnormalFindingWith = new System.Windows.Forms.RadioButton();
            this.radAbnormalFindingWithout = new System.Windows.Forms.RadioButton();
            this.lblAbnormalFindings = new System.Windows.Forms.Label();
            this.btnClinicalCourseLookup = new System.Windows.Forms.Button();
            this.cbEpisodicities = new System.Windows.Forms.ComboBox();
            this.cbSeverity = new System.Windows.Forms.ComboBox();
            this.lblClinicalCourseSelected = new System.Windows.Forms.Label();
            this.lblEpisodicities = new System.Windows.Forms.Label();
            this.lblClinicalCourse = new System.Windows.Forms.Label();
            this.lblSeverity = new System.Windows.Forms.Label();
            this.lblQualifiers = new System.Windows.Forms.Label();
            this.upAsthma = new Infragistics.Win.Misc.UltraPanel();
            this.cbControl = new System.Windows.Forms.ComboBox();
            this.lblControl = new System.Windows.Forms.Label();
            this.cbClassification = new System.Windows.Forms.ComboBox();
            this.lblClassification = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.upInjury = new Infragistics.Win.Misc.UltraPanel();
            this.tbInjuryCauseByInput = new System.Windows.Forms.TextBox();
            this.tbInjuryCauseBy = new System.Windows.Forms.TextBox();
            this.btnInjuryCauseBy = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.udteInjuryDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.radInjuryReVisit = new System.Windows.Forms.RadioButton();
            this.lblInjuryDate = new System.Windows.Forms.Label();
            this.radInjuryFirstVisit = new System.Windows.Forms.RadioButton();
            this.cbInjuryAssociated = new System.Windows.Forms.ComboBox();
            this.lblAssociated = new System.Windows.Forms.Label();
            this.cbInjuryPlace = new System.Windows.Forms.ComboBox();
            this.lblPlace = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.upInjurySection = new Infragistics.Win.Misc.UltraPanel();
            this.upFracture = new Infragistics.Win.Misc.UltraPanel();
            this.flpFracture = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.radFractureDelayed = new System.Windows.Forms.RadioButton();
            this.radFractureMalunion = new System.Windows.Forms.RadioButton();
            this.radFractureNLUnion = new System.Windows.Forms.RadioButton();
            this.radFractureNonunion = new System.Windows.Forms.RadioButton();
            this.radFractureNA = new System.Windows.Forms.RadioButton();
            this.lblInjury = new System.Windows.Forms.Label();
            this.cbInjury = new System.Windows.Forms.CheckBox();
            this.upCarePlanInfo = new Infragistics.Win.Misc.UltraPanel();
            this.ugOBNotes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.ugVisitInstructions = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugCarePlan = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.label6 = new System.Windows.Forms.Label();
            this.btnAddNotes = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.ugGoalNotes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.label8 = new System.Windows.Forms.Label();
            this.ugCarePlanActivities = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this._PIPComponent_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmCVG = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this._PIPComponent_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PIPComponent_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PIPComponent_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsDockArea1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsDockArea2 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsDockArea3 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsDockArea4 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2.SuspendLayout();
            this.flpAll.SuspendLayout();
            this.upSave.ClientArea.SuspendLayout();
            this.upSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPIPPriority)).BeginInit();
            this.ugbPIPPriority.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneIPLPriority)).BeginInit();
            this.upSNOMED.ClientArea.SuspendLayout();
            this.upSNOMED.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbLaterality)).BeginInit();
            this.ugbLaterality.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPIPStatus)).BeginInit();
            this.ugbPIPStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbIPLStatus)).BeginInit();
            this.ugbIPLStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbScope)).BeginInit();
            this.ugbScope.SuspendLayout();
            this.upProvider.ClientArea.SuspendLayout();
            this.upProvider.SuspendLayout();
            this.upDateofOnset.ClientArea.SuspendLayout();
            this.upDateofOnset.SuspendLayout();
            this.upQualifies.ClientArea.SuspendLayout();
            this.upQualifies.SuspendLayout();
            this.upAsthma.ClientArea.SuspendLayout();
            this.upAsthma.SuspendLayout();
            this.upInjury.ClientArea.SuspendLayout();
            this.upInjury.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udteInjuryDate)).BeginInit();
            this.upInjurySection.ClientArea.SuspendLayout();
            this.upInjurySection.SuspendLayout();
            this.upFracture.ClientArea.SuspendLayout();
            this.upFracture.SuspendLayout();
            this.flpFracture.SuspendLayout();
            this.upCarePlanInfo.ClientArea.SuspendLayout();
            this.upCarePlanInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugOBNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugVisitInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCarePlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugGoalNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCarePlanActivities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmCVG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(792, 2);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 48;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(169)))), ((int)(((byte)(192)))));
            this.panel2.Controls.Add(this.flpAll);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 22);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(904, 562);
            this.panel2.TabIndex = 0;
            // 
            // flpAll
            // 
            this.flpAll.AutoScroll = true;
            this.flpAll.Controls.Add(this.upSave);
            this.flpAll.Controls.Add(this.upSNOMED);
            this.flpAll.Controls.Add(this.upProvider);
            this.flpAll.Controls.Add(this.upDateofOnset);
            this.flpAll.Controls.Add(this.upQualifies);
            this.flpAll.Controls.Add(this.upAsthma);
            this.flpAll.Controls.Add(this.upInjury);
            this.flpAll.Controls.Add(this.upInjurySection);
            this.flpAll.Controls.Add(this.upCarePlanInfo);
            this.flpAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpAll.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpAll.Location = new System.Drawing.Point(0, 0);
            this.flpAll.Name = "flpAll";
            this.flpAll.Size = new System.Drawing.Size(904, 562);
            this.flpAll.TabIndex = 178;
            this.flpAll.WrapContents = false;
            // 
            // upSave
            // 
            this.upSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor = System.Drawing.Color.White;
            this.upSave.Appearance = appearance5;
            this.upSave.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // upSave.ClientArea
            // 
            this.upSave.ClientArea.Controls.Add(this.btnSave);
            this.upSave.ClientArea.Controls.Add(this.lblSetasPOV);
            this.upSave.ClientArea.Controls.Add(this.ugbPIPPriority);
            this.upSave.ClientArea.Controls.Add(this.cbSetasPOV);
            this.upSave.ClientArea.Controls.Add(this.cbInpatient);
            this.upSave.ClientArea.Controls.Add(this.btnCancel);
            this.upSave.ClientArea.Controls.Add(this.lblInpatient);
            this.upSave.ClientArea.Controls.Add(this.lblPrimary);
            this.upSave.ClientArea.Controls.Add(this.uneIPLPriority);
            this.upSave.ClientArea.Controls.Add(this.cbPrimary);
            this.upSave.ClientArea.Controls.Add(this.lblIPLPriority);
            this.upSave.Location = new System.Drawing.Point(3, 3);
            this.upSave.Name = "upSave";
            this.upSave.Size = new System.Drawing.Size(877, 55);
            this.upSave.TabIndex = 177;
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(718, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 47;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblSetasPOV
            // 
            this.lblSetasPOV.BackColor = System.Drawing.Color.Transparent;
            this.lblSetasPOV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetasPOV.Location = new System.Drawing.Point(164, 7);
            this.lblSetasPOV.Name = "lblSetasPOV";
            this.lblSetasPOV.Size = new System.Drawing.Size(80, 15);
            this.lblSetasPOV.TabIndex = 40;
            this.lblSetasPOV.Text = "Use as POV";
            this.lblSetasPOV.Visible = false;
            // 
            // ugbPIPPriority
            // 
            this.ugbPIPPriority.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ugbPIPPriority.Controls.Add(this.radNotSet);
            this.ugbPIPPriority.Controls.Add(this.radHigh);
            this.ugbPIPPriority.Controls.Add(this.radMedium);
            this.ugbPIPPriority.Controls.Add(this.radLow);
            this.ugbPIPPriority.Controls.Add(this.lblPIPPriority);
            this.ugbPIPPriority.Location = new System.Drawing.Point(8, 23);
            this.ugbPIPPriority.Name = "ugbPIPPriority";
            this.ugbPIPPriority.Size = new System.Drawing.Size(412, 22);
            this.ugbPIPPriority.TabIndex = 5;
            this.ugbPIPPriority.Visible = false;
            // 
            // radNotSet
            // 
            this.radNotSet.AutoSize = true;
            this.radNotSet.BackColor = System.Drawing.Color.Transparent;
            this.radNotSet.Checked = true;
            this.radNotSet.Location = new System.Drawing.Point(76, 3);
            this.radNotSet.Name = "radNotSet";
            this.radNotSet.Size = new System.Drawing.Size(61, 17);
            this.radNotSet.TabIndex = 43;
            this.radNotSet.TabStop = true;
            this.radNotSet.Text = "Not Set";
            this.radNotSet.UseVisualStyleBackColor = false;
            // 
            // radHigh
            // 
            this.radHigh.AutoSize = true;
            this.radHigh.BackColor = System.Drawing.Color.Red;
            this.radHigh.Location = new System.Drawing.Point(253, 3);
            this.radHigh.Name = "radHigh";
            this.radHigh.Size = new System.Drawing.Size(47, 17);
            this.radHigh.TabIndex = 46;
            this.radHigh.TabStop = true;
            this.radHigh.Tag = "H";
            this.radHigh.Text = "High";
            this.radHigh.UseVisualStyleBackColor = false;
            // 
            // radMedium
            // 
            this.radMedium.AutoSize = true;
            this.radMedium.BackColor = System.Drawing.Color.Yellow;
            this.radMedium.Location = new System.Drawing.Point(188, 3);
            this.radMedium.Name = "radMedium";
            this.radMedium.Size = new System.Drawing.Size(62, 17);
            this.radMedium.TabIndex = 45;
            this.radMedium.TabStop = true;
            this.radMedium.Tag = "M";
            this.radMedium.Text = "Medium";
            this.radMedium.UseVisualStyleBackColor = false;
            // 
            // radLow
            // 
            this.radLow.AutoSize = true;
            this.radLow.BackColor = System.Drawing.Color.LimeGreen;
            this.radLow.Location = new System.Drawing.Point(139, 3);
            this.radLow.Name = "radLow";
            this.radLow.Size = new System.Drawing.Size(45, 17);
            this.radLow.TabIndex = 44;
            this.radLow.TabStop = true;
            this.radLow.Tag = "L";
            this.radLow.Text = "Low";
            this.radLow.UseVisualStyleBackColor = false;
            // 
            // lblPIPPriority
            // 
            this.lblPIPPriority.BackColor = System.Drawing.Color.Transparent;
            this.lblPIPPriority.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIPPriority.Location = new System.Drawing.Point(0, 4);
            this.lblPIPPriority.Name = "lblPIPPriority";
            this.lblPIPPriority.Size = new System.Drawing.Size(70, 20);
            this.lblPIPPriority.TabIndex = 0;
            this.lblPIPPriority.Text = "PIP Priority";
            // 
            // cbSetasPOV
            // 
            this.cbSetasPOV.AutoSize = true;
            this.cbSetasPOV.Location = new System.Drawing.Point(149, 7);
            this.cbSetasPOV.Name = "cbSetasPOV";
            this.cbSetasPOV.Size = new System.Drawing.Size(15, 14);
            this.cbSetasPOV.TabIndex = 28;
            this.cbSetasPOV.UseVisualStyleBackColor = true;
            this.cbSetasPOV.Visible = false;
            this.cbSetasPOV.CheckedChanged += new System.EventHandler(this.cbSetasPOV_CheckedChanged);
            // 
            // cbInpatient
            // 
            this.cbInpatient.AutoSize = true;
            this.cbInpatient.Location = new System.Drawing.Point(319, 7);
            this.cbInpatient.Name = "cbInpatient";
            this.cbInpatient.Size = new System.Drawing.Size(15, 14);
            this.cbInpatient.TabIndex = 3;
            this.cbInpatient.UseVisualStyleBackColor = true;
            this.cbInpatient.Visible = false;
            this.cbInpatient.CheckedChanged += new System.EventHandler(this.cbInpatient_CheckedChanged);
            // 
            // lblInpatient
            // 
            this.lblInpatient.BackColor = System.Drawing.Color.Transparent;
            this.lblInpatient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInpatient.Location = new System.Drawing.Point(334, 7);
            this.lblInpatient.Name = "lblInpatient";
            this.lblInpatient.Size = new System.Drawing.Size(126, 15);
            this.lblInpatient.TabIndex = 42;
            this.lblInpatient.Text = "Use for Inpatient";
            this.lblInpatient.Visible = false;
            // 
            // lblPrimary
            // 
            this.lblPrimary.BackColor = System.Drawing.Color.Transparent;
            this.lblPrimary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimary.Location = new System.Drawing.Point(264, 7);
            this.lblPrimary.Name = "lblPrimary";
            this.lblPrimary.Size = new System.Drawing.Size(52, 15);
            this.lblPrimary.TabIndex = 41;
            this.lblPrimary.Text = "Primary";
            this.lblPrimary.Visible = false;
            // 
            // uneIPLPriority
            // 
            this.uneIPLPriority.Location = new System.Drawing.Point(82, 3);
            this.uneIPLPriority.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneIPLPriority.MaxValue = 5;
            this.uneIPLPriority.MinValue = 0;
            this.uneIPLPriority.Name = "uneIPLPriority";
            this.uneIPLPriority.PromptChar = ' ';
            this.uneIPLPriority.Size = new System.Drawing.Size(46, 21);
            this.uneIPLPriority.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.uneIPLPriority.TabIndex = 39;
            this.uneIPLPriority.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            this.uneIPLPriority.Visible = false;
            // 
            // cbPrimary
            // 
            this.cbPrimary.AutoSize = true;
            this.cbPrimary.Location = new System.Drawing.Point(249, 7);
            this.cbPrimary.Name = "cbPrimary";
            this.cbPrimary.Size = new System.Drawing.Size(15, 14);
            this.cbPrimary.TabIndex = 2;
            this.cbPrimary.UseVisualStyleBackColor = true;
            this.cbPrimary.Visible = false;
            // 
            // lblIPLPriority
            // 
            this.lblIPLPriority.AutoSize = true;
            this.lblIPLPriority.BackColor = System.Drawing.Color.Transparent;
            this.lblIPLPriority.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIPLPriority.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIPLPriority.Location = new System.Drawing.Point(8, 7);
            this.lblIPLPriority.Name = "lblIPLPriority";
            this.lblIPLPriority.Size = new System.Drawing.Size(69, 13);
            this.lblIPLPriority.TabIndex = 0;
            this.lblIPLPriority.Text = "IPL Priority";
            this.lblIPLPriority.Visible = false;
            // 
            // upSNOMED
            // 
            this.upSNOMED.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BorderColor = System.Drawing.Color.Navy;
            this.upSNOMED.Appearance = appearance6;
            this.upSNOMED.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // upSNOMED.ClientArea
            // 
            this.upSNOMED.ClientArea.Controls.Add(this.ugbLaterality);
            this.upSNOMED.ClientArea.Controls.Add(this.ugbPIPStatus);
            this.upSNOMED.ClientArea.Controls.Add(this.ugbIPLStatus);
            this.upSNOMED.ClientArea.Controls.Add(this.ugbScope);
            this.upSNOMED.ClientArea.Controls.Add(this.label2);
            this.upSNOMED.ClientArea.Controls.Add(this.tbSNOMEDInput);
            this.upSNOMED.ClientArea.Controls.Add(this.btnPickList);
            this.upSNOMED.ClientArea.Controls.Add(this.lblSNOMED);
            this.upSNOMED.ClientArea.Controls.Add(this.tbSNOMED);
            this.upSNOMED.ClientArea.Controls.Add(this.btnSNOMEDLookup);
            this.upSNOMED.Location = new System.Drawing.Point(3, 64);
            this.upSNOMED.Name = "upSNOMED";
            this.upSNOMED.Size = new System.Drawing.Size(877, 137);
            this.upSNOMED.TabIndex = 134;
            // 
            // ugbLaterality
            // 
            this.ugbLaterality.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ugbLaterality.Controls.Add(this.radLateralityBilateral);
            this.ugbLaterality.Controls.Add(this.radLateralityRight);
            this.ugbLaterality.Controls.Add(this.lblLaterality);
            this.ugbLaterality.Controls.Add(this.radLateralityLeft);
            this.ugbLaterality.Controls.Add(this.radLateralityUnspecified);
            this.ugbLaterality.Location = new System.Drawing.Point(538, 80);
            this.ugbLaterality.Name = "ugbLaterality";
            this.ugbLaterality.Size = new System.Drawing.Size(320, 25);
            this.ugbLaterality.TabIndex = 151;
            this.ugbLaterality.Visible = false;
            // 
            // radLateralityBilateral
            // 
            this.radLateralityBilateral.AutoSize = true;
            this.radLateralityBilateral.BackColor = System.Drawing.Color.Transparent;
            this.radLateralityBilateral.Enabled = false;
            this.radLateralityBilateral.Location = new System.Drawing.Point(172, 3);
            this.radLateralityBilateral.Name = "radLateralityBilateral";
            this.radLateralityBilateral.Size = new System.Drawing.Size(62, 17);
            this.radLateralityBilateral.TabIndex = 6;
            this.radLateralityBilateral.TabStop = true;
            this.radLateralityBilateral.Text = "Bilateral";
            this.radLateralityBilateral.UseVisualStyleBackColor = false;
            // 
            // radLateralityRight
            // 
            this.radLateralityRight.AutoSize = true;
            this.radLateralityRight.BackColor = System.Drawing.Color.Transparent;
            this.radLateralityRight.Checked = true;
            this.radLateralityRight.Enabled = false;
            this.radLateralityRight.Location = new System.Drawing.Point(120, 3);
            this.radLateralityRight.Name = "radLateralityRight";
            this.radLateralityRight.Size = new System.Drawing.Size(50, 17);
            this.radLateralityRight.TabIndex = 6;
            this.radLateralityRight.TabStop = true;
            this.radLateralityRight.Text = "Right";
            this.radLateralityRight.UseVisualStyleBackColor = false;
            // 
            // lblLaterality
            // 
            this.lblLaterality.BackColor = System.Drawing.Color.Transparent;
            this.lblLaterality.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLaterality.Location = new System.Drawing.Point(6, 5);
            this.lblLaterality.Name = "lblLaterality";
            this.lblLaterality.Size = new System.Drawing.Size(59, 20);
            this.lblLaterality.TabIndex = 0;
            this.lblLaterality.Text = "Laterality";
            // 
            // radLateralityLeft
            // 
            this.radLateralityLeft.AutoSize = true;
            this.radLateralityLeft.BackColor = System.Drawing.Color.Transparent;
            this.radLateralityLeft.Checked = true;
            this.radLateralityLeft.Enabled = false;
            this.radLateralityLeft.Location = new System.Drawing.Point(71, 3);
            this.radLateralityLeft.Name = "radLateralityLeft";
            this.radLateralityLeft.Size = new System.Drawing.Size(43, 17);
            this.radLateralityLeft.TabIndex = 6;
            this.radLateralityLeft.TabStop = true;
            this.radLateralityLeft.Text = "Left";
            this.radLateralityLeft.UseVisualStyleBackColor = false;
            // 
            // radLateralityUnspecified
            // 
            this.radLateralityUnspecified.AutoSize = true;
            this.radLateralityUnspecified.BackColor = System.Drawing.Color.Transparent;
            this.radLateralityUnspecified.Enabled = false;
            this.radLateralityUnspecified.Location = new System.Drawing.Point(239, 3);
            this.radLateralityUnspecified.Name = "radLateralityUnspecified";
            this.radLateralityUnspecified.Size = new System.Drawing.Size(81, 17);
            this.radLateralityUnspecified.TabIndex = 6;
            this.radLateralityUnspecified.TabStop = true;
            this.radLateralityUnspecified.Text = "Unspecified";
            this.radLateralityUnspecified.UseVisualStyleBackColor = false;
            // 
            // ugbPIPStatus
            // 
            this.ugbPIPStatus.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ugbPIPStatus.Controls.Add(this.label4);
            this.ugbPIPStatus.Controls.Add(this.radActive);
            this.ugbPIPStatus.Controls.Add(this.radInactive);
            this.ugbPIPStatus.Location = new System.Drawing.Point(22, 52);
            this.ugbPIPStatus.Name = "ugbPIPStatus";
            this.ugbPIPStatus.Size = new System.Drawing.Size(320, 25);
            this.ugbPIPStatus.TabIndex = 5;
            this.ugbPIPStatus.Visible = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "* PIP Status";
            // 
            // radActive
            // 
            this.radActive.AutoSize = true;
            this.radActive.BackColor = System.Drawing.Color.Transparent;
            this.radActive.Checked = true;
            this.radActive.Location = new System.Drawing.Point(92, 5);
            this.radActive.Name = "radActive";
            this.radActive.Size = new System.Drawing.Size(55, 17);
            this.radActive.TabIndex = 4;
            this.radActive.TabStop = true;
            this.radActive.Text = "Active";
            this.radActive.UseVisualStyleBackColor = false;
            // 
            // radInactive
            // 
            this.radInactive.AutoSize = true;
            this.radInactive.BackColor = System.Drawing.Color.Transparent;
            this.radInactive.Location = new System.Drawing.Point(156, 5);
            this.radInactive.Name = "radInactive";
            this.radInactive.Size = new System.Drawing.Size(63, 17);
            this.radInactive.TabIndex = 4;
            this.radInactive.TabStop = true;
            this.radInactive.Text = "Inactive";
            this.radInactive.UseVisualStyleBackColor = false;
            // 
            // ugbIPLStatus
            // 
            this.ugbIPLStatus.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ugbIPLStatus.Controls.Add(this.label11);
            this.ugbIPLStatus.Controls.Add(this.radIPLChronic);
            this.ugbIPLStatus.Controls.Add(this.radIPLPersonalHx);
            this.ugbIPLStatus.Controls.Add(this.radIPLSubacute);
            this.ugbIPLStatus.Controls.Add(this.radIPLInactive);
            this.ugbIPLStatus.Controls.Add(this.radIPLEpisodic);
            this.ugbIPLStatus.Controls.Add(this.radIPLSocial);
            this.ugbIPLStatus.Controls.Add(this.radIPLAdminRoutine);
            this.ugbIPLStatus.Location = new System.Drawing.Point(22, 30);
            this.ugbIPLStatus.Name = "ugbIPLStatus";
            this.ugbIPLStatus.Size = new System.Drawing.Size(699, 25);
            this.ugbIPLStatus.TabIndex = 4;
            this.ugbIPLStatus.Visible = false;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(6, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 20);
            this.label11.TabIndex = 0;
            this.label11.Text = "* IPL Status";
            // 
            // radIPLChronic
            // 
            this.radIPLChronic.AutoSize = true;
            this.radIPLChronic.BackColor = System.Drawing.Color.Transparent;
            this.radIPLChronic.Location = new System.Drawing.Point(92, 2);
            this.radIPLChronic.Name = "radIPLChronic";
            this.radIPLChronic.Size = new System.Drawing.Size(61, 17);
            this.radIPLChronic.TabIndex = 3;
            this.radIPLChronic.TabStop = true;
            this.radIPLChronic.Tag = "Chronic";
            this.radIPLChronic.Text = "Chronic";
            this.radIPLChronic.UseVisualStyleBackColor = false;
            // 
            // radIPLPersonalHx
            // 
            this.radIPLPersonalHx.AutoSize = true;
            this.radIPLPersonalHx.BackColor = System.Drawing.Color.Transparent;
            this.radIPLPersonalHx.Location = new System.Drawing.Point(508, 2);
            this.radIPLPersonalHx.Name = "radIPLPersonalHx";
            this.radIPLPersonalHx.Size = new System.Drawing.Size(82, 17);
            this.radIPLPersonalHx.TabIndex = 3;
            this.radIPLPersonalHx.TabStop = true;
            this.radIPLPersonalHx.Tag = "Inactive";
            this.radIPLPersonalHx.Text = "Personal Hx";
            this.radIPLPersonalHx.UseVisualStyleBackColor = false;
            // 
            // radIPLSubacute
            // 
            this.radIPLSubacute.AutoSize = true;
            this.radIPLSubacute.BackColor = System.Drawing.Color.Transparent;
            this.radIPLSubacute.Location = new System.Drawing.Point(156, 2);
            this.radIPLSubacute.Name = "radIPLSubacute";
            this.radIPLSubacute.Size = new System.Drawing.Size(74, 17);
            this.radIPLSubacute.TabIndex = 3;
            this.radIPLSubacute.TabStop = true;
            this.radIPLSubacute.Tag = "Sub-acute";
            this.radIPLSubacute.Text = "Sub-acute";
            this.radIPLSubacute.UseVisualStyleBackColor = false;
            // 
            // radIPLInactive
            // 
            this.radIPLInactive.AutoSize = true;
            this.radIPLInactive.BackColor = System.Drawing.Color.Transparent;
            this.radIPLInactive.Location = new System.Drawing.Point(439, 2);
            this.radIPLInactive.Name = "radIPLInactive";
            this.radIPLInactive.Size = new System.Drawing.Size(63, 17);
            this.radIPLInactive.TabIndex = 3;
            this.radIPLInactive.TabStop = true;
            this.radIPLInactive.Tag = "Inactive";
            this.radIPLInactive.Text = "Inactive";
            this.radIPLInactive.UseVisualStyleBackColor = false;
            // 
            // radIPLEpisodic
            // 
            this.radIPLEpisodic.AutoSize = true;
            this.radIPLEpisodic.BackColor = System.Drawing.Color.Transparent;
            this.radIPLEpisodic.Checked = true;
            this.radIPLEpisodic.Location = new System.Drawing.Point(236, 2);
            this.radIPLEpisodic.Name = "radIPLEpisodic";
            this.radIPLEpisodic.Size = new System.Drawing.Size(65, 17);
            this.radIPLEpisodic.TabIndex = 3;
            this.radIPLEpisodic.TabStop = true;
            this.radIPLEpisodic.Tag = "Episodic";
            this.radIPLEpisodic.Text = "Episodic";
            this.radIPLEpisodic.UseVisualStyleBackColor = false;
            // 
            // radIPLSocial
            // 
            this.radIPLSocial.AutoSize = true;
            this.radIPLSocial.BackColor = System.Drawing.Color.Transparent;
            this.radIPLSocial.Location = new System.Drawing.Point(307, 2);
            this.radIPLSocial.Name = "radIPLSocial";
            this.radIPLSocial.Size = new System.Drawing.Size(126, 17);
            this.radIPLSocial.TabIndex = 3;
            this.radIPLSocial.TabStop = true;
            this.radIPLSocial.Tag = "Social/Environmental";
            this.radIPLSocial.Text = "Social/Environmental";
            this.radIPLSocial.UseVisualStyleBackColor = false;
            // 
            // radIPLAdminRoutine
            // 
            this.radIPLAdminRoutine.AutoSize = true;
            this.radIPLAdminRoutine.BackColor = System.Drawing.Color.Transparent;
            this.radIPLAdminRoutine.Location = new System.Drawing.Point(596, 2);
            this.radIPLAdminRoutine.Name = "radIPLAdminRoutine";
            this.radIPLAdminRoutine.Size = new System.Drawing.Size(96, 17);
            this.radIPLAdminRoutine.TabIndex = 3;
            this.radIPLAdminRoutine.TabStop = true;
            this.radIPLAdminRoutine.Tag = "Routine/Admin";
            this.radIPLAdminRoutine.Text = "Routine/Admin";
            this.radIPLAdminRoutine.UseVisualStyleBackColor = false;
            // 
            // ugbScope
            // 
            this.ugbScope.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ugbScope.Controls.Add(this.label5);
            this.ugbScope.Controls.Add(this.radCurrentPregnancy);
            this.ugbScope.Controls.Add(this.radPriorPregnancy);
            this.ugbScope.Location = new System.Drawing.Point(22, 80);
            this.ugbScope.Name = "ugbScope";
            this.ugbScope.Size = new System.Drawing.Size(320, 25);
            this.ugbScope.TabIndex = 6;
            this.ugbScope.Visible = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 20);
            this.label5.TabIndex = 0;
            this.label5.Text = "* Scope";
            // 
            // radCurrentPregnancy
            // 
            this.radCurrentPregnancy.AutoSize = true;
            this.radCurrentPregnancy.BackColor = System.Drawing.Color.Transparent;
            this.radCurrentPregnancy.Checked = true;
            this.radCurrentPregnancy.Location = new System.Drawing.Point(92, 3);
            this.radCurrentPregnancy.Name = "radCurrentPregnancy";
            this.radCurrentPregnancy.Size = new System.Drawing.Size(113, 17);
            this.radCurrentPregnancy.TabIndex = 5;
            this.radCurrentPregnancy.TabStop = true;
            this.radCurrentPregnancy.Text = "Current Pregnancy";
            this.radCurrentPregnancy.UseVisualStyleBackColor = false;
            // 
            // radPriorPregnancy
            // 
            this.radPriorPregnancy.AutoSize = true;
            this.radPriorPregnancy.BackColor = System.Drawing.Color.Transparent;
            this.radPriorPregnancy.Location = new System.Drawing.Point(211, 3);
            this.radPriorPregnancy.Name = "radPriorPregnancy";
            this.radPriorPregnancy.Size = new System.Drawing.Size(100, 17);
            this.radPriorPregnancy.TabIndex = 5;
            this.radPriorPregnancy.TabStop = true;
            this.radPriorPregnancy.Text = "Prior Pregnancy";
            this.radPriorPregnancy.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 17);
            this.label2.TabIndex = 150;
            this.label2.Text = "* Required Field";
            // 
            // tbSNOMEDInput
            // 
            this.tbSNOMEDInput.Location = new System.Drawing.Point(517, 5);
            this.tbSNOMEDInput.Name = "tbSNOMEDInput";
            this.tbSNOMEDInput.Size = new System.Drawing.Size(258, 20);
            this.tbSNOMEDInput.TabIndex = 0;
            this.tbSNOMEDInput.TextChanged += new System.EventHandler(this.tbSNOMEDInput_TextChanged);
            // 
            // btnPickList
            // 
            this.btnPickList.Location = new System.Drawing.Point(811, 5);
            this.btnPickList.Name = "btnPickList";
            this.btnPickList.Size = new System.Drawing.Size(56, 23);
            this.btnPickList.TabIndex = 2;
            this.btnPickList.Text = "Pick list";
            this.btnPickList.UseVisualStyleBackColor = true;
            this.btnPickList.Click += new System.EventHandler(this.btnPickList_Click);
            // 
            // lblSNOMED
            // 
            this.lblSNOMED.BackColor = System.Drawing.Color.Transparent;
            this.lblSNOMED.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSNOMED.ForeColor = System.Drawing.Color.Black;
            this.lblSNOMED.Location = new System.Drawing.Point(11, 5);
            this.lblSNOMED.Name = "lblSNOMED";
            this.lblSNOMED.Size = new System.Drawing.Size(93, 20);
            this.lblSNOMED.TabIndex = 0;
            this.lblSNOMED.Text = "* SNOMED CT:";
            this.lblSNOMED.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSNOMED
            // 
            this.tbSNOMED.Enabled = false;
            this.tbSNOMED.Location = new System.Drawing.Point(106, 5);
            this.tbSNOMED.Name = "tbSNOMED";
            this.tbSNOMED.Size = new System.Drawing.Size(405, 20);
            this.tbSNOMED.TabIndex = 49;
            // 
            // btnSNOMEDLookup
            // 
            this.btnSNOMEDLookup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.btnSNOMEDLookup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSNOMEDLookup.Location = new System.Drawing.Point(781, 5);
            this.btnSNOMEDLookup.Name = "btnSNOMEDLookup";
            this.btnSNOMEDLookup.Size = new System.Drawing.Size(27, 23);
            this.btnSNOMEDLookup.TabIndex = 1;
            this.btnSNOMEDLookup.Text = "...";
            this.btnSNOMEDLookup.UseVisualStyleBackColor = false;
            this.btnSNOMEDLookup.Click += new System.EventHandler(this.btnSNOMEDLookup_Click);
            // 
            // upProvider
            // 
            this.upProvider.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(191)))), ((int)(((byte)(231)))));
            appearance9.BorderColor = System.Drawing.Color.DarkBlue;
            this.upProvider.Appearance = appearance9;
            this.upProvider.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // upProvider.ClientArea
            // 
            this.upProvider.ClientArea.Controls.Add(this.lblProviderTextDesc);
            this.upProvider.ClientArea.Controls.Add(this.lblProviderText);
            this.upProvider.ClientArea.Controls.Add(this.tbProviderTextData);
            this.upProvider.ClientArea.Controls.Add(this.lblProviderTextLength);
            this.upProvider.Location = new System.Drawing.Point(3, 207);
            this.upProvider.Name = "upProvider";
            this.upProvider.Size = new System.Drawing.Size(877, 55);
            this.upProvider.TabIndex = 135;
            this.upProvider.Visible = false;
            // 
            // lblProviderTextDesc
            // 
            this.lblProviderTextDesc.AutoSize = true;
            this.lblProviderTextDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblProviderTextDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProviderTextDesc.Location = new System.Drawing.Point(11, 27);
            this.lblProviderTextDesc.Name = "lblProviderTextDesc";
            this.lblProviderTextDesc.Size = new System.Drawing.Size(0, 13);
            this.lblProviderTextDesc.TabIndex = 105;
            // 
            // lblProviderText
            // 
            this.lblProviderText.BackColor = System.Drawing.Color.Transparent;
            this.lblProviderText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProviderText.Location = new System.Drawing.Point(11, 6);
            this.lblProviderText.Name = "lblProviderText";
            this.lblProviderText.Size = new System.Drawing.Size(88, 19);
            this.lblProviderText.TabIndex = 104;
            this.lblProviderText.Text = "Provider Text";
            // 
            // tbProviderTextData
            // 
            this.tbProviderTextData.Location = new System.Drawing.Point(99, 3);
            this.tbProviderTextData.MaxLength = 60;
            this.tbProviderTextData.Multiline = true;
            this.tbProviderTextData.Name = "tbProviderTextData";
            this.tbProviderTextData.Size = new System.Drawing.Size(753, 22);
            this.tbProviderTextData.TabIndex = 7;
            this.tbProviderTextData.TextChanged += new System.EventHandler(this.tbProviderTextData_TextChanged);
            // 
            // lblProviderTextLength
            // 
            this.lblProviderTextLength.AutoSize = true;
            this.lblProviderTextLength.BackColor = System.Drawing.Color.Transparent;
            this.lblProviderTextLength.Location = new System.Drawing.Point(482, 9);
            this.lblProviderTextLength.Name = "lblProviderTextLength";
            this.lblProviderTextLength.Size = new System.Drawing.Size(0, 13);
            this.lblProviderTextLength.TabIndex = 1;
            // 
            // upDateofOnset
            // 
            this.upDateofOnset.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BorderColor = System.Drawing.Color.White;
            this.upDateofOnset.Appearance = appearance10;
            this.upDateofOnset.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // upDateofOnset.ClientArea
            // 
            this.upDateofOnset.ClientArea.Controls.Add(this.idtbOnset);
            this.upDateofOnset.ClientArea.Controls.Add(this.lblDiagnosisSource);
            this.upDateofOnset.ClientArea.Controls.Add(this.cboDiagnosisSource);
            this.upDateofOnset.ClientArea.Controls.Add(this.lblDateResolved);
            this.upDateofOnset.ClientArea.Controls.Add(this.idtbResolved);
            this.upDateofOnset.ClientArea.Controls.Add(this.lblDateOfDiagnosis);
            this.upDateofOnset.ClientArea.Controls.Add(this.idtbDiagnosed);
            this.upDateofOnset.ClientArea.Controls.Add(this.lblDateofOnset);
            this.upDateofOnset.Location = new System.Drawing.Point(3, 268);
            this.upDateofOnset.Name = "upDateofOnset";
            this.upDateofOnset.Size = new System.Drawing.Size(877, 62);
            this.upDateofOnset.TabIndex = 136;
            this.upDateofOnset.Visible = false;
            // 
            // idtbOnset
            // 
            this.idtbOnset.AllowFutureDates = false;
            this.idtbOnset.HintText = "Approx Date";
            this.idtbOnset.Location = new System.Drawing.Point(106, 4);
            this.idtbOnset.MaximumSize = new System.Drawing.Size(100, 20);
            this.idtbOnset.MinDate = null;
            this.idtbOnset.Name = "idtbOnset";
            this.idtbOnset.Required = false;
            this.idtbOnset.ShowCalendarButton = true;
            this.idtbOnset.Size = new System.Drawing.Size(100, 20);
            this.idtbOnset.TabIndex = 8;
            this.idtbOnset.Value = impreciseDate1;
            // 
            // lblDiagnosisSource
            // 
            this.lblDiagnosisSource.BackColor = System.Drawing.Color.Transparent;
            this.lblDiagnosisSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiagnosisSource.Location = new System.Drawing.Point(247, 33);
            this.lblDiagnosisSource.Name = "lblDiagnosisSource";
            this.lblDiagnosisSource.Size = new System.Drawing.Size(110, 15);
            this.lblDiagnosisSource.TabIndex = 182;
            this.lblDiagnosisSource.Text = "Diagnosis Source";
            // 
            // cboDiagnosisSource
            // 
            this.cboDiagnosisSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiagnosisSource.FormattingEnabled = true;
            this.cboDiagnosisSource.ItemHeight = 13;
            this.cboDiagnosisSource.Location = new System.Drawing.Point(360, 30);
            this.cboDiagnosisSource.Name = "cboDiagnosisSource";
            this.cboDiagnosisSource.Size = new System.Drawing.Size(170, 21);
            this.cboDiagnosisSource.TabIndex = 11;
            // 
            // lblDateResolved
            // 
            this.lblDateResolved.BackColor = System.Drawing.Color.Transparent;
            this.lblDateResolved.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateResolved.Location = new System.Drawing.Point(6, 33);
            this.lblDateResolved.Name = "lblDateResolved";
            this.lblDateResolved.Size = new System.Drawing.Size(94, 15);
            this.lblDateResolved.TabIndex = 180;
            this.lblDateResolved.Text = "Date Resolved";
            // 
            // idtbResolved
            // 
            this.idtbResolved.AllowFutureDates = false;
            this.idtbResolved.HintText = "Approx Date";
            this.idtbResolved.Location = new System.Drawing.Point(106, 30);
            this.idtbResolved.MaximumSize = new System.Drawing.Size(100, 20);
            this.idtbResolved.MinDate = null;
            this.idtbResolved.Name = "idtbResolved";
            this.idtbResolved.Required = false;
            this.idtbResolved.ShowCalendarButton = true;
            this.idtbResolved.Size = new System.Drawing.Size(100, 20);
            this.idtbResolved.TabIndex = 9;
            this.idtbResolved.Value = impreciseDate2;
            // 
            // lblDateOfDiagnosis
            // 
            this.lblDateOfDiagnosis.BackColor = System.Drawing.Color.Transparent;
            this.lblDateOfDiagnosis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateOfDiagnosis.Location = new System.Drawing.Point(247, 4);
            this.lblDateOfDiagnosis.Name = "lblDateOfDiagnosis";
            this.lblDateOfDiagnosis.Size = new System.Drawing.Size(110, 15);
            this.lblDateOfDiagnosis.TabIndex = 178;
            this.lblDateOfDiagnosis.Text = "Date of Diagnosis";
            // 
            // idtbDiagnosed
            // 
            this.idtbDiagnosed.AllowFutureDates = false;
            this.idtbDiagnosed.HintText = "Approx Date";
            this.idtbDiagnosed.Location = new System.Drawing.Point(362, 4);
            this.idtbDiagnosed.MaximumSize = new System.Drawing.Size(100, 20);
            this.idtbDiagnosed.MinDate = null;
            this.idtbDiagnosed.Name = "idtbDiagnosed";
            this.idtbDiagnosed.Required = false;
            this.idtbDiagnosed.ShowCalendarButton = true;
            this.idtbDiagnosed.Size = new System.Drawing.Size(100, 20);
            this.idtbDiagnosed.TabIndex = 10;
            this.idtbDiagnosed.Value = impreciseDate3;
            this.idtbDiagnosed.ValueUpdated += new System.Action(this.idtbDiagnosed_ValueUpdated);
            // 
            // lblDateofOnset
            // 
            this.lblDateofOnset.BackColor = System.Drawing.Color.Transparent;
            this.lblDateofOnset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateofOnset.Location = new System.Drawing.Point(6, 4);
            this.lblDateofOnset.Name = "lblDateofOnset";
            this.lblDateofOnset.Size = new System.Drawing.Size(91, 15);
            this.lblDateofOnset.TabIndex = 164;
            this.lblDateofOnset.Text = "Date of Onset";
            this.lblDateofOnset.Visible = false;
            // 
            // upQualifies
            // 
            this.upQualifies.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(191)))), ((int)(((byte)(231)))));
            appearance17.BorderColor = System.Drawing.Color.DarkBlue;
            this.upQualifies.Appearance = appearance17;
            this.upQualifies.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // upQualifies.ClientArea
            // 
            this.upQualifies.ClientArea.Controls.Add(this.radAbnormalFindingNA);
            this.upQualifies.ClientArea.Controls.Add(this.radAbnormalFindingWith);
            this.upQualifies.ClientArea.Controls.Add(this.radAbnormalFindingWithout);
            this.upQualifies.ClientArea.Controls.Add(this.lblAbnormalFindings);
            this.upQualifies.ClientArea.Controls.Add(this.btnClinicalCourseLookup);
            this.upQualifies.ClientArea.Controls.Add(this.cbEpisodicities);
            this.upQualifies.ClientArea.Controls.Add(this.cbSeverity);
            this.upQualifies.ClientArea.Controls.Add(this.lblClinicalCourseSelected);
            this.upQualifies.ClientArea.Controls.Add(this.lblEpisodicities);
            this.upQualifies.ClientArea.Controls.Add(this.lblClinicalCourse);
            this.upQualifies.ClientArea.Controls.Add(this.lblSeverity);
            this.upQualifies.ClientArea.Controls.Add(this.lblQualifiers);
            this.upQualifies.Location = new System.Drawing.Point(3, 336);
            this.upQualifies.Name = "upQualifies";
            this.upQualifies.Size = new System.Drawing.Size(877, 68);
            this.upQualifies.TabIndex = 136;
            this.upQualifies.Visible = false;
            // 
            // radAbnormalFindingNA
            // 
            this.radAbnormalFindingNA.AutoSize = true;
            this.radAbnormalFindingNA.BackColor = System.Drawing.Color.Transparent;
            this.radAbnormalFindingNA.Location = new System.Drawing.Point(675, 42);
            this.radAbnormalFindingNA.Name = "radAbnormalFindingNA";
            this.radAbnormalFindingNA.Size = new System.Drawing.Size(141, 17);
            this.radAbnormalFindingNA.TabIndex = 17;
            this.radAbnormalFindingNA.Text = "N/A/Not Examined/Unk";
            this.radAbnormalFindingNA.UseVisualStyleBackColor = false;
            this.radAbnormalFindingNA.Visible = false;
            this.radAbnormalFindingNA.CheckedChanged += new System.EventHandler(this.radAbnormal_CheckedChanged);
            this.radAbnormalFindingNA.MouseHover += new System.EventHandler(this.radAbnormalFindingNA_MouseHover);
            // 
            // radAbnormalFindingWith
            // 
            this.radAbnormalFindingWith.AutoSize = true;
            this.radAbnormalFindingWith.BackColor = System.Drawing.Color.Transparent;
            this.radAbnormalFindingWith.Location = new System.Drawing.Point(771, 21);
            this.radAbnormalFindingWith.Name = "radAbnormalFindingWith";
            this.radAbnormalFindingWith.Size = new System.Drawing.Size(76, 17);
            this.radAbnormalFindingWith.TabIndex = 16;
            this.radAbnormalFindingWith.Text = "w/abn find";
            this.radAbnormalFindingWith.UseVisualStyleBackColor = false;
            this.radAbnormalFindingWith.Visible = false;
            this.radAbnormalFindingWith.CheckedChanged += new System.EventHandler(this.radAbnormal_CheckedChanged);
            this.radAbnormalFindingWith.MouseEnter += new System.EventHandler(this.radAbnormalFindingWith_MouseEnter);
            // 
            // radAbnormalFindingWithout
            // 
            this.radAbnormalFindingWithout.AutoSize = true;
            this.radAbnormalFindingWithout.BackColor = System.Drawing.Color.Transparent;
            this.radAbnormalFindingWithout.Location = new System.Drawing.Point(675, 21);
            this.radAbnormalFindingWithout.Name = "radAbnormalFindingWithout";
            this.radAbnormalFindingWithout.Size = new System.Drawing.Size(85, 17);
            this.radAbnormalFindingWithout.TabIndex = 15;
            this.radAbnormalFindingWithout.Text = "w/o abn find";
            this.radAbnormalFindingWithout.UseVisualStyleBackColor = false;
            this.radAbnormalFindingWithout.Visible = false;
            this.radAbnormalFindingWithout.CheckedChanged += new System.EventHandler(this.radAbnormal_CheckedChanged);
            this.radAbnormalFindingWithout.MouseHover += new System.EventHandler(this.radAbnormalFindingWithout_MouseHover);
            // 
            // lblAbnormalFindings
            // 
            this.lblAbnormalFindings.BackColor = System.Drawing.Color.Transparent;
            this.lblAbnormalFindings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbnormalFindings.Location = new System.Drawing.Point(672, 3);
            this.lblAbnormalFindings.Name = "lblAbnormalFindings";
            this.lblAbnormalFindings.Size = new System.Drawing.Size(175, 18);
            this.lblAbnormalFindings.TabIndex = 151;
            this.lblAbnormalFindings.Text = "* General Exam POV finding";
            this.lblAbnormalFindings.Visible = false;
            this.lblAbnormalFindings.MouseHover += new System.EventHandler(this.lblAbnormalFindings_MouseHover);
            // 
            // btnClinicalCourseLookup
            // 
            this.btnClinicalCourseLookup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.btnClinicalCourseLookup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClinicalCourseLookup.Location = new System.Drawing.Point(264, 23);
            this.btnClinicalCourseLookup.Name = "btnClinicalCourseLookup";
            this.btnClinicalCourseLookup.Size = new System.Drawing.Size(27, 23);
            this.btnClinicalCourseLookup.TabIndex = 13;
            this.btnClinicalCourseLookup.Text = "...";
            this.btnClinicalCourseLookup.UseVisualStyleBackColor = false;
            this.btnClinicalCourseLookup.Click += new System.EventHandler(this.btnClinicalCourseLookup_Click);
            // 
            // cbEpisodicities
            // 
            this.cbEpisodicities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEpisodicities.FormattingEnabled = true;
            this.cbEpisodicities.Location = new System.Drawing.Point(485, 24);
            this.cbEpisodicities.Name = "cbEpisodicities";
            this.cbEpisodicities.Size = new System.Drawing.Size(179, 21);
            this.cbEpisodicities.TabIndex = 14;
            this.cbEpisodicities.Visible = false;
            // 
            // cbSeverity
            // 
            this.cbSeverity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeverity.FormattingEnabled = true;
            this.cbSeverity.Location = new System.Drawing.Point(84, 24);
            this.cbSeverity.Name = "cbSeverity";
            this.cbSeverity.Size = new System.Drawing.Size(172, 21);
            this.cbSeverity.TabIndex = 12;
            // 
            // lblClinicalCourseSelected
            // 
            this.lblClinicalCourseSelected.BackColor = System.Drawing.Color.Transparent;
            this.lblClinicalCourseSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClinicalCourseSelected.Location = new System.Drawing.Point(357, 2);
            this.lblClinicalCourseSelected.Name = "lblClinicalCourseSelected";
            this.lblClinicalCourseSelected.Size = new System.Drawing.Size(113, 19);
            this.lblClinicalCourseSelected.TabIndex = 137;
            this.lblClinicalCourseSelected.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEpisodicities
            // 
            this.lblEpisodicities.BackColor = System.Drawing.Color.Transparent;
            this.lblEpisodicities.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEpisodicities.Location = new System.Drawing.Point(482, 5);
            this.lblEpisodicities.Name = "lblEpisodicities";
            this.lblEpisodicities.Size = new System.Drawing.Size(88, 19);
            this.lblEpisodicities.TabIndex = 134;
            this.lblEpisodicities.Text = "Episodicities";
            this.lblEpisodicities.Visible = false;
            // 
            // lblClinicalCourse
            // 
            this.lblClinicalCourse.BackColor = System.Drawing.Color.Transparent;
            this.lblClinicalCourse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClinicalCourse.Location = new System.Drawing.Point(262, 5);
            this.lblClinicalCourse.Name = "lblClinicalCourse";
            this.lblClinicalCourse.Size = new System.Drawing.Size(95, 19);
            this.lblClinicalCourse.TabIndex = 131;
            this.lblClinicalCourse.Text = "Clinical Course";
            // 
            // lblSeverity
            // 
            this.lblSeverity.BackColor = System.Drawing.Color.Transparent;
            this.lblSeverity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeverity.Location = new System.Drawing.Point(86, 5);
            this.lblSeverity.Name = "lblSeverity";
            this.lblSeverity.Size = new System.Drawing.Size(57, 19);
            this.lblSeverity.TabIndex = 130;
            this.lblSeverity.Text = "Severity";
            // 
            // lblQualifiers
            // 
            this.lblQualifiers.BackColor = System.Drawing.Color.Transparent;
            this.lblQualifiers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualifiers.Location = new System.Drawing.Point(11, 5);
            this.lblQualifiers.Name = "lblQualifiers";
            this.lblQualifiers.Size = new System.Drawing.Size(68, 19);
            this.lblQualifiers.TabIndex = 104;
            this.lblQualifiers.Text = "Qualifiers";
            // 
            // upAsthma
            // 
            this.upAsthma.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(191)))), ((int)(((byte)(231)))));
            appearance18.BorderColor = System.Drawing.Color.DarkBlue;
            this.upAsthma.Appearance = appearance18;
            this.upAsthma.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // upAsthma.ClientArea
            // 
            this.upAsthma.ClientArea.Controls.Add(this.cbControl);
            this.upAsthma.ClientArea.Controls.Add(this.lblControl);
            this.upAsthma.ClientArea.Controls.Add(this.cbClassification);
            this.upAsthma.ClientArea.Controls.Add(this.lblClassification);
            this.upAsthma.ClientArea.Controls.Add(this.label13);
            this.upAsthma.ClientArea.Controls.Add(this.label14);
            this.upAsthma.Location = new System.Drawing.Point(3, 410);
            this.upAsthma.Name = "upAsthma";
            this.upAsthma.Size = new System.Drawing.Size(877, 54);
            this.upAsthma.TabIndex = 137;
            this.upAsthma.Visible = false;
            // 
            // cbControl
            // 
            this.cbControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControl.FormattingEnabled = true;
            this.cbControl.Location = new System.Drawing.Point(338, 25);
            this.cbControl.Name = "cbControl";
            this.cbControl.Size = new System.Drawing.Size(223, 21);
            this.cbControl.TabIndex = 19;
            this.cbControl.Visible = false;
            // 
            // lblControl
            // 
            this.lblControl.BackColor = System.Drawing.Color.Transparent;
            this.lblControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControl.Location = new System.Drawing.Point(341, 6);
            this.lblControl.Name = "lblControl";
            this.lblControl.Size = new System.Drawing.Size(86, 19);
            this.lblControl.TabIndex = 141;
            this.lblControl.Text = "Control";
            this.lblControl.Visible = false;
            // 
            // cbClassification
            // 
            this.cbClassification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClassification.FormattingEnabled = true;
            this.cbClassification.Location = new System.Drawing.Point(84, 25);
            this.cbClassification.Name = "cbClassification";
            this.cbClassification.Size = new System.Drawing.Size(221, 21);
            this.cbClassification.TabIndex = 18;
            // 
            // lblClassification
            // 
            this.lblClassification.BackColor = System.Drawing.Color.Transparent;
            this.lblClassification.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClassification.Location = new System.Drawing.Point(86, 6);
            this.lblClassification.Name = "lblClassification";
            this.lblClassification.Size = new System.Drawing.Size(86, 19);
            this.lblClassification.TabIndex = 139;
            this.lblClassification.Text = "Classification";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(11, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 19);
            this.label13.TabIndex = 104;
            this.label13.Text = "Asthma";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(482, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0, 13);
            this.label14.TabIndex = 129;
            // 
            // upInjury
            // 
            this.upInjury.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(191)))), ((int)(((byte)(231)))));
            appearance35.BorderColor = System.Drawing.Color.DarkBlue;
            this.upInjury.Appearance = appearance35;
            this.upInjury.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // upInjury.ClientArea
            // 
            this.upInjury.ClientArea.Controls.Add(this.tbInjuryCauseByInput);
            this.upInjury.ClientArea.Controls.Add(this.tbInjuryCauseBy);
            this.upInjury.ClientArea.Controls.Add(this.btnInjuryCauseBy);
            this.upInjury.ClientArea.Controls.Add(this.label17);
            this.upInjury.ClientArea.Controls.Add(this.udteInjuryDate);
            this.upInjury.ClientArea.Controls.Add(this.radInjuryReVisit);
            this.upInjury.ClientArea.Controls.Add(this.lblInjuryDate);
            this.upInjury.ClientArea.Controls.Add(this.radInjuryFirstVisit);
            this.upInjury.ClientArea.Controls.Add(this.cbInjuryAssociated);
            this.upInjury.ClientArea.Controls.Add(this.lblAssociated);
            this.upInjury.ClientArea.Controls.Add(this.cbInjuryPlace);
            this.upInjury.ClientArea.Controls.Add(this.lblPlace);
            this.upInjury.ClientArea.Controls.Add(this.label12);
            this.upInjury.ClientArea.Controls.Add(this.label15);
            this.upInjury.Location = new System.Drawing.Point(3, 470);
            this.upInjury.Name = "upInjury";
            this.upInjury.Size = new System.Drawing.Size(877, 93);
            this.upInjury.TabIndex = 169;
            this.upInjury.Visible = false;
            // 
            // tbInjuryCauseByInput
            // 
            this.tbInjuryCauseByInput.Location = new System.Drawing.Point(400, 62);
            this.tbInjuryCauseByInput.Name = "tbInjuryCauseByInput";
            this.tbInjuryCauseByInput.Size = new System.Drawing.Size(171, 20);
            this.tbInjuryCauseByInput.TabIndex = 25;
            // 
            // tbInjuryCauseBy
            // 
            this.tbInjuryCauseBy.Enabled = false;
            this.tbInjuryCauseBy.Location = new System.Drawing.Point(83, 62);
            this.tbInjuryCauseBy.Name = "tbInjuryCauseBy";
            this.tbInjuryCauseBy.Size = new System.Drawing.Size(313, 20);
            this.tbInjuryCauseBy.TabIndex = 24;
            // 
            // btnInjuryCauseBy
            // 
            this.btnInjuryCauseBy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.btnInjuryCauseBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInjuryCauseBy.Location = new System.Drawing.Point(577, 61);
            this.btnInjuryCauseBy.Name = "btnInjuryCauseBy";
            this.btnInjuryCauseBy.Size = new System.Drawing.Size(27, 23);
            this.btnInjuryCauseBy.TabIndex = 26;
            this.btnInjuryCauseBy.Text = "...";
            this.btnInjuryCauseBy.UseVisualStyleBackColor = false;
            this.btnInjuryCauseBy.Click += new System.EventHandler(this.btnInjuryCauseBy_Click);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(1, 65);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 19);
            this.label17.TabIndex = 174;
            this.label17.Text = "Caused By";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // udteInjuryDate
            // 
            this.udteInjuryDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.udteInjuryDate.Location = new System.Drawing.Point(450, 5);
            this.udteInjuryDate.Name = "udteInjuryDate";
            this.udteInjuryDate.Size = new System.Drawing.Size(144, 21);
            this.udteInjuryDate.TabIndex = 21;
            this.udteInjuryDate.Value = null;
            // 
            // radInjuryReVisit
            // 
            this.radInjuryReVisit.AutoSize = true;
            this.radInjuryReVisit.BackColor = System.Drawing.Color.Transparent;
            this.radInjuryReVisit.Location = new System.Drawing.Point(152, 4);
            this.radInjuryReVisit.Name = "radInjuryReVisit";
            this.radInjuryReVisit.Size = new System.Drawing.Size(60, 17);
            this.radInjuryReVisit.TabIndex = 20;
            this.radInjuryReVisit.TabStop = true;
            this.radInjuryReVisit.Text = "Re-visit";
            this.radInjuryReVisit.UseVisualStyleBackColor = false;
            // 
            // lblInjuryDate
            // 
            this.lblInjuryDate.BackColor = System.Drawing.Color.Transparent;
            this.lblInjuryDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInjuryDate.Location = new System.Drawing.Point(331, 8);
            this.lblInjuryDate.Name = "lblInjuryDate";
            this.lblInjuryDate.Size = new System.Drawing.Size(112, 15);
            this.lblInjuryDate.TabIndex = 172;
            this.lblInjuryDate.Text = "Injury Date";
            this.lblInjuryDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radInjuryFirstVisit
            // 
            this.radInjuryFirstVisit.AutoSize = true;
            this.radInjuryFirstVisit.BackColor = System.Drawing.Color.Transparent;
            this.radInjuryFirstVisit.Checked = true;
            this.radInjuryFirstVisit.Location = new System.Drawing.Point(83, 4);
            this.radInjuryFirstVisit.Name = "radInjuryFirstVisit";
            this.radInjuryFirstVisit.Size = new System.Drawing.Size(66, 17);
            this.radInjuryFirstVisit.TabIndex = 20;
            this.radInjuryFirstVisit.TabStop = true;
            this.radInjuryFirstVisit.Text = "First Visit";
            this.radInjuryFirstVisit.UseVisualStyleBackColor = false;
            // 
            // cbInjuryAssociated
            // 
            this.cbInjuryAssociated.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInjuryAssociated.FormattingEnabled = true;
            this.cbInjuryAssociated.Location = new System.Drawing.Point(449, 32);
            this.cbInjuryAssociated.Name = "cbInjuryAssociated";
            this.cbInjuryAssociated.Size = new System.Drawing.Size(223, 21);
            this.cbInjuryAssociated.TabIndex = 23;
            // 
            // lblAssociated
            // 
            this.lblAssociated.BackColor = System.Drawing.Color.Transparent;
            this.lblAssociated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssociated.Location = new System.Drawing.Point(328, 32);
            this.lblAssociated.Name = "lblAssociated";
            this.lblAssociated.Size = new System.Drawing.Size(115, 19);
            this.lblAssociated.TabIndex = 141;
            this.lblAssociated.Text = "Associated with";
            this.lblAssociated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbInjuryPlace
            // 
            this.cbInjuryPlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInjuryPlace.FormattingEnabled = true;
            this.cbInjuryPlace.Location = new System.Drawing.Point(83, 33);
            this.cbInjuryPlace.Name = "cbInjuryPlace";
            this.cbInjuryPlace.Size = new System.Drawing.Size(221, 21);
            this.cbInjuryPlace.TabIndex = 22;
            // 
            // lblPlace
            // 
            this.lblPlace.BackColor = System.Drawing.Color.Transparent;
            this.lblPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlace.Location = new System.Drawing.Point(4, 34);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.Size = new System.Drawing.Size(69, 19);
            this.lblPlace.TabIndex = 139;
            this.lblPlace.Text = "Place";
            this.lblPlace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(11, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 19);
            this.label12.TabIndex = 0;
            this.label12.Text = "Injury";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(482, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0, 13);
            this.label15.TabIndex = 4;
            // 
            // upInjurySection
            // 
            this.upInjurySection.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.BorderColor = System.Drawing.Color.White;
            this.upInjurySection.Appearance = appearance36;
            this.upInjurySection.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // upInjurySection.ClientArea
            // 
            this.upInjurySection.ClientArea.Controls.Add(this.upFracture);
            this.upInjurySection.ClientArea.Controls.Add(this.lblInjury);
            this.upInjurySection.ClientArea.Controls.Add(this.cbInjury);
            this.upInjurySection.Location = new System.Drawing.Point(3, 569);
            this.upInjurySection.Name = "upInjurySection";
            this.upInjurySection.Size = new System.Drawing.Size(877, 36);
            this.upInjurySection.TabIndex = 170;
            this.upInjurySection.Visible = false;
            // 
            // upFracture
            // 
            appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(191)))), ((int)(((byte)(231)))));
            appearance37.BorderColor = System.Drawing.Color.DarkBlue;
            this.upFracture.Appearance = appearance37;
            this.upFracture.AutoSize = true;
            this.upFracture.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // upFracture.ClientArea
            // 
            this.upFracture.ClientArea.Controls.Add(this.flpFracture);
            this.upFracture.Location = new System.Drawing.Point(3, 2);
            this.upFracture.Margin = new System.Windows.Forms.Padding(0);
            this.upFracture.Name = "upFracture";
            this.upFracture.Size = new System.Drawing.Size(540, 29);
            this.upFracture.TabIndex = 177;
            this.upFracture.Visible = false;
            // 
            // flpFracture
            // 
            this.flpFracture.AutoSize = true;
            this.flpFracture.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpFracture.Controls.Add(this.label3);
            this.flpFracture.Controls.Add(this.radFractureDelayed);
            this.flpFracture.Controls.Add(this.radFractureMalunion);
            this.flpFracture.Controls.Add(this.radFractureNLUnion);
            this.flpFracture.Controls.Add(this.radFractureNonunion);
            this.flpFracture.Controls.Add(this.radFractureNA);
            this.flpFracture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFracture.Location = new System.Drawing.Point(0, 0);
            this.flpFracture.Margin = new System.Windows.Forms.Padding(0);
            this.flpFracture.Name = "flpFracture";
            this.flpFracture.Padding = new System.Windows.Forms.Padding(0, 0, 10, 3);
            this.flpFracture.Size = new System.Drawing.Size(540, 29);
            this.flpFracture.TabIndex = 160;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 20);
            this.label3.TabIndex = 156;
            this.label3.Text = "Fracture Healing";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radFractureDelayed
            // 
            this.radFractureDelayed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radFractureDelayed.AutoSize = true;
            this.radFractureDelayed.BackColor = System.Drawing.Color.Transparent;
            this.radFractureDelayed.Location = new System.Drawing.Point(125, 3);
            this.radFractureDelayed.Name = "radFractureDelayed";
            this.radFractureDelayed.Size = new System.Drawing.Size(64, 17);
            this.radFractureDelayed.TabIndex = 27;
            this.radFractureDelayed.Text = "Delayed";
            this.radFractureDelayed.UseVisualStyleBackColor = false;
            this.radFractureDelayed.Visible = false;
            // 
            // radFractureMalunion
            // 
            this.radFractureMalunion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radFractureMalunion.AutoSize = true;
            this.radFractureMalunion.BackColor = System.Drawing.Color.Transparent;
            this.radFractureMalunion.Location = new System.Drawing.Point(195, 3);
            this.radFractureMalunion.Name = "radFractureMalunion";
            this.radFractureMalunion.Size = new System.Drawing.Size(68, 17);
            this.radFractureMalunion.TabIndex = 28;
            this.radFractureMalunion.Text = "Malunion";
            this.radFractureMalunion.UseVisualStyleBackColor = false;
            this.radFractureMalunion.Visible = false;
            // 
            // radFractureNLUnion
            // 
            this.radFractureNLUnion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radFractureNLUnion.AutoSize = true;
            this.radFractureNLUnion.BackColor = System.Drawing.Color.Transparent;
            this.radFractureNLUnion.Location = new System.Drawing.Point(269, 3);
            this.radFractureNLUnion.Name = "radFractureNLUnion";
            this.radFractureNLUnion.Size = new System.Drawing.Size(70, 17);
            this.radFractureNLUnion.TabIndex = 29;
            this.radFractureNLUnion.Text = "NL Union";
            this.radFractureNLUnion.UseVisualStyleBackColor = false;
            this.radFractureNLUnion.Visible = false;
            // 
            // radFractureNonunion
            // 
            this.radFractureNonunion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radFractureNonunion.AutoSize = true;
            this.radFractureNonunion.BackColor = System.Drawing.Color.Transparent;
            this.radFractureNonunion.Location = new System.Drawing.Point(345, 3);
            this.radFractureNonunion.Name = "radFractureNonunion";
            this.radFractureNonunion.Size = new System.Drawing.Size(71, 17);
            this.radFractureNonunion.TabIndex = 30;
            this.radFractureNonunion.Text = "Nonunion";
            this.radFractureNonunion.UseVisualStyleBackColor = false;
            this.radFractureNonunion.Visible = false;
            // 
            // radFractureNA
            // 
            this.radFractureNA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radFractureNA.AutoSize = true;
            this.radFractureNA.BackColor = System.Drawing.Color.Transparent;
            this.radFractureNA.Location = new System.Drawing.Point(422, 3);
            this.radFractureNA.Name = "radFractureNA";
            this.radFractureNA.Size = new System.Drawing.Size(70, 17);
            this.radFractureNA.TabIndex = 31;
            this.radFractureNA.Text = "N/A/Unk";
            this.radFractureNA.UseVisualStyleBackColor = false;
            this.radFractureNA.Visible = false;
            // 
            // lblInjury
            // 
            this.lblInjury.BackColor = System.Drawing.Color.Transparent;
            this.lblInjury.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInjury.Location = new System.Drawing.Point(779, 10);
            this.lblInjury.Name = "lblInjury";
            this.lblInjury.Size = new System.Drawing.Size(80, 15);
            this.lblInjury.TabIndex = 32;
            this.lblInjury.Text = "Is Injury";
            this.lblInjury.Visible = false;
            // 
            // cbInjury
            // 
            this.cbInjury.AutoSize = true;
            this.cbInjury.Location = new System.Drawing.Point(764, 10);
            this.cbInjury.Name = "cbInjury";
            this.cbInjury.Size = new System.Drawing.Size(15, 14);
            this.cbInjury.TabIndex = 5;
            this.cbInjury.UseVisualStyleBackColor = true;
            this.cbInjury.Visible = false;
            this.cbInjury.CheckedChanged += new System.EventHandler(this.cbInjury_CheckedChanged);
            // 
            // upCarePlanInfo
            // 
            this.upCarePlanInfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(169)))), ((int)(((byte)(192)))));
            appearance38.BorderColor = System.Drawing.Color.DarkBlue;
            this.upCarePlanInfo.Appearance = appearance38;
            this.upCarePlanInfo.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // upCarePlanInfo.ClientArea
            // 
            this.upCarePlanInfo.ClientArea.Controls.Add(this.ugOBNotes);
            this.upCarePlanInfo.ClientArea.Controls.Add(this.label1);
            this.upCarePlanInfo.ClientArea.Controls.Add(this.ugVisitInstructions);
            this.upCarePlanInfo.ClientArea.Controls.Add(this.ugCarePlan);
            this.upCarePlanInfo.ClientArea.Controls.Add(this.label6);
            this.upCarePlanInfo.ClientArea.Controls.Add(this.btnAddNotes);
            this.upCarePlanInfo.ClientArea.Controls.Add(this.label7);
            this.upCarePlanInfo.ClientArea.Controls.Add(this.ugGoalNotes);
            this.upCarePlanInfo.ClientArea.Controls.Add(this.label8);
            this.upCarePlanInfo.ClientArea.Controls.Add(this.ugCarePlanActivities);
            this.upCarePlanInfo.ClientArea.Controls.Add(this.label9);
            this.upCarePlanInfo.ClientArea.Controls.Add(this.label10);
            this.upCarePlanInfo.Location = new System.Drawing.Point(3, 611);
            this.upCarePlanInfo.Name = "upCarePlanInfo";
            this.upCarePlanInfo.Size = new System.Drawing.Size(877, 435);
            this.upCarePlanInfo.TabIndex = 143;
            this.upCarePlanInfo.Visible = false;
            // 
            // ugOBNotes
            // 
            this.utbmCVG.SetContextMenuUltra(this.ugOBNotes, "Right Click Menu");
            this.ugOBNotes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(150, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.RowLayoutColumnInfo.LabelSpan = 3;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(245, 17);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 7;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn9.Width = 257;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            appearance1.BackColor = System.Drawing.Color.Silver;
            ultraGridColumn11.CellAppearance = appearance1;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(20, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Width = 14;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            appearance2.BackColor = System.Drawing.Color.LightGray;
            ultraGridBand1.Override.RowAppearance = appearance2;
            this.ugOBNotes.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugOBNotes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugOBNotes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugOBNotes.DisplayLayout.DefaultSelectedBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ugOBNotes.DisplayLayout.DefaultSelectedForeColor = System.Drawing.SystemColors.ControlText;
            appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.ugOBNotes.DisplayLayout.GroupByBox.Appearance = appearance41;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugOBNotes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
            this.ugOBNotes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance43.BackColor2 = System.Drawing.SystemColors.Control;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugOBNotes.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
            this.ugOBNotes.DisplayLayout.MaxColScrollRegions = 1;
            this.ugOBNotes.DisplayLayout.MaxRowScrollRegions = 1;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugOBNotes.DisplayLayout.Override.ActiveCellAppearance = appearance44;
            this.ugOBNotes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugOBNotes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            this.ugOBNotes.DisplayLayout.Override.CardAreaAppearance = appearance45;
            appearance46.BorderColor = System.Drawing.Color.Silver;
            appearance46.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugOBNotes.DisplayLayout.Override.CellAppearance = appearance46;
            this.ugOBNotes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugOBNotes.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugOBNotes.DisplayLayout.Override.CellPadding = 0;
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.ugOBNotes.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            appearance48.TextHAlignAsString = "Left";
            this.ugOBNotes.DisplayLayout.Override.HeaderAppearance = appearance48;
            this.ugOBNotes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugOBNotes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance49.BackColor = System.Drawing.Color.White;
            this.ugOBNotes.DisplayLayout.Override.RowAlternateAppearance = appearance49;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            this.ugOBNotes.DisplayLayout.Override.RowAppearance = appearance50;
            this.ugOBNotes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugOBNotes.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance51.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugOBNotes.DisplayLayout.Override.TemplateAddRowAppearance = appearance51;
            this.ugOBNotes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugOBNotes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugOBNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugOBNotes.Location = new System.Drawing.Point(0, 50);
            this.ugOBNotes.Margin = new System.Windows.Forms.Padding(0);
            this.ugOBNotes.Name = "ugOBNotes";
            this.ugOBNotes.Size = new System.Drawing.Size(290, 177);
            this.ugOBNotes.TabIndex = 34;
            this.ugOBNotes.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugOBNotes_MouseEnterElement);
            this.ugOBNotes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ugOBNotes_MouseDown);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 16);
            this.label1.TabIndex = 145;
            this.label1.Text = "OB Notes";
            // 
            // ugVisitInstructions
            // 
            this.utbmCVG.SetContextMenuUltra(this.ugVisitInstructions, "Right Click Menu");
            this.ugVisitInstructions.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 7;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(150, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn21.RowLayoutColumnInfo.LabelSpan = 3;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(245, 17);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 7;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn21.Width = 257;
            ultraGridColumn22.Header.VisiblePosition = 10;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            appearance24.BackColor = System.Drawing.Color.Silver;
            ultraGridColumn23.CellAppearance = appearance24;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(20, 0);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Width = 14;
            ultraGridColumn24.Header.VisiblePosition = 11;
            ultraGridColumn24.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            appearance25.BackColor = System.Drawing.Color.LightGray;
            ultraGridBand2.Override.RowAppearance = appearance25;
            this.ugVisitInstructions.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugVisitInstructions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugVisitInstructions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugVisitInstructions.DisplayLayout.DefaultSelectedBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ugVisitInstructions.DisplayLayout.DefaultSelectedForeColor = System.Drawing.SystemColors.ControlText;
            appearance53.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance53.BorderColor = System.Drawing.SystemColors.Window;
            this.ugVisitInstructions.DisplayLayout.GroupByBox.Appearance = appearance53;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugVisitInstructions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance54;
            this.ugVisitInstructions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance55.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance55.BackColor2 = System.Drawing.SystemColors.Control;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugVisitInstructions.DisplayLayout.GroupByBox.PromptAppearance = appearance55;
            this.ugVisitInstructions.DisplayLayout.MaxColScrollRegions = 1;
            this.ugVisitInstructions.DisplayLayout.MaxRowScrollRegions = 1;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugVisitInstructions.DisplayLayout.Override.ActiveCellAppearance = appearance56;
            this.ugVisitInstructions.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugVisitInstructions.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            this.ugVisitInstructions.DisplayLayout.Override.CardAreaAppearance = appearance57;
            appearance58.BorderColor = System.Drawing.Color.Silver;
            appearance58.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugVisitInstructions.DisplayLayout.Override.CellAppearance = appearance58;
            this.ugVisitInstructions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugVisitInstructions.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugVisitInstructions.DisplayLayout.Override.CellPadding = 0;
            appearance59.BackColor = System.Drawing.SystemColors.Control;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            this.ugVisitInstructions.DisplayLayout.Override.GroupByRowAppearance = appearance59;
            appearance60.TextHAlignAsString = "Left";
            this.ugVisitInstructions.DisplayLayout.Override.HeaderAppearance = appearance60;
            this.ugVisitInstructions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugVisitInstructions.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance61.BackColor = System.Drawing.Color.White;
            this.ugVisitInstructions.DisplayLayout.Override.RowAlternateAppearance = appearance61;
            appearance62.BorderColor = System.Drawing.Color.Silver;
            this.ugVisitInstructions.DisplayLayout.Override.RowAppearance = appearance62;
            this.ugVisitInstructions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugVisitInstructions.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance63.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugVisitInstructions.DisplayLayout.Override.TemplateAddRowAppearance = appearance63;
            this.ugVisitInstructions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugVisitInstructions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugVisitInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugVisitInstructions.Location = new System.Drawing.Point(292, 50);
            this.ugVisitInstructions.Margin = new System.Windows.Forms.Padding(0);
            this.ugVisitInstructions.Name = "ugVisitInstructions";
            this.ugVisitInstructions.Size = new System.Drawing.Size(290, 177);
            this.ugVisitInstructions.TabIndex = 35;
            this.ugVisitInstructions.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugVisitInstructions_MouseEnterElement);
            this.ugVisitInstructions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ugVisitInstructions_MouseDown);
            // 
            // ugCarePlan
            // 
            this.utbmCVG.SetContextMenuUltra(this.ugCarePlan, "Right Click Menu");
            this.ugCarePlan.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 4;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 5;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 6;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 7;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 8;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn31.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn32.Header.VisiblePosition = 9;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(150, 0);
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn33.RowLayoutColumnInfo.LabelSpan = 3;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(245, 17);
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 7;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn33.Width = 255;
            ultraGridColumn34.Header.VisiblePosition = 10;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            appearance64.BackColor = System.Drawing.Color.Silver;
            ultraGridColumn35.CellAppearance = appearance64;
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn35.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(20, 0);
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn35.Width = 16;
            ultraGridColumn36.Header.VisiblePosition = 11;
            ultraGridColumn36.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36});
            appearance65.BackColor = System.Drawing.Color.LightGray;
            ultraGridBand3.Override.RowAppearance = appearance65;
            this.ugCarePlan.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ugCarePlan.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCarePlan.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugCarePlan.DisplayLayout.DefaultSelectedBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ugCarePlan.DisplayLayout.DefaultSelectedForeColor = System.Drawing.SystemColors.ControlText;
            appearance67.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance67.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCarePlan.DisplayLayout.GroupByBox.Appearance = appearance67;
            appearance68.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCarePlan.DisplayLayout.GroupByBox.BandLabelAppearance = appearance68;
            this.ugCarePlan.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance69.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance69.BackColor2 = System.Drawing.SystemColors.Control;
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance69.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCarePlan.DisplayLayout.GroupByBox.PromptAppearance = appearance69;
            this.ugCarePlan.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCarePlan.DisplayLayout.MaxRowScrollRegions = 1;
            appearance70.BackColor = System.Drawing.SystemColors.Window;
            appearance70.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCarePlan.DisplayLayout.Override.ActiveCellAppearance = appearance70;
            this.ugCarePlan.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCarePlan.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance71.BackColor = System.Drawing.SystemColors.Window;
            this.ugCarePlan.DisplayLayout.Override.CardAreaAppearance = appearance71;
            appearance72.BorderColor = System.Drawing.Color.Silver;
            appearance72.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCarePlan.DisplayLayout.Override.CellAppearance = appearance72;
            this.ugCarePlan.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugCarePlan.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugCarePlan.DisplayLayout.Override.CellPadding = 0;
            appearance73.BackColor = System.Drawing.SystemColors.Control;
            appearance73.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance73.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance73.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCarePlan.DisplayLayout.Override.GroupByRowAppearance = appearance73;
            appearance74.TextHAlignAsString = "Left";
            this.ugCarePlan.DisplayLayout.Override.HeaderAppearance = appearance74;
            this.ugCarePlan.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugCarePlan.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance75.BackColor = System.Drawing.Color.White;
            this.ugCarePlan.DisplayLayout.Override.RowAlternateAppearance = appearance75;
            appearance76.BorderColor = System.Drawing.Color.Silver;
            this.ugCarePlan.DisplayLayout.Override.RowAppearance = appearance76;
            this.ugCarePlan.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCarePlan.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance66.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCarePlan.DisplayLayout.Override.TemplateAddRowAppearance = appearance66;
            this.ugCarePlan.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCarePlan.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCarePlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugCarePlan.Location = new System.Drawing.Point(292, 251);
            this.ugCarePlan.Margin = new System.Windows.Forms.Padding(0);
            this.ugCarePlan.Name = "ugCarePlan";
            this.ugCarePlan.Size = new System.Drawing.Size(290, 177);
            this.ugCarePlan.TabIndex = 38;
            this.ugCarePlan.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugCarePlan_MouseEnterElement);
            this.ugCarePlan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ugCarePlan_MouseDown);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(1, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(228, 15);
            this.label6.TabIndex = 139;
            this.label6.Text = "Care Plan Info";
            // 
            // btnAddNotes
            // 
            this.btnAddNotes.Enabled = false;
            this.btnAddNotes.Location = new System.Drawing.Point(441, 2);
            this.btnAddNotes.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddNotes.Name = "btnAddNotes";
            this.btnAddNotes.Size = new System.Drawing.Size(426, 23);
            this.btnAddNotes.TabIndex = 33;
            this.btnAddNotes.Text = "Add Visit Instruction / Care Plans / Goal Activities / OB Notes";
            this.btnAddNotes.UseVisualStyleBackColor = true;
            this.btnAddNotes.Click += new System.EventHandler(this.btnAddNotes_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(0, 231);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(123, 15);
            this.label7.TabIndex = 140;
            this.label7.Text = "Goal Notes";
            // 
            // ugGoalNotes
            // 
            this.utbmCVG.SetContextMenuUltra(this.ugGoalNotes, "Right Click Menu");
            this.ugGoalNotes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn37.Header.VisiblePosition = 2;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 3;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 4;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 5;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 6;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 7;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 8;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn43.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn43.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn43.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
            ultraGridColumn43.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn43.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn44.Header.VisiblePosition = 9;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn44.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(150, 0);
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn45.Header.VisiblePosition = 1;
            ultraGridColumn45.RowLayoutColumnInfo.LabelSpan = 3;
            ultraGridColumn45.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn45.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn45.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(245, 17);
            ultraGridColumn45.RowLayoutColumnInfo.SpanX = 7;
            ultraGridColumn45.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn45.Width = 257;
            ultraGridColumn46.Header.VisiblePosition = 10;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            appearance77.BackColor = System.Drawing.Color.Silver;
            ultraGridColumn47.CellAppearance = appearance77;
            ultraGridColumn47.Header.VisiblePosition = 0;
            ultraGridColumn47.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn47.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn47.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(20, 0);
            ultraGridColumn47.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn47.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn47.Width = 14;
            ultraGridColumn48.Header.VisiblePosition = 11;
            ultraGridColumn48.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48});
            appearance78.BackColor = System.Drawing.Color.LightGray;
            ultraGridBand4.Override.RowAppearance = appearance78;
            this.ugGoalNotes.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ugGoalNotes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugGoalNotes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugGoalNotes.DisplayLayout.DefaultSelectedBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ugGoalNotes.DisplayLayout.DefaultSelectedForeColor = System.Drawing.SystemColors.ControlText;
            appearance80.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance80.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance80.BorderColor = System.Drawing.SystemColors.Window;
            this.ugGoalNotes.DisplayLayout.GroupByBox.Appearance = appearance80;
            appearance81.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugGoalNotes.DisplayLayout.GroupByBox.BandLabelAppearance = appearance81;
            this.ugGoalNotes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance82.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance82.BackColor2 = System.Drawing.SystemColors.Control;
            appearance82.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance82.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugGoalNotes.DisplayLayout.GroupByBox.PromptAppearance = appearance82;
            this.ugGoalNotes.DisplayLayout.MaxColScrollRegions = 1;
            this.ugGoalNotes.DisplayLayout.MaxRowScrollRegions = 1;
            appearance83.BackColor = System.Drawing.SystemColors.Window;
            appearance83.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugGoalNotes.DisplayLayout.Override.ActiveCellAppearance = appearance83;
            this.ugGoalNotes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugGoalNotes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance84.BackColor = System.Drawing.SystemColors.Window;
            this.ugGoalNotes.DisplayLayout.Override.CardAreaAppearance = appearance84;
            appearance85.BorderColor = System.Drawing.Color.Silver;
            appearance85.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugGoalNotes.DisplayLayout.Override.CellAppearance = appearance85;
            this.ugGoalNotes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugGoalNotes.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugGoalNotes.DisplayLayout.Override.CellPadding = 0;
            appearance86.BackColor = System.Drawing.SystemColors.Control;
            appearance86.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance86.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance86.BorderColor = System.Drawing.SystemColors.Window;
            this.ugGoalNotes.DisplayLayout.Override.GroupByRowAppearance = appearance86;
            appearance87.TextHAlignAsString = "Left";
            this.ugGoalNotes.DisplayLayout.Override.HeaderAppearance = appearance87;
            this.ugGoalNotes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugGoalNotes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance88.BackColor = System.Drawing.Color.White;
            this.ugGoalNotes.DisplayLayout.Override.RowAlternateAppearance = appearance88;
            this.ugGoalNotes.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugGoalNotes.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance89.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugGoalNotes.DisplayLayout.Override.TemplateAddRowAppearance = appearance89;
            this.ugGoalNotes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugGoalNotes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugGoalNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugGoalNotes.Location = new System.Drawing.Point(0, 251);
            this.ugGoalNotes.Margin = new System.Windows.Forms.Padding(0);
            this.ugGoalNotes.Name = "ugGoalNotes";
            this.ugGoalNotes.Size = new System.Drawing.Size(290, 177);
            this.ugGoalNotes.TabIndex = 37;
            this.ugGoalNotes.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugGoalNotes_MouseEnterElement);
            this.ugGoalNotes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ugGoalNotes_MouseDown);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(293, 231);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(123, 15);
            this.label8.TabIndex = 141;
            this.label8.Text = "Care Plans";
            // 
            // ugCarePlanActivities
            // 
            this.ugCarePlanActivities.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridColumn49.Header.VisiblePosition = 0;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 1;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 2;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 3;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 4;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 5;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 6;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn55.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn55.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn55.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
            ultraGridColumn55.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn55.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn56.Header.VisiblePosition = 7;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn56.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn56.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn56.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(150, 0);
            ultraGridColumn56.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn56.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn57.Header.VisiblePosition = 8;
            ultraGridColumn57.RowLayoutColumnInfo.LabelSpan = 3;
            ultraGridColumn57.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn57.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn57.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(245, 17);
            ultraGridColumn57.RowLayoutColumnInfo.SpanX = 7;
            ultraGridColumn57.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn57.Width = 271;
            ultraGridColumn58.Header.VisiblePosition = 9;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 10;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn59.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn59.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn59.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(20, 0);
            ultraGridColumn59.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn59.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn60.Header.VisiblePosition = 11;
            ultraGridColumn60.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60});
            appearance90.BackColor = System.Drawing.Color.LightGray;
            ultraGridBand5.Override.RowAppearance = appearance90;
            this.ugCarePlanActivities.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ugCarePlanActivities.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCarePlanActivities.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance92.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance92.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance92.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCarePlanActivities.DisplayLayout.GroupByBox.Appearance = appearance92;
            appearance93.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCarePlanActivities.DisplayLayout.GroupByBox.BandLabelAppearance = appearance93;
            this.ugCarePlanActivities.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance94.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance94.BackColor2 = System.Drawing.SystemColors.Control;
            appearance94.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance94.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCarePlanActivities.DisplayLayout.GroupByBox.PromptAppearance = appearance94;
            this.ugCarePlanActivities.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCarePlanActivities.DisplayLayout.MaxRowScrollRegions = 1;
            appearance95.BackColor = System.Drawing.SystemColors.Window;
            appearance95.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCarePlanActivities.DisplayLayout.Override.ActiveCellAppearance = appearance95;
            this.ugCarePlanActivities.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCarePlanActivities.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance96.BackColor = System.Drawing.SystemColors.Window;
            this.ugCarePlanActivities.DisplayLayout.Override.CardAreaAppearance = appearance96;
            appearance97.BorderColor = System.Drawing.Color.Silver;
            appearance97.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCarePlanActivities.DisplayLayout.Override.CellAppearance = appearance97;
            this.ugCarePlanActivities.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugCarePlanActivities.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugCarePlanActivities.DisplayLayout.Override.CellPadding = 0;
            appearance98.BackColor = System.Drawing.SystemColors.Control;
            appearance98.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance98.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance98.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance98.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCarePlanActivities.DisplayLayout.Override.GroupByRowAppearance = appearance98;
            appearance99.TextHAlignAsString = "Left";
            this.ugCarePlanActivities.DisplayLayout.Override.HeaderAppearance = appearance99;
            this.ugCarePlanActivities.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugCarePlanActivities.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance100.BackColor = System.Drawing.Color.White;
            this.ugCarePlanActivities.DisplayLayout.Override.RowAlternateAppearance = appearance100;
            appearance101.BorderColor = System.Drawing.Color.Silver;
            this.ugCarePlanActivities.DisplayLayout.Override.RowAppearance = appearance101;
            this.ugCarePlanActivities.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCarePlanActivities.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance102.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCarePlanActivities.DisplayLayout.Override.TemplateAddRowAppearance = appearance102;
            this.ugCarePlanActivities.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCarePlanActivities.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCarePlanActivities.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugCarePlanActivities.Location = new System.Drawing.Point(584, 50);
            this.ugCarePlanActivities.Margin = new System.Windows.Forms.Padding(0);
            this.ugCarePlanActivities.Name = "ugCarePlanActivities";
            this.ugCarePlanActivities.Size = new System.Drawing.Size(290, 177);
            this.ugCarePlanActivities.TabIndex = 36;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(293, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(123, 15);
            this.label9.TabIndex = 142;
            this.label9.Text = "Visit Instructions";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(582, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(153, 15);
            this.label10.TabIndex = 143;
            this.label10.Text = "Care Planning Activities";
            // 
            // _PIPComponent_Toolbars_Dock_Area_Top
            // 
            this._PIPComponent_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PIPComponent_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PIPComponent_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._PIPComponent_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PIPComponent_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PIPComponent_Toolbars_Dock_Area_Top.Name = "_PIPComponent_Toolbars_Dock_Area_Top";
            this._PIPComponent_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(911, 22);
            this._PIPComponent_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmCVG;
            // 
            // utbmCVG
            // 
            appearance114.BackColor = System.Drawing.SystemColors.Control;
            appearance114.BackColor2 = System.Drawing.SystemColors.Control;
            appearance114.BackGradientAlignment = Infragistics.Win.GradientAlignment.Container;
            appearance114.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmCVG.Appearance = appearance114;
            this.utbmCVG.DesignerFlags = 1;
            this.utbmCVG.DockWithinContainer = this;
            this.utbmCVG.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utbmCVG.ImageListLarge = this.imageList1;
            this.utbmCVG.ImageListSmall = this.imageList1;
            this.utbmCVG.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.utbmCVG.LockToolbars = true;
            this.utbmCVG.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.utbmCVG.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmCVG.ShowFullMenusDelay = 500;
            this.utbmCVG.ShowQuickCustomizeButton = false;
            this.utbmCVG.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            PIPComponent_Toolbars_Dock_Area_Left_Toolbar.DockedColumn = 0;
            PIPComponent_Toolbars_Dock_Area_Left_Toolbar.DockedRow = 0;
            PIPComponent_Toolbars_Dock_Area_Left_Toolbar.IsMainMenuBar = true;
            PIPComponent_Toolbars_Dock_Area_Left_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menu1});
            PIPComponent_Toolbars_Dock_Area_Left_Toolbar.Text = "Main";
            this.utbmCVG.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            PIPComponent_Toolbars_Dock_Area_Left_Toolbar});
            rightClickMenu.SharedProps.Caption = "Right Click Menu";
            menuDelete.InstanceProps.IsFirstInGroup = true;
            rightClickMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuAdd,
            menuReplaceEdit,
            menuSign,
            menuInactivate,
            menuDelete});
            appearance1554.Image = "add.png";
            buttonToolAdd.SharedProps.AppearancesSmall.Appearance = appearance1554;
            buttonToolAdd.SharedProps.Caption = "Add";
            appearance1555.Image = "accept.png";
            buttonToolReplaceEdit.SharedProps.AppearancesSmall.Appearance = appearance1555;
            buttonToolReplaceEdit.SharedProps.Caption = "Replace/Edit";
            appearance1560.Image = "check.png";
            buttonToolSign.SharedProps.AppearancesSmall.Appearance = appearance1560;
            buttonToolSign.SharedProps.Caption = "Sign";
            appearance1556.Image = "minus.png";
            buttonToolInactivate.SharedProps.AppearancesSmall.Appearance = appearance1556;
            buttonToolInactivate.SharedProps.Caption = "Inactivate";
            appearance1559.Image = "delete.png";
            buttonToolDelete.SharedProps.AppearancesSmall.Appearance = appearance1559;
            buttonToolDelete.SharedProps.Caption = "Delete";
            this.utbmCVG.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            rightClickMenu,
            buttonToolAdd,
            buttonToolReplaceEdit,
            buttonToolSign,
            buttonToolInactivate,
            buttonToolDelete});
            this.utbmCVG.Visible = false;
            this.utbmCVG.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmCVG_ToolClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "accept.png");
            this.imageList1.Images.SetKeyName(1, "add.png");
            this.imageList1.Images.SetKeyName(2, "check.png");
            this.imageList1.Images.SetKeyName(3, "delete.png");
            this.imageList1.Images.SetKeyName(4, "minus.png");
            // 
            // _PIPComponent_Toolbars_Dock_Area_Bottom
            // 
            this._PIPComponent_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PIPComponent_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PIPComponent_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._PIPComponent_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PIPComponent_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 597);
            this._PIPComponent_Toolbars_Dock_Area_Bottom.Name = "_PIPComponent_Toolbars_Dock_Area_Bottom";
            this._PIPComponent_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(911, 0);
            this._PIPComponent_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmCVG;
            // 
            // _PIPComponent_Toolbars_Dock_Area_Left
            // 
            this._PIPComponent_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PIPComponent_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PIPComponent_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._PIPComponent_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PIPComponent_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._PIPComponent_Toolbars_Dock_Area_Left.Name = "_PIPComponent_Toolbars_Dock_Area_Left";
            this._PIPComponent_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 597);
            this._PIPComponent_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmCVG;
            // 
            // _PIPComponent_Toolbars_Dock_Area_Right
            // 
            this._PIPComponent_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PIPComponent_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PIPComponent_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._PIPComponent_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PIPComponent_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(911, 0);
            this._PIPComponent_Toolbars_Dock_Area_Right.Name = "_PIPComponent_Toolbars_Dock_Area_Right";
            this._PIPComponent_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 597);
            this._PIPComponent_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmCVG;
            // 
            // ultraToolbarsDockArea1
            // 
            this.ultraToolbarsDockArea1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.ultraToolbarsDockArea1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.ultraToolbarsDockArea1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea1.Location = new System.Drawing.Point(0, 0);
            this.ultraToolbarsDockArea1.Name = "ultraToolbarsDockArea1";
            this.ultraToolbarsDockArea1.Size = new System.Drawing.Size(904, 22);
            this.ultraToolbarsDockArea1.ToolbarsManager = this.utbmCVG;
            // 
            // ultraToolbarsDockArea2
            // 
            this.ultraToolbarsDockArea2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.ultraToolbarsDockArea2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.ultraToolbarsDockArea2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea2.Location = new System.Drawing.Point(0, 584);
            this.ultraToolbarsDockArea2.Name = "ultraToolbarsDockArea2";
            this.ultraToolbarsDockArea2.Size = new System.Drawing.Size(904, 0);
            this.ultraToolbarsDockArea2.ToolbarsManager = this.utbmCVG;
            // 
            // ultraToolbarsDockArea3
            // 
            this.ultraToolbarsDockArea3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.ultraToolbarsDockArea3.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.ultraToolbarsDockArea3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea3.Location = new System.Drawing.Point(0, 22);
            this.ultraToolbarsDockArea3.Name = "ultraToolbarsDockArea3";
            this.ultraToolbarsDockArea3.Size = new System.Drawing.Size(0, 562);
            this.ultraToolbarsDockArea3.ToolbarsManager = this.utbmCVG;
            // 
            // ultraToolbarsDockArea4
            // 
            this.ultraToolbarsDockArea4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ultraToolbarsDockArea4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.ultraToolbarsDockArea4.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.ultraToolbarsDockArea4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraToolbarsDockArea4.Location = new System.Drawing.Point(904, 22);
            this.ultraToolbarsDockArea4.Name = "ultraToolbarsDockArea4";
            this.ultraToolbarsDockArea4.Size = new System.Drawing.Size(0, 562);
            this.ultraToolbarsDockArea4.ToolbarsManager = this.utbmCVG;
            // 
            // errorProv
            // 
            this.errorProv.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProv.ContainerControl = this;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.ShowAlways = true;
            // 
            // PIPAdd
            // 
            this.AcceptButton = this.btnSNOMEDLookup;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(904, 584);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ultraToolbarsDockArea3);
            this.Controls.Add(this.ultraToolbarsDockArea4);
            this.Controls.Add(this.ultraToolbarsDockArea1);
            this.Controls.Add(this.ultraToolbarsDockArea2);
            this.MaximumSize = new System.Drawing.Size(920, 800);
            this.MinimumSize = new System.Drawing.Size(920, 245);
            this.Name = "PIPAdd";
            this.ShowIcon = false;
            this.Text = "Add Problem";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PIPAdd_FormClosing);
            this.Load += new System.EventHandler(this.PIPAdd_Load);
            this.Shown += new System.EventHandler(this.PIPAdd_Shown);
            this.panel2.ResumeLayout(false);
            this.flpAll.ResumeLayout(false);
            this.upSave.ClientArea.ResumeLayout(false);
            this.upSave.ClientArea.PerformLayout();
            this.upSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbPIPPriority)).EndInit();
            this.ugbPIPPriority.ResumeLayout(false);
            this.ugbPIPPriority.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneIPLPriority)).EndInit();
            this.upSNOMED.ClientArea.ResumeLayout(false);
            this.upSNOMED.ClientArea.PerformLayout();
            this.upSNOMED.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbLaterality)).EndInit();
            this.ugbLaterality.ResumeLayout(false);
            this.ugbLaterality.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPIPStatus)).EndInit();
            this.ugbPIPStatus.ResumeLayout(false);
            this.ugbPIPStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbIPLStatus)).EndInit();
            this.ugbIPLStatus.ResumeLayout(false);
            this.ugbIPLStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbScope)).EndInit();
            this.ugbScope.ResumeLayout(false);
            this.ugbScope.PerformLayout();
            this.upProvider.ClientArea.ResumeLayout(false);
            this.upProvider.ClientArea.PerformLayout();
            this.upProvider.ResumeLayout(false);
            this.upDateofOnset.ClientArea.ResumeLayout(false);
            this.upDateofOnset.ResumeLayout(false);
            this.upQualifies.ClientArea.ResumeLayout(false);
            this.upQualifies.ClientArea.PerformLayout();
            this.upQualifies.ResumeLayout(false);
            this.upAsthma.ClientArea.ResumeLayout(false);
            this.upAsthma.ClientArea.PerformLayout();
            this.upAsthma.ResumeLayout(false);
            this.upInjury.ClientArea.ResumeLayout(false);
            this.upInjury.ClientArea.PerformLayout();
            this.upInjury.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udteInjuryDate)).EndInit();
            this.upInjurySection.ClientArea.ResumeLayout(false);
            this.upInjurySection.ClientArea.PerformLayout();
            this.upInjurySection.ResumeLayout(false);
            this.upFracture.ClientArea.ResumeLayout(false);
            this.upFracture.ClientArea.PerformLayout();
            this.upFracture.ResumeLayout(false);
            this.upFracture.PerformLayout();
            this.flpFracture.ResumeLayout(false);
            this.flpFracture.PerformLayout();
            this.upCarePlanInfo.ClientArea.ResumeLayout(false);
            this.upCarePlanInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugOBNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugVisitInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCarePlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugGoalNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCarePlanActivities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utbmCVG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
