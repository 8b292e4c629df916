/*
 * Returns the dictations listed for archiving in the DictationsArchiveList table of a new
 * SystemTables dataset and purges one dictation by ID, both by delegating to the data-access class
 * of the same name.
 */
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.DataAccess.SystemMaintenance;
using TORVORIA.BusinessObjects.BaseClasses;

namespace TORVORIA.BusinessObjects.Services.SystemMaintenance
{
    public class DictationArchive : ServicesBase
    {
        public SystemTables GetArchiveList()
        {
            SystemTables st = new SystemTables();

            TORVORIA.DataAccess.SystemMaintenance.DictationArchive.GetDictationsForArchive(st, st.DictationsArchiveList.TableName);

            return st;
        }

        public void PurgeDictation(long dictationID)
        {
            TORVORIA.DataAccess.SystemMaintenance.DictationArchive.PurgeDictation(dictationID);
        }
    }
}
