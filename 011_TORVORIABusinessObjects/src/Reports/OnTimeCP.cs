/*
 * Builds an on-time report per care provider for a chosen period and for an equally long period
 * just before it, plus a three-row summary comparing them when both have data. The constructor
 * fetches both periods through ReportAccess and turns each typed row into a flat string row. Each
 * row's Status text is worked out from the practitioner's on-time settings, and the summary counts
 * those Status values against ON_TIME. Only the current period's rows are exposed; the previous
 * period feeds only the summary. The summary DataSet stays null when either period is empty.
 */
using System;
using TORVORIA.BusinessObjects.BaseClasses;
using System.Data;

using TORVORIA.BusinessObjects.Settings.WinUISettings;
using TORVORIA.BusinessObjects;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Reports
{
	/// <summary>
	/// On time report per care provider, compared with the previous period.
	/// </summary>
	public class OnTimeCP : ReportsBase
	{
		#region Private Data Members
		private DateTime currStartDate;
		private DateTime currEndDate;
		private DateTime prevStartDate;
		private DateTime prevEndDate;
		private dsOnTimeInfo currOnTimeInfo;
		private dsOnTimeInfo prevOnTimeInfo;
		private DataSet currOnTimeCP;
		private DataSet prevOnTimeCP;
		/// <summary>
		/// Created only when ShowSummary is true in the constructor, so it stays null otherwise;
		/// Dispose and callers of OnTimeCPSummaryDataSet must allow for that.
		/// </summary>
		private DataSet onTimeCPSummary;
		#endregion

		public OnTimeCP(	object officeID, 
						    object practitionerID, 
							DateTime startDate, 
							DateTime endDate, 
							bool finalizedOnly,
							int userID)
		{
			//When calculating the comparison date range,
			//just take the days difference from the start and end date
			//of the selected range, and subtract it from the start date.
			TimeSpan daysDiff = new TimeSpan();
			daysDiff = (TimeSpan)(endDate - startDate);

			currOnTimeInfo = new dsOnTimeInfo();
			prevOnTimeInfo = new dsOnTimeInfo();
			currStartDate = startDate;
			currEndDate = endDate;
			// The previous period ends where the current one starts and reaches back by the same
			// span. For a range from day 10 to day 17, daysDiff is 7 days, so the previous range
			// runs from day 3 to day 10.
			prevStartDate = startDate - daysDiff;
			prevEndDate = startDate;

			ReportAccess.torvoria_rptOnTimeInfo(
				officeID, 
				practitionerID, 
				currStartDate, 
				currEndDate, 
				finalizedOnly,
				userID,
				currOnTimeInfo,
				currOnTimeInfo.RptOnTimeInfo.TableName);

			ReportAccess.torvoria_rptOnTimeInfo(
				officeID, 
				practitionerID, 
				prevStartDate, 
				prevEndDate, 
				finalizedOnly,
				userID,
				prevOnTimeInfo, 
				prevOnTimeInfo.RptOnTimeInfo.TableName);

			// The string tables must exist before PopulateDataSet adds rows to them, and both must
			// be filled before the summary counts their Status values.
			currOnTimeCP = CreateDataSet(currOnTimeInfo);
			prevOnTimeCP = CreateDataSet(prevOnTimeInfo);

			PopulateDataSet(currOnTimeCP, currOnTimeInfo);
			PopulateDataSet(prevOnTimeCP, prevOnTimeInfo);

			if (ShowSummary())
			{
				CreateSummaryDataSet();
				PopulateSummaryDataSet();
			}
		}

		private DataSet CreateDataSet(dsOnTimeInfo onTimeInfo)
		{
			DataSet cp = new DataSet();
			DataTable dt = cp.Tables.Add("RptOnTimeCP");
			// Columns are added only when the period returned rows, so an empty period gives a
			// table with no columns, and PopulateDataSet then has no rows to add.
			if (onTimeInfo.RptOnTimeInfo.Rows.Count > 0)
			{
				DataColumn dc;
				dc = new DataColumn("Care Provider", System.Type.GetType("System.String"));
				dc.Caption = "Care Provider";
				dt.Columns.Add(dc);
				dc = new DataColumn("Filename", System.Type.GetType("System.String"));
				dc.Caption = "Filename";
				dt.Columns.Add(dc);
				dc = new DataColumn("Patient Name", System.Type.GetType("System.String"));
				dc.Caption = "Patient Name";
				dt.Columns.Add(dc);
				dc = new DataColumn("Uploaded", System.Type.GetType("System.String"));
				dc.Caption = "Uploaded";
				dt.Columns.Add(dc);
				dc = new DataColumn("Finished", System.Type.GetType("System.String"));
				dc.Caption = "Finished";
				dt.Columns.Add(dc);
				dc = new DataColumn("Status", System.Type.GetType("System.String"));
				dc.Caption = "Status";
				dt.Columns.Add(dc);
			}
			return cp;
		}

		private void PopulateDataSet(DataSet onTimeCP, dsOnTimeInfo onTimeInfo)
		{
			foreach (dsOnTimeInfo.RptOnTimeInfoRow r in onTimeInfo.RptOnTimeInfo)
			{
				// Values go in by position, so this order must match the column order set in
				// CreateDataSet.
				object[] rowData = new object[6];
				rowData[0] = this.CareProvider(r);
				rowData[1] = this.Filename(r);
				rowData[2] = this.PatientName(r);
				rowData[3] = this.Uploaded(r);
				rowData[4] = this.Finished(r);
				rowData[5] = this.Status(r);
				onTimeCP.Tables[0].Rows.Add(rowData);
			}
		}

		private string CareProvider(dsOnTimeInfo.RptOnTimeInfoRow r)
		{
			if (!r.IspractitionerNameNull()) 
			{
				return r.practitionerName;
			}
            return "";
		}

		private string Filename(dsOnTimeInfo.RptOnTimeInfoRow r)
		{
			if (!r.IsdictationFileNameNull()) 
			{
				return r.dictationFileName;
			}
			return "";
		}

		/// <summary>
		/// Gives "First Last" when both names are present, otherwise whichever one exists,
		/// otherwise an empty string.
		/// </summary>
		private string PatientName(dsOnTimeInfo.RptOnTimeInfoRow r)
		{
			if (!r.IspatientFirstNameNull() && !r.IspatientLastNameNull())
			{
				return r.patientFirstName + " " + r.patientLastName;
			}
			else if (!r.IspatientFirstNameNull())
			{
				return r.patientFirstName;
			}
			else if (!r.IspatientLastNameNull())
			{
				return r.patientLastName;
			}
			return "";
		}

		private string Uploaded(dsOnTimeInfo.RptOnTimeInfoRow r)
		{
			if (!r.IsdictationUploadTimeNull()) 
			{
				// The times are turned into text with DateTime.ToString, so their format follows
				// the current culture.
				return r.dictationUploadTime.ToString();
			}
			return "";
		}

		private string Finished(dsOnTimeInfo.RptOnTimeInfoRow r)
		{
			if (!r.IsfinishedTimeNull()) 
			{
				return r.finishedTime.ToString();
			}
			return "";
		}

		/// <summary>
		/// Works out lateness from the practitioner's saved on-time settings. A days duration is
		/// measured either to a close-of-business cut-off or as elapsed days, and an hours duration
		/// as elapsed hours. Anything not late, or a duration type matching neither, yields
		/// ON_TIME.
		/// </summary>
		private string Status(dsOnTimeInfo.RptOnTimeInfoRow r)
		{
			// construct on time settings object
			OnTimeSettings setting = new OnTimeSettings();
			// With no stored settings string, the settings object keeps whatever values its
			// constructor gives.
			if (!r.IspractitionerOTSNull() && r.practitionerOTS != "")
			{
				setting.Load(r.practitionerOTS);
			}

			// process the status
			if (setting.DurationType == (int)TranDurationType.Days)
			{
				if (setting.CloseOfBusiness == true)
				{
					// calculate the last time we have to finish it
					DateTime overTime = r.dictationUploadTime.AddDays(setting.Duration);
					// Round-tripping through the short date string drops the time of day, leaving
					// midnight of the deadline day.
					overTime = Convert.ToDateTime(overTime.ToShortDateString());

					// adjust to close of business
					TimeSpan difference;
					if (!r.IspractitionerTimeZoneNull())
					{
						// The cut-off is 17 hours past that midnight minus the practitioner's time
						// zone value. For a value of -5 that adds 22 hours; with no time zone it
						// adds 17.
						difference = new TimeSpan(17 - r.practitionerTimeZone, 0, 0);
					}
					else
					{
						difference = new TimeSpan(17, 0, 0);
					}
					overTime = overTime + difference;

					// check if we are over
					if (r.finishedTime > overTime)
					{
						// difference 
						TimeSpan lateDifference = r.finishedTime - overTime;
						// For example, a finish 36 hours past the cut-off gives "1.50 Days Late".
						return lateDifference.TotalDays.ToString("N2") + " Days Late";
					}
				}
				else // add the difference
				{
					// Here the deadline is a plain span from upload. With a 2-day duration, a
					// finish 3 days 12 hours after upload gives "1.50 Days Late".
					TimeSpan allowable = new TimeSpan(setting.Duration, 0, 0, 0);
					TimeSpan actual = r.finishedTime - r.dictationUploadTime;
					//if the actual time is more then the allowable time, then its late
					if (actual > allowable)
					{
						TimeSpan difference = actual - allowable;
						return difference.TotalDays.ToString("N2") + " Days Late";							
					}
				}
			}
			else if (setting.DurationType == (int)TranDurationType.Hours)
			{
				// find difference
				TimeSpan allowable = new TimeSpan(setting.Duration, 0, 0);
				TimeSpan actual = r.finishedTime - r.dictationUploadTime;
                //if the actual time is more then the allowable time, then its late
				if (actual > allowable)
				{
					TimeSpan overTime = actual - allowable;
					// With a 24-hour duration, a finish 30 hours after upload gives "6.00 Hours
					// Late".
					return overTime.TotalHours.ToString("N2") + " Hours Late";
				}
			}
			return ON_TIME;
		}

		public bool ShowSummary()
		{
			// Both periods need rows, which also keeps the totals used as divisors in
			// PopulateSummaryDataSet above zero.
			if (prevOnTimeInfo.RptOnTimeInfo.Rows.Count > 0 && currOnTimeInfo.RptOnTimeInfo.Rows.Count > 0)
			{
				return true;
			}
			return false;
		}

        private void CreateSummaryDataSet()
		{
			onTimeCPSummary = new DataSet();
			DataTable dt = onTimeCPSummary.Tables.Add("RptOnTimeCPSummary");
			DataColumn dc = new DataColumn("Summary", System.Type.GetType("System.String"));
			dc.Caption = "Summary";
			dt.Columns.Add(dc);
			dc = new DataColumn("Last Period", System.Type.GetType("System.String"));
			dc.Caption = "Last Period";
			dt.Columns.Add(dc);
			dc = new DataColumn("Last Period %", System.Type.GetType("System.String"));
			dc.Caption = "Last Period %";
			dt.Columns.Add(dc);
			dc = new DataColumn("This Period", System.Type.GetType("System.String"));
			dc.Caption = "This Period";
			dt.Columns.Add(dc);
			dc = new DataColumn("This Period %", System.Type.GetType("System.String"));
			dc.Caption = "This Period %";
			dt.Columns.Add(dc);
			dc = new DataColumn("Difference", System.Type.GetType("System.String"));
			dc.Caption = "Difference";
			dt.Columns.Add(dc);
		}

		private void PopulateSummaryDataSet()
		{
			// Counts come from the formatted Status column, so any status other than ON_TIME
			// counts as late, and on-time plus late always equals the total.
			decimal lastOnTime = this.OnTimeDictations(prevOnTimeCP);
			decimal lastLate = this.LateDictations(prevOnTimeCP);
			decimal lastTotal =  this.TotalDictations(prevOnTimeCP);
			// Percentages are shares of each period's total. With 8 of 10 on time last period and
			// 9 of 12 this period, the rows show 80.00% and 75.00% and a difference of -5.00%.
			decimal lastOnTimePercent = (lastOnTime/lastTotal)*100;
			decimal lastLatePercent = (lastLate/lastTotal)*100;

			decimal thisOnTime = this.OnTimeDictations(currOnTimeCP);
			decimal thisLate = this.LateDictations(currOnTimeCP);
			decimal thisTotal = this.TotalDictations(currOnTimeCP);
			decimal thisOnTimePercent = (thisOnTime/thisTotal)*100;
			decimal thisLatePercent = (thisLate/thisTotal)*100;

			decimal diffOnTimePercent = thisOnTimePercent - lastOnTimePercent;
			decimal diffLatePercent = thisLatePercent - lastLatePercent;

			object[] onTime = {"Dictations On Time",
								lastOnTime.ToString(), 
								lastOnTimePercent.ToString("N2")+"%",
								thisOnTime.ToString(), 
								thisOnTimePercent.ToString("N2")+"%",
								diffOnTimePercent.ToString("N2")+"%"}; 

			object[] late = {"Dictations Late",
								lastLate.ToString(), 
								lastLatePercent.ToString("N2")+"%",
								thisLate.ToString(), 
								thisLatePercent.ToString("N2")+"%",
								diffLatePercent.ToString("N2")+"%"}; 

			// The totals row uses fixed percentage text because a period's total is always all of
			// its dictations.
			object[] total = {"Dictations In Period",
								 lastTotal.ToString(), 
								"100.00%",
								thisTotal.ToString(), 
								"100.00%",
								"0.00%"}; 

			onTimeCPSummary.Tables[0].Rows.Add(onTime);
			onTimeCPSummary.Tables[0].Rows.Add(late);
			onTimeCPSummary.Tables[0].Rows.Add(total);
		}

		private decimal OnTimeDictations(DataSet onTimeCP)
		{
			int onTimeCount = 0;
			for (int i=0; i<onTimeCP.Tables[0].Rows.Count; i++)
			{
				if (onTimeCP.Tables[0].Rows[i]["Status"].ToString() == ON_TIME)
				{
					onTimeCount++;
				}
			}
			return Convert.ToDecimal(onTimeCount);
		}
		private decimal LateDictations(DataSet onTimeCP)
		{
			int lateCount = 0;
			for (int i=0; i<onTimeCP.Tables[0].Rows.Count; i++)
			{
				if (onTimeCP.Tables[0].Rows[i]["Status"].ToString() != ON_TIME)
				{
					lateCount++;
				}
			}
			return Convert.ToDecimal(lateCount);
		}
		private decimal TotalDictations(DataSet onTimeCP)
		{
			return Convert.ToDecimal(onTimeCP.Tables[0].Rows.Count);
		}

		public DataSet OnTimeCPDataSet
		{
			get
			{ 
				return currOnTimeCP; 
			}
		}
		public DataSet OnTimeCPSummaryDataSet
		{
			get
			{ 
				return onTimeCPSummary; 
			}
		}

		public override void Dispose()
		{
			currOnTimeInfo.Dispose();
			currOnTimeInfo = null;
			prevOnTimeInfo.Dispose();
			prevOnTimeInfo = null;
			currOnTimeCP.Dispose();
			currOnTimeCP = null;
			prevOnTimeCP.Dispose();
			prevOnTimeCP = null;
			if (onTimeCPSummary != null)
			{
				onTimeCPSummary.Dispose();
			}
			onTimeCPSummary = null;
		}
	}
}
