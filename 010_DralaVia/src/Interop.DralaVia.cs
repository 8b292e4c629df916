/*
 * Declares the COM interop surface for a foot-pedal component. Two method interfaces describe its
 * properties and operations, and a dispatch interface is the path by which the component raises
 * ButtonDown and ButtonUp. A sink class turns those dispatch calls into delegate invocations, the
 * delegate types are declared at the end, and an imported class binds the members to one COM class
 * identifier. Calls on COMFootPedalClass are routed by the runtime to the native object. Pedal
 * events flow the other way, from the component into __COMFootPedal_SinkHelper and on to whichever
 * delegate is stored there. The same DispId values recur across the interfaces, so each member
 * keeps one identity however it is reached.
 */
#pragma warning disable CS1591

namespace DralaVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Marked InterfaceIsIDispatch, so the component reaches these methods only through
    /// IDispatch::Invoke, with DispId 1 selecting ButtonDown and DispId 2 selecting ButtonUp.
    /// Renumbering them would stop the calls from matching.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("AD72F3D6-43AE-4EF2-BB0E-7E5FDA5ECF47")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __COMFootPedal
    {
        /// <summary>
        /// The button value arrives by reference, so a handler can overwrite it and the new value
        /// travels back to the code that raised the event.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void ButtonDown([In(), Out()] ref short button);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void ButtonUp([In(), Out()] ref short button);
    }

#pragma warning restore CS1591
}
#pragma warning disable CS1591

namespace DralaVia
{
    using System;
    using System.Runtime.InteropServices;


