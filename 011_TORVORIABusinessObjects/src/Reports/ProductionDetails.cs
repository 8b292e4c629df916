/*
 * Builds per-user production reports for two sources, MT and CP, each fetched as six result tables
 * and merged into a ReportDetails dataset with a files table and a minutes table. Tables 0 to 2
 * supply the Late, STAT and Standard file counts, and tables 3 to 5 supply the same three minute
 * totals. Each row holds a user ID, a name and one value. TransformDetails merges these by user ID
 * so each user gets one row per output table, then drops the key column before the properties
 * expose the tables.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TORVORIA.BusinessObjects.Reports
{
    public class ProductionDetails
    {
        private int userID;
        private bool isManager;
        private ReportDetails reportSetCP;
        private ReportDetails reportSetMT;

        public ProductionDetails(int userID, bool isManager)
        {
            this.userID = userID;
            this.isManager = isManager;
            LoadData();
        }

        private void LoadData()
        {
            DataSet dataSetMT = DataAccess.ReportReadAccess.GetProductionDetailsMT(userID, isManager);
            DataSet dataSetCP = DataAccess.ReportReadAccess.GetProductionDetailsCP(userID, isManager);

            // Both sources must carry all six tables; if either falls short, both reports become
            // empty ReportDetails that still keep their UserID columns, since only
            // TransformDetails removes them.
            if (dataSetMT.Tables.Count < 6 || dataSetCP.Tables.Count < 6)
            {
                reportSetCP = new ReportDetails();
                reportSetMT = new ReportDetails();
                return;
            }
            
            this.reportSetMT = TransformDetails(dataSetMT);
            this.reportSetCP = TransformDetails(dataSetCP);
        }

        private ReportDetails TransformDetails(DataSet inputData)
        {
            ReportDetails outputData = new ReportDetails();

            // A user first seen here gets a new row with STAT and Standard at 0, and later tables
            // fill those fields in place through FindByUserID. Example: user 7 with Late 3 here
            // and Standard 5 in table 2, absent from table 1, ends as (7, name, 3, 0, 5).
            foreach (DataRow dr in inputData.Tables[0].Rows)
            {
                // The (int) casts unbox and need an Int32 in columns 0 and 2, while the minutes
                // loops use Convert.ToSingle, which accepts other numeric types.
                ReportDetails.ProductionFilesRow prodRow = outputData.ProductionFiles.FindByUserID((int)dr[0]);
                if (prodRow == null)
                    outputData.ProductionFiles.AddProductionFilesRow((int)dr[0], (string)dr[1], (int)dr[2], 0, 0);
                else
                {
                    // The name is overwritten on every match, so the name from the last table
                    // holding the user is the one kept.
                    prodRow.Name = (string)dr[1];
                    prodRow.Late = (int)dr[2];
                }
            }

            foreach (DataRow dr in inputData.Tables[1].Rows)
            {
                ReportDetails.ProductionFilesRow prodRow = outputData.ProductionFiles.FindByUserID((int)dr[0]);
                if (prodRow == null)
                    outputData.ProductionFiles.AddProductionFilesRow((int)dr[0], (string)dr[1], 0, (int)dr[2], 0);
                else
                {
                    prodRow.Name = (string)dr[1];
                    prodRow.STAT = (int)dr[2];
                }
            }

            foreach (DataRow dr in inputData.Tables[2].Rows)
            {
                ReportDetails.ProductionFilesRow prodRow = outputData.ProductionFiles.FindByUserID((int)dr[0]);
                if (prodRow == null)
                    outputData.ProductionFiles.AddProductionFilesRow((int)dr[0], (string)dr[1], 0, 0, (int)dr[2]);
                else
                {
                    prodRow.Name = (string)dr[1];
                    prodRow.Standard = (int)dr[2];
                }
            }

            // Minutes follow the same merge as files, with float values and 0.0f for the fields a
            // given table does not supply.
            foreach (DataRow dr in inputData.Tables[3].Rows)
            {
                ReportDetails.ProductionMinutesRow prodRow = outputData.ProductionMinutes.FindByUserID((int)dr[0]);
                if (prodRow == null)
                    outputData.ProductionMinutes.AddProductionMinutesRow((int)dr[0], (string)dr[1], Convert.ToSingle(dr[2]), 0.0f, 0.0f);
                else
                {
                    prodRow.Name = (string)dr[1];
                    prodRow.Late = Convert.ToSingle(dr[2]);
                }
            }

            foreach (DataRow dr in inputData.Tables[4].Rows)
            {
                ReportDetails.ProductionMinutesRow prodRow = outputData.ProductionMinutes.FindByUserID((int)dr[0]);
                if (prodRow == null)
                    outputData.ProductionMinutes.AddProductionMinutesRow((int)dr[0], (string)dr[1], 0.0f, Convert.ToSingle(dr[2]), 0.0f);
                else
                {
                    prodRow.Name = (string)dr[1];
                    prodRow.STAT = Convert.ToSingle(dr[2]);
                }
            }

            foreach (DataRow dr in inputData.Tables[5].Rows)
            {
                ReportDetails.ProductionMinutesRow prodRow = outputData.ProductionMinutes.FindByUserID((int)dr[0]);
                if (prodRow == null)
                    outputData.ProductionMinutes.AddProductionMinutesRow((int)dr[0], (string)dr[1], 0.0f, 0.0f, Convert.ToSingle(dr[2]));
                else
                {
                    prodRow.Name = (string)dr[1];
                    prodRow.Standard = Convert.ToSingle(dr[2]);
                }
            }

            // Constraints are cleared first because a column that belongs to a constraint, such as
            // a unique key on UserID, cannot be removed. After this, lookups by UserID no longer
            // apply to these tables.
            outputData.ProductionFiles.Constraints.Clear();
            outputData.ProductionMinutes.Constraints.Clear();
            outputData.ProductionFiles.Columns.Remove("UserID");
            outputData.ProductionMinutes.Columns.Remove("UserID");

            return outputData;
        }

        // MT Files Table
        public DataTable MTFilesTable
        {
            get
            {
                // Returns the live table, so callers' edits change this report's data.
                return this.reportSetMT.ProductionFiles;
            }
        }
        // CP Files Table
        public DataTable CPFilesTable
        {
            get
            {
                return this.reportSetCP.ProductionFiles;
            }
        }
        // MT Minutes Table
        public DataTable MTMinutesTable
        {
            get
            {
                return this.reportSetMT.ProductionMinutes;
            }
        }
        // CP Minutes Table
        public DataTable CPMinutesTable
        {
            get
            {
                return this.reportSetCP.ProductionMinutes;
            }
        }
    }
}
