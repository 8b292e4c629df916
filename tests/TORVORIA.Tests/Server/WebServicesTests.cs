using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Npgsql;
using TORVORIA.BusinessObjects.Core;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.TORVORIAServices;
using TORVORIA.BusinessObjects.XSD;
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
                Scalar(conn, "UPDATE users SET acl1 = 5, acl2 = 9 WHERE userid = @o RETURNING userid", userID);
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
                var cmd = new NpgsqlCommand("DELETE FROM dictationcc WHERE addressbookid IN (SELECT addressbookid FROM addressbook WHERE officeid = @o); " +
                    "DELETE FROM addressbookcontacts WHERE addressbookid IN (SELECT addressbookid FROM addressbook WHERE officeid = @o); " +
                    "DELETE FROM addressbook WHERE officeid = @o; DELETE FROM patients WHERE officeid = @o; DELETE FROM transcriptions WHERE transcriberid = @u; DELETE FROM dictations WHERE practitionerid = @u; DELETE FROM practitioners WHERE practitionerid = @u; " +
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

            string speciality;
            Assert.Equal(new long[] { 5, 9 }, new ClientReadData(true, username, dbHash).GetAuthExtended(userID, out speciality));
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

        long AddDictation(string fileName)
        {
            return new ClientWriteData(true, username, hash).AddDictation3(userID, userID, userID, locationID, "Normal", new byte[] { 1, 2, 3 },
                "audio/wav", fileName, 10m, 0m, null, null, null, null, false, false, null);
        }

        object[] DictationRow(long dictationID, string columns)
        {
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("SELECT " + columns + " FROM dictations WHERE dictationid = @d", conn);
                cmd.Parameters.AddWithValue("d", dictationID);
                using (var reader = cmd.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    return values;
                }
            }
        }

        [Fact]
        public void AHeldDictationKeepsItsFlag()
        {
            long dictationID = AddDictation(username + "-12132026-121500.wav");
            new ClientWriteData(true, username, hash).HoldDictation(dictationID, 'R', userID);
            Assert.Equal(new object[] { "Hold", "R", userID }, DictationRow(dictationID, "dictationstatus::text, holdflag::text, holdbyuser"));
        }

        [Fact]
        public void ARejectedDictationKeepsItsReason()
        {
            long dictationID = AddDictation(username + "-12132026-131500.wav");
            new ClientWriteData(true, username, hash).RejectDictation(dictationID, new byte[] { 7, 7, 7 }, "SELNERIO: no audio", userID);
            object[] row = DictationRow(dictationID, "dictationstatus::text, rejectionreason::text, rejectedby, rejectedtranscription");
            Assert.Equal(new object[] { "Rejected", "SELNERIO: no audio", userID }, new[] { row[0], row[1], row[2] });
            Assert.NotEqual(new byte[] { 7, 7, 7 }, (byte[])row[3]);
        }

        [Fact]
        public void AnUploadedTranscriptionGoesToQA()
        {
            long dictationID = AddDictation(username + "-12132026-141500.wav");
            long transcriptionID = new ClientWriteData(true, username, hash).AddTranscription4(dictationID, "report.doc", new byte[] { 9, 9 },
                new DateTime(2026, 12, 1), "MRN-7", "Consult", "", userID, 42, "Ann", "Lee", "", 'G', "", "J-1", false, false);
            Assert.True(transcriptionID > 0);
            Assert.Equal(new object[] { "Q", 42, "MRN-7" }, DictationRow(dictationID, "dictationstatus::text, routetoid, mrn::text"));
        }

        [Fact]
        public void AnUploadedDictationPlaysBackAsRecorded()
        {
            long dictationID = AddDictation(username + "-12132026-151500.wav");
            System.Data.DataSet file = new ClientReadData(true, username, hash).GetDictationFile(dictationID, true);
            Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])file.Tables[0].Rows[0][0]);
            Assert.Equal(username + "-12132026-151500.wav", file.Tables[0].Rows[0]["dictationFileName"]);
        }

        [Fact]
        public void ACopiedDictationGetsNewIDsAndNames()
        {
            long dictationID = AddDictation(username + "-12132026-161500.wav");
            System.Collections.Hashtable copies = new ClientWriteData(true, username, hash).CopyDictation2(dictationID, userID, 2);
            Assert.Equal(2, copies.Count);
            Assert.DoesNotContain(dictationID, copies.Keys.Cast<long>());
            Assert.Equal(new[] { username + "-12132026-161500_1.wav", username + "-12132026-161500_2.wav" },
                copies.Values.Cast<string>().OrderBy(name => name));
        }

        [Fact]
        public void DocumentPropertiesAreSavedOnTheDictation()
        {
            long dictationID = AddDictation(username + "-12132026-171500.wav");
            ClientWriteData writer = new ClientWriteData(true, username, hash);
            writer.ChangeDOV(dictationID, new DateTime(2026, 12, 2));
            writer.AttachLocationToDictation(dictationID, locationID);
            writer.AttachPatientToDictation(dictationID, "MRN-9");
            writer.ChangeClinicNote(dictationID, "follow up in 2 weeks");
            Assert.Equal(new object[] { new DateTime(2026, 12, 2), locationID, "MRN-9", "follow up in 2 weeks" },
                DictationRow(dictationID, "dov, locationid, mrn::text, clinicnote::text"));
        }

        [Fact]
        public void ARoutedDictationStandsInTheTranscriptionistsInbox()
        {
            long dictationID = AddDictation(username + "-12132026-181500.wav");
            UserFolders inbox = new ClientReadData(true, username, hash).GetTranscriberInbox2(userID, "", "", null, null, userID, "");
            UserFolders.TranscriberInbox2Row row = inbox.TranscriberInbox2.Cast<UserFolders.TranscriberInbox2Row>().Single(r => r.DictationID == dictationID);
            Assert.Equal(new object[] { "Lena Ortiz", "Harbor Clinic", username + "-12132026-181500.wav" },
                new object[] { row.DoctorName, row.PracticeName, row.DictationFileName });
        }

        [Fact]
        public void APatientAndACCPhysicianAddedOnTheDocumentAreFoundAgain()
        {
            long dictationID = AddDictation(username + "-12132026-191500.wav");
            ClientWriteData writer = new ClientWriteData(true, username, hash);
            ClientReadData reader = new ClientReadData(true, username, hash);
            var added = new ManualResetEventSlim();
            writer.EndAddPatient += (sender, e) => added.Set();
            writer.AddPatient(dictationID, "MRN-5", "Ann", "", "Lee", new DateTime(1970, 1, 2), "F");
            Assert.True(added.Wait(20000));
            Assert.Equal("MRN-5", reader.GetComboBoxItems2(dictationID, false, null, "Lee").Patient2.Cast<BasicEntities.Patient2Row>().Single().MRN);

            writer.AddCCPhysician(dictationID, null, null, "Bay Cardiology", "North", "Dr. Kim", "555-0100", "555-0101", "", "", "", "", "Bay",
                "CA", "94000", false, true, false, TORVORIA.BusinessObjects.Dictionary.AutoFaxTrigger.OnFinalize, 0);
            Assert.Equal("Dr. Kim", reader.GetComboBoxItems2(dictationID, false, "Kim", null).CCPhysician.Cast<BasicEntities.CCPhysicianRow>().Single().Name);
            Assert.Equal("Bay Cardiology", reader.GetCCPhysiciansForDocument(dictationID, 0).CCPhysicianList.Cast<BasicEntities.CCPhysicianListRow>().Single().OfficeName);
        }

        [Fact]
        public void AnUploadedVRDocumentGoesToQAAndOpensAgain()
        {
            long dictationID = AddDictation(username + "-12132026-201500.wav");
            string document = "<?xml version=\"1.0\"?><ClinicalDocument>Chest clear.</ClinicalDocument>";
            Assert.True(new ClientWriteData(true, username, hash).AddVRDocument(dictationID, document, userID, null, "", true, 42, false,
                "", 'G', "786.2", "", null));
            Assert.Equal(new object[] { "Q", 42, "786.2" }, DictationRow(dictationID, "dictationstatus::text, routetoid, icd9::text"));
            Assert.Equal(document, new ClientReadData(true, username, hash).GetVRDocument(dictationID).Tables[0].Rows[0]["mmDocument"]);
        }
    }
}
