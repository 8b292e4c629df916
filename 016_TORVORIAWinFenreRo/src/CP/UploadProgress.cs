/*
 * Shows a small progress window that counts dictations uploaded against dictations queued. The
 * queued total starts from the .xml files already in the audio folder and grows with each
 * MainScreen.DictationQueued event, while each DictationUpload.DictationUploaded event adds one
 * upload. Both handlers redraw through Invoke on the UI thread. When the two counts meet, a
 * countdown thread hides the window after closeDelay seconds, and closing the form only hides it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Principal;
using System.ComponentModel;
using System.Threading;
using log4net;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.EntityWrappers;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.Win.FenreRo.CP
{
	/// <summary>
	/// Shows the progress of queued dictations being uploaded.
	/// </summary>
	public class UploadProgress : CPWinFormBase
	{
		private System.Windows.Forms.ProgressBar pbMain;

		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components;

		private int uploadedFilesCount;
		private int queuedFiles;
		/// <summary>
		/// Seconds the window stays visible after the last upload before CloseThread hides it.
		/// </summary>
		private int closeDelay = 5;

		private ThreadStart closeThreadStart;
		private Thread closeThread;

		private const string BASE_DIRECTORY = "BaseDirectory";

		public UploadProgress(Authentication torvoriaAuthObject)
		{
			InitializeComponent();

			Initialize(torvoriaAuthObject);
			
			// Each .xml file already in the audio folder counts as one queued dictation, so
			// dictations queued before this form existed are included in the total.
			queuedFiles = Directory.GetFiles(torvoriaAudioFolder, "*.xml").Length;
			DictationUpload.DictationUploaded += new EventHandler(DictationUpload_DictationUploaded);

            MainScreen.DictationQueued += new EventHandler(MainScreen_DictationQueued);

			closeThreadStart = new ThreadStart(CloseThread);
			closeThread = new Thread(closeThreadStart);

			//bump it
			Show();
			// Showing the form once creates its window handle, which the Invoke calls in the event
			// handlers need.
			Thread.Sleep(10);
			Hide();
		}

		private void DictationUpload_DictationUploaded(object sender, EventArgs e)
		{
			try
			{
				if (!Visible)
					Show();

                uploadedFilesCount ++;
                Invoke(new NoParamDelegate(ShowUploadProgress));
				// For example, with 3 queued, the third upload makes the counts equal and starts
				// the countdown; a countdown that is already running is left to finish.
				if (uploadedFilesCount == queuedFiles && queuedFiles != 0)
				{
					//start the countdown
					if (closeThread.ThreadState == ThreadState.Unstarted)
						closeThread.Start();

					//restart the countdown
					else if (closeThread.ThreadState == ThreadState.Stopped)
					{
						try { closeThread.Abort(); }
						catch {}
						// A finished thread cannot be started again, so a new one is built from
						// the same start delegate.
						closeThread = new Thread(closeThreadStart);
						closeThread.Start();
					}
				}
			}
			catch(Exception ex)
			{
				log.Error("Unable to update upload progress", ex);
			}
		}

		private void MainScreen_DictationQueued(object sender, EventArgs e)
		{
			try
			{
				queuedFiles ++;
				Invoke(new NoParamDelegate(ShowUploadProgress));
			}
			catch(Exception ex)
			{
				log.Error("Unable to update queue count for upload", ex);
			}
		}

		private void CloseThread()
		{
			// A closeDelay of 5 gives five one-second sleeps, so the window hides about 5 s later.
			for(int counter = 0; counter < closeDelay; counter++)
			{
				Thread.Sleep(1000);
			}

			Hide();
		}

		//do not close consciously, use Stop()
		private void UploadProgress_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			e.Cancel = true;
			this.Hide();
		}

		private void UploadProgress_VisibleChanged(object sender, System.EventArgs e)
		{
			Rectangle bounds = Screen.GetBounds(this);
			// Places the window at the right edge of its screen, 30 pixels above the bottom.
			Location = new Point(bounds.Right - Width, bounds.Bottom - 30 - Height);
		}

		private void ShowUploadProgress()
		{
			// For example, 5 queued and 2 uploaded shows "File 2 of 5 uploaded" with the bar at
			// 40%, and equal counts show "Upload Complete".
			pbMain.Maximum = queuedFiles;
			pbMain.Value = uploadedFilesCount;
            
            if (uploadedFilesCount != queuedFiles)
                Text = "File " + uploadedFilesCount.ToString() + " of " + queuedFiles.ToString() + " uploaded";
            else 
                Text = "Upload Complete";
		}
		
		public delegate void NoParamDelegate();

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadProgress));
			this.pbMain = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// pbMain
			// 
			this.pbMain.Location = new System.Drawing.Point(0, 1);
			this.pbMain.Name = "pbMain";
			this.pbMain.Size = new System.Drawing.Size(313, 22);
			this.pbMain.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbMain.TabIndex = 1;
			// 
			// UploadProgress
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = TORVORIA.Win.FenreRo.Properties.Resources.Background;
			this.ClientSize = new System.Drawing.Size(313, 26);
			this.Controls.Add(this.pbMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(329, 62);
			this.Name = "UploadProgress";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Uploading...";
			this.TopMost = true;
			this.VisibleChanged += new System.EventHandler(this.UploadProgress_VisibleChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UploadProgress_FormClosing);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
