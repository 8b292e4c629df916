using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using TORVORIA.SharedServices.Encryption;
using TORVORIA.Win.FenreRo;
using TORVORIA.Win.FenreRo.SELNERIO;
using Xunit;

namespace TORVORIA.Tests.WinFenreRoTranscribe
{
    /// <summary>
    /// One transcriptionist's session of the client, as the tray's Transcribe Dictations opens it: the Login
    /// and the toolbar live on their own desktop thread, the toolbar's worker thread shows the Associate
    /// window, the document properties and each job's dialog, and a "user" thread answers those dialogs as a
    /// transcriptionist would. The session's office has a transcriptionist who may reject, a QA reviewer, a
    /// care provider with a template and a patient; it is removed afterwards.
    /// </summary>
    public class WordSession : IDisposable
    {
        public static readonly string ConnString = System.Configuration.ConfigurationManager.AppSettings["NpgsqlConnString"];
        const string Password = "Type4-Pass";
        // Transcriber (4) who may reject (32).
        const int TranscriberAccess = 36;
        const string Template = "TORVORIA Word stand-in document 1\nbookmark 9 13 TORVORIA_NAME\nbookmark 19 22 TORVORIA_MRN\ntext\nPatient: NAME\rMRN: MRN\r";

        public readonly string Username = "mt" + Guid.NewGuid().ToString("N").Substring(0, 12);
        public readonly string Mrn = "W" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public readonly int OfficeID, TranscriberID, ReviewerID, PractitionerID;
        readonly Dictionary<string, Func<Form, bool>> answers = new Dictionary<string, Func<Form, bool>>();
        readonly Thread user, desktop;
        volatile bool userRuns = true;
        public DialogResult MessageAnswer = DialogResult.OK;
        Login login;
        public WordToolbar Toolbar;

        public WordSession()
        {
            OfficeID = Scalar("INSERT INTO offices (name) VALUES ('Word Clinic') RETURNING officeid");
            int locationID = Scalar("INSERT INTO locations (officeid, name) VALUES (@a, 'East') RETURNING locationid", OfficeID);
            TranscriberID = AddUser(Username, TranscriberAccess, locationID, "Tess", "Typer");
            ReviewerID = AddUser("qa" + Guid.NewGuid().ToString("N").Substring(0, 12), 4, locationID, "Quin", "Checker");
            PractitionerID = AddUser("cp" + Guid.NewGuid().ToString("N").Substring(0, 12), 1, locationID, "Cal", "Doc");
            Scalar("INSERT INTO transcribers (transcriberid) VALUES (@a), (@b) RETURNING transcriberid", TranscriberID, ReviewerID);
            Scalar("INSERT INTO practitioners (practitionerid, defaulttranscriberid) VALUES (@a, @b) RETURNING practitionerid", PractitionerID, TranscriberID);
            Scalar("INSERT INTO patients (officeid, mrn, firstname, lastname, dob, sex) VALUES (@a, @b, 'Hanna', 'Wolfe', '1970-03-04', 'F') RETURNING 1", OfficeID, Mrn);
            Scalar("INSERT INTO documenttemplates (practitionerid, templatename, templatefile) VALUES (@a, 'Clinic Note', @b) RETURNING 1",
                PractitionerID, Encoding.UTF8.GetBytes(Template));

            user = new Thread(Answer) { IsBackground = true };
            user.Start();
            ManualResetEvent open = new ManualResetEvent(false);
            desktop = new Thread(() =>
            {
                // As Program.Main: no UI synchronization context, on which Mono's web service calls wait for ever.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(null);
                login = new Login(false);
                login.Show();
                ((Control)Field(login, "uteUsername")).Text = Username;
                ((Control)Field(login, "utePassword")).Text = Password;
                Click(login, "btnLogin_Click");
                Click(login, "transcribeDictationsToolStripMenuItem_Click");
                Toolbar = (WordToolbar)Field(login, "wordToolbar");
                open.Set();
                Application.Run();
            }) { IsBackground = true };
            desktop.SetApartmentState(ApartmentState.STA);
            desktop.Start();
            open.WaitOne();
            // The Associate window the toolbar opens at its start is closed; each job opens it again.
            bool started = false;
            On("AssociateDictation", form => { form.DialogResult = DialogResult.Cancel; Click(form, "btnCancel_Click"); return started = true; });
            WaitFor(() => started && !Busy, "the toolbar to start");
        }

