/*
 * Names the document manager actions as strings. Each value equals its constant's name, so
 * nameof(DocManagerActions.Print) gives the same text as Print.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public struct DocManagerActions
	{
		public const string Open = "Open";
		public const string Print = "Print";
		public const string Download = "Download";
		public const string PrintMail = "PrintMail";
		public const string PrintEnvelope = "PrintEnvelope";
        public const string PrintNotUpdate = "PrintNotUpdate";
        public const string FaxCoverSheet = "FaxCoverSheet";
    }
}
