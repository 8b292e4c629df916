/*
 * Resolves turnaround-time settings for a dictation and caches rows from the data layer in a
 * per-instance typed dataset, so repeated lookups for the same location and work type avoid the
 * database. A cache miss queries by dictation ID, stores the first row returned and converts it
 * into a TAT object. When the database has no row, a shared default is returned.
 */
using TORVORIA.DataAccess.EntityAccess;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessObjects.BaseClasses;

namespace TORVORIA.BusinessObjects.Services.TAT
{
    public class TATSettings :ServicesBase
    {
        #region member variables
        private TORVORIA.BusinessObjects.XSD.TAT tat;
        /// <summary>
        /// This default is used when no settings exist: location 0, no work type, Saturday and
        /// Sunday excluded, 24 standard hours, zero weekend offsets, and the offset not applied to
        /// all jobs. The same instance goes to every caller.
        /// </summary>
        private TAT defaultTAT = new TAT(0, null, true, true, 24, 0, 0, false);
        #endregion

        #region constructor
        public TATSettings()
        {
            this.tat = new TORVORIA.BusinessObjects.XSD.TAT();
        }
        #endregion

        #region methods
        public TAT GetTATSettings(int locationID, long? workTypeID, long dictationID)
        {
            TAT t = null;
            TORVORIA.BusinessObjects.XSD.TAT.SettingsRow row = null;
            //look for the combination of locationID/workTypeID, or locationID alone
            //among the cached settings
            foreach (TORVORIA.BusinessObjects.XSD.TAT.SettingsRow r in this.tat.Settings.Rows)
            {
                if (r.LocationID == locationID)
                {
                    // Matching is exact. With a work type, only rows for that location and work
                    // type count, so a location-only row (null work type) is never used as a
                    // fallback; without a work type, only location-only rows match. Example: if
                    // the cache holds (5, null), a call for (5, 7) skips that row and goes to the
                    // database.
                    if (workTypeID.HasValue)
                    {
                        if (r.IsWorkTypeIDNull())
                        {
                            continue;
                        }
                        else if (r.WorkTypeID == workTypeID.Value)
                        {
                            row = r;
                            break;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (r.IsWorkTypeIDNull())
                        {
                            row = r;
                            break;
                        }
                    }
                }
            }

            if (row == null)
            {
                TORVORIA.BusinessObjects.XSD.TAT ttable = new TORVORIA.BusinessObjects.XSD.TAT();
                TORVORIA.DataAccess.EntityAccess.TATSettings.GetTATSettings(dictationID, ttable, ttable.Settings.TableName);

                if(ttable.Settings.Rows.Count > 0)
                {
                    row = ttable.Settings[0];
                    // The row is cached under its own location and work type, which come from the
                    // database and may differ from the requested ones. AcceptChanges then marks
                    // the cached row as unchanged.
                    tat.Settings.AddSettingsRow(row.LocationID, row.WorkTypeID, row.ExcludeSaturday 
                        , row.ExcludeSunday, row.StandardTATHours, row.WeekendBegins, row.WeekendEnds
                        , row.ApplyWeekendOffsetForAllJobs);
                    tat.AcceptChanges();
                    t = new TAT(row.LocationID, row.WorkTypeID, row.ExcludeSaturday, row.ExcludeSunday
                        , row.StandardTATHours, row.WeekendBegins, row.WeekendEnds, row.ApplyWeekendOffsetForAllJobs);
                }
                else
                {
                    //Sensible values should be returned even if the setting is not available for the work type
                    return this.defaultTAT;
                }
            }
            else
            {
                t = new TAT(row.LocationID, row.WorkTypeID, row.ExcludeSaturday, row.ExcludeSunday
                    , row.StandardTATHours, row.WeekendBegins, row.WeekendEnds, row.ApplyWeekendOffsetForAllJobs);
            }
            return t;
        }
        #endregion
    }
}
