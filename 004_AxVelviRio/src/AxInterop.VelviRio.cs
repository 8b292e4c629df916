/*
 * Wraps a COM foot-pedal control in a Windows Forms AxHost so a form can host it, read its button
 * and pedal-name properties, call its methods and receive ButtonDown and ButtonUp events. AxHost
 * drives the setup: AttachInterfaces casts the created object into the ocx field, then CreateSink
 * registers an event multicaster through a connection-point cookie, and DetachSink disconnects
 * that cookie on teardown. Every wrapped property and method forwards to ocx and throws
 * InvalidActiveXStateException while ocx is null. RaiseOnButtonDown and RaiseOnButtonUp deliver
 * events to user handlers by invoking the delegate fields that the synchronized event accessors
 * maintain.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using VelviRio;
namespace AxVelviRio{
    /// <summary>
    /// The same CLSID appears in ClsidAttribute and in the base constructor call, which AxHost uses
    /// to create the COM object, so the two must stay equal. DefaultEvent makes the designer
    /// generate a ButtonDown handler on double-click.
    /// </summary>
    [DesignTimeVisible(true)]
    [DefaultEvent("ButtonDown")]
    [AxHost.ClsidAttribute("{43f97978-ce0e-40c9-8b6d-cecd126283f4}")]
    public class AxUSBFootPedal : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Set only by AttachInterfaces. It stays null if the COM object could not be created or
        /// cast, and then every wrapped member throws.
        /// </summary>
        private VelviRio._USBFootPedal ocx;
        /// <summary>
        /// Created in CreateSink with a back-reference to this control and registered with the COM
        /// object through cookie.
        /// </summary>
        private AxUSBFootPedalEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection-point registration made in CreateSink; DetachSink calls Disconnect on it to
        /// stop event delivery.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegates for the two events. They are null while no handler is attached, which
        /// the Raise methods check before invoking.
        /// </summary>
        private __USBFootPedal_ButtonDownEventHandler ButtonDownEvent;
        private __USBFootPedal_ButtonUpEventHandler ButtonUpEvent;
        public AxUSBFootPedal() : base("43f97978-ce0e-40c9-8b6d-cecd126283f4")
        {
        }
        /// <summary>
        /// Read-only pass-through. DispId gives the dispatch member on the COM side, and Hidden
        /// keeps the designer from serializing a value that exists only once the control is live.
        /// PLAY, FWD and SelectedFootpedalName follow the same pattern.
        /// </summary>
        [DispId(1745027077)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short RWD
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RWD", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RWD;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027076)]
        public virtual short PLAY
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PLAY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PLAY;
            }
        }
        [DispId(1745027075)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FWD
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FWD", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FWD;
            }
        }
        [DispId(1745027072)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SelectedFootpedalName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedFootpedalName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectedFootpedalName;
            }
        }
        public event __USBFootPedal_ButtonDownEventHandler ButtonDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Synchronized locks on this instance, so concurrent add and remove calls cannot
                // lose a handler while Delegate.Combine or Remove rebuilds the invocation list.
                this.ButtonDownEvent = ((__USBFootPedal_ButtonDownEventHandler)(System.Delegate.Combine(this.ButtonDownEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ButtonDownEvent = ((__USBFootPedal_ButtonDownEventHandler)(System.Delegate.Remove(this.ButtonDownEvent, value)));
            }
        }
        public event __USBFootPedal_ButtonUpEventHandler ButtonUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ButtonUpEvent = ((__USBFootPedal_ButtonUpEventHandler)(System.Delegate.Combine(this.ButtonUpEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ButtonUpEvent = ((__USBFootPedal_ButtonUpEventHandler)(System.Delegate.Remove(this.ButtonUpEvent, value)));
            }
        }
        public virtual bool get_ButtonSwap()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ButtonSwap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.get_ButtonSwap();
            return returnValue;
        }
        /// <summary>
        /// The argument is passed by reference, so any value the COM method writes back replaces
        /// the caller's variable after the call. SelectFootpedal, AddFootpedal and
        /// get_ButtonPressed behave the same way.
        /// </summary>
        public virtual bool get_Supports(ref string name)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_Supports", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.get_Supports(ref name);
            return returnValue;
        }
        /// <summary>
        /// Returns the COM result as an untyped System.Array, so callers must cast its elements
        /// themselves.
        /// </summary>
        public virtual System.Array SupportedFootPedals()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SupportedFootPedals", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Array returnValue = this.ocx.SupportedFootPedals();
            return returnValue;
        }
        public virtual bool get_ButtonPressed(ref short button)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ButtonPressed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.get_ButtonPressed(ref button);
            return returnValue;
        }
        public virtual bool SelectFootpedal(ref string name)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SelectFootpedal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.SelectFootpedal(ref name);
            return returnValue;
        }
        public virtual bool StartFootpedal()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StartFootpedal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.StartFootpedal();
            return returnValue;
        }
        /// <summary>
        /// StopFootpedal, SaveSettings, LoadSettings and AddFootpedal return the COM result as
        /// object, so a caller must check its runtime type before using it.
        /// </summary>
        public virtual object StopFootpedal()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StopFootpedal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object returnValue = this.ocx.StopFootpedal();
            return returnValue;
        }
        public virtual object SaveSettings()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object returnValue = this.ocx.SaveSettings();
            return returnValue;
        }
        public virtual object LoadSettings()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object returnValue = this.ocx.LoadSettings();
            return returnValue;
        }
        public virtual bool showSelectionDialog()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("showSelectionDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.showSelectionDialog();
            return returnValue;
        }
        public virtual object AddFootpedal(ref string name)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddFootpedal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object returnValue = this.ocx.AddFootpedal(ref name);
            return returnValue;
        }
        /// <summary>
        /// AxHost calls this after AttachInterfaces, so ocx is already set when that step
        /// succeeded. Any failure while building the sink or the cookie is swallowed: the control
        /// still works, but events from the COM object are not delivered.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxUSBFootPedalEventMulticaster(this);
                // The event interface type tells the cookie which connection point to look up on
                // ocx, and the multicaster has to implement that interface for the connection to
                // be made.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(VelviRio.__USBFootPedal));
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Exceptions from Disconnect are swallowed, including the one raised when CreateSink never
        /// assigned cookie, so teardown of the host continues.
        /// </summary>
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
                // GetOcx returns the underlying COM object. If that object does not implement
                // _USBFootPedal, the cast throws and the catch leaves ocx null.
                this.ocx = ((VelviRio._USBFootPedal)(this.GetOcx()));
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
        /// <summary>
        /// Follows the same reasoning as CreateHandle: showing or hiding the wrapper without a
        /// working OCX must not throw out of the form's layout code.
        /// </summary>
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
        /// <summary>
        /// Internal, so only code in this assembly can raise ButtonDown. With no handlers attached,
        /// the call does nothing.
        /// </summary>
        internal void RaiseOnButtonDown(object sender, __USBFootPedal_ButtonDownEvent e)
        {
            if ((this.ButtonDownEvent != null))
            {
                // sender and e are passed on exactly as the caller supplied them; this method does
                // not substitute itself as the sender.
                this.ButtonDownEvent(sender, e);
            }
        }
        internal void RaiseOnButtonUp(object sender, __USBFootPedal_ButtonUpEvent e)
        {
            if ((this.ButtonUpEvent != null))
            {
                this.ButtonUpEvent(sender, e);
            }
        }
    }
    /// <summary>
    /// Carries the pedal button number to handlers in a public field set by the constructor.
    /// __USBFootPedal_ButtonUpEvent is the matching class for ButtonUp.
    /// </summary>
    public class __USBFootPedal_ButtonDownEvent
    {
        public short button;
        public __USBFootPedal_ButtonDownEvent(short button)
        {
            this.button = button;
        }
    }
    public class __USBFootPedal_ButtonUpEvent
    {
        public short button;
        public __USBFootPedal_ButtonUpEvent(short button)
        {
            this.button = button;
        }
    }
    /// <summary>
    /// Handler signatures for ButtonDown and ButtonUp. They take a sender plus one of the argument
    /// classes above rather than an EventArgs subclass.
    /// </summary>
    public delegate void __USBFootPedal_ButtonDownEventHandler(object sender, __USBFootPedal_ButtonDownEvent e);
    public delegate void __USBFootPedal_ButtonUpEventHandler(object sender, __USBFootPedal_ButtonUpEvent e);
}
