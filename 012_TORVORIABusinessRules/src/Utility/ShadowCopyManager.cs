using System;
using System.IO;
using System.Threading;

namespace TORVORIA.BusinessRules.Utility
{
	public class ShadowCopyManager
	{
		private static string _username = null;
		private static String lastFile = null;
		private String shadowPath;
		private String watchedPath;
		private FileSystemWatcher fileWatcher;
		private static DateTime lastChange;

		public ShadowCopyManager(string username)
		{
			_username = username;
			Initialize();
		}

		public ShadowCopyManager()
		{
			if(_username == null)
				return;
			Initialize();
		}

		public static string Username
		{
			get
			{
				return _username;
			}
			set
			{
				_username = value;
			}
		}

		private void Initialize()
		{
			string appData = Environment.GetFolderPath(Environment.SpecialFolder.Personal)+@"\FenreRo\ShadowCopy\";
			shadowPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal)+@"\FenreRo\ShadowCopy\"+_username+@"\";
			watchedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal)+@"\FenreRo\Transcriptions\"+_username+@"\";

			if(!Directory.Exists(shadowPath))
				Directory.CreateDirectory(shadowPath);
			if(!Directory.Exists(watchedPath))
				Directory.CreateDirectory(watchedPath);
			// make the upper-level ShadowCopy folder hidden
			DirectoryInfo dirInfo = new DirectoryInfo(appData);
			dirInfo.Attributes = FileAttributes.Hidden;
			dirInfo = null;
			lastChange = DateTime.Now;
			// setup the watcher
			fileWatcher = new FileSystemWatcher(watchedPath, "*.doc");
			fileWatcher.NotifyFilter = NotifyFilters.LastWrite;
			fileWatcher.NotifyFilter |= NotifyFilters.DirectoryName;
			fileWatcher.NotifyFilter |= NotifyFilters.FileName;
			fileWatcher.NotifyFilter |= NotifyFilters.Attributes;
			fileWatcher.NotifyFilter |= NotifyFilters.Size;
			fileWatcher.Changed += new FileSystemEventHandler(fileWatcher_Changed);
			fileWatcher.EnableRaisingEvents = true;
		}

		private void MonitorFiles()
		{
			while(true)
			{
				Thread.Sleep(1000);
			}
		}

		private void CreateShadowCopy(string fileName, string fullPath)
		{
			// copy the file under a timestamped name
			try
			{
				if(fileName.IndexOf("~$") != 0)
				{
					string tmpFile = fileName.Split('.')[0];
					tmpFile += "~@"+DateTime.Now.ToString("MMddyyyy-HHmmss")+".doc";
					// important - use FileShare.ReadWrite the copy will occur while the
					// source document is open 
					// open the source file
					FileStream sourceFile = new FileStream(fullPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
					
					// read the bytestream of the source file
					byte[] fileData = new byte[sourceFile.Length];
					sourceFile.Read(fileData, 0, Convert.ToInt32(sourceFile.Length));
					sourceFile.Close();
					// write it out!
					FileStream stream = new FileStream(shadowPath+tmpFile, FileMode.Create);
					stream.Write(fileData, 0, fileData.Length);
					stream.Close();
					lastChange = DateTime.Now;
					lastFile = fileName;
				}
			}
			catch
			{
				/* Do nothing! We do not need to notify anyone about this 
				 * exception */
			}
		}

		private void fileWatcher_Changed(object sender, FileSystemEventArgs e)
		{
			// recreate a shadow copy of the file
			CreateShadowCopy(e.Name, e.FullPath);
			// purge any shadow copies that are older than five days
			String[] files = Directory.GetFileSystemEntries(shadowPath);
			
			for(int x = 0; x < files.Length; x++)
			{
				// get the last modified date
				DateTime lastMod = File.GetLastWriteTime(files[x]);
				// if the file is more than five days old, delete it
				if(DateTime.Now > lastMod.AddDays(5))
				{
					File.Delete(files[x]);
				}
			}
		}
	}
}
