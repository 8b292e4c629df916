/*
 * Detects up to four kinds of attached dictation recorder, each handled by its own driver object,
 * and forwards file operations to whichever one is currently selected. Connect probes each driver
 * in a fixed order, adds every device it finds to the Recorders list and calls SelectRecorder,
 * which sets the Use flags that all later calls read. Each forwarding member checks the flags in
 * the same order, DPM, DS2, DS330, DS2000, and acts on the first one set, returning a neutral
 * default when none is. A few helpers work on saved files on disk: they read length and priority,
 * and they check and apply a user-date-time naming scheme.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;

using TORVORIA.WinUI.Recorder.DPM;
using TORVORIA.WinUI.Recorder.DS2;
using TORVORIA.WinUI.Recorder.DS330;
using TORVORIA.WinUI.Recorder.DS2000;

namespace TORVORIA.WinUI.Recorder
{
    public class DVRManager
    {
        /// <summary>
        /// Class-wide logger; Connect writes each probing step to it at debug level.
        /// </summary>
        protected static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(
                typeof(DVRManager)
            );

        /// <summary>
        /// Window handle passed to the most recent Connect call.
        /// </summary>
        private IntPtr Handle;

        /// <summary>
        /// Used here only to get lowercased extensions in GetFileLength and GetFilePriority.
        /// </summary>
        public FileFormat FileFormats = new FileFormat();

        /// <summary>
        /// One driver object per recorder family, created with the manager; the DS2 driver can
        /// address several devices through SetSelectedDevice.
        /// </summary>
        public DPMCtrl DPM = new DPMCtrl();
        public OdiAPI DS2 = new OdiAPI();
        public DSXUSB DS330 = new DSXUSB();
        public DSSUSB1 DS2000 = new DSSUSB1();

        /// <summary>
        /// Selection flags set by SelectRecorder and cleared by Close. Every forwarding member
        /// tests them in the order DPM, DS2, DS330, DS2000, so if more than one were set, the
        /// earliest would win.
        /// </summary>
        public bool UseDPM = false;
        public bool UseDS2 = false;
        public bool UseDS330 = false;
        public bool UseDS2000 = false;

        /// <summary>
        /// One detected device: a type label that SelectRecorder matches on, and the ID returned by
        /// that driver's GetRecorderInfo.
        /// </summary>
        private struct Recorder
        {
            public string RecorderType;
            public int RecorderID;
        };

        /// <summary>
        /// Holds boxed Recorder values in detection order; an index into this list is what
        /// SelectRecorder receives.
        /// </summary>
        private System.Collections.ArrayList Recorders = new System.Collections.ArrayList();

        public DVRManager()
        {
            // Loads log4net settings from the application configuration file each time a manager
            // is constructed.
            log4net.Config.XmlConfigurator.Configure();
        }

        /// <summary>
        /// Rebuilds the device list from scratch on every call and returns true when at least one
        /// device was found.
        /// </summary>
        public bool Connect(IntPtr WindowHandle)
        {
            // Because Recorder is a struct, each Add boxes a copy, so reusing this one variable
            // for every device keeps earlier entries intact.
            Recorder recorder = new Recorder();
            Handle = WindowHandle;

            // Connect to all DVRs
            log.Debug("Clearing recorders...");
            Recorders.Clear();

            log.Debug("Checking for DPM (1)...");
            // Connect is attempted only when the driver is not already connected. The one-second
            // pause after a successful Connect gives the device time before the second IsConnected
            // check below.
            if (!this.DPM.IsConnected() && (this.DPM.Connect(WindowHandle)))
            {
                System.Threading.Thread.Sleep(1000);
            }

            log.Debug("Checking for DPM (2)...");
            if (this.DPM.IsConnected())
            {
                // Each found device is appended and selected at once, so after Connect the flags
                // reflect the last SelectRecorder call made.
                recorder.RecorderID = this.DPM.GetRecorderInfo();
                recorder.RecorderType = "Philips DPM";
                Recorders.Add(recorder);
                SelectRecorder(Recorders.Count - 1);
            }

            log.Debug("Checking for DS330...");
            if (!this.DS330.IsConnected() && this.DS330.Connect(WindowHandle))
            {
                System.Threading.Thread.Sleep(1000);
            }

            if (this.DS330.IsConnected())
            {
                recorder.RecorderID = this.DS330.GetRecorderInfo();
                recorder.RecorderType = "DS-330";
                Recorders.Add(recorder);
                SelectRecorder(Recorders.Count - 1);
            }

            log.Debug("Checking for DS2000 (1)...");
	        if (!this.DS2000.IsConnected() && this.DS2000.Connect(WindowHandle))
	        {
	            System.Threading.Thread.Sleep(1000);
	        }

            log.Debug("Checking for DS (2)...");
	        if (this.DS2000.IsConnected())
	        {
	            recorder.RecorderID = this.DS2000.GetRecorderInfo();
	            recorder.RecorderType = "DS-2000";
	            Recorders.Add(recorder);
	            SelectRecorder(Recorders.Count - 1);
	        }
	        
            log.Debug("Checking for DS2 (1)...");
            // DS2 is keyed on Initialized rather than IsConnected, and the pause happens whether
            // or not Connect succeeded.
            if (!this.DS2.Initialized())
            {
                this.DS2.Connect(WindowHandle);
                System.Threading.Thread.Sleep(1000);
            }

            log.Debug("Checking for DS2 (2)...");
            if (this.DS2.IsConnected())
            {
                // Every DS2 device gets its own entry. The driver is switched to device i before
                // its ID is read, and SelectRecorder(i + 1) points at DS2 device i again, since
                // SelectRecorder maps a nonzero index n to DS2 device n minus one.
                int[] DS2IDs = this.DS2.GetDeviceList();

                for (int i = 0; i < DS2IDs.Length; i++)
                {
                    this.DS2.SetSelectedDevice(i);
                    recorder.RecorderID = this.DS2.GetRecorderInfo();
                    recorder.RecorderType = "DS-2";
                    Recorders.Add(recorder);
                    SelectRecorder(i + 1);
                }
            }
            
            log.Debug("Number of recorders found: " + Recorders.Count);
            if (Recorders.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Window messages are forwarded only to the DS2 driver; the other drivers never see them
        /// here.
        /// </summary>
        public void ProcessMessage(Message m)
        {
            this.DS2.ProcessMessage(m);
        }

        public int Connections()
        {
            return Recorders.Count;
        }
        /// <summary>
        /// Returns the type labels in list order, so a label's position matches the index
        /// SelectRecorder accepts. An empty list gives an empty array.
        /// </summary>
        public string[] ConnectionInfo()
        {
            Recorder recorder = new Recorder();
            string[] ret = new string[Recorders.Count];

            for (int i = 0; i < Recorders.Count; i++)
            {
                recorder = (Recorder)Recorders[i];
                ret[i] = recorder.RecorderType;
            }
            return ret;
        }

        /// <summary>
        /// Index 0 is read as the first list entry and turns on the flag for its type among DPM,
        /// DS330 and DS2000; if that entry has none of those labels, only UseDS2 is cleared. Any
        /// other index selects DS2 and points the driver at device index minus one, so 3 selects
        /// DS2 device 2. Index 0 needs a non-empty list, or the lookup throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void SelectRecorder(int index)
        {
            if (index == 0)
            {
                if (((Recorder)Recorders[0]).RecorderType == "Philips DPM")
                {
					UseDPM = true; 
					UseDS330 = false;
					UseDS2000 = false;
				}
                else if (((Recorder)Recorders[0]).RecorderType == "DS-330")
                {
                    UseDS330 = true;
                    UseDPM = false;
                    UseDS2000 = false;
                }
                else if (((Recorder)Recorders[0]).RecorderType == "DS-2000")
                {
                    UseDS2000 = true;
                    UseDPM = false;
                    UseDS330 = false;
                }
                UseDS2 = false;
            }
            else
            {
                UseDS2 = true;
                UseDPM = false;
                UseDS330 = false;
                UseDS2000 = false;
                this.DS2.SetSelectedDevice(index - 1);
            }
        }
        /// <summary>
        /// True only if a flag is set and that same driver reports itself connected; false when no
        /// flag is set.
        /// </summary>
        public bool IsConnected()
        {
            if (UseDPM && this.DPM.IsConnected())
                return true;

            if (UseDS2 && this.DS2.IsConnected())
                return true;
            
            if (UseDS330 && this.DS330.IsConnected())
            	return true;

            if (UseDS2000 && this.DS2000.IsConnected())
                return true;
            
            return false;
        }

        /// <summary>
        /// Same dispatch order as IsConnected; returns 0 when no recorder is selected.
        /// </summary>
        public int GetNumberFilesTotal()
        {
            if (UseDPM)
                return this.DPM.GetNumberFilesTotal();
            
            if (UseDS2)
            	return this.DS2.GetNumberFilesTotal();

            if (UseDS330)
            	return this.DS330.GetNumberFilesTotal();

            if (UseDS2000)
                return this.DS2000.GetNumberFilesTotal();

            return 0;
        }

        /// <summary>
        /// ID of the selected device; 0 when none is selected.
        /// </summary>
        public int GetRecorderInfo()
        {
            if (UseDPM)
                return this.DPM.GetRecorderInfo();
            
            if (UseDS2)
            	return this.DS2.GetRecorderInfo();

            if (UseDS330)
            	return this.DS330.GetRecorderInfo();

            if (UseDS2000)
                return this.DS2000.GetRecorderInfo();

            return 0;
        }

        /// <summary>
        /// True only means a driver was selected and called, and the driver's own outcome is not
        /// passed back. False means nothing is selected.
        /// </summary>
        public bool SetRecorderInfo(string AuthorID) 
        {
            if (UseDPM)
            {
                this.DPM.SetRecorderInfo(AuthorID);
                return true;
            }
            
            if (UseDS2)
            {
				this.DS2.SetRecorderInfo(AuthorID);
                return true;
            }

            if (UseDS330)
            {
				this.DS330.SetRecorderInfo(AuthorID);
                return true;
            }

            if (UseDS2000)
            {
                this.DS2000.SetRecorderInfo(AuthorID);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Like SetRecorderInfo: true once the selected driver has been asked to set its clock.
        /// </summary>
        public bool SetSystemTime()
        {
            if (UseDPM)
            {
                this.DPM.SetSystemTime();
                return true;
            }

            if (UseDS2)
            {
				this.DS2.SetSystemTime();
                return true;
            }

            if (UseDS330)
            {
				this.DS330.SetSystemTime();
                return true;
            }

            if (UseDS2000)
            {
                this.DS2000.SetSystemTime();
                return true;
            }

            return false;
        }

        /// <summary>
        /// File count in one folder; 0 when nothing is selected.
        /// </summary>
        public int GetNumberFiles(int FolderNumber)
        {
            if (UseDPM)
                return this.DPM.GetNumberFiles(FolderNumber);
            
            if (UseDS2)
            	return this.DS2.GetNumberFiles(FolderNumber);

            if (UseDS330)
            	return this.DS330.GetNumberFiles(FolderNumber);

            if (UseDS2000)
                return this.DS2000.GetNumberFiles(FolderNumber);

            return 0;
        }

        /// <summary>
        /// Returns an empty array, not null, when no recorder is selected.
        /// </summary>
        public byte[] ReadFile(int FolderNumber, int FileNumber)
        {
            if (UseDPM)
                return this.DPM.ReadFile(FolderNumber, FileNumber);

            if (UseDS2)
            	return this.DS2.ReadFile(FolderNumber, FileNumber);

            if (UseDS330)
            	return this.DS330.ReadFile(FolderNumber, FileNumber);

            if (UseDS2000)
                return this.DS2000.ReadFile(FolderNumber, FileNumber);

            return new byte[0];
        }

        /// <summary>
        /// This and the string properties below fall back to an empty string when nothing is
        /// selected, and FilePriority falls back to false.
        /// </summary>
        public string FileExtension
        {
            get
            {
                if (UseDPM)
                    return this.DPM.FileExtension;
                
                if (UseDS2)
                	return this.DS2.FileExtension;

                if (UseDS330)
                	return this.DS330.FileExtension;

                if (UseDS2000)
                    return this.DS2000.FileExtension;

                return "";
            }
        }
        
        public string FileEndDate
        {
            get
            {
                if (UseDPM)
                    return this.DPM.FileEndDate;

                if (UseDS2)
                	return this.DS2.FileEndDate;

                if (UseDS330)
                	return this.DS330.FileEndDate;

                if (UseDS2000)
                    return this.DS2000.FileEndDate;

                return "";
            }
        }

        public string FileEndTime
        {
            get
            {
                if (UseDPM)
                    return this.DPM.FileEndTime;

                if (UseDS2)
                	return this.DS2.FileEndTime;

                if (UseDS330)
                	return this.DS330.FileEndTime;

                if (UseDS2000)
                    return this.DS2000.FileEndTime;

                return "";
            }
        }

        public string FileLength
        {
            get
            {
                if (UseDPM)
                    return this.DPM.FileLength;

                if (UseDS2)
                	return this.DS2.FileLength;
                
                if (UseDS330)
                	return this.DS330.FileLength;

                if (UseDS2000)
                    return this.DS2000.FileLength;

                return "";
            }
        }

        public bool FilePriority
        {
            get
            {
                if (UseDPM)
                    return this.DPM.FilePriority;

                if (UseDS2)
                    return this.DS2.FilePriority;

                if (UseDS330)
                	return this.DS330.FilePriority;
                
                if (UseDS2000)
                    return this.DS2000.FilePriority;

                return false;
            }
        }

        /// <summary>
        /// Works on a file on disk and always uses the DS2 driver, whatever recorder is selected. A
        /// .dss file is read fully into memory and parsed from its bytes, while a .wma file is
        /// passed by path. Any other extension, a name without a dot, or any exception yields
        /// "00:00:00".
        /// </summary>
        public string GetFileLength(string File)
        {
            try
            {
                string suffix = FileFormats.GetFileExtension(File);

                if (suffix == ".dss")
                {
                    FileStream fds = new FileStream(File, FileMode.Open);
                    byte[] buffer = new byte[fds.Length];
                    fds.Read(buffer, 0, (int)fds.Length);
                    fds.Close();

                    return this.DS2.GetFileLength(buffer);
                }
                else if (suffix == ".wma")
                {
                    return this.DS2.GetFileLength(File);
                }

                return "00:00:00";
            }
            catch
            {
                return "00:00:00";
            }
        }

        /// <summary>
        /// Also always uses the DS2 driver: .dss files are parsed from their bytes and every other
        /// extension is passed by path. Any exception, including a missing file, returns false.
        /// </summary>
        public bool GetFilePriority(string File)
        {
            try
            {
                string suffix = FileFormats.GetFileExtension(File);

                if (suffix == ".dss")
                {
                    FileStream fds = new FileStream(File, FileMode.Open);
                    byte[] buffer = new byte[fds.Length];
                    fds.Read(buffer, 0, (int)fds.Length);
                    fds.Close();

                    return this.DS2.GetFilePriority(buffer);
                }
                else
                {
                    return this.DS2.GetFilePriority(File);
                }

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// False when nothing is selected; otherwise the selected driver's result.
        /// </summary>
        public bool DeleteFile(int FolderNumber, int FileNumber)
        {
            if (UseDPM)
                return this.DPM.DeleteFile(FolderNumber, FileNumber);

            if (UseDS2)
            	return this.DS2.DeleteFile(FolderNumber, FileNumber);
    
            if (UseDS330)
            	return this.DS330.DeleteFile(FolderNumber, FileNumber);
            
            if (UseDS2000)
                return this.DS2000.DeleteFile(FolderNumber, FileNumber);

            return false;
        }

        /// <summary>
        /// For DPM or DS2, clears that flag and returns the driver's Close result. DS330 and DS2000
        /// flags are only cleared, and the method then returns true, as it also does when no flag
        /// was set.
        /// </summary>
        public bool Close()
        {
            if (UseDPM)
            {
                UseDPM = false;
                return this.DPM.Close();
            }

            if (UseDS2)
            {
                UseDS2 = false;
                return this.DS2.Close();
            }
            
            if (UseDS330)
            {
                UseDS330 = false;
            }

            if (UseDS2000)
            {
                UseDS2000 = false;
            }

            return true;
        }

        /// <summary>
        /// Checks for the user-date-time name shape. The stem between the last backslash and the
        /// last dot must split on '-' into exactly three parts, with the second 8 and the third 6
        /// characters long; these are rebuilt as a date and time and parsed with the current
        /// culture. For the stem X-11223333-445566 the string is 11-22-3333 44:55:66, which fails
        /// to parse, so the result is false. A user part containing '-', or a name with no dot,
        /// also gives false.
        /// </summary>
        public bool IsDictationFile(string file)
        {
            try
            {
                file = file.Substring((file.LastIndexOf("\\") + 1), (file.LastIndexOf(".") - (file.LastIndexOf("\\") + 1)));
                string[] FileAttributes = file.Split(new char[] { '-' });

                if (FileAttributes.Length != 3)
                    return false;
                if ((FileAttributes[1].Length != 8) || (FileAttributes[2].Length != 6))
                    return false;

                System.Convert.ToDateTime(
                    FileAttributes[1].Substring(0, 2) + "-" +
                    FileAttributes[1].Substring(2, 2) + "-" +
                    FileAttributes[1].Substring(4) + " " +
                    FileAttributes[2].Substring(0, 2) + ":" +
                    FileAttributes[2].Substring(2, 2) + ":" +
                    FileAttributes[2].Substring(4));

                return true;
            }
            catch
            {
                return false;
            }
        }

        public void RenameFile(string user, string file)
        {
            // Fully qualified because the nested private struct Recorder hides the namespace-level
            // Recorder class inside DVRManager.
            TORVORIA.WinUI.Recorder.Recorder dvr = new TORVORIA.WinUI.Recorder.Recorder();

            // The extension is taken as-is, so the comparisons below are case-sensitive, and a
            // name without a dot throws.
            string suffix = file.Substring(file.LastIndexOf(".")); //define extension
            string enddate = "";
            string endtime = "";

            // Any extension other than .dss or .wma leaves both strings empty, so the file is not
            // renamed.
            if (suffix == ".dss") //DS2 and DPM
            {
                FileStream fds = File.OpenRead(file);
                byte[] ds2file = new byte[fds.Length];
                fds.Read(ds2file, 0, Convert.ToInt32(fds.Length));
                fds.Close();
               
                enddate = dvr.GetFileEndDate(ds2file);
                endtime = dvr.GetFileEndTime(ds2file);
            }
            else if (suffix == ".wma") //DS330 and DS2000
            {
                enddate = dvr.GetFileEndDate(file);
                endtime = dvr.GetFileEndTime(file);
            }

            // The new name stays in the same folder: user, end date and end time joined by '-',
            // plus the original extension. File.Move throws if that name already exists, and
            // nothing here catches it.
            if (enddate != "" && endtime != "")
            {
                File.Move(file, file.Substring(0, (file.LastIndexOf("\\") + 1)) + user + "-" + enddate + "-" + endtime + suffix);
            }
        }
    }
}
