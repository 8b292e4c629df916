/*
 * Defines the account type codes as string constants, read as AccountType.Physician and so on.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public struct AccountType
	{
		public const string Physician = "PHYSICIAN";
		public const string Transcription = "TRANSCRIPTION";
		public const string MiniTranscription = "MINI_TRANSCRIPTION";
	}
}
