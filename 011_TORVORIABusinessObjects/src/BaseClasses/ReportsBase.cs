/*
 * Helpers for report classes that work on the first table of a DataSet: they append a totals row
 * or fill a per-row total column in place. AddSumRow totals every column after the first.
 * AddMasterSumRow and PopulateMasterSumCol treat columns 1 and 2 as non-numeric and sum only from
 * column 3 onward. Both row-adding methods do nothing when the DataSet has no table or the table
 * has at most one row. The protected startDate and endDate fields are exposed read-only.
 */
using System;
using System.Data;

namespace TORVORIA.BusinessObjects.BaseClasses
{
    public abstract class ReportsBase
    {
        protected static readonly decimal ONE_HOUR = 0.0417M;

        protected DateTime startDate;
        protected DateTime endDate;
    
    protected const string ON_TIME = "On Time";



    #region Protected Methods
        /// <summary>
        /// Returns an array sized to the first table's column count, with 0 in every column except
        /// the first, which stays null to hold a label. The row is not added to the table.
        /// </summary>
        protected object[] EmptyRow(DataSet ds)
        {
            // Fill a new row
            object[] newRow;
            newRow = new object[ds.Tables[0].Columns.Count];

            // skip first column
            for (int ctCol = 1; ctCol < newRow.Length; ctCol++)
            {
                newRow[ctCol] = 0;
            }

            return newRow;
        }

        protected void AddSumRow(DataSet ds)
        {
            if (ds.Tables.Count == 0)
            {
                return;
            }

            // clear data
            object[] newRow = EmptyRow(ds);

            // With zero or one data row no total is added.
            if (ds.Tables[0].Rows.Count <= 1)
            {
                return;
            }

            // sum data
            foreach (DataColumn col in ds.Tables[0].Columns)
            {
                if (col.Ordinal == 0)
                {
                    newRow[col.Ordinal] = "Total";
                }
                else
                {
                    // Compute sums the column over all rows because the filter is empty; for rows
                    // (A, 2, 3) and (B, 5, 1) the appended row is (Total, 7, 4).
                    newRow[col.Ordinal] = ds.Tables[0].Compute("Sum([" + col.ColumnName + "])", "");
                }
            }

            // add data
            ds.Tables[0].Rows.Add(newRow);

            // AcceptChanges commits every pending change in the whole DataSet, not only the new
            // row, so earlier RowState values are lost.
            ds.AcceptChanges();

        }

        protected void AddMasterSumRow(DataSet ds)
        {
            if (ds.Tables.Count == 0 ||
                ds.Tables[0].Rows.Count <= 1)
            {
                return;
            }

            // clear data
            object[] newRow = EmptyRow(ds);

            // sum data
            foreach (DataColumn col in ds.Tables[0].Columns)
            {
                if (col.Ordinal == 0)
                {
                    newRow[col.Ordinal] = "Total";
                }
                else
                {
                    if (col.Ordinal == 1 || col.Ordinal == 2)
                    {
                        // Columns 1 and 2 get an empty string instead of a sum.
                        newRow[col.Ordinal] = "";
                    }
                    else
                    {
                        newRow[col.Ordinal] = ds.Tables[0].Compute("Sum([" + col.ColumnName + "])", "");
                    }
                }
            }

            // add data
            ds.Tables[0].Rows.Add(newRow);

            ds.AcceptChanges();

        }

        /// <summary>
        /// Needs more than one row and at least five columns. Each row's last column gets the sum
        /// of columns 3 up to the second-to-last; in a six-column table with 2 and 5 in columns 3
        /// and 4, column 5 becomes 7. A DBNull cell makes Convert.ToDecimal throw.
        /// </summary>
        protected void PopulateMasterSumCol(DataSet ds)
        {
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count <= 1 || ds.Tables[0].Columns.Count <= 4)
            {
                return;
            }

            EmptyRow(ds);

            for (int ctRow = 0; ctRow < ds.Tables[0].Rows.Count; ctRow++)
            {
                decimal rowTotal = 0.0M;
                // sum data
                for (int ctCol = 3; ctCol < ds.Tables[0].Columns.Count - 1; ctCol++)
                {
                    rowTotal += Convert.ToDecimal(ds.Tables[0].Rows[ctRow][ctCol]);
                }

                ds.Tables[0].Rows[ctRow][ds.Tables[0].Columns.Count - 1] =
                    rowTotal;
            }

        }

        #endregion Protected Methods


  #region Public Properties
    public DateTime StartDate
    {
      get { return this.startDate; }
    }

    public DateTime EndDate
    {
      get { return this.endDate; }
    }
  #endregion Public Properties

  #region Constructors
    protected ReportsBase()
    {
    }

    public abstract void Dispose();
    #endregion Constructors
  }
}
