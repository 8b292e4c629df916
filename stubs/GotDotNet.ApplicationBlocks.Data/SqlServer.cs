// Stand-in for GotDotNet.ApplicationBlocks.Data.SqlServer (Data Access Application Block v3), which
// NuGet does not serve. SQL Server can't be had here, so each call runs the same stored procedure on
// PostgreSQL through Npgsql: CommandType.StoredProcedure calls the function of that name (folded to
// lower case by PostgreSQL). The parameters come as SqlParameter objects (one by one or in an
// object[]). A parameter "@name" goes to the function argument p_name (lower case), the convention of
// the project's own Npgsql calls, so one function serves both layers; a parameter whose Value is null
// is not sent (the function's default applies, as SQL Server applies the procedure's). Output
// parameters are not sent: each takes the column of its name (p_name or name) from the first row
// returned; a ReturnValue parameter takes the first column when it is an integer, else 0 (SQL Server's
// status for a procedure that ends without RETURN).
using System;
using System.Data;
using Npgsql;
using NpgsqlTypes;

namespace GotDotNet.ApplicationBlocks.Data
{
    public class SqlServer
    {
        public int ExecuteNonQuery(string connectionString, string spName, params object[] commandParameters)
        {
            using (NpgsqlConnection conn = Open(connectionString))
            using (NpgsqlCommand cmd = CreateCommand(conn, spName, commandParameters))
            using (NpgsqlDataReader reader = cmd.ExecuteReader())
            {
                SetOutputParameters(reader, commandParameters);
                reader.Close();
                return reader.RecordsAffected;
            }
        }

        public object ExecuteScalar(string connectionString, string spName, params object[] commandParameters)
        {
            using (NpgsqlConnection conn = Open(connectionString))
            using (NpgsqlCommand cmd = CreateCommand(conn, spName, commandParameters))
            {
                return cmd.ExecuteScalar();
            }
        }

        public DataSet ExecuteDataset(string connectionString, string spName, params object[] commandParameters)
        {
            DataSet ds = new DataSet();
            FillDataset(connectionString, spName, ds, new string[0], commandParameters);
            return ds;
        }

        public IDataReader ExecuteReader(string connectionString, string spName, params object[] commandParameters)
        {
            NpgsqlConnection conn = Open(connectionString);
            try
            {
                // The connection closes with the reader.
                return CreateCommand(conn, spName, commandParameters).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                conn.Close();
                throw;
            }
        }

        public void FillDataset(string connectionString, string spName, DataSet dataSet, string[] tableNames, params object[] commandParameters)
        {
            using (NpgsqlConnection conn = Open(connectionString))
            using (NpgsqlCommand cmd = CreateCommand(conn, spName, commandParameters))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(cmd))
            {
                // Result set n fills the table named tableNames[n], as in the block.
                for (int i = 0; tableNames != null && i < tableNames.Length; i++)
                    adapter.TableMappings.Add(i == 0 ? "Table" : "Table" + i, tableNames[i]);
                adapter.Fill(dataSet);
            }
        }

        private static NpgsqlConnection Open(string connectionString)
        {
            NpgsqlConnection conn = new NpgsqlConnection(connectionString);
            conn.Open();
            return conn;
        }

        private static NpgsqlCommand CreateCommand(NpgsqlConnection conn, string spName, object[] commandParameters)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(spName, conn) { CommandType = CommandType.StoredProcedure };
            foreach (IDataParameter p in commandParameters ?? new object[0])
            {
                if (p == null || p.Value == null)
                    continue;
                if (p.Direction != ParameterDirection.Input && p.Direction != ParameterDirection.InputOutput)
                    continue;

                NpgsqlParameter np = new NpgsqlParameter { ParameterName = ArgumentName(p.ParameterName) };
                object value = p.Value;
                NpgsqlDbType? type = MapType(p.DbType);
                if (type.HasValue)
                {
                    np.NpgsqlDbType = type.Value;
                    if (type.Value == NpgsqlDbType.Citext && value != DBNull.Value && !(value is string))
                        value = value.ToString();
                }
                np.Value = value;
                cmd.Parameters.Add(np);
            }
            return cmd;
        }

        private static void SetOutputParameters(NpgsqlDataReader reader, object[] commandParameters)
        {
            bool hasRow = reader.FieldCount > 0 && reader.Read();
            foreach (IDataParameter p in commandParameters ?? new object[0])
            {
                if (p == null || p.Direction == ParameterDirection.Input)
                    continue;

                if (p.Direction == ParameterDirection.ReturnValue)
                {
                    object first = hasRow ? reader.GetValue(0) : null;
                    p.Value = (first is int || first is long || first is short) ? Convert.ToInt32(first) : 0;
                    continue;
                }

                p.Value = DBNull.Value;
                if (!hasRow)
                    continue;
                string bare = p.ParameterName.TrimStart('@').ToLowerInvariant();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string column = reader.GetName(i).ToLowerInvariant();
                    if (column == bare || column == "p_" + bare)
                        p.Value = reader.GetValue(i);
                }
            }
        }

        private static string ArgumentName(string parameterName)
        {
            return "p_" + parameterName.TrimStart('@').ToLowerInvariant();
        }

        private static NpgsqlDbType? MapType(DbType type)
        {
            switch (type)
            {
                case DbType.Int32: return NpgsqlDbType.Integer;
                case DbType.Int64: return NpgsqlDbType.Bigint;
                case DbType.Int16:
                case DbType.Byte: return NpgsqlDbType.Smallint;
                case DbType.Boolean: return NpgsqlDbType.Boolean;
                case DbType.AnsiString:
                case DbType.AnsiStringFixedLength:
                case DbType.String:
                case DbType.StringFixedLength: return NpgsqlDbType.Citext;
                case DbType.Decimal:
                case DbType.Currency: return NpgsqlDbType.Numeric;
                case DbType.Double: return NpgsqlDbType.Double;
                case DbType.Single: return NpgsqlDbType.Real;
                case DbType.DateTime:
                case DbType.DateTime2: return NpgsqlDbType.Timestamp;
                case DbType.Date: return NpgsqlDbType.Date;
                case DbType.Binary: return NpgsqlDbType.Bytea;
                case DbType.Guid: return NpgsqlDbType.Uuid;
                default: return null;
            }
        }
    }
}
