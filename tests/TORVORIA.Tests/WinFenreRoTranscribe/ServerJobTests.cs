using System;
using System.Collections;
using System.IO;
using System.Threading;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.Managers;
using TORVORIA.BusinessRules.Security;
using TORVORIA.Tests.BusinessRulesClient;
using Xunit;

namespace TORVORIA.Tests.WinFenreRoTranscribe
{
    /// <summary>
    /// What the transcription client reads from the server besides its jobs' documents: the toolbar's line
    /// counts (BasicLineCounts, as WordToolbar makes it), the poller's pool metrics and its choice of the next
    /// job (FolderPoller, as Login makes it), through the web services stand-in down to PostgreSQL.
    /// </summary>
    [Collection("WebServices")]
    public class ServerJobTests : IDisposable
    {
        readonly ClientDatabase db = new ClientDatabase();
        readonly Authentication auth;
        FolderPoller poller;
        int poolID;

        public ServerJobTests()
        {
            SynchronizationContext.SetSynchronizationContext(null);
            auth = db.LogInTranscriber();
        }

        public void Dispose()
        {
            if (poller != null)
            {
                poller.Stop();
                string baseDir = new DesktopClientAppSettings().BaseDirectory;
                foreach (string folder in new[] { "Dictations", "Documents" })
                    if (Directory.Exists(baseDir + folder + "/" + auth.Username))
                        Directory.Delete(baseDir + folder + "/" + auth.Username, true);
            }
            db.Scalar("DELETE FROM transcriptions WHERE dictationid IN (SELECT dictationid FROM dictations WHERE practitionerid = @a) RETURNING 0", db.PractitionerID);
            db.Scalar("DELETE FROM dictations WHERE poolid = @a RETURNING 0", poolID);
            db.Scalar("DELETE FROM poolmts WHERE poolid = @a RETURNING 0", poolID);
            db.Scalar("DELETE FROM dictationpools WHERE poolid = @a RETURNING 0", poolID);
            db.Dispose();
        }

        int AddTranscriber(string lastPoll, string lastActive)
        {
            return db.Scalar("INSERT INTO users (username, password, salt, accesscode, officeid, locationid, lastpoll, lastactive) " +
                "SELECT 'mt' || md5(random()::text), '', '', 4, officeid, locationid, now() - @a::interval, now() - @b::interval " +
                "FROM users WHERE userid = " + db.TranscriberID + " RETURNING userid", lastPoll, lastActive);
        }

        long AddDictation(int? transcriberID, string fileName, int seconds)
        {
            using (var conn = new Npgsql.NpgsqlConnection(ClientDatabase.ConnString))
            {
                conn.Open();
                var cmd = new Npgsql.NpgsqlCommand("INSERT INTO dictations (transcriberid, practitionerid, dictationfilename, dictationlength, poolid) " +
                    "VALUES (@t, @p, @f, @s, @pool) RETURNING dictationid", conn);
                cmd.Parameters.AddWithValue("t", (object)transcriberID ?? DBNull.Value);
                cmd.Parameters.AddWithValue("p", db.PractitionerID);
                cmd.Parameters.AddWithValue("f", fileName);
                cmd.Parameters.AddWithValue("s", seconds);
                cmd.Parameters.AddWithValue("pool", poolID > 0 ? (object)poolID : DBNull.Value);
                return (long)cmd.ExecuteScalar();
            }
        }

        static void WaitFor(Func<bool> done, int seconds)
        {
            for (int i = 0; i < seconds * 4 && !done(); i++)
                Thread.Sleep(250);
            Assert.True(done(), "waited " + seconds + " s");
        }

