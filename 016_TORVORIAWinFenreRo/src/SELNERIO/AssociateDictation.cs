/*
 * Shows the dictations that a folder poller offers the current user in a grid, and lets the user
 * pick one whose DID is written into the shared currentProperties before AssociationMade is
 * raised. When the poller reports changed files, the grid is rebuilt from a merged copy of the
 * poller's TranscriberInbox2 table and sorted by the column the user last sorted. Each row is then
 * coloured by the state of its file on disk. The same poller handler warns when the file being
 * typed is no longer routed to the user, and it fills the next dictation ID into nextProperties.
 * Enter, the Associate button and, in mini-client mode, a double-click all end in
 * DoAssociateDictation.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using TORVORIA.BusinessObjects.Entities;
using log4net;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;
using System.Diagnostics;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Drawing;
using Application = System.Windows.Forms.Application;
using Cursor = System.Windows.Forms.Cursor;
using Cursors = System.Windows.Forms.Cursors;
using TORVORIA.BusinessObjects.Structures;
using DictationProperties = TORVORIA.BusinessObjects.Structures.DictationProperties;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.Win.FenreRo.SELNERIO
{
    /// <summary>
    /// Dialog form that relies on members it inherits from WinFormBase, including folderPoller,
    /// currentProperties, nextProperties, userSettings, templateManager and gridSortOrder.
    /// </summary>
    public class AssociateDictation : WinFormBase
    {
        /// <summary>
        /// Raised with this form as sender and null EventArgs, so handlers must not read the second
        /// argument.
        /// </summary>
        public event EventHandler AssociationMade;
        /// <summary>
        /// When true, a double-click associates the row instead of playing its audio.
        /// </summary>
        bool miniClient;

        private IContainer components;
        private UserFolders userFolders1;
        private DataGridView dgMain;
        private Button btnAssociate;
        private Button btnCancel;

        /// <summary>
        /// InitializeComponent must run first because InitGridEvents and the VisibleChanged
        /// subscription below both dereference dgMain, which it creates.
        /// </summary>
        public AssociateDictation(Authentication authObject, bool miniClient)
            : base()
        {
            this.InitializeComponent();
            this.miniClient = miniClient;
            Initialize(authObject);           
            InitGridEvents();
            Resize += new EventHandler(AssociateDictation_Resize);
            dgMain.VisibleChanged += new EventHandler(dgMain_VisibleChanged);
            tracer.Trace("Initialized AssociateDictation", "AssociateDictation");
            

        }

        #region Properties

        /// <summary>
        /// Reads the first cell of the first selected row as text, and treats the value in column
        /// index 0 as the DID. Any exception, such as a null cell value, is swallowed and gives an
        /// empty string, which callers treat as nothing selected. MultiSelect is false, so at most
        /// one row can be selected.
        /// </summary>
        public string SelectedDID
        {
            get
            {
                string DID = "";
                try
                {
                    if (dgMain.SelectedRows.Count > 0)
                        if (dgMain.SelectedRows[0].Cells.Count > 0)
                            DID = dgMain.SelectedRows[0].Cells[0].Value.ToString();
                }
                catch
                {
                }
                return DID;
            }
        }
        #endregion

        #region Events
        #region Resizing
        private void dgMain_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the grid on vertical scrolling only, the same setting the designer applies.
            dgMain.ScrollBars = ScrollBars.Vertical; 
        }

        private void AssociateDictation_Resize(object sender, EventArgs e)
        {
            ResizeWindow();
        }

        private void ResizeWindow()
        {
        }
        #endregion
        /// <summary>
        /// Wires the poller's change notification, which drives every refresh after the form is
        /// shown, and the grid's error and sort handlers.
        /// </summary>
        private void InitGridEvents()
        {
            folderPoller.AvailableFilesChanged += new EventHandler(folderPoller_AvailableFilesChanged);
            dgMain.DataError += new DataGridViewDataErrorEventHandler(dgMain_DataError);
            dgMain.Sorted += new EventHandler(dgMain_Sorted);
        }

        private void folderPoller_AvailableFilesChanged(object sender, EventArgs e)
        {
            try
            {
                // A refresh failure is only logged, so the assignment check and the next-ID step
                // below still run.
                UpdateGrid();
            }
            catch (Exception ex)
            {
                WinFormBase.log.Error("Error updating grid", ex);
            }
            try
            {
                // The status test groups as (IsUploading clean AND not uploading) OR (IsUploading
                // changed locally), because && binds tighter than ||. A file counts as still
                // assigned while the poller lists it or it is in UploadedDictations, so a file
                // mid-upload does not raise the alert.
                if (currentProperties != null)
                    if (currentProperties.DictationID2 > 0)
                        if (currentProperties.IsColumnClean(DictationPropertiesColumns.IsUploading) && !currentProperties.IsUploading ||
                            !currentProperties.IsColumnClean(DictationPropertiesColumns.IsUploading))
                            if (!folderPoller.HasDictation(currentProperties.DictationID2) && 
                                !folderPoller.UploadedDictations.Contains(currentProperties.DictationID2))
                                MessageBox.Show("The file you are currently typing is no longer routed to you", "Alert!", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                WinFormBase.log.Warn("Unable to determine if current file is still assigned", ex);
            }
            try
            {
                // Chooses IDs in three cases: the current dictation has an ID, so the next one is
                // fetched into nextProperties; the current ID is 0, so it gets the next available
                // ID itself; or there is no currentProperties yet, so it is created and filled.
                if (currentProperties != null)
                {
                    // Copied from user settings on every poll, so a change to the setting reaches
                    // both property objects.
                    currentProperties.TemplateAsReportType = userSettings.TemplateAsReportType;    
                    if (currentProperties.DictationID2 != 0)
                    {
                        ArrayList dictIDs = new ArrayList();
                        // The current ID is passed in the list given to GetNextDictationID. For
                        // example, with DictationID2 = 42 the call receives [42].
                        dictIDs.Add(currentProperties.DictationID2);

                        // Created lazily with the same credentials as the current properties, then
                        // reused on later polls.
                        if (nextProperties == null)
                            nextProperties = new DictationProperties(
                                TORVORIAAuthObject.UseWebServices,
                                TORVORIAAuthObject.Username,
                                TORVORIAAuthObject.PasswordHash,
                                TORVORIAAuthObject.UserID);

                        nextProperties.TemplateAsReportType = userSettings.TemplateAsReportType;    
                        try
                        {
                            nextProperties.DictationID2 = folderPoller.GetNextDictationID(false, dictIDs);
                        }
                        catch
                        {
                            // Zero is the value left when no next dictation could be fetched.
                            nextProperties.DictationID2 = 0;
                        }
                    }
                    else
                        currentProperties.DictationID2 = folderPoller.GetNextDictationID(); 
                }
                else
                {
                    currentProperties = new DictationProperties(TORVORIAAuthObject.UseWebServices, TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash,
                        TORVORIAAuthObject.UserID);
                    currentProperties.TemplateAsReportType = userSettings.TemplateAsReportType;    
                    currentProperties.DictationID2 = folderPoller.GetNextDictationID();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        /// <summary>
        /// Stores the sort in DataView.Sort syntax, which UpdateGrid reuses so that rebuilt views
        /// keep the user's order. For example, a descending sort on DictatedDate gives
        /// "DictatedDate DESC". When the grid reports no sort order, the previous value is kept.
        /// </summary>
        private void dgMain_Sorted(object sender, EventArgs e)
        {
            DataGridView view = (DataGridView)sender;
            if (view.SortOrder != SortOrder.None)
            {
                gridSortOrder = view.SortedColumn.Name +
                                (view.SortOrder == SortOrder.Descending ? " DESC" : "");
                folderPoller.SortOrder = gridSortOrder;
            }
            // Colours each row by its file: orange if the file exists and is read-only, light blue
            // if it exists and is writable, white if it is not found. A failure on one row is
            // logged, that row keeps its earlier colour, and the loop goes on.
            foreach (DataGridViewRow row in view.Rows)
            {
                try
                {
                    string theFile = GetDocumentFilepath(row.Cells["DictationFileName"].Value.ToString());

                    if (File.Exists(theFile))
                    {
                        FileAttributes attributes = File.GetAttributes(theFile);
                        if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            row.DefaultCellStyle.BackColor = Color.Orange;
                        }
                        else
                        {
                            row.DefaultCellStyle.BackColor = Color.LightBlue;
                        }
                    }
                    else
                    {
                        row.DefaultCellStyle.BackColor = Color.White;
                    }

                }
                catch (Exception ex)
                {
                    WinFormBase.log.Warn("AssociateDictation -> Highlight pending files", ex);
                }
            }
        }

        /// <summary>
        /// Setting ThrowException to false stops the grid from throwing or showing its default
        /// error dialog for the bad value.
        /// </summary>
        private void dgMain_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;

            try
            {
                // The field is pointed at a freshly created grid, its handlers are attached again
                // and it is filled through UpdateGrid.
                dgMain = new DataGridView();
                InitGridEvents();
                UpdateGrid();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }
        private void AssociateDictation_Load(object sender, EventArgs e)
        {
            tracer.Trace("AssociateDictation -> Loading", "AssociateDictation_Load");

            // Forces a normal window state on load, whatever state was set before.
            WindowState = FormWindowState.Normal;
            ResizeWindow();
            tracer.Trace("AssociateDictation -> Loading Complete", "AssociateDictation_Load");
        }

        #endregion

        #region ThreadSafe
        /// <summary>
        /// When called off the control's thread, it queues itself on that thread with BeginInvoke
        /// and returns without waiting. A sender that is not a Control is ignored.
        /// </summary>
        private void HideControl(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control != null)
            {
                if (control.InvokeRequired)
                {
                    control.BeginInvoke(new EventHandler(HideControl));
                }
                else
                {
                    control.Hide();
                }
            }
        }

        /// <summary>
        /// Mirrors HideControl, and queues itself on the control's thread in the same way.
        /// </summary>
        private void ShowControl(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control != null)
            {
                if (control.InvokeRequired)
                {
                    control.BeginInvoke(new EventHandler(ShowControl));
                }
                else
                {
                    control.Show();
                }
            }
        }

        private delegate void UpdateStringValueDelegate(object sender, string val);

        private delegate void UpdateValueDelegate(object sender, int val);

        /// <summary>
        /// Marshals to the bar's thread when needed. A value outside Minimum..Maximum makes the
        /// Value setter throw ArgumentOutOfRangeException, which is logged here as a warning.
        /// </summary>
        private void UpdateProgressBarValue(object sender, int value)
        {
            try
            {
                ProgressBar progressBar = sender as ProgressBar;
                if (progressBar != null)
                {
                    if (progressBar.InvokeRequired)
                    {
                        progressBar.BeginInvoke(new UpdateValueDelegate(UpdateProgressBarValue), progressBar, value);
                    }
                    else
                    {
                        progressBar.Value = value;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Warn(ex);
            }
        }

        private delegate void SetupGridView(object sender, DataView dv);

        /// <summary>
        /// Binds the view to the grid on the grid's own thread. If called from another thread, it
        /// queues the same call through BeginInvoke and returns at once.
        /// </summary>
        private void SetupGrid(object sender, DataView dv)
        {
            DataGridView dg = sender as DataGridView;
            if (dg != null)
            {
                if (dg.InvokeRequired)
                {
                    dg.BeginInvoke(new SetupGridView(SetupGrid), sender, dv);
                    return;
                }
                dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dg.DataSource = dv;

                // The columns here are looked up by name. Any of them missing from the table
                // throws, and that exception reaches UpdateGrid's catch. Only VRType and
                // LocationName are checked first.
                if (dg.Columns.Count > 0)
                {
                    dg.Columns["PractitionerID"].Visible = false;
                    dg.Columns["TranscriberName"].Visible = false;
                    dg.Columns["DictationStatus"].Visible = false;
                    dg.Columns["DictationLength"].Visible = false;
                    dg.Columns["DictationID"].HeaderText = "DID";
                    dg.Columns["DictatedDate"].HeaderText = "Dictated";
                    dg.Columns["DictationUploadTime"].HeaderText = "Uploaded";
                    dg.Columns["PracticeName"].HeaderText = "Practice";
                    dg.Columns["DictationFileName"].HeaderText = "File Name";
                    dg.Columns["DoctorName"].HeaderText = "Provider";
                    dg.Columns["DisplayLength"].HeaderText = "Duration";
                    dg.Columns["TemplateName"].HeaderText = "Template";
                    dg.Columns["FirstName"].HeaderText = "First";
                    dg.Columns["LastName"].HeaderText = "Last";

                    if (dg.Columns.Contains("VRType"))
                    {
                        dg.Columns["VRType"].HeaderText = "VR Status";
                    }
                    if (dg.Columns.Contains("LocationName"))
                    {
                        dg.Columns["LocationName"].HeaderText = "Location";
                    }

                }
                try
                {
                    // Rebinding can move the selection, so the row whose first cell matches
                    // SelectedDID is selected again. The loop stops at the first match.
                    if (!string.IsNullOrEmpty(SelectedDID))
                        foreach (DataGridViewRow r in dg.Rows)
                            if (r.Cells.Count > 0)
                                if (r.Cells[0].Value.ToString() == SelectedDID)
                                {
                                    r.Selected = true;
                                    break;
                                }
                }
                catch (Exception ex)
                {
                    log.Warn("AssociateDictation -> Select current file", ex);
                }

                // Uses the same colouring rules as dgMain_Sorted: orange for a read-only file,
                // light blue for a writable one, white for a missing one.
                foreach (DataGridViewRow row in dg.Rows)
                {
                    try
                    {
                        string theFile = GetDocumentFilepath(row.Cells["DictationFileName"].Value.ToString());

                        if (File.Exists(theFile))
                        {
                            FileAttributes attributes = File.GetAttributes(theFile);
                            if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                            {
                                row.DefaultCellStyle.BackColor = Color.Orange;
                            }
                            else
                            {
                                row.DefaultCellStyle.BackColor = Color.LightBlue;
                            }
                        }
                        else
                        {
                            row.DefaultCellStyle.BackColor = Color.White;
                        }

                    }
                    catch (Exception ex)
                    {
                        log.Warn("AssociateDictation -> Highlight pending files", ex);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Merges the poller's rows into a new UserFolders dataset, so the grid binds to its own
        /// copy of the rows and not to the poller's table. An empty gridSortOrder leaves the rows
        /// in table order.
        /// </summary>
        private void UpdateGrid()
        {
            try
            {
                DataView dv = new DataView();
                UserFolders store = new UserFolders(); 
                store.TranscriberInbox2.Merge(folderPoller.AvailableFiles.TranscriberInbox2); 
                dv.Table = store.TranscriberInbox2;
                dv.Sort = gridSortOrder ;
                SetupGrid(dgMain, dv);
            }
            catch (Exception ex)
            {
                log.Warn("AssociateDictation -> Error updating grid", ex);
            }
        }

        /// <summary>
        /// Refreshes and activates the form each time it becomes visible. The Associate button gets
        /// focus on both showing and hiding.
        /// </summary>
        private void AssociateDictation_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                UpdateGrid();
                Activate();
            }
            btnAssociate.Focus(); 
        }

        /// <summary>
        /// Writes the selected DID into currentProperties after two guards: a row must be selected,
        /// and the audio for currentProperties must not still be loading. A DID that is not numeric
        /// makes Convert.ToInt64 throw FormatException, which the catch shows to the user with its
        /// message.
        /// </summary>
        private void DoAssociateDictation()
        {
            try
            {
                if (string.IsNullOrEmpty(SelectedDID))
                {
                    log.Error("Associate Dictation -> Error: Unable to retrieve the selected DID");
                    MessageBox.Show("Please select a dictation to associate.");
                    return;
                }
                if (currentProperties.LoadingAllProperties)
                {
                    MessageBox.Show("Unable to associate the selected dictation.\nPlease wait a few seconds and try again\nError: The audio files are still downloading.");
                    return;
                }
                // The template setting is copied before the ID is set, in the same order the
                // poller handler uses.
                currentProperties.TemplateAsReportType = userSettings.TemplateAsReportType;
                currentProperties.DictationID2 = Convert.ToInt64(SelectedDID);
           
                // The dialog is ended (OK) and hidden before AssociationMade fires, so handlers run
                // with this window already closed.
                DialogResult = DialogResult.OK;
                Hide();
                if (AssociationMade != null)
                    AssociationMade(this, null);
            }
            catch (Exception ex)
            {        
                log.Error("Associate Dictation -> Error", ex);
                MessageBox.Show("Unable to associate the selected dictation.\nPlease wait a few seconds and try again\nError: " + ex.Message);
            }
        }

        /// <summary>
        /// Templates are pulled before each association, here and in the Enter-key path.
        /// </summary>
        private void btnAssociate_Click(object sender, EventArgs e)
        {
            templateManager.PullTemplatesOnEvent(); 
            DoAssociateDictation();
        }

        /// <summary>
        /// Enter in the grid starts the same association as the Associate button.
        /// </summary>
        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                templateManager.PullTemplatesOnEvent(); 
                DoAssociateDictation();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only hides the form. The button's DialogResult property gives the Cancel result.
            Hide();
        }        

        /// <summary>
        /// In the full client, a double-click plays the row's dictation. It turns voice recognition
        /// on only when the practitioner of currentProperties has MMEnableVR set, and any lookup
        /// failure leaves it off. In mini-client mode, a double-click associates the row instead.
        /// </summary>
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (!miniClient)
                {
                    if (!string.IsNullOrEmpty(SelectedDID))
                    {
                        bool enableVR = false;
                        try
                        {
                            Dictation testDict = new Dictation(Convert.ToInt64(SelectedDID), TORVORIAAuthObject.UseWebServices,
                              TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash); 
                            enableVR = new Practitioner(currentProperties.PractitionerID, TORVORIAAuthObject.UseWebServices,
                              TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash).MMEnableVR;
                        }
                        catch
                        {
                        }
                        PlayDictation2(Convert.ToInt64(SelectedDID), enableVR);
                    }
                }
                else
                {
                    DoAssociateDictation();
                }
            }
            catch (Exception ex)
            {
                log.Error("dgMain_DoubleClickRow", ex);
                // Any failure here, playback included, shows the same player message.
                MessageBox.Show("Unable to play dictation. You may not have a compatible player installed", "FenreRo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed whether or not components exist.
            base.Dispose(disposing); 
        }      

        /// <summary>
        /// Builds the controls in code. The Associate and Cancel buttons become AcceptButton and
        /// CancelButton, so Enter and Esc trigger them from anywhere on the form. The grid is
        /// read-only, takes full-row and single selection, and has no add, delete or row-resize by
        /// the user.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AssociateDictation));
            this.userFolders1 = new UserFolders();
            this.dgMain = new DataGridView();
            this.btnAssociate = new Button();
            this.btnCancel = new Button();
            ((ISupportInitialize)(this.userFolders1)).BeginInit();
            ((ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // userFolders1
            // 
            this.userFolders1.DataSetName = "UserFolders";
            this.userFolders1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.AllowUserToOrderColumns = true;
            this.dgMain.AllowUserToResizeRows = false;
            this.dgMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgMain.BackgroundColor = Color.Beige;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Cursor = Cursors.Hand;
            this.dgMain.GridColor = SystemColors.AppWorkspace;
            this.dgMain.Location = new Point(0, 0);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            rowsStyle.SelectionBackColor = Color.FromArgb(255, 128, 0);
            this.dgMain.RowsDefaultCellStyle = rowsStyle;
            this.dgMain.ScrollBars = ScrollBars.Vertical;
            this.dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new Size(783, 421);
            this.dgMain.TabIndex = 0;
            this.dgMain.VirtualMode = true;
            this.dgMain.DoubleClick += new EventHandler(this.dgMain_DoubleClick);
            this.dgMain.KeyDown += new KeyEventHandler(this.dgMain_KeyDown);
            // 
            // btnAssociate
            // 
            this.btnAssociate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAssociate.Location = new Point(697, 431);
            this.btnAssociate.Name = "btnAssociate";
            this.btnAssociate.Size = new Size(75, 23);
            this.btnAssociate.TabIndex = 2;
            this.btnAssociate.Text = "&Associate";
            this.btnAssociate.UseVisualStyleBackColor = true;
            this.btnAssociate.Click += new EventHandler(this.btnAssociate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(616, 431);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // AssociateDictation
            // 
            this.AcceptButton = this.btnAssociate;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = global::TORVORIA.Win.FenreRo.Properties.Resources.Background;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(784, 462);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAssociate);
            this.Controls.Add(this.dgMain);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(800, 0);
            this.Name = "AssociateDictation";
            this.Text = "Associate Dictation";
            this.Load += new EventHandler(this.AssociateDictation_Load);
            this.VisibleChanged += new EventHandler(this.AssociateDictation_VisibleChanged);
            ((ISupportInitialize)(this.userFolders1)).EndInit();
            ((ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
