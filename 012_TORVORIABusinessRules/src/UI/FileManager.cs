/*
 * Loads a dictation file or a transcription through DataManager into a DataSet and exposes the
 * first row of its first table. A Retrieve method must succeed before the getters are read, and
 * each getter returns null or 0 while nothing is loaded. Once data is loaded, the getters take
 * column 0 as the file bytes, 1 as the MIME type, 2 as the length and 3 as the file name.
 */
using System;
using System.Data;
using System.IO;

namespace TORVORIA.BusinessRules.UI
{
    public class FileManager
    {
        DataManager dataManager;
        DataSet ds;
        /// <summary>
        /// Passed to DataManager with every dictation request.
        /// </summary>
        bool GetAudioFile;
        public FileManager(bool useWebServices, Security.Authentication AuthObject, bool getAudio)
        {
            dataManager = new DataManager(useWebServices, AuthObject);
            ds = null;
            GetAudioFile = getAudio;
        }

        [System.Obsolete()]
        public void RetrieveAudioFile(long dictationID)
        {
            RetrieveDictationFile(dictationID);
        }

        /// <summary>
        /// The ID arrives as any object and goes through Convert.ToInt32, which throws for
        /// non-numeric text or values outside the int range.
        /// </summary>
        public void RetrieveDictationFile(object dictationIDInt)
        {
            int dictationID = Convert.ToInt32(dictationIDInt);
            ds = dataManager.GetDictationFile(dictationID, GetAudioFile);
            // An empty first table throws, but ds already holds that empty result, so the row
            // getters would then fail on Rows[0].
            if (ds.Tables[0].Rows.Count > 0)
                return;
            throw new Exception("Unable to retrieve dictation file!");
        }

        public void RetrieveTranscriptionByID(int transcriptionID)
        {
            ds = dataManager.GetTranscriptionByID(transcriptionID);
            if (ds.Tables[0].Rows.Count > 0)
                return;
            throw new Exception("Unable to retrieve transcription file!");
        }

        public string MIMEType
        {
            get 
            {
                if (ds != null)
                    return ds.Tables[0].Rows[0][1].ToString();
                return null;
            }
        }

        public DataSet RawData
        {
            get
            {
                if (ds != null)
                    return ds;
                return null;
            }
        }

        public string FileName
        {
            get 
            {
                if (ds != null)
                    return ds.Tables[0].Rows[0][3].ToString();
                return null;
            }
        }

        public byte[] AudioFile
        {
            get 
            {
                if (ds != null)
                    return (byte[])ds.Tables[0].Rows[0][0];
                return null;
            }
        }

        public int AudioFileLength
        {
            get
            {
                if (ds != null)
                    return Convert.ToInt32(ds.Tables[0].Rows[0][2]);
                return 0; 

            }
        }

        /// <summary>
        /// Each read builds a new non-writable stream positioned at the start of the file bytes.
        /// </summary>
        public MemoryStream AudioFileStream
        {
            get
            {
                if (ds != null)
                {
                    MemoryStream ms = new MemoryStream(this.AudioFile, false);
                    return ms;
                }
                return null;
            }
        }
    }
}
