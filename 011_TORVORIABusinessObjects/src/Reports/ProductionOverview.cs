/*
 * Loads the production overview counts for a user and exposes them as three integers and as a
 * display table. LoadData renames the first three columns of the first result table to late, STAT
 * and standard file labels. The integer properties read those same columns by position from the
 * first row.
 */
using System;
using System.Data;

namespace TORVORIA.BusinessObjects.Reports
{
    public class ProductionOverview
    {
        private int userID;
        private bool isManager;
        DataSet prodOverview;

        public ProductionOverview(int userID, bool isManager)
        {
            this.userID = userID;
            this.isManager = isManager;
            LoadData();
        }

        private void LoadData()
        {
            prodOverview = DataAccess.ReportReadAccess.GetProductionOverview(userID, isManager);
            // With no tables returned nothing is renamed, and every property then throws on
            // Tables[0].
            if (prodOverview.Tables.Count <= 0)
                return;
            prodOverview.Tables[0].Columns[0].ColumnName = "Late Files";
            prodOverview.Tables[0].Columns[1].ColumnName = "STAT Files";
            prodOverview.Tables[0].Columns[2].ColumnName = "Standard Files";
            prodOverview.AcceptChanges();
        }

        public int LateFiles
        {
            get
            {
                // Convert.ToInt32 accepts any numeric column type, unlike a direct unboxing cast.
                return Convert.ToInt32(prodOverview.Tables[0].Rows[0][0]);
            }
        }

        public int STATFiles
        {
            get
            {
                return Convert.ToInt32(prodOverview.Tables[0].Rows[0][1]);
            }
        }

        public int StandardFiles
        {
            get
            {
                return Convert.ToInt32(prodOverview.Tables[0].Rows[0][2]);
            }
        }

        public DataTable OverviewTable
        {
            get
            {
                return prodOverview.Tables[0];
            }
        }
    }
}
