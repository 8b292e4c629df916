/*
 * Encodes each dictation state as a one-letter char. Final is 'A', not 'F', so always compare
 * against these constants.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public struct DictationStatus
	{
		public const char Inbox = 'N';
		public const char Rejected = 'R';
		public const char Final = 'A';
		public const char InProcess = 'I';
		public const char QA = 'Q';
	}
}
