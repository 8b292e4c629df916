/*
 * Builds a multipart/form-data body in memory from key/value pairs, POSTs it to a URL and returns
 * the response text. Callers call AddFormData once per field and then SubmitForm; SubmitForm
 * appends the closing delimiter to the shared buffer, so each extra call adds another one. When
 * the AppDefaultGroup setting is TEST or LOCAL, the sent body and the received text are also
 * written to timestamped log files.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Configuration;

/// <summary>
/// Package for user defined classes in the "WebTools" assembly.
/// </summary>
namespace RENRELOR.WebTools.HTTP
{
    /// <summary>
    /// Class to send a HTTP POST message
    /// </summary>
    public class WebPost
    {
        private StringBuilder requestString;
        private string AppEnv;
        
        /// <summary>Default Constructor.</summary>
        public WebPost()
        {
            requestString = new StringBuilder();
            // Read once per instance; if the key is absent this is null, which matches neither
            // TEST nor LOCAL, so no logs are written.
            AppEnv = ConfigurationSettings.AppSettings["AppDefaultGroup"];
        }

        public string RequestString
        {
            get { return requestString.ToString(); }
        }

        /// <summary>
        /// Body delimiters use this dashed form, while the Content-Type header uses the bare
        /// BaseBoundary value.
        /// </summary>
        private string Boundary 
        {
            get { return "--" + "aAx93Bbks82ks"; }
        }

        private string BaseBoundary
        {
            get { return "aAx93Bbks82ks"; }
        }

        /// <summary>
        /// Method to add fields(data) to the request.
        /// </summary>
        public void AddFormData(string key, string val)
        {
            // Each field becomes a delimiter line, a Content-Disposition header, a blank line, the
            // value, then CRLF.
            requestString.Append(Boundary).Append("\r\n");
            requestString.Append("Content-Disposition: form-data; name=\"").Append(key);
            requestString.Append("\"\r\n\r\n");

            // If the key is "recipname", wrap the entire value in quotes.
            if ((key == "recipname"))
            {
                requestString.Append("\"").Append(val).Append("\"");
            }
            else { requestString.Append(val); }
            requestString.Append("\r\n");
        }

        /// <summary>
        /// Method to do the actual POST.  It returns the returned String.
        /// </summary>
        public string SubmitForm(string postURL)
        {
            // Set up the variables we need to process this request
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(postURL);
            StreamWriter myWriter = null;
            StreamReader myReader = null;
            string returnString = "";
            string err = "";

            // Finalize the request string
            requestString.Append(Boundary).Append("--");
            // The closing delimiter is the boundary followed by "--", with no trailing CRLF.
            string returnMessage = requestString.ToString();

            // get the Date and Time
            DateTime DateStamp = System.DateTime.Now;
            
            // Set up the httpWebRequest properties
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "multipart/form-data; boundary=" + BaseBoundary;
            // Counts UTF-8 bytes rather than characters, so multi-byte values still match the
            // declared length.
            httpWebRequest.ContentLength = Encoding.UTF8.GetByteCount(returnMessage);

            try
            {
                myWriter = new StreamWriter(httpWebRequest.GetRequestStream());
                myWriter.Write(returnMessage);

                // The body is logged after it is written to the request stream but before that
                // stream is closed.
                if (this.AppEnv == "TEST" || this.AppEnv == "LOCAL")
                {
                    string fileName = "";

                    string outString = returnMessage;
                    string dirPath = @"C:\TORVORIA_LOG\FaxFiles\";
                    // The timestamp is taken once, so the request and response logs share a name
                    // stem. Parts are not zero-padded, and two posts in the same second overwrite
                    // each other's logs.
                    fileName = @"C:\TORVORIA_LOG\FaxFiles\" + "FaxData_" + DateStamp.Month + "-" + DateStamp.Day + "-" + DateStamp.Year +
                                "_" + DateStamp.Hour + "-" + DateStamp.Minute + "-" + DateStamp.Second + ".log";
                    //create directory if it doesn't already exist
                    if (!Directory.Exists(dirPath))
                    {
                        Directory.CreateDirectory(dirPath);
                    }

                    StreamWriter SW = new StreamWriter(fileName);

                    SW.Write(outString);
                    SW.Flush();
                    SW.Close();
                }
            }
            catch (Exception ex)
            {
                // A send failure returns the bare message, and the response is never requested.
                err = ex.Message;
                return err;
            }
            finally
            {
                if (myWriter != null)
                {
                    myWriter.Flush();
                    // Closing the writer closes the request stream, which has to happen before
                    // GetResponse is called.
                    myWriter.Close();
                }
            }

            try
            {
                //Get response
                HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                myReader = new StreamReader(httpWebResponse.GetResponseStream());
                returnString += myReader.ReadToEnd();
            }
            catch (Exception ex)
            {
                // Read failures are appended to any text already read, with a trailing "<br>",
                // rather than thrown.
                returnString += "Exception: " + ex.Message + "<br>";
            }
            finally
            {
                if (myReader != null)
                {
                    myReader.Close();
                }
            }

            if (this.AppEnv == "TEST" || this.AppEnv == "LOCAL")
            {
                // This branch creates no directory. It is reached only after the first try block
                // succeeded, and in these environments that block has already created the
                // directory.
                string fileName = "C:\\TORVORIA_LOG\\FaxFiles\\" + "FaxData_" + DateStamp.Month + "-" + DateStamp.Day + "-" + DateStamp.Year +
                                    "_" + DateStamp.Hour + "-" + DateStamp.Minute + "-" + DateStamp.Second + "_Response.log";
                string outString = returnString;

                StreamWriter SW = new StreamWriter(fileName);

                SW.Write(outString);
                SW.Flush();
                SW.Close();
            }

            return returnString;
        }
    } // End Class
}
