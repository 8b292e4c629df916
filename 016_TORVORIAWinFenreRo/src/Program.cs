using System;
using System.Windows.Forms;

using log4net.Config;

namespace TORVORIA.Win.FenreRo
{
	/// <summary>
	/// Entry point of the transcription client. "-relaunch" signs in again from the relaunch file
	/// that WinFormBase.Relaunch writes before it starts the new process.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			// Login.PurgeOldLogFiles reads the log folder from the root logger's first appender.
			XmlConfigurator.Configure();

			// No UI synchronization context: under Mono a web service call made on the UI thread
			// (Login.DoLogin) waits for ever on a context that the same thread holds.
			WindowsFormsSynchronizationContext.AutoInstall = false;

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			bool relaunch = Array.IndexOf(args, "-relaunch") >= 0;
			Application.Run(new Login(relaunch));
		}
	}
}
