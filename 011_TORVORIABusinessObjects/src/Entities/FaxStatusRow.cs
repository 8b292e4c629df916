/*
 * Parses one tab-separated fax status line into job, communication, destination, status and time
 * fields. Parsing runs once from the constructor. ErrorCode stays null on success; otherwise it
 * holds either the raw line, when the line contains a tab followed by ERR, or a message. Only
 * lines with exactly nine columns are parsed, the ninth column is not read, and TransmitTime is
 * set to zero.
 */
using System;

namespace TORVORIA.BusinessObjects.Entities
{
  public class FaxStatusRow
  {
    private string faxStatusRow;
    private String jobID;
    private String commID;
    private String destName;
    private String destNum;
    private String shortStatus;
    private String longStatus;
    private DateTime sendTime;
    private DateTime completeTime;
    private decimal xmittime;
    private string errorCode;

    public FaxStatusRow(string statusRow)
    {
      errorCode = null;

      faxStatusRow = statusRow;
      ParseStatusRow();
    }

    public string ErrorCode
    {
      get
      {
        return errorCode;
      }
    }

    public String JobID
    {
      get 
      {
        return jobID;
      }
    }

    public String CommID
    {
      get 
      {
        return commID;
      }
    }

    public String DestinationName
    {
      get 
      {
        return destName;
      }
    }

    public String DestinationNumber
    {
      get 
      {
        return destNum;
      }
    }

    public String ShortStatus
    {
      get 
      {
        return shortStatus;
      }
    }

    public String LongStatus
    {
      get 
      {
        return longStatus;
      }
    }

    public DateTime SendTime
    {
      get 
      {
        return sendTime;
      }
    }

    public DateTime CompleteTime
    {
      get 
      {
        return completeTime;
      }
    }

    public decimal TransmitTime
    {
      get 
      {
        return xmittime;
      }
    }

    private void ParseStatusRow()
    {
      // Check if we got an error response from the server instead of status lines
      if (faxStatusRow.IndexOf("\tERR") >= 0)
      {
        errorCode = faxStatusRow;
        return;
      }

      String[] statusParts = faxStatusRow.Split('\t');

      // Example: "a\tb" splits into 2 parts and gets the column-count message; exactly nine parts
      // are required.
      if (statusParts.Length != 9)
      {
        errorCode = "INVALID Number of Columns";
        return;
      }
      else
      {
        try
        {
          jobID = statusParts[0];

          commID = statusParts[1];

          destName = statusParts[2];
          destNum = statusParts[3];
          shortStatus = statusParts[4];
          longStatus = statusParts[5];

          // Unparseable dates are swallowed, leaving SendTime or CompleteTime at DateTime.MinValue
          // without setting errorCode.
          try
          {
            sendTime = Convert.ToDateTime(statusParts[6]);
          }
          catch {}
          try
          {
            completeTime = Convert.ToDateTime(statusParts[7]);
          }
          catch {}

          xmittime = 0;
        }
        catch (Exception ex)
        {
          errorCode = ex.Message;
        }
      }
    }
  }
}
