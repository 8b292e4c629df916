/*
 * Holds one patient's demographic and visit data as a read-only value, built either from the first
 * row of a DataSet's first table or from explicit arguments. Absent strings become empty strings,
 * except when the DataSet has no row, where every field is left null. IsEmpty reports that state
 * through the birth date, ToString joins the fields with pipes, and Equals matches on MRN, names,
 * birth date and notes.
 */
using System;

using System.Data;
using TORVORIA.SharedServices;

namespace TORVORIA.BusinessObjects
{
	public struct PatientDemographics
	{
		private string firstName;
		private string lastName;
		/// <summary>
		/// Typed as Object so it can be null; ToString and Equals cast it to DateTime when it is
		/// not null.
		/// </summary>
		private System.Object dob;
		private string notes;
		private string mrn;
		private System.Object dov;
		private string reportType;
        private string clinicNote;
        private string icd9;
		
		public PatientDemographics(DataSet ds)
		{
			// With no table or no row, every field is set to null, so IsEmpty is true afterwards.
			if(ds.Tables.Count >0 && ds.Tables[0].Rows.Count>0)
			{
				DataRow dr = ds.Tables[0].Rows[0];
				// Each string column becomes "" when null in the row, and the cast throws if a
				// column holds a non-string value.
				this.firstName = dr.IsNull("firstName") ? "" : (string)dr["firstName"];
				this.lastName = dr.IsNull("lastName") ? "" : (string)dr["lastName"];
				this.mrn = dr.IsNull("mrn") ? "" : (string)dr["mrn"];
				// Birth and visit dates keep the raw column value, without the IsNull check the
				// string columns get.
				this.dob = dr["dob"];
				this.dov = dr["dov"];
				this.reportType = dr.IsNull("reportType") ? "" : (string)dr["reportType"];
				// No notes column is read, so notes from a DataSet are always "".
				this.notes = "";
				this.clinicNote = dr.IsNull("clinicNote") ? "" : (string)dr["clinicNote"];
                this.icd9 = dr.IsNull("icd9Codes") ? "" : (string)dr["icd9Codes"];
			}
			else
			{
				this.mrn = null;
				this.firstName = null;
				this.lastName = null;
				this.dob = null;
				this.notes = null;
				this.dov = null;
				this.reportType = null;
				this.clinicNote = null;
                this.icd9 = null;
            }
		}

		public PatientDemographics(string pMrn, string fName,string lName, Object birthDate, string pNotes, Object visitDate, string rType, string clinicNote, string icd9)
		{
			this.mrn = pMrn;
			this.firstName = fName;
			this.lastName = lName;
			this.dob = birthDate;
			this.dov = visitDate;
			// Report type, notes, clinic note and ICD9 get "" for null, while MRN, names and dates
			// are kept exactly as passed.
			if(rType != null)
				this.reportType = rType;
			else
				this.reportType = "";

			if(pNotes != null)
				this.notes = pNotes;
			else
				this.notes = "";

			if(clinicNote != null)
				this.clinicNote = clinicNote;
			else
				this.clinicNote = "";

            if (icd9 != null)
                this.icd9 = icd9;
            else
                this.icd9 = "";
		}

        public override string ToString()
        {
            System.Text.StringBuilder ret = new System.Text.StringBuilder("");

            ret.Append(this.firstName).Append("|").Append(this.lastName).Append("|");
            if (this.dob != null)
            {
                // The short date format follows the current culture.
                ret.Append(((System.DateTime)this.dob).ToShortDateString());
            }
            ret.Append(this.notes).Append("|").Append(this.reportType).Append("|");
            if (this.dov != null)
            {
                ret.Append(((System.DateTime)this.dov).ToShortDateString()).Append("|");
            }
            ret.Append(this.clinicNote).Append("|");
            ret.Append(this.icd9);
            return ret.ToString();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is PatientDemographics))
                return false;
            PatientDemographics other = (PatientDemographics)obj;
            // MRN and both names must match first. If either birth date is null, that match alone
            // gives true. Otherwise the dates must fall on the same day, and notes are compared
            // only when both are non-null.
            if (this.mrn == other.mrn && this.firstName == other.firstName && this.lastName == other.lastName)
            {
                if (this.dob != null && other.dob != null)
                {
                    System.DateTime myDob = (System.DateTime)this.dob;
                    System.DateTime oDob = (System.DateTime)other.dob;
                    if (myDob.Date == oDob.Date)
                    {
                        if (this.notes != null && other.notes != null)
                        {
                            if (this.notes == other.notes)
                                return true;
                        }
                        else return true;
                    }
                }
                else return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		public bool IsEmpty
		{
			get
			{
				// Only the birth date is checked, so new PatientDemographics("1", "A", "B", null,
				// ...) is empty even though names are set.
				if(dob == null)
					return true;
				return false;
			}
		}

		public System.Object DOV
		{
			get
			{
				return this.dov;
			}
		}

		public string ReportType
		{
			get
			{
				return this.reportType;
			}
		}

		public string FirstName
		{
			get
			{
				return this.firstName;
			}
		}

		public string LastName
		{
			get
			{
				return this.lastName;
			}
		}

		public System.Object DOB
		{
			get
			{
				return this.dob;
			}
		}

		public string Notes
		{
			get
			{
				return this.notes;
			}
		}

		public string MRN
		{
			get
			{
				return this.mrn;
			}
		}

		public string ClinicNote
		{
			get
			{
				return this.clinicNote;
			}
		}

        public string ICD9
        {
            get
            {
                return this.icd9;
            }
        }
	}
}
