/*
 * Runs a background service that keeps a desktop client in step with an update server, checking
 * whenever ten minutes have passed since the last check. OnStart starts a thread running
 * MainThread, which polls every five seconds. On each due pass it removes a leftover updater
 * helper, retries applying files staged on an earlier pass, then calls CheckForUpdates.
 * CheckForUpdates compares versions, downloads files whose MD5 differs into UpdatesTemp and moves
 * them to Updates, then ProcessUpdates copies them to their targets. A UpdateData.xml left in the
 * base directory is the shared marker that staged files still wait to be applied.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using log4net;
using log4net.Config;

namespace TORVORIA.Services.AutoUpdate
{
	class AutoUpdateService : ServiceBase
	{
		private const string ASSEMBLY_NAME = "TORVORIA.Win.FenreRo";
		private const string ASSEMBLY_FILENAME = "TORVORIA.Win.FenreRo.exe";

		private const string AUTO_UPDATE_FILENAME = "TORVORIA.Services.AutoUpdate.exe";
		private const string UPDATE_AUTO_UPDATE_FILENAME = "TORVORIA.Services.UpdateAutoUpdate.exe";

		/// <summary>
		/// Interval between full update passes; the five-minute value below is the back-off used
		/// after failures.
		/// </summary>
		private const int THEAD_SLEEP_TIME = 10 * 60 * 1000; // 10 Minutes
		private const int SHORT_THREAD_SLEEP_TIME = 5 * 60 * 1000; // 5mins
		private static readonly ILog log = LogManager.GetLogger(typeof(AutoUpdateService));
		// The file names below are appended to the base directory, which mono-service gives without its trailing separator.
		private static readonly string baseDirectory = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
		private System.ComponentModel.IContainer components;

		private Thread mainThread;
		private ThreadStart mainThreadStart;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ServiceName = "TORVORIA.Services.AutoUpdate";

		}
		public AutoUpdateService()
		{
			InitializeComponent();
			// Loads log4net settings from the application configuration before any logging
			// happens.
			XmlConfigurator.Configure();
		}

		/// <summary>
		/// Public entry that runs the same startup path as OnStart without going through the
		/// service controller.
		/// </summary>
		public void Start(string[] args)
		{
			this.OnStart(args);
		}

		protected override void OnStart(string[] args)
		{
			this.mainThreadStart = new ThreadStart(MainThread);
			this.mainThread = new Thread(this.mainThreadStart);
			this.mainThread.Start();
		}

		protected override void OnStop()
		{
			this.mainThread.Abort();
		}

		private void MainThread()
		{
			// Backdating by one full interval makes the first loop iteration run a pass at once
			// instead of waiting ten minutes.
			DateTime lastRan = DateTime.Now.AddMilliseconds(-THEAD_SLEEP_TIME);
			while (true)
			{
				try
				{
					if (DateTime.Now.Subtract(lastRan).TotalMilliseconds >= THEAD_SLEEP_TIME)
					{
						lastRan = DateTime.Now;

						CleanUpUpdateAutoUpdate();

						// ProcessUpdates returns false after an error, having already slept five
						// minutes, so this gives up to three attempts before checking the server.
						for (int i = 0; i < 3; i++)
						{
							if (ProcessUpdates())
							{
								break;
							}
						}

						CheckForUpdates();
					}
					Thread.Sleep(5000);

				}
				catch (Exception ex)
				{
					log.Error("Error in main thread", ex);
					// Pulls lastRan five minutes earlier so the next pass comes sooner; e.g. a
					// pass started at 10:00 that throws is retried from 10:05 rather than 10:10.
					lastRan = lastRan.AddMilliseconds(-SHORT_THREAD_SLEEP_TIME);
				}
			}
		}

		/// <summary>
		/// Deletes the helper executable only when its assembly version equals this service's
		/// product version; a mismatch leaves it, and any read or delete error is only logged.
		/// </summary>
		private void CleanUpUpdateAutoUpdate()
		{
			try
			{
				string fullFileName = baseDirectory + UPDATE_AUTO_UPDATE_FILENAME;
				if (File.Exists(fullFileName))
				{
					var assemblyName = AssemblyName.GetAssemblyName(fullFileName);
					string currentUpdateVersion = assemblyName.Version.ToString();

					string currentVersion = Application.ProductVersion;
					if (currentVersion == currentUpdateVersion)
					{
						File.Delete(fullFileName);
					}
				}
			}
			catch (Exception ex)
			{
				log.Warn(ex);
			}
		}

		private void CheckForUpdates()
		{
			string tempFolder = baseDirectory + "UpdatesTemp\\";
			string folderName = baseDirectory + "Updates\\";

			WebClient client = new WebClient();
			client.BaseAddress = System.Configuration.ConfigurationManager.AppSettings["UpdateAddress"];

			//Get versions
			string clientVersion = "";
			try
			{
				// If the client executable is missing or unreadable the version stays empty, so
				// any server version counts as different and triggers a download.
				var clientAssemblyName = AssemblyName.GetAssemblyName(baseDirectory + ASSEMBLY_FILENAME);
				clientVersion = clientAssemblyName.Version.ToString();
				clientAssemblyName = null;
			}
			catch (Exception ex)
			{
				log.Error("Error getting assembly information for desktop client (assuming file does not exist)", ex);
				clientVersion = "";
			}

			string serverVersion = client.DownloadString("CurrentVersion.txt");

			log.Debug("Client version: " + clientVersion + "; Server version: " + serverVersion);
			if (clientVersion == serverVersion)
			{
				log.Debug("Nothing to do... returning.");
				return;
			}

			log.Debug("Downloading updates...");

			// Download UpdateFile
			string updateDataFileLocation = serverVersion + "/UpdateData.xml";
			// Keeping this file on disk is what later tells ProcessUpdates that staged files
			// exist.
			client.DownloadFile(updateDataFileLocation, baseDirectory + "UpdateData.xml");
			UpdateData updateData = new UpdateData();
			updateData.ReadXml(baseDirectory + "UpdateData.xml");

			log.Debug("Downloading files...");

			foreach (UpdateData.FileListRow fl in updateData.FileList)
			{
				//Download these files to root
				string filePath = String.IsNullOrEmpty(fl.TargetPath) ? baseDirectory : fl.TargetPath;
				// These three strings are reused with different meanings per branch: installed,
				// staged or temp copy hash; empty means no readable copy.
				string AutoUpdateFileFileHash, UpdateAutoUpdateFileHash, UpdateAutoUpdateTempFileHash;
				AutoUpdateFileFileHash = "";
				UpdateAutoUpdateFileHash = "";
				UpdateAutoUpdateTempFileHash = "";

				// The updater helper is installed straight into its target instead of going
				// through Updates.
				if (fl.FileName == UPDATE_AUTO_UPDATE_FILENAME)
				{
					//Check for downloaded file
					if (File.Exists(tempFolder + fl.FileName))
					{
						try
						{
							UpdateAutoUpdateTempFileHash = CalculateMD5Hash(File.ReadAllBytes(tempFolder + fl.FileName));
						}
						catch { }
						try
						{
							if (UpdateAutoUpdateTempFileHash != fl.FileHash)
							{
								File.Delete(tempFolder + fl.FileName);
							}
						}
						catch { }
					}
					//Check for UpdateAutoUpdate
					if (File.Exists(filePath + fl.FileName))
					{
						try
						{
							UpdateAutoUpdateFileHash = CalculateMD5Hash(File.ReadAllBytes(filePath + fl.FileName));
						}
						catch { }
						try
						{
							if (UpdateAutoUpdateFileHash != fl.FileHash)
							{
								File.Delete(filePath + fl.FileName);
							}
						}
						catch { }
					}
					//Check for AutoUpdate
					if (File.Exists(filePath + AUTO_UPDATE_FILENAME))
					{
						try
						{
							AutoUpdateFileFileHash = CalculateMD5Hash(File.ReadAllBytes(filePath + AUTO_UPDATE_FILENAME));
						}
						catch { }
					}
					// Skipped when either the running service executable or the installed helper
					// already carries the listed hash.
					if ((AutoUpdateFileFileHash != fl.FileHash)
						&& (UpdateAutoUpdateFileHash != fl.FileHash))
					{
						// A temp copy that already matches the hash is reused instead of
						// downloaded again.
						if (UpdateAutoUpdateTempFileHash != fl.FileHash)
						{
							//Download to temp
							if (!Directory.Exists(tempFolder))
							{
								Directory.CreateDirectory(tempFolder);
							}
							string fromPath = String.IsNullOrEmpty(fl.ServerPath) ? serverVersion + "/" : fl.ServerPath;
							client.DownloadFile(fromPath + fl.FileName, tempFolder + fl.FileName);
						}

						// On success the return ends the whole pass, so later list entries wait
						// for the next pass; if the move fails the temp copy is left for the
						// second loop to stage.
						try
						{
							//We can bypass the Updates folder and update
							if (File.Exists(filePath + fl.FileName))
							{
								File.Delete(filePath + fl.FileName);
							}

							File.Move(tempFolder + fl.FileName, filePath + fl.FileName);
							if (Directory.Exists(tempFolder))
							{
								Directory.Delete(tempFolder);
							}
							return;
						}
						catch { }
					}
				}
				else
				{
					//Check for already downloaded update
					if (File.Exists(folderName + fl.FileName))
					{
						try
						{
							UpdateAutoUpdateFileHash = CalculateMD5Hash(File.ReadAllBytes(folderName + fl.FileName));
						}
						catch { }
						try
						{
							if (fl.FileHash != UpdateAutoUpdateFileHash)
							{
								File.Delete(folderName + fl.FileName);
							}
						}
						catch { }
					}
					//Check for tempFile
					if (File.Exists(tempFolder + fl.FileName))
					{
						try
						{
							UpdateAutoUpdateTempFileHash = CalculateMD5Hash(File.ReadAllBytes(tempFolder + fl.FileName));
						}
						catch { }
						try
						{
							if (fl.FileHash != UpdateAutoUpdateTempFileHash)
							{
								File.Delete(tempFolder + fl.FileName);
							}
						}
						catch { }
					}
					//Check for local file
					if (File.Exists(filePath + fl.FileName))
					{
						try
						{
							AutoUpdateFileFileHash = CalculateMD5Hash(File.ReadAllBytes(filePath + fl.FileName));
						}
						catch { }
					}
					// Downloads only when none of the installed, staged or temp copies matches the
					// listed hash.
					if ((AutoUpdateFileFileHash != fl.FileHash)
						&& (UpdateAutoUpdateTempFileHash != fl.FileHash)
						&& (UpdateAutoUpdateFileHash != fl.FileHash))
					{
						//Download to temp
						if (!Directory.Exists(tempFolder))
						{
							Directory.CreateDirectory(tempFolder);
						}
						string fromPath = String.IsNullOrEmpty(fl.ServerPath) ? serverVersion + "/" : fl.ServerPath;
						client.DownloadFile(fromPath + fl.FileName, tempFolder + fl.FileName);
					}
				}
			}

			log.Debug("Moving files...");
			// Copy everything over again
			foreach (UpdateData.FileListRow fl in updateData.FileList)
			{
				// Every file still in the temp folder, including a helper that could not be
				// installed, is staged into Updates.
				if (File.Exists(tempFolder + fl.FileName))
				{
					if (!Directory.Exists(folderName))
					{
						Directory.CreateDirectory(folderName);
					}
					File.Move(tempFolder + fl.FileName, folderName + fl.FileName);
				}
			}
			try
			{
				if (Directory.Exists(tempFolder))
				{
					// Directory.Delete without recursion throws if files remain; the failure is
					// swallowed.
					Directory.Delete(tempFolder);
				}
			}
			catch { }

			// If process running, ask the user to close the app
			var processes = Process.GetProcessesByName(ASSEMBLY_NAME);
			// The prompt does not wait for the client to exit; files it holds open can make
			// ProcessUpdates fail and retry later.
			if (processes.Length > 0)
			{
				MessageBox.Show("FenreRo needs to update. Please exit the application in to allow the updates to process.");
			}

			log.Debug("Processing updates...");

			if (Directory.Exists(folderName) && Directory.GetFiles(folderName).Length > 0)
			{
				ProcessUpdates();
			}
		}

		/// <summary>
		/// Returns true when nothing is pending or staged files were applied and cleaned up; on any
		/// error it sleeps five minutes and returns false.
		/// </summary>
		private bool ProcessUpdates()
		{
			if (!File.Exists(baseDirectory + "UpdateData.xml"))
			{
				return true;
			}
			string folderName = baseDirectory + "Updates\\";
			bool flag = true;
			try
			{
				// With no Updates folder nothing is staged, so only the stale marker file is
				// removed.
				if (!Directory.Exists(folderName))
				{
					try
					{
						File.Delete(baseDirectory + "UpdateData.xml");
					}
					catch (Exception ex)
					{
						log.Error("Error cleaning up after update", ex);
						flag = false;
					}
				}
				else
				{
					UpdateData updateData = new UpdateData();
					updateData.ReadXml(baseDirectory + "UpdateData.xml");
					log.Debug("Processing UpdateData.xml");
					foreach (UpdateData.FileListRow fl in updateData.FileList)
					{
						// This is the running service's own executable, so it is never moved here;
						// a staged copy stays in Updates, and the non-recursive folder delete
						// below then throws and the pass reports failure.
						if (fl.FileName == AUTO_UPDATE_FILENAME)
						{
							//Skipping the auto-update file - it will be replaced when the service starts up... perfect timing
							continue;
						}
						// Entries with no staged copy are skipped, so a partly staged list applies
						// only the files present.
						if (File.Exists(folderName + fl.FileName))
						{
							string filePath = String.IsNullOrEmpty(fl.TargetPath) ? baseDirectory : fl.TargetPath;
							if (File.Exists(filePath + fl.FileName))
							{
								File.Delete(filePath + fl.FileName);
							}
							File.Move(folderName + fl.FileName, filePath + fl.FileName);
						}
					}
					if (flag)
					{
						try
						{
							File.Delete(baseDirectory + "UpdateData.xml");
							Directory.Delete(folderName);
						}
						catch (Exception ex)
						{
							log.Error("Error cleaning up after update", ex);
							flag = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				log.Error("Error processing updates", ex);
				flag = false;
			}
			if (!flag)
			{
				Thread.Sleep(SHORT_THREAD_SLEEP_TIME);
			}

			return flag;
		}

		/// <summary>
		/// Produces the Base64 text of the 16-byte MD5 digest (24 characters), the form compared
		/// against FileHash values from UpdateData.xml.
		/// </summary>
		internal static string CalculateMD5Hash(byte[] input)
		{
			// step 1, calculate MD5 hash from input
			MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
			md5.Initialize();
			byte[] hash = md5.ComputeHash(input);
			return Convert.ToBase64String(hash);
		}
	}
}
