/*
 * Turns any caught exception into a catalog-driven reaction for web or Windows Forms code. Every
 * constructor first runs InitializeVariables, which configures log4net, caches which log levels
 * are on, and loads the catalog XML into an ExceptionCatalog alongside a fallback row. The two
 * constructors that take an exception then process it at once. Processing walks to the innermost
 * exception and picks the first catalog row whose text occurs in its message. It logs at that
 * row's policy and then throws, shows a warning or fills a label. The UI targets (literal, web
 * label, Windows label) are kept in fields, so a later ProcessException overload can reuse targets
 * set earlier.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using log4net;
using log4net.Config;
using System.IO;

namespace TORVORIA.SharedServices.Exceptions
{
    /// <summary>
    /// Represents all exceptions thrown in TORVORIA code (either
    /// directly or indirectly). 
    /// Finds the innermost exception, looks it up in the exception
    /// catalog to identify the user-friendly message and the log policy,
    /// logs it and then throws, warns the user or displays validation.
    /// </summary>
    public class TORVORIAException : System.Exception
    {
        private ILog log = null;
        private Exception ex = null;
        /// <summary>
        /// These flags are copied once in InitializeVariables, so later changes to the log4net
        /// configuration are not seen by this instance.
        /// </summary>
        private bool isDebugEnabled = false;
        private bool isInfoEnabled = false;
        private bool isWarnEnabled = false;
        private bool isErrorEnabled = false;
        private bool isFatalEnabled = false;
        private bool isWinApp = false;
        /// <summary>
        /// Parsed from the XML passed to the constructor; FindException scans its ExceptionList in
        /// row order, so when several rows match, the earliest one wins.
        /// </summary>
        private ExceptionCatalog torvoriaExceptions = null;
        private ExceptionCatalog.ExceptionListRow unknownException;
        /// <summary>
        /// Set by the last ProcessException call; the public properties read it, so they are only
        /// usable after processing has run, and before that this field is null.
        /// </summary>
        private ExceptionCatalog.ExceptionListRow processedException;
        private Literal dialogBoxLiteral;
        private Label errorMsgLabel;
        private System.Windows.Forms.Label errorWinMsgLabel;
        
        /// <summary>
        /// Instantiate the TORVORIAException class
        /// </summary>
        /// <param name="exCat">The exception catalog as XML.</param>
        public TORVORIAException(string exCat)
        {
            InitializeVariables(exCat);
        }


        /// <summary>
        /// Instantiate the TORVORIAException class for a Windows application
        /// </summary>
        /// <param name="exCat">The exception catalog as XML.</param>
        /// <param name="errorDisplayLabel">Label that receives validation messages</param>
        public TORVORIAException(string exCat, System.Windows.Forms.Label errorDisplayLabel)
        {
            // InitializeVariables resets isWinApp and errorWinMsgLabel, so these assignments have
            // to come after it.
            InitializeVariables(exCat);
            this.isWinApp = true;
            errorWinMsgLabel = errorDisplayLabel;
        }


        public TORVORIAException(string exCat, bool isWindowsApplication)
        {
            InitializeVariables(exCat);
            this.isWinApp = isWindowsApplication;
        }
        
        public TORVORIAException(Exception exception, string exCat)
        {
            // Processing runs inside the constructor, so creating the object can itself throw when
            // the matched row asks for a throw.
            InitializeVariables(exCat);
            this.ex = exception;
            this.ProcessException();
        }

        public TORVORIAException(Exception exception, Literal litOutput, Label lblError, string exCat)
        {
            InitializeVariables(exCat);
            this.ex = exception;
            this.dialogBoxLiteral = litOutput;
            this.errorMsgLabel = lblError;
            this.ProcessException();
        }

        /// <summary>
        /// Sets Windows mode for the rest of this instance's life, so later warnings with no
        /// literal fall back to a message box.
        /// </summary>
        public void ProcessException(Exception exception, System.Windows.Forms.Label errorDisplayLabel)
        {
            this.ex = exception;
            this.isWinApp = true;
            this.errorWinMsgLabel = errorDisplayLabel;
            this.ProcessException();
        }


        public void ProcessException(Exception exception)
        {
            this.ex = exception;
            this.ProcessException();
        }


        /// <summary>
        /// A null literal sends warnings to the Windows branch or nowhere; a null label sends
        /// validation text to the Windows label, if one is set.
        /// </summary>
        public void ProcessException(Exception exception, Literal litOutput, Label lblError)
        {
            this.ex = exception;
            this.dialogBoxLiteral = litOutput;
            this.errorMsgLabel = lblError;
            this.ProcessException();
        }


        public bool DisplayWarning
        {
            get 
            {
                return (this.processedException.displayWarning);
            }
        }

        public bool ValidationError
        {
            get
            {
                return (this.processedException.validationError);
            }
        }    
    
        public bool ThrowException
        {
            get
            {
                return (this.processedException.throwExeption);
            }
        }
    
        public string FriendlyTitle
        {
            get
            {
                return (this.processedException.userFriendlyTitle);
            }
        }

        public string FriendlyMessage
        {
            get
            {
                return (this.processedException.userFriendlyText);
            }
        }
    
        private void ProcessException()
        {
            this.processedException = this.FindException();
            // The entry is logged before any throw, so it is written even when the next step
            // throws; the outer exception this.ex is attached, not the innermost one used for
            // matching.
            this.WriteToLog4NetLog("Logged by TORVORIA.ExceptionHandler: " + this.processedException.exceptionText, this.processedException.logPolicy);

            // Determine whether to throw, warn the user, or display validation.
            // Implemented in that order.
            if (this.processedException.throwExeption)
            {
                // Only one reaction runs: a throw takes precedence over a warning, and a warning
                // over validation. The thrown exception's message is the friendly text, and its
                // inner exception is this object.
                throw new System.Exception(this.processedException.userFriendlyText, this);
            }
            else if(processedException.displayWarning)
            {
                if ( this.dialogBoxLiteral != null)
                {
                    System.Text.StringBuilder dialogBoxKey = new System.Text.StringBuilder();
                    // Builds a client script that opens the configured message page as a modal
                    // dialog, passing title and text in objArgs. For example, a height of 200 and
                    // a width of 300 in config give "dialogHeight:200px; dialogWidth:300px".
                    dialogBoxKey.Append("<script language=javascript> ");
                    dialogBoxKey.Append("var objArgs = new Object(); ");
                    dialogBoxKey.Append("objArgs.title = \"").Append(this.processedException.userFriendlyTitle).Append("\"; ");
                    dialogBoxKey.Append("objArgs.text = \"").Append(processedException.userFriendlyText).Append("\"; ");
                    dialogBoxKey.Append("window.showModalDialog(\"");
                    dialogBoxKey.Append(ConfigurationSettings.AppSettings["MessageBoxURL"]);
                    dialogBoxKey.Append("\", objArgs, \"dialogHeight:");
                    dialogBoxKey.Append(ConfigurationSettings.AppSettings["MessageBoxHeight"]);
                    dialogBoxKey.Append("px; dialogWidth:");
                    dialogBoxKey.Append(ConfigurationSettings.AppSettings["MessageBoxWidth"]);
                    dialogBoxKey.Append("px; scroll:no; resizable:yes\"); ");
                    dialogBoxKey.Append("</script>");
                    this.dialogBoxLiteral.Text = dialogBoxKey.ToString();
                }
                // Windows applications
                else if (this.isWinApp)
                {
                    // Reached only when no literal was given and the instance is in Windows mode;
                    // with neither, the warning is logged but not shown.
                    System.Windows.Forms.MessageBox.Show(this.processedException.userFriendlyText, this.processedException.userFriendlyTitle);
                }
            }
            else if (this.processedException.validationError)
            {
                // The web label is preferred; the Windows label is used only when no web label is
                // set.
                if (this.errorMsgLabel != null)
                {
                    this.errorMsgLabel.Text = this.processedException.userFriendlyText;
                }
                else if (this.errorWinMsgLabel != null)
                {
                    this.errorWinMsgLabel.Text = this.processedException.userFriendlyText;
                }
            }
        }

        private ExceptionCatalog.ExceptionListRow FindException()
        {
            System.Exception nextEx;
            string partialExceptionText = "";

            // Get the root exception
            nextEx = this.ex;
            // Follows InnerException to the end so matching uses the root cause; for example, a
            // wrapper from ExceptionHandler.WrapException around a database error is matched on
            // the database error's own message.
            while (nextEx.InnerException != null)
            {
                nextEx = nextEx.InnerException;
            }
            // Both the message and the catalog text are lower-cased, so matching ignores case.
            partialExceptionText = nextEx.Message.ToLower();
            
            foreach (ExceptionCatalog.ExceptionListRow eLR in torvoriaExceptions.ExceptionList) 
            {
                // A case-insensitive substring test: the message "Timeout expired while reading"
                // matches a row whose text is "TIMEOUT EXPIRED".
                if (partialExceptionText.IndexOf(eLR.exceptionText.ToLower()) >= 0)
                {
                    return eLR;
                }
            }

          // No row matched, so the fallback built in InitializeVariables is returned.
          return unknownException;
        }

        private void InitializeVariables(string exCat)
        {
            // Configures log4net from the application configuration each time an instance is
            // created.
            XmlConfigurator.Configure();
            log = LogManager.GetLogger(typeof(TORVORIAException));
            isDebugEnabled = log.IsDebugEnabled;
            isInfoEnabled = log.IsInfoEnabled;
            isWarnEnabled = log.IsWarnEnabled;
            isErrorEnabled = log.IsErrorEnabled;
            isFatalEnabled = log.IsFatalEnabled;

            this.errorWinMsgLabel = null;
            this.isWinApp = false;

            // exCat is the catalog XML itself, not a file path; ReadXml fills the typed dataset
            // from that text.
            StringReader sR = new StringReader(exCat);
            torvoriaExceptions = new ExceptionCatalog();
            torvoriaExceptions.ReadXml(sR);
            sR.Close();

            // Pre-populate the exception type. Assume the worst. This row is
            // returned only when no catalog entry matches.
            ExceptionCatalog.ExceptionListDataTable unkExceptList;
            unkExceptList = new ExceptionCatalog.ExceptionListDataTable();
            // The fallback sits in its own table, apart from the loaded catalog, so FindException
            // never matches it by text and uses it only as the default.
            unkExceptList.AddExceptionListRow("", "FenreRo Error", "The application has encountered an error and cannot continue. This error has been successfully logged and sent to FenreRo.", "Fatal", true, false, false);

            unknownException = unkExceptList[0];

            dialogBoxLiteral = null;
            errorMsgLabel = null;
        }

        /// <summary>
        /// WriteToLog4NetLog
        /// </summary>
        private void WriteToLog4NetLog( string message, string priority )
        {
            // The priority must equal one of these five names exactly, including case; any other
            // value, null included, logs nothing.
            switch ( priority )
            {
                case "Debug":
                    if (isDebugEnabled)
                        log.Debug(message, ex);
                    break;
                case "Info":
                    if (isInfoEnabled)
                        log.Info(message, ex);
                    break;
                case "Warn":
                    if (isWarnEnabled)
                        log.Warn(message, ex);
                    break;
                case "Error":
                    if (isErrorEnabled)
                        log.Error(message, ex);
                    break;
                case "Fatal":
                    if (isFatalEnabled)
                        log.Fatal(message, ex);
                    break;
            }
        }
    }
}
