namespace AxLannoTo
{
    using System.Runtime.InteropServices;
    /// <summary>
    ///RS232Footpedal EventMulticaster
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxRS232FootpedalEventMulticaster : global::LannoTo.__RS232Footpedal
    {
		
        private AxRS232Footpedal parent;
		
		public AxRS232FootpedalEventMulticaster(AxRS232Footpedal parent) {
            this.parent = parent;
        }
		
        /// <summary>
        ///Notification when any button is pressed to notify app
        /// which button was pressed.
        ///</summary>
        public virtual void ButtonDown(ref short button) {
            __RS232Footpedal_ButtonDownEvent e = new __RS232Footpedal_ButtonDownEvent(button);
            // parent is passed as the sender.
            parent.RaiseOnButtonDown(parent, e);
			// Copy the handler's value of e.button back into the ref argument, so the control sees
			// any button number the handler changed.
			button = e.button;
        }

        /// <summary>
        ///Notification when any button is released to notify app
        /// which button was released.
        ///</summary>
        public virtual void ButtonUp(ref short button) {
            __RS232Footpedal_ButtonUpEvent e = new __RS232Footpedal_ButtonUpEvent(button);
            parent.RaiseOnButtonUp(parent, e);
			// As in ButtonDown, return the handler's button number through the ref argument.
			button = e.button;
        }
    }
}
