using System;
using System.Data;
using System.IO;
using System.Linq;
using Npgsql;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.P4;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.Core;
using TORVORIA.DataAccess;
using TORVORIA.SharedServices.Encryption;
using Xunit;
using Patient = TORVORIA.BusinessObjects.Entities.Patient;

namespace TORVORIA.Tests.BusinessObjects
{
    /// <summary>
    /// The business objects in server mode (no web services), down to the local PostgreSQL database
    /// loaded from 013_TORVORIADataAccess/Schema/torvoria.sql. Each test adds its own office,
    /// location and care provider and removes them afterwards.
    /// </summary>
    public class BusinessObjectsTests : IDisposable
    {
        const string ConnString = "Host=127.0.0.1;Port=5432;Database=torvoria;Username=torvoria;Password=torvoria";
        const string Password = "Dict8-Pass";

        readonly string username = "bo" + Guid.NewGuid().ToString("N").Substring(0, 12);
        readonly string salt = PasswordHash.CreateSalt(5);
        readonly int officeID, locationID, userID;

        public BusinessObjectsTests()
        {
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("INSERT INTO offices (name) VALUES ('Harbor Practice') RETURNING officeid", conn);
                officeID = (int)cmd.ExecuteScalar();
                cmd = new NpgsqlCommand("INSERT INTO locations (officeid, name) VALUES (@o, 'North Wing') RETURNING locationid", conn);
                cmd.Parameters.AddWithValue("o", officeID);
                locationID = (int)cmd.ExecuteScalar();
                cmd = new NpgsqlCommand("INSERT INTO users (username, password, salt, title, officialtitle, firstname, middlename, lastname, " +
                    "accesscode, officeid, locationid) VALUES (@u, @p, @s, 'Dr.', 'MD', 'Lena', 'Marie', 'Okafor', 5, @o, @l) RETURNING userid", conn);
                cmd.Parameters.AddWithValue("u", username);
                cmd.Parameters.AddWithValue("p", PasswordHash.CreatePasswordHash(Password, salt));
                cmd.Parameters.AddWithValue("s", salt);
                cmd.Parameters.AddWithValue("o", officeID);
                cmd.Parameters.AddWithValue("l", locationID);
                userID = (int)cmd.ExecuteScalar();
                cmd = new NpgsqlCommand("INSERT INTO practitioners (practitionerid) VALUES (@u)", conn);
                cmd.Parameters.AddWithValue("u", userID);
                cmd.ExecuteNonQuery();
            }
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
        public void ServerModeLoginChecksThePasswordAndReadsTheUser()
        {
            // As Authentication does it: the stored hash and salt first, then the user's details.
            ReadData dataReader = new ReadData(false, null, null);
            string hash = "", dbSalt = "";
            dataReader.ValidateUser(username, ref hash, ref dbSalt);

            Assert.Equal(PasswordHash.CreatePasswordHash(Password, dbSalt), hash);
            Assert.NotEqual(PasswordHash.CreatePasswordHash("wrong", dbSalt), hash);

            dsAuthentication details = new ReadData(false, username, hash).GetUserDetails(username);
            DataRow row = details.Tables["torvoria_currentUser"].Rows[0];
            Assert.Equal(userID, Convert.ToInt32(row["userID"]));
            Assert.Equal("Okafor", row["lastName"].ToString());
            Assert.Equal(officeID, Convert.ToInt32(row["officeID"]));
        }

        [Fact]
        public void ADictationNamesItsCareProvider()
        {
            byte[] audio = { 0x52, 0x49, 0x46, 0x46, 9, 8, 7 };
            long dictationID = DataWriteAccess.torvoria_addDictation2(0, userID, locationID, "S", audio, "audio/wav",
                "LO-11042024-091500.wav", 12m, 0m, userID);

            // DictationProperties loads the dictation and its care provider this way.
            Dictation dict = new Dictation(dictationID, false, null, null);
            Assert.Equal(userID, dict.PractitionerID);
            Assert.Equal(officeID, dict.OfficeID);
            Assert.Equal(locationID, dict.LocationID);
            Assert.Equal("North Wing", dict.LocationName);
            Assert.Equal("Harbor Practice", dict.ProviderOfficeName);
            Assert.Equal(new DateTime(2024, 11, 4, 9, 15, 0), dict.DateDictated);

            Person provider = new Person(dictationID, UserType.CareProvider, false, null, null);
            Assert.Equal("Lena", provider.FirstName);
            Assert.Equal("Okafor", provider.LastName);
            Assert.Equal("MD", provider.OfficialTitle);
            Assert.Equal("LMO", provider.Initials);
        }

        [Fact]
        public void PendingPatientUploadsSurviveARestartInOrder()
        {
            string user = "q" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                Patient queue = new Patient(user);
                queue.AddPatient(101, "MRN-7", "Ana", "Lopez", new DateTime(1980, 5, 1), "first");
                queue.AddPatient(102, "MRN-8", "Ben", "Ito", null, "second");

                // A new queue for the same user reads what the first one wrote.
                Patient reloaded = new Patient(user);
                Assert.Equal(2, reloaded.PatientItems.Count);
                PatientItem first = (PatientItem)reloaded.Pop();
                Assert.Equal(101, first.DictationID);
                Assert.Equal("MRN-7", first.PatientID);

                Assert.Equal(102, ((PatientItem)new Patient(user).Peek()).DictationID);
            }
            finally
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "FenreRo", "Data", user);
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SortDataKeepsOnlyRowsMatchingEveryFilter()
        {
            DataTable files = new DataTable();
            files.Columns.Add("cpLastName", typeof(string));
            files.Columns.Add("Dictated", typeof(DateTime));
            files.Rows.Add("Okafor", new DateTime(2024, 3, 7, 10, 0, 0));
            files.Rows.Add("OKAFORD", new DateTime(2024, 3, 8, 23, 30, 0));
            files.Rows.Add("Okafor", DBNull.Value);
            files.Rows.Add("Smith", new DateTime(2024, 3, 7, 10, 0, 0));
            files.Rows.Add("Okafor", new DateTime(2024, 3, 9, 0, 0, 0));
            files.Rows.Add("Okafor", new DateTime(2024, 3, 6, 23, 59, 0));

            DateComparer open = new DateComparer(null, null);
            SortData sort = new SortData(null, null, null, new DateComparer(new DateTime(2024, 3, 7), new DateTime(2024, 3, 8)), open,
                null, "okafor", null, null, null, open, null, null, null, null, false, userID, "Dictated");

            var kept = files.Rows.Cast<DataRow>().Where(sort.GetPredicate().Compile()).ToList();

            Assert.Equal(2, kept.Count);
            Assert.Equal(new DateTime(2024, 3, 7, 10, 0, 0), (DateTime)kept[0]["Dictated"]);
            Assert.Equal("OKAFORD", (string)kept[1]["cpLastName"]);
        }
    }
}