        [Fact]
        public void TheToolbarShowsThePayLinesOfTheDocumentsTypedAndEditedToday()
        {
            int otherMT = AddTranscriber("1 hour", "1 hour");
            long typed = AddDictation(db.TranscriberID, "typed.wav", 60);
            long edited = AddDictation(otherMT, "edited.wav", 60);
            // The transcriptionist uploaded the document of their dictation, and checked another one's as QA.
            db.Scalar("INSERT INTO transcriptions (dictationid, transcriberid) VALUES (@a, @b) RETURNING 0", typed, db.TranscriberID);
            db.Scalar("INSERT INTO transcriptions (dictationid, transcriberid) VALUES (@a, @b) RETURNING 0", edited, db.TranscriberID);
            // The server's line counter stores pay and bill counts; the toolbar shows pay lines.
            LineCountsData counter = new LineCountsData();
            counter.UpdateLineCounts(typed, 12.5, 100, 600, 1, false);
            counter.UpdateLineCounts(typed, 20, 120, 700, 1, true);
            counter.UpdateLineCounts(edited, 4, 30, 180, 1, false);

            BasicLineCounts counts = new BasicLineCounts(auth.UserID, auth.Username, auth.PasswordHash, true);
            ManualResetEvent changed = new ManualResetEvent(false);
            counts.LineCountsChanged += delegate { changed.Set(); };
            try
            {
                Assert.True(changed.WaitOne(30000));
                Assert.Equal(string.Format("{0:F}", 12.5m), counts.TypedLinesThisDay);
                Assert.Equal(string.Format("{0:F}", 12.5m), counts.TypedLinesThisMonth);
                Assert.Equal(string.Format("{0:F}", 4m), counts.EditedLinesThisDay);
                Assert.Equal(string.Format("{0:F}", 4m), counts.EditedLinesTheseTwoWeeks);
            }
            finally
            {
                counts.Stop();
            }
        }

        [Fact]
        public void ThePollerCountsThePoolsOpenJobsTheirMinutesAndTheOtherActiveTranscriptionists()
        {
            poolID = db.Scalar("INSERT INTO dictationpools (poolname) VALUES ('Overflow') RETURNING poolid");
            int active = AddTranscriber("1 minute", "1 hour"), away = AddTranscriber("1 hour", "1 hour");
            foreach (int mt in new[] { db.TranscriberID, active, away })
                db.Scalar("INSERT INTO poolmts (poolid, transcriberid) VALUES (@a, @b) RETURNING poolid", poolID, mt);
            AddDictation(null, "open1.wav", 90);
            AddDictation(null, "open2.wav", 45);
            // A pool job somebody has taken is no longer open.
            AddDictation(active, "taken.wav", 600);

            poller = new FolderPoller(auth, true);
            WaitFor(() => poller.PoolDictationCount == 2, 30);
            Assert.Equal(3, poller.PoolMinuteTotal);
            Assert.Equal(1, poller.PoolMTCount);
        }

        [Fact]
        public void ActiveMeansPolledWhenTheLastPollIsAskedForAndPolledOrTypedOtherwise()
        {
            poolID = db.Scalar("INSERT INTO dictationpools (poolname) VALUES ('Overflow') RETURNING poolid");
            int typing = AddTranscriber("1 hour", "1 minute");
            foreach (int mt in new[] { db.TranscriberID, typing })
                db.Scalar("INSERT INTO poolmts (poolid, transcriberid) VALUES (@a, @b) RETURNING poolid", poolID, mt);

            ClientReadData reader = new ClientReadData(true, auth.Username, auth.PasswordHash);
            Assert.Equal(1, reader.GetActiveMTCountForSharedPools(db.TranscriberID, false));
            Assert.Equal(0, reader.GetActiveMTCountForSharedPools(db.TranscriberID, true));
        }

        [Fact]
        public void TheNextJobPreloadedAfterAnAssociationIsNeverTheCurrentOne()
        {
            AddDictation(db.TranscriberID, "first.wav", 30);
            AddDictation(db.TranscriberID, "second.wav", 30);
            // Their audio came with an earlier poll.
            string baseDir = new DesktopClientAppSettings().BaseDirectory;
            Directory.CreateDirectory(baseDir + "Dictations/" + auth.Username);
            foreach (string name in new[] { "first.wav", "second.wav" })
                File.WriteAllBytes(baseDir + "Dictations/" + auth.Username + "/" + name, new byte[] { 82, 73, 70, 70 });
            poller = new FolderPoller(auth, true);
            WaitFor(() => poller.AvailableFiles.TranscriberInbox2.Rows.Count == 2, 75);

            // Associated with the job the poller offers; its document is not written yet when the
            // toolbar preloads the next one, excluding the current.
            long current = poller.GetNextDictationID();
            ArrayList exclusions = new ArrayList();
            exclusions.Add(current);
            long next = poller.GetNextDictationID(false, exclusions);
            Assert.NotEqual(0, next);
            Assert.NotEqual(current, next);

            // Once every other job has a document, the first of them still comes before the current one.
            string documents = baseDir + "Documents/" + auth.Username + "/";
            Directory.CreateDirectory(documents);
            File.WriteAllText(documents + Path.GetFileNameWithoutExtension(poller.GetDictationFileName(next)) + ".doc", "");
            Assert.Equal(next, poller.GetNextDictationID(false, exclusions));
            Assert.Equal(current, poller.GetNextDictationID());
        }
    }
}
