/*
 * Logs the wall-clock time between StartTimer and StopTimer at log4net debug level; call
 * StartTimer first, or the interval is measured from the default DateTime.
 */
using System;
using log4net;
using log4net.Config;

namespace TORVORIA.WinUI.FenreRo
{
	public class TimerLog
	{
		DateTime						DtTimer;
		string							CodeInfo;
		protected static readonly ILog 	log = log4net.LogManager.GetLogger(typeof(TimerLog));

		public TimerLog()
		{	
			XmlConfigurator.Configure();
		}

		public void StartTimer(string codeInfo)
		{
			CodeInfo	=	codeInfo;
			DtTimer		=	DateTime.Now;
		}

		public void StopTimer()
		{
			TimeSpan ts = DateTime.Now.Subtract(DtTimer);
			// Only the minutes, seconds and milliseconds parts are printed and hours are dropped,
			// so 1 h 2 min 3.5 s logs as 2:3:500.
			log.Debug("Timer -> " + CodeInfo + ": " + ts.Minutes.ToString() + ":" + ts.Seconds.ToString() + ":" + ts.Milliseconds.ToString());;
			CodeInfo	=	"";
			DtTimer		=	DateTime.Now;
		}
	}
}
