// Stand-in for the Philips DPM control (the COM server behind PIA.DpmCtrlLib) and its recorder.
// Neither the control nor a recorder can be had here: the recorder is simulated by a folder, named in
// the appSettings key "DPMDeviceFolder", that stands for the recorder's drive. It holds the recorder's
// dictation files and its settings file DPMDEVICE.INI (keywords, among them the author ID, and the
// time of the last clock synchronization). No key, or no such folder: no recorder is attached. The key
// is read from the configuration file at each look, as a recorder comes and goes while a program runs.
namespace PIA.DpmCtrlLib
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;

    public class DPMControlClass : DPMControl
    {
        private const string DeviceFolderSetting = "DPMDeviceFolder";

        private bool initialized;

        public event _DDPMControlEvents_DPMEventDeviceReadyEventHandler DPMEventDeviceReady;

        public event _DDPMControlEvents_DPMEventDeviceDisconnectedEventHandler DPMEventDeviceDisconnected;

        public virtual void Initialize(bool flag)
        {
            initialized = true;
            if (DeviceStatus == dpmDeviceStatus.INITIALIZED && DPMEventDeviceReady != null)
            {
                DPMEventDeviceReady(0);
            }
        }

        public virtual void Deinitialize()
        {
            bool ready = DeviceStatus == dpmDeviceStatus.INITIALIZED;
            initialized = false;
            if (ready && DPMEventDeviceDisconnected != null)
            {
                DPMEventDeviceDisconnected(0);
            }
        }

        public virtual dpmDeviceStatus DeviceStatus
        {
            get
            {
                string folder = DeviceFolder;
                if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                {
                    return dpmDeviceStatus.DISCONNECT;
                }
                return initialized ? dpmDeviceStatus.INITIALIZED : dpmDeviceStatus.CONNECT;
            }
        }

        /// <summary>
        /// The simulated control has one recorder, device 0.
        /// </summary>
        public virtual IDPMDevice get_DPMDevice(int deviceId)
        {
            if (deviceId != 0 || DeviceStatus != dpmDeviceStatus.INITIALIZED)
            {
                throw new InvalidOperationException("DPM device " + deviceId + " is not ready");
            }
            return new DPMDevice(DeviceFolder);
        }

        private static string DeviceFolder
        {
            get
            {
                KeyValueConfigurationElement setting = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[DeviceFolderSetting];
                return setting == null ? null : setting.Value;
            }
        }

        IDPMDevice DPMControl.this[int deviceId]
        {
            get { return get_DPMDevice(deviceId); }
        }

        private class DPMDevice : IDPMDevice, IDPMDeviceCapabilities
        {
            private const string SettingsFile = "DPMDEVICE.INI";

            private readonly string folder;

            public DPMDevice(string folder)
            {
                this.folder = folder;
            }

            public IDPMDeviceSettings DeviceSettings
            {
                get { return new DPMDeviceSettings(ReadSettings()); }
                set { WriteSettings(((DPMDeviceSettings)value).Values); }
            }

            public void SynchronizeDateTime()
            {
                Dictionary<string, string> values = ReadSettings();
                values["DateTime"] = DateTime.Now.ToString("s");
                WriteSettings(values);
            }

            public string DriveLetter
            {
                get { return folder; }
            }

            public int FileCount
            {
                get
                {
                    int count = 0;
                    foreach (string file in Directory.GetFiles(folder))
                    {
                        if (!string.Equals(Path.GetFileName(file), SettingsFile, StringComparison.OrdinalIgnoreCase))
                        {
                            count++;
                        }
                    }
                    return count;
                }
            }

            public IDPMDeviceCapabilities DeviceCapacilities
            {
                get { return this; }
            }

            public string DeviceName
            {
                get { return Path.GetFileName(folder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)); }
            }

            private Dictionary<string, string> ReadSettings()
            {
                Dictionary<string, string> values = new Dictionary<string, string>();
                string path = Path.Combine(folder, SettingsFile);
                if (File.Exists(path))
                {
                    foreach (string line in File.ReadAllLines(path))
                    {
                        int equals = line.IndexOf('=');
                        if (equals > 0)
                        {
                            values[line.Substring(0, equals)] = line.Substring(equals + 1);
                        }
                    }
                }
                return values;
            }

            private void WriteSettings(Dictionary<string, string> values)
            {
                List<string> lines = new List<string>();
                foreach (KeyValuePair<string, string> value in values)
                {
                    lines.Add(value.Key + "=" + value.Value);
                }
                File.WriteAllLines(Path.Combine(folder, SettingsFile), lines.ToArray());
            }
        }

        private class DPMDeviceSettings : IDPMDeviceSettings
        {
            public readonly Dictionary<string, string> Values;

            public DPMDeviceSettings(Dictionary<string, string> values)
            {
                Values = values;
            }

            public void set_KeywordUsageString(int index, string pVal)
            {
                Values["KeywordUsage." + index] = pVal;
            }

            public string get_KeywordContentString(int indexUsage, int indexContent)
            {
                string content;
                return Values.TryGetValue("KeywordContent." + indexUsage + "." + indexContent, out content) ? content : "";
            }

            public void set_KeywordContentString(int indexUsage, int indexContent, string pVal)
            {
                Values["KeywordContent." + indexUsage + "." + indexContent] = pVal;
            }
        }
    }
}
