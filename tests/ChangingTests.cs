/*
 * Exercises the problem list's change actions through the host window and checks the server's
 * records, the refreshed grid cells and the messages Ui recorded. Rows are selected by simulated
 * mouse clicks, and actions run through buttons or through the grid's right-click menu. Menu
 * returns whether the tool was enabled, so a disabled action shows up in an assertion instead of
 * being skipped. Dialogs are answered by handlers queued with Ui.OnDialog before the click that
 * opens them, and questions are answered through Ui.Answer.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.Xo.Components.PrenatalProblemList.Example;
using GalvoZa.Xo.Components.PrenatalProblemList.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using MSC.VC.Common;
using MSC.VC.Common.UI.Controls.WinForms;
using Xunit;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Tests
{
    /// <summary>Toggles, delete, POV, dates, IPL status, the pregnancy status box.</summary>
    public class ChangingTests
    {
        /// <summary>
        /// Every button that changes the list; the permission test expects all of them enabled or
        /// all disabled together.
        /// </summary>
        static readonly string[] ChangeButtons = { "btnAdd", "btnEdit", "btnDelete", "btnToggleStatus", "btnToggleScope", "btnSetTodayPOV", "btnPickList", "btnNote" };
        /// <summary>
        /// The toolbar tools that change the list, checked by their SharedProps.Enabled in the same
        /// test.
        /// </summary>
        static readonly string[] ChangeTools = { "Add Problem", "Pick List", "Edit Problem", "Delete Problem", "Set as POV", "Change IPL Statuses", "Change Onset Date", "Change Date of Diagnosis", "Change Date Resolved", "Toggle Status", "Toggle Scope" };

        [Fact]
        public void ToggleStatusTurnsEverySelectedEntryOverAndTheGridShowsIt()
        {
            using (var host = Ui.Open())
            {
                // Entry 201 starts active and 203 inactive; one click flips each of them.
                Select(host, 201, 203);
                Button(host, "btnToggleStatus").PerformClick();
                Ui.Pump();

                Assert.False(host.Server.FindPip("201").Active);
                Assert.True(host.Server.FindPip("203").Active);
                Assert.Equal("Inactive", Cell(host, 201, "PIP_STATUS"));
                Assert.Equal("Active", Cell(host, 203, "PIP_STATUS"));
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void ToggleScopeMovesEntriesBetweenAllPregnanciesAndTheCurrentOne()
        {
            using (var host = Ui.Open())
            {
                Select(host, 201, 202);
                Button(host, "btnToggleScope").PerformClick();
                Ui.Pump();

                Assert.True(host.Server.FindPip("201").AllPregnancies);
                Assert.False(host.Server.FindPip("202").AllPregnancies);
                // Moving 202 to the current pregnancy gives it episode 2.
                Assert.Equal(2, host.Server.FindPip("202").Episode);
                Assert.Equal("All Pregs", Cell(host, 201, "SCOPE"));
                Assert.Equal("Current Preg", Cell(host, 202, "SCOPE"));
            }
        }

        [Fact]
        public void AddToCurrentActivePipTakesAnInactiveEntryOfAPriorPregnancyIntoThisOne()
        {
            using (var host = Ui.Open())
            {
                Select(host, 201);
                // Entry 201 is already active in this pregnancy, so the tool is disabled; for the
                // inactive prior entry 205 it is enabled.
                Assert.False(Menu(host, "Add to current active PIP"));

                Select(host, 205);
                Assert.True(Menu(host, "Add to current active PIP"));
                var pip = host.Server.FindPip("205");
                Assert.True(pip.Active);
                Assert.False(pip.AllPregnancies);
                // The entry taken in is active, limited to this pregnancy and given episode 2.
                Assert.Equal(2, pip.Episode);
                Assert.Equal("Active", Cell(host, 205, "PIP_STATUS"));
                Assert.Equal("Current Preg", Cell(host, 205, "SCOPE"));
            }
        }

        [Theory]
        [InlineData(DialogResult.Yes, "radDuplicate", "", "D", true)]
        [InlineData(DialogResult.No, "radError", "", "E", false)]
        [InlineData(DialogResult.Yes, "radOther", "moved to another clinic", "O moved to another clinic", true)]
        public void DeleteTakesTheReasonAndWithYesAlsoDeletesTheProblemFromTheIpl(DialogResult answer, string radio, string other, string reason, bool fromIpl)
        {
            using (var host = Ui.Open())
            {
                Select(host, 204);
                // The answer to "delete from IPL and PIP?": Yes also deletes the IPL problem 104,
                // No deletes only the PIP entry.
                Ui.Answer = answer;
                string shown = null;
                Ui.OnDialog<PIPDeleteNote>(dialog =>
                {
                    shown = Ui.Get<Label>(dialog, "lblProblemDescription").Text;
                    Ui.Get<RadioButton>(dialog, radio).Checked = true;
                    // "" means the reason needs no extra text.
                    if (other != "") Ui.Get<TextBox>(dialog, "tbOther").Text = other;
                    Ui.Get<Button>(dialog, "btnSave").PerformClick();
                });
                Button(host, "btnDelete").PerformClick();
                Ui.Pump();

                Assert.Equal("Varicose veins of lower limb in pregnancy, Left", shown);
                var pip = host.Server.Pips.First(p => p.Ien == 204);
                Assert.True(pip.Deleted);
                // The stored reason is the code letter, followed by any other text after a space,
                // e.g. "O moved to another clinic".
                Assert.Equal(reason, pip.DeleteReason);
                Assert.Equal(fromIpl, host.Server.Problems.First(p => p.Ien == 104).Deleted);
                // The deleted entry is gone from the grid's PIPIEN column.
                Assert.DoesNotContain("204", host.Grid().Column("PIPIEN"));
                Assert.Equal(new[] { "Question: Do you want to delete from IPL and PIP?" }, Ui.Messages);
            }
        }

        [Theory]
        [InlineData(201, "Question: This problem has care planning or visit data related to it and may not be deleted.  Do you want to Inactivate the PIP entry?")]
        [InlineData(203, "Error: This problem has care planning or visit data related to it and may not be deleted and has already been made inactive on the PIP.")]
        public void AProblemWithCareDataIsNotDeletedButAnActiveOneIsOfferedInactivation(int pipIen, string message)
        {
            using (var host = Ui.Open())
            {
                Select(host, pipIen);
                Button(host, "btnDelete").PerformClick();
                Ui.Pump();

                Assert.Equal(new[] { message }, Ui.Messages);
                // For 201 the entry is inactivated after the question; 203 was already inactive,
                // so only the error is shown.
                Assert.False(host.Server.FindPip(pipIen.ToString()).Active);
                Assert.Equal("Inactive", Cell(host, pipIen, "PIP_STATUS"));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SetAsTodaysPovRecordsThePovOfTheVisitExceptOnTheDesktop(bool desktop)
        {
            using (var host = Ui.Open())
            {
                // In desktop mode the button only shows an Info message and records no POV.
                host.Component.DesktopMode = desktop;
                Select(host, 204);
                Button(host, "btnSetTodayPOV").PerformClick();
                Ui.Pump();

                Assert.Equal(!desktop, host.Server.Povs.Any(p => p.VisitIen == "5001" && p.ProblemIen == 104));
                Assert.Equal(desktop ? "" : "Y", Cell(host, 204, "POV_DISP"));
                Assert.Equal(desktop ? new[] { "Info: Can't load POV screen in Desktop Mode" } : new string[0], Ui.Messages);
            }
        }

        [Theory]
        [InlineData("Change Onset Date", -58, "ONSET_DT")]
        [InlineData("Change Date of Diagnosis", -50, "DIAGNOSIS_DT")]
        [InlineData("Change Date Resolved", 0, "RESOLVED_DT")]
        public void EachDateToolSetsItsDateOfTheProblem(string tool, int days, string column)
        {
            using (var host = Ui.Open())
            {
                // The resolved date is given as month and year, an imprecise date.
                var date = DateTime.Today.AddDays(days).ToString(days == 0 ? "MM/yyyy" : "MM/dd/yyyy", CultureInfo.InvariantCulture);
                Select(host, 201);
                Ui.OnDialog<SelectImpreciseDate>(dialog => Answer(dialog, date));
                Assert.True(Menu(host, tool));

                var problem = host.Server.FindProblem("101");
                var stored = column == "ONSET_DT" ? problem.Onset : column == "DIAGNOSIS_DT" ? problem.Diagnosed : problem.Resolved;
                // A month/year date is stored with "00" as its day, so "MM/yyyy" becomes
                // "MM/00/yyyy", while the grid shows it as typed.
                Assert.Equal(days == 0 ? date.Replace("/", "/00/") : date, stored);
                Assert.Equal(date, Cell(host, 201, column));
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void AnOnsetDateBeforeBirthOrAfterTheDiagnosisOrAFutureDiagnosisDateIsRefused()
        {
            using (var host = Ui.Open())
            {
                var onset = host.Server.FindProblem("101").Onset;
                var diagnosis = DateTime.Today.AddDays(-55).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                Select(host, 201);
                Ui.OnDialog<SelectImpreciseDate>(dialog =>
                {
                    // 1990 is before the birth date and ten days ago is after the diagnosis date;
                    // each answer is refused with a warning, the date dialog stays open, and
                    // Cancel ends it.
                    Answer(dialog, "1990");
                    Answer(dialog, DateTime.Today.AddDays(-10).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
                    Ui.Get<Button>(dialog, "btnCancel").PerformClick();
                });
                Assert.True(Menu(host, "Change Onset Date"));

                Assert.Equal(new[] { "Warning: Cannot be before Date of Birth (04/12/1994)", "Warning: Cannot be after Date of Diagnosis (" + diagnosis + ")" }, Ui.Messages);
                // Both refusals leave the stored onset as it was.
                Assert.Equal(onset, host.Server.FindProblem("101").Onset);

                // The server refuses a future date, and the message names the date being changed.
                Ui.Messages.Clear();
                Ui.OnDialog<SelectImpreciseDate>(dialog => Answer(dialog, DateTime.Today.AddDays(30).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)));
                // The server refuses the date and the diagnosis date stays as it was.
                Assert.True(Menu(host, "Change Date of Diagnosis"));
                Assert.StartsWith("Error: Unable to change date of diagnosis at this time.", Assert.Single(Ui.Messages));
                Assert.Equal(diagnosis, host.Server.FindProblem("101").Diagnosed);
            }
        }

        [Theory]
        [InlineData("IPLChronic", 201, "Chronic")]
        [InlineData("IPLEpisodic", 202, "Episodic")]
        [InlineData("IPLSub-acute", 202, "Sub-acute")]
        [InlineData("IPLPersonal History", 202, "Personal History")]
        [InlineData("IPLInactive", 202, "Inactive")]
        [InlineData("IPLSocial", 202, "Social/Environmental")]
        [InlineData("IPLRoutine", 202, "Routine/Admin")]
        public void EachIplStatusToolSetsTheProblemsIplStatus(string tool, int pipIen, string status)
        {
            using (var host = Ui.Open())
            {
                Select(host, pipIen);
                Assert.True(Menu(host, tool));

                // The stored status text can differ from the tool key, e.g. "IPLSocial" gives
                // "Social/Environmental".
                Assert.Equal(status, host.Server.FindProblem(host.Server.FindPip(pipIen.ToString()).ProblemIen.ToString()).IplStatus);
                Assert.Equal(status, Cell(host, pipIen, "IPL_STS"));
            }
        }

        [Theory]
        [InlineData("1007", "5009", "btnCreateNewPIP2")]
        [InlineData("1007", "5009", "btnUseCurrentPIP")]
        [InlineData("1004", "5006", "btnClosePIP")]
        public void ThePregnancyStatusBoxOffersItsActionAndEachChangesThePip(string patient, string visit, string button)
        {
            using (var host = Ui.Open("101", patient, visit))
            {
                var record = host.Server.FindPatient(patient);
                // The patient's open episode before the click, compared with the one after by
                // reference.
                var open = host.Server.OpenEpisode(patient);
                var edd = record.DefinitiveEdd.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                Assert.Equal(record.Pregnant ? "Pregnant" : "Not Pregnant", host.Label("lblStatus").Text);
                Assert.Equal(edd, Ui.Get<UltraLabel>(host.Component, "ulblEDDDate").Text);
                Assert.Equal(record.Pregnant, Mismatch(host).Visible);
                Assert.Equal(!record.Pregnant, Button(host, "btnClosePIP").Visible);
                // The EDD mismatch text is checked only for a pregnant patient, whose mismatch box
                // is shown.
                if (record.Pregnant)
                    Assert.Equal("The Definitive EDD (" + edd + ") does not match the EDD of the PIP (" + open.Edd.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + ").", host.Label("lblMismatchWarningMessage").Text);

                Button(host, button).PerformClick();
                Ui.Pump();

                var now = host.Server.OpenEpisode(patient);
                // Only Use Current keeps the same open episode; Create New opens another one, and
                // Close leaves none, so now is null.
                Assert.Equal(button == "btnUseCurrentPIP", now == open);
                Assert.Equal(button == "btnClosePIP" ? null : record.DefinitiveEdd, now?.Edd);
                // The old episode is closed today unless Use Current kept it open.
                Assert.Equal(button == "btnUseCurrentPIP" ? (DateTime?)null : DateTime.Today, open.Closed);
                Assert.False(Mismatch(host).Visible);
                Assert.False(Button(host, "btnClosePIP").Visible);
                Assert.Equal(host.Server.VisiblePips(patient).Select(p => p.Ien.ToString()).OrderBy(x => x), host.Grid().Column("PIPIEN").OrderBy(x => x));
                // A newly created PIP starts with no entries, so the grid is empty only in that
                // case.
                Assert.Equal(button == "btnCreateNewPIP2", host.Grid().Rows.Count == 0);
                Assert.Empty(Ui.Messages);
            }
        }

        [Theory]
        [InlineData("1001", "btnToggleStatus", "Unable to change PIP status at this time.\n\nError reported as:\n\nUnknown PIP entry '204'.")]
        [InlineData("1003", "btnUseCurrentPIP", "Unable to update PIP at this time.\n\nError reported as:\n\nInvalid definitive EDD; check Reproductive Factors.")]
        public void AFailureShowsTheServersMessageAndLeavesTheListAsItWas(string patient, string button, string message)
        {
            // Patient 1001 uses visit 5001 and 1003 uses visit 5005.
            using (var host = Ui.Open("101", patient, patient == "1001" ? "5001" : "5005"))
            {
                var edd = host.Server.OpenEpisode(patient).Edd;
                if (patient == "1001")
                {
                    // Another user deletes the entry after this list was loaded.
                    Select(host, 204);
                    // Acts as user 102 and deletes entry 204 after this list was loaded, so the
                    // toggle fails on the server.
                    host.Server.Execute("102", "BJPN DELETE PIP PROBLEM^5001^204^D^^", "BJPNRPC");
                }
                else
                    Assert.True(Mismatch(host).Visible);
                var before = host.Grid().Column("PIP_STATUS");
                Button(host, button).PerformClick();

                Assert.Equal(new[] { "Error: " + message }, Ui.Messages);
                // The grid keeps its old statuses, and the open episode's EDD is unchanged.
                Assert.Equal(before, host.Grid().Column("PIP_STATUS"));
                Assert.Equal(edd, host.Server.OpenEpisode(patient).Edd);
            }
        }

        [Fact]
        public void ToggleNeedsASelectionAndAProblemStatusThatAllowsAllPregnancies()
        {
            using (var host = Ui.Open())
            {
                var grid = host.Grid();
                Select(host, 201);
                // A Ctrl-click on the only selected row leaves nothing selected, so the toggle is
                // refused with a warning.
                grid.SelectByMouse(grid.Selected.Rows[0], Keys.Control);
                Button(host, "btnToggleStatus").PerformClick();
                Assert.True(host.Server.FindPip("201").Active);

                // The iron deficiency anaemia is resolved on the IPL.
                Select(host, 203);
                Button(host, "btnToggleScope").PerformClick();
                // The scope stays unchanged because the problem status forbids keeping it for all
                // pregnancies.
                Assert.False(host.Server.FindPip("203").AllPregnancies);
                Assert.Equal(new[]
                {
                    "Warning: Toggling status requires at least 1 problem to be selected.",
                    "Warning: The problem status of Iron deficiency anemia in pregnancy | ferritin low does not allow it to be kept for all pregnancies."
                }, Ui.Messages);
            }
        }

        [Theory]
        [InlineData("101", "5001", true, false)]
        [InlineData("101", "5002", false, false)]
        [InlineData("101", "5003", false, true)]
        [InlineData("101", "", false, false)]
        [InlineData("104", "5001", false, false)]
        public void TheListIsChangedOnlyOnAnUnlockedVisitWithAProviderByAUserWhoMayEdit(string duz, string visit, bool enabled, bool noProvider)
        {
            using (var host = Ui.Open(duz, "1001", visit))
            {
                // The grid loads in every case; only whether it can be changed differs.
                Assert.True(host.Grid().Rows.Count > 3);
                Assert.All(ChangeButtons, name => Assert.Equal(enabled, Button(host, name).Enabled));
                Assert.All(ChangeTools, key => Assert.Equal(enabled, host.Component.utbmProblemList.Tools[key].SharedProps.Enabled));
                // Visit 5003 has no provider, so a label is shown in place of the Add button.
                Assert.Equal(noProvider, host.Label("lblNoVisitProvider").Visible);
                Assert.Equal(!noProvider, Button(host, "btnAdd").Visible);
            }
        }

        static Button Button(HostWindow host, string name) => Ui.Get<Button>(host.Component, name);

        static UltraExpandableGroupBox Mismatch(HostWindow host) => Ui.Get<UltraExpandableGroupBox>(host.Component, "uegbEDDMismatch");

        /// <summary>
        /// First throws when the entry is not in the grid.
        /// </summary>
        static UltraGridRow Row(HostWindow host, int pipIen) => host.Grid().Rows.First(r => (int)r.Cells["PIPIEN"].Value == pipIen);

        static string Cell(HostWindow host, int pipIen, string key) => Row(host, pipIen).Cells[key].Text;

        /// <summary>Clicks the first problem's row, then Ctrl-clicks the others.</summary>
        static void Select(HostWindow host, params int[] pipIens)
        {
            var grid = host.Grid();
            // Clicks three pixels inside the narrative cell's top-left corner, so the press lands
            // within the cell.
            Ui.Click(grid, grid.CellBounds(Row(host, pipIens[0]).Cells["PROVIDER_NARRATIVE"]).Location + new Size(3, 3));
            foreach (var pipIen in pipIens.Skip(1))
                grid.SelectByMouse(Row(host, pipIen), Keys.Control);
        }

        /// <summary>Clicks the tool in the grid's right-click menu (or one of its submenus); false when it is disabled.</summary>
        static bool Menu(HostWindow host, string key)
        {
            var grid = host.Grid();
            var menu = grid.ContextMenuStrip;
            // The menu is shown at (40, 40) over the grid and pumped, so its items are ready
            // before they are searched.
            menu.Show(grid, new Point(40, 40));
            Ui.Pump(2);
            var item = Item(menu.Items, key);
            // A disabled item is not clicked, and false is returned for the caller to assert.
            var enabled = item.Enabled;
            if (enabled) item.PerformClick();
            // The menu is closed and pumped, so any dialog and refresh started by the tool finish
            // before the caller asserts.
            menu.Close();
            Ui.Pump();
            return enabled;
        }

        /// <summary>
        /// Searches depth first: each item's Tag holds its ToolBase, and submenus are searched when
        /// the item itself does not match. The result is null when no item has the key.
        /// </summary>
        static ToolStripMenuItem Item(ToolStripItemCollection items, string key) =>
            items.OfType<ToolStripMenuItem>().Select(i => ((ToolBase)i.Tag).Key == key ? i : Item(i.DropDownItems, key)).FirstOrDefault(i => i != null);

        /// <summary>Types the date into the date dialog and presses OK.</summary>
        static void Answer(SelectImpreciseDate dialog, string date)
        {
            // Typed in first, so OK validates this date; a refused date leaves the dialog open for
            // another answer.
            Ui.Get<ImpreciseDateTextBoxWF>(dialog, "txtDate").Text = date;
            Ui.Get<Button>(dialog, "btnOK").PerformClick();
        }
    }
}
