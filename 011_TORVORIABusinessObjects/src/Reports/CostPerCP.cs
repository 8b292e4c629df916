/*
 * Builds a cost-per-care-provider report for a date range and for the period of equal length just
 * before it. The constructor runs the whole pipeline. It fetches both periods' raw rows through
 * ReportAccess into typed dsCostPerInfo sets. It then turns each raw set into a nine-column
 * DataSet of display strings. When both periods have rows, it also adds a three-row summary
 * comparing them. The per-row cost values are priced from each practitioner's RatePerLine, read
 * through Person.
 */
using System;
using TORVORIA.BusinessObjects.BaseClasses;
using System.Data;

using TORVORIA.DataAccess;
using TORVORIA.BusinessObjects.Entities;

namespace TORVORIA.BusinessObjects.Reports
{
	/// <summary>
	/// CostPerCP
	/// Handles cost per care provider reports.
	/// </summary>
	public class CostPerCP : ReportsBase
	{
		#region Member Variables

		/// <summary>
		/// The previous period has the same length as the current one and ends where the current
		/// one starts.
		/// </summary>
		private DateTime	currStartDate, currEndDate, prevStartDate, prevEndDate;
		private dsCostPerInfo currCostPerInfo, prevCostPerInfo;
		private DataSet		currCostPerCP, prevCostPerCP, costPerCPSummary;

		#endregion

		#region Constructors

		/// <summary>Constructor</summary>
		public CostPerCP(object officeID, object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly, int userID)
		{
			// Worked example: with a start of day 10 and an end of day 17, diff is 7 days, so the
			// previous period runs from day 3 to day 10.
			TimeSpan diff = endDate - startDate;

			currCostPerInfo = new dsCostPerInfo();
			prevCostPerInfo = new dsCostPerInfo();

			currStartDate = startDate;
			currEndDate   = endDate;
			prevStartDate = startDate - diff;
			prevEndDate   = startDate;

			// Get the data.
			ReportAccess.torvoria_rptCostPerInfo(officeID, practitionerID, currStartDate, currEndDate, finalizedOnly, userID,
								 			 currCostPerInfo, currCostPerInfo.RptCostPerInfo.TableName);

			// Both fetches use the same office, practitioner, finalized and user filters, so the
			// two periods are compared on equal terms.
			ReportAccess.torvoria_rptCostPerInfo(officeID, practitionerID, prevStartDate, prevEndDate, finalizedOnly, userID,
											 prevCostPerInfo, prevCostPerInfo.RptCostPerInfo.TableName);

			// Create the DataSet for the report data.
			currCostPerCP = CreateDataSet(currCostPerInfo);
			// Each display DataSet depends only on its own raw set; the summary below reads these
			// display tables, not the raw rows.
			prevCostPerCP = CreateDataSet(prevCostPerInfo);

			// Populate this DataSet.
			PopulateDataSet(currCostPerCP, currCostPerInfo);
			PopulateDataSet(prevCostPerCP, prevCostPerInfo);

			// Create and populate the report summary DataSet.
			if (ShowSummary()) 
			{
				// Without this guard, costPerCPSummary stays null, and so does
				// CostPerCPSummaryDataSet.
				CreateSummaryDataSet();
				PopulateSummaryDataSet();
			}
		}

		/// <summary>CreateDataSet</summary>
		private DataSet CreateDataSet(dsCostPerInfo costPerInfo)
		{
			// Columns are added only when the raw set has rows, so an empty period yields a table
			// named RptCostPerCP with no columns and no rows.
			DataSet dataSet = new DataSet();

			// Create the data table.
			DataTable dataTable = dataSet.Tables.Add("RptCostPerCP");

			// Create and add the columns.
			if (costPerInfo.RptCostPerInfo.Rows.Count > 0)
			{
				DataColumn column;

				// Every column is typed as string, so numbers and money are stored as their
				// formatted text. The column order must match the value array built in
				// PopulateDataSet.
				column = new System.Data.DataColumn("Care Provider", System.Type.GetType("System.String"));
				column.Caption = "Care Provider";
				dataTable.Columns.Add(column);

				column = new System.Data.DataColumn("Filename", System.Type.GetType("System.String"));
				column.Caption = "Filename";
				dataTable.Columns.Add(column);

				column = new System.Data.DataColumn("SELNERIO", System.Type.GetType("System.String"));
				column.Caption = "SELNERIO";
				dataTable.Columns.Add(column);

				column = new System.Data.DataColumn("Report Type", System.Type.GetType("System.String"));
				column.Caption = "Report Type";
				dataTable.Columns.Add(column);

				column = new System.Data.DataColumn("Patient Name", System.Type.GetType("System.String"));
				column.Caption = "Patient Name";
				dataTable.Columns.Add(column);

				column = new System.Data.DataColumn("Date of Visit", System.Type.GetType("System.String"));
				column.Caption = "Date of Visit";
				dataTable.Columns.Add(column);

				column = new System.Data.DataColumn("Lines", System.Type.GetType("System.String"));
				column.Caption = "Lines";
				dataTable.Columns.Add(column);

				column = new System.Data.DataColumn("Cost / Line", System.Type.GetType("System.String"));
				column.Caption = "Cost / Line";
				dataTable.Columns.Add(column);

				column = new System.Data.DataColumn("Cost", System.Type.GetType("System.String"));
				column.Caption = "Cost";
				dataTable.Columns.Add(column);
			}

			return dataSet;
		}

