/*
 * Exercises the prenatal pick list dialog end to end through the example host. Each test opens the
 * host with Ui.Open, registers handlers for the modal dialogs it expects, and clicks the button or
 * menu tool that opens the pick list. It then asserts on what the handlers captured and on the
 * stub server's problems, PIP entries and POVs. Handlers run from timers while a modal dialog
 * blocks the click, so a handler for a dialog opened from inside another must be registered inside
 * the outer handler. Exceptions from On handlers are kept in the static field failure, which Open
 * resets and rethrows, so only one Open may run at a time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using GalvoZa.Xo.Components.PrenatalProblemList.Example;
using GalvoZa.Xo.Components.PrenatalProblemList.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Tests
{
    /// <summary>The pick list (PIPPickListNew), with PIPProblemMatching and PIPDefaultStatus.</summary>
    public class PickListTests
    {
        [Fact]
        public void TheDialogListsThePickListsAndShowsAListsGroupedConceptsAllOfThemOrByFrequency()
        {
            using (var host = Ui.Open())
            {
                // Filled inside the handler while the dialog is shown, and asserted only after
                // Open returns and the dialog has closed.
                string[] lists = null, common = null, byFrequency = null, risk = null, all = null, lateral = null;
                int valueLists = 0;
                bool listEnabled = true;
                // menu: true opens the pick list from the grid's context menu tool instead of the
                // Pick List button.
                PickList(host, d =>
                {
                    var box = Ui.Get<ListBox>(d, "lbPickLists");
                    // Each list box item is a DataRowView, and its PICK_LISTS column holds the
                    // list's shown name.
                    lists = box.Items.Cast<System.Data.DataRowView>().Select(r => r["PICK_LISTS"].ToString()).ToArray();
                    common = Terms(d);
                    // Lateral concepts are the rows whose LATERALITY cell is visible; the other
                    // rows hide it.
                    lateral = Rows(d).Where(r => !r.Cells["LATERALITY"].Hidden).Select(r => r.Cells["SNOMED_TERM"].Text).ToArray();
                    valueLists = Grid(d).DisplayLayout.ValueLists.Count();
                    Ui.Get<CheckBox>(d, "cbFreqRank").Checked = true;
                    byFrequency = Terms(d);
                    // Frequency order is turned off again, so the second list below is read in its
                    // normal order.
                    Ui.Get<CheckBox>(d, "cbFreqRank").Checked = false;
                    // Index 1 is the second pick list, Prenatal - Risk Factors in the assertion
                    // below.
                    box.SelectedIndex = 1;
                    risk = Terms(d);
                    Ui.Get<CheckBox>(d, "cbShowAll").Checked = true;
                    all = Terms(d);
                    // Read while Show All is checked; the assertion expects the list box to be
                    // disabled then.
                    listEnabled = box.Enabled;
                }, menu: true);

                Assert.Equal(new[] { "Prenatal - Common", "Prenatal - Risk Factors" }, lists);
                // Rows are read as GROUP|term, in the order the grid shows them.
                Assert.Equal(new[]
                {
                    "Maternal|Breast abscess in pregnancy", "Maternal|Hyperemesis gravidarum", "Maternal|Iron deficiency anemia in pregnancy",
                    "Maternal|Nausea and vomiting of pregnancy", "Maternal|Urinary tract infection in pregnancy",
                    "Maternal|Varicose veins of lower limb in pregnancy", "Placenta|Placenta previa", "Screening|Group B streptococcus carrier in pregnancy"
                }, common);
                Assert.Equal(new[] { "Breast abscess in pregnancy", "Varicose veins of lower limb in pregnancy" }, lateral);
                Assert.Equal(1, valueLists);
                // The patients' problems of a concept give its frequency: those with one come first.
                Assert.Equal(new[]
                {
                    "Maternal|Iron deficiency anemia in pregnancy", "Maternal|Nausea and vomiting of pregnancy", "Maternal|Urinary tract infection in pregnancy",
                    "Maternal|Varicose veins of lower limb in pregnancy", "Maternal|Breast abscess in pregnancy", "Maternal|Hyperemesis gravidarum",
                    "Placenta|Placenta previa", "Screening|Group B streptococcus carrier in pregnancy"
                }, byFrequency);
                Assert.Equal(8, risk.Length);
                Assert.Contains("Hypertensive|Pre-eclampsia", risk);
                // Show All gives 16 rows, against 8 for each list on its own.
                Assert.Equal(16, all.Length);
                Assert.False(listEnabled);
            }
        }

        [Fact]
        public void SavingTwoConceptsAsProblemsAndPovPutsThemOnTheListAndOnTheVisit()
        {
            using (var host = Ui.Open())
            {
                PickList(host, d =>
                {
                    Check(d, "Urinary tract infection in pregnancy");
                    Check(d, "Nausea and vomiting of pregnancy");
                    // One click saves both concepts: the UTI becomes a new Episodic problem, and
                    // the visit's POVs gain 107 and the new problem beside the existing 101.
                    Ui.Get<Button>(d, "btnSavePOV").PerformClick();
                });

                // Finds patient 1001's new problem by its concept ID; Single fails on none or on a
                // duplicate.
                var uti = host.Server.Problems.Single(p => p.PatientIen == "1001" && p.ConceptId == "910000117");
                Assert.Equal("Episodic", uti.IplStatus);
                Assert.Contains("Urinary tract infection in pregnancy", host.Grid().Column("PROVIDER_NARRATIVE"));
                // Sorted, so the order in which the POVs were added doesn't matter.
                Assert.Equal(new[] { 101, 107, uti.Ien }, host.Server.Povs.Where(p => p.VisitIen == "5001").Select(p => p.ProblemIen).OrderBy(i => i));
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void AConceptLikeOneThePatientHasIsMatchedAddedAsNewOrReplacesTheExistingOne()
        {
            using (var host = Ui.Open())
            {
                string addText = null, replaceText = null;
                PickList(host, d =>
                {
                    Check(d, "Hyperemesis gravidarum");
                    Check(d, "Varicose veins of lower limb in pregnancy", "Right");
                    // Each concept like an existing problem opens its own matching dialog, one
                    // after the other. The handler for the second is registered inside the first,
                    // because two timers pending at once would both pick up the first visible
                    // dialog.
                    Ui.OnDialog<PIPProblemMatching>(m =>
                    {
                        // The first matching dialog is the one for Hyperemesis gravidarum, as the
                        // assertion on addText shows.
                        addText = Ui.Get<RadioButton>(m, "radAddNew").Text;
                        Ui.OnDialog<PIPProblemMatching>(m2 =>
                        {
                            replaceText = Ui.Get<RadioButton>(m2, "radOption1").Text;
                            // The replace option for the varicose veins swaps the existing
                            // problem's Left side for Right.
                            Ui.Get<RadioButton>(m2, "radOption1").Checked = true;
                        });
                        // Add-new for hyperemesis leaves the similar existing problem in place and
                        // creates another problem.
                        Ui.Get<RadioButton>(m, "radAddNew").Checked = true;
                    });
                    Ui.Get<Button>(d, "btnSavePOV").PerformClick();
                });

                Assert.Equal("Add 'Hyperemesis gravidarum' as new PIP problem.", addText);
                Assert.Equal("Replace existing IPL/PIP problem 'Varicose veins of lower limb in pregnancy, Left' with "
                             + "'Varicose veins of lower limb in pregnancy, Right' and edit", replaceText);
                var hyperemesis = host.Server.Problems.Single(p => p.PatientIen == "1001" && p.ConceptId == "910000120");
                Assert.Equal("Sub-acute", hyperemesis.IplStatus);
                Assert.False(host.Server.FindProblem("107").Deleted);
                // Replace edits problem 104 in place: its laterality changes, and the next
                // assertion shows that no second varicose veins problem is created.
                Assert.Equal("272741003|24028007", host.Server.FindProblem("104").Laterality);
                Assert.Single(host.Server.Problems, p => p.PatientIen == "1001" && p.ConceptId == "910000108");
                Assert.Contains("Varicose veins of lower limb in pregnancy, Right", host.Grid().Column("PROVIDER_NARRATIVE"));
                Assert.Contains("Hyperemesis gravidarum", host.Grid().Column("PROVIDER_NARRATIVE"));
                // The edited problem 104, not a new one, goes on the visit.
                Assert.Equal(new[] { 101, 104, hyperemesis.Ien }, host.Server.Povs.Where(p => p.VisitIen == "5001").Select(p => p.ProblemIen).OrderBy(i => i));
            }
        }

        [Fact]
        public void SavingConceptsAsProblemsOpensTheProblemDialogForEachAndTheListShowsThem()
        {
            using (var host = Ui.Open())
            {
                var seen = new List<string>();
                // Records each problem dialog's title, its SNOMED term and whether Episodic is
                // preselected, then saves it.
                void Save(PIPAdd add)
                {
                    seen.Add(add.Text + ": " + Ui.Get<TextBox>(add, "tbSNOMED").Text + (Ui.Get<RadioButton>(add, "radIPLEpisodic").Checked ? ", Episodic" : ""));
                    Ui.Get<Button>(add, "btnSave").PerformClick();
                }
                PickList(host, d =>
                {
                    // Show All is needed to reach Asthma, which is not in the common list.
                    Ui.Get<CheckBox>(d, "cbShowAll").Checked = true;
                    // A new problem, and the patient's asthma that isn't on the PIP yet.
                    Check(d, "Placenta previa");
                    Check(d, "Asthma");
                    // Save Problem opens one problem dialog per concept in turn. The second
                    // handler is registered inside the first, so only the second dialog reaches
                    // it.
                    On<PIPAdd>(add =>
                    {
                        On<PIPAdd>(Save);
                        Save(add);
                    });
                    Ui.Get<Button>(d, "btnSaveProblem").PerformClick();
                });

                Assert.Equal(2, seen.Count);
                // Placenta previa's dialog comes first with Episodic preselected; Asthma's dialog
                // has no Episodic.
                Assert.EndsWith(": Placenta previa, Episodic", seen[0]);
                Assert.EndsWith(": Asthma", seen[1]);
                var placenta = host.Server.Problems.Single(p => p.PatientIen == "1001" && p.ConceptId == "910000114");
                Assert.Equal("Episodic", placenta.IplStatus);
                // The new problem is active among the patient's visible PIP entries, and the
                // patient's existing problem 106 (the asthma) joins them.
                Assert.Contains(host.Server.VisiblePips("1001"), x => x.ProblemIen == placenta.Ien && x.Active);
                Assert.Contains(host.Server.VisiblePips("1001"), x => x.ProblemIen == 106);
                Assert.Contains("Placenta previa", host.Grid().Column("PROVIDER_NARRATIVE"));
                Assert.Contains("Asthma | mild intermittent", host.Grid().Column("PROVIDER_NARRATIVE"));
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void APickListRenamedOnTheServerIsShownByItsNewNameWhenTheDialogIsShownAgain()
        {
            using (var host = Ui.Open())
            {
                string[] lists = null;
                int rows = -1;
                PickList(host, d =>
                {
                    var box = Ui.Get<ListBox>(d, "lbPickLists");
                    box.SelectedIndex = 1;
                    // The rename happens on the server while the dialog is still open.
                    host.Server.PickLists[1].Name = "Prenatal - Risks";
                    // OnVisibleChanged is protected, so it is called by reflection to make the
                    // dialog react as if it were shown again.
                    typeof(Control).GetMethod("OnVisibleChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { EventArgs.Empty });
                    lists = box.Items.Cast<System.Data.DataRowView>().Select(r => r["PICK_LISTS"].ToString()).ToArray();
                    rows = Rows(d).Count;
                });

                Assert.Equal(new[] { "Prenatal - Common", "Prenatal - Risks" }, lists);
                Assert.Equal(8, rows);
            }
        }

        /// <summary>
        /// Yes keeps the concept's own Chronic status and No takes the pick list's Episodic; either
        /// way the answer reaches the problem dialog and the saved problem.
        /// </summary>
        [Theory]
        [InlineData("btnYes", "Chronic")]
        [InlineData("btnNo", "Episodic")]
        public void AConceptWhoseStatusDiffersFromThePickListsAsksWhichToKeep(string answer, string status)
        {
            using (var host = Ui.Open())
            {
                string term = null, question = null, shown = null;
                PickList(host, d =>
                {
                    Check(d, "Group B streptococcus carrier in pregnancy");
                    // The status question opens before the problem dialog. Both handlers are
                    // registered up front because they wait on different form types.
                    On<PIPDefaultStatus>(ds =>
                    {
                        term = Ui.Get<Label>(ds, "lblProblemDescription").Text;
                        question = Ui.Get<Label>(ds, "lblQuestion").Text;
                        Ui.Get<Button>(ds, answer).PerformClick();
                    });
                    On<PIPAdd>(add =>
                    {
                        // Empty when neither status radio button is checked.
                        shown = Ui.Get<RadioButton>(add, "radIPLChronic").Checked ? "Chronic" : Ui.Get<RadioButton>(add, "radIPLEpisodic").Checked ? "Episodic" : "";
                        Ui.Get<Button>(add, "btnSave").PerformClick();
                    });
                    Ui.Get<Button>(d, "btnSaveProblem").PerformClick();
                });

                Assert.Equal("Group B streptococcus carrier in pregnancy", term);
                Assert.StartsWith("The pick list's default status is Episodic, but the concept's status is Chronic.", question);
                Assert.Equal(status, shown);
                Assert.Equal(status, host.Server.Problems.Single(p => p.PatientIen == "1001" && p.ConceptId == "910000118").IplStatus);
            }
        }

        [Fact]
        public void UsingTheExistingProblemOfAMatchOpensItForEditing()
        {
            using (var host = Ui.Open())
            {
                string option = null, title = null, term = null;
                PickList(host, d =>
                {
                    Check(d, "Hyperemesis gravidarum");
                    // Chooses the first option, which edits the existing similar problem instead
                    // of adding the checked concept.
                    On<PIPProblemMatching>(m =>
                    {
                        option = Ui.Get<RadioButton>(m, "radOption1").Text;
                        Ui.Get<RadioButton>(m, "radOption1").Checked = true;
                    });
                    On<PIPAdd>(add =>
                    {
                        title = add.Text;
                        term = Ui.Get<TextBox>(add, "tbSNOMED").Text;
                        // Cancelling the edit leaves the server unchanged, so no hyperemesis
                        // problem exists afterwards.
                        Ui.Get<Button>(add, "btnCancel").PerformClick();
                    });
                    Ui.Get<Button>(d, "btnSaveProblem").PerformClick();
                });

                Assert.Equal("Edit existing IPL/PIP problem 'Nausea and vomiting of pregnancy'", option);
                Assert.Equal("Edit Problem", title);
                Assert.Equal("Nausea and vomiting of pregnancy", term);
                Assert.DoesNotContain(host.Server.Problems, p => p.ConceptId == "910000120");
            }
        }

        [Fact]
        public void ThePickListOfTheProblemDialogReturnsOneConceptWithItsSideAndStatus()
        {
            using (var host = Ui.Open())
            {
                bool povShown = true, warned = false, secondChecked = true;
                string term = null;
                bool right = false, chronic = false;
                // Opened from the main control's Add button, so the pick list runs as a child of
                // the problem dialog.
                Open<PIPAdd>(host, "btnAdd", add =>
                {
                    // Registered inside the problem dialog's handler, because the pick list opens
                    // only when its Pick List button is clicked below.
                    On<PIPPickListNew>(d =>
                    {
                        povShown = Ui.Get<Button>(d, "btnSavePOV").Visible;
                        Check(d, "Varicose veins of lower limb in pregnancy", "Right");
                        Check(d, "Placenta previa");
                        // In this mode, checking a second concept shows lblWarning and leaves that
                        // concept unchecked; a checked box cell reads Y.
                        warned = Ui.Get<Label>(d, "lblWarning").Visible;
                        secondChecked = Cell(d, "Placenta previa", "SNOMEDCTCheckbox").Text == "Y";
                        Ui.Get<Button>(d, "btnSaveProblem").PerformClick();
                    });
                    // The click returns once the pick list closes, and the problem dialog then
                    // holds the picked term, side and status.
                    Ui.Get<Button>(add, "btnPickList").PerformClick();
                    term = Ui.Get<TextBox>(add, "tbSNOMED").Text;
                    right = Ui.Get<RadioButton>(add, "radLateralityRight").Checked;
                    chronic = Ui.Get<RadioButton>(add, "radIPLChronic").Checked;
                    Ui.Get<Button>(add, "btnCancel").PerformClick();
                });

                Assert.False(povShown);
                Assert.True(warned);
                Assert.False(secondChecked);
                Assert.Equal("Varicose veins of lower limb in pregnancy", term);
                Assert.True(right);
                Assert.True(chronic);
                // The problem count stays at 13 because Cancel saves nothing.
                Assert.Equal(13, host.Server.Problems.Count);
            }
        }

        [Fact]
        public void TheSaveButtonsWaitForACheckedConceptWithItsLateralityAndPovForAPovListOrShowAll()
        {
            using (var host = Ui.Open())
            {
                var states = new List<string>();
                PickList(host, d =>
                {
                    // P when Save Problem is enabled, V when Save POV is enabled, and a dash
                    // otherwise.
                    string State() => (Ui.Get<Button>(d, "btnSaveProblem").Enabled ? "P" : "-") + (Ui.Get<Button>(d, "btnSavePOV").Enabled ? "V" : "-");
                    states.Add(State());
                    Check(d, "Breast abscess in pregnancy");
                    states.Add(State());
                    // Pick only sets the side; the concept stays checked from the line above.
                    Pick(d, "Breast abscess in pregnancy", "Left");
                    states.Add(State());
                    Ui.Get<ListBox>(d, "lbPickLists").SelectedIndex = 1;
                    states.Add(State());
                    Check(d, "Gestational hypertension");
                    states.Add(State());
                    Ui.Get<CheckBox>(d, "cbShowAll").Checked = true;
                    Check(d, "Gestational hypertension");
                    states.Add(State());
                    // Cancel closes the dialog without saving, so the problem count below is
                    // unchanged.
                    Ui.Get<Button>(d, "btnCancel").PerformClick();
                });

                // Nothing checked; a lateral concept without its side; with it; another list (none
                // checked); a list without POV; Show All.
                Assert.Equal(new[] { "--", "--", "PV", "--", "P-", "PV" }, states);
                Assert.Equal(13, host.Server.Problems.Count);
            }
        }

        [Theory]
        [InlineData("locked visit")]
        [InlineData("view only")]
        [InlineData("edd mismatch")]
        public void ALockedVisitAViewOnlyUserOrADefinitiveEddMismatchLeavesTheListReadOnly(string state)
        {
            // The EDD mismatch uses its own fixture patient and visit; the other two states use
            // the defaults.
            using (var host = state == "edd mismatch" ? Ui.Open("101", "1007", "5009") : Ui.Open())
            {
                // The visit's lock period ends, or the user's keys change, after the list was shown.
                if (state == "locked visit") host.Server.FindVisit("5001").Date = DateTime.Today.AddDays(-31);
                // Replaces the user's keys with the view-only key alone.
                if (state == "view only") host.Server.FindUser("101").Keys = new List<string> { "BGOZ VIEW ONLY" };
                bool gridEnabled = true;
                int lists = -1, rows = -1;
                PickList(host, d =>
                {
                    // The grid is expected to be disabled in all three states.
                    gridEnabled = Grid(d).Enabled;
                    lists = Ui.Get<ListBox>(d, "lbPickLists").Items.Count;
                    rows = Rows(d).Count;
                });

                Assert.False(gridEnabled);
                // A locked visit stops before the lists are read; the other states show them to read.
                Assert.Equal(state == "locked visit" ? 0 : 2, lists);
                Assert.Equal(state == "locked visit" ? 0 : 8, rows);
            }
        }

        [Fact]
        public void ARefusedSaveAddsNothingAndAFailedPovScreenOrDesktopModeIsReported()
        {
            using (var host = Ui.Open())
            {
                // The visit's lock period ends while the pick list is open: the server refuses the new
                // problem and the patient's asthma, each refusal is shown, and the POV screen can't
                // take the one already on the PIP.
                PickList(host, d =>
                {
                    Ui.Get<CheckBox>(d, "cbShowAll").Checked = true;
                    Check(d, "Urinary tract infection in pregnancy");
                    Check(d, "Asthma");
                    Check(d, "Nausea and vomiting of pregnancy");
                    // The visit is locked after the concepts are checked, so the server refuses
                    // the saves that follow.
                    host.Server.FindVisit("5001").Date = DateTime.Today.AddDays(-31);
                    Ui.Get<Button>(d, "btnSavePOV").PerformClick();
                });
                Assert.DoesNotContain(host.Server.Problems, p => p.ConceptId == "910000117" && p.PatientIen == "1001");
                Assert.DoesNotContain(host.Server.VisiblePips("1001"), x => x.ProblemIen == 106);
                // The refusal text holds the visit date formatted MM/dd/yyyy in the invariant
                // culture, and the expected text must match it exactly.
                var refused = "Error: Unable to add SNOMED to PIP.\n\n Error message: Visit 5001 of " + DateTime.Today.AddDays(-31).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + " is locked.";
                // Two refusals, one for the UTI and one for the asthma, then the POV screen's load
                // error.
                Assert.Equal(new[] { refused, refused, "Error: Unable to load POV form at this time.\nPlease report loading error.\n\nVisit 5001 is locked." }, Ui.Messages);
                // Problem 107 is not added as a POV.
                Assert.DoesNotContain(host.Server.Povs, p => p.ProblemIen == 107);
            }

            using (var host = Ui.Open())
            {
                // Desktop mode lets the problem save but stops the POV screen, so only the info
                // message is shown.
                host.Component.DesktopMode = true;
                PickList(host, d =>
                {
                    Check(d, "Placenta previa");
                    Ui.Get<Button>(d, "btnSavePOV").PerformClick();
                });
                Assert.Single(host.Server.Problems, p => p.ConceptId == "910000114");
                Assert.Equal(new[] { "Info: Can't load POV screen in Desktop Mode" }, Ui.Messages);
                // The visit keeps only its existing POV 101.
                Assert.Equal(new[] { 101 }, host.Server.Povs.Where(p => p.VisitIen == "5001").Select(p => p.ProblemIen));
            }
        }

        // ---- helpers -----------------------------------------------------------------------------

        static Exception failure;

        /// <summary>Runs the action on the next dialog of type T; what it throws closes the dialog and is
        /// rethrown by PickList, and a dialog it leaves open is closed.</summary>
        static void On<T>(Action<T> action) where T : Form => Ui.OnDialog<T>(f =>
        {
            // Only the first failure is kept, so a later one can't hide the cause.
            try { action(f); }
            catch (Exception e) { failure = failure ?? e; }
            // A dialog left open would keep the modal call in Open blocked; closing it lets the
            // click return.
            if (f.DialogResult == DialogResult.None) f.Close();
        });

        /// <summary>Opens the pick list with the Pick List button (or the grid's right-click tool), or
        /// with another button of the main control, and runs the action on the pick list (or on the
        /// dialog the button opens).</summary>
        static void PickList(HostWindow host, Action<PIPPickListNew> action, bool menu = false) => Open(host, menu ? null : "btnPickList", action);

        static void Open<T>(HostWindow host, string button, Action<T> action) where T : Form
        {
            // Cleared on each call, because failure is static and shared by all tests.
            failure = null;
            // Registered before the click, because PerformClick doesn't return until the modal
            // dialog closes.
            On(action);
            if (button == null)
            {
                // A null button means the grid's context menu. It is shown and pumped so its items
                // can be looked up as after a right-click, then closed before the item whose
                // ToolBase tag has the key Pick List is clicked; First throws if there is none.
                var strip = host.Grid().ContextMenuStrip;
                strip.Show(host.Grid(), new Point(40, 40));
                Ui.Pump(2);
                var item = strip.Items.OfType<ToolStripMenuItem>().First(i => ((ToolBase)i.Tag).Key == "Pick List");
                strip.Close();
                item.PerformClick();
            }
            else
                Ui.Get<Button>(host.Component, button).PerformClick();
            // Lets the host finish handling the close before the assertions run.
            Ui.Pump();
            // Capture keeps the handler's own stack trace when the exception is rethrown.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        static UltraGrid Grid(PIPPickListNew d) => Ui.Get<UltraGrid>(d, "ugdPickList");

        /// <summary>
        /// Only data rows that pass the grid's filters, in the order shown.
        /// </summary>
        static List<UltraGridRow> Rows(PIPPickListNew d) => Grid(d).Rows.GetFilteredInNonGroupByRows().ToList();

        /// <summary>"GROUP|term" of the shown rows, in their order.</summary>
        static string[] Terms(PIPPickListNew d) => Rows(d).Select(r => r.Cells["GROUP"].Text + "|" + r.Cells["SNOMED_TERM"].Text).ToArray();

        /// <summary>
        /// The first shown row with exactly this term; throws if no row has it.
        /// </summary>
        static UltraGridCell Cell(PIPPickListNew d, string term, string key) => Rows(d).First(r => r.Cells["SNOMED_TERM"].Text == term).Cells[key];

        /// <summary>Clicks the concept's check box, and picks its side when one is given.</summary>
        static void Check(PIPPickListNew d, string term, string side = null)
        {
            var cell = Cell(d, term, "SNOMEDCTCheckbox");
            // Clicks within the cell's bounds as a user would, so the grid's own check handling
            // runs.
            Grid(d).ClickCell(cell, Grid(d).CellBounds(cell), Keys.None);
            if (side != null) Pick(d, term, side);
        }

        static void Pick(PIPPickListNew d, string term, string side)
        {
            var cell = Cell(d, term, "LATERALITY");
            // Chooses the value list item whose display text is the side, such as Right; throws if
            // none matches.
            Grid(d).PickListItem(cell, cell.Column.ValueList.ValueListItems.First(i => i.DisplayText == side));
        }
    }
}
