using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.BaseClasses
{
	/// <summary>
	/// Summary description for ManagerBase.
	/// </summary>
	public abstract class ManagerBase
	{
		/// <summary>
		/// Polling intervals, in milliseconds, of the managers that run threads.
		/// </summary>
		protected const int SHORT_INTERVAL = 30000;
		protected const int LONG_INTERVAL = 120000;

		/// <summary>
		/// Left null by the base; each derived constructor creates the readers and writers with the
		/// caller's credentials, or calls one of the Initialize methods.
		/// </summary>
		protected ClientWriteData dataWriter;
		protected ClientReadData dataReader;
		protected AdminReadData adminDataReader;
		protected AdminWriteData adminDataWriter;
		protected Authentication authObject;
		protected bool useWS;
		protected bool useWebServices;
		protected log4net.ILog log;

		/// <summary>
		/// The inbox poll interval, in milliseconds; the user's poll delay setting replaces it.
		/// </summary>
		protected int POLL_INTERVAL_OVERRIDE = LONG_INTERVAL;

		/// <summary>
		/// Threads of the derived managers loop while this is true; Stop clears it.
		/// </summary>
		protected bool runThread = true;

		protected DesktopClientAppSettings appSettings;
		protected string torvoriaAudioFolder;
		protected string torvoriaDocumentFolder;
		protected string torvoriaDocumentPendingFolder;
		protected string torvoriaShadowCopyFolder;

		public ManagerBase()
		{
			// Create a logger for use in this class
			log = log4net.LogManager.GetLogger(this.ToString());
			// Configures log4net from XML each time a manager is built, so every instance can log
			// right away.
			log4net.Config.XmlConfigurator.Configure();
		}

		/// <summary>
		/// noAutoInit true leaves the data access to the derived class (one of the Initialize
		/// methods); false sets it up with no credentials.
		/// </summary>
		public ManagerBase(bool noAutoInit) : this()
		{
			if (!noAutoInit)
			{
				NullInitialize();
			}
		}

		/// <summary>
		/// Data access as the signed-in user, and that user's folders under the client's base
		/// directory (the same ones WinFormBase uses).
		/// </summary>
		protected void Initialize(bool useWebServices, Authentication authObject)
		{
			this.authObject = authObject;
			this.useWebServices = useWebServices;
			this.useWS = useWebServices;
			this.dataReader = new ClientReadData(useWebServices, authObject.Username, authObject.PasswordHash);
			this.dataWriter = new ClientWriteData(useWebServices, authObject.Username, authObject.PasswordHash);

			if (appSettings == null)
			{
				appSettings = new DesktopClientAppSettings();
			}
			string rootLocation = appSettings.BaseDirectory;
			torvoriaDocumentFolder = rootLocation + @"Documents\" + authObject.Username + @"\";
			torvoriaAudioFolder = rootLocation + @"Dictations\" + authObject.Username + @"\";
			torvoriaShadowCopyFolder = rootLocation + @"ShadowCopy\" + authObject.Username + @"\";
			torvoriaDocumentPendingFolder = torvoriaDocumentFolder + @"Pending\";
		}

		/// <summary>
		/// Administrative data access as the given user.
		/// </summary>
		protected void AdminInitialize(bool useWebServices, Authentication authObject)
		{
			this.authObject = authObject;
			AdminInitialize(useWebServices, authObject.Username, authObject.PasswordHash);
		}

		protected void AdminInitialize(bool useWebServices, string username, string passwordHash)
		{
			this.useWebServices = useWebServices;
			this.useWS = useWebServices;
			this.adminDataReader = new AdminReadData(useWebServices, username, passwordHash);
			this.adminDataWriter = new AdminWriteData(useWebServices, username, passwordHash);
		}

		/// <summary>
		/// Data access with no credentials, straight to the database (server side).
		/// </summary>
		protected void NullInitialize()
		{
			this.useWebServices = false;
			this.useWS = false;
			this.dataReader = new ClientReadData(false, null, null);
			this.dataWriter = new ClientWriteData(false, null, null);
		}

		/// <summary>
		/// Signals the manager's threads to end after their current pass.
		/// </summary>
		public virtual void Stop()
		{
			runThread = false;
		}
	}
}
