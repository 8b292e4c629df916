/*
 * Fetches one dictation's stored audio through DataManager and exposes the parts of its first
 * result row by column position: 0 holds the bytes, 1 the MIME type, 2 the length and 3 the file
 * name. RetrieveAudioFile must run first; until then every property returns null, or 0 for the
 * length.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

using TORVORIA.DataAccess;

namespace TORVORIA.BusinessRules.UI
{
	/// <summary>
	/// Summary description for AudioManager.
	/// </summary>
  public class AudioManager
  {
      private DataManager dataManager;
      private DataSet ds;

    public AudioManager(bool useWebServices, TORVORIA.BusinessRules.Security.Authentication AuthObject)
    {
        dataManager = new DataManager(useWebServices, AuthObject);
        ds = null;
    }

    public void RetrieveAudioFile(int dictationID)
    {
        // An empty first table makes this method throw; otherwise the properties read row 0.
        ds = dataManager.GetDictationFile(dictationID, true);
        if (ds.Tables[0].Rows.Count > 0) {
            // we expect a single row here.
        }
        else
            throw new Exception("Unable to retrieve dictation file. Please check log for details.");
    }
    public string MIMEType
    { 
        get { 
            if (ds != null) 
                return ds.Tables[0].Rows[0][1].ToString();
            return null;
        }
    }
    public string FileName { 
        get { 
            if (ds != null)
                return ds.Tables[0].Rows[0][3].ToString();
            return null;
        }
    }
    public Byte[] AudioFile
    { 
        get { 
            if (ds != null)
                return (Byte[])ds.Tables[0].Rows[0][0];
            return null;
        }
    }
    public Int32 AudioFileLength
    {
        get {
            if (ds != null) 
                return System.Convert.ToInt32(ds.Tables[0].Rows[0][2]);
            return 0;
        }
    }
    public System.IO.MemoryStream AudioFileStream
    { 
        get { 
            if (ds != null) { 
                // Each read builds a new read-only stream over the same byte array, so callers
                // cannot write to it, and read positions are not shared between reads.
                System.IO.MemoryStream ms = new MemoryStream(this.AudioFile, false);
                return ms;
            }
            return null;
        }
    }
  }
}
