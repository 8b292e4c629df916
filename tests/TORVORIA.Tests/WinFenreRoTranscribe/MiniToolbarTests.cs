using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.Wrappers;
using TORVORIA.SharedServices.Encryption;
using TORVORIA.Win.FenreRo;
using TORVORIA.Win.FenreRo.SELNERIO;
using TORVORIA.Win.FenreRo.SELNERIO.MiniClient;
using Xunit;
using static TORVORIA.Tests.WinFenreRo.WinFenreRoTests;

namespace TORVORIA.Tests.WinFenreRoTranscribe
{
    /// <summary>
    /// The mini toolbar's jobs (associate, play, finish, hold with a flag, copy ID) as a mini transcriber
    /// runs them: logged in, tray -> Play Dictations, then the toolbar's buttons, against the web services
    /// stand-in and PostgreSQL. Each test adds its own office with a mini transcriber, a care provider and
    /// dictations routed to the transcriber, and removes them afterwards. Express Scribe is absent here, so
    /// playing ends with the client's own message, which the tests answer.
    /// </summary>
    [Collection("WebServices")]
    public class MiniToolbarTests : IDisposable
    {
        static readonly string ConnString = System.Configuration.ConfigurationManager.AppSettings["NpgsqlConnString"];
        const string Password = "Type4-Pass";
        // A transcriber (4) with the mini transcriber right (0x10000000).
        const int MiniTranscriberAccess = 4 | 0x10000000;
        const string NoPlayer = "Unable to play dictation. You may not have a compatible player installed";

        readonly string username = "mm" + Guid.NewGuid().ToString("N").Substring(0, 12);
        readonly int officeID, locationID, transcriberID, practitionerID;
        string hash;
        Login login;

        public MiniToolbarTests()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            ClearSignedInUser();
            officeID = Scalar("INSERT INTO offices (name) VALUES ('Birch Clinic') RETURNING officeid");
            locationID = Scalar("INSERT INTO locations (officeid, name) VALUES (@a, 'Main') RETURNING locationid", officeID);
            transcriberID = AddUser(username, MiniTranscriberAccess, "Mina", "Typist");
            practitionerID = AddUser("cp" + Guid.NewGuid().ToString("N").Substring(0, 12), 1, "Ada", "Reyes");
            Scalar("INSERT INTO transcribers (transcriberid) VALUES (@a) RETURNING transcriberid", transcriberID);
            Scalar("INSERT INTO practitioners (practitionerid, defaulttranscriberid) VALUES (@a, @b) RETURNING practitionerid", practitionerID, transcriberID);
        }

