using System;
using System.Windows.Forms;

using TORVORIA.WinUI.Recorder;

namespace TORVORIA.WinUI.FenreRo
{
	/// <summary>
	/// Lets the user choose among the attached recorders; OK selects the chosen one in the
	/// DVRManager. Without a choice the recorder the manager found last stays selected.
	/// </summary>
	public class frmSelectRec : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblSelect;
		private System.Windows.Forms.ListBox lbRecorders;
		private System.Windows.Forms.Button btnOK;

		private DVRManager recorder;

		public frmSelectRec(DVRManager Recorder)
		{
			InitializeComponent();

			this.recorder = Recorder;
			string[] recorders = this.recorder.ConnectionInfo();
			for (int i = 0; i < recorders.Length; i++)
				this.lbRecorders.Items.Add((i + 1) + ". " + recorders[i]);
			if (recorders.Length > 0)
				this.lbRecorders.SelectedIndex = recorders.Length - 1;
		}

		private void InitializeComponent()
		{
			this.lblSelect = new System.Windows.Forms.Label();
			this.lbRecorders = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblSelect
			// 
			this.lblSelect.BackColor = System.Drawing.Color.White;
			this.lblSelect.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblSelect.ForeColor = System.Drawing.Color.FromArgb(18, 72, 142);
			this.lblSelect.Location = new System.Drawing.Point(8, 8);
			this.lblSelect.Name = "lblSelect";
			this.lblSelect.Size = new System.Drawing.Size(256, 23);
			this.lblSelect.Text = "Please select the recorder to use.";
			// 
			// lbRecorders
			// 
			this.lbRecorders.Location = new System.Drawing.Point(8, 32);
			this.lbRecorders.Name = "lbRecorders";
			this.lbRecorders.Size = new System.Drawing.Size(256, 82);
			this.lbRecorders.TabIndex = 0;
			this.lbRecorders.DoubleClick += new System.EventHandler(this.btnOK_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(192, 120);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmSelectRec
			// 
			this.AcceptButton = this.btnOK;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(272, 152);
			this.Controls.Add(this.lblSelect);
			this.Controls.Add(this.lbRecorders);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSelectRec";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FenreRo - Select Recorder";
			this.ResumeLayout(false);
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (this.lbRecorders.SelectedIndex >= 0)
				this.recorder.SelectRecorder(this.lbRecorders.SelectedIndex);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
