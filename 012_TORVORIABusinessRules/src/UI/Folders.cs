/*
 * Static helpers for folder views that format second counts as clock-style text and build a LIKE
 * filter expression from search fields. They also decide from an eFolderType which document
 * actions are allowed. The class keeps no state, and every member is static.
 */
using System;
using System.Text;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.Security;
namespace TORVORIA.BusinessRules.UI
{
    public class Folders
    {

        public Folders()
        {
        }

        /// <summary>
        /// Formats a count of seconds as hh:mm:ss with each part padded to two digits. 3725 gives 1
        /// hour with 125 left, then 2 minutes and 5 seconds, so "01:02:05". Hours of 100 or more
        /// print with three or more digits, and seconds are rounded to a whole number by
        /// Convert.ToInt32.
        /// </summary>
        public static string GetTime(decimal time)
        {            
            double totTime = Convert.ToDouble(time);
            int hours = Convert.ToInt32(Math.Floor(totTime / 3600));
            totTime = totTime % 3600;
            int minutes = Convert.ToInt32(Math.Floor(totTime / 60));
            totTime = totTime % 60;
            int seconds = Convert.ToInt32(totTime);
            string hoursstr = hours.ToString();
            string minutesstr = minutes.ToString();
            string secondsstr = seconds.ToString();
            if (hoursstr.Length < 2)
            {
                hoursstr = "0" + hoursstr;
            }
            if (minutesstr.Length < 2)
            {
                minutesstr = "0" + minutesstr;
            }
            if (secondsstr.Length < 2)
            {
                secondsstr = "0" + secondsstr;
            }
            string totalTimeLabel = hoursstr + ":" + minutesstr + ":" + secondsstr;
            return totalTimeLabel;
        }

        public static string GetDaysHoursMinutes(string time)
        {
            string timeStr;
            try
            {
                double totTime = Convert.ToDouble(time);
                int days = Convert.ToInt32(Math.Floor(totTime / 86400));
                totTime = totTime % 86400;
                int hours = Convert.ToInt32(Math.Floor(totTime / 3600));
                totTime = totTime % 3600;
                int minutes = Convert.ToInt32(Math.Floor(totTime / 60));
                totTime = totTime % 60;
                int seconds = Convert.ToInt32(totTime);
                string daysstr = days.ToString();
                string hoursstr = hours.ToString();
                string minutesstr = minutes.ToString();
                string secondsstr = seconds.ToString();
                if (hoursstr.Length < 2)
                    hoursstr = "0" + hoursstr;
                if (minutesstr.Length < 2)
                    minutesstr = "0" + minutesstr;
                if (secondsstr.Length < 2)
                    secondsstr = "0" + secondsstr;
                string totalTimeLabel = daysstr + "d " + hoursstr + ":" + minutesstr;
                timeStr = totalTimeLabel;
            }
            catch
            {
                timeStr = "";
            }
            return timeStr;
             
        }

        /// <summary>
        /// Non-numeric text throws from Convert.ToDecimal instead of returning "".
        /// </summary>
        public static string GetTime(string time)
        {
            return GetTime(Convert.ToDecimal(time));
        }


        /// <summary>
        /// Writes one "column LIKE '%value%'" clause for each non-empty argument, joined with AND
        /// in the fixed order reportType, mrn, firstName, lastName, dictationFileName; all empty
        /// gives "". Only mrn "123" and lastName "Lee" give "mrn LIKE '%123%' AND lastName LIKE
        /// '%Lee%' ". Null arguments throw, since each is read through Length.
        /// </summary>
        public static string GetFilterSql(string reportType, string mrn, string firstName, string lastName, string dictationFileName)
        {
            StringBuilder stringBuilder = new StringBuilder("");
            if (reportType.Length > 0)
            {
                stringBuilder.Append(@"reportType LIKE '%").Append(EscapeLiteral(reportType)).Append("%' ");
            }
            if (mrn.Length > 0)
            {
                // The builder is non-empty only if an earlier clause was written, which is what
                // decides whether AND is needed.
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append("AND ");
                }
                stringBuilder.Append(@"mrn LIKE '%").Append(EscapeLiteral(mrn)).Append("%' ");
            }
            if (firstName.Length > 0)
            {
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append("AND ");
                }
                stringBuilder.Append(@"firstName LIKE '%").Append(EscapeLiteral(firstName)).Append("%' ");
            }
            if (lastName.Length > 0)
            {                
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append("AND ");
                }
                stringBuilder.Append(@"lastName LIKE '%").Append(EscapeLiteral(lastName)).Append("%' ");
            }
            if (dictationFileName.Length > 0)
            {
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append("AND ");
                }
                stringBuilder.Append(@"dictationFileName LIKE '%").Append(EscapeLiteral(dictationFileName)).Append("%'");
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Doubles single quotes so a value like O'Neil stays inside its quoted literal as
        /// 'O''Neil'.
        /// </summary>
        static string EscapeLiteral(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Submitting is offered only from the Inbox folder.
        /// </summary>
        public static bool CanSubmit(eFolderType type)
        {
            if (type == eFolderType.Inbox)
                return true;
            return false;
        }

        /// <summary>
        /// Approve and reject are both limited to QASubmit.
        /// </summary>
        public static bool CanApprove(eFolderType type)
        {
            if (type == eFolderType.QASubmit)
                return true;
            return false;
        }
        public static bool CanReject(eFolderType type)
        {
            if (type == eFolderType.QASubmit)
                return true;
            return false;
        }
        /// <summary>
        /// Uploads are allowed from QASubmit, QARework, Inbox and Rejected; every other folder type
        /// returns false.
        /// </summary>
        public static bool CanUpload(eFolderType type)
        {
            if (type == eFolderType.QASubmit || type == eFolderType.QARework ||
                type == eFolderType.Inbox || type == eFolderType.Rejected)
                return true;
            return false;
        }

    }
}
