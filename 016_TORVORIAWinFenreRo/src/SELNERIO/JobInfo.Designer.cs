namespace TORVORIA.Win.FenreRo.SELNERIO
{
    partial class JobInfo
    {
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Clean up any resources being used. </summary>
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobInfo));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ulPractice = new Infragistics.Win.Misc.UltraLabel();
            this.ulLocation = new Infragistics.Win.Misc.UltraLabel();
            this.ulPracticeValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulLocationValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulMRNValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulMRN = new Infragistics.Win.Misc.UltraLabel();
            this.ulPatientValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulPatient = new Infragistics.Win.Misc.UltraLabel();
            this.ulDOBValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulDOB = new Infragistics.Win.Misc.UltraLabel();
            this.ulEncounterValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulEncounter = new Infragistics.Win.Misc.UltraLabel();
            this.ulDOVValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulDOV = new Infragistics.Win.Misc.UltraLabel();
            this.ulJobNumberValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulJobNumber = new Infragistics.Win.Misc.UltraLabel();
            this.ulTemplateValue = new Infragistics.Win.Misc.UltraLabel();
            this.ulTemplate = new Infragistics.Win.Misc.UltraLabel();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 240);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(317, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(272, 17);
            this.statusLabel.Text = "Hint: to copy a data item to your clipboard, click it";
            // 
            // ulPractice
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ulPractice.Appearance = appearance1;
            this.ulPractice.Location = new System.Drawing.Point(7, 13);
            this.ulPractice.Name = "ulPractice";
            this.ulPractice.Size = new System.Drawing.Size(69, 19);
            this.ulPractice.TabIndex = 1;
            this.ulPractice.Text = "Practice:";
            // 
            // ulLocation
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ulLocation.Appearance = appearance2;
            this.ulLocation.Location = new System.Drawing.Point(7, 88);
            this.ulLocation.Name = "ulLocation";
            this.ulLocation.Size = new System.Drawing.Size(69, 19);
            this.ulLocation.TabIndex = 2;
            this.ulLocation.Text = "Location:";
            // 
            // ulPracticeValue
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.TextVAlignAsString = "Middle";
            this.ulPracticeValue.Appearance = appearance3;
            this.ulPracticeValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulPracticeValue.Location = new System.Drawing.Point(78, 13);
            this.ulPracticeValue.Name = "ulPracticeValue";
            this.ulPracticeValue.Size = new System.Drawing.Size(224, 19);
            this.ulPracticeValue.TabIndex = 8;
            this.ulPracticeValue.Click += new System.EventHandler(this.dataItem_MouseClick);
            // 
            // ulLocationValue
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.TextVAlignAsString = "Middle";
            this.ulLocationValue.Appearance = appearance4;
            this.ulLocationValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulLocationValue.Location = new System.Drawing.Point(78, 88);
            this.ulLocationValue.Name = "ulLocationValue";
            this.ulLocationValue.Size = new System.Drawing.Size(224, 19);
            this.ulLocationValue.TabIndex = 9;
            this.ulLocationValue.Click += new System.EventHandler(this.dataItem_MouseClick);
            // 
            // ulMRNValue
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.TextVAlignAsString = "Middle";
            this.ulMRNValue.Appearance = appearance5;
            this.ulMRNValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulMRNValue.Location = new System.Drawing.Point(78, 113);
            this.ulMRNValue.Name = "ulMRNValue";
            this.ulMRNValue.Size = new System.Drawing.Size(224, 19);
            this.ulMRNValue.TabIndex = 11;
            this.ulMRNValue.Click += new System.EventHandler(this.dataItem_MouseClick);
            // 
            // ulMRN
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ulMRN.Appearance = appearance6;
            this.ulMRN.Location = new System.Drawing.Point(7, 113);
            this.ulMRN.Name = "ulMRN";
            this.ulMRN.Size = new System.Drawing.Size(69, 19);
            this.ulMRN.TabIndex = 10;
            this.ulMRN.Text = "MRN:";
            // 
            // ulPatientValue
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.TextVAlignAsString = "Middle";
            this.ulPatientValue.Appearance = appearance7;
            this.ulPatientValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulPatientValue.Location = new System.Drawing.Point(78, 138);
            this.ulPatientValue.Name = "ulPatientValue";
            this.ulPatientValue.Size = new System.Drawing.Size(224, 19);
            this.ulPatientValue.TabIndex = 13;
            this.ulPatientValue.Click += new System.EventHandler(this.dataItem_MouseClick);
            // 
            // ulPatient
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ulPatient.Appearance = appearance8;
            this.ulPatient.Location = new System.Drawing.Point(7, 137);
            this.ulPatient.Name = "ulPatient";
            this.ulPatient.Size = new System.Drawing.Size(69, 19);
            this.ulPatient.TabIndex = 12;
            this.ulPatient.Text = "Patient:";
            // 
            // ulDOBValue
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.TextVAlignAsString = "Middle";
            this.ulDOBValue.Appearance = appearance9;
            this.ulDOBValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulDOBValue.Location = new System.Drawing.Point(78, 163);
            this.ulDOBValue.Name = "ulDOBValue";
            this.ulDOBValue.Size = new System.Drawing.Size(224, 19);
            this.ulDOBValue.TabIndex = 15;
            this.ulDOBValue.Click += new System.EventHandler(this.dataItem_MouseClick);
            // 
            // ulDOB
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ulDOB.Appearance = appearance10;
            this.ulDOB.Location = new System.Drawing.Point(7, 163);
            this.ulDOB.Name = "ulDOB";
            this.ulDOB.Size = new System.Drawing.Size(69, 19);
            this.ulDOB.TabIndex = 14;
            this.ulDOB.Text = "DOB:";
            // 
            // ulEncounterValue
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.TextVAlignAsString = "Middle";
            this.ulEncounterValue.Appearance = appearance11;
            this.ulEncounterValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulEncounterValue.Location = new System.Drawing.Point(78, 188);
            this.ulEncounterValue.Name = "ulEncounterValue";
            this.ulEncounterValue.Size = new System.Drawing.Size(224, 19);
            this.ulEncounterValue.TabIndex = 17;
            this.ulEncounterValue.Click += new System.EventHandler(this.dataItem_MouseClick);
            // 
            // ulEncounter
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ulEncounter.Appearance = appearance12;
            this.ulEncounter.Location = new System.Drawing.Point(7, 187);
            this.ulEncounter.Name = "ulEncounter";
            this.ulEncounter.Size = new System.Drawing.Size(69, 19);
            this.ulEncounter.TabIndex = 16;
            this.ulEncounter.Text = "Encounter:";
            // 
            // ulDOVValue
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.TextVAlignAsString = "Middle";
            this.ulDOVValue.Appearance = appearance13;
            this.ulDOVValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulDOVValue.Location = new System.Drawing.Point(78, 213);
            this.ulDOVValue.Name = "ulDOVValue";
            this.ulDOVValue.Size = new System.Drawing.Size(224, 19);
            this.ulDOVValue.TabIndex = 19;
            this.ulDOVValue.Click += new System.EventHandler(this.dataItem_MouseClick);
            // 
            // ulDOV
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ulDOV.Appearance = appearance14;
            this.ulDOV.Location = new System.Drawing.Point(7, 212);
            this.ulDOV.Name = "ulDOV";
            this.ulDOV.Size = new System.Drawing.Size(69, 19);
            this.ulDOV.TabIndex = 18;
            this.ulDOV.Text = "DOV:";
            // 
            // ulJobNumberValue
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.TextVAlignAsString = "Middle";
            this.ulJobNumberValue.Appearance = appearance15;
            this.ulJobNumberValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulJobNumberValue.Location = new System.Drawing.Point(78, 38);
            this.ulJobNumberValue.Name = "ulJobNumberValue";
            this.ulJobNumberValue.Size = new System.Drawing.Size(224, 19);
            this.ulJobNumberValue.TabIndex = 21;
            this.ulJobNumberValue.Click += new System.EventHandler(this.dataItem_MouseClick);
            // 
            // ulJobNumber
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ulJobNumber.Appearance = appearance16;
            this.ulJobNumber.Location = new System.Drawing.Point(7, 37);
            this.ulJobNumber.Name = "ulJobNumber";
            this.ulJobNumber.Size = new System.Drawing.Size(69, 19);
            this.ulJobNumber.TabIndex = 20;
            this.ulJobNumber.Text = "Job Number:";
            // 
            // ulTemplateValue
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.TextVAlignAsString = "Middle";
            this.ulTemplateValue.Appearance = appearance17;
            this.ulTemplateValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ulTemplateValue.Location = new System.Drawing.Point(78, 63);
            this.ulTemplateValue.Name = "ulTemplateValue";
            this.ulTemplateValue.Size = new System.Drawing.Size(224, 19);
            this.ulTemplateValue.TabIndex = 23;
            this.ulTemplateValue.Click += new System.EventHandler(this.dataItem_MouseClick);
            // 
            // ulTemplate
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.ulTemplate.Appearance = appearance18;
            this.ulTemplate.Location = new System.Drawing.Point(7, 62);
            this.ulTemplate.Name = "ulTemplate";
            this.ulTemplate.Size = new System.Drawing.Size(69, 19);
            this.ulTemplate.TabIndex = 22;
            this.ulTemplate.Text = "Template:";
            // 
            // JobInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TORVORIA.Win.FenreRo.Properties.Resources.Background;
            this.ClientSize = new System.Drawing.Size(317, 262);
            this.Controls.Add(this.ulTemplateValue);
            this.Controls.Add(this.ulTemplate);
            this.Controls.Add(this.ulJobNumberValue);
            this.Controls.Add(this.ulJobNumber);
            this.Controls.Add(this.ulDOVValue);
            this.Controls.Add(this.ulDOV);
            this.Controls.Add(this.ulEncounterValue);
            this.Controls.Add(this.ulEncounter);
            this.Controls.Add(this.ulDOBValue);
            this.Controls.Add(this.ulDOB);
            this.Controls.Add(this.ulPatientValue);
            this.Controls.Add(this.ulPatient);
            this.Controls.Add(this.ulMRNValue);
            this.Controls.Add(this.ulMRN);
            this.Controls.Add(this.ulLocationValue);
            this.Controls.Add(this.ulPracticeValue);
            this.Controls.Add(this.ulLocation);
            this.Controls.Add(this.ulPractice);
            this.Controls.Add(this.statusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(323, 290);
            this.MinimumSize = new System.Drawing.Size(323, 290);
            this.Name = "JobInfo";
            this.Text = "Job Information";
            this.VisibleChanged += new System.EventHandler(this.JobInfo_VisibleChanged);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private Infragistics.Win.Misc.UltraLabel ulPractice;
        private Infragistics.Win.Misc.UltraLabel ulLocation;
        private Infragistics.Win.Misc.UltraLabel ulPracticeValue;
        private Infragistics.Win.Misc.UltraLabel ulLocationValue;
        private Infragistics.Win.Misc.UltraLabel ulMRNValue;
        private Infragistics.Win.Misc.UltraLabel ulMRN;
        private Infragistics.Win.Misc.UltraLabel ulPatientValue;
        private Infragistics.Win.Misc.UltraLabel ulPatient;
        private Infragistics.Win.Misc.UltraLabel ulDOBValue;
        private Infragistics.Win.Misc.UltraLabel ulDOB;
        private Infragistics.Win.Misc.UltraLabel ulEncounterValue;
        private Infragistics.Win.Misc.UltraLabel ulEncounter;
        private Infragistics.Win.Misc.UltraLabel ulDOVValue;
        private Infragistics.Win.Misc.UltraLabel ulDOV;
        private Infragistics.Win.Misc.UltraLabel ulJobNumberValue;
        private Infragistics.Win.Misc.UltraLabel ulJobNumber;
        private Infragistics.Win.Misc.UltraLabel ulTemplateValue;
        private Infragistics.Win.Misc.UltraLabel ulTemplate;
    }
}
