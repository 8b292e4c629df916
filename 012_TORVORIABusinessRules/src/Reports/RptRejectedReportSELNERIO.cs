using System;
using System.Text;

using RENRELOR.WebTools;

using TORVORIA.BusinessObjects.Reports;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.Reports
{
    /// <summary>
    /// Rejected-report listing in the SELNERIO form, built from the first table of its data set in the
    /// same way as the CP version.
    /// </summary>
    public class RptRejectedReportSELNERIO : ReportBase
    {
        private RejectedReportSELNERIO rejectedReportSELNERIO;
        private DateTime _startDate;
        private DateTime _endDate;

        public RptRejectedReportSELNERIO(object officeID, object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly,
                                Authentication AuthObject)
        {
            authObject = AuthObject;
            _startDate = startDate;
            _endDate = endDate;

            rejectedReportSELNERIO = new RejectedReportSELNERIO(officeID, practitionerID, startDate, endDate, finalizedOnly, authObject.UserID);
        }

        public override void Dispose()
        {
            rejectedReportSELNERIO.Dispose();
            rejectedReportSELNERIO = null;
        }
        /// <summary>
        /// The spreadsheet is the regenerated HTML, sent as RptRejectedReportSELNERIO. The buffer is
        /// reset just before the length check, so the check always passes, and the bold flags are
        /// left as they are.
        /// </summary>
        public override void PushExcelFile()
        {
            outputHTML = new StringBuilder();

            fileName = "RptRejectedReportSELNERIO";

            if (outputHTML.Length == 0)
            {
                GenerateHTML(rejectedReportSELNERIO.RejectedReportSELNERIODataSet, rejectedReportSELNERIO.RejectedReportSELNERIODataSet.Tables[0].TableName);
            }

            base.PushExcelFile();
        }

        public override string PushHTML()
        {
            outputHTML = new StringBuilder();
            // Bold on the last row and last column marks the edge totals in the HTML view; this
            // flag only affects what the base rendering emits.
            boldLastRow = true;
            boldLastCol = true;
            GenerateHTML(rejectedReportSELNERIO.RejectedReportSELNERIODataSet, rejectedReportSELNERIO.RejectedReportSELNERIODataSet.Tables[0].TableName);

            return base.PushHTML();
        }
    }
}
