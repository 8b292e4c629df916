namespace AxDalsaVo
{
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	[AxHost.ClsidAttribute("{7e1438be-bdc7-4257-bdc1-b34d7560b386}")]
	[DesignTimeVisible(true)]
	[DefaultEvent("ButtonDown")]
	public class AxFootpedal : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces has the control, and for good when none can be created;
		/// StartFootpedal then reports no pedal.
		/// </summary>
		private DalsaVo._Footpedal ocx;

		/// <summary>
		/// Receives the control's events and hands them to RaiseOnButtonDown and RaiseOnButtonUp.
		/// </summary>
		private AxFootpedalEventMulticaster eventMulticaster;

		private AxHost.ConnectionPointCookie cookie;

		private __Footpedal_ButtonDownEventHandler ButtonDownEvent;

		private __Footpedal_ButtonUpEventHandler ButtonUpEvent;

		/// <summary>
		/// The CLSID must match the ClsidAttribute above.
		/// </summary>
		public AxFootpedal() :
				base("7e1438be-bdc7-4257-bdc1-b34d7560b386")
		{
		}

		public event __Footpedal_ButtonDownEventHandler ButtonDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.ButtonDownEvent = ((__Footpedal_ButtonDownEventHandler)(System.Delegate.Combine(this.ButtonDownEvent, value)));
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.ButtonDownEvent = ((__Footpedal_ButtonDownEventHandler)(System.Delegate.Remove(this.ButtonDownEvent, value)));
			}
		}

		public event __Footpedal_ButtonUpEventHandler ButtonUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.ButtonUpEvent = ((__Footpedal_ButtonUpEventHandler)(System.Delegate.Combine(this.ButtonUpEvent, value)));
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.ButtonUpEvent = ((__Footpedal_ButtonUpEventHandler)(System.Delegate.Remove(this.ButtonUpEvent, value)));
			}
		}

		public virtual bool StartFootpedal()
		{
			// No pedal control is registered here (and Mono hosts none): no pedal is attached, which
			// the control answers with false as when it finds none.
			if ((this.ocx == null))
			{
				return false;
			}
			bool retVal = this.ocx.StartFootpedal();
			return retVal;
		}

		/// <summary>
		/// Connects the multicaster to the control's __Footpedal connection point; a failure leaves
		/// the events silent.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxFootpedalEventMulticaster(this);
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DalsaVo.__Footpedal));
			}
			catch (System.Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			try
			{
				this.cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = ((DalsaVo._Footpedal)(this.GetOcx()));
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Without a registered OCX (and Mono hosts none) AxHost can neither make the window nor
		/// show the control: the wrapper then stays windowless and ocx stays null.
		/// </summary>
		protected override void CreateHandle()
		{
			try
			{
				base.CreateHandle();
			}
			catch (System.Exception)
			{
			}
		}

		protected override void SetVisibleCore(bool value)
		{
			try
			{
				base.SetVisibleCore(value);
			}
			catch (System.Exception)
			{
			}
		}

		internal void RaiseOnButtonDown(object sender, __Footpedal_ButtonDownEvent e)
		{
			if ((this.ButtonDownEvent != null))
			{
				this.ButtonDownEvent(sender, e);
			}
		}

		internal void RaiseOnButtonUp(object sender, __Footpedal_ButtonUpEvent e)
		{
			if ((this.ButtonUpEvent != null))
			{
				this.ButtonUpEvent(sender, e);
			}
		}
	}

	/// <summary>
	/// Carries the number of the button pressed; a handler may change it.
	/// </summary>
	public class __Footpedal_ButtonDownEvent
	{
		public short button;

		public __Footpedal_ButtonDownEvent(short button)
		{
			this.button = button;
		}
	}

	public class __Footpedal_ButtonUpEvent
	{
		public short button;

		public __Footpedal_ButtonUpEvent(short button)
		{
			this.button = button;
		}
	}

	public delegate void __Footpedal_ButtonDownEventHandler(object sender, __Footpedal_ButtonDownEvent e);

	public delegate void __Footpedal_ButtonUpEventHandler(object sender, __Footpedal_ButtonUpEvent e);
}
