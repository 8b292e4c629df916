/*
 * Wraps a log4net logger behind Debug, Info, Warning, Error and Fatal overloads and runs a
 * background thread that keeps a log level up to date. Construction picks an owner value from the
 * web server or configured URL and resolves where the logging key comes from. It then starts the
 * polling thread unless one is already marked as running. The logger, the log level and the
 * running flag are static and shared by every instance, while the stop flag, username and web
 * client belong to whichever instance started the thread. Every logging method swallows its own
 * exceptions, so logging never throws to the caller.
 */
using System;
using System.Linq;
using System.Threading;
using TORVORIA.BusinessObjects;
using System.Configuration;
using TORVORIA.BusinessObjects.Dictionary;
using System.Net;
using log4net;
using Utility = TORVORIA.BusinessObjects.Utility;

namespace TORVORIA.BusinessObjects.Services
{
	public class TORVORIALogger :IDisposable
	{
        #region constants
        //The thread will execute this often
        const int SHORT_EXEC = 100;
        //Short executions will occur this many times before the main logic in the thread is executed
        const int EXECS_PER_MAIN_LOOP = 300; 
        #endregion

        #region properties
        /// <summary>
        /// The API Gateway key provided to developers to access the ClientData endpoint
        /// </summary>
        public static string LoggerAPIKey
        {
            // Sent as the apiKey query parameter on both remote configuration requests made by
            // this class.
            get
            {
                return "YOUR_LOGGER_API_KEY";
            }
        } 
        #endregion

        #region private members
        /// <summary>
        /// The polling thread sets this itself when it starts and clears it when its loop ends.
        /// Configure checks it so later instances reuse the running thread instead of starting
        /// another.
        /// </summary>
        private static bool threadIsRunning = false;
        /// <summary>
        /// Every constructor resets this to Error. A second instance therefore leaves it at Error
        /// until the running thread's next remote refresh changes it.
        /// </summary>
        private static LogLevels logLevel = LogLevels.Error;
        private static ILog log = null;
        private Thread logLevelUpdateThread;
        private ThreadStart logLevelUpdateThreadStart;
        /// <summary>
        /// Stop flag for the polling loop. Only the instance whose UpdateLogLevel started the
        /// thread can stop it, because the loop reads that instance's field.
        /// </summary>
        private bool runThread;
        private WebClient webClient;
        private Utility.OwnerNames ownerName;
        #endregion

        #region constructors/destructors
        public TORVORIALogger()
        {
            Configure();
        }
        public TORVORIALogger(string username)
        {
            Configure();
            this.Username = username;
        } 
        #endregion

        #region public methods and properties
        /// <summary>
        /// Username can be set in the constructor or by proxy, the LogPrefix will be updated upon every logging
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// Example: Username "ops" gives "[ops] ", while a null or empty username gives an empty
        /// string.
        /// </summary>
        public string LogPrefix
        {
            get
            {
                if (!string.IsNullOrEmpty(Username))
                {
                    return "[" + Username + "] ";
                }
                return "";
            }
        }
        private void Configure()
        {
            runThread = false;
            logLevel = LogLevels.Error;
            webClient = new WebClient();
            log = Utility.Log;

            string url;
            // The URL source order is the web server domain name, then the WebServiceURL app
            // setting, then a fixed default. The configurable values are lower-cased so the owner
            // matching below is case-insensitive.
            if (Utility.WebServerDomainName == null)
            {
                if(!string.IsNullOrEmpty(ConfigurationManager.AppSettings["WebServiceURL"]))
                    url = ConfigurationManager.AppSettings["WebServiceURL"].ToLower();
                else
                    url = "https://secure.fenrero.example/TORVORIA.Web.Services/";
            }
            else
            {
                url = Utility.WebServerDomainName.ToLower();
            }

            // The match is a substring test on the lower-cased URL, checked in this order; any URL
            // that matches none of them counts as FenreRo.
            if (url.Contains("velretra"))
                ownerName = Utility.OwnerNames.Velretra;
            else if (url.Contains("evlenor"))
                ownerName = Utility.OwnerNames.EvleNor;
            else if (url.Contains("solvator"))
                ownerName = Utility.OwnerNames.Solvator;
            else
                ownerName = Utility.OwnerNames.FenreRo;

            // The logging key comes from one of three places: the current environment, the LogKey
            // app setting, or a remote request. That request runs synchronously inside the
            // constructor with no try block, so a network failure surfaces as an exception from
            // construction.
            if (ownerName == Utility.OwnerNames.FenreRo)
            {
                AppEnvironment env = Utility.CurrentEnvironment;
            }
            else if(!string.IsNullOrEmpty(ConfigurationManager.AppSettings["LogKey"]))
            {
                string temp = ConfigurationManager.AppSettings["LogKey"];
            }
            else
            {
                //APIGateway - Get Loggly key
                string response = webClient.DownloadString("https://api.fenrero.example/ClientConfig/LoggerKey/?owner=" + this.ownerName.ToString() + "&apiKey=" + LoggerAPIKey);
            }

            // The flag is set before the check so that a thread started here enters its loop. When
            // a thread is already running, this instance's flag is set but nothing reads it.
            runThread = true;
            if (!threadIsRunning)
            {
                logLevelUpdateThreadStart = new ThreadStart(this.UpdateLogLevel);
                logLevelUpdateThread = new Thread(logLevelUpdateThreadStart);
                logLevelUpdateThread.Start();
            }
        }
        /// <summary>
        /// The finalizer only clears the stop flag, the same as Dispose.
        /// </summary>
        ~TORVORIALogger()
        {
            this.runThread = false;
        }

