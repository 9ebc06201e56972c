/*
 * Looks up SNOMED CT concepts for an ICD 9 value through a remote broker session and hands the
 * chosen concept back through the form's properties. The caller sets the session, search value,
 * size and subset lists, then shows the form; Load applies the size and calls Startup, which fills
 * the subset list and runs a first search when a search value is present. Each search sends a text
 * command, builds a parent table of matches and a child table of related concepts parsed from
 * delimited text, and binds both to one grid through a named relation. Choosing subsets hides grid
 * rows whose subset codes don't match, and picking a row copies its IDs and term into ConceptID,
 * DescriptionID and Description before the form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using System.Drawing;
using GalvoZa.Xo.Components.PrenatalProblemList;

namespace GalvoZa.SNOMEDCTSearch
{
    /// <summary>
    /// Dialog form whose public properties carry the inputs (session, search text, subset lists,
    /// size) in and the chosen concept out; nothing is returned from a method, so callers read the
    /// properties after the form closes.
    /// </summary>
    internal class ICD9ToSNOMEDCTLookup : Form
    {
        /// <summary>
        /// Backing field of SNOMEDCTRemoteSession; every lookup command goes through it in
        /// RPMSDataTable, and GetSubset skips the broker entirely while it is null.
        /// </summary>
        public BMXNet.RemoteSession _remoteSession;
        /// <summary>
        /// Holds the initial search text; ReturnSelectedSNOMED overwrites it with the text box
        /// contents so the caller gets back what was finally searched.
        /// </summary>
        private string _strSearchValue;
        private string _strConceptID;
        private string _strDescriptionID;
        private string _strDescription;
        /// <summary>
        /// Subset names used to limit the subset list; GetSubset removes each entry as it reads it,
        /// so the caller's list is empty afterwards.
        /// </summary>
        private ArrayList _strDefaultSubset;
        /// <summary>
        /// Entries are a subset name optionally followed by ":1" to lock it; GetSubset consumes and
        /// empties this list too.
        /// </summary>
        private ArrayList _strSelectedSubset;
        /// <summary>
        /// Size.Empty (0 by 0) means keep the designer size; see ICD9ToSNOMEDCTLookup_Load.
        /// </summary>
        private Size _sizeForm;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton ubtnSelect;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.Misc.UltraButton ubtnFindItem;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.ToolTip ttTableSearch;
        private System.Windows.Forms.Panel pnlSNOMEDResults;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdSNOMEDResults;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbSNOMEDFilters;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpSNOMEDFilters;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteSearchDate;
        private System.Windows.Forms.ListBox lstSubset;
        private System.Windows.Forms.Label lblSubset;
        private System.Windows.Forms.Label label1;

        DataSet m_dsSNOMEDCTLookup = new DataSet();       // Stores the filtered results of the query

        /// <summary>
        /// InitializeComponent only builds and wires the controls; no data is fetched until Load
        /// calls Startup.
        /// </summary>
        public ICD9ToSNOMEDCTLookup()
        {
            InitializeComponent();
        }

        // / <summary>
        // / Allows the user to set the size of the form
        // / </summary>
        public Size FormSize
        {
            get { return _sizeForm; }
            set { _sizeForm = value; }
        }

        // / <summary>
        // / This property allows for the setting and retrieval of the 
        // / Search Value.  
        // / </summary>
        public string SearchValue
        {
            get { return _strSearchValue; }
            set { _strSearchValue = value; }
        }

        // / <summary>
        // / This property allows for the setting and retrieval of the 
        // / Description ID for the returned SNOMED.  
        // / </summary>
        public string DescriptionID
        {
            get { return _strDescriptionID; }
            set { _strDescriptionID = value; }
        }

        // / <summary>
        // / This property allows for the setting and retrieval of the 
        // / Description for the returned SNOMED.  
        // / </summary>
        public string Description
        {
            get { return _strDescription; }
            set { _strDescription = value; }
        }

        // / <summary>
        // / This property allows for the setting and retrieval of the 
        // / Concept ID for the returned SNOMED.  
        // / </summary>
        public string ConceptID
        {
            get { return _strConceptID; }
            set { _strConceptID = value; }
        }

        // / <summary>
        // / This property allows for the setting and retrieval of the 
        // / Default Subset.  
        // / </summary>
        public ArrayList DefaultSubset
        {
            get { return _strDefaultSubset; }
            set { _strDefaultSubset = value; }
        }

        // / <summary>
        // / This property allows for the setting and retrieval of the 
        // / Selected Subset.  
        // / </summary>
        public ArrayList SelectedSubset
        {
            get { return _strSelectedSubset; }
            set { _strSelectedSubset = value; }
        }

        // / <summary>
        // / Contains a reference to the BMX broker session.
        // / </summary>
        public BMXNet.RemoteSession SNOMEDCTRemoteSession
        {
            get { return _remoteSession; }
            set { _remoteSession = value; }
        }

        // / <summary>
        // / Initializes the lookup screen
        // / </summary>
        public void Startup()
        {
            // Must be created before GetSubset, which adds locked subset names to it, and before
            // any SelectedIndexChanged event reads its Count.
            alLocked = new ArrayList();

            // Set the current date
            udteSearchDate.DateTime = DateTime.Today;

            // Get the subsets
            if (SNOMEDCTRemoteSession != null)
                GetSubset();

            // Set the search value
            this.txtSearch.Text = this.SearchValue;

            // Change the cursor to show busy
            Cursor.Current = Cursors.WaitCursor;

            // Check search value to determine if search is executed
            if ((SearchValue != String.Empty) && (SearchValue != null))
            {
                // Show busy
                Cursor.Current = Cursors.WaitCursor;

                // Start the search process
                this.ubtnFindItem.Focus();
                // The '^' check and the command both see the same text here because txtSearch.Text
                // was just set to SearchValue.
                ExecuteSearch(SearchValue);
                this.ubtnFindItem.Focus();

                // Back to regular cursor
                Cursor.Current = Cursors.Default;
            }
            else
            {
                // If no search value, set search box to current focus
                this.txtSearch.Select();
            }

            // Back to regular cursor
            Cursor.Current = Cursors.Default;
        }

        // / <summary>
        // / Gets the subsets used within the subset box
        // / </summary>
        public void GetSubset()
        {
            // Kept disabled while the list is rebuilt so the user can't change selections against
            // a half-bound source; re-enabled only at the end of the success path, so a handled
            // RPC failure leaves it disabled.
            this.lstSubset.Enabled = false;

            // With no session nothing is fetched and the list stays disabled.
            if (SNOMEDCTRemoteSession != null)
            {
                // Build SQL statements to get the subset list
                string strSQL = string.Empty;
                // When the caller supplies default subsets the request ends with an empty piece;
                // otherwise the trailing piece is "1", and the returned rows are filtered further
                // below.
                if (this.DefaultSubset != null)
                    strSQL = "BSTS GET SUBSET LIST^|||";
                else
                    strSQL = "BSTS GET SUBSET LIST^|||1";   // Get all available subsets

                DataTable dtbSubsets;

                // Errors whose message, or inner message, starts with "RPC Call Failed:" are
                // reported and end the method; any other exception propagates to the caller.
                try
                {
                    // Get the subsets available
                    dtbSubsets = RPMSDataTable(strSQL, "Subset");
                }
                catch (Exception e)
                {
                    if (e.Message != null && e.Message.StartsWith("RPC Call Failed:"))
                    {
                        MessageBox.Show("A problem was encountered while trying to locate subsets.\n\n" + e.Message,
                            "ICD 9 To SNOMED Lookup - Error during lookup");
                        return;
                    }
                    if (e.InnerException != null && e.InnerException.Message != null && e.InnerException.Message.StartsWith("RPC Call Failed:"))
                    {
                        MessageBox.Show("A problem was encountered while trying to locate subsets.\n\n" + e.InnerException.Message,
                            "ICD 9 To SNOMED Lookup - Error during lookup");
                        return;
                    }

                    throw;
                }

                // Makes both the primary-key lookup in Rows.Contains and the RowFilter comparison
                // ignore case, so a default of "abc" matches a row "ABC".
                dtbSubsets.CaseSensitive = false;

                DataColumn dcolSubset = dtbSubsets.Columns["SUBSET"];

                DataColumn[] aryPrimaryKey = new DataColumn[1];
                aryPrimaryKey[0] = dcolSubset;
                // Rows.Contains below needs this key; SUBSET values must be unique and non-null or
                // setting the key throws.
                dtbSubsets.PrimaryKey = aryPrimaryKey;

                // If list is built on a previous query, clear the list, else it will replicate
                if (lstSubset.DataSource != null)
                    this.lstSubset.DataSource = null;

                // Collects an OR filter over the default subsets that exist in the returned rows,
                // e.g. defaults {"A","X","B"} with only A and B returned give "SUBSET = 'A' OR
                // SUBSET = 'B'".
                string strFilter = string.Empty;

                // Set default if one exists
                if (DefaultSubset != null)
                {
					// A non-null but empty default list skips the loop and leaves strFilter empty,
					// which reaches the "SUBSET = ''" branch below and shows only a row whose
					// SUBSET is blank, if any.
					if (DefaultSubset.Count > 0)
					{
						// Loop and set default subsets that are found in returned subset rows
						string strDefaultSubset = string.Empty;
						do
						{
							// Always reads the head of the list and removes it at the end of the
							// pass, so the loop ends when the list is empty.
							strDefaultSubset = DefaultSubset[0] as string;
							// Only add Default subsets that are found in returned subset rows
							if (dtbSubsets.Rows.Contains(strDefaultSubset))
							{
								if (strFilter != "")
									strFilter = strFilter + " OR SUBSET = '" + strDefaultSubset + "'";
								else
									strFilter = "SUBSET = '" + strDefaultSubset + "'";
							}
							DefaultSubset.RemoveAt(0);
						} while (DefaultSubset.Count > 0);                        
					}
                }

				// Irrespecitve of the number of default subsets set DisplayMember and ValueMember
				this.lstSubset.DisplayMember = "DISPLAY_SUBSETS";
				// The list shows DISPLAY_SUBSETS text while selections are matched and filtered on
				// the SUBSET value.
				this.lstSubset.ValueMember = "SUBSET";

                // Set the row filter
                if (strFilter != "")
                    dtbSubsets.DefaultView.RowFilter = strFilter;
                else if(DefaultSubset != null)
                    // There were no default subsets found in returned subset rows list, so filter out all
                    dtbSubsets.DefaultView.RowFilter = "SUBSET = ''";

                // Suspend selected index change 
                this.lstSubset.SelectedIndexChanged -= new System.EventHandler(this.lstSubset_SelectedIndexChanged);

                // Binding and ClearSelected both raise SelectedIndexChanged; with the handler
                // detached above, locked-subset reselection and grid filtering don't run against a
                // list that is only partly set up.
                this.lstSubset.DataSource = dtbSubsets.DefaultView;
                this.lstSubset.ClearSelected();

                // Set selected subsets if set
                if (SelectedSubset != null)
                {
					if (SelectedSubset.Count > 0)
					{
						// Loop and select subset item if list item is found in list
						do
						{
							// Entries are consumed from the head like DefaultSubset; "Name:1"
							// selects and locks Name, "Name:0" or plain "Name" only selects it,
							// and "Name:" selects without locking because the second piece is
							// empty.
							string strSelectedSubset = SelectedSubset[0] as string;
							if (strSelectedSubset.Contains(":"))
							{
								string[] aryLockedSelectedSubset = strSelectedSubset.Split(':');
								strSelectedSubset = aryLockedSelectedSubset[0];
								// Lock the selection if set
								if (aryLockedSelectedSubset[1] == "1")
									alLocked.Add(strSelectedSubset);
							}
							string strSubsetItem = string.Empty;
							// Every list item is compared, case-insensitively, so any item whose
							// SUBSET matches is selected; a name not present in the filtered list
							// is silently ignored but can still be locked.
							for (int i = 0; i < lstSubset.Items.Count; i++)
							{
								// Get the appropriate text value based on the item of a combo box
								strSubsetItem = ((DataRowView)lstSubset.Items[i])["SUBSET"].ToString();

								// Set Selected if subset item is found in selected list
								if ((strSubsetItem.Length > 0) && (strSelectedSubset.ToUpper() == strSubsetItem.ToUpper()))
								{
									lstSubset.SetSelected(i, true);
								}
							}
							SelectedSubset.RemoveAt(0);
						} while (SelectedSubset.Count > 0);
					}
                }

                // Resume selected index change
                this.lstSubset.SelectedIndexChanged += new System.EventHandler(this.lstSubset_SelectedIndexChanged);

                // Only reached on success; the handler has been reattached just before so later
                // user clicks re-apply locks and filtering.
                this.lstSubset.Enabled = true;
            }
        }

        // / <summary>
        // / Uses the provided search text to search the SNOMED table for a match.
        // / </summary>
        private void ExecuteSearch(string strSearchText)
        {
            // Don't allow the '^' character - System breaks on it
            if (strSearchText.Contains("^"))
            {
                MessageBox.Show("The \"^\" character is not allowed in the search criteria, please remove this character and try again.",
                    "ICD 9 To SNOMED Lookup");
                // Returns focus to the text box so the user can edit out the character; the Select
                // button keeps its previous state because it hasn't been disabled yet.
                this.txtSearch.Select();
                return;
            }

            // Disable selection until results are found
            this.ubtnSelect.Enabled = false;

            // Build the lookup command with the search text and the search date
            // A "|" would start the next piece, so it becomes a space.
            string strSQL = "BSTS ICD9 TO SNOMED^" + txtSearch.Text.Replace("|", " ") + "|";

            // Produces a command of the form "BSTS ICD9 TO SNOMED^<text>||<date>", with the date
            // rendered by ToShortDateString in the current culture, so the broker sees an empty
            // middle piece between the two bars.
            strSQL += "|" + this.udteSearchDate.DateTime.Date.ToShortDateString();

            // Get a data table and set the column captions

            DataTable dtbAllData;
            try
            {
                // RPMSDataTable names the returned table "AllData", the name the dataset, relation
                // and grid band rely on below.
                dtbAllData = RPMSDataTable(strSQL, "AllData");
                dtbAllData.Columns["PREF_TRM"].Caption = "SNOMED Concept";
                dtbAllData.Columns["RELATIONS"].Caption = "Relations";
                dtbAllData.Columns["ICD9"].Caption = "ICD 9";
                dtbAllData.AcceptChanges();

                // Clear any previous data contained in the datasource grid view
                if (this.ugdSNOMEDResults.DataSource != null)
                {
                    // The relation must go before its tables are cleared and before Relations.Add
                    // at the end, which would reject a second relation named "SNOMED".
                    if (this.m_dsSNOMEDCTLookup.Relations.IndexOf("SNOMED") != -1)
                        this.m_dsSNOMEDCTLookup.Relations.Remove("SNOMED");

                    if (this.m_dsSNOMEDCTLookup.Tables.IndexOf("AllData") != -1)
                    {
                        this.m_dsSNOMEDCTLookup.Tables["AllData"].Constraints.Clear();

                        if (this.m_dsSNOMEDCTLookup.Tables.IndexOf("SNOMED") != -1)
                        {
                            this.m_dsSNOMEDCTLookup.Tables["SNOMED"].Constraints.Clear();
                            this.m_dsSNOMEDCTLookup.Tables["SNOMED"].Clear();
                        }
                        this.m_dsSNOMEDCTLookup.Tables["AllData"].Clear();
                        
                        // Rebinds the grid to the now-empty dataset; the fresh rows are imported
                        // into the same tables afterwards.
                        this.ugdSNOMEDResults.DataSource = this.m_dsSNOMEDCTLookup;
                    }
                }
            }
            catch (Exception e)
            {
                // Same handling as in GetSubset: "RPC Call Failed:" errors are shown and the
                // search ends with Select still disabled; other exceptions propagate.
                if (e.Message != null && e.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show("A problem was encountered while trying to locate a record for the given search text.\n\n" + e.Message,
                        "ICD 9 To SNOMED Lookup - Error during lookup");
                    this.txtSearch.Select();
                    return;
                }
                if (e.InnerException != null && e.InnerException.Message != null && e.InnerException.Message.StartsWith("RPC Call Failed:"))
                {
                    MessageBox.Show("A problem was encountered while trying to locate a record for the given search text.\n\n" + e.InnerException.Message,
                        "ICD 9 To SNOMED Lookup - Error during lookup");
                    this.txtSearch.Select();
                    return;
                }

                throw;
            }

            // Each ICD9 value may hold several codes joined by the separator text; turning them
            // into line breaks lets the multi-line grid cells show one code per line.
            foreach (DataRow drwData in dtbAllData.Rows)
            {
                // Replace occurences of unique character within the ICD 9 Field with '\n'
                string strCodes = drwData["ICD9"].ToString();
                drwData["ICD9"] = strCodes.Replace(Constants.FileSeparatorText, "\n");
            }
            dtbAllData.AcceptChanges();

            // After the first search the dataset already owns an "AllData" table, so rows are
            // copied into it with ImportRow instead of adding a second table of the same name.
            if (this.m_dsSNOMEDCTLookup.Tables.IndexOf("AllData") != -1)
            {
                foreach (DataRow drwData in dtbAllData.Rows)
                    this.m_dsSNOMEDCTLookup.Tables["AllData"].ImportRow(drwData);
            }
            else
                // Add the data table from the RPC to the dataset
                this.m_dsSNOMEDCTLookup.Tables.Add(dtbAllData);

            // Child table of related concepts; it is rebuilt on every search and linked to AllData
            // by CONCID.
            DataTable dtbRelationData = new DataTable();
            dtbRelationData.TableName = "SNOMED";
            dtbRelationData.Columns.Add("CONCID", typeof(String));
            dtbRelationData.Columns.Add("RETURNCONCID", typeof(String));
            dtbRelationData.Columns.Add("DESC_ID", typeof(String));
            dtbRelationData.Columns.Add("TERM", typeof(String));
            dtbRelationData.Columns.Add("RELATION", typeof(String));
            dtbRelationData.Columns.Add("ICD9", typeof(String));
            dtbRelationData.AcceptChanges();

            // RELATIONS holds entries split by the file separator, each with at least five
            // group-separated pieces: relation code, returned concept ID, description ID, term,
            // ICD 9 codes. For example "P<GS>c2<GS>d2<GS>term<GS>code" becomes a child row of the
            // source CONCID with RELATION "Parent (IsA)"; an entry with fewer pieces throws
            // IndexOutOfRangeException.
            foreach (DataRow drwSourceRow in dtbAllData.Rows)
            {
                string strRelations = drwSourceRow["RELATIONS"].ToString();
                if (strRelations != "")
                {
                    string[] arrUniqueCodeSplit = strRelations.Split(Constants.FileSeparatorChar);
                    foreach (string strDelimitedCodeList in arrUniqueCodeSplit)
                    {
                        string[] arrCodeList = strDelimitedCodeList.Split(Constants.GroupSeparatorChar);
                        DataRow drwRelationData = dtbRelationData.NewRow();
                        drwRelationData["CONCID"] = drwSourceRow["CONCID"].ToString();
                        drwRelationData["RETURNCONCID"] = arrCodeList[1];
                        drwRelationData["DESC_ID"] = arrCodeList[2];
                        drwRelationData["TERM"] = arrCodeList[3];
                        drwRelationData["ICD9"] = arrCodeList[4];
                        // Replace occurences of unique character within the ICD 9 Field with '\n'
                        string strICD9 = drwRelationData["ICD9"].ToString();
                        drwRelationData["ICD9"] = strICD9.Replace(((char)26).ToString(), "\n");
                        
                        // Codes are compared case-insensitively: "p" or "P" becomes "Parent
                        // (IsA)", "c" or "C" becomes "Child", and any other code is shown as it
                        // is.
                        if (arrCodeList[0].ToUpper() == "P")
                            drwRelationData["RELATION"] = "Parent (IsA)";
                        else if (arrCodeList[0].ToUpper() == "C")
                            drwRelationData["RELATION"] = "Child";
                        else
                            drwRelationData["RELATION"] = arrCodeList[0];
                        dtbRelationData.Rows.Add(drwRelationData);
                        dtbRelationData.AcceptChanges();
                    }
                }
            }
            dtbRelationData.Columns["TERM"].Caption = "Description";
            dtbRelationData.Columns["RELATION"].Caption = "Relationship";
            dtbRelationData.Columns["ICD9"].Caption = "ICD 9";
            dtbRelationData.AcceptChanges();

            // Like AllData, a table kept from an earlier search is emptied and refilled so the
            // dataset keeps one table named "SNOMED".
            if (this.m_dsSNOMEDCTLookup.Tables.IndexOf("SNOMED") != -1)
            {
                this.m_dsSNOMEDCTLookup.Tables["SNOMED"].Constraints.Clear();
                this.m_dsSNOMEDCTLookup.Tables["SNOMED"].Clear();
                
                foreach (DataRow drwData in dtbRelationData.Rows)
                    this.m_dsSNOMEDCTLookup.Tables["SNOMED"].ImportRow(drwData);
            }
            else
                // Add the data table from the RPC to the dataset
                this.m_dsSNOMEDCTLookup.Tables.Add(dtbRelationData);

            // Create data relation to populate grid
            this.m_dsSNOMEDCTLookup.Relations.Add("SNOMED", this.m_dsSNOMEDCTLookup.Tables["AllData"].Columns["CONCID"],
                this.m_dsSNOMEDCTLookup.Tables["SNOMED"].Columns["CONCID"], false);

            // Set the data source for the grid
            this.ugdSNOMEDResults.DataSource = this.m_dsSNOMEDCTLookup;

            // The band names used here come from the table names set above; after binding the grid
            // has an "AllData" root band and a "SNOMED" child band.
            this.ugdSNOMEDResults.DisplayLayout.Bands["SNOMED"].ColHeadersVisible = true;
            // These calls only set the header sort arrows, relations descending and terms
            // ascending.
            this.ugdSNOMEDResults.DisplayLayout.Bands["SNOMED"].Columns["RELATION"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
            this.ugdSNOMEDResults.DisplayLayout.Bands["SNOMED"].Columns["TERM"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;

            // Lets the concept text span two column widths in the parent band.
            this.ugdSNOMEDResults.DisplayLayout.Bands["AllData"].Columns["PREF_TRM"].ColSpan = 2;

            // Display all required fields
            this.ugdSNOMEDResults.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.ugdSNOMEDResults.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
            // Rows.Band is the root (AllData) band, so every parent column is hidden first and
            // only PREF_TRM and ICD9 are shown again below; child-band columns stay visible unless
            // hidden explicitly.
            foreach (UltraGridColumn ugcOverallData in this.ugdSNOMEDResults.Rows.Band.Columns)
                ugcOverallData.Hidden = true;

            // Display only required fields
            if (this.ugdSNOMEDResults.DisplayLayout.Bands.Exists("AllData"))
            {
                if (this.ugdSNOMEDResults.DisplayLayout.Bands["AllData"].Columns.Exists("PREF_TRM"))
                    this.ugdSNOMEDResults.DisplayLayout.Bands["AllData"].Columns["PREF_TRM"].Hidden = false;
                if (this.ugdSNOMEDResults.DisplayLayout.Bands["AllData"].Columns.Exists("ICD9"))
                {
                    this.ugdSNOMEDResults.DisplayLayout.Bands["AllData"].Columns["ICD9"].Hidden = false;
                    this.ugdSNOMEDResults.DisplayLayout.Bands["AllData"].Columns["ICD9"].MinWidth = 75;
                }
            }

            // Display only required fields
            if (this.ugdSNOMEDResults.DisplayLayout.Bands.Exists("SNOMED"))
            {
                if (this.ugdSNOMEDResults.DisplayLayout.Bands["SNOMED"].Columns.Exists("CONCID"))
                    this.ugdSNOMEDResults.DisplayLayout.Bands["SNOMED"].Columns["CONCID"].Hidden = true;
                if (this.ugdSNOMEDResults.DisplayLayout.Bands["SNOMED"].Columns.Exists("RETURNCONCID"))
                    this.ugdSNOMEDResults.DisplayLayout.Bands["SNOMED"].Columns["RETURNCONCID"].Hidden = true;
                if (this.ugdSNOMEDResults.DisplayLayout.Bands["SNOMED"].Columns.Exists("DESC_ID"))
                    this.ugdSNOMEDResults.DisplayLayout.Bands["SNOMED"].Columns["DESC_ID"].Hidden = true;
                // Unlike the checks above this has no Exists guard, so it relies on the SNOMED
                // table always having an ICD9 column, which dtbRelationData guarantees.
                this.ugdSNOMEDResults.DisplayLayout.Bands["SNOMED"].Columns["ICD9"].MinWidth = 75;
            }

            // Counts top-level rows only; with no matches the Select button stays disabled and no
            // subset filter runs.
            if (this.ugdSNOMEDResults.Rows.Count > 0)
            {
                ExecuteSubsetFilter();

                this.ubtnSelect.Enabled = true;
            }
        }

        /// <summary>
        /// Hides each top-level grid row unless one of its SUBSETS codes equals, case-sensitively,
        /// the SUBSET value of a selected list item; with nothing selected or no rows it shows
        /// every row. Example: a row with SUBSETS "A&lt;FS&gt;B" stays visible when B is selected
        /// and is hidden when only C is.
        /// </summary>
        private void ExecuteSubsetFilter()
        {
            if (this.lstSubset.SelectedItems.Count > 0 && this.ugdSNOMEDResults.Rows.Count > 0)
            {
                // Everything is hidden first so that only rows proven to match are shown again.
                foreach (UltraGridRow ugrTableRow in this.ugdSNOMEDResults.Rows)
                    ugrTableRow.Hidden = true;

                foreach (UltraGridRow ugrTerm in this.ugdSNOMEDResults.Rows)
                {
                    // UGCToStr returns an empty string when the value is missing or null, which
                    // splits to a single empty code and leaves the row hidden.
                    string[] arrCode = UGCToStr(ugrTerm, "SUBSETS").Split(Constants.FileSeparatorChar);
                    foreach (string strCode in arrCode)
                    {
                        if (strCode != "")
                        {
                            foreach (DataRowView dtrSelected in lstSubset.SelectedItems)
                            {
                                if (strCode == dtrSelected["SUBSET"].ToString())
                                {
                                    ugrTerm.Hidden = false;
                                    // Leaves only the loop over selected items; the remaining
                                    // codes of the same row are still checked, which only re-shows
                                    // an already visible row.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (UltraGridRow ugrTableRow in this.ugdSNOMEDResults.Rows)
                    ugrTableRow.Hidden = false;
            }

            // Column widths are recomputed from visible rows only, so they follow the rows the
            // filter leaves.
            this.ugdSNOMEDResults.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.ugdSNOMEDResults.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
        }

        /// <summary>
        /// Copies the single selected row into the output properties and closes the form; with zero
        /// or several selected rows it does nothing, so callers show their own messages.
        /// </summary>
        private void ReturnSelectedSNOMED()
        {
            // The grid is set to single row selection, but the count is still checked because
            // DoubleClickRow calls this without checking.
            if (this.ugdSNOMEDResults.Selected.Rows.Count == 1)
            {
                UltraGridRow ugrTerm = this.ugdSNOMEDResults.Selected.Rows[0];

                // User selected SNOMED from Relationship grid set the Alias and Preferred values accordingly
                if (ugrTerm.Band.Columns.Exists("RETURNCONCID"))
                {
                    // Only the child band has RETURNCONCID, so a child row returns the related
                    // concept rather than the parent CONCID it hangs under.
                    this.ConceptID = UGCToStr(ugrTerm, "RETURNCONCID");
                    this.DescriptionID = UGCToStr(ugrTerm, "DESC_ID");
                    this.Description = UGCToStr(ugrTerm, "TERM");
                    this.SearchValue = this.txtSearch.Text;
                }
                // User searched for SNOMED terms set the Alias and Preferred values accordingly
                else
                {
                    // A parent row returns its own CONCID and preferred term as the description.
                    this.ConceptID = UGCToStr(ugrTerm, "CONCID");
                    this.DescriptionID = UGCToStr(ugrTerm, "DESC_ID");
                    this.Description = UGCToStr(ugrTerm, "PREF_TRM");
                    this.SearchValue = this.txtSearch.Text;
                }

                this.ubtnSelect.Focus();
                // Closing goes through ICD9ToSNOMEDCTLookup_FormClosing, which cancels once when Tag is
                // "Locked".
                this.Close();
            }
        }

        // / <summary> 
        // / Retrieves the cell string value from the grid of the given column name 
        // / </summary> 
		public static string UGCToStr(UltraGridRow row, string strColumnName)
		{
			
			// Any exception while reading the cell is swallowed and yields an empty string.
			try
			{
				
				// Static helper that returns the cell text of the named column, or an empty string
				// when the value is DBNull, the column is absent from the row's band (after a
				// message box), or reading fails.
				object valItem;
				
				if (row.Band.Columns.Exists(strColumnName))
				{
					
					valItem = row.GetCellValue(row.Band.Columns[strColumnName]);
				}
				else
				{
					
					MessageBox.Show("Invalid Column Name Referenced: " + strColumnName);
					return string.Empty;
				}
				
				// DBNull.ToString would give an empty string as well, but the check makes the
				// empty result explicit for database nulls.
				if (valItem.GetType() == typeof(System.DBNull))
					return string.Empty;
				
				string strItem;
				
				strItem = valItem.ToString();
				if (strItem == null)
					return string.Empty;
				return strItem;
				
			}
			catch
			{
				return string.Empty;
			}
		}

        // / <summary>
        // / Execute the SQL passed in to the VistA system for whom we are currently connected.
        // / </summary>
        // / <param name=”strSQL”> Contains the SQL to be executed within the current broker session.</param>
        // / <param name=”strTableName”> Contains the name to save the table as within this method.</param>
        // / <returns></returns>
        public DataTable RPMSDataTable(string strSQL, string strTableName)
        {
            // Retries the command until a table is obtained; connection failures either exit the
            // process or, in the last catch, clear DTbl so the loop sends the command again.
            DataTable DTbl = null;
            do
            {
                try
                {
                    // A null session throws NullReferenceException here, whose message lacks the
                    // ReceiveString text, so it is rethrown by the last catch.
                    DTbl = this.SNOMEDCTRemoteSession.TableFromCommand(strSQL);
                    DTbl.TableName = strTableName;
                }
                catch (System.InvalidOperationException)
                {
                    // When the user confirms with OK the process ends with exit code 1.
                    if (MessageBox.Show("It appears that the network connection to the server has been broken.",
                        "ICD 9 To SNOMED Lookup network connection to server broken", MessageBoxButtons.OK, MessageBoxIcon.Stop)
                        == DialogResult.OK)
                        Environment.Exit(1);
                    // Retries by calling itself with the same arguments.
                    DTbl = RPMSDataTable(strSQL, strTableName);
                }
                catch (System.IO.IOException)
                {
                    if (MessageBox.Show("It appears that the network connection to the server has been broken.",
                        "ICD 9 To SNOMED Lookup network connection to server broken", MessageBoxButtons.OK, MessageBoxIcon.Stop)
                        == DialogResult.OK)
                        Environment.Exit(1);
                    DTbl = RPMSDataTable(strSQL, strTableName);
                }
                catch (Exception e)
                {
                    // Only failures mentioning "BMXNetLib.ReceiveString" count as a broken
                    // connection; an outer message without it, or an inner one without it, is
                    // rethrown. Example: an outer message containing the text with no inner
                    // exception goes on to the prompt.
                    if (e.Message != null && !e.Message.Contains("BMXNetLib.ReceiveString"))
                        throw;

                    if (e.InnerException != null && e.InnerException.Message != null && !e.InnerException.Message.Contains("BMXNetLib.ReceiveString"))
                        throw;

                    if (MessageBox.Show("It appears that the network connection to the server has been broken.",
                        "ICD 9 To SNOMED Lookup network connection to server broken", MessageBoxButtons.OK, MessageBoxIcon.Stop)
                        == DialogResult.OK)
                        Environment.Exit(1);
                    DTbl = null;
                }
            }
            while (DTbl == null);

            // Non-null here, and already named with strTableName.
            return DTbl;
        }

        /// <summary>
        /// Static so any grid can share it; darkens caption and header backgrounds while the grid
        /// has focus, and does nothing for a null or disposing grid.
        /// </summary>
        public static void ugd_Enter_Common(UltraGrid ugd)
        {
            if ((ugd != null) && (!ugd.Disposing))
            {
                ugd.DisplayLayout.CaptionAppearance.BackColor = System.Drawing.SystemColors.ControlDark;
                ugd.DisplayLayout.Override.HeaderAppearance.BackColor = System.Drawing.SystemColors.ControlDark;
            }
        }

        /// <summary>
        /// Counterpart of ugd_Enter_Common: resets the colors to their defaults when the grid loses
        /// focus.
        /// </summary>
        public static void ugd_Leave_Common(UltraGrid ugd)
        {
            if ((ugd != null) && (!ugd.Disposing))
            {
                ugd.DisplayLayout.CaptionAppearance.ResetBackColor();
                ugd.DisplayLayout.Override.HeaderAppearance.ResetBackColor();
            }
        }

        # region Controls

        // / <summary>
        // / Fires on each click to the Select button.
        // / Return the selected SNOMED term as selected in the grid
        // / </summary>
        // / <param name="sender"></param>
        // / <param name="e"></param>
        private void ubtnSelect_Click(object sender, EventArgs e)
        {
            // With single row selection set on the grid the last branch is a fallback for more
            // than one selected row.
            if (this.ugdSNOMEDResults.Selected.Rows.Count == 1)
                ReturnSelectedSNOMED();
            else if (this.ugdSNOMEDResults.Selected.Rows.Count == 0)
                MessageBox.Show(this, "Please select a SNOMED to return.",
                    "ICD 9 To SNOMED Lookup Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            else
                MessageBox.Show(this, "Please select only 1 SNOMED to return.",
                    "ICD 9 To SNOMED Lookup Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        // / <summary>
        // / Fires once the search textbox recieves focus.
        // / </summary>
        // / <param name="sender"></param>
        // / <param name="e"></param>
        private void txtSearch_Enter(object sender, EventArgs e)
        {
            // Selecting on Enter means focus moves into the text box without leaving an old caret
            // position.
            this.txtSearch.Select();
        }

        // / <summary> 
        // / Fires before a cell is activated - cancels the activation and selects the cell's row instead. 
        // / </summary>
        private void ugdSNOMEDResults_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Cancelling stops a cell from becoming active so clicks always act on whole rows,
            // which is what ReturnSelectedSNOMED reads.
            e.Cancel = true;

            // Clears any earlier selection so exactly one row is selected after the click.
            this.ugdSNOMEDResults.Selected.Rows.Clear();
            e.Cell.Row.Selected = true;
            ((Infragistics.Win.ISelectionManager)this.ugdSNOMEDResults).SetPivotItem(e.Cell.Row, false);
        }

        // / <summary>
        // / Checks for key entries within the search textbox - also disallows "^" character.
        // / </summary>
        // / <param name="sender"></param>
        // / <param name="e"></param>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Don't allow the '^' character - System breaks on it
            if (e.KeyChar == '^')
                e.Handled = true;

            // If the enter key was pushed, then execute the search - like clicking the find...
            if (e.KeyChar == (char)13)
                this.ubtnFindItem.PerformClick();
        }

        // / <summary>
        // / Fires off each time the "find" button is clicked.
        // / </summary>
        // / <param name="sender"></param>
        // / <param name="e"></param>
        private void ubtnFindItem_Click(object sender, EventArgs e)
        {
            // An empty box is rejected before ExecuteSearch, which would otherwise send a command
            // with an empty text piece.
            if (this.txtSearch.Text != string.Empty)
            {
                // Execute Search - but first change cursor
                Cursor.Current = Cursors.WaitCursor;
                ExecuteSearch(txtSearch.Text);
                Cursor.Current = Cursors.Default;
            }
            else
                MessageBox.Show(this, "Please enter search text, before clicking the Find button.");
        }

        // / <summary>
        // / Fires off after the "Cancel" button is clicked.
        // / </summary>
        // / <param name="sender"></param>
        // / <param name="e"></param>
        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel.
            this.Close();
            return;
        }

        // / <summary>
        // / Fires when the user double clicks a row on the table - select row.
        // / </summary>
        // / <param name="sender"></param>
        // / <param name="e"></param>
        private void ugdSNOMEDResults_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // ReturnSelectedSNOMED ignores the call unless exactly one row is selected.
            ReturnSelectedSNOMED();
        }

        // / <summary>
        // / Fires on the Enter event for the grid.
        // / </summary>
        // / <param name="sender"></param>
        // / <param name="e"></param>
        private void ugd_Enter(object sender, System.EventArgs e)
        {
            // The cast assumes the handler is only attached to UltraGrid controls, as done in
            // InitializeComponent.
            if (sender != null)
                ugd_Enter_Common((UltraGrid)sender);
        }

        private void ugd_Leave(object sender, System.EventArgs e)
        {
            // Skipped while the form itself is disposing, when the grid's layout may already be
            // torn down.
            if ((sender != null) && (!this.Disposing))
                ugd_Leave_Common((UltraGrid)sender);
        }

        // / <summary>
        // / Allow the user to select a SNOMED by simply pushing ENTER
        // / </summary>
        // / <param name="sender"></param>
        // / <param name="e"></param>
        private void ugdSNOMEDResults_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter is handled, and only when the search box does not hold focus, so Enter in
            // the text box still means Find.
            if (e.KeyChar == (char)13 && !this.txtSearch.Focused)
            {
                // Make sure to turn off the handled flag - may have been set by search textbox
                e.Handled = false;
                // After the choice is returned the key is marked handled so it goes no further;
                // the message branches leave it unhandled.
                if (this.ugdSNOMEDResults.Focused)
                {
                    if (this.ugdSNOMEDResults.Selected.Rows.Count == 1)
                    {
                        ReturnSelectedSNOMED();
                        e.Handled = true;
                    }
                    else if (this.ugdSNOMEDResults.Selected.Rows.Count == 0)
                    {
                        MessageBox.Show(this, "Please select a SNOMED to return.",
                            "ICD 9 To SNOMED Lookup Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        MessageBox.Show(this, "Please select only 1 SNOMED to return.",
                            "ICD 9 To SNOMED Lookup Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }

        // / <summary>
        // / Close the form - but first - check to make sure the form isn't locked
        // / </summary>
        // / <param name="sender"></param>
        // / <param name="e"></param>
        private void ICD9ToSNOMEDCTLookup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A "Locked" tag cancels exactly one close and is then cleared, so the next close
            // attempt succeeds.
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                this.Tag = "";
                e.Cancel = true;
            }
        }

        // / <summary>
        // / Fires when the form is loaded - adding in ability to change form size
        // / </summary>
        // / <param name="sender"></param>
        // / <param name="e"></param>
        private void ICD9ToSNOMEDCTLookup_Load(object sender, System.EventArgs e)
        {
            // Either non-zero dimension applies the whole FormSize; the default Size.Empty keeps
            // the designer size.
            if ((FormSize.Width != 0) || (FormSize.Height != 0))
                this.Size = FormSize;

            // Initiate called
            Startup();
        }

        // / <summary>
        // / Used to adjust the Subset label displayed on the expandable group box
        // / </summary>
        // / <param name="sender"></param>
        // / <param name="e"></param>
        private void uegbSNOMEDFilters_ExpandedStateChanged(object sender, EventArgs e)
        {
            // The cast assumes the handler is only wired to UltraExpandableGroupBox controls.
            UltraExpandableGroupBox groupBox = (UltraExpandableGroupBox)sender;

            // Expanded shows the normal header at the default position and font.
            if (groupBox.Expanded == true)
            {
                groupBox.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Default;
                groupBox.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Default;
                groupBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
            }
            else
            {
                // Collapsed moves the header text to a vertical strip inside the right border in a
                // larger bold font so the narrow box stays labelled.
                groupBox.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightInsideBorder;
                groupBox.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.VerticalFacingInward;
                groupBox.Font = new Font("Microsoft Sans Serif", 10.25F, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Subset names parsed from "Name:1" entries in SelectedSubset; they are reselected after
        /// every list change so the user can't clear them.
        /// </summary>
        ArrayList alLocked;

        /// <summary>
        /// Runs on each user change to the subset list: first puts back any locked subsets the user
        /// deselected, then refilters the grid against the final selection.
        /// </summary>
        private void lstSubset_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Layout is suspended so the reselection loop doesn't redraw the list item by item.
            this.lstSubset.SuspendLayout();

            // Reselect all the locked subsets
            if (alLocked.Count > 0)
            {
                for (int iIndexAL = 0; iIndexAL < alLocked.Count; iIndexAL++)
                {
                    // Find the locked subset in the list
                    string strDescription = string.Empty;
                    // Matching is case-insensitive and items with an empty SUBSET are skipped;
                    // every matching item is reselected.
                    for (int iIndexLS = 0; iIndexLS < lstSubset.Items.Count; iIndexLS++)
                    {
                        // Get the appropriate text value based on the item of a combo box
                        strDescription = ((DataRowView)lstSubset.Items[iIndexLS])["SUBSET"].ToString();

                        // Keep looking until it is found
                        if ((strDescription.Length > 0) && (alLocked[iIndexAL].ToString().ToUpper() == strDescription.ToUpper()))
                        {
                            // It is found - Select it - and ensure no event is fired for selection which will cause a loop
                            lstSubset.SelectedIndexChanged -= new EventHandler(lstSubset_SelectedIndexChanged);
                            // Detaching around SetSelected keeps this handler from raising itself
                            // again and recursing.
                            lstSubset.SetSelected(iIndexLS, true);
                            lstSubset.SelectedIndexChanged += new EventHandler(lstSubset_SelectedIndexChanged);
                        }
                    }
                }
            }

            this.lstSubset.ResumeLayout();

            // Filtering runs after the locks are restored so locked subsets always count as
            // selected.
            ExecuteSubsetFilter();
        }

        /// <summary>
        /// Refits the grid's columns to the panel's new size using the visible rows only.
        /// </summary>
        private void pnlSNOMEDResults_Resize(object sender, EventArgs e)
        {
            this.ugdSNOMEDResults.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugdSNOMEDResults.DisplayLayout.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
        }
        #endregion Controls

        /// <summary>
        /// Releases the designer container, which owns the tooltip component.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: creates and places the controls, sets the grid to read-only
        /// single row selection with multi-line cells and free row sizing, wires every event
        /// handler above, starts Select and the subset list disabled, and makes Find the form's
        /// accept button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LOINC CODE", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ubtnSelect = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ubtnFindItem = new Infragistics.Win.Misc.UltraButton();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.ttTableSearch = new System.Windows.Forms.ToolTip(this.components);
            this.pnlSNOMEDResults = new System.Windows.Forms.Panel();
            this.ugdSNOMEDResults = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uegbSNOMEDFilters = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.uegbpSNOMEDFilters = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lstSubset = new System.Windows.Forms.ListBox();
            this.lblSubset = new System.Windows.Forms.Label();
            this.udteSearchDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlSNOMEDResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdSNOMEDResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbSNOMEDFilters)).BeginInit();
            this.uegbSNOMEDFilters.SuspendLayout();
            this.uegbpSNOMEDFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udteSearchDate)).BeginInit();
            this.SuspendLayout();
            // 
            // ubtnSelect
            // 
            this.ubtnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnSelect.Enabled = false;
            this.ubtnSelect.Location = new System.Drawing.Point(614, 535);
            this.ubtnSelect.Name = "ubtnSelect";
            this.ubtnSelect.Size = new System.Drawing.Size(75, 23);
            this.ubtnSelect.TabIndex = 59;
            this.ubtnSelect.Text = "Select";
            this.ubtnSelect.Click += new System.EventHandler(this.ubtnSelect_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(695, 535);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 60;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // ubtnFindItem
            // 
            this.ubtnFindItem.Location = new System.Drawing.Point(711, 27);
            this.ubtnFindItem.Name = "ubtnFindItem";
            this.ubtnFindItem.Size = new System.Drawing.Size(64, 24);
            this.ubtnFindItem.TabIndex = 1;
            this.ubtnFindItem.Text = "Find...";
            this.ubtnFindItem.Click += new System.EventHandler(this.ubtnFindItem_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(19, 32);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(68, 16);
            this.lblSearch.TabIndex = 47;
            this.lblSearch.Text = "ICD 9 value:";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(103, 29);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(602, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // pnlSNOMEDResults
            // 
            this.pnlSNOMEDResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSNOMEDResults.Controls.Add(this.ugdSNOMEDResults);
            this.pnlSNOMEDResults.Controls.Add(this.uegbSNOMEDFilters);
            this.pnlSNOMEDResults.Location = new System.Drawing.Point(13, 57);
            this.pnlSNOMEDResults.Name = "pnlSNOMEDResults";
            this.pnlSNOMEDResults.Size = new System.Drawing.Size(762, 459);
            this.pnlSNOMEDResults.TabIndex = 64;
            this.pnlSNOMEDResults.Resize += new System.EventHandler(this.pnlSNOMEDResults_Resize);
            // 
            // ugdSNOMEDResults
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdSNOMEDResults.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "LOINC Code";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 100;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.ugdSNOMEDResults.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdSNOMEDResults.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdSNOMEDResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdSNOMEDResults.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdSNOMEDResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugdSNOMEDResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdSNOMEDResults.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdSNOMEDResults.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugdSNOMEDResults.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdSNOMEDResults.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdSNOMEDResults.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.ugdSNOMEDResults.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugdSNOMEDResults.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdSNOMEDResults.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugdSNOMEDResults.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdSNOMEDResults.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ugdSNOMEDResults.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdSNOMEDResults.DisplayLayout.Override.CellAppearance = appearance7;
            this.ugdSNOMEDResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugdSNOMEDResults.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdSNOMEDResults.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdSNOMEDResults.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdSNOMEDResults.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugdSNOMEDResults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdSNOMEDResults.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdSNOMEDResults.DisplayLayout.Override.RowAlternateAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugdSNOMEDResults.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugdSNOMEDResults.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugdSNOMEDResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugdSNOMEDResults.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugdSNOMEDResults.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.ugdSNOMEDResults.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdSNOMEDResults.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugdSNOMEDResults.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdSNOMEDResults.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugdSNOMEDResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdSNOMEDResults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdSNOMEDResults.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugdSNOMEDResults.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugdSNOMEDResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdSNOMEDResults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdSNOMEDResults.Location = new System.Drawing.Point(237, 0);
            this.ugdSNOMEDResults.Name = "ugdSNOMEDResults";
            this.ugdSNOMEDResults.Size = new System.Drawing.Size(525, 459);
            this.ugdSNOMEDResults.TabIndex = 93;
            this.ugdSNOMEDResults.Text = "ultraGrid1";
            this.ugdSNOMEDResults.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugdSNOMEDResults_BeforeCellActivate);
            this.ugdSNOMEDResults.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugdSNOMEDResults_DoubleClickRow);
            this.ugdSNOMEDResults.Enter += new System.EventHandler(this.ugd_Enter);
            this.ugdSNOMEDResults.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ugdSNOMEDResults_KeyPress);
            this.ugdSNOMEDResults.Leave += new System.EventHandler(this.ugd_Leave);
            // 
            // uegbSNOMEDFilters
            // 
            this.uegbSNOMEDFilters.Controls.Add(this.uegbpSNOMEDFilters);
            this.uegbSNOMEDFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.uegbSNOMEDFilters.ExpandedSize = new System.Drawing.Size(237, 459);
            this.uegbSNOMEDFilters.Location = new System.Drawing.Point(0, 0);
            this.uegbSNOMEDFilters.Name = "uegbSNOMEDFilters";
            this.uegbSNOMEDFilters.Size = new System.Drawing.Size(237, 459);
            this.uegbSNOMEDFilters.TabIndex = 92;
            this.uegbSNOMEDFilters.Text = "Subset";
            this.uegbSNOMEDFilters.ExpandedStateChanged += new System.EventHandler(this.uegbSNOMEDFilters_ExpandedStateChanged);
            // 
            // uegbpSNOMEDFilters
            // 
            this.uegbpSNOMEDFilters.AutoScroll = true;
            this.uegbpSNOMEDFilters.Controls.Add(this.lstSubset);
            this.uegbpSNOMEDFilters.Controls.Add(this.lblSubset);
            this.uegbpSNOMEDFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegbpSNOMEDFilters.Location = new System.Drawing.Point(3, 19);
            this.uegbpSNOMEDFilters.Name = "uegbpSNOMEDFilters";
            this.uegbpSNOMEDFilters.Size = new System.Drawing.Size(231, 437);
            this.uegbpSNOMEDFilters.TabIndex = 0;
            // 
            // lstSubset
            // 
            this.lstSubset.Enabled = false;
            this.lstSubset.FormattingEnabled = true;
            this.lstSubset.Location = new System.Drawing.Point(6, 28);
            this.lstSubset.Name = "lstSubset";
            this.lstSubset.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lstSubset.Size = new System.Drawing.Size(219, 121);
            this.lstSubset.TabIndex = 131;
            this.lstSubset.SelectedIndexChanged += new System.EventHandler(this.lstSubset_SelectedIndexChanged);
            // 
            // lblSubset
            // 
            this.lblSubset.AutoSize = true;
            this.lblSubset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubset.Location = new System.Drawing.Point(3, 9);
            this.lblSubset.Name = "lblSubset";
            this.lblSubset.Size = new System.Drawing.Size(50, 13);
            this.lblSubset.TabIndex = 55;
            this.lblSubset.Text = "Subset:";
            // 
            // udteSearchDate
            // 
            this.udteSearchDate.DateTime = new System.DateTime(2013, 1, 17, 13, 40, 27, 0);
            this.udteSearchDate.Location = new System.Drawing.Point(103, 5);
            this.udteSearchDate.Name = "udteSearchDate";
            this.udteSearchDate.Size = new System.Drawing.Size(144, 21);
            this.udteSearchDate.TabIndex = 70;
            this.udteSearchDate.Value = new System.DateTime(2013, 1, 17, 13, 40, 27, 0);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(19, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 16);
            this.label1.TabIndex = 70;
            this.label1.Text = "Search Date:";
            // 
            // ICD9ToSNOMEDCTLookup
            // 
            this.AcceptButton = this.ubtnFindItem;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.udteSearchDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ubtnFindItem);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.pnlSNOMEDResults);
            this.Controls.Add(this.ubtnSelect);
            this.Controls.Add(this.ubtnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ICD9ToSNOMEDCTLookup";
            this.Text = "ICD 9 To SNOMED CT Lookup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ICD9ToSNOMEDCTLookup_FormClosing);
            this.Load += new System.EventHandler(this.ICD9ToSNOMEDCTLookup_Load);
            this.pnlSNOMEDResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdSNOMEDResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uegbSNOMEDFilters)).EndInit();
            this.uegbSNOMEDFilters.ResumeLayout(false);
            this.uegbpSNOMEDFilters.ResumeLayout(false);
            this.uegbpSNOMEDFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udteSearchDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