        int AddUser(string name, int access, int locationID, string first, string last)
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
                cmd.Parameters.AddWithValue("o", OfficeID);
                cmd.Parameters.AddWithValue("loc", locationID);
                return (int)cmd.ExecuteScalar();
            }
        }

        public static object Query(string sql, object a = null, object b = null, object c = null, object d = null)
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

        public static int Scalar(string sql, object a = null, object b = null, object c = null, object d = null)
        {
            return Convert.ToInt32(Query(sql, a, b, c, d));
        }

        /// <summary>
        /// A dictation for the transcriptionist, with a short WAV as the server keeps uploaded audio:
        /// encrypted with the server's key.
        /// </summary>
        public long AddDictation()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "TORVORIA.WebServices", "keys")))
                dir = Path.GetDirectoryName(dir);
            string keys = Path.Combine(dir, "stubs", "TORVORIA.WebServices", "keys");
            byte[] key = File.ReadAllText(Path.Combine(keys, "torvoriaEncKey.txt")).Substring(0, 32).Select(ch => (byte)ch).ToArray();
            Encryptor encryptor = new Encryptor(EncryptionAlgorithm.AES256);
            encryptor.IV = File.ReadAllText(Path.Combine(keys, "torvoriaEncIV.txt")).Substring(0, 16).Select(ch => (byte)ch).ToArray();
            byte[] audio = encryptor.Encrypt(Encoding.ASCII.GetBytes("RIFF$\0\0\0WAVEfmt \x10\0\0\0\x01\0\x01\0@\x1f\0\0@\x1f\0\0\x01\0\x08\0data\0\0\0\0"), key);
            return Scalar("INSERT INTO dictations (transcriberid, practitionerid, locationid, dictation, dictationmimetype, dictationfilesize, " +
                "dictationfilename, dictationlength, dictateddate) VALUES (@a, @b, (SELECT locationid FROM users WHERE userid = @b), @d, 'audio/wav', 44, " +
                "@c, 1, now()) RETURNING dictationid", TranscriberID, PractitionerID, "cd-" + Guid.NewGuid().ToString("N").Substring(0, 10) + ".wav", audio);
        }

        /// <summary>
        /// The tray's Refresh Queue, until the dictation is downloaded and offered for association.
        /// </summary>
        public void Refresh(long dictationID)
        {
            TORVORIA.BusinessRules.Managers.FolderPoller poller = (TORVORIA.BusinessRules.Managers.FolderPoller)Field(typeof(WinFormBase), "folderPoller");
            DateTime refreshed = DateTime.MinValue;
            WaitFor(() =>
            {
                if (refreshed < DateTime.Now.AddSeconds(-20))
                {
                    login.Invoke((MethodInvoker)delegate { Click(login, "refreshQueueToolStripMenuItem_Click"); });
                    refreshed = DateTime.Now;
                }
                return poller.AvailableFiles.TranscriberInbox2.FindByDictationID(dictationID) != null;
            }, "the dictation to be downloaded", 90);
        }

        public static object Field(object o, string name)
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

        public static object Call(object o, string name, params object[] args)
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

        public static void Click(Form form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// The user: answers each dialog of the client that has an answer, on the dialog's own thread.
        /// A dialog still shown a few seconds after its answer (the client reuses its dialogs) is answered
        /// again; an answer returning false is tried again.
        /// </summary>
        void Answer()
        {
            Dictionary<Form, DateTime> answered = new Dictionary<Form, DateTime>();
            while (userRuns)
            {
                Thread.Sleep(200);
                List<Form> forms;
                try { forms = Application.OpenForms.Cast<Form>().ToList(); }
                catch (InvalidOperationException) { continue; }
                foreach (Form form in forms)
                {
                    Func<Form, bool> answer;
                    lock (answers)
                    {
                        if (!form.Visible || !form.IsHandleCreated || (answered.ContainsKey(form) && answered[form] > DateTime.Now.AddSeconds(-3)))
                            continue;
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            DialogResult result = MessageAnswer;
                            answer = f => { f.DialogResult = result; return true; };
                        }
                        else if (!answers.TryGetValue(form.GetType().Name, out answer))
                            continue;
                    }
                    ManualResetEvent ready = new ManualResetEvent(false);
                    bool done = false;
                    Form shown = form;
                    // BeginInvoke: the answer may open the next dialog, whose loop runs inside it.
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        try { done = !shown.Visible || answer(shown); }
                        finally { ready.Set(); }
                    });
                    ready.WaitOne(500);
                    if (done || !ready.WaitOne(0))
                        answered[form] = DateTime.Now;
                }
            }
        }

        public void On(string dialog, Func<Form, bool> answer)
        {
            lock (answers)
                answers[dialog] = answer;
        }

        public void WaitFor(Func<bool> condition, string what, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Waited in vain for: " + what + " (open: " + string.Join(", ",
                        Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.GetType().Name)) +
                        "; toolbar enabled: " + Toolbar.Enabled + ", busy: " + Busy + "; job " + Job.DictationID + ", documents " + Job.OpenDocuments +
                        "; all: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "+" : "-"))) +
                        "; desktop answers: " + Toolbar.BeginInvoke((MethodInvoker)delegate { }).AsyncWaitHandle.WaitOne(3000) + ")");
                Thread.Sleep(100);
            }
        }

        public ToolbarManager Manager
        {
            get { return (ToolbarManager)Field(Toolbar, "toolManager"); }
        }

        public bool Busy
        {
            get { return (bool)Field(Manager, "actionInProgress"); }
        }

        /// <summary>
        /// A toolbar button's request to the worker thread.
        /// </summary>
        public void Request(string action)
        {
            // A request made while the worker is busy is dropped, as a click then is.
            WaitFor(() => !Busy, "the toolbar to be free", 20);
            PropertyInfo request = typeof(ToolbarManager).GetProperty("Action", BindingFlags.Instance | BindingFlags.NonPublic);
            request.SetValue(Manager, Enum.Parse(request.PropertyType, action));
        }

        public string Requested
        {
            get { return typeof(ToolbarManager).GetProperty("Action", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Manager).ToString(); }
        }

        /// <summary>
        /// Associates the dictation in the Associate window (opened at the toolbar's start or by its
        /// button), filling in its document properties (template and patient) as asked.
        /// </summary>
        public void Associate(long dictationID)
        {
            On("AssociateDictation", form =>
            {
                DataGridView grid = (DataGridView)Field(form, "dgMain");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[0].Value) == dictationID.ToString());
                if (row == null)
                    return false;
                row.Selected = true;
                Click(form, "btnAssociate_Click");
                return true;
            });
            On("DocumentProperties", form =>
            {
                Infragistics.Win.UltraWinGrid.UltraCombo patient = (Infragistics.Win.UltraWinGrid.UltraCombo)Field(form, "ucPatient");
                patient.Text = Mrn;
                Call(form, "ucPatient_KeyUp", patient, new KeyEventArgs(Keys.Control | Keys.F));
                patient.SelectedRow = patient.Rows[0];
                Click(form, "btnOk_Click");
                return true;
            });
            if (!Application.OpenForms.OfType<AssociateDictation>().Any(f => f.Visible))
                Request("AssociateDictation");

            WaitFor(() => Job.DictationID == dictationID && Job.OpenDocuments == 1 && Toolbar.Enabled && !Busy, "the document opened and the toolbar given back");
            // Once associated, the Associate window that the jobs show next is closed.
            On("AssociateDictation", form => { form.DialogResult = DialogResult.Cancel; Click(form, "btnCancel_Click"); return true; });
        }

        /// <summary>
        /// Ends a job left associated, as Remove Association does.
        /// </summary>
        public void EndAssociation()
        {
            if (Job.DictationID == 0)
                return;
            MessageAnswer = DialogResult.Yes;
            Request("RemoveAssociation");
            WaitFor(() => Job.DictationID == 0 && !Busy, "the association to be removed");
            MessageAnswer = DialogResult.OK;
        }

        public void Dispose()
        {
            foreach (string dialog in new[] { "AssociateDictation", "DocumentProperties", "UploadDocument", "RejectForm", "CopyDictation" })
                On(dialog, form => { form.DialogResult = DialogResult.Cancel; form.Hide(); return true; });
            try { WaitFor(() => !Busy, "the toolbar to be free", 10); } catch (TimeoutException) { }
            Manager.Stop();
            try { WaitFor(() => !((Thread)Field(Manager, "mainThread")).IsAlive, "the toolbar's worker to end", 10); } catch (TimeoutException) { }
            userRuns = false;
            user.Join();
            login.Invoke((MethodInvoker)delegate
            {
                Toolbar.Stop();
                Toolbar.Dispose();
                login.Stop();
                foreach (string manager in new[] { "folderPoller", "templateManager", "uploadManager" })
                {
                    object m = Field(typeof(WinFormBase), manager);
                    if (m != null)
                        try { m.GetType().GetMethod("Stop", Type.EmptyTypes).Invoke(m, null); } catch { }
                }
                ((NotifyIcon)Field(login, "notifyMain")).Visible = false;
                login.Dispose();
                object word = Field(typeof(WinFormBase), "wordObject");
                if (word != null)
                    ((IDisposable)word).Dispose();
                Application.ExitThread();
            });
            desktop.Join(10000);
            // The client keeps one signed-in user in statics for its whole run; the next test signs in another.
            foreach (string name in new[] { "userSettings", "folderPoller", "templateManager", "shortTextManager", "uploadManager",
                "wordObject", "currentProperties", "nextProperties" })
                typeof(WinFormBase).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Query("DELETE FROM shorttext WHERE transcriberid = @b; DELETE FROM transcriptions WHERE dictationid IN (SELECT dictationid FROM dictations WHERE practitionerid = @a); " +
                "DELETE FROM dictations WHERE practitionerid = @a; DELETE FROM documenttemplates WHERE practitionerid = @a; " +
                "DELETE FROM practitioners WHERE practitionerid = @a; DELETE FROM transcribers WHERE transcriberid IN (@b, @c); " +
                "DELETE FROM usersettings WHERE userid IN (@b, @c); DELETE FROM patients WHERE officeid = @d; DELETE FROM users WHERE officeid = @d; " +
                "DELETE FROM locations WHERE officeid = @d; DELETE FROM offices WHERE officeid = @d", PractitionerID, TranscriberID, ReviewerID, OfficeID);
        }
    }

    /// <summary>
    /// The job the toolbar has in hand (the client's shared state).
    /// </summary>
    class Job : WinFormBase
    {
        public static long DictationID { get { return currentProperties == null ? 0 : currentProperties.DictationID2; } }
        public static string Document { get { return torvoriaDocumentFolder + currentProperties.TranscriptionFileName; } }
        public static int OpenDocuments { get { return wordObject == null ? 0 : wordObject.DocumentCount; } }
        public static string Bookmark(string name) { return wordObject.GetBookmarkText(name); }
    }

    /// <summary>
    /// The transcription toolbar's Word jobs, each on a dictation of its own that it associates first.
    /// </summary>
    [Collection("WebServices")]
    public class WordJobTests : IClassFixture<WordSession>, IDisposable
    {
        readonly WordSession session;
        readonly long dictationID;
        readonly string mrn;
        readonly int transcriberID, reviewerID, practitionerID;

        public WordJobTests(WordSession session)
        {
            this.session = session;
            dictationID = session.AddDictation();
            session.Refresh(dictationID);
            mrn = session.Mrn;
            transcriberID = session.TranscriberID;
            reviewerID = session.ReviewerID;
            practitionerID = session.PractitionerID;
        }

        public void Dispose()
        {
            session.EndAssociation();
        }

        static object Query(string sql, object a = null, object b = null, object c = null)
        {
            return WordSession.Query(sql, a, b, c);
        }

        static int Scalar(string sql, object a = null, object b = null, object c = null)
        {
            return WordSession.Scalar(sql, a, b, c);
        }

        static object Field(object o, string name)
        {
            return WordSession.Field(o, name);
        }

        static void Click(Form form, string handler)
        {
            WordSession.Click(form, handler);
        }

        void AssociateTheDictation()
        {
            session.Associate(dictationID);
        }

        void On(string dialog, Func<Form, bool> answer)
        {
            session.On(dialog, answer);
        }

        void Request(string action)
        {
            session.Request(action);
        }

        void WaitFor(Func<bool> condition, string what, int seconds = 60)
        {
            session.WaitFor(condition, what, seconds);
        }

        [Fact]
        public void AssociatingOpensTheDocumentFromTheTemplateAndGivesTheToolbarBack()
        {
            AssociateTheDictation();

            Assert.Equal(dictationID, Job.DictationID);
            Assert.Equal("Hanna Wolfe", Job.Bookmark("TORVORIA_NAME"));
            Assert.Equal(mrn, Job.Bookmark("TORVORIA_MRN"));
            Assert.True(File.Exists(Job.Document));
            Assert.Equal(mrn, Query("SELECT mrn FROM dictations WHERE dictationid = @a", dictationID));
            Assert.Equal(1, Scalar("SELECT count(*) FROM dictations d JOIN documenttemplates t ON t.documenttemplateid = d.templateid " +
                "WHERE d.dictationid = @a AND t.templatename = 'Clinic Note'", dictationID));
            // The worker takes the toolbar's next request.
            Request("PlayDictation");
            WaitFor(() => session.Requested == "None" && !session.Busy, "the worker to take the request", 10);
        }

        [Fact]
        public void UploadAsksForAReviewerAndRoutesTheDocumentToQA()
        {
            AssociateTheDictation();
            System.Drawing.Color unchosen = System.Drawing.Color.Empty;
            On("UploadDocument", form =>
            {
                if (!(bool)Field(form, "isReady"))
                    return false;
                ((CheckBox)Field(form, "checkbQA")).Checked = true;
                ComboBox reviewers = (ComboBox)Field(form, "cbQATo");
                reviewers.SelectedIndex = -1;
                Click(form, "btnUpload_Click");
                unchosen = reviewers.BackColor;
                reviewers.SelectedValue = reviewerID;
                ((Control)Field(form, "uteQAComments")).Text = "check the plan";
                Click(form, "btnUpload_Click");
                return true;
            });

            Request("UploadDocument");

            WaitFor(() => Scalar("SELECT count(*) FROM transcriptions WHERE dictationid = @a", dictationID) == 1, "the transcription to be uploaded");
            // Routing to QA with no reviewer chosen marks the list and waits.
            Assert.Equal(System.Drawing.Color.Orange, unchosen);
            Assert.Equal("Q", Query("SELECT dictationstatus FROM dictations WHERE dictationid = @a", dictationID));
            Assert.Equal(reviewerID, Scalar("SELECT routetoid FROM dictations WHERE dictationid = @a", dictationID));
            Assert.Equal("check the plan", Query("SELECT comments FROM transcriptions WHERE dictationid = @a", dictationID));
            // Word saved the document with its filled bookmarks when it closed it for the upload.
            string document = Encoding.UTF8.GetString((byte[])Query("SELECT transcription FROM transcriptions WHERE dictationid = @a", dictationID));
            Assert.Contains("Patient: Hanna Wolfe\rMRN: " + mrn, document);
            Assert.Equal(0L, Job.DictationID);
            WaitFor(() => session.Toolbar.Enabled, "the toolbar given back");
        }

        [Fact]
        public void HoldWithARedFlagPutsTheDictationOnHold()
        {
            AssociateTheDictation();

            Request("HoldDictationFlagRed");

            WaitFor(() => Convert.ToString(Query("SELECT dictationstatus FROM dictations WHERE dictationid = @a", dictationID)) == "Hold", "the hold");
            Assert.Equal("R", Query("SELECT holdflag FROM dictations WHERE dictationid = @a", dictationID));
            Assert.Equal(transcriberID, Scalar("SELECT holdbyuser FROM dictations WHERE dictationid = @a", dictationID));
            WaitFor(() => Job.DictationID == 0 && Job.OpenDocuments == 0, "the association to end");
        }

        [Fact]
        public void RejectAsksForAReasonAndSendsItWithTheTypedDocument()
        {
            AssociateTheDictation();
            string file = Job.Document;
            bool waitedForReason = false;
            On("RejectForm", form =>
            {
                Click(form, "btnRejectDictation_Click");
                waitedForReason = form.DialogResult == DialogResult.None && ((Control)Field(form, "txtBoxRejectionReason")).BackColor == System.Drawing.Color.Orange;
                ((Control)Field(form, "txtBoxRejectionReason")).Text = "audio is blank";
                Click(form, "btnRejectDictation_Click");
                return true;
            });

            Request("RejectDictation");

            WaitFor(() => Convert.ToString(Query("SELECT dictationstatus FROM dictations WHERE dictationid = @a", dictationID)) == "Rejected", "the rejection");
            Assert.True(waitedForReason);
            Assert.Equal("SELNERIO: audio is blank", Query("SELECT rejectionreason FROM dictations WHERE dictationid = @a", dictationID));
            Assert.Equal(1, Scalar("SELECT count(*) FROM dictations WHERE dictationid = @a AND rejectedtranscription IS NOT NULL AND rejectedby = @b", dictationID, transcriberID));
            WaitFor(() => !File.Exists(file), "the local document to be deleted");
        }

        [Fact]
        public void RemovingTheAssociationDropsTheDocumentAndLeavesTheDictationNew()
        {
            AssociateTheDictation();
            string file = Job.Document;
            session.MessageAnswer = DialogResult.Yes;

            Request("RemoveAssociation");

            WaitFor(() => Job.DictationID == 0 && !File.Exists(file), "the association to be removed");
            Assert.Equal(0, Job.OpenDocuments);
            Assert.Equal(DBNull.Value, Query("SELECT dictationstatus FROM dictations WHERE dictationid = @a", dictationID));
        }

        [Fact]
        public void CopyDictationMakesNumberedCopiesInTheTranscribersInbox()
        {
            AssociateTheDictation();
            On("CopyDictation", form =>
            {
                ((NumericUpDown)Field(form, "nudCopies")).Value = 2;
                Click(form, "btnOk_Click");
                return true;
            });

            Request("CopyDictation");

            string name = Path.GetFileNameWithoutExtension(Convert.ToString(Query("SELECT dictationfilename FROM dictations WHERE dictationid = @a", dictationID)));
            WaitFor(() => Scalar("SELECT count(*) FROM dictations WHERE transcriberid = @a AND practitionerid = @b AND dictationfilename LIKE @c",
                transcriberID, practitionerID, name + "\\_%") == 2, "the copies");
            Assert.Equal(2, Scalar("SELECT count(*) FROM dictations WHERE transcriberid = @a AND dictationfilename IN (@b, @c)",
                transcriberID, name + "_1.wav", name + "_2.wav"));
            // The job itself stays associated.
            Assert.Equal(dictationID, Job.DictationID);
        }

        [Fact]
        public void JobInfoOpensAndClosesTheJobInfoWindow()
        {
            AssociateTheDictation();

            Func<bool> shown = () => Field(session.Manager, "jobInfo") is Form && ((Form)Field(session.Manager, "jobInfo")).Visible;
            // The settings may have shown it with the association already.
            bool before = shown();

            Request("ToggleJobInfo");
            WaitFor(() => shown() != before, "the job info window to toggle");
            Request("ToggleJobInfo");
            WaitFor(() => shown() == before, "the job info window to toggle back");
        }
    }
}
