/*
 * Report wrapper around DailyReportSELNERIO. The constructor queries it with office, practitioner,
 * date range, finalized flag and the caller's user ID. The two push methods render the first table
 * of the resulting dataset through ReportBase, as HTML or as an Excel file. Dispose releases and
 * clears the data object, so no push may follow it.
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
    public class RptDailyReportSELNERIO : ReportBase
    {
        private DailyReportSELNERIO dailyReportSELNERIO;

        private DateTime _startDate;
        private DateTime _endDate;

        public RptDailyReportSELNERIO(Object officeID, Object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly, Authentication AuthObject)
            : base()
        {
            this.authObject = AuthObject;

            _startDate = startDate;
            _endDate = endDate;

            // The data is loaded here in the constructor, not at push time, so later pushes reuse
            // the same dataset.
            dailyReportSELNERIO = new DailyReportSELNERIO(officeID, practitionerID, startDate, endDate, finalizedOnly, authObject.UserID);            
        }

        public override void Dispose()
        {
            dailyReportSELNERIO.Dispose();
            dailyReportSELNERIO = null;
        }

        public override void PushExcelFile()
        {
            outputHTML = new StringBuilder();

            // fileName and the generated HTML are both in place before base.PushExcelFile is
            // called at the end.
            fileName = "RptDailyReportSELNERIO";
            if (outputHTML.Length == 0)
            {
                this.GenerateHTML(dailyReportSELNERIO.DailyReportSELNERIODataSet, dailyReportSELNERIO.DailyReportSELNERIODataSet.Tables[0].TableName);
            }

            base.PushExcelFile();
        }

        public override string PushHTML()
        {
            outputHTML = new StringBuilder();

            boldLastRow = true;
            boldLastCol = true;
            this.GenerateHTML(dailyReportSELNERIO.DailyReportSELNERIODataSet, dailyReportSELNERIO.DailyReportSELNERIODataSet.Tables[0].TableName);

            return base.PushHTML();
        }
    }
}