		/// <summary>PopulateDataSet</summary>
		private void PopulateDataSet(DataSet	  costPerCP,
									 dsCostPerInfo costPerInfo)
		{
			foreach(dsCostPerInfo.RptCostPerInfoRow currRow in costPerInfo.RptCostPerInfo)
			{
				// The nine values are positional and line up with the column order in
				// CreateDataSet. A null field becomes an empty string, except the two money
				// columns, which fall back to zero in currency format.
				object[] values = new object[9] {CareProvider(currRow), 
												 Filename(currRow), 
												 SELNERIO(currRow), 
												 ReportType(currRow), 
												 PatientName(currRow), 
												 DateOfVisit(currRow), 
												 Lines(currRow), 
												 CostPerLine(currRow), 
												 Cost(currRow)};

				// Tables[0] is the RptCostPerCP table, the only table CreateDataSet adds.
				costPerCP.Tables[0].Rows.Add(values);
			}
		}

		/// <summary>CareProvider</summary>
		private string CareProvider(dsCostPerInfo.RptCostPerInfoRow row)
		{
			if (!row.IspractitionerNameNull())
				return (row.practitionerName);

			return ("");
		}

		/// <summary>Filename</summary>
		private string Filename(dsCostPerInfo.RptCostPerInfoRow row)
		{
			if (!row.IsdictationFileNameNull())
				return (row.dictationFileName);

			return ("");
		}

		/// <summary>SELNERIO</summary>
		private string SELNERIO(dsCostPerInfo.RptCostPerInfoRow row)
		{
			if (!row.IstranscriberNameNull())
				return (row.transcriberName);

			return ("");
		}

		/// <summary>ReportType</summary>
		private string ReportType(dsCostPerInfo.RptCostPerInfoRow row)
		{
			if (!row.IsreportTypeNull())
				return (row.reportType);

			return ("");
		}

		/// <summary>PatientName</summary>
		private string PatientName(dsCostPerInfo.RptCostPerInfoRow row)
		{
			// Uses whichever name parts are present; when both are there they are joined with one
			// space.
			if (!row.IspatientFirstNameNull() && !row.IspatientLastNameNull())
				return (row.patientFirstName + " " + row.patientLastName);
			else if (!row.IspatientFirstNameNull())
				return (row.patientFirstName);
			else if (!row.IspatientLastNameNull())
				return (row.patientLastName);
			return ("");
		}

		/// <summary>DateOfVisit</summary>
		private string DateOfVisit(dsCostPerInfo.RptCostPerInfoRow row)
		{
			// Date of Visit is taken from dictatedDate and shown as a short date in the current
			// culture.
			if (!row.IsdictatedDateNull())
				return (row.dictatedDate.ToShortDateString());

			return ("");
		}

		/// <summary>Lines</summary>
		private string Lines(dsCostPerInfo.RptCostPerInfoRow row)
		{
			if (!row.IstranscriptionLineCountNull())
				return (row.transcriptionLineCount.ToString());

			return ("");
		}

		/// <summary>CostPerLine</summary>
		private string CostPerLine(dsCostPerInfo.RptCostPerInfoRow row)
		{
			// A row with no practitioner shows a rate of zero. Otherwise the rate is looked up
			// through a new Person for every row, even when rows repeat the same practitioner.
			decimal rate = 0;

			if (!row.IspractitionerIDNull())
			{
				Person practitioner = new Person(row.practitionerID);
				return (practitioner.RatePerLine.ToString("C"));
			}
			return (rate.ToString("C"));
		}

		/// <summary>Cost</summary>
		private string Cost(dsCostPerInfo.RptCostPerInfoRow row)
		{
			decimal result = 0;

			// Both the line count and the practitioner are needed. For example, 120 lines at a
			// rate of 0.15 gives 18.00, shown in currency format; if either is missing the result
			// is zero.
			if (!row.IstranscriptionLineCountNull() && !row.IspractitionerIDNull())
			{
				Person practitioner = new Person(row.practitionerID);
				result = row.transcriptionLineCount * practitioner.RatePerLine;
				return (result.ToString("C"));
			}
			return (result.ToString("C"));
		}

		/// <summary>ShowSummary</summary>
		public bool ShowSummary()
		{
			// Only show summary if both data sets have data.
			if (prevCostPerInfo.RptCostPerInfo.Rows.Count > 0 && currCostPerInfo.RptCostPerInfo.Rows.Count > 0)
				return true;

			// Public so that callers can tell, before reading CostPerCPSummaryDataSet, whether a
			// summary was built.
			return false;
		}

