/*
 * Drives the problem list component through a host window to check View Detail and printing from
 * the detail window. ViewDetail selects a row, clicks the toolbar tool and polls with a WinForms
 * timer until the Problem Detail form is visible, reading its rich text before closing it. Print
 * builds on it by registering a PrinterSelection handler and pressing the detail's Print button
 * from inside that callback. Print jobs, printers and the user's DefaultPrinter are then read
 * straight from host.Server, and Ui.Messages collects the message boxes that were shown.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using GalvoZa.Xo.Components.PrenatalProblemList.Example;
using GalvoZa.Xo.Components.PrenatalProblemList.Forms;
using Infragistics.Win.Printing;
using Stubs.Server;
using Xunit;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Tests
{
    /// <summary>View Detail of a problem, and printing it through PrinterSelection.</summary>
    public class DetailTests
    {
        [Fact]
        public void TheDetailHoldsTheProblemsFieldsAndItsNotesOfEveryPregnancy()
        {
            // Each test opens its own host window and disposes it before returning.
            using (var host = Ui.Open())
            {
                // 202 is the PIPIEN of the hypertension problem, and the detail comes back as one
                // string with its sections on separate lines.
                var text = ViewDetail(host, 202);

                Assert.Contains("Problem: Chronic hypertension in pregnancy | on labetalol", text);
                Assert.Contains("ICD: O10.919", text);
                Assert.Contains("Priority: Medium", text);
                Assert.Contains("Scope: All Pregs", text);
                Assert.Contains("Date of Onset: 03/2019", text);
                // Goal of the prior pregnancy, and each note under its own heading.
                Assert.Matches(@"Goal Notes:\r?\n  .*DEMONURSE,BEN  Blood pressure under 140/90 through pregnancy\r?\n", text);
                // Note lines are indented two spaces under their heading, and the leading pattern
                // skips whatever precedes the text on each line.
                Assert.Matches(@"Care Plan Activities:\r?\n  .*Home blood pressure cuff teaching done\r?\n  .*Baseline preeclampsia labs drawn\r?\n", text);
                // An unsigned note carries the (unsigned) suffix after its text.
                Assert.Matches(@"OB Notes:\r?\n  .*BP 132/84 today; no headache or visual changes  \(unsigned\)", text);
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void TheDetailIsOfTheActiveExpandedRowsParentAndTwoProblemsGetAWarning()
        {
            using (var host = Ui.Open())
            {
                var grid = host.Grid();
                // The selection is cleared, so row 201 is picked only through the cell activated
                // below.
                var row = grid.Rows.First(r => (int)r.Cells["PIPIEN"].Value == 201);
                grid.Selected.Rows.Clear();
                row.Expanded = true;
                // A cell in the expanded child band is activated rather than the parent row, and
                // the detail still shows the parent problem.
                row.ChildBands["PIPExpanded"].Rows[0].Cells["PIPGridRowExpandedData"].Activate();
                Assert.Contains("Problem: Gestational diabetes mellitus | diet and glucose log", ViewDetail(host, null));

                grid.Selected.Rows.Add(row);
                grid.Selected.Rows.Add(grid.Rows.First(r => (int)r.Cells["PIPIEN"].Value == 202));
                row.Activate();
                // With two rows selected, View Detail shows a warning instead of the window, so
                // the timer never finds the form and ViewDetail returns null.
                Assert.Null(ViewDetail(host, null));
                Assert.Equal(new[] { "Warning: Viewing detail requires only 1 problem to be selected." }, Ui.Messages);
            }
        }

        [Fact]
        public void PrintingOnTheDefaultServerPrinterRecordsTheJobOnTheServer()
        {
            using (var host = Ui.Open())
            {
                string preselected = null;
                Print(host, 201, ps =>
                {
                    // This is read before anything is changed, so it shows the printer the dialog
                    // preselects.
                    preselected = Ui.Get<ComboBox>(ps, "cbRemotePrinters").Text;
                    Ui.Get<NumericUpDown>(ps, "nudCopies").Value = 2;
                    Ui.Get<Button>(ps, "btnOK").PerformClick();
                });

                Assert.Equal("PRN-OBCLINIC-1 (Prenatal clinic front desk)", preselected);
                var job = Assert.Single(host.Server.PrintJobs);
                // The job records printer IEN 41, user DUZ 101, problem 201 and the two copies set
                // in nudCopies.
                Assert.Equal(("41", "101", 201, 2), (job.PrinterIen, job.Duz, job.PipIen, job.Copies));
                Assert.Contains(job.Lines, l => l.Contains("Fasting glucose under 95"));
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void ASavedDefaultServerPrinterIsPreselectedNextTime()
        {
            using (var host = Ui.Open())
            {
                Print(host, 201, ps =>
                {
                    // Index 1 is the second remote printer, and with cbDefaultPrinter checked it
                    // is saved as the user's default.
                    Ui.Get<ComboBox>(ps, "cbRemotePrinters").SelectedIndex = 1;
                    Ui.Get<CheckBox>(ps, "cbDefaultPrinter").Checked = true;
                    Ui.Get<Button>(ps, "btnOK").PerformClick();
                });
                // The saved default has the form IEN;name.
                Assert.Equal("42;PRN-WARD3-LASER", host.Server.FindUser("101").DefaultPrinter);
                Assert.Equal("42", Assert.Single(host.Server.PrintJobs).PrinterIen);

                string local = null, remote = null;
                // This second dialog is only read and then cancelled, so no second job is
                // recorded.
                Print(host, 201, ps =>
                {
                    (local, remote) = (Ui.Get<ComboBox>(ps, "cbLocalPrinters").Text, Ui.Get<ComboBox>(ps, "cbRemotePrinters").Text);
                    Ui.Get<Button>(ps, "btnCancel").PerformClick();
                });
                // With a server default, the local box is left blank and the remote box shows the
                // saved printer with its description.
                Assert.Equal(("", "PRN-WARD3-LASER (Ward 3 nurses station)"), (local, remote));
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void ALocalPrinterPreviewsTheDetailWithItsHeaderFooterAndPageRangeAndIsSavedAsDefault()
        {
            using (var host = Ui.Open())
            {
                // Enough notes for several pages.
                for (int i = 0; i < 120; i++)
                    host.Server.Notes.Add(new NoteRecord { Ien = 900 + i, PipIen = 201, Episode = 2, Type = "C", VisitIen = "5001", ModifiedBy = "101", Modified = DateTime.Now, Signed = true, Text = "Care plan line " + i });
                // RefreshAll reloads from the server, so the 120 added notes reach the detail
                // text.
                host.Component.RefreshAll(false);

                int allPages = 0, rangePages = 0;
                string header = null, footer = null;
                Print(host, 201, ps =>
                {
                    var local = Ui.Get<ComboBox>(ps, "cbLocalPrinters");
                    // Choosing the Preview entry makes OK open an UltraPrintPreviewDialog instead
                    // of recording a server job.
                    local.SelectedIndex = local.Items.IndexOf("Preview");
                    Ui.Get<CheckBox>(ps, "cbDefaultPrinter").Checked = true;
                    // The handler is registered before OK is pressed, because the preview opens
                    // during that click.
                    Ui.OnDialog<UltraPrintPreviewDialog>(preview =>
                    {
                        var document = (UltraPrintDocument)preview.Document;
                        allPages = Pages(document);
                        header = document.Header.TextLeft + " / " + document.Header.TextRight;
                        document.PrinterSettings.PrintRange = PrintRange.SomePages;
                        // Limiting the range to page 2 leaves one page, and the footer read after
                        // that run shows that page's number.
                        document.PrinterSettings.FromPage = document.PrinterSettings.ToPage = 2;
                        rangePages = Pages(document);
                        footer = document.Footer.TextRight;
                        preview.Close();
                    });
                    Ui.Get<Button>(ps, "btnOK").PerformClick();
                });

                Assert.True(allPages > 2, allPages + " pages");
                Assert.Equal("Problem Detail / PIPTEST,ALICE 100101", header);
                Assert.Equal((1, "Page 2"), (rangePages, footer));
                // A local printer is saved with the WIN prefix in place of a server IEN.
                Assert.Equal("WIN;Preview", host.Server.FindUser("101").DefaultPrinter);
                // Printing to a local printer records no server job.
                Assert.Empty(host.Server.PrintJobs);

                string preselected = null;
                Print(host, 201, ps =>
                {
                    preselected = Ui.Get<ComboBox>(ps, "cbLocalPrinters").Text;
                    Ui.Get<Button>(ps, "btnCancel").PerformClick();
                });
                Assert.Equal("Preview", preselected);
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void NoPrinterChosenOrAServerRefusalShowsAnErrorAndPrintsNothing()
        {
            using (var host = Ui.Open())
            {
                Print(host, 201, ps =>
                {
                    // Clearing the remote box leaves no printer chosen, so OK shows an error
                    // instead of printing.
                    Ui.Get<ComboBox>(ps, "cbRemotePrinters").Text = "";
                    Ui.Get<Button>(ps, "btnOK").PerformClick();
                });
                Assert.Equal(new[] { "Error: You must select a printer before attempting to print." }, Ui.Messages);

                // The preselected printer is taken off the server while the dialog is open.
                Ui.Messages.Clear();
                Print(host, 201, ps =>
                {
                    // Printer 41 is removed while the dialog is open. Both saving it as default
                    // and printing to it then fail, in that order, and the old default is kept.
                    host.Server.Printers.RemoveAll(p => p.Ien == "41");
                    Ui.Get<CheckBox>(ps, "cbDefaultPrinter").Checked = true;
                    Ui.Get<Button>(ps, "btnOK").PerformClick();
                });
                Assert.Equal(new[] { "Error: Error while trying to save default printer.", "Error: Error while trying to print problem detail." }, Ui.Messages);
                Assert.Empty(host.Server.PrintJobs);
                Assert.Equal("41;PRN-OBCLINIC-1", host.Server.FindUser("101").DefaultPrinter);
            }
        }

        /// <summary>
        /// Selects the problem (unless pipIen is null), clicks View Detail and returns the detail
        /// window's text, or null when none opened; inDetail runs while the window is open.
        /// </summary>
        static string ViewDetail(HostWindow host, int? pipIen, Action<Form> inDetail = null)
        {
            var grid = host.Grid();
            if (pipIen != null)
            {
                grid.Selected.Rows.Clear();
                grid.Selected.Rows.Add(grid.Rows.First(r => (int)r.Cells["PIPIEN"].Value == pipIen));
            }
            string text = null;
            // The form is looked for on timer ticks, which keep firing while the click is still
            // running, so a form shown during the click is found and closed from inside it.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The form is matched by title and visibility, so a form that is not yet shown
                    // is skipped on that tick.
                    var detail = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Problem Detail");
                    if (detail == null) return;
                    // The timer is stopped first, so no later tick handles the same form while
                    // inDetail runs.
                    timer.Stop();
                    // Exactly one RichTextBoxPrintCtrl is expected, and Single throws otherwise.
                    text = detail.Controls.OfType<RichTextBoxPrintCtrl.RichTextBoxPrintCtrl>().Single().Text;
                    inDetail?.Invoke(detail);
                    detail.Close();
                };
                timer.Start();
                host.Component.utbmProblemList.ClickTool(host.Component.utbmProblemList.Tools["View Detail"]);
            }
            Ui.Pump();
            return text;
        }

        /// <summary>Opens the problem's detail, clicks its Print button and runs the action on the printer selection.</summary>
        static void Print(HostWindow host, int pipIen, Action<PrinterSelection> action)
        {
            ViewDetail(host, pipIen, detail =>
            {
                // The handler is registered before Print is pressed, because the printer selection
                // opens during that click.
                Ui.OnDialog(action);
                // The Print button is found by its text among the buttons of the detail's only
                // FlowLayoutPanel.
                detail.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Print").PerformClick();
            });
        }

        /// <summary>Runs the document as the preview does and counts its pages.</summary>
        static int Pages(PrintDocument document)
        {
            var previous = document.PrintController;
            var preview = new PreviewPrintController();
            // A PreviewPrintController renders the pages in memory, and each page info it returns
            // is one page. The previous controller is put back afterwards.
            document.PrintController = preview;
            document.Print();
            document.PrintController = previous;
            return preview.GetPreviewPageInfo().Length;
        }
    }
}
