/*
 * Declares COM interop types for a dictation device control library: two interfaces matched to
 * their COM counterparts by GUID, and two event delegates that receive an integer device id. Calls
 * on the interfaces have no managed bodies and are dispatched through COM, with strings marshalled
 * as BSTRs.
 */
namespace PIA.DpmCtrlLib
{
    /// <summary>
    /// TypeIdentifier lets the runtime treat this interface as equivalent to any other type with
    /// the same GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("1A2D7C8D-CDEF-4E43-A22B-582A5DD9F761")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDPMDeviceCapabilities
    {
        /// <summary>
        /// Read-only property; DispId 3 appears on both the property and its getter so the accessor
        /// maps to the same COM member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        string DeviceName
        { [System.Runtime.InteropServices.DispId(3)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("FBBD515C-3A67-4653-888F-EB950FA31BAA")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IDPMDeviceSettings
    {
        /// <summary>
        /// IndexerName exposes this indexer under the name KeywordUsageString instead of the
        /// default Item.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("KeywordUsageString")]
        [System.Runtime.InteropServices.DispId(14)]
        string this[int index]
        {
            [System.Runtime.InteropServices.DispId(14)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [param: System.Runtime.InteropServices.In()][param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispId(14)][System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;
        }
        
        /// <summary>
        /// C# cannot declare an interface property with two index arguments, so this property is
        /// written as a SpecialName get_/set_ method pair sharing DispId 16.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        string get_KeywordContentString(int indexUsage, int indexContent);
        
        /// <summary>
        /// The value to store comes last, after both indices.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_KeywordContentString(int indexUsage, int indexContent, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);
    }
    
    /// <summary>
    /// The scope GUID and type name tie this delegate to the event type of the same name in the COM
    /// library.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("fce552f7-3879-486f-bc3f-e247f0215e7d", "PIA.DpmCtrlLib._DDPMControlEvents_DPMEventDeviceDisconnectedEventHandler")]
    public delegate void _DDPMControlEvents_DPMEventDeviceDisconnectedEventHandler([System.Runtime.InteropServices.In()] int deviceId);
    
    [System.Runtime.InteropServices.TypeIdentifier("fce552f7-3879-486f-bc3f-e247f0215e7d", "PIA.DpmCtrlLib._DDPMControlEvents_DPMEventDeviceReadyEventHandler")]
    public delegate void _DDPMControlEvents_DPMEventDeviceReadyEventHandler([System.Runtime.InteropServices.In()] int deviceId);
}
