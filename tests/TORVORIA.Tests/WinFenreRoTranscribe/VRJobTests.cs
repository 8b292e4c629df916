using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxDalsaVo;
using Npgsql;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using TORVORIA.SharedServices.Encryption;
using TORVORIA.Win.FenreRo.SELNERIO;
using Xunit;
using static TORVORIA.Tests.WinFenreRo.WinFenreRoTests;
using DictationProperties = TORVORIA.BusinessObjects.Structures.DictationProperties;
using MMSplitJobs = TORVORIA.BusinessObjects.Entities.MMSplitJobs;

namespace TORVORIA.Tests.WinFenreRoTranscribe
{
    /// <summary>
    /// The toolbar's jobs around the VR editor, against the web services stand-in: the editor loading a
    /// VR job's document, the foot-pedal wizard with no pedal attached, and job info for an associated
    /// dictation. Each test adds its own
    /// office with a transcriptionist and a care provider, and removes them afterwards.
    /// </summary>
    [Collection("WebServices")]
    public class VRJobTests : IDisposable
    {
        static readonly string ConnString = System.Configuration.ConfigurationManager.AppSettings["NpgsqlConnString"];
        const string Password = "Vr-Pass1";

        readonly string username = "vr" + Guid.NewGuid().ToString("N").Substring(0, 12);
        readonly int officeID, locationID, transcriberID, practitionerID;
        readonly Authentication auth;

        public VRJobTests()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            officeID = Scalar("INSERT INTO offices (name) VALUES ('Ridge Clinic') RETURNING officeid");
            locationID = Scalar("INSERT INTO locations (officeid, name) VALUES (@a, 'North Wing') RETURNING locationid", officeID);
            string salt = PasswordHash.CreateSalt(5);
            transcriberID = Scalar("INSERT INTO users (username, password, salt, firstname, lastname, accesscode, officeid, locationid) " +
                "VALUES ('" + username + "', '" + PasswordHash.CreatePasswordHash(Password, salt) + "', '" + salt + "', 'Ida', 'Typist', 4, @a, @b) RETURNING userid", officeID, locationID);
            practitionerID = Scalar("INSERT INTO users (username, password, salt, firstname, lastname, accesscode, officeid, locationid) " +
                "VALUES ('cp" + username + "', 'x', 'x', 'Omar', 'Lind', 1, @a, @b) RETURNING userid", officeID, locationID);
            Scalar("INSERT INTO transcribers (transcriberid) VALUES (@a) RETURNING transcriberid", transcriberID);
            Scalar("INSERT INTO practitioners (practitionerid, defaulttranscriberid) VALUES (@a, @b) RETURNING practitionerid", practitionerID, transcriberID);
            auth = new Authentication(true, username, Password);
        }

        /// <summary>
        /// As an association leaves it: the dictation's properties and the signed-in user.
        /// </summary>
        void Associate(long dictationID)
        {
            DictationProperties properties = new DictationProperties(true, username, auth.PasswordHash, transcriberID);
            properties.DictationID2 = dictationID;
            properties.DictationSplits = new MMSplitJobs();
            typeof(WinFormBase).GetField("currentProperties", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, properties);
            typeof(WinFormBase).GetField("TORVORIAAuthObject", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, auth);
        }

