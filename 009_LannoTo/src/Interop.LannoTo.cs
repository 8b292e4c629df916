#pragma warning disable 1591

namespace LannoTo
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden from type library browsers. It implements the event source interface so the component
    /// can call into it, and it relays each call to a delegate field.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    public sealed class __RS232Footpedal_SinkHelper : __RS232Footpedal
    {
        
        /// <summary>
        /// Integer slot set to zero by the constructor; being public, any code holding the sink may
        /// overwrite it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Target for ButtonDown callbacks, and null means no subscriber. Assigning the public
        /// field replaces any earlier handler instead of combining with it, unless the caller
        /// combines delegates itself.
        /// </summary>
        public __RS232Footpedal_ButtonDownEventHandler m_ButtonDownDelegate;
        
        /// <summary>
        /// Target for ButtonUp callbacks, with the same null and replacement rules as the
        /// ButtonDown field.
        /// </summary>
        public __RS232Footpedal_ButtonUpEventHandler m_ButtonUpDelegate;
        
        /// <summary>
        /// Entry point the component invokes for the ButtonDown event. Because a is passed by ref,
        /// a handler that writes to it changes the caller's variable, so the source sees the new
        /// value after the call returns.
        /// </summary>
        public void ButtonDown(ref short a)
        {
            // Without this check, an unassigned handler would throw a NullReferenceException on
            // every button press instead of ignoring it.
            if ((this.m_ButtonDownDelegate != null))
            {
                this.m_ButtonDownDelegate(ref a);
            }
        }
        
        /// <summary>
        /// Mirrors ButtonDown for the ButtonUp event, with the same null guard and the same
        /// by-reference value.
        /// </summary>
        public void ButtonUp(ref short a)
        {
            if ((this.m_ButtonUpDelegate != null))
            {
                this.m_ButtonUpDelegate(ref a);
            }
        }
        
        /// <summary>
        /// Internal, so only code inside this assembly can create a sink. It starts with no
        /// handlers, so every callback is ignored until a delegate field is assigned.
        /// </summary>
        internal __RS232Footpedal_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ButtonDownDelegate = null;
            this.m_ButtonUpDelegate = null;
        }
    }
    
    /// <summary>
    /// Coclass declared with ComImport, so it has no managed bodies, and creating it makes the
    /// runtime create the registered COM object with this GUID. ComSourceInterfaces names
    /// __RS232Footpedal as its outgoing event interface; the string holds that one name followed by
    /// the double null that ends the list.
    /// </summary>
    [System.Runtime.InteropServices.Guid("B61B7AC5-6F2A-489A-AC92-49495A1407EE")]
    [System.Runtime.InteropServices.TypeLibType(((short)(32)))]
    [System.Runtime.InteropServices.ComSourceInterfaces("LannoTo.__RS232Footpedal\0\0")]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.ComImport()]
    public class RS232FootpedalClass : _RS232Footpedal, RS232Footpedal, __RS232Footpedal_Event, IObjectSafetyTLB.IObjectSafety
    {
        /// <summary>
        /// Getter and setter share one dispatch id because they are the get and put of a single COM
        /// property. They are exposed as separate SpecialName methods, so C# callers call
        /// get_ButtonSwap and set_ButtonSwap directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027221)]
        public virtual extern bool get_ButtonSwap();
        
        /// <summary>
        /// The new value goes in by reference with In and Out marshaling, so the caller must pass a
        /// variable, and whatever the component writes back is copied into it after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027221)]
        public virtual extern void set_ButtonSwap([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool p0);
        
        /// <summary>
        /// Returned as a bare System.Array, so the element type is only known at run time, and
        /// callers must cast the array or each element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809494)]
        public virtual extern System.Array SupportedFootPedals();
        
        /// <summary>
        /// UserRwdByte, UserFwdByte and UserPlayByte follow the ButtonSwap pattern with byte
        /// values: one getter and one by-reference setter per dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027216)]
        public virtual extern byte get_UserRwdByte();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027216)]
        public virtual extern void set_UserRwdByte([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte p0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027215)]
        public virtual extern byte get_UserFwdByte();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027215)]
        public virtual extern void set_UserFwdByte([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte p0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027214)]
        public virtual extern byte get_UserPlayByte();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027214)]
        public virtual extern void set_UserPlayByte([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte p0);
        
        /// <summary>
        /// A property getter that takes an argument: the button goes in by reference and the bool
        /// result comes back. It stays a plain method because C# cannot declare such a property
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027213)]
        public virtual extern bool get_ButtonPressed([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short button);
        
        /// <summary>
        /// The name travels as a BSTR in both directions, so the string variable the caller passes
        /// may hold a different value on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809498)]
        public virtual extern bool SelectFootpedal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809500)]
        public virtual extern bool StartFootpedal();
        
        /// <summary>
        /// The result is marshaled as a VARIANT into object, so its run time type depends on what
        /// the component returns. SaveSettings and LoadSettings below do the same.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809501)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object StopFootpedal();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809506)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object SaveSettings();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809507)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object LoadSettings();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809510)]
        public virtual extern bool showSelectionDialog();

        /// <summary>
        /// Read-only properties backed by dispatch ids. Each read of RWD, PLAY or FWD calls the
        /// component again, because nothing is cached on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027220)]
        public virtual extern short RWD { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispId(1745027219)]
        public virtual extern short PLAY { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispId(1745027218)]
        public virtual extern short FWD { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Returned as a BSTR and converted to a new managed string on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027212)]
        public virtual extern string SelectedFootpedalName { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// A getter with an argument, like get_ButtonPressed. Unlike the members around it, it
        /// carries no DispId attribute here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_Supports([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string name);
        
        /// <summary>
        /// The add and remove methods for ButtonDown and ButtonUp take the delegate types declared
        /// at the end of the namespace. Their ref short parameter matches the sink's methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ButtonDown(__RS232Footpedal_ButtonDownEventHandler handler);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ButtonDown(__RS232Footpedal_ButtonDownEventHandler handler);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ButtonUp(__RS232Footpedal_ButtonUpEventHandler handler);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ButtonUp(__RS232Footpedal_ButtonUpEventHandler handler);
        
        /// <summary>
        /// Declarations for the IObjectSafety pair, which a host uses to query and set option masks
        /// for an interface; every parameter in both methods is marked In only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions(
                    [System.Runtime.InteropServices.In()] int riid, 
                    [System.Runtime.InteropServices.In()] ref int pdwSupportedOptions, 
                    [System.Runtime.InteropServices.In()] ref int pdwEnabledOptions);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions(
                    [System.Runtime.InteropServices.In()] int riid, 
                    [System.Runtime.InteropServices.In()] int dwOptionsSetMask, 
                    [System.Runtime.InteropServices.In()] int dwEnabledOptions);
    }
    
    /// <summary>
    /// Primary COM interface of the coclass. Each member repeats the DispId the class uses, so
    /// calls through the interface and through the class reach the same dispatch member. With no
    /// InterfaceType attribute, it takes the runtime default of a dual interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(((short)(4304)))]
    [System.Runtime.InteropServices.Guid("04B887A0-BE04-43F3-A4A5-A5CEA218092C")]
    [System.Runtime.InteropServices.ComImport()]
    public interface _RS232Footpedal
    {
        
        /// <summary>
        /// Member order here defines the vtable slots for early-bound calls, so entries must not be
        /// reordered, removed or inserted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027221)]
        bool get_ButtonSwap();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027221)]
        void set_ButtonSwap([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool p0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809494)]
        System.Array SupportedFootPedals();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027216)]
        byte get_UserRwdByte();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027216)]
        void set_UserRwdByte([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte p0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027215)]
        byte get_UserFwdByte();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027215)]
        void set_UserFwdByte([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte p0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027214)]
        byte get_UserPlayByte();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027214)]
        void set_UserPlayByte([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte p0);
        
        /// <summary>
        /// Same argument-taking getter as on the class, with the button passed by reference in both
        /// directions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1745027213)]
        bool get_ButtonPressed([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short button);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809498)]
        bool SelectFootpedal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809500)]
        bool StartFootpedal();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809501)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object StopFootpedal();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809506)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object SaveSettings();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809507)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object LoadSettings();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809510)]
        bool showSelectionDialog();

        /// <summary>
        /// Getter-only properties: the interface has no setters, so RWD, PLAY, FWD and
        /// SelectedFootpedalName can only be read through it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027220)]
        short RWD { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispId(1745027219)]
        short PLAY { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispId(1745027218)]
        short FWD { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        [System.Runtime.InteropServices.DispId(1745027212)]
        string SelectedFootpedalName { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        
        /// <summary>
        /// The name passed by reference may be rewritten by the component before the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        bool get_Supports([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string name);
    }
    
    /// <summary>
    /// Outgoing event interface: the component calls these methods, and the sink class implements
    /// it to receive them. Each method is matched by the DispId on it rather than by its position.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(((short)(4240)))]
    [System.Runtime.InteropServices.Guid("46779C82-C640-4162-BAE2-33FE19817F6B")]
    [System.Runtime.InteropServices.InterfaceType(((short)(2)))]
    [System.Runtime.InteropServices.ComImport()]
    public interface __RS232Footpedal
    {
        
        /// <summary>
        /// Dispatch id 1 is the ButtonDown event. PreserveSig keeps the signature as written, so no
        /// HRESULT is turned into an exception for these callbacks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(1)]
        void ButtonDown([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short button);
        
        /// <summary>
        /// Dispatch id 2 carries ButtonUp with the same by-reference short as ButtonDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(2)]
        void ButtonUp([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short button);
    }
    
    /// <summary>
    /// Handler type for ButtonDown. ComVisible(false) keeps it hidden from COM, and its ref short
    /// parameter lets the handler change the value the event source passed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __RS232Footpedal_ButtonDownEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short button);
    
    /// <summary>
    /// ButtonUp counterpart with the identical signature. The two delegate types are distinct, so a
    /// ButtonDown handler instance cannot be assigned to the ButtonUp field without wrapping it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __RS232Footpedal_ButtonUpEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short button);
}
#pragma warning restore 1591
