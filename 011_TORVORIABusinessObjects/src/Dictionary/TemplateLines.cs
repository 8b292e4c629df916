/*
 * Says whether template lines are inherited ('I'), included ('Y') or excluded ('N').
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public struct TemplateLines
	{
		public const char Inherit = 'I';
		public const char Include = 'Y';
		public const char Exclude = 'N';
	}
}
