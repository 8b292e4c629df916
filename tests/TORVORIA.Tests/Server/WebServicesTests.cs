using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Npgsql;
using TORVORIA.BusinessObjects.Core;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.TORVORIAServices;
using TORVORIA.SharedServices.Encryption;
using Xunit;

namespace TORVORIA.Tests.Server
{
    /// <summary>
    /// Tests through the web service clients: they run after the others, one at a time (see
    /// WebServicesSite.KeepTestSettings).
    /// </summary>
    [CollectionDefinition("WebServices", DisableParallelization = true)]
    public class WebServicesCollection : ICollectionFixture<WebServicesSite>
    {
    }

    /// <summary>
    /// The web services stand-in (stubs/TORVORIA.WebServices) at 127.0.0.1:8080, as .ci/run starts it;
    /// started here when nothing listens there.
    /// </summary>
    public class WebServicesSite : IDisposable
    {
        public const int Port = 8080;
        Process site;

        public WebServicesSite()
        {
            KeepTestSettings();
            if (Listening())
                return;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "TORVORIA.WebServices")))
                dir = Path.GetDirectoryName(dir);
            site = Process.Start(new ProcessStartInfo("mono", "bin/TORVORIA.WebServices.dll 127.0.0.1 " + Port)
            {
                WorkingDirectory = Path.Combine(dir, "stubs", "TORVORIA.WebServices"),
                UseShellExecute = false
            });
            for (int i = 0; i < 60 && !Listening(); i++)
                Thread.Sleep(500);
        }

        /// <summary>
        /// Under Mono, the first SOAP client made in an AppDomain other than the process's first (as the
        /// tests' is) swaps in ASP.NET's configuration system, which reads machine.config there, and the
        /// clients lose WebServiceURL. One is made here, then the test assembly's configuration is put back.
        /// The tests that read settings in parallel have run by then (the collection is not parallel).
        /// </summary>
        public static void KeepTestSettings()
        {
            BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic;
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", flags);
            if (system == null)
                return;
            new TORVORIAServices();
            system.SetValue(null, Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
            typeof(ConfigurationSettings).GetField("config", flags).SetValue(null,
                typeof(System.Web.Configuration.WebConfigurationManager).GetField("oldConfig", flags).GetValue(null));
        }

        static bool Listening()
        {
            try { using (new TcpClient("127.0.0.1", Port)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            if (site != null && !site.HasExited)
                site.Kill();
        }
    }

    /// <summary>
    /// Login and dictation upload as the clients do them: the business objects with web services on
    /// (their SOAP clients, pointed at the stand-in by WebServiceURL in App.config), down to PostgreSQL.
    /// </summary>
    [Collection("WebServices")]
    public class WebServicesTests : IDisposable
    {
        const string ConnString = "Host=127.0.0.1;Port=5432;Database=torvoria;Username=torvoria;Password=torvoria";
        const string Password = "Dict8-Pass";

        readonly string username = "ws" + Guid.NewGuid().ToString("N").Substring(0, 12);
        readonly string salt = PasswordHash.CreateSalt(5);
        readonly string hash;
        readonly int officeID, locationID, userID;

        public WebServicesTests()
        {
            hash = PasswordHash.CreatePasswordHash(Password, salt);
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                officeID = Scalar(conn, "INSERT INTO offices (name) VALUES ('Harbor Clinic') RETURNING officeid");
                locationID = Scalar(conn, "INSERT INTO locations (officeid, name) VALUES (@o, 'Main') RETURNING locationid", officeID);
                var cmd = new NpgsqlCommand("INSERT INTO users (username, password, salt, title, firstname, lastname, accesscode, officeid, locationid) " +
                    "VALUES (@u, @p, @s, 'Dr.', 'Lena', 'Ortiz', 7, @o, @l) RETURNING userid", conn);
                cmd.Parameters.AddWithValue("u", username);
                cmd.Parameters.AddWithValue("p", hash);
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
        public void LoginChecksTheUserAndReadsTheDetailsThroughTheServer()
        {
            string dbHash = "", dbSalt = "";
            new ReadData(true, username, Password).ValidateUser(username, ref dbHash, ref dbSalt);
            Assert.Equal(hash, dbHash);
            Assert.Equal(salt, dbSalt);

            dsAuthentication details = new ReadData(true, username, dbHash).GetUserDetails(username);
            Assert.Equal(userID, details.torvoria_currentUser[0].userID);
            Assert.Equal(7, details.torvoria_currentUser[0].accessCode);
            Assert.Equal(officeID, details.torvoria_currentUser[0].officeID);
        }

        [Fact]
        public void TheServerRefusesAWrongPasswordHash()
        {
            Assert.ThrowsAny<Exception>(() => new ReadData(true, username, "not-the-hash").GetUserDetails(username));
        }

        [Fact]
        public void AnUploadedDictationStandsInTheDatabase()
        {
            byte[] audio = new byte[] { 82, 73, 70, 70, 1, 2, 3, 4 };
            string fileName = username + "-12132026-101500.wav";
            Assert.True(new WriteData(true, username, hash).AddDictation(0, userID, userID, locationID, "STAT", audio, "audio/wav", fileName, 12.5m));

            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("SELECT dictationfilename, dictationlength, priority, dictateddate FROM dictations WHERE practitionerid = @u", conn);
                cmd.Parameters.AddWithValue("u", userID);
                using (var reader = cmd.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal(fileName, reader.GetString(0));
                    Assert.Equal(12.5m, reader.GetDecimal(1));
                    Assert.Equal("STAT", reader.GetString(2));
                    Assert.Equal(new DateTime(2026, 12, 13, 10, 15, 0), reader.GetDateTime(3));
                    Assert.False(reader.Read());
                }
            }
        }

        [Fact]
        public void ADictationUploadedThroughTheApiStandsInTheDatabase()
        {
            byte[] audio = new byte[] { 82, 73, 70, 70, 5, 6, 7, 8 };
            string fileName = username + "-12132026-111500.wav";
            long dictationID = new ClientWriteData(true, username, hash).AddDictation3(0, userID, userID, locationID, "Normal", audio,
                "audio/wav", fileName, 30m, 0m, null, null, null, null, false, false, null);
            Assert.True(dictationID > 0);

            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("SELECT practitionerid, dictationfilename, dictationlength FROM dictations WHERE dictationid = @d", conn);
                cmd.Parameters.AddWithValue("d", dictationID);
                using (var reader = cmd.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal(userID, reader.GetInt32(0));
                    Assert.Equal(fileName, reader.GetString(1));
                    Assert.Equal(30m, reader.GetDecimal(2));
                }
            }
        }
    }
}
