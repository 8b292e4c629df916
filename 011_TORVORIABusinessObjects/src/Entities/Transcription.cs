/*
 * Keeps a first-in, first-out queue of transcription items waiting for upload, persisted to a file
 * so that it outlasts the process. The constructor passes the username and a fixed file name to
 * Initialize, then loads the stored list from the inherited dataPath. AddTranscription appends at
 * the end and Pop removes from the front. Each of them rewrites the whole file at once through
 * Serialize. TranscriptionItem is the serializable struct that forms each queue entry.
 */
using System;
using System.IO;
using System.Collections;

using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Entities
{
	/// <summary>
	/// Summary description for Transcription.
	/// </summary>
	public class Transcription : BaseEntity
	{
		/// <summary>
		/// Holds TranscriptionItem values boxed as object; index 0 is the oldest entry.
		/// </summary>
		private ArrayList			transcriptionItems;

		/// <summary>
		/// Initialize is called before LoadVariables, which reads the inherited dataPath.
		/// </summary>
		public Transcription(string username)
		{
			Initialize(username, "PendingTranscriptionUploads.dat");
			LoadVariables();
		}

		/// <summary>
		/// Wraps the arguments in a TranscriptionItem, appends it and saves at once, so the file
		/// matches the in-memory list when this returns. No duplicate check is made;
		/// ContainsDictationID can be called first.
		/// </summary>
		public void AddTranscription(long i_dictationID, 
			string i_tFileName,
			Byte[] i_tData,
			Object i_dov,
			string i_mrn,
			string i_reportType,
			string i_tMimeType,
			Object i_qaRouteTo,
			string i_comments,
			long i_transcriptionTime,
			Byte[] i_templateData)
		{
			TranscriptionItem item = new TranscriptionItem(i_dictationID, i_tFileName, i_tData, i_dov, i_mrn,
				i_reportType, i_tMimeType, i_qaRouteTo, i_comments, i_transcriptionTime, i_templateData);

			transcriptionItems.Add(item);
			SaveVariables();
		}

		#region properties
		/// <summary>
		/// Returns the live list, not a copy. Changes made through it reach the file only at the
		/// next AddTranscription or Pop.
		/// </summary>
		public ArrayList TranscriptionItems
		{
			get
			{
				return transcriptionItems;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Scans the queue in order, comparing DictationID.
		/// </summary>
		public bool ContainsDictationID(long dictationID)
		{
			foreach(TranscriptionItem item in transcriptionItems)
				if (item.DictationID == dictationID)
					return true;

			return false;
		}

		/// <summary>
		/// Returns the oldest item without removing it, or null when the queue is empty.
		/// </summary>
		public object Peek()
		{
			if (transcriptionItems.Count > 0)
				return transcriptionItems[0];
			else
				return null;
		}

		/// <summary>
		/// Removes and returns the oldest item and saves the shortened list. When the queue is
		/// empty it returns null and writes nothing.
		/// </summary>
		public object Pop()
		{
			if (transcriptionItems.Count > 0)
			{
				object item = transcriptionItems[0];
				transcriptionItems.RemoveAt(0);
				SaveVariables();
				return item;
			}
			else
				return null;
		}

		/// <summary>
		/// Replaces the in-memory list with what is on disk, dropping any unsaved changes made
		/// through TranscriptionItems.
		/// </summary>
		public void Refresh()
		{
			LoadVariables();
		}
		#endregion

		#region Private Methods
		private void SaveVariables()
		{
			// Serialize the aggregate collection to a byte array
			byte[] transcriptionArray = Serialize (this.transcriptionItems);

			// Write the byte array to the file system
			FileStream fileWrite = new FileStream(this.dataPath, FileMode.Create);
			// FileMode.Create truncates any existing file, so the file holds only the latest list.
			fileWrite.Write(transcriptionArray,0,transcriptionArray.Length);
			fileWrite.Close();		
		}

		/// <summary>
		/// A missing file gives an empty queue. Any failure while reading or casting also falls
		/// back to an empty queue instead of throwing.
		/// </summary>
		private void LoadVariables()
		{
			try
			{
				if (File.Exists(this.dataPath))
				{
					// Read the byte array from the file system
					FileStream fileRead = File.OpenRead(this.dataPath);
					byte[] transcriptionArray = new byte[fileRead.Length];
					fileRead.Read(transcriptionArray,0,(int)fileRead.Length);
					fileRead.Close();
			
					// De-serialize the object
					this.transcriptionItems = (ArrayList)DeserializeObject(transcriptionArray);
				}
				else
				{
					this.transcriptionItems = new ArrayList();			
				}
			}
			catch
			{
				this.transcriptionItems = new ArrayList();			
			}
		}
		#endregion
	}

	/// <summary>
	/// Marked Serializable so it can be written out with the list. Because it is a struct, each
	/// list entry is a boxed copy; changing a property on an unboxed copy leaves the stored entry
	/// unchanged.
	/// </summary>
	[Serializable]
	public struct TranscriptionItem
	{
		private long		dictationID;
		private object		dov;
		private string		mrn;
		private string		reportType;
		private byte[]		tData;
		private string		tMimeType;
		private string		tFileName;
		private object		qaRouteTo;
		private string		comments;
		private long		transcriptionTime;
		private byte[]		templateData;
		#region Constructor
		public TranscriptionItem(long i_dictationID, 
			string i_tFileName,
			Byte[] i_tData,
			Object i_dov,
			string i_mrn,
			string i_reportType,
			string i_tMimeType,
			Object i_qaRouteTo,
			string i_comments,
			long i_transcriptionTime,
			Byte[] i_templateData)
		{
			dictationID			= i_dictationID;
			dov					= i_dov;
			mrn					= i_mrn;
			reportType			= i_reportType;
			tData				= i_tData;
			tMimeType			= i_tMimeType;
			tFileName			= i_tFileName;
			qaRouteTo			= i_qaRouteTo;
			comments			= i_comments;
			transcriptionTime	= i_transcriptionTime;
			templateData		= i_templateData;
		}

		private void LoadVariables(long i_dictationID, 
			string i_tFileName,
			Byte[] i_tData,
			Object i_dov,
			string i_mrn,
			string i_reportType,
			string i_tMimeType,
			Object i_qaRouteTo,
			string i_comments,
			long i_transcriptionTime,
			Byte[] i_templateData)
		{
			dictationID			= i_dictationID;
			dov					= i_dov;
			mrn					= i_mrn;
			reportType			= i_reportType;
			tData				= i_tData;
			tMimeType			= i_tMimeType;
			tFileName			= i_tFileName;
			qaRouteTo			= i_qaRouteTo;
			comments			= i_comments;
			transcriptionTime	= i_transcriptionTime;
			templateData		= i_templateData;
		}

		#endregion

		#region Properties

		public long DictationID
		{
			get { return dictationID; }
			set { dictationID = value; }
		}
		
		public object DOV
		{
			get { return dov; }
			set { dov = value; }
		}
		
		public string MRN
		{
			get { return mrn; }
			set { mrn = value; }
		}
		
		public string ReportType
		{
			get { return reportType; }
			set { reportType = value; }
		}
		
		public byte[] TranscriptionData
		{
			get { return tData; }
			set { tData = value; }
		}
		
		public String TranscriptionMIMEType
		{
			get { return tMimeType; }
			set { tMimeType = value; }
		}
		
		public string TranscriptionFileName
		{
			get { return tFileName; }
			set { tFileName = value; }
		}
		
		public object QARouteTo
		{
			get { return qaRouteTo; }
			set { qaRouteTo = value; }
		}
		
		public string Comments
		{
			get { return comments; }
			set { comments = value; }
		}

		public long TranscriptionTime
		{
			get { return transcriptionTime; }
			set { transcriptionTime = value; }
		}

		public byte[] TemplateData
		{
			get { return templateData; }
			set { templateData = value; }
		}
		#endregion
	}
}
