/*
 * Report wrapper around OnTimeCP, which is built in the constructor from the filters and the
 * caller's user ID. The HTML path renders the main dataset's first table. When OnTimeCP asks for
 * it, a second table is added from a separate summary dataset. The Excel path renders only the
 * main table. Unlike most daily reports here, no bold flags are set.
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
    public class RptOnTimeCP : ReportBase
    {
        private OnTimeCP onTimeCP;

        private DateTime _startDate;
        private DateTime _endDate;

        public RptOnTimeCP(Object officeID, Object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly, Authentication AuthObject)
            : base()
        {
            this.authObject = AuthObject;

            _startDate = startDate;
            _endDate = endDate;

            onTimeCP = new OnTimeCP(officeID, practitionerID, startDate, endDate, finalizedOnly, authObject.UserID);
        }

        public override void Dispose()
        {
            onTimeCP.Dispose();
            onTimeCP = null;
        }

        public override void PushExcelFile()
        {
            outputHTML = new StringBuilder();

            fileName = "RptOnTimeCP";
            if (outputHTML.Length == 0)
            {
                this.GenerateHTML(onTimeCP.OnTimeCPDataSet, onTimeCP.OnTimeCPDataSet.Tables[0].TableName);
            }

            base.PushExcelFile();
        }

        public override string PushHTML()
        {
            outputHTML = new StringBuilder();

            this.GenerateHTML(onTimeCP.OnTimeCPDataSet, onTimeCP.OnTimeCPDataSet.Tables[0].TableName);
            // The summary dataset is read only when ShowSummary returns true; otherwise the HTML
            // holds the main table alone, and the summary's first table is never accessed.
            if (onTimeCP.ShowSummary())
            {
                this.GenerateHTML(onTimeCP.OnTimeCPSummaryDataSet, onTimeCP.OnTimeCPSummaryDataSet.Tables[0].TableName);
            }

            return base.PushHTML();
        }
    }
}
