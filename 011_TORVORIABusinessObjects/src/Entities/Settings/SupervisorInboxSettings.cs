/*
 * Holds one user's supervisor inbox choices as public data-contract booleans, backed by a typed
 * UserSettings DataSet stored as XML under the key "PORTAL_SUPERVISOR_INBOX". The constructor
 * reads that XML, falls back to a default row in which every setting is true when the XML is empty
 * or fails to parse, and then copies row 0 into the public fields. Callers change the fields
 * directly. SaveSettings copies them back into row 0, serializes the dataset and writes it for the
 * given user. Both the constructor and SaveSettings call Initialize first, so the shared log is
 * assigned before it is used.
 */
using System;
using System.IO;
using log4net;
using System.Runtime.Serialization;

using TORVORIA.BusinessObjects.Services;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Entities.Settings
{
    /// <summary>
    /// Only the [DataMember] fields travel with the contract; the private dataset, data objects and
    /// user ID do not, so an instance rebuilt from the contract reaches SaveSettings with no
    /// dataset, and SaveSettings handles that by building a default row before writing.
    /// </summary>
    [DataContract]
    public class SupervisorInboxSettings
    {
        #region Private Member Variables

        /// <summary>
        /// Static, so every instance shares it; Initialize assigns it from Utility.Log on each
        /// call, and nothing may log before that.
        /// </summary>
        private static ILog log;

        /// <summary>
        /// Created once in Initialize, with web services off and null credentials.
        /// </summary>
        private ClientReadData dataReader;
        private ClientWriteData dataWriter;

        /// <summary>
        /// Set by the constructor and set again by SaveSettings from its argument.
        /// </summary>
        private int userID;
        /// <summary>
        /// Row 0 of SupervisorInboxPreferences in this dataset is the stored form of the public
        /// fields below.
        /// </summary>
        private XSD.UserSettings siSettings;

        /// <summary>
        /// Each public field mirrors the column of the same name in row 0; LoadSettings fills the
        /// fields from the row and SaveSettings writes them back.
        /// </summary>
        [DataMember]
        public bool AutoLaunchDocuments;
        [DataMember]
        public bool ShowDictationID;
        [DataMember]
        public bool ShowTAT;
        [DataMember]
        public bool ShowRouting;
        [DataMember]
        public bool ShowFileStatus;
        [DataMember]
        public bool ShowPriority;
        [DataMember]
        public bool ShowViewed;
        [DataMember]
        public bool ShowPrinted;
        [DataMember]
        public bool ShowFaxed;
        [DataMember]
        public bool ShowClientName;
        [DataMember]
        public bool ShowCareProvider;
        [DataMember]
        public bool ShowDictatedDate;
        [DataMember]
        public bool ShowUploaded;
        [DataMember]
        public bool ShowFileName;
        [DataMember]
        public bool ShowRouted;
        [DataMember]
        public bool ShowFinished;
        [DataMember]
        public bool ShowLength;
        [DataMember]
        public bool ShowDOV;
        [DataMember]
        public bool ShowDOB;
        [DataMember]
        public bool ShowReportType;
        [DataMember]
        public bool ShowClinicNote;
        [DataMember]
        public bool ShowICD9;
        [DataMember]
        public bool ShowLastModifiedBy;
        [DataMember]
        public bool ShowLastModifiedDate;
        [DataMember]
        public bool ShowWorkType;
        [DataMember]
        public bool ShowPatientFirst;
        [DataMember]
        public bool ShowPatientMiddle;
        [DataMember]
        public bool ShowPatientLast;
        [DataMember]
        public bool ShowPatientMRN;
        [DataMember]
        public bool ShowComments;
        [DataMember]
        public bool ShowLocation;
        [DataMember]
        public bool ShowBillLines;
        [DataMember]
        public bool ShowPayLines;

        #endregion

        #region Constructors
        /// <summary>
        /// Initialize has to come first, because log is static and stays null until Initialize
        /// assigns it.
        /// </summary>
        public SupervisorInboxSettings( int userID )
        {
            Initialize();
            this.userID = userID;
            log.Debug( "Loading settings..." );
            // Reads through ClientReadAccess directly, so this constructor takes the direct
            // database path and never uses web services.
            string settings = ClientReadAccess.GetUserSetting( userID, "PORTAL_SUPERVISOR_INBOX" );
            log.Debug( "Settings have been loaded: " + settings );
            // A null or empty string means nothing is stored for this user yet, so the default row
            // is used.
            if ( String.IsNullOrEmpty( settings ) )
            {
                log.Debug( "Loading default data" );

                LoadDefaultData();
            }
            else
            {
                log.Debug( "Loading data from database" );
                // XML that fails to parse as this dataset is logged and replaced by the defaults,
                // so stored data that can't be read doesn't stop construction.
                try
                {
                    siSettings = new XSD.UserSettings();
                    StringReader sw = new StringReader( settings );
                    siSettings.ReadXml( sw );
                    sw.Close();
                }
                catch
                {
                    log.Error( "Unable to load data from db... defaulting settings."  );
                    LoadDefaultData();
                }
            }
            
            // Runs after all three paths (defaults, parsed XML, parse failure); it reads row 0, so
            // each path has to leave at least one SupervisorInboxPreferences row.
            LoadSettings();
        }

        /// <summary>
        /// Replaces the whole dataset, not just the row, so any other tables read earlier are
        /// dropped; AcceptChanges then marks the new row as unchanged.
        /// </summary>
        private void LoadDefaultData()
        {
            siSettings = new XSD.UserSettings();

            // The arguments are positional and follow the column order of
            // SupervisorInboxPreferences; because every one is true, every column starts as true.
            siSettings.SupervisorInboxPreferences.AddSupervisorInboxPreferencesRow(
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true );

            siSettings.AcceptChanges();
        }

        /// <summary>
        /// Reassigns the shared log on every call but creates the reader and writer only while they
        /// are still null, so the calls from both the constructor and SaveSettings reuse one pair
        /// per instance.
        /// </summary>
        private void Initialize()
        {
            log = Utility.Log;
            if ( dataReader == null )
            {
                dataReader = new ClientReadData( false, null, null );
            }

            if ( dataWriter == null )
            {
                dataWriter = new ClientWriteData( false, null, null );
            }
        }

        /// <summary>
        /// Copies row 0 into the public fields one column at a time; with no row in the table,
        /// indexing row 0 throws.
        /// </summary>
        private void LoadSettings()
        {
            AutoLaunchDocuments = siSettings.SupervisorInboxPreferences[0].AutoLaunchDocuments;
            ShowDictationID = siSettings.SupervisorInboxPreferences[0].ShowDictationID;
            ShowTAT = siSettings.SupervisorInboxPreferences[0].ShowTAT;
            ShowRouting = siSettings.SupervisorInboxPreferences[0].ShowRouting;
            ShowFileStatus = siSettings.SupervisorInboxPreferences[0].ShowFileStatus;
            ShowPriority = siSettings.SupervisorInboxPreferences[0].ShowPriority;
            ShowViewed = siSettings.SupervisorInboxPreferences[0].ShowViewed;
            ShowPrinted = siSettings.SupervisorInboxPreferences[0].ShowPrinted;
            ShowFaxed = siSettings.SupervisorInboxPreferences[0].ShowFaxed;
            ShowClientName = siSettings.SupervisorInboxPreferences[0].ShowClientName;
            ShowCareProvider = siSettings.SupervisorInboxPreferences[0].ShowCareProvider;
            ShowDictatedDate = siSettings.SupervisorInboxPreferences[0].ShowDictatedDate;
            ShowUploaded = siSettings.SupervisorInboxPreferences[0].ShowUploaded;
            ShowFileName = siSettings.SupervisorInboxPreferences[0].ShowFileName;
            ShowRouted = siSettings.SupervisorInboxPreferences[0].ShowRouted;
            ShowFinished = siSettings.SupervisorInboxPreferences[0].ShowFinished;
            // ShowLength is the only column tested for null here: a stored row with no ShowLength
            // value reads as true instead of throwing the typed-column error, so XML saved without
            // that column still loads.
            ShowLength =    
                siSettings.SupervisorInboxPreferences[0].IsShowLengthNull() || siSettings.SupervisorInboxPreferences[0].ShowLength;
            ShowDOV = siSettings.SupervisorInboxPreferences[0].ShowDOV;
            ShowDOB = siSettings.SupervisorInboxPreferences[0].ShowDOB;
            ShowReportType = siSettings.SupervisorInboxPreferences[0].ShowReportType;
            ShowClinicNote = siSettings.SupervisorInboxPreferences[0].ShowClinicNote;
            ShowICD9 = siSettings.SupervisorInboxPreferences[0].ShowICD9;
            ShowLastModifiedBy = siSettings.SupervisorInboxPreferences[0].ShowLastModifiedBy;
            ShowLastModifiedDate = siSettings.SupervisorInboxPreferences[0].ShowLastModifiedDate;
            ShowWorkType = siSettings.SupervisorInboxPreferences[0].ShowWorkType;
            ShowPatientFirst = siSettings.SupervisorInboxPreferences[0].ShowPatientFirst;
            ShowPatientMiddle = siSettings.SupervisorInboxPreferences[0].ShowPatientMiddle;
            ShowPatientLast = siSettings.SupervisorInboxPreferences[0].ShowPatientLast;
            ShowPatientMRN = siSettings.SupervisorInboxPreferences[0].ShowPatientMRN;
            ShowComments = siSettings.SupervisorInboxPreferences[0].ShowComments;
            ShowLocation = siSettings.SupervisorInboxPreferences[0].ShowLocation;
            ShowBillLines = siSettings.SupervisorInboxPreferences[0].ShowBillLines;
            ShowPayLines = siSettings.SupervisorInboxPreferences[0].ShowPayLines;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Takes the user ID again and calls Initialize, so it works even on an instance rebuilt
        /// from the data contract, where no constructor ran and the log, data objects and user ID
        /// were never set.
        /// </summary>
        public void SaveSettings( int userID )
        {
            Initialize();
            this.userID = userID;

            //load settings back into dataset siSettings
            if ( siSettings == null || siSettings.SupervisorInboxPreferences == null
                 || siSettings.SupervisorInboxPreferences.Rows.Count == 0 )
            {
                LoadDefaultData();
            }
            siSettings.SupervisorInboxPreferences[0].AutoLaunchDocuments = AutoLaunchDocuments;
            siSettings.SupervisorInboxPreferences[0].ShowDictationID = ShowDictationID;
            siSettings.SupervisorInboxPreferences[0].ShowTAT = ShowTAT;
            siSettings.SupervisorInboxPreferences[0].ShowRouting = ShowRouting;
            siSettings.SupervisorInboxPreferences[0].ShowFileStatus = ShowFileStatus;
            siSettings.SupervisorInboxPreferences[0].ShowPriority = ShowPriority;
            siSettings.SupervisorInboxPreferences[0].ShowViewed = ShowViewed;
            siSettings.SupervisorInboxPreferences[0].ShowPrinted = ShowPrinted;
            siSettings.SupervisorInboxPreferences[0].ShowFaxed = ShowFaxed;
            siSettings.SupervisorInboxPreferences[0].ShowClientName = ShowClientName;
            siSettings.SupervisorInboxPreferences[0].ShowCareProvider = ShowCareProvider;
            siSettings.SupervisorInboxPreferences[0].ShowDictatedDate = ShowDictatedDate;
            siSettings.SupervisorInboxPreferences[0].ShowUploaded = ShowUploaded;
            siSettings.SupervisorInboxPreferences[0].ShowFileName = ShowFileName;
            siSettings.SupervisorInboxPreferences[0].ShowRouted = ShowRouted;
            siSettings.SupervisorInboxPreferences[0].ShowFinished = ShowFinished;
            siSettings.SupervisorInboxPreferences[0].ShowLength = ShowLength;
            siSettings.SupervisorInboxPreferences[0].ShowDOV = ShowDOV;
            siSettings.SupervisorInboxPreferences[0].ShowDOB = ShowDOB;
            siSettings.SupervisorInboxPreferences[0].ShowReportType = ShowReportType;
            siSettings.SupervisorInboxPreferences[0].ShowClinicNote = ShowClinicNote;
            siSettings.SupervisorInboxPreferences[0].ShowICD9 = ShowICD9;
            siSettings.SupervisorInboxPreferences[0].ShowLastModifiedBy = ShowLastModifiedBy;
            siSettings.SupervisorInboxPreferences[0].ShowLastModifiedDate = ShowLastModifiedDate;
            siSettings.SupervisorInboxPreferences[0].ShowWorkType = ShowWorkType;
            siSettings.SupervisorInboxPreferences[0].ShowPatientFirst = ShowPatientFirst;
            siSettings.SupervisorInboxPreferences[0].ShowPatientMiddle = ShowPatientMiddle;
            siSettings.SupervisorInboxPreferences[0].ShowPatientLast = ShowPatientLast;
            siSettings.SupervisorInboxPreferences[0].ShowPatientMRN = ShowPatientMRN;
            siSettings.SupervisorInboxPreferences[0].ShowComments = ShowComments;
            siSettings.SupervisorInboxPreferences[0].ShowLocation = ShowLocation;
            siSettings.SupervisorInboxPreferences[0].ShowBillLines = ShowBillLines;
            siSettings.SupervisorInboxPreferences[0].ShowPayLines = ShowPayLines;

            // Marks the row as unchanged, then serializes the whole dataset to the same XML form
            // the constructor reads back with ReadXml.
            siSettings.AcceptChanges();
            string settingsXml = siSettings.GetXml();

            // Written through ClientWriteAccess directly, under the same key the constructor
            // reads, so a later construction for this user loads these values.
            ClientWriteAccess.SetUserSetting( userID, "PORTAL_SUPERVISOR_INBOX", settingsXml );
        }

        #endregion
    }
}