        public void Dispose()
        {
            // The association's job and user stay with the client's statics; the next test starts without them.
            ClearSignedInUser();
            using (var conn = new NpgsqlConnection(ConnString))
            {
                conn.Open();
                var cmd = new NpgsqlCommand("DELETE FROM usersettings WHERE userid = @t; DELETE FROM dictations WHERE practitionerid = @p; " +
                    "DELETE FROM documenttemplates WHERE practitionerid = @p; " +
                    "DELETE FROM practitioners WHERE practitionerid = @p; DELETE FROM transcribers WHERE transcriberid = @t; " +
                    "DELETE FROM users WHERE officeid = @o; DELETE FROM locations WHERE officeid = @o; DELETE FROM offices WHERE officeid = @o", conn);
                cmd.Parameters.AddWithValue("t", transcriberID);
                cmd.Parameters.AddWithValue("p", practitionerID);
                cmd.Parameters.AddWithValue("o", officeID);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A VR job whose template's model has a PLAN section, with the VR engine's draft as the server keeps it.
        /// </summary>
        long AddVRJob()
        {
            int templateID = Scalar("INSERT INTO documenttemplates (practitionerid, templatename, templatefile, mmdocumentmodel) " +
                "VALUES (@a, 'VR Note', '\\x01'::bytea, '<documentModel><section><title>PLAN</title></section></documentModel>') RETURNING documenttemplateid", practitionerID);
            long dictationID = Scalar("INSERT INTO dictations (transcriberid, practitionerid, locationid, dictationfilename, templateid) " +
                "VALUES (@a, @b, " + locationID + ", 'ol-12132026-111500.wav', " + templateID + ") RETURNING dictationid", transcriberID, practitionerID);
            Assert.True(new ClientWriteData(true, username, auth.PasswordHash).AddVRDocument(dictationID, "<ClinicalDocumentSet xmlns=\"urn:hl7-org:v3\"><ClinicalDocument>" +
                "<component><structuredBody><component><section><title>HISTORY</title><text><paragraph><content>Seen for follow up.</content>" +
                "</paragraph></text></section></component></structuredBody></component></ClinicalDocument></ClinicalDocumentSet>", transcriberID));
            return dictationID;
        }

        [Fact]
        public void VREditorOpensTheJobsDocumentWithTheSectionsOfItsTemplatesModel()
        {
            Associate(AddVRJob());

            using (AnyModalEdit editor = new AnyModalEdit(null))
            {
                editor.Show();
                editor.LoadDocument();
                Application.DoEvents();

                Assert.Equal(1, editor.DocumentCount);
                Assert.Contains("Seen for follow up.", editor.DocumentText);
                // The template's model adds the section the draft lacks.
                Assert.Contains("<title>PLAN</title>", editor.DocumentText);
                editor.MarkDocumentAsClean();
                editor.Close();
            }
        }

        [Fact]
        public void CuttingTheJobMovesTheTextAfterTheCursorToANewReportAndUndoJoinsItBack()
        {
            Associate(AddVRJob());
            DictationProperties job = (DictationProperties)Field(typeof(WinFormBase), "currentProperties");
            // The association's properties of the first report.
            job.DictationSplits.AddSplit(0, 0, "", null, null, "", "", "", "", "", "", "", "", "", "", null, null, null, null);

            using (AnyModalEdit editor = new AnyModalEdit(null))
            {
                editor.Show();
                editor.LoadDocument();
                Application.DoEvents();
                TabControl tabs = (TabControl)Field(editor, "tabControl");
                RichTextBox text = (RichTextBox)Field(Field(editor, "mmEditor"), "view");
                text.SelectionStart = text.Text.IndexOf("follow up.");

                editor.SplitJob();

                Assert.Equal(2, editor.DocumentCount);
                Assert.Equal(2, tabs.TabCount);
                Assert.Equal(2, job.DictationSplits.TabCount);
                Assert.Equal("Document 2 of 2", ((ToolStripItem)Field(editor, "lblDocumentNumber")).Text);
                Assert.StartsWith("follow up.", text.Text);

                // Undo joins the report cut from with the next one.
                tabs.SelectedIndex = 0;
                editor.UndoSplitJob();

                Assert.Equal(1, editor.DocumentCount);
                Assert.Equal(1, tabs.TabCount);
                Assert.Contains("Seen for", text.Text);
                Assert.Contains("follow up.", text.Text);
                editor.MarkDocumentAsClean();
                editor.Close();
            }
        }

        [Fact]
        public void FootpedalWizardWithNoPedalWaitsAndMapsThePedalsPressed()
        {
            FootpedalWizard wizard = new FootpedalWizard(auth);
            wizard.Show();
            Application.DoEvents();

            // No pedal is attached: the wizard stays and asks for the rewind pedal.
            Assert.True(wizard.Visible);
            Assert.Equal("Please press the rewind pedal", ((Label)Field(wizard, "lblKeypress")).Text);

            // The pedal's presses, in the order rewind, play, fast forward; the last release closes and saves.
            AxFootpedalEventMulticaster pedal = new AxFootpedalEventMulticaster((AxFootpedal)Field(wizard, "mmFootPedal"));
            foreach (short pressed in new short[] { 2, 0, 1 })
            {
                short button = pressed;
                pedal.ButtonDown(ref button);
                pedal.ButtonUp(ref button);
            }

            Assert.True(wizard.IsDisposed || !wizard.Visible);
            Assert.Equal("201", new SELNERIOClientSettings(transcriberID, true, username, auth.PasswordHash).FootpedalConfig.ToString());
        }

        [Fact]
        public void JobInfoShowsTheAssociatedDictationsData()
        {
            long dictationID = Scalar("INSERT INTO dictations (transcriberid, practitionerid, locationid, dictationfilename, dictationlength, mrn) " +
                "VALUES (@a, @b, " + locationID + ", 'ol-12132026-101500.wav', 3, 'MRN-4711') RETURNING dictationid", transcriberID, practitionerID);
            Associate(dictationID);

            using (JobInfo jobInfo = new JobInfo())
            {
                jobInfo.ShowForm(null);
                Application.DoEvents();
                Assert.Equal("Ridge Clinic", ((Control)Field(jobInfo, "ulPracticeValue")).Text);
                Assert.Equal("North Wing", ((Control)Field(jobInfo, "ulLocationValue")).Text);
                Assert.Equal("MRN-4711", ((Control)Field(jobInfo, "ulMRNValue")).Text);
                jobInfo.HideForm();
            }
        }
    }
}
