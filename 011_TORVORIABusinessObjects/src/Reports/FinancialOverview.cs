/*
 * Turns the financial overview query result into two single-row tables for display. Each source
 * row's first column becomes a column name, and its second and third columns become that column's
 * value in the Income and Lines tables. The constructor loads everything at once. The scalar
 * properties read the first source row directly, while the table properties return the pivoted
 * copies.
 */
using System;
using System.Data;

namespace TORVORIA.BusinessObjects.Reports
{
    public class FinancialOverview
    {
        private int userID;
        private bool isManager;
        DataSet finOverview;

        public FinancialOverview(int userID, bool isManager)
        {
            this.userID = userID;
            this.isManager = isManager;
            LoadData();
        }

        private void LoadData()
        {
            finOverview = DataAccess.ReportReadAccess.GetFinancialOverview(userID, isManager);
            // With no tables returned nothing is added, so the table properties return null and
            // the scalar properties throw on Tables[0].
            if (finOverview.Tables.Count <= 0)
                return;
            finOverview.Tables.Add("Income");
            finOverview.Tables.Add("Lines");

            int rowCount = finOverview.Tables[0].Rows.Count;
            Object[] income = new Object[rowCount];
            Object[] lines = new Object[rowCount];
            int i = 0;
            for (i = 0; i < rowCount; i++)
            {
                income[i] = 0;
                lines[i] = 0;
            }
            
            i = 0;
            // reverse order the rows
            for (int x = rowCount - 1; x >= 0; x--)
            {
                DataRow dr = finOverview.Tables[0].Rows[x];
                finOverview.Tables["Income"].Columns.Add(dr[0].ToString(), typeof(float));
                finOverview.Tables["Lines"].Columns.Add(dr[0].ToString(), typeof(float));
                income[i] = Convert.ToSingle(dr[1]);
                lines[i++] = Convert.ToSingle(dr[2]);
            }

            // Each table gets exactly one row, holding one value per source row.
            finOverview.Tables["Income"].Rows.Add(income);
            finOverview.Tables["Lines"].Rows.Add(lines);
            finOverview.AcceptChanges();
        }

        public float GrossIncome
        {
            get
            {
                // Reads the first source row, which after the reversal is the last column of
                // GrossIncomeTable.
                return Convert.ToSingle(finOverview.Tables[0].Rows[0][1]);
            }
        }

        public float Lines
        {
            get
            {
                return Convert.ToSingle(finOverview.Tables[0].Rows[0][2]);
            }
        }

        public DataTable GrossIncomeTable
        {
            get
            {
                return finOverview.Tables["Income"];
            }
        }

        public DataTable LinesTable
        {
            get
            {
                return finOverview.Tables["Lines"];
            }
        }
    }
}
