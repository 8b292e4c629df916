namespace TORVORIA.Win.FenreRo.SELNERIO
{
    partial class ShortTextSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        private Infragistics.Win.UltraWinGrid.UltraGrid ugMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label searchLabel;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Label typedTextLabel;
        private System.Windows.Forms.TextBox tbTypedText;
        private System.Windows.Forms.Label expandedTextLabel;
        private System.Windows.Forms.TextBox tbExpandedText;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label LastRetrievalStatusLabel;
        private System.Windows.Forms.Label LastSaveStatusLabel;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnReset;
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.ugMain = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.searchLabel = new System.Windows.Forms.Label();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.typedTextLabel = new System.Windows.Forms.Label();
            this.tbTypedText = new System.Windows.Forms.TextBox();
            this.expandedTextLabel = new System.Windows.Forms.Label();
            this.tbExpandedText = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.LastRetrievalStatusLabel = new System.Windows.Forms.Label();
            this.LastSaveStatusLabel = new System.Windows.Forms.Label();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ugMain)).BeginInit();
            this.SuspendLayout();
            //
            // ugMain
            //
            appearance1.BackColor = System.Drawing.Color.White;
            this.ugMain.DisplayLayout.Appearance = appearance1;
            this.ugMain.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugMain.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugMain.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugMain.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugMain.DisplayLayout.MaxColScrollRegions = 1;
            this.ugMain.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugMain.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugMain.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugMain.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugMain.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugMain.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ugMain.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugMain.DisplayLayout.Override.CellAppearance = appearance19;
            this.ugMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugMain.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ugMain.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.FontData.BoldAsString = "True";
            appearance24.FontData.Name = "Arial";
            appearance24.FontData.SizeInPoints = 10F;
            appearance24.ForeColor = System.Drawing.Color.White;
            appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ugMain.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ugMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.ugMain.DisplayLayout.Override.RowAppearance = appearance14;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ugMain.DisplayLayout.Override.RowSelectorAppearance = appearance26;
            this.ugMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugMain.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugMain.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.ugMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugMain.Location = new System.Drawing.Point(12, 122);
            this.ugMain.MaximumSize = new System.Drawing.Size(532, 231);
            this.ugMain.MinimumSize = new System.Drawing.Size(532, 231);
            this.ugMain.Name = "ugMain";
            this.ugMain.Size = new System.Drawing.Size(532, 231);
            this.ugMain.TabIndex = 6;
            this.ugMain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ugMain_KeyUp);
            //
            // btnSave
            //
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(462, 359);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "&Save && Close";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(381, 359);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // searchLabel
            //
            this.searchLabel.AutoSize = true;
            this.searchLabel.BackColor = System.Drawing.Color.Transparent;
            this.searchLabel.Location = new System.Drawing.Point(12, 100);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(44, 13);
            this.searchLabel.TabIndex = 3;
            this.searchLabel.Text = "Search:";
            //
            // tbSearch
            //
            this.tbSearch.Location = new System.Drawing.Point(63, 97);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(481, 20);
            this.tbSearch.TabIndex = 5;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            //
            // typedTextLabel
            //
            this.typedTextLabel.AutoSize = true;
            this.typedTextLabel.BackColor = System.Drawing.Color.Transparent;
            this.typedTextLabel.Location = new System.Drawing.Point(12, 12);
            this.typedTextLabel.Name = "typedTextLabel";
            this.typedTextLabel.Size = new System.Drawing.Size(64, 13);
            this.typedTextLabel.TabIndex = 5;
            this.typedTextLabel.Text = "Typed Text:";
            //
            // tbTypedText
            //
            this.tbTypedText.Location = new System.Drawing.Point(82, 9);
            this.tbTypedText.MaxLength = 100;
            this.tbTypedText.Name = "tbTypedText";
            this.tbTypedText.Size = new System.Drawing.Size(132, 20);
            this.tbTypedText.TabIndex = 1;
            this.tbTypedText.TextChanged += new System.EventHandler(this.tbTypedText_TextChanged);
            //
            // expandedTextLabel
            //
            this.expandedTextLabel.AutoSize = true;
            this.expandedTextLabel.BackColor = System.Drawing.Color.Transparent;
            this.expandedTextLabel.Location = new System.Drawing.Point(220, 9);
            this.expandedTextLabel.Name = "expandedTextLabel";
            this.expandedTextLabel.Size = new System.Drawing.Size(82, 13);
            this.expandedTextLabel.TabIndex = 7;
            this.expandedTextLabel.Text = "Expanded Text:";
            //
            // tbExpandedText
            //
            this.tbExpandedText.Location = new System.Drawing.Point(308, 6);
            this.tbExpandedText.Multiline = true;
            this.tbExpandedText.Name = "tbExpandedText";
            this.tbExpandedText.Size = new System.Drawing.Size(236, 49);
            this.tbExpandedText.TabIndex = 2;
            this.tbExpandedText.TextChanged += new System.EventHandler(this.tbExpandedText_TextChanged);
            //
            // btnAdd
            //
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(469, 61);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            // LastRetrievalStatusLabel
            //
            this.LastRetrievalStatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LastRetrievalStatusLabel.AutoSize = true;
            this.LastRetrievalStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.LastRetrievalStatusLabel.Location = new System.Drawing.Point(11, 365);
            this.LastRetrievalStatusLabel.Name = "LastRetrievalStatusLabel";
            this.LastRetrievalStatusLabel.Size = new System.Drawing.Size(104, 13);
            this.LastRetrievalStatusLabel.TabIndex = 12;
            this.LastRetrievalStatusLabel.Text = BASE_FETCH_TEXT;
            //
            // LastSaveStatusLabel
            //
            this.LastSaveStatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LastSaveStatusLabel.AutoSize = true;
            this.LastSaveStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.LastSaveStatusLabel.Location = new System.Drawing.Point(156, 365);
            this.LastSaveStatusLabel.Name = "LastSaveStatusLabel";
            this.LastSaveStatusLabel.Size = new System.Drawing.Size(90, 13);
            this.LastSaveStatusLabel.TabIndex = 13;
            this.LastSaveStatusLabel.Text = BASE_SAVE_TEXT;
            //
            // btnLoad
            //
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoad.Location = new System.Drawing.Point(300, 359);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 7;
            this.btnLoad.Text = "&Reload";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            //
            // btnReset
            //
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Location = new System.Drawing.Point(388, 61);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "R&eset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            //
            // ShortTextSettings
            //
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TORVORIA.Win.FenreRo.Properties.Resources.Background;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(556, 387);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.LastSaveStatusLabel);
            this.Controls.Add(this.LastRetrievalStatusLabel);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.tbExpandedText);
            this.Controls.Add(this.expandedTextLabel);
            this.Controls.Add(this.tbTypedText);
            this.Controls.Add(this.typedTextLabel);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.searchLabel);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.ugMain);
            this.MinimumSize = new System.Drawing.Size(572, 425);
            this.Name = "ShortTextSettings";
            this.Text = "ShortTextSettings";
            this.Load += new System.EventHandler(this.ShortTextSettings_Load);
            this.VisibleChanged += new System.EventHandler(this.ShortTextSettings_VisibleChanged);
            this.Resize += new System.EventHandler(this.ShortTextSettings_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ugMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
