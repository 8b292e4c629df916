using System;
using log4net;

namespace TORVORIA.SharedServices
{
    /// <summary>
    /// Static log calls for classes that keep no logger of their own; writes through log4net.
    /// </summary>
    public static class Logger
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Logger));

        public static void Debug(string message)
        {
            log.Debug(message);
        }

        public static void Error(string message, Exception ex)
        {
            log.Error(message, ex);
        }
    }
}
