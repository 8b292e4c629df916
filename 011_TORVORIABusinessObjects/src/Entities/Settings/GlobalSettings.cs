/*
 * Reads one global setting from the first row of a DataSet's first table into six nullable typed
 * fields, one per storage column. Each column that holds a value is converted into its typed
 * field, and the others stay null. Callers therefore check for null on the property that matches
 * the column their setting uses.
 */
using System;
using System.Data;

namespace TORVORIA.BusinessObjects.Entities.Settings
{
    /// <summary>
    /// Summary Description:
    ///     A class used to wrap the stored procedure used to read global settings
    ///     in the database.
    /// </summary>
    public class GlobalSettings
    {
        #region Declarations

        private int? intValue;
        private bool? boolValue;
        private Int64? int64Value;
        private string stringValue;
        private float? floatValue;
        private DateTime? dateTimeValue;

        #endregion //Declarations

        #region Constructor

        public GlobalSettings ( DataSet ds )
        {
            // An empty DataSet or a table with no rows leaves all six values null instead of
            // throwing.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // DBNull.ToString() returns an empty string, so a database NULL is skipped and the
                // field stays null. All six columns must exist in the table, or the row indexer
                // throws.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["IntValue"].ToString()))
                    this.intValue = Convert.ToInt32(ds.Tables[0].Rows[0]["IntValue"]);

                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["BoolValue"].ToString()))
                    this.boolValue = Convert.ToBoolean(ds.Tables[0].Rows[0]["BoolValue"]);

                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["BigIntValue"].ToString()))
                    this.int64Value = Convert.ToInt64(ds.Tables[0].Rows[0]["BigIntValue"]);

                // An empty string is treated like NULL, so StringValue is either null or non-empty
                // text.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["VarcharValue"].ToString()))
                    this.stringValue = ds.Tables[0].Rows[0]["VarcharValue"].ToString();

                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["FloatValue"].ToString()))
                    this.floatValue = Convert.ToSingle(ds.Tables[0].Rows[0]["FloatValue"]);

                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["DateTimeValue"].ToString()))
                    this.dateTimeValue = Convert.ToDateTime(ds.Tables[0].Rows[0]["DateTimeValue"]);
            }
        }

        #endregion //Constructor

        #region Properties

        public int?         IntValue        { get { return this.intValue; } }
        public bool?        BoolValue       { get { return this.boolValue; } }
        public Int64?       Int64Value      { get { return this.int64Value; } }
        public string       StringValue     { get { return this.stringValue; } }
        public float?       FloatValue      { get { return this.floatValue; } }
        public DateTime?    DateTimeValue   { get { return this.dateTimeValue; } }

        #endregion //Properties
    }
}
