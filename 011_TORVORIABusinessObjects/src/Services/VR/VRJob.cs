using System;
using TORVORIA.DataAccess.VR;
using TORVORIA.DataAccess;
using System.Data;
using TORVORIA.BusinessObjects.BaseClasses;

namespace TORVORIA.BusinessObjects.Services.VR
{
    public class VRJob : ServicesBase
    {
        /// <summary>
        /// Returns true if a job exists for the dictation.  
        /// </summary>
        /// <param name="dictationID"></param>
        /// <returns></returns>
        public static Boolean IsVRJob(Int64 dictationID)
        {
            DataSet ds = ClientReadAccess.GetJob(dictationID);

            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }

            return false;
        }
    }
}
