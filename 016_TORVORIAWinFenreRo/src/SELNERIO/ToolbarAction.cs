/*
 * Names the commands the editor's toolbar can raise, covering dictation handling, text and table
 * formatting, audio playback, hold flags and view toggles, as one internal enum with no explicit
 * values.
 */
using System.Windows.Forms;




using log4net;



using Infragistics.Win.UltraWinGrid;




using TORVORIA.BusinessObjects;

using TORVORIA.BusinessRules;



using Infragistics.Win;

using Infragistics.Win.UltraWinSchedule;

using System.Media;

using System.Windows;








namespace TORVORIA.Win.FenreRo.SELNERIO

{
    /// <summary>
    /// Each member gets its value from its position, starting at 0, so inserting or reordering
    /// members changes the numbers of every member after it.
    /// </summary>
    internal enum ToolbarAction

	{

         /// <summary>
         /// Being first, this member has value 0 and is what default(ToolbarAction) and an unset
         /// field of this type produce.
         /// </summary>
         AssociateDictation,

         DocumentProperties,

         PlayDictation,

         RemoveAssociation,

         CopyDictation,

         UploadDocument,

         SaveDocument,

         FormatSection,

         FormatSubSection,

         FormatList,

         FormatComment,

         FormatBold,

         FormatItalic,

         FormatUnderline,

         FormatCase,

         IncreaseIndent,

         DecreaseIndent,

         DeleteLeftWord,

         DeleteRightWord,

         RewindBeginning,

         Rewind,

         Play,

         FastForward,

         DecreasePlaybackSpeed,

         IncreasePlaybackSpeed,

         ResetPlaybackSpeed,

         ToggleOptimizedPlayback,

         AttachCursor,

         MoveHighlighterCursor,

         SplitJob,

         UndoSplitJob,

         CheckSpelling,

         CheckGrammar,

         DetectFootPedal,

         HoldDictationNoFlag,

         HoldDictationFlagRed,

         HoldDictationFlagGreen,

         HoldDictationFlagBlue,

         HoldDictationFlagYellow,

         /// <summary>
         /// None is not the zero value: it sits after the hold-flag members and so equals 39.
         /// </summary>
         None,

         IncreaseFontSize,

         DecreaseFontSize,

         IncreaseVolume,

         DecreaseVolume,
         ToggleHiddenText,



         ShowAnyModalEdit,
         FindAndReplace,
         TabPressed,
         CopyDIDToClipboard,
         DeleteShortText,
         FormatAddTable,
         FormatAddTableRowAbove,
         FormatAddTableRowBelow,
         FormatAddTableColumnLeft,
         FormatAddTableColumnRight,
         FormatDeleteTable,
         FormatDeleteTableRow,
         FormatDeleteTableColumn,
         SetAudioPosition,
         MoveNextBookmark,
         MovePrevBookmark,
         ToggleJobInfo,
         FinishDictation,
         /// <summary>
         /// Last of 64 members, this one has value 63.
         /// </summary>
         RejectDictation






    }

}
