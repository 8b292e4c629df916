/*
 * This cost report covers an office and practitioner over a date range. The constructor builds the
 * CostPerCP query with the user's ID. PushHTML returns the main table plus an optional summary
 * table, and PushExcelFile streams only the main table as an .xls download. Dispose releases the
 * query object.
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
	/// Summary description for RptCostPerCP.
	/// </summary>
	public class RptCostPerCP : ReportBase
	{
		private CostPerCP costPerCP;
		private DateTime _startDate;
		private DateTime _endDate;

		public RptCostPerCP(object officeID, object practitionerID, DateTime startDate, DateTime endDate, 
			bool finalizedOnly, Authentication AuthObject)
		{
			this.authObject = AuthObject;
			this._startDate = startDate;
			this._endDate = endDate;
		
			// AuthObject must be non-null, because its UserID is passed to the query.
			this.costPerCP = new CostPerCP(officeID, practitionerID, startDate, endDate, finalizedOnly, authObject.UserID);
		}

		public override void Dispose()
		{
			costPerCP.Dispose();
			costPerCP = null;
		}

		public override void PushExcelFile()
		{
			outputHTML = new StringBuilder();
			fileName = "RptCostPerCP";

			if (outputHTML.Length == 0)
			{
				// The DataTable's own name is passed so that GenerateHTML can find the same table
				// by name and use it as the HTML id.
				GenerateHTML(costPerCP.CostPerCPDataSet, costPerCP.CostPerCPDataSet.Tables[0].TableName);
			}

			base.PushExcelFile();
		}

		public override string PushHTML()
		{
			outputHTML = new StringBuilder();

			GenerateHTML(costPerCP.CostPerCPDataSet, costPerCP.CostPerCPDataSet.Tables[0].TableName);

			if (costPerCP.ShowSummary())
			{
				// The summary goes into the same outputHTML, so it follows the main table. The
				// Excel push never includes it.
				GenerateHTML(costPerCP.CostPerCPSummaryDataSet, costPerCP.CostPerCPSummaryDataSet.Tables[0].TableName);
			}

			return base.PushHTML();
		}
	}
}
