using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    internal partial class PIPComponent
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PIP", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn PIPIENCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PIPIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PriorityCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRIORITY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ColPriorityColor = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRIORITY_COLOR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn StatusCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PIP_STATUS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ScopeCol = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SCOPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSNOMEDTerm = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SNOMED_TERM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colProviderText = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROVIDER_TEXT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCurrentNote = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CURRENT_NOTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDefinitiveEDD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEFINITIVE_EDD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colLMDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LM_DT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colLMBY = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LM_BY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcICD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ICD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcPOV = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POV");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcHoverICD = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HOVER_ICD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcHidePRV = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_PRV");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcPRV = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRV");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcHidePKIEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HIDE_PKIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcIPLStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IPL_STS");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcLastGoal = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_GOAL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcLastCarePlan = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_CARE_PLAN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcLastVisitInstruction = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_VISIT_INSTRUCTION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcLastOBNote = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LAST_OB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcPRBIEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRBIEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcProviderNarrative = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PROVIDER_NARRATIVE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcPOVText = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRIMARY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcInpatientPOV = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INPATIENT_POV");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcPatientType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PATIENT_TYPE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcPOVDisplay = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POV_DISP");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcOnsetDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ONSET_DT", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcPOVLocationText = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LOCATION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn col_POV_IEN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POV_IEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcDiagnosisDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DIAGNOSIS_DT", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcResolvedDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESOLVED_DT", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcSrcOfDiagDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOURCE_OF_DIAGDT", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcRecordedDT = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECORDED_DT", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn gcDefStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEF_STS", 4);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add New");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Problem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewToolbarButton = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SetToolbarButton = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Set");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenutool36 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Right Click Menu");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddNewButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add New");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool StatusPopUp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Status");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ScopeFlagPopUp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Scope Flag");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Copy");
            Infragistics.Win.UltraWinToolbars.ButtonTool CurrentPregSts = new Infragistics.Win.UltraWinToolbars.ButtonTool("Current Pregnancy");
            Infragistics.Win.UltraWinToolbars.ButtonTool ActiveSts = new Infragistics.Win.UltraWinToolbars.ButtonTool("Active");
            Infragistics.Win.UltraWinToolbars.ButtonTool InactiveSts = new Infragistics.Win.UltraWinToolbars.ButtonTool("Inactive");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool StatusPopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Status");
            Infragistics.Win.UltraWinToolbars.ButtonTool StatusAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("StatusAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool ActiveStatus = new Infragistics.Win.UltraWinToolbars.ButtonTool("Active");
            Infragistics.Win.UltraWinToolbars.ButtonTool InactiveStatus = new Infragistics.Win.UltraWinToolbars.ButtonTool("Inactive");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ScopeFlagPopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Scope Flag");
            Infragistics.Win.UltraWinToolbars.ButtonTool SFAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("SFAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool ScopeCurPreg = new Infragistics.Win.UltraWinToolbars.ButtonTool("Current Pregnancy");
            Infragistics.Win.UltraWinToolbars.ButtonTool ScopeAllPreg = new Infragistics.Win.UltraWinToolbars.ButtonTool("All Pregnancies");
            Infragistics.Win.UltraWinToolbars.ButtonTool StatusAll1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StatusAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool SFAll1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SFAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool ScopeAllPreg1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("All Pregnancies");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToggleStatus = new Infragistics.Win.UltraWinToolbars.ButtonTool("Toggle Status");
            Infragistics.Win.UltraWinToolbars.ButtonTool ToggleSF = new Infragistics.Win.UltraWinToolbars.ButtonTool("Toggle Scope");
            Infragistics.Win.UltraWinToolbars.ButtonTool SetAsPOV = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set as POV");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteProblem = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditProblem = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Problem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ProblemPopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddProblem = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditProblem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteProblem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddProblem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Problem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool TextBoxTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TextBoxTool1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SetPopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Set");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ScopePopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Scope");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool107 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set as POV");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool31 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Scope");
            Infragistics.Win.UltraWinToolbars.ButtonTool AllPregnanciesButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("as All Pregs");
            Infragistics.Win.UltraWinToolbars.ButtonTool CurPregButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("as Current Preg");
            Infragistics.Win.UltraWinToolbars.ButtonTool AllPregnanciesButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("as All Pregs");
            Infragistics.Win.UltraWinToolbars.ButtonTool CurPregButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("as Current Preg");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("StateButtonTool1", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool ExpandAllToggleTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool ExpandAllToggleTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Expand All");
            Infragistics.Win.UltraWinToolbars.ButtonTool CollapseAllToggleTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Collapse All");
            Infragistics.Win.UltraWinToolbars.ButtonTool SelectAllTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeselectAllTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Deselect All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool168 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Detail");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool VPPopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Right Click Menu");
            Infragistics.Win.UltraWinToolbars.ButtonTool PriorityCol1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Priority");
            Infragistics.Win.UltraWinToolbars.ButtonTool StatusCol1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid PIP Status");
            Infragistics.Win.UltraWinToolbars.ButtonTool ScopeCol1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Scope");
            Infragistics.Win.UltraWinToolbars.ButtonTool ColOnset1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Date of Onset");
            Infragistics.Win.UltraWinToolbars.ButtonTool DtModCol = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Modified");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLStatusCol = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid IPL Status");
            Infragistics.Win.UltraWinToolbars.ButtonTool LastGoal = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Last Goal");
            Infragistics.Win.UltraWinToolbars.ButtonTool LastCarePlan = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Last Care Plan");
            Infragistics.Win.UltraWinToolbars.ButtonTool LastOBNote = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Last OB Note");
            Infragistics.Win.UltraWinToolbars.ButtonTool LastVisitInstruction = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Last Visit Instruction");
            Infragistics.Win.UltraWinToolbars.ButtonTool CustomProviderCol = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid POV");
            Infragistics.Win.UltraWinToolbars.ButtonTool ICDCol = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid ICD");
            Infragistics.Win.UltraWinToolbars.ButtonTool DiagnosisDateCol = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Date of Diagnosis");
            Infragistics.Win.UltraWinToolbars.ButtonTool ResolvedDateCol = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Date Resolved");
            Infragistics.Win.UltraWinToolbars.ButtonTool ImportPickList = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pick List");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditButton2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Detail");
            Infragistics.Win.UltraWinToolbars.ButtonTool PIPRightClickSetPOV = new Infragistics.Win.UltraWinToolbars.ButtonTool("Set as POV");
            Infragistics.Win.UltraWinToolbars.ButtonTool PIPRightClickOnsetDate = new Infragistics.Win.UltraWinToolbars.ButtonTool("Change Onset Date");
            Infragistics.Win.UltraWinToolbars.ButtonTool PIPRightClickDiagDate = new Infragistics.Win.UltraWinToolbars.ButtonTool("Change Date of Diagnosis");
            Infragistics.Win.UltraWinToolbars.ButtonTool PIPRightClickResolvedDate = new Infragistics.Win.UltraWinToolbars.ButtonTool("Change Date Resolved");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ColIPLStatusVP = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Change IPL Statuses");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddToCurrentActivePIP = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add to current active PIP");
            Infragistics.Win.UltraWinToolbars.ButtonTool PIPRightClickToggleStatus = new Infragistics.Win.UltraWinToolbars.ButtonTool("Toggle Status");
            Infragistics.Win.UltraWinToolbars.ButtonTool PIPRightClickToggleScope = new Infragistics.Win.UltraWinToolbars.ButtonTool("Toggle Scope");
            Infragistics.Win.UltraWinToolbars.ButtonTool PIPRightClickExpandAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("Expand All");
            Infragistics.Win.UltraWinToolbars.ButtonTool PIPRightClickCollapseAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("Collapse All");
            Infragistics.Win.UltraWinToolbars.ButtonTool LastGoal1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Last Goal");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PriorityCol2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Priority");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool StatusCol2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid PIP Status");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool DtModCol1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Modified");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLStatusCol1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid IPL Status");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ProviderNarrativeCol = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Provider Narrative");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ICDCol1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid ICD");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool POVCol = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid POV");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool LastCarePlan1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Last Care Plan");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool LastVisitInstruction1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Last Visit Instruction");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ScopeCol2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Scope");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ImportPickList1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pick List");
            Infragistics.Win.UltraWinToolbars.ButtonTool ColOnset2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Date of Onset");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ChangeOnsetDate = new Infragistics.Win.UltraWinToolbars.ButtonTool("Change Onset Date");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool IPLStatusPopup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Change IPL Statuses");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLChronicButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPLChronic");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLEpisodicButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPLEpisodic");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLSubacuteButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPLSub-acute");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLPersonalHistoryButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPLPersonal History");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLInactiveButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPLInactive");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLSocialButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPLSocial");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLRoutineButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPLRoutine");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLChronicButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPLChronic");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLSubacuteButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPLSub-acute");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLPersonalHistoryButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPLPersonal History");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLInactiveButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPLInactive");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLSocial = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPLSocial");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLRoutine = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPLRoutine");
            Infragistics.Win.UltraWinToolbars.ButtonTool IPLEpisodicButton1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IPLEpisodic");
            Infragistics.Win.UltraWinToolbars.ButtonTool LastOBNote1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Last OB Note");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool AddToCurrentActivePIP1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add to current active PIP");
            Infragistics.Win.UltraWinToolbars.ButtonTool DiagnosisDate = new Infragistics.Win.UltraWinToolbars.ButtonTool("Date of Diagnosis");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ResolvedDate = new Infragistics.Win.UltraWinToolbars.ButtonTool("Date Resolved");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool DiagnosisDate1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Date of Diagnosis");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ResolvedDate1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PIPGrid Date Resolved");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ChangeDiagDate = new Infragistics.Win.UltraWinToolbars.ButtonTool("Change Date of Diagnosis");
            Infragistics.Win.UltraWinToolbars.ButtonTool ChangeResolvedDate = new Infragistics.Win.UltraWinToolbars.ButtonTool("Change Date Resolved");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PIPComponent));
            this.pnlProblemListGrid = new System.Windows.Forms.Panel();
            this.ugdPIP = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.btnNote = new System.Windows.Forms.Button();
            this.lblNoVisitProvider = new System.Windows.Forms.Label();
            this.btnPickList = new System.Windows.Forms.Button();
            this.radInactiveOnly = new System.Windows.Forms.RadioButton();
            this.radActiveOnly = new System.Windows.Forms.RadioButton();
            this.radAllProblems = new System.Windows.Forms.RadioButton();
            this.btnExpandAll = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.cbAllNotes = new System.Windows.Forms.CheckBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnToggleStatus = new System.Windows.Forms.Button();
            this.btnToggleScope = new System.Windows.Forms.Button();
            this.btnSetTodayPOV = new System.Windows.Forms.Button();
            this.lblPIP = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.uegbEDDMismatch = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpEDDMismatch = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.btnCreateNewPIP2 = new System.Windows.Forms.Button();
            this.btnUseCurrentPIP = new System.Windows.Forms.Button();
            this.lblMismatchWarningMessage = new System.Windows.Forms.Label();
            this.uegbPregnancyStatus = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpPregnancyStatus = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lblPregStatusWarning = new System.Windows.Forms.Label();
            this.ulblEDDDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnClosePIP = new System.Windows.Forms.Button();
            this.lblDefinitiveEDD = new System.Windows.Forms.Label();
            this.lblRecordIndicate = new System.Windows.Forms.Label();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this._PIPComponent_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.utbmProblemList = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ilPIP = new System.Windows.Forms.ImageList(this.components);
            this._PIPComponent_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PIPComponent_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PIPComponent_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.lblPIPDisabled = new System.Windows.Forms.Label();
            this.ucceGridExpanded = new Infragistics.Win.UltraWinEditors.UltraControlContainerEditor(this.components);
            this.ttpPIP = new System.Windows.Forms.ToolTip(this.components);
            this.pnlProblemListGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdPIP)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbEDDMismatch)).BeginInit();
            this.uegbEDDMismatch.SuspendLayout();
            this.uegbpEDDMismatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbPregnancyStatus)).BeginInit();
            this.uegbPregnancyStatus.SuspendLayout();
            this.uegbpPregnancyStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbmProblemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucceGridExpanded)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlProblemListGrid
            // 
            this.pnlProblemListGrid.BackColor = System.Drawing.SystemColors.Control;
            this.pnlProblemListGrid.Controls.Add(this.ugdPIP);
            this.pnlProblemListGrid.Controls.Add(this.pnlGrid);
            this.pnlProblemListGrid.Controls.Add(this.uegbEDDMismatch);
            this.pnlProblemListGrid.Controls.Add(this.uegbPregnancyStatus);
            this.pnlProblemListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProblemListGrid.Location = new System.Drawing.Point(0, 26);
            this.pnlProblemListGrid.Name = "pnlProblemListGrid";
            this.pnlProblemListGrid.Size = new System.Drawing.Size(800, 483);
            this.pnlProblemListGrid.TabIndex = 23;
            // 
            // ugdPIP
            // 
            this.utbmProblemList.SetContextMenuUltra(this.ugdPIP, "Right Click Menu");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdPIP.DisplayLayout.Appearance = appearance1;
            this.ugdPIP.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand3.ColHeaderLines = 3;
            PIPIENCol.Header.VisiblePosition = 0;
            PIPIENCol.Hidden = true;
            PriorityCol.Header.Caption = "Priority";
            PriorityCol.Header.VisiblePosition = 2;
            PriorityCol.Width = 57;
            ColPriorityColor.Header.Caption = "";
            ColPriorityColor.Header.VisiblePosition = 1;
            ColPriorityColor.Width = 30;
            StatusCol.Header.Caption = "PIP Status";
            StatusCol.Header.VisiblePosition = 3;
            StatusCol.Width = 61;
            ScopeCol.Header.Caption = "Scope";
            ScopeCol.Header.VisiblePosition = 4;
            ScopeCol.Width = 72;
            colSNOMEDTerm.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            colSNOMEDTerm.Header.Caption = "SNOMED CT®";
            colSNOMEDTerm.Header.VisiblePosition = 16;
            colSNOMEDTerm.Hidden = true;
            colSNOMEDTerm.Width = 105;
            colProviderText.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            colProviderText.Header.Caption = "Provider Text";
            colProviderText.Header.VisiblePosition = 17;
            colProviderText.Hidden = true;
            colCurrentNote.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            colCurrentNote.Header.Caption = "Most Recent Care Plan Note";
            colCurrentNote.Header.VisiblePosition = 18;
            colCurrentNote.Hidden = true;
            colDefinitiveEDD.Header.VisiblePosition = 19;
            colDefinitiveEDD.Hidden = true;
            colLMDT.Header.Caption = "Modified";
            colLMDT.Header.VisiblePosition = 6;
            colLMDT.Hidden = true;
            colLMDT.Width = 72;
            colLMBY.Header.VisiblePosition = 20;
            colLMBY.Hidden = true;
            gcICD.Header.VisiblePosition = 15;
            gcICD.Width = 73;
            gcPOV.Header.VisiblePosition = 13;
            gcPOV.Hidden = true;
            gcHoverICD.Header.VisiblePosition = 21;
            gcHoverICD.Hidden = true;
            gcHidePRV.Header.VisiblePosition = 22;
            gcHidePRV.Hidden = true;
            gcPRV.Header.VisiblePosition = 23;
            gcPRV.Hidden = true;
            gcHidePKIEN.Header.VisiblePosition = 24;
            gcHidePKIEN.Hidden = true;
            gcIPLStatus.Header.Caption = "IPL Status";
            gcIPLStatus.Header.VisiblePosition = 7;
            gcLastGoal.Header.Caption = "Last Goal";
            gcLastGoal.Header.VisiblePosition = 9;
            gcLastGoal.Width = 155;
            gcLastCarePlan.Header.Caption = "Last Care Plan";
            gcLastCarePlan.Header.VisiblePosition = 10;
            gcLastCarePlan.Width = 170;
            gcLastVisitInstruction.Header.Caption = "Last Visit Instruction";
            gcLastVisitInstruction.Header.VisiblePosition = 12;
            gcLastVisitInstruction.Width = 175;
            gcLastOBNote.Header.Caption = "Last OB Note";
            gcLastOBNote.Header.VisiblePosition = 11;
            gcLastOBNote.Width = 175;
            gcPRBIEN.Header.VisiblePosition = 25;
            gcPRBIEN.Hidden = true;
            gcProviderNarrative.Header.Caption = "Provider Narrative";
            gcProviderNarrative.Header.VisiblePosition = 8;
            gcProviderNarrative.Width = 201;
            gcPOVText.Header.VisiblePosition = 26;
            gcPOVText.Hidden = true;
            gcInpatientPOV.Header.VisiblePosition = 27;
            gcInpatientPOV.Hidden = true;
            gcPatientType.Header.VisiblePosition = 28;
            gcPatientType.Hidden = true;
            gcPOVDisplay.Header.Caption = "POV";
            gcPOVDisplay.Header.VisiblePosition = 14;
            gcPOVDisplay.Width = 41;
            gcOnsetDT.Header.Caption = "Date of Onset";
            gcOnsetDT.Header.VisiblePosition = 5;
            gcPOVLocationText.Header.VisiblePosition = 29;
            gcPOVLocationText.Hidden = true;
            col_POV_IEN.Header.VisiblePosition = 30;
            col_POV_IEN.Hidden = true;
            gcDiagnosisDT.Header.Caption = "Date of Diagnosis";
            gcDiagnosisDT.Header.VisiblePosition = 31;
            gcResolvedDT.Header.Caption = "Date Resolved";
            gcResolvedDT.Header.VisiblePosition = 32;
            gcSrcOfDiagDT.Header.VisiblePosition = 33;
            gcSrcOfDiagDT.Hidden = true;
            gcRecordedDT.Header.VisiblePosition = 34;
            gcRecordedDT.Hidden = true;
            gcDefStatus.Header.VisiblePosition = 35;
            gcDefStatus.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            PIPIENCol,
            PriorityCol,
            ColPriorityColor,
            StatusCol,
            ScopeCol,
            colSNOMEDTerm,
            colProviderText,
            colCurrentNote,
            colDefinitiveEDD,
            colLMDT,
            colLMBY,
            gcICD,
            gcPOV,
            gcHoverICD,
            gcHidePRV,
            gcPRV,
            gcHidePKIEN,
            gcIPLStatus,
            gcLastGoal,
            gcLastCarePlan,
            gcLastVisitInstruction,
            gcLastOBNote,
            gcPRBIEN,
            gcProviderNarrative,
            gcPOVText,
            gcInpatientPOV,
            gcPatientType,
            gcPOVDisplay,
            gcOnsetDT,
            gcPOVLocationText,
            col_POV_IEN,
            gcDiagnosisDT,
            gcResolvedDT,
            gcSrcOfDiagDT,
            gcRecordedDT,
            gcDefStatus});
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacterWithLineLimit;
            ultraGridBand3.Override.CellAppearance = appearance12;
            ultraGridBand3.Override.HeaderPlacement = Infragistics.Win.UltraWinGrid.HeaderPlacement.FixedOnTop;
            ultraGridBand3.Override.RowSizingAutoMaxLines = 3;
            ultraGridBand3.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPIP.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ugdPIP.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdPIP.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdPIP.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdPIP.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.ugdPIP.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdPIP.DisplayLayout.GroupByBox.Hidden = true;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdPIP.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.ugdPIP.DisplayLayout.InterBandSpacing = 2;
            this.ugdPIP.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdPIP.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdPIP.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            this.ugdPIP.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ugdPIP.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPIP.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPIP.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPIP.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdPIP.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.ugdPIP.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.ugdPIP.DisplayLayout.Override.CellAppearance = appearance18;
            this.ugdPIP.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdPIP.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPIP.DisplayLayout.Override.CellPadding = 0;
            this.ugdPIP.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdPIP.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance20.FontData.Name = "Microsoft Sans Serif";
            appearance20.TextHAlignAsString = "Left";
            this.ugdPIP.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.ugdPIP.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdPIP.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdPIP.DisplayLayout.Override.RowAlternateAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.ugdPIP.DisplayLayout.Override.RowAppearance = appearance22;
            this.ugdPIP.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.ugdPIP.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPIP.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed;
            appearance23.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdPIP.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.ugdPIP.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdPIP.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugdPIP.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPIP.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdPIP.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdPIP.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugdPIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdPIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdPIP.Location = new System.Drawing.Point(0, 205);
            this.ugdPIP.Name = "ugdPIP";
            this.ugdPIP.Size = new System.Drawing.Size(800, 278);
            this.ugdPIP.TabIndex = 2;
            this.ugdPIP.Text = "ProblemListUltraGrid";
            this.ugdPIP.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdPIP_InitializeLayout);
            this.ugdPIP.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdPIP_InitializeRow);
            this.ugdPIP.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugdPIP_AfterSelectChange);
            this.ugdPIP.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdPIP_DoubleClickRow);
            this.ugdPIP.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdPIP_MouseEnterElement);
            this.ugdPIP.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdPIP_MouseLeaveElement);
            this.ugdPIP.Click += new System.EventHandler(this.ugdPIP_Click);
            this.ugdPIP.Leave += new System.EventHandler(this.ugdPIP_Leave);
            this.ugdPIP.LostFocus += new System.EventHandler(this.PIPComponent_LostFocus);
            this.ugdPIP.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ugdPIP_MouseClick);
            this.ugdPIP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ugdPIP_MouseDown);
            // 
            // pnlGrid
            // 
            this.pnlGrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlGrid.Controls.Add(this.btnNote);
            this.pnlGrid.Controls.Add(this.lblNoVisitProvider);
            this.pnlGrid.Controls.Add(this.btnPickList);
            this.pnlGrid.Controls.Add(this.radInactiveOnly);
            this.pnlGrid.Controls.Add(this.radActiveOnly);
            this.pnlGrid.Controls.Add(this.radAllProblems);
            this.pnlGrid.Controls.Add(this.btnExpandAll);
            this.pnlGrid.Controls.Add(this.btnPrint);
            this.pnlGrid.Controls.Add(this.cbAllNotes);
            this.pnlGrid.Controls.Add(this.btnEdit);
            this.pnlGrid.Controls.Add(this.btnToggleStatus);
            this.pnlGrid.Controls.Add(this.btnToggleScope);
            this.pnlGrid.Controls.Add(this.btnSetTodayPOV);
            this.pnlGrid.Controls.Add(this.lblPIP);
            this.pnlGrid.Controls.Add(this.btnDelete);
            this.pnlGrid.Controls.Add(this.btnAdd);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrid.Location = new System.Drawing.Point(0, 145);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(800, 60);
            this.pnlGrid.TabIndex = 120;
            // 
            // btnNote
            // 
            this.btnNote.Enabled = false;
            this.btnNote.Location = new System.Drawing.Point(687, 4);
            this.btnNote.Name = "btnNote";
            this.btnNote.Size = new System.Drawing.Size(95, 23);
            this.btnNote.TabIndex = 138;
            this.btnNote.Text = "Create Note";
            this.btnNote.UseVisualStyleBackColor = true;
            this.btnNote.Click += new System.EventHandler(this.btnNote_Click);
            this.btnNote.MouseHover += new System.EventHandler(this.btnNote_MouseHover);
            // 
            // lblNoVisitProvider
            // 
            this.lblNoVisitProvider.AutoSize = true;
            this.lblNoVisitProvider.BackColor = System.Drawing.Color.Transparent;
            this.lblNoVisitProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoVisitProvider.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNoVisitProvider.Location = new System.Drawing.Point(10, 32);
            this.lblNoVisitProvider.Name = "lblNoVisitProvider";
            this.lblNoVisitProvider.Size = new System.Drawing.Size(567, 18);
            this.lblNoVisitProvider.TabIndex = 137;
            this.lblNoVisitProvider.Text = "No provider on file for visit.  Please update visit information to enable PIP fun" +
    "ctionality.";
            this.lblNoVisitProvider.Visible = false;
            // 
            // btnPickList
            // 
            this.btnPickList.Enabled = false;
            this.btnPickList.Location = new System.Drawing.Point(296, 31);
            this.btnPickList.Name = "btnPickList";
            this.btnPickList.Size = new System.Drawing.Size(63, 23);
            this.btnPickList.TabIndex = 13;
            this.btnPickList.Text = "Pick List";
            this.btnPickList.UseVisualStyleBackColor = true;
            this.btnPickList.Click += new System.EventHandler(this.btnPickList_Click);
            // 
            // radInactiveOnly
            // 
            this.radInactiveOnly.AutoSize = true;
            this.radInactiveOnly.BackColor = System.Drawing.Color.Transparent;
            this.radInactiveOnly.Enabled = false;
            this.radInactiveOnly.Location = new System.Drawing.Point(432, 7);
            this.radInactiveOnly.Name = "radInactiveOnly";
            this.radInactiveOnly.Size = new System.Drawing.Size(87, 17);
            this.radInactiveOnly.TabIndex = 3;
            this.radInactiveOnly.TabStop = true;
            this.radInactiveOnly.Text = "Inactive Only";
            this.radInactiveOnly.UseVisualStyleBackColor = false;
            this.radInactiveOnly.CheckedChanged += new System.EventHandler(this.radInactiveOnly_CheckedChanged);
            // 
            // radActiveOnly
            // 
            this.radActiveOnly.AutoSize = true;
            this.radActiveOnly.BackColor = System.Drawing.Color.Transparent;
            this.radActiveOnly.Enabled = false;
            this.radActiveOnly.Location = new System.Drawing.Point(350, 6);
            this.radActiveOnly.Name = "radActiveOnly";
            this.radActiveOnly.Size = new System.Drawing.Size(79, 17);
            this.radActiveOnly.TabIndex = 2;
            this.radActiveOnly.TabStop = true;
            this.radActiveOnly.Text = "Active Only";
            this.radActiveOnly.UseVisualStyleBackColor = false;
            this.radActiveOnly.CheckedChanged += new System.EventHandler(this.radActiveOnly_CheckedChanged);
            // 
            // radAllProblems
            // 
            this.radAllProblems.AutoSize = true;
            this.radAllProblems.BackColor = System.Drawing.Color.Transparent;
            this.radAllProblems.Checked = true;
            this.radAllProblems.Enabled = false;
            this.radAllProblems.Location = new System.Drawing.Point(262, 6);
            this.radAllProblems.Name = "radAllProblems";
            this.radAllProblems.Size = new System.Drawing.Size(82, 17);
            this.radAllProblems.TabIndex = 1;
            this.radAllProblems.TabStop = true;
            this.radAllProblems.Text = "All Problems";
            this.radAllProblems.UseVisualStyleBackColor = false;
            this.radAllProblems.CheckedChanged += new System.EventHandler(this.radAllProblems_CheckedChanged);
            // 
            // btnExpandAll
            // 
            this.btnExpandAll.BackColor = System.Drawing.Color.Transparent;
            this.btnExpandAll.Enabled = false;
            this.btnExpandAll.Location = new System.Drawing.Point(531, 4);
            this.btnExpandAll.Name = "btnExpandAll";
            this.btnExpandAll.Size = new System.Drawing.Size(97, 23);
            this.btnExpandAll.TabIndex = 4;
            this.btnExpandAll.Text = "Expand All";
            this.btnExpandAll.UseVisualStyleBackColor = false;
            this.btnExpandAll.Click += new System.EventHandler(this.btnExpandAll_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(634, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(47, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cbAllNotes
            // 
            this.cbAllNotes.AutoSize = true;
            this.cbAllNotes.Enabled = false;
            this.cbAllNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAllNotes.Location = new System.Drawing.Point(525, 35);
            this.cbAllNotes.Name = "cbAllNotes";
            this.cbAllNotes.Size = new System.Drawing.Size(145, 17);
            this.cbAllNotes.TabIndex = 12;
            this.cbAllNotes.Text = "Notes for All Pregnancies";
            this.cbAllNotes.UseVisualStyleBackColor = true;
            this.cbAllNotes.CheckedChanged += new System.EventHandler(this.cbAllNotes_CheckedChanged);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(406, 31);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(45, 23);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnToggleStatus
            // 
            this.btnToggleStatus.Enabled = false;
            this.btnToggleStatus.Location = new System.Drawing.Point(124, 31);
            this.btnToggleStatus.Name = "btnToggleStatus";
            this.btnToggleStatus.Size = new System.Drawing.Size(88, 23);
            this.btnToggleStatus.TabIndex = 7;
            this.btnToggleStatus.Text = "Toggle Status";
            this.btnToggleStatus.UseVisualStyleBackColor = true;
            this.btnToggleStatus.Click += new System.EventHandler(this.btnToggleStatus_Click);
            // 
            // btnToggleScope
            // 
            this.btnToggleScope.Enabled = false;
            this.btnToggleScope.Location = new System.Drawing.Point(212, 31);
            this.btnToggleScope.Name = "btnToggleScope";
            this.btnToggleScope.Size = new System.Drawing.Size(83, 23);
            this.btnToggleScope.TabIndex = 8;
            this.btnToggleScope.Text = "Toggle Scope";
            this.btnToggleScope.UseVisualStyleBackColor = true;
            this.btnToggleScope.Click += new System.EventHandler(this.btnToggleScope_Click);
            // 
            // btnSetTodayPOV
            // 
            this.btnSetTodayPOV.Enabled = false;
            this.btnSetTodayPOV.Location = new System.Drawing.Point(9, 31);
            this.btnSetTodayPOV.Name = "btnSetTodayPOV";
            this.btnSetTodayPOV.Size = new System.Drawing.Size(115, 23);
            this.btnSetTodayPOV.TabIndex = 6;
            this.btnSetTodayPOV.Text = "Set as Today\'s POV";
            this.btnSetTodayPOV.UseVisualStyleBackColor = true;
            this.btnSetTodayPOV.Click += new System.EventHandler(this.btnSetTodayPOV_Click);
            // 
            // lblPIP
            // 
            this.lblPIP.AutoSize = true;
            this.lblPIP.BackColor = System.Drawing.Color.Transparent;
            this.lblPIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPIP.Location = new System.Drawing.Point(6, 6);
            this.lblPIP.Name = "lblPIP";
            this.lblPIP.Size = new System.Drawing.Size(250, 18);
            this.lblPIP.TabIndex = 0;
            this.lblPIP.Text = "Pregnancy Issues and Problems";
            this.lblPIP.MouseHover += new System.EventHandler(this.lblPIP_MouseHover);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(452, 31);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(47, 23);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Enabled = false;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(359, 31);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(46, 23);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // uegbEDDMismatch
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.uegbEDDMismatch.Appearance = appearance26;
            this.uegbEDDMismatch.Controls.Add(this.uegbpEDDMismatch);
            this.uegbEDDMismatch.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbEDDMismatch.ExpandedSize = new System.Drawing.Size(800, 72);
            this.uegbEDDMismatch.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.CheckBox;
            this.uegbEDDMismatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uegbEDDMismatch.Location = new System.Drawing.Point(0, 73);
            this.uegbEDDMismatch.Name = "uegbEDDMismatch";
            this.uegbEDDMismatch.Size = new System.Drawing.Size(800, 72);
            this.uegbEDDMismatch.TabIndex = 1;
            this.uegbEDDMismatch.Text = "EDD Mismatch";
            this.uegbEDDMismatch.Visible = false;
            // 
            // uegbpEDDMismatch
            // 
            this.uegbpEDDMismatch.Controls.Add(this.btnCreateNewPIP2);
            this.uegbpEDDMismatch.Controls.Add(this.btnUseCurrentPIP);
            this.uegbpEDDMismatch.Controls.Add(this.lblMismatchWarningMessage);
            this.uegbpEDDMismatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpEDDMismatch.Location = new System.Drawing.Point(3, 21);
            this.uegbpEDDMismatch.Name = "uegbpEDDMismatch";
            this.uegbpEDDMismatch.Size = new System.Drawing.Size(794, 48);
            this.uegbpEDDMismatch.TabIndex = 0;
            // 
            // btnCreateNewPIP2
            // 
            this.btnCreateNewPIP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateNewPIP2.Location = new System.Drawing.Point(6, 25);
            this.btnCreateNewPIP2.Name = "btnCreateNewPIP2";
            this.btnCreateNewPIP2.Size = new System.Drawing.Size(120, 23);
            this.btnCreateNewPIP2.TabIndex = 0;
            this.btnCreateNewPIP2.Text = "Create New PIP";
            this.btnCreateNewPIP2.UseVisualStyleBackColor = true;
            this.btnCreateNewPIP2.Click += new System.EventHandler(this.btnCreateNewPIP2_Click);
            // 
            // btnUseCurrentPIP
            // 
            this.btnUseCurrentPIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUseCurrentPIP.Location = new System.Drawing.Point(130, 25);
            this.btnUseCurrentPIP.Name = "btnUseCurrentPIP";
            this.btnUseCurrentPIP.Size = new System.Drawing.Size(117, 23);
            this.btnUseCurrentPIP.TabIndex = 1;
            this.btnUseCurrentPIP.Text = "Update current PIP";
            this.btnUseCurrentPIP.UseVisualStyleBackColor = true;
            this.btnUseCurrentPIP.Click += new System.EventHandler(this.btnUseCurrentPIP_Click);
            // 
            // lblMismatchWarningMessage
            // 
            this.lblMismatchWarningMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMismatchWarningMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMismatchWarningMessage.Location = new System.Drawing.Point(3, 0);
            this.lblMismatchWarningMessage.Name = "lblMismatchWarningMessage";
            this.lblMismatchWarningMessage.Size = new System.Drawing.Size(675, 23);
            this.lblMismatchWarningMessage.TabIndex = 131;
            // 
            // uegbPregnancyStatus
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.uegbPregnancyStatus.Appearance = appearance27;
            this.uegbPregnancyStatus.Controls.Add(this.uegbpPregnancyStatus);
            this.uegbPregnancyStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.uegbPregnancyStatus.ExpandedSize = new System.Drawing.Size(800, 73);
            this.uegbPregnancyStatus.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.CheckBox;
            this.uegbPregnancyStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uegbPregnancyStatus.Location = new System.Drawing.Point(0, 0);
            this.uegbPregnancyStatus.Name = "uegbPregnancyStatus";
            this.uegbPregnancyStatus.Size = new System.Drawing.Size(800, 73);
            this.uegbPregnancyStatus.TabIndex = 0;
            this.uegbPregnancyStatus.Text = "Pregnancy Status";
            // 
            // uegbpPregnancyStatus
            // 
            this.uegbpPregnancyStatus.Controls.Add(this.lblPregStatusWarning);
            this.uegbpPregnancyStatus.Controls.Add(this.ulblEDDDate);
            this.uegbpPregnancyStatus.Controls.Add(this.lblStatus);
            this.uegbpPregnancyStatus.Controls.Add(this.btnClosePIP);
            this.uegbpPregnancyStatus.Controls.Add(this.lblDefinitiveEDD);
            this.uegbpPregnancyStatus.Controls.Add(this.lblRecordIndicate);
            this.uegbpPregnancyStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpPregnancyStatus.Location = new System.Drawing.Point(3, 21);
            this.uegbpPregnancyStatus.Name = "uegbpPregnancyStatus";
            this.uegbpPregnancyStatus.Size = new System.Drawing.Size(794, 49);
            this.uegbpPregnancyStatus.TabIndex = 0;
            // 
            // lblPregStatusWarning
            // 
            this.lblPregStatusWarning.AutoSize = true;
            this.lblPregStatusWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblPregStatusWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPregStatusWarning.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPregStatusWarning.Location = new System.Drawing.Point(230, 22);
            this.lblPregStatusWarning.Name = "lblPregStatusWarning";
            this.lblPregStatusWarning.Size = new System.Drawing.Size(0, 18);
            this.lblPregStatusWarning.TabIndex = 136;
            this.lblPregStatusWarning.Visible = false;
            // 
            // ulblEDDDate
            // 
            this.ulblEDDDate.AutoSize = true;
            this.ulblEDDDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblEDDDate.Location = new System.Drawing.Point(117, 23);
            this.ulblEDDDate.Name = "ulblEDDDate";
            this.ulblEDDDate.Size = new System.Drawing.Size(0, 0);
            this.ulblEDDDate.TabIndex = 135;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(405, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 18);
            this.lblStatus.TabIndex = 119;
            // 
            // btnClosePIP
            // 
            this.btnClosePIP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClosePIP.BackColor = System.Drawing.Color.Transparent;
            this.btnClosePIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClosePIP.Location = new System.Drawing.Point(688, -1);
            this.btnClosePIP.Name = "btnClosePIP";
            this.btnClosePIP.Size = new System.Drawing.Size(91, 23);
            this.btnClosePIP.TabIndex = 0;
            this.btnClosePIP.Text = "Close PIP";
            this.btnClosePIP.UseVisualStyleBackColor = false;
            this.btnClosePIP.Visible = false;
            this.btnClosePIP.Click += new System.EventHandler(this.btnClosePIP_Click);
            // 
            // lblDefinitiveEDD
            // 
            this.lblDefinitiveEDD.AutoSize = true;
            this.lblDefinitiveEDD.BackColor = System.Drawing.Color.Transparent;
            this.lblDefinitiveEDD.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefinitiveEDD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDefinitiveEDD.Location = new System.Drawing.Point(7, 23);
            this.lblDefinitiveEDD.Name = "lblDefinitiveEDD";
            this.lblDefinitiveEDD.Size = new System.Drawing.Size(111, 18);
            this.lblDefinitiveEDD.TabIndex = 105;
            this.lblDefinitiveEDD.Text = "Definitive EDD: ";
            // 
            // lblRecordIndicate
            // 
            this.lblRecordIndicate.AutoSize = true;
            this.lblRecordIndicate.BackColor = System.Drawing.Color.Transparent;
            this.lblRecordIndicate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecordIndicate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRecordIndicate.Location = new System.Drawing.Point(4, 0);
            this.lblRecordIndicate.Name = "lblRecordIndicate";
            this.lblRecordIndicate.Size = new System.Drawing.Size(390, 18);
            this.lblRecordIndicate.TabIndex = 104;
            this.lblRecordIndicate.Text = "The record indicates that this patient’s pregnancy status is:";
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            this.ultraPrintPreviewDialog1.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;
            this.ultraPrintPreviewDialog1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            // 
            // _PIPComponent_Toolbars_Dock_Area_Left
            // 
            this._PIPComponent_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PIPComponent_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PIPComponent_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._PIPComponent_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PIPComponent_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
            this._PIPComponent_Toolbars_Dock_Area_Left.Name = "_PIPComponent_Toolbars_Dock_Area_Left";
            this._PIPComponent_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 483);
            this._PIPComponent_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbmProblemList;
            // 
            // utbmProblemList
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Form;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.utbmProblemList.Appearance = appearance25;
            this.utbmProblemList.DesignerFlags = 1;
            this.utbmProblemList.DockWithinContainer = this;
            this.utbmProblemList.ImageListLarge = this.ilPIP;
            this.utbmProblemList.ImageListSmall = this.ilPIP;
            this.utbmProblemList.LockToolbars = true;
            this.utbmProblemList.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.utbmProblemList.ShowFullMenusDelay = 500;
            this.utbmProblemList.ShowQuickCustomizeButton = false;
            this.utbmProblemList.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 0;
            ultraToolbar3.IsMainMenuBar = true;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11,
            buttonTool12,
            ViewToolbarButton,
            CopyButton,
            PrintButton,
            SetToolbarButton,
            PopupMenutool36});
            ultraToolbar3.Text = "Main";
            this.utbmProblemList.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar3});
            AddNewButton1.SharedPropsInternal.Caption = "&Add New Problem";
            AddNewButton1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            AddNewButton1.SharedPropsInternal.ToolTipText = "Add New";
            AddNewButton1.SharedPropsInternal.ToolTipTextFormatted = "Add New";
            AddNewButton1.SharedPropsInternal.ToolTipTitle = "Add New";
            PrintButton1.SharedPropsInternal.Caption = "&Print";
            PrintButton1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            PrintButton1.SharedPropsInternal.ToolTipText = "Print List";
            PrintButton1.SharedPropsInternal.ToolTipTextFormatted = "Print List";
            PrintButton1.SharedPropsInternal.ToolTipTitle = "Print List";
            popupMenuTool14.SharedPropsInternal.Caption = "&View";
            popupMenuTool14.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupMenuTool14.SharedPropsInternal.ToolTipText = "View";
            popupMenuTool14.SharedPropsInternal.ToolTipTextFormatted = "View";
            popupMenuTool14.SharedPropsInternal.ToolTipTitle = "View";
            popupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            StatusPopUp,
            ScopeFlagPopUp});
            CopyButton1.SharedPropsInternal.Caption = "&Copy";
            CopyButton1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            CopyButton1.SharedPropsInternal.Visible = false;
            CurrentPregSts.SharedPropsInternal.Caption = "Current Pregnancy";
            ActiveSts.SharedPropsInternal.Caption = "Active";
            InactiveSts.SharedPropsInternal.Caption = "Inactive";
            StatusPopup.SharedPropsInternal.Caption = "Status";
            StatusPopup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            StatusAll,
            ActiveStatus,
            InactiveStatus});
            ScopeFlagPopup.SharedPropsInternal.Caption = "Scope Flag";
            ScopeFlagPopup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SFAll,
            ScopeCurPreg,
            ScopeAllPreg});
            StatusAll1.SharedPropsInternal.Caption = "All";
            SFAll1.SharedPropsInternal.Caption = "All";
            ScopeAllPreg1.SharedPropsInternal.Caption = "All Pregnancies";
            ToggleStatus.SharedPropsInternal.Caption = "Toggle Status Active/Inactive";
            ToggleSF.SharedPropsInternal.Caption = "Toggle Scope Prior/Current Preg";
            SetAsPOV.SharedPropsInternal.Caption = "Set as POV";
            DeleteProblem.SharedPropsInternal.Caption = "Delete Problem";
            DeleteProblem.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            EditProblem.SharedPropsInternal.Caption = "Edit Problem";
            EditProblem.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ProblemPopup.SharedPropsInternal.Caption = "Problem";
            ProblemPopup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AddProblem,
            EditProblem1,
            DeleteProblem1});
            AddProblem1.SharedPropsInternal.Caption = "Add Problem";
            TextBoxTool1.SharedPropsInternal.Caption = "TextBoxTool1";
            SetPopup.SharedPropsInternal.Caption = "Set";
            SetPopup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ScopePopup,
            ButtonTool107});
            popupMenuTool31.SharedPropsInternal.Caption = "Scope";
            popupMenuTool31.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AllPregnanciesButton,
            CurPregButton});
            AllPregnanciesButton1.SharedPropsInternal.Caption = "All Pregs";
            CurPregButton1.SharedPropsInternal.Caption = "Current Preg";
            stateButtonTool3.SharedPropsInternal.Caption = "StateButtonTool1";
            ExpandAllToggleTool.SharedPropsInternal.Caption = "ButtonTool1";
            ExpandAllToggleTool1.SharedPropsInternal.Caption = "Expand All";
            CollapseAllToggleTool.SharedPropsInternal.Caption = "Collapse All";
            SelectAllTool.SharedPropsInternal.Caption = "Select &All";
            SelectAllTool.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            DeselectAllTool.SharedPropsInternal.Caption = "Deselect All";
            buttonTool168.SharedPropsInternal.Caption = "View Detail";
            VPPopup.SharedPropsInternal.Caption = "Right Click Menu";
            PriorityCol1.InstanceProps.IsFirstInGroup = true;
            ImportPickList.InstanceProps.IsFirstInGroup = true;
            PIPRightClickSetPOV.InstanceProps.IsFirstInGroup = true;
            AddToCurrentActivePIP.InstanceProps.IsFirstInGroup = true;
            VPPopup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PriorityCol1,
            StatusCol1,
            ScopeCol1,
            ColOnset1,
            DtModCol,
            IPLStatusCol,
            LastGoal,
            LastCarePlan,
            LastOBNote,
            LastVisitInstruction,
            CustomProviderCol,
            ICDCol,
            DiagnosisDateCol,
            ResolvedDateCol,
            ImportPickList,
            AddButton1,
            EditButton1,
            DeleteButton1,
            EditButton2,
            PIPRightClickSetPOV,
            PIPRightClickOnsetDate,
            PIPRightClickDiagDate,
            PIPRightClickResolvedDate,
            ColIPLStatusVP,
            AddToCurrentActivePIP,
            PIPRightClickToggleStatus,
            PIPRightClickToggleScope,
            PIPRightClickExpandAll,
            PIPRightClickCollapseAll});
            appearance28.Image = "accept.png";
            LastGoal1.SharedPropsInternal.AppearancesSmall.Appearance = appearance28;
            LastGoal1.SharedPropsInternal.Caption = "Last Goal";
            appearance29.Image = "accept.png";
            PriorityCol2.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
            PriorityCol2.SharedPropsInternal.Caption = "Priority";
            appearance30.Image = "accept.png";
            StatusCol2.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
            StatusCol2.SharedPropsInternal.Caption = "PIP Status";
            DtModCol1.SharedPropsInternal.Caption = "Modified";
            appearance31.Image = "accept.png";
            IPLStatusCol1.SharedPropsInternal.AppearancesSmall.Appearance = appearance31;
            IPLStatusCol1.SharedPropsInternal.Caption = "IPL Status";
            appearance32.Image = "accept.png";
            ProviderNarrativeCol.SharedPropsInternal.AppearancesSmall.Appearance = appearance32;
            ProviderNarrativeCol.SharedPropsInternal.Caption = "Provider Narrative";
            appearance33.Image = "accept.png";
            ICDCol1.SharedPropsInternal.AppearancesSmall.Appearance = appearance33;
            ICDCol1.SharedPropsInternal.Caption = "ICD";
            appearance34.Image = "accept.png";
            POVCol.SharedPropsInternal.AppearancesSmall.Appearance = appearance34;
            POVCol.SharedPropsInternal.Caption = "POV";
            appearance35.Image = "accept.png";
            LastCarePlan1.SharedPropsInternal.AppearancesSmall.Appearance = appearance35;
            LastCarePlan1.SharedPropsInternal.Caption = "Last Care Plan";
            appearance36.Image = "accept.png";
            LastVisitInstruction1.SharedPropsInternal.AppearancesSmall.Appearance = appearance36;
            LastVisitInstruction1.SharedPropsInternal.Caption = "Last Visit Instruction";
            appearance37.Image = "accept.png";
            ScopeCol2.SharedPropsInternal.AppearancesSmall.Appearance = appearance37;
            ScopeCol2.SharedPropsInternal.Caption = "Scope";
            ImportPickList1.SharedPropsInternal.Caption = "Pick List";
            appearance38.Image = "accept.png";
            ColOnset2.SharedPropsInternal.AppearancesSmall.Appearance = appearance38;
            ColOnset2.SharedPropsInternal.Caption = "Date of Onset";
            ChangeOnsetDate.SharedPropsInternal.Caption = "Change Onset Date";
            IPLStatusPopup.SharedPropsInternal.Caption = "Change IPL Statuses";
            IPLStatusPopup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            IPLChronicButton,
            IPLEpisodicButton,
            IPLSubacuteButton,
            IPLPersonalHistoryButton,
            IPLInactiveButton,
            IPLSocialButton,
            IPLRoutineButton});
            IPLChronicButton1.SharedPropsInternal.Caption = "Chronic";
            IPLSubacuteButton1.SharedPropsInternal.Caption = "Sub-acute";
            IPLPersonalHistoryButton1.SharedPropsInternal.Caption = "Personal History";
            IPLInactiveButton1.SharedPropsInternal.Caption = "Inactive";
            IPLSocial.SharedPropsInternal.Caption = "Social/Env";
            IPLRoutine.SharedPropsInternal.Caption = "Routine/Admin";
            IPLEpisodicButton1.SharedPropsInternal.Caption = "Episodic";
            appearance39.Image = "accept.png";
            LastOBNote1.SharedPropsInternal.AppearancesSmall.Appearance = appearance39;
            LastOBNote1.SharedPropsInternal.Caption = "Last OB Note";
            AddToCurrentActivePIP1.SharedPropsInternal.Caption = "Add to current active PIP";
            AddToCurrentActivePIP1.SharedPropsInternal.Enabled = false;
            appearance40.Image = "accept.png";
            DiagnosisDate.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
            DiagnosisDate.SharedPropsInternal.Caption = "Date of Diagnosis";
            appearance41.Image = "accept.png";
            ResolvedDate.SharedPropsInternal.AppearancesSmall.Appearance = appearance41;
            ResolvedDate.SharedPropsInternal.Caption = "Date Resolved";
            appearance42.Image = "accept.png";
            DiagnosisDate1.SharedPropsInternal.AppearancesSmall.Appearance = appearance42;
            DiagnosisDate1.SharedPropsInternal.Caption = "Date of Diagnosis";
            appearance43.Image = "accept.png";
            ResolvedDate1.SharedPropsInternal.AppearancesSmall.Appearance = appearance43;
            ResolvedDate1.SharedPropsInternal.Caption = "Date Resolved";
            ChangeDiagDate.SharedPropsInternal.Caption = "Change Date of Diagnosis";
            ChangeResolvedDate.SharedPropsInternal.Caption = "Change Date Resolved";
            this.utbmProblemList.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AddNewButton1,
            PrintButton1,
            popupMenuTool14,
            CopyButton1,
            CurrentPregSts,
            ActiveSts,
            InactiveSts,
            StatusPopup,
            ScopeFlagPopup,
            StatusAll1,
            SFAll1,
            ScopeAllPreg1,
            ToggleStatus,
            ToggleSF,
            SetAsPOV,
            DeleteProblem,
            EditProblem,
            ProblemPopup,
            AddProblem1,
            TextBoxTool1,
            SetPopup,
            popupMenuTool31,
            AllPregnanciesButton1,
            CurPregButton1,
            stateButtonTool3,
            ExpandAllToggleTool,
            ExpandAllToggleTool1,
            CollapseAllToggleTool,
            SelectAllTool,
            DeselectAllTool,
            buttonTool168,
            VPPopup,
            LastGoal1,
            PriorityCol2,
            StatusCol2,
            DtModCol1,
            IPLStatusCol1,
            ProviderNarrativeCol,
            ICDCol1,
            POVCol,
            LastCarePlan1,
            LastVisitInstruction1,
            ScopeCol2,
            ImportPickList1,
            ColOnset2,
            ChangeOnsetDate,
            IPLStatusPopup,
            IPLChronicButton1,
            IPLSubacuteButton1,
            IPLPersonalHistoryButton1,
            IPLInactiveButton1,
            IPLSocial,
            IPLRoutine,
            IPLEpisodicButton1,
            LastOBNote1,
            AddToCurrentActivePIP1,
            DiagnosisDate,
            ResolvedDate,
            DiagnosisDate1,
            ResolvedDate1,
            ChangeDiagDate,
            ChangeResolvedDate});
            ((Infragistics.Win.UltraComponentControlManagerBase)(this.utbmProblemList)).Visible = false;
            this.utbmProblemList.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbmProblemList_ToolClick);
            // 
            // ilPIP
            // 
            this.ilPIP.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilPIP.ImageStream")));
            this.ilPIP.TransparentColor = System.Drawing.Color.Transparent;
            this.ilPIP.Images.SetKeyName(0, "accept.png");
            // 
            // _PIPComponent_Toolbars_Dock_Area_Right
            // 
            this._PIPComponent_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PIPComponent_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PIPComponent_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._PIPComponent_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PIPComponent_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 26);
            this._PIPComponent_Toolbars_Dock_Area_Right.Name = "_PIPComponent_Toolbars_Dock_Area_Right";
            this._PIPComponent_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 483);
            this._PIPComponent_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbmProblemList;
            // 
            // _PIPComponent_Toolbars_Dock_Area_Top
            // 
            this._PIPComponent_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PIPComponent_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PIPComponent_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._PIPComponent_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PIPComponent_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PIPComponent_Toolbars_Dock_Area_Top.Name = "_PIPComponent_Toolbars_Dock_Area_Top";
            this._PIPComponent_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 26);
            this._PIPComponent_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbmProblemList;
            // 
            // _PIPComponent_Toolbars_Dock_Area_Bottom
            // 
            this._PIPComponent_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PIPComponent_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PIPComponent_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._PIPComponent_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PIPComponent_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 509);
            this._PIPComponent_Toolbars_Dock_Area_Bottom.Name = "_PIPComponent_Toolbars_Dock_Area_Bottom";
            this._PIPComponent_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
            this._PIPComponent_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbmProblemList;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel (XLS) Files|*.xls|All Files|*.*";
            // 
            // ultraGridExcelExporter1
            // 
            this.ultraGridExcelExporter1.CellExported += new Infragistics.Win.UltraWinGrid.ExcelExport.CellExportedEventHandler(this.ultraGridExcelExporter1_CellExported);
            this.ultraGridExcelExporter1.HeaderCellExporting += new Infragistics.Win.UltraWinGrid.ExcelExport.HeaderCellExportingEventHandler(this.ultraGridExcelExporter1_HeaderCellExporting);
            this.ultraGridExcelExporter1.InitializeColumn += new Infragistics.Win.UltraWinGrid.ExcelExport.InitializeColumnEventHandler(this.ultraGridExcelExporter1_InitializeColumn);
            // 
            // lblPIPDisabled
            // 
            this.lblPIPDisabled.BackColor = System.Drawing.Color.Transparent;
            this.lblPIPDisabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPIPDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIPDisabled.ForeColor = System.Drawing.Color.Black;
            this.lblPIPDisabled.Location = new System.Drawing.Point(0, 26);
            this.lblPIPDisabled.Name = "lblPIPDisabled";
            this.lblPIPDisabled.Size = new System.Drawing.Size(800, 483);
            this.lblPIPDisabled.TabIndex = 136;
            this.lblPIPDisabled.Visible = false;
            // 
            // ucceGridExpanded
            // 
            this.ucceGridExpanded.ContainingControl = this;
            this.ucceGridExpanded.EditingControlPropertyName = "PIPGridRowExpandedData";
            this.ucceGridExpanded.Name = "ucceGridExpanded";
            this.ucceGridExpanded.RenderingControlPropertyName = "PIPGridRowExpandedData";
            // 
            // PIPComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pnlProblemListGrid);
            this.Controls.Add(this.lblPIPDisabled);
            this.Controls.Add(this._PIPComponent_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._PIPComponent_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._PIPComponent_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._PIPComponent_Toolbars_Dock_Area_Bottom);
            this.Name = "PIPComponent";
            this.Size = new System.Drawing.Size(800, 509);
            this.Load += new System.EventHandler(this.PIPComponent_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.PIPComponent_HelpRequested);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PIPComponent_Paint);
            this.LostFocus += new System.EventHandler(this.PIPComponent_LostFocus);
            this.pnlProblemListGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdPIP)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            this.pnlGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegbEDDMismatch)).EndInit();
            this.uegbEDDMismatch.ResumeLayout(false);
            this.uegbpEDDMismatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegbPregnancyStatus)).EndInit();
            this.uegbPregnancyStatus.ResumeLayout(false);
            this.uegbpPregnancyStatus.ResumeLayout(false);
            this.uegbpPregnancyStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utbmProblemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucceGridExpanded)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
