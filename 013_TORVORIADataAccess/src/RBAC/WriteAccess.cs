/*
 * Declares the RBAC write data-access class, which holds only a PAGENAME constant and no methods.
 */
using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.SharedServices.Exceptions;

using TORVORIA.DataAccess.NpgsqlManager;
using Npgsql;
using NpgsqlTypes;

namespace TORVORIA.DataAccess.RBAC
{
    public class WriteAccess : DataAccessBase
    {

        private const string PAGENAME = "TORVORIA.DataAccess.RBAC.WriteAccess";
    }
}
