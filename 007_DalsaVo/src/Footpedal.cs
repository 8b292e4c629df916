using System.Runtime.InteropServices;

namespace DalsaVo
{
	/// <summary>
	/// Coclass interface of the foot-pedal control: its default interface and its events, as
	/// FootpedalClass implements them.
	/// </summary>
	public interface Footpedal : _Footpedal, __Footpedal_Event
	{
	}

	/// <summary>
	/// Managed view of the __Footpedal events. __Footpedal_EventProvider (internal to this assembly,
	/// hence declared here) implements it with add_ and remove_ methods, so they are declared as
	/// methods.
	/// </summary>
	[ComEventInterface(typeof(__Footpedal), typeof(__Footpedal_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __Footpedal_Event
	{
		void add_ButtonDown(__Footpedal_ButtonDownEventHandler value);
		void remove_ButtonDown(__Footpedal_ButtonDownEventHandler value);
		void add_ButtonUp(__Footpedal_ButtonUpEventHandler value);
		void remove_ButtonUp(__Footpedal_ButtonUpEventHandler value);
	}
}
