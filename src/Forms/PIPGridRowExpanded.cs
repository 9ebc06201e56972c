/*
 * Shows the detail panel for one expanded row of the problem grid. A PIPGridRowExpandedData object
 * is assigned through the property. UpdateUI splits its NOTES string into records and fields and
 * loads them into one DataTable. It then splits that table by the TYPE letter into five named
 * tables, keeps them in a DataSet, and binds each to its own grid. Any PropertyChanged event from
 * the data object runs UpdateUI again. PregnancyFilter "C" adds a NOTE_STATUS filter to every grid
 * and renames the tab; any other value removes the filter. A mouse-down on the control or its
 * children with any button but the right one asks the owning component to clear its popup menu.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using GalvoZa.Xo.Components;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    internal partial class PIPGridRowExpanded : UserControl
    {
        /// <summary>
        /// Backing field for the PIPGridRowExpandedData property; it stays null until the property
        /// is first set.
        /// </summary>
        private PIPGridRowExpandedData rowData;
        /// <summary>
        /// Holds the five per-type tables across refreshes, so the grids stay bound to the same
        /// DataTable objects instead of getting new ones each time.
        /// </summary>
        private DataSet dsPIPGridExpanded = new DataSet();
        /// <summary>
        /// The owning component; this class uses it only in the mouse-down handler.
        /// </summary>
        private PIPComponent PIP;

        public PIPGridRowExpanded(PIPComponent PIP)
        {
            // This must run before anything else, because it creates the grids and tab control
            // that UpdateUI and the handlers use.
            InitializeComponent();
            this.PIP = PIP;
        }

        #region Properties

        public PIPGridRowExpandedData PIPGridRowExpandedData
        {
            get { return rowData; }
            // The setter unhooks the old object, stores the new one, rebuilds the grids, and only
            // then subscribes. The old object can no longer trigger refreshes. Setting the same
            // object again still leaves one subscription, because it was removed just before.
            set
            {
                if (rowData != null)
                    rowData.PropertyChanged -= new PropertyChangedEventHandler(rowData_PropertyChanged);
                rowData = value;

                UpdateUI();

                if (rowData != null)
                    rowData.PropertyChanged += new PropertyChangedEventHandler(rowData_PropertyChanged);
            }
        }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// The grids are built with no scrollbars, so each one is resized to fit its rows. An empty
        /// grid shrinks to 5, its designer MinimumSize height. Otherwise the height is 2 plus the
        /// sum of the row heights, e.g. three rows of 40 give 122.
        /// </summary>
        private void SetGridHeight(Infragistics.Win.UltraWinGrid.UltraGrid ug)
        {
            if (ug.Rows.Count == 0)
            {
                ug.Height = 5;
                return;
            }

            int height = 2;

            foreach (UltraGridRow row in ug.Rows)
            {
                height = height + row.Height;
            }

            ug.Height = height;
        }
        /// <summary>
        /// Rebuilds every grid from the current NOTES string. It runs on property assignment and on
        /// every PropertyChanged event.
        /// </summary>
        public void UpdateUI()
        {
            #region Notes Grid

            DataTable dtAllNotes = new DataTable();

            // Fields
            dtAllNotes.Columns.Add("TYPE", typeof(string));
            dtAllNotes.Columns.Add("GCIIEN", typeof(string));
            dtAllNotes.Columns.Add("VIEN", typeof(string));
            dtAllNotes.Columns.Add("VISIT_DT", typeof(string));
            dtAllNotes.Columns.Add("NOTE_STATUS", typeof(string));
            dtAllNotes.Columns.Add("LAST_MODIFIED", typeof(System.DateTime));
            dtAllNotes.Columns.Add("MODIFIED_BY", typeof(string));
            dtAllNotes.Columns.Add("NOTE", typeof(string));
            dtAllNotes.Columns.Add("HIDE_DUZ", typeof(string));
            dtAllNotes.Columns.Add("SIGNED", typeof(string));
            dtAllNotes.DefaultView.Sort = "TYPE";

            // An empty NOTES string leaves the table empty, which empties all five grids. Records
            // are split on the file separator and fields on the group separator. Each record needs
            // at least ten fields, or indexing fields[9] throws.
            if (PIPGridRowExpandedData.NOTES != "")
            {
                string[] arrNotes = PIPGridRowExpandedData.NOTES.Split(Constants.FileSeparatorChar);

                foreach (string note in arrNotes)
                {
                    string[] fields = note.Split(Constants.GroupSeparatorChar);

                    DataRow row = dtAllNotes.NewRow();
                    row["TYPE"] = fields[0];
                    row["GCIIEN"] = fields[1];
                    row["VIEN"] = fields[2];
                    row["VISIT_DT"] = fields[3];
                    row["NOTE_STATUS"] = fields[4];
                    // Field 5 is converted to DateTime when it is stored in the typed column, so
                    // text that cannot be converted throws here.
                    row["LAST_MODIFIED"] = fields[5];
                    row["MODIFIED_BY"] = fields[6];
                    row["NOTE"] = fields[7];
                    row["HIDE_DUZ"] = fields[8];
                    row["SIGNED"] = fields[9];

                    dtAllNotes.Rows.Add(row);
                    dtAllNotes.AcceptChanges();
                }
            }

            #region GoalNotes

            // The table is copied so the row filter acts on a separate view. ToTable then keeps
            // only the rows with TYPE 'G', with the same columns.
            DataTable dtGoalCopy = dtAllNotes.Copy();
            dtGoalCopy.DefaultView.RowFilter = "TYPE = 'G'";
            DataTable dtGoalNotes = dtGoalCopy.DefaultView.ToTable();

            // The first refresh adds the new table under a fixed name. Later refreshes empty the
            // existing table and import the new rows, so the grid's data source keeps the same
            // object. Constraints are cleared before the rows are cleared.
            if (dsPIPGridExpanded.Tables.IndexOf("GoalNotes") != -1)
            {
                dsPIPGridExpanded.Tables["GoalNotes"].Constraints.Clear();
                dsPIPGridExpanded.Tables["GoalNotes"].Clear();

                foreach (DataRow row in dtGoalNotes.Rows)
                {
                    dsPIPGridExpanded.Tables["GoalNotes"].ImportRow(row);
                }
            }
            else
            {
                dtGoalNotes.TableName = "GoalNotes";
                dtGoalNotes.AcceptChanges();

                dsPIPGridExpanded.Tables.Add(dtGoalNotes);
            }

            // The table name becomes the band key, so later code can look up Bands["GoalNotes"].
            ugGoalNotes.DataSource = dsPIPGridExpanded.Tables["GoalNotes"].DefaultView;
            // The second argument sorts descending, so the most recently modified note comes
            // first.
            ugGoalNotes.DisplayLayout.Bands[0].SortedColumns.Add("LAST_MODIFIED", true);
            // The height is set after binding, because row heights exist only once the grid has
            // rows.
            SetGridHeight(this.ugGoalNotes);

            #endregion

            #region CarePlans

            // Same steps as the goal notes, for records with TYPE 'C'.
            DataTable dtCarePlanCopy = dtAllNotes.Copy();
            dtCarePlanCopy.DefaultView.RowFilter = "TYPE = 'C'";
            DataTable dtCarePlans = dtCarePlanCopy.DefaultView.ToTable();

            if (dsPIPGridExpanded.Tables.IndexOf("CarePlans") != -1)
            {
                dsPIPGridExpanded.Tables["CarePlans"].Constraints.Clear();
                dsPIPGridExpanded.Tables["CarePlans"].Clear();

                foreach (DataRow row in dtCarePlans.Rows)
                {
                    dsPIPGridExpanded.Tables["CarePlans"].ImportRow(row);
                }
            }
            else
            {
                dtCarePlans.TableName = "CarePlans";
                dtCarePlans.AcceptChanges();

                dsPIPGridExpanded.Tables.Add(dtCarePlans);
            }

            ugCarePlan.DataSource = dsPIPGridExpanded.Tables["CarePlans"].DefaultView;
            ugCarePlan.DisplayLayout.Bands[0].SortedColumns.Add("LAST_MODIFIED", true);
            SetGridHeight(this.ugCarePlan);

            #endregion

            #region VisitInstructions

            // Same steps, for records with TYPE 'I'.
            DataTable dtVisitInstructionCopy = dtAllNotes.Copy();
            dtVisitInstructionCopy.DefaultView.RowFilter = "TYPE = 'I'";
            DataTable dtVisitInstructions = dtVisitInstructionCopy.DefaultView.ToTable();

            if (dsPIPGridExpanded.Tables.IndexOf("VisitInstructions") != -1)
            {
                dsPIPGridExpanded.Tables["VisitInstructions"].Constraints.Clear();
                dsPIPGridExpanded.Tables["VisitInstructions"].Clear();

                foreach (DataRow row in dtVisitInstructions.Rows)
                {
                    dsPIPGridExpanded.Tables["VisitInstructions"].ImportRow(row);
                }
            }
            else
            {
                dtVisitInstructions.TableName = "VisitInstructions";
                dtVisitInstructions.AcceptChanges();

                dsPIPGridExpanded.Tables.Add(dtVisitInstructions);
            }

            ugVisitInstructions.DataSource = dsPIPGridExpanded.Tables["VisitInstructions"].DefaultView;
            ugVisitInstructions.DisplayLayout.Bands[0].SortedColumns.Add("LAST_MODIFIED", true);
            SetGridHeight(this.ugVisitInstructions);

            #endregion

            #region CarePlanActivities

            // Same steps, for records with TYPE 'T'.
            DataTable dtActivityCopy = dtAllNotes.Copy();
            dtActivityCopy.DefaultView.RowFilter = "TYPE = 'T'";
            DataTable dtCarePlanActivities = dtActivityCopy.DefaultView.ToTable();

            if (dsPIPGridExpanded.Tables.IndexOf("CarePlanActivities") != -1)
            {
                dsPIPGridExpanded.Tables["CarePlanActivities"].Constraints.Clear();
                dsPIPGridExpanded.Tables["CarePlanActivities"].Clear();

                foreach (DataRow row in dtCarePlanActivities.Rows)
                {
                    dsPIPGridExpanded.Tables["CarePlanActivities"].ImportRow(row);
                }
            }
            else
            {
                dtCarePlanActivities.TableName = "CarePlanActivities";
                dtCarePlanActivities.AcceptChanges();

                dsPIPGridExpanded.Tables.Add(dtCarePlanActivities);
            }

            ugCarePlanActivities.DataSource = dsPIPGridExpanded.Tables["CarePlanActivities"].DefaultView;
            ugCarePlanActivities.DisplayLayout.Bands[0].SortedColumns.Add("LAST_MODIFIED", true);
            SetGridHeight(this.ugCarePlanActivities);

            #endregion

            #region OBNotes
            // Same steps, for records with TYPE 'O'.
            DataTable dtOBCopy = dtAllNotes.Copy();
            dtOBCopy.DefaultView.RowFilter = "TYPE = 'O'";
            DataTable dtOBNotes = dtOBCopy.DefaultView.ToTable();

            if (dsPIPGridExpanded.Tables.IndexOf("OBNotes") != -1)
            {
                dsPIPGridExpanded.Tables["OBNotes"].Constraints.Clear();
                dsPIPGridExpanded.Tables["OBNotes"].Clear();

                foreach (DataRow row in dtOBNotes.Rows)
                {
                    dsPIPGridExpanded.Tables["OBNotes"].ImportRow(row);
                }
            }
            else
            {
                dtOBNotes.TableName = "OBNotes";
                dtOBNotes.AcceptChanges();

                dsPIPGridExpanded.Tables.Add(dtOBNotes);
            }

            ugOBNotes.DataSource = dsPIPGridExpanded.Tables["OBNotes"].DefaultView;
            ugOBNotes.DisplayLayout.Bands[0].SortedColumns.Add("LAST_MODIFIED", true);
            SetGridHeight(this.ugOBNotes);
            #endregion

            #endregion

            // Each band's filter is cleared before a condition is added, so repeated refreshes do
            // not stack up duplicate "C" conditions. Each band is found by the table name it was
            // bound under.
            if (PIPGridRowExpandedData.PregnancyFilter == "C")
            {
                this.utcMain.Tabs["Main"].Text = "Current Pregnancy";

                ColumnFiltersCollection cfc = this.ugGoalNotes.DisplayLayout.Bands["GoalNotes"].ColumnFilters;
                cfc["NOTE_STATUS"].FilterConditions.Clear();
                cfc["NOTE_STATUS"].FilterConditions.Add(FilterComparisionOperator.Equals, "C");

                cfc = this.ugCarePlan.DisplayLayout.Bands["CarePlans"].ColumnFilters;
                cfc["NOTE_STATUS"].FilterConditions.Clear();
                cfc["NOTE_STATUS"].FilterConditions.Add(FilterComparisionOperator.Equals, "C");

                cfc = this.ugVisitInstructions.DisplayLayout.Bands["VisitInstructions"].ColumnFilters;
                cfc["NOTE_STATUS"].FilterConditions.Clear();
                cfc["NOTE_STATUS"].FilterConditions.Add(FilterComparisionOperator.Equals, "C");

                cfc = this.ugCarePlanActivities.DisplayLayout.Bands["CarePlanActivities"].ColumnFilters;
                cfc["NOTE_STATUS"].FilterConditions.Clear();
                cfc["NOTE_STATUS"].FilterConditions.Add(FilterComparisionOperator.Equals, "C");

                cfc = this.ugOBNotes.DisplayLayout.Bands["OBNotes"].ColumnFilters;
                cfc["NOTE_STATUS"].FilterConditions.Clear();
                cfc["NOTE_STATUS"].FilterConditions.Add(FilterComparisionOperator.Equals, "C");
            }
            else
            {
                // Clearing the NOTE_STATUS conditions brings back the rows a previous "C" refresh
                // had hidden.
                this.utcMain.Tabs["Main"].Text = "All Pregnancies";

                ColumnFiltersCollection cfc = this.ugGoalNotes.DisplayLayout.Bands["GoalNotes"].ColumnFilters;
                cfc["NOTE_STATUS"].FilterConditions.Clear();

                cfc = this.ugCarePlan.DisplayLayout.Bands["CarePlans"].ColumnFilters;
                cfc["NOTE_STATUS"].FilterConditions.Clear();

                cfc = this.ugVisitInstructions.DisplayLayout.Bands["VisitInstructions"].ColumnFilters;
                cfc["NOTE_STATUS"].FilterConditions.Clear();

                cfc = this.ugCarePlanActivities.DisplayLayout.Bands["CarePlanActivities"].ColumnFilters;
                cfc["NOTE_STATUS"].FilterConditions.Clear();

                cfc = this.ugOBNotes.DisplayLayout.Bands["OBNotes"].ColumnFilters;
                cfc["NOTE_STATUS"].FilterConditions.Clear();
            }
        }
        #endregion // Methods

        #region PropertyChangedEventHandlers

        /// <summary>
        /// Every property change causes a full rebuild, whatever property the event names.
        /// </summary>
        private void rowData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateUI();
        }

        private void ugVisitInstructions_Click(object sender, EventArgs e)
        {
            // The tab page scrolls by itself, so clicking a grid brings the whole of it into view
            // inside the page.
            utpcLatest.ScrollControlIntoView(ugVisitInstructions);
        }

        private void ugCarePlanActivities_Click(object sender, EventArgs e)
        {
            utpcLatest.ScrollControlIntoView(ugCarePlanActivities);
        }

        private void ugCarePlan_Click(object sender, EventArgs e)
        {
            utpcLatest.ScrollControlIntoView(ugCarePlan);
        }

        private void ugGoalNotes_Click(object sender, EventArgs e)
        {
            utpcLatest.ScrollControlIntoView(ugGoalNotes);
        }

        private void ugOBNotes_Click(object sender, EventArgs e)
        {
            utpcLatest.ScrollControlIntoView(ugOBNotes);
        }
        #endregion

        /// <summary>
        /// The designer wires this handler to nearly every control on the panel. A right-button
        /// press leaves the popup menu alone; any other button clears it.
        /// </summary>
        private void PIPGridRowExpanded_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                PIP.ClearPIPPopupMenu();
            }
        }
    }
}
