using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using TORVORIA.BusinessObjects.Settings.WinUISettings;
using TORVORIA.BusinessRules.Security;
using TORVORIA.SharedServices.Encryption;
using TORVORIA.Tests.Recorder;
using TORVORIA.Tests.Server;
using TORVORIA.WinUI.FenreRo;
using Xunit;

namespace TORVORIA.Tests.WinUIFenreRo
{
    /// <summary>
    /// The recorder uploader's jobs as its forms run them: against the stand-in server, PostgreSQL and
    /// the simulated DPM recorder (a folder named in the test host's configuration, as in
    /// Recorder/DVRManagerTests, with which these tests share their collection).
    /// </summary>
    [Collection("DPM recorder")]
    public class FenreRoTests : IClassFixture<WebServicesSite>, IDisposable
    {
        const string ConnString = "Host=127.0.0.1;Port=5432;Database=torvoria;Username=torvoria;Password=torvoria";
        const string Password = "Dict8-Pass";

        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string doctor, colleague, typist;
        readonly int officeID, doctorID, colleagueID, typistID;
        readonly string device = Path.Combine(Path.GetTempPath(), "dpm-" + Guid.NewGuid().ToString("N"));
        readonly string configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
        readonly string configText;

        public FenreRoTests()
        {
            doctor = "cp" + tag;
            colleague = "cq" + tag;
            typist = "mt" + tag;
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                officeID = Scalar(conn, "INSERT INTO offices (name) VALUES ('Bay Clinic') RETURNING officeid");
                int locationID = Scalar(conn, "INSERT INTO locations (officeid, name) VALUES (@o, 'Main') RETURNING locationid", officeID);
                typistID = AddUser(conn, typist, "Tom", "Typist", 4, locationID);
                doctorID = AddUser(conn, doctor, "Lena", "Ortiz", 1, locationID);
                colleagueID = AddUser(conn, colleague, "Sam", "Kim", 1, locationID);
                Scalar(conn, "INSERT INTO transcribers (transcriberid) VALUES (@o) RETURNING transcriberid", typistID);
                foreach (int id in new[] { doctorID, colleagueID })
                    Scalar(conn, "INSERT INTO practitioners (practitionerid, defaulttranscriberid) VALUES (@o, " + typistID + ") RETURNING practitionerid", id);
            }
            Directory.CreateDirectory(device);
            configText = File.Exists(configFile) ? File.ReadAllText(configFile) : null;
            DVRManagerTests.SetDeviceFolder(device);
        }

        int AddUser(NpgsqlConnection conn, string username, string first, string last, int access, int locationID)
        {
            string salt = PasswordHash.CreateSalt(5);
            var cmd = new NpgsqlCommand("INSERT INTO users (username, password, salt, title, firstname, lastname, accesscode, officeid, locationid) " +
                "VALUES (@u, @p, @s, '', @f, @l, @a, @o, @loc) RETURNING userid", conn);
            cmd.Parameters.AddWithValue("u", username);
            cmd.Parameters.AddWithValue("p", PasswordHash.CreatePasswordHash(Password, salt));
            cmd.Parameters.AddWithValue("s", salt);
            cmd.Parameters.AddWithValue("f", first);
            cmd.Parameters.AddWithValue("l", last);
            cmd.Parameters.AddWithValue("a", access);
            cmd.Parameters.AddWithValue("o", officeID);
            cmd.Parameters.AddWithValue("loc", locationID);
            return (int)cmd.ExecuteScalar();
        }

        static int Scalar(NpgsqlConnection conn, string sql, int value = 0)
        {
            var cmd = new NpgsqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("o", value);
            return (int)cmd.ExecuteScalar();
        }

