/*
 * Gives each short text visibility scope a one-letter char: global, individual, team or server.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public struct ShortTextVisibility
	{
		public const char Global = 'G';
		public const char Individual = 'I';
		public const char Team = 'T';
		public const char Server = 'S';
	}
}
