namespace VelviRio
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the USB foot-pedal control: its default interface and its events, as
    /// USBFootPedalClass implements them.
    /// </summary>
    public interface USBFootPedal : _USBFootPedal, __USBFootPedal_Event
    {
    }

    /// <summary>
    /// Managed view of the __USBFootPedal events. __USBFootPedal_EventProvider (internal to this
    /// assembly, hence declared here) implements it with add_ and remove_ methods, so they are
    /// declared as methods.
    /// </summary>
    [ComEventInterface(typeof(__USBFootPedal), typeof(__USBFootPedal_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __USBFootPedal_Event
    {
        void add_ButtonDown(__USBFootPedal_ButtonDownEventHandler handler);
        void remove_ButtonDown(__USBFootPedal_ButtonDownEventHandler handler);
        void add_ButtonUp(__USBFootPedal_ButtonUpEventHandler handler);
        void remove_ButtonUp(__USBFootPedal_ButtonUpEventHandler handler);
    }
}
