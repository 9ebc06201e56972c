/*
 * Orders grid cells that hold partial or full date strings, for use as an IComparer in a sort.
 * Empty text sorts before any date. Otherwise each value is parsed to a DateTime, with a bare year
 * taken as January 1 of that year. When two dates are equal, precision breaks the tie: Year comes
 * before Month, and Month before a full date.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    class OnSetDateSortComparer : IComparer
    {
        public OnSetDateSortComparer() { }

        public int Compare(object x, object y)
        {
            UltraGridCell xCell = (UltraGridCell)x;
            UltraGridCell yCell = (UltraGridCell)y;

            string xValue = xCell.Value.ToString();
            string yValue = yCell.Value.ToString();

            string xPrecision = string.Empty;
            string yPrecision = string.Empty;

            // Empty cells rank below any non-empty cell, so they come first in an ascending sort;
            // two empty cells are equal.
            if ((xValue == "") && (yValue == ""))
            {
                return 0;
            }
            if ((xValue != "") && (yValue == ""))
            {
                return 1;
            }
            if ((xValue == "") && (yValue != ""))
            {
                return -1;
            }

            DateTime xDate;
            string[] xParts;

            // A value with a slash is parsed as written, and only a two-part value such as 7/2022
            // is tagged Month, so a three-part full date keeps the empty precision.
            if (xValue.Contains("/"))
            {
                xDate = DateTime.Parse(xValue);
                xParts = xValue.Split('/');
                if (xParts.Length == 2)
                {
                    xPrecision = "Month"; //mm/yyyy (e.g. 7/2022)
                }
            }
            else
            {
                // A value with no slash is treated as a year, so 2020 is parsed as 1/1/2020.
                xDate = DateTime.Parse("1/1/" + xValue);
                xPrecision = "Year"; //yyyy
            }

            DateTime yDate;

            if (yValue.Contains("/"))
            {
                yDate = DateTime.Parse(yValue);
                string[] yParts = yValue.Split('/');
                if (yParts.Length == 2)
                {
                    yPrecision = "Month"; //mm/yyyy (e.g. 7/2022)
                }
            }
            else
            {
                yDate = DateTime.Parse("1/1/" + yValue);
                yPrecision = "Year"; //yyyy
            }

            //base date time comparison
            if (xDate > yDate)
            {
                return 1;
            }
            if (xDate < yDate)
            {
                return -1;
            }

            //sort by less-specific dates first (2020, 9/2020)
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
                if (yPrecision == "Year")
                {
                    return 1;
                }
                else if (yPrecision == "Month")
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }

            // Here x is a full date, so it ties with another full date and sorts after any Year or
            // Month value.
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
