/*
 * Shows a fixed-size dialog for picking one care provider from a caller-supplied list, and
 * optionally stores that choice on a recorder. The constructor keeps the list, the starting index,
 * the hard-authorization flag and the recorder. The Load handler fills the combo box from the
 * list. OK pushes the choice to the recorder when the flag is set, then closes. Afterwards the
 * caller reads the choice through DefaultCPID or GetDefaultCP.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using TORVORIA.BusinessObjects;
using TORVORIA.WinUI.Recorder;
using TORVORIA.SharedServices;
using TORVORIA.BusinessRules.Security;
using TORVORIA.WinUI.FenreRo.BaseClasses;

namespace TORVORIA.WinUI.FenreRo
{
	/// <summary>
	/// Summary description for frmAuthorizeRec.
	/// </summary>
	public class frmAuthorizeRec : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraLabel lblAssociateUser;
		private Infragistics.Win.Misc.UltraButton btnOK;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbCareProviders;
		private TORVORIA.WinUI.Recorder.DVRManager Recorder;
		private Infragistics.Win.ValueList careproviders;
		private bool hardauth;
		private int sel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmAuthorizeRec(ValueList CareProviders, int SelectedIndex, bool HardAuth, DVRManager recorder)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.careproviders = CareProviders;
			this.hardauth = HardAuth;
			this.sel = SelectedIndex;
			this.Recorder = recorder;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAuthorizeRec));
			this.lblAssociateUser = new Infragistics.Win.Misc.UltraLabel();
			this.btnOK = new Infragistics.Win.Misc.UltraButton();
			this.cbCareProviders = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this.cbCareProviders)).BeginInit();
			this.SuspendLayout();
			// 
			// lblAssociateUser
			// 
			appearance32.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(18)),
				((System.Byte)(72)),
				((System.Byte)(142)));
			appearance32.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance32.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblAssociateUser.Appearance = appearance32;
			this.lblAssociateUser.BackColor = System.Drawing.Color.White;
			this.lblAssociateUser.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.lblAssociateUser.Location = new System.Drawing.Point(8, 8);
			this.lblAssociateUser.Name = "lblAssociateUser";
			this.lblAssociateUser.Size = new System.Drawing.Size(256, 48);
			this.lblAssociateUser.TabIndex = 8;
			this.lblAssociateUser.Text = "Please select a user to associate to this recorder.";
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(96, 96);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 23);
			this.btnOK.TabIndex = 9;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// cbCareProviders
			// 
			this.cbCareProviders.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.cbCareProviders.LimitToList = true;
			this.cbCareProviders.Location = new System.Drawing.Point(48, 64);
			this.cbCareProviders.Name = "cbCareProviders";
			this.cbCareProviders.Size = new System.Drawing.Size(176, 22);
			this.cbCareProviders.TabIndex = 11;
			// 
			// frmAuthorizeRec
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(274, 128);
			this.ControlBox = false;
			this.Controls.Add(this.cbCareProviders);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblAssociateUser);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(280, 160);
			this.MinimumSize = new System.Drawing.Size(280, 160);
			this.Name = "frmAuthorizeRec";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FenreRo";
			this.Load += new System.EventHandler(this.frmAuthorizeRec_Load);
			((System.ComponentModel.ISupportInitialize)(this.cbCareProviders)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public int DefaultCPID
		{
			get
			{
				// The combo's index matches the source list position because Load copied the items
				// in order, so this index looks up the same item.
				int idx = this.cbCareProviders.SelectedIndex;
				return (int)this.careproviders.ValueListItems[idx].DataValue;
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Close runs whether or not hardauth is set; only the recorder update depends on it.
			if(this.hardauth == true)
					this.Recorder.SetRecorderInfo(this.cbCareProviders.SelectedItem.DataValue.ToString());
				this.Close();
		}

		public int GetDefaultCP()
		{
			return this.cbCareProviders.SelectedIndex;
		}

		private void frmAuthorizeRec_Load(object sender, System.EventArgs e)
		{
			for(int i = 0; i < this.careproviders.ValueListItems.Count; i++)
				this.cbCareProviders.Items.Add(this.careproviders.ValueListItems[i]);
			// The starting index is applied after the items exist, so it must fall within the list
			// just added.
			this.cbCareProviders.SelectedIndex = this.sel;
		}
	}
}
