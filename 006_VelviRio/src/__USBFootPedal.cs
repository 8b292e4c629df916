/*
 * Defines the event interface that USBFootPedalClass names as its source, and the delegate types
 * .NET handlers use for its two button events; both carry the button as a by-ref short.
 */
namespace VelviRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComVisible(false)]
    public delegate void __USBFootPedal_ButtonDownEventHandler([In, Out] ref short button);

    [ComVisible(false)]
    public delegate void __USBFootPedal_ButtonUpEventHandler([In, Out] ref short button);

    /// <summary>
    /// InterfaceIsIDispatch means events arrive through IDispatch by DispId 1 and 2, so member
    /// order here does not matter, but those DispIds must stay.
    /// </summary>
    [ComImport, Guid("4B6E243C-3684-4B9B-86FF-9A282CA0A06E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __USBFootPedal
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void ButtonDown([In, Out] ref short button);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void ButtonUp([In, Out] ref short button);
    }
}
