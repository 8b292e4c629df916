using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.BaseClasses
{
	/// <summary>
	/// Summary description for AdminManagerBase.
	/// </summary>
	public abstract class AdminManagerBase
	{
		/// <summary>
		/// Derived classes must assign these in their own constructors; the base constructor only
		/// sets up the logger.
		/// </summary>
		protected AdminWriteData dataWriter;
		protected AdminReadData dataReader;
		protected Authentication authObject;
		protected bool useWS;
		protected log4net.ILog log;

		public AdminManagerBase()
		{
			// Create a logger for use in this class
			log = log4net.LogManager.GetLogger(this.ToString());
			// Runs the log4net XML configuration on every construction, so each new manager
			// rereads the logging setup before its first log call.
			log4net.Config.XmlConfigurator.Configure();
		}
	}
}
