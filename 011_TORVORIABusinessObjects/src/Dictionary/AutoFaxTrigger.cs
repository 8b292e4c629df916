/*
 * Gives each automatic fax trigger a one-letter char code, so compare it with a char, not a
 * string.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public struct AutoFaxTrigger
	{
		public const char OnChange = 'C';
		public const char OnSubmitToInbox = 'N';
		public const char OnFinalize = 'F';
		public const char OnESign = 'E';
	}
}
