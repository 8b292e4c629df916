/*
 * Builds an ESignSummary from a user ID, an office, a pair of DateTime bounds and a pair of Object
 * bounds. It keeps only that summary's ESignData dataset. Both push methods render the dataset's
 * first table through ReportBase. Unlike the daily reports, it takes no Authentication object and
 * sets no bold flags.
 */
using System;
using System.Text;
using System.Data;
using System.Resources;
using System.Data.SqlClient;

using TORVORIA.BusinessObjects.Reports;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.Reports
{
    public class RptESignSummary : ReportBase
    {
        private DataSet esignReport;

        public RptESignSummary(int userID, Object officeID, DateTime startDateDict, DateTime endDateDict, Object startDateESign, Object endDateESign)
            : base()
        {
            ESignSummary report = new ESignSummary(userID, officeID, startDateDict, endDateDict, startDateESign, endDateESign);
            // Only the dataset is kept; the ESignSummary object itself is not stored, so Dispose
            // releases the dataset alone.
            esignReport = report.ESignData;
        }

        public override void Dispose()
        {
            esignReport.Dispose();
        }

        public override void PushExcelFile()
        {
            outputHTML = new StringBuilder();

            fileName = "RptESignSummary";
            if (outputHTML.Length == 0)
            {
                this.GenerateHTML(esignReport, esignReport.Tables[0].TableName);
            }

            base.PushExcelFile();
        }

        public override string PushHTML()
        {
            outputHTML = new StringBuilder();

            this.GenerateHTML(esignReport, esignReport.Tables[0].TableName);

            return base.PushHTML();
        }
    }
}
