namespace AxDralaVia
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    [AxHost.ClsidAttribute("{b366a667-bf5d-4d1e-9bb6-a9c18d743603}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("ButtonDown")]
    public class AxCOMFootPedal : AxHost
    {
        
        /// <summary>
        /// Null until AttachInterfaces has the control, and for good when none can be created.
        /// </summary>
        private DralaVia._COMFootPedal ocx;
        
        /// <summary>
        /// Receives the control's events and hands them to RaiseOnButtonDown and RaiseOnButtonUp.
        /// </summary>
        private AxCOMFootPedalEventMulticaster eventMulticaster;
        
        private AxHost.ConnectionPointCookie cookie;
        
        private __COMFootPedal_ButtonDownEventHandler ButtonDownEvent;
        
        private __COMFootPedal_ButtonUpEventHandler ButtonUpEvent;
        
        /// <summary>
        /// The CLSID must match the ClsidAttribute above.
        /// </summary>
        public AxCOMFootPedal() : 
                base("b366a667-bf5d-4d1e-9bb6-a9c18d743603")
        {
        }
        
        public event __COMFootPedal_ButtonDownEventHandler ButtonDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ButtonDownEvent = ((__COMFootPedal_ButtonDownEventHandler)(System.Delegate.Combine(this.ButtonDownEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ButtonDownEvent = ((__COMFootPedal_ButtonDownEventHandler)(System.Delegate.Remove(this.ButtonDownEvent, value)));
            }
        }
        
        public event __COMFootPedal_ButtonUpEventHandler ButtonUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ButtonUpEvent = ((__COMFootPedal_ButtonUpEventHandler)(System.Delegate.Combine(this.ButtonUpEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ButtonUpEvent = ((__COMFootPedal_ButtonUpEventHandler)(System.Delegate.Remove(this.ButtonUpEvent, value)));
            }
        }
        
        /// <summary>
        /// Connects the multicaster to the control's __COMFootPedal connection point; a failure
        /// leaves the events silent.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxCOMFootPedalEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DralaVia.__COMFootPedal));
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
                this.ocx = ((DralaVia._COMFootPedal)(this.GetOcx()));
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
        
        internal void RaiseOnButtonDown(object sender, __COMFootPedal_ButtonDownEvent e)
        {
            if ((this.ButtonDownEvent != null))
            {
                this.ButtonDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnButtonUp(object sender, __COMFootPedal_ButtonUpEvent e)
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
    public class __COMFootPedal_ButtonDownEvent
    {
        public short button;
        
        public __COMFootPedal_ButtonDownEvent(short button)
        {
            this.button = button;
        }
    }
    
    public class __COMFootPedal_ButtonUpEvent
    {
        public short button;
        
        public __COMFootPedal_ButtonUpEvent(short button)
        {
            this.button = button;
        }
    }
    
    public delegate void __COMFootPedal_ButtonDownEventHandler(object sender, __COMFootPedal_ButtonDownEvent e);
    
    public delegate void __COMFootPedal_ButtonUpEventHandler(object sender, __COMFootPedal_ButtonUpEvent e);
}
