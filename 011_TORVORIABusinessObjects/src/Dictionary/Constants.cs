/*
 * Collects fixed text used as command keys and labels for menu and shortcut actions, plus three
 * messages shown to the user. The Key strings fall into groups: dictation actions, hold flag
 * colours, formatting, table editing, playback, highlighter options and tools. Because these are
 * const, their values are copied into each assembly that uses them when it is compiled. Changing a
 * value therefore means rebuilding those callers as well.
 */
namespace TORVORIA.BusinessObjects.Dictionary
{
	public struct Constants
	{
		/// <summary>
		/// These are the dictation commands. RejectDictation belongs to this group but has no Key
		/// prefix, so a search for Key names will miss it.
		/// </summary>
		public const string KeyAssociateDictation	 = "Associate Dictation";
		public const string KeyRemoveAssociation	 = "Remove Association";
		public const string KeyDocumentProperties	 = "Document Properties";
		public const string KeyPlayDictation		 = "Play Dictation";
		public const string KeyCopyDictation		 = "Copy Dictation";
		public const string KeyUploadDocument		 = "Upload Document";
		public const string KeyLineCount			 = "Line Count";
		public const string KeyWorkType				 = "Work Type Label";
		public const string KeyMRN					 = "MRN Label";
		public const string KeyDictationID			 = "Dictation ID Label";
		public const string KeyJobInfo				 = "Job Info";
		public const string RejectDictation			 = "Reject Dictation";

		/// <summary>
		/// There is one key per hold colour, covering the same colours as the Flags char codes,
		/// plus a no-flag entry.
		/// </summary>
		public const string KeyHoldRed				 = "Hold_Red";
		public const string KeyHoldBlue				 = "Hold_Blue";
		public const string KeyHoldGreen			 = "Hold_Green";
		public const string KeyHoldYellow			 = "Hold_Yellow";
		public const string KeyHoldNoFlag			 = "Hold_NoFlag";

		/// <summary>
		/// Format is the group label. Most entries below come in pairs: an action and its Undo,
		/// Increase/Decrease, or Show/Hide. KeyFormatCase stands alone.
		/// </summary>
		public const string KeyFormat				 = "Format";
		public const string KeyFormatSection		 = "Section";
		public const string KeyFormatUndoSection	 = "Undo Section";
		public const string KeyFormatSubSection		 = "Subsection";
		public const string KeyFormatUndoSubSection	 = "Undo Subsection";
		public const string KeyFormatList			 = "List";
		public const string KeyFormatUndoList		 = "Undo List";
		public const string KeyFormatComment		 = "Comment";
		public const string KeyFormatUndoComment	 = "Undo Comment";
		public const string KeyFormatBold			 = "Bold";
		public const string KeyFormatUndoBold		 = "Undo Bold";
		public const string KeyFormatItalic			 = "Italic";
		public const string KeyFormatUndoItalic		 = "Undo Italic";
		public const string KeyFormatUnderline		 = "Underline";
		public const string KeyFormatUndoUnderline	 = "Undo Underline";
		public const string KeyFormatCase			 = "Case";
		public const string KeyIncreaseIndent		 = "Increase List Indent";
		public const string KeyDecreaseIndent		 = "Decrease List Indent";
		public const string KeyShowHiddenText		 = "Show Hidden Text";
		public const string KeyHideHiddenText		 = "Hide Hidden Text";

		/// <summary>
		/// These are the table editing keys. The row and column delete names keep the Table prefix,
		/// but their values are the shorter "Delete Row" and "Delete Column".
		/// </summary>
		public const string KeyFormatAddTable		 = "Add Table";
		public const string KeyFormatAddRowAbove	 = "Add Row Above";
		public const string KeyFormatAddRowBelow	 = "Add Row Below";
		public const string KeyFormatAddColumnLeft	 = "Add Column Left";
		public const string KeyFormatAddColumnRight  = "Add Column Right";
		public const string KeyFormatDeleteTable	 = "Delete Table";
		public const string KeyFormatDeleteTableRow	 = "Delete Row";
		public const string KeyFormatDeleteTableColumn = "Delete Column";

		/// <summary>
		/// The playback labels mirror the DalsaVo actions of rewind, play and fast
		/// forward.
		/// </summary>
		public const string KeyPlayback				 = "Playback";
		/// <summary>
		/// Rewind, Play and FastForward match DalsaVo codes 0, 1 and 2. Rewind to Beginning, Pause
		/// and the three speed keys have no DalsaVo code.
		/// </summary>
		public const string KeyRewindBeginning		 = "Rewind to Beginning";
		public const string KeyRewind				 = "Rewind";
		public const string KeyPlay					 = "Play";
		public const string KeyPause				 = "Pause";
		public const string KeyFastForward			 = "Fast Forward";
		public const string KeyIncreasePlaybackSpeed = "Increase Playback Speed";
		public const string KeyDecreasePlaybackSpeed = "Decrease Playback Speed";
		public const string KeyResetPlaybackSpeed	 = "Reset Playback Speed";

		/// <summary>
		/// These highlighter options come in enable/disable and attach/detach pairs, followed by
		/// two single actions that move the highlighter or jump to an audio position.
		/// </summary>
		public const string KeyEnableOptimizedPlayback	= "Enable Optimized Playback";
		public const string KeyDisableOptimizedPlayback = "Disable Optimized Playback";
		public const string KeyAttachCursor				= "Attach Cursor to Playback Highlighter";
		public const string KeyDetachCursor				= "Detach Cursor from Playback Highlighter";
		public const string KeyMoveHighlighterCursor	= "Move Playback Highlighter to Cursor";
		public const string KeyGoToAudioPosition		= "GoTo Audio Position";

		/// <summary>
		/// Tools is the group label for the job, spelling, grammar, foot pedal and bookmark keys
		/// that follow. Cut Job has an Undo twin.
		/// </summary>
		public const string KeyTools				 = "Tools";
		public const string KeyCutJob				 = "Cut Job";
		public const string KeyUndoCutJob			 = "Undo Cut Job";
		public const string KeyCheckSpelling		 = "Check Spelling";
		public const string KeyCheckGrammar			 = "Check Grammar";
		public const string KeyDetectFootPedal		 = "Detect Foot Pedal";
		public const string KeyNextBookmark			 = "Next Bookmark";
		public const string KeyPrevBookmark			 = "Previous Bookmark";

		/// <summary>
		/// These are full messages for the user, not keys, which is why they use the MSG_ prefix.
		/// MSG_WRONG_ASSN quotes the text 'Play Dictation', so changing KeyPlayDictation's value
		/// would leave this message out of step with it.
		/// </summary>
		public const string MSG_NO_DICTATION		 = "Please make an association before trying that operation.";
		public const string MSG_WRONG_ASSN			 = "Incorrect file association. Please make sure that you are listening to the correct file before continuing by pressing 'Play Dictation'.";
		public const string MSG_MM_FULLY_PLAY_AUDIO	 = "Please finish listening to the audio file before trying to upload the transcription.";

		internal const string APP_KEY				 = "<APP_KEY>";
    }
}
