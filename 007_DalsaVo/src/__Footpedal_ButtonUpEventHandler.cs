/*
 * Handler signature matching __Footpedal.ButtonUp, receiving the button number by reference.
 */
using System.Runtime.InteropServices;

namespace DalsaVo
{
	[ComVisible(false)]
	public delegate void __Footpedal_ButtonUpEventHandler([In][Out] ref short button);
}
