/*
 * Keeps one user's client preferences in memory and moves them to and from a store. The store is
 * reached either through web services or through direct data access, chosen by the useWebServices
 * flag from the base class. The constructor fetches the stored XML string, then either parses it
 * into the typed DataSet or, when nothing is stored, seeds a single default row. Property setters
 * change only the in-memory row; nothing reaches the store until SaveSettings serializes the whole
 * DataSet back under the same key and raises the static SettingsChanged event. Getters fall back
 * to fixed defaults when reading the row fails.
 */
using System;
using System.IO;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessObjects.Entities.Settings
{
    /// <summary>
    /// Holds one user's client preferences as a single-row typed DataSet and stores it as XML under
    /// the "SELNERIO_CLIENT_SETTINGS" key. Every property reads or writes row 0 only.
    /// </summary>
    public class SELNERIOClientSettings : TORVORIA.BusinessObjects.BaseClasses.ServicesBase
    {
		/// <summary>
		/// Static, so subscribers hear saves from every instance; it is raised with the saving
		/// instance as sender and null event data.
		/// </summary>
		public static event EventHandler SettingsChanged;

		private int userID;
        private UserSettings userSettings;
        /// <summary>
        /// Raw XML text as last fetched by LoadSettings; null or empty means nothing was stored for
        /// this user.
        /// </summary>
        private string settings;
		/// <summary>
		/// Candidate font size strings, the first one empty; FontSize accepts any string and
		/// doesn't check it against this array.
		/// </summary>
		public string[] fontSizes = new string[] { "", "8", "9", "10", "11", "12", "14", "16", "18", "20", "24", "26", "28", "32", "36", "40", "46", "52", "58", "64", "72" };
		private string[] sep = new string[] { "|~|" };

		public SELNERIOClientSettings(int userID, bool useWebServices, string username, string passwordHash)
        {
            this.userID = userID;
            // LoadSettings reads useWebServices, ac and passwordHash from the base class, so it is
            // called only after InitializeData has been given the connection choice and
            // credentials.
            InitializeData(useWebServices, username, passwordHash);
            LoadSettings();

			log.Debug("Settings have been loaded: " + settings);
            if (string.IsNullOrEmpty(settings))
            {
				log.Debug("Loading default data");
				// load default data
				userSettings = new UserSettings();
                // Values are positional and must follow the column order of the
                // SELNERIOClientSettingsData table, sixteen in all; changing the schema means
                // changing this list.
                userSettings.SELNERIOClientSettingsData.Rows.Add(true, false, true,
                    "", 50, "012",
                    false, false, true, false, 3000, "800|600", "-1|-1", "", "", "");
                // AcceptChanges marks the new row unchanged, so the DataSet starts with no pending
                // edits.
                userSettings.AcceptChanges();
            }
            else
            {
				log.Debug("Loading data from database");
				// load from database
				userSettings = new UserSettings();
                StringReader t2 = new StringReader(settings);
                // ReadXml fills the table from the stored XML. If that XML holds no row, row 0 is
                // absent: getters return their fallbacks and setters throw.
                userSettings.ReadXml(t2);
                t2.Close();
				userSettings.AcceptChanges();
            }
        }

		// save the client settings
		public void SaveSettings()
		{
			// The whole DataSet is serialized, so every property is written together under the one
			// key.
			string str = userSettings.GetXml();

			if (useWebServices)
			{
				// When not connected, the method returns here without saving and without raising
				// SettingsChanged, and the caller gets no signal of this.
				if (!Utility.ConnectedToServer) return;

				dataWriteService.SetUserSetting(userID, "SELNERIO_CLIENT_SETTINGS", str, ac, passwordHash);
			}
			else
			{
				TORVORIA.DataAccess.ClientWriteAccess.SetUserSetting(userID, "SELNERIO_CLIENT_SETTINGS", str);
			}
			if (SettingsChanged != null) SettingsChanged(this, null);
		}

		// load client settings
		public void LoadSettings()
		{
			log.Debug("Loading settings...");
			if (useWebServices)
			{
				// Only the raw string is refreshed here; userSettings is not re-parsed, so a later
				// call leaves every property at its current value.
				settings = dataReadService.GetUserSetting(userID, "SELNERIO_CLIENT_SETTINGS", ac, passwordHash);
				return;
			}
            settings = TORVORIA.DataAccess.ClientReadAccess.GetUserSetting(userID, "SELNERIO_CLIENT_SETTINGS");
		}


        public bool TemplateAsReportType
        {
            get
            {
                // Each getter catches any exception, such as a missing row 0 or a null column the
                // typed accessor refuses, and returns a fixed default; this one returns true.
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].TemplateAsReportType;
                }
                catch
                {
                    return true; 
                }
            }
            set
            {
                // Setters index row 0 without a guard and change memory only; SaveSettings must
                // still be called to persist the change.
                userSettings.SELNERIOClientSettingsData[0].TemplateAsReportType = value;
                userSettings.AcceptChanges();
            }
        }

		public bool AssociateNextDictation
		{
			get
			{
				try
				{
					return userSettings.SELNERIOClientSettingsData[0].AssociateNextDictation;
				}
				catch
				{
					return false;
				}
			}
			set
			{
				userSettings.SELNERIOClientSettingsData[0].AssociateNextDictation = value;
				userSettings.AcceptChanges();
			}
		}




        public bool QuickTapPlayLock
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].QuickTapPlayLock;
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].QuickTapPlayLock = value;
                userSettings.AcceptChanges();
            }
        }

        public string FontSize
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].FontSize;
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].FontSize = value;
                userSettings.AcceptChanges();
            }
        }

        public float PlaybackSpeedStep
        {
            get
            {
                try
                {
                    // The column holds hundredths as an integer: a stored 50 reads back as 0.5F.
                    return (userSettings.SELNERIOClientSettingsData[0].PlaybackStep / 100.0F);
                }
                catch
                {
                    return 0.5F;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].PlaybackStep = (int)value;
                userSettings.AcceptChanges();
            }
        }

        public FootpedalButtons FootpedalConfig
        {
            get
            {
				try
				{
					string s = userSettings.SELNERIOClientSettingsData[0].FootpedalConfig;
					// The first three characters must each be a single digit: "012" gives
					// FootpedalButtons(0, 1, 2). A shorter string or a non-digit throws and lands
					// in the catch.
					return new FootpedalButtons(Convert.ToInt16(s[0].ToString()), Convert.ToInt16(s[1].ToString()), Convert.ToInt16(s[2].ToString()));
				}
				catch (Exception e)
				{
					log.Debug("Error loading footpedal settings.  Using default values.", e);
					FootpedalButtons buttons = new FootpedalButtons();
					// The catch repairs the row by writing the default buttons' string back, so a
					// plain read can change the data that the next SaveSettings stores.
					userSettings.SELNERIOClientSettingsData[0].FootpedalConfig = buttons.ToString();
					userSettings.AcceptChanges();
					return buttons;
				}
            }
            set
            {
                // The getter parses this string by its first three characters, so ToString must
                // produce that form for a value to round-trip.
                userSettings.SELNERIOClientSettingsData[0].FootpedalConfig = value.ToString();
                userSettings.AcceptChanges();
            }
        }

        public bool AudioFFWTabStart
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].AudioFFWTabStart;
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].AudioFFWTabStart = value;
                userSettings.AcceptChanges();
            }
        }

        public bool AutoShowAssociate
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].AutoShowAssociate;
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].AutoShowAssociate = value;
                userSettings.AcceptChanges();
            }
        }

        public bool ShortTextEnabled
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].ShortTextEnabled;
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].ShortTextEnabled = value;
                userSettings.AcceptChanges();
            }
        }

        public bool AutoBackstep
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].AutoBackstep;
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].AutoBackstep = value;
                userSettings.AcceptChanges();
            }
        }

        public int BackSeconds
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].BackSeconds;
                }
                catch
                {
                    return 3000;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].BackSeconds = value;
                userSettings.AcceptChanges();
            }
        }

        public int[] QASize
        {
            get
            {
                try
                {
                    string q = userSettings.SELNERIOClientSettingsData[0].QASize;
                    // Stored as "width|height": "800|600" gives {800, 600}. A missing part or a
                    // non-number makes the conversion throw and falls back to {750, 600}.
                    string[] qs = q.Split('|');
                    int w = Convert.ToInt32(qs[0]);
                    int h = Convert.ToInt32(qs[1]);
                    return new int[] { w, h };
                }
                catch
                {
                    return new int[] { 750, 600};
                }
            }
            set
            {
                // Only the first two elements are kept; an array with fewer than two throws
                // IndexOutOfRangeException.
                userSettings.SELNERIOClientSettingsData[0].QASize = value[0].ToString() + "|" + value[1].ToString();
                userSettings.AcceptChanges();
            }
        }

        public int[] QAPosition
        {
            get
            {
                try
                {
                    string q = userSettings.SELNERIOClientSettingsData[0].QAPosition;
                    // Same "x|y" layout as QASize; the fallback {-1, -1} equals the "-1|-1" string
                    // the constructor seeds.
                    string[] qs = q.Split('|');
                    int w = Convert.ToInt32(qs[0]);
                    int h = Convert.ToInt32(qs[1]);
                    return new int[] { w, h };
                }
                catch
                {
                    return new int[] { -1, -1 };
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].QAPosition = value[0].ToString() + "|" + value[1].ToString();
                userSettings.AcceptChanges();
            }
        }


		public string DateFormat
		{
			get
			{
				try
				{
					return userSettings.SELNERIOClientSettingsData[0].DateFormat;
				}
				catch
				{
					return "";
				}
			}
			set
			{
				// An invalid pattern is dropped silently: the old value stays and no exception
				// reaches the caller.
				if (IsDateTimeFormatValid(value))
				{
					userSettings.SELNERIOClientSettingsData[0].DateFormat = value;
					userSettings.AcceptChanges();
				}
			}
		}

		public string LongDateFormat
		{
			get
			{
				try
				{
					return userSettings.SELNERIOClientSettingsData[0].LongDateFormat;
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (IsDateTimeFormatValid(value))
				{
					userSettings.SELNERIOClientSettingsData[0].LongDateFormat = value;
					userSettings.AcceptChanges();
				}
			}
		}

		public string TimeFormat
		{
			get
			{
				try
				{
					return userSettings.SELNERIOClientSettingsData[0].TimeFormat;
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (IsDateTimeFormatValid(value))
				{
					userSettings.SELNERIOClientSettingsData[0].TimeFormat = value;
					userSettings.AcceptChanges();
				}
			}
		}

		private bool IsDateTimeFormatValid(string dateFormat)
		{
			try
			{
				// Validity is tested by formatting the current time with the pattern, so a
				// FormatException means invalid. A null or empty pattern formats with the general
				// specifier and so passes.
				DateTime.Now.ToString(dateFormat);
				return true;
			}
			catch
			{
				return false;
			}
		}
    }
}
