using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Threading;
using Npgsql;
using TORVORIA.BusinessRules.Managers;
using TORVORIA.BusinessRules.Security;
using TORVORIA.SharedServices.Encryption;
using Xunit;

namespace TORVORIA.Tests.BusinessRules
{
    /// <summary>
    /// Logging in through Authentication in server mode (straight to the local PostgreSQL
    /// database), the stored login (AuthObjectStorage, SerializeEx) and the shadow copies a
    /// logged-in transcriptionist gets. Each test adds its own office and user and removes them.
    /// </summary>
    // The stored login makes a SOAP client, which under Mono swaps the configuration: these tests
    // run alone.
    [CollectionDefinition("Authentication", DisableParallelization = true)]
    public class AuthenticationCollection
    {
    }

    [Collection("Authentication")]
    public class AuthenticationTests : IDisposable
    {
        const string ConnString = "Host=127.0.0.1;Port=5432;Database=torvoria;Username=torvoria;Password=torvoria";
        const string Password = "Typ1st-Pass";
        const int AccessCode = 4 | 0x400000 | 0x10000000; // transcriber, client folders, mini transcriber

        readonly string username = "mt" + Guid.NewGuid().ToString("N").Substring(0, 12);
        readonly int officeID, userID;

        public AuthenticationTests()
        {
            string salt = PasswordHash.CreateSalt(5);
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("INSERT INTO offices (name) VALUES ('Harbor Transcription') RETURNING officeid", conn);
                officeID = (int)cmd.ExecuteScalar();
                cmd = new NpgsqlCommand("WITH l AS (INSERT INTO locations (officeid, name) VALUES (@o, 'Main') RETURNING locationid) " +
                    "INSERT INTO users (username, password, salt, firstname, lastname, accesscode, officeid, locationid) " +
                    "SELECT @u, @p, @s, 'Lena', 'Ortiz', @a, @o, l.locationid FROM l RETURNING userid", conn);
                cmd.Parameters.AddWithValue("o", officeID);
                cmd.Parameters.AddWithValue("u", username);
                cmd.Parameters.AddWithValue("p", PasswordHash.CreatePasswordHash(Password, salt));
                cmd.Parameters.AddWithValue("s", salt);
                cmd.Parameters.AddWithValue("a", AccessCode);
                userID = (int)cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("DELETE FROM users WHERE userid = @u; DELETE FROM locations WHERE officeid = @o; " +
                    "DELETE FROM offices WHERE officeid = @o", conn);
                cmd.Parameters.AddWithValue("u", userID);
                cmd.Parameters.AddWithValue("o", officeID);
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void LogsInWithThePasswordAndRefusesAWrongOne()
        {
            Authentication auth = new Authentication(false, username, Password);
            Assert.True(auth.Authenticated);
            Assert.False(auth.RequirePasswordChange);
            Assert.Equal(userID, auth.UserID);
            Assert.Equal(officeID, auth.OfficeID);
            Assert.True(auth.IsTranscriber);
            Assert.True(auth.MiniTranscriber);
            Assert.False(auth.IsPractitioner);
            Assert.True(auth.CanAccessClientFolders);
            Assert.False(auth.CanEditAddressBook);

            Assert.False(new Authentication(false, username, "Typ1st-Wrong").Authenticated);
            Assert.False(new Authentication(false, "nobody" + username, Password).Authenticated);
        }

        [Fact]
        public void DesktopOptionsComeFromTheExtendedPermissionsAndTheOffice()
        {
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("UPDATE users SET acl1 = 8, acl2 = 3 WHERE userid = @u; " +
                    "UPDATE offices SET enableadvancedpooling = true WHERE officeid = @o", conn);
                cmd.Parameters.AddWithValue("u", userID);
                cmd.Parameters.AddWithValue("o", officeID);
                cmd.ExecuteNonQuery();
            }
            Authentication auth = new Authentication(false, username, Password);
            AuthenticationExtended authEx = new AuthenticationExtended(userID, false, username, auth.PasswordHash);

            Assert.True(authEx.EnableShadowCopy);
            Assert.True(authEx.IsPortalFinalVisible);
            Assert.False(authEx.IsPortalInboxVisible);
            Assert.True(auth.EnableGrammarCheck);
            Assert.False(auth.ShowPoolInfoInBallonTip);
            Assert.False(auth.ShowAttendingDropdown);
            Assert.True(auth.EnableAdvancedPooling);
        }

        [Fact]
        public void StoredLoginLogsInAgainOnlyWithItsOwnHash()
        {
            Authentication auth = new Authentication(false, username, Password);
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "FenreRo", "Data", "torvoriaAuthObj.dat");
            byte[] before = File.Exists(path) ? File.ReadAllBytes(path) : null;
            // Under Mono the stored login's SOAP client (web service mode) swaps the application's
            // configuration for System.Web's, which has no connection strings: put it back after.
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            object appConfig = configSystem == null ? null : configSystem.GetValue(null);
            try
            {
                new AuthObjectStorage(auth);
                Authentication stored = new AuthObjectStorage().AuthObject;
                if (configSystem != null) configSystem.SetValue(null, appConfig);
                Assert.Equal(username, stored.Username);
                Assert.Equal(auth.PasswordHash, stored.PasswordHash);
                Assert.Equal(AccessCode, stored.PermissionCode);

                Authentication again = new Authentication(false, stored.SerializeEx());
                Assert.True(again.Authenticated);
                Assert.Equal(userID, again.UserID);

                Assert.False(new Authentication(false, username + "|" + auth.PasswordHash + "0").Authenticated);
                Assert.False(new Authentication(false, username).Authenticated);
            }
            finally
            {
                if (before != null) File.WriteAllBytes(path, before); else File.Delete(path);
            }
        }

        [Fact]
        public void ShadowCopyManagerCopiesChangedDocumentsAndRemovesOldCopies()
        {
            Authentication auth = new Authentication(false, username, Password);
            string baseDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "FenreRo");
            string shadowDir = Path.Combine(baseDir, "ShadowCopy", username);
            string docDir = Path.Combine(baseDir, "Documents", username);
            try
            {
                Directory.CreateDirectory(shadowDir);
                string old = Path.Combine(shadowDir, "report~@01012020-101010.doc");
                string recent = Path.Combine(shadowDir, "report~@01012020-111111.doc");
                File.WriteAllText(old, "old");
                File.WriteAllText(recent, "recent");
                File.SetLastWriteTime(old, DateTime.Now.AddDays(-6));
                File.SetLastWriteTime(recent, DateTime.Now.AddDays(-4));

                ShadowCopyManager manager = new ShadowCopyManager(auth);
                Assert.False(File.Exists(old));
                Assert.True(File.Exists(recent));
                Assert.True(Directory.Exists(docDir));

                File.WriteAllText(Path.Combine(docDir, "12345.doc"), "Patient seen today.");
                string[] copies = new string[0];
                for (int i = 0; i < 100 && copies.Length == 0; i++)
                {
                    Thread.Sleep(100);
                    copies = Directory.GetFiles(shadowDir, "12345~@*.doc");
                }
                Assert.Single(copies);
                Assert.Equal("Patient seen today.", File.ReadAllText(copies[0]));
                GC.KeepAlive(manager);
            }
            finally
            {
                if (Directory.Exists(shadowDir)) Directory.Delete(shadowDir, true);
                if (Directory.Exists(docDir)) Directory.Delete(docDir, true);
            }
        }
    }
}
