/*
 * Holds installation-wide desktop client options read from the application config's appSettings
 * section. The constructor first fills hard-coded defaults through Initialize and then calls
 * LoadSettings. LoadSettings overwrites a field only when its key is present, non-empty and, for
 * boolean and integer keys, convertible. A bad value is caught and the default stays. Callers read
 * the results through getter-only properties.
 */
using System;
using System.Collections;
using System.Configuration;

using log4net;

namespace TORVORIA.BusinessObjects.Entities.Settings
{
    /// <summary>
    /// Summary Description:
    ///     Custom settings that are defined at the installation level. These settings are not
    ///     dependent upon the machine the user is on, or the user's name.
    /// </summary>
    public class DesktopClientAppSettings
    {
        #region Declarations

        /// <summary>
        /// Static, so it is shared by every instance and reassigned from Utility.Log each time one
        /// is constructed.
        /// </summary>
        private static ILog log;

        // Custom program settings

        private bool requireLocation;
        private bool debugConnection;
        private bool notesAsReportType;
        private bool autoUpload;
        private bool autoLogin;
        private string dateFormat;
        private string timeFormat;
        private string baseDirectory;
        private int backupDuration;
        /// <summary>
        /// Starts with six default names; LoadSettings appends configured entries to these rather
        /// than replacing them.
        /// </summary>
        private ArrayList blacklistDirectories;

        #endregion //Declarations

        #region Constructor

        public DesktopClientAppSettings ()
        {
            // Initialize must run before LoadSettings: LoadSettings adds to blacklistDirectories,
            // which Initialize creates, and it leaves every field it cannot read at the value
            // Initialize set.
            log = Utility.Log;

            // Load default values.
            this.Initialize();

            // Load any supplied custom values.
            LoadSettings();
        }

        #endregion //Constructor

        #region Properties

        public bool         RequireLocation     { get { return this.requireLocation; } }
        public bool         DebugConnection     { get { return this.debugConnection; } }
        public bool         NotesAsReportType   { get { return this.notesAsReportType; } }
        public bool         AutoUpload          { get { return this.autoUpload; } }
        public bool         AutoLogin           { get { return this.autoLogin; } }
        public string       DateFormat          { get { return this.dateFormat; } }
        public string       TimeFormat          { get { return this.timeFormat; } }
        public string       BaseDirectory       { get { return this.baseDirectory; } }
        public int          BackupDuration      { get { return this.backupDuration; } }
        /// <summary>
        /// Returns the instance's own list, so any change a caller makes to it is seen by this
        /// object.
        /// </summary>
        public ArrayList    BlacklistDirectories{ get { return this.blacklistDirectories; } }

        #endregion //Properties

        #region Public Methods

        /// <summary>
        /// Calling this again re-reads every key. Scalar fields are overwritten only by valid
        /// values, but blacklist entries are appended again, so a second call duplicates any
        /// configured names.
        /// </summary>
        public void LoadSettings()
        {
            string requireLocation = ConfigurationManager.AppSettings["RequireLocation"];
            string blacklistDir = ConfigurationManager.AppSettings["BlacklistDirectories"];
            string debugConn = ConfigurationManager.AppSettings["DebugConnection"];
            string reportTypes = ConfigurationManager.AppSettings["NotesAsReportType"];
            string baseDir = ConfigurationManager.AppSettings["BaseDirectory"];
            string backupDur = ConfigurationManager.AppSettings["BackupDuration"];
            string autoUploads = ConfigurationManager.AppSettings["AutoUpload"];
            string autoLogins = ConfigurationManager.AppSettings["AutoLogin"];

            if (!string.IsNullOrEmpty(requireLocation))
            {
                // Convert.ToBoolean accepts "true" or "false" in any letter case; any other text
                // throws and is caught, so the false default stays.
                try { this.requireLocation = Convert.ToBoolean(requireLocation); }
                catch { }
            }

            // Unlike the other keys, these two are assigned unconditionally, so a missing key
            // gives null, which is the same as the default.
            this.dateFormat = ConfigurationManager.AppSettings["DateFormat"];
            this.timeFormat = ConfigurationManager.AppSettings["TimeFormat"];

            if (!string.IsNullOrEmpty(blacklistDir))
            {
                try
                {
                    // Entries are '|'-separated and empty pieces are dropped. For example, "a||b|"
                    // adds "a" and "b", giving eight entries after the six defaults.
                    string[] temp = blacklistDir.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string s in temp)
                    {
                        this.blacklistDirectories.Add(s);
                    }
                }
                catch { }
            }

            if (!string.IsNullOrEmpty(debugConn))
            {
                try { this.debugConnection = Convert.ToBoolean(debugConn); }
                catch { }
            }

            if (!string.IsNullOrEmpty(reportTypes))
            {
                try { this.notesAsReportType = Convert.ToBoolean(reportTypes); }
                catch { }
            }

            if (!string.IsNullOrEmpty(baseDir))
            {
                // baseDir is passed by reference, so the value stored is whatever
                // Utility.ReplaceEnvironmentVariable leaves in it.
                Utility.ReplaceEnvironmentVariable(ref baseDir);
                this.baseDirectory = baseDir;
            }

            if (!string.IsNullOrEmpty(backupDur))
            {
                // A non-numeric or out-of-range value such as "abc" or "99999999999" throws and is
                // caught, keeping the default of 90.
                try { this.backupDuration = Convert.ToInt32(backupDur); }
                catch { }
            }

            if (!string.IsNullOrEmpty(autoUploads))
            {
                try { this.autoUpload = Convert.ToBoolean(autoUploads); }
                catch { }
            }

            if (!string.IsNullOrEmpty(autoLogins))
            {
                try { this.autoLogin = Convert.ToBoolean(autoLogins); }
                catch { }
            }
        }

        #endregion //Public Methods

        #region Private Methods

        private void Initialize()
        {
            this.requireLocation = false;
            this.debugConnection = false;
            this.notesAsReportType = false;
            this.autoUpload = false;
            this.autoLogin = false;
            this.dateFormat = null;
            this.timeFormat = null;
            // The default is a fixed subfolder of the user's Personal (Documents) folder, ending
            // in a backslash.
            this.baseDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\FenreRo\\";
            this.backupDuration = 90;
            this.blacklistDirectories = new ArrayList();
            this.blacklistDirectories.Add("system");
            this.blacklistDirectories.Add("podcast");
            this.blacklistDirectories.Add("music");
            this.blacklistDirectories.Add("ol_manual");
            this.blacklistDirectories.Add("ol_guide");
            this.blacklistDirectories.Add("audible");
        }

        #endregion //Private Methods
    }
}
