using System;
using System.Drawing;
using System.Windows.Forms;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessRules.BaseClasses;

namespace TORVORIA.Win.FenreRo.SELNERIO
{
    /// <summary>
    /// Adds a patient for the associated dictation, or edits the one given by ID (its details are
    /// fetched first). The new patient's ID comes back through the writer's EndAddPatient and is
    /// handed on with PatientAdded on this form's thread.
    /// </summary>
    public class AddPatient : WinFormBase
    {
        public event TORVORIAEventHandler PatientAdded;

        private delegate void PatientRowDelegate(BasicEntities.PatientRow row, TORVORIAEventArgs e);

        public AddPatient(long patientID)
        {
            InitializeComponent();

            dataWriter.EndAddPatient += new TORVORIA.BusinessObjects.BaseClasses.ServicesBase.TORVORIAEventHandler(dataWriter_EndAddPatient);

            if (patientID != 0)
            {
                dataReader.EndGetPatientDetails += new TORVORIA.BusinessObjects.Services.ClientReadData.GetPatientDetailsHandler(dataReader_EndGetPatientDetails);
                dataReader.GetPatientDetails(patientID);
            }
        }

        public string MRN
        {
            get { return tbMRN.Text.Trim(); }
        }

        private void dataReader_EndGetPatientDetails(BasicEntities.PatientRow row, TORVORIAEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new PatientRowDelegate(dataReader_EndGetPatientDetails), row, e);
                return;
            }
            if (row == null)
            {
                return;
            }

            tbMRN.Text = row.MRN;
            tbFirstName.Text = row.FirstName;
            tbMiddleName.Text = row.MiddleName;
            tbLastName.Text = row.LastName;
            cbSex.Text = row.Sex;
            DateTime dob;
            dtpDOB.Checked = DateTime.TryParse(row.DOB, out dob);
            if (dtpDOB.Checked)
            {
                dtpDOB.Value = dob;
            }
        }

        private void dataWriter_EndAddPatient(object sender, TORVORIAEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new TORVORIAEventHandler(dataWriter_EndAddPatient), sender, e);
                return;
            }

            this.DialogResult = DialogResult.OK;
            if (PatientAdded != null)
            {
                PatientAdded(this, e);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bool valid = true;
            foreach (TextBox required in new TextBox[] { tbMRN, tbFirstName, tbLastName })
            {
                required.BackColor = required.Text.Trim() == "" ? Color.Orange : Color.White;
                valid &= required.Text.Trim() != "";
            }
            if (!valid)
            {
                return;
            }

            try
            {
                btnOk.Enabled = false;
                DateTime? dob = null;
                if (dtpDOB.Checked)
                {
                    dob = dtpDOB.Value.Date;
                }
                dataWriter.AddPatient(currentProperties.DictationID2, this.MRN, tbFirstName.Text.Trim(), tbMiddleName.Text.Trim(),
                    tbLastName.Text.Trim(), dob, cbSex.Text);
            }
            catch (Exception ex)
            {
                btnOk.Enabled = true;
                log.Error("Unable to add patient " + this.MRN, ex);
                MessageBox.Show(this, "The patient could not be saved.", "Add Patient");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows Form Designer generated code

        private TextBox tbMRN;
        private TextBox tbFirstName;
        private TextBox tbMiddleName;
        private TextBox tbLastName;
        private DateTimePicker dtpDOB;
        private ComboBox cbSex;
        private Button btnOk;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.tbMRN = new System.Windows.Forms.TextBox();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.tbMiddleName = new System.Windows.Forms.TextBox();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.dtpDOB = new System.Windows.Forms.DateTimePicker();
            this.cbSex = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // fields, one a row: MRN, First Name, Middle Name, Last Name, DOB, Sex
            // 
            Control[] fields = { this.tbMRN, this.tbFirstName, this.tbMiddleName, this.tbLastName, this.dtpDOB, this.cbSex };
            string[] captions = { "MRN:", "First Name:", "Middle Name:", "Last Name:", "DOB:", "Sex:" };
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new System.Windows.Forms.Label();
                label.Location = new System.Drawing.Point(12, 15 + i * 28);
                label.Size = new System.Drawing.Size(80, 20);
                label.Text = captions[i];
                fields[i].Location = new System.Drawing.Point(98, 12 + i * 28);
                fields[i].Size = new System.Drawing.Size(200, 20);
                fields[i].TabIndex = i;
                this.Controls.Add(label);
                this.Controls.Add(fields[i]);
            }
            this.tbMRN.Name = "tbMRN";
            this.tbMRN.MaxLength = 50;
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.MaxLength = 50;
            this.tbMiddleName.Name = "tbMiddleName";
            this.tbMiddleName.MaxLength = 50;
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.MaxLength = 50;
            this.dtpDOB.Name = "dtpDOB";
            this.dtpDOB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDOB.ShowCheckBox = true;
            this.dtpDOB.Checked = false;
            this.cbSex.Name = "cbSex";
            this.cbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSex.Items.AddRange(new object[] { "", "F", "M", "U" });
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(142, 182);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "Save";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(223, 182);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddPatient
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 217);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddPatient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Patient";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
