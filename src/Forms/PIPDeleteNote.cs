/*
 * Modal dialog that asks why a problem is being deleted. It returns the choice as a one-letter
 * Reason code plus optional free text. The caller sets ProblemDescription before showing it,
 * because Load copies it into the label. After OK the caller reads Reason and OtherReason. OK
 * starts disabled: a radio choice enables it, and for Other it stays enabled only while text is
 * present. The sessions are only stored here; Context reads through LocalSession and is null
 * without one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalvoZa.Xo.Components.PrenatalProblemList;
using GalvoZa.BMXNet;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
	internal class PIPDeleteNote : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblOtherLength;
		private System.Windows.Forms.RadioButton radOther;
		private System.Windows.Forms.RadioButton radError;
		private System.Windows.Forms.RadioButton radDuplicate;
		private System.Windows.Forms.TextBox tbOther;
		private System.Windows.Forms.Label lblReason;
		private System.Windows.Forms.Label lblProblemDescription;
		/// <summary>
		/// Held for the caller; nothing in this dialog calls through either session.
		/// </summary>
		private RemoteSession _remoteSession = null;
		private LocalSession _localSession = null;
		/// <summary>
		/// Set only by OK: D for Duplicate, E for Entered in Error, O for Other. It stays empty
		/// after Cancel.
		/// </summary>
		private string _strReason = string.Empty;
		private string _strOtherReason = string.Empty;
		private string _strProblemDescription = string.Empty;

		private System.ComponentModel.IContainer components = null;

		public PIPDeleteNote(RemoteSession remotesession, LocalSession localsession)
		{
			InitializeComponent();
			this.RemoteSession = remotesession;
			this.LocalSession = localsession;
		}

		public BMXNet.Model.Context Context
		{
			get { return (LocalSession == null) ? null : LocalSession.Context; }
		}

		public RemoteSession RemoteSession
		{
			get { return this._remoteSession; }
			set { this._remoteSession = value; }
		}

		public LocalSession LocalSession
		{
			get { return this._localSession; }
			set { this._localSession = value; }
		}

		public string ProblemDescription
		{
			get { return this._strProblemDescription; }
			set { this._strProblemDescription = value; }
		}

		public string Reason
		{
			get { return this._strReason; }
			set { this._strReason = value; }
		}

		public string OtherReason
		{
			get { return this._strOtherReason; }
			set { this._strOtherReason = value; }
		}

		private void PIPDeleteNote_Load(object sender, System.EventArgs e)
		{
			// The box is empty at load, so the counter starts at the full 160-character limit set
			// in InitializeComponent.
			this.lblOtherLength.Text = this.tbOther.MaxLength.ToString() + " characters left";
			this.lblProblemDescription.Text = ProblemDescription;
		}
		#region Button Events

		/// <summary>
		/// Only one radio can be checked, so exactly one branch sets Reason. The button's
		/// DialogResult of OK is what tells the caller the dialog was accepted when Close runs.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			if (radDuplicate.Checked)
			{
				Reason = "D";
				// Cleared so text typed under Other, then abandoned for another choice, is not
				// returned.
				OtherReason = "";				
			}
			if (radError.Checked)
			{
				Reason = "E";
				OtherReason = "";				
			}
			if (radOther.Checked)
			{
				Reason = "O";
				OtherReason = tbOther.Text;				
			}
			Cursor.Current = Cursors.Default;
			this.Close();
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			// This is the same value btnCancel's DialogResult property already supplies.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;			
			this.Close();
		}
		#endregion

		#region Events
		private void radOther_CheckedChanged(object sender, EventArgs e)
		{
			// Choosing Other enables OK only when there is reason text.
			if (radOther.Checked)
			{
				// Text typed earlier survives switching away and back, so the OK state is worked
				// out again from its current length.
				btnSave.Enabled = tbOther.TextLength > 0;
				lblOtherLength.Visible=true;
				tbOther.Visible = true;
				// Example: 5 characters typed with MaxLength 160 shows 155 left.
				lblOtherLength.Text = (this.tbOther.MaxLength - this.tbOther.TextLength).ToString() + " chararcters left";
			}
			else
			{
				// This branch leaves btnSave alone; the handler of the newly checked radio sets
				// it. The hidden text is kept.
				lblOtherLength.Visible=false;
				tbOther.Visible = false;
			}
		}

		private void tbOther_TextChanged(object sender, EventArgs e)
		{
			// Clearing the box disables OK again, so Other cannot be accepted without a reason.
			if (tbOther.TextLength > 0)
				btnSave.Enabled = true;
			else
				btnSave.Enabled = false;

			lblOtherLength.Text = (this.tbOther.MaxLength - this.tbOther.TextLength).ToString() + " chararcters left";
		}

		private void radDuplicate_CheckedChanged(object sender, EventArgs e)
		{
			// Duplicate and Entered in Error need no text, so OK becomes available at once.
			btnSave.Enabled = true;
		}

		private void radError_CheckedChanged(object sender, EventArgs e)
		{
			btnSave.Enabled = true;
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblProblemDescription = new System.Windows.Forms.Label();
            this.radOther = new System.Windows.Forms.RadioButton();
            this.radError = new System.Windows.Forms.RadioButton();
            this.radDuplicate = new System.Windows.Forms.RadioButton();
            this.tbOther = new System.Windows.Forms.TextBox();
            this.lblReason = new System.Windows.Forms.Label();
            this.lblOtherLength = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(314, 260);
            this.panel2.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(169)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.lblProblemDescription);
            this.panel1.Controls.Add(this.radOther);
            this.panel1.Controls.Add(this.radError);
            this.panel1.Controls.Add(this.radDuplicate);
            this.panel1.Controls.Add(this.tbOther);
            this.panel1.Controls.Add(this.lblReason);
            this.panel1.Controls.Add(this.lblOtherLength);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(314, 260);
            this.panel1.TabIndex = 19;
            // 
            // lblProblemDescription
            // 
            this.lblProblemDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
            this.lblProblemDescription.Location = new System.Drawing.Point(12, 28);
            this.lblProblemDescription.Name = "lblProblemDescription";
            this.lblProblemDescription.Size = new System.Drawing.Size(289, 80);
            this.lblProblemDescription.TabIndex = 137;
            // 
            // radOther
            // 
            this.radOther.AutoSize = true;
            this.radOther.Location = new System.Drawing.Point(11, 175);
            this.radOther.Name = "radOther";
            this.radOther.Size = new System.Drawing.Size(51, 17);
            this.radOther.TabIndex = 2;
            this.radOther.TabStop = true;
            this.radOther.Text = "Other";
            this.radOther.UseVisualStyleBackColor = true;
            this.radOther.CheckedChanged += new System.EventHandler(this.radOther_CheckedChanged);
            // 
            // radError
            // 
            this.radError.AutoSize = true;
            this.radError.Location = new System.Drawing.Point(12, 145);
            this.radError.Name = "radError";
            this.radError.Size = new System.Drawing.Size(98, 17);
            this.radError.TabIndex = 1;
            this.radError.TabStop = true;
            this.radError.Text = "Entered in Error";
            this.radError.UseVisualStyleBackColor = true;
            this.radError.CheckedChanged += new System.EventHandler(this.radError_CheckedChanged);
            // 
            // radDuplicate
            // 
            this.radDuplicate.AutoSize = true;
            this.radDuplicate.Location = new System.Drawing.Point(12, 115);
            this.radDuplicate.Name = "radDuplicate";
            this.radDuplicate.Size = new System.Drawing.Size(70, 17);
            this.radDuplicate.TabIndex = 0;
            this.radDuplicate.TabStop = true;
            this.radDuplicate.Text = "Duplicate";
            this.radDuplicate.UseVisualStyleBackColor = true;
            this.radDuplicate.CheckedChanged += new System.EventHandler(this.radDuplicate_CheckedChanged);
            // 
            // tbOther
            // 
            this.tbOther.Location = new System.Drawing.Point(68, 175);
            this.tbOther.MaxLength = 160;
            this.tbOther.Name = "tbOther";
            this.tbOther.Size = new System.Drawing.Size(233, 20);
            this.tbOther.TabIndex = 3;
            this.tbOther.Visible = false;
            this.tbOther.TextChanged += new System.EventHandler(this.tbOther_TextChanged);
            // 
            // lblReason
            // 
            this.lblReason.BackColor = System.Drawing.Color.Transparent;
            this.lblReason.Location = new System.Drawing.Point(12, 9);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(184, 19);
            this.lblReason.TabIndex = 131;
            this.lblReason.Text = "Reason for deleting?";
            // 
            // lblOtherLength
            // 
            this.lblOtherLength.AutoSize = true;
            this.lblOtherLength.BackColor = System.Drawing.Color.Transparent;
            this.lblOtherLength.Location = new System.Drawing.Point(71, 198);
            this.lblOtherLength.Name = "lblOtherLength";
            this.lblOtherLength.Size = new System.Drawing.Size(0, 13);
            this.lblOtherLength.TabIndex = 130;
            this.lblOtherLength.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = "";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(224, 225);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(143, 225);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "OK";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.okButton_Click);
            // 
            // PIPDeleteNote
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(314, 260);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "PIPDeleteNote";
            this.ShowIcon = false;
            this.Text = "Delete Reason";
            this.Load += new System.EventHandler(this.PIPDeleteNote_Load);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
