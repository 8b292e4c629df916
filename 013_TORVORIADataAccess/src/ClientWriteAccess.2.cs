/*
 * Wraps a set of PostgreSQL stored procedures that update dictation and patient-visit records, one
 * static method per procedure call. Every method follows the same path: it takes a connection from
 * NpgsqlManager, builds a StoredProcedure command, attaches named parameters through
 * AddWithValueNullable, executes the command, then passes the connection to CloseConn. Most
 * methods run inside a try/catch and rethrow through ExceptionHandler.WrapException with PAGENAME
 * and their own name. The 23-argument AddPatientVisit and CopyDictation2 have no such wrapper, so
 * their exceptions pass through unchanged. Write calls use ExecuteScalar and discard the result,
 * except CopyPatientVisit, which returns the scalar, and CopyDictation2, which fills a DataSet.
 */
using System;
using System.Data;
using System.Reflection;

using NpgsqlTypes;
using TORVORIA.SharedServices.Exceptions;

using TORVORIA.DataAccess.BaseClasses;
using TORVORIA.DataAccess.NpgsqlManager;

namespace TORVORIA.DataAccess
{
  public partial class ClientWriteAccess : DataAccessBase
  {
    /// <summary>
    /// Sends the edited patient and report header of one dictation to
    /// torvoria_changetranscriptioninfo in a single call. dov and dob are typed Object, so a caller
    /// can hand over a DateTime or a null-like value. Both go out as Timestamp parameters with no
    /// conversion here, so the object passed must be one the Timestamp parameter accepts.
    /// </summary>
    public static void ChangeTranscriptionInfo(long dictationID, string firstName, string lastName, Object dov, Object dob, string mrn, string reportType, int locationID)
    {
      try
      {
        // Each call takes its own connection from NpgsqlManager and hands it back through
        // CloseConn once the command has run. No connection is kept in a field or shared between
        // methods in this file.
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        // With CommandType.StoredProcedure, the command text is the procedure name itself. The
        // named parameters below are bound to its arguments by name, so each p_ name has to match
        // the database signature, while their order does not matter.
        var cmd = new Npgsql.NpgsqlCommand("torvoria_changetranscriptioninfo", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        // AddWithValueNullable is the single path for every parameter in this file. It receives
        // the collection, the name, the PostgreSQL type and the raw value, so string fields go out
        // as case-insensitive citext and identifiers as bigint or integer.
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_firstname", NpgsqlDbType.Citext, firstName);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_lastname", NpgsqlDbType.Citext, lastName);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dov", NpgsqlDbType.Timestamp, dov);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dob", NpgsqlDbType.Timestamp, dob);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_reporttype", NpgsqlDbType.Citext, reportType);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_locationid", NpgsqlDbType.Integer, locationID);

        // ExecuteScalar runs the procedure and returns the first column of the first row, which is
        // discarded here; only the effect of the call matters.
        cmd.ExecuteScalar();

        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        // Any failure, from getting the connection to running the procedure, is passed to
        // ExceptionHandler.WrapException along with PAGENAME and this method's name, read through
        // reflection. The exception that WrapException returns is then thrown in place of the
        // original.
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Replaces the interface job number stored for one dictation. The number is sent as citext, so
    /// it travels as text, not as a numeric value, and any leading zeros survive.
    /// </summary>
    public static void ChangeDictationInterfaceJobNumber(long dictationID, string interfaceJobNumber)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_changedictationinterfacejobnumber", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_interfacejobnumber", NpgsqlDbType.Citext, interfaceJobNumber);

        cmd.ExecuteScalar();

        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Calls torvoria_removedictationvisits with only the dictation id. Which visit links are
    /// removed is decided entirely by the procedure.
    /// </summary>
    public static void RemoveDictationVisits(long dictationID)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_removedictationvisits", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);

