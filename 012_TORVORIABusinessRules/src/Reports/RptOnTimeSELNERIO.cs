using System;
using System.Text;

using RENRELOR.WebTools;

using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects.Reports;

namespace TORVORIA.BusinessRules.Reports
{
    /// <summary>
    /// Report of on-time figures by office or practitioner. Both outputs are produced as HTML from
    /// the first table of the data set through the base class.
    /// </summary>
    public class RptOnTimeSELNERIO : ReportBase
    {
        private OnTimeSELNERIO onTimeSELNERIO;
        private DateTime _startDate;
        private DateTime _endDate;

        public RptOnTimeSELNERIO(object officeID, object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly,
                                Authentication AuthObject)
        {
            authObject = AuthObject;
            _startDate = startDate;
            _endDate = endDate;

            onTimeSELNERIO = new OnTimeSELNERIO(officeID, practitionerID, startDate, endDate, finalizedOnly, authObject.UserID);
        }

        public override void Dispose()
        {
            onTimeSELNERIO.Dispose();
            onTimeSELNERIO = null;
        }
        /// <summary>
        /// The Excel download is the generated HTML table sent under the file name RptOnTimeSELNERIO.
        /// The buffer is cleared just before the length check, so that check always passes and the
        /// HTML is regenerated on every call.
        /// </summary>
        public override void PushExcelFile()
        {
            outputHTML = new StringBuilder();

            fileName = "RptOnTimeSELNERIO";

            if (outputHTML.Length == 0)
            {
                GenerateHTML(onTimeSELNERIO.OnTimeSELNERIODataSet, onTimeSELNERIO.OnTimeSELNERIODataSet.Tables[0].TableName);
            }

            base.PushExcelFile();
        }
        /// <summary>
        /// A fresh buffer on each call keeps output from earlier calls from being repeated.
        /// </summary>
        public override string PushHTML()
        {
            outputHTML = new StringBuilder();
            GenerateHTML(onTimeSELNERIO.OnTimeSELNERIODataSet, onTimeSELNERIO.OnTimeSELNERIODataSet.Tables[0].TableName);

            return base.PushHTML();
        }
    }
}
