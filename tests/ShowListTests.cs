/*
 * Checks how the host shows a patient's problem list: the grid's rows against the stub server's
 * own reply, the priority colours and header sorting, and the user and patient states that hide
 * the grid, make it view only or show a warning.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Tests
{
    /// <summary>The patient's list as the host shows it, and the states that hide it.</summary>
    public class ShowListTests
    {
        [Fact]
        public void TheGridHoldsTheServersEntriesColouredByPriorityAndSortsByAHeaderClick()
        {
            using (var host = Ui.Open())
            {
                var grid = host.Grid();
                // The expected PIP IENs come straight from the server's BJPN GET PIP reply for
                // patient 1001 and visit 5001, and both sides are sorted before comparing.
                var expected = host.Server.Execute("101", "BJPN GET PIP^1001^5001^", "BJPNRPC").Rows.Cast<System.Data.DataRow>().Select(r => r["PIPIEN"].ToString());
                Assert.Equal(expected.OrderBy(x => x), grid.Column("PIPIEN").OrderBy(x => x));
                Assert.True(grid.Rows.Count > 3);
                foreach (var row in grid.Rows.GetFilteredInNonGroupByRows())
                {
                    var colour = row.Cells["PRIORITY_COLOR"].Appearance.BackColor;
                    var priority = row.Cells["PRIORITY"].Value.ToString();
                    // High, Medium and Low map to red, yellow and green; any other priority has no
                    // back colour.
                    Assert.Equal(priority == "High" ? Color.Red : priority == "Medium" ? Color.Yellow : priority == "Low" ? Color.Green : Color.Empty, colour);
                }

                var header = grid.HeaderBounds(grid.DisplayLayout.Bands["PIP"].Columns["PRIORITY"]);
                // Clicking inside the PRIORITY header sorts by priority, so the ranks must then be
                // nondecreasing with High first.
                Ui.Click(grid, new Point(header.X + 5, header.Y + 5));
                var ranks = grid.Column("PRIORITY").Select(p => p == "High" ? 0 : p == "Medium" ? 1 : p == "Low" ? 2 : 3).ToList();
                Assert.Equal(ranks.OrderBy(r => r), ranks);
                Assert.Equal("Priority", grid.DisplayLayout.Bands["PIP"].Columns["PRIORITY"].Header.Caption);
            }
        }

        [Theory]
        [InlineData("101", "1002", "Patient must be female.")]
        [InlineData("101", null, "No patient selected.")]
        [InlineData("103", "1001", "You are missing one the following security keys")]
        [InlineData("105", "1001", "Prenatal components require that you have the BMXRPC and BJPNRPC menu options")]
        public void ANonFemalePatientNoPatientOrAMissingKeyOrOptionHidesTheList(string duz, string patient, string text)
        {
            // The visit is empty here; the user and patient vary per case, and a null patient
            // means none is selected.
            using (var host = Ui.Open(duz, patient, ""))
            {
                Assert.False(Ui.Get<Panel>(host.Component, "pnlProblemListGrid").Visible);
                Assert.Contains(text, host.Label("lblPIPDisabled").Text);
            }
        }

        [Fact]
        public void AViewOnlyUserSeesTheListWithoutEditing()
        {
            // User 104 opens the default patient as view only.
            using (var host = Ui.Open("104"))
            {
                Assert.True(Ui.Get<Panel>(host.Component, "pnlProblemListGrid").Visible);
                Assert.True(host.Component.ViewOnly);
                Assert.True(host.Grid().Rows.Count > 3);
            }
        }

        [Fact]
        public void AnInvalidDefinitiveEddWarnsButLeavesTheListEditable()
        {
            using (var host = Ui.Open("101", "1003", ""))
            {
                Assert.False(host.Component.ViewOnly);
                Assert.Equal("** Invalid Definitive EDD.  Check Reproductive Factors.", host.Label("lblPregStatusWarning").Text);
            }
        }
    }
}
