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
using TORVORIA.SharedServices.Encryption;
using TORVORIA.Win.FenreRo;
using TORVORIA.Win.FenreRo.SELNERIO;
using Xunit;
using static TORVORIA.Tests.WinFenreRo.WinFenreRoTests;

namespace TORVORIA.Tests.WinFenreRoTranscribe
{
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
    /// The transcription toolbar's Word jobs as a transcriptionist runs them: logged in, tray -> Transcribe
    /// Dictations, a dictation associated in the Associate window with its document properties (template and
    /// patient), then the toolbar's requests to its worker thread, against the web services stand-in, the Word
    /// stand-in and PostgreSQL. The Login and the toolbar live on the test's thread, which answers the dialogs
    /// the worker shows, on the dialog's own thread, while it waits. Each test adds its own office with a
    /// transcriptionist who may reject, a QA reviewer, a care provider with a template, a patient and a
    /// dictation, and removes them afterwards.
    /// </summary>
    [Collection("WebServices")]
    public class WordJobTests : IDisposable
    {
        static readonly string ConnString = System.Configuration.ConfigurationManager.AppSettings["NpgsqlConnString"];
        const string Password = "Type4-Pass";
        // Transcriber (4) who may reject (32).
        const int TranscriberAccess = 36;
        const string Template = "TORVORIA Word stand-in document 1\nbookmark 9 13 TORVORIA_NAME\nbookmark 19 22 TORVORIA_MRN\ntext\nPatient: NAME\rMRN: MRN\r";

        readonly string username = "mt" + Guid.NewGuid().ToString("N").Substring(0, 12);
        readonly string mrn = "W" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly int officeID, transcriberID, reviewerID, practitionerID;
        readonly long dictationID;
        readonly Dictionary<string, Func<Form, bool>> answers = new Dictionary<string, Func<Form, bool>>();
        readonly Dictionary<Form, DateTime> answered = new Dictionary<Form, DateTime>();
        DialogResult messageAnswer = DialogResult.OK;
        Exception answerFailure;
        Login login;
        WordToolbar toolbar;

        public WordJobTests()
        {
            // As Program.Main: no UI synchronization context, on which Mono's web service calls wait for ever.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            ClearSignedInUser();
            officeID = Scalar("INSERT INTO offices (name) VALUES ('Word Clinic') RETURNING officeid");
            int locationID = Scalar("INSERT INTO locations (officeid, name) VALUES (@a, 'East') RETURNING locationid", officeID);
            transcriberID = AddUser(officeID, username, TranscriberAccess, locationID, "Tess", "Typer");
            reviewerID = AddUser(officeID, "qa" + Guid.NewGuid().ToString("N").Substring(0, 12), 4, locationID, "Quin", "Checker");
            practitionerID = AddUser(officeID, "cp" + Guid.NewGuid().ToString("N").Substring(0, 12), 1, locationID, "Cal", "Doc");
            Scalar("INSERT INTO transcribers (transcriberid) VALUES (@a), (@b) RETURNING transcriberid", transcriberID, reviewerID);
            Scalar("INSERT INTO practitioners (practitionerid, defaulttranscriberid) VALUES (@a, @b) RETURNING practitionerid", practitionerID, transcriberID);
            Scalar("INSERT INTO patients (officeid, mrn, firstname, lastname, dob, sex) VALUES (@a, @b, 'Hanna', 'Wolfe', '1970-03-04', 'F') RETURNING 1", officeID, mrn);
            Scalar("INSERT INTO documenttemplates (practitionerid, templatename, templatefile) VALUES (@a, 'Clinic Note', @b) RETURNING 1",
                practitionerID, Encoding.UTF8.GetBytes(Template));
            dictationID = AddDictation();
        }

