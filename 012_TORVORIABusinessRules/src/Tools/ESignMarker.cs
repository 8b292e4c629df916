using System;
using Microsoft.Office.Interop.Word;

using TORVORIA.BusinessObjects.Entities;

namespace TORVORIA.BusinessRules.Tools
{
	/// <summary>
	/// Writes a care provider's e-signature into the bookmark of its signing step in a document, in Word.
	/// </summary>
	public class ESignMarker:BaseClasses.LoggerBase
	{
		#region Class Variables
		private Microsoft.Office.Interop.Word.Application word;
		private ESignData esignData;
		private object currentIndex;
		#endregion

		#region Ctor
		public ESignMarker(ESignData esignData, Microsoft.Office.Interop.Word.Application word, object filename)
		{
			this.esignData = esignData;
			this.word = word;
			currentIndex = filename;
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// Opens the document in Word and writes the signature into the bookmark of the signing
		/// step, which then spans it; the document is saved and closed. False when the document has
		/// no such bookmark: it is closed unchanged.
		/// </summary>
		public bool MarkDocument()
		{
			object missing = System.Reflection.Missing.Value;
			object save = false;
			Document document = word.Documents.Open(ref currentIndex, ref missing, ref missing, ref missing, ref missing, ref missing,
				ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
			try
			{
				string bookmarkName = GetBookmarkName(esignData.WorkflowStepNumber);
				if (!document.Bookmarks.Exists(bookmarkName))
				{
					log.Warn("ESignMarker: no bookmark " + bookmarkName + " in " + currentIndex);
					return false;
				}
				object bookmark = bookmarkName;
				Range range = document.Bookmarks.Item(ref bookmark).Range;
				range.Text = "Electronically signed by " + JoinNames(esignData.Title, esignData.FirstName, esignData.MiddleName, esignData.LastName)
					+ (String.IsNullOrEmpty(esignData.OfficialTitle) ? "" : ", " + esignData.OfficialTitle)
					+ " on " + esignData.ESignedDate.ToString("MM/dd/yyyy hh:mm tt");
				object markedRange = range;
				document.Bookmarks.Add(bookmarkName, ref markedRange);
				save = true;
				return true;
			}
			finally
			{
				document.Close(ref save, ref missing, ref missing);
			}
		}
		#endregion
		#region Private Methods
		private static string JoinNames(params string[] names)
		{
			return String.Join(" ", Array.FindAll(names, name => !String.IsNullOrEmpty(name)));
		}

		/// <summary>
		/// Steps 1 to 10 get a numbered bookmark; 0 and any step outside 0–10 fall back to the
		/// plain TORVORIA_ESIGN name.
		/// </summary>
		private string GetBookmarkName(int esignStep)
		{
			switch(esignStep)
			{
				case 0:
					return "TORVORIA_ESIGN";
				case 1:
					return "TORVORIA_ESIGN_1";
				case 2:
					return "TORVORIA_ESIGN_2";
				case 3:
					return "TORVORIA_ESIGN_3";
				case 4:
					return "TORVORIA_ESIGN_4";
				case 5:
					return "TORVORIA_ESIGN_5";
				case 6:
					return "TORVORIA_ESIGN_6";
				case 7:
					return "TORVORIA_ESIGN_7";
				case 8:
					return "TORVORIA_ESIGN_8";
				case 9:
					return "TORVORIA_ESIGN_9";
				case 10:
					return "TORVORIA_ESIGN_10";
				default:
					return "TORVORIA_ESIGN";
			}
		}
		#endregion
	}
}
