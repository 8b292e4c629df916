/*
 * Declares the dispatch members ButtonDown (id 1) and ButtonUp (id 2), each taking a button number
 * by reference; PreserveSig keeps the declared signatures.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DalsaVo
{
	[Guid("8E5E4A71-958F-4850-8C06-6F9010E85A73")]
	[TypeLibType(4240)]
	[ComImport]
	[InterfaceType(2)]
	public interface __Footpedal
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ButtonDown([In][Out] ref short button);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ButtonUp([In][Out] ref short button);
	}
}
