using System;
using System.Drawing;
using System.Threading;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using TORVORIA.WinUI.FenreRo.BaseClasses;
using TORVORIA.WinUI.FenreRo;

using log4net;
using log4net.Config;

namespace TORVORIA.WinUI.FenreRo
{
	/// <summary>
	/// This is an auxilary loading screen to allow for load time while
	/// keeping FenreRo's visuals to a minimum in loading.  Inherets
	/// all base attributes from the WinFormBase class.
	/// </summary>
	public class frmLoadingTimer : WinFormBase
	{
		private System.Windows.Forms.PictureBox pbMain;
		private System.Windows.Forms.Label label1;
		
		/// <summary>
		/// Instance of main form, to be used as the thread 
		/// representative this class spawns.
		/// </summary>
		private frmLogin frm;
		
		/// <summary>
		/// An instance of the class itself.
		/// </summary>
		private static frmLoadingTimer thisForm = null;

		/// <summary>
		/// Access point for the thread.
		/// </summary>
		private frmLoadingTimer frmLoadTmp;

		/// <summary>
		/// The primary thread for this class.
		/// </summary>
		private Thread mainThread;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmLoadingTimer()
		{	
			try
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				// Published through CurrentInstance until the Closing handler clears it.
				thisForm = this;
			}
			catch (Exception ex)
			{
				log.Error(ex);
				System.Diagnostics.Debug.WriteLine(ex.Message);
				throw ex;
			}
	}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args) 
		{
			AppDomain.CurrentDomain.UnhandledException +=
				new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
			XmlConfigurator.Configure();

			try
			{
				Process currentProc = Process.GetCurrentProcess();
				Process[] allProcesses = Process.GetProcessesByName(currentProc.ProcessName);

				// Every other process with the same name is killed before the modes are read, so
				// only this copy keeps running.
				if (allProcesses.Length > 1)
				{
					foreach (Process proc in allProcesses)
					{
						if (proc.Id != currentProc.Id)
						{
							proc.Kill();
						}
					}
				}
                     
				WinFormBase.fullAutoMode = false;
				WinFormBase.autoMode = false;

				// Only the first argument counts, and it is matched case-sensitively. "fullauto"
				// also turns on autoMode, and any other value leaves both flags off.
				if (args.Length > 0)
				{
					if (args[0] == "auto")
					{
						WinFormBase.autoMode = true;
					}
					else if (args[0] == "fullauto")
					{
						WinFormBase.autoMode = true;
						WinFormBase.fullAutoMode = true;
					}
				}

				// This loop ends when the splash closes. The login form's loop then keeps the
				// process alive, because it runs on a foreground thread.
				Application.Run(new frmLoadingTimer());
			}
			catch (Exception ex)
			{
				log.Error(ex);
				System.Diagnostics.Debug.WriteLine(ex.Message);
				throw ex;
			}
		}
		/// <summary>
		/// Null before the first instance is built and after it starts closing.
		/// </summary>
		public static frmLoadingTimer CurrentInstance
		{
			get
			{
				return thisForm;
			}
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmLoadingTimer));
            this.pbMain = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pbMain
            // 
            this.pbMain.Image = ((System.Drawing.Image)(resources.GetObject("pbMain.Image")));
            this.pbMain.Location = new System.Drawing.Point(8, 24);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(256, 72);
            this.pbMain.TabIndex = 0;
            this.pbMain.TabStop = false;
            this.pbMain.Click += new System.EventHandler(this.pbMain_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "Starting FenreRo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmLoadingTimer
            // 
            this.AutoScale = false;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.ClientSize = new System.Drawing.Size(264, 104);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmLoadingTimer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "frmLoadingTimer";
            this.TopMost = true;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmLoadingTimer_Closing);
            this.Load += new System.EventHandler(this.frmLoadingTimer_Load);
            this.Activated += new System.EventHandler(this.frmLoadingTimer_Activated);
            this.ResumeLayout(false);

		}
		#endregion

		private void pbMain_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Loads the main form in a separate thread.
		/// </summary>
		private void frmLoadingTimer_Load(object sender, System.EventArgs e)
		{
			try
			{
				frmLoadTmp = this;
				// frmLogin gets its own thread and message loop, so the splash keeps painting
				// while the login form loads.
				mainThread = new Thread(new ThreadStart(StartMainForm));
				mainThread.SetApartmentState(ApartmentState.STA);
				mainThread.Start();
			}
			catch (Exception ex)
			{
				log.Error(ex);
				System.Diagnostics.Debug.WriteLine(ex.Message);
				throw ex;
			}
		}

		private void frmLoadingTimer_Activated(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The thread for the main form
		/// </summary>
		private void StartMainForm()
		{
			try
			{
				frm = new frmLogin();
				// Subscribed before Application.Run, so the event cannot be raised before a
				// handler is attached.
				frm.FormLoaded += new EventHandler(frm_FormLoaded);
				Application.Run(frm);
			}
			catch (Exception ex)
			{
				log.Error(ex);
				System.Diagnostics.Debug.WriteLine(ex.Message);
				throw ex;
			}
		}

		/// <summary>
		/// Bubbles to close this, once the frmLoad has triggered
		/// </summary>
		private void frm_FormLoaded(object sender, EventArgs e)
		{
			// Called on the login thread. frmLoadTmp was set in Load before that thread started.
			frmLoadTmp.Close();
		}

		/// <summary>
		/// Thorough closing of thread
		/// </summary>
		private void frmLoadingTimer_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			thisForm = null;
		}

		private static void CurrentDomain_UnhandledException(object sender,
			UnhandledExceptionEventArgs e)
		{
			System.Diagnostics.Debug.WriteLine(((Exception)e.ExceptionObject).Message);
			XmlConfigurator.Configure();
			log.Error((Exception)e.ExceptionObject);
			throw (Exception)e.ExceptionObject;
		}
	}
}
