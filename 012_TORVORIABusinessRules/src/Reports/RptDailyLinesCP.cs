/*
 * The daily lines report for an office and practitioner is built here. The constructor runs
 * DailyLinesCP with the user's ID, and both push methods render its first table through
 * GenerateHTML. PushHTML turns on bolding of the last row and last column before rendering.
 */
using System;
using System.Text;
using System.Web;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Reports;
using TORVORIA.BusinessRules.Security;
using TORVORIA.SharedServices;

namespace TORVORIA.BusinessRules.Reports
{
	/// <summary>
	/// Summary description for RptDailyLinesCP.
	/// </summary>
	public class RptDailyLinesCP : ReportBase
	{
		private DailyLinesCP dailyLinesCP;
		private DateTime _startDate;
		private DateTime _endDate;

		public RptDailyLinesCP(object officeID, object practitionerID, DateTime startDate, DateTime endDate, 
			bool finalizedOnly, Authentication AuthObject)
		{
			this.authObject = AuthObject;
			this._startDate = startDate;
			this._endDate = endDate;

			this.dailyLinesCP = new DailyLinesCP(officeID, practitionerID, startDate, endDate, finalizedOnly, authObject.UserID);
		}

		public override void Dispose()
		{
			// After this the query object is null, so any later push throws.
			dailyLinesCP.Dispose();
			dailyLinesCP = null;
		}

		public override void PushExcelFile()
		{
			outputHTML = new StringBuilder();
			fileName = "RptDailyLinesCP";

			if (outputHTML.Length == 0)
			{
				GenerateHTML(dailyLinesCP.DailyLinesCPDataSet, dailyLinesCP.DailyLinesCPDataSet.Tables[0].TableName);
			}

			base.PushExcelFile();
		}

		public override string PushHTML()
		{
			outputHTML = new StringBuilder();
			
			// These flags stay true on the object, so a later PushExcelFile also bolds the last
			// row and column. A PushExcelFile on a fresh report does not.
			boldLastRow = true;
			boldLastCol = true;

			GenerateHTML(dailyLinesCP.DailyLinesCPDataSet, dailyLinesCP.DailyLinesCPDataSet.Tables[0].TableName);
			return base.PushHTML();
		}
	}
}
