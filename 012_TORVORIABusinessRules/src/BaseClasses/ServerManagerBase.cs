using System.Windows.Forms;

using log4net;

using TORVORIA.DataAccess;

using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Dictionary;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.BusinessRules.BaseClasses
{
    /// <summary>
    /// base server class describes functionality and objects common for server managers
    /// </summary>
    public abstract class ServerManagerBase : LoggerBase
    {
        protected ServerSettings serverSettings;
        protected ClientReadData dataReader;
        protected ClientWriteData dataWriter;
        protected bool runThread = false;
        protected ThreadStatusStates threadStatus;
        protected string username;
        protected string passwordHash;
        protected bool useWebServices;

        /// <summary>
        /// Paired with EXECS_PER_SECOND: 4 × 250 = 1000, so four short sleeps make up one second.
        /// </summary>
        protected const int SHORT_SLEEP_TIME = 250;
        protected const int EXECS_PER_SECOND = 4;

        /// <summary>
        /// starts thread with <see cref="Start"/>
        /// </summary>
        public abstract void Start();

        /// <summary>
        /// stops thread with <see cref="Stop"/>
        /// </summary>
        public abstract void Stop();
        
        /// <summary>
        /// constructor, calls initializer
        /// </summary>
        public ServerManagerBase()
        {
            // Overrides of Initialize run from here, before any subclass constructor body, so they
            // cannot rely on state that constructor sets.
            Initialize();
        }

        /// <summary>
        /// virtual function that sets default variables and objects for server manager
        /// </summary>
        protected virtual void Initialize()
        {
            log.Debug("Initializing serverSettings");
            // Every field this class declares is still at its default here (useWebServices false,
            // username and passwordHash null), so all three services are built with those
            // defaults.
            this.serverSettings = new ServerSettings(this.useWebServices, this.username, this.passwordHash);
            
            log.Debug("Initializing dataReader");
            this.dataReader = new ClientReadData(this.useWebServices, this.username, this.passwordHash);
            
            log.Debug("Initializing dataWriter");
            this.dataWriter = new ClientWriteData(this.useWebServices, this.username, this.passwordHash);
        }

        #region "Properties"

        /// <summary>
        /// returns thread status with "getter"
        /// </summary>
        public ThreadStatusStates ThreadStatus
        {
            get { return this.threadStatus; }
        }

        #endregion

    }
}
