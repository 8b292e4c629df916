/*
 * Wraps a rejected-report query and renders the first table of its data set through
 * ReportBase.GenerateHTML. The query runs in the constructor. The HTML view turns on bolding of
 * the last row and column. The Excel download regenerates the HTML under a fixed file name and
 * leaves the bold flags as they are.
 */
using System;
using System.Text;

using RENRELOR.WebTools;

using TORVORIA.BusinessObjects.Reports;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.Reports
{
    public class RptRejectedReportCP : ReportBase
    {
        private RejectedReportCP rejectedReportCP;
        private DateTime _startDate;
        private DateTime _endDate;

        public RptRejectedReportCP(object officeID, object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly,
                                Authentication AuthObject)
        {
            authObject = AuthObject;
            _startDate = startDate;
            _endDate = endDate;

            rejectedReportCP = new RejectedReportCP(officeID, practitionerID, startDate, endDate, finalizedOnly, authObject.UserID);
        }

        public override void Dispose()
        {
            rejectedReportCP.Dispose();
            rejectedReportCP = null;
        }
        public override void PushExcelFile()
        {
            // Resetting the buffer here makes the length test below always true, so the HTML is
            // rebuilt for every download.
            outputHTML = new StringBuilder();

            fileName = "RptRejectedReportCP";

            if (outputHTML.Length == 0)
            {
                GenerateHTML(rejectedReportCP.RejectedReportCPDataSet, rejectedReportCP.RejectedReportCPDataSet.Tables[0].TableName);
            }

            base.PushExcelFile();
        }

        public override string PushHTML()
        {
            outputHTML = new StringBuilder();
            // Both flags are set before GenerateHTML runs, so that the last row and last column
            // are bolded.
            boldLastRow = true;
            boldLastCol = true;
            GenerateHTML(rejectedReportCP.RejectedReportCPDataSet, rejectedReportCP.RejectedReportCPDataSet.Tables[0].TableName);

            return base.PushHTML();
        }
    }
}