    /// -----------------------------------------------------------------------
    /// <summary>
    /// This class supports infrastructure and is not intended to be used
    /// directly from your code.
    /// </summary>
    /// -----------------------------------------------------------------------
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __COMFootPedal_SinkHelper : __COMFootPedal
    {
        
        /// <summary>
        /// Public, so any code holding the sink can set or clear it. While it is null, ButtonDown
        /// calls from the component are accepted and ignored.
        /// </summary>
        public __COMFootPedal_ButtonDownEventHandler m_ButtonDownDelegate;
        
        /// <summary>
        /// Counterpart of m_ButtonDownDelegate for release events, with the same null behaviour.
        /// </summary>
        public __COMFootPedal_ButtonUpEventHandler m_ButtonUpDelegate;
        
        /// <summary>
        /// Set to zero by the constructor and not otherwise read or written in this class. Being
        /// public, code outside the class can store a value in it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Entry point the component calls through __COMFootPedal. It forwards the same ref
        /// argument, so whatever the delegate writes into a is what the caller sees afterwards.
        /// </summary>
        public void ButtonDown(ref short a)
        {
            // With no delegate stored, the call returns quietly and a is left unchanged, so a
            // press reported as button 2 goes back as 2.
            if ((this.m_ButtonDownDelegate != null))
            {
                this.m_ButtonDownDelegate(ref a);
                return;
            }
        }
        
        /// <summary>
        /// Mirrors ButtonDown for release events, using m_ButtonUpDelegate and doing nothing when
        /// that field is null.
        /// </summary>
        public void ButtonUp(ref short a)
        {
            if ((this.m_ButtonUpDelegate != null))
            {
                this.m_ButtonUpDelegate(ref a);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. Each new instance starts with
        /// no handlers and a cookie of zero.
        /// </summary>
        internal __COMFootPedal_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ButtonDownDelegate = null;
            this.m_ButtonUpDelegate = null;
        }
    }

#pragma warning restore CS1591
}
#pragma warning disable CS1591

namespace DralaVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Has no InterfaceType attribute, so it is treated as a dual interface. It holds the full
    /// member set, and every member of _COMFootPedal reappears here with the same DispId.
    /// </summary>
    [ComImport()]
    [Guid("BF101B97-7D10-4DE1-BD07-A51BA4E7D74B")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface COMFootPedal___v0
    {
        
        /// <summary>
        /// RWD, PLAY and FWD are exposed as read-only C# properties, while Port and ButtonSwap
        /// appear as paired get_ and set_ methods.
        /// </summary>
        [DispId(1745027136)]
        short RWD
        {
            [DispId(1745027136)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027135)]
        short PLAY
        {
            [DispId(1745027135)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1745027134)]
        short FWD
        {
            [DispId(1745027134)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// get_Port and set_Port share DispId 1745027133, so through dispatch they form the read
        /// and write halves of one property. The two IDs must stay equal.
        /// </summary>
        [DispId(1745027133)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short get_Port();
        
        /// <summary>
        /// The new port value is passed by reference and marked In/Out, so the caller's variable
        /// may be updated by the component during the call.
        /// </summary>
        [DispId(1745027133)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Port([In(), Out()] ref short p0);
        
        /// <summary>
        /// The name is marshalled to a BSTR going in and back to a string coming out, since it is
        /// passed by reference, and the answer comes back as a bool.
        /// </summary>
        [DispId(1745027132)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_Supports([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string name);
        
        /// <summary>
        /// The result is declared as an untyped System.Array, so its element type and lower bound
        /// are whatever the component's SAFEARRAY carries.
        /// </summary>
        [DispId(1610809409)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Array SupportedFootPedals();
        
        [DispId(1745027131)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ButtonPressed([In(), Out()] ref short button);
        
        /// <summary>
        /// Returned by the component as a BSTR and handed to managed code as a string.
        /// </summary>
        [DispId(1745027130)]
        string SelectedFootpedalName
        {
            [DispId(1745027130)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes the pedal name the same way get_Supports does and reports its outcome as a bool.
        /// </summary>
        [DispId(1610809410)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SelectFootpedal([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string name);
        
        [DispId(1610809412)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool StartFootpedal();
        
        /// <summary>
        /// StopFootpedal, SaveSettings and LoadSettings each return a VARIANT, surfaced as object,
        /// so callers must check the runtime type of what comes back.
        /// </summary>
        [DispId(1610809413)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object StopFootpedal();
        
        [DispId(1610809418)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SaveSettings();
        
        [DispId(1610809419)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object LoadSettings();
        
        [DispId(1610809422)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool showSelectionDialog();
        
        /// <summary>
        /// ButtonSwap follows the Port pattern, with one DispId for both halves and the new value
        /// passed by reference.
        /// </summary>
        [DispId(1745027151)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ButtonSwap();
        
        [DispId(1745027151)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ButtonSwap([In(), Out()] ref bool p0);
    }

#pragma warning restore CS1591
}
#pragma warning disable CS1591

namespace DralaVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Narrower interface with the Port, pedal list, button state, selection, start/stop, settings,
    /// dialog and ButtonSwap members of COMFootPedal___v0, using identical DispIds and signatures.
    /// It has no RWD, PLAY, FWD, get_Supports or SelectedFootpedalName.
    /// </summary>
    [ComImport()]
    [Guid("F22E67A1-00EF-44B7-96CB-A257F79447E7")]
    [TypeLibType(4304)]
    public interface _COMFootPedal
    {
        [DispId(1745027133)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short get_Port();
        
        [DispId(1745027133)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Port([In(), Out()] ref short p0);
        
        [DispId(1610809409)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Array SupportedFootPedals();
        
        [DispId(1745027131)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ButtonPressed([In(), Out()] ref short button);
        
        [DispId(1610809410)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SelectFootpedal([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string name);
        
        [DispId(1610809412)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool StartFootpedal();
        
        [DispId(1610809413)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object StopFootpedal();
        
        [DispId(1610809418)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SaveSettings();
        
        [DispId(1610809419)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object LoadSettings();
        
        [DispId(1610809422)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool showSelectionDialog();
        
        [DispId(1745027151)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_ButtonSwap();
        
        [DispId(1745027151)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ButtonSwap([In(), Out()] ref bool p0);
    }

#pragma warning restore CS1591
}
#pragma warning disable CS1591

namespace DralaVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using IObjectSafetyTLB;
    
    
    /// <summary>
    /// ComImport with this Guid makes new COMFootPedalClass() activate the native class, and the
    /// runtime binds every extern member below to the matching member of that COM object.
    /// ComSourceInterfaces names __COMFootPedal as the interface events are delivered through; the
    /// string is a list ended by a double null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DralaVia.__COMFootPedal\0\0")]
    [TypeLibType(32)]
    [Guid("B366A667-BF5D-4D1E-9BB6-A9C18D743603")]
    [ComImport()]
    public class COMFootPedalClass : _COMFootPedal, COMFootPedal, __COMFootPedal_Event, IObjectSafety
    {
        
        // Methods
        [DispId(1745027133)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short get_Port();
        
        [DispId(1745027133)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Port([In(), Out()] ref short p0);
        
        [DispId(1610809409)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Array SupportedFootPedals();
        
        [DispId(1745027131)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ButtonPressed([In(), Out()] ref short button);
        
        [DispId(1610809410)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SelectFootpedal([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string name);
        
        [DispId(1610809412)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool StartFootpedal();
        
        [DispId(1610809413)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object StopFootpedal();
        
        [DispId(1610809418)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SaveSettings();
        
        [DispId(1610809419)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object LoadSettings();
        
        [DispId(1610809422)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool showSelectionDialog();
        
        [DispId(1745027151)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ButtonSwap();
        
        [DispId(1745027151)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ButtonSwap([In(), Out()] ref bool p0);
        
        /// <summary>
        /// Unlike the members above, the two IObjectSafety methods carry no DispId. The supported
        /// and enabled option masks of GetInterfaceSafetyOptions are passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In()] int riid, [In()] ref int pdwSupportedOptions, [In()] ref int pdwEnabledOptions);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In()] int riid, [In()] int dwOptionsSetMask, [In()] int dwEnabledOptions);
        
        /// <summary>
        /// The add_ and remove_ pairs implement the ButtonDown and ButtonUp events of the event
        /// interface this class lists. Their handlers use the delegate types declared below, the
        /// same types the sink stores in its fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ButtonDown(__COMFootPedal_ButtonDownEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ButtonDown(__COMFootPedal_ButtonDownEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ButtonUp(__COMFootPedal_ButtonUpEventHandler handler);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ButtonUp(__COMFootPedal_ButtonUpEventHandler handler);
    }

#pragma warning restore CS1591
}
#pragma warning disable CS1591

namespace DralaVia
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of anything exported to COM. Their ref
    /// short parameter mirrors the In/Out argument of __COMFootPedal, so a handler's change to
    /// button is carried back.
    /// </summary>
    [ComVisible(false)]
    public delegate void __COMFootPedal_ButtonDownEventHandler([In(), Out()] ref short button);
    
    [ComVisible(false)]
    public delegate void __COMFootPedal_ButtonUpEventHandler([In(), Out()] ref short button);

#pragma warning restore CS1591
}
