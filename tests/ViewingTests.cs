/*
 * Exercises the prenatal problem list component through a host window from Ui.Open: status radios
 * with Select All, right-click column tools, expandable notes rows, printing, host patient, visit
 * and refresh events, and tooltips. Each test opens its own host in a using block and drives
 * controls by clicking, by toolbar calls or by invoking protected Control methods through
 * reflection. It then pumps messages with Ui.Pump so queued work runs, and checks the grid against
 * the test server's data or expected text. The helpers at the end find rows and cells by PIPIEN,
 * locate the expander by hit-testing, and read event handler lists by reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalvoZa.Xo.Components.PrenatalProblemList.Example;
using GalvoZa.Xo.Components.PrenatalProblemList.Forms;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Tests
{
    /// <summary>Filters, columns, notes rows, Select All, printing the grid, host events, tooltips.</summary>
    public class ViewingTests
    {
        [Theory]
        [InlineData("radActiveOnly", "Active")]
        [InlineData("radInactiveOnly", "Inactive")]
        [InlineData("radAllProblems", null)]
        public void ARadioShowsTheProblemsOfItsStatusAndSelectAllSelectsThoseShown(string radio, string status)
        {
            using (var host = Ui.Open())
            {
                var grid = host.Grid();
                // Reads the full list straight from the test server with the same call arguments,
                // so the expected set does not depend on what the grid shows.
                var all = host.Server.Execute("101", "BJPN GET PIP^1001^5001^", "BJPNRPC").Rows.Cast<System.Data.DataRow>().ToList();
                // For the all-problems case, switches to another filter first so that clicking All
                // is a real change rather than a possible repeat of the current filter.
                if (status == null) Radio(host, "radInactiveOnly").PerformClick();
                Radio(host, radio).PerformClick();
                Ui.Pump();

                // Keeps PIPIENs whose PIP_STATUS matches, or every one when status is null, sorted
                // because the grid's row order is not under test.
                var expected = all.Where(r => status == null || r["PIP_STATUS"].ToString() == status).Select(r => r["PIPIEN"].ToString()).OrderBy(x => x).ToList();
                Assert.Equal(expected, grid.Column("PIPIEN").OrderBy(x => x));
                // Proves the filter narrowed the list: with Active or Inactive, the data must hold
                // rows of the other status, so expected is smaller than all; with All it equals
                // it.
                Assert.Equal(status == null, expected.Count == all.Count);

                Tool(host, "Select All");
                // Selected rows must equal exactly the shown rows, so rows hidden by the filter
                // are never selected.
                Assert.Equal(expected, grid.Selected.Rows.Select(r => r.Cells["PIPIEN"].Value.ToString()).OrderBy(x => x));
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void TheStatusFilterHoldsThroughAReload()
        {
            using (var host = Ui.Open())
            {
                var grid = host.Grid();
                Radio(host, "radInactiveOnly").PerformClick();
                host.Server.FindPip("203").Priority = "Low";
                // The priority is changed on the server without notifying the grid, so only a
                // reload can show Low.
                host.LocalSession.EventServices.RequestRefresh();
                Ui.Pump();

                Assert.Equal("Low", Cell(grid, 203, "PRIORITY"));
                // Only 203 and 205 remain after the reload, showing the Inactive filter still
                // applies.
                Assert.Equal(new[] { "203", "205" }, grid.Column("PIPIEN").OrderBy(x => x));
            }
        }

        [Theory]
        [InlineData("PIPGrid PIP Status", "PIP_STATUS")]
        [InlineData("PIPGrid Priority", "PRIORITY_COLOR,PRIORITY")]
        public void AColumnToolOfTheRightClickMenuHidesAndShowsItsColumnsAndTicksItself(string key, string columns)
        {
            using (var host = Ui.Open())
            {
                var grid = host.Grid();
                var band = grid.DisplayLayout.Bands["PIP"];
                // The tool's small image acts as its tick: accept.png while its columns show, null
                // while they are hidden.
                var image = host.Component.utbmProblemList.Tools[key].SharedProps.AppearancesSmall.Appearance;
                Assert.Equal("accept.png", image.Image);

                MenuClick(host, key);
                foreach (var column in columns.Split(','))
                    Assert.Equal(Rectangle.Empty, grid.HeaderBounds(band.Columns[column]));
                Assert.Null(image.Image);

                // A second click of the same item must undo the first, showing the columns and
                // restoring the image.
                MenuClick(host, key);
                foreach (var column in columns.Split(','))
                    Assert.NotEqual(Rectangle.Empty, grid.HeaderBounds(band.Columns[column]));
                Assert.Equal("accept.png", image.Image);
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void ARowsIndicatorShowsItsNotesByTypeAndExpandAllExpandsEveryRowAndSwapsItsText()
        {
            using (var host = Ui.Open())
            {
                var grid = host.Grid();
                var row = Row(grid, 202);
                ClickExpander(grid, row);
                Assert.True(row.Expanded);
                // Shown repaints the grid and returns the control used to draw expanded rows, so
                // its data reflects row 202.
                var notes = Shown(host);
                Assert.Equal(202, notes.PIPGridRowExpandedData.PIPIEN);
                // Current-pregnancy notes for 202 have no goals, one care plan activity and one OB
                // note.
                Assert.Equal("Current Pregnancy", Tab(notes));
                Assert.Empty(Notes(notes, "ugGoalNotes"));
                Assert.Equal(new[] { "Baseline preeclampsia labs drawn" }, Notes(notes, "ugCarePlanActivities"));
                Assert.Equal(new[] { "BP 132/84 today; no headache or visual changes" }, Notes(notes, "ugOBNotes"));

                var button = Ui.Get<Button>(host.Component, "btnExpandAll");
                // Each click toggles every row and swaps the button text between Expand All and
                // Collapse All.
                button.PerformClick();
                Assert.All(grid.Rows, r => Assert.True(r.Expanded));
                Assert.Equal("Collapse All", button.Text);
                button.PerformClick();
                Assert.All(grid.Rows, r => Assert.False(r.Expanded));
                Assert.Equal("Expand All", button.Text);
            }
        }

        [Fact]
        public void AChangeOfARowsNotesReachesWhatListensToItsNotesProperty()
        {
            // A binding listens through the property's descriptor, as this does.
            var data = new PIPGridRowExpandedData(201, "first", "C");
            var changes = 0;
            // Exactly one change must arrive for the one assignment, so both a missing and a
            // doubled notification fail.
            System.ComponentModel.TypeDescriptor.GetProperties(data)["NOTES"].AddValueChanged(data, (s, e) => changes++);
            data.NOTES = "second";
            Assert.Equal(1, changes);
        }

        [Fact]
        public void NotesForAllPregnanciesAddTheFormerPregnancysNotesToAnExpandedRow()
        {
            using (var host = Ui.Open())
            {
                var grid = host.Grid();
                ClickExpander(grid, Row(grid, 202));
                var allNotes = Ui.Get<CheckBox>(host.Component, "cbAllNotes");
                // The checkbox is checked for being enabled after a row is expanded, since a
                // disabled box would ignore the click.
                Assert.True(allNotes.Enabled);
                Ui.Click(allNotes, new Point(5, 5));
                var notes = Shown(host);
                Assert.Equal("All Pregnancies", Tab(notes));
                Assert.Equal(new[] { "Blood pressure under 140/90 through pregnancy" }, Notes(notes, "ugGoalNotes"));
                // With all pregnancies the activities grow from one to two and a goal appears;
                // unchecking returns to the current-pregnancy view.
                Assert.Equal(2, Notes(notes, "ugCarePlanActivities").Count);

                Ui.Click(allNotes, new Point(5, 5));
                notes = Shown(host);
                Assert.Equal("Current Pregnancy", Tab(notes));
                Assert.Empty(Notes(notes, "ugGoalNotes"));
            }
        }

        [Fact]
        public void PrintPreviewsEveryRowExpandedWithItsNotesAndRestoresTheGrid()
        {
            using (var host = Ui.Open())
            {
                var grid = host.Grid();
                int pages = 0;
                string header = null;
                // The handler is registered before btnPrint is clicked, because the click opens
                // the preview dialog and the handler must act while it is open.
                Ui.OnDialog<UltraPrintPreviewDialog>(dialog =>
                {
                    var document = (UltraGridPrintDocument)dialog.Document;
                    header = document.Header.TextCenter;
                    var previous = document.PrintController;
                    // A PreviewPrintController renders the pages in memory, so their count can be
                    // read without a printer.
                    var preview = new PreviewPrintController();
                    document.PrintController = preview;
                    document.Print();
                    // The document's own controller is restored before the dialog closes.
                    document.PrintController = previous;
                    pages = preview.GetPreviewPageInfo().Length;
                    dialog.Close();
                });
                Ui.Get<Button>(host.Component, "btnPrint").PerformClick();

                // Six short rows fit on one landscape page; with their notes rows they take several.
                Assert.True(pages > 1, pages + " pages");
                Assert.Contains("Pregnancy Issues and Problems for PIPTEST,ALICE", header);
                // After printing, every row is collapsed again and PRIORITY_COLOR is visible
                // again, so the grid is back as it was.
                Assert.All(grid.Rows, r => Assert.False(r.Expanded));
                Assert.False(grid.DisplayLayout.Bands["PIP"].Columns["PRIORITY_COLOR"].Hidden);
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void APatientAndVisitChangeInTheHostShowTheNewListAndMoveTheSubscriptions()
        {
            using (var host = Ui.Open())
            {
                var grid = host.Grid();
                host.LocalSession.Context.ChangePatient("1007");
                Ui.Pump();
                // Patient 1007 has one problem, 214.
                Assert.Equal(new[] { "214" }, grid.Column("PIPIEN"));
                // Exactly one handler on each event shows the subscriptions moved to the new
                // patient rather than being added twice.
                Assert.Single(Handlers(host.LocalSession.Context, "Changed"));
                Assert.Single(Handlers(host.LocalSession.EventServices, "ApplicationEvent"));
                Assert.Single(Handlers(host.LocalSession.EventServices, "RefreshRequested"));

                // The former patient's changes no longer reload the list; the new patient's do.
                host.Server.FindPip("214").Priority = "High";
                // A status change through 101, from the former list, must not reload, so 214 keeps
                // its old priority Low; the one through 114 reloads and shows High.
                host.Server.Execute("102", "BJPN SET IPL STATUS^101^Chronic", "BJPNRPC");
                Ui.Pump();
                Assert.Equal("Low", Cell(grid, 214, "PRIORITY"));
                host.Server.Execute("102", "BJPN SET IPL STATUS^114^Chronic", "BJPNRPC");
                Ui.Pump();
                Assert.Equal("High", Cell(grid, 214, "PRIORITY"));

                // A visit's POV events reload the list once the host selects that visit.
                host.LocalSession.Context.ChangeVisit(host.Server.Visits.First(v => v.Ien == "5009"));
                Ui.Pump();
                // POV_DISP is empty before the visit has a purpose of visit for 114, and Y once
                // one is added.
                Assert.Equal("", Cell(grid, 214, "POV_DISP"));
                host.Server.AddPurposesOfVisit("102", "5009", new[] { "114" });
                Ui.Pump();
                Assert.Equal("Y", Cell(grid, 214, "POV_DISP"));
                // Changing the visit must not add a second ApplicationEvent handler.
                Assert.Single(Handlers(host.LocalSession.EventServices, "ApplicationEvent"));
            }
        }

        [Fact]
        public void AServerChangeToThePatientReloadsTheListAndAnotherSubscribedCategoryDoesNot()
        {
            using (var host = Ui.Open())
            {
                var grid = host.Grid();
                host.Server.Execute("102", "BJPN SET IPL STATUS^101^Chronic", "BJPNRPC");
                Ui.Pump();
                // A change for the shown patient reloads the list, so 201 shows the new IPL
                // status.
                Assert.Equal("Chronic", Cell(grid, 201, "IPL_STS"));

                // Another component of the host follows patient 1003 through the same session.
                host.LocalSession.EventServices.Subscribe("PCC.1003");
                host.Server.FindPip("204").Priority = "High";
                host.Server.Execute("102", "BJPN SET IPL STATUS^110^Chronic", "BJPNRPC");
                Ui.Pump();
                // The priority change on 204 stays unseen, showing no reload happened.
                Assert.Equal("Low", Cell(grid, 204, "PRIORITY"));
            }
        }

        [Fact]
        public void AChangeWhileHiddenLoadsWhenTheListIsNextShown()
        {
            using (var host = Ui.Open())
            {
                var grid = host.Grid();
                host.Component.Visible = false;
                Ui.Pump();
                host.LocalSession.Context.ChangePatient("1007");
                Ui.Pump();
                // While hidden, the patient change leaves the earlier six rows in place; the load
                // happens only when the component is shown again.
                Assert.Equal(6, grid.Rows.Count);

                host.Component.Visible = true;
                Ui.Pump();
                Assert.Equal(new[] { "214" }, grid.Column("PIPIEN"));
            }
        }

        [Fact]
        public void HoveringAnIcdCellShowsItsCodesAndTheTitleShowsTheVersion()
        {
            using (var host = Ui.Open())
            {
                var grid = host.Grid();
                var scroll = Ui.Get<HScrollBar>(grid, "hbar");
                // Maximum - LargeChange + 1 is the furthest value a user can scroll to, for
                // example 81 when Maximum is 100 and LargeChange is 20, bringing the ICD column on
                // screen.
                scroll.Value = scroll.Maximum - scroll.LargeChange + 1;
                var bounds = grid.CellBounds(Row(grid, 201).Cells["ICD"]);
                // Moves the mouse three pixels inside the ICD cell of row 201 by calling the
                // grid's protected OnMouseMove.
                Raise(grid, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, bounds.X + 3, bounds.Y + 3, 0));
                var tip = Ui.Get<ToolTip>(host.Component, "ttpPIP");
                Assert.Equal("ICD: O24.419", tip.ToolTipTitle);
                Assert.Equal("O24.419 - Gestational diabetes mellitus in pregnancy, unspecified control", tip.GetToolTip(grid));

                var title = host.Label("lblPIP");
                Raise(title, "OnMouseHover", EventArgs.Empty);
                // The expected title uses the component assembly's version, so the test follows
                // any version change.
                var version = typeof(PIPComponent).Assembly.GetName().Version.ToString();
                Assert.Equal("Prenatal Problem List - Version " + version, Ui.Get<ToolTip>(host.Component, "ttpPIP").GetToolTip(title));
            }
        }

        /// <summary>The radio, which a user can click only while it is enabled.</summary>
        static RadioButton Radio(HostWindow host, string name)
        {
            var radio = Ui.Get<RadioButton>(host.Component, name);
            // The message names the radio so a failure shows which one was disabled.
            Assert.True(radio.Enabled, name + " is disabled");
            return radio;
        }

        /// <summary>
        /// Throws when no row has the PIPIEN; the cast requires the cell to hold an int.
        /// </summary>
        static UltraGridRow Row(UltraGrid grid, int pipIen) => grid.Rows.First(r => (int)r.Cells["PIPIEN"].Value == pipIen);

        /// <summary>
        /// Returns the cell's display text, not its value.
        /// </summary>
        static string Cell(UltraGrid grid, int pipIen, string key) => Row(grid, pipIen).Cells[key].Text;

        /// <summary>Raises the toolbars manager's ToolClick for the tool, as its shortcut does.</summary>
        static void Tool(HostWindow host, string key)
        {
            var manager = host.Component.utbmProblemList;
            manager.ClickTool(manager.Tools[key]);
            // Pumps so work queued by the tool's handler runs before the test checks the grid.
            Ui.Pump();
        }

        /// <summary>Opens the grid's right-click menu and clicks the item of the tool.</summary>
        static void MenuClick(HostWindow host, string key)
        {
            var grid = host.Grid();
            var menu = grid.ContextMenuStrip;
            // The menu must be shown and pumped before clicking, since its items are looked up
            // while it is open.
            menu.Show(grid, new Point(40, 40));
            Ui.Pump(2);
            // Each menu item's Tag holds the toolbar tool it stands for, so the item is found by
            // the tool's key.
            menu.Items.OfType<ToolStripMenuItem>().First(i => ((ToolBase)i.Tag).Key == key).PerformClick();
            menu.Close();
            Ui.Pump();
        }

        /// <summary>Clicks the row's expansion indicator.</summary>
        static void ClickExpander(UltraGrid grid, UltraGridRow row)
        {
            // Aims three pixels into the row's PROVIDER_NARRATIVE cell, a point on the row's own
            // line.
            var y = grid.CellBounds(row.Cells["PROVIDER_NARRATIVE"]).Y + 3;
            // Scans x from 0 to 79 for the first point the grid reports as the expander; First
            // throws if none is found.
            var x = Enumerable.Range(0, 80).First(i => grid.HitTest(new Point(i, y)).Kind == UltraGrid.HitKind.Expander);
            Ui.Click(grid, new Point(x, y));
        }

        /// <summary>The notes control as the grid last drew an expanded row with it.</summary>
        static PIPGridRowExpanded Shown(HostWindow host)
        {
            // Forces a repaint so the rendering control holds the row drawn most recently.
            host.Grid().Refresh();
            Ui.Pump();
            return Ui.Get<PIPGridRowExpanded>(host.Component, "PGERendering");
        }

        static string Tab(PIPGridRowExpanded notes) => Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(notes, "utcMain").Tabs["Main"].Text;

        /// <summary>
        /// Returns the NOTE column of the named notes grid inside the control.
        /// </summary>
        static List<string> Notes(PIPGridRowExpanded notes, string grid) => Ui.Get<UltraGrid>(notes, grid).Column("NOTE");

        static Delegate[] Handlers(object owner, string eventName) =>
            ((Delegate)owner.GetType().GetField(eventName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner))?.GetInvocationList() ?? new Delegate[0];

        static void Raise(Control control, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e is MouseEventArgs ? typeof(MouseEventArgs) : typeof(EventArgs) }, null).Invoke(control, new object[] { e });
    }
}