        public void Dispose()
        {
            if (configText == null)
                File.Delete(configFile);
            else
                DVRManagerTests.ReplaceConfig(next => File.WriteAllText(next, configText));
            Directory.Delete(device, true);
            foreach (string user in new[] { doctor, colleague })
            {
                string pending = PendingDirectory(user);
                if (Directory.Exists(pending))
                    Directory.Delete(pending, true);
            }
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("DELETE FROM dictations WHERE transcriberid = @t; DELETE FROM practitioners WHERE defaulttranscriberid = @t; " +
                    "DELETE FROM transcribers WHERE transcriberid = @t; DELETE FROM users WHERE officeid = @o; " +
                    "DELETE FROM locations WHERE officeid = @o; DELETE FROM offices WHERE officeid = @o", conn);
                cmd.Parameters.AddWithValue("t", typistID);
                cmd.Parameters.AddWithValue("o", officeID);
                cmd.ExecuteNonQuery();
            }
        }

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        static void Pump(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        static string PendingDirectory(string user)
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\FenreRo\Pending\" + user;
        }

        /// <summary>
        /// A DSS file ending 2024-03-15 13:45:01, 2:30 long, with the recorder's priority flag.
        /// </summary>
        void PutDictationOnRecorder()
        {
            byte[] data = new byte[1024];
            System.Text.Encoding.ASCII.GetBytes("240315134501000230").CopyTo(data, 50);
            data[793] = 1;
            File.WriteAllBytes(Path.Combine(device, "DPM0001.dss"), data);
        }

        /// <summary>
        /// While a dialog of type T is open, chooses item `choice` in its combo and presses OK.
        /// </summary>
        static System.Windows.Forms.Timer Answer<T>(int choice) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null || !dialog.Visible)
                    return;
                timer.Stop();
                var combo = (Infragistics.Win.UltraWinEditors.UltraComboEditor)Field(dialog, "cbCareProviders");
                combo.SelectedIndex = choice;
                Call(dialog, "btnOK_Click", null, EventArgs.Empty);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// The recorder window as the login opens it, until the poller has put the recorder's
        /// files on screen for confirmation.
        /// </summary>
        frmMain OpenRecorderWindow(Authentication user)
        {
            frmMain main = new frmMain(user);
            main.Show();
            var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)Field(main, "gFileGrid");
            Pump(() => grid.Rows.Count > 0 && ((Control)Field(main, "btnYes")).Enabled, 60);
            return main;
        }

        static void Close(frmMain main)
        {
            // The poller reads the configuration that the next test writes: it is ended first.
            var poller = (Thread)Field(main, "RecCheck");
            if (poller != null)
            {
                poller.Abort();
                poller.Join(10000);
            }
            main.Dispose();
        }

        [Fact]
        public void AWrongPasswordSaysInvalidLogin()
        {
            using (frmLogin login = new frmLogin())
            {
                login.Show();
                ((Control)Field(login, "txtUsername")).Text = doctor;
                ((Control)Field(login, "txtPassword")).Text = "not" + Password;
                Call(login, "DoLogin");

                Assert.True(((Control)Field(login, "lblInvalidLogin")).Visible);
                Assert.Null(Field(login, "mainForm"));
            }
        }

        [Fact]
        public void ACareProviderLogsInToTheRecorderWindowAndTheCareProviderMenu()
        {
            using (frmLogin login = new frmLogin())
            {
                login.Show();
                ((Control)Field(login, "txtUsername")).Text = doctor;
                ((Control)Field(login, "txtPassword")).Text = Password;
                Call(login, "DoLogin");

                frmMain main = (frmMain)Field(login, "mainForm");
                Assert.NotNull(main);
                Assert.Same(Field(login, "cmCP"), ((NotifyIconEx)Field(login, "NotifyIcon")).ContextMenu);
                ((UploadProcess)Field(login, "uploadProcess")).Stop();
                Close(main);
            }
        }

        [Fact]
        public void TheRecorderIsAuthorizedAndItsDictationsDownloadedWithRoutingAndTat()
        {
            PutDictationOnRecorder();
            Authentication user = new Authentication(true, doctor, Password);
            // The providers are listed by last name: Kim, then Ortiz.
            Answer<frmAuthorizeRec>(1);

            frmMain main = OpenRecorderWindow(user);
            try
            {
                Assert.Contains("KeywordContent.0.0=" + doctorID, File.ReadAllText(Path.Combine(device, "DPMDEVICE.INI")));
                Assert.False(File.Exists(Path.Combine(device, "DPM0001.dss")));
                var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)Field(main, "gFileGrid");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(doctor + "-03152024-134501.dss", grid.Rows[0].Cells["File"].Value.ToString());
                Assert.Equal(typistID, Convert.ToInt32(grid.Rows[0].Cells["Routing"].Value));
                Assert.Equal("4hr STAT", grid.Rows[0].Cells["TAT"].Value.ToString());
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void AConfirmedUploadIsQueuedAndStandsInTheDatabase()
        {
            PutDictationOnRecorder();
            Authentication user = new Authentication(true, doctor, Password);
            // The providers are listed by last name: Kim, then Ortiz.
            Answer<frmAuthorizeRec>(1);
            frmMain main = OpenRecorderWindow(user);
            UploadProcess upload = null;
            try
            {
                Call(main, "btnYes_Click", null, EventArgs.Empty);
                Assert.Single(Directory.GetFiles(PendingDirectory(doctor), "*.dat"));

                upload = new UploadProcess(user);
                long count = 0;
                Pump(() => (count = CountDictations()) > 0, 30);
                Assert.Equal(1, count);
                Assert.Empty(Directory.GetFiles(PendingDirectory(doctor), "*.dat"));
            }
            finally
            {
                if (upload != null)
                    upload.Stop();
                Close(main);
            }
        }

        long CountDictations()
        {
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("SELECT count(*) FROM dictations WHERE practitionerid = @p AND transcriberid = @t " +
                    "AND priority = '4hr STAT' AND dictationfilename = @f AND dictationlength = 150", conn);
                cmd.Parameters.AddWithValue("p", doctorID);
                cmd.Parameters.AddWithValue("t", typistID);
                cmd.Parameters.AddWithValue("f", doctor + "-03152024-134501.dss");
                return (long)cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void ReassigningMovesTheDictationsToTheOtherCareProvider()
        {
            PutDictationOnRecorder();
            Authentication user = new Authentication(true, doctor, Password);
            // The providers are listed by last name: Kim, then Ortiz.
            Answer<frmAuthorizeRec>(1);
            frmMain main = OpenRecorderWindow(user);
            try
            {
                Answer<frmAuthorizeRec>(0);
                Call(main, "btnNo_Click", null, EventArgs.Empty);

                Assert.True(File.Exists(Path.Combine(PendingDirectory(doctor), colleague + "-03152024-134501.dss")));
                var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)Field(main, "gFileGrid");
                Assert.Equal(colleague + "-03152024-134501.dss", grid.Rows[0].Cells["File"].Value.ToString());
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void TheBackupRetentionChosenIsSaved()
        {
            Authentication user = new Authentication(true, doctor, Password);
            frmMain main = new frmMain(user);
            try
            {
                main.Show();
                ((ComboBox)Field(main, "cbBackup")).SelectedIndex = 3;

                CPSettings saved = new CPSettings(doctor);
                Assert.True(saved.Load((string)Field(main, "CPXML")));
                Assert.Equal(3, saved.Backup);
                File.Delete((string)Field(main, "CPXML"));
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void TheSettingsScreenSavesTheUsersSettings()
        {
            Authentication user = new Authentication(true, typist, Password);
            string file = Directory.GetParent(Path.GetDirectoryName(Application.ExecutablePath)) + @"\" + typist + "_selnerio.xml";
            SELNERIOSettings loaded = new SELNERIOSettings(typist);
            loaded.Load(file);
            using (frmSettings settings = new frmSettings(user, loaded))
            {
                settings.Show();
                ((Control)Field(settings, "txtTemplateDirectory")).Text = "/srv/templates";
                ((Infragistics.Win.UltraWinEditors.UltraOptionSet)Field(settings, "osPromptTemplate")).CheckedIndex = 0;
                Call(settings, "btnSave_Click", null, EventArgs.Empty);
            }

            SELNERIOSettings saved = new SELNERIOSettings(typist);
            Assert.True(saved.Load(file));
            Assert.Equal("/srv/templates", saved.DefaultTemplateDirectory);
            Assert.Equal(0, saved.PromptForTemplate);
            File.Delete(file);
        }

        [Fact]
        public void ResetForgetsTheStoredLogin()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(frmReset.StoredLoginFile));
            File.WriteAllText(frmReset.StoredLoginFile, "stored");
            using (frmReset reset = new frmReset())
            {
                Call(reset, "btnReset_Click", null, EventArgs.Empty);
            }
            Assert.False(File.Exists(frmReset.StoredLoginFile));
        }
    }
}
