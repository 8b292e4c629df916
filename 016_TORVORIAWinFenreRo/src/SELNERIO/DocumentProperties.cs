/*
 * Loads and shows the properties of one dictation document: template, patient and visit, date of
 * visit, location, attending provider and CC physicians. The constructor subscribes to
 * thread-exception and save events, reads a global DOV setting, hides grid and combo columns, and
 * renames CC grid headers. LoadFormData first clears the controls. It then loads each list into
 * the static currentProperties object shared through WinFormBase, but only when that list is not
 * marked clean. It binds the lists, restores earlier selections and decides whether the template
 * may still change. When the save event arrives, the resulting visit ID is written back into
 * currentProperties.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessObjects.Structures;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessRules.BaseClasses;
using WinFormBase = TORVORIA.BusinessRules.BaseClasses.WinFormBase;

#endregion

namespace TORVORIA.Win.FenreRo.SELNERIO
{
    public partial class DocumentProperties : WinFormBase
    {
        public event DocumentPropertiesSavedEventHandler DocumentPropertiesSaved;

        private BasicEntities patientData;
        private int maxDBCommitRetries = 3;
        private string[] patientVisitColumns = new []
        {
            "DepartmentID",
            "DepartmentName",
            "EncounterID",
            "ProviderFirst",
            "ProviderLast",
            "PointOfCare",
            "RoomNumber",
            "BedNumber",
            "Facility",
            "PatientType",
            "PatientClass",
            "AdmitDate",
            "DischargeDate"
        };
        /// <summary>
        /// Starts true. LoadFormData reads it: once it is false, a provider that is not a VR
        /// provider cannot change the template, even when no document file exists yet.
        /// </summary>
        private bool firstLoad = true;
        private bool lastBookmarkLoadSucceeded = true;
        /// <summary>
        /// Replaced on every LoadFormData with bookmarks A through G from currentProperties; the
        /// constructor gives it an empty value so it is not null before the first load.
        /// </summary>
        private BookmarkEventArgs bookmarkArgs;
        /// <summary>
        /// Snapshot of currentProperties as they stood after a successful load; if LoadFormData
        /// fails, the snapshot from the previous load is kept.
        /// </summary>
        private DictationProperties propertiesBeforeEdit;

        private IContainer components;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private UltraCombo ucTemplate;
        private UltraCombo ucPatient;
        private UltraCalendarCombo uccDOV;
        private UltraCombo ucCCPhysicians;
        private UltraGrid ugCCPhysicians;
        private UltraButton btnCancel;
        private UltraButton btnAddPatient;
        private UltraButton btnAddCCPhysician;
        private UltraButton btnOk;
        private BasicEntities basicEntities1;
        private Button btnBookmarks;
        private UltraLabel ultraLabel6;
        private ComboBox cbLocations;
        private UltraLabel lblAttending;
        private ComboBox cbAttending;
        private UltraLabel lblCoSigner;
        private ComboBox cbCoSigner;

        public DocumentProperties()
        {
            InitializeComponent();
            bookmarkArgs = new BookmarkEventArgs();
            tracer.Trace("Initialized DocumentProperties", "DocumentProperties");
            // Application.ThreadException is a static event, so exceptions that go unhandled on
            // the Windows Forms message loop are routed to this form's handler.
            Application.ThreadException += Application_ThreadException;

            // Read once per form instance and kept for the form's lifetime.
            dovSettings = dataReader.GetGlobalSetting("EnableDOVForEncounters");
            // Lets the form copy the visit ID produced by a save back into the shared properties;
            // see the handler below.
            dataManager.DocumentPropertiesDataSaved += dataManager_DocumentPropertiesDataSaved;

            log.Debug("Hiding unecesary stuff");

            // Each column is hidden in its own try block. If one lookup throws, only a warning is
            // logged and the remaining columns are still hidden.
            try
            {
                ucCCPhysicians.DisplayLayout.Bands[0].Columns["AddressBookID"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ucCCPhysicians.DisplayLayout.Bands[0].Columns["AddressBookContactID"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["AddressBookID"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["RecepientPhoneNumber"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["OfficePhone"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["AddressBookContactID"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["Address1"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["Address2"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["Address3"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["Address4"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["City"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["State"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["Zip"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["LastPrintedOn"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["LastFaxedOn"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["PrintCount"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["FaxCount"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["RecepientPhoneNumber"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["DictationID"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["OfficeFax"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["RecepientFaxNumber"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            // These patient and template hides are not guarded. An exception from any of them
            // leaves the constructor, so the form is not created.
            ucPatient.DisplayLayout.Bands[0].Columns["PatientID"].Hidden = true;
            ucPatient.DisplayLayout.Bands[0].Columns["PatientString"].Hidden = true;
            ucPatient.DisplayLayout.Bands[0].Columns["PatientVisitID"].Hidden = true;
            ucPatient.DisplayLayout.Bands[0].Columns["VisitDate"].Hidden = true;

            ucTemplate.DisplayLayout.Bands[0].Columns["TemplateID"].Hidden = true;
            ucTemplate.DisplayLayout.Bands[0].Columns["TemplateHash"].Hidden = true;
            ucTemplate.DisplayLayout.Bands[0].Columns["MMDocumentModel"].Hidden = true;

            // WorkType and WorkTypeKey are guarded like the CC columns, so the constructor
            // continues if either lookup throws.
            try
            {
                ucTemplate.DisplayLayout.Bands[0].Columns["WorkType"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ucTemplate.DisplayLayout.Bands[0].Columns["WorkTypeKey"].Hidden = true;
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            // Header caption and tooltip are set together so the hover text matches the visible
            // heading.
            log.Debug("Fixing column names");
            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["OfficeName"].Header.Caption = "CC Practice";
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["OfficeName"].Header.ToolTipText = "CC Practice";
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["OfficeLocation"].Header.Caption = "CC Location";
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["OfficeLocation"].Header.ToolTipText = "CC Location";
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["RecepientName"].Header.Caption = "CC Physician";
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["RecepientName"].Header.ToolTipText = "CC Physician";
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }

            try
            {
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["PrimaryCC"].Header.Caption = "Primary";
                ugCCPhysicians.DisplayLayout.Bands[0].Columns["PrimaryCC"].Header.ToolTipText = "Primary";
            }
            catch (Exception excp)
            {
                log.Warn(excp);
            }
        }

        /// <summary>
        /// Runs when dataManager raises its save event and writes the visit ID into the static
        /// currentProperties, so every form that shares that object sees the new value.
        /// </summary>
        private void dataManager_DocumentPropertiesDataSaved(object sender, DocumentPropertiesDataSavedEventArgs e)
        {
            try
            {
                // A missing visit ID is stored as 0. For example, a save that returns VisitID 1234
                // stores 1234, while one that returns null stores 0.
                if (e.VisitID.HasValue)
                {
                    WinFormBase.currentProperties.PatientVisitID = e.VisitID.Value;
                }
                else
                {
                    WinFormBase.currentProperties.PatientVisitID = 0;
                }
            }
            catch (Exception excp)
            {
                // Errors are logged and not rethrown, so a failure here never propagates back into
                // dataManager's save call.
                WinFormBase.log.Error("Error updating patient visit value after updating document properties",
                    excp);
            }
        }

        private int rowEdited;
        /// <summary>
        /// Copied from appSettings at the start of each LoadFormData, so a changed setting takes
        /// effect on the next load.
        /// </summary>
        private bool requireLocation;
        private bool locationChanged;
        /// <summary>
        /// Set to true while the code itself clears or sets the date-of-visit control, so that
        /// change handlers can tell those writes apart from user edits.
        /// </summary>
        private bool updatingDOV;
        /// <summary>
        /// When true, LoadFormData sets the date of visit again even if the user setting
        /// PopulateDOV is off.
        /// </summary>
        private bool dovChangedByUser;
        private BasicEntities locationList;
        private BasicEntities attendingDoctorList;
        private BasicEntities coSignerList;
        private GlobalSettings dovSettings;
        private const int DATE_LENGTH = 8;
        private const string ERROR_OK_CLICK = "DocumentProperties::btnOk_Click";

        /// <summary>
        /// Returns true when all lists were bound and selections restored. On any error that
        /// reaches the outer catch it calls HandleException and returns false, and
        /// propertiesBeforeEdit is not refreshed.
        /// </summary>
        public bool LoadFormData()
        {
            try
            {
                requireLocation = appSettings.RequireLocation;
                log.Debug("DocumentProperties_Load -> Enter");
                // Selections and text from the previous document are cleared before rebinding, so
                // none of them carry over to this one.
                ucTemplate.SelectedRow = null;
                ucTemplate.Text = "";
                ucPatient.SelectedRow = null;
                ucPatient.Text = "";
                ucCCPhysicians.SelectedRow = null;
                ucCCPhysicians.Text = "";
                // The flag is raised only around the programmatic clear of the date control and is
                // dropped right after it.
                updatingDOV = true;
                uccDOV.Value = null;
                uccDOV.Text = "";
                updatingDOV = false;
                // Bookmarks are rebuilt from currentProperties on every load, so they show the
                // document now being edited.
                bookmarkArgs = new BookmarkEventArgs(currentProperties.BookmarkA,
                    currentProperties.BookmarkB,
                    currentProperties.BookmarkC,
                    currentProperties.BookmarkD,
                    currentProperties.BookmarkE,
                    currentProperties.BookmarkF,
                    currentProperties.BookmarkG);
                ucTemplate.Focus();

                // Each list is loaded only when its column is not marked clean; a clean list
                // already held by currentProperties is reused as it is.
                if (!currentProperties.IsColumnClean(DictationPropertiesColumns.TemplateList)) currentProperties.LoadTemplates2();

                log.Debug("Building template list");
                ucTemplate.DataSource = currentProperties.TemplateList;
                ucTemplate.DataBind();

                if (!currentProperties.IsColumnClean(DictationPropertiesColumns.LocationList)) currentProperties.LoadLocations();

                try
                {
                    locationList = currentProperties.LocationList;
                    cbLocations.DataSource = locationList.Locations;
                    cbLocations.DisplayMember = "LocationName";
                    cbLocations.ValueMember = "LocationID";

                    // A failure to restore the earlier location only logs a warning. A failure to
                    // bind the location list itself is rethrown, so the load returns false.
                    try
                    {
                        RefreshLocation();
                    }
                    catch (Exception excp)
                    {
                        log.Warn("Unable to load prior location for dictationID: " +
                            currentProperties.DictationID2.ToString(),
                            excp);
                    }
                }
                catch (Exception excp)
                {
                    log.Error("Error getting location list", excp);
                    throw;
                }

                if (!currentProperties.IsColumnClean(DictationPropertiesColumns.AttendingDoctorList)) currentProperties.LoadAttendingProviders();

                try
                {
                    attendingDoctorList = currentProperties.AttendingProviderList;

                    // If the attending list is null, the combo is bound to the empty
                    // PractitionerList of a new BasicEntities. The display and value members still
                    // resolve, and the list has no rows.
                    if (attendingDoctorList != null)
                    {
                        cbAttending.DataSource = attendingDoctorList.PractitionerList;
                        cbAttending.DisplayMember = "PractitionerFullName";
                        cbAttending.ValueMember = "PractitionerID";

                        // The earlier attending provider is selected only when the AttendingDoctor
                        // column is clean, meaning the stored value counts as current.
                        if (currentProperties.IsColumnClean(DictationPropertiesColumns.AttendingDoctor))
                        {
                            cbAttending.SelectedValue = currentProperties.AttendingProvider;
                        }
                    }
                    else
                    {
                        log.Warn("Attending dropdown data was null");

                        var attendingList = new BasicEntities();
                        cbAttending.DataSource = attendingList.PractitionerList;
                        cbAttending.DisplayMember = "PractitionerFullName";
                        cbAttending.ValueMember = "PractitionerID";
                    }
                }
                catch (Exception excp)
                {
                    log.Error("Error populating attending drodpdown", excp);
                    throw;
                }

                log.Debug("Refreshing CC physician grid");
                if (!currentProperties.IsColumnClean(DictationPropertiesColumns.CCPhysicianList)) currentProperties.LoadCCPhysicians2();

                // The CC grid is refreshed from the list whether or not it had to be reloaded.
                RefreshCCPhysGrid(currentProperties.CCPhysicianList);

                log.Debug("Checking for attached template...");
                // A template is matched by comparing string forms. For example, TemplateID 42
                // selects the row whose TemplateID cell prints as "42". If no row matches, nothing
                // is selected.
                if (currentProperties.TemplateID > 0)
                {
                    foreach (UltraGridRow row in ucTemplate.Rows)
                    {
                        if (row.Cells["TemplateID"].Value.ToString() == currentProperties.TemplateID.ToString())
                        {
                            ucTemplate.SelectedRow = row;
                            break;
                        }
                    }
                }
                else
                {
                    // With no attached template, a single available template is chosen
                    // automatically; with zero or several, the combo is left empty.
                    if (ucTemplate.Rows.Count == 1)
                    {
                        ucTemplate.SelectedRow = ucTemplate.Rows[0];
                    }
                }

                // The date of visit is filled when the user setting asks for it, or when the user
                // had changed it before.
                if (userSettings.PopulateDOV || dovChangedByUser)
                {
                    SetDOV();
                }

                log.Debug("Checking MRN...");
                // A patient and visit are selected only when an MRN is present; otherwise the
                // patient combo stays cleared.
                if (!string.IsNullOrEmpty(currentProperties.MRN))
                {
                    SetSelectedPatient(currentProperties.MRN, currentProperties.PatientVisitID);
                }

                // The folder and the cleaned file name are joined by plain concatenation, so
                // torvoriaDocumentFolder must already end with a path separator.
                var fileName = GenerateCleanFileName(currentProperties.DictationFileName, true);

                log.Debug($"Checking if file exists: {fileName}");

                // The template is locked once a .doc or .docx file for this dictation exists. It
                // is also locked on any load after the first for a provider that is not a VR
                // provider.
                if (File.Exists($"{torvoriaDocumentFolder}{fileName}.doc") ||
                    File.Exists($"{torvoriaDocumentFolder}{fileName}.docx") ||
                    (!firstLoad && !currentProperties.IsVRProvider2))
                {
                    ucTemplate.Enabled = false;
                }
                else
                {
                    ucTemplate.Enabled = true;
                }

                log.Debug("Checking address book permissions");
                // This method only ever disables the add-CC button; it never enables it again.
                if (!TORVORIAAuthObject.CanEditAddressBook)
                {
                    btnAddCCPhysician.Enabled = false;
                }

                // Blocks the calling thread for 500 milliseconds before focus is set.
                System.Threading.Thread.Sleep(500);

                Focus();
                ucTemplate.Focus();

                // If focusing fails, Select is tried once; a second failure is only logged, and
                // loading still succeeds.
                if (!ucTemplate.Focused)
                {
                    log.Debug("ucTemplate is not focused...");
                    ucTemplate.Select();

                    if (!ucTemplate.Focused)
                    {
                        log.Debug("ucTemplate is not focused again...");
                    }
                }

                // The clone is taken last, after every selection has been restored, so it records
                // the state the user starts editing from.
                propertiesBeforeEdit = currentProperties.Clone();
                log.Debug("DocumentProperties_Load -> Exit");
                return true;
            }
            catch (Exception excp)
            {
                // The current method's name is passed with the exception so HandleException can
                // report where the load failed.
                HandleException(MethodBase.GetCurrentMethod().Name, excp);
                return false;
            }
        }
    }
}
