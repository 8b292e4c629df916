using System;
using System.Data;
using Npgsql;
using TORVORIA.DataAccess;
using TORVORIA.SharedServices.Encryption;
using Xunit;

namespace TORVORIA.Tests.DataAccess
{
    /// <summary>
    /// Login and dictation upload through the data layer, on the local PostgreSQL database loaded
    /// from 013_TORVORIADataAccess/Schema/torvoria.sql. Each test adds its own office, location and
    /// care provider and removes them afterwards.
    /// </summary>
    public class DataAccessTests : IDisposable
    {
        const string ConnString = "Host=127.0.0.1;Port=5432;Database=torvoria;Username=torvoria;Password=torvoria";
        const string Password = "Dict8-Pass";

        readonly string username = "cp" + Guid.NewGuid().ToString("N").Substring(0, 12);
        readonly string salt = PasswordHash.CreateSalt(5);
        readonly int officeID, locationID, userID;

        public DataAccessTests()
        {
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                officeID = Scalar(conn, "INSERT INTO offices (name) VALUES ('Lakeside Clinic') RETURNING officeid");
                locationID = Scalar(conn, "INSERT INTO locations (officeid, name) VALUES (@o, 'Main') RETURNING locationid", officeID);
                var cmd = new NpgsqlCommand("INSERT INTO users (username, password, salt, title, firstname, lastname, accesscode, officeid, locationid) " +
                    "VALUES (@u, @p, @s, 'Dr.', 'Ada', 'Reyes', 7, @o, @l) RETURNING userid", conn);
                cmd.Parameters.AddWithValue("u", username);
                cmd.Parameters.AddWithValue("p", PasswordHash.CreatePasswordHash(Password, salt));
                cmd.Parameters.AddWithValue("s", salt);
                cmd.Parameters.AddWithValue("o", officeID);
                cmd.Parameters.AddWithValue("l", locationID);
                userID = (int)cmd.ExecuteScalar();
                Scalar(conn, "INSERT INTO practitioners (practitionerid) VALUES (@o) RETURNING practitionerid", userID);
            }
        }

        static int Scalar(NpgsqlConnection conn, string sql, int value = 0)
        {
            var cmd = new NpgsqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("o", value);
            return (int)cmd.ExecuteScalar();
        }

        public void Dispose()
        {
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("DELETE FROM dictations WHERE practitionerid = @u; DELETE FROM practitioners WHERE practitionerid = @u; " +
                    "DELETE FROM users WHERE userid = @u; DELETE FROM locations WHERE officeid = @o; DELETE FROM offices WHERE officeid = @o", conn);
                cmd.Parameters.AddWithValue("u", userID);
                cmd.Parameters.AddWithValue("o", officeID);
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void LoginValidatesThePasswordAndReadsTheUserDetails()
        {
            string hash = "", dbSalt = "";
            ClientReadAccess.ValidateUser(username.ToUpperInvariant(), ref hash, ref dbSalt);

            Assert.Equal(salt, dbSalt);
            Assert.Equal(PasswordHash.CreatePasswordHash(Password, dbSalt), hash);
            Assert.NotEqual(PasswordHash.CreatePasswordHash("wrong", dbSalt), hash);

            DataSet ds = ClientReadAccess.GetUserDetails(username, null, "CurrentUser");
            DataRow row = ds.Tables["CurrentUser"].Rows[0];
            Assert.Equal(userID, (int)row["userID"]);
            Assert.Equal("Ada", (string)row["firstName"]);
            Assert.Equal(7, (int)row["accessCode"]);
            Assert.Equal(locationID, (int)row["locationID"]);
            Assert.Equal(officeID, (int)row["officeID"]);
            Assert.Equal("Lakeside Clinic", (string)row["officeName"]);
        }

        [Fact]
        public void UnknownUserLeavesTheHashEmpty()
        {
            string hash = "", dbSalt = "";
            ClientReadAccess.ValidateUser(username + "x", ref hash, ref dbSalt);

            Assert.Equal("", hash);
            Assert.Equal("", dbSalt);
        }

        [Fact]
        public void UploadedDictationReadsBack()
        {
            byte[] audio = { 0x52, 0x49, 0x46, 0x46, 1, 2, 3, 4, 5 };
            const string fileName = "DS-03072024-143015.wav";

            // The SQL Server layer, through its PostgreSQL stand-in.
            long dictationID = DataWriteAccess.torvoria_addDictation2(0, userID, locationID, "S", audio, "audio/wav", fileName, 42.5m, 0m, userID);
            Assert.True(dictationID > 0);

            DataSet ds = ClientReadAccess.GetDictationFile(dictationID, true, false);
            DataRow row = ds.Tables[0].Rows[0];
            Assert.Equal(audio, (byte[])row[0]);
            Assert.Equal("audio/wav", row[1].ToString());
            Assert.Equal(audio.Length, Convert.ToInt32(row[2]));
            Assert.Equal(fileName, row[3].ToString());

            // The dictated date comes from the file name (MMDDYYYY-HHMMSS).
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("SELECT dictateddate FROM dictations WHERE dictationid = @d", conn);
                cmd.Parameters.AddWithValue("d", dictationID);
                Assert.Equal(new DateTime(2024, 3, 7, 14, 30, 15), (DateTime)cmd.ExecuteScalar());
            }
        }
    }
}
