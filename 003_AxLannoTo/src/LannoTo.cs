/*
 * Hosts a COM footpedal control, identified by its CLSID, as a Windows Forms AxHost control so a
 * form can read its button state, configure it and receive its button events. AxHost fetches the
 * underlying object through AttachInterfaces into ocx, then CreateSink connects an event
 * multicaster to the control's event interface, and DetachSink later drops that connection. Each
 * property and method forwards to ocx and throws InvalidActiveXStateException while ocx is null,
 * so calls only work once the control has been created. RaiseOnButtonDown and RaiseOnButtonUp pass
 * pedal events on to handlers added through ButtonDown and ButtonUp. Exceptions during attaching,
 * sink setup, handle creation and visibility changes are caught and discarded, leaving the related
 * fields null.
 */
namespace AxLannoTo {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using LannoTo;
    
    
    /// <summary>
    /// The CLSID here and the string given to the base constructor name the same COM class; AxHost
    /// creates the object from the constructor's string.
    /// </summary>
    [AxHost.ClsidAttribute("{b61b7ac5-6f2a-489a-ac92-49495a1407ee}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("ButtonDown")]
    public class AxRS232Footpedal : AxHost {
        
        /// <summary>
        /// Stays null until AttachInterfaces succeeds; each forwarding member tests it before
        /// calling through.
        /// </summary>
        private LannoTo._RS232Footpedal ocx;
        
        /// <summary>
        /// Sink object handed to the connection point; it is built with a reference back to this
        /// wrapper.
        /// </summary>
        private AxRS232FootpedalEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection to the control's event source, released by DetachSink; it stays null if
        /// CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegate list for ButtonDown; null while no handler is attached.
        /// </summary>
        private __RS232Footpedal_ButtonDownEventHandler __RS232Footpedal_ButtonDownEvent;
        
        private __RS232Footpedal_ButtonUpEventHandler __RS232Footpedal_ButtonUpEvent;
        
        /// <summary>
        /// Only records the CLSID; the COM object is not created until AxHost creates the control's
        /// handle.
        /// </summary>
        public AxRS232Footpedal() : 
                base("b61b7ac5-6f2a-489a-ac92-49495a1407ee") {
        }
        
        /// <summary>
        /// The DispId ties the property to the control's dispatch member; Hidden keeps the designer
        /// from writing this runtime-only value into form code.
        /// </summary>
        [DispIdAttribute(1745027220)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short RWD {
            get {
                // A null ocx means the control was never created or failed to attach, so the read
                // is refused rather than reaching COM.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RWD", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RWD;
            }
        }
        
        [DispIdAttribute(1745027219)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PLAY {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PLAY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PLAY;
            }
        }
        
        [DispIdAttribute(1745027218)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FWD {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FWD", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FWD;
            }
        }
        
        /// <summary>
        /// Read-only here; a footpedal is chosen through SelectFootpedal or showSelectionDialog.
        /// </summary>
        [DispIdAttribute(1745027212)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SelectedFootpedalName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SelectedFootpedalName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectedFootpedalName;
            }
        }
        
        public event __RS232Footpedal_ButtonDownEventHandler ButtonDown {
            // Synchronized locks the instance during add and remove, so two threads subscribing at
            // once cannot overwrite each other's combined list.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine returns a new list, so a raise already running keeps the list
                // it started with.
                this.__RS232Footpedal_ButtonDownEvent = ((__RS232Footpedal_ButtonDownEventHandler)(System.Delegate.Combine(this.__RS232Footpedal_ButtonDownEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.__RS232Footpedal_ButtonDownEvent = ((__RS232Footpedal_ButtonDownEventHandler)(System.Delegate.Remove(this.__RS232Footpedal_ButtonDownEvent, value)));
            }
        }
        
        public event __RS232Footpedal_ButtonUpEventHandler ButtonUp {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.__RS232Footpedal_ButtonUpEvent = ((__RS232Footpedal_ButtonUpEventHandler)(System.Delegate.Combine(this.__RS232Footpedal_ButtonUpEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.__RS232Footpedal_ButtonUpEvent = ((__RS232Footpedal_ButtonUpEventHandler)(System.Delegate.Remove(this.__RS232Footpedal_ButtonUpEvent, value)));
            }
        }
        
        public virtual bool get_ButtonSwap() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_ButtonSwap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.get_ButtonSwap();
            return retVal;
        }
        
        /// <summary>
        /// The name is passed by ref, so any change the control makes to it is visible to the
        /// caller afterwards.
        /// </summary>
        public virtual bool get_Supports(ref string name) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_Supports", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.get_Supports(ref name);
            return retVal;
        }
        
        /// <summary>
        /// Returns the array object as the control gives it; its element type and bounds are not
        /// checked here.
        /// </summary>
        public virtual System.Array SupportedFootPedals() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SupportedFootPedals", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Array retVal = this.ocx.SupportedFootPedals();
            return retVal;
        }
        
        public virtual byte get_UserRwdByte() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_UserRwdByte", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte retVal = this.ocx.get_UserRwdByte();
            return retVal;
        }
        
        public virtual byte get_UserFwdByte() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_UserFwdByte", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte retVal = this.ocx.get_UserFwdByte();
            return retVal;
        }
        
        public virtual byte get_UserPlayByte() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_UserPlayByte", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte retVal = this.ocx.get_UserPlayByte();
            return retVal;
        }
        
        /// <summary>
        /// The button number is passed by ref, matching the control's signature; the bool result
        /// comes straight from the control.
        /// </summary>
        public virtual bool get_ButtonPressed(ref short button) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_ButtonPressed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.get_ButtonPressed(ref button);
            return retVal;
        }
        
