using System;
using System.IO;

using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.DataAccess;


namespace TORVORIA.BusinessObjects.Entities.Settings
{
    /// <summary>
    /// Wraps one user's desktop client preferences, held as a single SELNERIOClientSettingsData row in a
    /// typed DataSet and stored as XML under the key "SELNERIO_CLIENT_SETTINGS".
    /// </summary>
    public class DesktopClientSettings : ServicesBase
    {
		/// <summary>
		/// The leading empty entry stands for "not set", which matches the empty string FontSize
		/// returns when the value is missing.
		/// </summary>
		public string[] fontSizes = { "", "8", "9", "10", "11", "12", "14", "16", "18", "20", "24", "26", "28", "32", "36", "40", "46", "52", "58", "64", "72" };
		/// <summary>
		/// The constructor's default poll delay "10m" is the last entry of this list.
		/// </summary>
		public string[] pollDelays = { "1m", "2m", "3m", "4m", "5m", "6m", "7m", "8m", "9m", "10m" };
		string[] sep = new string[] { "|~|" };


		#region Member Variables

		private int userID;

		private XSD.UserSettings userSettings;

		private string settings;

		#endregion

		#region Events

		public static event EventHandler SettingsChanged;

		#endregion

		#region Constituctors


        /// <summary>
        /// InitializeData must run before LoadSettings, because LoadSettings reads through the
        /// services or access objects that it sets up. A null or empty stored value produces a
        /// fresh default row. Malformed XML is not caught here, so ReadXml throws out of the
        /// constructor.
        /// </summary>
        public DesktopClientSettings( int userID, bool useWebServices, string username, string passwordHash )
        {
            this.userID = userID;

            // set up services
            base.InitializeData(useWebServices, username,passwordHash);

            // load settings
            LoadSettings();

            log.Debug("Settings have been loaded: " + settings);
            if (String.IsNullOrEmpty(settings))
            {
                log.Debug("Loading default data");
                userSettings = new XSD.UserSettings();

                // The arguments are positional and must follow the column order of
                // SELNERIOClientSettingsData. For example, 50 is the playback step in hundredths, "012"
                // is the foot pedal mapping (rew 0, play 1, ffw 2), 3000 is BackSeconds, "800|600"
                // is the window size and "-1|-1" is the window position.
                userSettings.SELNERIOClientSettingsData.AddSELNERIOClientSettingsDataRow(
                    true,
                    false,
                    true,
                    "",
                    50,
                    "012",
                    false,
                    false,
                    true,
                    false,
                    3000,
                    "800|600",
                    "-1|-1",
                    "",
                    "", 
                    "", 
                    false, 
                    false, 
                    true,
                    false,
                    false,
                    false,
                    true,
                    "False",
                    "False",
                    "True",
                    "False",
                    "10m");

                // AcceptChanges marks the new row as unchanged. GetXml still writes it out, so it
                // is saved like any loaded row.
                userSettings.AcceptChanges();
            }
            else
            {
                log.Debug("Loading data from database");
                userSettings = new XSD.UserSettings();
                StringReader sw = new StringReader(settings);
                userSettings.ReadXml(sw);
                sw.Close();
                userSettings.AcceptChanges();
            }
        }


		#endregion

		#region Member Property Methods


		#endregion

		#region Member Methods


        /// <summary>
        /// Writes the whole dataset, not just the changed values. In web service mode, having no
        /// server connection makes this return without saving and without raising SettingsChanged.
        /// </summary>
        public void SaveSettings()
        {
            string settingsXml = userSettings.GetXml();

            // allow saving only if connected to server
            if (useWebServices)
            {
                if (!Utility.ConnectedToServer)
                    return;

                dataWriteService.SetUserSetting(userID, "SELNERIO_CLIENT_SETTINGS", settingsXml, ac, passwordHash);
            }
            else
            {
                ClientWriteAccess.SetUserSetting(userID, "SELNERIO_CLIENT_SETTINGS", settingsXml);
            }

            // The event is static, so subscribers of every instance are notified. The sender is
            // this instance and the event args are null.
            if (SettingsChanged != null)
                SettingsChanged(this, null);
        }
        /// <summary>
        /// Only refreshes the raw XML string. It does not re-read the string into userSettings, so
        /// the properties keep returning the values parsed in the constructor.
        /// </summary>
        public void LoadSettings()
        {
            log.Debug("Loading settings...");
            if (useWebServices)
                settings = dataReadService.GetUserSetting(userID, "SELNERIO_CLIENT_SETTINGS", ac, passwordHash);
            else             
                settings = ClientReadAccess.GetUserSetting(userID, "SELNERIO_CLIENT_SETTINGS");
        }