        /// <summary>
        /// A dictation for the transcriptionist, with a short WAV as the server keeps uploaded audio:
        /// encrypted with the server's key.
        /// </summary>
        long AddDictation()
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
                "@c, 1, now()) RETURNING dictationid", transcriberID, practitionerID, "cd-" + Guid.NewGuid().ToString("N").Substring(0, 10) + ".wav", audio);
        }

        /// <summary>
        /// Keeps the test thread's messages going and answers the dialogs shown, until the condition holds.
        /// A dialog still shown a few seconds after its answer (the client reuses its dialogs) is answered
        /// again; an answer returning false or failing is tried again at once.
        /// </summary>
        void WaitFor(Func<bool> condition, string what, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Waited in vain for: " + what + " (shown: " + string.Join(", ", Application.OpenForms.Cast<Form>()
                        .Where(f => f.Visible).Select(f => f.GetType().Name)) + "; job " + Job.DictationID + ", documents " + Job.OpenDocuments +
                        (toolbar == null ? "" : ", toolbar enabled " + toolbar.Enabled + ", busy " + Busy) + ")", answerFailure);
                Application.DoEvents();
                List<Form> forms;
                try { forms = Application.OpenForms.Cast<Form>().ToList(); }
                catch (InvalidOperationException) { continue; }
                foreach (Form form in forms)
                {
                    Func<Form, bool> answer;
                    lock (answered)
                        if (!form.Visible || !form.IsHandleCreated || (answered.ContainsKey(form) && answered[form] > DateTime.Now.AddSeconds(-3)))
                            continue;
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        DialogResult result = messageAnswer;
                        answer = f => { f.DialogResult = result; return true; };
                    }
                    else if (!answers.TryGetValue(form.GetType().Name, out answer))
                        continue;
                    lock (answered)
                        answered[form] = DateTime.Now;
                    Form shown = form;
                    shown.BeginInvoke((MethodInvoker)delegate
                    {
                        bool done = true;
                        try { done = !shown.Visible || answer(shown); }
                        catch (Exception e) { answerFailure = e; done = false; }
                        if (!done)
                            lock (answered)
                                answered.Remove(shown);
                    });
                }
                Thread.Sleep(100);
            }
        }

        ToolbarManager Manager
        {
            get { return (ToolbarManager)Field(toolbar, "toolManager"); }
        }

        bool Busy
        {
            get { return (bool)Field(Manager, "actionInProgress"); }
        }

        /// <summary>
        /// A toolbar button's request to the worker thread.
        /// </summary>
        void Request(string action)
        {
            // A request made while the worker is busy is dropped, as a click then is.
            WaitFor(() => !Busy, "the toolbar to be free", 20);
            PropertyInfo request = typeof(ToolbarManager).GetProperty("Action", BindingFlags.Instance | BindingFlags.NonPublic);
            request.SetValue(Manager, Enum.Parse(request.PropertyType, action));
        }

        string Requested
        {
            get { return typeof(ToolbarManager).GetProperty("Action", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Manager).ToString(); }
        }

        /// <summary>
        /// Logs in, lets the tray's Refresh Queue download the dictation, opens the toolbar from the tray and
        /// associates the dictation in the Associate window it shows, filling in the document properties.
        /// </summary>
        void AssociateTheDictation()
        {
            login = new Login(false);
            login.Show();
            ((Control)Field(login, "uteUsername")).Text = username;
            ((Control)Field(login, "utePassword")).Text = Password;
            Call(login, "btnLogin_Click", login, EventArgs.Empty);
            Call(login, "refreshQueueToolStripMenuItem_Click", login, EventArgs.Empty);
            TORVORIA.BusinessRules.Managers.FolderPoller poller = (TORVORIA.BusinessRules.Managers.FolderPoller)Field(typeof(WinFormBase), "folderPoller");
            // Once the poll has downloaded it, the dictation is offered at the next refresh of the available files, which
            // the poller makes every 30 seconds: that refresh is made at once.
            WaitFor(delegate
            {
                if (poller.MTFolders.TranscriberInbox2.FindByDictationID(dictationID) != null)
                    Call(poller, "UpdateAvailableFiles");
                return poller.AvailableFiles.TranscriberInbox2.FindByDictationID(dictationID) != null;
            }, "the dictation to be downloaded", 90);

            answers["AssociateDictation"] = form =>
            {
                DataGridView grid = (DataGridView)Field(form, "dgMain");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[0].Value) == dictationID.ToString());
                if (row == null)
                    return false;
                row.Selected = true;
                Call(form, "btnAssociate_Click", form, EventArgs.Empty);
                return true;
            };
            answers["DocumentProperties"] = form =>
            {
                Infragistics.Win.UltraWinGrid.UltraCombo patient = (Infragistics.Win.UltraWinGrid.UltraCombo)Field(form, "ucPatient");
                patient.Text = mrn;
                Call(form, "ucPatient_KeyUp", patient, new KeyEventArgs(Keys.Control | Keys.F));
                patient.SelectedRow = patient.Rows[0];
                Call(form, "btnOk_Click", form, EventArgs.Empty);
                return true;
            };
            Call(login, "transcribeDictationsToolStripMenuItem_Click", login, EventArgs.Empty);
            toolbar = (WordToolbar)Field(login, "wordToolbar");

            WaitFor(() => Job.DictationID == dictationID && Job.OpenDocuments == 1 && toolbar.Enabled && !Busy, "the document opened and the toolbar given back");
            // Once associated, the Associate window that the jobs show next is closed.
            answers["AssociateDictation"] = form => { form.DialogResult = DialogResult.Cancel; Call(form, "btnCancel_Click", form, EventArgs.Empty); return true; };
        }

        public void Dispose()
        {
            if (toolbar != null)
            {
                foreach (string dialog in new[] { "AssociateDictation", "DocumentProperties", "UploadDocument", "RejectForm", "CopyDictation" })
                    answers[dialog] = form => { form.DialogResult = DialogResult.Cancel; form.Hide(); return true; };
                messageAnswer = DialogResult.Yes;
                // A job left associated is ended as Remove Association does.
                try
                {
                    if (Job.DictationID != 0)
                        Request("RemoveAssociation");
                    WaitFor(() => Job.DictationID == 0 && !Busy, "the association to end", 20);
                }
                catch (TimeoutException) { }
                Manager.Stop();
                Thread worker = (Thread)Field(Manager, "mainThread");
                try { WaitFor(() => !worker.IsAlive, "the toolbar's worker to end", 10); } catch (TimeoutException) { }
                toolbar.Stop();
                toolbar.Dispose();
            }
            if (login != null)
            {
                CloseLogin(login);
                object word = Field(typeof(WinFormBase), "wordObject");
                if (word != null)
                    ((IDisposable)word).Dispose();
            }
            // The client keeps one signed-in user in statics for its whole run; the next test signs in another.
            foreach (string name in new[] { "userSettings", "folderPoller", "templateManager", "shortTextManager", "uploadManager",
                "wordObject", "currentProperties", "nextProperties", "TORVORIAAuthObject" })
                typeof(WinFormBase).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Query("DELETE FROM shorttext WHERE transcriberid = @b; DELETE FROM transcriptions WHERE dictationid IN (SELECT dictationid FROM dictations WHERE practitionerid = @a); " +
                "DELETE FROM dictationaudit WHERE userid = @b; DELETE FROM dictations WHERE practitionerid = @a; DELETE FROM documenttemplates WHERE practitionerid = @a; " +
                "DELETE FROM practitioners WHERE practitionerid = @a; DELETE FROM transcribers WHERE transcriberid IN (@b, @c); " +
                "DELETE FROM usersettings WHERE userid IN (@b, @c); DELETE FROM patients WHERE officeid = @d; DELETE FROM users WHERE officeid = @d; " +
                "DELETE FROM locations WHERE officeid = @d; DELETE FROM offices WHERE officeid = @d", practitionerID, transcriberID, reviewerID, officeID);
        }

        [Fact]
        public void AssociatingOpensTheDocumentFromTheTemplateAndGivesTheToolbarBack()
        {
            AssociateTheDictation();

            Assert.Equal("Hanna Wolfe", Job.Bookmark("TORVORIA_NAME"));
            Assert.Equal(mrn, Job.Bookmark("TORVORIA_MRN"));
            Assert.True(File.Exists(Job.Document));
            Assert.Equal(mrn, Query("SELECT mrn FROM dictations WHERE dictationid = @a", dictationID));
            Assert.Equal(1, Scalar("SELECT count(*) FROM dictations d JOIN documenttemplates t ON t.documenttemplateid = d.templateid " +
                "WHERE d.dictationid = @a AND t.templatename = 'Clinic Note'", dictationID));
            // The worker takes the toolbar's next request.
            Request("PlayDictation");
            WaitFor(() => Requested == "None" && !Busy, "the worker to take the request", 60);
        }

        [Fact]
        public void UploadAsksForAReviewerAndRoutesTheDocumentToQA()
        {
            AssociateTheDictation();
            System.Drawing.Color unchosen = System.Drawing.Color.Empty;
            answers["UploadDocument"] = form =>
            {
                if (!(bool)Field(form, "isReady"))
                    return false;
                ((CheckBox)Field(form, "checkbQA")).Checked = true;
                ComboBox reviewers = (ComboBox)Field(form, "cbQATo");
                reviewers.SelectedIndex = -1;
                Call(form, "btnUpload_Click", form, EventArgs.Empty);
                unchosen = reviewers.BackColor;
                reviewers.SelectedValue = reviewerID;
                ((Control)Field(form, "uteQAComments")).Text = "check the plan";
                Call(form, "btnUpload_Click", form, EventArgs.Empty);
                return true;
            };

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
            WaitFor(() => Job.DictationID == 0 && toolbar.Enabled, "the association to end and the toolbar given back");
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
            answers["RejectForm"] = form =>
            {
                Call(form, "btnRejectDictation_Click", form, EventArgs.Empty);
                waitedForReason = form.DialogResult == DialogResult.None && ((Control)Field(form, "txtBoxRejectionReason")).BackColor == System.Drawing.Color.Orange;
                ((Control)Field(form, "txtBoxRejectionReason")).Text = "audio is blank";
                Call(form, "btnRejectDictation_Click", form, EventArgs.Empty);
                return true;
            };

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
            messageAnswer = DialogResult.Yes;

            Request("RemoveAssociation");

            WaitFor(() => Job.DictationID == 0 && !File.Exists(file), "the association to be removed");
            Assert.Equal(0, Job.OpenDocuments);
            Assert.Equal(DBNull.Value, Query("SELECT dictationstatus FROM dictations WHERE dictationid = @a", dictationID));
        }

        [Fact]
        public void CopyDictationMakesNumberedCopiesInTheTranscribersInbox()
        {
            AssociateTheDictation();
            answers["CopyDictation"] = form =>
            {
                ((NumericUpDown)Field(form, "nudCopies")).Value = 2;
                Call(form, "btnOk_Click", form, EventArgs.Empty);
                return true;
            };

            Request("CopyDictation");

            string name = Path.GetFileNameWithoutExtension(Convert.ToString(Query("SELECT dictationfilename FROM dictations WHERE dictationid = @a", dictationID)));
            WaitFor(() => Scalar("SELECT count(*) FROM dictations WHERE transcriberid = @a AND dictationfilename IN (@b, @c)",
                transcriberID, name + "_1.wav", name + "_2.wav") == 2, "the copies");
            // The job itself stays associated.
            Assert.Equal(dictationID, Job.DictationID);
        }

        [Fact]
        public void JobInfoOpensAndClosesTheJobInfoWindow()
        {
            AssociateTheDictation();
            Func<bool> shown = () => Field(Manager, "jobInfo") is Form && ((Form)Field(Manager, "jobInfo")).Visible;
            // The settings may have shown it with the association already.
            bool before = shown();

            Request("ToggleJobInfo");
            WaitFor(() => shown() != before, "the job info window to toggle");
            Request("ToggleJobInfo");
            WaitFor(() => shown() == before, "the job info window to toggle back");
        }
    }
}
