namespace LannoTo
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the RS232 foot-pedal control: its default interface and its events, as
    /// RS232FootpedalClass implements them.
    /// </summary>
    public interface RS232Footpedal : _RS232Footpedal, __RS232Footpedal_Event
    {
    }

    /// <summary>
    /// Managed view of the __RS232Footpedal events. __RS232Footpedal_EventProvider (internal to this
    /// assembly, hence declared here) implements it with add_ and remove_ methods, so they are
    /// declared as methods.
    /// </summary>
    [ComEventInterface(typeof(__RS232Footpedal), typeof(__RS232Footpedal_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __RS232Footpedal_Event
    {
        void add_ButtonDown(__RS232Footpedal_ButtonDownEventHandler handler);
        void remove_ButtonDown(__RS232Footpedal_ButtonDownEventHandler handler);
        void add_ButtonUp(__RS232Footpedal_ButtonUpEventHandler handler);
        void remove_ButtonUp(__RS232Footpedal_ButtonUpEventHandler handler);
    }
}
