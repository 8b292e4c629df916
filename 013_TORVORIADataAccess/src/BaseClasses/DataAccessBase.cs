using log4net;
using log4net.Config;
using log4net.Repository;
using log4net.Appender;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.DataAccess.BaseClasses
{
	/// <summary>
	/// Summary description for DataAccessBase.
	/// </summary>
	public abstract class DataAccessBase
	{

		// Define a static logger variable so that it references the
		// Logger instance named "DataAccessBase".
		protected static readonly ILog log = LogManager.GetLogger(typeof(DataAccessBase));

		/// <summary>
		/// Reads log4net settings from the application configuration. Calling it again reloads that
		/// configuration.
		/// </summary>
		protected static void ConfigureLogger()
		{
			// Load configuration settings from the App Settings.
			XmlConfigurator.Configure();
		}
	}
}