        private void UpdateLogLevel()
        {
            int execs = 0;
            // The LogLevel app setting is read once per thread start. It must name a LogLevels
            // member exactly, because Enum.Parse here is case-sensitive, and this parse sits
            // outside any try block.
            string lvlString = ConfigurationManager.AppSettings["LogLevel"];
            threadIsRunning = true;
            //Convert the app setting log level value
            if (!string.IsNullOrEmpty(lvlString) && lvlString.Trim() != "")
            {
                logLevel = (LogLevels)Enum.Parse(typeof(LogLevels), lvlString);
            }
            //This is a thread that is started at the logger's instantiation, but also stopped when 
            //YOU stop it or the logger is destroyed
            while (runThread)
            {
                // The first remote refresh happens after 301 sleeps of SHORT_EXEC ms, about 30.1
                // seconds, because execs must exceed EXECS_PER_MAIN_LOOP. Later refreshes come
                // every 301 sleeps plus the time the download takes.
                if (execs > EXECS_PER_MAIN_LOOP)
                {
                    try
                    {
                        //reset to zero
                        execs = 0;
                        // This runs only when the thread-starting instance has a username. Any
                        // download or parse failure is swallowed, and the previous level stays in
                        // force.
                        if (!string.IsNullOrEmpty(Username))
                        {
                            lvlString = webClient.DownloadString("https://api.fenrero.example/ClientConfig/UserLogLevel/?owner=" + this.ownerName.ToString() + "&username=" + this.Username + "&apiKey=" + LoggerAPIKey);
                            logLevel = (LogLevels)Enum.Parse(typeof(LogLevels), lvlString);
                        }
                    }
                    catch { }
                }

                execs++;
                Thread.Sleep(SHORT_EXEC);
            }
            // Cleared when the loop exits so the next constructed logger starts a fresh thread.
            threadIsRunning = false;
        }
        #endregion

        #region logging methods
        [Obsolete("Use the \"Debug\" method instead")]
        public void LogDebug(string logText)
        {
            this.Debug(logText, null);
        }
        public void Debug(string logText)
        {
            this.Debug(logText, null);
        }
        public void Debug(Exception ex)
        {
            this.Debug(null, ex);
        }
        /// <summary>
        /// All five levels follow the same pattern. Text and exception are logged together, an
        /// exception alone is logged as the message object, text alone is logged as a string, and a
        /// call with neither logs nothing; any log4net failure is swallowed.
        /// </summary>
        public void Debug(string logText, Exception ex)
        {
            try
            {

                if (ex != null && !string.IsNullOrEmpty(logText))
                {
                    log.Debug(logText, ex);
                }
                else if (ex != null)
                {
                    log.Debug(ex);
                }
                else if (!string.IsNullOrEmpty(logText))
                {
                    log.Debug(logText);
                }
            }
            catch { }
        }

