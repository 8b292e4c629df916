/*
 * Windows Forms base class that sets up shared data-access, business-rule and exception-handling
 * objects for derived forms. Derived forms call InitializeObjects to build the reader, writer and
 * exception handler, and an Initialize overload or InitializeRulesObjects to build the
 * DataManager. ProcessException uses both the DataManager and the exception handler, so those must
 * be set up before it is called. ChangeFileName replaces the first segment of a dash-separated
 * filename.
 */
#region Using Namespaces

using System;
using System.Windows.Forms;
using System.Text;
using TORVORIA.WinUI.FenreRo;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.SharedServices.Exceptions;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.UI;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

using log4net;
using log4net.Config;

#endregion

namespace TORVORIA.WinUI.FenreRo.BaseClasses
{
	public class WinFormBase : Form
	{
		// a constant used for exception processing
		private const string EXCEPTION_TEXT = "The application has encountered an error and cannot continue. This error has been successfully logged and sent to FenreRo.";

		// various objects used during the life time of WinFormBase
	    protected ReadData dataReader;
		protected WriteData dataWriter;
		protected DataManager dataManager;
		protected Authentication currentUser;
		protected TORVORIAException exceptionHandler;

        /// <summary>
        /// Static, so these flags are shared by every form deriving from this class, not held per
        /// instance.
        /// </summary>
        protected static bool autoMode = false;
        protected static bool fullAutoMode = false;

        protected static readonly ILog log = LogManager.GetLogger(typeof(WinFormBase));

        public WinFormBase()
        {
            // Loads the log4net configuration from the application config file each time a form is
            // constructed.
            XmlConfigurator.Configure();
        }

		// creates the data access and exception handling objects
		//========================================================
		protected void InitializeObjects(bool useWebServices, string username, string pwhash)
		{
			dataReader = new ReadData(useWebServices, username, pwhash);
            dataWriter = new WriteData(useWebServices, username, pwhash);
			// dataReader must already exist here, because the exception catalog is read through
			// it.
			exceptionHandler = new TORVORIAException(dataReader.GetExceptionCatalog());		
		}

		// to initialize business rules
		protected void InitializeRulesObjects(bool useWebServices)
		{
			// currentUser is assigned only by the Initialize overloads, so one of them must run
			// first or a null user is passed.
			dataManager = new DataManager(useWebServices, this.currentUser);
		}

		// used in catch blocks to log the exception to the database
		// and create an exception box to show details
		//===========================================================
		protected void ProcessException(Exception ex, string currentMethod)
		{	
			// Both dataManager and exceptionHandler must be assigned. The exception is logged
			// first and then handed to the handler.
			this.dataManager.LogException(ex, currentMethod);
			this.exceptionHandler.ProcessException(ex);
		}

		protected string ChangeFileName(string newProviderUsername, string oldFilename)
		{
			string[] filenameParts = oldFilename.Split(new char[1] { '-' });
			StringBuilder newFilename = new StringBuilder(newProviderUsername);

			// Exactly three dash-separated parts are required: "olduser-123-a.txt" with "newuser"
			// gives "newuser-123-a.txt". An empty name or an extra dash throws.
			if (filenameParts.Length != 3)
				throw new Exception("Invalid filename detected");

			newFilename.Append("-");
			newFilename.Append(filenameParts[1]).Append("-");
			newFilename.Append(filenameParts[2]);
			return newFilename.ToString();
		}
        
        protected void Initialize(Authentication authObject)
        {
            this.currentUser = authObject;
            // Always passes true for web services, and does not create dataWriter or
            // exceptionHandler.
            dataReader = new ReadData(true, currentUser.Username, currentUser.PasswordHash);
            dataReader.TraceEnabled = currentUser.TraceEnabled;
            dataReader.UserID = currentUser.UserID;
            dataManager = new DataManager(true, currentUser);
        }

        protected void Initialize(string username, string password)
        {
            this.currentUser = new Authentication(true, username, password);
            // The plain password goes only to Authentication; the reader gets the PasswordHash
            // read back from that object.
            dataReader = new ReadData(true, username, currentUser.PasswordHash);
            dataReader.TraceEnabled = currentUser.TraceEnabled;
            dataReader.UserID = currentUser.UserID;
            dataManager = new DataManager(true, currentUser);
        }
	}
}
