using System;
using System.Data;
using System.Data.SqlClient; 

using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.SharedServices.Exceptions;
using Npgsql;

using TORVORIA.DataAccess.NpgsqlManager;

namespace TORVORIA.DataAccess.P4
{
    /// <summary>
    /// Both members always throw a wrapped exception, so any caller fails at runtime.
    /// </summary>
    public class Files : DataAccessBase
    {
        private const string PAGENAME = "TORVORIA.DataAccess.P4.Files";

        /// <summary>
        /// Static method for replacing the UNC Filepath with the Word Document it represents
        /// </summary>
        /// <param name="sqlData"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        private static DataSet ReplaceFilepathWithTranscription(DataSet sqlData, int column)
        {
            throw ExceptionHandler.WrapException(new Exception("ReplaceFilepathWithTranscription has been deprecated"), PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }


        /// <summary>
        /// Method for retrieving the file location and opening the file
        /// </summary>
        /// <param name="dictationID"></param>
        /// <param name="currentUserID"></param>
        /// <returns></returns>
        public static DataSet GetFile(long dictationID, int currentUserID)
        {
            throw ExceptionHandler.WrapException(new Exception("GetFile has been deprecated"), PAGENAME, System.Reflection.MethodBase.GetCurrentMethod().Name);
        }
    }
}
