using System;

namespace TORVORIA.SharedServices.Exceptions
{
    /// <summary>
    /// Wraps system exceptions in TORVORIA exceptions.
    /// </summary>
    public class ExceptionHandler
    {
        public ExceptionHandler()
        {
        }

        /// <summary>
        /// Wrap exceptions in a TORVORIA exception.
        /// </summary>
        public static System.Exception WrapException(System.Exception ex, string page, string method, bool modal = false)
        {
            // Determine if this is a TORVORIA exception.
            bool isTORVORIAException = false;
            // Only the outermost exception is returned or wrapped; the walk below just looks for
            // an existing marker anywhere in the chain.
            System.Exception next = ex;
            System.Exception rex = null;
            string exMessage = next.Message;
            // The digit after "#TORVORIA_" records the modal flag: "0" when false, "1" when true.
            string exp = "0";

            if (modal)
                exp = "1";

            // Search thru all the nested exceptions and determine
            // if any of them is already a TORVORIA exception. If one
            // is, just return it. Otherwise, we need to wrap the
            // system exception in a TORVORIA exception.
            if (exMessage.IndexOf("#TORVORIA_0#") == 0 || exMessage.IndexOf("#TORVORIA_1#") == 0)
            {
                isTORVORIAException = true;
            }
            else
            {
                while (next.InnerException != null)
                {
                    next = next.InnerException;
                    exMessage = next.Message;

                    // The marker counts only at the very start of a message, so one appearing
                    // later in the text is ignored.
                    if (exMessage.IndexOf("#TORVORIA_0#") == 0 || exMessage.IndexOf("#TORVORIA_1#") == 0)
                    {
                        isTORVORIAException = true;
                        break;
                    }
                }
            }

            // Return the exception so it can be re-thrown up the call stack. This allows us to catch
            // exceptions once (in the TORVORIA application where they are used) and 
            // still gives us a stack trace. The TORVORIA app will format the new
            // exception and give the user a user-friendlly message.
            if (isTORVORIAException)
            {
                // An exception already carrying a marker is returned untouched, so repeated
                // wrapping up the call stack adds only one layer.
                rex = ex;
            }
            else
            {
                // Example: page "Login", method "Save", modal true gives the message
                // "#TORVORIA_1#Login|Save", with the original exception kept as the inner
                // exception.
                string exStart = "#TORVORIA_" + exp + "#" + page + "|" + method;
                rex = new System.Exception(exStart, ex);
            }

            return rex;
        }
    }
}
