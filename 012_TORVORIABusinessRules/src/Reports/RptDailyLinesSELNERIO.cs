/*
 * Wraps a DailyLinesSELNERIO data object as a report that ReportBase can push as HTML or as an
 * Excel file. The constructor builds the data object at once from the office, practitioner, date
 * range, finalized flag and the signed-in user's details. Both push methods render the first table
 * of its dataset. Dispose releases and clears the data object, so it must come after any push.
 */
using System;
using System.Text;
using System.Resources;
using System.Data.SqlClient;

using TORVORIA.BusinessObjects.Reports;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.Reports
{
    public class RptDailyLinesSELNERIO : ReportBase
    {
        private DailyLinesSELNERIO dailyLinesSELNERIO;

        private DateTime _startDate;
        private DateTime _endDate;

        public RptDailyLinesSELNERIO(Object officeID, Object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly, Authentication AuthObject)
            : base()
        {
            this.authObject = AuthObject;

            _startDate = startDate;
            _endDate = endDate;

            // Unlike the other daily reports, this one also passes the user's display name (first
            // name, a space, then last name) and the transcription-manager flag. AuthObject must
            // not be null, because its members are read here.
            dailyLinesSELNERIO = new DailyLinesSELNERIO(officeID, practitionerID, startDate, endDate, finalizedOnly, authObject.UserID, authObject.FirstName + " " + authObject.LastName, authObject.IsTranscriptionManager);
        }

        public override void Dispose()
        {
            dailyLinesSELNERIO.Dispose();
            dailyLinesSELNERIO = null;
        }

        public override void PushExcelFile()
        {
            outputHTML = new StringBuilder();

            fileName = "RptDailyLinesSELNERIO";
            if (outputHTML.Length == 0)
            {
                this.GenerateHTML(dailyLinesSELNERIO.DailyLinesSELNERIODataSet, dailyLinesSELNERIO.DailyLinesSELNERIODataSet.Tables[0].TableName);
            }

            base.PushExcelFile();
        }

        public override string PushHTML()
        {
            outputHTML = new StringBuilder();

            boldLastRow = true;
            boldLastCol = true;
            this.GenerateHTML(dailyLinesSELNERIO.DailyLinesSELNERIODataSet, dailyLinesSELNERIO.DailyLinesSELNERIODataSet.Tables[0].TableName);

            return base.PushHTML();
        }
    }
}
