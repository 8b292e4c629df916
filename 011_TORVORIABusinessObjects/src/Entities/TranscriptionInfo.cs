/*
 * Wraps one TranscriptionInfoItem stored through the inherited object file methods. One
 * constructor reads the item from a directory and file name; the other builds a new item and
 * writes it there at once. Every property is read-only and returns one field of the wrapped item.
 */
using System;


namespace TORVORIA.BusinessObjects.Entities
{
	/// <summary>
	/// Summary description for TranscriptionInfo.
	/// </summary>
	public class TranscriptionInfo :BaseEntity
	{
		/// <summary>
		/// Filled either by LoadObject or by the writing constructor. It is left unassigned when
		/// loading finds nothing.
		/// </summary>
		private TranscriptionInfoItem	currentInfoItem;
		/// <summary>
		/// Set to true only when the reading constructor finds an object. An instance made by the
		/// writing constructor therefore reports false, even though its item is set.
		/// </summary>
		private bool					transcriptionInfoLoaded=false;
		/// <summary>
		/// InitializePath is called with the directory and file name before LoadObject. A non-null
		/// result is cast to TranscriptionInfoItem.
		/// </summary>
		public TranscriptionInfo(string directory, string fileName)
		{
			InitializePath(directory, fileName);
			object itemObj = LoadObject();
			if (itemObj!=null)
			{
				this.currentInfoItem = (TranscriptionInfoItem)itemObj;
				transcriptionInfoLoaded=true;
			}
		}

		/// <summary>
		/// Copies every argument into a new item, with the date split into dovYear, dovMonth and
		/// dovDate, and saves it with SaveObject before returning. Nothing is read back.
		/// </summary>
		public TranscriptionInfo(long dictationID, long transcriptionID, int practitionerID, 
			string tFileName, int dovYear, int dovMonth, int dovDate,
			string mrn, string reportType, string tMimeType,
			object qaRouteTo, string comments, long transcriptionTime, string authObjStr, string directory, string fileName, string action)
		{
			InitializePath(directory,fileName);
			currentInfoItem = new TranscriptionInfoItem();
			currentInfoItem.dictationID = dictationID;
			currentInfoItem.transcriptionID = transcriptionID;
			currentInfoItem.practitionerID = practitionerID;
			currentInfoItem.tFileName = tFileName;
			currentInfoItem.dovYear = dovYear;
			currentInfoItem.dovMonth = dovMonth;
			currentInfoItem.dovDate = dovDate;
			currentInfoItem.mrn = mrn;
			currentInfoItem.reportType = reportType;
			currentInfoItem.tMimeType = tMimeType;
			currentInfoItem.qaRouteTo = qaRouteTo;
			currentInfoItem.comments = comments;
			currentInfoItem.transcriptionTime = transcriptionTime;
			currentInfoItem.authObjStr = authObjStr;
			currentInfoItem.action = action;
			SaveObject(currentInfoItem);
		}

		public bool IsTranscriptionInfoLoaded
		{
			get { return transcriptionInfoLoaded; }
		}

		public long DictationID
		{
			get { return currentInfoItem.dictationID; }
		}

		public long TranscriptionID
		{
			get	{ return currentInfoItem.transcriptionID;	}
		}

		public int PractitionerID
		{
			get { return currentInfoItem.practitionerID;  }
		}
		public string TranscriptionFileName
		{
			get {return currentInfoItem.tFileName;}
		}

		public int DOVYear
		{
			get { return currentInfoItem.dovYear; }
		}

		public int DOVMonth
		{
			get { return currentInfoItem.dovMonth; }
		}
		
		public int DOVDate
		{
			get { return currentInfoItem.dovDate; }
		}

		public string MRN
		{
			get { return currentInfoItem.mrn; }
		}

		public string ReportType
		{
			get { return currentInfoItem.reportType; }
		}

		public string TranscriptionMimeType
		{
			get { return currentInfoItem.tMimeType; }
		}

		public object QARouteTo
		{
			get { return currentInfoItem.qaRouteTo; }
		}

		public string Comments
		{
			get { return currentInfoItem.comments; }
		}

		public long TranscriptionTime
		{
			get { return currentInfoItem.transcriptionTime; }
		}

		public string AuthObjStr
		{
			get { return currentInfoItem.authObjStr; }
		}

		public string Action
		{
			get { return currentInfoItem.action; }
		}
	}
}
