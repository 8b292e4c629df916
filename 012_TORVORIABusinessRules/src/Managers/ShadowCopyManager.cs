/*
 * Keeps timestamped backup copies of documents. On construction it makes sure the shadow-copy and
 * document folders exist, deletes shadow copies last written more than five days ago, and starts a
 * FileSystemWatcher on a folder and file pattern. Each Changed event reads the whole changed file
 * and writes it into the shadow-copy folder under a name that carries the current time. The static
 * lastFile and lastChange are shared by every instance and updated after each copy.
 */
using System;
using System.IO;
using TORVORIA.DataAccess;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Reports;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.Managers
{
    public class ShadowCopyManager : ManagerBase
    {
        /// <summary>
        /// Kept in a field so the watcher stays reachable and keeps raising events after
        /// InitShadowCopy returns.
        /// </summary>
        private System.IO.FileSystemWatcher fileWatcher;
        private static string lastFile;
        private static DateTime lastChange;

        /// <summary>
        /// sets up the filesystem watcher to monitor the torvoria documents folder
        /// and creates the shadow copy and document folders if needed
        /// </summary>
        public ShadowCopyManager(Authentication authObject)
            : base(true)
        {
            this.Initialize(true, authObject);
            this.InitShadowCopy(null, null);
        }
        public ShadowCopyManager(Authentication authObject, string path, string fileType)
            : base(true)
        {
            this.Initialize(true, authObject);
            this.InitShadowCopy(path, fileType);
        }
        /// <summary>
        /// A null or blank path falls back to the document folder, and a null or blank fileType
        /// falls back to "*.doc".
        /// </summary>
        private void InitShadowCopy(string path, string fileType)
        {
            string searchPath = "";
            string searchFileType = "";
            if (!System.IO.Directory.Exists(torvoriaShadowCopyFolder))
            {
                System.IO.Directory.CreateDirectory(torvoriaShadowCopyFolder);
            }

            if (!System.IO.Directory.Exists(torvoriaDocumentFolder))
            {
                System.IO.Directory.CreateDirectory(torvoriaDocumentFolder);
            }

            // Entries written more than five days ago are removed. For example, a copy written at
            // noon on the 1st is deleted by a manager created after noon on the 6th.
            string[] fileEntries = System.IO.Directory.GetFileSystemEntries(torvoriaShadowCopyFolder);
            for (int i = 0; i < fileEntries.Length; i++)
            {
                DateTime fileTime = System.IO.File.GetLastWriteTime(fileEntries[i]);
                if (DateTime.Now > fileTime.AddDays(5))
                {
                    System.IO.File.Delete(fileEntries[i]);
                }
            }
            lastChange = DateTime.Now;

            // The Trim check makes a whitespace-only argument such as "  " count as blank too.
            if (string.IsNullOrEmpty(path) || path.Trim() == "")
            {
                searchPath = torvoriaDocumentFolder;
            }
            else
            {
                searchPath = path;
            }
            if (string.IsNullOrEmpty(fileType) || fileType.Trim() == "")
            {
                searchFileType = "*.doc";
            }
            else
            {
                searchFileType = fileType;
            }
            // The folder paths are built with backslashes; the watcher takes the system's separator (Mono
            // maps them for file access, not for the watch).
            fileWatcher = new FileSystemWatcher(searchPath.Replace('\\', Path.DirectorySeparatorChar), searchFileType);
            fileWatcher.NotifyFilter = NotifyFilters.LastWrite;
            fileWatcher.NotifyFilter |= NotifyFilters.Size;
            fileWatcher.NotifyFilter |= NotifyFilters.DirectoryName;
            fileWatcher.NotifyFilter |= NotifyFilters.FileName;
            fileWatcher.NotifyFilter |= NotifyFilters.Attributes;

            // Only Changed is handled, so copies follow content or attribute changes to existing
            // files, not creations or renames.
            fileWatcher.Changed += new FileSystemEventHandler(fileWatcher_Changed);

            fileWatcher.EnableRaisingEvents = true;
        }

        private void fileWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            this.CreateShadowCopy(e.Name, e.FullPath);
        }

        private void CreateShadowCopy(string fileName, string fullPath)
        {
            try
            {
                // Skips names that start with "~$". "~$report.doc" is skipped, while "a~$b.doc" is
                // still copied.
                if (fileName.IndexOf("~$") != 0)
                {
                    // Keeps the text before the first dot and the last extension only.
                    // "report.v2.doc" becomes "report~@MMddyyyy-HHmmss.doc", and a name with no
                    // dot gets no extension.
                    string[] dummy = fileName.Split('.');
                    string copyFileName = dummy[0];
                    copyFileName += "~@" + DateTime.Now.ToString("MMddyyyy-HHmmss") + (dummy.Length > 1 ? "." + dummy[dummy.Length - 1] : "");
                    // Sharing ReadWrite and Delete lets the read succeed while another program
                    // still has the file open for writing.
                    FileStream fileStream = new FileStream(fullPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
                    byte[] buffer = new Byte[fileStream.Length];
                    fileStream.Read(buffer, 0, Convert.ToInt32(fileStream.Length));
                    fileStream.Close();
                    // The folder is concatenated directly, so it must end with a separator.
                    // FileMode.Create overwrites a copy of the same file made within the same
                    // second.
                    FileStream objfilestream = new FileStream(torvoriaShadowCopyFolder + copyFileName, FileMode.Create);
                    objfilestream.Write(buffer, 0, buffer.Length);
                    objfilestream.Close();
                    lastChange = DateTime.Now;
                    lastFile = fileName;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged as a warning and only that copy is skipped, so the
                // exception does not escape the event handler.
                log.Warn("ShadowCopyException", ex);
            }
        }


    }
}
