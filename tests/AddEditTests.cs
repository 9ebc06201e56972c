/*
 * Drives the PIPAdd dialog end to end against the host window's in-memory server. Each test first
 * queues answers for the dialogs it expects: OnAdd for PIPAdd, OnLookup for the SNOMED CT lookup
 * and OnNote for the note dialog. Only then does it trigger the toolbar tool or ShowDialog that
 * opens them, because the queued handlers run while the modal dialog is up. Code inside a dialog
 * records what it saw into locals, and any exception there is kept in the static failure field and
 * rethrown by Check once the dialog has closed. The assertions then run on the test thread against
 * the captured values, the server's records and the refreshed host grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.SNOMEDCTSearch;
using GalvoZa.Xo.Components.PrenatalProblemList.Example;
using GalvoZa.Xo.Components.PrenatalProblemList.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using MSC.VC.Common.UI.Controls.WinForms;
using Xunit;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Tests
{
    /// <summary>Adding and editing a problem in PIPAdd, its SNOMED CT lookup, its notes.</summary>
    public class AddEditTests
    {
        /// <summary>
        /// Twenty days before today, in month/day/year form. It is typed into date boxes and also
        /// compared with what the server stores and the grid shows, so it is a valid past date on
        /// every run.
        /// </summary>
        static readonly string Past = DateTime.Today.AddDays(-20).ToString("MM/dd/yyyy");
        /// <summary>
        /// Static and shared by OnAdd and Check. xUnit runs the tests of one class one after
        /// another, so only one dialog writes it at a time.
        /// </summary>
        static Exception failure;

        /// <summary>
        /// Short form of Ui.Get for the PIPAdd dialog's controls, looked up by their field names,
        /// e.g. F&lt;TextBox&gt;(form, "tbSNOMED").
        /// </summary>
        static T F<T>(PIPAdd form, string field) => Ui.Get<T>(form, field);

        /// <summary>
        /// Control.Visible reads false while any parent is hidden, so this reports whether the
        /// control is actually on screen, not just its own flag.
        /// </summary>
        static bool Shown(PIPAdd form, string field) => Ui.Get<Control>(form, field).Visible;

        /// <summary>
        /// Button.PerformClick raises Click only when the button can be selected, so clicking a
        /// hidden or disabled button does nothing instead of failing.
        /// </summary>
        static void Click(PIPAdd form, string button) => F<Button>(form, button).PerformClick();

        /// <summary>Clicks a right-click tool of a toolbars manager, as its menu item does.</summary>
        static void Tool(UltraToolbarsManager manager, string key) => manager.ClickTool(manager.Tools[key]);

        /// <summary>
        /// Host-level overload: the list's toolbar manager utbmProblemList holds Add Problem, Edit
        /// Problem and the other list tools.
        /// </summary>
        static void Tool(HostWindow host, string key) => Tool(Ui.Get<UltraToolbarsManager>(host.Component, "utbmProblemList"), key);

        /// <summary>Runs the action on the next PIPAdd; a failed assertion closes it and is thrown by Check.</summary>
        static void OnAdd(Action<PIPAdd> action)
        {
            // Cleared first so an exception left from an earlier dialog is not rethrown by this
            // test's Check.
            failure = null;
            // Registered before the dialog exists; the caller must then open the PIPAdd (by a tool
            // or ShowDialog) and call Check after it has closed.
            Ui.OnDialog<PIPAdd>(form =>
            {
                // Lets the dialog finish opening (Shown, layout) first, as a user's first click would.
                Ui.Pump(5);
                // Disposing the modal form ends its ShowDialog, so the test thread gets control
                // back instead of waiting on a dialog the failed action left open.
                try { action(form); }
                catch (Exception ex) { failure = ex; form.Dispose(); }
            });
        }

        static void Check()
        {
            // The original exception is kept as the inner exception so its stack trace still
            // points into the dialog code.
            if (failure != null) throw new Exception("In the dialog: " + failure.Message, failure);
        }

        /// <summary>Answers the next SNOMED CT lookup: searches when asked, then selects the row of the term (or the first) or cancels when there is none.</summary>
        static void OnLookup(string search = null, string term = null, Action<ICD9ToSNOMEDCTLookup> seen = null)
        {
            // Like OnAdd, this must be queued before the click that opens the lookup, and it
            // answers only that one lookup.
            Ui.OnDialog<ICD9ToSNOMEDCTLookup>(lookup =>
            {
                // With no search the lookup is used as it opened; the no-match test shows it opens
                // with the text typed into the calling dialog already in txtSearch.
                if (search != null)
                {
                    Ui.Get<TextBox>(lookup, "txtSearch").Text = search;
                    Ui.Get<UltraButton>(lookup, "ubtnFindItem").PerformClick();
                }
                // Runs after any search but before a row is chosen, so it sees the result grid as
                // the user would.
                seen?.Invoke(lookup);
                var grid = Ui.Get<UltraGrid>(lookup, "ugdSNOMEDResults");
                // Hidden rows are skipped and the term must equal the PREF_TRM text exactly. For
                // example, OnLookup("acute", "Subacute") searches "acute" and then takes the row
                // reading "Subacute"; with no term the first visible row is taken.
                var row = grid.Rows.FirstOrDefault(r => !r.Hidden && (term == null || r.Cells["PREF_TRM"].Text == term));
                // The row is put into the grid's selection, as a user's click would, before Select
                // is pressed.
                if (row != null) grid.Selected.Rows.Add(row);
                // With no matching row Cancel is pressed, so the caller sees a cancelled lookup,
                // as in the no-match test.
                Ui.Get<UltraButton>(lookup, row != null ? "ubtnSelect" : "ubtnCancel").PerformClick();
            });
        }

        /// <summary>Answers the next note dialog with the text (null: as shown) and the signature code.</summary>
        static void OnNote(string text, string code)
        {
            // Must be queued before the tool or button that opens the note dialog; one call
            // answers one dialog.
            Ui.OnDialog<PIPNotes>(notes =>
            {
                // Null keeps whatever text the dialog opened with, as when an existing note is
                // only being signed.
                if (text != null) Ui.Get<TextBox>(notes, "tbNote").Text = text;
                // The code is typed as given; the wrong-code test passes a lower-cased code and
                // expects it to be refused.
                Ui.Get<TextBox>(notes, "tbSignature").Text = code;
                Ui.Get<Button>(notes, "btnSave").PerformClick();
            });
        }

        /// <summary>Moves the mouse from outside onto the note (or the grid's empty area) and presses the right button there.</summary>
        static void RightClick(UltraGrid grid, string noteIen)
        {
            // A null or unknown note IEN matches no row, so the press lands at (5, 5), the centre
            // of the 10×10 square at the grid's corner.
            var row = grid.Rows.FirstOrDefault(r => r.Cells["GCIIEN"].Text == noteIen);
            var rect = row == null ? new Rectangle(0, 0, 10, 10) : grid.CellBounds(row.Cells["NOTE"]);
            // The centre of the cell: bounds of (100, 40, 80, 20) give the point (140, 50).
            var e = new MouseEventArgs(MouseButtons.Right, 1, rect.X + rect.Width / 2, rect.Y + rect.Height / 2, 0);
            // UltraGrid's OnMouseLeave, OnMouseMove and OnMouseDown are non-public, so each is
            // found by reflection with its exact parameter type and called in the order a real
            // pointer would produce: leave, then move onto the cell, then press.
            foreach (var (method, args) in new[] { ("OnMouseLeave", (EventArgs)EventArgs.Empty), ("OnMouseMove", e), ("OnMouseDown", e) })
                typeof(UltraGrid).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args is MouseEventArgs ? typeof(MouseEventArgs) : typeof(EventArgs) }, null)
                    .Invoke(grid, new object[] { args });
        }

        /// <summary>
        /// The right-click comes first, so the tool from the dialog's utbmCVG manager is clicked
        /// with the pointer already on that note's row.
        /// </summary>
        static void NoteTool(PIPAdd form, string grid, string noteIen, string key)
        {
            RightClick(F<UltraGrid>(form, grid), noteIen);
            Tool(F<UltraToolbarsManager>(form, "utbmCVG"), key);
        }

        /// <summary>
        /// One string per row: the SIGNED text, a space, then the note. The assertions expect "U …"
        /// before signing and "S …" after, e.g. "S BP 118/76, no edema".
        /// </summary>
        static string[] Notes(PIPAdd form, string grid) =>
            F<UltraGrid>(form, grid).Rows.Select(r => r.Cells["SIGNED"].Text + " " + r.Cells["NOTE"].Text).ToArray();

        /// <summary>
        /// The Edit tool opens PIPAdd modally, so any OnAdd handler for it has to be queued before
        /// this is called.
        /// </summary>
        static void EditProblem(HostWindow host, int problemIen)
        {
            var grid = host.Grid();
            // First throws when the problem is not listed, which fails the test at the lookup
            // rather than later.
            var row = grid.Rows.First(r => (int)r.Cells["PRBIEN"].Value == problemIen);
            // The selection is cleared, then set to the one row, and the active row is set to it
            // too, so no earlier selection is left for the tool to act on.
            grid.Selected.Rows.Clear();
            grid.Selected.Rows.Add(row);
            grid.ActiveRow = row;
            Tool(host, "Edit Problem");
            // Lets the grid refresh that follows the dialog finish before the caller reads the
            // grid.
            Ui.Pump();
        }

        /// <summary>
        /// Returns the DataRow bound behind the grid row, so columns such as LAST_VISIT_INSTRUCTION
        /// are read by name from the data itself rather than from cell text.
        /// </summary>
        static DataRow GridRow(HostWindow host, int problemIen) =>
            ((DataRowView)host.Grid().Rows.First(r => (int)r.Cells["PRBIEN"].Value == problemIen).ListObject).Row;

        [Fact]
        public void AProblemFoundThroughTheLookupIsSavedWithEveryFieldShownInTheListAndLoadsBackForEditing()
        {
            using (var host = Ui.Open())
            {
                // Captured while the dialog is open and asserted together after Check.
                bool firstSnomedRowOnly = false, lateral = false, fractureShown = false;
                OnAdd(form =>
                {
                    // Before a term is chosen, the provider panel, the Save button and the IPL
                    // status group are all hidden.
                    firstSnomedRowOnly = !Shown(form, "upProvider") && !Shown(form, "btnSave") && !Shown(form, "ugbIPLStatus");
                    F<TextBox>(form, "tbSNOMEDInput").Text = "fracture";
                    // Queued before the lookup button is pressed; with no search or term it takes
                    // the first row found for "fracture".
                    OnLookup();
                    F<Button>(form, "btnSNOMEDLookup").PerformClick();
                    // Once the term is chosen, laterality becomes enabled, upQualifies appears and
                    // the asthma panel stays hidden.
                    lateral = F<RadioButton>(form, "radLateralityLeft").Enabled && Shown(form, "upQualifies") && !Shown(form, "upAsthma");
                    F<RadioButton>(form, "radLateralityLeft").Checked = true;
                    F<RadioButton>(form, "radIPLChronic").Checked = true;
                    F<RadioButton>(form, "radPriorPregnancy").Checked = true;
                    F<RadioButton>(form, "radHigh").Checked = true;
                    F<NumericUpDown>(form, "uneIPLPriority").Value = 3;
                    F<TextBox>(form, "tbProviderTextData").Text = "fell on ice";
                    F<ImpreciseDateTextBoxWF>(form, "idtbOnset").Text = Past;
                    F<ImpreciseDateTextBoxWF>(form, "idtbDiagnosed").Text = Past;
                    F<ComboBox>(form, "cboDiagnosisSource").SelectedItem = "Exam";
                    F<ComboBox>(form, "cbSeverity").SelectedItem = "Moderate";
                    // Searches "acute" in the clinical course lookup and takes the "Subacute" row,
                    // which the reloaded edit dialog later shows in lblClinicalCourseSelected.
                    OnLookup("acute", "Subacute");
                    Click(form, "btnClinicalCourseLookup");
                    // Checking injury is what shows the injury panel with its fracture healing
                    // choices, captured in fractureShown.
                    F<CheckBox>(form, "cbInjury").Checked = true;
                    fractureShown = Shown(form, "upInjury") && Shown(form, "radFractureDelayed");
                    F<ComboBox>(form, "cbInjuryPlace").SelectedItem = "Home";
                    F<ComboBox>(form, "cbInjuryAssociated").SelectedItem = "None";
                    F<TextBox>(form, "tbInjuryCauseByInput").Text = "fall";
                    OnLookup();
                    Click(form, "btnInjuryCauseBy");
                    F<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(form, "udteInjuryDate").Value = DateTime.Today.AddDays(-3);
                    F<RadioButton>(form, "radInjuryReVisit").Checked = true;
                    F<RadioButton>(form, "radFractureDelayed").Checked = true;
                    F<CheckBox>(form, "cbSetasPOV").Checked = true;
                    F<CheckBox>(form, "cbPrimary").Checked = true;
                    Click(form, "btnSave");
                });
                // The queued OnAdd handler runs inside this call, while the Add Problem dialog is
                // modal.
                Tool(host, "Add Problem");
                Ui.Pump();
                // Check comes before the assertions, so an exception inside the dialog is reported
                // as itself rather than as a false flag.
                Check();
                Assert.True(firstSnomedRowOnly && lateral && fractureShown);

                // Single throws on none or several, so this also proves exactly one problem was
                // saved for the patient with that concept.
                var p = host.Server.Problems.Single(x => x.PatientIen == "1001" && x.ConceptId == "910000121");
                var pip = host.Server.Pips.Single(x => x.ProblemIen == p.Ien);
                // Resolved stays "" because no resolved date was entered.
                Assert.Equal(new object[] { "272741003|7771000", "Chronic", 3, "fell on ice", Past, Past, "", "Exam", "Moderate", "910000202" },
                             new object[] { p.Laterality, p.IplStatus, p.IplPriority, p.ProviderText, p.Onset, p.Diagnosed, p.Resolved, p.DiagnosisSource, p.Severity, p.ClinicalCourse });
                Assert.Equal(new object[] { true, "Home", "None", "910000211", DateTime.Today.AddDays(-3), true, "Delayed" },
                             new object[] { p.Injury, p.InjuryPlace, p.InjuryAssociated, p.InjuryCause, p.InjuryDate, p.InjuryRevisit, p.FractureHealing });
                // radPriorPregnancy is saved as AllPregnancies = true, and radHigh as the priority
                // "High".
                Assert.Equal(new object[] { true, true, "High", 2 }, new object[] { pip.Active, pip.AllPregnancies, pip.Priority, pip.Episode });
                // With POV and Primary checked, a primary POV is recorded on visit 5001, and POV
                // 7001, already on that visit, is no longer primary.
                Assert.True(host.Server.Povs.Single(x => x.VisitIen == "5001" && x.ProblemIen == p.Ien).Primary);
                Assert.False(host.Server.Povs.Single(x => x.Ien == 7001).Primary);

                // The host grid has been reloaded after the save, so the new problem's row is
                // already there.
                var row = GridRow(host, p.Ien);
                Assert.Equal(new[] { "Fracture of forearm, Left", "fell on ice", "High", "All Pregs", "Active", "Chronic", Past, Past, "Exam", "Y" },
                             new[] { "SNOMED_TERM", "PROVIDER_TEXT", "PRIORITY", "SCOPE", "PIP_STATUS", "IPL_STS", "ONSET_DT", "DIAGNOSIS_DT", "SOURCE_OF_DIAGDT", "POV" }.Select(c => row[c].ToString()));

                string[] loaded = null;
                // A second handler is needed for the dialog opened by the Edit tool; the first one
                // has already been used.
                OnAdd(form =>
                {
                    loaded = new[]
                    {
                        form.Text, F<TextBox>(form, "tbSNOMED").Text, F<RadioButton>(form, "radLateralityLeft").Checked.ToString(),
                        F<RadioButton>(form, "radIPLChronic").Checked.ToString(), F<NumericUpDown>(form, "uneIPLPriority").Value.ToString(),
                        F<ImpreciseDateTextBoxWF>(form, "idtbOnset").Text, F<ComboBox>(form, "cbSeverity").Text,
                        F<Label>(form, "lblClinicalCourseSelected").Text, F<CheckBox>(form, "cbInjury").Checked.ToString(),
                        F<TextBox>(form, "tbInjuryCauseBy").Text, F<RadioButton>(form, "radFractureDelayed").Checked.ToString(),
                        F<RadioButton>(form, "radPriorPregnancy").Checked.ToString(), F<RadioButton>(form, "radHigh").Checked.ToString(),
                        F<CheckBox>(form, "cbPrimary").Checked.ToString(), Shown(form, "upCarePlanInfo").ToString()
                    };
                    // Cancel with nothing changed; the final assertion checks that no Question
                    // asking to discard was shown.
                    Click(form, "btnCancel");
                });
                EditProblem(host, p.Ien);
                Check();
                // In edit mode the title is "Edit Problem" and the care plan panel is shown. The
                // injury cause reads as the chosen term, "Fall on same level", not the typed
                // "fall".
                Assert.Equal(new[] { "Edit Problem", "Fracture of forearm", "True", "True", "3", Past, "Moderate", "Subacute", "True", "Fall on same level", "True", "True", "True", "True", "True" }, loaded);
                Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("Question"));
            }
        }

        [Fact]
        public void EditingShowsTheProblemWithItsNotesByTypeAndSavesTheChanges()
        {
            using (var host = Ui.Open())
            {
                string[] seen = null;
                OnAdd(form =>
                {
                    var grid = F<UltraGrid>(form, "ugCarePlan");
                    // Right-clicking note 302 sets the grid's tooltip to that note's text,
                    // captured as the last value below.
                    RightClick(grid, "302");
                    seen = new[]
                    {
                        F<TextBox>(form, "tbSNOMED").Text, F<TextBox>(form, "tbProviderTextData").Text, F<ImpreciseDateTextBoxWF>(form, "idtbDiagnosed").Text,
                        F<ComboBox>(form, "cboDiagnosisSource").Text, F<RadioButton>(form, "radHigh").Checked.ToString(),
                        F<CheckBox>(form, "cbSetasPOV").Checked.ToString(), string.Join("|", Notes(form, "ugGoalNotes")),
                        string.Join("|", Notes(form, "ugCarePlan")), string.Join("|", Notes(form, "ugVisitInstructions")),
                        Notes(form, "ugOBNotes").Length + "" + Notes(form, "ugCarePlanActivities").Length, F<ToolTip>(form, "toolTip1").GetToolTip(grid)
                    };
                    F<TextBox>(form, "tbProviderTextData").Text = "insulin started";
                    F<RadioButton>(form, "radLow").Checked = true;
                    F<RadioButton>(form, "radInactive").Checked = true;
                    F<CheckBox>(form, "cbSetasPOV").Checked = false;
                    Click(form, "btnSave");
                });
                // Problem 101's PIP entry is 201, which the assertions below read back.
                EditProblem(host, 101);
                Check();
                Assert.Equal(new[]
                {
                    "Gestational diabetes mellitus", "diet and glucose log", DateTime.Today.AddDays(-55).ToString("MM/dd/yyyy"), "Glucose tolerance test", "True", "True",
                    "S Fasting glucose under 95 and 1-hour post-meal under 140", "U Dietitian referral; review glucose log every 2 weeks",
                    "U Bring glucose meter and log to every visit", "00", "Dietitian referral; review glucose log every 2 weeks"
                }, seen);
                var p = host.Server.FindProblem("101");
                var pip = host.Server.FindPip("201");
                // radInactive sets the PIP entry inactive and radLow sets its priority; the
                // provider text is replaced.
                Assert.Equal(new object[] { "insulin started", "Episodic", "Low", false }, new object[] { p.ProviderText, p.IplStatus, pip.Priority, pip.Active });
                // Unchecking the POV box removes the problem's POV from visit 5001 rather than
                // just marking it.
                Assert.DoesNotContain(host.Server.Povs, x => x.ProblemIen == 101 && x.VisitIen == "5001");
                var row = GridRow(host, 101);
                // The narrative column joins the term and the provider text with " | ".
                Assert.Equal(new[] { "Gestational diabetes mellitus | insulin started", "Low", "Inactive", "" },
                             new[] { "PROVIDER_NARRATIVE", "PRIORITY", "PIP_STATUS", "POV" }.Select(c => row[c].ToString()));
            }
        }

        [Fact]
        public void NotesAreAddedEditedSignedInactivatedAndDeletedOnTheServerAndACancelledDialogStillRefreshes()
        {
            using (var host = Ui.Open())
            {
                PIPAdd dialog = null;
                string[] ob = null, edited = null, after = null;
                bool addEnabledBefore = true, signForSigned = true;
                OnAdd(form =>
                {
                    dialog = form;
                    // Read before anything is right-clicked; Add Notes starts disabled, and the
                    // empty-area right-click below comes before the Add click.
                    addEnabledBefore = F<Button>(form, "btnAddNotes").Enabled;
                    RightClick(F<UltraGrid>(form, "ugOBNotes"), null);
                    OnNote("BP 118/76, no edema", "ANNA123");
                    // The note is saved with the signature code, so its row reads "S …".
                    Click(form, "btnAddNotes");
                    ob = Notes(form, "ugOBNotes");
                    // The server's last note is the one just added; its IEN locates its row for
                    // the tools below.
                    var ien = host.Server.Notes.Last().Ien.ToString();
                    OnNote("BP 118/76, trace edema", "ANNA123");
                    NoteTool(form, "ugOBNotes", ien, "Replace/Edit");
                    edited = Notes(form, "ugOBNotes");
                    // Right-clicks the now signed note again so the Sign tool's state is read for
                    // that note; it is expected to be disabled.
                    RightClick(F<UltraGrid>(form, "ugOBNotes"), ien);
                    signForSigned = F<UltraToolbarsManager>(form, "utbmCVG").Tools["Sign"].SharedProps.Enabled;
                    // Inactivate asks a question first; the order of the questions is checked at
                    // the end.
                    NoteTool(form, "ugOBNotes", ien, "Inactivate");
                    OnNote(null, "ANNA123");
                    // Signs care plan note 302 with its text left as it was.
                    NoteTool(form, "ugCarePlan", "302", "Sign");
                    NoteTool(form, "ugVisitInstructions", "303", "Delete");
                    // Only the signed care plan note remains: the inactivated OB note and the
                    // deleted visit instruction are no longer listed.
                    after = Notes(form, "ugOBNotes").Concat(Notes(form, "ugCarePlan")).Concat(Notes(form, "ugVisitInstructions")).ToArray();
                    // Cancel closes the dialog, yet ForceRefresh is expected true because notes
                    // were changed on the server.
                    Click(form, "btnCancel");
                });
                EditProblem(host, 101);
                Check();
                Assert.False(addEnabledBefore);
                Assert.Equal(new[] { "S BP 118/76, no edema" }, ob);
                Assert.Equal(new[] { "S BP 118/76, trace edema" }, edited);
                Assert.False(signForSigned);
                Assert.Equal(new[] { "S Dietitian referral; review glucose log every 2 weeks" }, after);
                var added = host.Server.Notes.Last();
                // The added note is tied to PIP entry 201 and visit 5001, signed, inactive and not
                // deleted.
                Assert.Equal(new object[] { 201, "O", "5001", 2, "101", true, true, false }, new object[] { added.PipIen, added.Type, added.VisitIen, added.Episode, added.ModifiedBy, added.Signed, added.Inactive, added.Deleted });
                Assert.True(host.Server.Notes.Single(n => n.Ien == 302).Signed);
                Assert.True(host.Server.Notes.Single(n => n.Ien == 303).Deleted);
                Assert.True(dialog.ForceRefresh);
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                // Split(' ')[1] takes the word after "Question:", so the list gives the order the
                // two questions were asked.
                Assert.Equal(new[] { "Inactivate", "Delete" }, Ui.Messages.Where(m => m.StartsWith("Question")).Select(m => m.Split(' ')[1]));
                // After the deleted visit instruction, the host grid's LAST_VISIT_INSTRUCTION for
                // the problem is empty.
                Assert.Equal("", GridRow(host, 101)["LAST_VISIT_INSTRUCTION"].ToString());
            }
        }

        [Fact]
        public void AWrongSignatureCodeIsRefusedAndTheNoteStaysUnsigned()
        {
            using (var host = Ui.Open())
            {
                PIPAdd dialog = null;
                string[] notes = null;
                OnAdd(form =>
                {
                    dialog = form;
                    // The lower-cased code is refused, and the test expects an Error message.
                    OnNote(null, "anna123");
                    NoteTool(form, "ugCarePlan", "302", "Sign");
                    notes = Notes(form, "ugCarePlan");
                    Click(form, "btnCancel");
                });
                EditProblem(host, 101);
                Check();
                Assert.Contains(Ui.Messages, m => m.StartsWith("Error") && m.Contains("Invalid electronic signature code."));
                Assert.Equal(new[] { "U Dietitian referral; review glucose log every 2 weeks" }, notes);
                Assert.False(host.Server.Notes.Single(n => n.Ien == 302).Signed);
                // Nothing was changed on the server, so no refresh is requested on cancel.
                Assert.False(dialog.ForceRefresh);
            }
        }

        [Fact]
        public void SaveMarksAMissingRequiredFieldAndAFutureDateAndSavesOnceTheyAreRight()
        {
            using (var host = Ui.Open())
            {
                string[] errors = null;
                bool openAfterFirstSave = false;
                OnAdd(form =>
                {
                    F<TextBox>(form, "tbSNOMEDInput").Text = "general medical";
                    OnLookup();
                    Click(form, "btnSNOMEDLookup");
                    // An onset five days from now, which Save must refuse.
                    F<ImpreciseDateTextBoxWF>(form, "idtbOnset").Text = DateTime.Today.AddDays(5).ToString("MM/dd/yyyy");
                    Click(form, "btnSave");
                    // The first Save fails validation, so the dialog is expected still visible.
                    openAfterFirstSave = form.Visible;
                    var provider = F<ErrorProvider>(form, "errorProv");
                    // GetError gives "" for a control with no error, so the last two entries show
                    // the term and IPL status were accepted.
                    errors = new[] { "lblAbnormalFindings", "idtbOnset", "tbSNOMED", "ugbIPLStatus" }.Select(c => provider.GetError(Ui.Get<Control>(form, c))).ToArray();
                    // Choosing the abnormal finding and a past onset clears both errors, and the
                    // second Save closes the dialog.
                    F<RadioButton>(form, "radAbnormalFindingWith").Checked = true;
                    F<ImpreciseDateTextBoxWF>(form, "idtbOnset").Text = Past;
                    Click(form, "btnSave");
                });
                Tool(host, "Add Problem");
                Ui.Pump();
                Check();
                Assert.True(openAfterFirstSave);
                Assert.Equal(new[] { "Choose the general exam POV finding.", "Enter a past date.", "", "" }, errors);
                var p = host.Server.Problems.Single(x => x.ConceptId == "910000122");
                // radAbnormalFindingWith is stored as "w/abn find".
                Assert.Equal(new[] { "w/abn find", Past }, new[] { p.AbnormalFinding, p.Onset });
            }
        }

        [Fact]
        public void ALookupWithNoMatchLeavesOnlyTheSnomedRow()
        {
            using (var host = Ui.Open())
            {
                string searched = null;
                bool saveShown = true;
                string term = null;
                OnAdd(form =>
                {
                    F<TextBox>(form, "tbSNOMEDInput").Text = "zzzq";
                    // Records the search text and the result count joined together, so "zzzq0"
                    // means the text reached the lookup and found nothing.
                    OnLookup(seen: lookup => searched = Ui.Get<TextBox>(lookup, "txtSearch").Text + Ui.Get<UltraGrid>(lookup, "ugdSNOMEDResults").Rows.Count);
                    // The form's AcceptButton, which is what pressing Enter clicks, starts the
                    // lookup here.
                    form.AcceptButton.PerformClick();
                    saveShown = Shown(form, "btnSave") || Shown(form, "upProvider");
                    term = F<TextBox>(form, "tbSNOMED").Text;
                    // Nothing was chosen, so Cancel closes without a question; the assertion below
                    // expects no messages at all.
                    Click(form, "btnCancel");
                });
                // Counted before the dialog, to show afterwards that nothing was added.
                var count = host.Server.Problems.Count;
                Tool(host, "Add Problem");
                Ui.Pump();
                Check();
                Assert.Equal("zzzq0", searched);
                Assert.False(saveShown);
                Assert.Equal("", term);
                Assert.Empty(Ui.Messages);
                Assert.Equal(count, host.Server.Problems.Count);
            }
        }

        [Fact]
        public void AServerRefusalIsShownAndTheDialogStaysOpenThenCancelAsksBeforeDiscarding()
        {
            using (var host = Ui.Open())
            {
                bool openAfterSave = false, openAfterNo = false;
                PIPAdd dialog = null;
                OnAdd(form =>
                {
                    dialog = form;
                    F<TextBox>(form, "tbSNOMEDInput").Text = "asthma";
                    OnLookup();
                    Click(form, "btnSNOMEDLookup");
                    // The server refuses the save because the patient already has this problem,
                    // and the dialog stays open.
                    Click(form, "btnSave");
                    openAfterSave = form.Visible;
                    // Ui.Answer replies to the next question: No keeps the dialog open, and Yes
                    // then discards, giving two Discard questions.
                    Ui.Answer = DialogResult.No;
                    Click(form, "btnCancel");
                    openAfterNo = form.Visible;
                    Ui.Answer = DialogResult.Yes;
                    Click(form, "btnCancel");
                });
                Tool(host, "Add Problem");
                Ui.Pump();
                Check();
                Assert.True(openAfterSave && openAfterNo);
                Assert.Contains(Ui.Messages, m => m.StartsWith("Error") && m.Contains("The patient already has 'Asthma' on the problem list."));
                Assert.Equal(2, Ui.Messages.Count(m => m.StartsWith("Question") && m.Contains("Discard the changes")));
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                Assert.Single(host.Server.Problems, x => x.PatientIen == "1001" && x.ConceptId == "910000110");
                // Problem 106, the existing asthma problem, got no PIP entry from the refused
                // save.
                Assert.DoesNotContain(host.Server.Pips, x => x.ProblemIen == 106);
            }
        }

        [Fact]
        public void APickListMatchOnTheIplIsLoadedAndSavedOntoThePipWithItsFields()
        {
            using (var host = Ui.Open())
            {
                var server = host.Server;
                // Fetches pick list 32 for patient 1001 through the same RPC the component uses,
                // and takes the row with that concept.
                var pick = server.Execute("101", "BJPN GET PICK LIST^32^1001", "BJPNRPC").Rows.Cast<DataRow>().Single(r => r["CONCEPT_ID"].ToString() == "910000110");
                // The server's check of the pick list problem against visit 5001, which finds the
                // matching IPL problem.
                var match = server.Execute("101", "BJPN CHECK PICKLIST PROBLEM^5001^910000110^^32", "BJPNRPC").Rows[0];
                string[] loaded = null;
                // Built directly rather than through a toolbar tool; the problem is loaded before
                // ShowDialog.
                var form = new PIPAdd(host.Component, host.Component.RemoteSession, host.LocalSession, false);
                form.LoadPickListIPLProblem(pick, match, "", "", null);
                // Queued after loading and before ShowDialog, which is what runs it.
                OnAdd(f =>
                {
                    loaded = new[] { F<TextBox>(f, "tbSNOMED").Text, F<TextBox>(f, "tbProviderTextData").Text, F<RadioButton>(f, "radIPLChronic").Checked.ToString(), Shown(f, "upAsthma").ToString(), Shown(f, "upCarePlanInfo").ToString() };
                    F<ComboBox>(f, "cbClassification").SelectedItem = "Mild persistent";
                    Click(f, "btnSave");
                });
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Ui.Pump();
                Check();
                Assert.Equal(new[] { "Asthma", "mild intermittent", "True", "True", "False" }, loaded);
                var p = server.FindProblem("106");
                var pip = server.Pips.Single(x => x.ProblemIen == 106);
                // The PIP entry records pick list "32", and the classification chosen in the
                // dialog is saved onto the problem.
                Assert.Equal(new object[] { "mild intermittent", "Chronic", "Mild persistent", "32", true }, new object[] { p.ProviderText, p.IplStatus, p.AsthmaClass, pip.PickList, pip.Active });
                // The existing IPL problem is reused rather than a second one added.
                Assert.Equal(1, server.Problems.Count(x => x.PatientIen == "1001" && x.ConceptId == "910000110"));
                Assert.Equal("Asthma | mild intermittent", GridRow(host, 106)["PROVIDER_NARRATIVE"].ToString());
            }
        }

        [Fact]
        public void APickListProblemWithoutADefaultStatusNeedsOneAndNothingToShowClosesTheForm()
        {
            using (var host = Ui.Open())
            {
                var server = host.Server;
                var pick = server.Execute("101", "BJPN GET PICK LIST^31^1001", "BJPNRPC").Rows.Cast<DataRow>().Single(r => r["CONCEPT_ID"].ToString() == "910000117");
                var check = server.Execute("101", "BJPN CHECK PICKLIST PROBLEM^5001^910000117^^31", "BJPNRPC").Rows[0];
                string error = null;
                var form = new PIPAdd(host.Component, host.Component.RemoteSession, host.LocalSession, false);
                // This pick list problem carries no default IPL status, so Save must ask for one.
                form.AddPickListProblem(pick, check, "", "", "");
                OnAdd(f =>
                {
                    Click(f, "btnSave");
                    error = F<ErrorProvider>(f, "errorProv").GetError(Ui.Get<Control>(f, "ugbIPLStatus"));
                    F<RadioButton>(f, "radIPLSubacute").Checked = true;
                    Click(f, "btnSave");
                });
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Check();
                Assert.Equal("Choose an IPL status.", error);
                var p = server.Problems.Single(x => x.PatientIen == "1001" && x.ConceptId == "910000117");
                Assert.Equal(new[] { "Sub-acute", "31" }, new[] { p.IplStatus, server.Pips.Single(x => x.ProblemIen == p.Ien).PickList });

                // With a matching table built from the check row's table there is nothing to show,
                // and the form disposes itself during the load.
                var empty = new PIPAdd(host.Component, host.Component.RemoteSession, host.LocalSession, false);
                empty.LoadPickListPIPProblem(pick, check, "", "", new PIPProblemMatching(check.Table));
                Assert.True(empty.IsDisposed);
                var gone = new PIPAdd(host.Component, host.Component.RemoteSession, host.LocalSession, false);
                // A problem IEN the server does not know makes the load fail, so this form is
                // disposed as well.
                check["PRBIEN"] = 999;
                gone.LoadPickListIPLProblem(pick, check, "", "", null);
                Assert.True(gone.IsDisposed);
                // Opening the edit dialog for an unknown problem returns Cancel from ShowDialog.
                using (var edit = new PIPAdd(host.Component, host.Component.RemoteSession, host.LocalSession, 999, 0))
                    Assert.Equal(DialogResult.Cancel, edit.ShowDialog());
                // Exactly two of these three failed loads report the error.
                Assert.Equal(2, Ui.Messages.Count(m => m == "Error: Unable to load the problem."));
            }
        }
    }
}
