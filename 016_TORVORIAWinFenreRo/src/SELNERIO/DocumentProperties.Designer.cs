namespace TORVORIA.Win.FenreRo.SELNERIO
{
    partial class DocumentProperties
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The combos and the CC grid are bound to the typed BasicEntities tables (Template2,
        /// Patient2, CCPhysician, CCPhysicianList), so their columns exist when the constructor
        /// hides some of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.basicEntities1 = new TORVORIA.BusinessObjects.XSD.BasicEntities();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ucTemplate = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ucPatient = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.btnAddPatient = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uccDOV = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cbLocations = new System.Windows.Forms.ComboBox();
            this.lblAttending = new Infragistics.Win.Misc.UltraLabel();
            this.cbAttending = new System.Windows.Forms.ComboBox();
            this.lblCoSigner = new Infragistics.Win.Misc.UltraLabel();
            this.cbCoSigner = new System.Windows.Forms.ComboBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ucCCPhysicians = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.btnAddCCPhysician = new Infragistics.Win.Misc.UltraButton();
            this.ugCCPhysicians = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnBookmarks = new System.Windows.Forms.Button();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.basicEntities1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uccDOV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucCCPhysicians)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCCPhysicians)).BeginInit();
            this.SuspendLayout();
            // 
            // basicEntities1
            // 
            this.basicEntities1.DataSetName = "BasicEntities";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(12, 15);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(92, 20);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Template:";
            // 
            // ucTemplate
            // 
            this.ucTemplate.DataMember = "Template2";
            this.ucTemplate.DataSource = this.basicEntities1;
            this.ucTemplate.DisplayMember = "TemplateName";
            this.ucTemplate.ValueMember = "TemplateID";
            this.ucTemplate.Location = new System.Drawing.Point(110, 12);
            this.ucTemplate.Name = "ucTemplate";
            this.ucTemplate.Size = new System.Drawing.Size(420, 22);
            this.ucTemplate.TabIndex = 1;
            this.ucTemplate.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.ucTemplate_RowSelected);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(12, 45);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(92, 20);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Patient (Ctrl+F):";
            // 
            // ucPatient
            // 
            this.ucPatient.DataMember = "Patient2";
            this.ucPatient.DataSource = this.basicEntities1;
            this.ucPatient.DisplayMember = "PatientString";
            this.ucPatient.ValueMember = "PatientID";
            this.ucPatient.Location = new System.Drawing.Point(110, 42);
            this.ucPatient.Name = "ucPatient";
            this.ucPatient.Size = new System.Drawing.Size(330, 22);
            this.ucPatient.TabIndex = 3;
            this.ucPatient.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ucPatient_KeyUp);
            this.ucPatient.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.ucPatient_RowSelected);
            this.ucPatient.AfterDropDown += new System.EventHandler(this.ucPatient_AfterDropDown);
            // 
            // btnAddPatient
            // 
            this.btnAddPatient.Location = new System.Drawing.Point(450, 41);
            this.btnAddPatient.Name = "btnAddPatient";
            this.btnAddPatient.Size = new System.Drawing.Size(80, 24);
            this.btnAddPatient.TabIndex = 4;
            this.btnAddPatient.Text = "Add Patient";
            this.btnAddPatient.Click += new System.EventHandler(this.btnAddPatient_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(12, 75);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(92, 20);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "Date of Visit:";
            // 
            // uccDOV
            // 
            this.uccDOV.Location = new System.Drawing.Point(110, 72);
            this.uccDOV.Name = "uccDOV";
            this.uccDOV.Size = new System.Drawing.Size(150, 22);
            this.uccDOV.TabIndex = 6;
            this.uccDOV.ValueChanged += new System.EventHandler(this.uccDOV_ValueChanged);
            this.uccDOV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uccDOV_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(280, 75);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(64, 20);
            this.ultraLabel6.TabIndex = 7;
            this.ultraLabel6.Text = "Location:";
            // 
            // cbLocations
            // 
            this.cbLocations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocations.Location = new System.Drawing.Point(350, 72);
            this.cbLocations.Name = "cbLocations";
            this.cbLocations.Size = new System.Drawing.Size(180, 21);
            this.cbLocations.TabIndex = 8;
            this.cbLocations.SelectionChangeCommitted += new System.EventHandler(this.cbLocations_SelectionChangeCommitted);
            // 
            // lblAttending
            // 
            this.lblAttending.Location = new System.Drawing.Point(12, 105);
            this.lblAttending.Name = "lblAttending";
            this.lblAttending.Size = new System.Drawing.Size(92, 20);
            this.lblAttending.TabIndex = 9;
            this.lblAttending.Text = "Attending:";
            // 
            // cbAttending
            // 
            this.cbAttending.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAttending.Location = new System.Drawing.Point(110, 102);
            this.cbAttending.Name = "cbAttending";
            this.cbAttending.Size = new System.Drawing.Size(150, 21);
            this.cbAttending.TabIndex = 10;
            this.cbAttending.SelectionChangeCommitted += new System.EventHandler(this.cbAttending_SelectionChangeCommitted);
            // 
            // lblCoSigner
            // 
            this.lblCoSigner.Location = new System.Drawing.Point(280, 105);
            this.lblCoSigner.Name = "lblCoSigner";
            this.lblCoSigner.Size = new System.Drawing.Size(64, 20);
            this.lblCoSigner.TabIndex = 11;
            this.lblCoSigner.Text = "Co-Signer:";
            // 
            // cbCoSigner
            // 
            this.cbCoSigner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCoSigner.Location = new System.Drawing.Point(350, 102);
            this.cbCoSigner.Name = "cbCoSigner";
            this.cbCoSigner.Size = new System.Drawing.Size(180, 21);
            this.cbCoSigner.TabIndex = 12;
            this.cbCoSigner.SelectionChangeCommitted += new System.EventHandler(this.cbCoSigner_SelectionChangeCommitted);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(12, 135);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(92, 20);
            this.ultraLabel5.TabIndex = 13;
            this.ultraLabel5.Text = "CC (Ctrl+F):";
            // 
            // ucCCPhysicians
            // 
            this.ucCCPhysicians.DataMember = "CCPhysician";
            this.ucCCPhysicians.DataSource = this.basicEntities1;
            this.ucCCPhysicians.DisplayMember = "Name";
            this.ucCCPhysicians.ValueMember = "AddressBookID";
            this.ucCCPhysicians.Location = new System.Drawing.Point(110, 132);
            this.ucCCPhysicians.Name = "ucCCPhysicians";
            this.ucCCPhysicians.Size = new System.Drawing.Size(330, 22);
            this.ucCCPhysicians.TabIndex = 14;
            this.ucCCPhysicians.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ucCCPhysicians_KeyUp);
            // 
            // btnAddCCPhysician
            // 
            this.btnAddCCPhysician.Location = new System.Drawing.Point(450, 131);
            this.btnAddCCPhysician.Name = "btnAddCCPhysician";
            this.btnAddCCPhysician.Size = new System.Drawing.Size(80, 24);
            this.btnAddCCPhysician.TabIndex = 15;
            this.btnAddCCPhysician.Text = "Add CC";
            this.btnAddCCPhysician.Click += new System.EventHandler(this.btnAddCCPhysician_Click);
            // 
            // ugCCPhysicians
            // 
            this.ugCCPhysicians.DataMember = "CCPhysicianList";
            this.ugCCPhysicians.DataSource = this.basicEntities1;
            this.ugCCPhysicians.Location = new System.Drawing.Point(12, 162);
            this.ugCCPhysicians.Name = "ugCCPhysicians";
            this.ugCCPhysicians.Size = new System.Drawing.Size(518, 150);
            this.ugCCPhysicians.TabIndex = 16;
            this.ugCCPhysicians.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ugCCPhysicians_KeyUp);
            this.ugCCPhysicians.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugCCPhysicians_DoubleClickRow);
            this.ugCCPhysicians.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugCCPhysicians_ClickCell);
            // 
            // btnBookmarks
            // 
            this.btnBookmarks.Location = new System.Drawing.Point(12, 325);
            this.btnBookmarks.Name = "btnBookmarks";
            this.btnBookmarks.Size = new System.Drawing.Size(90, 24);
            this.btnBookmarks.TabIndex = 17;
            this.btnBookmarks.Text = "Bookmarks...";
            this.btnBookmarks.UseVisualStyleBackColor = true;
            this.btnBookmarks.Click += new System.EventHandler(this.btnBookmarks_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(370, 325);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 24);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(455, 325);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DocumentProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(542, 361);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ucTemplate);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ucPatient);
            this.Controls.Add(this.btnAddPatient);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.uccDOV);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.cbLocations);
            this.Controls.Add(this.lblAttending);
            this.Controls.Add(this.cbAttending);
            this.Controls.Add(this.lblCoSigner);
            this.Controls.Add(this.cbCoSigner);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ucCCPhysicians);
            this.Controls.Add(this.btnAddCCPhysician);
            this.Controls.Add(this.ugCCPhysicians);
            this.Controls.Add(this.btnBookmarks);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DocumentProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Document Properties";
            this.VisibleChanged += new System.EventHandler(this.DocumentProperties_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.basicEntities1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uccDOV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucCCPhysicians)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugCCPhysicians)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            base.HandleException(System.Reflection.MethodBase.GetCurrentMethod().Name, e.Exception);
        }
    }
}
