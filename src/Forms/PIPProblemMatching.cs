/*
 * Shows a modal chooser when a requested problem matches existing entries. The input table holds
 * one new-request row (PRBIEN and PIPIEN both 0) plus matched rows (either id non-zero). Startup
 * runs on Load. It splits the table with row filters on copies, labels an "add new" option and up
 * to three match options, and records per-option flags from the match's PIPIEN and the request's
 * LATERALIZED_CONCEPT. There is no confirm button: checking any option sets the result properties,
 * sets DialogResult OK and closes at once. The caller reads AddProblem, AddIPLProblem,
 * EditProblem, ReplaceProblem, SelectedProblem and ReplacementProblem after the dialog returns.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    /// <summary>
    /// Summary description for PIPProblemMatching.
    /// </summary>
    internal class PIPProblemMatching : System.Windows.Forms.Form
    {
        //PROPERTIES
        private string _strFormTitle = null;
        /// <summary>
        /// Description of the new request plus ", laterality" when present, e.g. "Asthma" and
        /// "x|Left" give "Asthma, Left". It is reused in the replace-option texts and stays empty
        /// when there is no single new-request row.
        /// </summary>
        private string _strAddDescription = string.Empty;
        private bool _blnAddProblem = false;
        private bool _blnAddIPLProblem = false;
        private bool _blnEditProblem = false;
        private bool _blnReplaceProblem = false;
        /// <summary>
        /// Startup sets this to the new-request row. On the replace path an option handler moves it
        /// to ReplacementProblem and puts the matched row here.
        /// </summary>
        private DataRow  _drSelectedProblem = null;
        private DataRow _drReplacementProblem = null;
        /// <summary>
        /// The caller's table; Startup only filters copies of it, so the caller's DefaultView
        /// filter is never changed here.
        /// </summary>
        private DataTable dtProblems = null;
        /// <summary>
        /// Per-slot flags, true when that slot's match has PIPIEN 0; choosing that slot then
        /// reports AddIPLProblem instead of EditProblem.
        /// </summary>
        private bool blnAddIPLProblem1 = false;
        private bool blnAddIPLProblem2 = false;
        private bool blnAddIPLProblem3 = false;
        /// <summary>
        /// Per-slot flags, true when the request is not lateralized; choosing that slot keeps the
        /// match as SelectedProblem, and false sends it down the replace path.
        /// </summary>
        private bool blnEditProblem1 = false;
        private bool blnEditProblem2 = false;
        private bool blnEditProblem3 = false;
        
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Label lblSearch;
        private UltraPanel ultraPanel1;
        private RadioButton radAddNew;
        private UltraPanel upOption1;
        private RadioButton radOption1;
        private UltraPanel upOption2;
        private RadioButton radOption2;
        private UltraPanel upOption3;
        private RadioButton radOption3;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region CONSTRUCTOR/DESTRUCTOR
        //CONSTRUCTOR/DESTRUCTOR
        //-------------------------------------------------------------------
        public PIPProblemMatching(DataTable dtProblems)
        {
            InitializeComponent();
            // Only the reference is kept here; the option labels are built later, when Load calls
            // Startup.
            this.dtProblems = dtProblems;
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Form Title Property
        /// </summary>
        public string FormTitle
        {
            get { return _strFormTitle; }
            set { _strFormTitle= value; }
        }

        /// <summary>
        /// The four result flags are written together by whichever option handler runs, so after an
        /// OK result exactly one of Add, AddIPL and Edit is true.
        /// </summary>
        public bool AddProblem
        {
            get { return _blnAddProblem; }
            set { _blnAddProblem = value; }
        }

        public bool AddIPLProblem
        {
            get { return _blnAddIPLProblem; }
            set { _blnAddIPLProblem = value; }
        }

        public bool EditProblem
        {
            get { return _blnEditProblem; }
            set { _blnEditProblem = value; }
        }

        public bool ReplaceProblem
        {
            get { return _blnReplaceProblem; }
            set { _blnReplaceProblem = value; }
        }

        public DataRow SelectedProblem
        {
            get { return _drSelectedProblem; }
            set { _drSelectedProblem = value; }
        }

        /// <summary>
        /// Set only on the replace path, where it receives the new-request row that was in
        /// SelectedProblem.
        /// </summary>
        public DataRow ReplacementProblem
        {
            get { return _drReplacementProblem; }
            set { _drReplacementProblem = value; }
        }

        #endregion

        #region CLASS METHODS
        //CLASS METHODS
        //-------------------------------------------------------------------
		
        public void Startup()
        {
            // Stays false when there is no single new-request row, so the match options then use
            // add or edit wording.
            bool blnChangingLaterality = false;
            DataTable dtAddNewRow = dtProblems.Copy();
            // Keeps only the new-request row; the filter works on a copy's view, and ToTable
            // yields a table holding just the visible rows.
            dtAddNewRow.DefaultView.RowFilter = "PRBIEN = 0 AND PIPIEN = 0";
            DataTable dtAddNew = dtAddNewRow.DefaultView.ToTable();
            // Exactly one row is required; with zero or several, the add-new label stays blank and
            // SelectedProblem stays null.
            if (dtAddNew.Rows.Count == 1)
            {
                DataRow drAddNew = dtAddNew.Rows[0];
                string strAddDescription = drAddNew["DESC_TERM"].ToString();
                string strExtendedLaterality = drAddNew["EXT_LATERALITY"].ToString();
                string strLaterality = string.Empty;
                if (strExtendedLaterality != "")
                {
                    // A non-empty EXT_LATERALITY must contain at least one '|', or index 1 throws
                    // IndexOutOfRangeException; only the second piece is shown.
                    string[] strLateralityParts = strExtendedLaterality.Split('|');
                    if (strLateralityParts[1] != "")
                    {
                        strLaterality = ", " + strLateralityParts[1];
                    }
                }
                _strAddDescription = strAddDescription + strLaterality;
                
                string strLateralizedConcept = drAddNew["LATERALIZED_CONCEPT"].ToString();
                // Compared case-insensitively, so "y" also counts; any other value, including
                // empty, means not lateralized.
                if (strLateralizedConcept.ToUpper() == "Y")
                {
                    blnChangingLaterality = true;
                }
                else
                {
                    blnChangingLaterality = false;
                }
                radAddNew.Text = "Add '" + _strAddDescription + "' as new PIP problem.";
                radAddNew.Tag = drAddNew;

                // Default result, so choosing the add-new option reports the new-request row.
                this.SelectedProblem = drAddNew;
            }

            DataTable dtMatchedRow = dtProblems.Copy();
            // The complement of the first filter: every row where either id is non-zero is a
            // match.
            dtMatchedRow.DefaultView.RowFilter = "PRBIEN <> 0 OR PIPIEN <> 0";
            DataTable dtMatched = dtMatchedRow.DefaultView.ToTable();

            // Options 2 and 3 are hidden until a match fills them. Option 1's panel is visible
            // from the designer, so with no matches it shows with an empty label.
            upOption2.Visible = false;
            upOption3.Visible = false;
            
            // One-based slot counter; a fourth or later match reaches no case and is not shown.
            int intMatchDispCounter = 0;
            if (dtMatched.Rows.Count >= 1)
            {
                foreach (DataRow drMatch in dtMatched.Rows)
                {
                    intMatchDispCounter++;
                    string strProviderNarrative = drMatch["PROVIDER_NARRATIVE"].ToString();
                    string strMatchDescription = drMatch["DESC_TERM"].ToString();
                    string strMatchExtendedLaterality = drMatch["EXT_LATERALITY"].ToString();
                    string strMatchLaterality = string.Empty;
                    if (strMatchExtendedLaterality != "")
                    {
                        string[] strMatchLateralityParts = strMatchExtendedLaterality.Split('|');
                        if (strMatchLateralityParts[1] != "")
                        {
                            strMatchLaterality = ", " + strMatchLateralityParts[1];
                        }
                    }
                    // Same description-plus-laterality rule as the new request, used for
                    // edit-option wording.
                    string strEditDescription = strMatchDescription + strMatchLaterality;
                    switch (intMatchDispCounter)
                    {
                        case 1:
                            radOption1.Tag = drMatch;
                            // The unboxing cast needs PIPIEN to be a 32-bit integer column; any
                            // other type throws InvalidCastException. A zero means the match
                            // exists only in the IPL.
                            if ((int)drMatch["PIPIEN"] == 0)
                            {
                                blnAddIPLProblem1 = true;
                                // A lateralized request turns the option into a replace, so
                                // choosing it takes the replace path in radOption1_CheckedChanged.
                                if (blnChangingLaterality)
                                {
                                    radOption1.Text = "Replace '" + strProviderNarrative + "' (existing IPL entry) with '"
                                                + _strAddDescription + "' and add as new PIP problem.";
                                    blnEditProblem1 = false;
                                }
                                else
                                {
                                    radOption1.Text = "Add '" + strProviderNarrative + "' (existing IPL entry) as new PIP problem.";
                                    blnEditProblem1 = true;
                                }
                            }
                            else
                            {
                                // A non-zero PIPIEN means the match is already a PIP problem, so
                                // choosing it reports EditProblem.
                                blnAddIPLProblem1 = false;
                                if (blnChangingLaterality)
                                {
                                    radOption1.Text = "Replace existing IPL/PIP problem '" + strProviderNarrative + "' with '"
                                                + _strAddDescription + "' and edit";
                                    blnEditProblem1 = false;
                                }
                                else
                                {
                                    radOption1.Text = "Edit existing IPL/PIP problem '" + strProviderNarrative + "'";
                                    blnEditProblem1 = true;
                                }
                            }
                            break;
                        // Same rules as slot 1, and each branch also shows the slot's panel.
                        case 2:
                            radOption2.Tag = drMatch;
                            if ((int)drMatch["PIPIEN"] == 0)
                            {
                                upOption2.Visible = true;
                                blnAddIPLProblem2 = true;
                                if (blnChangingLaterality)
                                {
                                    radOption2.Text = "Replace '" + strProviderNarrative + "' (existing IPL entry) with '"
                                                + _strAddDescription + "' and add as new PIP problem.";
                                    blnEditProblem2 = false;
                                }
                                else
                                {
                                    radOption2.Text = "Add '" + strProviderNarrative + "' (existing IPL entry) as new PIP problem.";
                                    blnEditProblem2 = true;
                                }
                            }
                            else
                            {
                                upOption2.Visible = true;
                                blnAddIPLProblem2 = false;
                                if (blnChangingLaterality)
                                {
                                    radOption2.Text = "Replace existing IPL/PIP problem '" + strProviderNarrative + "' with '"
                                                + _strAddDescription + "' and edit";
                                    blnEditProblem2 = false;
                                }
                                else
                                {
                                    radOption2.Text = "Edit existing IPL/PIP problem '" + strProviderNarrative + "'";
                                    blnEditProblem2 = true;
                                }
                            }
                            break;
                        // Same rules as slot 2 for the third match, which also makes its panel
                        // visible.
                        case 3:
                            radOption3.Tag = drMatch;
                            if ((int)drMatch["PIPIEN"] == 0)
                            {
                                upOption3.Visible = true;
                                blnAddIPLProblem3 = true;
                                if (blnChangingLaterality)
                                {
                                    radOption3.Text = "Replace '" + strProviderNarrative + "' (existing IPL entry) with '"
                                                + _strAddDescription + "' and add as new PIP problem.";
                                    blnEditProblem3 = false;
                                }
                                else
                                {
                                    radOption3.Text = "Add '" + strProviderNarrative + "' (existing IPL entry) as new PIP problem.";
                                    blnEditProblem3 = true;
                                }
                            }
                            else
                            {
                                upOption3.Visible = true;
                                blnAddIPLProblem3 = false;
                                if (blnChangingLaterality)
                                {
                                    radOption3.Text = "Replace existing IPL/PIP problem '" + strProviderNarrative + "' with '"
                                                + _strAddDescription + "' and edit";
                                    blnEditProblem3 = false;
                                }
                                else
                                {
                                    radOption3.Text = "Edit existing IPL/PIP problem '" + strProviderNarrative + "'";
                                    blnEditProblem3 = true;
                                }
                            }
                            break;
                    }
                }
            }
        }
        
        #endregion

        #region EVENT HANDLERS (AND RELATED METHODS)
        //EVENT HANDLERS (AND RELATED METHODS)
        //-------------------------------------------------------------------

        private void ubtnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();  
        }
        
        /// <summary>
        /// Called when the form is loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PIPProblemMatching_Load(object sender, System.EventArgs e)
        {
            // The title is replaced only for a non-empty FormTitle, so it must be set before the
            // form is shown.
            if (this.FormTitle != null && this.FormTitle != string.Empty)
            {
                this.Text = this.FormTitle;
            }
            // Labels and flags are built on Load, so the table from the constructor must already
            // hold its final rows.
            this.Startup();
        }

        private void radAddNew_CheckedChanged(object sender, EventArgs e)
        {

            // Checking this option completes the dialog; the new-request row already in
            // SelectedProblem is the answer.
            this.AddProblem = true;
            this.AddIPLProblem = false;
            this.EditProblem = false;
            this.ReplaceProblem = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radOption1_CheckedChanged(object sender, EventArgs e)
        {
            this.AddProblem = false;
            // The flag stored by Startup for slot 1 chooses between adding an IPL-only entry and
            // editing an existing PIP problem.
            if (blnAddIPLProblem1)
            {
                this.AddIPLProblem = true;
                this.EditProblem = false;
            }
            else
            {
                this.AddIPLProblem = false;
                this.EditProblem = true;
            }

            // Edit path: the matched row becomes SelectedProblem and ReplacementProblem is left as
            // it was.
            if (blnEditProblem1)
            {
                this.ReplaceProblem = false;
                DataRow selectedRow = (DataRow)radOption1.Tag;
                this.SelectedProblem = selectedRow;
            }
            else
            {
                this.ReplaceProblem = true;
                DataRow matchedRow = (DataRow)radOption1.Tag;
                // Must run before the next line; otherwise the new-request row would be lost.
                // After both lines, ReplacementProblem holds the request and SelectedProblem holds
                // the match.
                this.ReplacementProblem = this.SelectedProblem;
                this.SelectedProblem = matchedRow;
            }
            // Closes with OK on the first option checked, so no further option can change the
            // results.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radOption2_CheckedChanged(object sender, EventArgs e)
        {
            this.AddProblem = false;
            // Same decision as option 1, using the flags Startup stored for slot 2.
            if (blnAddIPLProblem2)
            {
                this.AddIPLProblem = true;
                this.EditProblem = false;
            }
            else
            {
                this.AddIPLProblem = false;
                this.EditProblem = true;
            }

            if (blnEditProblem2)
            {
                this.ReplaceProblem = false;
                DataRow selectedRow = (DataRow)radOption2.Tag;
                this.SelectedProblem = selectedRow;
            }
            else
            {
                this.ReplaceProblem = true;
                DataRow matchedRow = (DataRow)radOption2.Tag;
                // Copies the new-request row out before SelectedProblem is overwritten with the
                // slot 2 match.
                this.ReplacementProblem = this.SelectedProblem;
                this.SelectedProblem = matchedRow;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void radOption3_CheckedChanged(object sender, EventArgs e)
        {
            this.AddProblem = false;
            // Same decision as option 1, using the flags Startup stored for slot 3.
            if (blnAddIPLProblem3)
            {
                this.AddIPLProblem = true;
                this.EditProblem = false;
            }
            else
            {
                this.AddIPLProblem = false;
                this.EditProblem = true;
            }

            if (blnEditProblem3)
            {
                this.ReplaceProblem = false;
                DataRow selectedRow = (DataRow)radOption3.Tag;
                this.SelectedProblem = selectedRow;
            }
            else
            {
                this.ReplaceProblem = true;
                DataRow matchedRow = (DataRow)radOption3.Tag;
                // Copies the new-request row out before SelectedProblem is overwritten with the
                // slot 3 match.
                this.ReplacementProblem = this.SelectedProblem;
                this.SelectedProblem = matchedRow;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // InitializeComponent here never creates the components container, so it stays null
            // and only the base form's resources are released.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.lblSearch = new System.Windows.Forms.Label();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.radAddNew = new System.Windows.Forms.RadioButton();
            this.upOption1 = new Infragistics.Win.Misc.UltraPanel();
            this.radOption1 = new System.Windows.Forms.RadioButton();
            this.upOption2 = new Infragistics.Win.Misc.UltraPanel();
            this.radOption2 = new System.Windows.Forms.RadioButton();
            this.upOption3 = new Infragistics.Win.Misc.UltraPanel();
            this.radOption3 = new System.Windows.Forms.RadioButton();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.upOption1.ClientArea.SuspendLayout();
            this.upOption1.SuspendLayout();
            this.upOption2.ClientArea.SuspendLayout();
            this.upOption2.SuspendLayout();
            this.upOption3.ClientArea.SuspendLayout();
            this.upOption3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(651, 175);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 60;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(15, 9);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(587, 16);
            this.lblSearch.TabIndex = 47;
            this.lblSearch.Text = "Possible match(es) found for requested the problem.   Would you like to:";
            // 
            // ultraPanel1
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(191)))), ((int)(((byte)(231)))));
            appearance1.BorderColor = System.Drawing.Color.DarkBlue;
            this.ultraPanel1.Appearance = appearance1;
            this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.radAddNew);
            this.ultraPanel1.Location = new System.Drawing.Point(13, 29);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(716, 30);
            this.ultraPanel1.TabIndex = 138;
            // 
            // radAddNew
            // 
            this.radAddNew.AutoSize = true;
            this.radAddNew.BackColor = System.Drawing.Color.Transparent;
            this.radAddNew.Location = new System.Drawing.Point(7, 4);
            this.radAddNew.Name = "radAddNew";
            this.radAddNew.Size = new System.Drawing.Size(14, 13);
            this.radAddNew.TabIndex = 66;
            this.radAddNew.TabStop = true;
            this.radAddNew.UseVisualStyleBackColor = false;
            this.radAddNew.CheckedChanged += new System.EventHandler(this.radAddNew_CheckedChanged);
            // 
            // upOption1
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(191)))), ((int)(((byte)(231)))));
            appearance2.BorderColor = System.Drawing.Color.DarkBlue;
            this.upOption1.Appearance = appearance2;
            this.upOption1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // upOption1.ClientArea
            // 
            this.upOption1.ClientArea.Controls.Add(this.radOption1);
            this.upOption1.Location = new System.Drawing.Point(13, 65);
            this.upOption1.Name = "upOption1";
            this.upOption1.Size = new System.Drawing.Size(716, 30);
            this.upOption1.TabIndex = 139;
            // 
            // radOption1
            // 
            this.radOption1.AutoSize = true;
            this.radOption1.BackColor = System.Drawing.Color.Transparent;
            this.radOption1.Location = new System.Drawing.Point(7, 4);
            this.radOption1.Name = "radOption1";
            this.radOption1.Size = new System.Drawing.Size(14, 13);
            this.radOption1.TabIndex = 66;
            this.radOption1.TabStop = true;
            this.radOption1.UseVisualStyleBackColor = false;
            this.radOption1.CheckedChanged += new System.EventHandler(this.radOption1_CheckedChanged);
            // 
            // upOption2
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(191)))), ((int)(((byte)(231)))));
            appearance3.BorderColor = System.Drawing.Color.DarkBlue;
            this.upOption2.Appearance = appearance3;
            this.upOption2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // upOption2.ClientArea
            // 
            this.upOption2.ClientArea.Controls.Add(this.radOption2);
            this.upOption2.Location = new System.Drawing.Point(13, 101);
            this.upOption2.Name = "upOption2";
            this.upOption2.Size = new System.Drawing.Size(716, 30);
            this.upOption2.TabIndex = 139;
            // 
            // radOption2
            // 
            this.radOption2.AutoSize = true;
            this.radOption2.BackColor = System.Drawing.Color.Transparent;
            this.radOption2.Location = new System.Drawing.Point(7, 4);
            this.radOption2.Name = "radOption2";
            this.radOption2.Size = new System.Drawing.Size(14, 13);
            this.radOption2.TabIndex = 66;
            this.radOption2.TabStop = true;
            this.radOption2.UseVisualStyleBackColor = false;
            this.radOption2.CheckedChanged += new System.EventHandler(this.radOption2_CheckedChanged);
            // 
            // upOption3
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(191)))), ((int)(((byte)(231)))));
            appearance4.BorderColor = System.Drawing.Color.DarkBlue;
            this.upOption3.Appearance = appearance4;
            this.upOption3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            // 
            // upOption3.ClientArea
            // 
            this.upOption3.ClientArea.Controls.Add(this.radOption3);
            this.upOption3.Location = new System.Drawing.Point(13, 137);
            this.upOption3.Name = "upOption3";
            this.upOption3.Size = new System.Drawing.Size(716, 30);
            this.upOption3.TabIndex = 139;
            this.upOption3.Visible = false;
            // 
            // radOption3
            // 
            this.radOption3.AutoSize = true;
            this.radOption3.BackColor = System.Drawing.Color.Transparent;
            this.radOption3.Location = new System.Drawing.Point(7, 4);
            this.radOption3.Name = "radOption3";
            this.radOption3.Size = new System.Drawing.Size(14, 13);
            this.radOption3.TabIndex = 66;
            this.radOption3.TabStop = true;
            this.radOption3.UseVisualStyleBackColor = false;
            this.radOption3.CheckedChanged += new System.EventHandler(this.radOption3_CheckedChanged);
            // 
            // PIPProblemMatching
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(169)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(738, 210);
            this.Controls.Add(this.upOption3);
            this.Controls.Add(this.upOption2);
            this.Controls.Add(this.upOption1);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.ubtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PIPProblemMatching";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PIP Problem Matching";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.PIPProblemMatching_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.upOption1.ClientArea.ResumeLayout(false);
            this.upOption1.ClientArea.PerformLayout();
            this.upOption1.ResumeLayout(false);
            this.upOption2.ClientArea.ResumeLayout(false);
            this.upOption2.ClientArea.PerformLayout();
            this.upOption2.ResumeLayout(false);
            this.upOption3.ClientArea.ResumeLayout(false);
            this.upOption3.ClientArea.PerformLayout();
            this.upOption3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
