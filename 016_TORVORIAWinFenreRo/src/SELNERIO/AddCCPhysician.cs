using System;
using System.Drawing;
using System.Windows.Forms;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessRules.BaseClasses;

namespace TORVORIA.Win.FenreRo.SELNERIO
{
    /// <summary>
    /// Adds a CC physician to the associated dictation (the address book entry is made with it),
    /// or edits the one given by address book and contact ID, filled from the dictation's CC list.
    /// </summary>
    public class AddCCPhysician : WinFormBase
    {
        public event TORVORIAEventHandler CCPhysicianAdded;

        private object addressBookID = null;
        private object addressBookContactID = null;

        public AddCCPhysician()
        {
            InitializeComponent();
        }

        public AddCCPhysician(long addressBookID, object addressBookContactID) : this()
        {
            this.addressBookID = addressBookID;
            this.addressBookContactID = addressBookContactID == DBNull.Value ? null : addressBookContactID;
            this.Text = "Edit CC Physician";

            foreach (BasicEntities.CCPhysicianListRow row in currentProperties.CCPhysicianList.CCPhysicianList.Rows)
            {
                if (row.AddressBookID == addressBookID && Equals(row["AddressBookContactID"], addressBookContactID ?? DBNull.Value))
                {
                    tbPractice.Text = row.OfficeName;
                    tbLocation.Text = row.OfficeLocation;
                    tbName.Text = row.RecepientName;
                    tbFax.Text = row.RecepientFaxNumber;
                    tbPhone.Text = row.RecepientPhoneNumber;
                    tbAddress1.Text = row.Address1;
                    tbAddress2.Text = row.Address2;
                    tbCity.Text = row.City;
                    tbState.Text = row.State;
                    tbZip.Text = row.Zip;
                    break;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            tbPractice.BackColor = tbPractice.Text.Trim() == "" ? Color.Orange : Color.White;
            tbName.BackColor = tbName.Text.Trim() == "" ? Color.Orange : Color.White;
            if (tbPractice.Text.Trim() == "" || tbName.Text.Trim() == "")
            {
                return;
            }

            try
            {
                string result = dataWriter.AddCCPhysician(currentProperties.DictationID2, addressBookID, addressBookContactID,
                    tbPractice.Text.Trim(), tbLocation.Text.Trim(), tbName.Text.Trim(), tbFax.Text.Trim(), tbPhone.Text.Trim(),
                    tbAddress1.Text.Trim(), tbAddress2.Text.Trim(), "", "", tbCity.Text.Trim(), tbState.Text.Trim(), tbZip.Text.Trim(),
                    chkAutoFax.Checked, chkFax.Checked, chkPrint.Checked, AutoFaxTrigger.OnFinalize, currentProperties.SplitIndex2);

                TORVORIAEventArgs args = new TORVORIAEventArgs();
                args.StringData = result;
                this.DialogResult = DialogResult.OK;
                if (CCPhysicianAdded != null)
                {
                    CCPhysicianAdded(this, args);
                }
                this.Close();
            }
            catch (Exception ex)
            {
                log.Error("Unable to save CC physician " + tbName.Text, ex);
                MessageBox.Show(this, "The CC physician could not be saved.", "CC Physician");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows Form Designer generated code

        private TextBox tbPractice;
        private TextBox tbLocation;
        private TextBox tbName;
        private TextBox tbFax;
        private TextBox tbPhone;
        private TextBox tbAddress1;
        private TextBox tbAddress2;
        private TextBox tbCity;
        private TextBox tbState;
        private TextBox tbZip;
        private CheckBox chkAutoFax;
        private CheckBox chkFax;
        private CheckBox chkPrint;
        private Button btnOk;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.tbPractice = new System.Windows.Forms.TextBox();
            this.tbLocation = new System.Windows.Forms.TextBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.tbFax = new System.Windows.Forms.TextBox();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.tbAddress1 = new System.Windows.Forms.TextBox();
            this.tbAddress2 = new System.Windows.Forms.TextBox();
            this.tbCity = new System.Windows.Forms.TextBox();
            this.tbState = new System.Windows.Forms.TextBox();
            this.tbZip = new System.Windows.Forms.TextBox();
            this.chkAutoFax = new System.Windows.Forms.CheckBox();
            this.chkFax = new System.Windows.Forms.CheckBox();
            this.chkPrint = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // text fields, one a row
            // 
            TextBox[] fields = { this.tbPractice, this.tbLocation, this.tbName, this.tbFax, this.tbPhone,
                this.tbAddress1, this.tbAddress2, this.tbCity, this.tbState, this.tbZip };
            string[] names = { "tbPractice", "tbLocation", "tbName", "tbFax", "tbPhone", "tbAddress1", "tbAddress2", "tbCity", "tbState", "tbZip" };
            string[] captions = { "Practice:", "Location:", "Physician:", "Fax:", "Phone:", "Address 1:", "Address 2:", "City:", "State:", "Zip:" };
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new System.Windows.Forms.Label();
                label.Location = new System.Drawing.Point(12, 15 + i * 26);
                label.Size = new System.Drawing.Size(70, 20);
                label.Text = captions[i];
                fields[i].Location = new System.Drawing.Point(88, 12 + i * 26);
                fields[i].MaxLength = 100;
                fields[i].Name = names[i];
                fields[i].Size = new System.Drawing.Size(240, 20);
                fields[i].TabIndex = i;
                this.Controls.Add(label);
                this.Controls.Add(fields[i]);
            }
            // 
            // chkAutoFax, chkFax, chkPrint
            // 
            this.chkAutoFax.Location = new System.Drawing.Point(88, 276);
            this.chkAutoFax.Name = "chkAutoFax";
            this.chkAutoFax.Size = new System.Drawing.Size(80, 20);
            this.chkAutoFax.TabIndex = 10;
            this.chkAutoFax.Text = "Auto fax";
            this.chkFax.Location = new System.Drawing.Point(170, 276);
            this.chkFax.Name = "chkFax";
            this.chkFax.Size = new System.Drawing.Size(70, 20);
            this.chkFax.TabIndex = 11;
            this.chkFax.Text = "Fax";
            this.chkPrint.Location = new System.Drawing.Point(245, 276);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Size = new System.Drawing.Size(70, 20);
            this.chkPrint.TabIndex = 12;
            this.chkPrint.Text = "Print";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(172, 306);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = "Save";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(253, 306);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddCCPhysician
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 341);
            this.Controls.Add(this.chkAutoFax);
            this.Controls.Add(this.chkFax);
            this.Controls.Add(this.chkPrint);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCCPhysician";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add CC Physician";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
