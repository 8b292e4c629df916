/*
 * Saves edits to a dictation's properties by comparing old and new values field by field and
 * writing only the fields that changed. Every change except priority also writes an audit entry
 * with a before-and-after string. The class and its members are marked Obsolete with error set to
 * true, so any code that uses them fails to compile.
 */
using System;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessObjects.Entities;

namespace TORVORIA.BusinessRules.Managers
{
	/// <summary>
	/// Summary description for DictationPropertiesManager.
	/// </summary>
	/// 
    [Obsolete("All properties are saved in Priority Dictation Page, Demographics form, etc.", true)]
	public class DictationPropertiesManager : WebClientBase
	{
        [Obsolete("Use WebClientBase.GetDictationForPriorityPage or other appropriate method instead", true)]
        public DictationPropertiesManager (Authentication authObj)
		{
			// Provides the UserID that every change and audit entry below is recorded against.
			this.authObj = authObj;
        }

        [Obsolete("All properties are saved in Priority Dictation Page, Demographics form, etc.", true)]
        public bool SaveDictationProperties(long dictationID, DictationProperties oldData, DictationProperties newData)
        {
            // Each field is written on its own; if a later write throws, nothing in this method
            // undoes the earlier ones, and the caller just gets false.
            try
            {
                if (!oldData.PriorityEquals(newData))
                {
                    // Priority changes are written without an audit entry.
                    this.dataWriter.ChangeDictationPriority(dictationID, this.authObj.UserID, newData.Priority);
                }
                
                if (!oldData.ICD9Equals(newData))
                {
                    this.dataWriter.ChangeICD9Codes(dictationID, newData.ICD9);
                    this.dataWriter.AuditDictation( dictationID, this.authObj.UserID, "CHANGE_DICTATION_PROPERTIES", oldData.ToICD9String(newData) );
                }

                if (!oldData.ClinicNoteEquals(newData))
                {
                    this.dataWriter.ChangeClinicNote(dictationID, newData.ClinicNote);
                    this.dataWriter.AuditDictation(dictationID, this.authObj.UserID, "CHANGE_DICTATION_PROPERTIES", oldData.ToClinicNoteString(newData));
                }

                if (!oldData.DOVEquals(newData))
                {
                    DateTime? dt = null;
                    // A DOV that is empty or cannot be parsed is saved as a null date instead of
                    // failing the save.
                    try
                    {
                        if ( !string.IsNullOrEmpty(newData.DOV) )
                            dt = Convert.ToDateTime(newData.DOV);
                    }
                    catch {
                        dt = null;
                    }
                    
                    this.dataWriter.ChangeDOV(dictationID, dt);
                    this.dataWriter.AuditDictation( dictationID, this.authObj.UserID, "CHANGE_DICTATION_PROPERTIES", oldData.ToDOVString(newData) );
                }

                if (!oldData.ReportTypeEquals(newData))
                {
                    this.dataWriter.ChangeReportType(dictationID, newData.ReportType);
                    this.dataWriter.AuditDictation(dictationID, this.authObj.UserID, "CHANGE_DICTATION_PROPERTIES", oldData.ToReportTypeString(newData));
                }

                if (!oldData.PatientEquals(newData))
                {
                    object dateOfBirth;
                    try
                    {
                        // Same rule for the birth date: an empty or unparsable value becomes null.
                        dateOfBirth = ( !string.IsNullOrEmpty(newData.DOB) )?
                                        (object)Convert.ToDateTime(newData.DOB)
                                        : null;
                    } catch {
                        dateOfBirth = null;
                    }

                    //dont add unknown or dummy patient
                    if ((newData.PatientFirst != "") && (newData.PatientLast != ""))
                    {
                        this.dataWriter.AddPatient(dictationID, newData.MRN, newData.PatientFirst, newData.PatientMiddle, newData.PatientLast, dateOfBirth, null, null);
                    }

                    // The MRN is attached even when no patient was added, so an unknown patient
                    // can still be linked by MRN alone.
                    this.dataWriter.AttachPatientToDictation(dictationID, newData.MRN);
                    // Patient changes are logged under CHANGE_DEMOGRAPHICS, not under the general
                    // properties category.
                    this.dataWriter.AuditDictation(dictationID, this.authObj.UserID, "CHANGE_DEMOGRAPHICS", oldData.ToPatientString(newData));
                }

                if (!oldData.WorkTypeEquals(newData))
                {
                    // A WorkTypeID that is not numeric throws here, and the catch below turns that
                    // into a false result.
                    this.dataWriter.AttachTemplateToDictation(dictationID, Convert.ToInt32(newData.WorkTypeID));
                    this.dataWriter.AuditDictation(dictationID, this.authObj.UserID, "CHANGE_DICTATION_PROPERTIES", oldData.ToWorkTypeString(newData));
                }

                if (!oldData.CommentEquals(newData))
                {
                    this.dataWriter.ChangeComments(dictationID, newData.Comments);
                    this.dataWriter.AuditDictation(dictationID, this.authObj.UserID, "CHANGE_DICTATION_PROPERTIES", oldData.ToCommentsString(newData));
                }
            }
            catch (Exception ex)
            {
                DictationPropertiesManager.log.Error(ex);
                return false;
            }

            return true;
        }
   }
}
