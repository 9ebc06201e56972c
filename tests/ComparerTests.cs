/*
 * Checks the three grid sort comparers by building one-column grids of cells, sorting them with
 * each comparer and comparing what each cell shows against the expected order. Cells gives real
 * grid cells bound to a DataTable, and Sorted copies them to a list before sorting, so the input
 * array keeps its order.
 */
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using GalvoZa.Xo.Components.PrenatalProblemList.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Tests
{
    /// <summary>The orderings the grid's priority and date columns sort with.</summary>
    public class ComparerTests
    {
        /// <summary>
        /// Each value becomes one row of column V, and the bound grid returns its rows in the order
        /// the values were given.
        /// </summary>
        static UltraGridCell[] Cells(params string[] values)
        {
            var table = new DataTable();
            table.Columns.Add("V");
            foreach (var value in values) table.Rows.Add(value);
            var grid = new UltraGrid { DataSource = table };
            return grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["V"]).ToArray();
        }

        static string[] Sorted(IComparer comparer, UltraGridCell[] cells, System.Func<UltraGridCell, string> show)
        {
            var list = cells.ToList();
            // Sort takes the comparer's Compare as a Comparison delegate, so each call gets two
            // UltraGridCell objects passed as object.
            list.Sort(comparer.Compare);
            return list.Select(show).ToArray();
        }

        [Fact]
        public void ImpreciseDatesSortBlankFirstThenYearMonthAndFullDateOnTheSameDay()
        {
            // The expected order puts a year-only value before a month/year of that year, and that
            // before a full date in that month: 2020 comes before 1/2020, which comes before
            // 1/1/2020, while 12/2019 follows 3/15/2019.
            var cells = Cells("3/15/2019", "1/1/2020", "", "2020", "1/2020", "12/2019", "2018");
            Assert.Equal(new[] { "", "2018", "3/15/2019", "12/2019", "2020", "1/2020", "1/1/2020" },
                Sorted(new ImpreciseDateSortComparer(), cells, c => c.Value.ToString()));
        }

        [Fact]
        public void PrioritiesSortHighMediumLowThenBlankIgnoringCase()
        {
            var cells = Cells("", "low", "High", "MEDIUM", "Low", "");
            Assert.Equal(new[] { "High", "MEDIUM", "low", "Low", "", "" },
                Sorted(new PrioritySortComparer(), cells, c => c.Value.ToString()));
        }

        [Fact]
        public void PriorityColoursSortRedYellowGreenThenUncoloured()
        {
            var cells = Cells("a", "b", "c", "d");
            cells[0].Appearance.BackColor = Color.Green;
            cells[1].Appearance.BackColor = Color.Empty;
            cells[2].Appearance.BackColor = Color.Red;
            cells[3].Appearance.BackColor = Color.Yellow;
            // ToKnownColor gives value 0 for Color.Empty, so the uncoloured cell shows as "0".
            Assert.Equal(new[] { "Red", "Yellow", "Green", "0" },
                Sorted(new PriorityColorSortComparer(), cells, c => c.Appearance.BackColor.ToKnownColor().ToString()));
        }
    }
}
