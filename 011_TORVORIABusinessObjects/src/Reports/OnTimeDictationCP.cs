/*
 * Loads one practitioner's dictations for a current and a comparison period in a single
 * ReportAccess call. Each dictation is classed as on time or late by comparing its status value
 * with a target chosen by its priority. Current rows are also marked with onTime and a
 * displayStatus text, while comparison rows are only counted. The counts and relative changes are
 * computed once in the constructor and read through properties.
 */
using System;
using TORVORIA.BusinessObjects.BaseClasses;

using TORVORIA.BusinessObjects;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Reports
{
	/// <summary>
	/// On time dictation report, compared with a second period.
	/// </summary>
	public class OnTimeDictationCP : ReportsBase
	{
		private dsOnTimeDictCP dsReport;
		private decimal dictsInPrdCur, dictsInPrdComp;
		private decimal dictsOnTimeCur, dictsOnTimeComp;
		private decimal dictsLateCur, dictsLateComp;
		/// <summary>
		/// These are relative changes, not percentages: diffInPrd is (current - comparison) /
		/// comparison, so 12 current against 10 comparison dictations gives 0.2.
		/// </summary>
		private decimal diffInPrd, diffOnTime, diffLate;

		public OnTimeDictationCP (int practitionerID, DateTime startDate, DateTime endDate, DateTime startDateComp, DateTime endDateComp)
		{
			dsReport = new dsOnTimeDictCP();
			this.startDate = startDate;
			this.endDate = endDate;

			ReportAccess.torvoria_rptOnTimeDictationCP(
				practitionerID, 
				startDate, 
				endDate,
				startDateComp,
				endDateComp,
				dsReport,
				dsReport.RptOnTimeDictList.TableName,
				dsReport.RptCompList.TableName);

			ComputeOnTimeStats();
		}
		public override void Dispose()
		{
			dsReport.Dispose();
			dsReport = null;
		}
		
		/// <summary>
		/// Compute required stats
		/// </summary>
		private void ComputeOnTimeStats()
		{
			dictsOnTimeCur = 0; dictsOnTimeComp = 0;
			dictsLateCur = 0; dictsLateComp = 0;

			dictsInPrdCur = (decimal)dsReport.RptOnTimeDictList.Rows.Count;
			dictsInPrdComp = (decimal)dsReport.RptCompList.Rows.Count;
			// Zero is reported instead of dividing by an empty comparison period.
			if (dictsInPrdComp==0)
				diffInPrd = 0;
			else
				diffInPrd = (dictsInPrdCur - dictsInPrdComp)/dictsInPrdComp;
			//calculate variables for current dictations
			foreach(dsOnTimeDictCP.RptOnTimeDictListRow row in dsReport.RptOnTimeDictList)
			{
				if (row.status <= GetTargetTime(row.priority))
				{
					dictsOnTimeCur++;
					row.onTime = true;
					row.displayStatus = ON_TIME;
				}
				else
				{
					dictsLateCur++;
					row.onTime = false;
					row.displayStatus = GetDisplayStatus(row.priority, row.status);
				}
			}
			//calculate variables for comparison dictations
			foreach(dsOnTimeDictCP.RptCompListRow row in dsReport.RptCompList)
			{
				if (row.status <= GetTargetTime(row.priority))
				{
					dictsOnTimeComp++;
				}
				else
				{
					dictsLateComp++;
				}
			}
			// Accepting changes leaves the onTime and displayStatus edits as the rows' current,
			// unmodified state.
			dsReport.AcceptChanges();
			// Compares on-time shares rather than counts. With 9 of 12 on time now and 6 of 10
			// before, (0.75 - 0.6) / 0.6 gives 0.25. Any zero among the divisor terms gives 0.
			if (dictsOnTimeComp==0 || dictsInPrdComp==0 || dictsInPrdCur==0)
				diffOnTime = 0;
			else
				diffOnTime = (dictsOnTimeCur/dictsInPrdCur - dictsOnTimeComp/dictsInPrdComp)/(dictsOnTimeComp/dictsInPrdComp);
			if (dictsLateComp==0 || dictsInPrdComp==0 || dictsInPrdCur==0)
				diffLate = 0;
			else
				diffLate = (dictsLateCur/dictsInPrdCur - dictsLateComp/dictsInPrdComp)/(dictsLateComp/dictsInPrdComp);
		}
		/// <summary>
		/// Builds the late text for a current-period row. The timed priorities use the same targets
		/// as GetTargetTime and report hours late. Any other priority counts whole days past a
		/// target of 1, rounding up, so a status of 2.5 gives "2 Days".
		/// </summary>
		private string GetDisplayStatus(string priority, decimal status)
		{
			switch (priority)
			{
				case "1hr STAT":
					decimal target1 = 0.0417m;
					return GetLateString(status, target1);
				case "2hr STAT":
					decimal target2 = 0.0834m;
					return GetLateString(status, target2);
				case "4hr STAT":
					decimal target3 = 0.1668m;
					return GetLateString(status, target3);
				case "8hr STAT":
					decimal target4 = 0.3336m;
					return GetLateString(status, target4);
				default:
					if (status <= (decimal)1)
						return ON_TIME;
					double remainder = System.Math.Ceiling(Convert.ToDouble(status - (decimal)1));
					if (remainder== 1)
						return "1 Day";
					else
						return remainder.ToString()+" Days";
			}
		}
		private string GetLateString(decimal status, decimal target)
		{
			if (status <= target)
				return ON_TIME;

			// With a target of 0.0834 and a status of 0.1251, the difference is 0.0417, which
			// gives 1 and so "1 Hour".
			decimal diff = (status - target)/0.0417m; // convert to hours
			diff = System.Math.Round(diff,2);

			if (diff==1)
				return "1 Hour";
			else
				return diff.ToString()+" Hours";
		}

		/// <summary>
		/// Priorities other than the four listed fall back to a target of 1.
		/// </summary>
		private decimal GetTargetTime(string priority)
		{
			switch (priority)
			{
				case "1hr STAT":
					return 0.0417m;
				case "2hr STAT":
					return 0.0834m;
				case "4hr STAT":
					return 0.1668m;
				case "8hr STAT":
					return 0.3336m;
				default:
					return (decimal)1;
			}
		}
		public dsOnTimeDictCP OnTimeDataSet
		{
			get { return dsReport; }
		}
		public dsOnTimeDictCP.RptOnTimeDictListDataTable OnTimeDictationsList
		{
			get { return dsReport.RptOnTimeDictList; }
		}
		
		public decimal CurrentDictationsInPeriod
		{
			get { return dictsInPrdCur; }
		}
		public decimal CompDictationsInPeriod
		{
			get { return dictsInPrdComp; }
		}
		public decimal CurrentDictationsOnTime
		{
			get { return dictsOnTimeCur; }
		}
		public decimal CompDictationsOnTime
		{
			get { return dictsOnTimeComp; }
		}
		public decimal CurrentDictationsLate
		{
			get { return dictsLateCur; }
		}
		public decimal CompDictationsLate
		{
			get { return dictsLateComp; }
		}
		public decimal DictationsInPeriodPercent
		{
			get { return diffInPrd; }
		}
		public decimal DictationsOnTimePercent
		{
			get { return diffOnTime; }
		}
		public decimal DictationsLatePercent
		{
			get { return diffLate; }
		}
	}//end class
}//end namespace
