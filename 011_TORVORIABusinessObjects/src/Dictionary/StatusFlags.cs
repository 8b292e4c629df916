/*
 * Reports success or failure as the chars 'S' and 'F'.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public struct StatusFlags
	{
		public const char Success = 'S';
		public const char Failure = 'F';
	}
}
