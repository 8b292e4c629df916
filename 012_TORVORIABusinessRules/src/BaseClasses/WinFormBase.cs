using System;
using System.IO;
using System.Text;
using System.Management;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Linq;

using log4net;

using TORVORIA.BusinessRules.Managers;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.Structures;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessRules.EntityWrappers;
using TORVORIA.BusinessRules.Wrappers;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessRules.Security;
using DictationProperties = TORVORIA.BusinessObjects.Structures.DictationProperties;

namespace TORVORIA.BusinessRules.BaseClasses
{
	/// <summary>
	/// Summary description for WinFormBase.  provides the base behavior for Winform classes.  
	/// </summary>
	public class WinFormBase : Form
	{
		#region static class variables
		//static logger instance
		private static ILog _log;
		private const int DATE_LENGTH = 8;
		//folder poller object.  
		protected static FolderPoller folderPoller = null;
		//template manager object
		protected static TemplateManager templateManager = null;
		//shorttext manager object
		protected static ShortTextManager shortTextManager = null;
		//current dictation properties structure
		protected static DictationProperties currentProperties = null;
		protected static DictationProperties nextProperties = null;
		//current user settings;
		protected static DesktopClientSettings userSettings = null;
		//authentication object
		protected static Authentication TORVORIAAuthObject = null;
		protected static AuthenticationExtended TORVORIAAuthObjectEx = null;
		//word object
		protected static WordObject wordObject = null;
		//manages the sending of wcmdtran to the server for editing and interpretation info
		protected static TranscriptionUpload uploadManager = null;
		//tells the app if currently connected
		protected static bool connectedToServer = true;
		//keeps state about autologin
		protected static bool autoLogin = false;
		//keystroke counter for autostats
		protected static uint keystrokeCount = 0;
		//grid sort order
		protected static string gridSortOrder = "";
		//the path to the login save for autologin functionality
		protected static string loginDataPath = null;
		//the path to the auto relaunch data file
		protected static string autoRelaunchDataPath = null;
		//ignore next poll delay
		protected static bool ignorePollDelay = false;
		//application settings
		protected static DesktopClientAppSettings appSettings = 
			null;
		//other folder locations for document, dictationchart and dictations

		//torvoria folder location
		protected static string torvoriaDataFolder = null;

		//the WCMData audio folder
		protected static string torvoriaAudioFolder = null;
		//the transcribed folder
		protected static string torvoriaDocumentFolder = null;
		//the done folder
		protected static string torvoriaDocumentDoneFolder = null;
		//the pending folder
		protected static string torvoriaDocumentPendingFolder = null;
		//the shadow copy files
		protected static string torvoriaShadowCopyFolder = null;
		#endregion

		#region delegates
		public delegate void AssociationChangedEventHandler(object sender, AssociationChangedEventArgs e);
		public delegate void BookmarkEventHandler(object sender, BookmarkEventArgs e);
		public delegate void BoolVoidDelegate(bool b);
		public delegate void DocumentPropertiesSavedEventHandler(object sender, DocumentPropertiesSavedEventArgs e);
		public delegate void MModalTabChangeEventHandler(object sender, MModalTabChangeEventArgs e);
		public delegate void NoParamVoidDelegate();
		public delegate void ObjectVoidDelegate(object o);
		public delegate void TORVORIAEventHandler(object sender, TORVORIAEventArgs e);
		#endregion

		#region instance class variables
		//data access object
		protected ClientReadData dataReader;
		//data writer object
		protected ClientWriteData dataWriter;
		//data manager object
		protected DataManager dataManager;
		//tracer object
		protected Tracer tracer;
		//control for initializing
		private bool initializeMode = true;
		//controls thread exit
		public bool runThread = true;
		#endregion

		/// <summary>
		/// This call takes care of the object initialization for all winform objects.  
		/// Warning!!! Call the base initialize first before you do anything in the descendent class
		/// </summary>
		public WinFormBase()
		{
			initializeMode = true;

			// These statics are shared by every form, so only the first form created sets them;
			// later forms reuse the same paths and settings.
			if (appSettings == null )
			{
				appSettings = new DesktopClientAppSettings();
			}

			if (loginDataPath == null)
			{
				loginDataPath = appSettings.BaseDirectory +@"Data\torvoriaLogin.dat";
			}

			if (autoRelaunchDataPath == null)
			{
				autoRelaunchDataPath = appSettings.BaseDirectory +@"Data\reloadInfo.dat";
			}

            // Forms created after sign-in set up their own data access here; the first form must
            // instead call one of the Initialize overloads once credentials are known.
            if (TORVORIAAuthObject != null)
			{
				if (tracer == null)
				{
					tracer = new Tracer(true, MethodBase.GetCurrentMethod().Name, TORVORIAAuthObject.UserID);
					tracer.TraceEnabled = TORVORIAAuthObject.TraceEnabled;
				}
				tracer.Trace("Tracer started", "Initialize(TORVORIA.BusinessRules.Security.Authentication authObject)");
				this.Initialize();
				tracer.Trace("DataManager and DataReader initialized", "Initialize(TORVORIA.BusinessRules.Security.Authentication authObject)");
			}

			//disable cross threading exceptions for all objects
			Control.CheckForIllegalCrossThreadCalls = false;
		}

        /// <summary>
        /// signals running threads of this window to stop
        /// </summary>
		public virtual void Stop()
		{
			// Only sets the flag; threads stop only if their loops check runThread.
			runThread = false;
		}

		/// <summary>
		/// get method for data folder location in appconfig regardless if you've been authenticated
		/// </summary>
		public static string TORVORIADataFolder
		{
			get
			{
				if (appSettings == null)
				{
					appSettings = new DesktopClientAppSettings();
				}

				if (torvoriaDataFolder == null)
				{
					// Needs TORVORIAAuthObject set; before sign-in this throws
					// NullReferenceException. The value is cached on first use, and Initialize
					// overwrites it with the same path.
					torvoriaDataFolder = appSettings.BaseDirectory + @"\Data\" + TORVORIAAuthObject.Username +@"\";
				}

				return torvoriaDataFolder;
			}
		}

