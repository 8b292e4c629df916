/*
 * Wraps a COM device-control object so that a connected recorder behaves like a `Recorder`, and
 * exposes its files as one numbered list from the device's drive. The constructor creates the
 * control object. Connect initialises it, and every later call reaches the recorder through device
 * index 0. Read, count and delete all rebuild the supported-file list for each call. ReadFile also
 * fills the inherited date, time, length and priority fields as a side effect. Failures are logged
 * and turned into false, 0 or an empty array instead of being thrown.
 */
using System;
using System.IO;
using PIA.DpmCtrlLib;
using log4net;
using TORVORIA.WinUI.Recorder;

namespace TORVORIA.WinUI.Recorder.DPM
{
    public class DPMCtrl : Recorder
    {
        
        /// <summary>
        /// Stays null if the constructor's creation failed; every later call would then throw
        /// inside its try block and return its failure value.
        /// </summary>
        private DPMControlClass DPM;
        private FileFormat FileFormats;

        /// <summary>
        /// A failure here is only logged at debug level, so an instance is still built when the
        /// driver library is missing.
        /// </summary>
        public DPMCtrl()
        {            
            
            try
            {
                DPM = new DPMControlClass();
                FileFormats = new FileFormat();
            }
            catch (Exception Ex)
            {
                log.Debug("DPM Drivers not found", Ex);
            }
        }

        public bool Connect(IntPtr WindowHandle)
        {
            try
            {
                DPM.Initialize(false);
                // Success here means the status is CONNECT, while IsConnected tests for
                // INITIALIZED, so the two methods check different states.
                return (DPM.DeviceStatus == dpmDeviceStatus.CONNECT ? true : false);
            }
            catch (Exception Ex)
            {
                log.Error(Ex.Message);
                return (false);
            }
        }

        public bool IsConnected()
        {
            try
            {
                return (DPM.DeviceStatus == dpmDeviceStatus.INITIALIZED ? true : false);
            }
            catch (Exception Ex)
            {
                log.Error(Ex.Message);
                return (false);
            }
        }

        public int GetRecorderInfo()
        {
            try
            {
                // Reads keyword slot 0, entry 0 and parses it as an integer; text that is not
                // numeric throws and yields 0.
                return (Convert.ToInt32(DPM.get_DPMDevice(0).DeviceSettings.get_KeywordContentString(0, 0)));
            }
            catch (Exception Ex)
            {
                log.Error(Ex.Message);
                return (0);
            }
        }

        public bool SetRecorderInfo(string AuthorID)
        {
            try
            {
                // Edits are made on a local settings object and then assigned back to
                // DeviceSettings, so the change goes through the property setter.
                IDPMDeviceSettings DeviceSettings = DPM.get_DPMDevice(0).DeviceSettings;
                DeviceSettings.set_KeywordUsageString(0, "AuthorID");
                DeviceSettings.set_KeywordContentString(0, 0, AuthorID);
                DPM.get_DPMDevice(0).DeviceSettings = DeviceSettings;
                return true;
            }
            catch (Exception Ex)
            {
                log.Error(Ex.Message);
                return (false);
            }
        }

        public bool SetSystemTime()
        {
            try
            {
                DPM.get_DPMDevice(0).SynchronizeDateTime();
                return true;
            }
            catch (Exception Ex)
            {
                log.Error(Ex.Message);
                return false;
            }
        }

        public int GetNumberFiles(int FolderNumber)
        {
            try
            {
                // Only folder 1 is served; any other folder number gives 0 here, an empty array in
                // ReadFile and false in DeleteFile.
                if (FolderNumber == 1)
                {
                    string[] Files = FileFormats.GetSupportedFiles(this.DPM.get_DPMDevice(0).DriveLetter);
                    return (Files.Length);
                }
                return (0);
            }
            catch (Exception Ex)
            {
                log.Error(Ex.Message);
                return (0);
            }
        }

        public int GetNumberFilesTotal()
        {
            try
            {
                // Equals folder 1's count, because that is the only folder this class serves.
                return GetNumberFiles(1);
            }
            catch (Exception Ex)
            {
                log.Error(Ex.Message);
                return (0);
            }
        }

        public byte[] ReadFile(int FolderNumber, int FileNumber)
        {
            try
            {
                if (FolderNumber == 1)
                {
                    string[] Files = FileFormats.GetSupportedFiles(this.DPM.get_DPMDevice(0).DriveLetter);
                    // FileNumber is 1-based: file 1 is Files[0]. A number of 0 or one past the end
                    // throws and returns an empty array. Numbers are positions in the list taken
                    // at call time, so they can shift after a DeleteFile.
                    FileStream fs = new FileStream(Files[FileNumber - 1], FileMode.Open);
                    Byte[] bData = new Byte[fs.Length];
                    fs.Read(bData, 0, bData.Length);
                    fs.Close();

                    Extension = FileFormats.GetFileExtension(Files[FileNumber - 1]);

                    // .dss files take their metadata from fixed header bytes. Any other file uses
                    // its last-write time and a media-player duration, and never has priority.
                    if (Extension == ".dss")
                    {
                        GetFileEndDate(bData);
                        GetFileEndTime(bData);
                        GetFileLength(bData);
                        GetFilePriority(bData);
                    }
                    else
                    {
                        GetFileEndDate(Files[FileNumber - 1]);
                        GetFileEndTime(Files[FileNumber - 1]);
                        GetFileLength(Files[FileNumber - 1]);
                        GetFilePriority(Files[FileNumber - 1]);
                    }
                    
                    return (bData);
                }
                return (new byte[0]);
            }
            catch (Exception Ex)
            {
                log.Error(Ex.Message);
                return (new byte[0]);
            }
        }

        public bool DeleteFile(int FolderNumber, int FileNumber)
        {
            try
            {
                if (FolderNumber == 1)
                {
                    string[] Files = FileFormats.GetSupportedFiles(this.DPM.get_DPMDevice(0).DriveLetter);
                    File.Delete(Files[FileNumber - 1]);

                    return (true);
                }
                return (false);
            }
            catch (Exception Ex)
            {
                log.Error(Ex.Message);
                return (false);
            }
        }

        public bool Close()
        {
            try
            {
                // Pairs with Initialize in Connect.
                DPM.Deinitialize();
                return (true);
            }
            catch (Exception Ex)
            {
                log.Error(Ex.Message);
                return (false);
            }
        }
    }
}
