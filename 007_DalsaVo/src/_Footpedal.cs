/*
 * Declares the managed view of a COM foot-pedal object, with each call forwarded by the runtime to
 * the COM object under the dispatch id given on the member. Port and ButtonSwap are exposed as
 * get/set accessor pairs. The remaining methods select, start and stop a pedal, query button
 * state, and handle settings, a selection dialog and adding a USB pedal.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalsaVo
{
	[Guid("7627BB4C-7C3F-4B5A-A82C-37D5038D80B9")]
	[TypeLibType(4304)]
	[ComImport]
	public interface _Footpedal
	{
		/// <summary>
		/// get_Port and set_Port share one dispatch id, so together they form the read and write
		/// sides of one Port property; the setter takes its value by reference.
		/// </summary>
		[DispId(1745027094)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		short get_Port();

		[DispId(1745027094)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_Port([In][Out] ref short p0);

		/// <summary>
		/// Returns a COM array whose element type this declaration does not fix.
		/// </summary>
		[DispId(1610809370)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		Array SupportedFootPedals();

		/// <summary>
		/// An accessor with an argument: the button number chooses whose pressed state is returned.
		/// </summary>
		[DispId(1745027092)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_ButtonPressed([In][Out] ref short button);

		[DispId(1610809371)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SelectFootpedal([MarshalAs(UnmanagedType.BStr)][In][Out] ref string name);

		[DispId(1610809372)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StartFootpedal();

		[DispId(1610809373)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StopFootpedal();

		/// <summary>
		/// These results come back as COM variants typed as object, so callers must cast or inspect
		/// them.
		/// </summary>
		[DispId(1610809382)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object SaveSettings();

		[DispId(1610809383)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object LoadSettings();

		[DispId(1610809395)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object showSelectionDialog();

		[DispId(1745027124)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_ButtonSwap();

		[DispId(1745027124)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_ButtonSwap([In][Out] ref bool p0);

		[DispId(1610809397)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object AddUSBFootpedal([MarshalAs(UnmanagedType.BStr)][In][Out] ref string name);
	}
}
