/*
 * Receives the footpedal's COM button callbacks and turns each into an event raised on the owning
 * AxFootpedal.
 */
namespace AxDalsaVo
{
	using Microsoft.Win32;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxFootpedalEventMulticaster : DalsaVo.__Footpedal
	{
		private AxFootpedal parent;

		public AxFootpedalEventMulticaster(AxFootpedal parent)
		{
			this.parent = parent;
		}

		public virtual void ButtonDown(ref short button)
		{
			AxDalsaVo.__Footpedal_ButtonDownEvent args = new AxDalsaVo.__Footpedal_ButtonDownEvent(button);
			this.parent.RaiseOnButtonDown(parent, args);
			// Writing args.button back through the ref parameter returns any value a handler set
			// to the COM caller.
			button = args.button;
		}

		public virtual void ButtonUp(ref short button)
		{
			AxDalsaVo.__Footpedal_ButtonUpEvent args = new AxDalsaVo.__Footpedal_ButtonUpEvent(button);
			this.parent.RaiseOnButtonUp(parent, args);
			// Same copy-back as ButtonDown, for release.
			button = args.button;
		}
	}
}
