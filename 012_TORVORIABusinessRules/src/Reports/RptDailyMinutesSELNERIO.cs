/*
 * Report wrapper around DailyMinutesSELNERIO. The constructor builds the data object from the
 * office, practitioner, date range, finalized flag and the signed-in user's ID. PushHTML and
 * PushExcelFile then render the first table of its dataset through ReportBase. Dispose releases
 * the data object, so it belongs after the last push.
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
    public class RptDailyMinutesSELNERIO : ReportBase
    {
        private DailyMinutesSELNERIO dailyMinutesSELNERIO;

        private DateTime _startDate;
        private DateTime _endDate;

        public RptDailyMinutesSELNERIO(Object officeID, Object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly, Authentication AuthObject)
            : base()
        {
            this.authObject = AuthObject;

            _startDate = startDate;
            _endDate = endDate;

            dailyMinutesSELNERIO = new DailyMinutesSELNERIO(officeID, practitionerID, startDate, endDate, finalizedOnly, authObject.UserID);
        }

        public override void Dispose()
        {
            dailyMinutesSELNERIO.Dispose();
            // Clearing the field after disposing drops this report's reference to the data object.
            dailyMinutesSELNERIO = null;
        }

        public override void PushExcelFile()
        {
            outputHTML = new StringBuilder();

            fileName = "RptDailyMinutesSELNERIO";
            if (outputHTML.Length == 0)
            {
                this.GenerateHTML(dailyMinutesSELNERIO.DailyMinutesSELNERIODataSet, dailyMinutesSELNERIO.DailyMinutesSELNERIODataSet.Tables[0].TableName);
            }

            base.PushExcelFile();
        }

        public override string PushHTML()
        {
            outputHTML = new StringBuilder();

            boldLastRow = true;
            boldLastCol = true;
            // Each HTML push starts from a fresh builder, so calling PushHTML twice builds the
            // page from empty both times.
            this.GenerateHTML(dailyMinutesSELNERIO.DailyMinutesSELNERIODataSet, dailyMinutesSELNERIO.DailyMinutesSELNERIODataSet.Tables[0].TableName);

            return base.PushHTML();
        }
    }
}
