/*
 * This cost report covers an office and practitioner over a date range. The constructor builds the
 * CostPerSELNERIO query with the signed-in user's ID. PushHTML returns the main table and, when
 * ShowSummary is true, a summary table after it. PushExcelFile sends only the main table as an
 * .xls download. Dispose releases the query object.
 */
using System;
using System.Text;
using System.Web;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Reports;
using TORVORIA.SharedServices;

namespace TORVORIA.BusinessRules.Reports
{
	/// <summary>
	/// Summary description for RptCostPerSELNERIO.
	/// </summary>
	public class RptCostPerSELNERIO : ReportBase
	{
		private CostPerSELNERIO costPerSELNERIO;
		private DateTime _startDate;
		private DateTime _endDate;

		public RptCostPerSELNERIO(object officeID, object practitionerID, DateTime startDate, DateTime endDate, 
			bool finalizedOnly, Authentication AuthObject)
		{
			this.authObject = AuthObject;
			this._startDate = startDate;
			this._endDate = endDate;

			// AuthObject must be non-null. It is kept in the base authObject, and its UserID is
			// passed to the query.
			this.costPerSELNERIO = new CostPerSELNERIO(officeID, practitionerID, startDate, endDate, finalizedOnly, authObject.UserID);
		}

		public override void Dispose()
		{
			// After Dispose, costPerSELNERIO is null, so the report cannot be pushed again.
			costPerSELNERIO.Dispose();
			costPerSELNERIO = null;
		}

		public override void PushExcelFile()
		{
			this.outputHTML = new StringBuilder();
			// fileName is set again on every push, because the base rewrites it in place into the
			// full prefixed, dated name.
			fileName = "RptCostPerSELNERIO";

			if (outputHTML.Length == 0)
			{
				GenerateHTML(costPerSELNERIO.CostPerSELNERIODataSet, costPerSELNERIO.CostPerSELNERIODataSet.Tables[0].TableName);
			}

			base.PushExcelFile();
		}

		public override string PushHTML()
		{
			this.outputHTML = new StringBuilder();

			GenerateHTML(costPerSELNERIO.CostPerSELNERIODataSet, costPerSELNERIO.CostPerSELNERIODataSet.Tables[0].TableName);

			if (costPerSELNERIO.ShowSummary())
			{
				// The summary table is appended to the same builder, so PushHTML returns both
				// tables in one string.
				GenerateHTML(costPerSELNERIO.CostPerSELNERIOSummaryDataSet, costPerSELNERIO.CostPerSELNERIOSummaryDataSet.Tables[0].TableName);
			}
			return base.PushHTML();
		}
	}
}
