namespace olydvmgr
{
    using System.Security;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Callback sink for device events; the GUID and the DispIds 1 to 3 must match the device
    /// manager's dispatch table.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5736805D-43BE-478A-AE36-D2867252E9C5")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IOLDMDeviceNotification {
        
        /// <summary>
        /// Called on a device notification.
        /// </summary>
        /// <param name="Param1">Mandatory uint parameter.</param>
        /// <param name="Param2">Mandatory uint parameter.</param>
        /// <param name="Param3">Mandatory uint parameter.</param>
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeviceNotify(
                        [System.Runtime.InteropServices.In()] uint Param1, 
                        [System.Runtime.InteropServices.In()] uint Param2, 
                        [System.Runtime.InteropServices.In()] uint Param3);
        
        /// <summary>
        /// Called on a device notification that carries a string.
        /// </summary>
        /// <param name="Param1">Mandatory uint parameter.</param>
        /// <param name="Param2">Mandatory uint parameter.</param>
        /// <param name="Param3">Mandatory string parameter.</param>
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeviceNotifyString(
                        [System.Runtime.InteropServices.In()] uint Param1, 
                        [System.Runtime.InteropServices.In()] uint Param2, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Param3);
        
        /// <summary>
        /// Called on a device error notification.
        /// </summary>
        /// <param name="Param1">Mandatory uint parameter.</param>
        /// <param name="Param2">Mandatory uint parameter.</param>
        /// <param name="Param3">Mandatory uint parameter.</param>
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeviceErrorNotify(
                        [System.Runtime.InteropServices.In()] uint Param1, 
                        [System.Runtime.InteropServices.In()] uint Param2, 
                        [System.Runtime.InteropServices.In()] uint Param3);
    }
}
