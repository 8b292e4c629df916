using System;
using Npgsql;
using TORVORIA.BusinessRules.Security;
using TORVORIA.SharedServices.Encryption;

namespace TORVORIA.Tests.BusinessRulesClient
{
    /// <summary>
    /// An office with a care provider and the transcriptionist who types for them, in the local
    /// PostgreSQL database; removed again by Dispose.
    /// </summary>
    public sealed class ClientDatabase : IDisposable
    {
        public const string ConnString = "Host=127.0.0.1;Port=5432;Database=torvoria;Username=torvoria;Password=torvoria";
        const string Password = "Type8-Pass";

        public readonly int OfficeID, PractitionerID, TranscriberID;
        public readonly string PractitionerUsername = "cp" + Guid.NewGuid().ToString("N").Substring(0, 12);
        readonly string mtUsername = "mt" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public ClientDatabase()
        {
            OfficeID = Scalar("INSERT INTO offices (name) VALUES ('Lakeside Clinic') RETURNING officeid");
            int locationID = Scalar("INSERT INTO locations (officeid, name) VALUES (@a, 'Main') RETURNING locationid", OfficeID);
            PractitionerID = AddUser(PractitionerUsername, locationID);
            TranscriberID = AddUser(mtUsername, locationID);
            Scalar("INSERT INTO transcribers (transcriberid) VALUES (@a) RETURNING transcriberid", TranscriberID);
            Scalar("INSERT INTO practitioners (practitionerid, defaulttranscriberid) VALUES (@a, @b) RETURNING practitionerid", PractitionerID, TranscriberID);
        }

        int AddUser(string username, int locationID)
        {
            string salt = PasswordHash.CreateSalt(5);
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("INSERT INTO users (username, password, salt, firstname, lastname, accesscode, officeid, locationid) " +
                    "VALUES (@u, @p, @s, 'Ada', 'Reyes', 0, @o, @l) RETURNING userid", conn);
                cmd.Parameters.AddWithValue("u", username);
                cmd.Parameters.AddWithValue("p", PasswordHash.CreatePasswordHash(Password, salt));
                cmd.Parameters.AddWithValue("s", salt);
                cmd.Parameters.AddWithValue("o", OfficeID);
                cmd.Parameters.AddWithValue("l", locationID);
                return (int)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The transcriptionist logged in as the client logs in, through the web services stand-in.
        /// </summary>
        public Authentication LogInTranscriber()
        {
            return new Authentication(true, mtUsername, Password);
        }

        /// <summary>
        /// The care provider logged in straight to the database (server mode).
        /// </summary>
        public Authentication LogInPractitioner()
        {
            return new Authentication(false, PractitionerUsername, Password);
        }

        public int Scalar(string sql, object a = null, object b = null)
        {
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("a", a ?? DBNull.Value);
                cmd.Parameters.AddWithValue("b", b ?? DBNull.Value);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public void Dispose()
        {
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("DELETE FROM shorttext WHERE transcriberid = @t; DELETE FROM documenttemplates WHERE practitionerid = @p; " +
                    "DELETE FROM dictations WHERE practitionerid = @p; DELETE FROM practitioners WHERE practitionerid = @p; " +
                    "DELETE FROM transcribers WHERE transcriberid = @t; DELETE FROM users WHERE officeid = @o; " +
                    "DELETE FROM locations WHERE officeid = @o; DELETE FROM offices WHERE officeid = @o", conn);
                cmd.Parameters.AddWithValue("p", PractitionerID);
                cmd.Parameters.AddWithValue("t", TranscriberID);
                cmd.Parameters.AddWithValue("o", OfficeID);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