        int AddUser(string name, int access, string first, string last)
        {
            string salt = PasswordHash.CreateSalt(5);
            if (name == username)
                hash = PasswordHash.CreatePasswordHash(Password, salt);
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("INSERT INTO users (username, password, salt, firstname, lastname, accesscode, officeid, locationid) " +
                    "VALUES (@u, @p, @s, @f, @l, @a, @o, @loc) RETURNING userid", conn);
                cmd.Parameters.AddWithValue("u", name);
                cmd.Parameters.AddWithValue("p", PasswordHash.CreatePasswordHash(Password, salt));
                cmd.Parameters.AddWithValue("s", salt);
                cmd.Parameters.AddWithValue("f", first);
                cmd.Parameters.AddWithValue("l", last);
                cmd.Parameters.AddWithValue("a", access);
                cmd.Parameters.AddWithValue("o", officeID);
                cmd.Parameters.AddWithValue("loc", locationID);
                return (int)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Keeps the test thread's messages going (the toolbar's title comes through them) until the
        /// condition holds or the time is up.
        /// </summary>
        static bool Pump(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (condition())
                    return true;
                Thread.Sleep(100);
            }
            return condition();
        }

        /// <summary>
        /// A dictation the care provider uploaded, routed to the transcriber (its audio stored encrypted by the server).
        /// </summary>
        long AddDictation(string fileName)
        {
            Assert.True(new WriteData(true, username, hash).AddDictation(transcriberID, practitionerID, transcriberID,
                locationID, "Standard", new byte[] { 82, 73, 70, 70, 1, 2, 3, 4 }, "audio/wav", fileName, 5m));
            return Convert.ToInt64(Query("SELECT dictationid FROM dictations WHERE dictationfilename = @a", fileName));
        }

        static Authentication Auth()
        {
            return (Authentication)Field(typeof(WinFormBase), "TORVORIAAuthObject");
        }

        /// <summary>
        /// Logs in and waits for the poller to have the dictations.
        /// </summary>
        void LogIn(long[] dictations)
        {
            login = new Login(false);
            login.Show();
            ((Control)Field(login, "uteUsername")).Text = username;
            ((Control)Field(login, "utePassword")).Text = Password;
            Call(login, "btnLogin_Click", login, EventArgs.Empty);
            Assert.True(Auth().Authenticated);
            // The poller's first poll waits for the user's poll delay unless it starts first: the tray's Refresh Queue polls now.
            Call(login, "refreshQueueToolStripMenuItem_Click", login, EventArgs.Empty);

            object poller = Field(typeof(WinFormBase), "folderPoller");
            MethodInfo has = poller.GetType().GetMethod("HasDictation");
            Assert.True(Pump(() => dictations.All(d => (bool)has.Invoke(poller, new object[] { d })), 60));
        }

        /// <summary>
        /// Logs in, then opens the mini toolbar from the tray.
        /// </summary>
        MiniToolbar OpenToolbar(params long[] dictations)
        {
            LogIn(dictations);
            Call(login, "playDictationsToolStripMenuItem_Click", login, EventArgs.Empty);
            return (MiniToolbar)Field(login, "miniToolbar");
        }

        static AssociateDictation Dialog(MiniToolbar toolbar)
        {
            AssociateDictation dialog = null;
            Assert.True(Pump(() => (dialog = (AssociateDictation)Field(Field(toolbar, "miniManager"), "associateDictation")) != null
                && dialog.Visible, 30));
            return dialog;
        }

        /// <summary>
        /// Picks the dictation in the Associate Dictation window the toolbar opened and presses Associate,
        /// as the user does; the job is then current and plays (the client says no player is installed).
        /// </summary>
        static void Associate(MiniToolbar toolbar, long dictationID)
        {
            AssociateDictation dialog = Dialog(toolbar);
            DataGridView grid = (DataGridView)Field(dialog, "dgMain");
            string said = null;
            // The window refuses while the job it has preloaded is still loading ("wait a few seconds"), which the
            // poller may start again at any time: then the user tries again.
            for (int tries = 1; said == null || said.Contains("wait a few seconds") && tries <= 5; tries++)
            {
                Assert.True(Pump(() => grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells[0].Value.ToString() == dictationID.ToString()), 30));
                Assert.True(Pump(() => !Current().LoadingAllProperties, 30));
                dialog.BeginInvoke(new MethodInvoker(delegate
                {
                    foreach (DataGridViewRow row in grid.Rows)
                        row.Selected = row.Cells[0].Value.ToString() == dictationID.ToString();
                    ((Button)Field(dialog, "btnAssociate")).PerformClick();
                }));
                said = AnswerMessage();
            }
            Assert.True(said == NoPlayer, said);
            Assert.Equal(dictationID, CurrentDID());
        }

        /// <summary>
        /// The text of the message the client shows next, which is then answered OK.
        /// </summary>
        static string AnswerMessage()
        {
            string text = null;
            Assert.True(Pump(delegate
            {
                Form box;
                try { box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible); }
                catch (InvalidOperationException) { return false; }
                if (box == null)
                    return false;
                text = (string)Field(box, "msgbox_text");
                box.BeginInvoke(new MethodInvoker(box.Close));
                return true;
            }, 30));
            return text;
        }

        /// <summary>
        /// Presses a toolbar button (a tool of the Hold Dictation menu with menu set).
        /// </summary>
        static void Press(MiniToolbar toolbar, string key, string menu = null)
        {
            ToolStrip strip = Controls(toolbar).OfType<ToolStrip>().First();
            ToolStripItem item = menu == null ? strip.Items[key] : ((ToolStripDropDownItem)strip.Items[menu]).DropDownItems[key];
            item.PerformClick();
        }

        static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in Controls(c))
                    yield return child;
            }
        }

        static TORVORIA.BusinessObjects.Structures.DictationProperties Current()
        {
            return (TORVORIA.BusinessObjects.Structures.DictationProperties)Field(typeof(WinFormBase), "currentProperties");
        }

        static long CurrentDID()
        {
            return Current().DictationID2;
        }

        object[] DictationRow(long dictationID)
        {
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("SELECT coalesce(dictationstatus, '')::text, coalesce(holdflag, '')::text FROM dictations WHERE dictationid = @d", conn);
                cmd.Parameters.AddWithValue("d", dictationID);
                using (var reader = cmd.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    return new object[] { reader.GetString(0), reader.GetString(1) };
                }
            }
        }

        public void Dispose()
        {
            if (login != null)
            {
                MiniToolbar toolbar = (MiniToolbar)Field(login, "miniToolbar");
                if (toolbar != null)
                {
                    WinFormBase manager = (WinFormBase)Field(toolbar, "miniManager");
                    manager.Stop();
                    Form dialog = (Form)Field(manager, "associateDictation");
                    if (dialog != null && dialog.Visible)
                        dialog.BeginInvoke(new MethodInvoker(dialog.Hide));
                    Thread thread = (Thread)Field(manager, "mainThread");
                    // A message the worker still shows is answered, so that it ends and leaves no window to the next test.
                    Pump(delegate
                    {
                        try
                        {
                            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                                box.BeginInvoke(new MethodInvoker(box.Close));
                        }
                        catch (InvalidOperationException) { }
                        return !thread.IsAlive;
                    }, 10);
                    toolbar.Dispose();
                }
                CloseLogin(login);
            }
            // The client keeps one signed-in user and the job in statics for its whole run; the next test signs in another.
            foreach (string name in new[] { "userSettings", "folderPoller", "templateManager", "shortTextManager", "uploadManager",
                "currentProperties", "nextProperties", "TORVORIAAuthObject" })
                typeof(WinFormBase).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("DELETE FROM transcriptions WHERE dictationid IN (SELECT dictationid FROM dictations WHERE practitionerid = @p); " +
                    "DELETE FROM dictationaudit WHERE userid = @t; DELETE FROM usersettings WHERE userid = @t; " +
                    "DELETE FROM dictations WHERE practitionerid = @p; DELETE FROM practitioners WHERE practitionerid = @p; " +
                    "DELETE FROM transcribers WHERE transcriberid = @t; DELETE FROM users WHERE officeid = @o; " +
                    "DELETE FROM locations WHERE officeid = @o; DELETE FROM offices WHERE officeid = @o", conn);
                cmd.Parameters.AddWithValue("p", practitionerID);
                cmd.Parameters.AddWithValue("t", transcriberID);
                cmd.Parameters.AddWithValue("o", officeID);
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void AMiniTranscriberAssociatesADictationFromTheInbox()
        {
            long first = AddDictation(username + "-12132026-101500.wav");
            long second = AddDictation(username + "-12132026-111500.wav");
            MiniToolbar toolbar = OpenToolbar(first, second);
            // The mini transcriber right is what puts Play Dictations in the tray.
            Assert.True(Auth().MiniTranscriber);
            Assert.True(((ToolStripItem)Field(login, "playDictationsToolStripMenuItem")).Available);

            Associate(toolbar, second);
            // The toolbar's title names the job: its file, its DID and the care provider's office.
            Assert.True(Pump(() => toolbar.Text == "FenreRo - " + username + "-12132026-111500.wav - DID: " + second + " - Birch Clinic", 10), toolbar.Text);
        }

        [Fact]
        public void PlayHandsTheDownloadedAudioToThePlayer()
        {
            long dictationID = AddDictation(username + "-12132026-121500.wav");
            MiniToolbar toolbar = OpenToolbar(dictationID);
            Associate(toolbar, dictationID);

            Press(toolbar, "Play Dictation");
            // Express Scribe is absent: the client says so once it has the job's audio file to hand it.
            Assert.Equal(NoPlayer, AnswerMessage());
            string audioFolder = (string)Field(typeof(WinFormBase), "torvoriaAudioFolder");
            Assert.True(File.Exists(audioFolder + username + "-12132026-121500.wav"));
        }

        [Fact]
        public void WithNoJobAssociatedTheToolbarAsksForOne()
        {
            long dictationID = AddDictation(username + "-12132026-131500.wav");
            MiniToolbar toolbar = OpenToolbar(dictationID);
            AssociateDictation dialog = Dialog(toolbar);
            dialog.BeginInvoke(new MethodInvoker(((Button)Field(dialog, "btnCancel")).PerformClick));
            Assert.True(Pump(() => !dialog.Visible, 10));

            Press(toolbar, "Hold_Red", "Hold_Dictation");
            Assert.Equal("Please make an association before trying that operation.", AnswerMessage());
            Assert.Equal(new object[] { "", "" }, DictationRow(dictationID));
        }

        [Fact]
        public void HoldWithAFlagPutsTheJobOnHoldAndEndsTheAssociation()
        {
            long dictationID = AddDictation(username + "-12132026-141500.wav");
            MiniToolbar toolbar = OpenToolbar(dictationID);
            Associate(toolbar, dictationID);

            Press(toolbar, "Hold_Blue", "Hold_Dictation");
            Assert.True(Pump(() => DictationRow(dictationID)[0].Equals("Hold"), 30));
            Assert.Equal(new object[] { "Hold", "B" }, DictationRow(dictationID));
            Assert.True(Pump(() => CurrentDID() == 0 && toolbar.Text == "FenreRo", 10), toolbar.Text);
        }

        [Fact]
        public void FinishUploadsABlankDocumentAndSendsTheJobOn()
        {
            long dictationID = AddDictation(username + "-12132026-151500.wav");
            MiniToolbar toolbar = OpenToolbar(dictationID);
            Associate(toolbar, dictationID);

            Press(toolbar, "Upload Document");
            // The uploader sends the queued document in the background; with no QA reviewer the job goes to the care provider.
            Assert.True(Pump(() => DictationRow(dictationID)[0].Equals("N"), 60), DictationRow(dictationID)[0].ToString());
            Assert.Equal("SYS-BLANK", Query("SELECT mrn::text FROM dictations WHERE dictationid = @a", dictationID));
            Assert.Equal("SYSTEM-BLANK", Query("SELECT reporttype::text FROM transcriptions WHERE dictationid = @a AND transcriberid = @b",
                dictationID, transcriberID));
            Assert.Equal(0L, CurrentDID());
        }

        [Fact]
        public void CopyIDPutsTheJobsDIDOnTheClipboard()
        {
            long dictationID = AddDictation(username + "-12132026-161500.wav");
            MiniToolbar toolbar = OpenToolbar(dictationID);
            Associate(toolbar, dictationID);
            Clipboard.SetText("none");

            // Ctrl+Alt+C, as the keyboard hook hands it on (the hook itself needs Windows).
            Call(toolbar, "kbHook_KeyUp", Field(toolbar, "kbHook"), new HookEventArgs(Keys.C, true, true, false));
            Assert.True(Pump(() => Clipboard.GetText() == dictationID.ToString(), 10), Clipboard.GetText());
        }

        [Fact]
        public void OnlyAJobStillInProcessTakesAnUpload()
        {
            long held = AddDictation(username + "-12132026-171500.wav");
            long done = AddDictation(username + "-12132026-181500.wav");
            LogIn(new[] { held, done });
            new ClientWriteData(true, username, Auth().PasswordHash).HoldDictation(held, 'Y');
            Scalar("UPDATE dictations SET dictationstatus = 'N' WHERE dictationid = @a RETURNING 1", done);

            object uploader = Field(typeof(WinFormBase), "uploadManager");
            string pending = (string)Field(typeof(WinFormBase), "torvoriaDocumentPendingFolder");
            MethodInfo queue = uploader.GetType().GetMethod("QueueForUpload", new[] { typeof(long), typeof(string), typeof(string), typeof(object),
                typeof(string), typeof(object), typeof(string), typeof(long), typeof(string), typeof(string), typeof(char), typeof(string),
                typeof(string), typeof(string), typeof(string), typeof(bool) });
            foreach (long did in new[] { held, done })
            {
                File.WriteAllBytes(pending + did + ".doc", new byte[] { 1, 2, 3 });
                queue.Invoke(uploader, new object[] { did, did + ".doc", null, null, "Note", null, "", 0L, "", "", 'N', "MRN-1", "Al", "Bo", null, true });
            }

            // A held job is still with its transcriptionist: its document goes up. A job already sent on is left as it is.
            Assert.True(Pump(() => !File.Exists(pending + held + ".doc.xml") && !File.Exists(pending + done + ".doc.xml"), 60));
            Assert.Equal(1, Scalar("SELECT count(*) FROM transcriptions WHERE dictationid = @a", held));
            Assert.Equal(0, Scalar("SELECT count(*) FROM transcriptions WHERE dictationid = @a", done));
            Assert.Equal("N", DictationRow(held)[0]);
        }
    }
}
