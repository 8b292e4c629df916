using System;
using TORVORIA.BusinessObjects.Core;

namespace TORVORIA.BusinessObjects.Entities
{
    /// <summary>
    /// Provides patient data.
    /// (Current MRN, or Patients protentional MRNs)
    /// </summary>
    public class PatientData
    {
        private DateTime dob;
        private string mrn = null;
        private string firstName = null;
        private string lastName = null;

        /// <summary>
        /// Gets PatientNames &amp; DOB &amp; MRN
        /// </summary>
        /// <param name="mrn">mrn to get data for</param>
        /// <param name="username">username to authenticate with</param>
        /// <param name="pwdHash">password hash to authenticate password with</param>
        public PatientData(string mrn, long dictationID, string username, string pwdHash)
        {
            Services.ReadData readData;
            // A null username reads without credentials; otherwise username and pwdHash are passed
            // on.
            if (username != null)
                readData = new Services.ReadData(true, username, pwdHash);
            else
                readData = new Services.ReadData(false, null, null);            
            // Only the first returned row is used; extra rows are ignored.
            dsTORVORIA.torvoria_getMRNsDataTable dataTable = readData.GetMRNs(dictationID, mrn);

            // With no rows, every field stays null and dob stays DateTime.MinValue.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                this.mrn = dataTable[0].mrn;
                this.firstName = dataTable[0].firstName;
                this.lastName = dataTable[0].lastName;
                dob = dataTable[0].dob;
            }
        }

        /// <summary>
        /// indicates if data was found
        /// </summary>
        public bool IsDataLoaded
        {
            get
            {
                // Loading is judged by firstName alone, so a found row whose firstName is null
                // reads as not loaded.
                if (firstName != null) return true;
                return false;
            }
        }

        public string MRN
        {
            get 
            {
                return mrn;
            }
        }

        public string FirstName
        {
            get
            {
                return firstName;
            }
        }

        public string LastName
        {
            get 
            {
                return lastName;
            }
        }

        /// <summary>
        /// Holds DateTime.MinValue when IsDataLoaded is false.
        /// </summary>
        public System.DateTime DOB
        {
            get
            {
                return dob;
            }
        }

    }
}
