// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data (Database, DatabaseFactory), which NuGet
// does not serve. SQL Server can't be had here: the database named in <connectionStrings> is reached
// on PostgreSQL through Npgsql, and a stored-procedure command calls the function of that name
// (folded to lower case by PostgreSQL); SQL text is sent as given.
using System.Configuration;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Npgsql;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
        private readonly string connectionString;

        protected Database(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            return new NpgsqlCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
        }

        public DbCommand GetSqlStringCommand(string query)
        {
            return new NpgsqlCommand(query) { CommandType = CommandType.Text };
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            using (NpgsqlConnection conn = Open(command))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter((NpgsqlCommand)command))
            {
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (NpgsqlConnection conn = Open(command))
            {
                return command.ExecuteNonQuery();
            }
        }

        private NpgsqlConnection Open(DbCommand command)
        {
            NpgsqlConnection conn = new NpgsqlConnection(connectionString);
            conn.Open();
            command.Connection = conn;
            return conn;
        }
    }

    public static class DatabaseFactory
    {
        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
                throw new ConfigurationErrorsException("No connection string named '" + name + "' in the configuration.");
            return new SqlDatabase(settings.ConnectionString);
        }
    }
}
