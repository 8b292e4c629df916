/*
 * Report wrapper for DailyLinesSELNERIOMaster that takes only a date range and the finalized flag,
 * with no office, practitioner or authentication object. It renders the first table of the
 * resulting dataset as HTML or as an Excel file. The data object is created in the constructor,
 * and Dispose releases and clears it, so Dispose must follow any push.
 */
using System;
using System.Text;
using System.Resources;
using System.Data.SqlClient;

using TORVORIA.BusinessObjects.Reports;
using TORVORIA.BusinessRules.BaseClasses;

namespace TORVORIA.BusinessRules.Reports
{
    public class RptDailyLinesSELNERIOMaster : ReportBase
    {
        private DailyLinesSELNERIOMaster dailyLinesSELNERIOMaster;

        private DateTime _startDate;
        private DateTime _endDate;

        public RptDailyLinesSELNERIOMaster(DateTime startDate, DateTime endDate, bool finalizedOnly)
            : base()
        {
            _startDate = startDate;
            _endDate = endDate;
            dailyLinesSELNERIOMaster = new DailyLinesSELNERIOMaster(startDate, endDate, finalizedOnly);
        }

        public override void Dispose()
        {
            dailyLinesSELNERIOMaster.Dispose();
            dailyLinesSELNERIOMaster = null;
        }

        public override void PushExcelFile()
        {
            outputHTML = new StringBuilder();

            fileName = "RptDailyLinesSELNERIOMaster";
            if (outputHTML.Length == 0)
            {
                this.GenerateHTML(dailyLinesSELNERIOMaster.DailyLinesSELNERIOMasterDataSet, dailyLinesSELNERIOMaster.DailyLinesSELNERIOMasterDataSet.Tables[0].TableName);
            }

            base.PushExcelFile();
        }

        public override string PushHTML()
        {
            outputHTML = new StringBuilder();

            // The bold flags are set only on the HTML path; PushExcelFile leaves them as they are.
            boldLastRow = true;
            boldLastCol = true;
            this.GenerateHTML(dailyLinesSELNERIOMaster.DailyLinesSELNERIOMasterDataSet, dailyLinesSELNERIOMaster.DailyLinesSELNERIOMasterDataSet.Tables[0].TableName);

            return base.PushHTML();
        }
    }
}
