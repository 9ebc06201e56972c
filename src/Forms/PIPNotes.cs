/*
 * Provides a modal note editor with a masked signature field. OK stays disabled until a signature
 * code is typed; it then copies the code to EncryptedPassword and closes with OK. The sessions and
 * NoteIEN are only held on the form for the caller, and ReadOnly locks the note text for signing
 * alone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalvoZa.BMXNet;

namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
	/// <summary>
	/// Shows a note's text for editing and takes the user's electronic signature code. On OK the
	/// caller reads NoteText and EncryptedPassword; NoteIEN is the caller's note record.
	/// </summary>
	internal class PIPNotes : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox tbNote;
		private System.Windows.Forms.Label lblSignature;
		private System.Windows.Forms.TextBox tbSignature;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private RemoteSession _remoteSession = null;
		private LocalSession _localSession = null;

		private System.ComponentModel.IContainer components = null;

		public PIPNotes(RemoteSession remotesession, LocalSession localsession, string title, string text)
		{
			InitializeComponent();
			this.RemoteSession = remotesession;
			this.LocalSession = localsession;
			this.Text = title;
			// Line endings are normalised: "\r\n" first becomes "\n", then each "\n" becomes
			// Environment.NewLine, so text in either style shows as separate lines. For example,
			// "a\nb" and "a\r\nb" both display as two lines. A null text shows an empty box.
			this.tbNote.Text = (text ?? string.Empty).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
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

		/// <summary>
		/// The form itself never reads NoteIEN.
		/// </summary>
		public int NoteIEN { get; set; }

		/// <summary>
		/// Shows the text without letting it change, for a note that is only signed.
		/// </summary>
		public bool ReadOnly
		{
			get { return this.tbNote.ReadOnly; }
			set { this.tbNote.ReadOnly = value; }
		}

		public string NoteText
		{
			get { return this.tbNote.Text; }
		}

		/// <summary>
		/// The electronic signature code as the user typed it, which the signing call checks.
		/// </summary>
		public string EncryptedPassword { get; private set; } = string.Empty;

		#region Button Events
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// The code is taken only on OK; Cancel or closing the window leaves EncryptedPassword
			// at its initial empty string.
			EncryptedPassword = tbSignature.Text;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void tbSignature_TextChanged(object sender, EventArgs e)
		{
			// A signature code is needed before the note can be filed.
			btnSave.Enabled = tbSignature.TextLength > 0;
		}
		#endregion

		#region Dispose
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
			this.tbNote = new System.Windows.Forms.TextBox();
			this.lblSignature = new System.Windows.Forms.Label();
			this.tbSignature = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(169)))), ((int)(((byte)(192)))));
			this.panel1.Controls.Add(this.tbNote);
			this.panel1.Controls.Add(this.lblSignature);
			this.panel1.Controls.Add(this.tbSignature);
			this.panel1.Controls.Add(this.btnSave);
			this.panel1.Controls.Add(this.btnCancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(520, 356);
			// 
			// tbNote
			// 
			this.tbNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tbNote.Location = new System.Drawing.Point(12, 12);
			this.tbNote.Multiline = true;
			this.tbNote.Name = "tbNote";
			this.tbNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbNote.Size = new System.Drawing.Size(496, 300);
			this.tbNote.TabIndex = 0;
			// 
			// lblSignature
			// 
			this.lblSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblSignature.BackColor = System.Drawing.Color.Transparent;
			this.lblSignature.Location = new System.Drawing.Point(12, 326);
			this.lblSignature.Name = "lblSignature";
			this.lblSignature.Size = new System.Drawing.Size(160, 20);
			this.lblSignature.Text = "Electronic Signature Code:";
			// 
			// tbSignature
			// 
			this.tbSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tbSignature.Location = new System.Drawing.Point(175, 323);
			this.tbSignature.Name = "tbSignature";
			this.tbSignature.PasswordChar = '*';
			this.tbSignature.Size = new System.Drawing.Size(150, 20);
			this.tbSignature.TabIndex = 1;
			this.tbSignature.TextChanged += new System.EventHandler(this.tbSignature_TextChanged);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Enabled = false;
			this.btnSave.Location = new System.Drawing.Point(352, 321);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "OK";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(433, 321);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// PIPNotes
			// 
			this.AcceptButton = this.btnSave;
			this.CancelButton = this.btnCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(520, 356);
			this.Controls.Add(this.panel1);
			this.MinimizeBox = false;
			this.Name = "PIPNotes";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
