/*
 * Shows a small modal dialog in which the user picks one of four laterality choices: Left, Right,
 * Bilateral or Unspecified. The caller reads the result through LateralityValue. The constructor
 * builds the controls and stores two sessions and a problem number. The Select button starts
 * disabled, and any radio change enables it. Select writes the checked button's text and closes
 * with DialogResult OK. Cancel closes with DialogResult Cancel and leaves the value untouched. A
 * helper fetches laterality options from the remote session into a DataSet table named
 * "LateralityOptions", and another sets tooltip text on the four buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using GalvoZa.BMXNet;
using GalvoZa.BMXNet.Model;


namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    /// <summary>
    /// Summary description for PIPLaterality.
    /// </summary>
    internal class PIPLaterality : System.Windows.Forms.Form
    {

        #region Private Members

        /// <summary>
        /// Remote session that GetLateralityDisplayOptions uses to run the server command listing
        /// laterality options.
        /// </summary>
        private RemoteSession _remoteSession = null;
        /// <summary>
        /// Local session through which Context reaches the current patient; it must be set before
        /// GetLateralityDisplayOptions runs, because Context returns null without it and
        /// Context.Patient is then dereferenced.
        /// </summary>
        private LocalSession _localSession = null;
        /// <summary>
        /// Holds the "LateralityOptions" table across calls, so a second fetch refills that table
        /// instead of adding another table with the same name.
        /// </summary>
        private DataSet dsLaterality = new DataSet();
        private System.Windows.Forms.RadioButton radUnspecified;
        private System.Windows.Forms.RadioButton radBilateral;
        private System.Windows.Forms.RadioButton radRight;
        private System.Windows.Forms.RadioButton radLeft;
        private System.Windows.Forms.Label lblLaterality;
        /// <summary>
        /// Backing value for LateralityValue; it stays null after Cancel unless the caller assigned
        /// it first.
        /// </summary>
        private string _strLaterality;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraButton ubtnSelect;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private System.Windows.Forms.ToolTip ttpLaterality;
        /// <summary>
        /// Problem number from the constructor, sent as the last caret-separated piece of the
        /// remote command.
        /// </summary>
        private int PRBIEN;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Gets or sets the selected value
        /// </summary>
        public string LateralityValue
        {
            get { return _strLaterality; }
            set { _strLaterality = value; }
        }
        #endregion
        
        #region Gets/Sets
        /// <summary>
        /// Gets the associated glob context.
        /// </summary>
        private Context Context
        {
            // Yields null instead of throwing when no local session has been supplied.
            get { return this.LocalSession == null ? null : this.LocalSession.Context; }
        }

        /// <summary>
        /// Gets or sets the remote session object.
        /// </summary>
        private RemoteSession RemoteSession
        {
            get { return _remoteSession; }
            set { _remoteSession = value; }
        }
        #endregion

        /// <summary>
        /// Gets or sets the local session object.
        /// </summary>
        private LocalSession LocalSession
        {
            get { return _localSession; }
            set { _localSession = value; }
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //CONSTRUCTOR/DESTRUCTOR
        //-------------------------------------------------------------------
        public PIPLaterality(RemoteSession remotesession, LocalSession localsession, int PRBIEN)
        {
            // Controls are created first; the assignments after it touch no controls.
            InitializeComponent();           
            this.RemoteSession = remotesession;     
            this.LocalSession = localsession;
            // The parameter has the same name as the field, so "this." is what stores it into the
            // field.
            this.PRBIEN = PRBIEN;            
        }

       
        /// <summary>
        /// GetLateralityDisplayOptions
        /// 
        /// Desc: Gets laterality data
        /// 
        /// Params: None
        /// 
        /// Returns: None
        /// </summary>
        private void GetLateralityDisplayOptions()
        {
            // Get the list of laterality options
            DataTable dtTmp = RemoteSession.TableFromCommand("BJPN GET LATERALITY OPTIONS^" + Context.Patient.Ien.ToString() + "^" + this.PRBIEN.ToString(), "BJPNRPC");
            // The command is built as name^patient^problem (patient 12 and problem 7 give
            // "...^12^7"). One blank row is then appended, so three server rows become four rows
            // in the table.
            DataRow drNew = dtTmp.NewRow();
            dtTmp.Rows.Add(drNew);

            // Add the laterality options to the dataset
            if (this.dsLaterality.Tables.IndexOf("LateralityOptions") != -1)
            {
                // Constraints are dropped before the rows are replaced, so ImportRow is not
                // blocked by keys left from earlier data.
                this.dsLaterality.Tables["LateralityOptions"].Constraints.Clear();
                // Clear removes the rows but keeps the columns that the imported rows fill.
                this.dsLaterality.Tables["LateralityOptions"].Clear();
                foreach (DataRow drOption in dtTmp.Rows)
                {
                    // Each row is copied in, including the blank one, with its row state kept.
                    this.dsLaterality.Tables["LateralityOptions"].ImportRow(drOption);
                }
            }
            else
            {
                // First fetch: the fetched table itself is renamed and adopted into the DataSet.
                dtTmp.TableName = "LateralityOptions";
                // Marks every row, the blank one included, as Unchanged before the table joins the
                // DataSet.
                dtTmp.AcceptChanges();
                this.dsLaterality.Tables.Add(dtTmp);
            }
        }


        /// <summary>
        /// SetLateralityTooltips
        /// 
        /// Desc: Sets the tooltips for each laterality value (disabled)
        /// 
        /// Params: None
        /// 
        /// Returns: None
        /// </summary>
        private void SetLateralityTooltips()
        {
            // Replaces the "Laterality Disabled" title given by InitializeComponent; all four
            // buttons then get the same tip text.
            this.ttpLaterality.ToolTipTitle = "Laterality";
            this.ttpLaterality.SetToolTip(this.radLeft, "Disabled");
            this.ttpLaterality.SetToolTip(this.radRight, "Disabled");
            this.ttpLaterality.SetToolTip(this.radBilateral, "Disabled");
            this.ttpLaterality.SetToolTip(this.radUnspecified, "Disabled");
        }

        private void ubtnSelect_Click(object sender, System.EventArgs e)
        {
            if (this.radLeft.Checked == false &&
                this.radRight.Checked == true &&
                this.radBilateral.Checked == true &&
                this.radUnspecified.Checked == true)
            {
                MSC.VC.Common.Service.Message.MessageService.ErrorMessage("No laterality selected.", "SNOMED CT Lookup  Error");
                this.ubtnSelect.Focus();
            }
            // The four buttons share one container, so at most one is checked and at most one
            // branch below stores a value and closes the form.
            if (this.radLeft.Checked == true)
            {
                this.LateralityValue = "Left";
                this.Close();
            }
            if (this.radRight.Checked == true)
            {
                this.LateralityValue = "Right";
                this.Close();
            }
            if (this.radBilateral.Checked == true)
            {
                this.LateralityValue = "Bilateral";
                this.Close();
            }
            if (this.radUnspecified.Checked == true)
            {
                this.LateralityValue = "Unspecified";
                this.Close();
            }
        }

        private void ubtnCancel_Click(object sender, System.EventArgs e)
        {
            // The button's DialogResult is Cancel, so a modal caller gets Cancel and
            // LateralityValue keeps its previous value.
            this.Close();
        }
        private void rad_CheckedChanged(object sender, System.EventArgs e)
        {
            // Shared by all four radio buttons. Select starts disabled, and this is the only place
            // it is enabled; nothing disables it again.
            this.ubtnSelect.Enabled = true;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container owns the tooltip, which was constructed with it, so
            // disposing the container releases the tooltip.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            // Always reached, so the base form releases its own handles whether or not disposing
            // is true.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.radUnspecified = new System.Windows.Forms.RadioButton();
            this.radBilateral = new System.Windows.Forms.RadioButton();
            this.radRight = new System.Windows.Forms.RadioButton();
            this.radLeft = new System.Windows.Forms.RadioButton();
            this.lblLaterality = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ubtnSelect = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ttpLaterality = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // radUnspecified
            // 
            this.radUnspecified.AutoSize = true;
            this.radUnspecified.Location = new System.Drawing.Point(252, 45);
            this.radUnspecified.Name = "radUnspecified";
            this.radUnspecified.Size = new System.Drawing.Size(81, 17);
            this.radUnspecified.TabIndex = 103;
            this.radUnspecified.Text = "Unspecified";
            this.radUnspecified.UseVisualStyleBackColor = true;
            this.radUnspecified.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radBilateral
            // 
            this.radBilateral.AutoSize = true;
            this.radBilateral.Location = new System.Drawing.Point(184, 45);
            this.radBilateral.Name = "radBilateral";
            this.radBilateral.Size = new System.Drawing.Size(62, 17);
            this.radBilateral.TabIndex = 102;
            this.radBilateral.Text = "Bilateral";
            this.radBilateral.UseVisualStyleBackColor = true;
            this.radBilateral.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radRight
            // 
            this.radRight.AutoSize = true;
            this.radRight.Location = new System.Drawing.Point(130, 45);
            this.radRight.Name = "radRight";
            this.radRight.Size = new System.Drawing.Size(50, 17);
            this.radRight.TabIndex = 101;
            this.radRight.Text = "Right";
            this.radRight.UseVisualStyleBackColor = true;
            this.radRight.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radLeft
            // 
            this.radLeft.AutoSize = true;
            this.radLeft.Location = new System.Drawing.Point(81, 45);
            this.radLeft.Name = "radLeft";
            this.radLeft.Size = new System.Drawing.Size(43, 17);
            this.radLeft.TabIndex = 100;
            this.radLeft.Text = "Left";
            this.radLeft.UseVisualStyleBackColor = true;
            this.radLeft.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // lblLaterality
            // 
            this.lblLaterality.Location = new System.Drawing.Point(24, 47);
            this.lblLaterality.Name = "lblLaterality";
            this.lblLaterality.Size = new System.Drawing.Size(61, 16);
            this.lblLaterality.TabIndex = 99;
            this.lblLaterality.Text = "Laterality:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(291, 16);
            this.label1.TabIndex = 104;
            this.label1.Text = "Please select a laterality to associate with this SNOMED:";
            // 
            // ubtnSelect
            // 
            this.ubtnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnSelect.Enabled = false;
            this.ubtnSelect.Location = new System.Drawing.Point(176, 80);
            this.ubtnSelect.Name = "ubtnSelect";
            this.ubtnSelect.Size = new System.Drawing.Size(75, 23);
            this.ubtnSelect.TabIndex = 105;
            this.ubtnSelect.Text = "Select";
            this.ubtnSelect.Click += new System.EventHandler(this.ubtnSelect_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(257, 80);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 106;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // ttpLaterality
            // 
            this.ttpLaterality.ToolTipTitle = "Laterality Disabled";
            // 
            // PIPLaterality
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(169)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(342, 115);
            this.Controls.Add(this.ubtnSelect);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radUnspecified);
            this.Controls.Add(this.radBilateral);
            this.Controls.Add(this.radRight);
            this.Controls.Add(this.radLeft);
            this.Controls.Add(this.lblLaterality);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PIPLaterality";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Laterality";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
    }
}
