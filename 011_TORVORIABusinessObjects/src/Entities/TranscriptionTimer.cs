using System;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;

namespace TORVORIA.BusinessObjects.Entities
{
    public class TranscriptionTimer : BaseEntity
    {
        private string timerFilePath;
        private Hashtable transcriptionTimerItems;

        public TranscriptionTimer()
        {
            string asmPath = Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;
            string asmFolder = Path.GetDirectoryName(asmPath);
            timerFilePath = asmFolder  + @"\wcmdtinfo.dat";

            LoadVariables();
        }

        /// <summary>
        /// Starts the timer. Calling this many times will only start the timer the first time the method
        /// is called.
        /// </summary>
        /// <param name="dictationID">The dictationID for the timer.</param>
        public void Start(long dictationID)
        {
            TranscriptionTimerItem timerItem;

            if (transcriptionTimerItems.Contains(dictationID))
            {
                timerItem = (TranscriptionTimerItem)transcriptionTimerItems[dictationID];

                if (timerItem.StartTime.Ticks == 0)
                {
                    timerItem.StartTime = DateTime.Now;
                    transcriptionTimerItems[dictationID] = timerItem;
                }
            }
            else
            {
                timerItem = new TranscriptionTimerItem();
                timerItem.StartTime = DateTime.Now;
                transcriptionTimerItems.Add(dictationID,timerItem);
            }

            SaveVariables();
        }


        /// <summary>
        /// Starts the timer upon the value of StartTime. Calling this many times will only start the timer once.
        /// Assumes that the Start function has not yet been called
        /// </summary>
        /// <param name="dictationID">The dictationID for the timer.</param>
        public void Start(long dictationID, DateTime StartTime)
        {
            TranscriptionTimerItem timerItem;

            if (transcriptionTimerItems.Contains(dictationID))
            {
                timerItem = (TranscriptionTimerItem)transcriptionTimerItems[dictationID];

                if (timerItem.StartTime.Ticks == 0)
                {
                    timerItem.StartTime = StartTime;
                    transcriptionTimerItems[dictationID] = timerItem;
                }
            }
            else
            {
                timerItem = new TranscriptionTimerItem();
                timerItem.StartTime = StartTime;
                transcriptionTimerItems.Add(dictationID, timerItem);
            }

            SaveVariables();
        }

        /// <summary>
        /// Stops the timer from counting time.
        /// </summary>
        /// <param name="dictationID">The dictationID for the timer.</param>
        public void Stop(long dictationID)
        {
            try
            {
                if (!transcriptionTimerItems.Contains(dictationID))
                    return;

                TranscriptionTimerItem timerItem = (TranscriptionTimerItem)transcriptionTimerItems[dictationID];

                if (timerItem.StartTime.Ticks == 0)
                    return;

                timerItem.TranscriptionTime += DateTime.Now.Ticks - timerItem.StartTime.Ticks;
                timerItem.Reset();

                transcriptionTimerItems[dictationID] = timerItem;
                SaveVariables();
            }
            catch(Exception)
            {
                // ignore this error
            }
        }



        /// <summary>
        /// Stops the timer and returns the total ticks for this timer.
        /// This will clear this timer.
        /// </summary>
        /// <param name="dictationID">The dictationID for the timer.</param>
        public long Finish(long dictationID)
        {
            long result;           

            result = GetTime(dictationID);
            transcriptionTimerItems.Remove(dictationID);

            SaveVariables();

            return result;
        }

        
        /// <summary>
        /// Stops the timer and returns the total ticks for this timer.
        /// </summary>
        /// <param name="dictationID">The dictationID for the timer.</param>
        /// <returns>The total ticks counted on this timer.</returns>
        public long GetTime(long dictationID)
        {
            if (!transcriptionTimerItems.Contains(dictationID))
                throw new Exception("Timer was not started for dictationID: " + dictationID + "! (Not in table)");
            
            Stop(dictationID);
            return ((TranscriptionTimerItem)transcriptionTimerItems[dictationID]).TranscriptionTime;
        }

        public TimeSpan GetTimeSpan(long dictationID)
        {
            TimeSpan span;
            long ticks;

            ticks = GetTime(dictationID);
            span = new TimeSpan(ticks);

            return span;
        }

        private void LoadVariables()
        {
            //load the timer items from file
            if (File.Exists(timerFilePath))
            {
                //read the time
                FileStream fs;
                fs = File.OpenRead(timerFilePath);

                byte[] buffer;
                buffer = new byte[fs.Length];
                fs.Read(buffer, 0, (int)fs.Length);
                fs.Close();

                transcriptionTimerItems = Deserialize(buffer);
            }
            else
            {
                transcriptionTimerItems = new Hashtable();
            }
        }

        private void SaveVariables()
        {
            byte[] buffer;

            buffer = Serialize(transcriptionTimerItems);

            //save changes
            FileStream fs;
            fs = new FileStream(timerFilePath, System.IO.FileMode.Create);
            fs.Write(buffer, 0, buffer.Length);
            fs.Close();
        }
    }


}