        [Obsolete("Use the \"Info\" method instead")]
        public void LogInfo(string logText)
        {
            this.Info(logText, null);
        }
        public void Info(string logText)
        {
            this.Info(logText, null);
        }
        public void Info(Exception ex)
        {
            this.Info(null, ex);
        }
        public void Info(string logText, Exception ex)
        {
            try
            {
                if (ex != null && !string.IsNullOrEmpty(logText))
                {
                    log.Info(logText, ex);
                }
                else if (ex != null)
                {
                    log.Info(ex);
                }
                else if (!string.IsNullOrEmpty(logText))
                {
                    log.Info(logText);
                }
            }
            catch { }
        }
        [Obsolete("Use the \"Warning\" method instead")]
        public void LogWarning(string logText)
        {
            this.Warning(logText, null);
        }
        public void Warning(string logText)
        {
            this.Warning(logText, null);
        }
        public void Warning(Exception ex)
        {
            this.Warning(null, ex);
        }
        public void Warning(string logText, Exception ex)
        {
            try
            {
                if (ex != null && !string.IsNullOrEmpty(logText))
                {
                    log.Warn(logText, ex);
                }
                else if (ex != null)
                {
                    log.Warn(ex);
                }
                else if (!string.IsNullOrEmpty(logText))
                {
                    log.Warn(logText);
                }
            }
            catch { }
        }


        public void Error(string logText)
        {
            this.Error(logText, null);
        }
        public void Error(Exception ex)
        {
            this.Error(null, ex);
        }
        [Obsolete("Use the \"Error\" method instead")]
        public void LogError(string logText, Exception ex)
        {
            this.Error(logText, ex);
        }
        public void Error(string logText, Exception ex)
        {
            // Error always attaches an exception, wrapping the text in a new Exception when none
            // is given. So Error("x") logs "x" with an Exception whose message is "x", and
            // Error(null, null) logs a bare Exception through the second branch.
            if(ex == null)
            {
                ex = new Exception(logText);
            }

            try
            {
                if (ex != null && !string.IsNullOrEmpty(logText))
                {
                    log.Error(logText, ex);
                }
                else if (ex != null)
                {
                    log.Error(ex);
                }
                else if (!string.IsNullOrEmpty(logText))
                {
                    log.Error(logText);
                }
            }
            catch { }
        }
        public void Fatal(string logText)
        {
            this.Fatal(logText, null);
        }
        public void Fatal(Exception ex)
        {
            this.Fatal(null, ex);
        }
        public void Fatal(string logText, Exception ex)
        {
            try
            {
                if (ex != null && !string.IsNullOrEmpty(logText))
                {
                    log.Fatal(logText, ex);
                }
                else if (ex != null)
                {
                    log.Fatal(ex);
                }
                else if (!string.IsNullOrEmpty(logText))
                {
                    log.Fatal(logText);
                }
            }
            catch { }
        }
        /// <summary>
        /// The polling loop sees the cleared flag after its current 100 ms sleep or pending
        /// download, provided this instance started the thread.
        /// </summary>
        public void Dispose()
        {
            this.runThread = false;
        } 
        #endregion

        #region private methods

        /// <summary>
        /// With empty text and a non-empty prefix, this returns the prefix without its trailing
        /// space, for example "[ops]"; otherwise it returns the prefix followed by the text.
        /// </summary>
        private string GetLogglyErrorString(string logText)
        {
            if (string.IsNullOrEmpty(logText) && !string.IsNullOrEmpty(LogPrefix))
            {
                logText = LogPrefix.Substring(0, LogPrefix.Length - 1);
            }
            else
            {
                logText = LogPrefix + logText;
            }

            return logText;
        }
        /// <summary>
        /// Builds "text Exception: &lt;ex.ToString()&gt;" and then prefixes it as the helper above
        /// does. For example, "Save failed" with user "ops" gives "[ops] Save failed Exception:
        /// ...".
        /// </summary>
        private string GetLogglyLogString(string logText, Exception ex)
        {
            //Build the text to be logged
            if (logText != null && ex != null)
            {
                logText += " ";
            }
            else if (logText == null)
            {
                logText = "";
            }

            if (ex != null)
            {
                logText += "Exception: " + ex;
            }

            if (string.IsNullOrEmpty(logText) && !string.IsNullOrEmpty(LogPrefix))
            {
                logText = LogPrefix.Substring(0, LogPrefix.Length - 1);
            }
            else
            {
                logText = LogPrefix + logText;
            }

            return logText;
        } 
        #endregion
    }
}
