namespace TORVORIA.WinUI.FenreRo {
	using System.Threading;
	using System.Windows.Forms;
	using System.Diagnostics;

	/// <summary>
	/// A timed exit solution to avoid hanging threads
	/// </summary>
	public class AppExit {

		// Exit after 3 seconds.
		private const int TIMEOUT = 3000;	

		private ThreadStart ts;
		private Thread t;

		/// <summary>
		/// Constructing this starts the countdown at once. Nothing stops it, so the process is
		/// killed 3000 ms later whatever else is still running.
		/// </summary>
		public AppExit() {
			// Start an thread/process killer timer
			ts = new ThreadStart(AppExitThread);
			t = new Thread(ts);
			t.Start();
		}

		/// <summary>
		/// Kill off any remaining processes once this thread has been called.
		/// </summary>
		private void AppExitThread() {
			// Wait
			Thread.Sleep(TIMEOUT);

			Process p = Process.GetCurrentProcess();
			p.Kill();
		}
	}
}
