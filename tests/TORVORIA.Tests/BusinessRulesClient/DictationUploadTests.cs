using System;
using System.IO;
using System.Threading;
using Npgsql;
using TORVORIA.BusinessRules.EntityWrappers;
using TORVORIA.BusinessRules.Security;
using Xunit;

namespace TORVORIA.Tests.BusinessRulesClient
{
    /// <summary>
    /// The CP screen's upload: a dictation queued in the audio folder reaches the server (the web
    /// services stand-in) and leaves the queue.
    /// </summary>
    [Collection("WebServices")]
    public class DictationUploadTests : IDisposable
    {
        private readonly ClientDatabase db = new ClientDatabase();
        private readonly string folder = Path.Combine(Path.GetTempPath(), "upload-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public DictationUploadTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            db.Dispose();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void AQueuedDictationReachesTheServerAndLeavesTheQueue()
        {
            Authentication auth = db.LogInPractitioner();
            string fileName = db.PractitionerUsername + "-12132026-091500.wav";
            File.WriteAllBytes(folder + fileName, new byte[] { 82, 73, 70, 70, 9, 8, 7, 6 });
            int uploaded = 0;
            EventHandler counter = (sender, e) => Interlocked.Increment(ref uploaded);
            DictationUpload.DictationUploaded += counter;

            DictationUpload uploader = new DictationUpload(folder, true, auth);
            try
            {
                uploader.QueueForUpload3(0, db.PractitionerID, auth.UserID, "Standard", "audio/wav", fileName, 42, 0, null, null, null, null, false, false);
                for (int i = 0; i < 60 && uploaded == 0; i++)
                    Thread.Sleep(500);
            }
            finally
            {
                uploader.Stop();
                DictationUpload.DictationUploaded -= counter;
            }

            Assert.Equal(1, uploaded);
            Assert.Empty(Directory.GetFiles(folder));
            using (var conn = new NpgsqlConnection(ClientDatabase.ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("SELECT dictationfilename, dictationlength, dictationuploadby FROM dictations WHERE practitionerid = @p", conn);
                cmd.Parameters.AddWithValue("p", db.PractitionerID);
                using (var reader = cmd.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal(fileName, reader.GetString(0));
                    Assert.Equal(42m, reader.GetDecimal(1));
                    Assert.Equal(auth.UserID, reader.GetInt32(2));
                    Assert.False(reader.Read());
                }
            }
        }
    }
}
