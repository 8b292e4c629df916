using System;
using System.Windows.Forms;

namespace TORVORIA.WinUI.FenreRo
{
	/// <summary>
	/// Shows the progress of the upload queue. UploadProcess shows it on its own thread, which
	/// has no message loop, so UpdateProgress paints the form itself.
	/// </summary>
	public class frmUpload : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblProgress;
		private System.Windows.Forms.ProgressBar pbUpload;

		public frmUpload()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblProgress = new System.Windows.Forms.Label();
			this.pbUpload = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// lblProgress
			// 
			this.lblProgress.BackColor = System.Drawing.Color.White;
			this.lblProgress.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
			this.lblProgress.ForeColor = System.Drawing.Color.FromArgb(18, 72, 142);
			this.lblProgress.Location = new System.Drawing.Point(8, 8);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new System.Drawing.Size(272, 23);
			this.lblProgress.Text = "Uploading dictations.";
			this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pbUpload
			// 
			this.pbUpload.Location = new System.Drawing.Point(8, 40);
			this.pbUpload.Name = "pbUpload";
			this.pbUpload.Size = new System.Drawing.Size(272, 24);
			// 
			// frmUpload
			// 
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(288, 72);
			this.ControlBox = false;
			this.Controls.Add(this.lblProgress);
			this.Controls.Add(this.pbUpload);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmUpload";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Location = new System.Drawing.Point(
				Screen.PrimaryScreen.WorkingArea.Right - 296, Screen.PrimaryScreen.WorkingArea.Bottom - 104);
			this.Text = "FenreRo - Upload";
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Shows that file current (counted from 1) of total is being uploaded.
		/// </summary>
		public void UpdateProgress(int current, int total)
		{
			this.pbUpload.Maximum = total;
			this.pbUpload.Value = Math.Min(current, total);
			this.lblProgress.Text = "Uploading file " + current + " of " + total + ".";
			this.Refresh();
			Application.DoEvents();
		}
	}
}
