/*
 * Represents one patient visit, loaded from the first row of the GetPatientVisit result. It offers
 * read access to the fields, JSON output, and writes that copy or attach the visit to a dictation.
 * The long constructor loads the row. The parameterless one leaves every field null or zero, which
 * fits GetEncounters because that method reads no fields. Unsigned fields are exposed through
 * signed properties by explicit casts.
 */
using System;
using System.Data;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.DataAccess.P4;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Entities
{
    public class PatientVisit : EntityBase
    {
        #region Member Variables
        /// <summary>
        /// Kept after construction, although LoadData reads only the first row of its first table.
        /// </summary>
        private DataSet rawData;
        private ulong patientVisitID;
        private uint? officeID;
        private uint? attendingDoctor;
        private string mrn;
        private string encounterID;
        private ulong? dictationID;
        private DateTime? visitDate;
        private DateTime? dischargeDate;
        private string departmentName;
        private string departmentID;
        private string room;
        private string bed;
        private string facility;
        private string patientType;
        private string patientClass;
        #endregion

        public PatientVisit(long patientVisitID)
        {
            this.Initialize(false, null, null);
            this.patientVisitID = (ulong)patientVisitID;
            this.rawData = ClientReadAccess.GetPatientVisit(patientVisitID);
            // When no table or row comes back, LoadData is skipped and every field except
            // patientVisitID stays null.
            if (rawData.Tables.Count > 0 && rawData.Tables[0].Rows.Count > 0)
            {
                LoadData();
            }
        }

        public PatientVisit()
        {
            this.Initialize(false, null, null);
        }

        #region Loads / Copy / Attach
        private void LoadData()
        {
            // Each cast unboxes, so a column must hold exactly the CLR type named, such as UInt32
            // for officeID and UInt64 for dictationID, or InvalidCastException is thrown. ToJSON
            // writes neither attendingDoctor nor dictationID.
            DataRow row = rawData.Tables[0].Rows[0];

            this.officeID       = row.IsNull("officeID") ? null : (uint?) row["officeID"];
            this.mrn            = row.IsNull("mrn") ? null : (string) row["mrn"];
            this.encounterID    = row.IsNull("encounterID") ? null : (string) row["encounterID"];
            this.dictationID    = row.IsNull("dictationID") ? null : (ulong?) row["dictationID"];
            this.visitDate      = row.IsNull("visitDate") ? null : (DateTime?) row["visitDate"];
            this.departmentName = row.IsNull("departmentName") ? null : (string) row["departmentName"];
            this.departmentID   = row.IsNull("departmentID") ? null : (string)row["departmentID"];
            this.attendingDoctor = row.IsNull("attendingDoctor") ? null : (uint?)row["attendingDoctor"];
            this.dischargeDate  = row.IsNull("dischargeDate") ? null : (DateTime?) row["dischargeDate"];
            this.room           = row.IsNull("room") ? null : (string) row["room"];
            this.bed            = row.IsNull("bed") ? null : (string) row["bed"];
            this.facility       = row.IsNull("facility") ? null : (string) row["facility"];
            this.patientType    = row.IsNull("patientType") ? null : (string) row["patientType"];
            this.patientClass   = row.IsNull("patientClass") ? null : (string) row["patientClass"];
        }

        public void CopyToDictation(long dictationID)
        {
            // officeID.Value throws InvalidOperationException when officeID is null, as it is for
            // an instance built without data. The visit's office, MRN and encounter ID are sent
            // with the target dictation, and the trailing null and false arguments are fixed.
            dataWriter.CopyPatientVisit(this.officeID.Value, this.mrn, this.encounterID, (ulong)dictationID, null, false);
        }

        public long AttachToDictation(long dictationID)
        {
            // Both IDs are narrowed to int, so they must fit in Int32. The returned long comes
            // straight from the data writer.
            return dataWriter.AttachVisitToDictation((int) this.patientVisitID, (int) dictationID);
        }

        [Obsolete]
        public long AttachToDictation_2(long dictationID)
        {
            // Unlike AttachToDictation, this passes the dictation ID as a long without narrowing,
            // and only the visit ID is cast to int.
            return dataWriter.AttachVisitToDictation_2((int) this.patientVisitID, dictationID);
        }
        #endregion

        public string ToJSON()
        {
            this.StartJSONify();
            this.AddJSONColumn("patientVisitID", this.patientVisitID);
            this.AddJSONColumn("officeID", this.officeID);
            this.AddJSONColumn("mrn", this.mrn);
            this.AddJSONColumn("encounterID", this.encounterID);
            // A missing date is written as an empty string, and a present one uses
            // DateTime.ToString(), so its text follows the current culture.
            this.AddJSONColumn("visitDate", this.visitDate.HasValue ? this.visitDate.Value.ToString() : "");
            this.AddJSONColumn("departmentName", this.departmentName);
            this.AddJSONColumn("departmentID", this.departmentID);
            this.AddJSONColumn("dischargeDate", this.dischargeDate.HasValue ? this.dischargeDate.Value.ToString() : "");
            this.AddJSONColumn("room", this.room);
            this.AddJSONColumn("bed", this.bed);
            this.AddJSONColumn("facility", this.facility);
            this.AddJSONColumn("patientType", this.patientType);
            this.AddJSONColumn("patientClass", this.patientClass);
            this.EndJSONify();
            return this.JSONString;
        }

        public BasicEntities GetEncounters(long dictationID, bool unusedOnly)
        {
            // Uses no fields of this instance: a new BasicEntities dataset is filled by
            // Demographics.GetEncounters into its PatientVisit table and returned.
            BasicEntities ds = new BasicEntities();
            Demographics.GetEncounters(dictationID, unusedOnly, ds, ds.PatientVisit.TableName);
            return ds;
        }

        #region Properties
        public long PatientVisitID
        {
            get { return (long) this.patientVisitID; }
        }

        /// <summary>
        /// This and the other signed properties cast the unsigned fields explicitly. In an
        /// unchecked context, values above the signed maximum would come out negative.
        /// </summary>
        public int? OfficeID
        {
            get { return (int?) this.officeID; }
        }

        public string MRN
        {
            get { return this.mrn; }
        }

        public string EncounterID
        {
            get { return this.encounterID; }
        }

        public long? DictationID
        {
            get { return (long?) this.dictationID; }
        }

        public DateTime? VisitDate   
        {
            get { return this.visitDate; }
        }

        public string DepartmentName
        {
            get { return this.departmentName; }
        }

        public string DepartmentID
        {
            get { return this.departmentID; }
        }

        public int? AttendingDoctor
        { 
            get { return (int?) this.attendingDoctor; }
        }

        public DateTime? DischargeDate
        { 
            get { return this.dischargeDate; }
        }

        public string Room
        {
            get { return this.room; }
        }

        public string Bed
        {
            get { return this.bed; }
        }

        public string Facility
        {
            get { return this.facility; }
        }

        public string PatientType
        {
            get { return this.patientType; }
        }

        public string PatientClass
        {
            get { return this.patientClass; }
        }
        #endregion
    }
}
