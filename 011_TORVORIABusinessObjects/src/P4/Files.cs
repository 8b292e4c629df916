/*
 * Holds one dictation's audio and transcription bytes, their sizes, the file names and the MIME
 * type, all read from the first row of a data-access result. LoadFile calls ClearData and then
 * sets every field. LoadTranscriptionOnly overwrites only the transcription bytes and name, so the
 * other fields keep their earlier values. Read-only properties expose the fields.
 */
using System;
using System.Data;

using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.DataAccess.P4;

namespace TORVORIA.BusinessObjects.P4
{
    public class Files : ServicesBase
    {
        private byte[] dictationFile;
        private byte[] transcriptionFile;
        private int dictationFileSize;
        private int transcriptionFileSize;

        private long dictationID;

        private String dictationFileName;
        private String dictationMimeType;
        private String transcriptionFileName;
        

        public Files(bool useWebServicesForDBAccess, string userName, string pwdHash) : base()
        {
            this.InitializeData(useWebServicesForDBAccess, userName, pwdHash);
            // A new instance starts with ID 0, sizes of 0 and no file bytes.
            this.ClearData();
        }

        public void LoadTranscriptionOnly(long transcriptionId)
        {
            DataSet dsTranscription = DataAccess.ClientReadAccess.GetTranscriptionFile(transcriptionId);
            // Assumes the result has at least one row; a DBNull cell becomes null instead of
            // failing the cast. transcriptionFileSize is not updated here.
            transcriptionFile = dsTranscription.Tables[0].Rows[0]["transcription"] == DBNull.Value ? null : (byte[])dsTranscription.Tables[0].Rows[0]["transcription"];
            transcriptionFileName = dsTranscription.Tables[0].Rows[0]["transcriptionFileName"] == DBNull.Value ? null : (string)(dsTranscription.Tables[0].Rows[0]["transcriptionFileName"]);
        }

        public void LoadFile(long dictationID, int userID)
        {
            // Resets the ID, sizes and bytes first, so if GetFile returns null, the exception
            // leaves those cleared rather than holding values from an earlier load.
            this.ClearData();
            DataSet dsFiles = DataAccess.P4.Files.GetFile(dictationID, userID);

            if (dsFiles == null)
            {
                throw new Exception("Unable to load data");
            }
            
            this.dictationID = dictationID;

            // Sizes go through Convert.ToInt32, which throws on DBNull, so the size columns must
            // hold values even when the matching file column is DBNull. For example, size 0 with
            // dictation DBNull gives DictationFileSize 0 and DictationFile null.
            dictationFileSize = Convert.ToInt32(dsFiles.Tables[0].Rows[0]["dictationFileSize"]);
            dictationFile = dsFiles.Tables[0].Rows[0]["dictation"] == DBNull.Value ? null : (byte[])dsFiles.Tables[0].Rows[0]["dictation"];

            transcriptionFileSize = Convert.ToInt32(dsFiles.Tables[0].Rows[0]["transcriptionFileSize"]);
            transcriptionFile = dsFiles.Tables[0].Rows[0]["transcription"] == DBNull.Value ? null : (byte[])dsFiles.Tables[0].Rows[0]["transcription"];

            dictationFileName = dsFiles.Tables[0].Rows[0]["dictationFileName"] == DBNull.Value ? null : (string)(dsFiles.Tables[0].Rows[0]["dictationFileName"]);
            dictationMimeType = dsFiles.Tables[0].Rows[0]["dictationMimeType"] == DBNull.Value ? null : (string)(dsFiles.Tables[0].Rows[0]["dictationMimeType"]);
            transcriptionFileName = dsFiles.Tables[0].Rows[0]["transcriptionFileName"] == DBNull.Value ? null : (string)(dsFiles.Tables[0].Rows[0]["transcriptionFileName"]);
        }

        public void ClearData()
        {
            // File names and the MIME type are not reset here; LoadFile overwrites them with
            // values or null.
            this.dictationID = 0;

            this.dictationFileSize = 0;
            this.dictationFile = null;

            this.transcriptionFileSize = 0;
            this.transcriptionFile = null;
        }

        public byte[] DictationFile
        {
            get { return this.dictationFile; }
        }

        public byte[] TranscriptionFile
        {
            get { return this.transcriptionFile; }
        }

        public int DictationFileSize
        {
            get { return this.dictationFileSize; }
        }

        public int TranscriptionFileSize
        {
            get { return this.transcriptionFileSize; }
        }

        public long DictationID
        {
            get { return this.dictationID; }
        }

        public string DictationFileName
        {
            get { return this.dictationFileName; }
        }

        public string DictationMimeType
        {
            get { return this.dictationMimeType; }
        }

        public string TranscriptionFileName
        {
            get { return this.transcriptionFileName; }
        }
    }
}
