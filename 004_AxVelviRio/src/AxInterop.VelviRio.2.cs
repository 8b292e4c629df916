/*
 * Receives button-down and button-up callbacks through the __USBFootPedal interface, wraps each
 * button value in an event object, raises it on the owning AxUSBFootPedal, then copies the event's
 * button value back to the caller.
 */
namespace AxVelviRio {
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    public class AxUSBFootPedalEventMulticaster : VelviRio.__USBFootPedal {
        private AxUSBFootPedal parent;
        
        public AxUSBFootPedalEventMulticaster(AxUSBFootPedal parent) {
            this.parent = parent;
        }
        
        public virtual void ButtonDown(ref short button) {
            __USBFootPedal_ButtonDownEvent e = new __USBFootPedal_ButtonDownEvent(button);
            parent.RaiseOnButtonDown(parent, e);
            // Writing e.button back through ref passes any change a handler made to the caller.
            button = e.button;
        }
        
        public virtual void ButtonUp(ref short button) {
            __USBFootPedal_ButtonUpEvent e = new __USBFootPedal_ButtonUpEvent(button);
            parent.RaiseOnButtonUp(parent, e);
            button = e.button;
        }
    }
}
