using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using TORVORIA.SharedServices.Encryption;
using TORVORIA.Win.FenreRo;
using TORVORIA.Win.FenreRo.CP;
using TORVORIA.Win.FenreRo.SELNERIO;
using Xunit;

namespace TORVORIA.Tests.WinFenreRo
{
    /// <summary>
    /// The transcription client's jobs through its own forms, against the web services stand-in and the
    /// local PostgreSQL database: log in (and a wrong password), the tray's items,
    /// settings, short text settings and the upload screen. Each test adds its own office with a
    /// transcriptionist who may upload audio and a care provider, and removes them afterwards.
    /// </summary>
    [Collection("WebServices")]
    public class WinFenreRoTests : IDisposable
    {
        static readonly string ConnString = System.Configuration.ConfigurationManager.AppSettings["NpgsqlConnString"];
        const string Password = "Type4-Pass";
        // Transcriber (4) who may upload audio (512).
        const int TranscriberAccess = 516;

        readonly string username = "mt" + Guid.NewGuid().ToString("N").Substring(0, 12);
        readonly int officeID, transcriberID, practitionerID;
        Login login;

        public WinFenreRoTests()
        {
            // As Program.Main: no UI synchronization context, on which Mono's web service calls wait for ever.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            officeID = Scalar("INSERT INTO offices (name) VALUES ('Lakeside Clinic') RETURNING officeid");
            int locationID = Scalar("INSERT INTO locations (officeid, name) VALUES (@a, 'Main') RETURNING locationid", officeID);
            transcriberID = AddUser(officeID, username, TranscriberAccess, locationID, "Jane", "Typist");
            practitionerID = AddUser(officeID, "cp" + Guid.NewGuid().ToString("N").Substring(0, 12), 1, locationID, "Ada", "Reyes");
            Scalar("INSERT INTO transcribers (transcriberid) VALUES (@a) RETURNING transcriberid", transcriberID);
            Scalar("INSERT INTO practitioners (practitionerid, defaulttranscriberid) VALUES (@a, @b) RETURNING practitionerid", practitionerID, transcriberID);
        }

        /// <summary>
        /// The client as it starts, with no one signed in and no job in hand: tests of its forms before may have left theirs.
        /// </summary>
        /// <summary>
        /// Stops the managers that DoLogin starts (they run threads of their own) as Exit does, and closes the Login.
        /// </summary>
        internal static void CloseLogin(Login login)
        {
            login.Stop();
            foreach (string manager in new[] { "folderPoller", "templateManager", "uploadManager" })
            {
                object m = Field(typeof(WinFormBase), manager);
                if (m != null)
                    try { m.GetType().GetMethod("Stop", Type.EmptyTypes).Invoke(m, null); } catch { }
            }
            ((NotifyIcon)Field(login, "notifyMain")).Visible = false;
            login.Dispose();
        }

        internal static void ClearSignedInUser()
        {
            foreach (string name in new[] { "TORVORIAAuthObject", "currentProperties", "nextProperties" })
                typeof(WinFormBase).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        /// <summary>
        /// A user of the office whose password is Type4-Pass.
        /// </summary>
        internal static int AddUser(int officeID, string name, int access, int locationID, string first, string last)
        {
            string salt = PasswordHash.CreateSalt(5);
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

        internal static object Query(string sql, object a = null, object b = null, object c = null, object d = null)
        {
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("a", a ?? DBNull.Value);
                cmd.Parameters.AddWithValue("b", b ?? DBNull.Value);
                cmd.Parameters.AddWithValue("c", c ?? DBNull.Value);
                cmd.Parameters.AddWithValue("d", d ?? DBNull.Value);
                return cmd.ExecuteScalar();
            }
        }

        internal static int Scalar(string sql, object a = null, object b = null, object c = null, object d = null)
        {
            return Convert.ToInt32(Query(sql, a, b, c, d));
        }

        internal static object Field(object o, string name)
        {
            Type t = o as Type ?? o.GetType();
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return f.GetValue(o is Type ? null : o);
            }
            throw new MissingFieldException(name);
        }

