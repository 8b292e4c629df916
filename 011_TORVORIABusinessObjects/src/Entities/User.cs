/*
 * Passes an office ID and office UID straight to the data layer's office check and returns its
 * nullable int result.
 */
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.DataAccess.EntityAccess;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Entities
{
    public class User
    {
        public static int? ValidateUserByOffice(int officeID, string officeUID)
        {
            return DataAccess.EntityAccess.Office.ValidateUserByOffice(officeID, officeUID);
        }
    }
}
