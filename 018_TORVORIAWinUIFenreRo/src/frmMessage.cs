using System;
using System.Windows.Forms;

namespace TORVORIA.WinUI.FenreRo
{
	/// <summary>
	/// Shows an announcement to the user: UpdateMessage sets the text, ShowDialog shows it until OK.
	/// </summary>
	public class frmMessage : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.Button btnOK;

		public frmMessage()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtMessage
			// 
			this.txtMessage.BackColor = System.Drawing.Color.White;
			this.txtMessage.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtMessage.Location = new System.Drawing.Point(8, 8);
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ReadOnly = true;
			this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMessage.Size = new System.Drawing.Size(336, 152);
			this.txtMessage.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(272, 168);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			// 
			// frmMessage
			// 
			this.AcceptButton = this.btnOK;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(352, 200);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMessage";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FenreRo";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Sets the message shown.
		/// </summary>
		public void UpdateMessage(string message)
		{
			this.txtMessage.Text = message;
		}
	}
}
