/*
 * Gives rewind, play and fast forward the short codes 0, 1 and 2.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public struct DalsaVo
	{
		public const short Rewind = 0;
		public const short Play = 1;
		public const short FastForward = 2;
	}
}
