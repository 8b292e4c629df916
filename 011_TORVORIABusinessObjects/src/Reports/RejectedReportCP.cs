/*
 * Builds a per-day grid of rejected reports for one period: a Date column, one integer column per
 * distinct practitioner and a computed Total column. Each row covers one access date and counts
 * each practitioner's rejected rows. Columns are derived from the data before rows are added, and
 * AddSumRow runs on the table once every date row exists.
 */
using System;
using TORVORIA.BusinessObjects.BaseClasses;
using System.Data;

using TORVORIA.BusinessObjects;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Reports 
{
	/// <summary>
	/// Rejected reports per care provider and day.
	/// </summary>
	public class RejectedReportCP : ReportsBase
	{
		private dsLineCountRejected lineCountRejected;
		private DataSet rejectedReportCP;

		public RejectedReportCP(object officeID, 
			object practitionerID, 
			DateTime startDate, 
			DateTime endDate, 
			bool finalizedOnly,
			int userID)
		{
			lineCountRejected = new dsLineCountRejected();
			this.startDate = startDate;
			this.endDate = endDate;

			ReportAccess.torvoria_rptLineCountRejected(
				officeID, 
				practitionerID, 
				startDate, 
				endDate, 
				finalizedOnly,
				userID,
				lineCountRejected,
				lineCountRejected.RptLineCountRejected.TableName);

			CreateDataSet();
			PopulateDataSet();
		}

		private void CreateDataSet()
		{
			rejectedReportCP = new DataSet();
			// Collects an expression that adds up every practitioner column, for example "[A] +
			// [B]" for two practitioners. It becomes the Total column's expression, so each row's
			// total is computed by the DataTable rather than stored.
			string colName = "";
			DataTable dt = rejectedReportCP.Tables.Add("RptRejectedReportCP");
			if (lineCountRejected.RptLineCountRejected.Rows.Count > 0)
			{
				DataColumn dc = new DataColumn("Date", System.Type.GetType("System.String"));
				dc.Caption = "Date";
				dt.Columns.Add(dc);
			}
			foreach (dsLineCountRejected.RptLineCountRejectedRow r in lineCountRejected.RptLineCountRejected)
			{
				if (!dt.Columns.Contains(r.practitionerName)) 
				{
					DataColumn dc = new DataColumn(r.practitionerName, System.Type.GetType("System.Int32"));
					dc.Caption = r.practitionerName;
					dt.Columns.Add(dc);

					if(colName != "")
						colName +=" + ";
					colName += "["+r.practitionerName+"]" ;
				}
			}
			//calculated column (total)
			DataColumn total = new DataColumn("Total", System.Type.GetType("System.Int32"), colName);
			dt.Columns.Add(total);
			dt.AcceptChanges();
		}

		private void PopulateDataSet()
		{
			string currentDate = "";
			foreach (dsLineCountRejected.RptLineCountRejectedRow r in lineCountRejected.RptLineCountRejected)
			{
				string accessDate = r.accessDate.ToShortDateString();
				// Only consecutive rows with the same access date are merged, so the source order
				// decides whether each date gets a single row.
				if (accessDate == currentDate)
				{
					decimal count = Convert.ToDecimal(rejectedReportCP.Tables[0].Rows[rejectedReportCP.Tables[0].Rows.Count-1][r.practitionerName]);
					count++;
					rejectedReportCP.Tables[0].Rows[rejectedReportCP.Tables[0].Rows.Count-1][r.practitionerName] = count;
				}
				else
				{
					object[] rowData = EmptyRow();
					rowData[0] = accessDate;
					rowData[rejectedReportCP.Tables[0].Columns.IndexOf(r.practitionerName)] = 1;
					rejectedReportCP.Tables[0].Rows.Add(rowData);
				}
				currentDate = accessDate;
			}
			AddSumRow(rejectedReportCP);
		}

		private object[] EmptyRow()
		{
			// Index 0 is left for the date; every other slot starts at zero.
			object[] emptyRejectedReportCPRow = new object[rejectedReportCP.Tables[0].Columns.Count];
			for (int i = 1; i<emptyRejectedReportCPRow.Length; i++)
			{
				emptyRejectedReportCPRow[i] = 0;
			}
			return emptyRejectedReportCPRow;
		}

		public DataSet RejectedReportCPDataSet
		{
			get
			{
				return rejectedReportCP;
			}
		}

		public override void Dispose()
		{
			lineCountRejected.Dispose();
			lineCountRejected = null;
			rejectedReportCP.Dispose();
			rejectedReportCP = null;
		}
	}
}
