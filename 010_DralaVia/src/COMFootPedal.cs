namespace DralaVia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the COM-port foot-pedal control: its default interface and its events,
    /// as COMFootPedalClass implements them.
    /// </summary>
    public interface COMFootPedal : _COMFootPedal, __COMFootPedal_Event
    {
    }

    /// <summary>
    /// Managed view of the __COMFootPedal events. __COMFootPedal_EventProvider (internal to this
    /// assembly, hence declared here) implements it with add_ and remove_ methods, so they are
    /// declared as methods.
    /// </summary>
    [ComEventInterface(typeof(__COMFootPedal), typeof(__COMFootPedal_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __COMFootPedal_Event
    {
        void add_ButtonDown(__COMFootPedal_ButtonDownEventHandler handler);
        void remove_ButtonDown(__COMFootPedal_ButtonDownEventHandler handler);
        void add_ButtonUp(__COMFootPedal_ButtonUpEventHandler handler);
        void remove_ButtonUp(__COMFootPedal_ButtonUpEventHandler handler);
    }
}
