/*
 * Returns a new, empty P4Dashboards dataset; nothing is loaded from the data layer.
 */
using TORVORIA.BusinessObjects.P4;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessObjects.BaseClasses;

namespace TORVORIA.BusinessObjects.P4
{
    public class Dashboards : ServicesBase
    {
        public static P4Dashboards GetTranscriptionDashboard()
        {
            return new P4Dashboards();            
        }
    }
}
