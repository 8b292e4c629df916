using System;
using System.IO;
using System.Threading;
using Microsoft.Office.Interop.Word;
using Npgsql;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessRules.ServerManagers;
using Xunit;

namespace TORVORIA.Tests.BusinessRules
{
    /// <summary>
    /// The e-sign server (ESignManager on the Word stand-in and PostgreSQL): a care provider's
    /// signature on a dictation is written into its transcription at the TORVORIA_ESIGN bookmark,
    /// and the signature is marked applied.
    /// </summary>
    public class ESignManagerTests : IDisposable
    {
        const string ConnString = "Host=127.0.0.1;Port=5432;Database=torvoria;Username=torvoria;Password=torvoria";

        readonly string folder = Path.Combine(Path.GetTempPath(), "esign-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        readonly string server = ServerSettings.GetFQDN();
        readonly string fileName = "chen_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".doc";
        readonly int officeID, userID;
        readonly long dictationID;

        public ESignManagerTests()
        {
            Directory.CreateDirectory(folder);
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("INSERT INTO offices (name) VALUES ('Bayview Clinic') RETURNING officeid", conn);
                officeID = (int)cmd.ExecuteScalar();
                cmd = new NpgsqlCommand("WITH l AS (INSERT INTO locations (officeid, name) VALUES (@o, 'Main') RETURNING locationid) " +
                    "INSERT INTO users (username, password, title, officialtitle, firstname, lastname, officeid, locationid) " +
                    "SELECT @u, 'x', 'Dr.', 'MD', 'Maya', 'Chen', @o, l.locationid FROM l RETURNING userid", conn);
                cmd.Parameters.AddWithValue("o", officeID);
                cmd.Parameters.AddWithValue("u", "cp" + Guid.NewGuid().ToString("N").Substring(0, 12));
                userID = (int)cmd.ExecuteScalar();
                cmd = new NpgsqlCommand("INSERT INTO dictations (practitionerid, esigned, esigneddate) " +
                    "VALUES (@u, true, '2026-12-01 09:30') RETURNING dictationid", conn);
                cmd.Parameters.AddWithValue("u", userID);
                dictationID = (long)cmd.ExecuteScalar();
                cmd = new NpgsqlCommand("INSERT INTO transcriptions (dictationid, transcription, mimetype, filename) VALUES (@d, @t, 'application/msword', @f); " +
                    "DELETE FROM serverconfig WHERE servername = @s; " +
                    "INSERT INTO serverconfig VALUES (@s, 'ESignThreadCount', '1'), (@s, 'WordDocFolder', @w)", conn);
                cmd.Parameters.AddWithValue("d", dictationID);
                cmd.Parameters.AddWithValue("t", MakeTranscription());
                cmd.Parameters.AddWithValue("f", fileName);
                cmd.Parameters.AddWithValue("s", server);
                cmd.Parameters.AddWithValue("w", folder);
                cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("DELETE FROM transcriptions WHERE dictationid = @d; DELETE FROM dictations WHERE dictationid = @d; " +
                    "DELETE FROM serverconfig WHERE servername = @s; DELETE FROM users WHERE userid = @u; " +
                    "DELETE FROM locations WHERE officeid = @o; DELETE FROM offices WHERE officeid = @o", conn);
                cmd.Parameters.AddWithValue("d", dictationID);
                cmd.Parameters.AddWithValue("s", server);
                cmd.Parameters.AddWithValue("u", userID);
                cmd.Parameters.AddWithValue("o", officeID);
                cmd.ExecuteNonQuery();
            }
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A typed report with an empty signature bookmark at its end, as its file.
        /// </summary>
        private byte[] MakeTranscription()
        {
            Application word = new Application();
            object missing = System.Reflection.Missing.Value;
            Document doc = word.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            doc.Content.Text = "Assessment: stable.\rSigned: \r";
            BusinessRulesClient.WordObjectTests.Mark(doc, "TORVORIA_ESIGN", 28, 28);
            object path = folder + "typed.doc";
            doc.SaveAs(ref path, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            word.Quit(ref missing, ref missing, ref missing);
            return File.ReadAllBytes((string)path);
        }

        private bool Applied()
        {
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("SELECT esignapplied FROM dictations WHERE dictationid = @d", conn);
                cmd.Parameters.AddWithValue("d", dictationID);
                return (bool)cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void WritesTheSignatureIntoTheDocumentAndMarksItApplied()
        {
            ESignManager manager = new ESignManager();
            manager.Start();
            try
            {
                for (int i = 0; i < 80 && !Applied(); i++)
                    Thread.Sleep(250);
            }
            finally
            {
                manager.Stop();
            }
            Assert.True(Applied());

            Application word = new Application();
            object missing = System.Reflection.Missing.Value;
            object path = folder + fileName;
            Document doc = word.Documents.Open(ref path, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            object bookmark = "TORVORIA_ESIGN";
            Assert.Equal("Electronically signed by Dr. Maya Chen, MD on 12/01/2026 09:30 AM", doc.Bookmarks.Item(ref bookmark).Range.Text);
            Assert.StartsWith("Assessment: stable.\rSigned: Electronically signed by", doc.Content.Text);
            word.Quit(ref missing, ref missing, ref missing);
        }
    }
}
