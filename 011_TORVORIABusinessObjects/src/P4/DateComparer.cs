using System;

namespace TORVORIA.BusinessObjects.P4
{
    /// <summary>
    /// A date filter of the transcription file grids (SortData): a row's date passes when it lies
    /// from the From day to the end of the To day; an open end does not limit.
    /// </summary>
    public class DateComparer
    {
        public DateComparer(DateTime? from, DateTime? to)
        {
            From = from;
            To = to;
        }

        public DateTime? From { get; private set; }
        public DateTime? To { get; private set; }

        public bool HasFilterData()
        {
            return From.HasValue || To.HasValue;
        }

        /// <summary>
        /// A row with no date passes no filter.
        /// </summary>
        public bool Compare(DateTime? value)
        {
            if (!value.HasValue)
                return false;
            if (From.HasValue && value.Value < From.Value.Date)
                return false;
            if (To.HasValue && value.Value >= To.Value.Date.AddDays(1))
                return false;
            return true;
        }
    }
}
