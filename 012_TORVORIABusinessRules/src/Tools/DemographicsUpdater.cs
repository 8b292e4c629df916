/*
 * Holds a Word automation application and a document reference for demographics work;
 * SetDemographics returns false on every call.
 */
using Microsoft.Office.Interop.Word;


namespace TORVORIA.BusinessRules.Tools
{
	public class DemographicsUpdater:BaseClasses.LoggerBase
	{
		#region Class Variables
		Microsoft.Office.Interop.Word.Application word;
		object currentIndex;
		#endregion

		#region Ctor
		public DemographicsUpdater()
		{
		}
		#endregion

		#region Public Methods
		public bool SetDemographics()
		{
			return false;
		}
		#endregion

	}
}
