/*
 * Provides a fixed-size modal question that shows a problem's term and its two competing statuses;
 * the caller reads the DialogResult, Yes or No. Every control is built in InitializeComponent, and
 * the constructor only fills in the texts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
	/// <summary>
	/// Asks which status a picked problem takes when the pick list's default status and the
	/// concept's own status differ. Yes keeps the concept's status, No the pick list's.
	/// </summary>
	internal class PIPDefaultStatus : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblProblemDescription;
		private System.Windows.Forms.Label lblQuestion;
		private System.Windows.Forms.Button btnYes;
		private System.Windows.Forms.Button btnNo;

		private System.ComponentModel.IContainer components = null;

		public PIPDefaultStatus(string term, string pickListStatus, string conceptStatus)
		{
			InitializeComponent();
			this.lblProblemDescription.Text = term;
			// The "\n" breaks split the message into lines inside the 100-pixel-high label.
			this.lblQuestion.Text = "The pick list's default status is " + pickListStatus + ", but the concept's status is " + conceptStatus + ".\n\n"
				+ "Keep the concept's status (" + conceptStatus + ")?\nNo uses the pick list's status (" + pickListStatus + ").";
		}

		#region Dispose
		/// <summary>
		/// Only the designer container is disposed here; the form's own controls are released by
		/// base.Dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblProblemDescription = new System.Windows.Forms.Label();
			this.lblQuestion = new System.Windows.Forms.Label();
			this.btnYes = new System.Windows.Forms.Button();
			this.btnNo = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(169)))), ((int)(((byte)(192)))));
			this.panel1.Controls.Add(this.lblProblemDescription);
			this.panel1.Controls.Add(this.lblQuestion);
			this.panel1.Controls.Add(this.btnYes);
			this.panel1.Controls.Add(this.btnNo);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(314, 215);
			// 
			// lblProblemDescription
			// 
			this.lblProblemDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(216)))), ((int)(((byte)(209)))));
			this.lblProblemDescription.Location = new System.Drawing.Point(12, 12);
			this.lblProblemDescription.Name = "lblProblemDescription";
			this.lblProblemDescription.Size = new System.Drawing.Size(289, 50);
			// 
			// lblQuestion
			// 
			this.lblQuestion.BackColor = System.Drawing.Color.Transparent;
			this.lblQuestion.Location = new System.Drawing.Point(12, 70);
			this.lblQuestion.Name = "lblQuestion";
			this.lblQuestion.Size = new System.Drawing.Size(289, 100);
			// 
			// btnYes
			// 
			this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.btnYes.Location = new System.Drawing.Point(143, 180);
			this.btnYes.Name = "btnYes";
			this.btnYes.Size = new System.Drawing.Size(75, 23);
			this.btnYes.TabIndex = 0;
			this.btnYes.Text = "Yes";
			this.btnYes.UseVisualStyleBackColor = true;
			// 
			// btnNo
			// 
			this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
			this.btnNo.Location = new System.Drawing.Point(224, 180);
			this.btnNo.Name = "btnNo";
			this.btnNo.Size = new System.Drawing.Size(75, 23);
			this.btnNo.TabIndex = 1;
			this.btnNo.Text = "No";
			this.btnNo.UseVisualStyleBackColor = true;
			// 
			// PIPDefaultStatus
			// 
			this.AcceptButton = this.btnYes;
			this.CancelButton = this.btnNo;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(314, 215);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PIPDefaultStatus";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Default Status";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
