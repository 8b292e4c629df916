using System;
using System.Data;
using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.BusinessObjects.Entities
{
  /// <summary>
  /// The fuller Dictation: all properties of one dictation, its patient and its visit, read in one
  /// call (ClientReadData.GetDictationProperties), as DictationProperties and the file download
  /// service load them.
  /// </summary>
  public partial class Dictation
  {
    private DateTime? dateDictated, dateUploaded, dov, dob, admitDate, dischargeDate;
    private string interfaceJobNumber, interfacePractitionerID, locationName, jobIDPhone;
    private string patientFirstName, patientMiddleName, patientLastName, patientSex;
    private string encounterID, departmentName, departmentID, providerOfficeName;
    private string pointOfCare, roomNumber, bedNumber, facilityID;
    private bool isVRTrainingJob = false;
    private int locationID = 0, templateID = 0, attendingDoctor = 0, attendingProvider = 0, coSigner = 0, payTranscriberID = 0;
    private long patientVisitID = 0;

    public Dictation(long dictationIDInput, bool useWebServices, string username, string pwdHash)
    {
      ClientReadData dataReader = new ClientReadData(useWebServices, username, pwdHash);
      DataSet ds = dataReader.GetDictationProperties(dictationIDInput);
      dictationID = dictationIDInput;

      if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
      {
        ParseDataRow(ds.Tables[0].Rows[0]);
        ParsePropertiesRow(ds.Tables[0].Rows[0]);
      }
    }

    private void ParsePropertiesRow(DataRow dr)
    {
      dateDictated = Date(dr, "dateDictated");
      dateUploaded = Date(dr, "dateUploaded");
      dov = Date(dr, "dov");
      dob = Date(dr, "dob");
      admitDate = Date(dr, "admitDate");
      dischargeDate = Date(dr, "dischargeDate");
      interfaceJobNumber = Text(dr, "interfaceJobNumber");
      interfacePractitionerID = Text(dr, "interfacePractitionerID");
      locationName = Text(dr, "locationName");
      jobIDPhone = Text(dr, "jobIDPhone");
      patientFirstName = Text(dr, "patientFirstName");
      patientMiddleName = Text(dr, "patientMiddleName");
      patientLastName = Text(dr, "patientLastName");
      patientSex = Text(dr, "patientSex");
      encounterID = Text(dr, "encounterID");
      departmentName = Text(dr, "departmentName");
      departmentID = Text(dr, "departmentID");
      providerOfficeName = Text(dr, "providerOfficeName");
      pointOfCare = Text(dr, "pointOfCare");
      roomNumber = Text(dr, "roomNumber");
      bedNumber = Text(dr, "bedNumber");
      facilityID = Text(dr, "facilityID");
      isVRTrainingJob = Has(dr, "isVRTrainingJob") && Convert.ToBoolean(dr["isVRTrainingJob"]);
      locationID = Has(dr, "locationID") ? Convert.ToInt32(dr["locationID"]) : 0;
      templateID = Has(dr, "templateID") ? Convert.ToInt32(dr["templateID"]) : 0;
      attendingDoctor = Has(dr, "attendingDoctor") ? Convert.ToInt32(dr["attendingDoctor"]) : 0;
      attendingProvider = Has(dr, "attendingProvider") ? Convert.ToInt32(dr["attendingProvider"]) : 0;
      coSigner = Has(dr, "coSigner") ? Convert.ToInt32(dr["coSigner"]) : 0;
      payTranscriberID = Has(dr, "payTranscriberID") ? Convert.ToInt32(dr["payTranscriberID"]) : 0;
      patientVisitID = Has(dr, "patientVisitID") ? Convert.ToInt64(dr["patientVisitID"]) : 0;
    }

    private static bool Has(DataRow dr, string column)
    {
      return dr.Table.Columns.Contains(column) && !dr.IsNull(column);
    }

    private static string Text(DataRow dr, string column)
    {
      return Has(dr, column) ? Convert.ToString(dr[column]) : null;
    }

    private static DateTime? Date(DataRow dr, string column)
    {
      return Has(dr, column) ? Convert.ToDateTime(dr[column]) : (DateTime?)null;
    }

    public DateTime? DateDictated { get { return dateDictated; } }
    public DateTime? DateUploaded { get { return dateUploaded; } }
    public DateTime? DOV { get { return dov; } }
    public DateTime? DOB { get { return dob; } }
    public DateTime? AdmitDate { get { return admitDate; } }
    public DateTime? DischargeDate { get { return dischargeDate; } }
    public string InterfaceJobNumber { get { return interfaceJobNumber; } }
    public string InterfacePractitionerID { get { return interfacePractitionerID; } }
    public string LocationName { get { return locationName; } }
    public string JobIDPhone { get { return jobIDPhone; } }
    public string PatientFirstName { get { return patientFirstName; } }
    public string PatientMiddleName { get { return patientMiddleName; } }
    public string PatientLastName { get { return patientLastName; } }
    public string PatientSex { get { return patientSex; } }
    public string EncounterID { get { return encounterID; } }
    public string DepartmentName { get { return departmentName; } }
    public string DepartmentID { get { return departmentID; } }
    public string ProviderOfficeName { get { return providerOfficeName; } }
    public string PointOfCare { get { return pointOfCare; } }
    public string RoomNumber { get { return roomNumber; } }
    public string BedNumber { get { return bedNumber; } }
    public string FacilityID { get { return facilityID; } }
    public bool IsVRTrainingJob { get { return isVRTrainingJob; } }
    public int LocationID { get { return locationID; } }
    public int TemplateID { get { return templateID; } }
    public int AttendingDoctor { get { return attendingDoctor; } }
    public int AttendingProvider { get { return attendingProvider; } }
    public int CoSigner { get { return coSigner; } }
    public int PayTranscriberID { get { return payTranscriberID; } }
    public long PatientVisitID { get { return patientVisitID; } }
  }
}
