/*
 * Serializes a DataTable to JSON array text, with one object per row and one string-valued
 * property per column, in column order. Convert is static and reads only the table passed to it.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;


namespace TORVORIA.BusinessRules.Tools
{
    public class JsonConvert
    {
        #region Class Variables
        private DataTable table;
        #endregion

        #region Ctor
        public JsonConvert(DataTable table)
        {
            this.table = table;
        }
        #endregion
        #region Public Methods
        public static string Convert(DataTable table)
        {
            StringBuilder JsonString = new StringBuilder();

            JsonString.Append("[");
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];
                JsonString.Append("{");
                for (int j = 0; j < table.Columns.Count; j++)
                {

                    JsonString.Append("\"" + table.Columns[j].ColumnName + "\":");

                    // A column named exactly Date is cast to DateTime and written in the current
                    // culture's short date format; a DBNull there throws InvalidCastException.
                    if (table.Columns[j].ColumnName == "Date")
                    {
                        JsonString.Append("\"" + ((DateTime)row[table.Columns[j]]).ToShortDateString() + "\"");
                    }
                    else
                    {

                        // Every other value, numbers and booleans included, is written as a quoted
                        // string; DBNull turns into an empty string through ToString.
                        JsonString.Append("\"" + Escape(row[table.Columns[j]]) + "\"");
                    }

                    // Commas go only between items: with 3 columns, commas follow columns 0 and 1
                    // and none follows column 2. Rows are separated the same way.
                    if (j < table.Columns.Count - 1)
                    {
                        JsonString.Append(",");
                    }



                }
                JsonString.Append("}");
                if (i < table.Rows.Count - 1)
                {

                    JsonString.Append(",");
                }


            }
            JsonString.Append("]");

            return JsonString.ToString();

        }
        #endregion

        #region Private Methods
        private static string Escape(object value)
        {
            // Backslashes are doubled first, so the backslashes that the later replacements add
            // are not doubled again; for example a"b becomes a\"b.
            return value.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t");
        }
        #endregion
    }
}
