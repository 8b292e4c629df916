/*
 * Receives COM foot pedal button callbacks, wraps each button number in an event object, raises it
 * on the parent wrapper, and copies the possibly changed number back to the caller.
 */
namespace AxDralaVia
{
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCOMFootPedalEventMulticaster : DralaVia.__COMFootPedal
    {
        
        private AxCOMFootPedal parent;
        
        public AxCOMFootPedalEventMulticaster(AxCOMFootPedal parent)
        {
            this.parent = parent;
        }
        
        public virtual void ButtonDown(ref short button)
        {
            __COMFootPedal_ButtonDownEvent e = new __COMFootPedal_ButtonDownEvent(button);
            parent.RaiseOnButtonDown(parent, e);
            // Writing e.button back through the ref parameter lets handlers change the value the
            // COM caller sees.
            button = e.button;
        }
        
        public virtual void ButtonUp(ref short button)
        {
            __COMFootPedal_ButtonUpEvent e = new __COMFootPedal_ButtonUpEvent(button);
            parent.RaiseOnButtonUp(parent, e);
            // Same write-back as in ButtonDown.
            button = e.button;
        }
    }
}
