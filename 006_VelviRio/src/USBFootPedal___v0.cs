/*
 * Declares a hidden COM interface that carries the same DispIds as USBFootPedalClass, so
 * late-bound calls by DispId reach the same members, though it has its own Guid and member order.
 * No InterfaceType attribute is given, so it is treated as dual, and its declaration order fixes
 * the vtable slots used by early-bound calls; reordering members would send those calls to the
 * wrong methods.
 */
namespace VelviRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, Guid("C1531895-CA14-4A7A-8098-8002F927DF93"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface USBFootPedal___v0
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030006)]
        bool get_ButtonSwap();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030006)]
        void set_ButtonSwap([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000A)]
        bool StartFootpedal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000B)] [return: MarshalAs(UnmanagedType.Struct)]
        object StopFootpedal();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)] [return: MarshalAs(UnmanagedType.Struct)]
        object SaveSettings();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)] [return: MarshalAs(UnmanagedType.Struct)]
        object LoadSettings();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030019)] [return: MarshalAs(UnmanagedType.Struct)]
        object AddFootpedal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        bool SelectFootpedal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        System.Array SupportedFootPedals();
        /// <summary>
        /// SpecialName with a property DispId makes this the getter of a parameterized property,
        /// and the button argument is passed by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001), SpecialName]
        bool get_ButtonPressed([In, Out] ref short button);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        bool showSelectionDialog();
        [DispId(0x68030000)]
        string SelectedFootpedalName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IndexerName exposes DispId 0x68030002 as an indexer named Supports, so callers write
        /// pedal[name]. _USBFootPedal exposes the same DispId as get_Supports, but here the name is
        /// taken by value instead of by ref.
        /// </summary>
        [DispId(0x68030002), IndexerName("Supports")]
        bool this[[In, Out, MarshalAs(UnmanagedType.BStr)] string name] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] get; }
        [DispId(0x68030003)]
        short FWD { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] get; }
        [DispId(0x68030005)]
        short RWD { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] get; }
        [DispId(0x68030004)]
        short PLAY { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] get; }
    }
}
