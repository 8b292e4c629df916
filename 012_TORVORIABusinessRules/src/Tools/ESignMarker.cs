using Microsoft.Office.Interop.Word;

using TORVORIA.BusinessObjects.Entities;

namespace TORVORIA.BusinessRules.Tools
{
	/// <summary>
	/// Keeps signing data with a Word application and the current file name.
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
		#region Private Methods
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
