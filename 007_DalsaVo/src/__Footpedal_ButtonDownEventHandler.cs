/*
 * Handler signature matching __Footpedal.ButtonDown, receiving the button number by reference.
 */
using System.Runtime.InteropServices;

namespace DalsaVo
{
	[ComVisible(false)]
	public delegate void __Footpedal_ButtonDownEventHandler([In][Out] ref short button);
}
