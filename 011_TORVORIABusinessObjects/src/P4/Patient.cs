/*
 * Loads one patient's identity fields from the data reader, either by dictation or by dictation
 * and MRN, and serialises them to JSON through the base class helpers. Both constructors
 * initialise with no web services or credentials before reading, then parse the DOB text into an
 * optional date.
 */
using System;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.BusinessObjects.XSD;


namespace TORVORIA.BusinessObjects.P4
{
    public class Patient : EntityBase
    {
        private long patientID;
        private string firstName;
        private string middleName;
        private string lastName;
        private string mrn;
        private DateTime? dob = null;
        private string sex;

        public Patient(long dictationID, string mrn)
        {
            this.Initialize(false, null, null);
            // The MRN comes from the argument, not the row, and sex is never set, so Sex stays
            // null for this constructor.
            BasicEntities.PatientRow patientItem = this.dataReader.GetPatientDetails(dictationID, mrn);
            this.patientID = patientItem.PatientID;
            this.firstName = patientItem.FirstName;
            this.middleName = patientItem.MiddleName;
            this.lastName = patientItem.LastName;
            this.mrn = mrn;

            // An empty or null DOB string gives no date; any other text is parsed by
            // Convert.ToDateTime with the current culture and throws if it is not a date.
            this.dob = string.IsNullOrEmpty(patientItem.DOB) ? (DateTime?)null : Convert.ToDateTime(patientItem.DOB);
        }

        public Patient(long dictationID)
        {
            this.Initialize(false, null, null);
            BasicEntities.PatientRow patientItem = this.dataReader.GetPatientByDictationID(dictationID);
            this.patientID = patientItem.PatientID;
            this.firstName = patientItem.FirstName;
            this.middleName = patientItem.MiddleName;
            this.lastName = patientItem.LastName;
            this.mrn = patientItem.MRN;
            this.dob = string.IsNullOrEmpty(patientItem.DOB) ? (DateTime?)null : Convert.ToDateTime(patientItem.DOB);
            // A null Sex column becomes an empty string instead of letting the typed row accessor
            // throw.
            this.sex = patientItem.IsNull("Sex")?"":patientItem.Sex;
        }

        /// <summary>
        /// Return a JSON string representing this object
        /// </summary>
        /// <returns>String, JSON-formatted</returns>
        public string ToJSON()
        {
            // StartJSONify must come before the AddJSONColumn calls, and EndJSONify must run
            // before JSONString is read.
            this.StartJSONify();

            this.AddJSONColumn("patientID", this.patientID);
            this.AddJSONColumn("firstName", this.firstName);
            this.AddJSONColumn("middleName", this.middleName);
            this.AddJSONColumn("lastName", this.lastName);
            this.AddJSONColumn("mrn", this.mrn);
            // A missing DOB is written as an empty string; a present one uses the current
            // culture's short date format.
            this.AddJSONColumn("dob", this.dob.HasValue ? this.dob.Value.ToShortDateString() : "");
            this.AddJSONColumn("sex", this.sex);

            this.EndJSONify();

            return this.JSONString;
        }

        #region Public Properties

        public long PatientID
        {
            get { return this.patientID; }
        }

        public string FirstName
        {
            get { return this.firstName; }
        }

        public string MiddleName
        {
            get { return this.middleName; }
        }

        public string LastName
        {
            get { return this.lastName; }
        }

        public string MRN
        {
            get { return this.mrn; }
        }

        public DateTime? DOB
        {
            get { return this.dob; }
        }

        public string Sex
        {
            get { return this.sex; }
        }

        #endregion
    }
}
