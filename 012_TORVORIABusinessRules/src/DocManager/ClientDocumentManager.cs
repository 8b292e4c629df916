/*
 * Runs a TLS listener on the loopback address that accepts small HTTP-style requests and turns
 * their data into document manager launches. Start loads the certificate data and its password
 * through the data reader, records the service version, and binds the listener either on a fixed
 * port or on a per-user port kept in the database. It then calls base.Start. Each call to
 * CoreLogic accepts at most one pending connection and hands it to HandleClients on a new thread.
 * HandleClients reads each request with ReadMessage, picks the POST, GET or username branch,
 * starts the work, and sends a fixed 200 reply. The certificate, lastRequest and lastRequestTime
 * are static and shared by every client thread without locking.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Text;
using System.Threading;
using TORVORIA.BusinessObjects.P4;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Net;
using TORVORIA.BusinessRules.Tools;

namespace TORVORIA.BusinessRules.DocManager
{
    public class ClientDocumentManager: ServerManagerThreadBase
    {
        /// <summary>
        /// Start loads this file from the application base directory only to read its assembly
        /// version, which then appears in the Server header and the JSONP body.
        /// </summary>
        private const string ASSEMBLY_FILENAME = "TORVORIA.Services.DocumentManager.exe";
        /// <summary>
        /// Used only when TerminalServerMode is not "true"; in that mode the port comes from the
        /// database instead.
        /// </summary>
        private const int SERVER_PORT = 4937;

        /// <summary>
        /// Static, so every client thread's SslStream authenticates with the one certificate built
        /// in Start; it stays null if Start fails before that step.
        /// </summary>
        private static X509Certificate serverCert = null;
        /// <summary>
        /// Updated on every accepted connection, not only GET requests, so any traffic within 10
        /// seconds keeps lastRequest alive.
        /// </summary>
        private static DateTime lastRequestTime = new DateTime();
        /// <summary>
        /// Holds the last launched GET query string. Example: query A at 0 s launches and is
        /// stored; the same A at 3 s is skipped and clears this field; A again at 5 s launches
        /// again; A at 20 s also launches, because CoreLogic cleared the field after the 10-second
        /// gap.
        /// </summary>
        private static string lastRequest = "";

        /// <summary>
        /// Bound to loopback in both modes and created in Start or GetTcpListener; CoreLogic and
        /// Stop dereference it, so they rely on Start having got that far.
        /// </summary>
        private TcpListener tcpListener;

        /// <summary>
        /// When true, request data is handled in this process by LaunchDocMonitor instead of
        /// starting the external executable as the current Windows user.
        /// </summary>
        private bool cmdLine;
        /// <summary>
        /// When true, Start also writes serviceVersion to a text file in a fixed log folder,
        /// creating the folder if needed.
        /// </summary>
        private bool writeVersion;
        private string basePath;
        private string serviceVersion;

        /// <summary>
        /// Both flags start false, so callers must set CmdLine or WriteVersion before Start for
        /// them to take effect there.
        /// </summary>
        public ClientDocumentManager()
        {
            logger = new TORVORIALogger("ClientDocumentManager");
            cmdLine = false;
            writeVersion = false;

            // set thread sleep time
            SleepSeconds = 0.25F;
        }

        public bool CmdLine
        {
            get
            {
                return cmdLine;
            }
            set
            {
                cmdLine = value;
            }
        }

        public bool WriteVersion
        {
            get
            {
                return writeVersion;
            }
            set
            {
                writeVersion = value;
            }
        }

        /// <summary>
        /// Every exception during setup is logged and swallowed, and base.Start is then never
        /// reached, so a failed start leaves no running thread without telling the caller.
        /// </summary>
        public override void Start()
        {
            try
            {
                LogDebugMessage("Initializing data reader");
                dataReader = new ClientReadData(true, null, null);

                // get server certificate
                LogDebugMessage("Retrieving Thing 1");
                // docManK is later passed as the password and docManC as the raw data of the
                // X509Certificate2 constructor.
                string docManK = dataReader.GetDocManK();

                LogDebugMessage("Retrieving Thing 2");
                byte[] docManC = dataReader.GetDocManC();

                basePath = AppDomain.CurrentDomain.BaseDirectory;
                // A trailing backslash is added when missing so that file names can be appended
                // directly, as in basePath + ASSEMBLY_FILENAME.
                if (basePath[basePath.Length - 1] != '\\')
                {
                    basePath += "\\";
                }

                try
                {
                    // The assembly is loaded from its bytes and only its version is kept. If
                    // loading fails, serviceVersion stays null, and the response headers then
                    // carry an empty version because string concatenation treats null as empty.
                    AssemblyName assyb = Assembly.Load(File.ReadAllBytes(basePath + ASSEMBLY_FILENAME)).GetName();
                    serviceVersion = assyb.Version.ToString();
                    assyb = null;
                }
                catch (Exception ex)
                {
                    LogErrorMessage("Unable to retrieve assembly version", ex);
                }

                if (writeVersion)
                {
                    try
                    {
                        if (!Directory.Exists(@"C:\TORVORIA_LOG"))
                        {
                            Directory.CreateDirectory(@"C:\TORVORIA_LOG");
                        }
                        // Runs after the version lookup, so a failed lookup leaves serviceVersion
                        // null; File.WriteAllText then writes an empty file.
                        File.WriteAllText(@"C:\TORVORIA_LOG\DocManagerServiceVersion.txt", serviceVersion);
                    }
                    catch (Exception ex)
                    {
                        LogErrorMessage("Unable to write assembly version to log", ex);
                    }
                }

                LogDebugMessage("Frying up Green Eggs and Ham");
                // Throws if the data or password is rejected; the outer catch then logs it, and no
                // listener is bound.
                serverCert = new X509Certificate2(docManC, docManK);

                // The setting is compared exactly with "true"; any other value, including a
                // missing key, selects the fixed-port branch.
                if (System.Configuration.ConfigurationManager.AppSettings["TerminalServerMode"] == "true")
                {
                    LogDebugMessage("In terminal server mode");
                    // Convert.ToInt32 returns 0 for a null string, so a missing OfficeID becomes
                    // office 0, while a non-numeric value throws and aborts Start.
                    int officeID = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["OfficeID"]);
                    string userName = WindowsIdentity.GetCurrent().Name;

                    DocumentManager docManager = new DocumentManager(true);
                    // The port is stored per office and Windows user, so each terminal server
                    // session can listen on its own port.
                    int port = docManager.GetDocManagerPort(null, officeID, userName);
                    bool portChanged = false;

                    LogDebugMessage("Getting server port");
                    // GetTcpListener replaces the port with a random one when binding fails and
                    // sets portChanged, which triggers the write-back below so this user's port
                    // record matches the listener.
                    GetTcpListener(ref port, ref portChanged);

                    if (portChanged)
                    {
                        LogDebugMessage("Saving port information to DB");
                        docManager.SetDocManagerPort(null, officeID, userName, port);
                    }

                    LogInfoMessage("Starting listener on port: " + port + "; terminal server: true; portChanged: " + portChanged);
                    // The log line is appended with no line break, so repeated starts run together
                    // on one line of app.log.
                    File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + "app.log", "Launched doc manager on port " + port);
                }
                else
                {
                    BaseClasses.LoggerBase.log.Debug("Not in terminal server mode");
                    // Bound to loopback only, so only processes on the same machine can connect.
                    tcpListener = new TcpListener(IPAddress.Loopback, SERVER_PORT);
                    LogInfoMessage("Starting listener on port " + SERVER_PORT + "; terminal server: false; portChanged: false");
                    tcpListener.Start();
                }

                // start main thread
                base.Start();
            }
            catch (Exception ex)
            {
                LogErrorMessage("Unable to start the service", ex);
            }
        }

        /// <summary>
        /// Stops the polling thread, then the listener, and disposes the logger last. Client
        /// threads already started by CoreLogic are not stopped here.
        /// </summary>
        public override void Stop()
        {
            // stop main thread
            base.Stop();

            tcpListener.Stop();

            logger.Dispose();
            logger = null;
        }

        protected override void CoreLogic()
        {
            try
            {
                // Pending lets the call return at once when no one is waiting, instead of blocking
                // in AcceptTcpClient.
                if (!tcpListener.Pending())
                {
                    return;
                }

                // A gap of more than 10 seconds since the previous accepted connection clears the
                // duplicate-GET memory, so an identical query after a pause launches again.
                if (DateTime.Now.Subtract(lastRequestTime).TotalSeconds > 10)
                {
                    lastRequest = "";
                }

                lastRequestTime = DateTime.Now;

                TcpClient newClient = tcpListener.AcceptTcpClient();
                var clientHandle = newClient.Client.Handle;

                // Each client gets its own thread, so a client held for up to 60 seconds in
                // HandleClients does not block new connections.
                var clientThread = new Thread(HandleClients);
                clientThread.Start(newClient);
            }
            catch (Exception ex)
            {
                LogErrorMessage("Error in CoreLogic", ex);
            }
        }

        /// <summary>
        /// Handle internal http protocol
        /// </summary>
        /// <param name="newClient"></param>
        private void HandleClients(object newClient)
        {
            try
            {
                // A thread started with a null argument exits without touching the connection.
                if (newClient == null)
                {
                    return;
                }

                var tcpClient = (TcpClient)newClient;

                DateTime connectionTime = DateTime.Now;
                
                SslStream sslStream = new SslStream(tcpClient.GetStream(), false);
                // Offers TLS 1.0 only, asks for no client certificate, and checks revocation. A
                // failed handshake throws into the outer catch and ends this client.
                sslStream.AuthenticateAsServer(serverCert, false, SslProtocols.Tls, true);

                // One connection can carry several requests; each pass waits for data, reads one
                // message, dispatches it and replies.
                while(tcpClient.Connected)
                {
                    // The 60-second limit counts from when the connection was accepted, not from
                    // the last request, and is checked only while waiting for data.
                    while(tcpClient.Available <= 0)
                    {
                        Thread.Sleep(50);

                        // safety check, close connection 60 seconds after it was opened
                        if (DateTime.Now.Subtract(connectionTime).TotalSeconds > 60)
                        {
                            try 
                            {
                                tcpClient.Close();
                                return;
                            } 
                            catch 
                            {
                            }
                        }
                    }

                    // Blocks inside ReadMessage until it finds a complete POST or GET, or the
                    // client ends the stream.
                    string requestMessage = ReadMessage(sslStream);


                    // simple parsing of the http message
                    string response;
                    // The branch is chosen by substring search in the order POST, GET, username. A
                    // message containing "POST" anywhere takes the first branch even if it also
                    // contains "GET".
                    if (requestMessage.IndexOf("POST") >= 0)
                    {
                        // Takes the text from the first blank line on, trims it, and turns encoded
                        // pipe signs back into '|', which LaunchDocMonitor uses to split the id
                        // list; for example "1%7C2" becomes "1|2". A message with no blank line
                        // makes Substring(-1) throw, which ends this client through the outer
                        // catch.
                        string dataPart = requestMessage.Substring(requestMessage.IndexOf("\r\n\r\n")).Trim().Replace("%7C", "|");
                        if (!string.IsNullOrEmpty(dataPart))
                        {
                            LogDebugMessage("POST method -> Launching DocManager process");

                            // In command-line mode the data goes to LaunchDocMonitor in this
                            // process. Otherwise the executable in the base directory is started
                            // with one argument, token=<data>, quoted by QuoteArgument so that
                            // spaces and quotes inside the data stay in one argument.
                            if(cmdLine)
                            {
                                LaunchDocMonitor(dataPart);
                                LogErrorMessage("POST method, cmd line -> Unable to launch Win.DocManager process as current windows user", null);
                            }
                            else if(!ProcessAsUser.Launch(AppDomain.CurrentDomain.BaseDirectory + "TORVORIA.Win.DocManager.exe " + QuoteArgument("token=" + dataPart)))
                            {
                                LogErrorMessage("POST method -> Unable to launch Win.DocManager process as current windows user", null);
                            }
                        }
                    }
                    else if (requestMessage.IndexOf("GET") >= 0)
                    {
                        // Keeps the request line and takes the text after the first '?' up to the
                        // next space. Example: "GET /open?x=1 HTTP/1.1" gives "x=1". Without a
                        // '?', IndexOf returns -1, the whole line is kept, and the result is just
                        // "GET".
                        string dataPart = requestMessage.Split(new char[] { '\r' })[0].Trim();
                        dataPart = dataPart.Substring(dataPart.IndexOf('?') + 1);
                        dataPart = dataPart.Substring(0, dataPart.IndexOf(' '));

                        // A query equal to the previous one is skipped once and clears
                        // lastRequest, so the third identical query in a row launches again.
                        if (lastRequest != dataPart)
                        {
                            lastRequest = dataPart;

                            LogDebugMessage("GET method -> Launching DocManager process");

                            if (cmdLine)
                            {
                                LaunchDocMonitor(dataPart);
                                LogErrorMessage("GET method, cmd line -> Unable to launch Win.DocManager process as current windows user", null);
                            }
                            else if (!ProcessAsUser.Launch(AppDomain.CurrentDomain.BaseDirectory + "TORVORIA.Win.DocManager.exe " + QuoteArgument("token=" + dataPart)))
                            {
                                LogErrorMessage("GET method -> Unable to launch Win.DocManager process as current windows user", null);
                            }
                        }
                        else
                        {
                            lastRequest = "";
                        }
                    }
                    else if (requestMessage.IndexOf("username") == 0)
                    {
                        LogDebugMessage("Launching DocManager process");
                        if (cmdLine)
                        {
                            LaunchDocMonitor(requestMessage);
                            LogErrorMessage("Username method, cmd line -> Unable to launch Win.DocManager process as current windows user", null);
                        }
                        else if (!ProcessAsUser.Launch(AppDomain.CurrentDomain.BaseDirectory + "TORVORIA.Win.DocManager.exe " + QuoteArgument("token=" + requestMessage)))
                        {
                            LogErrorMessage("Username method -> Unable to launch Win.DocManager process as current windows user", null);
                        }
                    }
                    else if (string.IsNullOrEmpty(requestMessage))
                    {
                        // we had a network issue, usually that the client wasn't able to send all the GET data (timeout)

                        string msg = "Unable to launch doc manager -> ReadMessage error: timeout";

                        LogErrorMessage(msg, null);
                        // Throwing leaves the loop without sending a reply; the outer catch logs
                        // the same text a second time.
                        throw new Exception(msg);
                    }

                    // Any "jsonp" after the first character selects a reply wrapped in the fixed
                    // callback name jsonpResult; no callback name is read from the request.
                    // Content-Length is the character count, which equals the byte count because
                    // Send encodes ASCII.
                    if (requestMessage.IndexOf("jsonp") > 0)
                    {
                        // JSONP
                        response = "jsonpResult({\"status\":\"SUCCESS\", \"Server\":\"FenreRo DocManager/" + serviceVersion + "\"})";

                        Send(sslStream, "HTTP/1.1 200 OK\r\nServer: FenreRo DocManager/" + serviceVersion + "\r\nAccess-Control-Expose-Headers: Server" +
                                "\r\nCache-Control: private\r\nContent-Type: text/json; charset=utf-8\r\nContent-Length: " + response.Length + "\r\nAccess-Control-Allow-Origin: *\r\n" +
                                "Date: " + DateTime.UtcNow.ToString() + "\r\n" + "\r\n" + response);

                        
                    }
                    else
                    {
                        // Every request that reaches this point gets the same 200 reply, including
                        // skipped duplicate GETs and messages that match no branch.
                        response = "SUCCESS";

                        Send(sslStream, "HTTP/1.1 200 OK\r\nServer: FenreRo DocManager/" + serviceVersion + "\r\nAccess-Control-Expose-Headers: Server" +
                                "\r\nCache-Control: private\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: " + response.Length + "\r\nAccess-Control-Allow-Origin: *\r\n" +
                                "Date: " + DateTime.UtcNow.ToString() + "\r\n" + "\r\n" + response);
                    }
                }
            }
            catch(Exception ex)
            {
                LogErrorMessage("Error in HandleClients", ex);
            }
        }

        /// <summary>
        /// Gets an available TCP port for remote server communication, if possible
        /// </summary>
        private void GetTcpListener(ref int port, ref bool portChanged)
        {
            // test port, random it if busy 
            // this will redirect ports if busy (used for terminal server session scenarios)
            try
            {
                // try to connect to default port
                tcpListener = new TcpListener(IPAddress.Loopback, port);
                // Start throws if the port is already bound, which sends control to the catch
                // below.
                tcpListener.Start();
            }
            catch
            {
                // check port availability

                Random rand = new Random();
                // Random.Next excludes its upper bound, so the new port lies in 49153..65533. Each
                // failure draws a fresh port and recurses until one binds.
                port = rand.Next(49153, 65534);
                portChanged = true;

                GetTcpListener(ref port, ref portChanged);
            }
        }

        /// <summary>
        /// Wraps a value as a single command line argument, using the Windows argument quoting rules.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            // Wraps the value in double quotes; a null value gives the two-character argument "".
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value ?? "")
            {
                // Backslashes are only counted here, because how many to write depends on the
                // character that follows them.
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                // Before a quote, each pending backslash is doubled and one more is added to
                // escape the quote. Example: a"b becomes "a\"b", and a\"b becomes "a\\\"b".
                if (c == '"')
                {
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    // Backslashes before any other character are written unchanged, so a\b stays
                    // a\b inside the quotes.
                    sb.Append('\\', backslashes);
                }
                backslashes = 0;
                sb.Append(c);
            }
            // Trailing backslashes are doubled so they do not escape the closing quote. Example:
            // dir\ becomes "dir\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        private bool PortAvailable(int port)
        {
            foreach (TcpConnectionInformation connection in IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections())
            {
                if(connection.LocalEndPoint.Port == port)
                {
                    return false;
                }
            }
            return true;
        }

        private void LaunchDocMonitor(string dataPart)
        {
            try
            {
                // Parses the raw request data into named values. Only the values username,
                // didList, action and passwordHash are read below.
                PostParameters pp = new PostParameters(dataPart);
                
                // When pp.Length is below 4, the request is dropped without being logged.
                if (pp.Length < 4)
                {
                    return;
                }

                // logger is one instance shared by all client threads, so this username reflects
                // whichever request set it last.
                logger.Username = pp.GetValue("username");

                // The '|' separator is why HandleClients decodes %7C before calling this method.
                string[] didsToOpen = pp.GetValue("didList").Split(new char[] { '|' });

                // CombinedOpen hands every id to a single DocumentMonitor. Any other action
                // creates one DocumentMonitor per id.
                if (pp.GetValue("action") == "CombinedOpen")
                {
                    new DocumentMonitor(didsToOpen, pp.GetValue("username"), pp.GetValue("passwordHash"));
                }
                else
                {
                    foreach (string did in didsToOpen)
                    {
                        // Tell DocumentMonitor we're using existing did via P2P
                        new DocumentMonitor(Convert.ToInt64(did.Trim().Replace("\r", "").Replace("\n", "")), pp.GetValue("username"), pp.GetValue("passwordHash"), pp.GetValue("action"), true);
                    }
                }
            }
            catch (Exception ex)
            {
                // A non-numeric id makes Convert.ToInt64 throw, which stops the remaining ids and
                // logs the whole data part.
                LogErrorMessage("Error in LaunchDocMonitor. DataPart: " + dataPart, ex);
            }
        }

        #region Logging wrapper methods
        /// <summary>
        /// Each wrapper writes to the instance logger first and then to the static LoggerBase log.
        /// Failures in the second write are swallowed, but a failure in the first reaches the
        /// caller.
        /// </summary>
        private void LogDebugMessage(string message)
        {
            logger.LogDebug(message);

            try
            {
                BaseClasses.LoggerBase.log.Debug(message);
            }
            catch { }
        }

        /// <summary>
        /// The exception text is appended straight after the message with no separator. Example:
        /// "Failed" gives "FailedException: ...".
        /// </summary>
        private void LogDebugMessage(string message, Exception ex)
        {
            if (ex != null)
            {
                logger.LogDebug(message + "Exception: " + ex.ToString());
            }
            else
            {
                logger.LogDebug(message);
            }

            try
            {
                if (ex != null)
                    BaseClasses.LoggerBase.log.Debug(message, ex);
                else
                    BaseClasses.LoggerBase.log.Debug(message);
            }
            catch { }
        }

        private void LogInfoMessage(string message)
        {
            logger.LogInfo(message);

            try
            {
                BaseClasses.LoggerBase.log.Info(message);
            }
            catch { }
        }

        private void LogInfoMessage(string message, Exception ex)
        {
            if (ex != null)
            {
                logger.LogInfo(message + "Exception: " + ex.ToString());
            }
            else
            {
                logger.LogInfo(message);
            }

            try
            {
                if (ex != null)
                    BaseClasses.LoggerBase.log.Info(message, ex);
                else
                    BaseClasses.LoggerBase.log.Info(message);
            }
            catch { }
        }

        private void LogWarnMessage(string message)
        {
            logger.LogWarning(message);

            try
            {
                BaseClasses.LoggerBase.log.Warn(message);
            }
            catch { }
        }

        private void LogWarnMessage(string message, Exception ex)
        {
            if (ex != null)
            {
                logger.LogWarning(message + "Exception: " + ex.ToString());
            }
            else
            {
                logger.LogWarning(message);
            }

            try
            {
                if (ex != null)
                    BaseClasses.LoggerBase.log.Warn(message, ex);
                else
                    BaseClasses.LoggerBase.log.Warn(message);
            }
            catch { }
        }

        /// <summary>
        /// Unlike the other wrappers, the exception goes to logger.LogError as is; several callers
        /// pass null here.
        /// </summary>
        private void LogErrorMessage(string message, Exception ex)
        {
            logger.LogError(message, ex);

            try
            {
                if (ex != null)
                    BaseClasses.LoggerBase.log.Error(message, ex);
                else
                    BaseClasses.LoggerBase.log.Error(message);
            }
            catch { }
        }
        #endregion

        private string ReadMessage(SslStream sslStream)
        {
            // Reads in chunks of up to 2048 bytes and adds each decoded chunk to video. The loop
            // ends when the message is complete or Read returns 0.
            var data = new Byte[2048];
            StringBuilder video = new StringBuilder();
            List<Byte> byteBuilder = new List<byte>();
            int bytes = -1;
            int msgLength = -1;

            do
            {
                // Blocks until TLS data arrives. A return of 0 means the client has closed the
                // stream, which ends the do-while.
                bytes = sslStream.Read(data, 0, data.Length);

                try
                {
                    Decoder decoder = Encoding.UTF8.GetDecoder();
                    char[] chars = new char[decoder.GetCharCount(data, 0, bytes)];
                    decoder.GetChars(data, 0, bytes, chars, 0);
                    video.Append(chars);
                    byteBuilder.AddRange(data);
                }
                catch (Exception ex)
                {
                    logger.LogError("ReadMessage -> Error decoding message", ex);
                    try { BaseClasses.LoggerBase.log.Error("ReadMessage -> Error decoding message", ex); }
                    catch { }
                }

                // this message could be POST or client could be sending multiple GETs
                if (video.ToString().IndexOf("POST") == 0)
                {
                    // http body supplied in POST data
                    int idxContentLength = video.ToString().IndexOf("Content-Length: ");
                    // valContentLength is the index just past the header name, and the value runs
                    // to the next CRLF. Example: "Content-Length: 42\r\n" gives scanLength "42"
                    // and msgLength 42.
                    int valContentLength = idxContentLength + "Content-Length: ".Length;
                    if (idxContentLength > 0 && video.ToString().IndexOf("\r\n", valContentLength) > 0)
                    {
                        int idxEnd = video.ToString().IndexOf("\r\n", valContentLength);
                        try
                        {
                            string scanLength = video.ToString().Substring(valContentLength, idxEnd - valContentLength);

                            if (!string.IsNullOrEmpty(scanLength) && scanLength.Trim() != "")
                            {
                                // A non-numeric value throws into the catch below and leaves
                                // msgLength at -1.
                                msgLength = Convert.ToInt32(scanLength);
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.LogError("ReadMessage -> Error reading POST data. MessageData: " + video.ToString(), ex);
                            try { BaseClasses.LoggerBase.log.Error("ReadMessage -> Error reading POST data. MessageData: " + video.ToString(), ex); }
                            catch { }
                        }
                    }

                    // http body fully downloaded
                    int idxBody = video.ToString().IndexOf("\r\n\r\n");
                    // The POST is complete once at least msgLength characters follow the blank
                    // line. When no Content-Length was found, msgLength is -1 and any blank line
                    // completes the message. Characters are counted here, not bytes.
                    if (idxBody > idxContentLength && video.ToString().Substring(idxBody + 4).Length >= msgLength)
                    {
                        break;
                    }
                }
                else if (video.ToString().IndexOf("GET") == 0 && video.ToString().IndexOf("\r\n\r\n") != -1)
                {
                    // GET request waits until client sends a CR & LF
                    break;
                }
            }
            while (bytes != 0);

            // Any message that is neither POST nor GET ends only when Read returns 0, so a
            // username message is read until the client closes its side.
            return video.ToString();
        }

        /// <summary>
        /// Sends the string to the client, does not close socket.
        /// </summary>
        /// <param name="ns">Stream.</param>
        /// <param name="data">String to send.</param>
        private void Send(NetworkStream ns, string data)
        {
            try
            {
                var sendData = GetBytes(data, Encoding.ASCII);
                ns.Write(sendData, 0, sendData.Length);
            }
            catch (Exception)
            {
                // swallow
            }
        }

        private void Send(SslStream ns, string data)
        {
            try
            {
                // A null string is sent as zero bytes. Write errors are swallowed, so
                // HandleClients carries on as if the reply had been sent.
                var sendData = GetBytes((data == null ? "" : data), Encoding.ASCII);
                ns.Write(sendData);
            }
            catch (Exception)
            {
                // swallow
            }
        }

        /// <summary>
        /// Get network string.
        /// </summary>
        /// <returns>The network string.</returns>
        /// <param name="ns">Network stream.</param>
        private string GetNetworkString(NetworkStream ns)
        {
            if (ns.CanRead)
            {
                var result = GetNetworkData(ns);
                string convertedString = System.Text.Encoding.UTF8.GetString(result);

                try{ BaseClasses.LoggerBase.log.Info("Received string: " + convertedString); }
                catch { }
                logger.LogInfo("Received string: " + convertedString);
                return convertedString;
            }
            return null;
        }

        /// <summary>
        /// Gets the network data.
        /// </summary>
        /// <returns>The network data.</returns>
        /// <param name="ns">Network stream</param>
        private byte[] GetNetworkData(NetworkStream ns)
        {
            if (ns.CanRead)
            {
                try{ BaseClasses.LoggerBase.log.Debug("Data detected on wire..."); }
                catch { }
                logger.LogDebug("Data detected on wire...");
                byte[] read = new byte[1024];
                MemoryStream mem = new MemoryStream();
                int numBytesRead = 0;

                do
                {
                    numBytesRead = ns.Read(read, 0, read.Length);
                    mem.Write(read, 0, numBytesRead);
                }
                while (ns.DataAvailable);

                // prepare result
                byte[] result = new byte[(int)(mem.Length)];
                mem.Seek(0, SeekOrigin.Begin);
                mem.Read(result, 0, (int)mem.Length);
                mem.Close();

                return result;
            }
            return null;
        }

        /// <summary>
        /// Converts our string message into a byte array, via encoding.
        /// </summary>
        /// <returns>The bytes.</returns>
        /// <param name="input">Input.</param>
        /// <param name="enc">Encoding</param>
        protected byte[] GetBytes(string input, System.Text.Encoding enc)
        {
            System.Text.ASCIIEncoding encoder = new System.Text.ASCIIEncoding();

            // ASCII gives one byte per character, which keeps Content-Length equal to the bytes
            // sent; characters outside ASCII become '?'.
            return encoder.GetBytes(input);
        }
    }

}
