namespace PIA.DpmCtrlLib
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// State of the control and its recorder: DISCONNECT when no recorder is attached, CONNECT when
    /// one is attached but the control is not initialized, INITIALIZED when it can be used.
    /// </summary>
    public enum dpmDeviceStatus
    {
        DISCONNECT,
        CONNECT,
        INITIALIZED
    }

    public delegate void _DDPMControlEvents_DPMEventDeviceReadyEventHandler(int deviceId);

    public delegate void _DDPMControlEvents_DPMEventDeviceDisconnectedEventHandler(int deviceId);

    /// <summary>
    /// The DPM control (coclass interface, implemented by DPMControlClass). Its DPMDevice property
    /// is the default member, so C# reads it as an indexer here and as get_DPMDevice on the class.
    /// </summary>
    public interface DPMControl
    {
        void Initialize(bool flag);

        void Deinitialize();

        dpmDeviceStatus DeviceStatus { get; }

        [IndexerName("DPMDevice")]
        IDPMDevice this[int deviceId] { get; }

        event _DDPMControlEvents_DPMEventDeviceReadyEventHandler DPMEventDeviceReady;

        event _DDPMControlEvents_DPMEventDeviceDisconnectedEventHandler DPMEventDeviceDisconnected;
    }

    /// <summary>
    /// One attached recorder. DriveLetter is the root of its drive, where its dictation files lie.
    /// </summary>
    public interface IDPMDevice
    {
        /// <summary>
        /// A copy of the recorder's settings; assigning it back writes the changes to the recorder.
        /// </summary>
        IDPMDeviceSettings DeviceSettings { get; set; }

        void SynchronizeDateTime();

        string DriveLetter { get; }

        int FileCount { get; }

        IDPMDeviceCapabilities DeviceCapacilities { get; }
    }

    /// <summary>
    /// Keywords of a recorder: usage strings name each keyword, content strings hold its values.
    /// </summary>
    public interface IDPMDeviceSettings
    {
        [SpecialName]
        void set_KeywordUsageString(int index, string pVal);

        [SpecialName]
        string get_KeywordContentString(int indexUsage, int indexContent);

        [SpecialName]
        void set_KeywordContentString(int indexUsage, int indexContent, string pVal);
    }

    public interface IDPMDeviceCapabilities
    {
        string DeviceName { get; }
    }
}
