using System.ComponentModel;

using System.Windows.Forms;
namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    partial class PrinterSelection
    {
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox cbDefaultPrinter;
        private System.Windows.Forms.Label lblDefaultPrinter;
        private System.Windows.Forms.Label lblCopies;
        private System.Windows.Forms.NumericUpDown nudCopies;
        private System.Windows.Forms.GroupBox gpRemotePrinters;
        private System.Windows.Forms.ComboBox cbRemotePrinters;
        private System.Windows.Forms.GroupBox gpLocalPrinters;
        private System.Windows.Forms.ComboBox cbLocalPrinters;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog udlgPrintPreviewText;
        private Infragistics.Win.Printing.UltraPrintDocument udocPrintText;
        private System.Windows.Forms.PrintDialog dlgPrintText;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.cbDefaultPrinter = new System.Windows.Forms.CheckBox();
            this.lblDefaultPrinter = new System.Windows.Forms.Label();
            this.lblCopies = new System.Windows.Forms.Label();
            this.nudCopies = new System.Windows.Forms.NumericUpDown();
            this.gpRemotePrinters = new System.Windows.Forms.GroupBox();
            this.cbRemotePrinters = new System.Windows.Forms.ComboBox();
            this.gpLocalPrinters = new System.Windows.Forms.GroupBox();
            this.cbLocalPrinters = new System.Windows.Forms.ComboBox();
            this.udlgPrintPreviewText = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.udocPrintText = new Infragistics.Win.Printing.UltraPrintDocument(this.components);
            this.dlgPrintText = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies)).BeginInit();
            this.gpRemotePrinters.SuspendLayout();
            this.gpLocalPrinters.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(203, 414);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(125, 414);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cbDefaultPrinter
            // 
            this.cbDefaultPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDefaultPrinter.Location = new System.Drawing.Point(155, 386);
            this.cbDefaultPrinter.Name = "cbDefaultPrinter";
            this.cbDefaultPrinter.Size = new System.Drawing.Size(15, 14);
            this.cbDefaultPrinter.TabIndex = 3;
            this.cbDefaultPrinter.UseVisualStyleBackColor = true;
            // 
            // lblDefaultPrinter
            // 
            this.lblDefaultPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDefaultPrinter.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultPrinter.Location = new System.Drawing.Point(12, 386);
            this.lblDefaultPrinter.Name = "lblDefaultPrinter";
            this.lblDefaultPrinter.Size = new System.Drawing.Size(137, 15);
            this.lblDefaultPrinter.TabIndex = 117;
            this.lblDefaultPrinter.Text = "Save as your default printer";
            // 
            // lblCopies
            // 
            this.lblCopies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCopies.BackColor = System.Drawing.Color.Transparent;
            this.lblCopies.Location = new System.Drawing.Point(12, 360);
            this.lblCopies.Name = "lblCopies";
            this.lblCopies.Size = new System.Drawing.Size(45, 15);
            this.lblCopies.TabIndex = 119;
            this.lblCopies.Text = "Copies:";
            // 
            // nudCopies
            // 
            this.nudCopies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nudCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCopies.Location = new System.Drawing.Point(63, 357);
            this.nudCopies.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudCopies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCopies.Name = "nudCopies";
            this.nudCopies.Size = new System.Drawing.Size(43, 21);
            this.nudCopies.TabIndex = 2;
            this.nudCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gpRemotePrinters
            // 
            this.gpRemotePrinters.Controls.Add(this.cbRemotePrinters);
            this.gpRemotePrinters.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpRemotePrinters.Location = new System.Drawing.Point(0, 173);
            this.gpRemotePrinters.Name = "gpRemotePrinters";
            this.gpRemotePrinters.Size = new System.Drawing.Size(284, 174);
            this.gpRemotePrinters.TabIndex = 1;
            this.gpRemotePrinters.TabStop = false;
            this.gpRemotePrinters.Text = "Remote Printers";
            // 
            // cbRemotePrinters
            // 
            this.cbRemotePrinters.DropDownHeight = 250;
            this.cbRemotePrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbRemotePrinters.FormattingEnabled = true;
            this.cbRemotePrinters.IntegralHeight = false;
            this.cbRemotePrinters.Location = new System.Drawing.Point(11, 20);
            this.cbRemotePrinters.MaxDropDownItems = 9;
            this.cbRemotePrinters.Name = "cbRemotePrinters";
            this.cbRemotePrinters.Size = new System.Drawing.Size(257, 150);
            this.cbRemotePrinters.TabIndex = 0;
            this.cbRemotePrinters.SelectedIndexChanged += new System.EventHandler(this.cbRemotePrinters_SelectedIndexChanged);
            this.cbRemotePrinters.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbRemotePrinters_MouseClick);
            // 
            // gpLocalPrinters
            // 
            this.gpLocalPrinters.Controls.Add(this.cbLocalPrinters);
            this.gpLocalPrinters.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpLocalPrinters.Location = new System.Drawing.Point(0, 0);
            this.gpLocalPrinters.Name = "gpLocalPrinters";
            this.gpLocalPrinters.Size = new System.Drawing.Size(284, 173);
            this.gpLocalPrinters.TabIndex = 0;
            this.gpLocalPrinters.TabStop = false;
            this.gpLocalPrinters.Text = "Local Printers";
            // 
            // cbLocalPrinters
            // 
            this.cbLocalPrinters.DropDownHeight = 400;
            this.cbLocalPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbLocalPrinters.FormattingEnabled = true;
            this.cbLocalPrinters.IntegralHeight = false;
            this.cbLocalPrinters.Location = new System.Drawing.Point(11, 20);
            this.cbLocalPrinters.MaxDropDownItems = 9;
            this.cbLocalPrinters.Name = "cbLocalPrinters";
            this.cbLocalPrinters.Size = new System.Drawing.Size(257, 150);
            this.cbLocalPrinters.TabIndex = 0;
            this.cbLocalPrinters.SelectedIndexChanged += new System.EventHandler(this.cbLocalPrinters_SelectedIndexChanged);
            this.cbLocalPrinters.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cbLocalPrinters_MouseClick);
            // 
            // udlgPrintPreviewText
            // 
            this.udlgPrintPreviewText.Document = this.udocPrintText;
            this.udlgPrintPreviewText.Name = "udlgPrintPreviewText";
            this.udlgPrintPreviewText.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.FitWidth;
            this.udlgPrintPreviewText.Printing += new Infragistics.Win.Printing.PrintingEventHandler(this.udlgPrintPreviewText_Printing);
            // 
            // udocPrintText
            // 
            this.udocPrintText.Footer.TextCenter = "";
            this.udocPrintText.PagePrinting += new Infragistics.Win.Printing.PagePrintingEventHandler(this.udocPrintText_PagePrinting);
            this.udocPrintText.PageFooterPrinting += new Infragistics.Win.Printing.HeaderFooterPrintingEventHandler(this.udocPrintText_PageFooterPrinting);
            this.udocPrintText.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.udocPrintText_BeginPrint);
            this.udocPrintText.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.udocPrintText_EndPrint);
            this.udocPrintText.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.udocPrintText_PrintPage);
            // 
            // dlgPrintText
            // 
            this.dlgPrintText.AllowSomePages = true;
            this.dlgPrintText.Document = this.udocPrintText;
            this.dlgPrintText.UseEXDialog = true;
            // 
            // PrinterSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(169)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(284, 449);
            this.Controls.Add(this.nudCopies);
            this.Controls.Add(this.lblCopies);
            this.Controls.Add(this.cbDefaultPrinter);
            this.Controls.Add(this.lblDefaultPrinter);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpRemotePrinters);
            this.Controls.Add(this.gpLocalPrinters);
            this.Name = "PrinterSelection";
            this.Text = "Printer Selection";
            this.Load += new System.EventHandler(this.PrinterSelection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies)).EndInit();
            this.gpRemotePrinters.ResumeLayout(false);
            this.gpLocalPrinters.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
