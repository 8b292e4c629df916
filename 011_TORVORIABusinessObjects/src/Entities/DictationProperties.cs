/*
 * Holds the patient and dictation details of one dictation and compares two copies of them field
 * by field. The Equals methods report whether a field group matches, and the To...String methods
 * are called on the old values with the new values as argument, returning an audit text such as
 * "Changed DOV from 'a' to 'b'", or an empty string when nothing differs. Every comparison
 * dereferences its argument, so passing null throws a NullReferenceException. The exception class
 * builds a message naming the data item and the dictation ID it failed to parse.
 */
using System;
using System.Linq;

namespace TORVORIA.BusinessObjects.Entities
{
    /// <summary>
    /// An exception that can be thrown by the dictation object when,
    /// getting data from the database
    /// </summary>
    internal class DictationDataException : Exception
    {
        /// <summary>
        /// Constructor that initializes the base class with string
        /// </summary>
        /// <param name="dataItemName">Name of data item that caused the exception</param>
        /// <param name="dictationIDStr">DictationID of the dictation in string format</param>
        internal DictationDataException(string dataItemName, string dictationIDStr) : 
            base ("Error parsing " + dataItemName + " for DID: " + dictationIDStr + ".")
        {
        }
    }
    /// <summary>
    /// Only members marked DataMember are written by the data contract serializer, so all these
    /// public fields travel with the object, while the comparison methods are local behaviour only.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class DictationProperties
    {
        [System.Runtime.Serialization.DataMember]
        public string Priority;
        [System.Runtime.Serialization.DataMember]
        public string DOV;
        [System.Runtime.Serialization.DataMember]
        public string DOB;
        [System.Runtime.Serialization.DataMember]
        public string ReportType;
        [System.Runtime.Serialization.DataMember]
        public string ClinicNote;
        [System.Runtime.Serialization.DataMember]
        public string ICD9;
        [System.Runtime.Serialization.DataMember]
        public string WorkTypeID;
        [System.Runtime.Serialization.DataMember]
        public string WorkTypeName;
        [System.Runtime.Serialization.DataMember]
        public string PatientFirst;
        [System.Runtime.Serialization.DataMember]
        public string PatientMiddle;
        [System.Runtime.Serialization.DataMember]
        public string PatientLast;
        [System.Runtime.Serialization.DataMember]
        public string MRN;
        [System.Runtime.Serialization.DataMember]
        public string Comments;
        [System.Runtime.Serialization.DataMember]
        public int? LocationID;
        [System.Runtime.Serialization.DataMember]
        public int LocationName;

        public bool PriorityEquals(DictationProperties compareTo)
        {
            // String == is an ordinal, case-sensitive comparison: "stat" and "STAT" differ, while
            // two null values are equal.
            if (this.Priority == compareTo.Priority)
                return true;
            else
                return false;
        }

        public bool ICD9Equals(DictationProperties compareTo)
        {
            if (this.ICD9 == compareTo.ICD9)
                return true;
            else
                return false;
        }

        public bool ClinicNoteEquals(DictationProperties compareTo)
        {
            if (this.ClinicNote == compareTo.ClinicNote)
                return true;
            else
                return false;
        }

        public bool DOVEquals(DictationProperties compareTo)
        {
            if (this.DOV == compareTo.DOV)
                return true;
            else
                return false;
        }

        public bool ReportTypeEquals(DictationProperties compareTo)
        {
            if(this.ReportType == compareTo.ReportType)
                return true;
            else
                return false;
        }

        public bool WorkTypeEquals(DictationProperties compareTo)
        {
            // Only the ID is compared, so two copies with the same ID but different WorkTypeName
            // still count as equal.
            if(this.WorkTypeID == compareTo.WorkTypeID)
                return true;
            else
                return false;
        }
        public bool CommentEquals(DictationProperties compareTo)
        {
            if(this.Comments == compareTo.Comments)
                return true;
            else
                return false;
        }

        public bool PatientEquals(DictationProperties compareTo)
        {
            // DOB is checked first. Any mismatch in it or in the five fields below falls through
            // to the false at the end.
            if (this.DOB == compareTo.DOB)         
            {
                if ((this.LocationID == compareTo.LocationID) && (this.PatientFirst == compareTo.PatientFirst) && (this.PatientLast == compareTo.PatientLast) && (this.PatientMiddle == compareTo.PatientMiddle) && (this.MRN == compareTo.MRN))
                    return true;
            }
            return false;
        }

        public string ToPatientString(DictationProperties changeTo)
        {
            // The prefix is added once, and each differing field appends "<label> from 'old' to
            // 'new'; ", so the message lists changes in the order MRN, DOB, Location, First,
            // Middle, Last.
            string retVal = "Changed ";
            if (this.MRN != changeTo.MRN)
                retVal += "MRN from '" + this.MRN + "' to '" + changeTo.MRN + "'; ";
            if (this.DOB != changeTo.DOB)
                retVal += "DOB from '" + this.DOB + "' to '" + changeTo.DOB + "'; ";
            // Location changes are detected by LocationID but reported with LocationName, which is
            // an int and is formatted with ToString.
            if(this.LocationID != changeTo.LocationID)
                retVal += "Location from '" + this.LocationName.ToString() + "' to '" + changeTo.LocationName.ToString() + "'; ";

            if (this.PatientFirst != changeTo.PatientFirst)
                retVal += "First Name from '" + this.PatientFirst + "' to '" + changeTo.PatientFirst + "'; ";
            if (this.PatientMiddle != changeTo.PatientMiddle)
                retVal += "Middle Name from '" + this.PatientMiddle + "' to '" + changeTo.PatientMiddle + "'; ";
            if (this.PatientLast != changeTo.PatientLast)
                retVal += "Last Name from '" + this.PatientLast + "' to '" + changeTo.PatientLast + "'; ";
            // If no field was appended, the text is still the bare prefix, and an empty string
            // signals that nothing changed.
            if (retVal == "Changed ")
                return "";
            // Cuts the trailing "; " left by the last entry. For example, changing MRN A1 to A2
            // and DOB 1/1 to 2/2 gives "Changed MRN from 'A1' to 'A2'; DOB from '1/1' to '2/2'".
            retVal = retVal.Substring(0, retVal.Length - 2);            
            return retVal;
        }
        public string ToICD9String(DictationProperties changeTo)
        {
            if (this.ICD9 != changeTo.ICD9)
                return "Changed ICD9 from '" + this.ICD9 + "' to '" + changeTo.ICD9 + "'";
            else
                return "";
        }

        public string ToCommentsString(DictationProperties changeTo)
        {
            if (this.Comments != changeTo.Comments)
                return "Changed Comments from '" + this.Comments + "' to '" + changeTo.Comments + "'";
            else
                return "";
            
        }

        public string ToWorkTypeString(DictationProperties changeTo)
        {
            // The change is detected on WorkTypeID but shown with the names. If only the ID
            // differs, both quoted names can be identical.
            if (this.WorkTypeID != changeTo.WorkTypeID)
                return "Changed WorkType from '" + this.WorkTypeName + "' to '" + changeTo.WorkTypeName + "'";
            else
                return "";
        }

        public string ToDOVString(DictationProperties changeTo)
        {
            if (this.DOV != changeTo.DOV)
                return "Changed DOV from '" + this.DOV + "' to '" + changeTo.DOV + "'";
            else
                return "";
        }

        public string ToClinicNoteString(DictationProperties changeTo)
        {
            if (this.ClinicNote != changeTo.ClinicNote)
                return "Changed Clinic Note from '" + this.ClinicNote + "' to '" + changeTo.ClinicNote + "'";
            else
                return "";
        }

        public string ToReportTypeString(DictationProperties changeTo)
        {
            if (this.ReportType != changeTo.ReportType)
                return "Changed Report Type from '" + this.ReportType + "' to '" + changeTo.ReportType + "'";
            else 
                return "";
        }

        /// <summary>
        /// Formats a short patient label. For example, MRN "123", first "Ann", no middle name and
        /// last "Lee" gives "MRN: 123, Name: Ann Lee".
        /// </summary>
        public override string ToString()
        {
            // Null fields concatenate as empty text, so a missing MRN yields "MRN: , Name: ..."
            // rather than an exception.
            string retVal = "MRN: " + this.MRN + ", Name: " + this.PatientFirst + " ";
            // Skipping a null or empty middle name avoids a double space between the first and
            // last names. With middle "B", the example above becomes "Ann B Lee".
            if (!string.IsNullOrEmpty(this.PatientMiddle))
                retVal += this.PatientMiddle + " ";
            retVal += this.PatientLast;
            return retVal;
        }
    }
}
