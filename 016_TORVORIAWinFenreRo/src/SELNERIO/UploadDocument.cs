/*
 * Shows the patient and dictation details held in the shared currentProperties, collects a report
 * type, clinic note, ICD-9 codes, a color flag and optional QA routing, then submits the
 * dictation. LoadFormData has to run before the form is shown: it resets the inputs, shows or
 * hides fields by provider type, fills in values, and starts a one-second timer thread that sets
 * isReady. Upload clicks before the timer fires are ignored. VR provider dictations are saved
 * straight through dataWriter.AddVRDocument. Other dictations close the Word document, move the
 * transcription file into the pending folder and queue it with uploadManager. Both paths then tell
 * folderPoller, clear the dictation id, set DialogResult to OK and raise DocumentUploaded.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.IO;

using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessObjects.Structures;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Managers;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace TORVORIA.Win.FenreRo.SELNERIO
{
	/// <summary>
	/// Asks for the report type when user is uploading the speech file
	/// </summary>
	public class UploadDocument : WinFormBase
	{
        /// <summary>
        /// fires when a new document is uploaded
        /// </summary>
        public event EventHandler DocumentUploaded = null;
        /// <summary>
        /// Raised only when AddVRDocument returns true, after every split is marked saved and
        /// before DocumentUploaded fires.
        /// </summary>
        public event EventHandler VRdocumentSaved = null;

        /// <summary>
        /// Stays false until the Sleep thread sets it, SLEEP_TIME after LoadFormData, so a click
        /// that lands as the form opens does not upload.
        /// </summary>
        private bool isReady;
        /// <summary>
        /// Delay in milliseconds between LoadFormData and the first upload click that is accepted.
        /// </summary>
        private const int SLEEP_TIME = 1000;
		private System.ComponentModel.IContainer components;
		private UltraLabel ulMRN;
		private UltraTextEditor uteMRN;
		private UltraLabel ulDOV;
		private UltraLabel ulDOB;
		private UltraLabel ulReportType;
		private UltraLabel ulFirstName;
		private UltraLabel ulLastName;
		private UltraDateTimeEditor udteDOB;
		private UltraTextEditor uteReportType;
		private UltraTextEditor uteFirstName;
		private UltraTextEditor uteLastName;
        private UltraGroupBox ugbQA;
        private UltraLabel ulClinicNote;
		private UltraTextEditor uteClinicNote;
		private CheckBox checkbQA;
		private ComboBox cbQATo;
		private UltraTextEditor uteQAComments;
        private UltraLabel ulComments;
        private UltraButton btnUpload;
        private UltraButton btnCancel;
        private UltraDateTimeEditor udteDOV;
        private BasicEntities basicEntities1;
		private UltraTextEditor uteMiddleName;
		private UltraLabel ulMiddleName;
		private UltraLabel ulFlag;
		private UltraLabel ulICD9;
		private UltraTextEditor uteICD9;
		private ComboBox cbFlag;
        private PictureBox pictureBox1;

        /// <summary>
        /// constructor
        /// </summary>
        public UploadDocument()
		{
			InitializeComponent();
            // A form that has been built but never loaded through LoadFormData ignores Upload.
            isReady = false;
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Set before the isReady check, so a click that is ignored still sets the poller flag.
            folderPoller.ignorePollDelay = true;

            //upload the document
            try
            {
                // Returns without any message, which happens for clicks within the first second
                // after LoadFormData.
                if (isReady == false) return;

                // Stays null when QA routing is unchecked. QueueForUpload then receives null, and
                // Convert.ToInt32(null) gives 0 on the VR path.
                object qaForAssignId = null;
                string qaForComment = "";
                // props is taken before IsUploading is set on currentProperties; the upload calls
                // below read their values from props.
                DictationProperties props = currentProperties.Clone();

                currentProperties.IsUploading = true;

                //if Route to QA is checked, check to ensure a QA is selected.
                if (checkbQA.Checked)
                {
                    // A selected value of "0" counts as no QA chosen. The box turns orange and the
                    // method returns, so the dialog stays open for a correction.
                    if (cbQATo.SelectedValue != null && cbQATo.SelectedValue.ToString() != "0")
                    {
                        cbQATo.BackColor = System.Drawing.Color.White;
                        qaForAssignId = Convert.ToInt32(cbQATo.SelectedValue);
                    }
                    else
                    {
                        cbQATo.BackColor = System.Drawing.Color.Orange;
                        return;
                    }
                }

                qaForComment = uteQAComments.Text;
                string iDNumber = uteMRN.Text;
                if (string.IsNullOrEmpty(iDNumber)) { iDNumber = currentProperties.MRN; }

                // For now set to 0
                long selnerioOrderId = 0;
                {   
                    // Determine Flag value
                    var PriorityFlag = GetFlag();

                    // VR provider dictations are written directly with AddVRDocument; no file is
                    // moved or queued.
                    if (currentProperties.IsVRProvider2)
                    {
                        try
                        {
                            // Dictation properties not updated properly before upload 
                            
                            int routeTo = 0;
                            try
                            {
                                // With QA unchecked, qaForAssignId is null and routeTo is 0.
                                routeTo = Convert.ToInt32(qaForAssignId);
                            }
                            catch (Exception eint)
                            {
                                log.Error( "Invalid integer value for qaRouteTo", eint );
                            }

                            // The split jobs are passed serialized. They are marked saved only if
                            // the database call succeeds.
                            string mySplits = props.DictationSplits.Serialized;
                            if (dataWriter.AddVRDocument(props.DictationID2, props.DocumentText,
                                                         TORVORIAAuthObject.UserID, mySplits, qaForComment, true, routeTo, TORVORIAAuthObject.CanSubmit, uteClinicNote.Text, PriorityFlag, uteICD9.Text, props.InterfaceJobNumber))

                            {
                                for (int i = 0; i < props.DictationSplits.SplitJobs.Length; i++)
                                {
                                    props.DictationSplits.MarkSplitSaved(i);
                                }

                                if (VRdocumentSaved != null)
                                {
                                    VRdocumentSaved(this, null);
                                }
                            }
                            else
                            {
                                // Caught by the catch just below, which shows an error and
                                // returns, so the dialog stays open and no completion steps run.
                                throw new Exception("Error adding VR document to DB");
                            }

                        }
                        catch(Exception eVR)
                        {
                            log.Error("UploadDocument -> Exception", eVR);
                            MessageBox.Show("Error uploading VR document. Please try again or contact customer support", "FenreRo Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        // Read before Close(true) because the bookmark comes from the open Word
                        // document.
                        string interfaceJobNumber = wordObject.GetBookmarkText("TORVORIA_INTERFACE_JOB_NUMBER");
                        wordObject.Close(true);

                        // The bookmark value is used only when props has no job number, or has one
                        // made only of whitespace; it is trimmed before use.
                        if (string.IsNullOrEmpty(props.InterfaceJobNumber) || (props.InterfaceJobNumber.Trim()) == "")
                        {
                            if (interfaceJobNumber != null)
                            {
                                props.InterfaceJobNumber = interfaceJobNumber.Trim();
                            }
                        }

                        // Turns a null report type into "" before it is queued.
                        if (string.IsNullOrEmpty(uteReportType.Text))
                        {
                            uteReportType.Text = "";
                        }

                        try
                        {
                            // Moves the file from the document folder to the pending folder. If
                            // the move fails, the method returns before anything is queued, so no
                            // queue entry points to a missing file.
                            File.Move((torvoriaDocumentFolder + props.TranscriptionFileName),
                                      (torvoriaDocumentPendingFolder + props.TranscriptionFileName));
                        }
                        catch (Exception evc)
                        {
                            log.Error("UploadDocument -> Exception", evc);
                            MessageBox.Show("Error queueing transcription for upload. Please try again or contact customer support", "FenreRo Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Queue for upload
                        uploadManager.QueueForUpload(props.DictationID2, props.TranscriptionFileName, null, props.DOV, uteReportType.Text, qaForAssignId, qaForComment, selnerioOrderId, uteClinicNote.Text, uteICD9.Text, PriorityFlag, props.MRN, props.PatientName.First, props.PatientName.Last, props.InterfaceJobNumber);

                    }
                }
                // Both the VR path and the queued path reach this point only on success.
                folderPoller.DictationUploaded(props.DictationID2);

                // The id is cleared on both the shared properties and the copy once the dictation
                // has been handed off.
                currentProperties.DictationID2 = 0;
                props.DictationID2 = 0;

                props = null;
                // When the form is shown with ShowDialog, setting this closes it with OK.
                DialogResult = DialogResult.OK;

                // An exception in a subscriber is logged as a warning and does not turn a finished
                // upload into an error.
                try
                {
                    if (DocumentUploaded != null)
                    {
                        DocumentUploaded(this, null);
                    }
                }
                catch (Exception er)
                {
                    log.Warn("Error processing items hooked to document upload event", er);
                }

                cbQATo.BackColor = System.Drawing.Color.White;
            }
            catch (Exception ex)
            {
                // Catches failures not handled by the inner blocks, such as an exception thrown by
                // Clone or by the Word calls.
                log.Error("UploadDocument::btnUpload_Click -> Exception", ex);
                MessageBox.Show("There was an error uploading your file. Please try again later or contact customer support.");
            }
        }

        /// <summary>
        /// process click events on the cancel button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //close form
            this.Hide();
        }

		/// <summary>
		/// Prepares the form for the current dictation. It returns true on success, and false after
		/// HandleException when any step throws.
		/// </summary>
		public bool LoadFormData()
		{            
			try
			{
                string patientReportType = null;
                DateTime? dov = null;
                DateTime? dob = null;

                // Blocks uploads again until the new timer thread started by StartSleep sets the
                // flag.
                isReady = false;

				uteClinicNote.Text = "";
				uteQAComments.Text = "";
				// Index 0 is "None", which GetFlag maps to 'N'.
				cbFlag.SelectedIndex = 0;
				cbQATo.SelectedItem = null;
				checkbQA.Checked = false;

				// If provider is VR2/client hybrid then disable and hide these controls.
				if (currentProperties.IsVRProvider2 == true)
				{
					// For VR provider dictations the report type, ICD-9, clinic note and flag are
					// hidden, because the VR upload path does not read report type.
					uteReportType.Enabled = false;
					uteICD9.Enabled = false;
					uteClinicNote.Enabled = false;
					cbFlag.Enabled = false;

					uteReportType.Visible = false;
					uteICD9.Visible = false;
					uteClinicNote.Visible = false;
					cbFlag.Visible = false;

                    ulReportType.Visible = false;
                    ulICD9.Visible = false;
                    ulClinicNote.Visible = false;
                    ulFlag.Visible = false;
				}
				else
				{
					uteReportType.Enabled = true;
					uteICD9.Enabled = true;
					uteClinicNote.Enabled = true;
					cbFlag.Enabled =	true;

					uteReportType.Visible = true;
					uteICD9.Visible = true;
					uteClinicNote.Visible = true;
					cbFlag.Visible = true;

                    ulReportType.Visible = true;
                    ulICD9.Visible = true;
                    ulClinicNote.Visible = true;
                    ulFlag.Visible = true;
				}


                // Each date is read in its own try block, so a failure on one leaves that date
                // null without stopping the load.
                try
                {
                    if(currentProperties.DOV != null)
                    dov = currentProperties.DOV;
                }
                catch(Exception ex)
                {
                    log.Error(ex.Message, ex);
                }

                try
                {
                    if(currentProperties.DOB != null)
                    dob = currentProperties.DOB;
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message, ex);
                }

                try
                {
                    // Report type source: patient notes when NotesAsReportType is set; the
                    // template when TemplateAsReportType is set and notes are not; otherwise null.
                    // A non-VR dictation can then fill it from the document.
                    if (userSettings.TemplateAsReportType && !appSettings.NotesAsReportType)
                    {
                        patientReportType = currentProperties.ReportType;
                    }
                    else if (appSettings.NotesAsReportType == true)
                    {
                        patientReportType = currentProperties.Notes;
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Unable to set report type from current properties or patient notes", ex);
                }

                // VR3 - Instead of calling after logic done in FolderPoller, call here...
                if( WinFormBase.currentProperties.IsVRProvider2 == false )
                {
                    // ICD-9 codes and a fallback report type are read from the open Word document
                    // through DocumentManager.
                    DocumentManager docMgr = new DocumentManager(wordObject);
                	uteICD9.Text = docMgr.ICD9;

                    if (string.IsNullOrEmpty(patientReportType))
                    {
                        patientReportType = docMgr.ReportType;
                    }
                }
				else
				{
					try
					{
						// Empty catches leave the field with the text it had, which is "" for the
						// clinic note after the reset above.
						uteICD9.Text = currentProperties.ICD9;
					}
					catch
					{

					}

					try
					{
						uteClinicNote.Text = currentProperties.ClinicNote;
					}
					catch
					{

					}
				}

				// Patient fields are copied for display. The designer sets them disabled, so the
				// user cannot edit them.
				uteMRN.Text = currentProperties.MRN;
                uteFirstName.Text = currentProperties.PatientName.First;
                uteMiddleName.Text = currentProperties.PatientName.Middle;
				uteLastName.Text = currentProperties.PatientName.Last;
				udteDOB.Value = dob;
				udteDOV.Value = dov;
				uteReportType.Text = patientReportType;

				// Load QA combobox
				dataManager.GetQARoutingList(basicEntities1);
				// Set again after the QA list is reloaded, leaving the flag at "None".
				cbFlag.SelectedIndex = 0;

				//synchronize controls
				SyncQACheckBox();

                // Must come last so that isReady turns true only after the form has been filled.
                StartSleep();

				return true;
			}
			catch(Exception ex)
			{
				// Passes the method name with the exception; the return value tells the caller
				// that the form is not ready to show.
				base.HandleException(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
				return false;
			}
		}

        private void checkbQA_CheckedChanged(object sender, EventArgs e)
        {
            SyncQACheckBox();
        }

        /// <summary>
        /// The QA recipient list can be picked only while routing is checked.
        /// </summary>
        private void SyncQACheckBox()
        {
            this.cbQATo.Enabled = this.checkbQA.Checked;
        }

		/// <summary>
		/// Maps the flag text to a one-letter code. For example "Red" gives 'R', and "None" or any
		/// unlisted text gives 'N'.
		/// </summary>
		private char GetFlag()
		{
			switch(this.cbFlag.Text)
			{
				case "Blue":
					return 'B';
				case "Green":
					return 'G';
				case "Red":
					return 'R';
				case "Yellow":
					return 'Y';
				default:
					return 'N';
			}
		}


        /// <summary>
        /// Sets this.isReady to true after SLEEP_TIME milliseconds.
        /// </summary>
        private void StartSleep()
        {
            // A new thread is started on each load; it only waits and then sets isReady.
            Thread thread = new Thread(new ThreadStart(Sleep));
            thread.Start(); 
        }

        private void Sleep()
        {
            System.Threading.Thread.Sleep(SLEEP_TIME);
            // Set from the timer thread, not the UI thread.
            isReady = true;
        }

        private void UploadDocument_VisibleChanged(object sender, EventArgs e)
        {
            // Runs each time the visibility changes, putting focus on the QA routing checkbox.
            this.checkbQA.Focus();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts that need disposing; it can be null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Binds cbQATo to basicEntities1.QARoutingList, showing DisplayName and using UserID as
        /// SelectedValue, which the upload handler converts to the QA id. Upload is the accept
        /// button, and Cancel returns Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadDocument));
            this.ulMRN = new Infragistics.Win.Misc.UltraLabel();
            this.uteMRN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulDOV = new Infragistics.Win.Misc.UltraLabel();
            this.ulDOB = new Infragistics.Win.Misc.UltraLabel();
            this.ulReportType = new Infragistics.Win.Misc.UltraLabel();
            this.ulFirstName = new Infragistics.Win.Misc.UltraLabel();
            this.ulLastName = new Infragistics.Win.Misc.UltraLabel();
            this.udteDOB = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uteReportType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteLastName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ugbQA = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteQAComments = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulComments = new Infragistics.Win.Misc.UltraLabel();
            this.checkbQA = new System.Windows.Forms.CheckBox();
            this.cbQATo = new System.Windows.Forms.ComboBox();
            this.basicEntities1 = new TORVORIA.BusinessObjects.XSD.BasicEntities();
            this.ulClinicNote = new Infragistics.Win.Misc.UltraLabel();
            this.uteClinicNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnUpload = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.udteDOV = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uteMiddleName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulMiddleName = new Infragistics.Win.Misc.UltraLabel();
            this.ulFlag = new Infragistics.Win.Misc.UltraLabel();
            this.ulICD9 = new Infragistics.Win.Misc.UltraLabel();
            this.uteICD9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbFlag = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.uteMRN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteDOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteReportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbQA)).BeginInit();
            this.ugbQA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteQAComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicEntities1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteClinicNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteDOV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteMiddleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteICD9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ulMRN
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ulMRN.Appearance = appearance1;
            this.ulMRN.Location = new System.Drawing.Point(10, 9);
            this.ulMRN.Name = "ulMRN";
            this.ulMRN.Size = new System.Drawing.Size(74, 16);
            this.ulMRN.TabIndex = 0;
            this.ulMRN.Text = "Patient ID:";
            // 
            // uteMRN
            // 
            this.uteMRN.Enabled = false;
            this.uteMRN.Location = new System.Drawing.Point(90, 6);
            this.uteMRN.MaxLength = 16;
            this.uteMRN.Name = "uteMRN";
            this.uteMRN.Size = new System.Drawing.Size(146, 21);
            this.uteMRN.TabIndex = 1;
            // 
            // ulDOV
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ulDOV.Appearance = appearance2;
            this.ulDOV.Location = new System.Drawing.Point(10, 35);
            this.ulDOV.Name = "ulDOV";
            this.ulDOV.Size = new System.Drawing.Size(74, 16);
            this.ulDOV.TabIndex = 0;
            this.ulDOV.Text = "Date of Visit:";
            // 
            // ulDOB
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ulDOB.Appearance = appearance3;
            this.ulDOB.Location = new System.Drawing.Point(10, 65);
            this.ulDOB.Name = "ulDOB";
            this.ulDOB.Size = new System.Drawing.Size(74, 16);
            this.ulDOB.TabIndex = 0;
            this.ulDOB.Text = "Date of Birth:";
            // 
            // ulReportType
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ulReportType.Appearance = appearance4;
            this.ulReportType.Location = new System.Drawing.Point(10, 185);
            this.ulReportType.Name = "ulReportType";
            this.ulReportType.Size = new System.Drawing.Size(74, 16);
            this.ulReportType.TabIndex = 0;
            this.ulReportType.Text = "Report Type:";
            // 
            // ulFirstName
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ulFirstName.Appearance = appearance5;
            this.ulFirstName.Location = new System.Drawing.Point(10, 91);
            this.ulFirstName.Name = "ulFirstName";
            this.ulFirstName.Size = new System.Drawing.Size(74, 16);
            this.ulFirstName.TabIndex = 0;
            this.ulFirstName.Text = "First Name:";
            // 
            // ulLastName
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ulLastName.Appearance = appearance6;
            this.ulLastName.Location = new System.Drawing.Point(10, 146);
            this.ulLastName.Name = "ulLastName";
            this.ulLastName.Size = new System.Drawing.Size(74, 16);
            this.ulLastName.TabIndex = 0;
            this.ulLastName.Text = "Last Name:";
            // 
            // udteDOB
            // 
            this.udteDOB.Enabled = false;
            this.udteDOB.Location = new System.Drawing.Point(90, 63);
            this.udteDOB.Name = "udteDOB";
            this.udteDOB.Size = new System.Drawing.Size(146, 21);
            this.udteDOB.TabIndex = 3;
            // 
            // uteReportType
            // 
            this.uteReportType.Location = new System.Drawing.Point(90, 183);
            this.uteReportType.MaxLength = 100;
            this.uteReportType.Name = "uteReportType";
            this.uteReportType.Size = new System.Drawing.Size(146, 21);
            this.uteReportType.TabIndex = 4;
            // 
            // uteFirstName
            // 
            this.uteFirstName.Enabled = false;
            this.uteFirstName.Location = new System.Drawing.Point(90, 90);
            this.uteFirstName.MaxLength = 50;
            this.uteFirstName.Name = "uteFirstName";
            this.uteFirstName.Size = new System.Drawing.Size(146, 21);
            this.uteFirstName.TabIndex = 5;
            // 
            // uteLastName
            // 
            this.uteLastName.Enabled = false;
            this.uteLastName.Location = new System.Drawing.Point(90, 144);
            this.uteLastName.MaxLength = 50;
            this.uteLastName.Name = "uteLastName";
            this.uteLastName.Size = new System.Drawing.Size(146, 21);
            this.uteLastName.TabIndex = 7;
            // 
            // ugbQA
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ugbQA.Appearance = appearance7;
            this.ugbQA.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            this.ugbQA.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ugbQA.Controls.Add(this.uteQAComments);
            this.ugbQA.Controls.Add(this.ulComments);
            this.ugbQA.Controls.Add(this.checkbQA);
            this.ugbQA.Controls.Add(this.cbQATo);
            this.ugbQA.Location = new System.Drawing.Point(10, 297);
            this.ugbQA.Name = "ugbQA";
            this.ugbQA.Size = new System.Drawing.Size(226, 100);
            this.ugbQA.TabIndex = 11;
            this.ugbQA.Text = "Route to Quality Assurance";
            // 
            // uteQAComments
            // 
            this.uteQAComments.Location = new System.Drawing.Point(1, 68);
            this.uteQAComments.MaxLength = 100;
            this.uteQAComments.Name = "uteQAComments";
            this.uteQAComments.Size = new System.Drawing.Size(225, 21);
            this.uteQAComments.TabIndex = 3;
            // 
            // ulComments
            // 
            this.ulComments.Location = new System.Drawing.Point(1, 46);
            this.ulComments.Name = "ulComments";
            this.ulComments.Size = new System.Drawing.Size(100, 23);
            this.ulComments.TabIndex = 0;
            this.ulComments.Text = "Comments:";
            // 
            // checkbQA
            // 
            this.checkbQA.AutoSize = true;
            this.checkbQA.Location = new System.Drawing.Point(211, 22);
            this.checkbQA.Name = "checkbQA";
            this.checkbQA.Size = new System.Drawing.Size(15, 14);
            this.checkbQA.TabIndex = 1;
            this.checkbQA.UseVisualStyleBackColor = true;
            this.checkbQA.CheckedChanged += new System.EventHandler(this.checkbQA_CheckedChanged);
            // 
            // cbQATo
            // 
            this.cbQATo.DataSource = this.basicEntities1.QARoutingList;
            this.cbQATo.DisplayMember = "DisplayName";
            this.cbQATo.FormattingEnabled = true;
            this.cbQATo.Location = new System.Drawing.Point(0, 19);
            this.cbQATo.Name = "cbQATo";
            this.cbQATo.Size = new System.Drawing.Size(205, 21);
            this.cbQATo.TabIndex = 2;
            this.cbQATo.ValueMember = "UserID";
            // 
            // basicEntities1
            // 
            this.basicEntities1.DataSetName = "BasicEntities";
            this.basicEntities1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ulClinicNote
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ulClinicNote.Appearance = appearance8;
            this.ulClinicNote.Location = new System.Drawing.Point(10, 212);
            this.ulClinicNote.Name = "ulClinicNote";
            this.ulClinicNote.Size = new System.Drawing.Size(74, 16);
            this.ulClinicNote.TabIndex = 0;
            this.ulClinicNote.Text = "Clinic Note:";
            // 
            // uteClinicNote
            // 
            this.uteClinicNote.Location = new System.Drawing.Point(90, 210);
            this.uteClinicNote.MaxLength = 100;
            this.uteClinicNote.Name = "uteClinicNote";
            this.uteClinicNote.Size = new System.Drawing.Size(146, 21);
            this.uteClinicNote.TabIndex = 8;
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(161, 403);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.TabIndex = 13;
            this.btnUpload.Text = "&Upload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(80, 403);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // udteDOV
            // 
            this.udteDOV.Enabled = false;
            this.udteDOV.Location = new System.Drawing.Point(90, 33);
            this.udteDOV.MaskInput = "mm/dd/yyyy";
            this.udteDOV.Name = "udteDOV";
            this.udteDOV.Size = new System.Drawing.Size(146, 21);
            this.udteDOV.TabIndex = 2;
            // 
            // uteMiddleName
            // 
            this.uteMiddleName.Enabled = false;
            this.uteMiddleName.Location = new System.Drawing.Point(90, 117);
            this.uteMiddleName.MaxLength = 50;
            this.uteMiddleName.Name = "uteMiddleName";
            this.uteMiddleName.Size = new System.Drawing.Size(146, 21);
            this.uteMiddleName.TabIndex = 6;
            // 
            // ulMiddleName
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ulMiddleName.Appearance = appearance9;
            this.ulMiddleName.Location = new System.Drawing.Point(10, 118);
            this.ulMiddleName.Name = "ulMiddleName";
            this.ulMiddleName.Size = new System.Drawing.Size(74, 16);
            this.ulMiddleName.TabIndex = 0;
            this.ulMiddleName.Text = "Middle Name:";
            // 
            // ulFlag
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ulFlag.Appearance = appearance10;
            this.ulFlag.Location = new System.Drawing.Point(10, 267);
            this.ulFlag.Name = "ulFlag";
            this.ulFlag.Size = new System.Drawing.Size(74, 16);
            this.ulFlag.TabIndex = 0;
            this.ulFlag.Text = "Flag:";
            // 
            // ulICD9
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.ulICD9.Appearance = appearance11;
            this.ulICD9.Location = new System.Drawing.Point(10, 238);
            this.ulICD9.Name = "ulICD9";
            this.ulICD9.Size = new System.Drawing.Size(74, 16);
            this.ulICD9.TabIndex = 0;
            this.ulICD9.Text = "ICD-9 Codes:";
            // 
            // uteICD9
            // 
            this.uteICD9.Location = new System.Drawing.Point(90, 237);
            this.uteICD9.MaxLength = 100;
            this.uteICD9.Name = "uteICD9";
            this.uteICD9.Size = new System.Drawing.Size(146, 21);
            this.uteICD9.TabIndex = 9;
            // 
            // cbFlag
            // 
            this.cbFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFlag.FormattingEnabled = true;
            this.cbFlag.Items.AddRange(new object[] {
            "None",
            "Blue",
            "Green",
            "Red",
            "Yellow"});
            this.cbFlag.Location = new System.Drawing.Point(90, 264);
            this.cbFlag.Name = "cbFlag";
            this.cbFlag.Size = new System.Drawing.Size(146, 21);
            this.cbFlag.TabIndex = 10;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 173);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(225, 2);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // UploadDocument
            // 
            this.AcceptButton = this.btnUpload;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.Background;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(248, 436);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cbFlag);
            this.Controls.Add(this.uteICD9);
            this.Controls.Add(this.ulICD9);
            this.Controls.Add(this.ulFlag);
            this.Controls.Add(this.uteMiddleName);
            this.Controls.Add(this.ulMiddleName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.uteClinicNote);
            this.Controls.Add(this.ulClinicNote);
            this.Controls.Add(this.ugbQA);
            this.Controls.Add(this.uteLastName);
            this.Controls.Add(this.uteFirstName);
            this.Controls.Add(this.uteReportType);
            this.Controls.Add(this.udteDOB);
            this.Controls.Add(this.udteDOV);
            this.Controls.Add(this.ulLastName);
            this.Controls.Add(this.ulFirstName);
            this.Controls.Add(this.ulReportType);
            this.Controls.Add(this.ulDOB);
            this.Controls.Add(this.ulDOV);
            this.Controls.Add(this.uteMRN);
            this.Controls.Add(this.ulMRN);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(264, 474);
            this.Name = "UploadDocument";
            this.Text = "Upload Document";
            this.VisibleChanged += new System.EventHandler(this.UploadDocument_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.uteMRN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteDOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteReportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbQA)).EndInit();
            this.ugbQA.ResumeLayout(false);
            this.ugbQA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteQAComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicEntities1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteClinicNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteDOV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteMiddleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteICD9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
	}
}