        /// <summary>
        /// Like get_Supports, the name is passed by ref and the control's bool result is returned
        /// unchanged.
        /// </summary>
        public virtual bool SelectFootpedal(ref string name) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SelectFootpedal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SelectFootpedal(ref name);
            return retVal;
        }
        
        public virtual bool StartFootpedal() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StartFootpedal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.StartFootpedal();
            return retVal;
        }
        
        /// <summary>
        /// The control returns a variant, surfaced as object; it may be null and carries no meaning
        /// checked here.
        /// </summary>
        public virtual object StopFootpedal() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StopFootpedal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object retVal = this.ocx.StopFootpedal();
            return retVal;
        }
        
        public virtual object SaveSettings() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object retVal = this.ocx.SaveSettings();
            return retVal;
        }
        
        public virtual object LoadSettings() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object retVal = this.ocx.LoadSettings();
            return retVal;
        }
        
        public virtual bool showSelectionDialog() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("showSelectionDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.showSelectionDialog();
            return retVal;
        }
        
        /// <summary>
        /// AxHost calls this after AttachInterfaces; typeof(__RS232Footpedal) names the event
        /// interface the multicaster answers. If this throws, the control still answers calls but
        /// no ButtonDown or ButtonUp events reach this wrapper.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxRS232FootpedalEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(__RS232Footpedal));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// With a null cookie, Disconnect throws NullReferenceException, which the catch absorbs,
        /// so teardown goes on.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// GetOcx returns the created COM object; the cast fails if it lacks the _RS232Footpedal
        /// interface, and ocx then stays null.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((LannoTo._RS232Footpedal)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// Without a registered OCX (and Mono hosts none) AxHost can neither make the window nor
        /// show the control: the wrapper then stays windowless and ocx stays null.
        /// </summary>
        protected override void CreateHandle() {
            try {
                base.CreateHandle();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Showing or hiding a control whose COM object could not be created can throw; catching it
        /// keeps the form from failing while it loads.
        /// </summary>
        protected override void SetVisibleCore(bool value) {
            try {
                base.SetVisibleCore(value);
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Does nothing when no handler is attached; otherwise each handler runs in turn on the
        /// thread that made this call.
        /// </summary>
        internal void RaiseOnButtonDown(object sender, __RS232Footpedal_ButtonDownEvent e) {
            if ((this.__RS232Footpedal_ButtonDownEvent != null)) {
                this.__RS232Footpedal_ButtonDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as RaiseOnButtonDown, reading the ButtonUp list instead.
        /// </summary>
        internal void RaiseOnButtonUp(object sender, __RS232Footpedal_ButtonUpEvent e) {
            if ((this.__RS232Footpedal_ButtonUpEvent != null)) {
                this.__RS232Footpedal_ButtonUpEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// Event argument carrying the pedal button number as a short, in the same form
    /// get_ButtonPressed takes; the field is public and can be changed by handlers.
    /// </summary>
    public class __RS232Footpedal_ButtonDownEvent {
        public short button;
        
        public __RS232Footpedal_ButtonDownEvent(short button) {
            this.button = button;
        }
    }
    
    public class __RS232Footpedal_ButtonUpEvent {
        public short button;
        
        public __RS232Footpedal_ButtonUpEvent(short button) {
            this.button = button;
        }
    }
    
    /// <summary>
    /// Handler signature for ButtonDown: sender plus the argument object holding the button number.
    /// </summary>
    public delegate void __RS232Footpedal_ButtonDownEventHandler(object sender, __RS232Footpedal_ButtonDownEvent e);
    
    public delegate void __RS232Footpedal_ButtonUpEventHandler(object sender, __RS232Footpedal_ButtonUpEvent e);
}
