using System;
using TORVORIA.BusinessObjects.BaseClasses;
using System.Data;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Reports
{
    /// <summary>
    /// Rejected lines report with one row per date and one column per transcriber.
    /// </summary>
    public class RejectedReportSELNERIO : ReportsBase
    {
        dsLineCountRejected lineCountRejected;
        DataSet rejectedReportSELNERIO;

        public RejectedReportSELNERIO(object officeID, object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly, int userID)
        {
            lineCountRejected = new dsLineCountRejected();
            this.startDate = startDate;
            this.endDate = endDate;

            ReportAccess.torvoria_rptLineCountRejected(officeID, practitionerID, startDate,
                endDate, finalizedOnly, userID, lineCountRejected, lineCountRejected.RptLineCountRejected.TableName);

            CreateDataSet();
            PopulateDataSet();
        }

        private void CreateDataSet()
        {
            rejectedReportSELNERIO = new DataSet();
            string totalConstruct = ""; // using this as a means to add each column

            DataTable table = rejectedReportSELNERIO.Tables.Add("RptRejectedReportSELNERIO");

            // add the date column when there is data to return
            if (lineCountRejected.RptLineCountRejected.Rows.Count > 0)
            {
                DataColumn col2 = new DataColumn("Date", Type.GetType("System.String"));
                col2.Caption = "Date";
                table.Columns.Add(col2);
            }

            // now lets add a new column for each unique transcriber in our result set
            foreach (dsLineCountRejected.RptLineCountRejectedRow lineCount in lineCountRejected.RptLineCountRejected)
            {
                if (!table.Columns.Contains(lineCount.transcriberName))
                {
                    DataColumn col = new DataColumn(lineCount.transcriberName, Type.GetType("System.Int32"));
                    col.Caption = lineCount.transcriberName;
                    table.Columns.Add(col);

                    if (totalConstruct != "") { totalConstruct += " + "; }
                    totalConstruct += "[" + lineCount.transcriberName + "]"; // add each transcriber to the total column
                }
            }

            // add a total columns
            DataColumn totalCol = new DataColumn("Total", Type.GetType("System.Int32"), totalConstruct);

            table.Columns.Add(totalCol);

            table.AcceptChanges();
        }

        private void PopulateDataSet()
        {
            string drMonth = "";
            foreach (dsLineCountRejected.RptLineCountRejectedRow row in lineCountRejected.RptLineCountRejected)
            {
                // create a row or add a value to an existing row
                string currMonth = row.accessDate.ToShortDateString();

                if (currMonth == drMonth)
                {
                    decimal count = Convert.ToDecimal(rejectedReportSELNERIO.Tables[0].Rows[rejectedReportSELNERIO.Tables[0].Rows.Count - 1][row.transcriberName]);
                    count++;
                    rejectedReportSELNERIO.Tables[0].Rows[rejectedReportSELNERIO.Tables[0].Rows.Count - 1][row.transcriberName] = count;
                }
                else
                {
                    // just add a value
                    object[] values = this.EmptyRow();
                    values[0] = currMonth;

                    values[rejectedReportSELNERIO.Tables[0].Columns.IndexOf(row.transcriberName)] = 1;
                    rejectedReportSELNERIO.Tables[0].Rows.Add(values);
                }
                drMonth = currMonth;
            }

            AddSumRow(rejectedReportSELNERIO);
        }


        private object[] EmptyRow()
        {
            object[] values = new object[rejectedReportSELNERIO.Tables[0].Columns.Count];

            for (int i = 1; i < values.Length; i++)
            {
                // every column after the date must hold a value or the sum will fail
                values[i] = 0;
            }
            return values;
        }

        public DataSet RejectedReportSELNERIODataSet
        {
            get
            {
                return rejectedReportSELNERIO;
            }
        }

        public override void Dispose()
        {
            lineCountRejected.Dispose();
            lineCountRejected = null;
            rejectedReportSELNERIO.Dispose();
            rejectedReportSELNERIO = null;
        }
    }
}
