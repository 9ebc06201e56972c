using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    class OnSetDateSortComparer : IComparer
    {
        public OnSetDateSortComparer() { }

        /// <summary>
        /// Orders onset dates given as a year, month/year or full date, with empty cells first and,
        /// on equal dates, less specific before more specific.
        /// </summary>
        public int Compare(object x, object y)
        {
            UltraGridCell ugc = (UltraGridCell)x;
            UltraGridCell ugc2 = (UltraGridCell)y;

            string n = ugc.Value.ToString();
            string n2 = ugc2.Value.ToString();

            string prec = string.Empty;
            string prec2 = string.Empty;

            // Two empty values are equal; an empty value sorts before any date.
            if ((n == "") && (n2 == ""))
            {
                return 0;
            }
            if ((n != "") && (n2 == ""))
            {
                return 1;
            }
            if ((n == "") && (n2 != ""))
            {
                return -1;
            }

            DateTime dt;
            string[] date;

            if (n.Contains("/"))
            {
                // Both month/year and full dates are parsed here; only a two-part split marks the
                // value as month precision.
                dt = DateTime.Parse(n);
                date = n.Split('/');
                if (date.Length == 2)
                {
                    prec = "Month"; //mm/yyyy (e.g. 7/2022)
                }
            }
            else
            {
                // A bare year is read as January 1 of that year, so 2020 and 1/1/2020 compare
                // equal here and precision decides.
                dt = DateTime.Parse("1/1/" + n);
                prec = "Year"; //yyyy
            }

            DateTime dt1;

            if (n2.Contains("/"))
            {
                dt1 = DateTime.Parse(n2);
                string[] date1 = n2.Split('/');
                if (date1.Length == 2)
                {
                    prec2 = "Month"; //mm/yyyy (e.g. 7/2022)
                }
            }
            else
            {
                dt1 = DateTime.Parse("1/1/" + n2);
                prec2 = "Year"; //yyyy
            }

            //base date time comparison
            if (dt > dt1)
            {
                return 1;
            }
            if (dt < dt1)
            {
                return -1;
            }

            //sort by less-specific dates first (2020, 9/2020)
            if (prec == "Year")
            {
                if (prec2 != "Year")
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            else if (prec == "Month")
            {
                if (prec2 == "Year")
                {
                    return 1;
                }
                else if (prec2 == "Month")
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }

            // A full date (no precision tag) equals another full date and sorts after a year or
            // month.
            if (prec2 == "")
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
