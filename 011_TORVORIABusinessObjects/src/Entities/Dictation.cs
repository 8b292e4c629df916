/*
 * Loads one dictation's partial row and exposes its fields read-only. One constructor queries
 * through a ReadData built from the caller's username and password hash; the other calls
 * DataReadAccess directly. If no row comes back, only the ID is set, and the other fields keep
 * their defaults: zero IDs, null strings and false eSigned. ParseDataRow copies each non-null
 * column and derives the transcription file name.
 */
using System;
using System.Data;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Entities
{
  public partial class Dictation
  {
    private long dictationID;

    private string dictationStatus;
    private string dictationFileName;
    private string transcriptionFileName;

    private int practitionerID = 0;
    private int officeID = 0;
    private int transcriberID = 0;
    private string mrn = null;
    private bool esigned = false;

    public Dictation(long dictationIDInput, string username, string pwdHash)
    {
      ReadData dataReader = new ReadData(true,username,pwdHash);
      DataSet ds = dataReader.GetDictationPartialRow(dictationIDInput);
      dictationID = dictationIDInput;

      if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
      {
        ParseDataRow(ds.Tables[0].Rows[0]);
      }
    }

    public Dictation(long dictationIDInput)
    {
      DataSet ds = DataReadAccess.torvoria_getDictationPartialRow(dictationIDInput);
      dictationID = dictationIDInput;

      if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
      {
        ParseDataRow(ds.Tables[0].Rows[0]);
      }
    }

    /// <summary>
    /// Columns holding DBNull leave the matching field at its default.
    /// </summary>
    private void ParseDataRow(DataRow dr)
    {
      if (!dr.IsNull("practitionerID")) {practitionerID = Convert.ToInt32(dr["practitionerID"]);}
      if (!dr.IsNull("officeID")) {officeID = Convert.ToInt32(dr["officeID"]);}
      if (!dr.IsNull("dictationFileName")) {dictationFileName = Convert.ToString(dr["dictationFileName"]);}
      if (!dr.IsNull("dictationStatus")) {dictationStatus = Convert.ToString(dr["dictationStatus"]);}
      if (!dr.IsNull("mrn")) {mrn = Convert.ToString(dr["mrn"]);}
      if (!dr.IsNull("transcriberID")) {transcriberID = Convert.ToInt32(dr["transcriberID"]);}
      if (!dr.IsNull("eSigned")) {esigned = Convert.ToBoolean(dr["eSigned"]);} 

      // The extension after the last dot is replaced, so "rec.123.wav" becomes "rec.123.doc". A
      // name with no dot makes LastIndexOf return -1, and Substring then throws
      // ArgumentOutOfRangeException.
      if (dictationFileName !=null && dictationFileName.Length > 0)
        transcriptionFileName = dictationFileName.Substring(0,dictationFileName.LastIndexOf(".")) + ".doc";
      else
        transcriptionFileName = null;
    }

    public long DictationID
    {
      get
      {
        return dictationID;
      }
    }

    public bool eSigned
    {
      get
      {
        return esigned;
      }
    }

    public string TranscriptionFileName
    {
      get
      {
        return transcriptionFileName;
      }
    }

    public string MRN
    {
      get
      {
        return mrn;
      }
    }

    public int TranscriberID
    {
      get
      {
        return transcriberID;
      }
    }
    
    public int PractitionerID
    {
      get
      {
        return practitionerID;
      }
    }

    public int OfficeID
    {
      get
      {
        return officeID;
      }
    }

    public string DictationFileName
    {
      get
      {
        return dictationFileName;
      }
    }

    public string DictationStatus
    {
      get
      {
        return dictationStatus;
      }
    }
  }
}
