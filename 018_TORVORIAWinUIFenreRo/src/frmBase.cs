/*
 * Base form that holds one user's session state for derived forms: the data reader, the data
 * manager, the exception handler, the settings and the pending-transcriptions tracker. Derived
 * forms must call one of the Initialize overloads before GetFileInformation or ProcessException,
 * because those methods use fields that stay null until then. The constructor records the form in
 * a static slot that CurrentInstance exposes, and the Closed handler clears it. The web service
 * URL is read from application settings on first use and kept in a static field for the rest of
 * the process.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using TORVORIA.WinUI.Recorder;
using TORVORIA.BusinessRules.UI;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.SharedServices.Exceptions;

using TORVORIA.BusinessObjects.TORVORIAServices;


namespace TORVORIA.WinUI.FenreRo
{
	/// <summary>
	/// SELNERIO Base Form
	/// </summary>
	public class frmBase : System.Windows.Forms.Form
	{
		#region Variables
		/// <summary>
		/// These three fields stay null until Initialize runs; each Initialize overload sets all
		/// three.
		/// </summary>
		protected TORVORIA.BusinessRules.UI.DataManager dataManager;
		protected TORVORIA.BusinessRules.Security.Authentication currentUser;
		protected TORVORIA.BusinessObjects.Services.ReadData dataReader;
		
		protected TORVORIA.WinUI.Recorder.FileFormat FileFormats;
		protected TORVORIA.WinUI.Recorder.AudioPlayer Player;
		/// <summary>
		/// Only the Authentication overload of Initialize creates this, and only when it is still
		/// null.
		/// </summary>
		protected TORVORIA.BusinessObjects.Settings.WinUISettings.SELNERIOSettings settings;
		protected TORVORIA.BusinessObjects.Entities.GenericEntity gePendingTranscriptions;
		protected const string GEN_OBJ_PENDING = "PendingTranscriptions";
		protected const int GEN_OBJ_PENDING_EXPIRES = 7200;
		
		private TORVORIA.SharedServices.Exceptions.TORVORIAException excpHandler;
		
		protected static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(frmBase));
		/// <summary>
		/// Holds the most recently constructed form. Closing any frmBase sets it to null, even if a
		/// later form has replaced it.
		/// </summary>
		private static frmBase currentInstance = null;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public frmBase()
		{
			FileFormats = new TORVORIA.WinUI.Recorder.FileFormat();
			Player = new TORVORIA.WinUI.Recorder.AudioPlayer();
			// Runs again each time a form is constructed, not once per process.
			log4net.Config.XmlConfigurator.Configure();
			currentInstance = this;
			this.Closed += new EventHandler(SELNERIOBase_Closed);
		}
		#endregion 

		#region Properties
		/// <summary>
		/// Gets the current running WinUI.
		/// </summary>
		public static frmBase CurrentInstance
		{
			get { return currentInstance; }
		}
		#endregion//Properties

		#region Methods
		/// <summary>
		/// Starts the Timer Thread.
		/// </summary>
		protected void ShowTimerWnd()
		{
			// ShowTimer runs on a new thread, and no reference to that thread is kept after Start.
			System.Threading.Thread StartThread = new System.Threading.Thread(new System.Threading.ThreadStart(ShowTimer));
			StartThread.Start();

		}

		/// <summary>
		/// Hide the Timer Window.
		/// </summary>
		protected void HideTimerWnd()
		{
		}

		/// <summary>
		/// Displays the Timer Window. (secondary Thread)
		/// </summary>
		private void ShowTimer()
		{
		}

		/// <summary>
		/// Gets the dictation details of the inbox item matching the given file name.
		/// </summary>
		protected long GetFileInformation(string docFileName, out long dictationID, out int practitionerID, out decimal dictationLength)
		{
			// The out values start at zero, so callers get zeros when no inbox row matches or when
			// the lookup throws.
			dictationID = 0;
			practitionerID = 0;
			dictationLength = 0;

			try
			{
				// Get the inbox items from database
				TORVORIA.BusinessObjects.UI.dsVendor ds = new TORVORIA.BusinessObjects.UI.dsVendor();
				// Fills ds with the current user's transcriber inbox rows, which requires
				// Initialize to have set dataReader and currentUser.
				dataReader.GetTranscriberInbox(currentUser.UserID, ds.torvoria_getTranscriberInbox.TableName, ds);
				// Only the text after the last dot is removed: "note.v1.wav" becomes "note.v1",
				// and a name with no dot stays as it is. This lets "abc.wav" match an inbox entry
				// "abc.dss".
				if(docFileName.LastIndexOf(".") >= 0) docFileName = docFileName.Substring(0, docFileName.LastIndexOf("."));
				for(int i = 0; i < ds.torvoria_getTranscriberInbox.Rows.Count; i ++)
				{
					string temp = ds.torvoria_getTranscriberInbox.Rows[i]["dictationFileName"].ToString();
					if(temp.LastIndexOf(".") >= 0) temp = temp.Substring(0, temp.LastIndexOf("."));
					// The == comparison is case-sensitive. The loop stops at the first row that
					// matches.
					if(docFileName == temp)
					{
						practitionerID = ds.torvoria_getTranscriberInbox[i].practitionerID;
						dictationID = ds.torvoria_getTranscriberInbox[i].dictationID;
						dictationLength = ds.torvoria_getTranscriberInbox[i].dictationLength;
						break;
					}
				}
				// The return value is the same as dictationID, so 0 means nothing was found.
				return dictationID;
			}
			catch(Exception ex)
			{
				// No label is passed, so any on-screen error display is left to the exception
				// handler.
				this.ProcessException(ex, "GetFileInformation", null);
				log.Error("SELNERIOBase::GetFileInformation -> Exception", ex);
				return 0;
			}
		}

		/// <summary>
		/// Initialize the Application state variables.
		/// </summary>
		protected void Initialize(TORVORIA.BusinessRules.Security.Authentication authObject)
		{
			// The given authentication object is reused, and its stored password hash goes to the
			// data reader.
			currentUser = authObject;
			this.dataReader = new TORVORIA.BusinessObjects.Services.ReadData(true, this.currentUser.Username, this.currentUser.PasswordHash);
			this.dataReader.TraceEnabled = this.currentUser.TraceEnabled;
			this.dataReader.UserID = this.currentUser.UserID;
			// After this point, settings is built from the username only if no earlier call
			// created it.
			this.dataManager = new TORVORIA.BusinessRules.UI.DataManager(true, this.currentUser);
			// Initialize the Settings
			if(settings == null) settings = new TORVORIA.BusinessObjects.Settings.WinUISettings.SELNERIOSettings(currentUser.Username);
			// Build the Exception Handler List
			this.excpHandler = new TORVORIA.SharedServices.Exceptions.TORVORIAException(this.dataReader.GetExceptionCatalog(), true);
			// Initialize Pending Transcriptions Tracker
			gePendingTranscriptions = new TORVORIA.BusinessObjects.Entities.GenericEntity(currentUser.Username, frmBase.GEN_OBJ_PENDING, frmBase.GEN_OBJ_PENDING_EXPIRES);
		}

		/// <summary>
		/// Initialize the Application State variables.
		/// </summary>
		protected void Initialize(string username, string password)
		{
			// A new Authentication is built from the raw credentials, and the data reader is then
			// given the hash held by that object.
			currentUser = new TORVORIA.BusinessRules.Security.Authentication(true,username, password);
			this.dataReader = new TORVORIA.BusinessObjects.Services.ReadData(true, username, this.currentUser.PasswordHash);
			this.dataReader.TraceEnabled = this.currentUser.TraceEnabled;
			this.dataReader.UserID = this.currentUser.UserID;
			// This overload never creates settings, so settings stays null unless it was set
			// elsewhere.
			this.dataManager = new TORVORIA.BusinessRules.UI.DataManager(true, this.currentUser);
			// Build the Exception Handler List
			this.excpHandler = new TORVORIA.SharedServices.Exceptions.TORVORIAException(this.dataReader.GetExceptionCatalog(), true);
			// Initialize Pending Transcriptions Tracker
			gePendingTranscriptions = new TORVORIA.BusinessObjects.Entities.GenericEntity(currentUser.Username, frmBase.GEN_OBJ_PENDING, frmBase.GEN_OBJ_PENDING_EXPIRES);
		}

		/// <summary>
		/// Handles all the exceptions thrown by the application.
		/// </summary>
		protected void ProcessException(Exception ex, string functionName, Label errLabel)
		{
			// This logs through dataManager before anything else, so it needs Initialize to have
			// run.
			dataManager.LogException(ex, functionName);
			try
			{
				this.excpHandler.ProcessException(ex, errLabel);
			}
			catch
			{
				// This message is shown only when the exception handler itself throws.
				System.Windows.Forms.MessageBox.Show("The application has encountered an error and cannot continue. This error has been successfully logged and sent to FenreRo.", "FenreRo",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Initializes the variable to the web services url
		/// </summary>
		private static string wsURL;
		/// <summary>
		/// Missing and empty values are treated the same. An explicit WebServiceURL setting wins
		/// over everything else. Otherwise AppDefaultGroup chooses the endpoint: missing gives the
		/// default endpoint, "LOCAL", "DEV" and "TEST" (case-sensitive) each give their own
		/// endpoint, and any other value gives the default. For example, with no WebServiceURL and
		/// AppDefaultGroup "TEST", the test endpoint is used.
		/// </summary>
		public static string WebServicesUrl
		{
			get
			{
				if(wsURL==null || wsURL=="")
				{
					if(System.Configuration.ConfigurationSettings.AppSettings["WebServiceURL"] != null && System.Configuration.ConfigurationSettings.AppSettings["WebServiceURL"] != "")
						wsURL = (string)System.Configuration.ConfigurationSettings.AppSettings["WebServiceURL"];
					else if(System.Configuration.ConfigurationSettings.AppSettings["AppDefaultGroup"]==null)
						wsURL = "https://secure.services.example/TORVORIA.WebServices/TORVORIAServices.asmx";
					else if(System.Configuration.ConfigurationSettings.AppSettings["AppDefaultGroup"]=="LOCAL")
						wsURL = "http://localhost/TORVORIA.WebServices/TORVORIAServices.asmx";
					else if(System.Configuration.ConfigurationSettings.AppSettings["AppDefaultGroup"]=="DEV")
						wsURL = "https://secure.services.example/TORVORIA.WebServices_Dev/TORVORIAServices.asmx";
					else if(System.Configuration.ConfigurationSettings.AppSettings["AppDefaultGroup"]=="TEST")
						wsURL = "https://secure.services.example/TORVORIA.WebServices_Test/TORVORIAServices.asmx";
					else
						wsURL = "https://secure.services.example/TORVORIA.WebServices/TORVORIAServices.asmx";
				}
				// Once set, the value is cached for the whole process, so later changes to the
				// config are not seen.
				return wsURL;
			}
		}

		/// <summary>
		/// Sets the url for the webservices connection.
		/// </summary>
		/// <param name="webServices">TORVORIAServices variable to have the url set.</param>
		public static void SetWebserviceUrl(ref TORVORIAServices webServices)
		{
			// Copies the resolved URL onto the given proxy's Url property.
			webServices.Url = WebServicesUrl;
		}
		#endregion//Methods

		#region Event Handlers
		/// <summary>
		/// Event Handler for clean up routines.
		/// </summary>
		private void SELNERIOBase_Closed(object sender, System.EventArgs e)
		{
			// Lets CurrentInstance return null once the form has closed.
			currentInstance = null;
		}
		#endregion//Event Handlers
	}
}
