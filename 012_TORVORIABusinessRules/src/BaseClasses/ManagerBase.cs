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
		/// Left null by the base; each derived constructor creates the readers and writers with the
		/// caller's credentials.
		/// </summary>
		protected WriteData dataWriter;
		protected ReadData dataReader;
		protected Authentication authObject;
		protected bool useWS;
		protected log4net.ILog log;

		public ManagerBase()
		{
			// Create a logger for use in this class
			log = log4net.LogManager.GetLogger(this.ToString());
			// Configures log4net from XML each time a manager is built, so every instance can log
			// right away.
			log4net.Config.XmlConfigurator.Configure();
		}
	}
}