        static void SetField(object o, string name, object value)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) { f.SetValue(o, value); return; }
            }
            throw new MissingFieldException(name);
        }

        internal static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                    Array.ConvertAll(args, a => a.GetType()), null);
                if (m != null)
                    return m.Invoke(o, args);
            }
            throw new MissingMethodException(name);
        }

        /// <summary>
        /// Types the login and presses Login, as the form's button does.
        /// </summary>
        Login LogIn(string password)
        {
            if (login == null)
            {
                login = new Login(false);
                login.Show();
            }
            ((Control)Field(login, "uteUsername")).Text = username;
            ((Control)Field(login, "utePassword")).Text = password;
            Call(login, "btnLogin_Click", login, EventArgs.Empty);
            return login;
        }

        static Authentication Auth()
        {
            return (Authentication)Field(typeof(WinFormBase), "TORVORIAAuthObject");
        }

        public void Dispose()
        {
            // The managers that DoLogin starts run threads of their own: stop them as Exit does.
            if (login != null)
                CloseLogin(login);
            // The client keeps one signed-in user in statics for its whole run; the next test signs in another.
            foreach (Type form in new[] { typeof(WinFormBase), typeof(CPWinFormBase) })
                foreach (string name in new[] { "userSettings", "folderPoller", "templateManager", "shortTextManager", "uploadManager" })
                {
                    FieldInfo f = form.GetField(name, BindingFlags.Static | BindingFlags.NonPublic);
                    if (f != null)
                        f.SetValue(null, null);
                }
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("DELETE FROM shorttext WHERE transcriberid = @t; DELETE FROM usersettings WHERE userid = @t; " +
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
        public void AWrongPasswordSaysSoAndTheRightOneGoesToTheTray()
        {
            LogIn("Wrong-Pass");
            Assert.False(Auth().Authenticated);
            Assert.False(((NotifyIcon)Field(login, "notifyMain")).Visible);

            LogIn(Password);
            Assert.True(Auth().Authenticated);
            Assert.True(((NotifyIcon)Field(login, "notifyMain")).Visible);
            // The tray offers what the user's roles allow: transcription and upload.
            Assert.True(((ToolStripItem)Field(login, "transcribeDictationsToolStripMenuItem")).Available);
            Assert.True(((ToolStripItem)Field(login, "uploadDictationsToolStripMenuItem")).Available);
            Assert.False(((ToolStripItem)Field(login, "playDictationsToolStripMenuItem")).Available);
            // The client's version went to the user's row.
            Assert.Equal(1, Scalar("SELECT count(*) FROM users WHERE userid = @a AND appversion LIKE 'v%'", transcriberID));
        }

        [Fact]
        public void AssociatingADictationLoadsItsPropertiesFromTheServer()
        {
            LogIn(Password);
            long dictationID = Scalar("INSERT INTO dictations (transcriberid, practitionerid, dictationfilename, dictationlength) " +
                "VALUES (@a, @b, 'cp-12132026-101500.wav', 3) RETURNING dictationid", transcriberID, practitionerID);

            // As the Associate window sets the selected row's ID on the shared properties.
            TORVORIA.BusinessObjects.Structures.DictationProperties properties = new TORVORIA.BusinessObjects.Structures.DictationProperties(
                true, username, Auth().PasswordHash, transcriberID);
            properties.DictationID2 = dictationID;

            // MakeAssociation opens the document by this name.
            Assert.Equal("cp-12132026-101500.wav", properties.DictationFileName);
            Assert.Equal(practitionerID, properties.PractitionerID);
        }

        [Fact]
        public void TheTraysRefreshAndShortTextItemsDoTheirWork()
        {
            LogIn(Password);
            Call(login, "refreshQueueToolStripMenuItem_Click", login, EventArgs.Empty);
            object poller = Field(typeof(WinFormBase), "folderPoller");
            Assert.True((bool)poller.GetType().GetProperty("ShowPopupAnyway").GetValue(poller));
            Assert.True((bool)poller.GetType().GetProperty("IgnorePollDelay").GetValue(poller));

            ToolStripItem shortText = (ToolStripItem)Field(login, "disableShortTextToolStripMenuItem");
            Call(login, "cmsSELNERIO_Opening", login, new System.ComponentModel.CancelEventArgs());
            bool enabled = shortText.Text == "Disable Short Text";
            Call(login, "disableShortTextToolStripMenuItem_Click", login, EventArgs.Empty);
            Assert.Equal(enabled ? "Enable Short Text" : "Disable Short Text", shortText.Text);
            // The switch is kept with the user's settings on the server.
            Assert.Equal(!enabled, new DesktopClientSettings(transcriberID, true, username, Auth().PasswordHash).ShortTextEnabled);
            Call(login, "disableShortTextToolStripMenuItem_Click", login, EventArgs.Empty);
            Assert.Equal(enabled, new DesktopClientSettings(transcriberID, true, username, Auth().PasswordHash).ShortTextEnabled);
        }

        [Fact]
        public void SettingsAreSaved()
        {
            LogIn(Password);
            Settings settings = new Settings(Auth());
            Call(settings, "Settings_Load", settings, EventArgs.Empty);
            Infragistics.Win.UltraWinEditors.UltraOptionSet associateNext = (Infragistics.Win.UltraWinEditors.UltraOptionSet)Field(settings, "uosAssociateNextDictation");
            Assert.Equal(1, associateNext.CheckedIndex);
            associateNext.CheckedIndex = 0;
            Call(settings, "btnSave_Click", settings, EventArgs.Empty);

            Assert.True(new DesktopClientSettings(transcriberID, true, username, Auth().PasswordHash).AssociateNextDictation);
        }

        [Fact]
        public void ShortTextSettingsAddEditAndSearch()
        {
            LogIn(Password);
            ShortTextSettings form = new ShortTextSettings(Auth());
            Call(form, "ShortTextSettings_Load", form, EventArgs.Empty);
            Control typed = (Control)Field(form, "tbTypedText"), expanded = (Control)Field(form, "tbExpandedText");

            typed.Text = "pt";
            expanded.Text = "patient";
            Call(form, "btnAdd_Click", form, EventArgs.Empty);
            typed.Text = "hx";
            expanded.Text = "history";
            Call(form, "btnAdd_Click", form, EventArgs.Empty);
            Assert.Equal(2, Scalar("SELECT count(*) FROM shorttext WHERE transcriberid = @a", transcriberID));

            // A typed text that is already there is refused.
            typed.Text = "pt";
            expanded.Text = "other";
            Call(form, "btnAdd_Click", form, EventArgs.Empty);
            Assert.Equal(2, Scalar("SELECT count(*) FROM shorttext WHERE transcriberid = @a", transcriberID));

            TORVORIA.BusinessObjects.XSD.UserSettings values = (TORVORIA.BusinessObjects.XSD.UserSettings)Field(form, "shortTextValues");
            ((Control)Field(form, "tbSearch")).Text = "hist";
            Assert.Equal(1, values.ShortText.DefaultView.Count);
            ((Control)Field(form, "tbSearch")).Text = "";

            // Selecting one row puts the form in Edit mode.
            Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)Field(form, "ugMain");
            SelectRow(grid, "pt");
            Call(form, "ugMain_AfterSelectChange", grid, new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs());
            Assert.Equal("Edit", ((Control)Field(form, "btnAdd")).Text);
            expanded.Text = "the patient";
            Call(form, "btnAdd_Click", form, EventArgs.Empty);
            Assert.Equal(1, Scalar("SELECT count(*) FROM shorttext WHERE transcriberid = @a AND typedtext = 'pt' AND expandedtext = 'the patient'", transcriberID));

            Assert.Equal(2, Scalar("SELECT count(*) FROM shorttext WHERE transcriberid = @a", transcriberID));
        }

        static void SelectRow(Infragistics.Win.UltraWinGrid.UltraGrid grid, string typedText)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
                grid.Rows[i].Selected = grid.Rows[i].Cells["TypedText"].Value.ToString() == typedText;
        }

        [Fact]
        public void TheUploadScreenAssignsAPractitionerAndUploadsTheRecordersDictation()
        {
            LogIn(Password);
            string drive = Path.Combine(Path.GetTempPath(), "rec" + Guid.NewGuid().ToString("N").Substring(0, 8)) + "/";
            Directory.CreateDirectory(drive + "DSS_FLDA");
            File.WriteAllBytes(drive + "DSS_FLDA/0001.wav", new byte[] { 82, 73, 70, 70, 1, 2, 3, 4 });
            MainScreen screen = new MainScreen(Auth());
            try
            {
                IntPtr handle = screen.Handle;
                Call(screen, "MainScreen_Load", screen, EventArgs.Empty);
                // The recorder thread ends; it found the drive (a removable one) as set here.
                screen.runThread = false;
                SetField(screen, "recorderDrive", drive);
                SetField(screen, "datFilePath", Path.Combine(drive, "torvoriaCP.dat"));
                SetField(screen, "recorderCount", 1);
                Call(screen, "HandleConnection");
                // No practitioner on the recorder yet: the screen asks for one.
                ComboBox practitioners = (ComboBox)Field(screen, "cbPractitioner");
                Assert.True((bool)Field(screen, "assignMode"));
                Assert.Equal("Select Practitioner:", ((Label)Field(screen, "lblMain")).Text);

                for (int i = 0; i < practitioners.Items.Count; i++)
                    if (Convert.ToInt32(((DataRowView)practitioners.Items[i]).Row[0]) == practitionerID)
                        practitioners.SelectedIndex = i;
                Call(screen, "cbPractitioner_SelectedIndexChanged", practitioners, EventArgs.Empty);
                Assert.Equal(practitionerID.ToString(), File.ReadAllText(drive + "torvoriaCP.dat"));
                Assert.True(!(bool)Field(screen, "assignMode"), ((Label)Field(screen, "lblStatus")).Text + "|" + ((Label)Field(screen, "lblMain")).Text);
                Assert.Contains("1 file from Ada Reyes's recorder", ((Label)Field(screen, "lblMain")).Text);

                Call(screen, "btnYes_Click", screen, EventArgs.Empty);
                Assert.Equal(1, ((ProgressBar)Field(screen, "pbMain")).Value);

                // The uploader sends the queued files to the server in the background.
                int rows = 0;
                for (int i = 0; i < 60 && rows < 1; i++)
                {
                    Thread.Sleep(1000);
                    rows = Scalar("SELECT count(*) FROM dictations WHERE practitionerid = @a AND dictationuploadby = @b", practitionerID, transcriberID);
                }
                Assert.Equal(1, rows);
            }
            finally
            {
                screen.Stop();
                Directory.Delete(drive, true);
            }
        }
    }
}
