using System;

namespace TORVORIA.BusinessObjects.Services.TAT
{
    /// <summary>
    /// Turnaround settings for one location and optional work type; GetStandardTAT uses them to
    /// compute the due date.
    /// </summary>
    public class TAT
    {
       
        #region member variables
        private int locationID;
        private long? workTypeID;
        private bool excludeSaturday;
        private bool excludeSunday;
        private int standardTATHours;
        private float weekendBegins;
        private float weekendEnds;
        private bool applyWeekendOffsetForAllJobs;
        #endregion

        #region constructor
        public TAT(int locationID, long? workTypeID, bool excludeSaturday
            , bool excludeSunday, int standardTATHours
            , float weekendBegins, float weekendEnds
            , bool applyWeekendOffsetForAllJobs)
        {
            this.locationID = locationID;
            this.workTypeID = workTypeID;
            this.excludeSunday = excludeSunday;
            this.excludeSaturday = excludeSaturday;
            this.standardTATHours = standardTATHours;
            this.weekendBegins = weekendBegins;
            this.weekendEnds = weekendEnds;
            this.applyWeekendOffsetForAllJobs = applyWeekendOffsetForAllJobs;
        }
        #endregion

        #region methods
        /// <summary>
        /// Adds the standard hours, then moves a due date that falls on an excluded Saturday or
        /// Sunday forward a day at a time.
        /// </summary>
        public DateTime GetStandardTAT(DateTime dictatedDate)
        {
            
            /**The following is needed because the svntrans code pads the time out
             * by some number of hours prior to receiving the results.  The svntrans
             * logic assumes that there will be no weekends.  Therefore, we are working
             * with two different definitions of time.  The 2's need to be reconciled for
             * everything to "make sense".
             **/
            DateTime returnDate = dictatedDate.AddHours(standardTATHours);
            // The weekend offsets are subtracted here from the dictated time, but in the Monday
            // case weekendEnds is added as hours after midnight.
            DateTime weekendBeginsDateTime = dictatedDate.AddHours(weekendBegins *-1);
            DateTime weekendEndsDateTime = dictatedDate.AddHours(weekendEnds *-1);
            /**For phase III functionality we do not want to include 
             * Saturday if the Saturday box is checked.   All tat's should 
             * not be due on a Saturday
             **/
            if(returnDate.DayOfWeek == DayOfWeek.Saturday && excludeSaturday)
                returnDate = returnDate.AddDays(1);

            //move to monday
            if(returnDate.DayOfWeek == DayOfWeek.Sunday && excludeSunday)
                returnDate = returnDate.AddDays(1);

            // Example: standard 24 h, weekendEnds 8, dictated on a Saturday. The due time becomes
            // Monday 00:00 + 8 h + 24 h = Tuesday 08:00.
            if (excludeSaturday && excludeSunday)
            {
                if (weekendBeginsDateTime.DayOfWeek == DayOfWeek.Saturday || weekendBeginsDateTime.DayOfWeek == DayOfWeek.Sunday
                    || weekendEndsDateTime.DayOfWeek == DayOfWeek.Saturday || weekendEndsDateTime.DayOfWeek == DayOfWeek.Sunday
                    || dictatedDate.DayOfWeek == DayOfWeek.Saturday || dictatedDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    //return date becomes dictatedDate dayof week mon day of week month year + weekend end + standardTATHours
                    returnDate = dictatedDate;
                    // A date that is already Monday stays on that day.
                    while (returnDate.DayOfWeek != DayOfWeek.Monday)
                    {
                        returnDate = returnDate.AddDays(1);
                    }
                    // Drops the time of day so the offset is counted from midnight.
                    returnDate = new DateTime(returnDate.Year, returnDate.Month, returnDate.Day);
                    returnDate = returnDate.AddHours(weekendEnds + standardTATHours);
                }
            }

            return returnDate;
        }
        #endregion

        #region properties
        public int LocationID
        {
            get { return this.locationID; }
        }
        public long? WorkTypeID
        {
            get { return this.workTypeID; }
        }
        public bool ExcludeSaturday
        {
            get { return this.excludeSaturday; }
        }
        public bool ExcludeSunday
        {
            get { return this.excludeSunday; }
        }
        public int StandardTATHours
        {
            get { return this.standardTATHours; }
        }
        public float WeekendBegins
        {
            get { return this.weekendBegins; }
        }
        public float WeekendEnds
        {
            get { return this.weekendEnds; }
        }
        public bool ApplyWeekendOffsetForAllJobs
        {
            get { return this.applyWeekendOffsetForAllJobs; }
        }
        #endregion

        #region object overrides
        /// <summary>
        /// Casts without checking, so a null argument or a non-TAT object throws. GetHashCode is
        /// not overridden to match.
        /// </summary>
        public override bool Equals(object obj)
        {
            TAT t = (TAT)obj;
            if (t.ApplyWeekendOffsetForAllJobs == this.applyWeekendOffsetForAllJobs
                && t.ExcludeSaturday == this.excludeSaturday
                && t.ExcludeSunday == this.excludeSunday
                && t.LocationID == this.locationID
                && t.StandardTATHours == this.standardTATHours
                && t.WeekendBegins == this.weekendBegins
                && t.WeekendEnds == this.weekendEnds
                && t.WorkTypeID == this.workTypeID)
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
