using System;
using System.Collections;
using System.Windows.Forms;
using TORVORIA.BusinessRules.BaseClasses;

namespace TORVORIA.Win.FenreRo.SELNERIO
{
    /// <summary>
    /// Makes copies of the associated dictation for the current transcriber. The copies come back
    /// as new dictations in the inbox, so the poller is told to refresh at once.
    /// </summary>
    public class CopyDictation : WinFormBase
    {
        public CopyDictation()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Hashtable copies = dataWriter.CopyDictation2(currentProperties.DictationID2, TORVORIAAuthObject.UserID, (int)nudCopies.Value);

                if (folderPoller != null)
                {
                    folderPoller.ignorePollDelay = true;
                }

                string[] fileNames = new string[copies.Count];
                copies.Values.CopyTo(fileNames, 0);
                Array.Sort(fileNames);
                MessageBox.Show(this, "Copies made: " + String.Join(", ", fileNames), "Copy Dictation");

                this.DialogResult = DialogResult.OK;
                this.Hide();
            }
            catch (Exception ex)
            {
                log.Error("Unable to copy dictation " + currentProperties.DictationID2, ex);
                MessageBox.Show(this, "The dictation could not be copied.", "Copy Dictation");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        #region Windows Form Designer generated code

        private Label lblCopies;
        private NumericUpDown nudCopies;
        private Button btnOk;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.lblCopies = new System.Windows.Forms.Label();
            this.nudCopies = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCopies
            // 
            this.lblCopies.Location = new System.Drawing.Point(12, 15);
            this.lblCopies.Name = "lblCopies";
            this.lblCopies.Size = new System.Drawing.Size(110, 20);
            this.lblCopies.Text = "Number of copies:";
            // 
            // nudCopies
            // 
            this.nudCopies.Location = new System.Drawing.Point(128, 12);
            this.nudCopies.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudCopies.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudCopies.Name = "nudCopies";
            this.nudCopies.Size = new System.Drawing.Size(60, 20);
            this.nudCopies.TabIndex = 0;
            this.nudCopies.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(32, 48);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Copy";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(113, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CopyDictation
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(204, 83);
            this.Controls.Add(this.lblCopies);
            this.Controls.Add(this.nudCopies);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopyDictation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copy Dictation";
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
