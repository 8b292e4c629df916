using System;
using System.IO;
using System.Windows.Forms;

namespace TORVORIA.WinUI.FenreRo
{
	/// <summary>
	/// The hidden reset (Alt+R on the login form): forgets the stored login that auto mode logs in
	/// with (torvoriaAuthObj.dat, kept by AuthObjectStorage), so the next start asks for it again.
	/// </summary>
	public class frmReset : System.Windows.Forms.Form
	{
		private const string AUTH_FILENAME = "torvoriaAuthObj.dat";

		private System.Windows.Forms.Label lblReset;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.Button btnCancel;

		public frmReset()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblReset = new System.Windows.Forms.Label();
			this.btnReset = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblReset
			// 
			this.lblReset.BackColor = System.Drawing.Color.White;
			this.lblReset.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
			this.lblReset.ForeColor = System.Drawing.Color.FromArgb(18, 72, 142);
			this.lblReset.Location = new System.Drawing.Point(8, 8);
			this.lblReset.Name = "lblReset";
			this.lblReset.Size = new System.Drawing.Size(256, 48);
			this.lblReset.Text = "Reset FenreRo? The stored login is removed, and the next start asks for username and password.";
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(112, 64);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(72, 23);
			this.btnReset.TabIndex = 0;
			this.btnReset.Text = "Reset";
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(192, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			// 
			// frmReset
			// 
			this.AcceptButton = this.btnReset;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(272, 96);
			this.Controls.Add(this.lblReset);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmReset";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FenreRo - Reset";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The stored login, where AuthObjectStorage keeps it.
		/// </summary>
		public static string StoredLoginFile
		{
			get { return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FenreRo\Data" + @"\" + AUTH_FILENAME; }
		}

		private void btnReset_Click(object sender, System.EventArgs e)
		{
			if (File.Exists(StoredLoginFile))
				File.Delete(StoredLoginFile);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
