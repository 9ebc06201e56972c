namespace GalvoZa.Xo.Components.PrenatalProblemList.Forms
{
    partial class PIPPickListNew
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GROUP", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LATERALITY");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SNOMEDCTCheckbox");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SNOMED_TERM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PIP");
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlPickList = new System.Windows.Forms.Panel();
            this.scPickList = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbPickLists = new System.Windows.Forms.ListBox();
            this.cbShowAll = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ugdPickList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlRightBottom = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSavePOV = new System.Windows.Forms.Button();
            this.btnSaveProblem = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbFreqRank = new System.Windows.Forms.CheckBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblWarning = new System.Windows.Forms.Label();
            this.lblPIP = new System.Windows.Forms.Label();
            this.lblNoteLength = new System.Windows.Forms.Label();
            this.ttpPickList = new System.Windows.Forms.ToolTip(this.components);
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlPickList.SuspendLayout();
            this.scPickList.Panel1.SuspendLayout();
            this.scPickList.Panel2.SuspendLayout();
            this.scPickList.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugdPickList)).BeginInit();
            this.pnlRightBottom.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(796, 444);
            this.panel2.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pnlPickList);
            this.panel1.Controls.Add(this.pnlTop);
            this.panel1.Controls.Add(this.lblNoteLength);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(796, 444);
            this.panel1.TabIndex = 19;
            // 
            // pnlPickList
            // 
            this.pnlPickList.Controls.Add(this.scPickList);
            this.pnlPickList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPickList.Location = new System.Drawing.Point(0, 30);
            this.pnlPickList.Name = "pnlPickList";
            this.pnlPickList.Size = new System.Drawing.Size(796, 414);
            this.pnlPickList.TabIndex = 132;
            // 
            // scPickList
            // 
            this.scPickList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scPickList.Location = new System.Drawing.Point(0, 0);
            this.scPickList.Name = "scPickList";
            // 
            // scPickList.Panel1
            // 
            this.scPickList.Panel1.Controls.Add(this.panel3);
            // 
            // scPickList.Panel2
            // 
            this.scPickList.Panel2.Controls.Add(this.panel4);
            this.scPickList.Size = new System.Drawing.Size(796, 414);
            this.scPickList.SplitterDistance = 204;
            this.scPickList.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.lbPickLists);
            this.panel3.Controls.Add(this.cbShowAll);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(204, 414);
            this.panel3.TabIndex = 33;
            // 
            // lbPickLists
            // 
            this.lbPickLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPickLists.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPickLists.FormattingEnabled = true;
            this.lbPickLists.Location = new System.Drawing.Point(0, 0);
            this.lbPickLists.MultiColumn = true;
            this.lbPickLists.Name = "lbPickLists";
            this.lbPickLists.Size = new System.Drawing.Size(204, 384);
            this.lbPickLists.TabIndex = 0;
            this.lbPickLists.SelectedIndexChanged += new System.EventHandler(this.lbPickLists_SelectedIndexChanged);
            // 
            // cbShowAll
            // 
            this.cbShowAll.BackColor = System.Drawing.Color.Transparent;
            this.cbShowAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cbShowAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbShowAll.Location = new System.Drawing.Point(0, 384);
            this.cbShowAll.Name = "cbShowAll";
            this.cbShowAll.Padding = new System.Windows.Forms.Padding(5, 0, 0, 5);
            this.cbShowAll.Size = new System.Drawing.Size(204, 30);
            this.cbShowAll.TabIndex = 1;
            this.cbShowAll.Text = "Show All";
            this.cbShowAll.UseVisualStyleBackColor = false;
            this.cbShowAll.CheckedChanged += new System.EventHandler(this.cbShowAll_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.ugdPickList);
            this.panel4.Controls.Add(this.pnlRightBottom);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(588, 414);
            this.panel4.TabIndex = 33;
            // 
            // ugdPickList
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugdPickList.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridBand1.Header.Caption = "";
            this.ugdPickList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdPickList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdPickList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPickList.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdPickList.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdPickList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugdPickList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugdPickList.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugdPickList.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugdPickList.DisplayLayout.InterBandSpacing = 2;
            this.ugdPickList.DisplayLayout.MaxColScrollRegions = 1;
            this.ugdPickList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdPickList.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.ugdPickList.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.ugdPickList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPickList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPickList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPickList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugdPickList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ugdPickList.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugdPickList.DisplayLayout.Override.CellAppearance = appearance7;
            this.ugdPickList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.ugdPickList.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPickList.DisplayLayout.Override.CellPadding = 0;
            this.ugdPickList.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugdPickList.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            this.ugdPickList.DisplayLayout.Override.GroupHeaderTextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            appearance9.FontData.Name = "Microsoft Sans Serif";
            appearance9.TextHAlignAsString = "Left";
            this.ugdPickList.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugdPickList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdPickList.DisplayLayout.Override.RowAlternateAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugdPickList.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugdPickList.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.ugdPickList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugdPickList.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFixed;
            appearance12.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugdPickList.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.ugdPickList.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugdPickList.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugdPickList.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ugdPickList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugdPickList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugdPickList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugdPickList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdPickList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugdPickList.Location = new System.Drawing.Point(0, 0);
            this.ugdPickList.Name = "ugdPickList";
            this.ugdPickList.Size = new System.Drawing.Size(588, 384);
            this.ugdPickList.TabIndex = 17;
            this.ugdPickList.Text = "ProblemListUltraGrid";
            this.ugdPickList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugdPickList_InitializeLayout);
            this.ugdPickList.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugdPickList_InitializeRow);
            this.ugdPickList.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdPickList_CellChange);
            this.ugdPickList.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugdPickList_CellListSelect);
            this.ugdPickList.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugdPickList_MouseEnterElement);
            this.ugdPickList.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugdPickList_MouseLeaveElement);
            // 
            // pnlRightBottom
            // 
            this.pnlRightBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlRightBottom.Controls.Add(this.flowLayoutPanel1);
            this.pnlRightBottom.Controls.Add(this.cbFreqRank);
            this.pnlRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRightBottom.Location = new System.Drawing.Point(0, 384);
            this.pnlRightBottom.Name = "pnlRightBottom";
            this.pnlRightBottom.Size = new System.Drawing.Size(588, 30);
            this.pnlRightBottom.TabIndex = 132;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnSavePOV);
            this.flowLayoutPanel1.Controls.Add(this.btnSaveProblem);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(232, 1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(356, 29);
            this.flowLayoutPanel1.TabIndex = 133;
            // 
            // btnSavePOV
            // 
            this.btnSavePOV.Enabled = false;
            this.btnSavePOV.Location = new System.Drawing.Point(203, 3);
            this.btnSavePOV.Name = "btnSavePOV";
            this.btnSavePOV.Size = new System.Drawing.Size(150, 23);
            this.btnSavePOV.TabIndex = 17;
            this.btnSavePOV.Text = "Save as Problem and POV";
            this.btnSavePOV.UseVisualStyleBackColor = true;
            this.btnSavePOV.Click += new System.EventHandler(this.btnSavePOV_Click);
            // 
            // btnSaveProblem
            // 
            this.btnSaveProblem.Enabled = false;
            this.btnSaveProblem.Location = new System.Drawing.Point(88, 3);
            this.btnSaveProblem.Name = "btnSaveProblem";
            this.btnSaveProblem.Size = new System.Drawing.Size(109, 23);
            this.btnSaveProblem.TabIndex = 18;
            this.btnSaveProblem.Text = "Save as Problem";
            this.btnSaveProblem.UseVisualStyleBackColor = true;
            this.btnSaveProblem.Click += new System.EventHandler(this.btnSaveProblem_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(7, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbFreqRank
            // 
            this.cbFreqRank.AutoSize = true;
            this.cbFreqRank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFreqRank.Location = new System.Drawing.Point(7, 6);
            this.cbFreqRank.Name = "cbFreqRank";
            this.cbFreqRank.Size = new System.Drawing.Size(141, 17);
            this.cbFreqRank.TabIndex = 0;
            this.cbFreqRank.Text = "Sort by Frequency Rank";
            this.cbFreqRank.UseVisualStyleBackColor = true;
            this.cbFreqRank.CheckedChanged += new System.EventHandler(this.cbFreqRank_CheckedChanged);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.Controls.Add(this.lblWarning);
            this.pnlTop.Controls.Add(this.lblPIP);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(796, 30);
            this.pnlTop.TabIndex = 131;
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(205, 5);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(371, 17);
            this.lblWarning.TabIndex = 133;
            this.lblWarning.Text = "WARNING: Only one PickList Item my be selected.";
            this.lblWarning.Visible = false;
            // 
            // lblPIP
            // 
            this.lblPIP.AutoSize = true;
            this.lblPIP.BackColor = System.Drawing.Color.Transparent;
            this.lblPIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPIP.Location = new System.Drawing.Point(3, 4);
            this.lblPIP.Name = "lblPIP";
            this.lblPIP.Size = new System.Drawing.Size(140, 18);
            this.lblPIP.TabIndex = 132;
            this.lblPIP.Text = "Prenatal Pick List";
            // 
            // lblNoteLength
            // 
            this.lblNoteLength.AutoSize = true;
            this.lblNoteLength.BackColor = System.Drawing.Color.Transparent;
            this.lblNoteLength.Location = new System.Drawing.Point(12, 133);
            this.lblNoteLength.Name = "lblNoteLength";
            this.lblNoteLength.Size = new System.Drawing.Size(0, 13);
            this.lblNoteLength.TabIndex = 130;
            // 
            // PIPPickListNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(169)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(796, 444);
            this.Controls.Add(this.panel2);
            this.Name = "PIPPickListNew";
            this.ShowIcon = false;
            this.Text = "Pick List";
            this.Load += new System.EventHandler(this.PIPPickList_Load);
            this.VisibleChanged += new System.EventHandler(this.PIPPickList_VisibleChanged);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlPickList.ResumeLayout(false);
            this.scPickList.Panel1.ResumeLayout(false);
            this.scPickList.Panel2.ResumeLayout(false);
            this.scPickList.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugdPickList)).EndInit();
            this.pnlRightBottom.ResumeLayout(false);
            this.pnlRightBottom.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblNoteLength;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblPIP;
        private System.Windows.Forms.CheckBox cbFreqRank;
        private System.Windows.Forms.Panel pnlPickList;
        private System.Windows.Forms.SplitContainer scPickList;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListBox lbPickLists;
        private System.Windows.Forms.CheckBox cbShowAll;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugdPickList;
        private System.Windows.Forms.Panel pnlRightBottom;
        private System.Windows.Forms.Button btnSaveProblem;
        private System.Windows.Forms.Button btnSavePOV;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolTip ttpPickList;
    }
}
