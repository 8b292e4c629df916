/*
 * Keeps a process-wide registry of connected recorder devices on top of the device-manager COM
 * object and turns its raw callbacks into managed connection events. The private constructor
 * enumerates the devices already present, wraps each one in a Device, and registers a
 * DeviceNotifyInfo sink through Advise. The sink marshals each callback onto the thread that
 * created the controller and routes it to the add, disconnect or setting-change handler. Those
 * handlers update connectDeviceList, and after StartDeviceNotify they raise
 * DeviceConnectionNotify. Dispose disposes every tracked Device, unregisters the sink and releases
 * the COM objects.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace DeviceManagerSDK
{
    /// <summary>
    /// Reached only through GetInstance. The instance owns every Device in connectDeviceList and
    /// disposes each one when it is removed or when the controller is disposed.
    /// </summary>
    public class DeviceController : IDisposable
    {
        #region enum
        /// <summary>
        /// OnDeviceNotify casts param3 straight to this type, so values other than 1 and 2 pass
        /// through as unnamed members. ProcessDisConnectDevice only tests for StorageDevice and
        /// HidDevice.
        /// </summary>
        public enum EventDeviceType
        {
            StorageDevice = 1,
            HidDevice     = 2,
        };

        /// <summary>
        /// EventComposite is raised when a handle that is already tracked reports a connection
        /// again. The other two members mark a new entry in the list and its removal.
        /// </summary>
        public enum DeviceConnectEvent
        {
            EventAddConnection = 1,
            EventDisConnection = 2,
            EventComposite = 3
        };
        #endregion enum

        #region const
        public const int WM_USER = 0x0400;
        #endregion

        public delegate void DelegateDeviceConnectionNotify(object Sender, DeviceConnectEventArgs e);

        /// <summary>
        /// Raised only once StartDeviceNotify has set startEvent, and always on the thread that
        /// owns the sink's invoke control. A handler that throws is swallowed by the sink's catch
        /// blocks.
        /// </summary>
        public event DelegateDeviceConnectionNotify DeviceConnectionNotify;

        /// <summary>
        /// Handles a connect callback in three ways. A known handle gets its Device refreshed and
        /// EventComposite is raised. A device returning after a mode change is reattached to its
        /// old Device with no event. Anything else becomes a new Device and EventAddConnection is
        /// raised.
        /// </summary>
        public void ProcessAddconnectDevice(uint deviceHandle, EventDeviceType deviceType)
        {
            DeviceConnectEventArgs eventArgs = null;
            Device newDevClass = null;
            olydvmgr.COLDMDevice dmDevice = null;

            // Found new device...
            if (deviceManager == null)
            {
                // After Dispose, deviceManager is null, so late callbacks are ignored here.
                return;
            }
            try
            {
                // A failed lookup, whether it throws or returns null, drops the notification
                // without logging it.
                deviceManager.GetDevice(deviceHandle, out dmDevice);
                if (dmDevice == null)
                {
                    return;
                }
            }
            catch (Exception)
            {
                return;
            }

            // 初デバイスかどうかの確認
            if (FindDeviceClass(deviceHandle, out newDevClass))
            {
                // 同じデバイスが見つかった
                Trace.WriteLine("Find Same Device.");
                // The existing Device object is kept, so references that subscribers already hold
                // stay valid and simply see refreshed information.
                newDevClass.ResetDeviceInfo(dmDevice);

                if (startEvent)
                {
                    if (DeviceConnectionNotify != null)
                    {
                        // connect device event
                        eventArgs = new DeviceConnectEventArgs(DeviceConnectEvent.EventComposite, newDevClass);
                        DeviceConnectionNotify(this, eventArgs);
                    }
                }
                
            }
            else
            {
                // change check 
                if (FindModeChangeDevice(dmDevice, out newDevClass))
                {
                    Trace.WriteLine("Find Match Changing Device.");
                    // No event is raised here: subscribers keep the same Device across the mode
                    // change and see no disconnect-then-connect pair.
                    newDevClass.ResetDeviceInfo(dmDevice);
                    return;
                }

                Trace.WriteLine("New Device.");

                newDevClass = new Device(dmDevice);
                // Added even before StartDeviceNotify, so that the replay in StartDeviceNotify can
                // report it later.
                connectDeviceList.Add(newDevClass);

                if (startEvent)
                {
                    if (DeviceConnectionNotify != null)
                    {
                        // connect device event
                        eventArgs = new DeviceConnectEventArgs(DeviceConnectEvent.EventAddConnection, newDevClass);
                        DeviceConnectionNotify(this, eventArgs);
                    }
                }
            }
        }

        /// <summary>
        /// Handles a disconnect callback. A storage disconnect on a device whose mode has the HID
        /// flag (4) only drops its storage information and keeps it tracked. Any other case raises
        /// EventDisConnection, then removes and disposes the Device.
        /// </summary>
        public void ProcessDisConnectDevice(uint deviceHandle, EventDeviceType deviceType)
        {
            DeviceConnectEventArgs eventArgs = null;

           if (! FindDeviceClass(deviceHandle, out Device delDevice))
            {
                Trace.WriteLine("No Find Match Device");
                return;
            }

            // If GetMode fails, every flag test is skipped and the device is fully removed.
            if ((delDevice.GetMode(out uint deviceMode) == COMMON.RESULT_CODE.SUCCESS))
            {
                // mode changing device flag
                if ((deviceMode & 16u) > 0)
                {
                    //change device
                    //disconnecting Standard device 
                    Trace.WriteLine("DisConnect Device is Mode Change Device");

                    // audio flag
                    if ((deviceMode & 2u) > 0)
                    {
                        if (deviceType == EventDeviceType.HidDevice)
                        {
                            Trace.WriteLine("DisConnect Device is Audio Device");
                        }
                    }
                }

                // HID flag
                if ((deviceMode & 4u) > 0)
                {
                    if (deviceType == EventDeviceType.StorageDevice)
                    {
                        Trace.WriteLine("DisConnect Device is Now Support HID And DisConnect Storage");
                        // Returning here leaves the Device in the list with no event. A later HID
                        // disconnect for the same handle reaches the full removal below.
                        delDevice.DeleteStorageInformation();
                        
                        // storage でDisconectした場合　HIDは生かしておく
                        return;
                    }
                }
            }

            // The event is raised before Remove and Dispose so that handlers can still read the
            // Device they receive.
            if (startEvent)
            {
                if (DeviceConnectionNotify != null)
                {
                    // disconnect device event
                    eventArgs = new DeviceConnectEventArgs(DeviceConnectEvent.EventDisConnection, delDevice);
                    DeviceConnectionNotify(this, eventArgs);
                }
            }

            delDevice.GetSupportMode(out uint devMode);

            connectDeviceList.Remove(delDevice);
            // Dispose comes after Remove, so a later FindDeviceClass for this handle cannot return
            // a disposed object.
            delDevice.Dispose();
        }

        /// <summary>
        /// Forwards a setting change to the tracked Device for that handle. A handle that is not
        /// tracked is ignored.
        /// </summary>
        public void ProcessChangeDeviceSetting(uint deviceHandle, DeviceSettingChangeLargeItem changeLargeItem, ushort changeSmallItem)
        {

            if (!FindDeviceClass(deviceHandle, out Device foundDevice))
            {
                return;
            }

            foundDevice.NotificationChangeDeviceSetting(changeLargeItem, changeSmallItem);

        }
        /// <summary>
        /// Linear scan by handle with no early exit, so if a handle appeared twice the last match
        /// would be returned. Returns false with devClass null when the list is empty.
        /// </summary>
        public bool FindDeviceClass(uint DeviceHandle, out Device devClass)
        {
            bool ret = false;

            devClass = null;

            for (int i = 0; i < connectDeviceList.Count; i++)
            {
                if (DeviceHandle == connectDeviceList[i].GetDeviceHandle())
                {
                    devClass = connectDeviceList[i];
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// Looks for a tracked device whose mode has the mode-changing flag (16) and whose vendor
        /// ID and ODI HID product ID equal those of the incoming device. Only DeviceType 0 is
        /// considered.
        /// </summary>
        public bool FindModeChangeDevice(olydvmgr.COLDMDevice dmDevice, out Device devClass)
        {
            devClass = null;
            bool ret = false;

            if (dmDevice.DeviceType != 0)
            {
                return false;
            }

            uint newDeviceVenderID = 0;
            uint newHIDProductID = 0;

            newDeviceVenderID = dmDevice.VenderID;
            // Modes 1 and 4 take the product ID from the ODI core info, and every other mode uses
            // ProductID directly. For example, Mode 4 with a failed ODI query returns false, so
            // the caller treats the device as new.
            if ((dmDevice.Mode == 1u) || (dmDevice.Mode == 4u))
            {
                // HIDデバイスの場合
                if (!GetODIHIDProductID(dmDevice, out newHIDProductID))
                {
                    Trace.WriteLine("Failed Get ODI Information.");
                    return false;
                }
            }
            else
            {
                newHIDProductID = dmDevice.ProductID;
            }

            Trace.WriteLine("NEW VenderID:" + newDeviceVenderID.ToString() + "HIDProductID:" + newHIDProductID.ToString());
            for (int i = 0; i < connectDeviceList.Count; i++)
            {
                uint currentDeviceMode = 0;
                // The GetMode result is not checked. A failure leaves currentDeviceMode at 0, so
                // that entry is skipped.
                connectDeviceList[i].GetMode(out currentDeviceMode);

                // mode changing device flag
                if ((currentDeviceMode & 16u) > 0)
                {
                    Trace.WriteLine("Find ModeChanging Device.");
                    // モードチェンジするデバイスを検知
                    uint currentDeviceVenderID = 0;
                    uint currentHIDProductID = 0;

                    // チェック
                    currentDeviceVenderID = connectDeviceList[i].GetVenderID();
                    currentHIDProductID = connectDeviceList[i].GetODIHIDProductID();

                    Trace.WriteLine("VenderID:" + currentDeviceVenderID.ToString() + "HIDProductID:" + currentHIDProductID.ToString());

                    // 一致するもの
                    if ((newDeviceVenderID == currentDeviceVenderID) && (newHIDProductID == currentHIDProductID))
                    {
                        Trace.WriteLine("Success Matching Device.");
                        devClass = connectDeviceList[i];
                        ret = true;
                        // The first matching entry wins, even if later entries also match.
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Follows a chain of interfaces: the DVR configuration interface, then the device info,
        /// then the recorder core info. It reads ProductIDSub from the last one. Any null or zero
        /// pointer at any step, or any exception, returns false with hidProductID left at 0.
        /// </summary>
        private bool GetODIHIDProductID(olydvmgr.COLDMDevice dmDevice, out uint hidProductID)
        {
            hidProductID = 0;

            if (dmDevice.DeviceType != 0)
            {
                return false;
            }

            try
            {
                IntPtr ifhd;
                olydvmgr.COLDMDVRConfiguration dvrConfigInterface = null;

                // QueryFunctionInterface hands back a raw interface pointer, so it has to be
                // wrapped into a runtime callable wrapper before its methods can be called.
                dmDevice.QueryFunctionInterface(ref DeviceManagerID.IID_IOLDMDVRConfiguration, out ifhd);
                if (ifhd == IntPtr.Zero)
                {
                    return false;
                }

                dvrConfigInterface = (olydvmgr.COLDMDVRConfiguration)System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(ifhd);
                if (dvrConfigInterface == null)
                {
                    return false;
                }

                olydvmgr.IOLDMMinozaDeviceInfo olyDevInfo = null;
                dvrConfigInterface.QueryMinozaDeviceInfo(out olyDevInfo);
                if (olyDevInfo == null)
                {
                    return false;
                }


                olydvmgr.COLDMRecorderCoreInfo coreInfo = null;
                // The same ifhd variable is reused here for the second raw pointer.
                olyDevInfo.QueryODIInterface(ref DeviceManagerID.IID_IOLDMRecorderCoreInfo, out ifhd);
                if (ifhd == IntPtr.Zero)
                {
                    return false;
                }

                coreInfo = (olydvmgr.COLDMRecorderCoreInfo)System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(ifhd);
                if (coreInfo == null)
                {
                    return false;
                }

                hidProductID = coreInfo.ProductIDSub;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Created when the field initializes. Set to null by ReleaseProcess, which the add handler
        /// uses to detect a disposed controller.
        /// </summary>
        private olydvmgr.COLDeviceManager deviceManager = new olydvmgr.COLDeviceManager();

        /// <summary>
        /// Ordered by arrival. GetDeviceList and StartDeviceNotify report the devices in this
        /// order.
        /// </summary>
        private List<Device> connectDeviceList = new List<Device>();

        private DeviceNotifyInfo deviceNotify;
        private olydvmgr.COLDMEnumDevice enumDev;
        /// <summary>
        /// Stays 0 if Advise throws, and ReleaseProcess then skips Unadvise.
        /// </summary>
        private uint cookieAdvise;
        /// <summary>
        /// False until StartDeviceNotify runs. While false, the handlers update the list silently.
        /// </summary>
        private bool startEvent;

        /// <summary>
        /// The order matters. Existing devices are enumerated first, so the list is filled before
        /// any callback can arrive, and the sink is registered last. The sink's control is created
        /// on the calling thread, so that thread later runs every handler.
        /// </summary>
        private DeviceController()
        {
            // Device enumeration.
            if (enumDev == null)
            {
                if (deviceManager != null)
                {
                    deviceManager.EnumDevices(out enumDev);
                }
            }

            if (enumDev != null)
            {
                olydvmgr.COLDMDevice dmDevice = null;
                // Stops early if Next yields null before DeviceCount items have been read.
                for (int i = 0; i < (long)enumDev.DeviceCount; i++)
                {
                    dmDevice = null;

                    // Get new device information.
                    enumDev.Next(out dmDevice);

                    // Create new device class.
                    if (dmDevice == null)
                    {
                        break;
                    }

                    // Add New Device.
                    Device newDevClass = new Device(dmDevice);
                    connectDeviceList.Add(newDevClass);
                }
            }

            // Add Notify Events.
            if (deviceNotify == null)
            {
                deviceNotify = new DeviceNotifyInfo();
                // The three sink events are bound to the handlers above. Nothing subscribes to
                // them anywhere else.
                deviceNotify.AddConnectDevice += new DeviceNotifyInfo.DelegateAddConnectDevice(ProcessAddconnectDevice);
                deviceNotify.DisConnectDevice += new DeviceNotifyInfo.DelegateDisConnectDevice(ProcessDisConnectDevice);
                deviceNotify.ChangeDeviceSetting += new DeviceNotifyInfo.DelegateChangeDeviceSetting(ProcessChangeDeviceSetting);
            }

            if (deviceManager != null)
            {
                if (deviceNotify != null)
                {
                    // If registration fails it is swallowed. The controller still works with the
                    // enumerated list but receives no callbacks.
                    try
                    {
                        // DeviceManager Module Create.
                        // It is necessary to call for Notification Connecting.
                        deviceManager.Advise(deviceNotify, out cookieAdvise);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }


        private static DeviceController devControllerInstance = null;

        /// <summary>
        /// MinozaディバイスマネージャSDKのデバイス制御管理クラスインスタンス取得
        /// </summary>
        /// <returns>MinozaディバイスマネージャSDKのインスタンスを返します。</returns>
        public static DeviceController GetInstance()
        {
            // Created on the first call. The thread of that first call becomes the thread on which
            // all notification handlers run.
            if (devControllerInstance == null)
            {
                devControllerInstance = new DeviceController();
            }
            return devControllerInstance;
        }

        /// <summary>
        /// The finalizer runs the same teardown as an explicit Dispose.
        /// </summary>
        ~DeviceController()
        {
            Dispose();
        }

        /// <summary>
        /// Removes devices from the tail, disposing each one after it is out of the list. Calling
        /// it a second time does nothing, because the list is empty and ReleaseProcess finds its
        /// fields already null.
        /// </summary>
        public void Dispose()
        {
            int index = connectDeviceList.Count - 1;
            while (index >= 0)
            {
                Device device = connectDeviceList[index];
                connectDeviceList.RemoveAt(index);
                device.Dispose();
                index = connectDeviceList.Count - 1;
            }

            ReleaseProcess();
        }

        /// <summary>
        /// The enumerator is released first. Then the sink is unregistered, but only when Advise
        /// produced a non-zero cookie, and then the manager itself is released. Each field is set
        /// to null so the release happens only once.
        /// </summary>
        private void ReleaseProcess()
        {
            if (enumDev != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(enumDev);
                enumDev = null;
            }

            if (deviceManager != null)
            {
                if (deviceNotify != null && cookieAdvise != 0)
                {
                    try
                    {
                        deviceManager.Unadvise(cookieAdvise);
                    }
                    catch (Exception)
                    {
                        Trace.WriteLine("ERR! : Device Controller Unadvise");
                    }
                }
                System.Runtime.InteropServices.Marshal.ReleaseComObject(deviceManager);
                deviceManager = null;
            }
        }
        /// <summary>
        /// 現在デバイスリストの取得
        /// </summary>
        /// <param name="deviceList">Deviceの接続情報のクラスDevice配列データ</param>
        public void GetDeviceList(out Device[] deviceList)
        {
            // Returns a new array. Later changes to the list do not affect it, but the Device
            // objects in it are the same live instances.
            deviceList = connectDeviceList.ToArray();
        }

        /// <summary>
        /// Switches on event delivery and replays EventAddConnection for each device already
        /// tracked. The flag is set even when no handler is attached, so devices present at that
        /// moment are never replayed by a later call.
        /// </summary>
        public void StartDeviceNotify()
        {
            if (startEvent)
            {
                return;
            }

            startEvent = true;

            if (DeviceConnectionNotify != null)
            {
                for (int i = 0; i < connectDeviceList.Count; i++)
                {
                    DeviceConnectEventArgs eventArgs =
                        new DeviceConnectEventArgs(
                        DeviceConnectEvent.EventAddConnection,
                        connectDeviceList[i]);

                    DeviceConnectionNotify(this, eventArgs);
                }
            }
        }

        /// <summary>
        /// COM callback sink. It converts raw notifications into typed events and uses
        /// Control.Invoke to run them synchronously on the thread that created invokeControl.
        /// </summary>
        private class DeviceNotifyInfo : olydvmgr.IOLDMDeviceNotification
        {
            public delegate void DelegateAddConnectDevice(uint deviceHandle, EventDeviceType deviceType);
            public delegate void DelegateDisConnectDevice(uint deviceHandle, EventDeviceType deviceType);
            public delegate void DelegateChangeDeviceSetting(uint deviceHandle, DeviceSettingChangeLargeItem changeLargeItem, ushort changeSmallItem);

            public event DelegateAddConnectDevice AddConnectDevice;
            public event DelegateDisConnectDevice DisConnectDevice;
            public event DelegateChangeDeviceSetting ChangeDeviceSetting;

            private System.Windows.Forms.Control invokeControl;

            public DeviceNotifyInfo()
            {
                // Control用のスレッドを生成
                this.invokeControl = new System.Windows.Forms.Control();
                // CreateControl forces the window handle to exist now, on the constructing thread.
                // Invoke needs that handle and uses it to pick the target thread.
                this.invokeControl.CreateControl();
            }

            void olydvmgr.IOLDMDeviceNotification.OnDeviceErrorNotify(uint Param1, uint Param2, uint Param3)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            private enum DeviceEventID
            {
                DeviceNotifyStart = 0x6FC,
                DeviceConnect = 0x6FD,
                DeviceDisConnect = 0x6FE,
                DeviceSettingChange = 0x701
            };
            /// <summary>
            /// param1 selects the event and param2 carries the device handle. param3 is either the
            /// device type or, for setting changes, a packed pair of items. Unknown IDs are
            /// ignored.
            /// </summary>
            void olydvmgr.IOLDMDeviceNotification.OnDeviceNotify(uint param1, uint param2, uint param3)
            {
                switch (param1)
                {
                    case (uint)DeviceEventID.DeviceConnect:
                        if ((AddConnectDevice != null) && (invokeControl != null))
                        {
                            // Invoke blocks the COM callback until the handler finishes. Any
                            // exception from the handler or from marshalling is discarded.
                            try
                            {
                                // Invoke は UIスレッドから呼び出す必要がある。
                                invokeControl.Invoke(new System.Windows.Forms.MethodInvoker(
                                    () => AddConnectDevice(param2, (EventDeviceType)param3)));
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;

                    case (uint)DeviceEventID.DeviceDisConnect:
                        if ((DisConnectDevice != null) && (invokeControl != null))
                        {
                            try
                            {
                                invokeControl.Invoke(new System.Windows.Forms.MethodInvoker(
                                    () => DisConnectDevice(param2, (EventDeviceType)param3)));
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;

                    case (uint)DeviceEventID.DeviceSettingChange:
                        // The high 16 bits hold the large item and the low 16 bits hold the small
                        // item. For example, param3 = 0x00030005 gives large item 3 and small item
                        // 5.
                        ushort largeItem = (ushort)((param3 & 0xFFFF0000) >> 16);
                        DeviceSettingChangeLargeItem currentLargeItem = (DeviceSettingChangeLargeItem)largeItem;
                        ushort currentSmallItem = (ushort)(param3 & 0x0000FFFF);

                        if ((ChangeDeviceSetting != null) && (invokeControl != null))
                        {
                            try
                            {
                                invokeControl.Invoke(new System.Windows.Forms.MethodInvoker(
                                    () => ChangeDeviceSetting(param2, currentLargeItem, currentSmallItem)));

                            }
                            catch (Exception)
                            {
                            }
                        }

                        break;
                }
            }

            void olydvmgr.IOLDMDeviceNotification.OnDeviceNotifyString(uint Param1, uint Param2, string Param3)
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// Read-only pair of an event kind and the Device it concerns. Both are fixed when the
        /// object is constructed.
        /// </summary>
        public class DeviceConnectEventArgs : EventArgs
        {
            public DeviceConnectEventArgs(DeviceConnectEvent DevEvent, Device dev)
            {
                myEvent = DevEvent;
                eventDevice = dev;
            }

            public DeviceConnectEvent connectEvent
            {
                get
                {
                    return myEvent;
                }
            }

            public Device targetDevice
            {
                get
                {
                    return eventDevice;
                }
            }

            DeviceConnectEvent myEvent;
            Device eventDevice;

        }
    }

}