		protected bool Initialize(string username, string password)
		{
			try
			{
				// Signing in replaces the shared auth object for all forms; on failure or
				// exception it still holds the failed attempt and false is returned.
				TORVORIAAuthObject = new Authentication(true, username, password);
				if (TORVORIAAuthObject.Authenticated)
				{
					TORVORIAAuthObjectEx = new AuthenticationExtended(TORVORIAAuthObject.UserID, true, username, TORVORIAAuthObject.PasswordHash);

					if (tracer == null)
					{
						tracer = new Tracer(true, MethodBase.GetCurrentMethod().Name, TORVORIAAuthObject.UserID);
						tracer.TraceEnabled = TORVORIAAuthObject.TraceEnabled;
					}
					// The password is never written to the trace; only the username appears.
					tracer.Trace("Tracer started", "Initialize(" + username + ", ********)");
					this.Initialize();
					tracer.Trace("DataManager and DataReader initialized", "Initialize(string username, string password)");
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				log.Error("WinFormBase::Initialize -> Exception", ex);
				return false;
			}
		}

		protected void Initialize(Authentication authObject)
		{
			TORVORIAAuthObject = authObject;
			TORVORIAAuthObjectEx = new AuthenticationExtended(TORVORIAAuthObject.UserID, true, TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash);

			if (tracer == null)
			{
				tracer = new Tracer(true, MethodBase.GetCurrentMethod().Name, TORVORIAAuthObject.UserID);
				tracer.TraceEnabled = TORVORIAAuthObject.TraceEnabled;
			}
			tracer.Trace("Tracer started", "Initialize(TORVORIA.BusinessRules.Security.Authentication authObject)");
			this.Initialize();
			tracer.Trace("DataManager and DataReader initialized", "Initialize(TORVORIA.BusinessRules.Security.Authentication authObject)");
		}

		protected bool Initialize(string usernamePasswordHash)
		{
			try
			{
                // Signs in from a stored combined username and password hash instead of a typed
                // password.
                TORVORIAAuthObject = new Authentication(true, usernamePasswordHash);
				if (TORVORIAAuthObject.Authenticated)
				{
					TORVORIAAuthObjectEx = new AuthenticationExtended(TORVORIAAuthObject.UserID, true, TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash);

					if (tracer == null)
					{
						tracer = new Tracer(true, MethodBase.GetCurrentMethod().Name, TORVORIAAuthObject.UserID);
						tracer.TraceEnabled = TORVORIAAuthObject.TraceEnabled;
					}
					tracer.Trace("Tracer started", "Initialize(********)");
					this.Initialize();
					tracer.Trace("DataManager and DataReader initialized", "Initialize(string username, string password)");
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				log.Error("WinFormBase::Initialize -> Exception", ex);
				return false;
			}
		}

		/// <summary>
		/// formates the format
		/// </summary>
		/// <param name="date">date value to quickly be formatted.  if the value for date is null an empty string is returned</param>
		/// <returns>formatted data string</returns>
		protected string FormatDate(DateTime? date)
		{
			if (date == null)
			{
				return "";
			}

			// A format that is blank or fails validation falls back to the culture's short date,
			// so a bad saved setting never throws. userSettings must already be set by
			// InitializeSettings.
			if (string.IsNullOrEmpty(userSettings.DateFormat) == false &&  IsDateTimeFormatValid(userSettings.DateFormat) == true)
			{
				return date.Value.ToString(userSettings.DateFormat);
			}
			else
			{
				return date.Value.ToShortDateString();
			}
		}


		/// <summary>
		/// formates the format
		/// </summary>
		/// <param name="date">date value to quickly be formatted.  if the value for date is null an empty string is returned</param>
		/// <returns>formatted data string</returns>
		protected string FormatTime(DateTime? date)
		{
			if (date == null)
			{
				return "";
			}
			
			// Same fallback as FormatDate, to the culture's short time.
			if (string.IsNullOrEmpty(userSettings.TimeFormat) == false && IsDateTimeFormatValid(userSettings.TimeFormat) == true)
			{
				return date.Value.ToString(userSettings.TimeFormat);
			}
			else
			{
				return date.Value.ToShortTimeString();
			}
		}


		/// <summary>
		/// converts the short name sex "value" and converts it to a long string
		/// value of M, F, U, O sex parameter
		/// </summary>
		/// <param name="value">string value to convert</param>
		/// <returns>long string w/ sex of patient value</returns>
		protected string GetLongName_PatientSex(string value)
		{
			switch(value)
			{
				case "M" :
					return "Male";
				case "F" :
					return "Female";
				case "U" :
					return "Unknown";
				case "O" :
					return "Other";
				default :
					return "";
			}
		}


		/// <summary>
		/// sets a default time for appointments and such, which is 10am, otherwise dbnull 
		/// is the time and messes with the app
		/// </summary>
		/// <param name="date">date to set</param>
		/// <returns>date with 10am time</returns>
		protected DateTime SetDefaultTime(DateTime? date)
		{
			// Requires a non-null date; a null value throws InvalidOperationException from .Value.
			// The time part is always replaced with 10:00:00.
			return new DateTime(date.Value.Year, date.Value.Month, date.Value.Day, 10, 0, 0);
		}

		#region dictation playback related methods

		/// <summary>
		/// plays the current dictation
		/// </summary>
		/// <param name="useRenamedScribe">if true, uses the renamed scribe</param>
		[Obsolete]
		protected void PlayDictation(bool useRenamedScribe)
		{
			PlayDictation(currentProperties.DictationID, useRenamedScribe, false);
		}

		/// <summary>
		/// plays the current dictation
		/// </summary>
		/// <param name="useRenamedScribe">if true, uses the renamed scribe</param>
		protected void PlayDictation2(bool useRenamedScribe)
		{
			PlayDictation2(currentProperties.DictationID2, useRenamedScribe, false);
		}

		/// <summary>
		/// plays the current dictation
		/// </summary>
		/// <param name="useRenamedScribe">if true, uses the renamed scribe</param>
		/// <param name="restartAudio">if true, will restart audio from the beginning</param>
		[Obsolete]
		protected void PlayDictation(bool useRenamedScribe, bool restartAudio)
		{
			PlayDictation(currentProperties.DictationID, useRenamedScribe, restartAudio);
		}

		/// <summary>
		/// plays the current dictation
		/// </summary>
		/// <param name="useRenamedScribe">if true, uses the renamed scribe</param>
		/// <param name="restartAudio">if true, will restart audio from the beginning</param>
		protected void PlayDictation2(bool useRenamedScribe, bool restartAudio)
		{
			PlayDictation2(currentProperties.DictationID2, useRenamedScribe, restartAudio);
		}

		/// <summary>
		/// plays the current dictation
		/// </summary>
		/// <param name="dictationID">the dictationid to start playing back</param>
		/// <param name="useRenamedScribe">if true, uses the renamed scribe</param>
		[Obsolete]
		protected void PlayDictation(long dictationID, bool useRenamedScribe)
		{
			PlayDictation(dictationID, useRenamedScribe, true);
		}

		/// <summary>
		/// plays the current dictation
		/// </summary>
		/// <param name="dictationID">the dictationid to start playing back</param>
		/// <param name="useRenamedScribe">if true, uses the renamed scribe</param>
		protected void PlayDictation2(long dictationID, bool useRenamedScribe) {
			PlayDictation2(dictationID, useRenamedScribe, true);
		}

		/// <summary>
		/// plays the current dictation
		/// </summary>
		/// <param name="dictationID">the dictationid to start playing back</param>
		/// <param name="useRenamedScribe">if true, uses the renamed scribe</param>
		/// <param name="restartAudio">if true, will restart audio from the beginning</param>
		[Obsolete]
		protected void PlayDictation(long dictationID, bool useRenamedScribe, bool restartAudio)
		{
			//if we're a VR user, there is no reason to play back audio, the audio is in Word
			if (currentProperties.DictationID > 0 && currentProperties.IsVRAudioLoaded == true)
			{
				log.Debug("VR audio is loaded, no reason to try and open the file in an audio player.");
				return;
			}

			try
			{
				AudioPlayer audioPlayer = new AudioPlayer(useRenamedScribe, TORVORIAAuthObject);
				//get the audio file name from the filename
				string fileName = folderPoller.GetDictationFileName(dictationID);

				//this is a cheap trick to ensure that we can switch between already open playbacks
				//and new playbacks
				if(audioPlayer.IsESInstalled == true && currentProperties.DictationID > 0)
				{
					if (audioPlayer.IsESRunning == false || 
						this.GenerateCleanFileName(audioPlayer.ESCurrentFileDat) !=
						this.GenerateCleanFileName(currentProperties.DictationFileName))
					{
						restartAudio = true;
					}
				}
				else if (wordObject != null && currentProperties.DictationID > 0)
				{
					if (this.GenerateCleanFileName(wordObject.ActiveDocument) !=
						this.GenerateCleanFileName(currentProperties.DictationFileName))
					{
						restartAudio = true;
					}
				}
				else
				{
					restartAudio = true;
				}

				if(!string.IsNullOrEmpty(fileName))
				{
					// The audio file name comes from the poller; a null or empty result means the
					// dictation has left the queue, while a missing file means it has not been
					// downloaded yet.
					if (File.Exists(torvoriaAudioFolder + fileName))
					{
						audioPlayer.Play(torvoriaAudioFolder + fileName, restartAudio); // <--Plays the WAV file
					}
                    else
                    {
                        MessageBox.Show("That file is not ready for playback yet. Please try again in a few minutes.", "FenreRo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
				}
				else
				{
					MessageBox.Show("Unable to locate dictation " + dictationID + " in your queue anymore. Please select another dictation from the Associate Dictation grid.", "FenreRo", MessageBoxButtons.OK, MessageBoxIcon.Information); 
				}
			}
			catch(Exception ex)
			{
				log.Warn("PlayDictation", ex);
				MessageBox.Show("Unable to play dictation. You may not have a compatible player installed", "FenreRo", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// plays the current dictation
		/// </summary>
		/// <param name="dictationID">the dictationid to start playing back</param>
		/// <param name="useRenamedScribe">if true, uses the renamed scribe</param>
		/// <param name="restartAudio">if true, will restart audio from the beginning</param>
		protected void PlayDictation2(long dictationID, bool useRenamedScribe, bool restartAudio)
		{
			//if we're a VR user, there is no reason to play back audio, the audio is in Word
			if (currentProperties.DictationID2 > 0 && currentProperties.IsVRAudioLoaded == true)
			{
				log.Debug("VR audio is loaded, no reason to try and open the file in an audio player.");
				return;
			}

			try
			{
				AudioPlayer audioPlayer = new AudioPlayer(useRenamedScribe, TORVORIAAuthObject);
				//get the audio file name from the filename
				string fileName = folderPoller.GetDictationFileName(dictationID);

				//this is a cheap trick to ensure that we can switch between already open playbacks
				//and new playbacks
				if(audioPlayer.IsESInstalled == true && currentProperties.DictationID2 > 0)
				{
					if (audioPlayer.IsESRunning == false || 
						this.GenerateCleanFileName(audioPlayer.ESCurrentFileDat) !=
						this.GenerateCleanFileName(currentProperties.DictationFileName))
					{
						restartAudio = true;
					}
				}
				else if (wordObject != null && currentProperties.DictationID2 > 0)
				{
					if (this.GenerateCleanFileName(wordObject.ActiveDocument) !=
						this.GenerateCleanFileName(currentProperties.DictationFileName))
					{
						restartAudio = true;
					}
				}
				else
				{
					restartAudio = true;
				}

				if(!string.IsNullOrEmpty(fileName))
				{
					if (File.Exists(torvoriaAudioFolder + fileName))
					{
						audioPlayer.Play(torvoriaAudioFolder + fileName, restartAudio); // <--Plays the WAV file
					}
                    else
                    {
                        MessageBox.Show("That file is not ready for playback yet. Please try again in a few minutes.", "FenreRo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
				}
				else
				{
					MessageBox.Show("Unable to locate dictation " + dictationID + " in your queue anymore. Please select another dictation from the Associate Dictation grid.", "FenreRo", MessageBoxButtons.OK, MessageBoxIcon.Information); 
				}
			}
			catch(Exception ex)
			{
				log.Warn("PlayDictation", ex);
				MessageBox.Show("Unable to play dictation. You may not have a compatible player installed", "FenreRo", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// exits dicatation player based on renamed scribe or not
		/// </summary>
		/// <param name="useRenamedES">if true, uses renamedES</param>
		protected void ExitES(bool useRenamedES)
		{
			AudioPlayer audioPlayer = new AudioPlayer(useRenamedES, TORVORIAAuthObject);
			audioPlayer.Exit();
		}
		#endregion

		/// <summary>
		/// handles an exception through common code that doesn't get to user
		/// </summary>
		protected void HandleException(string methodName, Exception ex)
		{
			log.Error(methodName + " -> Exception", ex);
			MessageBox.Show("FenreRo just encountered an error. Please try your operation again. Error: " + ex.Message);
		}

		protected string GetDocumentFilepath(string dictationFile)
		{
			//uses the data documents doc folder for the path
			dictationFile = torvoriaDocumentFolder + 
				dictationFile.Substring(0, dictationFile.LastIndexOf('.')) + ".docx";

			if (!File.Exists(dictationFile))
			{
				//does not exist as .docx, try .doc
				dictationFile = dictationFile.Substring(0, dictationFile.LastIndexOf('.')) + ".doc";
			}

			return dictationFile;
		}

		/// <summary>
		/// verifies that the word object is created and prompts any needed messages if the 
		/// word version is not as expected
		/// </summary>
		[Obsolete]
		protected void VerifyWordObject()
		{
			if (currentProperties.IsVRProvider == true)
				return;

			if (wordObject == null)
			{
				wordObject = new WordObject(true);
			}
			wordObject.VerifyWord();
		}

		/// <summary>
		/// verifies that the word object is created and prompts any needed messages if the 
		/// word version is not as expected
		/// </summary>
		protected void VerifyWordObject2()
		{
			if (currentProperties.IsVRProvider2 == true)
				return;

			if (wordObject == null)
			{
				wordObject = new WordObject(true);
			}
			wordObject.VerifyWord();
		}

		/// <summary>
		/// replacement function for Utility.ValidateKeyCode function because it was 
		/// stopping down not matter what.  so therefore I made a global version in here
		/// </summary>
		/// <param name="e">keyevent keydown event</param>
		/// <returns>true if is valid event, false if not</returns>
		protected bool ValidateKeyCode(KeyEventArgs e)
		{
			// Back, Space and the arrow keys return false; every other key returns true.
			if (e.KeyCode == Keys.Back ||
				e.KeyCode == Keys.Space ||
				e.KeyCode == Keys.Up ||
				e.KeyCode == Keys.Down ||
				e.KeyCode == Keys.Left ||
				e.KeyCode == Keys.Right)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// wrapper function for bringing into BusinessRules dll
		/// </summary>
		/// <param name="be">basicentities dataset</param>
		/// <returns>primary carboncopyprovider</returns>
		protected CarbonCopyProvider GetPrimaryCC(BasicEntities be)
		{
			return DictationProperties.GetPrimaryCC(be);
		}

		/// <summary>
		/// wrapper function for bringing into BusinessRules dll
		/// </summary>
		/// <param name="be">basicentities dataset</param>
		/// <returns>list of all carboncopyproviders</returns>
		protected CarbonCopyProviderList GetCCList(BasicEntities be)
		{
			return DictationProperties.GetCCList(be);
		}

		/// <summary>
		/// wrapper function for getting age from DOBs
		/// </summary>
		/// <param name="DOB">date of birth</param>
		/// <returns>numeric value of age</returns>
		protected double GetAge(DateTime? DOB)
		{
			return DictationProperties.GetAge(DOB);
		}

		/// <summary>
		/// Gets the long date w/ a proper format to the number and all that
		/// </summary>
		/// <param name="date">6/22/2005</param>
		/// <returns>Wed, June 22nd, 2005</returns>
		protected string GetLongDateWithSuffix(DateTime? date) 
		{
			string valueString = null;
			StringBuilder sb = new StringBuilder();

			if (date != null) 
			{
				string format;
				if (this.IsDateTimeFormatValid(userSettings.LongDateFormat) == true)
				{
					format = userSettings.LongDateFormat;
				}
				else
				{
					format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern;
					
					//try the culture's pattern list as well
					try
					{
						// Index 8 of the culture's pattern list is used in place of
						// LongDatePattern when it exists; if the list is shorter the
						// IndexOutOfRangeException is swallowed and LongDatePattern stays.
						format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns()[8];
					}
						//if the above fails, then just continue on
					catch
					{
					}
				}

				
				bool isTwoDigitDay = false;
				int indexOfDay = this.GetDateFormatNumericDayIndex(format, 0, ref isTwoDigitDay);

				// Single & evaluates both sides, which is harmless here because both are plain
				// values; the loop runs only while a two-digit "dd" is found, so a format with
				// only a single "d" keeps its plain numeric day with no suffix.
				while(indexOfDay >= 0 & isTwoDigitDay)
				{
					string callout = "";
					if (isTwoDigitDay == true)
					{
						//this will be a date with two numbers, so we split the string in two

						//the following two lines are for build in word where might have special characters
						//such as \d embedded
						string leftPart = format.Substring(0, indexOfDay);
						// When "dd" ends the format, indexOfDay + 2 equals the length and
						// Substring would return an empty string anyway; the check keeps the start
						// index inside the string.
						string rightPart = ""; //have to watch for dd* last character scenario
						if (indexOfDay + 2 < format.Length)
						{
							rightPart = format.Substring(indexOfDay + 2);
						}

						//the following part breaks up the callout such as 23rd into 2\3\r\d for word documents
						string dayWithNoSuffix = GetNumberWithSuffix(Convert.ToInt32(date.Value.ToString("dd")), true);
						for (int i = 0; i < dayWithNoSuffix.Length; i++)
						{
							callout += @"\" + dayWithNoSuffix[i];
						}
						
						//put the pattern and callout all together
						format = leftPart + callout + rightPart;
					}


					isTwoDigitDay = false;
					// Searching resumes at the same index because the escaped callout now occupies
					// that position, and GetDateFormatNumericDayIndex skips any 'd' preceded by a
					// backslash.
					indexOfDay = this.GetDateFormatNumericDayIndex(format, indexOfDay, ref isTwoDigitDay);
				}

				valueString = date.Value.ToString(format);
			}
			return valueString;
		}

		/// <summary>
		/// returns the number with the quick suffix, such as 1st, 2nd, etc
		/// </summary>
		/// <param name="number">int 21</param>
		/// <returns>string 21st</returns>
		protected string GetNumberWithSuffix(int number)
		{
			return GetNumberWithSuffix(number, false);
		}

		/// <summary>
		/// returns the number with the quick suffix, such as 1st, 2nd, etc
		/// </summary>
		/// <param name="number">int 21</param>
		/// <param name="longFormat">if true, the format will be prezeroed with 0 for <10</param>
		/// <returns>string 21st</returns>
		protected string GetNumberWithSuffix(int number, bool longFormat)
		{
			if (longFormat == true && number < 10)
			{
				// Pads single digits to two places so the result matches a "dd" day, e.g. 3 gives
				// "03rd".
				return "0" + number+GetNumberSuffix(number);
			}
			else
			{
				return number+GetNumberSuffix(number);
			}				
		}


		/// <summary>
		/// returns the number suffix for the number, such as 12th
		/// </summary>
		/// <param name="number">int 21</param>
		/// <returns>string st</returns>
		protected string GetNumberSuffix(int number)
		{
			string strNumber = number.ToString();
			// Zero and negative numbers also fall into this branch and get "th".
			if (number < 21)
			{
				if (number == 1)
				{
					return "st";
				}
				else if (number == 2)
				{
					return "nd";
				}
				else if (number == 3)
				{
					return "rd";
				}
				return "th";
			}
			
			// Numbers of 21 and above use the last digit, except endings 11, 12 and 13, which take
			// "th": 21 gives "st", 111 gives "th", 112 gives "th", 123 gives "rd". Numbers under
			// 21 are handled above, so 11 to 13 never reach here.
			if (strNumber[strNumber.Length - 1] == '1' 
					&& strNumber.Substring(strNumber.Length-2) != "11") 
			{
				return "st";
			}
			else if (strNumber[strNumber.Length - 1] == '2' 
					&& strNumber.Substring(strNumber.Length-2) != "12") 
			{
				return "nd";
			}
			else if (strNumber[strNumber.Length - 1] == '3'
					&& strNumber.Substring(strNumber.Length-2) != "13") 
			{
				return "rd";
			}
			else 
			{
				return "th";
			}
		}


		/// <summary>
		/// gets the long date, (i.e. Sunday, March 4th, 2006) for value and recognizes user settings
		/// </summary>
		/// <param name="date">March 4th, 2006</param>
		/// <returns>formatted 03/04/2006</returns>
		protected string GetLongDate(DateTime? date) 
		{
			string dateString = null;

			if (date != null) 
			{
				if (this.IsDateTimeFormatValid(userSettings.LongDateFormat) == true)
				{
					dateString = date.Value.ToString(userSettings.LongDateFormat);
				}
				else
				{
					dateString = date.Value.ToLongDateString();
					//try the culture's format list as well
					try
					{
						// Same position 8 of the formatted list for this date; on failure the
						// ToLongDateString value stays.
						dateString = date.Value.GetDateTimeFormats()[8];
					}
					//if the above fails, then just continue on
					catch
					{
					}
				}
			}	

			return dateString;
		}

		/// <summary>
		/// generates a clean filename that has no numbers or extensions or path info so we just have the basic file name 
		/// i.e. 1608071914.457 becomes 1608071914, C:\Dictations\smith^bob_1608071914.457 becomes smith^bob
		/// </summary>
		/// <param name="fileName">The file name to clean.</param>
		/// <returns>A string containing the clean file name.</returns>
		protected string GenerateCleanFileName(string fileName)
		{
			return DictationProperties.GenerateCleanFileName(fileName); 
		}

		/// <summary>
		/// generates a clean filename that has no numbers or extensions or path info so we just have the basic file name 
		/// i.e. 1608071914.457 becomes 1608071914, C:\Dictations\smith^bob_1608071914.457 becomes smith^bob
		/// </summary>
		/// <param name="fileName">The file name to clean.</param>
		/// <param name="leaveCopyNumber">Whether to clean the copy number off the file.</param>
		/// <returns>A string containing the clean file name.</returns>
		protected string GenerateCleanFileName(string fileName, bool leaveCopyNumber)
		{
			return DictationProperties.GenerateCleanFileName(fileName, leaveCopyNumber);
		}

		/// <summary>
		/// gets the location of the numeric day from a format rule in datetimeformat.  This means that the details
		/// are hard coded to the framework around the d, dd, ddd, dddd
		/// </summary>
		/// <param name="format">the format rule</param>
		/// <param name="isTwoDigit">whether the day is formatted as two characters for the most part (alot of locales are not two digit)</param>
		/// <returns>index of the day d character</returns>
		/// 
		protected int GetDateFormatNumericDayIndex(string format, ref bool isTwoDigit)
		{
			return GetDateFormatNumericDayIndex(format, 0, ref isTwoDigit);
		}


		/// <summary>
		/// gets the location of the numeric day from a format rule in datetimeformat.  This means that the details
		/// are hard coded to the framework around the d, dd, ddd, dddd
		/// </summary>
		/// <param name="format">the format rule</param>
		/// <param name="isTwoDigit">whether the day is formatted as two characters for the most part (alot of locales are not two digit)</param>
		/// <returns>index of the day d character</returns>
		/// 
		protected int GetDateFormatNumericDayIndex(string format, int startIndex, ref bool isTwoDigit)
		{
			int index = format.IndexOf('d', startIndex);
			int twoDigit = format.IndexOf("dd", startIndex);
			int shortDay = format.IndexOf("ddd", startIndex);
			int longDay = format.IndexOf("dddd", startIndex);
			int builtInWordChars = format.IndexOf("\\d", startIndex);

			while(index >= 0)
			{
				int advanceIndex = index + 1;
				// "ddd" and "dddd" are day names, not numeric days, so they are skipped; the
				// advance below jumps past the whole run so its inner "dd" is not picked up as a
				// match.
				if (index == shortDay || index == longDay)
				{
					//this handles embedded day of weeks!
				}
				else if (builtInWordChars >= 0 && index - 1 == builtInWordChars)
				{
					//handles word built in date encoding with special characters, (e.g. \d)
				}
				else
				{
					// Set only when the match starts a "dd" run; the caller must reset the flag
					// before each call, because it is never set back to false here.
					if (index == twoDigit)
					{
						isTwoDigit = true;
					}
					return index;
				}

				if (longDay == index)
				{
					advanceIndex = index + 4;
				}
				else if (shortDay == index)
				{
					advanceIndex = index + 3;
				}
				else if (twoDigit == index)
				{
					advanceIndex = index + 2;
				}

				index = format.IndexOf('d', advanceIndex);
				twoDigit = format.IndexOf("dd", advanceIndex);
				shortDay = format.IndexOf("ddd", advanceIndex);
				longDay = format.IndexOf("dddd", advanceIndex);
				// The backslash search starts one before the new 'd' so an escape directly in
				// front of it is found.
				if (index > 0)
				{
					builtInWordChars = format.IndexOf("\\d", index - 1);
				}
				else
				{
					builtInWordChars = -1;
				}
			}

			return -1; //not found!
		}


		/// <summary>
		/// initializes the settings for date and datetime
		/// </summary>
		protected bool InitializeSettings()
		{
			try
			{
				// The first call builds settings from the signed-in user, so an auth object must
				// exist by then; later calls reload the existing instance, which is what the
				// SettingsChanged handler relies on.
				if (userSettings == null)
				{
					if (TORVORIAAuthObject != null)
					{
						userSettings = new DesktopClientSettings(TORVORIAAuthObject.UserID, TORVORIAAuthObject.UseWebServices, 
						TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash);
					}
					else
					{
						throw new Exception("Auth object isn't initialized");
					}
				}
				else
				{
					userSettings.LoadSettings();
				}
					
				//legacy support stuff
				try
				{
					// Copies an older app-level date format into the user's settings once, only
					// when the user has none and the app value is valid; saving makes it stick for
					// later starts.
					if (string.IsNullOrEmpty(userSettings.DateFormat) && string.IsNullOrEmpty(appSettings.DateFormat) == false && 
						appSettings.DateFormat.Trim() != "" && this.IsDateTimeFormatValid(appSettings.DateFormat) == true)
					{
						userSettings.DateFormat = appSettings.DateFormat;
						userSettings.SaveSettings();
					}
				}
				catch
				{}

				//legacy support stuff
				try
				{
					if (string.IsNullOrEmpty(userSettings.TimeFormat) && string.IsNullOrEmpty(appSettings.TimeFormat) == false && 
						appSettings.TimeFormat.Trim() != "" && this.IsDateTimeFormatValid(appSettings.TimeFormat) == true)
					{
						userSettings.TimeFormat = appSettings.TimeFormat;
						userSettings.SaveSettings();
					}
				}
				catch
				{}

				return true;
			}
			catch
			{
				// Any failure, including a missing auth object, leaves userSettings as it was and
				// returns false.
				log.Warn("Failed to initialize user settings");
				return false;
			}
		}


		/// <summary>
		/// for date time time, this will validate whether or not a regular expression
		/// of d,dd,ddd,M,MM,MMM,h,hh,s,ss,tt(AM/PM), yy, yyyy, separators are all that is
		/// found in the format
		/// format
		/// </summary>
		/// <param name="dateFormat">date format, (01-01-2006)"dd-MM-yyyy" </param>
		/// <returns>true if valid, false if not</returns>
		protected bool IsDateTimeFormatValid(string dateFormat)
		{
			// Formats containing digits are rejected, so a stored sample date such as "01-01-2006"
			// is never used as a pattern; the format must also be non-blank and must not throw
			// when applied to the current time.
			Regex regex = new Regex("[0-9]", RegexOptions.CultureInvariant);
			if (string.IsNullOrEmpty(dateFormat) == false && dateFormat.Trim() != "" && regex.IsMatch(dateFormat) == false)
			{
				try
				{
					// The result is discarded; only a thrown FormatException matters here.
					DateTime.Now.ToString(dateFormat); 
					return true;
				}
				catch
				{
				}
			}
			return false;
		}


		/// <summary>
		/// handles the settings changed event from user settings
		/// </summary>
		/// <param name="sender">object from the settings changed event call</param>
		/// <param name="e">eventargs for settings changed</param>
		protected void Settings_SettingsChanged(object sender, EventArgs e)
		{
			this.InitializeSettings();
		}


		/// <summary>
		/// gets the unique machine id for licensing purposes
		/// </summary>
		protected string UniqueMachineID
		{
			get
			{
				try
				{
					String processorID = "";
					String volumeSerial = "";
					//else need to check the most accessable HD
					DriveInfo[] arrDrives = DriveInfo.GetDrives();
					foreach (DriveInfo dv in arrDrives)
					{
						if (dv.DriveType == DriveType.Fixed)
						{
							// The first fixed drive found is used. The volume serial and the first
							// processor's ID are joined with the Windows account name; any WMI
							// failure returns an empty string rather than a partial ID.
							ManagementObject device = new ManagementObject(@"win32_logicaldisk.deviceid=""" + dv.VolumeLabel + @":""");
							device.Get();
							//returns the hd serial number
							volumeSerial = device["VolumeSerialNumber"].ToString();
							break;
						}
					}

					//try to get the processor ID
					ManagementClass pro = new ManagementClass("win32_processor");
					ManagementObjectCollection cpus = pro.GetInstances();
					foreach (ManagementObject cpu in cpus)
					{
						processorID = cpu.Properties["processorID"].Value.ToString();
						break;
					}

					//get the username
					WindowsIdentity idnt = WindowsIdentity.GetCurrent();

					return (processorID + volumeSerial + idnt.Name);
				}
				catch
				{
					return "";
				}
			}
		}


		/// <summary>
		/// log object instance
		/// </summary>
		protected static ILog log
		{
			get
			{
				// Fetched lazily so the shared logger is read on first use rather than at type
				// load.
				if (_log == null)
				{
					_log = Utility.Log;
				}
				return _log;
			}
		}

		/// <summary>
		/// relaunches the app due to some unique circumstance
		/// </summary>
		[Obsolete]
		protected void Relaunch()
		{
			System.Diagnostics.ProcessStartInfo psi = 
				new System.Diagnostics.ProcessStartInfo();

			long dictationID = 0;

			//instruct the process to use shellexecute
			psi.UseShellExecute = true;
			psi.WorkingDirectory = Environment.CurrentDirectory;
			//specify the actuall app which you want to launch
			psi.FileName = Application.ExecutablePath;
			//add a command line argument to the newly launched app so that
			//it knows its on a reboot
			psi.Arguments = "-relaunch";
			//we need to save the information in a text file so that when we
			//restart we can relogin with the previous user info

			try
			{
				dictationID = currentProperties.DictationID;
			}
			catch
			{
			}
			// The relaunched process reads this file to sign in again without a prompt. Format is
			// username|passwordHash|dictationID, with 0 when there is no current dictation.
			System.IO.File.WriteAllText(
				autoRelaunchDataPath, 
				TORVORIAAuthObject.Username + "|" + TORVORIAAuthObject.PasswordHash + "|" + dictationID.ToString());
			//Save the current document first
			try
			{
				// The open document is saved and closed before the process is killed, because Kill
				// skips any normal shutdown and would lose unsaved edits.
				if(wordObject != null)
				{
					wordObject.Close(true);
				}
			}
			catch(Exception cwb)
			{
				log.Warn("Unable to save Word document before re-launching", cwb);
			}

			// The new instance starts before this one is killed; the "-relaunch" argument tells it
			// to read the relaunch file.
			System.Diagnostics.Process.Start(psi);

			//and then kill the current process
			System.Diagnostics.Process.GetCurrentProcess().Kill();
		}


		/// <summary>
		/// relaunches the app due to some unique circumstance
		/// </summary>
		protected void Relaunch2()
		{
			System.Diagnostics.ProcessStartInfo psi = 
				new System.Diagnostics.ProcessStartInfo();

			long dictationID = 0;

			//instruct the process to use shellexecute
			psi.UseShellExecute = true;
			psi.WorkingDirectory = Environment.CurrentDirectory;
			//specify the actuall app which you want to launch
			psi.FileName = Application.ExecutablePath;
			//add a command line argument to the newly launched app so that
			//it knows its on a reboot
			psi.Arguments = "-relaunch";
			//we need to save the information in a text file so that when we
			//restart we can relogin with the previous user info

			try
			{
				dictationID = currentProperties.DictationID2;
			}
			catch
			{
			}
			// Same relaunch file layout as Relaunch, but it carries the DictationID2 value.
			System.IO.File.WriteAllText(
				autoRelaunchDataPath, 
				TORVORIAAuthObject.Username + "|" + TORVORIAAuthObject.PasswordHash + "|" + dictationID.ToString());
			//Save the current document first
			try
			{
				if(wordObject != null)
				{
					wordObject.Close(true);
				}
			}
			catch(Exception cwb)
			{
				log.Warn("Unable to save Word document before re-launching", cwb);
			}

			System.Diagnostics.Process.Start(psi);

			//and then kill the current process
			System.Diagnostics.Process.GetCurrentProcess().Kill();
		}

		/// <summary>
		/// loads the location name from the location row
		/// </summary>
		protected void LoadLocationName()
		{
			//get current location name from the locationid.  
			try
			{
				// Any failure, such as a missing location list, is only logged, and LocationName
				// keeps its previous value.
				BasicEntities.LocationsRow locRow = 
					currentProperties.LocationList.Locations.FindByLocationID(
					currentProperties.LocationID);
				if (locRow != null)
				{
					currentProperties.LocationName = locRow.LocationName;
				}
			}
			catch(Exception ex)
			{
				log.Error("Unable to location locationID: " + currentProperties.LocationID + " in location list", ex);
			}
		}


		/// <summary>
		/// starts a delegate in the new thread, since no parameter is supplied to the targetFunction
		/// </summary>
		/// <param name="targetFunction">function to run in a new thread</param>
		protected void StartFunctionInNewThread(NoParamVoidDelegate targetFunction)
		{
			StartFunctionInNewThread(targetFunction, false);
		}


		/// <summary>
		/// starts a delegate in the new thread, since no parameter is supplied to the targetFunction
		/// </summary>
		/// <param name="targetFunction">function to run in a new thread</param>
		/// <param name="STAMode">if true, will set the thread to STA mode</param>
		protected void StartFunctionInNewThread(NoParamVoidDelegate targetFunction, bool STAMode)
		{
			//thread for run dictation process
			Thread thread = new Thread(new ThreadStart(targetFunction));

			if (STAMode == true)
			{
				// Needed when the delegate uses COM objects, such as Word, that require a
				// single-threaded apartment; this must be set before Start.
				thread.SetApartmentState(ApartmentState.STA);
			}
			// Foreground thread: a running delegate keeps the process alive after the forms close
			// unless it checks runThread or finishes.
			thread.Start();
		}


		/// <summary>
		/// starts a delegate in the new thread, since a parameter is supplied
		/// </summary>
		/// <param name="targetFunction">function to run in a new thread</param>
		/// <param name="arg">arg to pass in</param>
		protected void StartFunctionInNewThread(ObjectVoidDelegate targetFunction, object arg)
		{
			StartFunctionInNewThread(targetFunction, arg, false);
		}


		/// <summary>
		/// starts a delegate in the new thread, since a parameter is supplied
		/// </summary>
		/// <param name="targetFunction">function to run in a new thread</param>
		/// <param name="arg">arg to pass in</param>
		/// <param name="STAMode">if true, will set the thread to STA mode</param>
		protected void StartFunctionInNewThread(ObjectVoidDelegate targetFunction, object arg, bool STAMode)
		{
			//thread for run dictation process
			Thread thread = new Thread(new ParameterizedThreadStart(targetFunction));
			
			if (STAMode == true)
			{
				thread.SetApartmentState(ApartmentState.STA);
			}
			thread.Start(arg);
		}

		/// <summary>
		/// initialize the global object here instead of child classes
		/// </summary>
		private void Initialize()
		{
			// Instance fields, so each form gets its own data reader, writer and manager, while
			// currentProperties and uploadManager are shared.
			if (dataManager == null)
			{
				dataManager = new DataManager(TORVORIAAuthObject, true);
			}

			if (dataReader == null)
			{
				dataReader = new ClientReadData(true, TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash);
			}

			if (dataWriter == null)
			{
				dataWriter = new ClientWriteData(true, TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash);
			}

			if (currentProperties == null)
			{
				currentProperties = new DictationProperties(true, 
					TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash, TORVORIAAuthObject.UserID);
			}

			// BaseDirectory is joined without a separator for the Documents, Dictations and
			// ShadowCopy paths, so it must end in a backslash; e.g. "C:\App\" and user "jdoe" give
			// "C:\App\Documents\jdoe\Done\".
			string rootLocation = appSettings.BaseDirectory;

			torvoriaDocumentFolder = rootLocation +@"Documents\" + TORVORIAAuthObject.Username + @"\";

			//folder for the xml data (torvoria rules, xsd settings)
			torvoriaDataFolder = rootLocation + @"\Data\" + TORVORIAAuthObject.Username + @"\";

			//folder for the audio back
			torvoriaAudioFolder = rootLocation + @"Dictations\" + TORVORIAAuthObject.Username + @"\";

			//folder for the audio storing the shadow copy
			torvoriaShadowCopyFolder = rootLocation + @"ShadowCopy\" + TORVORIAAuthObject.Username + @"\";

			//folder for done files
			torvoriaDocumentDoneFolder = torvoriaDocumentFolder + @"Done\";

			//folder for pending files
			torvoriaDocumentPendingFolder = torvoriaDocumentFolder + @"Pending\";

			// Only the Done and Pending folders are created here; the other user folders must
			// already exist before they are used.
			if (Directory.Exists(torvoriaDocumentDoneFolder) == false)
			{
				Directory.CreateDirectory(torvoriaDocumentDoneFolder);
			}

			if (Directory.Exists(torvoriaDocumentPendingFolder) == false)
			{
				Directory.CreateDirectory(torvoriaDocumentPendingFolder);
			}

			// Created once per process and bound to the first user's Pending folder.
			if (uploadManager == null)
			{
                uploadManager = new TranscriptionUpload(torvoriaDocumentPendingFolder, true, TORVORIAAuthObject);
			}
		}


		#region window settings stuff
		private void SetPrefs()
		{
			if(!File.Exists(torvoriaDataFolder + "WindowSettings.xml"))
			{
				return;
			}

			UserSettings us = new UserSettings();
			us.ReadXml(torvoriaDataFolder + "WindowSettings.xml");

			// Rows are keyed by the full type name of the derived form, so each window class keeps
			// one shared position and renaming or moving a form class loses its saved layout.
			UserSettings.WindowPreferencesRow wpr = us.WindowPreferences.FindByWindowName(this.GetType().FullName);

			if (wpr != null)
			{
				this.Top = wpr.Top;
				this.Left = wpr.Left;
				this.Width = wpr.Width;
				this.Height = wpr.Height;
			}
		}

		private void SavePrefs()
		{
			try
			{
				// Skipped while the form is still loading, so positions set by the designer or by
				// SetPrefs are never written back; negative Left/Top (minimised or off-screen) and
				// hidden forms are skipped too, so a minimised window never overwrites its last
				// real position.
				if(this.initializeMode || 
					torvoriaDataFolder == null ||
					this.Left < 0 ||
					this.Top < 0 ||
					this.Visible == false)
				{
					return;
				}

				UserSettings us = new UserSettings();
				if (File.Exists(torvoriaDataFolder + "WindowSettings.xml") == true)
				{
					us.ReadXml(torvoriaDataFolder + "WindowSettings.xml");
				}
				UserSettings.WindowPreferencesRow wpr = us.WindowPreferences.FindByWindowName(this.GetType().FullName);

				if (wpr != null)
				{
					wpr.Top = this.Top;
					wpr.Left = this.Left;
					wpr.Width = this.Width;
					wpr.Height = this.Height;
				}
				else
				{
					// Adds the row the first time this window type is saved; later saves update it
					// in place, so the file holds at most one row per form type.
					us.WindowPreferences.AddWindowPreferencesRow(this.GetType().FullName, this.Left, this.Top, this.Width, this.Height);
				}

				// Changes are accepted before writing, so the file holds plain current rows rather
				// than original and modified versions.
				us.AcceptChanges();
				us.WriteXml(torvoriaDataFolder + "WindowSettings.xml");
			}
			catch(Exception ex)
			{
				log.Info(ex);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Forced to Normal before applying the saved bounds, since Top/Left/Width/Height set
			// on a maximised or minimised form would not be the restored bounds that SavePrefs
			// records.
			this.WindowState = FormWindowState.Normal;
			SetPrefs();
			// Cleared only after SetPrefs has run, because setting Top/Left/Width/Height there
			// raises OnMove/OnResize, and SavePrefs must ignore those events.
			this.initializeMode = false;
		}

		protected override void OnMove(EventArgs e)
		{
			base.OnMove(e);
			SavePrefs();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			SavePrefs();
		}
		#endregion
	}
}
