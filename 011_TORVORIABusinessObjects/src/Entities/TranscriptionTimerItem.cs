using System;

namespace TORVORIA.BusinessObjects.Entities {
    [Serializable()]
    internal struct TranscriptionTimerItem {
        public long TranscriptionTime;
        public DateTime StartTime;
    }
}
