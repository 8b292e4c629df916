using System;
using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessObjects.Structures
{
    /// <summary>
    /// The one patient of a dictation, with the visit the dictation is on, as
    /// DictationProperties.LoadPatientInfo and LoadPatientInfo2 load it (ClientReadData.GetPatientDetails;
    /// with loadVisitDetails also the discharge date, room, bed and facility of the visit).
    /// </summary>
    public class Patient
    {
        private DateTime? dob, visitDate, dischargeDate;
        private PatientName name;
        private string sex, notes, encounterID, departmentID, departmentName;
        private string pointOfCare, roomNumber, bedNumber, facilityID;

        public Patient(long dictationID, string mrn, long patientVisitID, bool useWebServices, string username, string passwordHash)
            : this(dictationID, mrn, patientVisitID, useWebServices, username, passwordHash, false)
        {
        }

        public Patient(long dictationID, string mrn, long patientVisitID, bool useWebServices, string username, string passwordHash, bool loadVisitDetails)
        {
            ClientReadData dataReader = new ClientReadData(useWebServices, username, passwordHash);
            BasicEntities.PatientRow row = dataReader.GetPatientDetails(dictationID, mrn);
            if (row == null)
            {
                this.name = new PatientName(null, null, null);
                return;
            }
            this.name = new PatientName(row.IsFirstNameNull() ? null : row.FirstName, row.IsMiddleNameNull() ? null : row.MiddleName, row.IsLastNameNull() ? null : row.LastName);
            this.dob = (row.IsDOBNull() || row.DOB == "") ? (DateTime?)null : Convert.ToDateTime(row.DOB);
            this.sex = row.IsSexNull() ? null : row.Sex;
            this.notes = row.IsNotesNull() ? null : row.Notes;
            this.visitDate = (row.IsVisitDateNull() || row.VisitDate == "") ? (DateTime?)null : Convert.ToDateTime(row.VisitDate);
            this.encounterID = row.IsEncounterIDNull() ? null : row.EncounterID;
            this.departmentID = row.IsDepartmentIDNull() ? null : row.DepartmentID;
            this.departmentName = row.IsDepartmentNameNull() ? null : row.DepartmentName;

            if (loadVisitDetails && patientVisitID > 0)
            {
                PatientVisit visit = new PatientVisit(patientVisitID);
                this.dischargeDate = visit.DischargeDate;
                this.roomNumber = visit.Room;
                this.bedNumber = visit.Bed;
                this.facilityID = visit.Facility;
            }
        }

        public DateTime? DOB { get { return dob; } }
        public PatientName Name { get { return name; } }
        public string Sex { get { return sex; } }
        public string Notes { get { return notes; } }
        public DateTime? VisitDate { get { return visitDate; } }
        public DateTime? AdmitDate { get { return visitDate; } }
        public string EncounterID { get { return encounterID; } }
        public string DepartmentID { get { return departmentID; } }
        public string DepartmentName { get { return departmentName; } }
        public DateTime? DischargeDate { get { return dischargeDate; } }
        public string PointOfCare { get { return pointOfCare; } }
        public string RoomNumber { get { return roomNumber; } }
        public string BedNumber { get { return bedNumber; } }
        public string FacilityID { get { return facilityID; } }
    }
}