		/// <summary>CreateSummaryDataSet</summary>
		private void CreateSummaryDataSet()
		{
			// Like the detail tables, all four summary columns are string-typed, so the integer
			// and decimal totals added later are stored as text.
			costPerCPSummary = new DataSet();

			// Create the data table.
			DataTable dataTable = costPerCPSummary.Tables.Add("RptCostPerCPSummary");

			// Create and add the columns.
			DataColumn column;

			column = new System.Data.DataColumn("Summary", System.Type.GetType("System.String"));
			column.Caption = "Summary";
			dataTable.Columns.Add(column);

			column = new System.Data.DataColumn("Last Period", System.Type.GetType("System.String"));
			column.Caption = "Last Period";
			dataTable.Columns.Add(column);

			column = new System.Data.DataColumn("This Period", System.Type.GetType("System.String"));
			column.Caption = "This Period";
			dataTable.Columns.Add(column);

			column = new System.Data.DataColumn("Difference", System.Type.GetType("System.String"));
			column.Caption = "Difference";
			dataTable.Columns.Add(column);
		}

		/// <summary>PopulateSummaryDataSet</summary>
		private void PopulateSummaryDataSet()
		{
			int prevReports   = TotalReports(prevCostPerCP);
			int currReports   = TotalReports(currCostPerCP);
			// Differences are always this period minus last period, so a drop shows as a negative
			// number. For example, 40 reports before and 55 now gives 15.
			int diffReports   = currReports - prevReports;

			decimal prevLines = TotalLines(prevCostPerCP);
			decimal currLines = TotalLines(currCostPerCP);
			decimal diffLines = currLines - prevLines;

			decimal prevCost  = TotalCost(prevCostPerCP);
			decimal currCost  = TotalCost(currCostPerCP);
			decimal diffCost  = currCost - prevCost;

			object[] nextRow;
			object[] values = {"Total Reports", prevReports, currReports, diffReports};
			costPerCPSummary.Tables[0].Rows.Add(values);

			nextRow = new object[4] {"Total Lines", prevLines, currLines, diffLines};
			costPerCPSummary.Tables[0].Rows.Add(nextRow);

			// Only the cost row is formatted as currency; the report and line counts are added as
			// plain numbers.
			nextRow = new object[4] {"Total Cost", prevCost.ToString("C"), currCost.ToString("C"), diffCost.ToString("C")};
			costPerCPSummary.Tables[0].Rows.Add(nextRow);
		}

		/// <summary>TotalReports</summary>
		private int TotalReports(DataSet costPerCP)
		{
			// Each detail row stands for one report, so the row count is the report total.
			return (costPerCP.Tables[0].Rows.Count);
		}

		/// <summary>TotalLines</summary>
		private decimal TotalLines(DataSet costPerCP)
		{
			decimal result = 0;

			// Parses the Lines text back into a number for each row.
			for (int i = 0; i < costPerCP.Tables[0].Rows.Count; i++)
				result += Convert.ToDecimal(costPerCP.Tables[0].Rows[i]["Lines"]);

			return (result);
		}

		/// <summary>TotalCost</summary>
		private decimal TotalCost(DataSet costPerCP)
		{
			decimal result = 0;

			for (int i = 0; i < costPerCP.Tables[0].Rows.Count; i++)
			{
				// The total is rebuilt from lines times the rate, not read from the Cost column.
				// The rate text has its first character removed before parsing, since it was
				// stored in currency format.
				decimal lines = Convert.ToDecimal(costPerCP.Tables[0].Rows[i]["Lines"]);
				decimal cost  = Convert.ToDecimal(costPerCP.Tables[0].Rows[i]["Cost / Line"].ToString().Remove(0,1));
				result += lines * cost;
			}

			return (result);
		}

		#endregion

		#region Public Properties

		/// <summary>CostPerCPDataSet</summary>
		public DataSet CostPerCPDataSet
		{
			// Exposes only the current period's detail rows; the previous period is used only for
			// the summary.
			get	{ return (currCostPerCP); }
		}

		/// <summary>CostPerCPSummaryDataSet</summary>
		public DataSet CostPerCPSummaryDataSet
		{
			get	{ return (costPerCPSummary); }
		}

		#endregion

		/// <summary>
		/// Dispose
		/// </summary>
		public override void Dispose()
		{
			currCostPerInfo.Dispose();
			currCostPerInfo = null;

			prevCostPerInfo.Dispose();
			prevCostPerInfo = null;

			currCostPerCP.Dispose();
			currCostPerCP = null;

			prevCostPerCP.Dispose();
			prevCostPerCP = null;

			// The summary exists only when ShowSummary was true during construction, so it is the
			// one member checked for null here.
			if (costPerCPSummary != null)
				costPerCPSummary.Dispose();
			costPerCPSummary = null;
		}
	}
}
