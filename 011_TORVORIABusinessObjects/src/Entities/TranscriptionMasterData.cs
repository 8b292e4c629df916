
/*
 * Wraps one TranscriptionMasterDataItem, including transcription bytes and template data, stored
 * through the inherited object file methods. One constructor reads the item from a directory and
 * file name and cleans up its file name. The other fills a new item and writes it immediately. All
 * properties are read-only except DictationID.
 */
namespace TORVORIA.BusinessObjects.Entities
{
	/// <summary>
	/// Summary description for TranscriptionMasterData.
	/// </summary>
	public class TranscriptionMasterData : BaseEntity
	{
		private TranscriptionMasterDataItem	currentInfoItem;
		/// <summary>
		/// True only when the reading constructor finds a stored object; the writing constructor
		/// leaves it false.
		/// </summary>
		private bool					transcriptionInfoLoaded=false;

		public TranscriptionMasterData(string directory, string fileName)
		{
			InitializePath(directory, fileName);
			object itemObj = LoadObject();
			if (itemObj!=null)
			{
				this.currentInfoItem = (TranscriptionMasterDataItem)itemObj;
				transcriptionInfoLoaded=true;

                // Removes every leading '$' from the stored file name, so "$$report.doc" becomes
                // "report.doc". Null or empty names are skipped.
                if (this.currentInfoItem.tFileName != null && this.currentInfoItem.tFileName.Length > 0)
                {
                    while (this.currentInfoItem.tFileName[0] == '$')
                    {
                        this.currentInfoItem.tFileName = this.currentInfoItem.tFileName.Substring(1, this.currentInfoItem.tFileName.Length-1);
                    }
                }
			}
		}

		/// <summary>
		/// Saves the file name as given, leading '$' included; the stripping happens only when
		/// reading.
		/// </summary>
		public TranscriptionMasterData(long dictationID, long transcriptionID, 
			string tFileName, byte[] tData, object dov,	string mrn, 
			string reportType, string tMimeType, object qaRouteTo, 
			string comments, long transcriptionTime, byte[] templateData, string authStr, string directory, string fileName)
		{
			InitializePath(directory,fileName);
			currentInfoItem = new TranscriptionMasterDataItem();
			currentInfoItem.dictationID = dictationID;
			currentInfoItem.transcriptionID = transcriptionID;
			currentInfoItem.tFileName = tFileName;
			currentInfoItem.dov = dov;
			currentInfoItem.tData = tData;
			currentInfoItem.templateData = templateData;
			currentInfoItem.mrn = mrn;
			currentInfoItem.reportType = reportType;
			currentInfoItem.tMimeType = tMimeType;
			currentInfoItem.qaRouteTo = qaRouteTo;
			currentInfoItem.comments = comments;
			currentInfoItem.transcriptionTime = transcriptionTime;
			currentInfoItem.authObjStr = authStr;
			SaveObject(currentInfoItem);
		}

		#region Properties
		public bool TranscriptionDataLoaded
		{
			get { return transcriptionInfoLoaded; }
		}

		/// <summary>
		/// The setter changes only the in-memory item; nothing is saved again.
		/// </summary>
		public long DictationID
		{
			get { return currentInfoItem.dictationID;}
			set { currentInfoItem.dictationID = value; }
		}
		public long TranscriptionID
		{
			get	{ return currentInfoItem.transcriptionID; }
		}
		public string FileName
		{
			get { return currentInfoItem.tFileName; }
		}
		public byte[] TranscriptionData

		{
			get	{ return currentInfoItem.tData;	}
		}
		public object DOV
		{
			get { return currentInfoItem.dov; }
		}
		public string MRN
		{
			get	{ return currentInfoItem.mrn;	}
		}
		public string ReportType
		{
			get { return currentInfoItem.reportType; }
		}
		public string MIMEType
		{
			get	{ return currentInfoItem.tMimeType;	}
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
			get	{ return currentInfoItem.transcriptionTime;	}
		}
		public byte[] TemplateData
		{
			get { return currentInfoItem.templateData; }
		}
		public string AuthObjectStr
		{
			get { return currentInfoItem.authObjStr; }
		}
		#endregion
	}
}
