/*
 * Supplies three stateless IComparer implementations that order UltraGrid cells in ascending
 * order: by the cell's back color, by its priority text, and by date text that may hold only a
 * year, a month with year, or a full date. Each Compare casts both arguments to UltraGridCell and
 * reads only those two cells, so the comparers share no state and need no setup beyond
 * construction. Values a comparer does not recognise are grouped together at one end of the order
 * rather than rejected.
 */
namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using GalvoZa.BMXNet;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    internal partial class PIPComponent : UserControl, RemoteSessionConsumer, LocalConsumer, IDisposable
    {
        /// <summary>
        /// Static, so one array of three column keys is shared by every PIPComponent instance;
        /// readonly fixes only the reference, so the elements can still be reassigned.
        /// </summary>
        private static readonly string[] _impreciseDateColumns = new string[] { "ONSET_DT", "DIAGNOSIS_DT", "RESOLVED_DT" };
    }

    /// <summary>
    /// Ranks cells by their Appearance back color, with red first, then yellow, then green, then
    /// every other color.
    /// </summary>
    internal class PriorityColorSortComparer : IComparer
    {
        public PriorityColorSortComparer() { }

        public int Compare(object x, object y)
        {
            // A cast like this throws InvalidCastException if the grid passes anything other than
            // a cell.
            UltraGridCell xCell = (UltraGridCell)x;
            UltraGridCell yCell = (UltraGridCell)y;

            // The cell has a green, yellow or red backcolor
            Color xBackColor = xCell.Appearance.BackColor;
            // ToKnownColor returns 0 for a color not built from a named color, and KnownColor has
            // no member for 0, so ToString gives "0"; case "0" below catches exactly that.
            KnownColor xKnownColor = xBackColor.ToKnownColor();
            string xColor = xKnownColor.ToString();

            Color yBackColor = yCell.Appearance.BackColor;
            KnownColor yKnownColor = yBackColor.ToKnownColor();
            string yColor = yKnownColor.ToString();

            // The nested switches encode red < yellow < green < other, e.g. x red and y green
            // returns -1 and the reverse returns 1, so the results stay antisymmetric.
            switch (xColor.ToUpper())
            {
                case "RED":
                    switch (yColor.ToUpper())
                    {
                        case "RED":
                            return 0;
                        case "YELLOW":
                        case "GREEN":
                            return -1;
                        default:
                            return -1;
                    }
                case "YELLOW":
                    switch (yColor.ToUpper())
                    {
                        case "RED":
                            return 1;
                        case "YELLOW":
                            return 0;
                        case "GREEN":
                            return -1;
                        default:
                            return -1;
                    }
                case "GREEN":
                    switch (yColor.ToUpper())
                    {
                        case "RED":
                            return 1;
                        case "YELLOW":
                            return 1;
                        case "GREEN":
                            return 0;
                        default:
                            return -1;
                    }
                // An uncolored x sorts after all three colors, and two uncolored cells tie.
                case "0":
                    switch (yColor.ToUpper())
                    {
                        case "RED":
                            return 1;
                        case "YELLOW":
                            return 1;
                        case "GREEN":
                            return 1;
                        default:
                            return 0;
                    }
                default:
                    // Any other named color, such as Blue, falls into the uncolored group.
                    goto case "0";
            }
        }
    }

    /// <summary>
    /// Ranks cells by priority text, with HIGH first, then MEDIUM, then LOW, then anything else.
    /// </summary>
    internal class PrioritySortComparer : IComparer
    {
        public PrioritySortComparer() { }

        public int Compare(object x, object y)
        {
            UltraGridCell xCell = (UltraGridCell)x;
            UltraGridCell yCell = (UltraGridCell)y;

            string xValue = xCell.Value.ToString();
            string yValue = yCell.Value.ToString();

            // ToUpper makes the match case-insensitive, so "high" and "HIGH" tie.
            switch (xValue.ToUpper())
            {
                case "HIGH":
                    switch (yValue.ToUpper())
                    {
                        case "HIGH":
                            return 0;
                        case "MEDIUM":
                        case "LOW":
                        default:
                            return -1;
                    }

                case "MEDIUM":
                    switch (yValue.ToUpper())
                    {
                        case "HIGH":
                            return 1;
                        case "MEDIUM":
                            return 0;
                        case "LOW":
                        default:
                            return -1;
                    }

                case "LOW":
                    switch (yValue.ToUpper())
                    {
                        case "HIGH":
                            return 1;
                        case "MEDIUM":
                            return 1;
                        case "LOW":
                            return 0;
                        default:
                            return -1;
                    }

                // Empty and unrecognised text form one last group, so "Urgent" compared with ""
                // returns 0.
                case "":
                    switch (yValue.ToUpper())
                    {
                        case "HIGH":
                        case "MEDIUM":
                        case "LOW":
                            return 1;
                        default:
                            return 0;
                    }
                default:
                    goto case "";
            }
        }
    }

    /// <summary>
    /// Orders date text that can be blank, a year, a month/year or a full date, and puts blanks
    /// before every date.
    /// </summary>
    internal class ImpreciseDateSortComparer : IComparer
    {
        public ImpreciseDateSortComparer() { }

        public int Compare(object x, object y)
        {
            UltraGridCell xCell = (UltraGridCell)x;
            UltraGridCell yCell = (UltraGridCell)y;

            string xValue = xCell.Value.ToString();
            string yValue = yCell.Value.ToString();

            string xPrecision = "";
            string yPrecision = "";

            // Both are blank - then equal
            if (xValue == "" && yValue == "")
            {
                return 0;
            }

            // Y is blank, so X is greater than Y
            if (xValue != "" && yValue == "")
            {
                return 1;
            }

            // X is blank, so less than Y
            if (xValue == "" && yValue != "")
            {
                return -1;
            }

            // Create the DateTimes
            DateTime xDateTime;
            if (xValue.Contains("/"))
            {
                // DateTime.Parse reads the text with the current culture and throws
                // FormatException on text it cannot parse, which would escape from Compare.
                xDateTime = DateTime.Parse(xValue);
                var xParts = xValue.Split('/');
                // Only a two-part value is tagged "Month". A three-part full date leaves xPrecision
                // empty, and the tie-break below reads empty as a full date.
                if (xParts.Length == 2)
                    xPrecision = "Month";
            }
            else
            {
                // A bare year is read as January 1 of that year, so "2019" becomes "1/1/2019" and
                // compares as that year's first day.
                xDateTime = DateTime.Parse("1/1/" + xValue);
                xPrecision = "Year";
            }

            DateTime yDateTime;
            if (yValue.Contains("/"))
            {
                yDateTime = DateTime.Parse(yValue);
                var yParts = yValue.Split('/');
                if (yParts.Length == 2)
                    yPrecision = "Month";
            }
            else
            {
                yDateTime = DateTime.Parse("1/1/" + yValue);
                yPrecision = "Year";

            }

            // The parsed instants decide the order, and precision only breaks a tie between equal
            // instants.
            if (xDateTime > yDateTime)
            {
                return 1;
            }
            else if (xDateTime < yDateTime)
            {
                return -1;
            }
            else
            {
                // At equal instants the order is year-only < month < full date. For example,
                // "2019" against "1/1/2019" gives equal instants; x is tagged Year and y is not,
                // so the result is -1.
                if (xPrecision == "Year")
                {
                    if (yPrecision != "Year")
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (xPrecision == "Month")
                {
                    // A month value sorts after a year-only value at the same instant.
                    if (yPrecision == "Year")
                    {
                        return 1;
                    }
                    if (yPrecision == "Month")
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    // Two full dates at the same instant tie, and a full date sorts after a Year
                    // or Month value.
                    if (yPrecision == "")
                    {
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                }
            }
        }

    }
}
