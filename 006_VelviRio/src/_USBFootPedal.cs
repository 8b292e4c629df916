/*
 * Declares the dual, non-extensible interface that USBFootPedalClass lists first among the
 * interfaces it implements. The FDual and FDispatchable flags mark that its members can be reached
 * both through vtable slots, in declaration order, and through IDispatch by DispId. FNonExtensible
 * marks its member set as fixed.
 */
namespace VelviRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("59267407-EB35-4B7D-AAB8-8AE33466E199")]
    public interface _USBFootPedal
    {
        /// <summary>
        /// The ButtonSwap getter and setter sit far apart in slot order, yet both use DispId
        /// 0x68030006. Keeping the order and the shared DispId unchanged keeps both vtable and
        /// late-bound callers working.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006), SpecialName]
        bool get_ButtonSwap();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030019)] [return: MarshalAs(UnmanagedType.Struct)]
        object AddFootpedal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        bool SelectFootpedal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000A)]
        bool StartFootpedal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000B)] [return: MarshalAs(UnmanagedType.Struct)]
        object StopFootpedal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        System.Array SupportedFootPedals();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)] [return: MarshalAs(UnmanagedType.Struct)]
        object SaveSettings();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)] [return: MarshalAs(UnmanagedType.Struct)]
        object LoadSettings();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001), SpecialName]
        bool get_ButtonPressed([In, Out] ref short button);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        bool showSelectionDialog();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006), SpecialName]
        void set_ButtonSwap([In, Out] ref bool p0);
        [DispId(0x68030000)]
        string SelectedFootpedalName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Uses the same DispId as the Supports indexer in USBFootPedal___v0, but takes the form of
        /// a getter method that receives the name by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName]
        bool get_Supports([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);
        /// <summary>
        /// FWD, RWD and PLAY declare no setter, so callers can only read these short values.
        /// </summary>
        [DispId(0x68030003)]
        short FWD { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] get; }
        [DispId(0x68030005)]
        short RWD { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] get; }
        [DispId(0x68030004)]
        short PLAY { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] get; }
    }
}
