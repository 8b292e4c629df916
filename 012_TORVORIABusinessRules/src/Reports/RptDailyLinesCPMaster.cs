/*
 * This master version of the daily lines report has no office, practitioner or user argument: only
 * the date range and the finalized flag reach DailyLinesCPMaster. authObject stays null. PushHTML
 * bolds the last row and column, while PushExcelFile streams the same table as an .xls download.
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
	/// Summary description for RptDailyLinesCPMaster.
	/// </summary>
	public class RptDailyLinesCPMaster : ReportBase
	{
		private DailyLinesCPMaster dailyLinesCPMaster;
		private DateTime _startDate;
		private DateTime _endDate;

		public RptDailyLinesCPMaster(DateTime startDate, DateTime endDate, bool finalizedOnly)
		{

			this._startDate = startDate;
			this._endDate = endDate;

			// Nothing here depends on a signed-in user, so the report can be built without an
			// Authentication object.
			this.dailyLinesCPMaster = new DailyLinesCPMaster(startDate, endDate, finalizedOnly);
		}

		public override void Dispose()
		{
			dailyLinesCPMaster.Dispose();
			dailyLinesCPMaster = null;
		}

		public override void PushExcelFile()
		{
			outputHTML = new StringBuilder();
			fileName = "RptDailyLinesCPMaster";

			if (outputHTML.Length == 0)
			{
				GenerateHTML(dailyLinesCPMaster.DailyLinesCPMasterDataSet, dailyLinesCPMaster.DailyLinesCPMasterDataSet.Tables[0].TableName);
			}

			base.PushExcelFile();
		}

		public override string PushHTML()
		{
			outputHTML = new StringBuilder();
			
			// These flags remain set, so an Excel push made after PushHTML is bolded too.
			boldLastRow = true;
			boldLastCol = true;

			GenerateHTML(dailyLinesCPMaster.DailyLinesCPMasterDataSet, dailyLinesCPMaster.DailyLinesCPMasterDataSet.Tables[0].TableName);
			return base.PushHTML();
		}
	}
}
