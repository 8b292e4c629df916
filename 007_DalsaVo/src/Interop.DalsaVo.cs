/*
 * Gives .NET code a way to call a COM footpedal control and receive its button events.
 * FootpedalClass is a COM-imported class in which every member is an extern stub. The runtime
 * forwards each call to the native object named by the class Guid, so no managed body runs.
 * Footpedal___v0, v1 and v2 are hidden interfaces with the same members and dispatch ids but
 * different interface Guids. __Footpedal_SinkHelper receives the ButtonDown and ButtonUp
 * notifications and passes each one to the delegate stored in its public fields.
 */
namespace DalsaVo
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices.ComTypes;

	/// <summary>
	/// Creating this class with new asks COM for the object registered under this Guid.
	/// ClassInterface None means the runtime builds no class interface of its own.
	/// ComSourceInterfaces names __Footpedal as the outgoing interface that carries the button
	/// notifications.
	/// </summary>
	[Guid("7E1438BE-BDC7-4257-BDC1-B34D7560B386")]
	[ComSourceInterfaces(typeof(__Footpedal))]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FControl)]
	public class FootpedalClass : _Footpedal, Footpedal, __Footpedal_Event, IObjectSafetyTLB.IObjectSafety
	{
		/// <summary>
		/// The getter and setter share one dispatch id, which is how COM pairs them into a single
		/// Port property. SpecialName marks both as property accessors rather than ordinary
		/// methods.
		/// </summary>
		[DispId(1745027094)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern short get_Port();
		
		/// <summary>
		/// The value is passed by reference in both directions, so the caller must supply a
		/// variable rather than a literal, and the native side may write back into it.
		/// </summary>
		[DispId(1745027094)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Port([In, Out] ref short p0);

		/// <summary>
		/// Returns an untyped System.Array, so the element type is known only at run time and
		/// callers cast each element themselves.
		/// </summary>
		[DispId(1610809370)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Array SupportedFootPedals();

		/// <summary>
		/// A property that takes an argument: the button number goes in by reference, and the bool
		/// result says whether that button is down.
		/// </summary>
		[DispId(1745027092)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ButtonPressed([In, Out] ref short button);

		/// <summary>
		/// The name is marshaled as a BSTR in both directions, so the control can replace the
		/// string held in the caller's variable.
		/// </summary>
		[DispId(1610809371)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SelectFootpedal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);

		/// <summary>
		/// Start and Stop report their outcome as a bool, so callers check the returned flag.
		/// </summary>
		[DispId(1610809372)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool StartFootpedal();

		[DispId(1610809373)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool StopFootpedal();

		/// <summary>
		/// UnmanagedType.Struct on an object return means the native result is a VARIANT. It is
		/// converted to the managed type matching its contents, or to null when the VARIANT is
		/// empty.
		/// </summary>
		[DispId(1610809382)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object SaveSettings();

		/// <summary>
		/// Uses the same VARIANT return handling as SaveSettings.
		/// </summary>
		[DispId(1610809383)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object LoadSettings();

		/// <summary>
		/// Its result also arrives as a VARIANT converted to a managed object.
		/// </summary>
		[DispId(1610809395)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object showSelectionDialog();

		/// <summary>
		/// Pairs with set_ButtonSwap through the shared dispatch id, in the same way as the Port
		/// accessors.
		/// </summary>
		[DispId(1745027124)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_ButtonSwap();
		
		/// <summary>
		/// As with set_Port, the flag is passed by reference, so callers pass a bool variable.
		/// </summary>
		[DispId(1745027124)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ButtonSwap([In, Out] ref bool p0);

		/// <summary>
		/// The name is a by-reference BSTR like SelectFootpedal's, and the result comes back as a
		/// VARIANT.
		/// </summary>
		[DispId(1610809397)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object AddUSBFootpedal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);

		/// <summary>
		/// Neither safety method carries a dispatch id; both belong to IObjectSafety and are called
		/// through that interface rather than by dispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
		
		/// <summary>
		/// Under IObjectSafety, the mask selects which option bits change and the second value
		/// gives their new settings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

		/// <summary>
		/// Event accessors of __Footpedal_Event: the handler added here has the same delegate type
		/// that the sink helper keeps in m_ButtonDownDelegate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_ButtonDown(__Footpedal_ButtonDownEventHandler value);

		/// <summary>
		/// Detaches a ButtonDown handler that was attached through add_ButtonDown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_ButtonDown(__Footpedal_ButtonDownEventHandler value);

		/// <summary>
		/// Works like add_ButtonDown, using the ButtonUp delegate type held in m_ButtonUpDelegate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_ButtonUp(__Footpedal_ButtonUpEventHandler value);

		/// <summary>
		/// Detaches a ButtonUp handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_ButtonUp(__Footpedal_ButtonUpEventHandler value);
	}
}

namespace DalsaVo
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices.ComTypes;

	#region The interface DalsaVo.Footpedal___v0 exposes the following members:
	// FWD is read-only
	// PLAY is read-only
	// RWD is read-only
	#endregion
	[Guid("D552C183-5FC0-4630-95AD-075E829288A4")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface Footpedal___v0
	{
		/// <summary>
		/// RWD, PLAY and FWD are get-only short properties, each with its own dispatch id. This
		/// interface gives no way to set them.
		/// </summary>
		[DispId(1745027097)]
		short RWD
		{
			[DispId(1745027097)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1745027096)]
		short PLAY
		{
			[DispId(1745027096)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1745027095)]
		short FWD
		{
			[DispId(1745027095)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Port's accessors reuse the same dispatch id as on FootpedalClass, so both types reach
		/// the same native property.
		/// </summary>
		[DispId(1745027094)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short get_Port();
		
		[DispId(1745027094)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Port([In, Out] ref short p0);
		
		/// <summary>
		/// IndexerName makes the C# indexer appear to COM as a property named Supports that takes a
		/// name. C# callers write obj[name] and get a bool back.
		/// </summary>
		[IndexerName("Supports")]
		[DispId(1745027093)]
		bool this[[In, Out, MarshalAs(UnmanagedType.BStr)] string name]
		{
			[DispId(1745027093)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Returns a run-time-typed Array, as on FootpedalClass.
		/// </summary>
		[DispId(1610809370)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		Array SupportedFootPedals();
		
		[DispId(1745027092)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_ButtonPressed([In, Out] ref short button);
		
		[DispId(1610809371)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SelectFootpedal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);
		
		[DispId(1610809372)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StartFootpedal();
		
		[DispId(1610809373)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StopFootpedal();
		
		[DispId(1610809382)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		object SaveSettings();
		
		[DispId(1610809383)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		object LoadSettings();
		
		/// <summary>
		/// Read-only; the name comes back as a BSTR and is converted to a managed string.
		/// </summary>
		[DispId(1745027112)]
		string SelectedFootpedalName
		{
			[DispId(1745027112)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610809395)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		object showSelectionDialog();
		
		[DispId(1745027124)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_ButtonSwap();
		
		[DispId(1745027124)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_ButtonSwap([In, Out] ref bool p0);
		
		[DispId(1610809397)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		object AddUSBFootpedal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);
	}
}

namespace DalsaVo
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices.ComTypes;

	#region The interface DalsaVo.Footpedal___v1 exposes the following members:
	// FWD is read-only
	// PLAY is read-only
	// RWD is read-only
	#endregion
	[Guid("EA69CB74-EAAF-4E72-B835-C86E15B318A5")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface Footpedal___v1
	{
		/// <summary>
		/// Members and dispatch ids match Footpedal___v0 one for one, and only the interface Guid
		/// differs. Casting the COM object to this type makes the runtime query for that Guid. The
		/// cast throws InvalidCastException if the object does not implement it.
		/// </summary>
		[DispId(1745027097)]
		short RWD
		{
			[DispId(1745027097)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1745027096)]
		short PLAY
		{
			[DispId(1745027096)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1745027095)]
		short FWD
		{
			[DispId(1745027095)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1745027094)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short get_Port();
		
		[DispId(1745027094)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Port([In, Out] ref short p0);
		
		/// <summary>
		/// The same Supports indexer as in Footpedal___v0, reached through this interface's Guid.
		/// </summary>
		[IndexerName("Supports")]
		[DispId(1745027093)]
		bool this[[In, Out, MarshalAs(UnmanagedType.BStr)] string name]
		{
			[DispId(1745027093)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610809370)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		Array SupportedFootPedals();
		
		[DispId(1745027092)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_ButtonPressed([In, Out] ref short button);
		
		[DispId(1610809371)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SelectFootpedal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);
		
		[DispId(1610809372)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StartFootpedal();
		
		[DispId(1610809373)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StopFootpedal();
		
		[DispId(1610809382)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		object SaveSettings();
		
		[DispId(1610809383)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		object LoadSettings();
		
		[DispId(1745027112)]
		string SelectedFootpedalName
		{
			[DispId(1745027112)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610809395)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		object showSelectionDialog();
		
		[DispId(1745027124)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_ButtonSwap();
		
		[DispId(1745027124)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_ButtonSwap([In, Out] ref bool p0);
		
		[DispId(1610809397)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		object AddUSBFootpedal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);
	}
}

namespace DalsaVo
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices.ComTypes;

	#region The interface DalsaVo.Footpedal___v2 exposes the following members:
	// FWD is read-only
	// PLAY is read-only
	// RWD is read-only
	#endregion
	[Guid("A60C88BA-7F18-4C32-9736-8EBD2C4BF8C9")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface Footpedal___v2
	{
		/// <summary>
		/// The member list is identical to v0 and v1 under a third Guid, so picking among the three
		/// changes only which interface identity is requested.
		/// </summary>
		[DispId(1745027097)]
		short RWD
		{
			[DispId(1745027097)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1745027096)]
		short PLAY
		{
			[DispId(1745027096)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1745027095)]
		short FWD
		{
			[DispId(1745027095)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1745027094)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		short get_Port();
		
		[DispId(1745027094)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Port([In, Out] ref short p0);
		
		[IndexerName("Supports")]
		[DispId(1745027093)]
		bool this[[In, Out, MarshalAs(UnmanagedType.BStr)] string name]
		{
			[DispId(1745027093)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610809370)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		Array SupportedFootPedals();
		
		[DispId(1745027092)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_ButtonPressed([In, Out] ref short button);
		
		[DispId(1610809371)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SelectFootpedal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);
		
		[DispId(1610809372)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StartFootpedal();
		
		[DispId(1610809373)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool StopFootpedal();
		
		[DispId(1610809382)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		object SaveSettings();
		
		[DispId(1610809383)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		object LoadSettings();
		
		[DispId(1745027112)]
		string SelectedFootpedalName
		{
			[DispId(1745027112)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return:MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		[DispId(1610809395)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		object showSelectionDialog();
		
		[DispId(1745027124)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool get_ButtonSwap();
		
		[DispId(1745027124)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_ButtonSwap([In, Out] ref bool p0);
		
		[DispId(1610809397)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		object AddUSBFootpedal([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);
	}
}

namespace DalsaVo
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	#region The class DalsaVo.__Footpedal_SinkHelper exposes the following members:
	// m_ButtonDownDelegate is a field
	// m_ButtonUpDelegate is a field
	// m_dwCookie is a field
	#endregion
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __Footpedal_SinkHelper : __Footpedal
	{
		/// <summary>
		/// Receives every ButtonDown notification; it is null while nothing is subscribed.
		/// </summary>
		public __Footpedal_ButtonDownEventHandler m_ButtonDownDelegate;
		
		/// <summary>
		/// ButtonUp counterpart of m_ButtonDownDelegate, with the same null meaning no subscriber.
		/// </summary>
		public __Footpedal_ButtonUpEventHandler m_ButtonUpDelegate;
		
		/// <summary>
		/// Starts at 0, and nothing in this class changes it. It is public so that code outside the
		/// class can store a value here.
		/// </summary>
		public int m_dwCookie;
		
		/// <summary>
		/// The value arrives by reference and is passed on by reference, so a handler that changes
		/// it changes the caller's copy too.
		/// </summary>
		public void ButtonDown(ref short a)
		{
			// Without this check, a notification arriving before any handler is set would throw
			// NullReferenceException. Instead it is dropped silently.
			if (m_ButtonDownDelegate != null)
				m_ButtonDownDelegate(ref a);
		}
		
		/// <summary>
		/// Mirrors ButtonDown, including forwarding the value by reference.
		/// </summary>
		public void ButtonUp(ref short a)
		{
			// Drops the notification when no ButtonUp handler is set, for the same reason as in
			// ButtonDown.
			if (m_ButtonUpDelegate != null)
				m_ButtonUpDelegate(ref a);
		}
		
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create a sink. A new sink
		/// ignores every event until a delegate field is set.
		/// </summary>
		internal __Footpedal_SinkHelper()
		{
			m_dwCookie = 0;
			m_ButtonDownDelegate = null;
			m_ButtonUpDelegate = null;
		}
	}
}
