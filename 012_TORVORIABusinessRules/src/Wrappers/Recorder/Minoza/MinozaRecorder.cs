/*
 * Wraps a recorder SDK's device controller so the app can read and set recorder data, keeping
 * failures in the log instead of throwing. The constructor gets the controller.
 * StartDeviceNotification hooks the connect handler, which stores the latest device and keeps a
 * running count. The methods and properties then act on that stored device through its storage
 * interface, and each SDK call writes its status to the shared resultCode. Until a connect event
 * arrives, device stays null, so calls fail inside their try blocks and return null, zero or
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DeviceManagerSDK;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Exceptions;
using log4net;

namespace TORVORIA.BusinessRules.Wrappers.Recorder.Minoza
{
    /// <summary>
    /// Wrapper to Device Manager SDK.
    /// </summary>
    public class MinozaRecorder : WrappersBase
    {
        /// <summary>
        /// Left null when GetInstance throws in the constructor; StartDeviceNotification checks for
        /// that before using it.
        /// </summary>
        private DeviceController controller;
        /// <summary>
        /// Holds only the device from the most recent connect event; any disconnect event sets it
        /// back to null.
        /// </summary>
        private Device device;
        /// <summary>
        /// Filled by GetDictationSetting through its out parameter and written back, after any
        /// change, in SetClassicFormat.
        /// </summary>
        private DictationSetting dictationSetting;
        /// <summary>
        /// Shared by all SDK calls and overwritten by each, so it only reflects the last call made.
        /// </summary>
        private ResultCode resultCode;

        /// <summary>
        /// Counts connect minus disconnect events, not distinct devices. RecorderManager reads it
        /// through DeviceCount to pick which vendor's recorder to use.
        /// </summary>
        private int deviceCount;

        /// <summary>
        /// Occurs when a device is connected.
        /// </summary>
        public event EventHandler DeviceConnected;
        /// <summary>
        /// Occurs when a device is disconnected.
        /// </summary>
        public event EventHandler DeviceDisconnected;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public MinozaRecorder()
        {
            try
            {
                this.controller = DeviceController.GetInstance();
            }
            catch
            {
                // The exception is swallowed, so the instance still gets built with a null
                // controller.
                log.Error("Recorder drivers are not installed properly.");
            }
        }

        /// <summary>
        /// Starts device notifications.
        /// </summary>
        public void StartDeviceNotification()
        {
            try
            {
                if (this.controller != null)
                {
                    // The handler is attached before notifications start so it is in place for the
                    // first event. Calling this method twice attaches it twice, and each event
                    // would then change deviceCount by 2.
                    this.controller.DeviceConnectionNotify +=
                        controller_DeviceConnectionNotify;
                    this.controller.StartDeviceNotify();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Date and time synchronization.
        /// </summary>
        public void SynchronizeDateTime()
        {
            //Set Date and Time
            try
            {
                // Writes the PC's local time to the recorder. If no device is connected, device is
                // null and the exception is caught and logged below.
                this.resultCode =
                    this.device.storageDev.SetDate(DateTime.Now);
                if (this.resultCode != ResultCode.SUCCESS)
                {
                    log.Error("Error setting the date.");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Changes the DS-5000 to classic format.
        /// </summary>
        public void SetClassicFormat()
        {
            try
            {
                // if DS-5000
                if (this.ModelName == "DS-5000")
                {
                    try
                    {
                        // get dictation settings from the recorder
                        this.resultCode =
                            this.device.storageDev.odiDev.systemInfo.system3Info.
                                GetDictationSetting(out dictationSetting);
                        if (this.resultCode != ResultCode.SUCCESS)
                        {
                            log.Error("Error getting the dictation settings.");
                        }

                        // if DS-Pro mode is running
                        if (dictationSetting.dssModeSetting ==
                            DSSMode.DssPro)
                        {
                            // change it to classic dss
                            dictationSetting.dssModeSetting =
                                DSSMode.ClassicDss;

                            // write dictation settings to the recorder
                            this.resultCode = this.device.storageDev.odiDev.systemInfo.system3Info.
                                SetDictationSetting(dictationSetting);
                            if (this.resultCode != ResultCode.SUCCESS)
                            {
                                log.Error("Error setting to classic format.");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex.Message, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Called when a dictation device connects.
        /// </summary>
        /// <param name="Sender">Sender.</param>
        /// <param name="e">Event argument.</param>
        protected void controller_DeviceConnectionNotify(object Sender, 
            DeviceController.DeviceConnectEventArgs e)
        {
            try
            {
                // Any connect event kind other than these two cases is ignored.
                switch (e.connectEvent)
                {
                    case DeviceController.DeviceConnectEvent.EventAddConnection:
                        // A second connection replaces the stored device, so later calls act on
                        // the newest one only.
                        this.device = e.targetDevice;
                        this.deviceCount++;

                        if (this.DeviceConnected != null)
                        {
                            // The SDK's own event args are passed on, so subscribers can cast them
                            // back to DeviceConnectEventArgs.
                            this.DeviceConnected(this, e);
                        }
                        break;

                    case DeviceController.DeviceConnectEvent.EventDisConnection:
                        this.device = null;
                        this.deviceCount--;

                        if (this.DeviceDisconnected != null)
                        {
                            this.DeviceDisconnected(this, e);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Get or set the author ID.
        /// </summary>
        public string AuthorID
        {
            get 
            {
                // Stays null when the call fails or throws, so callers get null rather than an
                // exception.
                string authorID = null;

                try
                {
                    this.resultCode =
                        this.device.storageDev.GetAuthorID(out authorID);
                    if (this.resultCode != ResultCode.SUCCESS)
                    {
                        log.Error("Error getting the author ID.");
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message, ex);
                }

                return authorID;
            }
            set
            {
                try
                {
                    // A null or empty value is ignored, so no SDK call is made and the recorder
                    // keeps its current ID.
                    if (!string.IsNullOrEmpty(value))
                    {
                        this.resultCode =
                            this.device.storageDev.SetAuthorID(value,
                            true);
                        if (this.resultCode != ResultCode.SUCCESS)
                        {
                            log.Error("Error setting the author ID.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Gets the number of dictation devices.
        /// </summary>
        public int DeviceCount
        {
            get
            {
                return this.deviceCount;
            }
        }

        /// <summary>
        /// Gets the device's assigned drive letter.
        /// </summary>
        public string DriveLetter
        {
            get
            {
                try
                {
                    string[] driveLetter;
                    this.resultCode = device.storageDev.GetVolumeName(
                        out driveLetter);
                    // A failed status is only logged. The code still indexes the array, and any
                    // resulting exception becomes a null return.
                    if (this.resultCode != ResultCode.SUCCESS)
                    {
                        log.Error("Error getting the volume name.");
                    }
                    // Only the first volume is returned, while FilePaths searches every volume the
                    // device reports. An empty array throws here and is caught, so the getter
                    // returns null.
                    return driveLetter[0];
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message, ex);
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets the number of dss files.
        /// </summary>
        public int FileCount
        {
            get
            {
                // Runs the full recursive file search on each read.
                string[] paths = this.FilePaths;
                // FilePaths is null only when GetVolumeName reports failure. Other errors give an
                // empty or partial array.
                return paths == null ? 0 : paths.Length;
            }
        }

        /// <summary>
        /// Gets the paths of the dss files.
        /// </summary>
        public string[] FilePaths
        {
            get
            {
                string[] volumeName;

                List<string> filePaths =
                    new List<string>();

                try
                {
                    this.resultCode =
                        this.device.storageDev.GetVolumeName(
                        out volumeName);
                    if (this.resultCode != ResultCode.SUCCESS)
                    {
                        log.Error("Error getting the volume name.");
                        // Returns null here, unlike the exception path below, which returns the
                        // list built so far.
                        return null;
                    }

                    foreach (string volume in volumeName)
                    {
                         DriveInfo info = new DriveInfo(volume);

                         // Volumes that are not ready are skipped without error, for example a
                         // drive with no media.
                         if (info.IsReady)
                         {
                            // Searches all subfolders. With a three-letter extension pattern,
                            // Windows also matches longer extensions that begin with those
                            // letters, such as ".dssx".
                            string[] files = 
                                Directory.GetFiles(volume, "*.dss",
                                SearchOption.AllDirectories);
                            
                            filePaths.AddRange(files);
                         }
                    }
                }
                catch (Exception ex)
                {
                    // An exception in the middle of the loop keeps the paths already added from
                    // earlier volumes.
                    log.Error(ex.Message, ex);
                }

                return filePaths.ToArray();
            }
        }

        /// <summary>
        /// Gets the model name.
        /// </summary>
        public string ModelName
        {
            get
            {
                // Returns null when the device is missing or the call fails. SetClassicFormat
                // relies on this to skip non-matching models.
                string model = null;

                try
                {
                    this.resultCode =
                        this.device.GetModelName(
                        out model);
                    if (this.resultCode != ResultCode.SUCCESS)
                    {
                        log.Error("Error getting the model name.");
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message, ex);
                }

                return model;
            }
        }
    }
}
