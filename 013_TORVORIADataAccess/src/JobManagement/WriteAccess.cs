/*
 * Empty job-management write class that only inherits DataAccessBase.
 */
using TORVORIA.DataAccess.BaseClasses;

namespace TORVORIA.DataAccess.JobManagement
{
    public class WriteAccess : DataAccessBase
    {
    }
}
