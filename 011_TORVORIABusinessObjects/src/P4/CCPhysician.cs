/*
 * Reads the CC physicians tied to a dictation into typed BasicEntities tables, or counts them. If
 * the instance was set up for web services, the list comes from the read service with the stored
 * credentials; otherwise it is read straight from ClientReadAccess. The search method always goes
 * to ClientReadAccess, whatever the mode.
 */
using System.Collections.Generic;
using System.Data;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.P4
{
    public class CCPhysician : ServicesBase
    {
        /// <summary>
        /// The parameterless constructor skips InitializeData, so the mode and credentials stay as
        /// the base class leaves them.
        /// </summary>
        public CCPhysician() { }
        public CCPhysician(bool useWebServicesForDBAccess, string userName, string pwdHash)
            : base()
        {
            this.InitializeData(useWebServicesForDBAccess, userName, pwdHash);
        }

        /// <summary>
        /// Get the list of CC Physicians by providing the dictation ID
        /// </summary>
        /// <param name="dictationID">Dictation ID</param>
        /// <returns>List of all the CC Physicians</returns>
        public BasicEntities GetCCPhysiciansForDictation(long dictationID)
        {
            BasicEntities bEnt = new BasicEntities();
            DataSet ds = new DataSet();
            if (this.useWebServices)
            {
                ds = this.dataReadService.GetCCPhysiciansForDictation(dictationID, this.ac, this.passwordHash);
            }
            else
            {
                ds = DataAccess.ClientReadAccess.GetCCPhysiciansForDictation(dictationID, 0);
            }
            // Only the first table of the result is merged; a DataSet with no tables makes
            // Tables[0] throw.
            bEnt.CCPhysicianList.Merge(ds.Tables[0]);
            return bEnt;
        }

        public BasicEntities GetSearchCCPhysician(long dictationID, string SearchText)
        {
            BasicEntities bEnt = new BasicEntities();
            DataSet ds = new DataSet();

            ds = DataAccess.ClientReadAccess.GetCCPhysicianList(dictationID, SearchText);
            // Search results go into the CCPhysician table, not the CCPhysicianList table that the
            // per-dictation lookup fills.
            bEnt.CCPhysician.Merge(ds.Tables[0]);
            return bEnt;
        }

        /// <summary>
        /// Gets the count of CCPhysician
        /// </summary>
        /// <param name="dictationID"> </param>
        public int GetCountOfCCPhysician(long dictationID)
        {
            DataSet ds = new DataSet();
            if (this.useWebServices)
            {
                ds = this.dataReadService.GetCCPhysiciansForDictation(dictationID, this.ac, this.passwordHash);
            }
            else
            {
                ds = DataAccess.ClientReadAccess.GetCCPhysiciansForDictation(dictationID, 0);
            }
            // Loads the same full list as GetCCPhysiciansForDictation and returns its row count,
            // so a result of 3 rows gives 3.
            return ds.Tables[0].Rows.Count;
        }
    }
}
