/*
 * Turns one period's on-time rows into a per-day grid: one row per finished date and one integer
 * column per distinct transcriber. Each cell counts that transcriber's dictations finished that
 * day. The columns are built from the data first and PopulateDataSet fills rows afterwards, so the
 * two steps must run in that order.
 */
using System;
using TORVORIA.BusinessObjects.BaseClasses;
using System.Data;

using TORVORIA.BusinessObjects;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Reports 
{
	/// <summary>
	/// Summary description for OnTimeSELNERIO.
	/// </summary>
	public class OnTimeSELNERIO : ReportsBase
	{
		private dsOnTimeInfo onTimeInfo;
		private DataSet onTimeSELNERIO;

		public OnTimeSELNERIO(object officeID, 
			object practitionerID, 
			DateTime startDate, 
			DateTime endDate, 
			bool finalizedOnly,
			int userID)
		{
			onTimeInfo = new dsOnTimeInfo();
			this.startDate = startDate;
			this.endDate = endDate;

			ReportAccess.torvoria_rptOnTimeInfo(
				officeID, 
				practitionerID, 
				startDate, 
				endDate, 
				finalizedOnly,
				userID,
				onTimeInfo,
				onTimeInfo.RptOnTimeInfo.TableName);

			CreateDataSet();
			PopulateDataSet();
		}

		private void CreateDataSet()
		{
			onTimeSELNERIO = new DataSet();
			DataTable dt = onTimeSELNERIO.Tables.Add("RptOnTimeSELNERIO");
			if (onTimeInfo.RptOnTimeInfo.Rows.Count > 0)
			{
				DataColumn dc = new DataColumn("Date", System.Type.GetType("System.String"));
				dc.Caption = "Date";
				dt.Columns.Add(dc);
			}
			// Each transcriber name becomes a column only once, so repeated names reuse the same
			// column.
			foreach (dsOnTimeInfo.RptOnTimeInfoRow r in onTimeInfo.RptOnTimeInfo)
			{
				if (!dt.Columns.Contains(r.transcriberName)) 
				{
					DataColumn dc = new DataColumn(r.transcriberName, System.Type.GetType("System.Int32"));
					dc.Caption = r.transcriberName;
					dt.Columns.Add(dc);
				}
			}
		}

		private void PopulateDataSet()
		{
			string currentDate = "";
			foreach (dsOnTimeInfo.RptOnTimeInfoRow r in onTimeInfo.RptOnTimeInfo)
			{
				string finishedDate = r.finishedTime.ToShortDateString();
				// Only consecutive rows with the same finished date share a grid row. The result
				// has one row per date only when the source rows come grouped by date; otherwise a
				// date can appear in several rows.
				if (finishedDate == currentDate)
				{
					decimal count = Convert.ToDecimal(onTimeSELNERIO.Tables[0].Rows[onTimeSELNERIO.Tables[0].Rows.Count-1][r.transcriberName]);
					count++;
					onTimeSELNERIO.Tables[0].Rows[onTimeSELNERIO.Tables[0].Rows.Count-1][r.transcriberName] = count;
				}
				else
				{
					object[] rowData = EmptyRow();
					rowData[0] = finishedDate;
					rowData[onTimeSELNERIO.Tables[0].Columns.IndexOf(r.transcriberName)] = 1;
					onTimeSELNERIO.Tables[0].Rows.Add(rowData);
				}
				currentDate = finishedDate;
			}
		}

		private object[] EmptyRow()
		{
			object[] emptyOnTimeSELNERIORow = new object[onTimeSELNERIO.Tables[0].Columns.Count];
			// Starting at 1 leaves the Date slot for the caller and sets every transcriber count
			// to zero.
			for (int i = 1; i<emptyOnTimeSELNERIORow.Length; i++)
			{
				emptyOnTimeSELNERIORow[i] = 0;
			}
			return emptyOnTimeSELNERIORow;
		}

		public DataSet OnTimeSELNERIODataSet
		{
			get
			{
				return onTimeSELNERIO;
			}
		}

		public override void Dispose()
		{
			onTimeInfo.Dispose();
			onTimeInfo = null;
			onTimeSELNERIO.Dispose();
			onTimeSELNERIO = null;
		}
	}
}
