/*
 * Runs raw SQL through the data layer after a keyword screen that throws on any statement
 * mentioning truncate, drop, alter or create.
 */
using System;
using System.Linq;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.DataAccess.P4;
using System.Data;

namespace TORVORIA.BusinessObjects.P4
{
    public class DbAdmin : ServicesBase
    {
        public DataSet ExecuteDataSet(string sql)
        {
            CheckSQL(sql);
            return DataAccess.P4.DbAdmin.ExecuteDataSet(sql);
        }

        public int ExecuteNonQuery(string sql)
        {
            CheckSQL(sql);
            return DataAccess.P4.DbAdmin.ExecuteNonQuery(sql);
        }

        private bool CheckSQL(string sql)
        {
            // The check is a case-insensitive substring match, so "SELECT created FROM t" is
            // rejected because it contains "create". Its true return value is not used; callers
            // rely only on the throw.
            sql = sql.ToLower();
            if (sql.Contains("truncate")
                        || sql.Contains("drop")
                        || sql.Contains("alter")
                        || sql.Contains("create")
                        )
            {
                throw new Exception("Dangerous SQL Detected. You need to execute this on the server");
            }
            return true;
        }
    }
}
