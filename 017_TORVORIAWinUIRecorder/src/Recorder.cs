/*
 * Holds the metadata of the last file read and the shared log4net logger used by the recorder
 * classes. Each pair of overloads extracts one value either from fixed offsets in a file's bytes
 * or from the file on disk. Each writes the result into a protected field, and the read-only
 * properties return that field. Callers therefore read the properties after a ReadFile call that
 * ran the extractors. On any error a method stores a default: an empty string, "00:00:00" or
 * false.
 */
using System;
using System.IO;

using log4net;

using WMPLib;

namespace TORVORIA.WinUI.Recorder
{
    public class Recorder
    {
        protected string EndDate;
        protected string EndTime;
        protected string Duration;
        protected bool Priority;
        protected string Extension;

        protected static readonly ILog log = LogManager.GetLogger(typeof(Recorder));

        public Recorder()
        {
            // Runs the log4net XML configuration each time any recorder is constructed.
            log4net.Config.XmlConfigurator.Configure();
        }

        public string GetFileEndDate(byte[] bData)
        {
            try
            {
                EndDate = "";
                for (int i = 50; i < 56; i++)
                {
                    EndDate = EndDate + (char)bData[i];
                }
                // Reads six characters from offsets 50–55, then moves the first two to the end
                // after "20". For example, "240315" becomes "03152024", the same month-day-year
                // shape the string overload builds.
                EndDate = EndDate.Substring(2) + "20" + EndDate.Substring(0, 2);
            }
            catch
            {
                EndDate = "";
            }
            return (EndDate);
        }

        public string GetFileEndDate(string File)
        {
            try
            {
                DateTime date = System.IO.File.GetLastWriteTime(File);
                // Builds month, day and year with zero padding, for example March 5 2024 gives
                // "03052024".
                EndDate = date.Month.ToString().PadLeft(2, '0') + date.Day.ToString().PadLeft(2, '0') + date.Year.ToString();
            }
            catch
            {
                EndDate = "";
            }
            return (EndDate);
        }

        public string GetFileEndTime(byte[] bData)
        {
            try
            {
                EndTime = "";
                // Six characters from offsets 56–61 are returned as they stand; an array shorter
                // than 62 bytes gives "".
                for (int i = 56; i < 62; i++)
                {
                    EndTime = EndTime + (char)bData[i];
                }
            }
            catch
            {
                EndTime = "";
            }
            return (EndTime);
        }

        public string GetFileEndTime(string File)
        {
            try
            {
                DateTime date = System.IO.File.GetLastWriteTime(File);
                EndTime = date.Hour.ToString().PadLeft(2, '0') + date.Minute.ToString().PadLeft(2, '0') + date.Second.ToString().PadLeft(2, '0');
            }
            catch
            {
                EndTime = "";
            }
            return (EndTime);
        }

        public string GetFileLength(byte[] bData)
        {
            try
            {
                Duration = "";
                for (int i = 62; i < 68; i++)
                {
                    Duration = Duration + (char)bData[i];
                }
                // Six characters from offsets 62–67 become "hh:mm:ss", for example "012345"
                // becomes "01:23:45". A short array falls to "00:00:00".
                this.Duration = Duration.Substring(0, 2) + ":" + Duration.Substring(2, 2) + ":" + Duration.Substring(4);
            }
            catch
            {
                Duration = "00:00:00";
            }
            return (Duration);
        }

        public string GetFileLength(string File)
        {
            try
            {
                WindowsMediaPlayer player = new WindowsMediaPlayer();
                IWMPMedia media = player.newMedia(File);
                Duration = media.durationString;
                // Five-character durations such as "03:07" become "00:03:07", so both overloads
                // return the hours:minutes:seconds form.
                if (Duration.Length == 5) //only minutes:seconds
                {
                    Duration = "00:" + Duration; // add hour
                }
            }
            catch
            {
                Duration = "00:00:00";
            }
            return (Duration);
        }

        public bool GetFilePriority(byte[] bData)
        {
            try
            {
                Priority = false;
                // Any nonzero byte at offset 793 marks priority; an array of 793 bytes or fewer
                // gives false.
                if (bData[793] > 0)
                {
                    Priority = true;
                }
                else
                {
                    Priority = false;
                }
            }
            catch
            {
                Priority = false;
            }
            return (Priority);
        }

        /// <summary>
        /// Files read from disk rather than from header bytes are always reported without priority.
        /// </summary>
        public bool GetFilePriority(string File)
        {
            Priority = false;
            return (Priority);
        }

        public string FileEndDate
        {
            get
            {
                return (EndDate);
            }
        }

        public string FileEndTime
        {
            get
            {
                return (EndTime);
            }
        }

        public string FileLength
        {
            get
            {
                return (Duration);
            }
        }

        public bool FilePriority
        {
            get
            {
                return (Priority);
            }
        }

        public string FileExtension
        {
            get
            {
                return (Extension);
            }
        }


    }
}
