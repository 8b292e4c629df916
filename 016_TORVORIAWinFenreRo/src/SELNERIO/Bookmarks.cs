using System;
using System.Windows.Forms;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessRules.BaseClasses;

namespace TORVORIA.Win.FenreRo.SELNERIO
{
    /// <summary>
    /// Edits the seven custom bookmarks (TORVORIA_CUSTOM_A to _G) of the document. OK hands them
    /// to BookmarksAdded; Cancel keeps the old ones.
    /// </summary>
    public class Bookmarks : WinFormBase
    {
        public event BookmarkEventHandler BookmarksAdded;

        private TextBox[] tbBookmarks;

        public Bookmarks(string a, string b, string c, string d, string e, string f, string g)
        {
            InitializeComponent();

            string[] values = { a, b, c, d, e, f, g };
            for (int i = 0; i < tbBookmarks.Length; i++)
            {
                tbBookmarks[i].Text = values[i] ?? "";
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (BookmarksAdded != null)
            {
                BookmarksAdded(this, new BookmarkEventArgs(tbBookmarks[0].Text, tbBookmarks[1].Text, tbBookmarks[2].Text,
                    tbBookmarks[3].Text, tbBookmarks[4].Text, tbBookmarks[5].Text, tbBookmarks[6].Text));
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows Form Designer generated code

        private Button btnOk;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.tbBookmarks = new TextBox[7];
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labels and text boxes: Custom A to Custom G
            // 
            for (int i = 0; i < this.tbBookmarks.Length; i++)
            {
                Label label = new System.Windows.Forms.Label();
                label.Location = new System.Drawing.Point(12, 15 + i * 28);
                label.Name = "lblBookmark" + (char)('A' + i);
                label.Size = new System.Drawing.Size(70, 20);
                label.Text = "Custom " + (char)('A' + i) + ":";
                this.tbBookmarks[i] = new System.Windows.Forms.TextBox();
                this.tbBookmarks[i].Location = new System.Drawing.Point(88, 12 + i * 28);
                this.tbBookmarks[i].MaxLength = 255;
                this.tbBookmarks[i].Name = "tbBookmark" + (char)('A' + i);
                this.tbBookmarks[i].Size = new System.Drawing.Size(260, 20);
                this.tbBookmarks[i].TabIndex = i;
                this.Controls.Add(label);
                this.Controls.Add(this.tbBookmarks[i]);
            }
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(192, 210);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(273, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Bookmarks
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 245);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Bookmarks";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bookmarks";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
