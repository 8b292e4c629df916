namespace olydvmgr
{
    using System.Security;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Sink interface implemented by managed code; the GUID and DispId must match what the device
    /// manager calls.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DF7B17A6-5CD3-48BC-8EAC-F9A3D9C1F641")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IOLDMButtonNotification {
        
        /// <summary>
        /// Called when a device button changes.
        /// </summary>
        /// <param name="Param1">Mandatory uint parameter.</param>
        /// <param name="Param2">Mandatory uint parameter.</param>
        /// <param name="Param3">Mandatory uint parameter.</param>
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnButtonChange(
                        [System.Runtime.InteropServices.In()] uint Param1, 
                        [System.Runtime.InteropServices.In()] uint Param2, 
                        [System.Runtime.InteropServices.In()] uint Param3);
    }
}
