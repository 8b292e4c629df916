using System;
using System.Data;
using TORVORIA.DataAccess;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessObjects.Reports
{
    /// <summary>
    /// Retrieves the pay lines a transcriber transcribed for each practitioner
    /// within a date range, grouped by day.
    /// 
    /// GroupedData holds one row per date and one column per practitioner and
    /// practice. Each row also gets a Total column, and a closing row holds the
    /// column totals.
    /// </summary>
    public class TranscriberLines
    {
        private bool groupDays;
        private DataSet workingSet;   // used to process and compute data
        private ReportTables reportTables;
        private DataSet groupedData;

        public TranscriberLines(int transcriberID, 
            DateTime startDate, DateTime endDate, bool groupDays)
        {
            this.groupDays = groupDays;

            reportTables = new ReportTables();
            workingSet = ReportReadAccess.GetTranscriberLines(transcriberID, startDate, endDate);
            LoadData();
        }

        public ReportTables Data
        {
            get { return reportTables; }
        }

        public DataSet GroupedData
        {
            get { return groupedData; }
        }

        private void LoadData()
        {
            // Used as the Date column's type and as the start value that the first row's date is
            // compared against.
            DateTime noDate = new DateTime(2000, 1, 1);

            // With nothing retrieved, GroupedData stays null and Data stays empty.
            if (workingSet == null || workingSet.Tables.Count < 1)
            {
                return;
            }

            /* Get the transcriptions table information as the initial load */
            foreach (DataRow row in workingSet.Tables[0].Rows)
            {
                int pracnid = (int) row["practitionerID"];
                DateTime rowDate = groupDays ? (DateTime) row["date"] : noDate;

                if (groupDays)
                {
                    // Rows with the same date and practitioner merge into one: pay lines add up
                    // and the first row's rate per line is kept.
                    ReportTables.TranscriberLinesRow linesRow =
                        reportTables.TranscriberLines.FindByDatePractitionerID(rowDate, pracnid);
                    if (linesRow != null)
                    {
                        linesRow.PayLines += Convert.ToSingle(row["payLines"]);
                    }
                    else
                    {
                        reportTables.TranscriberLines.AddTranscriberLinesRow(
                            rowDate, pracnid, (string)row["firstName"], (string)row["lastName"], (string)row["name"],
                            Convert.ToSingle(row["payLines"]), Convert.ToSingle(row["payRatePerLine"]));
                    }
                }
            }

            reportTables.AcceptChanges();

            groupedData = new DataSet("GroupedLines");
            groupedData.Tables.Add("GroupedLinesTable");
            groupedData.Tables[0].Columns.Add("Date", noDate.GetType());

            DateTime templatedate = noDate;
            int idx = -1;
            string tablename;
            // A new grid row starts only when the date differs from the previous row's, so equal
            // dates must be adjacent here or one date gets several grid rows.
            foreach(ReportTables.TranscriberLinesRow row in reportTables.TranscriberLines)
            {
                string name = row.FirstName + " " + row.LastName;
                if (row.Date != templatedate)
                {
                    groupedData.Tables[0].Rows.Add();
                    idx++;
                    groupedData.Tables[0].Rows[idx][0] = row.Date;
                    templatedate = row.Date;
                }

                // Same name and practice share one column, and a later value overwrites the
                // earlier one in that cell.
                tablename = name + "<br />(" + row.PracticeName + ")";
                if (!groupedData.Tables[0].Columns.Contains(tablename))
                {
                    // Columns added without a type hold strings; the sums parse them back with
                    // Convert.ToSingle.
                    groupedData.Tables[0].Columns.Add(tablename);
                }
                groupedData.Tables[0].Rows[idx][tablename] = row.PayLines;
            }

            groupedData.AcceptChanges();

            // Row totals come first so the closing row also totals the Total column, giving the
            // grand total.
            SumColumns(true, groupedData, "GroupedLinesTable");
            SumRows(groupedData, "GroupedLinesTable");
        }

        /// <summary>
        /// Allows for a total to be computed; if the date is a total field, set the flag to
        /// indicate that the first column is the name/date and not a number of data point
        /// </summary>
        protected void SumColumns(bool skipFirstColumn, DataSet ds, string tableName)
        {
            // Counted before Total is added, so the loop stops at Total's index; with Date plus 3
            // columns it sums indexes 1 to 3 and writes to 4.
            int colCount = ds.Tables[tableName].Columns.Count;
            int startIdx = (skipFirstColumn) ? 1 : 0;

            ds.Tables[tableName].Columns.Add("Total");
            foreach (DataRow row in ds.Tables[tableName].Rows)
            {
                float subTotal = 0;
                int subtotalIdx = startIdx;
                for (; subtotalIdx < colCount; subtotalIdx++)
                {
                    // Practitioners with no lines that day leave an empty cell, which is skipped.
                    if (!String.IsNullOrEmpty(row[subtotalIdx].ToString()))
                    {
                        subTotal += Convert.ToSingle(row[subtotalIdx]);
                    }
                }

                row[subtotalIdx] = subTotal;
            }

            ds.AcceptChanges();
        }

        protected void SumRows(DataSet ds, string tableName)
        {
            int colIdx;
            int colNum = ds.Tables[tableName].Columns.Count;
            object[] totalRow = new object[colNum];
            
            // start from 1 since column 0 is not a data point
            for (colIdx = 1; colIdx < colNum; colIdx++)
            {
                // Must be a boxed float, because the cast below unboxes to float and would throw
                // on a boxed int.
                totalRow[colIdx] = 0.0f;
            }

            foreach (DataRow row in ds.Tables[tableName].Rows)
            {
                for (colIdx = 1; colIdx < colNum; colIdx++)
                {
                    if (!String.IsNullOrEmpty(row[colIdx].ToString()))
                    {
                        totalRow[colIdx] = (float)totalRow[colIdx] + Convert.ToSingle(row[colIdx]);
                    }
                }
            }

            // Column 0 is left null, so the closing row has no date.
            ds.Tables[tableName].Rows.Add(totalRow);
            ds.AcceptChanges();
        }
    }
}
