// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase: parameters are added for
// PostgreSQL. "@name" becomes the function argument p_name (lower case), the convention of the
// project's own Npgsql calls, so one function serves both layers.
using System.Data;
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString) : base(connectionString)
        {
        }

        public void AddInParameter(DbCommand command, string name, SqlDbType dbType, object value)
        {
            NpgsqlParameter p = new NpgsqlParameter { ParameterName = "p_" + name.TrimStart('@').ToLowerInvariant() };
            switch (dbType)
            {
                case SqlDbType.Int: p.NpgsqlDbType = NpgsqlDbType.Integer; break;
                case SqlDbType.BigInt: p.NpgsqlDbType = NpgsqlDbType.Bigint; break;
                case SqlDbType.Bit: p.NpgsqlDbType = NpgsqlDbType.Boolean; break;
                case SqlDbType.Decimal: p.NpgsqlDbType = NpgsqlDbType.Numeric; break;
                case SqlDbType.DateTime: p.NpgsqlDbType = NpgsqlDbType.Timestamp; break;
                case SqlDbType.Char:
                case SqlDbType.NChar:
                case SqlDbType.VarChar:
                case SqlDbType.NVarChar:
                case SqlDbType.Text:
                    p.NpgsqlDbType = NpgsqlDbType.Citext;
                    if (value != null && !(value is string))
                        value = value.ToString();
                    break;
            }
            p.Value = value ?? System.DBNull.Value;
            command.Parameters.Add(p);
        }
    }
}
