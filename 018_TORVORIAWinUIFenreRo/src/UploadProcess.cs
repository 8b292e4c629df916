/*
 * Runs a background queue that uploads dictations saved as serialized QueueItem .dat files. The
 * constructor reads the base folder from config, creates the pending and hidden backup folders,
 * and starts a thread running Upload. Every five seconds Upload scans every subfolder of the
 * Pending root and deserializes each .dat file through QueueBinder. It sends the file with
 * DataManager.AddDictation and deletes the file only once that call returns. Files rejected as
 * duplicates are deleted; other failures are logged and the file stays queued for the next pass.
 * Stop aborts the thread.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using log4net;
using log4net.Config;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.UI;

/// <summary>
/// QueueBinder accepts only this type's full name, so renaming it or moving it into a namespace
/// makes existing queue files unreadable.
/// </summary>
[Serializable]
public struct QueueItem
{
	public int			transcriberID;
	public int			practitionerID;
	public string		priority;
	public byte[]		bData;
	public string		mimeType;
	public string		fileName;
	public decimal		dictationLength;
}

namespace TORVORIA.WinUI.FenreRo
{
	public class UploadProcess
	{
		protected static readonly ILog log = log4net.LogManager.GetLogger (typeof (UploadProcess));
	
		private bool							useWebServices;
		private string							pendingDirectory;
		private string							backupDirectory;
		
		private Authentication					currentUser;
		
		private Thread							uploadThread;
		private ThreadStart						uploadThreadStart;

		private TORVORIA.BusinessObjects.Services.WriteData dataWriter;

		public UploadProcess(Authentication currentUser)
		{
			XmlConfigurator.Configure();

			this.currentUser = currentUser;
			useWebServices = true;
			dataWriter = new	TORVORIA.BusinessObjects.Services.WriteData(useWebServices, currentUser.Username, currentUser.PasswordHash);
			// Must run before the thread starts, because Upload derives its scan folder from
			// pendingDirectory.
			LoadDirectories();

			uploadThreadStart = new ThreadStart(this.Upload);

			uploadThread = new Thread(uploadThreadStart);
			uploadThread.Start();
		}

		public void Stop()
		{
			uploadThread.Abort();
		}
		

		private void LoadDirectories()
		{
			string	baseFolder;
			string	shadowFolder;

			// A missing or empty Directory setting falls back to My Documents.
			if(ConfigurationSettings.AppSettings["Directory"] == null || ConfigurationSettings.AppSettings["Directory"] == "" )
				baseFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
			else
				baseFolder = ConfigurationSettings.AppSettings["Directory"];

			shadowFolder = baseFolder + @"\FenreRo\ShadowCopy";

			pendingDirectory	= baseFolder + @"\FenreRo\Pending\" + currentUser.Username;
			backupDirectory		= shadowFolder + @"\Dictations\" + currentUser.Username;
		

			// Create pending Directory
			if(!Directory.Exists(pendingDirectory))
				Directory.CreateDirectory(pendingDirectory); 

			// Create the Backup Directories
			if(!Directory.Exists(backupDirectory))
				Directory.CreateDirectory(backupDirectory); 

			// Hide the hidden Directory.
			DirectoryInfo 	hiddenDir = new DirectoryInfo(shadowFolder);
			// The assignment replaces all attributes of the ShadowCopy folder with Hidden alone,
			// rather than adding the flag.
			hiddenDir.Attributes = FileAttributes.Hidden;
		}

		private void Upload()
		{
			byte[]				bData;
			FileStream			fs;

			TORVORIA.BusinessRules.UI.DataManager dataManager;

			string folder;
			int index;

			QueueItem			item;
			MemoryStream		ms;
			BinaryFormatter		bin;
		
			try
			{
				dataManager = new TORVORIA.BusinessRules.UI.DataManager(useWebServices, currentUser);

				// Strips the username segment to get the Pending root, so queued files in every
				// user's subfolder are uploaded with this user's DataManager.
				folder = pendingDirectory.Substring(0, pendingDirectory.LastIndexOf(@"\"));

				while(true)
				{
					// Service runs every 5 seconds
					Thread.Sleep(5000);

					try
					{
						string[] folders = Directory.GetDirectories(folder);

						foreach (string dir in folders)
						{
							// Only .dat entries directly inside each subfolder are picked up, not
							// nested ones.
							string[] fileEntries = Directory.GetFileSystemEntries (dir, "*.dat");

							if(fileEntries.Length > 0)
							{
								// A progress form is opened for each folder that has files and
								// closed after that folder's loop.
								frmUpload frmStats = new frmUpload();
								frmStats.Show();

								for(index = 0; index < fileEntries.Length; index++)
								{

									try
									{	
										frmStats.UpdateProgress(index + 1, fileEntries.Length);
										
										Debug.WriteLine("Opening file [" + fileEntries[index] +"]");

										fs = new FileStream(fileEntries[index], FileMode.Open);
										bData = new byte[fs.Length];
										fs.Read(bData, 0, (int)bData.Length);
										fs.Close();

										ms		= new MemoryStream(bData);
										bin		= new BinaryFormatter();
										bin.Binder = new QueueBinder();
										item	= (QueueItem) bin.Deserialize(ms);

										Debug.WriteLine("Uploading file [" + fileEntries[index] +"]");
										
										dataManager.AddDictation(item.transcriberID, item.practitionerID, item.priority, item.bData, item.mimeType, item.fileName, item.dictationLength);
										
										Debug.WriteLine("[" + fileEntries[index] +"] - Done");

										// Deleting only after AddDictation returns means a failed
										// upload leaves the file to be retried five seconds later.
										File.Delete(fileEntries[index]);
									}
									catch(Exception ex)
									{
										// A duplicate is recognised only by its message text; the
										// file is dropped so it is not resent forever.
										if(ExceptionFileExists(ex))
											File.Delete(fileEntries[index]);
										else
										{
											dataWriter.LogException(ex, "frmMain::Upload", currentUser.UserID);
										}

									}

								}

								frmStats.Close();

							}
						}
					}
					catch(Exception ex)
					{
						// Errors for a whole pass are logged as warnings and the loop continues
						// with the next pass.
						log.Warn("Upload Thread", ex);
					}
				}
			}
			catch(Exception ex)
			{
				// Reached when setup, such as the DataManager or the folder computation, throws;
				// the thread then ends.
				log.Error("Fatal Exception in Upload Thread", ex);
			}
		}

		private bool ExceptionFileExists(System.Exception ex)
		{	
			while(ex != null)
			{

				// Walks the InnerException chain and does a case-sensitive substring match on each
				// message.
				if(ex.Message.IndexOf("file name already exists") >= 0)
					return true;
				
				ex = ex.InnerException;
			}
			
			return false;
		}
	}
}
