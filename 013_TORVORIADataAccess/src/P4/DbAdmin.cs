/*
 * Runs caller-supplied SQL text against the database instance named by Global.DbWriteInstance
 * through Enterprise Library, returning either the result sets or the affected-row count.
 */
using TORVORIA.DataAccess.BaseClasses;

using TORVORIA.SharedServices.Exceptions;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Data.Common;
using Npgsql;



namespace TORVORIA.DataAccess.P4
{
    public class DbAdmin : DataAccessBase
    {
        public static DataSet ExecuteDataSet(string sql)
        {
            // The cast throws InvalidCastException if the configured instance isn't a SqlDatabase;
            // the sql string becomes the command text unchanged.
            SqlDatabase db = (SqlDatabase)DatabaseFactory.CreateDatabase(Global.DbWriteInstance);
            DbCommand cmd = db.GetSqlStringCommand(sql);
            return db.ExecuteDataSet(cmd);
        }

        public static int ExecuteNonQuery(string sql)
        {
            SqlDatabase db = (SqlDatabase)DatabaseFactory.CreateDatabase(Global.DbWriteInstance);
            DbCommand cmd = db.GetSqlStringCommand(sql);
            return db.ExecuteNonQuery(cmd);
        }
    }
}