        cmd.ExecuteScalar();

        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Older eight-argument form that calls the same torvoria_addpatientvisit procedure as the
    /// overload below. It sends no department-match flag and none of the location, class, date or
    /// physician fields. Its signature lists departmentID before departmentName, while the newer
    /// overload lists departmentName first. Parameters are still bound by their p_ names, so only
    /// positional callers need to watch the order. visitDate is a plain DateTime here, so this form
    /// always sends a visit date.
    /// </summary>
    [Obsolete]
    public static void AddPatientVisit(int officeID, string mrn, string encounterID, DateTime visitDate, DateTime? dischargeDate, string departmentID, string departmentName, string attendingDoctorInterfaceID)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_addpatientvisit", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_encounterid", NpgsqlDbType.Citext, encounterID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_visitdate", NpgsqlDbType.Timestamp, visitDate);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dischargedate", NpgsqlDbType.Timestamp, dischargeDate);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_departmentname", NpgsqlDbType.Citext, departmentName);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_departmentid", NpgsqlDbType.Citext, departmentID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_attendingdoctorinterfaceid", NpgsqlDbType.Citext, attendingDoctorInterfaceID);

        cmd.ExecuteScalar();

        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Full form of the patient-visit insert with 23 arguments. It adds a department-match flag,
    /// point of care, room and bed, facility and patient-type codes, procedure and service dates, a
    /// diagnosis text and five physician fields. Unlike most methods in this file, it has no
    /// try/catch, so any connection or database error reaches the caller as raised, not wrapped by
    /// ExceptionHandler.
    /// </summary>
    public static void AddPatientVisit(int officeID, string mrn, string encounterID, DateTime? visitDate, DateTime? dischargeDate, string departmentName, string departmentID, string attendingDoctorInterfaceID, bool addDepartmentMatch, string pointOfCare, string roomNumber, string bedNumber, string facilityCode, string patientTypeCode, string patientClass, DateTime? procedureDate, DateTime? serviceDate, string diagnosisDescription, string consultingPhysician, string admittingPhysician, string primaryCarePhysician, string referringPhysician, string supervisingPhysician)
    {
      var conn = NpgsqlManager.NpgsqlManager.GetConnection();
      var cmd = new Npgsql.NpgsqlCommand("torvoria_addpatientvisit", conn)
      {
        CommandType = CommandType.StoredProcedure
      };

      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_encounterid", NpgsqlDbType.Citext, encounterID);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_visitdate", NpgsqlDbType.Timestamp, visitDate);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dischargedate", NpgsqlDbType.Timestamp, dischargeDate);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_departmentname", NpgsqlDbType.Citext, departmentName);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_departmentid", NpgsqlDbType.Citext, departmentID);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_attendingdoctorinterfaceid", NpgsqlDbType.Citext, attendingDoctorInterfaceID);
      // addDepartmentMatch is a plain bool, so p_adddepartmentmatch always carries true or false.
      // The nullable dates and the string arguments, by contrast, may arrive as null.
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_adddepartmentmatch", NpgsqlDbType.Boolean, addDepartmentMatch);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_pointofcare", NpgsqlDbType.Citext, pointOfCare);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_room", NpgsqlDbType.Citext, roomNumber);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_bed", NpgsqlDbType.Citext, bedNumber);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_facility", NpgsqlDbType.Citext, facilityCode);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_patienttype", NpgsqlDbType.Citext, patientTypeCode);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_patientclass", NpgsqlDbType.Citext, patientClass);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_proceduredate", NpgsqlDbType.Timestamp, procedureDate);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_servicedate", NpgsqlDbType.Timestamp, serviceDate);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_diagnosisdescription", NpgsqlDbType.Citext, diagnosisDescription);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_consultingphysician", NpgsqlDbType.Citext, consultingPhysician);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_admittingphysician", NpgsqlDbType.Citext, admittingPhysician);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_primarycarephysician", NpgsqlDbType.Citext, primaryCarePhysician);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_referringphysician", NpgsqlDbType.Citext, referringPhysician);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_supervisingphysician", NpgsqlDbType.Citext, supervisingPhysician);

      // The scalar result is discarded, so this method hands back no id for the visit.
      // CopyPatientVisit is the call in this file that returns a value from the procedure.
      cmd.ExecuteScalar();

      NpgsqlManager.NpgsqlManager.CloseConn(conn);
    }

    /// <summary>
    /// Calls torvoria_copypatientvisit with the office, MRN, encounter, dictation and visit ids,
    /// any of the nullable ones possibly null, and returns the procedure's scalar result.
    /// returnNewVisitID is forwarded as p_returnnewvisitid; what the scalar then holds is decided
    /// by the procedure.
    /// </summary>
    public static long CopyPatientVisit(uint? officeID, string mrn, string encounterID, ulong? dictationID, ulong? patientVisitID, bool returnNewVisitID)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_copypatientvisit", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        // The unsigned ids are cast to the signed nullable types that the Integer and Bigint
        // parameters take. A null argument stays null through the cast: officeID null gives
        // (int?)null.
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_officeid", NpgsqlDbType.Integer, (int?)officeID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_mrn", NpgsqlDbType.Citext, mrn);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_encounterid", NpgsqlDbType.Citext, encounterID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, (long?)dictationID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_patientvisitid", NpgsqlDbType.Bigint, (long?)patientVisitID);
        // returnNewVisitID is a plain bool, so this flag is always sent as true or false.
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_returnnewvisitid", NpgsqlDbType.Boolean, returnNewVisitID);

        // Convert.ToInt32 turns the scalar into an int, which is then widened to the long return
        // type, so the result always lies within the int range. If the procedure yields no row,
        // ExecuteScalar returns null and the result is 0. A database NULL comes back as DBNull,
        // which Convert.ToInt32 rejects with an InvalidCastException that the catch below wraps.
        var result = Convert.ToInt32(cmd.ExecuteScalar());

        NpgsqlManager.NpgsqlManager.CloseConn(conn);

        return result;
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Sets the location of one dictation through torvoria_changedictationlocation. The method name
    /// and the procedure name differ, so search by the procedure name when tracing this call in the
    /// database.
    /// </summary>
    public static void AttachLocationToDictation(long dictationID, int locationID)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_changedictationlocation", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_locationid", NpgsqlDbType.Integer, locationID);

        cmd.ExecuteScalar();

        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Changes the attending provider of a dictation. attending is an int?, so null is a valid
    /// argument and is passed to AddWithValueNullable as is.
    /// </summary>
    public static void ChangeDictationAttendingProvider(long dictationID, int? attending)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_changedictationattendingprovider", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_attending", NpgsqlDbType.Integer, attending);

        cmd.ExecuteScalar();
        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Same shape as ChangeDictationAttendingProvider but for the co-signer, sent as p_cosigner.
    /// coSigner may likewise be null.
    /// </summary>
    public static void ChangeCoSigner(long dictationID, int? coSigner)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_changecosigner", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_cosigner", NpgsqlDbType.Integer, coSigner);

        cmd.ExecuteScalar();
        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Runs torvoria_copydictation for one dictation, sending transcriberID and numCopies, and
    /// returns whatever rows the procedure produces in a DataSet. There is no try/catch here, so
    /// errors reach the caller unwrapped.
    /// </summary>
    public static DataSet CopyDictation2(long dictationID, int transcriberID, int numCopies)
    {
      var conn = NpgsqlManager.NpgsqlManager.GetConnection();
      var cmd = new Npgsql.NpgsqlCommand("torvoria_copydictation", conn)
      {
        CommandType = CommandType.StoredProcedure
      };

      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
      // transcriberID goes out under the name p_dictationuploadby, so renaming either side breaks
      // the binding.
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationuploadby", NpgsqlDbType.Integer, transcriberID);
      NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_numcopies", NpgsqlDbType.Integer, numCopies);

      // A data adapter is used instead of ExecuteScalar because the caller gets the full result,
      // not one value. The adapter runs this same command as its select command.
      var dataAdapter = new Npgsql.NpgsqlDataAdapter(cmd);

      var ds = new DataSet();

      // Fill adds one DataTable for each result set the procedure returns, named Table, Table1 and
      // so on, so callers read ds.Tables[0] for the first set.
      dataAdapter.Fill(ds);

      NpgsqlManager.NpgsqlManager.CloseConn(conn);

      return ds;
    }

    /// <summary>
    /// Reassigns a dictation to another practitioner and sends dictationFileName in the same call,
    /// so the procedure receives the file name together with the new provider id.
    /// </summary>
    public static void ChangeDictationProvider(long dictationID, int practitionerID, string dictationFileName)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_changedictationprovider", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationfilename", NpgsqlDbType.Citext, dictationFileName);

        cmd.ExecuteScalar();
        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Two-argument routing form. It sends only the dictation and transcriber ids to
    /// torvoria_changedictationrouting and leaves p_currentuserid and p_manuallyrouted out of the
    /// call altogether.
    /// </summary>
    public static void ChangeDictationRouting(long dictationID, int transcriberID)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_changedictationrouting", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID);

        cmd.ExecuteScalar();
        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Routing form that also states whether the routing was manual. It targets the same procedure
    /// as the two-argument overload, using four named parameters.
    /// </summary>
    public static void ChangeDictationRouting(long dictationID, int transcriberID, bool manuallyRouted)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_changedictationrouting", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID);
        // p_currentuserid is given an explicit null, so this overload never supplies a current
        // user id even though the parameter is part of the call.
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_currentuserid", NpgsqlDbType.Integer, null);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_manuallyrouted", NpgsqlDbType.Boolean, manuallyRouted);

        cmd.ExecuteScalar();
        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Sets the hold state of a dictation by sending a single character flag. The accepted
    /// character values are defined by torvoria_holddictation and are not checked here.
    /// </summary>
    public static void HoldDictation(long dictationID, char flag)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_holddictation", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
        // The char flag goes to AddWithValueNullable with the Citext type, the same way the string
        // fields are sent.
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_flag", NpgsqlDbType.Citext, flag);

        cmd.ExecuteScalar();
        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Same hold call with one addition: the id of the user placing the hold, sent as p_holdbyuser.
    /// The two-argument overload omits that parameter.
    /// </summary>
    public static void HoldDictation(long dictationID, char flag, int holdByUser)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_holddictation", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_flag", NpgsqlDbType.Citext, flag);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_holdbyuser", NpgsqlDbType.Integer, holdByUser);

        cmd.ExecuteScalar();
        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Flags the transcription of one dictation as printed through
    /// torvoria_marktranscriptionprinted, sending only the dictation id.
    /// </summary>
    public static void MarkAsPrinted(long dictationID)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_marktranscriptionprinted", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);

        cmd.ExecuteScalar();
        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Counterpart of MarkAsPrinted for the viewed state, calling torvoria_marktranscriptionviewed
    /// with the same single parameter.
    /// </summary>
    public static void MarkAsViewed(long dictationID)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_marktranscriptionviewed", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);

        cmd.ExecuteScalar();
        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }

    /// <summary>
    /// Rejects a transcription with a reason and the id of the acting user. The .NET names differ
    /// from the database ones: rejectReason is sent as p_rejectionreason and userID as p_uid.
    /// </summary>
    public static void RejectTranscription(long dictationID, string rejectReason, int userID)
    {
      try
      {
        var conn = NpgsqlManager.NpgsqlManager.GetConnection();
        var cmd = new Npgsql.NpgsqlCommand("torvoria_rejecttranscription", conn)
        {
          CommandType = CommandType.StoredProcedure
        };

        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_rejectionreason", NpgsqlDbType.Citext, rejectReason);
        NpgsqlManager.NpgsqlManager.AddWithValueNullable(cmd.Parameters, "p_uid", NpgsqlDbType.Integer, userID);

        cmd.ExecuteScalar();
        NpgsqlManager.NpgsqlManager.CloseConn(conn);
      }
      catch (Exception ex)
      {
        throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
      }
    }
  }
}
