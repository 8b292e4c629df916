/*
 * Holds job status as bit flags in an int, one bit per state from 0x0001 to 0x8000. States combine
 * with | and are tested with &.
 */
using System;
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	[Flags]
	public enum JobStatusStates
	{
		/// <summary>
		/// Because NoInfo is 0, HasFlag(NoInfo) is true for every value. Test for it with ==
		/// instead.
		/// </summary>
		NoInfo      =      0,
		InProcess   = 0x0001,
		BadQ1Score  = 0x0002,
		BadQ2Score  = 0x0004,
		Editing     = 0x0008,
		Typing      = 0x0010,
		ReadyForFinalize = 0x0020,
		Finalized   = 0x0040,
		DraftTimeout= 0x0080,
		DbError     = 0x0100,
		CdsErrorTimeout = 0x0200,
		Cancelled    = 0x0400,
		SplitJob     = 0x0800,
		ReturnToQA   = 0x1000,
		JobIDGenerationError = 0x2000,
		CdsErrorGenerateTyping = 0x4000,
        MediaGenerationError = 0x8000,
	}
}
