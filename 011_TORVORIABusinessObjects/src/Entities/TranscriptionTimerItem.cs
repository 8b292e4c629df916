using System;

namespace TORVORIA.BusinessObjects.Entities {
    [Serializable()]
    internal struct TranscriptionTimerItem {
        public long TranscriptionTime;
        public DateTime StartTime;

        /// <summary>
        /// Marks the timer stopped (StartTime.Ticks 0), keeping the time counted so far.
        /// </summary>
        public void Reset() {
            StartTime = new DateTime(0);
        }
    }
}
