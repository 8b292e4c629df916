/*
 * Wraps a Philips recorder through the DpmCtrlLib COM control, exposing the connected device's
 * drive letter, file count, author keyword, model name and .dss recordings. The constructor
 * creates the controller from a COM class ID; a failure is logged and leaves the controller null.
 * The ready and disconnect handlers set device and deviceCount when they run. Every property reads
 * the last ready device and returns null or zero when there is none.
 */
using System;
using System.Runtime.InteropServices;
using PIA.DpmCtrlLib;

namespace TORVORIA.BusinessRules.Wrappers.Recorder.Philips
{
	public class PhilipsRecorder:BaseClasses.WrappersBase
	{     
		#region Class Variables
		private DPMControl controller;
		private IDPMDevice device;
		private IDPMDeviceSettings deviceSettings;
		private int deviceCount;
		#endregion

		#region Events
		public event EventHandler DeviceReady;
		public event EventHandler DeviceDisconnected;
		#endregion

		#region Ctor
		public PhilipsRecorder()
			:base()
		{

            try
            {
			controller = (DPMControl)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("6563FB62-676E-4057-87A1-F008E86F01B1")));
            }
            catch(Exception e)
			{
                log.Error(e.Message, e);
			}
		}
		#endregion

		#region Properties
		public string DriveLetter
		{
			get
			{
				if(device != null)
					return device.DriveLetter;
				else 
					return null;
			}
		}

		public int FileCount
		{
			get
			{
				if(device != null)
					return device.FileCount;
				else 
					return 0;
			}
		}

		public string AuthorID
		{
			get
			{
				if(device != null)
				{
					deviceSettings = device.DeviceSettings;
					// Keyword 0, content 0 of the device settings is read as the author ID, and
					// each read refreshes deviceSettings.
					return deviceSettings.get_KeywordContentString(0,0);
				}
				else 
					return null;
			}
		}
       
		public string ModelName
		{
			get
			{
				if(device != null)
					return device.DeviceCapacilities.DeviceName;
				else 
					return null;
			}
		}

        public int DeviceCount
        {
            get
            {
                return deviceCount;
            }
        }



		public string[] FilePaths
		{
			get
			{
                try
                {
                    // Searches every folder under the drive for .dss files; with no device,
                    // DriveLetter is null, GetFiles throws, and null is returned after the error
                    // is logged.
                    return System.IO.Directory.GetFiles(DriveLetter, "*.dss", System.IO.SearchOption.AllDirectories);
                }
                catch(Exception e)
                {
                    log.Error(e.Message, e);
                    return null;
                }
			}
		}
		#endregion

		#region Methods
		public void SynchronizeDateTime()
		{
            try
            {
                if(device != null)
                    device.SynchronizeDateTime();
            }
            catch(Exception e)
            {
                log.Error(e.Message, e);
            }
		}
		#endregion

		#region Event Handlers
		private void controller_DPMEventDeviceReady(int deviceId)
		{
            try
            {
                // Only one device is tracked: a second ready device replaces the first while the
                // count still goes up.
                device = controller[deviceId];
                deviceSettings = device.DeviceSettings;
                deviceCount++;
                // DeviceReady is raised with no null check; with no subscriber, the exception is
                // caught and logged after the device has already been stored.
                DeviceReady(this, new EventArgs());
            }
            catch(Exception e)
            {
                log.Error(e.Message, e);
            }
		}

		private void controller_DPMEventDeviceDisconnected(int deviceId)
		{
            try
            {
                // A disconnect clears the tracked device whatever deviceId it carries, and the
                // count drops by one.
                device = null;
                deviceSettings = null;
                deviceCount--;
                DeviceDisconnected(this, null);
            }
            catch(Exception e)
            {
                log.Error(e.Message, e);
            }
		}
		#endregion
	}
}
