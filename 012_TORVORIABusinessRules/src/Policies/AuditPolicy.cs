/*
 * User actions on dictations are recorded here through WriteData, using the given credentials and
 * the signed-in user's ID. File access goes to AuditDictation. Document prints and edits go to
 * MarkTranscription, and only for office managers, office staff and practitioners.
 */
using System.Collections;
using System.Reflection;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.Policies
{
    public class AuditPolicy
    {
        private WriteData dataWriter;
        private Authentication authObject;

        public AuditPolicy(Authentication TORVORIAAuthObject, bool useWebServicesForDBAccess)
        {
            this.dataWriter = new WriteData(useWebServicesForDBAccess, TORVORIAAuthObject.Username, TORVORIAAuthObject.PasswordHash);
            this.authObject = TORVORIAAuthObject;
        }


        /// <summary>
        /// Audit file access to the user level
        /// </summary>
        /// <param name="dictationID"></param>
        /// <param name="isAudio"></param>
        public void LogDictationFileAccess(int dictationID, bool isAudio, string accessType, string callingMethod)
        {
            // Audio access is always recorded as AUDIO_LISTEN, whatever accessType says; any other
            // access is recorded under accessType. The method name recorded comes from reflection
            // and is this method's own name.
            if (isAudio)
            {
                this.dataWriter.AuditDictation(dictationID, authObject.UserID, "AUDIO_LISTEN", MethodBase.GetCurrentMethod().Name);
            }
            else
            {
                this.dataWriter.AuditDictation(dictationID, authObject.UserID, accessType, MethodBase.GetCurrentMethod().Name);
            }
        }

        public void LogDocumentPrint(int dictationID)
        {
            // Log the for offices and practitioners following the transcription

            if (authObject.IsOfficeManager || authObject.IsOfficeStaff || authObject.IsPractitioner)
            {
                // Users in other roles leave no record. False marks a print, while LogDocumentEdit
                // passes true.
                this.dataWriter.MarkTranscription(dictationID, false);
            }
        }

        public void LogDocumentEdit(int dictationID)
        {
            // Log the for offices and practitioners following the transcription

            if (authObject.IsOfficeManager || authObject.IsOfficeStaff || authObject.IsPractitioner)
            {
                this.dataWriter.MarkTranscription(dictationID, true);
            }
        }

        public void LogDocumentEdit(ArrayList dictationIDList)
        {
            // Every item in the list must be a boxed int; a long in the list makes the foreach
            // cast throw an InvalidCastException.
            foreach (int dictationID in dictationIDList)
            {
                this.LogDocumentEdit(dictationID);
            }
        }
    }
}