		#endregion


		#region Properties

		#region Checkboxes

		#region General

		/// <summary>
		/// True or False value if this user wants a Template or Report document type when routing.
		/// </summary>
		public bool TemplateAsReportType
        {
            get
            {
                // Every getter swallows any exception, such as a missing row or a null column, and
                // returns a fixed default. The setters do not catch, so they throw if row 0 does
                // not exist.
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
                userSettings.SELNERIOClientSettingsData[0].TemplateAsReportType = value;
                // Each setter calls AcceptChanges straight away. Nothing is persisted until
                // SaveSettings is called.
                userSettings.AcceptChanges();
            }
        }

        /// <summary>
        /// True or False value if this user wants to automatically associate dictations to the next dictation opened.  
        /// This is called by the various types of drop downs that users can click on to open dictations.  
        /// Typically this is helpful when opening 2 dictations by the same PID or if Patient information 
        /// needs to be updated via Batch Open.
        /// </summary>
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


		#endregion

		#region QuickAccess Window

		/// <summary>
		/// Users desired font size for Upper 2 screens of some documents.  (Desktop Client)
		/// </summary>
		public string FontSize
        {
            // Return an empty string if FontSize not set.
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

        /// <summary>
        /// Users desired Play/Pause back step amount.  (Desktop Client)
        /// </summary>
        public float PlaybackSpeedStep
        {
            get
            {
                try
                {
                    // The value is stored as an integer in hundredths. For example, the default 50
                    // is returned as 0.5.
                    return userSettings.SELNERIOClientSettingsData[0].PlaybackStep / 100f;
                }
                catch
                {
                    return (float)0.5;
                }
            }

            set
            {
                // The cast truncates toward zero before storing, so 2.7 is stored as 2.
                userSettings.SELNERIOClientSettingsData[0].PlaybackStep = (int)value;
                userSettings.AcceptChanges();
            }
        }

		/// <summary>
		/// Stored as a three-character string with one digit per button (rew, play, ffw), for
		/// example "012". Only single-digit indexes from 0 to 9 can be read back.
		/// </summary>
		public FootpedalButtons FootpedalConfig {
			get
			{
				try 
                {
                    string config = userSettings.SELNERIOClientSettingsData[0].FootpedalConfig;
					return new FootpedalButtons(
                        Convert.ToInt16( config[0].ToString() ),
                        Convert.ToInt16( config[1].ToString() ),
                        Convert.ToInt16( config[2].ToString() )
						);
				} 
                catch(Exception x) 
                {
                    // Has a side effect: an unreadable or short value is replaced in the row by
                    // the default "012". If row 0 is missing, this catch block itself throws.
                    log.Debug("Error loading footpedal settings.  Using default values.", x);
                    FootpedalButtons fb = new FootpedalButtons();
                    userSettings.SELNERIOClientSettingsData[0].FootpedalConfig = fb.ToString();
                    userSettings.AcceptChanges();
                    return fb;
				}
			}

            set
            {
                userSettings.SELNERIOClientSettingsData[0].FootpedalConfig = value.ToString();
                userSettings.AcceptChanges();
            }
		}

		/// <summary>
		/// If true, any movement to a edit field will not pause/rewind if the audio player is in the 
		/// play or pause state.  (It will pause and rewind if it is in the stop state to start).
		/// </summary>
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

        /// <summary>
        /// If True, the Associate dictations will be automatically shown 
        /// unless there is already a QuickAccess Area object created.
        /// </summary>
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

        /// <summary>
        /// If True, abreviations will be allowed in 
        /// the drop boxes select list.
        /// </summary>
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

		#endregion

		#region Audio Player

        /// <summary>
        /// If True, any Back buttons will automatically set the seconds that are typed in into parameter 
        /// Back Seconds.  This was/is largely used with footpedal configred options.
        /// </summary>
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

        /// <summary>
        /// Sets the amount of time the user has configured for any autobackstep functions.
        /// Used predominately with footpedal play buttons.  (Desktop Client)
        /// </summary>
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

		#endregion

		#region Window Area

        /// <summary>
        /// Sets the users Quickaccess Area prefered size.  (Desktop Client)
        /// </summary>
        public int[] QASize 
        {
            get
            {
                try 
                {
                    // Stored as "width|height". A missing or malformed value falls back to 750 by
                    // 600.
                    string[] size = userSettings.SELNERIOClientSettingsData[0].QASize.Split( '|' );
                    int width = Convert.ToInt32( size[0] );
                    int height = Convert.ToInt32( size[1] );
                    return new int [] { width, height };
                }
                catch 
                {
                    return new int[] { 750, 600 };
                }
            }

            set 
            {
                userSettings.SELNERIOClientSettingsData[0].QASize = value[0].ToString() + "|" + value[1].ToString();
                userSettings.AcceptChanges();
            }
        }

        /// <summary>
        /// Sets the users Quickaccess Area prefered position.  (Desktop Client)
        /// </summary>
        public int[] QAPosition
        {
            get
            {
                try 
                {
                    string[] pos = userSettings.SELNERIOClientSettingsData[0].QAPosition.Split( '|' );
                    int x = Convert.ToInt32( pos[0] );
                    int y = Convert.ToInt32( pos[1] );
                    return new int [] { x, y };
                }
                catch
                {
                    // -1,-1 is the fallback when no position is stored or the value cannot be
                    // parsed.
                    return new int[] { -1, -1 };
                }
            }

            set
            {
                userSettings.SELNERIOClientSettingsData[0].QAPosition = value[0].ToString() + "|" + value[1].ToString();
                userSettings.AcceptChanges();
            }
        }

		#endregion

		#region Globalization

        /// <summary>
        /// Sets the users preferred datetime format string.  Must be 1 of 3 values
        /// 1) valid datetime format
        /// 2) null or blank
        /// 3) "Use System Default"
        /// 
        /// If set to null or to "Use System Default", the Desktop Client will use the operating system's local regional
        /// settings as defined in the "Regional Settings" windows control panel.  (Desktop Client)
        /// </summary>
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
                // An invalid format is ignored silently and the old value is kept. Null or empty
                // passes the check, because DateTime.ToString treats it as the general format.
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

		/// <summary>
		/// If True, the Desktop Client will show AME Format commands in the Quickaccess Area.  Button
        /// to show and hide the commands however will show and hide this setting.
		/// </summary>
		public bool ShowAMEFormatting
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].ShowAMEFormatting;
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].ShowAMEFormatting = value;
                userSettings.AcceptChanges();
            }
        }

		#endregion

		#region Cursor Methods

        /// <summary>
        /// If True, the buttons Fast Forward and Attach Cursor will act as one
        /// For instance, when Fast Forward is pressed the Desktop Client will
        /// automatically try to find the cursor.
        /// </summary>
        public bool FFWAsAttachCursor
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].FFWAsAttachCursor;
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].FFWAsAttachCursor = value;
                userSettings.AcceptChanges();
            }
        }

		#endregion 

		#region General

        public bool AutoLaunch
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].AutoLaunch;
                }
                catch
                {
                    return true;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].AutoLaunch = value;
                userSettings.AcceptChanges();
            }
        }

    
        public bool AutoAttachCursor
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].AutoAttachCursor;
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].AutoAttachCursor = value;
                userSettings.AcceptChanges();
            }
        }

		#endregion

		#region Spelling and Grammar

        public bool CheckSpelling
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].CheckSpelling;
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].CheckSpelling = value;
                userSettings.AcceptChanges();
            }
        }

        public bool CheckGrammar
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].CheckGrammar;
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].CheckGrammar = value;
                userSettings.AcceptChanges();
            }
        }

		#endregion

        public bool MoveAudioToBookmark
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].MoveAudioToBookmark;
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].MoveAudioToBookmark = value;
                userSettings.AcceptChanges();
            }
        }

        public bool JobInfoAlwaysOnTop
        {
            get
            {
                try
                {
                    // Stored as the string "True" or "False". Convert.ToBoolean ignores case, and
                    // any other text falls back to false.
                    return Convert.ToBoolean(userSettings.SELNERIOClientSettingsData[0].JobInfoAlwaysOnTop);
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].JobInfoAlwaysOnTop = value.ToString();
                userSettings.AcceptChanges();
            }
        }

        public bool AutoShowJobInfo
        {
            get
            {
                try
                {
                    return Convert.ToBoolean(userSettings.SELNERIOClientSettingsData[0].AutoShowJobInfo);
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].AutoShowJobInfo = value.ToString();
                userSettings.AcceptChanges();
            }
        }

        public bool PopulateDOV
        {
            get
            {
                try
                {
                    return Convert.ToBoolean(userSettings.SELNERIOClientSettingsData[0].PopulateDOV);
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].PopulateDOV = value.ToString();
                userSettings.AcceptChanges();
            }
        }

        public bool RequireDOV
        {
            get
            {
                try
                {
                    return Convert.ToBoolean(userSettings.SELNERIOClientSettingsData[0].RequireDOV);
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                userSettings.SELNERIOClientSettingsData[0].RequireDOV = value.ToString();
                userSettings.AcceptChanges();
            }
        }

        public string PollDelay
        {
            get
            {
                try
                {
                    return userSettings.SELNERIOClientSettingsData[0].PollDelay;
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                // Not validated. The values are expected to look like the entries in pollDelays.
                userSettings.SELNERIOClientSettingsData[0].PollDelay = value;
                userSettings.AcceptChanges();
            }
        }

		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// A format counts as valid if formatting the current time with it does not throw. Any
		/// exception counts as invalid.
		/// </summary>
		private bool IsDateTimeFormatValid(string dateFormat)
		{
			// return true if valid dateTime format
			try
			{
				DateTime.Now.ToString(dateFormat);
				return true;
			}
			catch {}

			// if not, return false
			return false;
		}

		#endregion
	}

	/// <summary>
	/// Maps the three foot pedal buttons to indexes. The parameterless constructor gives the
	/// default rew 0, play 1, ffw 2.
	/// </summary>
	public class FootpedalButtons 
	{
		public short rew;
		public short play;
		public short ffw;

		public FootpedalButtons()
		{
			rew = 0;
			play = 1;
			ffw = 2;
		}

		public FootpedalButtons(short rew, short play, short ffw)
		{
			this.rew = rew;
			this.play = play;
			this.ffw = ffw;
		}

		/// <summary>
		/// Expects at least three characters, each a single digit. Anything shorter throws
		/// IndexOutOfRangeException, and a non-digit throws FormatException.
		/// </summary>
		public FootpedalButtons(string serialized)
		{
			this.rew = Convert.ToInt16(serialized[0].ToString());
			this.play = Convert.ToInt16(serialized[1].ToString());
			this.ffw = Convert.ToInt16(serialized[2].ToString());
		}

		public override string ToString()
		{
			return this.Serlialized;
		}

		public FootpedalButtons Clone()
		{
			return new FootpedalButtons(rew, play, ffw);
		}

		public string Serlialized
		{
			get
			{
				// Plain concatenation, so 0,1,2 becomes "012". A value of 10 or more adds extra
				// characters and will not parse back correctly.
				return this.rew.ToString() + this.play.ToString() + this.ffw.ToString();
			}
		}
	}
}
