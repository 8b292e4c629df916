/*
 * Holds the working state of one dictation job: its patient, visit, template, location, provider
 * and carbon-copy data. The data is loaded through a data reader and service objects, and a
 * per-column dirty flag scheme keeps it consistent. Each guarded getter throws while its column is
 * marked dirty, and each setter marks the affected columns dirty, stores the value, cleans what it
 * settled and raises change events with handler errors swallowed. Assigning DictationID2 clears
 * the object and runs LoadAllProperties2, which writes fields directly, cleans every column and
 * then loads the template, location, CC and attending lists. Static helpers clean file names,
 * compute ages and turn CC rows into CarbonCopyProvider objects.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Data;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.BusinessObjects.Resources;

namespace TORVORIA.BusinessObjects.Structures
{
    /// <summary>
    /// Guarded properties share one pattern. The getter throws an exception carrying the
    /// DirtyDataException text while its column bit is set in dirtyColumns or dirtyColumnsEx. The
    /// setter brackets the assignment with SetDirty and SetClean, so the column ends clean. The
    /// class also uses Initialize, dataReader, useWebServices, ac, passwordHash and
    /// torvoriaTemplateFolder, which it does not declare here and takes from EntityBase.
    /// </summary>
    public class DictationProperties : EntityBase, IDisposable
    {

         #region EVENTS
         // Events
        public event EventHandler LocationChanged;
        /// <summary>
        /// Raised at the end of LoadAllProperties2, after every field and list has been filled; a
        /// handler that throws is ignored.
        /// </summary>
        public event EventHandler DictationPropertiesReLoaded;
        /// <summary>
        /// Raised as the last step of Clear. The constructor calls Clear before any caller can
        /// subscribe, so that first firing reaches no handler.
        /// </summary>
        public event EventHandler DictationPropertiesCleared;
        /// <summary>
        /// Raised after a change through the PatientVisitID, MRN, PatientName, PatientSex or DOB
        /// setters. Direct field writes during a load do not raise it, except for DOB in
        /// LoadPatientInfo and LoadPatientInfo2, which go through the property.
        /// </summary>
        public event EventHandler PatientChanged;
        /// <summary>
        /// Raised by the TemplateID setter after the template name, work type and work type key
        /// have been looked up and their columns cleaned.
        /// </summary>
        public event EventHandler TemplateChanged;
        /// <summary>
        /// Raised by the DOV setter only when the new value differs; LoadAllProperties2 writes the
        /// dov field directly and does not raise it.
        /// </summary>
        public event EventHandler DOVChanged;
        /// <summary>
        /// Raised by the InterfaceJobNumber setter when the value changes; loads write the field
        /// directly without raising it.
        /// </summary>
        public event EventHandler JobNumberChanged;
        #endregion // EVENTS        

        #region INTERNAL VARIABLES
        // Internal properties to hold values for all the variables
        // Jira TORVORIA-151: changed to private in version 1.0.1.11493
        private long dictationID, patientVisitID;
        /// <summary>
        /// splitIndex selects which split of the dictation LoadCCPhysicians2 reads. After
        /// DictationID2 it is the 0 that Clear set, because LoadAllProperties2 never writes it.
        /// </summary>
        private int splitIndex, practitionerID, templateID, locationID, priorLocationID, officeID;
        /// <summary>
        /// The staff member for whom the MT Person is built during a load; Clear never resets it,
        /// so it survives every reload.
        /// </summary>
        private int userID;
        /// <summary>
        /// attendingProvider backs both AttendingDoctor and AttendingProvider and is guarded by the
        /// AttendingDoctor column; coSigner is guarded by the CoSigner bit of the extended flag
        /// set.
        /// </summary>
        private int attendingProvider, coSigner;
        /// <summary>
        /// Whole years from GetAge, held as a double; it is 0 when no birth date is known.
        /// </summary>
        private double patientAge;
        /// <summary>
        /// Clear resets these strings to null, but ResetCustomBookmarks sets the seven bookmarks to
        /// empty strings, so both null and empty occur.
        /// </summary>
        private string dictationFileName, previousFile, mrn, transcriptionFileName, documentText, notes, reportType, patientSex, interfaceJobNumber,
        bookmarkA, bookmarkB, bookmarkC, bookmarkD, bookmarkE, bookmarkF, bookmarkG, providerInterfaceID, locationName, encounterID,
        departmentName, departmentID, clinicNote, icd9, workType, workTypeKey, 
        providerOfficeName, templateName, pointOfCare, roomNumber, bedNumber, facilityID, jobIDPhone;
        /// <summary>
        /// admitDate backs both VisitDate and AdmitDate, which share the VisitDate column bit.
        /// </summary>
        private DateTime? dov, dob, dateDictated, admitDate, dateUploaded, dischargeDate;
        /// <summary>
        /// Only isVRProvider changes behaviour here: it chooses which templates ParseBEData2 keeps
        /// and whether MakeTranscriptionFileName2 checks template files. The isVRAudioLoaded and
        /// isVRTrainingJob fields are stored, but their properties always read false.
        /// </summary>
        private bool isVRProvider, isVRAudioLoaded, isVRTrainingJob, isUploading;
        /// <summary>
        /// The Load methods replace these data sets as a whole; Clear puts an empty BasicEntities
        /// in each, so none is null after construction.
        /// </summary>
        private BasicEntities templateList, locationList, ccPhysicianList, attendingProviderList, coSignerList;
        /// <summary>
        /// During a load, mt is built from userID and provider from the dictation; Clear puts fresh
        /// empty Person objects in both.
        /// </summary>
        private Person mt, provider;
        private CarbonCopyProviderList ccList;
        private CarbonCopyProvider primaryCC;
        private MMSplitJobs dictationSplits;
        private PatientName patientName;
        /// <summary>
        /// One bit per guarded column. A set bit means the value is not yet trustworthy, and its
        /// getter will throw.
        /// </summary>
        private DictationPropertiesColumns dirtyColumns;
        /// <summary>
        /// The second flag set, for CoSigner, CoSignerList and JobIDPhone. IsColumnClean, SetDirty
        /// and SetClean pick a set by the enum type passed to them.
        /// </summary>
        private DictationPropertiesColumnsEx dirtyColumnsEx;
        /// <summary>
        /// When true, a template lookup in the TemplateID setter or LoadAllProperties2 also copies
        /// the template name into reportType. Clear does not reset it.
        /// </summary>
        private bool templateAsReportType = false;
        /// <summary>
        /// True only while DictationID2 runs its reload, and exposed through LoadingAllProperties;
        /// both the success path and the failure path reset it.
        /// </summary>
        private bool loadingAllProperties = false;
        /// <summary>
        /// A single-character status; Clear and Dispose both set it to 'N'.
        /// </summary>
        private char flag;
        #endregion // INTERNAL VARIABLES

        #region CONSTRUCTORS
      
        /// <summary>
        /// The caller's credentials are kept for every Dictation, Person, Practitioner and Patient
        /// object that the loads construct.
        /// </summary>
        public DictationProperties(bool useWebServices, string username, string passwordHash, int userID)
        {
            // Clear runs right after Initialize and already raises DictationPropertiesCleared,
            // before anyone can subscribe.
            Initialize(useWebServices, username, passwordHash);
            Clear();
            // Clear leaves every column except DictationID dirty. Setting both flag sets to None
            // here makes every getter usable at once, returning the cleared defaults such as 0,
            // null, empty sets or 'N'.
            this.dirtyColumns = DictationPropertiesColumns.None;
            this.dirtyColumnsEx = DictationPropertiesColumnsEx.None;
            this.userID = userID;
            // Clone and all loads read the credentials from these fields.
            this.useWebServices = useWebServices;
            this.ac = username;
            this.passwordHash = passwordHash;
        }
        #endregion // CONTSTRUCTORS

        #region PUBLIC PROPERTIES
        /// <summary>
        /// Both the getter and the setter pass the value through GenerateCleanFileName. The result
        /// comes back without a copy suffix or extension even when Clear stored a raw file name.
        /// </summary>
        public string PreviousFile
        {
            get { return GenerateCleanFileName(this.previousFile); }
            set { this.previousFile = GenerateCleanFileName(value); }
        }
        /// <summary>
        /// Unguarded: no column check on read or write. The first name given also seeds
        /// previousFile, cleaned, and later names do not overwrite it there until Clear copies the
        /// current name across.
        /// </summary>
        public string DictationFileName
        {
            get { return this.dictationFileName; }
            set
            {
                this.dictationFileName = value;
                if (string.IsNullOrEmpty(this.previousFile)) { this.previousFile = GenerateCleanFileName(value); }                
            }
        }
        /// <summary>
        /// Marked Obsolete; DictationID2 is the variant that clears first and reloads through
        /// LoadAllProperties2.
        /// </summary>
        [Obsolete]
        public long DictationID
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.DictationID)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.dictationID;
            }
            set
            {
                if (value != this.dictationID)
                {
                    this.dictationID = value;
                    // The current flags are saved before every column is marked dirty, so they can
                    // be restored when no reload is needed.
                    DictationPropertiesColumns columns = this.dirtyColumns;
                    this.dirtyColumns = DictationPropertiesColumns.All;

                    // dictationID already holds the new value, and dirtyColumns was just set to
                    // All, so the MRN column is dirty here. Any nonzero ID therefore takes the
                    // LoadAllProperties path, and 0 takes the Clear path.
                    if (this.dictationID != 0 && (this.dictationID != value || !IsColumnClean(DictationPropertiesColumns.MRN)))
                    {
                        LoadAllProperties();
                    }
                    else if (this.dictationID == 0)
                    { Clear(); }
                    else
                    { this.dirtyColumns = columns; }
                }
                // DictationID ends clean whether or not the value changed or a load ran.
                SetClean(DictationPropertiesColumns.DictationID);
            }
        }

        /// <summary>
        /// Assigning a different ID reloads the whole object for that dictation; assigning the same
        /// ID only marks the DictationID column clean. The reload runs synchronously on the
        /// caller's thread and makes several data reader and service object calls.
        /// </summary>
        public long DictationID2
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.DictationID)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.dictationID;
            }
            set
            {
                try
                {
                    if (value != this.dictationID)
                    {
                        // The previous ID is kept so the test below compares the new value with
                        // the old one.
                        long oldDictID = this.dictationID;
                        // The new ID is stored before Clear, which never touches dictationID, so
                        // LoadAllProperties2 reads the new value.
                        this.dictationID = value;
                        DictationPropertiesColumns columns = this.dirtyColumns;
                        DictationPropertiesColumnsEx columnsEx = this.dirtyColumnsEx;

                        // Example: changing from 100 to 250 takes this branch, and changing to 0
                        // goes to the Clear branch below.
                        if (this.dictationID != 0 && (this.dictationID != oldDictID || !IsColumnClean(DictationPropertiesColumns.MRN)))
                        {
                            // Clear resets every other field, dirties every column except
                            // DictationID and raises DictationPropertiesCleared before the new
                            // data arrives.
                            Clear();

                            // Set just around the load. The lines after the if and the catch below
                            // both reset it.
                            loadingAllProperties = true;
                            LoadAllProperties2();
                        }
                        else if (this.dictationID == 0)
                        { Clear(); }
                        else
                        {
                            this.dirtyColumns = columns;
                            this.dirtyColumnsEx = columnsEx;
                        }
                        loadingAllProperties = false;
                    }

                    // Reached after either branch. If LoadAllProperties2 throws before it cleans
                    // the columns, control goes to the catch and the columns that Clear dirtied
                    // stay dirty.
                    SetClean(DictationPropertiesColumns.DictationID);
                    }
                    catch (Exception)
                {
                    // The flag is reset before rethrowing, so a failed load does not leave
                    // LoadingAllProperties reporting true.
                    loadingAllProperties = false;
                    throw;
                }
            }
        }

        /// <summary>
        /// Marked Obsolete. SplitIndex2 also dirties the AttendingDoctor and CoSigner columns and
        /// reloads CC physicians with LoadCCPhysicians2.
        /// </summary>
        [Obsolete]
        public int SplitIndex
        {
            get
            { 
                if (!this.IsColumnClean(DictationPropertiesColumns.SplitIndex)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.splitIndex;
            }
            set
            {
                if (value != this.splitIndex)
                {
                    this.SetDirty(DictationPropertiesColumns.PatientVisitID | DictationPropertiesColumns.SplitIndex | DictationPropertiesColumns.PatientAge |
                            DictationPropertiesColumns.MRN | DictationPropertiesColumns.PatientName | DictationPropertiesColumns.Notes | DictationPropertiesColumns.ReportType |
                            DictationPropertiesColumns.PatientSex | DictationPropertiesColumns.BookmarkA | DictationPropertiesColumns.BookmarkB | DictationPropertiesColumns.BookmarkC |
                            DictationPropertiesColumns.BookmarkD | DictationPropertiesColumns.BookmarkE | DictationPropertiesColumns.BookmarkF | DictationPropertiesColumns.BookmarkG |
                            DictationPropertiesColumns.EncounterID | DictationPropertiesColumns.DepartmentName | DictationPropertiesColumns.DepartmentID |
                            DictationPropertiesColumns.ClinicNote | DictationPropertiesColumns.ICD9 | DictationPropertiesColumns.DOB | DictationPropertiesColumns.VisitDate | DictationPropertiesColumns.CCPhysicianList);

                    this.splitIndex = value;
                    this.AsyncCall(new System.Action(this.LoadCCPhysicians));
                    
                    ResetCustomBookmarks();
                    MRN = "";
                    this.SetClean(DictationPropertiesColumns.SplitIndex | DictationPropertiesColumns.BookmarkA | DictationPropertiesColumns.BookmarkB | DictationPropertiesColumns.BookmarkC |
                            DictationPropertiesColumns.BookmarkD | DictationPropertiesColumns.BookmarkE | DictationPropertiesColumns.BookmarkF | DictationPropertiesColumns.BookmarkG);
                }
                else { this.SetClean(DictationPropertiesColumns.SplitIndex); }
            }

        }

         /// <summary>
         /// Switching to another split drops the patient, visit, bookmark and CC data of the old
         /// split. Afterwards PatientAge, PatientName, Notes, ReportType, PatientSex, ClinicNote,
         /// ICD9, DOB, AttendingDoctor and CoSigner stay dirty, so their getters throw until they
         /// are set or reloaded. The bookmarks come back clean as empty strings.
         /// </summary>
         public int SplitIndex2
        {
            get
            { 
                if (!this.IsColumnClean(DictationPropertiesColumns.SplitIndex)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.splitIndex;
            }
            set
            {
                if (value != this.splitIndex)
                {
                    this.SetDirty(DictationPropertiesColumns.PatientVisitID | DictationPropertiesColumns.SplitIndex | DictationPropertiesColumns.PatientAge |
                            DictationPropertiesColumns.MRN | DictationPropertiesColumns.PatientName | DictationPropertiesColumns.Notes | DictationPropertiesColumns.ReportType |
                            DictationPropertiesColumns.PatientSex | DictationPropertiesColumns.BookmarkA | DictationPropertiesColumns.BookmarkB | DictationPropertiesColumns.BookmarkC |
                            DictationPropertiesColumns.BookmarkD | DictationPropertiesColumns.BookmarkE | DictationPropertiesColumns.BookmarkF | DictationPropertiesColumns.BookmarkG |
                            DictationPropertiesColumns.EncounterID | DictationPropertiesColumns.DepartmentName | DictationPropertiesColumns.DepartmentID |
                            DictationPropertiesColumns.ClinicNote | DictationPropertiesColumns.ICD9 | DictationPropertiesColumns.DOB | DictationPropertiesColumns.VisitDate | 
                            DictationPropertiesColumns.CCPhysicianList | DictationPropertiesColumns.AttendingDoctor);

                        // CoSigner lives in the extended flag set, so it needs its own SetDirty
                        // call.
                        this.SetDirty(DictationPropertiesColumnsEx.CoSigner);

                    // splitIndex is stored before the background load starts because
                    // LoadCCPhysicians2 reads it.
                    this.splitIndex = value;
                    // The CC list is fetched on a new thread that is not awaited. CCPhysicianList
                    // stays dirty, and its getter throws, until that thread finishes. An exception
                    // on that thread is not caught here.
                    this.AsyncCall(new System.Action(this.LoadCCPhysicians2));
                    
                    ResetCustomBookmarks();
                    // Going through the MRN setter clears visit data and raises PatientChanged
                    // when the old MRN was not empty. If mrn was already empty, that setter only
                    // cleans MRN, leaving PatientVisitID, EncounterID, DepartmentName,
                    // DepartmentID and VisitDate dirty.
                    MRN = "";
                    // The bookmarks were just reset to empty strings, so they are marked clean
                    // along with SplitIndex; the patient columns are left dirty.
                    this.SetClean(DictationPropertiesColumns.SplitIndex | DictationPropertiesColumns.BookmarkA | DictationPropertiesColumns.BookmarkB | DictationPropertiesColumns.BookmarkC |
                            DictationPropertiesColumns.BookmarkD | DictationPropertiesColumns.BookmarkE | DictationPropertiesColumns.BookmarkF | DictationPropertiesColumns.BookmarkG);
                }
                else { this.SetClean(DictationPropertiesColumns.SplitIndex); }
            }

        }
        
        /// <summary>
        /// Marked Obsolete: it reads false whatever the field holds and ignores writes.
        /// IsVRProvider2 exposes the real field.
        /// </summary>
        [Obsolete]
        public bool IsVRProvider
        {
            get
            {
                return false;
            }
            set {/* do nothing, just to remove warning */ }
        }

        /// <summary>
        /// Whether the care provider dictates for the VR editor: the isVRProvider field, filled during a load.
        /// </summary>
        public bool IsVRProvider2
        {
            get
            {
                return this.isVRProvider;
            }
            set { this.isVRProvider = value; }
        }

        /// <summary>
        /// Filled by LoadTemplates2 or LoadTemplates; after Clear it is an empty data set whose
        /// column is dirty until one of them runs.
        /// </summary>
        public BasicEntities TemplateList
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.TemplateList)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.templateList; 
            }
        }
        /// <summary>
        /// Filled by LoadLocations; the LocationID setter looks location names up in this list.
        /// </summary>
        public BasicEntities LocationList
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.LocationList)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.locationList; 
            }
        }        
        /// <summary>
        /// Filled by LoadCCPhysicians2, possibly on the background thread that SplitIndex2 starts.
        /// </summary>
        public BasicEntities CCPhysicianList
        {
            get
            {               
                if (!this.IsColumnClean(DictationPropertiesColumns.CCPhysicianList)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.ccPhysicianList; 
            }
        }
        /// <summary>
        /// Built from the userID given to the constructor during a load.
        /// </summary>
        public Person MT
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.MT)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.mt;
            }
            set { this.SetDirty(DictationPropertiesColumns.MT); this.mt = value; this.SetClean(DictationPropertiesColumns.MT); }
        }
        /// <summary>
        /// Built during a load from the dictation ID as a care provider.
        /// </summary>
        public Person Provider
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.Provider)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.provider;
            }
            set { this.SetDirty(DictationPropertiesColumns.Provider); this.provider = value; this.SetClean(DictationPropertiesColumns.Provider); }
        }
        /// <summary>
        /// Raises PatientChanged only when the ID actually changes; an equal value only marks the
        /// column clean.
        /// </summary>
        public long PatientVisitID
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.PatientVisitID)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.patientVisitID;
            }
            set
            {
                if (value != this.patientVisitID)
                {
                    this.SetDirty(DictationPropertiesColumns.PatientVisitID);
                    this.patientVisitID = value;
                    this.SetClean(DictationPropertiesColumns.PatientVisitID);
                    try
                    {
                        // Handler exceptions are swallowed, so a failing listener cannot undo or
                        // interrupt an assignment that is already complete.
                        if (this.PatientChanged != null) { PatientChanged(this, null); }
                    }
                    catch { }
                }
                else { this.SetClean(DictationPropertiesColumns.PatientVisitID); }
            }
        }
        /// <summary>
        /// There is no change check here: every assignment, even of the same value, marks the
        /// column clean, and no event is raised.
        /// </summary>
        public int PractitionerID
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.PractitionerID)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.practitionerID;
            }
            set
            {
                this.SetDirty(DictationPropertiesColumns.PractitionerID);
                this.practitionerID = value;
                this.SetClean(DictationPropertiesColumns.PractitionerID); 
            }
        }
        /// <summary>
        /// Changing the template also refreshes the template name, work type and work type key from
        /// the template list, and the report type when TemplateAsReportType is true. The five
        /// columns are cleaned even when the lookup throws, which leaves the previous values
        /// readable.
        /// </summary>
        public int TemplateID
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.TemplateID)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.templateID;
            }
            set
            {
                if (value != this.templateID)
                {
                    this.SetDirty(DictationPropertiesColumns.TemplateID | DictationPropertiesColumns.ReportType | 
                        DictationPropertiesColumns.WorkType | DictationPropertiesColumns.WorkTypeKey | DictationPropertiesColumns.TemplateName);
                    this.templateID = value;
                    try
                    {
                        #region
                        // get the worktype and worktypekey
                        if (templateList == null) { this.LoadTemplates2(); }
                        // The list is loaded on demand only when the field is null. After Clear it
                        // holds an empty data set, so a template set before LoadTemplates2 runs
                        // finds no row and takes the blanking branch.
                        BasicEntities.Template2Row row = templateList.Template2.FindByTemplateID(this.templateID);
                        if (row != null)
                        {

                            // reportType is overwritten only under TemplateAsReportType; otherwise
                            // it keeps whatever was set through ReportType.
                            if (this.templateAsReportType) { this.reportType = row.TemplateName; }
                            templateName = row.TemplateName;
                            workType = row.WorkType;
                            workTypeKey = row.WorkTypeKey;
                        }
                        else
                        {
                            // An unknown template ID, including 0, blanks the three derived values
                            // but leaves reportType untouched.
                            templateName = "";
                            workType = "";
                            workTypeKey = "";
                        }
                        #endregion
                    }
                    catch (Exception ex) { TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Error("Unable to retrive worktype info for templateID: " + value.ToString(), ex); }
                    

                    // Cleaning comes after the try, so a logged lookup failure still leaves all
                    // five columns readable.
                    this.SetClean(DictationPropertiesColumns.TemplateID | DictationPropertiesColumns.ReportType | DictationPropertiesColumns.WorkType
                            | DictationPropertiesColumns.WorkTypeKey | DictationPropertiesColumns.TemplateName);

                    try
                    {
                        if (this.TemplateChanged != null) { TemplateChanged(this, null); }
                    }
                    catch { }
                }
                else { this.SetClean(DictationPropertiesColumns.TemplateID); }
            }
        }
        /// <summary>
        /// Unlike most setters there is no else branch, so assigning the current value leaves the
        /// LocationID column as it was. A changed nonzero ID looks up the location name in
        /// locationList and assigns it through LocationName.
        /// </summary>
        public int LocationID
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.LocationID)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.locationID;
            }
            set
            {
                    if (this.locationID != value)
                    {
                        // LocationName is marked dirty here and cleaned only by its own setter.
                        // That setter runs only when the ID is nonzero, a row is found and the
                        // name differs from the current one; otherwise the column stays dirty.
                        this.SetDirty(DictationPropertiesColumns.LocationID | DictationPropertiesColumns.LocationName);
                        this.locationID = value;
                        if (this.locationID != 0)
                        {
                            // LoadLocations must have run for the lookup to find anything; after
                            // Clear the list is empty and FindByLocationID returns null.
                            BasicEntities.LocationsRow rw = this.locationList.Locations.FindByLocationID(value);
                            if (rw != null) { this.LocationName = rw.LocationName; }
                        }
                        this.SetClean(DictationPropertiesColumns.LocationID);
                    }

            }
        }
        public int PriorLocationID
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.PriorLocationID)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.priorLocationID;
            }
            set { this.SetDirty(DictationPropertiesColumns.PriorLocationID); this.priorLocationID = value; this.SetClean(DictationPropertiesColumns.PriorLocationID); }
        }
        public int OfficeID
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.OfficeID)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.officeID;
            }
            set { this.SetDirty(DictationPropertiesColumns.OfficeID); this.officeID = value; this.SetClean(DictationPropertiesColumns.OfficeID); }
        }
        /// <summary>
        /// Usually derived by GetAge when DOB or a load sets the birth date; setting it directly
        /// does not touch DOB.
        /// </summary>
        public double PatientAge
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.PatientAge)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.patientAge;
            }
            set { this.SetDirty(DictationPropertiesColumns.PatientAge); this.patientAge = value; this.SetClean(DictationPropertiesColumns.PatientAge); }
        }
        /// <summary>
        /// A new MRN means a different patient. Every patient and visit column is marked dirty, the
        /// visit fields are cleared, and only the visit columns and MRN are cleaned again.
        /// PatientAge, PatientName, Notes, PatientSex and DOB stay dirty until they are set or
        /// LoadPatientInfo2 runs.
        /// </summary>
        public string MRN
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.MRN)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.mrn;
            }
            set
            {
                if (value != this.mrn)
                {
                    this.SetDirty(DictationPropertiesColumns.PatientVisitID | DictationPropertiesColumns.PatientAge | DictationPropertiesColumns.MRN |
                                DictationPropertiesColumns.PatientName | DictationPropertiesColumns.Notes | DictationPropertiesColumns.PatientSex |
                                DictationPropertiesColumns.EncounterID | DictationPropertiesColumns.DepartmentName | DictationPropertiesColumns.DepartmentID
                                | DictationPropertiesColumns.DOB | DictationPropertiesColumns.VisitDate);
                    this.mrn = value;
                    // ClearVisitData also nulls the discharge date, point of care, room, bed and
                    // facility fields without touching their columns, so they read as null rather
                    // than throwing.
                    this.ClearVisitData();
                    this.SetClean(DictationPropertiesColumns.PatientVisitID | DictationPropertiesColumns.MRN | DictationPropertiesColumns.EncounterID |
                            DictationPropertiesColumns.DepartmentName | DictationPropertiesColumns.DepartmentID | DictationPropertiesColumns.VisitDate);

                    try
                    {
                        if (this.PatientChanged != null) { PatientChanged(this, null); }
                    }
                    catch { }
                }
                else { this.SetClean(DictationPropertiesColumns.MRN); }
            }
        }
        /// <summary>
        /// Computed by MakeTranscriptionFileName2 during a load when a template is set; otherwise
        /// the load leaves this column dirty.
        /// </summary>
        public string TranscriptionFileName
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.TranscriptionFileName)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.transcriptionFileName;
            }
            set { this.SetDirty(DictationPropertiesColumns.TranscriptionFileName); this.transcriptionFileName = value; this.SetClean(DictationPropertiesColumns.TranscriptionFileName); }
        }
        /// <summary>
        /// Compared with != as the PatientName type defines it; an equal value only marks the
        /// column clean.
        /// </summary>
        public PatientName PatientName
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.PatientName)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.patientName;
            }
            set {
                if (this.patientName != value)
                {
                    this.SetDirty(DictationPropertiesColumns.PatientName); this.patientName = value; this.SetClean(DictationPropertiesColumns.PatientName);

                    try
                    {
                        if (this.PatientChanged != null) { PatientChanged(this, null); }
                    }
                    catch { }
                }
                else
                { this.SetClean(DictationPropertiesColumns.PatientName); }
            }
        }
        /// <summary>
        /// No load here fills this; Clear sets it to null.
        /// </summary>
        public string DocumentText
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.DocumentText)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.documentText;
            }
            set { this.SetDirty(DictationPropertiesColumns.DocumentText); this.documentText = value; this.SetClean(DictationPropertiesColumns.DocumentText); }
        }
        public string Notes
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.Notes)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.notes;
            }
            set { this.SetDirty(DictationPropertiesColumns.Notes); this.notes = value; this.SetClean(DictationPropertiesColumns.Notes); }
        }
        /// <summary>
        /// Besides this setter, the TemplateID setter and LoadAllProperties2 write it under
        /// TemplateAsReportType, and the obsolete LoadAllProperties writes it from the
        /// practitioner's template table.
        /// </summary>
        public string ReportType
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.ReportType)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.reportType;
            }
            set { this.SetDirty(DictationPropertiesColumns.ReportType); this.reportType = value; this.SetClean(DictationPropertiesColumns.ReportType); }
        }
        public string PatientSex
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.PatientSex)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.patientSex;
            }
            set {
                if (this.patientSex != value)
                {
                    this.SetDirty(DictationPropertiesColumns.PatientSex); this.patientSex = value; this.SetClean(DictationPropertiesColumns.PatientSex);

                    try
                    {
                        if (this.PatientChanged != null) { PatientChanged(this, null); }
                    }
                    catch { }
                }
                else  { this.SetClean(DictationPropertiesColumns.PatientSex);  }
            }
        }
        /// <summary>
        /// Loads fill the field directly, so JobNumberChanged fires only on later assignments that
        /// change the value.
        /// </summary>
        public string InterfaceJobNumber
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.InterfaceJobNumber)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.interfaceJobNumber;
            }
            set 
            {
                if (value != this.interfaceJobNumber)
                {
                    this.SetDirty(DictationPropertiesColumns.InterfaceJobNumber);
                    this.interfaceJobNumber = value;
                    this.SetClean(DictationPropertiesColumns.InterfaceJobNumber);

                    try
                    {
                        if (this.JobNumberChanged != null) { JobNumberChanged(this, null); }
                    }
                    catch { }
                }
                else { this.SetClean(DictationPropertiesColumns.InterfaceJobNumber); }
            }
        }
        /// <summary>
        /// The seven bookmarks follow one pattern; SplitIndex2 empties them all and leaves them
        /// clean.
        /// </summary>
        public string BookmarkA
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.BookmarkA)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.bookmarkA;
            }
            set { this.SetDirty(DictationPropertiesColumns.BookmarkA); this.bookmarkA = value; this.SetClean(DictationPropertiesColumns.BookmarkA); }
        }
        public string BookmarkB
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.BookmarkB)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.bookmarkB;
            }
            set { this.SetDirty(DictationPropertiesColumns.BookmarkB); this.bookmarkB = value; this.SetClean(DictationPropertiesColumns.BookmarkB); }
        }
        public string BookmarkC
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.BookmarkC)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.bookmarkC;
            }
            set { this.SetDirty(DictationPropertiesColumns.BookmarkC); this.bookmarkC = value; this.SetClean(DictationPropertiesColumns.BookmarkC); }
        }
        public string BookmarkD
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.BookmarkD)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.bookmarkD;
            }
            set { this.SetDirty(DictationPropertiesColumns.BookmarkD); this.bookmarkD = value; this.SetClean(DictationPropertiesColumns.BookmarkD); }
        }
        public string BookmarkE
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.BookmarkE)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.bookmarkE; }
            set { this.SetDirty(DictationPropertiesColumns.BookmarkE); this.bookmarkE = value; this.SetClean(DictationPropertiesColumns.BookmarkE);
            }
        }
        public string BookmarkF
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.BookmarkF)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.bookmarkF; }
            set { this.SetDirty(DictationPropertiesColumns.BookmarkF); 
            this.bookmarkF = value;
            this.SetClean(DictationPropertiesColumns.BookmarkF);
            }
        }
        public string BookmarkG
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.BookmarkG)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.bookmarkG; }
            set { this.SetDirty(DictationPropertiesColumns.BookmarkG); this.bookmarkG = value; this.SetClean(DictationPropertiesColumns.BookmarkG); }
        }
        /// <summary>
        /// Taken from the Dictation's InterfacePractitionerID during a load.
        /// </summary>
        public string ProviderInterfaceID
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.ProviderInterfaceID)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.providerInterfaceID;
            }
            set { this.SetDirty(DictationPropertiesColumns.ProviderInterfaceID); this.providerInterfaceID = value; this.SetClean(DictationPropertiesColumns.ProviderInterfaceID); }
        }
        public string LocationName
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.LocationName)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.locationName;
            }
            // Raises LocationChanged only when the name differs; an equal name leaves the column's
            // dirty state as it was.
            set { if (this.locationName != value) { this.SetDirty(DictationPropertiesColumns.LocationName); this.locationName = value; this.SetClean(DictationPropertiesColumns.LocationName);
                    try { if (LocationChanged != null) { LocationChanged(this, null); } } catch { };
            }
            }
        }     
        /// <summary>
        /// Filled during a load only when the dictation has a visit ID above 0; the MRN setter
        /// clears it.
        /// </summary>
        public string EncounterID
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.EncounterID)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.encounterID;
            }
            set { this.SetDirty(DictationPropertiesColumns.EncounterID); this.encounterID = value; this.SetClean(DictationPropertiesColumns.EncounterID); }
        }
        public string DepartmentName
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.DepartmentName)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.departmentName;
            }
            set { this.SetDirty(DictationPropertiesColumns.DepartmentName); this.departmentName = value; this.SetClean(DictationPropertiesColumns.DepartmentName); }
        }
        public string DepartmentID
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.DepartmentID)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.departmentID;
            }
            set { this.SetDirty(DictationPropertiesColumns.DepartmentID); this.departmentID = value; this.SetClean(DictationPropertiesColumns.DepartmentID); }
        }
        public string ClinicNote
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.ClinicNote)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.clinicNote;
            }
            set { this.SetDirty(DictationPropertiesColumns.ClinicNote); this.clinicNote = value; this.SetClean(DictationPropertiesColumns.ClinicNote); }
        }
        public string ICD9
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.ICD9)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.icd9;
            }
            set { this.SetDirty(DictationPropertiesColumns.ICD9);  this.icd9 = value;  this.SetClean(DictationPropertiesColumns.ICD9); }
        }
        /// <summary>
        /// During LoadAllProperties2 this becomes the admit date when a visit exists, otherwise the
        /// dictation's own DOV, otherwise the dictation date.
        /// </summary>
        public DateTime? DOV
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.DOV)) { throw new Exception(ExceptionList.DirtyDataException + " "); }
                return this.dov;
            }
            set
            {
                if (this.dov != value)
                {
                    this.SetDirty(DictationPropertiesColumns.DOV);
                    this.dov = value;
                    this.SetClean(DictationPropertiesColumns.DOV);

                    try
                    {
                        if (this.DOVChanged != null) { DOVChanged(this, null); }
                    }
                    catch { }
                }
                else { this.SetClean(DictationPropertiesColumns.DOV); }
            }
        }
        /// <summary>
        /// A new date also recomputes PatientAge through GetAge and cleans both columns; a null
        /// date gives an age of 0.
        /// </summary>
        public DateTime? DOB
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.DOB)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.dob;
            }
            set { if (value != this.dob) {
                this.SetDirty(DictationPropertiesColumns.PatientAge | DictationPropertiesColumns.DOB);
            this.dob = value;    this.patientAge = GetAge(this.dob);
            this.SetClean(DictationPropertiesColumns.PatientAge | DictationPropertiesColumns.DOB);

                    try
                    {
                        if (this.PatientChanged != null) { PatientChanged(this, null); }
                    }
                    catch { }
            }
            else { this.SetClean(DictationPropertiesColumns.PatientAge | DictationPropertiesColumns.DOB); }
        }
        }
        public DateTime? DateDictated
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.DateDictated)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.dateDictated;
            }
            set { this.SetDirty(DictationPropertiesColumns.DateDictated); this.dateDictated = value;
                this.SetClean(DictationPropertiesColumns.DateDictated);
            }
        }
        /// <summary>
        /// Marked Obsolete alias of AdmitDate, with the same field and the same VisitDate column.
        /// </summary>
        [Obsolete]
        public DateTime? VisitDate
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.VisitDate)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.admitDate;
            }
            set { this.SetDirty(DictationPropertiesColumns.VisitDate); this.admitDate = value; this.SetClean(DictationPropertiesColumns.VisitDate); }
        }

        /// <summary>
        /// Shares the admitDate field and the VisitDate column with VisitDate, so a write through
        /// either one shows through both.
        /// </summary>
        public DateTime? AdmitDate
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.VisitDate)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.admitDate;
            }
            set { this.SetDirty(DictationPropertiesColumns.VisitDate); this.admitDate = value; this.SetClean(DictationPropertiesColumns.VisitDate); }
        }

        public DateTime? DateUploaded
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.DateUploaded)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.dateUploaded;
            }
            set { this.SetDirty(DictationPropertiesColumns.DateUploaded); this.dateUploaded = value; this.SetClean(DictationPropertiesColumns.DateUploaded); }
        }
        /// <summary>
        /// Reads false and ignores writes; the isVRAudioLoaded field behind it is reset by Clear
        /// and copied by Clone but never read here.
        /// </summary>
        public bool IsVRAudioLoaded
        {
            get
            {
                return false;
            }
            set {/* do nothing, just to remove warning */ }
        }
        /// <summary>
        /// Reads false and ignores writes, even though loads store the Dictation's value in
        /// isVRTrainingJob.
        /// </summary>
        public bool IsVRTrainingJob
        {
            get
            {
                return false;
            }
            set {/* do nothing, just to remove warning */ }
        }
        public bool IsUploading
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.IsUploading)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.isUploading;
            }
            set { this.SetDirty(DictationPropertiesColumns.IsUploading); this.isUploading = value; this.SetClean(DictationPropertiesColumns.IsUploading); }
        }
        /// <summary>
        /// Built by GetCCList from the non-primary rows of the split-0 CC data during a load.
        /// </summary>
        public CarbonCopyProviderList CCList
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.CCList)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.ccList;
            }
            set { this.SetDirty(DictationPropertiesColumns.CCList); this.ccList = value; this.SetClean(DictationPropertiesColumns.CCList); }
        }
        /// <summary>
        /// Built by GetPrimaryCC from the first primary row of the split-0 CC data during a load.
        /// </summary>
        public CarbonCopyProvider PrimaryCC
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.PrimaryCC)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.primaryCC;
            }
            set { this.SetDirty(DictationPropertiesColumns.PrimaryCC); this.primaryCC = value; this.SetClean(DictationPropertiesColumns.PrimaryCC); }
        }
        /// <summary>
        /// Not loaded here; Clear and Dispose set it to null.
        /// </summary>
        public MMSplitJobs DictationSplits
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.DictationSplits)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.dictationSplits;
            }
            set { this.SetDirty(DictationPropertiesColumns.DictationSplits); this.dictationSplits = value; this.SetClean(DictationPropertiesColumns.DictationSplits); }
        }
        /// <summary>
        /// The TemplateID setter and LoadAllProperties2 derive this from the chosen template;
        /// writing it directly does not change TemplateID.
        /// </summary>
        public string WorkType { 
            get {if (!IsColumnClean(DictationPropertiesColumns.WorkType)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.workType; }
            set { this.SetDirty(DictationPropertiesColumns.WorkType); this.workType = value; this.SetClean(DictationPropertiesColumns.WorkType); }
        }
        public string WorkTypeKey
        {
            get { if (!IsColumnClean(DictationPropertiesColumns.WorkTypeKey)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.workTypeKey; }
            set { this.SetDirty(DictationPropertiesColumns.WorkTypeKey); this.workTypeKey = value; this.SetClean(DictationPropertiesColumns.WorkTypeKey); }
        }
        /// <summary>
        /// Unguarded switch. It must be set before TemplateID or a dictation ID is assigned for it
        /// to affect reportType.
        /// </summary>
        public bool TemplateAsReportType
        {
            get { return this.templateAsReportType; }
            set { this.templateAsReportType = value; }
        }
        public char Flag
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.Flag)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.flag; 
            }
            set
            {
                this.SetDirty(DictationPropertiesColumns.Flag);
                this.flag = value;
                this.SetClean(DictationPropertiesColumns.Flag);
            }
        }

        /// <summary>
        /// This is the attending doctor who is majority responsible 
        /// for this case for longer than just this visit.
        /// </summary>
        [Obsolete("Use AttendingProvider instead")]
        public int AttendingDoctor
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.AttendingDoctor)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.attendingProvider;
            }
            set
            {
                this.SetDirty(DictationPropertiesColumns.AttendingDoctor);
                this.attendingProvider = value;
                this.SetClean(DictationPropertiesColumns.AttendingDoctor);
            }
        }

        /// <summary>
        /// Same field and column as the obsolete AttendingDoctor. LoadAllProperties2 fills it from
        /// the Dictation, and SplitIndex2 leaves its column dirty.
        /// </summary>
        public int AttendingProvider
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.AttendingDoctor)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.attendingProvider;
            }
            set
            {
                this.SetDirty(DictationPropertiesColumns.AttendingDoctor);
                this.attendingProvider = value;
                this.SetClean(DictationPropertiesColumns.AttendingDoctor);
            }
        }

        /// <summary>
        /// Returns the current list of attending doctors for the current dictation.
        /// Will throw exception if LoadAttendingDoctors() has not been called after
        /// DictationID has been set.
        /// </summary>
        [Obsolete("Use AttendingProviderList instead")]
        public BasicEntities AttendingDoctorList
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.AttendingDoctorList)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.attendingProviderList;
            }
        }

        /// <summary>
        /// Filled by LoadAttendingProviders near the end of LoadAllProperties2; the obsolete
        /// AttendingDoctorList reads the same field and column.
        /// </summary>
        public BasicEntities AttendingProviderList
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumns.AttendingDoctorList)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.attendingProviderList;
            }
        }

        /// <summary>
        /// Read-only; only LoadAllProperties2 and Clone write it.
        /// </summary>
        public string ProviderOfficeName { get { if (!IsColumnClean(DictationPropertiesColumns.ProviderOfficeName)) 
                                                { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
            return providerOfficeName; } }
        
        /// <summary>
        /// Read-only; set by the TemplateID setter or LoadAllProperties2 from the matching template
        /// row, and empty when no row matches.
        /// </summary>
        public string TemplateName
        {
            get { 
                if (!IsColumnClean(DictationPropertiesColumns.TemplateName)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return templateName; }
        }

        /// <summary>
        /// Filled by LoadAllProperties2 only when a visit exists, or by LoadPatientInfo2;
        /// ClearVisitData nulls it. PointOfCare, RoomNumber, BedNumber and FacilityID follow the
        /// same rules.
        /// </summary>
        public DateTime? DischargeDate
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumns.DischargeDate))
                { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return dischargeDate;
            }
            set { this.SetDirty(DictationPropertiesColumns.DischargeDate); this.dischargeDate = value; this.SetClean(DictationPropertiesColumns.DischargeDate); }
        }

        public string PointOfCare 
        {
            get {
                if (!IsColumnClean(DictationPropertiesColumns.PointOfCare))
                { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return pointOfCare;
            }
            set { this.SetDirty(DictationPropertiesColumns.PointOfCare); this.pointOfCare = value; this.SetClean(DictationPropertiesColumns.PointOfCare); }
        }

        public string RoomNumber 
        {
            get {
                if (!IsColumnClean(DictationPropertiesColumns.RoomNumber))
                { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return roomNumber;
            }
            set { this.SetDirty(DictationPropertiesColumns.RoomNumber); this.roomNumber = value; this.SetClean(DictationPropertiesColumns.RoomNumber); }
        }

        public string BedNumber 
        {
            get {
                if (!IsColumnClean(DictationPropertiesColumns.BedNumber))
                { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return bedNumber;
            }
            set { this.SetDirty(DictationPropertiesColumns.BedNumber); this.bedNumber = value; this.SetClean(DictationPropertiesColumns.BedNumber); }
        }

        public string FacilityID 
        {
            get {
                if (!IsColumnClean(DictationPropertiesColumns.FacilityID))
                { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return facilityID;
            }
            set { this.SetDirty(DictationPropertiesColumns.FacilityID); this.facilityID = value; this.SetClean(DictationPropertiesColumns.FacilityID); }
        }

        /// <summary>
        /// Guarded by the extended flag set, so this getter checks dirtyColumnsEx rather than
        /// dirtyColumns.
        /// </summary>
        public string JobIDPhone
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumnsEx.JobIDPhone))
                {
                    throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name);
                }
                return jobIDPhone;
            }
            set
            {
                this.SetDirty(DictationPropertiesColumnsEx.JobIDPhone);
                this.jobIDPhone = value;
                this.SetClean(DictationPropertiesColumnsEx.JobIDPhone);
            }
        }

        /// <summary>
        /// True only while DictationID2 is inside its reload.
        /// </summary>
        public bool LoadingAllProperties
        { get { return this.loadingAllProperties; } }

        /// <summary>
        /// Filled from the Dictation in LoadAllProperties2; SplitIndex2 marks it dirty.
        /// </summary>
        public int CoSigner
        {
            get
            {
                if (!IsColumnClean(DictationPropertiesColumnsEx.CoSigner))
                { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.coSigner;
            }
            set
            {
                this.SetDirty(DictationPropertiesColumnsEx.CoSigner);
                this.coSigner = value;
                this.SetClean(DictationPropertiesColumnsEx.CoSigner);
            }
        }

        /// <summary>
        /// Filled only by LoadCoSigners, which LoadAllProperties2 does not call. After a reload
        /// this returns the empty set from Clear, and it is readable because every extended column
        /// has been cleaned.
        /// </summary>
        public BasicEntities CoSignerList
        {
            get
            {
                if (!this.IsColumnClean(DictationPropertiesColumnsEx.CoSignerList)) { throw new Exception(ExceptionList.DirtyDataException + " " + MethodBase.GetCurrentMethod().Name); }
                return this.coSignerList;
            }
        }

        /// <summary>
        /// Builds a new instance with the same credentials and then writes the fields directly, so
        /// no setter, event or load runs on the copy.
        /// </summary>
        public DictationProperties Clone()
        {
            // The constructor leaves both flag sets at None. dirtyColumns is overwritten from the
            // source below, but dirtyColumnsEx keeps None, so the copy's CoSigner, CoSignerList
            // and JobIDPhone read as clean, and jobIDPhone stays null.
            DictationProperties newDP = new DictationProperties(useWebServices, this.ac, this.passwordHash, this.userID);
            newDP.dictationID = dictationID;
            newDP.patientVisitID = this.patientVisitID;
            newDP.practitionerID = this.practitionerID;
            newDP.templateID = this.templateID;
            newDP.dictationFileName = this.dictationFileName;
            newDP.transcriptionFileName = this.transcriptionFileName;
            newDP.mrn = this.mrn;
            newDP.patientName = this.patientName;
            newDP.documentText = this.documentText;
            newDP.notes = this.notes;
            newDP.reportType = this.reportType;
            newDP.patientSex = this.patientSex;
            newDP.dov = this.dov;
            newDP.dob = this.dob;
            newDP.dateDictated = this.dateDictated;
            newDP.isVRProvider = this.isVRProvider;
            newDP.isVRAudioLoaded = this.isVRAudioLoaded;
            newDP.interfaceJobNumber = this.interfaceJobNumber;
            newDP.bookmarkA = this.bookmarkA;
            newDP.bookmarkB = this.bookmarkB;
            newDP.bookmarkC = this.bookmarkC;
            newDP.bookmarkD = this.bookmarkD;
            newDP.bookmarkE = this.bookmarkE;
            newDP.bookmarkF = this.bookmarkF;
            newDP.bookmarkG = this.bookmarkG;
            newDP.providerInterfaceID = this.providerInterfaceID;
            newDP.mt = this.mt;
            newDP.provider = this.provider;
            newDP.locationName = this.locationName;
            newDP.locationID = this.locationID;
            newDP.primaryCC = this.primaryCC;
            newDP.ccList = this.ccList;
            newDP.patientAge = this.patientAge;
            newDP.encounterID = this.encounterID;            
            newDP.admitDate = this.admitDate;
            newDP.departmentName = this.departmentName;
            newDP.departmentID = this.departmentID;
            newDP.isUploading = this.isUploading;
            newDP.previousFile = this.previousFile;
            newDP.dateUploaded = this.dateUploaded;
            newDP.splitIndex = this.splitIndex;
            newDP.dictationSplits = this.dictationSplits;
            newDP.clinicNote = this.clinicNote;
            newDP.icd9 = this.icd9;
            newDP.priorLocationID = this.priorLocationID;
            newDP.officeID = this.officeID;                    
            
            // Copying the flags makes the clone's getters throw for the same main columns as the
            // source's.
            newDP.dirtyColumns = this.dirtyColumns;
            newDP.locationList = this.locationList;
            newDP.templateList = this.templateList;
            newDP.ccPhysicianList = this.ccPhysicianList;
            newDP.dirtyColumns = this.dirtyColumns;
            newDP.workType = this.workType;
            newDP.workTypeKey = this.workTypeKey;
            newDP.templateAsReportType = this.templateAsReportType;
            newDP.flag = this.flag;
            newDP.attendingProvider = this.attendingProvider;
            newDP.providerOfficeName = this.providerOfficeName;
            newDP.templateName = this.templateName;

            newDP.dischargeDate = this.dischargeDate;
            newDP.pointOfCare = this.pointOfCare;
            newDP.roomNumber = this.roomNumber;
            newDP.bedNumber = this.bedNumber;
            newDP.facilityID = this.facilityID;
            newDP.attendingProviderList = this.attendingProviderList;

            newDP.coSigner = this.coSigner;
            newDP.coSignerList = this.coSignerList;

            return newDP;
        }

        /// <summary>
        /// Resets the object to an empty state without touching dictationID, userID, the
        /// credentials or templateAsReportType. Afterwards every column except DictationID is
        /// dirty, so nearly every getter throws until a load or a setter cleans it; only the
        /// constructor undoes this by setting the flags to None.
        /// </summary>
        public void Clear()
        {
            // The outgoing file name is kept raw in previousFile so PreviousFile can still report
            // it, cleaned, after the reset. When no file was set, previousFile keeps its earlier
            // value.
            if (this.dictationFileName != null) { this.previousFile = this.dictationFileName; }
            this.patientVisitID = 0;
            this.practitionerID = 0;
            this.templateID = 0;
            this.dictationFileName = null;
            this.transcriptionFileName = null;
            this.mrn = null;
            this.patientName = null;
            this.documentText = null;
            this.notes = null; this.reportType = null;
            this.patientSex = null; this.dov = null; this.dob = null; this.dateDictated = null; this.isVRProvider = false;
            this.isVRAudioLoaded = false; this.interfaceJobNumber = null; this.bookmarkA = null; this.bookmarkB = null; this.bookmarkC = null;
            // mt, provider, primaryCC and ccList get new empty objects rather than null, whereas
            // Dispose sets them to null.
            this.bookmarkD = null; this.bookmarkE = null; this.bookmarkF = null; this.bookmarkG = null; this.providerInterfaceID = null; this.mt = new Person(); 
            this.provider = new Person(); this.locationName = null;
            this.locationID = 0;
            this.primaryCC = new CarbonCopyProvider(); this.ccList = new CarbonCopyProviderList(); this.patientAge = 0; this.encounterID = null;
            this.admitDate = null; this.departmentName = null; this.departmentID = null; this.isUploading = false;
            this.dateUploaded = null; this.splitIndex = 0;  this.dictationSplits = null; this.clinicNote = null; this.icd9 = null;
            this.priorLocationID = 0;
            // flag returns to 'N', the same default Dispose uses.
            this.officeID = 0; this.workType = null; this.workTypeKey = null; this.flag = 'N'; this.attendingProvider = 0; 
            this.providerOfficeName = null; this.templateName = null;
            this.dischargeDate = null;
            this.pointOfCare = null;
            this.roomNumber = null;
            this.bedNumber = null;
            this.facilityID = null;

            // The lists become empty data sets rather than null, so the TemplateID setter's null
            // test no longer triggers an on-demand template load after Clear.
            this.attendingProviderList = new BasicEntities();
            this.templateList = new BasicEntities();
            this.ccPhysicianList = new BasicEntities();
            this.locationList = new BasicEntities();
            this.coSigner = 0;
            this.coSignerList = new BasicEntities();
            this.loadingAllProperties = false;

            
            // Everything is marked dirty at once, and DictationID is cleaned again right after
            // because the ID itself was not changed.
            this.dirtyColumns = DictationPropertiesColumns.All;
            this.dirtyColumnsEx = DictationPropertiesColumnsEx.All;
            this.SetClean(DictationPropertiesColumns.DictationID);

            // The JobIDPhone column is already dirty through DictationPropertiesColumnsEx.All, so
            // resetting the field after the flags is harmless.
            this.jobIDPhone = null;
            
            // Raised last, once every field is reset; handler exceptions are swallowed.
            try { if (this.DictationPropertiesCleared != null) { this.DictationPropertiesCleared(this, null); } }
            catch { }
        }

        // New and added 8/28/11
        public static string GenerateCleanFileName(string fileName)
        {
            // Same as the two-argument form with leaveCopyNumber false, so any copy suffix after
            // the last hyphen is dropped.
            return DictationProperties.GenerateCleanFileName(fileName, false);
        }

        // added param leaveCopyNumber 11/4/11
        public static string GenerateCleanFileName(string fileName, bool leaveCopyNumber) {
            // Null or empty input is returned unchanged. Otherwise, unless leaveCopyNumber is set,
            // a name with more than two hyphens loses everything from its last hyphen, and then
            // everything from the first '.' at an index above 0 is cut. Example: "a-b-c-2.wav" has
            // three hyphens and becomes "a-b-c"; "a-b.wav" has one hyphen and becomes "a-b".
            string outText = fileName;
            if (!string.IsNullOrEmpty(fileName)) {
                // If a step throws, the text as processed so far is returned.
                try
                {
                    // Hyphens are counted by comparing the length with and without them. A name
                    // with exactly two, such as "x-y-z.wav", keeps them all and only loses the
                    // extension.
                    if (((fileName.Length - fileName.Replace("-", "").Length) > 2) && !leaveCopyNumber)
                    { outText = fileName.Substring(0, fileName.LastIndexOf('-')); }
 
                    // A name that starts with '.' keeps its text, since only an index above 0 cuts
                    // it.
                    if (outText.IndexOf('.') > 0) { outText = outText.Substring(0, outText.IndexOf('.')); }
                }
                catch { }
            }
            return outText;
        }

        /// <summary>
        /// Fetches the location list for the current dictationID. If the data reader throws, the
        /// column stays dirty and LocationList keeps throwing on read.
        /// </summary>
        public void LoadLocations()
        { 
            SetDirty(DictationPropertiesColumns.LocationList);
            this.locationList = this.dataReader.GetLocations(this.dictationID); 
            SetClean(DictationPropertiesColumns.LocationList);
        }

        /// <summary>
        /// Marked Obsolete; it reads through GetComboBoxItems and filters with ParseBEData, which
        /// fills Template rows rather than Template2 rows with work types.
        /// </summary>
        [Obsolete]
        public void LoadTemplates()
        {
            SetDirty(DictationPropertiesColumns.TemplateList);
            BasicEntities rawData = this.dataReader.GetComboBoxItems(this.dictationID, true, null, null);
            this.templateList = ParseBEData(rawData, 0, isVRProvider);
            SetClean(DictationPropertiesColumns.TemplateList);
        }


        /// <summary>
        /// Fetches the template choices for the current dictation and keeps only those that match
        /// the provider's VR mode, so isVRProvider must be set first. LoadAllProperties2 sets it
        /// from the practitioner before calling this.
        /// </summary>
        public void LoadTemplates2()
        {
            SetDirty(DictationPropertiesColumns.TemplateList);
            BasicEntities rawData = this.dataReader.GetComboBoxItems2(this.dictationID, true, null, null);
            this.templateList = ParseBEData2(rawData, 0, isVRProvider);
            SetClean(DictationPropertiesColumns.TemplateList);
        }

        /// <summary>
        /// Marked Obsolete counterpart of LoadCCPhysicians2 that parses through ParseBEData.
        /// </summary>
        [Obsolete]
        public void LoadCCPhysicians() { SetDirty(DictationPropertiesColumns.CCPhysicianList); this.ccPhysicianList = ParseBEData(this.dataReader.GetCCPhysiciansForDocument(this.dictationID, this.splitIndex), 0, false); SetClean(DictationPropertiesColumns.CCPhysicianList); }

        /// <summary>
        /// Reads the CC physicians for the current dictationID and splitIndex. SplitIndex2 calls
        /// this on a background thread, so it can overlap with reads of CCPhysicianList on the
        /// caller's thread.
        /// </summary>
        public void LoadCCPhysicians2() { SetDirty(DictationPropertiesColumns.CCPhysicianList); this.ccPhysicianList = ParseBEData2(this.dataReader.GetCCPhysiciansForDocument(this.dictationID, this.splitIndex), 0, false); SetClean(DictationPropertiesColumns.CCPhysicianList); }
        
        /// <summary>
        /// Marked Obsolete. LoadPatientInfo2 also fills the discharge date, point of care, room,
        /// bed and facility.
        /// </summary>
        [Obsolete]
        public void LoadPatientInfo()
        {
            SetDirty(DictationPropertiesColumns.PatientAge | DictationPropertiesColumns.PatientName | DictationPropertiesColumns.Notes | DictationPropertiesColumns.PatientSex |
                        DictationPropertiesColumns.EncounterID | DictationPropertiesColumns.DepartmentName | DictationPropertiesColumns.DepartmentID
                        | DictationPropertiesColumns.DOB | DictationPropertiesColumns.VisitDate);
            Patient pat = new Patient(this.dictationID, this.mrn, this.patientVisitID, this.useWebServices, this.ac, this.passwordHash);
            this.DOB = pat.DOB;            
            this.patientName = pat.Name.Clone();
            this.patientSex = pat.Sex;
            this.notes = pat.Notes;
            this.admitDate = pat.VisitDate;
            this.encounterID = pat.EncounterID;
            this.departmentID = pat.DepartmentID;
            this.departmentName = pat.DepartmentName;

            this.SetClean(DictationPropertiesColumns.PatientAge | DictationPropertiesColumns.PatientName | DictationPropertiesColumns.Notes | DictationPropertiesColumns.PatientSex |
                        DictationPropertiesColumns.EncounterID | DictationPropertiesColumns.DepartmentName | DictationPropertiesColumns.DepartmentID |
                        DictationPropertiesColumns.DOB | DictationPropertiesColumns.VisitDate);
        }

        /// <summary>
        /// Refreshes patient and visit data for the current dictationID, MRN and patientVisitID. It
        /// cleans the five patient columns that the MRN setter leaves dirty, but not ReportType,
        /// ClinicNote, ICD9, AttendingDoctor or CoSigner, which SplitIndex2 also leaves dirty. If
        /// constructing the Patient throws, all fourteen columns stay dirty.
        /// </summary>
        public void LoadPatientInfo2()
        {
            SetDirty(DictationPropertiesColumns.PatientAge | DictationPropertiesColumns.PatientName | DictationPropertiesColumns.Notes | DictationPropertiesColumns.PatientSex |
                        DictationPropertiesColumns.EncounterID | DictationPropertiesColumns.DepartmentName | DictationPropertiesColumns.DepartmentID
                        | DictationPropertiesColumns.DOB | DictationPropertiesColumns.VisitDate 
                        | DictationPropertiesColumns.DischargeDate | DictationPropertiesColumns.PointOfCare | DictationPropertiesColumns.RoomNumber
                        | DictationPropertiesColumns.BedNumber | DictationPropertiesColumns.FacilityID);
            Patient pat = new Patient(this.dictationID, this.mrn, this.patientVisitID, this.useWebServices, this.ac, this.passwordHash, true);
            // DOB goes through the property, which recomputes PatientAge and raises PatientChanged
            // when the date changes; the other values are written straight to the fields.
            this.DOB = pat.DOB;
            this.patientName = pat.Name.Clone();
            this.patientSex = pat.Sex;
            this.notes = pat.Notes;
            // Reads AdmitDate from the Patient where the obsolete LoadPatientInfo reads VisitDate;
            // both end up in admitDate.
            this.admitDate = pat.AdmitDate;
            this.encounterID = pat.EncounterID;
            this.departmentID = pat.DepartmentID;
            this.departmentName = pat.DepartmentName;

            this.dischargeDate = pat.DischargeDate;
            this.pointOfCare = pat.PointOfCare;
            this.roomNumber = pat.RoomNumber;
            this.bedNumber = pat.BedNumber;
            this.facilityID = pat.FacilityID;

            this.SetClean(DictationPropertiesColumns.PatientAge | DictationPropertiesColumns.PatientName | DictationPropertiesColumns.Notes | DictationPropertiesColumns.PatientSex |
                        DictationPropertiesColumns.EncounterID | DictationPropertiesColumns.DepartmentName | DictationPropertiesColumns.DepartmentID |
                        DictationPropertiesColumns.DOB | DictationPropertiesColumns.VisitDate 
                        | DictationPropertiesColumns.DischargeDate | DictationPropertiesColumns.PointOfCare | DictationPropertiesColumns.RoomNumber
                        | DictationPropertiesColumns.BedNumber | DictationPropertiesColumns.FacilityID);
        }

        /// <summary>
        /// Marked Obsolete duplicate of LoadAttendingProviders.
        /// </summary>
        [Obsolete("Use LoadAttendingProviders instead")]
        public void LoadAttendingDoctors()
        {
            SetDirty(DictationPropertiesColumns.AttendingDoctorList);
            try { this.attendingProviderList = ParseBEData2(this.dataReader.GetAttendingPhysicians(this.dictationID, null, true), 0, false); }
            catch (Exception exp) { TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Error("Unable to load attending doctors", exp); throw; }
            SetClean(DictationPropertiesColumns.AttendingDoctorList);
        }

        /// <summary>
        /// Loads the attending physicians for the dictation. On failure it logs and rethrows,
        /// leaving AttendingDoctorList dirty so both list getters throw.
        /// </summary>
        public void LoadAttendingProviders()
        {
            SetDirty(DictationPropertiesColumns.AttendingDoctorList);
            try { this.attendingProviderList = ParseBEData2(this.dataReader.GetAttendingPhysicians(this.dictationID, null, true), 0, false); }
            catch (Exception exp) { TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Error("Unable to load attending providers", exp); throw; }
            SetClean(DictationPropertiesColumns.AttendingDoctorList);
        }

        /// <summary>
        /// No load in this class calls this; until a caller does, CoSignerList holds the empty set
        /// from Clear. Failures are logged and rethrown with the CoSignerList column still dirty.
        /// </summary>
        public void LoadCoSigners()
        {
            SetDirty(DictationPropertiesColumnsEx.CoSignerList);
            try { this.coSignerList = ParseBEData2(this.dataReader.GetCoSigners(this.dictationID, null, true), 0, false); }
            catch (Exception exp) { TORVORIA.BusinessObjects.BaseClasses.ServicesBase.log.Error("Unable to load attending providers", exp); throw; }
            SetClean(DictationPropertiesColumnsEx.CoSignerList);
        }

        /// <summary>
        /// Returns true only when none of the passed bits is dirty, so a combined value counts as
        /// clean only when all its columns are. Example: with PatientName dirty, IsColumnClean(MRN
        /// | PatientName) is false. The exact enum type picks the flag set, and any other enum type
        /// throws.
        /// </summary>
        public bool IsColumnClean(Enum rawColumn)
        {
            if (rawColumn.GetType() == typeof(DictationPropertiesColumns))
            {
                DictationPropertiesColumns col = (DictationPropertiesColumns)(object)rawColumn;
                if ((dirtyColumns & col) > 0) { return false; }
            }
            else if (rawColumn.GetType() == typeof(DictationPropertiesColumnsEx))
            {
                DictationPropertiesColumnsEx col = (DictationPropertiesColumnsEx)(object)rawColumn;
                if ((dirtyColumnsEx & col) > 0) { return false; }
            }
            else { throw new Exception("Invalid column passed, incorrect type"); }
            return true;
        }

        /// <summary>
        /// Turns every non-primary CC row into a CarbonCopyProvider with a multi-line postal
        /// address; an empty data set gives an empty list.
        /// </summary>
        public static CarbonCopyProviderList GetCCList(BasicEntities be)
        {
            CarbonCopyProviderList ccList = new CarbonCopyProviderList();  
            foreach (BasicEntities.CCPhysicianListRow rw in be.CCPhysicianList)
            {
                    if (!rw.PrimaryCC)
                    {
                        string name = "", zip = "", oName = "", oLocation = "", address = "";
                        // A zip that is empty or equal to "() -" counts as absent. A zip ending in
                        // '-' has every hyphen removed, so "12345-" becomes "12345", while
                        // "12345-6789" is kept as it is.
                        if (!string.IsNullOrEmpty(rw.Zip) && rw.Zip != "() -") { zip = rw.Zip; if (zip[zip.Length - 1] == '-') {  zip = zip.Replace("-", ""); } }
                        oName = string.IsNullOrEmpty(rw.OfficeName) ? "" : rw.OfficeName;
                        oLocation = string.IsNullOrEmpty(rw.OfficeLocation) ? "" : rw.OfficeLocation;
                        name = string.IsNullOrEmpty(rw.RecepientName) ? "" : rw.RecepientName;
                        // Each address line ends with a newline, and the last line is city, state
                        // and zip with absent parts skipped; for example city X, state Y and zip
                        // 12345 give "X, Y 12345".
                        address += string.IsNullOrEmpty(rw.Address1) ? "" : rw.Address1 + "\n";
                        address += string.IsNullOrEmpty(rw.Address2) ? "" : rw.Address2 + "\n";
                        address += string.IsNullOrEmpty(rw.Address3) ? "" : rw.Address3 + "\n";
                        address += string.IsNullOrEmpty(rw.Address4) ? "" : rw.Address4 + "\n";
                        address += string.IsNullOrEmpty(rw.City) ? "" : rw.City + ", ";
                        address += string.IsNullOrEmpty(rw.State) ? "" : rw.State + " ";
                        address += string.IsNullOrEmpty(zip) ? "" : zip;
                        ccList.Add(new CarbonCopyProvider(name, oName, oLocation,
                            address, rw.RecepientFaxNumber, rw.OfficeFax, rw.RecepientPhoneNumber, rw.OfficePhone));
                    }
            }
            return ccList;
        }
        /// <summary>
        /// Returns the first row flagged PrimaryCC as a CarbonCopyProvider, with the address built
        /// the same way as in GetCCList. With no such row it returns a new empty CarbonCopyProvider
        /// rather than null.
        /// </summary>
        public static CarbonCopyProvider GetPrimaryCC(BasicEntities be)
        {
            CarbonCopyProvider pcc = new CarbonCopyProvider();
            foreach (BasicEntities.CCPhysicianListRow rw in be.CCPhysicianList)
            {
                    if (rw.PrimaryCC)
                    {
                        string address = "", zip = "";
                        if (!string.IsNullOrEmpty(rw.Zip) && rw.Zip != "() -") { zip = rw.Zip; if (zip[zip.Length - 1] == '-') { zip = zip.Replace("-", ""); } }
                        pcc.Name = string.IsNullOrEmpty(rw.RecepientName) ? "" : rw.RecepientName;
                        pcc.OfficeName = string.IsNullOrEmpty(rw.OfficeName) ? "" : rw.OfficeName;
                        pcc.OfficeLocation = string.IsNullOrEmpty(rw.OfficeLocation) ? "" : rw.OfficeLocation;
                        address += string.IsNullOrEmpty(rw.Address1) ? "" : rw.Address1 + "\n";
                        address += string.IsNullOrEmpty(rw.Address2) ? "" : rw.Address2 + "\n";
                        address += string.IsNullOrEmpty(rw.Address3) ? "" : rw.Address3 + "\n";
                        address += string.IsNullOrEmpty(rw.Address4) ? "" : rw.Address4 + "\n";
                        address += string.IsNullOrEmpty(rw.City) ? "" : rw.City + ", ";
                        address += string.IsNullOrEmpty(rw.State) ? "" : rw.State + " ";
                        address += string.IsNullOrEmpty(zip) ? "" : zip;
                        pcc.Address = address;
                        pcc.Fax = rw.RecepientFaxNumber;
                        pcc.Phone = rw.RecepientPhoneNumber;
                        pcc.OfficeFax = rw.OfficeFax;
                        pcc.OfficePhone = rw.OfficePhone;
                        // Only the first primary row is used; any later ones are ignored.
                        break;
                    }
            }
            return pcc;
        }

        /// <summary>
        /// Whole years between the birth date and the local current time: the year difference,
        /// minus one when this year's birthday has not come yet. A null date gives 0.
        /// </summary>
        public static double GetAge(DateTime? DOB)
        {
            DateTime toDate;
            int age;
            if (DOB != null)
            {
                try
                {
                    toDate = DateTime.Now;
                    age = toDate.Year - DOB.Value.Year;
                    // Example: a year difference of 24, with today in month 3 and the birthday in
                    // month 6, gives 23. In the birth month, a current day before the birth day
                    // also subtracts one, and a birth date in the future gives a negative result.
                    if (toDate.Month < DOB.Value.Month || (toDate.Month == DOB.Value.Month && toDate.Day < DOB.Value.Day))
                    { age--; }
                    return age;
                }
                catch { return 0; }
            }
            else { return 0; }            
        }

        /// <summary>
        /// Marked Obsolete. It walks the Template table rather than Template2 and checks for
        /// template files for every provider.
        /// </summary>
        [Obsolete]
        public string MakeTranscriptionFileName()
        {
            string outString = this.dictationFileName.Substring(0, this.dictationFileName.LastIndexOf('.'));
            foreach (BasicEntities.TemplateRow rw in this.templateList.Template)
            {
                if (rw.TemplateID == this.templateID)
                {
                    string hash = this.CleanTemplateHash(rw.TemplateHash.Trim());
                    if (File.Exists(this.torvoriaTemplateFolder + hash + ".dot")) { return outString + ".doc"; }
                    else if (File.Exists(this.torvoriaTemplateFolder + hash + ".dotx")) { return outString + ".docx"; }
                    else { throw new Exception("Unable to make transcription file name, unable to locate template"); }
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the transcription document name from the dictation file name and the chosen
        /// template's file type. The base is the file name cut at its last '.', so "job.wav" gives
        /// "job", and a name without '.' makes Substring throw. Returns null when the template is
        /// not in templateList.
        /// </summary>
        public string MakeTranscriptionFileName2()
        {
            string outString = this.dictationFileName.Substring(0, this.dictationFileName.LastIndexOf('.'));
            BasicEntities.Template2Row rw = this.templateList.Template2.FindByTemplateID(this.templateID);
            if (rw != null)
            {
                string hash = this.CleanTemplateHash(rw.TemplateHash.Trim());
                // VR providers skip the template file check and always get the .doc name.
                if (!isVRProvider)
                {
                // .dot is checked first, so when both files exist the result is .doc.
                // torvoriaTemplateFolder is joined by plain concatenation and must end with a path
                // separator. When neither file exists, this throws.
                if (File.Exists(this.torvoriaTemplateFolder + hash + ".dot")) { return outString + ".doc"; }
                else if (File.Exists(this.torvoriaTemplateFolder + hash + ".dotx")) { return outString + ".docx"; }
                else { throw new Exception("Unable to make transcription file name, unable to locate template"); }
                }
                return outString + ".doc";
            }
            return null;
        }

        #endregion // PUBLIC PROPERTIES

        #region PRIVATE METHODS
        // Threading
        private void AsyncCall(System.Action target)  { Thread t = new Thread(target.Invoke); t.Start(); }

        /// <summary>
        /// Sets the dirty colums to the column(s) specified by param
        /// </summary>
        /// <param name="rawColumns">Rows to mark dirty</param>
        private void SetDirty(Enum rawColumns)
        {
            // ORs the bits into the matching flag set; bits that are already dirty stay dirty. Any
            // enum type other than the two column sets throws.
            if (rawColumns.GetType() == typeof(DictationPropertiesColumns))
            {
                DictationPropertiesColumns col = (DictationPropertiesColumns)(object)rawColumns;
                dirtyColumns = dirtyColumns | col;
            }
            else if (rawColumns.GetType() == typeof(DictationPropertiesColumnsEx))
            {
                DictationPropertiesColumnsEx col = (DictationPropertiesColumnsEx)(object)rawColumns;
                dirtyColumnsEx = dirtyColumnsEx | col;
            }
            else { throw new Exception("Invalid column passed, incorrect type"); }
        }
        /// <summary>
        /// Sets the dirty colums to the column(s) specified by param to to not dirty
        /// </summary>
        /// <param name="rawColumns">Rows to mark dirty</param>
        private void SetClean(Enum rawColumns)
        {
            // Clears only the given bits with AND NOT, leaving every other column's state
            // unchanged.
            if (rawColumns.GetType() == typeof(DictationPropertiesColumns))
            {
                DictationPropertiesColumns col = (DictationPropertiesColumns)(object)rawColumns;
                dirtyColumns = dirtyColumns & ~col;
            }
            else if (rawColumns.GetType() == typeof(DictationPropertiesColumnsEx))
            {
                DictationPropertiesColumnsEx col = (DictationPropertiesColumnsEx)(object)rawColumns;
                dirtyColumnsEx = dirtyColumnsEx & ~col;
            }
            else { throw new Exception("Invalid column passed, incorrect type"); }
        }
        /// <summary>
        /// Marked Obsolete. Unlike ParseBEData2 it copies Patient and Template rows and adds no
        /// PractitionerList entries.
        /// </summary>
        [Obsolete]
        private BasicEntities ParseBEData(BasicEntities newList, long patientID, bool vrTemplates)
        {
            try
            {
                BasicEntities outList = new BasicEntities();

                foreach (BasicEntities.CCPhysicianRow rw in newList.CCPhysician.Rows)
                { outList.CCPhysician.AddCCPhysicianRow(rw.AddressBookID, rw.AddressBookContactID, rw.Practice, rw.Name, rw.Location, rw.PrimaryCC); }

                foreach (BasicEntities.CCPhysicianListRow rw in newList.CCPhysicianList.Rows)
                {
                    outList.CCPhysicianList.AddCCPhysicianListRow(rw.DictationID, rw.AddressBookID, rw.AddressBookContactID, rw.OfficeName,
                        rw.OfficeLocation, rw.OfficeFax, rw.Address1, rw.Address2, rw.Address3, rw.Address4, rw.City, rw.State, rw.Zip, 
                        rw.RecepientName, rw.RecepientFaxNumber, DateTime.Now, DateTime.Now, 0, 0, rw.PrimaryCC, rw.RecepientPhoneNumber, rw.OfficePhone );
                }
                
                foreach (BasicEntities.PatientRow rw in newList.Patient.Rows)
                {
                    if ((patientID != 0 && patientID == rw.PatientID) || patientID == 0)
                    {
                        outList.Patient.AddPatientRow(rw.PatientID, rw.MRN, rw.FirstName, rw.MiddleName, rw.LastName, rw.DOB, rw.Notes,
                            rw.PatientString, rw.PatientVisitID, rw.EncounterID, rw.VisitDate, rw.Sex, rw.DepartmentID, rw.DepartmentName,
                            rw.ProviderFirst, rw.ProviderLast);
                    }
                }
                foreach (BasicEntities.TemplateRow rw in newList.Template.Rows)
                {
                    if (vrTemplates && !string.IsNullOrEmpty(rw.MMDocumentModel)) { outList.Template.AddTemplateRow(rw.TemplateID, rw.TemplateName, rw.Description, rw.TemplateHash, rw.MMDocumentModel); }
                    else if (!vrTemplates && string.IsNullOrEmpty(rw.MMDocumentModel)) { outList.Template.AddTemplateRow(rw.TemplateID, rw.TemplateName, rw.Description, rw.TemplateHash, rw.MMDocumentModel); }
                }

                outList.AcceptChanges();
                return outList;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Copies selected tables into a fresh BasicEntities: all CC rows, patient rows filtered by
        /// patientID, templates matching the VR mode, and the practitioner list. Other tables in
        /// newList are not carried over. Every caller in this class passes 0 for patientID.
        /// </summary>
        private BasicEntities ParseBEData2(BasicEntities newList, long patientID, bool vrTemplates)
        {
            try
            {
                BasicEntities outList = new BasicEntities();

                foreach (BasicEntities.CCPhysicianRow rw in newList.CCPhysician.Rows)
                { outList.CCPhysician.AddCCPhysicianRow(rw.AddressBookID, rw.AddressBookContactID, rw.Practice, rw.Name, rw.Location, rw.PrimaryCC); }

                foreach (BasicEntities.CCPhysicianListRow rw in newList.CCPhysicianList.Rows)
                {
                    // The two date columns of each copied row get the current time, and the two
                    // numeric columns after them get 0, instead of the source row's values.
                    outList.CCPhysicianList.AddCCPhysicianListRow(rw.DictationID, rw.AddressBookID, rw.AddressBookContactID, rw.OfficeName,
                        rw.OfficeLocation, rw.OfficeFax, rw.Address1, rw.Address2, rw.Address3, rw.Address4, rw.City, rw.State, rw.Zip,
                        rw.RecepientName, rw.RecepientFaxNumber, DateTime.Now, DateTime.Now, 0, 0, rw.PrimaryCC, rw.RecepientPhoneNumber, rw.OfficePhone);
                }

                foreach (BasicEntities.Patient2Row rw in newList.Patient2.Rows)
                {
                    // A patientID of 0 keeps every row; a nonzero ID keeps only that patient's
                    // rows.
                    if ((patientID != 0 && patientID == rw.PatientID) || patientID == 0)
                    {
                        outList.Patient2.AddPatient2Row(rw.PatientID, rw.MRN, rw.FirstName, rw.MiddleName, rw.LastName, rw.DOB, rw.Notes,
                            rw.PatientString, rw.PatientVisitID, rw.EncounterID, rw.VisitDate, rw.AdmitDate, rw.Sex, rw.DepartmentID, rw.DepartmentName,
                            rw.PointOfCare, rw.RoomNumber, rw.BedNumber, rw.Facility, rw.PatientType, rw.PatientClass,
                            rw.ProviderFirst, rw.ProviderLast, rw.DischargeDate);
                    }
                }
                foreach (BasicEntities.Template2Row rw in newList.Template2.Rows)
                {
                    // VR providers get only templates that have an MMDocumentModel, and other
                    // providers only templates without one, so no template appears in both
                    // results.
                    if ((vrTemplates && !string.IsNullOrEmpty(rw.MMDocumentModel)) || (!vrTemplates && string.IsNullOrEmpty(rw.MMDocumentModel)))
                    {
                        outList.Template2.AddTemplate2Row(rw.TemplateID, rw.TemplateName, rw.Description, rw.TemplateHash, rw.MMDocumentModel, rw.WorkType, rw.WorkTypeKey);
                    }
                }

                // add default value of 0 if not there
                if (newList.PractitionerList.Rows.Count > 0)
                {
                    // When the source has practitioners but none with ID 0, an entry with ID 0 and
                    // an empty name is added before the copied rows; an empty source list gets no
                    // such entry.
                    if (newList.PractitionerList.FindByPractitionerID(0) == null)
                    { outList.PractitionerList.Rows.Add(new object[] { 0, "" }); }
                }
              
                foreach (BasicEntities.PractitionerListRow rw in newList.PractitionerList.Rows)
                {
                    outList.PractitionerList.AddPractitionerListRow(rw.PractitionerID, rw.PractitionerFullName);
                }

                // AcceptChanges marks every copied row Unchanged, so the result carries no pending
                // additions.
                outList.AcceptChanges();
                return outList;
            }
            catch { throw; }
        }

        /// <summary>
        /// Marked Obsolete load used by DictationID. It takes reportType from the practitioner's
        /// template table, uses dict.DOV only when that is not null, and neither loads attending
        /// providers nor raises DictationPropertiesReLoaded.
        /// </summary>
        [Obsolete]
        private void LoadAllProperties()
        {
            Dictation dict = new Dictation(this.dictationID, this.useWebServices, this.ac, this.passwordHash);

            BasicEntities phys = dataReader.GetCCPhysiciansForDocument(this.dictationID, 0);

            Person staffMT = new Person(this.userID, this.useWebServices, this.ac, this.passwordHash);
            Person provider = new Person(this.dictationID, UserType.CareProvider, this.useWebServices, this.ac, this.passwordHash);
            Practitioner pract = new Practitioner(dict.PractitionerID, this.useWebServices, this.ac, this.passwordHash);

            #region actual processing
            this.practitionerID = dict.PractitionerID;
            this.dictationFileName = dict.DictationFileName;
            this.dateDictated = dict.DateDictated;
            this.interfaceJobNumber = dict.InterfaceJobNumber;
            this.isVRTrainingJob = dict.IsVRTrainingJob;
            this.providerInterfaceID = dict.InterfacePractitionerID;
            this.ccList = GetCCList(phys);
            this.primaryCC = GetPrimaryCC(phys);
            this.dateUploaded = dict.DateUploaded;
            this.locationID = dict.LocationID;
            this.locationName = dict.LocationName;
            this.officeID = dict.OfficeID;
            this.isVRProvider = pract.MMEnableVR;
            this.jobIDPhone = dict.JobIDPhone;
            this.provider = provider; this.mt = staffMT;
            if (!string.IsNullOrEmpty(dict.MRN))
            {
                this.mrn = dict.MRN;
                this.patientName = new PatientName(dict.PatientFirstName, dict.PatientMiddleName, dict.PatientLastName);
                this.patientSex = dict.PatientSex;
                this.dob = dict.DOB;
                this.patientAge = GetAge(dict.DOB);
               // Jira TORVORIA-171: Changed to use web service due to newer tables.
                this.priorLocationID = dataReader.GetPriorLocationForDictation(this.dictationID, this.mrn);
                if (dict.PatientVisitID > 0)
                {
                    this.patientVisitID = dict.PatientVisitID;
                    this.encounterID = dict.EncounterID;
                    this.admitDate = dict.AdmitDate;
                    this.departmentName = dict.DepartmentName;
                    this.departmentID = dict.DepartmentID;
                }
            }
           
            // The report type comes from the first row of the practitioner's templates table whose
            // templateID matches; with no match it stays null from Clear.
            if (dict.TemplateID > 0)
            {
                this.templateID = dict.TemplateID;
                DataSet ds = dataReader.GetTemplatesForPractitioner(this.dictationID);
                if (ds.Tables.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (dict.TemplateID == Convert.ToInt32(ds.Tables[0].Rows[i]["templateID"]))
                        { this.reportType = ds.Tables[0].Rows[i]["templateName"].ToString(); break; }
                    }
                }
            }

            
            if (dict.DOV != null) { this.dov = dict.DOV; }
            // Every main column is cleaned before the lists load, and each list load marks its own
            // column dirty and then clean again.
            SetClean(DictationPropertiesColumns.All);            

            // The obsolete template load and file name builder run here, so the transcription name
            // depends on Template rows rather than Template2 rows.
            LoadTemplates();
            if (this.templateID != 0) { this.transcriptionFileName = MakeTranscriptionFileName(); }
            else { SetDirty(DictationPropertiesColumns.TranscriptionFileName); }            
            LoadLocations();
            LoadCCPhysicians();
            #endregion
        }

        /// <summary>
        /// Fills the object for dictationID in one pass. Fields are written directly, so no setter
        /// logic or change event runs; then every column is cleaned and the dependent lists are
        /// loaded. An exception before the SetClean calls reaches DictationID2 with the columns
        /// still dirty from the preceding Clear.
        /// </summary>
        private void LoadAllProperties2()
        {
            // Building these objects fetches their data. The Dictation comes first because the
            // Practitioner lookup uses its PractitionerID.
            Dictation dict = new Dictation(this.dictationID, this.useWebServices, this.ac, this.passwordHash);
            // CC data is read for split 0, matching the splitIndex that Clear left.
            BasicEntities phys = dataReader.GetCCPhysiciansForDocument(this.dictationID, 0);
            // The MT is the user given to the constructor, while the provider is looked up from
            // the dictation.
            Person staffMT = new Person(this.userID, this.useWebServices, this.ac, this.passwordHash);
            Person provider = new Person(this.dictationID, UserType.CareProvider, this.useWebServices, this.ac, this.passwordHash);
            Practitioner pract = new Practitioner(dict.PractitionerID, this.useWebServices, this.ac, this.passwordHash);
            {
                this.practitionerID = dict.PractitionerID;
                this.dictationFileName = dict.DictationFileName;
                this.dateDictated = dict.DateDictated;
                this.interfaceJobNumber = dict.InterfaceJobNumber;
                this.isVRTrainingJob = dict.IsVRTrainingJob;
                this.providerInterfaceID = dict.InterfacePractitionerID;
                this.ccList = GetCCList(phys);
                this.primaryCC = GetPrimaryCC(phys);
                this.dateUploaded = dict.DateUploaded;
                this.locationID = dict.LocationID;
                this.locationName = dict.LocationName;
                this.officeID = dict.OfficeID;
                // isVRProvider must be known before LoadTemplates2 below, because it decides which
                // templates are kept.
                this.isVRProvider = pract.MMEnableVR;
                this.attendingProvider = (int)dict.AttendingProvider;
                this.provider = provider; this.mt = staffMT;
                this.providerOfficeName = dict.ProviderOfficeName;
                this.coSigner = (int)dict.CoSigner;
                this.jobIDPhone = dict.JobIDPhone;

                // Patient data is filled only when the dictation carries an MRN; without one the
                // patient fields keep the null and 0 values from Clear.
                if (!string.IsNullOrEmpty(dict.MRN))
                {
                    this.mrn = dict.MRN;
                    this.patientName = new PatientName(dict.PatientFirstName, dict.PatientMiddleName, dict.PatientLastName);
                    this.patientSex = dict.PatientSex;
                    this.dob = dict.DOB;
                    this.patientAge = GetAge(dict.DOB);
                    // Jira TORVORIA-171: Changed to use web service due to newer tables.
                    this.priorLocationID = dataReader.GetPriorLocationForDictation(this.dictationID, this.mrn);
                    // Visit fields need a visit ID above 0; a patient without a visit still gets a
                    // name, sex, birth date and age.
                    if (dict.PatientVisitID > 0)
                    {
                        this.patientVisitID = dict.PatientVisitID;
                        this.encounterID = dict.EncounterID;
                        this.admitDate = dict.AdmitDate;
                        this.departmentName = dict.DepartmentName;
                        this.departmentID = dict.DepartmentID;
                        this.dischargeDate = dict.DischargeDate;
                        this.pointOfCare = dict.PointOfCare;
                        this.roomNumber = dict.RoomNumber;
                        this.bedNumber = dict.BedNumber;
                        this.facilityID = dict.FacilityID;
                    }
                }
                // Templates load here, before the template lookup, because the work type and
                // template name come from the Template2 table.
                LoadTemplates2();
                if (dict.TemplateID > 0)
                {
                    this.templateID = dict.TemplateID;
                    BasicEntities.Template2Row rw = this.templateList.Template2.FindByTemplateID(this.templateID);
                    // A template absent from the filtered list, such as one for the other VR mode,
                    // leaves templateName empty and workType and workTypeKey null from Clear.
                    if (rw != null)
                    {
                        if (this.templateAsReportType) { this.reportType = rw.TemplateName; }
                        templateName = rw.TemplateName;
                        workType = rw.WorkType;
                        workTypeKey = rw.WorkTypeKey;
                    }
                    else { this.templateName = ""; }
                }

                // Date-of-visit priority: the admit date when a visit was found, otherwise the
                // dictation's own DOV, otherwise the dictation date. A visit with no admit date
                // therefore gives a null DOV.
                if (this.patientVisitID != 0) { this.dov = this.admitDate; }
                else if (dict.DOV != null) { this.dov = dict.DOV; }
                else { this.dov = this.dateDictated; }
                // Both flag sets are cleaned, which makes every getter readable, including columns
                // that no load fills, such as DocumentText, ClinicNote and ICD9, which read as
                // null.
                SetClean(DictationPropertiesColumns.All);
                SetClean(DictationPropertiesColumnsEx.All);

                // A failure in one list load leaves that list unreadable and skips the later
                // steps, including the transcription name and the ReLoaded event.
                LoadLocations();
                LoadCCPhysicians2();
                LoadAttendingProviders();
                // This needs the loaded templateList and dictationFileName. With no template the
                // column is marked dirty, so TranscriptionFileName throws instead of returning
                // null.
                if (this.templateID != 0) { this.transcriptionFileName = MakeTranscriptionFileName2(); }
                else { SetDirty(DictationPropertiesColumns.TranscriptionFileName); }

                try { if (this.DictationPropertiesReLoaded != null) { this.DictationPropertiesReLoaded(this, null); } }
                catch { }
            }
        }

        /// <summary>
        /// Resets only visit-level fields; patient-level fields such as name, sex and birth date
        /// are left as they are.
        /// </summary>
        private void ClearVisitData()
        {
            this.patientVisitID = 0;
            this.encounterID = null;
            this.admitDate = null;
            this.departmentName = null;
            this.departmentID = null;
            this.dischargeDate = null;
            this.pointOfCare = null;
            this.roomNumber = null;
            this.bedNumber = null;
            this.facilityID = null;
        }

        /// <summary>
        /// Sets empty strings rather than null and leaves cleaning the columns to the caller.
        /// </summary>
        private void ResetCustomBookmarks()
        {
            this.bookmarkA = "";
            this.bookmarkB = "";
            this.bookmarkC = "";
            this.bookmarkD = "";
            this.bookmarkE = "";
            this.bookmarkF = "";
            this.bookmarkG = "";
        }

        /// <summary>
        /// Trims the hash and replaces '/' and backslash with '-' and '=' with '_' so it can form a
        /// file name; for example "ab/c=" becomes "ab-c_".
        /// </summary>
        private string CleanTemplateHash(string hash) { return hash.Trim().Replace('/', '-').Replace('=', '_').Replace('\\', '-'); }
        #endregion // PRIVATE METHODS


        /// <summary>
        /// Resets fields through their public setters, so PatientChanged, TemplateChanged,
        /// LocationChanged and DOVChanged fire wherever a value differs. It ends with dirtyColumns
        /// at None, so every main getter then returns the reset values. Unlike Clear, it sets
        /// object values such as MT, Provider, PrimaryCC and CCList to null.
        /// </summary>
        public void Dispose()
        {
            this.PatientVisitID = 0;
            this.PractitionerID = 0;
            // TemplateID 0 runs the template lookup; with no matching row the template name and
            // work type fields become empty strings until WorkType and WorkTypeKey are set to null
            // below.
            this.TemplateID = 0;
            this.DictationFileName = null;
            this.TranscriptionFileName = null;
            // Setting MRN to null when it differs clears the visit data and raises PatientChanged,
            // like any other MRN change.
            this.MRN = null;
            this.PatientName = null;
            this.DocumentText = null;
            this.Notes = null; this.ReportType = null;
            this.PatientSex = null; this.DOV = null; this.DOB = null; this.DateDictated = null; this.IsVRProvider2 = false;
            this.IsVRAudioLoaded = false; this.InterfaceJobNumber = null; this.BookmarkA = null; this.BookmarkB = null; this.BookmarkC = null;
            this.BookmarkD = null; this.BookmarkE = null; this.BookmarkF = null; this.BookmarkG = null; this.ProviderInterfaceID = null; this.MT = null; this.Provider = null; this.LocationName = null;
            // LocationID 0 skips the name lookup; LocationName was already set to null just above.
            this.LocationID = 0;
            this.PrimaryCC = null; this.CCList = null; this.PatientAge = 0; this.EncounterID = null;
            this.DepartmentName = null; 
            this.DepartmentID = null; this.IsUploading = false;
            // When splitIndex is nonzero, setting SplitIndex2 to 0 starts the background CC
            // reload, as any split change does.
            this.DateUploaded = null; this.SplitIndex2 = 0; this.DictationSplits = null; this.ClinicNote = null; this.ICD9 = null;
            this.PriorLocationID = 0;
            this.OfficeID = 0; this.WorkType = null; this.WorkTypeKey = null; this.Flag = 'N';
            // Only the main flag set is reset; dirtyColumnsEx keeps whatever it held, so CoSigner,
            // CoSignerList and JobIDPhone can still throw.
            this.dirtyColumns = DictationPropertiesColumns.None;
        }

        #region Operator Overloads
        /// <summary>
        /// Two nulls are equal and one null is not; otherwise Equals decides.
        /// </summary>
        public static bool operator ==(DictationProperties x, DictationProperties y)
        {
            if (((object)x) == null)
            {
                if (((object)y) == null) { return true; }
                return false;
            }
            return x.Equals(y);
        }

        /// <summary>
        /// The exact negation of ==, with the same null handling.
        /// </summary>
        public static bool operator !=(DictationProperties x, DictationProperties y)
        {
            if (((object)x) == null)
            {
                if (((object)y) == null) { return false; }
                return true;
            }
            return !x.Equals(y);
        }

        /// <summary>
        /// Compares column by column. Two objects differ when a column is clean in one and dirty in
        /// the other, or clean in both with different values; a column dirty in both is skipped.
        /// DictationFileName is compared without any column check, and any exception during the
        /// comparison yields false.
        /// </summary>
        public override bool Equals(object obj)
        {
            DictationProperties o;
            bool ret;

            // Only the exact type matches, so an instance of a subclass is never equal.
            if (obj != null && obj.GetType() == typeof(DictationProperties))
            {
                try
                {
                    o = (DictationProperties)obj;
                    // The other object's value is read through its getter only after both columns
                    // tested clean, so the guard does not throw; this object's values mostly come
                    // straight from fields.
                    if ((o.IsColumnClean(DictationPropertiesColumns.PatientVisitID) && this.IsColumnClean(DictationPropertiesColumns.PatientVisitID) && o.PatientVisitID != this.patientVisitID) || o.IsColumnClean(DictationPropertiesColumns.PatientVisitID) != this.IsColumnClean(DictationPropertiesColumns.PatientVisitID)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.PractitionerID) && this.IsColumnClean(DictationPropertiesColumns.PractitionerID) && o.PractitionerID != this.practitionerID) || o.IsColumnClean(DictationPropertiesColumns.PractitionerID) != this.IsColumnClean(DictationPropertiesColumns.PractitionerID)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.TemplateID) && this.IsColumnClean(DictationPropertiesColumns.TemplateID) && o.TemplateID != this.templateID) || o.IsColumnClean(DictationPropertiesColumns.TemplateID) != this.IsColumnClean(DictationPropertiesColumns.TemplateID)) { return false; }
                    if (o.DictationFileName != this.DictationFileName) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.TranscriptionFileName) && this.IsColumnClean(DictationPropertiesColumns.TranscriptionFileName) && o.TranscriptionFileName != this.transcriptionFileName) || o.IsColumnClean(DictationPropertiesColumns.TranscriptionFileName) != this.IsColumnClean(DictationPropertiesColumns.TranscriptionFileName)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.MRN) && this.IsColumnClean(DictationPropertiesColumns.MRN) && o.MRN != this.mrn) || o.IsColumnClean(DictationPropertiesColumns.MRN) != this.IsColumnClean(DictationPropertiesColumns.MRN)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.PatientName) && this.IsColumnClean(DictationPropertiesColumns.PatientName) && o.PatientName != this.patientName) || o.IsColumnClean(DictationPropertiesColumns.PatientName) != this.IsColumnClean(DictationPropertiesColumns.PatientName)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.DocumentText) && this.IsColumnClean(DictationPropertiesColumns.DocumentText) && o.DocumentText != this.documentText) || o.IsColumnClean(DictationPropertiesColumns.DocumentText) != this.IsColumnClean(DictationPropertiesColumns.DocumentText)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.Notes) && this.IsColumnClean(DictationPropertiesColumns.Notes) && o.Notes != this.notes) || o.IsColumnClean(DictationPropertiesColumns.Notes) != this.IsColumnClean(DictationPropertiesColumns.Notes)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.ReportType) && this.IsColumnClean(DictationPropertiesColumns.ReportType) && o.ReportType != this.reportType) || o.IsColumnClean(DictationPropertiesColumns.ReportType) != this.IsColumnClean(DictationPropertiesColumns.ReportType)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.PatientSex) && this.IsColumnClean(DictationPropertiesColumns.PatientSex) && o.PatientSex != this.patientSex) || o.IsColumnClean(DictationPropertiesColumns.PatientSex) != this.IsColumnClean(DictationPropertiesColumns.PatientSex)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.DOV) && this.IsColumnClean(DictationPropertiesColumns.DOV)) && o.DOV != this.dov || o.IsColumnClean(DictationPropertiesColumns.DOV) != this.IsColumnClean(DictationPropertiesColumns.DOV)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.DOB) && this.IsColumnClean(DictationPropertiesColumns.DOB) && o.DOB != this.dob) || o.IsColumnClean(DictationPropertiesColumns.DOB) != this.IsColumnClean(DictationPropertiesColumns.DOB)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.DateDictated) && this.IsColumnClean(DictationPropertiesColumns.DateDictated) && o.DateDictated != this.dateDictated) || o.IsColumnClean(DictationPropertiesColumns.DateDictated) != this.IsColumnClean(DictationPropertiesColumns.DateDictated)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.IsVRProvider) && this.IsColumnClean(DictationPropertiesColumns.IsVRProvider) && o.IsVRProvider2 != this.isVRProvider) || o.IsColumnClean(DictationPropertiesColumns.IsVRProvider) != this.IsColumnClean(DictationPropertiesColumns.IsVRProvider)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.IsVRAudioLoaded) && this.IsColumnClean(DictationPropertiesColumns.IsVRAudioLoaded) && o.IsVRAudioLoaded != this.isVRAudioLoaded) || o.IsColumnClean(DictationPropertiesColumns.IsVRAudioLoaded) != this.IsColumnClean(DictationPropertiesColumns.IsVRAudioLoaded)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.InterfaceJobNumber) && this.IsColumnClean(DictationPropertiesColumns.InterfaceJobNumber) && o.InterfaceJobNumber != this.interfaceJobNumber) || o.IsColumnClean(DictationPropertiesColumns.InterfaceJobNumber) != this.IsColumnClean(DictationPropertiesColumns.InterfaceJobNumber)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.BookmarkA) && this.IsColumnClean(DictationPropertiesColumns.BookmarkA) && o.BookmarkA != this.bookmarkA) || o.IsColumnClean(DictationPropertiesColumns.BookmarkA) != this.IsColumnClean(DictationPropertiesColumns.BookmarkA)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.BookmarkB) && this.IsColumnClean(DictationPropertiesColumns.BookmarkB) && o.BookmarkB != this.bookmarkB) || o.IsColumnClean(DictationPropertiesColumns.BookmarkB) != this.IsColumnClean(DictationPropertiesColumns.BookmarkB)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.BookmarkC) && this.IsColumnClean(DictationPropertiesColumns.BookmarkC) && o.BookmarkC != this.bookmarkC) || o.IsColumnClean(DictationPropertiesColumns.BookmarkC) != this.IsColumnClean(DictationPropertiesColumns.BookmarkC)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.BookmarkD) && this.IsColumnClean(DictationPropertiesColumns.BookmarkD) && o.BookmarkD != this.bookmarkD) || o.IsColumnClean(DictationPropertiesColumns.BookmarkD) != this.IsColumnClean(DictationPropertiesColumns.BookmarkD)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.BookmarkE) && this.IsColumnClean(DictationPropertiesColumns.BookmarkE) && o.BookmarkE != this.bookmarkE) || o.IsColumnClean(DictationPropertiesColumns.BookmarkE) != this.IsColumnClean(DictationPropertiesColumns.BookmarkE)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.BookmarkF) && this.IsColumnClean(DictationPropertiesColumns.BookmarkF) && o.BookmarkF != this.bookmarkF) || o.IsColumnClean(DictationPropertiesColumns.BookmarkF) != this.IsColumnClean(DictationPropertiesColumns.BookmarkF)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.BookmarkG) && this.IsColumnClean(DictationPropertiesColumns.BookmarkG) && o.BookmarkG != this.bookmarkG) || o.IsColumnClean(DictationPropertiesColumns.BookmarkG) != this.IsColumnClean(DictationPropertiesColumns.BookmarkG)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.ProviderInterfaceID) && this.IsColumnClean(DictationPropertiesColumns.ProviderInterfaceID) && o.ProviderInterfaceID != this.providerInterfaceID) || o.IsColumnClean(DictationPropertiesColumns.ProviderInterfaceID) != this.IsColumnClean(DictationPropertiesColumns.ProviderInterfaceID)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.MT) && this.IsColumnClean(DictationPropertiesColumns.MT) && o.MT != this.mt) || o.IsColumnClean(DictationPropertiesColumns.MT) != this.IsColumnClean(DictationPropertiesColumns.MT)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.Provider) && this.IsColumnClean(DictationPropertiesColumns.Provider) && o.Provider != this.provider) || o.IsColumnClean(DictationPropertiesColumns.Provider) != this.IsColumnClean(DictationPropertiesColumns.Provider)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.LocationName) && IsColumnClean(DictationPropertiesColumns.LocationName) && o.LocationName != this.locationName) || o.IsColumnClean(DictationPropertiesColumns.LocationName) != this.IsColumnClean(DictationPropertiesColumns.LocationName)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.LocationID) && IsColumnClean(DictationPropertiesColumns.LocationID) && o.LocationID != this.locationID) || o.IsColumnClean(DictationPropertiesColumns.LocationID) != this.IsColumnClean(DictationPropertiesColumns.LocationID)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.PrimaryCC) && this.IsColumnClean(DictationPropertiesColumns.PrimaryCC) && o.PrimaryCC != this.primaryCC) || o.IsColumnClean(DictationPropertiesColumns.PrimaryCC) != this.IsColumnClean(DictationPropertiesColumns.PrimaryCC)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.CCList) && this.IsColumnClean(DictationPropertiesColumns.CCList) && o.CCList != this.ccList) || o.IsColumnClean(DictationPropertiesColumns.CCList) != this.IsColumnClean(DictationPropertiesColumns.CCList)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.PatientAge) && this.IsColumnClean(DictationPropertiesColumns.PatientAge) && o.PatientAge != this.patientAge) || o.IsColumnClean(DictationPropertiesColumns.PatientAge) != this.IsColumnClean(DictationPropertiesColumns.PatientAge)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.EncounterID) && this.IsColumnClean(DictationPropertiesColumns.EncounterID) && o.EncounterID != this.encounterID) || o.IsColumnClean(DictationPropertiesColumns.EncounterID) != this.IsColumnClean(DictationPropertiesColumns.EncounterID)) { return false; }                    
                    if ((o.IsColumnClean(DictationPropertiesColumns.VisitDate) && this.IsColumnClean(DictationPropertiesColumns.VisitDate) && o.AdmitDate != this.admitDate) || o.IsColumnClean(DictationPropertiesColumns.VisitDate) != this.IsColumnClean(DictationPropertiesColumns.VisitDate)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.DepartmentName) && this.IsColumnClean(DictationPropertiesColumns.DepartmentName) && o.DepartmentName != this.departmentName) || o.IsColumnClean(DictationPropertiesColumns.DepartmentName) != this.IsColumnClean(DictationPropertiesColumns.DepartmentName)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.DepartmentID) && this.IsColumnClean(DictationPropertiesColumns.DepartmentID) && o.DepartmentID != this.departmentID) || o.IsColumnClean(DictationPropertiesColumns.DepartmentID) != this.IsColumnClean(DictationPropertiesColumns.DepartmentID)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.IsUploading) && this.IsColumnClean(DictationPropertiesColumns.IsUploading) && o.IsUploading != this.isUploading) || o.IsColumnClean(DictationPropertiesColumns.IsUploading) != this.IsColumnClean(DictationPropertiesColumns.IsUploading)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.DateUploaded) && this.IsColumnClean(DictationPropertiesColumns.DateUploaded) && o.DateUploaded != this.dateUploaded) || o.IsColumnClean(DictationPropertiesColumns.DateUploaded) != this.IsColumnClean(DictationPropertiesColumns.DateUploaded)) { return false; }
                    // The other object's split index is read through SplitIndex2, which reads the
                    // same field as SplitIndex.
                    if ((o.IsColumnClean(DictationPropertiesColumns.SplitIndex) && this.IsColumnClean(DictationPropertiesColumns.SplitIndex) && o.SplitIndex2 != this.splitIndex) || o.IsColumnClean(DictationPropertiesColumns.SplitIndex) != this.IsColumnClean(DictationPropertiesColumns.SplitIndex)) { return false; }
                    
                    if ((o.IsColumnClean(DictationPropertiesColumns.DictationSplits) && this.IsColumnClean(DictationPropertiesColumns.DictationSplits) && o.DictationSplits != this.dictationSplits) || o.IsColumnClean(DictationPropertiesColumns.DictationSplits) != this.IsColumnClean(DictationPropertiesColumns.DictationSplits)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.ClinicNote) && this.IsColumnClean(DictationPropertiesColumns.ClinicNote) && o.ClinicNote != this.clinicNote) || o.IsColumnClean(DictationPropertiesColumns.ClinicNote) != this.IsColumnClean(DictationPropertiesColumns.ClinicNote)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.ICD9) && this.IsColumnClean(DictationPropertiesColumns.ICD9) && o.ICD9 != this.icd9) || o.IsColumnClean(DictationPropertiesColumns.ICD9) != this.IsColumnClean(DictationPropertiesColumns.ICD9)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.PriorLocationID) && this.IsColumnClean(DictationPropertiesColumns.PriorLocationID) && o.PriorLocationID != this.priorLocationID) || o.IsColumnClean(DictationPropertiesColumns.PriorLocationID) != this.IsColumnClean(DictationPropertiesColumns.PriorLocationID)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.OfficeID) && this.IsColumnClean(DictationPropertiesColumns.OfficeID) && o.OfficeID != this.officeID) || o.IsColumnClean(DictationPropertiesColumns.OfficeID) != this.IsColumnClean(DictationPropertiesColumns.OfficeID)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.WorkType) && IsColumnClean(DictationPropertiesColumns.WorkType) && o.WorkType != this.WorkType) || o.IsColumnClean(DictationPropertiesColumns.WorkType) != this.IsColumnClean(DictationPropertiesColumns.WorkType)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.WorkTypeKey) && IsColumnClean(DictationPropertiesColumns.WorkTypeKey) && o.WorkTypeKey != this.WorkTypeKey) || o.IsColumnClean(DictationPropertiesColumns.WorkTypeKey) != this.IsColumnClean(DictationPropertiesColumns.WorkTypeKey)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.Flag) && IsColumnClean(DictationPropertiesColumns.Flag) && o.Flag != this.Flag) || o.IsColumnClean(DictationPropertiesColumns.Flag) != this.IsColumnClean(DictationPropertiesColumns.Flag)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.AttendingDoctor) && this.IsColumnClean(DictationPropertiesColumns.AttendingDoctor) && o.AttendingProvider != this.AttendingProvider) || o.IsColumnClean(DictationPropertiesColumns.AttendingDoctor) != this.IsColumnClean(DictationPropertiesColumns.AttendingDoctor)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.AttendingDoctorList) && this.IsColumnClean(DictationPropertiesColumns.AttendingDoctorList) && o.AttendingProviderList != this.AttendingProviderList) || o.IsColumnClean(DictationPropertiesColumns.AttendingDoctorList) != this.IsColumnClean(DictationPropertiesColumns.AttendingDoctorList)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.ProviderOfficeName) && this.IsColumnClean(DictationPropertiesColumns.ProviderOfficeName) && o.ProviderOfficeName != this.ProviderOfficeName) || o.IsColumnClean(DictationPropertiesColumns.ProviderOfficeName) != this.IsColumnClean(DictationPropertiesColumns.ProviderOfficeName)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.DischargeDate) && this.IsColumnClean(DictationPropertiesColumns.DischargeDate) && o.DischargeDate != this.dischargeDate) || o.IsColumnClean(DictationPropertiesColumns.DischargeDate) != this.IsColumnClean(DictationPropertiesColumns.DischargeDate)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.PointOfCare) && this.IsColumnClean(DictationPropertiesColumns.PointOfCare) && o.PointOfCare != this.pointOfCare) || o.IsColumnClean(DictationPropertiesColumns.PointOfCare) != this.IsColumnClean(DictationPropertiesColumns.PointOfCare)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.RoomNumber) && this.IsColumnClean(DictationPropertiesColumns.RoomNumber) && o.RoomNumber != this.roomNumber) || o.IsColumnClean(DictationPropertiesColumns.RoomNumber) != this.IsColumnClean(DictationPropertiesColumns.RoomNumber)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.BedNumber) && this.IsColumnClean(DictationPropertiesColumns.BedNumber) && o.BedNumber != this.bedNumber) || o.IsColumnClean(DictationPropertiesColumns.BedNumber) != this.IsColumnClean(DictationPropertiesColumns.BedNumber)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumns.FacilityID) && this.IsColumnClean(DictationPropertiesColumns.FacilityID) && o.FacilityID != this.facilityID) || o.IsColumnClean(DictationPropertiesColumns.FacilityID) != this.IsColumnClean(DictationPropertiesColumns.FacilityID)) { return false; }
                    
                    // The co-signer columns are checked against the extended flag set.
                    if ((o.IsColumnClean(DictationPropertiesColumnsEx.CoSigner) && this.IsColumnClean(DictationPropertiesColumnsEx.CoSigner) && o.CoSigner != this.coSigner) || o.IsColumnClean(DictationPropertiesColumnsEx.CoSigner) != this.IsColumnClean(DictationPropertiesColumnsEx.CoSigner)) { return false; }
                    if ((o.IsColumnClean(DictationPropertiesColumnsEx.CoSignerList) && this.IsColumnClean(DictationPropertiesColumnsEx.CoSignerList) && o.CoSignerList != this.CoSignerList) || o.IsColumnClean(DictationPropertiesColumnsEx.CoSignerList) != this.IsColumnClean(DictationPropertiesColumnsEx.CoSignerList)) { return false; }
                    // Reached only when every column check has passed.
                    ret = true;
                }
                catch { ret = false; }
             }
            else { return false; }
            return ret;
        }
        #endregion // OPERATOR OVERLOADS
    }
}
