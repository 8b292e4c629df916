namespace olydvmgr
{
    using System;
    using System.Security;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Device information interface obtained through COM; QueryODIInterface returns further
    /// interfaces by GUID.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("10D853BF-C87A-4607-A2E1-BE45188A2541")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IOLDMMinozaDeviceInfo {
        
        /// <summary>
        /// Queries the device information object for the requested interface.
        /// </summary>
        /// <param name="riid">Mandatory System.Guid parameter.</param>
        /// <param name="ppObject">Pointer to the returned interface.</param>
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryODIInterface(
                        [System.Runtime.InteropServices.In()] ref System.Guid riid, 
                        out System.IntPtr ppObject);
    }
}
