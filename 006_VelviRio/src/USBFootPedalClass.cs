/*
 * Bridges a COM foot-pedal component into .NET. USBFootPedalClass is an imported coclass whose
 * members are all extern InternalCall stubs, so the runtime routes each call to the COM object.
 * __USBFootPedal_SinkHelper implements the event interface __USBFootPedal and relays incoming
 * ButtonDown and ButtonUp notifications to the delegate held in its matching field. Both event
 * calls pass the button value by reference, so a handler's change to it is visible to whichever
 * side raised the event.
 */
namespace VelviRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM sees the helper only
    /// through the __USBFootPedal interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __USBFootPedal_SinkHelper : __USBFootPedal
    {
        public __USBFootPedal_ButtonDownEventHandler m_ButtonDownDelegate;
        public __USBFootPedal_ButtonUpEventHandler m_ButtonUpDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The null check lets a notification that arrives before any handler is attached return
        /// quietly instead of throwing NullReferenceException.
        /// </summary>
        public void ButtonDown(ref short a)
        {
            if (this.m_ButtonDownDelegate != null)
            {
                // Passing ref a lets the handler rewrite the button value; for example, if the
                // handler sets it to 2, the caller sees 2 once this call returns.
                this.m_ButtonDownDelegate(ref a);
            }
        }

        public void ButtonUp(ref short a)
        {
            if (this.m_ButtonUpDelegate != null)
            {
                this.m_ButtonUpDelegate(ref a);
            }
        }

        internal __USBFootPedal_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ButtonDownDelegate = null;
            this.m_ButtonUpDelegate = null;
        }
    }

    /// <summary>
    /// ComImport with this Guid makes new USBFootPedalClass() create the COM object by that CLSID.
    /// ComSourceInterfaces names __USBFootPedal as the event source, and the string ends in two
    /// null characters to terminate its list of interface names.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("VelviRio.__USBFootPedal\0\0"), Guid("43F97978-CE0E-40C9-8B6D-CECD126283F4"), TypeLibType(TypeLibTypeFlags.FControl)]
    public class USBFootPedalClass : _USBFootPedal, USBFootPedal, __USBFootPedal_Event, DxVBLib.DirectXEvent, IObjectSafetyTLB.IObjectSafety
    {
        /// <summary>
        /// Getter and setter share one DispId, which is how late-bound COM clients see them as a
        /// single ButtonSwap property; the setter takes its value by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006), SpecialName]
        public virtual extern bool get_ButtonSwap();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006), SpecialName]
        public virtual extern void set_ButtonSwap([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DXCallback([In] int eventid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// MarshalAs Struct returns a VARIANT, so the result arrives as an object whose runtime
        /// type depends on what the COM side puts in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030019)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object AddFootpedal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        public virtual extern System.Array SupportedFootPedals();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030001)]
        public virtual extern bool get_ButtonPressed([In, Out] ref short button);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        public virtual extern bool SelectFootpedal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000A)]
        public virtual extern bool StartFootpedal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000B)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object StopFootpedal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SaveSettings();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object LoadSettings();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        public virtual extern bool showSelectionDialog();
        [DispId(0x68030000)]
        public virtual extern string SelectedFootpedalName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName]
        public virtual extern bool get_Supports([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);
        [DispId(0x68030003)]
        public virtual extern short FWD { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] get; }
        [DispId(0x68030005)]
        public virtual extern short RWD { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] get; }
        [DispId(0x68030004)]
        public virtual extern short PLAY { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] get; }
        /// <summary>
        /// Handlers for the two events declared by __USBFootPedal are attached and detached through
        /// these extern add and remove pairs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ButtonDown(__USBFootPedal_ButtonDownEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ButtonDown(__USBFootPedal_ButtonDownEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ButtonUp(__USBFootPedal_ButtonUpEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ButtonUp(__USBFootPedal_ButtonUpEventHandler handler);
    }
}
