/*
 * Loads one transcription row by ID through DataReadAccess and exposes its uploader, its dictation
 * ID, its decrypted content and its file name.
 */
using System;
using System.Data;

using TORVORIA.BusinessObjects.Services;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Entities
{
	/// <summary>
	/// Summary description for TranscriptionFile.
	/// </summary>
	public class TranscriptionFile
	{
		#region Member Variables

		private long				transcriptionID;
		private long				dictationID;

        private DataRow				transcriptionRow;

		#endregion

		#region Constructors

		public TranscriptionFile (long transcriptionID)
		{
			this.transcriptionID = transcriptionID;

			// The long ID is narrowed with Convert.ToInt32, which throws for values outside the
			// int range.
			DataSet dSet = DataReadAccess.torvoria_getTranscription(Convert.ToInt32(transcriptionID));

			dictationID = 0;

			// When no row is found, dictationID stays 0 and transcriptionRow stays null, so the
			// other three properties need a found row.
			if (dSet.Tables.Count > 0 && dSet.Tables[0].Rows.Count > 0)
			{
				transcriptionRow = dSet.Tables[0].Rows[0];
                dictationID = Convert.ToInt64(transcriptionRow["dictationID"]);
			}
		}

		#endregion

		#region Properties

		public int TranscriberID
		{
            get { return Convert.ToInt32(transcriptionRow["transcriptionUploadBy"]); }
		}

		public long DictationID
		{
			get { return dictationID; }
		}

		public byte[] Transcription
		{
			// Decrypts again on each read.
			get { return Utility.DecryptData((byte[])transcriptionRow["transcription"]); }
		}

		public string FileName
		{
			get { return transcriptionRow["transcriptionFileName"].ToString(); }
		}

		#endregion
	}
}
