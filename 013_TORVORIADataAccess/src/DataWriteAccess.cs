/*
 * A static write gateway to a SQL Server database. Most public methods copy their arguments into
 * typed SqlParameter objects and create a fresh GotDotNet SqlServer helper for each call. They
 * pass it the connection string from Configuration.dbConnectionString, a procedure name and the
 * parameters, through ExecuteNonQuery or ExecuteScalar. The class keeps no per-call state and
 * needs no call order; only the static logger, the PAGENAME tag and the Configuration values are
 * shared. Results are a fixed true, a test of the row count against 1, a test of the RETURN value
 * against 0, or a number converted from the selected scalar. Failures are either wrapped by
 * ExceptionHandler.WrapException and rethrown, or logged at Warn and swallowed, or left to
 * propagate unwrapped where a method has no catch.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GotDotNet.ApplicationBlocks.Data;
using log4net;
using log4net.Config;

namespace TORVORIA.DataAccess 
{
	/// <summary>
	/// All members that do work are static, so callers use DataWriteAccess.methodName(...)
	/// directly. Creating an instance adds nothing except the logging setup in the constructor.
	/// </summary>
	public class DataWriteAccess
	{
		/// <summary>
		/// The one logger shared by every method. Five update methods use it at Warn to record
		/// failures they swallow, torvoria_addDocumentTemplate uses it at Error, and Debug entries
		/// surround the template and first transcription inserts.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(typeof(DataWriteAccess));
		/// <summary>
		/// Location tag passed to each WrapException call, together with the current method name
		/// from reflection. A wrapped exception therefore carries both this class and the failing
		/// method, e.g. this tag plus "torvoria_changePassword".
		/// </summary>
		private const string PAGENAME = "TORVORIA.DataAccess.DataWriteAccess_cs";
	
		/// <summary>
		/// Calling XmlConfigurator.Configure() with no arguments loads log4net settings from the
		/// application's configuration file. It runs each time an instance is created and not at
		/// all when only the static methods are used. In that case the logger works only if logging
		/// was configured elsewhere in the process.
		/// </summary>
		public DataWriteAccess()
		{
			log4net.Config.XmlConfigurator.Configure();

		}

		/// <summary>
		/// Adds a document template owned by a practitioner, with bill and pay line adjustments,
		/// through the procedure of the same name. It returns true when the call completes; any
		/// failure is wrapped and rethrown, so this method does not return false. templateID is an
		/// Object, so the caller is not limited to a plain int, but it still goes over typed Int.
		/// </summary>
		public static bool torvoria_addDocumentTemplateUser(Object templateID, int practitionerID, string templateName, string description, Byte[] templateFile, string templateHash, char includeTemplateLinesBill, char includeTemplateLinesPay, float billLinesDelta, float payLinesDelta, float billLinesPercentDelta, float payLinesPercentDelta)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				// The sizes set how much text is sent. The template name is cut at 100 characters
				// and the description at 250, the hash is a fixed Char(32), and each include flag
				// is one character. SqlClient cuts a longer string to the parameter's Size rather
				// than failing, so a 120-character name arrives as its first 100 characters.
				SqlParameter paramTemplateID = new SqlParameter("@templateID", SqlDbType.Int);
				SqlParameter paramPractitionerID = new SqlParameter("@practitionerID", SqlDbType.Int);
				SqlParameter paramTemplateName = new SqlParameter("@templateName", SqlDbType.VarChar, 100);
				SqlParameter paramDesc = new SqlParameter("@description", SqlDbType.VarChar, 250);
				// Image carries the raw template bytes with no length limit on the parameter, so
				// the whole array is sent as given.
				SqlParameter paramTemplateFile = new SqlParameter("@templateFile", SqlDbType.Image);
				SqlParameter paramTemplateHash = new SqlParameter("@templateHash", SqlDbType.Char, 32);
				SqlParameter paramIncludeTemplateLinesBill = new SqlParameter("@includeTemplateLinesBill", SqlDbType.Char, 1);
				SqlParameter paramIncludeTemplateLinesPay = new SqlParameter("@includeTemplateLinesPay", SqlDbType.Char, 1);
				// The four deltas are C# floats sent as SqlDbType.Float, which is a double. Each
				// value is widened before sending, so 0.1f arrives as 0.100000001490116 rather
				// than 0.1.
				SqlParameter paramBillLinesDelta = new SqlParameter("@billLinesDelta", SqlDbType.Float);
				SqlParameter paramPayLinesDelta = new SqlParameter("@payLinesDelta", SqlDbType.Float);
				SqlParameter paramBillLinesPercentDelta = new SqlParameter("@billLinesPercentDelta", SqlDbType.Float);
				SqlParameter paramPayLinesPercentDelta = new SqlParameter("@payLinesPercentDelta", SqlDbType.Float);
				paramTemplateID.Value = templateID;
				paramPractitionerID.Value = practitionerID;
				paramTemplateName.Value = templateName;
				paramDesc.Value = description;
				paramTemplateFile.Value = templateFile;
				paramTemplateHash.Value = templateHash;
				// A C# char assigned to a Char(1) parameter is sent as a one-character string, so
				// each flag must be a single character on the caller's side.
				paramIncludeTemplateLinesBill.Value = includeTemplateLinesBill;
				paramIncludeTemplateLinesPay.Value = includeTemplateLinesPay;
				paramBillLinesDelta.Value = billLinesDelta;
				paramPayLinesDelta.Value = payLinesDelta;
				paramBillLinesPercentDelta.Value = billLinesPercentDelta;
				paramPayLinesPercentDelta.Value = payLinesPercentDelta;

				// The procedure name matches the method name. Each parameter carries its own name,
				// so the list here only has to include all twelve.
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_addDocumentTemplateUser", paramTemplateID, paramPractitionerID, paramTemplateName, paramDesc, paramTemplateFile, paramTemplateHash, paramIncludeTemplateLinesBill, paramIncludeTemplateLinesPay, paramBillLinesDelta, paramPayLinesDelta, paramBillLinesPercentDelta, paramPayLinesPercentDelta);

				return true;
			}
			catch ( Exception exception )
			{
				// The object WrapException returns is what gets thrown. The caller sees the
				// exception that the shared handler builds from the original, tagged with PAGENAME
				// and this method's name.
				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		public static bool torvoria_changeICD9(long dictationID, string note)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				// No Size is given for this VarChar, so SqlClient sizes it from the string itself
				// and the whole value is sent without cutting.
				SqlParameter paramNote = new SqlParameter("@icd9", SqlDbType.VarChar);
				paramDictationID.Value = dictationID;
				paramNote.Value = note;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeICD9", paramDictationID, paramNote);

				return true;
			}
			catch ( Exception exception )
			{
				// The exception is logged at Warn with its details attached and then dropped. The
				// method then returns the same true as the success path.
				log.Warn("DataWriteAccess::torvoria_changeICD9 -> Exception", exception);
				return true;
			}
		}

		/// <summary>
		/// Same contract as torvoria_changeICD9: logged on failure, and true either way.
		/// </summary>
		public static bool torvoria_changeClinicNote(long dictationID, string note)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				// @clinicNote has no Size either, so notes of any length go over whole and are
				// sized from the string at call time.
				SqlParameter paramNote = new SqlParameter("@clinicNote", SqlDbType.VarChar);
				paramDictationID.Value = dictationID;
				paramNote.Value = note;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeClinicNote", paramDictationID, paramNote);

				return true;
			}
			catch ( Exception exception )
			{
				log.Warn("DataWriteAccess::torvoria_changeClinicNote -> Exception", exception);
				return true;
			}
		}



		/// <summary>
		/// Same contract as torvoria_changeICD9: logged on failure, and true either way. The flag
		/// goes over as a single character.
		/// </summary>
		public static bool torvoria_changeDictationFlag(long dictationID, char flag)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				// A Char parameter with no Size is sized from the value; a single C# char sends
				// one character.
				SqlParameter paramFlag = new SqlParameter("@flag", SqlDbType.Char);
				paramDictationID.Value = dictationID;
				paramFlag.Value = flag;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeDictationFlag", paramDictationID, paramFlag);

				return true;
			}
			catch ( Exception exception )
			{
				log.Warn("DataWriteAccess::torvoria_changeDictationFlag -> Exception", exception);
				return true;
			}
		}

		/// <summary>
		/// Writes two access-control values for a user through torvoria_changeAuthEx. As with the
		/// other Warn-and-continue updates, a failure is logged and swallowed and the caller
		/// receives true.
		/// </summary>
		public static bool torvoria_changeAuthEx(int userID, long acl1, long acl2)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
				SqlParameter paramACL1 = new SqlParameter("@acl1", SqlDbType.Int);
				SqlParameter paramACL2 = new SqlParameter("@acl2", SqlDbType.Int);

				paramUserID.Value = userID;
				paramACL1.Value = acl1;
				paramACL2.Value = acl2;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeAuthEx", paramUserID, paramACL1, paramACL2);

				return true;
			}
			catch ( Exception exception )
			{
				log.Warn("DataWriteAccess::torvoria_changeAuthEx -> Exception", exception);
				return true;
			}
		}

		public static bool torvoria_changeTranscribedTextIndex(long dictationID, string textIndex)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramTextIndex = new SqlParameter("@transcribedTextIndex", SqlDbType.VarChar);
				paramDictationID.Value = dictationID;
				paramTextIndex.Value = textIndex;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeTranscribedTextIndex", paramDictationID, paramTextIndex);

				return true;
			}
			catch ( Exception exception )
			{
				log.Warn("DataWriteAccess::torvoria_changeTranscribedTextIndex -> Exception", exception);
				return true;
			}
		}

		/// <summary>
		/// Sets a practitioner's default pool and returns what the procedure selects, converted
		/// with Convert.ToInt32. A null scalar, which ExecuteScalar yields when no row comes back,
		/// converts to 0. A DBNull scalar makes Convert.ToInt32 throw InvalidCastException, which
		/// the catch wraps like a database error.
		/// </summary>
		public static int torvoria_changeDefaultPoolRouting(int practitionerID, int poolID)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramPractitionerID = new SqlParameter("@practitionerID", SqlDbType.Int);
				SqlParameter paramPoolID = new SqlParameter("@poolID", SqlDbType.Int);
				paramPractitionerID.Value = practitionerID;
				paramPoolID.Value = poolID;
				
				Object retValue = sqlserver.ExecuteScalar(Configuration.dbConnectionString, "torvoria_changeDefaultPoolRouting", paramPractitionerID, paramPoolID);

				// Convert.ToInt32 accepts any convertible value. A decimal 7 from the database
				// becomes 7 and a string "12" becomes 12; a fractional decimal such as 2.5 is
				// rounded to the nearest even integer, giving 2.
				return Convert.ToInt32(retValue);
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Calls torvoria_verifyESign for one dictation and user. The row count from
		/// ExecuteNonQuery is not looked at, so true means only that no exception occurred. Compare
		/// torvoria_eSignDictation, which returns true only when the count is exactly 1.
		/// </summary>
		public static bool torvoria_verifyESign(long dictationID, int userID)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
				paramDictationID.Value = dictationID;
				paramUserID.Value = userID;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_verifyESign", paramDictationID, paramUserID);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// The pass code is numeric and goes over as Int. Compare torvoria_addPhoneAudit, where it
		/// is logged as text up to 15 characters.
		/// </summary>
		public static bool torvoria_changePassCode(int userID, int passCode)
		{
			try
			{
				// Each call builds its own SqlServer helper; nothing is cached between calls, so
				// concurrent callers do not share one.
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
				SqlParameter paramPassCode = new SqlParameter("@passCode", SqlDbType.Int);
				paramUserID.Value = userID;
				paramPassCode.Value = passCode;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changePassCode", paramUserID, paramPassCode);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Moves a dictation to another practitioner and records a file name of up to 50
		/// characters, cut if longer. It returns true unless the call throws, in which case the
		/// failure is wrapped.
		/// </summary>
		public static bool torvoria_changeDictationProvider(long dictationID, int practitionerID, string dictationFileName)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramPractitionerID = new SqlParameter("@practitionerID", SqlDbType.Int);
				SqlParameter paramDictationFileName = new SqlParameter("@dictationFileName", SqlDbType.VarChar, 50);
				paramDictationID.Value = dictationID;
				paramPractitionerID.Value = practitionerID;
				paramDictationFileName.Value = dictationFileName;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeDictationProvider", paramDictationID, paramPractitionerID, paramDictationFileName);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Writes one phone-call audit row. The caller ID, number called and pass code are each cut
		/// at 15 characters and the status at 50, while userID goes as Int. It returns true unless
		/// the call throws.
		/// </summary>
		public static bool torvoria_addPhoneAudit(string callerID, string numberCalled, int userID, string passCode, string status)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramCallerID = new SqlParameter("@callerID", SqlDbType.VarChar, 15);
				SqlParameter paramNumberCalled = new SqlParameter("@numberCalled", SqlDbType.VarChar, 15);
				SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
				// Here the pass code is text, so a value with a leading zero such as "0123" keeps
				// that zero. Passing it to torvoria_changePassCode as an int would send 123.
				SqlParameter paramPassCode = new SqlParameter("@passCode", SqlDbType.VarChar, 15);
				SqlParameter paramStatus = new SqlParameter("@status", SqlDbType.VarChar, 50);
				paramCallerID.Value = callerID;
				paramNumberCalled.Value = numberCalled;
				paramUserID.Value = userID;
				paramPassCode.Value = passCode;
				paramStatus.Value = status;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_addPhoneAudit", paramCallerID, paramNumberCalled, paramUserID, paramPassCode, paramStatus);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Points a dictation at a template id. The method returns true unless the call throws, and
		/// it does not inspect the row count.
		/// </summary>
		public static bool torvoria_changeDictationTemplate(long dictationID, int templateID)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramTemplateID = new SqlParameter("@templateID", SqlDbType.Int);
				paramDictationID.Value = dictationID;
				paramTemplateID.Value = templateID;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeDictationTemplate", paramDictationID, paramTemplateID);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Inserts a template file with its line, word and character counts, billing settings,
		/// office and practitioner. It returns the id the procedure selects as an int, and a null
		/// scalar gives 0. This is the office-level insert; torvoria_addDocumentTemplateUser takes
		/// a caller-chosen templateID and returns only true.
		/// </summary>
		public static int torvoria_addDocumentTemplate(string templateName, Byte[] templateFile, string templateHash, decimal templateLineCount, decimal templateWordCount, decimal templateCharCount, string billSettings, int officeID, int practitionerID)
		{

			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramTemplateName = new SqlParameter("@templateName", SqlDbType.VarChar, 100);
				SqlParameter paramTemplateFile = new SqlParameter("@templateFile", SqlDbType.Image);
				SqlParameter paramTemplateHash = new SqlParameter("@templateHash", SqlDbType.Char, 32);
				// These Decimal parameters have no precision or scale, so SqlClient takes both
				// from the value at call time. A count of 12.5 goes as precision 3, scale 1, and
				// 40 goes as precision 2, scale 0.
				SqlParameter paramTemplateLineCount = new SqlParameter("@templateLineCount", SqlDbType.Decimal);
				SqlParameter paramTemplateWordCount = new SqlParameter("@templateWordCount", SqlDbType.Decimal);
				SqlParameter paramTemplateCharCount = new SqlParameter("@templateCharCount", SqlDbType.Decimal);
				// The billing settings string is cut at 2000 characters if longer.
				SqlParameter paramBillSettings = new SqlParameter("@billSettings", SqlDbType.VarChar, 2000);
				SqlParameter paramOfficeID = new SqlParameter("@officeID", SqlDbType.Int);
				SqlParameter paramPractitionerID = new SqlParameter("@practitionerID", SqlDbType.Int);

				paramTemplateName.Value = templateName;
				paramTemplateFile.Value = templateFile;
				paramTemplateHash.Value = templateHash;
				paramTemplateLineCount.Value = templateLineCount;
				paramTemplateWordCount.Value = templateWordCount;
				paramTemplateCharCount.Value = templateCharCount;
				paramBillSettings.Value = billSettings;
				paramOfficeID.Value = officeID;
				paramPractitionerID.Value = practitionerID;

				// The Debug entry is written before the call, so a failure can be matched in the
				// log to the template name and line count being added.
				log.Debug("Adding transcription template file... " + templateName + ", Lines: " + templateLineCount);

				Object retValue = sqlserver.ExecuteScalar(Configuration.dbConnectionString, "torvoria_addDocumentTemplate", paramTemplateName, paramTemplateFile, paramTemplateHash, paramTemplateLineCount, paramTemplateWordCount, paramTemplateCharCount, paramBillSettings, paramOfficeID, paramPractitionerID);

				return Convert.ToInt32(retValue);

			}
			catch ( Exception exception )
			{
				// Unlike most wrap-and-rethrow methods here, this one also logs the raw exception
				// at Error before wrapping. The original stack trace is therefore in the log even
				// if the wrapper replaces it.
				log.Error("DataWriteAccess::torvoria_addDocumentTemplate -> Exception", exception);

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);

			}


		}

		/// <summary>
		/// Updates a template's billing-side counts and settings through
		/// torvoria_changeTemplateCPCounts. It returns true unless the call throws. The pay-side
		/// counterpart is torvoria_changeTemplateSELNERIOCounts.
		/// </summary>
		public static bool torvoria_changeTemplateCPCounts(int templateID, decimal templateLineCount, decimal templateWordCount, decimal templateCharCount, string billSettings)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();
				
				// This parameter is typed VarChar, so the int templateID is sent as its decimal
				// text; 42 goes over as "42".
				SqlParameter paramTemplateID = new SqlParameter("@templateID", SqlDbType.VarChar, 100);
				SqlParameter paramTemplateLineCount = new SqlParameter("@templateLineCount", SqlDbType.Decimal);
				SqlParameter paramTemplateWordCount = new SqlParameter("@templateWordCount", SqlDbType.Decimal);
				SqlParameter paramTemplateCharCount = new SqlParameter("@templateCharCount", SqlDbType.Decimal);
				SqlParameter paramBillSettings = new SqlParameter("@billSettings", SqlDbType.VarChar, 2000);

				paramTemplateID.Value = templateID;
				paramTemplateLineCount.Value = templateLineCount;
				paramTemplateWordCount.Value = templateWordCount;
				paramTemplateCharCount.Value = templateCharCount;
				paramBillSettings.Value = billSettings;

				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeTemplateCPCounts", paramTemplateID, paramTemplateLineCount, paramTemplateWordCount, paramTemplateCharCount, paramBillSettings);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);

			}


		}

		/// <summary>
		/// Pay-side counterpart of torvoria_changeTemplateCPCounts. Same shape, but it writes the
		/// SELNERIO count parameters and the pay settings.
		/// </summary>
		public static bool torvoria_changeTemplateSELNERIOCounts(int templateID, decimal templateLineCount, decimal templateWordCount, decimal templateCharCount, string paySettings)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();
				
				// As in the billing method, the int id is sent as VarChar text, so 42 becomes
				// "42".
				SqlParameter paramTemplateID = new SqlParameter("@templateID", SqlDbType.VarChar, 100);
				SqlParameter paramTemplateLineCount = new SqlParameter("@templateSELNERIOLineCount", SqlDbType.Decimal);
				SqlParameter paramTemplateWordCount = new SqlParameter("@templateSELNERIOWordCount", SqlDbType.Decimal);
				SqlParameter paramTemplateCharCount = new SqlParameter("@templateSELNERIOCharCount", SqlDbType.Decimal);
				// The variable keeps its billing-side name but carries @paySettings, cut at 2000
				// characters.
				SqlParameter paramBillSettings = new SqlParameter("@paySettings", SqlDbType.VarChar, 2000);

				paramTemplateID.Value = templateID;
				paramTemplateLineCount.Value = templateLineCount;
				paramTemplateWordCount.Value = templateWordCount;
				paramTemplateCharCount.Value = templateCharCount;
				paramBillSettings.Value = paySettings;

				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeTemplateSELNERIOCounts", paramTemplateID, paramTemplateLineCount, paramTemplateWordCount, paramTemplateCharCount, paramBillSettings);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);

			}


		}



		public static bool torvoria_changeUserRate(int userID, decimal ratePerLine, decimal ratePerHour, string lineCountSetting)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
				// The per-line rate is declared with precision 22 and scale 4, so it is sent with
				// four decimal places, e.g. 0.0825 stays 0.0825. The per-hour rate has no
				// precision, so SqlClient sizes it from each value as with the other Decimal
				// parameters.
				SqlParameter paramRatePerLine = new SqlParameter("@ratePerLine", SqlDbType.Decimal, 13, ParameterDirection.Input, false, ((System.Byte)(22)), ((System.Byte)(4)), null, DataRowVersion.Default, ratePerLine);
				SqlParameter paramRatePerHour = new SqlParameter("@ratePerHour", SqlDbType.Decimal);
				SqlParameter paramLineCountSetting = new SqlParameter("@newLineCount", SqlDbType.VarChar, 2000);
				paramUserID.Value = userID;
				paramRatePerLine.Value = ratePerLine;
				paramRatePerHour.Value = ratePerHour;
				paramLineCountSetting.Value = lineCountSetting;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeUserRate", paramUserID, paramRatePerLine, paramRatePerHour, paramLineCountSetting);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Saves an on-time settings string of up to 2000 characters for one user. It returns true
		/// unless the call throws.
		/// </summary>
		public static bool torvoria_changeOnTimeSettings(int userID, string onTimeSettings)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
				SqlParameter paramOnTimeSettings = new SqlParameter("@onTimeSettings", SqlDbType.VarChar, 2000);
				paramUserID.Value = userID;
				paramOnTimeSettings.Value = onTimeSettings;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeOnTimeSettings", paramUserID, paramOnTimeSettings);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Links a manager id to a practitioner id. It returns true unless the call throws.
		/// </summary>
		public static bool torvoria_addManager(int managerID, int practitionerID)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramManagerID = new SqlParameter("@managerID", SqlDbType.Int);
				SqlParameter paramPractitionerID = new SqlParameter("@practitionerID", SqlDbType.Int);
				paramManagerID.Value = managerID;
				paramPractitionerID.Value = practitionerID;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_addManager", paramManagerID, paramPractitionerID);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Only the manager id is passed; unlike torvoria_addManager, no practitioner is named. The
		/// procedure decides from that id alone what to remove.
		/// </summary>
		public static bool torvoria_deleteManager(int managerID)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramManagerID = new SqlParameter("@managerID", SqlDbType.Int);
				paramManagerID.Value = managerID;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_deleteManager", paramManagerID);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Stores an office's SELNERIO line-count setting after two steps.
		/// Configuration.GetByteArray turns the caller's string into bytes, and those bytes are
		/// then written as Base64 text. Reassigning newLineCount inside the method does not change
		/// the caller's string.
		/// </summary>
		public static bool torvoria_changeSELNERIOLineCount(int officeID, string newLineCount)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramOfficeID = new SqlParameter("@officeID", SqlDbType.Int);
				SqlParameter paramLineCountSetting = new SqlParameter("@selnerioLineCountSetting", SqlDbType.VarChar, 2000);
				
				// Base64 writes each 3 bytes as 4 characters and pads the last group, so n bytes
				// become 4 × ceil(n/3) characters. For example, 1500 bytes give 2000 characters,
				// exactly the Size of @selnerioLineCountSetting, while 1501 bytes give 2004, which
				// is more than the parameter's 2000.
				Byte[] sBytes = Configuration.GetByteArray(newLineCount);
				newLineCount = Convert.ToBase64String(sBytes);

				paramOfficeID.Value = officeID;
				paramLineCountSetting.Value = newLineCount;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeSELNERIOLineCount", paramOfficeID, paramLineCountSetting);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Billing-side twin of torvoria_changeSELNERIOLineCount. It uses the same Base64 encoding and
		/// the same 1500-byte ceiling.
		/// </summary>
		public static bool torvoria_changeLineCount(int officeID, string newLineCount)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramOfficeID = new SqlParameter("@officeID", SqlDbType.Int);
				// Only the parameter and procedure names differ from
				// torvoria_changeSELNERIOLineCount. The byte conversion and Base64 step below are
				// the same.
				SqlParameter paramLineCountSetting = new SqlParameter("@lineCountSetting", SqlDbType.VarChar, 2000);
				
				Byte[] sBytes = Configuration.GetByteArray(newLineCount);
				newLineCount = Convert.ToBase64String(sBytes);

				paramOfficeID.Value = officeID;
				paramLineCountSetting.Value = newLineCount;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeLineCount", paramOfficeID, paramLineCountSetting);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Sets a transcriber's QA percentage. The int is passed as given with no range check in
		/// this method, so values such as 150 or -5 reach the procedure unchanged.
		/// </summary>
		public static bool torvoria_changeQAPercent(int transcriberID, int qaPercent)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramTranscriberID = new SqlParameter("@transcriberID", SqlDbType.Int);
				SqlParameter paramQaPercent = new SqlParameter("@qaPercent", SqlDbType.Int);
				paramTranscriberID.Value = transcriberID;
				paramQaPercent.Value = qaPercent;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeQAPercent", paramTranscriberID, paramQaPercent);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Records which user approves a transcriber's work. It returns true unless the call
		/// throws.
		/// </summary>
		public static bool torvoria_changeApprover(int transcriberID, int approverID)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramTranscriberID = new SqlParameter("@transcriberID", SqlDbType.Int);
				SqlParameter paramApproverID = new SqlParameter("@approverID", SqlDbType.Int);
				paramTranscriberID.Value = transcriberID;
				paramApproverID.Value = approverID;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeApprover", paramTranscriberID, paramApproverID);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Writes an office UID of up to 8 characters and an office id for a practitioner. officeID
		/// is an Object, so a caller can send a boxed int or DBNull.Value; it still goes over typed
		/// Int.
		/// </summary>
		public static bool torvoria_changeMTVendor(int practitionerID, string officeUID, Object officeID)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramPractitionerID = new SqlParameter("@practitionerID", SqlDbType.Int);
				SqlParameter paramVendor = new SqlParameter("@officeUID", SqlDbType.VarChar, 8);
				SqlParameter paramOfficeID = new SqlParameter("@officeID", SqlDbType.Int);
				paramPractitionerID.Value = practitionerID;
				paramVendor.Value = officeUID;
				paramOfficeID.Value = officeID;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeMTVendor", paramPractitionerID, paramVendor, paramOfficeID);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Returns true only when ExecuteNonQuery reports exactly one affected row. A count of 0 or
		/// 2 gives false, as does -1, which ADO.NET reports when the procedure suppresses row
		/// counts. Errors are wrapped and rethrown.
		/// </summary>
		public static bool torvoria_eSignSLA(int userID, int officeID)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
				SqlParameter paramOfficeID = new SqlParameter("@officeID", SqlDbType.Int);
				paramUserID.Value = userID;
				paramOfficeID.Value = officeID;
				
				if (sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_eSignSLA", paramUserID, paramOfficeID) == 1)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch ( Exception exception )
			{
				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Sets a practitioner's default transcriber. It returns true unless the call throws.
		/// Compare torvoria_changeDefaultPoolRouting, which returns the procedure's scalar instead.
		/// </summary>
		public static bool torvoria_changeDefaultMTRouting(int practitionerID, int transcriberID)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramPractitionerID = new SqlParameter("@practitionerID", SqlDbType.Int);
				SqlParameter paramTranscriberID = new SqlParameter("@transcriberID", SqlDbType.Int);
				paramPractitionerID.Value = practitionerID;
				paramTranscriberID.Value = transcriberID;
				
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeDefaultMTRouting", paramPractitionerID, paramTranscriberID);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Uses the same exactly-one-row test as torvoria_eSignSLA, but has no try/catch. A
		/// SqlException or connection failure reaches the caller as it is, not through
		/// WrapException.
		/// </summary>
		public static bool torvoria_changeUserStatus(int userID, char newStatus)
		{
			SqlServer sqlserver = new SqlServer();

			SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
			// The status is a single character. A C# char is sent as a one-character string.
			SqlParameter paramNewStatus = new SqlParameter("@newStatus", SqlDbType.Char, 1);
			paramUserID.Value = userID;
			paramNewStatus.Value = newStatus;
			
			if (sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeUserStatus", paramUserID, paramNewStatus) == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}



		/// <summary>
		/// Creates a login for an existing person. It returns true only when the count is exactly
		/// 1, and errors are wrapped. The username, password and salt are each cut at 50
		/// characters.
		/// </summary>
		public static bool torvoria_addUser(int adminUserID, int personID, string username, string password, string salt)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramAdminUserID = new SqlParameter("@adminUserID", SqlDbType.Int);
				SqlParameter paramPersonID = new SqlParameter("@personID", SqlDbType.Int);
				SqlParameter paramUsername = new SqlParameter("@username", SqlDbType.VarChar, 50);
				SqlParameter paramPassword = new SqlParameter("@password", SqlDbType.VarChar, 50);
				SqlParameter paramSalt = new SqlParameter("@salt", SqlDbType.VarChar, 50);
				paramAdminUserID.Value = adminUserID;
				paramPersonID.Value = personID;
				paramUsername.Value = username;
				paramPassword.Value = password;
				paramSalt.Value = salt;

				// The procedure name used here is torvoria_changeUserACL, with these five
				// parameters.
				if (sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeUserACL", paramAdminUserID, paramPersonID, paramUsername, paramPassword, paramSalt) == 1)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch ( Exception exception )
			{
				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Sets a user's access level under the given admin user. It returns true only for a count
		/// of exactly 1. With no try/catch, errors propagate unwrapped, unlike torvoria_addUser.
		/// </summary>
		public static bool torvoria_changeUserACL(int adminUserID, int userID, int acl)
		{
			SqlServer sqlserver = new SqlServer();

			SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
			SqlParameter paramACL = new SqlParameter("@acl", SqlDbType.Int);
			SqlParameter paramAdminUserID = new SqlParameter("@adminUserID", SqlDbType.Int);
			paramUserID.Value = userID;
			paramACL.Value = acl;
			paramAdminUserID.Value = adminUserID;

			if (sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeUserACL", paramUserID, paramACL, paramAdminUserID) == 1)
			{
				return true;
			}
			else
			{
				return false;
			}


		}



		/// <summary>
		/// Updates a person's name, address, contact numbers, e-mail addresses, time zone and
		/// official title. It returns the procedure's scalar as an int, and a null scalar gives 0.
		/// There is no try/catch, so database errors reach the caller unwrapped.
		/// </summary>
		public static int torvoria_changePersonInfo(int personID, string title, string firstName, string middleName, string lastName, string address1, string address2, string city, string state, string zip, string workPhone, string fax, string mobile, string homePhone, string email, string smsEmail, int timeZone, string officialTitle)
		{
			SqlServer sqlserver = new SqlServer();

			SqlParameter paramPersonID = new SqlParameter("@personID", SqlDbType.Int);
			// The title is cut at 6 characters, the zip at 10 and phone and fax numbers at 20; the
			// other text fields are cut at 50. For example, a 12-character zip loses its last 2
			// characters.
			SqlParameter paramTitle = new SqlParameter("@title", SqlDbType.VarChar, 6);
			SqlParameter paramFirstName = new SqlParameter("@firstName", SqlDbType.VarChar, 50);
			SqlParameter paramMiddleName = new SqlParameter("@middleName", SqlDbType.VarChar, 50);
			SqlParameter paramLastName = new SqlParameter("@lastName", SqlDbType.VarChar, 50);
			SqlParameter paramAddress1 = new SqlParameter("@address1", SqlDbType.VarChar, 50);
			SqlParameter paramAddress2 = new SqlParameter("@address2", SqlDbType.VarChar, 50);
			SqlParameter paramCity = new SqlParameter("@city", SqlDbType.VarChar, 50);
			SqlParameter paramState = new SqlParameter("@state", SqlDbType.VarChar, 50);
			SqlParameter paramZip = new SqlParameter("@zip", SqlDbType.VarChar, 10);
			SqlParameter paramWorkPhone = new SqlParameter("@workPhone", SqlDbType.VarChar, 20);
			SqlParameter paramFax = new SqlParameter("@fax", SqlDbType.VarChar, 20);
			SqlParameter paramMobile = new SqlParameter("@mobile", SqlDbType.VarChar, 20);
			SqlParameter paramHomePhone = new SqlParameter("@homePhone", SqlDbType.VarChar, 20);
			SqlParameter paramEmail = new SqlParameter("@email", SqlDbType.VarChar, 50);
			SqlParameter paramSmsEmail = new SqlParameter("@smsEmail", SqlDbType.VarChar, 50);
			SqlParameter paramTimeZone = new SqlParameter("@timeZone", SqlDbType.Int);
			SqlParameter paramOfficialTitle = new SqlParameter("@officialTitle", SqlDbType.VarChar, 50);

			paramPersonID.Value = personID;
			paramTitle.Value = title;
			paramFirstName.Value = firstName;
			paramMiddleName.Value = middleName;
			paramLastName.Value = lastName;
			paramAddress1.Value = address1;
			paramAddress2.Value = address2;
			paramCity.Value = city;
			paramState.Value = state;
			paramZip.Value = zip;
			paramWorkPhone.Value = workPhone;
			paramFax.Value = fax;
			paramMobile.Value = mobile;
			paramHomePhone.Value = homePhone;
			paramEmail.Value = email;
			paramSmsEmail.Value = smsEmail;
			paramTimeZone.Value = timeZone;
			paramOfficialTitle.Value = officialTitle;

			Object retValue = sqlserver.ExecuteScalar(Configuration.dbConnectionString, "torvoria_changePersonInfo", paramPersonID, paramTitle, paramFirstName, paramMiddleName, paramLastName, paramAddress1, paramAddress2, paramCity, paramState, paramZip, paramWorkPhone, paramFax, paramMobile, paramHomePhone, paramEmail, paramSmsEmail, paramTimeZone, paramOfficialTitle);

			return Convert.ToInt32(retValue);

		}

 
		/// <summary>
		/// Writes a transcriber's schedule, wage type, eighteen wage components and daily line
		/// target, 24 parameters in all. It returns the procedure's scalar as an int, with null
		/// giving 0, and has no try/catch.
		/// </summary>
		public static int torvoria_changeTranscriberInfo(int transcriberID, int workDaysPerYear, float workWeekHours, float workDayHours, string wageType, decimal wageBaseWage, decimal wageHealthInsurance, decimal wageInsurance1, decimal wageInsurance2, decimal wageFederalTax, decimal wageSocialSecurity, decimal wageStateTax, decimal wageWorkersComp, decimal wageUnemployment, decimal wageMedicare, decimal wageOverheadAllocation, decimal wageOvertime, decimal wageVacation, decimal wageHolidays, decimal wageIRA, decimal wageOther1, decimal wageOther2, decimal wageOther3, float dailyLinesTarget)
		{
			SqlServer sqlserver = new SqlServer();

			SqlParameter paramTranscriberID = new SqlParameter("@transcriberID", SqlDbType.Int);
			SqlParameter paramWorkDaysPerYear = new SqlParameter("@workDaysPerYear", SqlDbType.Int);
			// The week and day hours and the daily target are C# floats widened to double for
			// SqlDbType.Float. For example, 7.3f arrives as 7.30000019073486, not 7.3.
			SqlParameter paramWorkWeekHours = new SqlParameter("@workWeekHours", SqlDbType.Float);
			SqlParameter paramWorkDayHours = new SqlParameter("@workDayHours", SqlDbType.Float);
			SqlParameter paramWageType = new SqlParameter("@wageType", SqlDbType.VarChar, 50);
			SqlParameter paramWageBaseWage = new SqlParameter("@wageBaseWage", SqlDbType.Decimal);
			SqlParameter paramWageHealthInsurance = new SqlParameter("@wageHealthInsurance", SqlDbType.Decimal);
			SqlParameter paramWageInsurance1 = new SqlParameter("@wageInsurance1", SqlDbType.Decimal);
			SqlParameter paramWageInsurance2 = new SqlParameter("@wageInsurance2", SqlDbType.Decimal);
			SqlParameter paramWageFederalTax = new SqlParameter("@wageFederalTax", SqlDbType.Decimal);
			SqlParameter paramWageSocialSecurity = new SqlParameter("@wageSocialSecurity", SqlDbType.Decimal);
			SqlParameter paramWageStateTax = new SqlParameter("@wageStateTax", SqlDbType.Decimal);
			SqlParameter paramWageWorkersComp = new SqlParameter("@wageWorkersComp", SqlDbType.Decimal);
			SqlParameter paramWageUnemployment = new SqlParameter("@wageUnemployment", SqlDbType.Decimal);
			SqlParameter paramWageMedicare = new SqlParameter("@wageMedicare", SqlDbType.Decimal);
			SqlParameter paramWageOverheadAllocation = new SqlParameter("@wageOverheadAllocation", SqlDbType.Decimal);
			SqlParameter paramWageOvertime = new SqlParameter("@wageOvertime", SqlDbType.Decimal);
			SqlParameter paramWageVacation = new SqlParameter("@wageVacation", SqlDbType.Decimal);
			SqlParameter paramWageHolidays = new SqlParameter("@wageHolidays", SqlDbType.Decimal);
			SqlParameter paramWageIRA = new SqlParameter("@wageIRA", SqlDbType.Decimal);
			SqlParameter paramWageOther1 = new SqlParameter("@wageOther1", SqlDbType.Decimal);
			SqlParameter paramWageOther2 = new SqlParameter("@wageOther2", SqlDbType.Decimal);
			SqlParameter paramWageOther3 = new SqlParameter("@wageOther3", SqlDbType.Decimal);
			SqlParameter paramDailyLinesTarget = new SqlParameter("@dailyLinesTarget", SqlDbType.Float);

			paramTranscriberID.Value = transcriberID;
			paramWorkDaysPerYear.Value = workDaysPerYear;
			paramWorkWeekHours.Value = workWeekHours;
			paramWorkDayHours.Value = workDayHours;
			paramWageType.Value = wageType;
			paramWageBaseWage.Value = wageBaseWage;
			paramWageHealthInsurance.Value = wageHealthInsurance;
			paramWageInsurance1.Value = wageInsurance1;
			paramWageInsurance2.Value = wageInsurance2;
			paramWageFederalTax.Value = wageFederalTax;
			paramWageSocialSecurity.Value = wageSocialSecurity;
			paramWageStateTax.Value = wageStateTax;
			paramWageWorkersComp.Value = wageWorkersComp;
			paramWageUnemployment.Value = wageUnemployment;
			paramWageMedicare.Value = wageMedicare;
			paramWageOverheadAllocation.Value = wageOverheadAllocation;
			paramWageOvertime.Value = wageOvertime;
			// Holidays is assigned before vacation here, while the argument list below has
			// vacation first. Each value is held on its own parameter object, so the assignment
			// order has no effect.
			paramWageHolidays.Value = wageHolidays;
			paramWageVacation.Value = wageVacation;
			paramWageIRA.Value = wageIRA;
			paramWageOther1.Value = wageOther1;
			paramWageOther2.Value = wageOther2;
			paramWageOther3.Value = wageOther3;
			paramDailyLinesTarget.Value = dailyLinesTarget;

			Object retValue = sqlserver.ExecuteScalar(Configuration.dbConnectionString, "torvoria_changeTranscriberInfo", paramTranscriberID, paramWorkDaysPerYear, paramWorkWeekHours, paramWorkDayHours, paramWageType, paramWageBaseWage, paramWageHealthInsurance, paramWageInsurance1, paramWageInsurance2, paramWageFederalTax, paramWageSocialSecurity, paramWageStateTax, paramWageWorkersComp, paramWageUnemployment, paramWageMedicare, paramWageOverheadAllocation, paramWageOvertime, paramWageVacation, paramWageHolidays, paramWageIRA, paramWageOther1, paramWageOther2, paramWageOther3, paramDailyLinesTarget);

			return Convert.ToInt32(retValue);
		}

 
		/// <summary>
		/// Stores a dictation file's bytes and a file name of up to 50 characters under an existing
		/// dictation id and user. It is void and has no try/catch, so success is silent and any
		/// failure propagates raw.
		/// </summary>
		public static void torvoria_addDictationRow(long dictationID, Byte[] dictationFile, string dictationFileName, int userID)
		{
			SqlServer sqlserver = new SqlServer();

			SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
			SqlParameter paramDictationFile = new SqlParameter("@dictationFile", SqlDbType.Image);
			SqlParameter paramDictationFileName = new SqlParameter("@fileName", SqlDbType.VarChar, 50);
			SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
			paramDictationID.Value = dictationID;
			paramDictationFile.Value = dictationFile;
			paramDictationFileName.Value = dictationFileName;
			paramUserID.Value = userID;

			sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_addDictationRow", paramDictationID, paramDictationFile, paramDictationFileName, paramUserID);
		}

		/// <summary>
		/// Writes an exception text to the procedure torvoria_addExceptionLog, whose name differs
		/// from the method's. The message is Text with no length limit, and the calling function
		/// name is cut at 50 characters. With no catch, a failure here propagates to the code that
		/// was trying to log.
		/// </summary>
		public static void torvoria_logException(string exceptionMessage, string callingFunction, int userID)
		{
			SqlServer sqlserver = new SqlServer();

			SqlParameter paramExceptionMessage = new SqlParameter("@exceptionMessage", SqlDbType.Text);
			SqlParameter paramCallingFunction = new SqlParameter("@callingFunction", SqlDbType.VarChar, 50);
			SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
			paramExceptionMessage.Value = exceptionMessage;
			paramCallingFunction.Value = callingFunction;
			paramUserID.Value = userID;

			sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_addExceptionLog", paramExceptionMessage, paramCallingFunction, paramUserID);
		}



		/// <summary>
		/// Updates patient and visit details on a dictation. It reads the procedure's RETURN value,
		/// giving true for 0 and false for anything else. dob and dov are Objects, so the caller
		/// can send a DateTime or DBNull.Value; either goes over typed DateTime.
		/// </summary>
		public static bool torvoria_changeTranscriptionInfo(long dictationID, string firstName, string lastName, Object dob, Object dov, string mrn, string reportType)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramFirstName = new SqlParameter("@firstName", SqlDbType.VarChar, 50);
				SqlParameter paramLastName = new SqlParameter("@lastName", SqlDbType.VarChar, 50);
				SqlParameter paramDOV = new SqlParameter("@dov", SqlDbType.DateTime);
				SqlParameter paramDOB = new SqlParameter("@dob", SqlDbType.DateTime);
				// The MRN is cut at 16 characters, and the names and report type at 50.
				SqlParameter paramMRN = new SqlParameter("@mrn", SqlDbType.VarChar, 16);
				SqlParameter paramReportType = new SqlParameter("@reportType", SqlDbType.VarChar, 50);
				// With Direction set to ReturnValue, SqlClient places the procedure's RETURN
				// status in this parameter after the call, whatever name the parameter has.
				SqlParameter paramError = new SqlParameter("@@error", SqlDbType.Int);
				paramDictationID.Value = dictationID;
				paramFirstName.Value = firstName;
				paramLastName.Value = lastName;
				paramDOV.Value = dov;
				paramDOB.Value = dob;
				paramMRN.Value = mrn;
				paramReportType.Value = reportType;
				paramError.Direction = ParameterDirection.ReturnValue;

				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeTranscriptionInfo", paramDictationID, paramFirstName, paramLastName, paramDOV, paramDOB, paramMRN, paramReportType, paramError);

				// The cast unboxes the int that SqlClient placed in Value. For example, RETURN 0
				// gives true and RETURN 1 gives false.
				if ((int) paramError.Value != 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Replaces a user's password given the old one and a salt. It returns true only when
		/// ExecuteNonQuery reports exactly one row, so a count of 0 gives false without an
		/// exception. Database errors are wrapped and rethrown.
		/// </summary>
		public static bool torvoria_changePassword(int userID, string oldPassword, string newPassword, string salt)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
				SqlParameter paramOldPassword = new SqlParameter("@oldPassword", SqlDbType.VarChar, 50);
				SqlParameter paramNewPassword = new SqlParameter("@newPassword", SqlDbType.VarChar, 50);
				// The salt is cut to 10 characters here, while torvoria_addUser allows 50.
				SqlParameter paramSalt = new SqlParameter("@salt", SqlDbType.VarChar, 10);
				paramUserID.Value = userID;
				paramOldPassword.Value = oldPassword;
				paramNewPassword.Value = newPassword;
				paramSalt.Value = salt;

				int retValue = sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changePassword", paramUserID, paramOldPassword, paramNewPassword, paramSalt);
				
				if (retValue != 1)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}

		}



		/// <summary>
		/// E-signs a dictation for a user with a password hash of up to 50 characters. It returns
		/// true only for a count of exactly 1; a count of 0 gives false rather than an exception.
		/// </summary>
		public static bool torvoria_eSignDictation(long dictationID, int userID, string passwordHash)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
				SqlParameter paramPasswordHash = new SqlParameter("@passwordHash", SqlDbType.VarChar, 50);
				paramDictationID.Value = dictationID;
				paramUserID.Value = userID;
				paramPasswordHash.Value = passwordHash;

				int retValue = sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_eSignDictation", paramDictationID, paramUserID, paramPasswordHash);

				if (retValue != 1)
				{
					return false;
				}
				else
				{
					return true;
				}

			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Marks one transcription as printed. It returns true only when exactly one row is
		/// reported, and errors are wrapped and rethrown.
		/// </summary>
		public static bool torvoria_markTranscriptionPrinted(long dictationID)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				paramDictationID.Value = dictationID;

				int retValue = sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_markTranscriptionPrinted", paramDictationID);

				if (retValue != 1)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			catch ( Exception exception )
			{
				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Same single-row rule as torvoria_markTranscriptionPrinted.
		/// </summary>
		public static bool torvoria_markTranscriptionViewed(long dictationID)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				paramDictationID.Value = dictationID;

				int retValue = sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_markTranscriptionViewed", paramDictationID);

				if (retValue != 1)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		public static bool torvoria_rejectTranscription(long dictationID, int userID, string rejectionReason)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramRejectionReason = new SqlParameter("@rejectionReason", SqlDbType.VarChar, 100);
				SqlParameter paramError = new SqlParameter("@@error", SqlDbType.Int);
				SqlParameter paramUserID = new SqlParameter("@uid", SqlDbType.Int);
				paramDictationID.Value = dictationID;
				paramRejectionReason.Value = rejectionReason;
				paramUserID.Value = userID;
				paramError.Direction = ParameterDirection.ReturnValue;

				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_rejectTranscription", paramDictationID, paramRejectionReason, paramUserID, paramError);

				return true;
			}
			catch ( Exception exception )
			{
				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Adds patient details for a dictation. It returns true only when the procedure's RETURN
		/// value is 0, the same test as torvoria_changeTranscriptionInfo. The notes are Text with
		/// no length limit, and the MRN is cut at 16 characters.
		/// </summary>
		public static bool torvoria_addPatient(long dictationID, string mrn, string firstName, string lastName, Object dob, string notes)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramMRN = new SqlParameter("@mrn", SqlDbType.VarChar, 16);
				SqlParameter paramFirstName = new SqlParameter("@firstName", SqlDbType.VarChar, 50);
				SqlParameter paramLastName = new SqlParameter("@lastName", SqlDbType.VarChar, 50);
				SqlParameter paramDOB = new SqlParameter("@dob", SqlDbType.DateTime);
				SqlParameter paramNotes = new SqlParameter("@notes", SqlDbType.Text);
				SqlParameter paramError = new SqlParameter("@@error", SqlDbType.Int);
				paramDictationID.Value = dictationID;
				paramMRN.Value = mrn;
				paramFirstName.Value = firstName;
				paramLastName.Value = lastName;
				paramDOB.Value = dob;
				paramNotes.Value = notes;
				paramError.Direction = ParameterDirection.ReturnValue;

				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_addPatient", paramDictationID, paramMRN, paramFirstName, paramLastName, paramDOB, paramNotes, paramError);

				if ((int) paramError.Value != 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			catch ( Exception exception )
			{
				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}


		/// <summary>
		/// Inserts a dictation with its audio and returns the new id from the procedure's scalar.
		/// Phone minutes are passed through here, while torvoria_addDictation fixes them at 0. Both
		/// call the same procedure, torvoria_addDictation.
		/// </summary>
		public static long torvoria_addDictation2(int transcriberID, int practitionerID, int locationID, string priority, Byte[] data, string mimeType, string fileName, decimal dictationLength, decimal phoneMinutes, int dictationUploadBy)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramTranscriberID = new SqlParameter("@transcriberID", SqlDbType.Int);
				SqlParameter paramPractitionerID = new SqlParameter("@practitionerID", SqlDbType.Int);
				SqlParameter paramLocationID = new SqlParameter("@locationID", SqlDbType.Int);
				// The priority is cut at 10 characters, the MIME type at 20 and the file name at
				// 50.
				SqlParameter paramPriority = new SqlParameter("@priority", SqlDbType.VarChar, 10);
				SqlParameter paramAudio = new SqlParameter("@audioFile", SqlDbType.Image);
				SqlParameter paramMimeType = new SqlParameter("@audioMimeType", SqlDbType.VarChar, 20);
				SqlParameter paramFileSize = new SqlParameter("@audioFileSize", SqlDbType.Decimal);
				SqlParameter paramFileName = new SqlParameter("@audioFileName", SqlDbType.VarChar, 50);
				SqlParameter paramDictationUploadBy = new SqlParameter("@dictationUploadBy", SqlDbType.Int);
				SqlParameter paramDictationLength = new SqlParameter("@dictationLength", SqlDbType.Decimal);
				SqlParameter paramDictatedDate = new SqlParameter("@dictatedDate", SqlDbType.DateTime);
				SqlParameter paramDictationPhoneMinutes = new SqlParameter("@dictationPhoneMinutes", SqlDbType.Decimal);
				paramTranscriberID.Value = transcriberID;
				paramPractitionerID.Value = practitionerID;
				paramLocationID.Value = locationID;
				paramPriority.Value = priority;
				paramAudio.Value = data;
				paramMimeType.Value = mimeType;
				// The file size is derived from the array instead of being passed in, so 48,000
				// bytes send 48000. A null array throws NullReferenceException here, which the
				// catch wraps like a database error.
				paramFileSize.Value = Convert.ToDecimal(data.Length);
				paramFileName.Value = fileName;
				paramDictationUploadBy.Value = dictationUploadBy;
				paramDictationLength.Value = dictationLength;
				paramDictationPhoneMinutes.Value = phoneMinutes;

				// The dictated date comes from parsing the file name with
				// Configuration.ParseDateTime. The name's format therefore decides the stored
				// date, and a parse failure is wrapped by the catch.
				paramDictatedDate.Value = Configuration.ParseDateTime(fileName);

				Object retValue = sqlserver.ExecuteScalar(Configuration.dbConnectionString, "torvoria_addDictation", paramTranscriberID, paramPractitionerID, paramLocationID, paramPriority, paramAudio, paramMimeType, paramFileSize, paramFileName, paramDictationUploadBy, paramDictationLength, paramDictatedDate, paramDictationPhoneMinutes);
				// A null scalar, meaning no row came back, maps to 0. A DBNull scalar is not null
				// and goes to Convert.ToInt64, which throws InvalidCastException, and the catch
				// wraps it.
				if (retValue != null)
				{
					return Convert.ToInt64(retValue);
				}
				else
				{
					return (long) 0;
				}
			}
			catch ( Exception exception )
			{
				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Same insert as torvoria_addDictation2, but phone minutes are fixed at 0 and no id is
		/// returned.
		/// </summary>
		public static bool torvoria_addDictation(int transcriberID, int practitionerID, int locationID, string priority, Byte[] data, string mimeType, string fileName, decimal dictationLength, int dictationUploadBy)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramTranscriberID = new SqlParameter("@transcriberID", SqlDbType.Int);
				SqlParameter paramPractitionerID = new SqlParameter("@practitionerID", SqlDbType.Int);
				SqlParameter paramLocationID = new SqlParameter("@locationID", SqlDbType.Int);
				SqlParameter paramPriority = new SqlParameter("@priority", SqlDbType.VarChar, 10);
				SqlParameter paramAudio = new SqlParameter("@audioFile", SqlDbType.Image);
				SqlParameter paramMimeType = new SqlParameter("@audioMimeType", SqlDbType.VarChar, 20);
				SqlParameter paramFileSize = new SqlParameter("@audioFileSize", SqlDbType.Decimal);
				SqlParameter paramFileName = new SqlParameter("@audioFileName", SqlDbType.VarChar, 50);
				SqlParameter paramDictationUploadBy = new SqlParameter("@dictationUploadBy", SqlDbType.Int);
				SqlParameter paramDictationLength = new SqlParameter("@dictationLength", SqlDbType.Decimal);
				SqlParameter paramDictatedDate = new SqlParameter("@dictatedDate", SqlDbType.DateTime);
				SqlParameter paramDictationPhoneMinutes = new SqlParameter("@dictationPhoneMinutes", SqlDbType.Decimal);
				paramTranscriberID.Value = transcriberID;
				paramPractitionerID.Value = practitionerID;
				paramLocationID.Value = locationID;
				paramPriority.Value = priority;
				paramAudio.Value = data;
				paramMimeType.Value = mimeType;
				// Derived from the byte array in the same way as in torvoria_addDictation2, e.g.
				// 48,000 bytes give 48000.
				paramFileSize.Value = Convert.ToDecimal(data.Length);
				paramFileName.Value = fileName;
				paramDictationUploadBy.Value = dictationUploadBy;
				paramDictationLength.Value = dictationLength;
				//set dictation phone minutes to 0 since its not used any more
				paramDictationPhoneMinutes.Value = 0;

				paramDictatedDate.Value = Configuration.ParseDateTime(fileName);

				// ExecuteNonQuery does not read any id the procedure selects. The method returns
				// true once the call completes; torvoria_addDictation2 is the variant that returns
				// the id.
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_addDictation", paramTranscriberID, paramPractitionerID, paramLocationID, paramPriority, paramAudio, paramMimeType, paramFileSize, paramFileName, paramDictationUploadBy, paramDictationLength, paramDictatedDate, paramDictationPhoneMinutes);
				
				return true;
			}
			catch ( Exception exception )
			{
				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}


		public static DateTime ParseDate(string filename)
		{
			return Configuration.ParseDateTime(filename);
		}

 
		/// <summary>
		/// Sets a dictation's status code, cut at 2 characters. The return is placed after the
		/// try/catch, and the catch always throws, so reaching the return means the call completed.
		/// </summary>
		public static bool torvoria_changeDictationStatus(long dictationID, string dictationStatus)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramDictationStatus = new SqlParameter("@dictationStatus", SqlDbType.VarChar, 2);
				paramDictationID.Value = dictationID;
				paramDictationStatus.Value = dictationStatus;

				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeDictationStatus", paramDictationID, paramDictationStatus);
			}
			catch ( Exception exception )
			{
				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
			return true;
		}



		/// <summary>
		/// Sets a dictation's turnaround value, cut at 10 characters. As in
		/// torvoria_changeDictationStatus, true is reached only when no exception occurred.
		/// </summary>
		public static bool torvoria_changeDictationTAT(long dictationID, string dictationTAT)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramDictationTAT = new SqlParameter("@dictationTAT", SqlDbType.VarChar, 10);
				paramDictationID.Value = dictationID;
				paramDictationTAT.Value = dictationTAT;

				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeDictationTAT", paramDictationID, paramDictationTAT);
			}
			catch ( Exception exception )
			{
				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
			return true;
		}

		public static bool torvoria_changeDictationRouting(long dictationID, int routeToID)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramTranscriberID = new SqlParameter("@transcriberID", SqlDbType.Int);
				paramDictationID.Value = dictationID;
				paramTranscriberID.Value = routeToID;

				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeDictationRouting", paramDictationID, paramTranscriberID);
			}
			catch ( Exception exception )
			{
				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
			return true;
		}



		/// <summary>
		/// Inserts a transcription through torvoria_addTranscription and returns true unless the
		/// call throws. Sentinel inputs become null parameter Values: a visit date of exactly 1 Jan
		/// 2000 00:00, a file size of 0, and negative line, word or character counts.
		/// </summary>
		public static bool torvoria_addTranscription(long dictationID, DateTime dov, string mrn, int userID, string reportType, Byte[] tData, string tMimeType, decimal tFileSize, string tFileName, decimal lineCount, decimal wordCount, decimal charCount)
		{

			// Sentinel for "no visit date". The comparison is exact to the tick, so 2000-01-01
			// 00:00 becomes null while 2000-01-01 08:30 is sent unchanged.
			DateTime nullDate = new DateTime(2000, 1, 1);

			try
			{
				SqlServer sqlserver = new SqlServer();
				
				// These Debug entries bracket the database call. A log that shows "Executing
				// non-query" without "Complete" places a failure in the procedure call rather than
				// in parameter setup.
				log.Debug("DataWriteAccess::torvoria_addTranscription -> Setting up params...");

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramDOV = new SqlParameter("@dov", SqlDbType.DateTime);
				SqlParameter paramMRN = new SqlParameter("@mrn", SqlDbType.VarChar, 16);
				SqlParameter paramTranscriptionUploadBy = new SqlParameter("@transcriptionUploadBy", SqlDbType.Int);
				SqlParameter paramTranscription = new SqlParameter("@transcription", SqlDbType.Image);
				SqlParameter paramMimeType = new SqlParameter("@transcriptionMimeType", SqlDbType.VarChar, 20);
				SqlParameter paramFileSize = new SqlParameter("@transcriptionFileSize", SqlDbType.Decimal);
				SqlParameter paramFileName = new SqlParameter("@transcriptionFileName", SqlDbType.VarChar, 50);
				// Only the line count gets an explicit precision of 22 and scale of 4, so it goes
				// with four decimal places. The word and character counts are sized from their
				// values.
				SqlParameter paramTranscriptionLineCount = new SqlParameter("@transcriptionLineCount", SqlDbType.Decimal, 13, ParameterDirection.Input, false, ((System.Byte)(22)), ((System.Byte)(4)), null, DataRowVersion.Current, null);
				SqlParameter paramTranscriptionWordCount = new SqlParameter("@transcriptionWordCount", SqlDbType.Decimal);
				SqlParameter paramTranscriptionCharCount = new SqlParameter("@transcriptionCharCount", SqlDbType.Decimal);
				SqlParameter paramReportType = new SqlParameter("@reportType", SqlDbType.VarChar, 50);

				paramDictationID.Value = dictationID;
				

				if (dov == nullDate)
				{
					// A null Value, as opposed to DBNull.Value, sends the parameter with no value,
					// so the procedure's own default for it applies.
					paramDOV.Value = null;
				}
				else
				{
					paramDOV.Value = dov;
				}				
				
				paramMRN.Value = mrn;

				paramTranscriptionUploadBy.Value = userID;
				
				paramTranscription.Value = tData;
				paramMimeType.Value = tMimeType;
				
				// In this overload zero, not a negative, marks a missing size. The 17-argument
				// overload uses < 0 instead, so there a size of 0 is sent as 0.
				if (tFileSize == 0)
				{
					paramFileSize.Value = null;
				}
				else
				{
					paramFileSize.Value = tFileSize;
				}

				paramFileName.Value = tFileName;
				
				// The test is strictly below zero, so -1 becomes null while 0 is sent as 0 and
				// stored as a real count. The word and character counts follow the same rule.
				if (lineCount < 0)
				{
					paramTranscriptionLineCount.Value = null;
				}
				else
				{
					paramTranscriptionLineCount.Value = lineCount;
				}
				
				
				if (wordCount < 0)
				{
					paramTranscriptionWordCount.Value = null;
				}
				else
				{
					paramTranscriptionWordCount.Value = wordCount;
				}
				
				if (charCount < 0)
				{
					paramTranscriptionCharCount.Value = null;
				}
				else
				{
					paramTranscriptionCharCount.Value = charCount;
				}

				paramReportType.Value = reportType;
				log.Debug("DataWriteAccess::torvoria_addTranscription -> Executing non-query...");

				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_addTranscription", paramDictationID, paramDOV, paramMRN, paramTranscriptionUploadBy, paramTranscription, paramMimeType, paramFileSize, paramFileName, paramTranscriptionLineCount, paramTranscriptionWordCount, paramTranscriptionCharCount, paramReportType);

				log.Debug("DataWriteAccess::torvoria_addTranscription -> Complete");

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Extended insert through torvoria_addTranscription2. It adds the SELNERIO counts, the page
		/// count and comments, with the same rule that negative values are left out.
		/// </summary>
		public static bool torvoria_addTranscription(long dictationID, DateTime dov, string mrn, int userID, string reportType, Byte[] tData, string tMimeType, decimal tFileSize, string tFileName, decimal lineCount, decimal wordCount, decimal charCount, int pageCount, decimal selnerioLineCount, decimal selnerioWordCount, decimal selnerioCharCount, string comments)
		{

			// Same sentinel as the first overload: only exactly midnight on 1 Jan 2000 is treated
			// as "no visit date".
			DateTime nullDate = new DateTime(2000, 1, 1);

			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramDOV = new SqlParameter("@dov", SqlDbType.DateTime);
				SqlParameter paramMRN = new SqlParameter("@mrn", SqlDbType.VarChar, 16);
				SqlParameter paramTranscription = new SqlParameter("@transcription", SqlDbType.Image);
				SqlParameter paramMimeType = new SqlParameter("@transcriptionMimeType", SqlDbType.VarChar, 20);
				SqlParameter paramFileSize = new SqlParameter("@transcriptionFileSize", SqlDbType.Decimal);
				SqlParameter paramFileName = new SqlParameter("@transcriptionFileName", SqlDbType.VarChar, 50);
				SqlParameter paramTranscriptionLineCount = new SqlParameter("@transcriptionLineCount", SqlDbType.Decimal);
				SqlParameter paramTranscriptionWordCount = new SqlParameter("@transcriptionWordCount", SqlDbType.Decimal);
				SqlParameter paramTranscriptionCharCount = new SqlParameter("@transcriptionCharCount", SqlDbType.Decimal);
				SqlParameter paramTranscriptionUploadBy = new SqlParameter("@transcriptionUploadBy", SqlDbType.Int);
				SqlParameter paramTranscriptionSELNERIOLineCount = new SqlParameter("@transcriptionSELNERIOLineCount", SqlDbType.Decimal);
				SqlParameter paramTranscriptionSELNERIOWordCount = new SqlParameter("@transcriptionSELNERIOWordCount", SqlDbType.Decimal);
				SqlParameter paramTranscriptionSELNERIOCharCount = new SqlParameter("@transcriptionSELNERIOCharCount", SqlDbType.Decimal);
				SqlParameter paramTranscriptionComments = new SqlParameter("@transcriptionComments", SqlDbType.VarChar, 100);
				SqlParameter paramTranscriptionPageCount = new SqlParameter("@transcriptionPageCount", SqlDbType.Int);
				SqlParameter paramReportType = new SqlParameter("@reportType", SqlDbType.VarChar, 50);

				paramDictationID.Value = dictationID;
				
				if (dov == nullDate)
				{
					paramDOV.Value = null;
				}
				else
				{
					paramDOV.Value = dov;
				}				
				
				paramMRN.Value = mrn;
				
				paramTranscription.Value = tData;
				paramMimeType.Value = tMimeType;
				
				// Here only a negative size becomes null, so a file size of 0 is sent as 0. That
				// differs from the first and third overloads, where 0 becomes null.
				if (tFileSize < 0)
				{
					paramFileSize.Value = null;
				}
				else
				{
					paramFileSize.Value = tFileSize;
				}

				paramFileName.Value = tFileName;
				
				if (lineCount < 0)
				{
					paramTranscriptionLineCount.Value = null;
				}
				else
				{
					paramTranscriptionLineCount.Value = lineCount;
				}
				
				if (wordCount < 0)
				{
					paramTranscriptionWordCount.Value = null;
				}
				else
				{
					paramTranscriptionWordCount.Value = wordCount;
				}
				
				if (charCount < 0)
				{
					paramTranscriptionCharCount.Value = null;
				}
				else
				{
					paramTranscriptionCharCount.Value = charCount;
				}
				
				if (selnerioLineCount < 0)
				{
					paramTranscriptionSELNERIOLineCount.Value = null;
				}
				else
				{
					paramTranscriptionSELNERIOLineCount.Value = selnerioLineCount;
				}
				
				if (selnerioWordCount < 0)
				{
					paramTranscriptionSELNERIOWordCount.Value = null;
				}
				else
				{
					paramTranscriptionSELNERIOWordCount.Value = selnerioWordCount;
				}
				
				if (selnerioCharCount < 0)
				{
					paramTranscriptionSELNERIOCharCount.Value = null;
				}
				else
				{
					paramTranscriptionSELNERIOCharCount.Value = selnerioCharCount;
				}

				// The page count is an int, but it follows the same rule: -1 becomes null and 0 is
				// sent as 0.
				if (pageCount < 0)
				{
					paramTranscriptionPageCount.Value = null;
				}
				else
				{
					paramTranscriptionPageCount.Value = pageCount;
				}

				paramTranscriptionUploadBy.Value = userID;

				paramTranscriptionComments.Value = comments;

				paramReportType.Value = reportType;

				// This overload sends 17 parameters to torvoria_addTranscription2. The extra
				// SELNERIO counts, comments (cut at 100 characters) and page count are what
				// separate it from the first overload.
				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_addTranscription2", paramDictationID, paramDOV, paramMRN, paramTranscriptionUploadBy, paramTranscription, paramMimeType, paramFileSize, paramFileName, paramTranscriptionLineCount, paramTranscriptionWordCount, paramTranscriptionCharCount, paramTranscriptionSELNERIOLineCount, paramTranscriptionSELNERIOWordCount, paramTranscriptionSELNERIOCharCount, paramTranscriptionComments, paramTranscriptionPageCount, paramReportType);

				return true;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Rewrites the counts of an existing transcription, turning negative values into null as
		/// the inserts do. It is void and has no try/catch, so failures propagate unwrapped and
		/// success is silent.
		/// </summary>
		public static void torvoria_updateLineCountInfo(long transcriptionID, decimal lineCount, decimal wordCount, decimal charCount, int pageCount, decimal selnerioLineCount, decimal selnerioWordCount, decimal selnerioCharCount)
		{			
			SqlServer sqlserver = new SqlServer();

			// The long id is sent as a Decimal parameter, so 12345 goes as decimal 12345 with
			// scale 0.
			SqlParameter paramTranscriptionID = new SqlParameter("@transcriptionID", SqlDbType.Decimal);
			SqlParameter paramTranscriptionLineCount = new SqlParameter("@transcriptionLineCount", SqlDbType.Decimal);
			SqlParameter paramTranscriptionWordCount = new SqlParameter("@transcriptionWordCount", SqlDbType.Decimal);
			SqlParameter paramTranscriptionCharCount = new SqlParameter("@transcriptionCharCount", SqlDbType.Decimal);
			SqlParameter paramTranscriptionSELNERIOLineCount = new SqlParameter("@transcriptionSELNERIOLineCount", SqlDbType.Decimal);
			SqlParameter paramTranscriptionSELNERIOWordCount = new SqlParameter("@transcriptionSELNERIOWordCount", SqlDbType.Decimal);
			SqlParameter paramTranscriptionSELNERIOCharCount = new SqlParameter("@transcriptionSELNERIOCharCount", SqlDbType.Decimal);
			SqlParameter paramTranscriptionPageCount = new SqlParameter("@transcriptionPageCount", SqlDbType.Int);
						
			paramTranscriptionID.Value = transcriptionID;
				
			if (lineCount < 0)
			{
				paramTranscriptionLineCount.Value = null;
			}
			else
			{
				paramTranscriptionLineCount.Value = lineCount;
			}
				
			if (wordCount < 0)
			{
				paramTranscriptionWordCount.Value = null;
			}
			else
			{
				paramTranscriptionWordCount.Value = wordCount;
			}
				
			if (charCount < 0)
			{
				paramTranscriptionCharCount.Value = null;
			}
			else
			{
				paramTranscriptionCharCount.Value = charCount;
			}
				
			if (selnerioLineCount < 0)
			{
				paramTranscriptionSELNERIOLineCount.Value = null;
			}
			else
			{
				paramTranscriptionSELNERIOLineCount.Value = selnerioLineCount;
			}
				
			if (selnerioWordCount < 0)
			{
				paramTranscriptionSELNERIOWordCount.Value = null;
			}
			else
			{
				paramTranscriptionSELNERIOWordCount.Value = selnerioWordCount;
			}
				
			if (selnerioCharCount < 0)
			{
				paramTranscriptionSELNERIOCharCount.Value = null;
			}
			else
			{
				paramTranscriptionSELNERIOCharCount.Value = selnerioCharCount;
			}

			if (pageCount < 0)
			{
				paramTranscriptionPageCount.Value = null;
			}
			else
			{
				paramTranscriptionPageCount.Value = pageCount;
			}

			sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_updateLineCountInfo", paramTranscriptionID, paramTranscriptionLineCount, paramTranscriptionWordCount, paramTranscriptionCharCount, paramTranscriptionSELNERIOLineCount, paramTranscriptionSELNERIOWordCount, paramTranscriptionSELNERIOCharCount, paramTranscriptionPageCount);

		}

		/// <summary>
		/// Newest insert, through torvoria_addTranscription3. It also sends the transcription time
		/// and returns the new transcription id. A null scalar converts to 0.
		/// </summary>
		public static long torvoria_addTranscription(long dictationID, DateTime dov, string mrn, int userID, string reportType, Byte[] tData, string tMimeType, decimal tFileSize, string tFileName, decimal lineCount, decimal wordCount, decimal charCount, int pageCount, decimal selnerioLineCount, decimal selnerioWordCount, decimal selnerioCharCount, string comments, long transcriptionTime)
		{

			// Same visit-date sentinel as the other overloads: exactly 2000-01-01 00:00 is sent as
			// null.
			DateTime nullDate = new DateTime(2000, 1, 1);

			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramDOV = new SqlParameter("@dov", SqlDbType.DateTime);
				SqlParameter paramMRN = new SqlParameter("@mrn", SqlDbType.VarChar, 16);
				SqlParameter paramTranscription = new SqlParameter("@transcription", SqlDbType.Image);
				SqlParameter paramMimeType = new SqlParameter("@transcriptionMimeType", SqlDbType.VarChar, 20);
				SqlParameter paramFileSize = new SqlParameter("@transcriptionFileSize", SqlDbType.Decimal);
				SqlParameter paramFileName = new SqlParameter("@transcriptionFileName", SqlDbType.VarChar, 50);
				SqlParameter paramTranscriptionLineCount = new SqlParameter("@transcriptionLineCount", SqlDbType.Decimal);
				SqlParameter paramTranscriptionWordCount = new SqlParameter("@transcriptionWordCount", SqlDbType.Decimal);
				SqlParameter paramTranscriptionCharCount = new SqlParameter("@transcriptionCharCount", SqlDbType.Decimal);
				SqlParameter paramTranscriptionUploadBy = new SqlParameter("@transcriptionUploadBy", SqlDbType.Int);
				SqlParameter paramTranscriptionSELNERIOLineCount = new SqlParameter("@transcriptionSELNERIOLineCount", SqlDbType.Decimal);
				SqlParameter paramTranscriptionSELNERIOWordCount = new SqlParameter("@transcriptionSELNERIOWordCount", SqlDbType.Decimal);
				SqlParameter paramTranscriptionSELNERIOCharCount = new SqlParameter("@transcriptionSELNERIOCharCount", SqlDbType.Decimal);
				SqlParameter paramTranscriptionComments = new SqlParameter("@transcriptionComments", SqlDbType.VarChar, 100);
				SqlParameter paramTranscriptionPageCount = new SqlParameter("@transcriptionPageCount", SqlDbType.Int);
				SqlParameter paramReportType = new SqlParameter("@reportType", SqlDbType.VarChar, 50);
				// The transcription time is a long sent as BigInt, and it is always sent; no
				// sentinel turns it into null.
				SqlParameter paramTranscriptionTime = new SqlParameter("@transcriptionTime", SqlDbType.BigInt);

				paramDictationID.Value = dictationID;
				
				if (dov == nullDate)
				{
					paramDOV.Value = null;
				}
				else
				{
					paramDOV.Value = dov;
				}				
				
				paramMRN.Value = mrn;
				
				paramTranscription.Value = tData;
				paramMimeType.Value = tMimeType;
				
				// As in the first overload, zero marks a missing file size, so 0 becomes null and
				// any other value, negatives included, is sent as given.
				if (tFileSize == 0)
				{
					paramFileSize.Value = null;
				}
				else
				{
					paramFileSize.Value = tFileSize;
				}

				paramFileName.Value = tFileName;
				
				if (lineCount < 0)
				{
					paramTranscriptionLineCount.Value = null;
				}
				else
				{
					paramTranscriptionLineCount.Value = lineCount;
				}
				
				if (wordCount < 0)
				{
					paramTranscriptionWordCount.Value = null;
				}
				else
				{
					paramTranscriptionWordCount.Value = wordCount;
				}
				
				if (charCount < 0)
				{
					paramTranscriptionCharCount.Value = null;
				}
				else
				{
					paramTranscriptionCharCount.Value = charCount;
				}
				
				if (selnerioLineCount < 0)
				{
					paramTranscriptionSELNERIOLineCount.Value = null;
				}
				else
				{
					paramTranscriptionSELNERIOLineCount.Value = selnerioLineCount;
				}
				
				if (selnerioWordCount < 0)
				{
					paramTranscriptionSELNERIOWordCount.Value = null;
				}
				else
				{
					paramTranscriptionSELNERIOWordCount.Value = selnerioWordCount;
				}
				
				if (selnerioCharCount < 0)
				{
					paramTranscriptionSELNERIOCharCount.Value = null;
				}
				else
				{
					paramTranscriptionSELNERIOCharCount.Value = selnerioCharCount;
				}

				if (pageCount < 0)
				{
					paramTranscriptionPageCount.Value = null;
				}
				else
				{
					paramTranscriptionPageCount.Value = pageCount;
				}

				paramTranscriptionUploadBy.Value = userID;

				paramTranscriptionComments.Value = comments;

				paramReportType.Value = reportType;

				paramTranscriptionTime.Value = transcriptionTime;

				// The procedure is torvoria_addTranscription3, and its scalar is the new
				// transcription id. A DBNull scalar makes Convert.ToInt64 throw
				// InvalidCastException, which the catch wraps.
				Object retValue = sqlserver.ExecuteScalar(Configuration.dbConnectionString, "torvoria_addTranscription3", paramDictationID, paramDOV, paramMRN, paramTranscriptionUploadBy, paramTranscription, paramMimeType, paramFileSize, paramFileName, paramTranscriptionLineCount, paramTranscriptionWordCount, paramTranscriptionCharCount, paramTranscriptionSELNERIOLineCount, paramTranscriptionSELNERIOWordCount, paramTranscriptionSELNERIOCharCount, paramTranscriptionComments, paramTranscriptionPageCount, paramReportType, paramTranscriptionTime);

				return Convert.ToInt64(retValue);

			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}

 
		/// <summary>
		/// Creates a person and a login in one procedure call, with location, access level and an
		/// optional approver. It returns the new id from the scalar, and a null scalar gives 0.
		/// Errors are wrapped and rethrown.
		/// </summary>
		public static int torvoria_registerUser(string firstName, string middleName, string lastName, string title, string address1, string address2, string city, string state, string zip, string workPhone, string fax, string mobile, string homePhone, string email, string smsEmail, int timeZone, string username, string passwordHash, string salt, int locationID, int acl, Object approverID)
		{

			try
			{
				SqlServer sqlserver = new SqlServer();
	
				SqlParameter paramFirstName = new SqlParameter("@firstName", SqlDbType.VarChar, 50);
				SqlParameter paramMiddleName = new SqlParameter("@middleName", SqlDbType.VarChar, 50);
				SqlParameter paramLastName = new SqlParameter("@lastName", SqlDbType.VarChar, 50);
				SqlParameter paramTitle = new SqlParameter("@title", SqlDbType.VarChar, 6);
				// address1 is cut to 20 characters here, while torvoria_changePersonInfo allows
				// 50.
				SqlParameter paramAddress1 = new SqlParameter("@address1", SqlDbType.VarChar, 20);
				SqlParameter paramAddress2 = new SqlParameter("@address2", SqlDbType.VarChar, 50);
				SqlParameter paramCity = new SqlParameter("@city", SqlDbType.VarChar, 50);
				SqlParameter paramState = new SqlParameter("@state", SqlDbType.VarChar, 50);
				SqlParameter paramZip = new SqlParameter("@zip", SqlDbType.VarChar, 10);
				SqlParameter paramWorkPhone = new SqlParameter("@workPhone", SqlDbType.VarChar, 20);
				SqlParameter paramFax = new SqlParameter("@fax", SqlDbType.VarChar, 20);
				SqlParameter paramMobile = new SqlParameter("@mobile", SqlDbType.VarChar, 20);
				SqlParameter paramHomePhone = new SqlParameter("@homePhone", SqlDbType.VarChar, 20);
				SqlParameter paramEmail = new SqlParameter("@email", SqlDbType.VarChar, 50);
				SqlParameter paramSmsEmail = new SqlParameter("@smsEmail", SqlDbType.VarChar, 50);
				SqlParameter paramTimeZone = new SqlParameter("@timeZone", SqlDbType.Int);
				SqlParameter paramUserName = new SqlParameter("@username", SqlDbType.VarChar, 50);
				// The password hash is cut at 50 characters and the salt at 10, the same salt
				// limit torvoria_changePassword uses.
				SqlParameter paramPasswordHash = new SqlParameter("@passwordHash", SqlDbType.VarChar, 50);
				SqlParameter paramSalt = new SqlParameter("@salt", SqlDbType.VarChar, 10);
				SqlParameter paramLocationID = new SqlParameter("@locationID", SqlDbType.Int);
				SqlParameter paramACL = new SqlParameter("@acl", SqlDbType.Int);
				SqlParameter paramApproverID = new SqlParameter("@approverID", SqlDbType.Int);
				paramFirstName.Value = firstName;
				paramMiddleName.Value = middleName;
				paramLastName.Value = lastName;
				paramTitle.Value = title;
				paramAddress1.Value = address1;
				paramAddress2.Value = address2;
				paramCity.Value = city;
				paramState.Value = state;
				paramZip.Value = zip;
				paramWorkPhone.Value = workPhone;
				paramFax.Value = fax;
				paramMobile.Value = mobile;
				paramHomePhone.Value = homePhone;
				paramEmail.Value = email;
				paramSmsEmail.Value = smsEmail;
				paramTimeZone.Value = timeZone;
				paramUserName.Value = username;
				paramPasswordHash.Value = passwordHash;
				paramSalt.Value = salt;
				paramLocationID.Value = locationID;
				paramACL.Value = acl;
				paramApproverID.Value = approverID;

				// A null approverID already leaves the Value null. A boxed int 0 is also turned
				// into null, so a value of 0 is never stored as an approver id; a boxed 5 is sent
				// as 5. A boxed value of any other type, such as a long 0, fails the int unboxing
				// with InvalidCastException, and the catch wraps it.
				if ((approverID != null) && ((int) approverID == 0))
				{
					paramApproverID.Value = null;
				}
				
				int retValue = Convert.ToInt32(sqlserver.ExecuteScalar(Configuration.dbConnectionString, "torvoria_registerUser", paramFirstName, paramMiddleName, paramLastName, paramTitle, paramAddress1, paramAddress2, paramCity, paramState, paramZip, paramWorkPhone, paramFax, paramMobile, paramHomePhone, paramEmail, paramSmsEmail, paramTimeZone, paramUserName, paramPasswordHash, paramSalt, paramLocationID, paramACL, paramApproverID));

				return retValue;
			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}

		}

		/// <summary>
		/// Passes straight to AdminWriteAccess.torvoria_registerOffice with the same arguments,
		/// including the out locationID. The result and any exception come from that method
		/// unchanged.
		/// </summary>
		public static int torvoria_registerOffice(string name, string officeType, string description, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string fax, string website, string email, string slaDocument, out int locationID)
		{
			return AdminWriteAccess.torvoria_registerOffice(name, officeType, description, address1, address2, city, state, zip, phone1, phone2, fax, website, email, slaDocument, out locationID);
		}



		/// <summary>
		/// Updates an office's name, description, address, contact numbers, website, e-mail and SLA
		/// document. It returns true only for a count of exactly 1, and errors are wrapped.
		/// </summary>
		public static bool torvoria_changeOfficeInfo(int officeID, string name, string description, string address1, string address2, string city, string state, string zip, string phone1, string phone2, string fax, string website, string email, string slaDocument)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramOfficeID = new SqlParameter("@officeID", SqlDbType.Int);
				SqlParameter paramName = new SqlParameter("@name", SqlDbType.VarChar, 50);
				// The description is cut at 100 characters, so a 130-character description loses
				// its last 30. The SLA document further down is Text with no limit.
				SqlParameter paramDescription = new SqlParameter("@description", SqlDbType.VarChar, 100);
				SqlParameter paramAddress1 = new SqlParameter("@address1", SqlDbType.VarChar, 50);
				SqlParameter paramAddress2 = new SqlParameter("@address2", SqlDbType.VarChar, 50);
				SqlParameter paramCity = new SqlParameter("@city", SqlDbType.VarChar, 50);
				SqlParameter paramState = new SqlParameter("@state", SqlDbType.VarChar, 50);
				SqlParameter paramZip = new SqlParameter("@zip", SqlDbType.VarChar, 10);
				SqlParameter paramPhone1 = new SqlParameter("@phone1", SqlDbType.VarChar, 20);
				SqlParameter paramPhone2 = new SqlParameter("@phone2", SqlDbType.VarChar, 20);
				SqlParameter paramFax = new SqlParameter("@fax", SqlDbType.VarChar, 20);
				SqlParameter paramWebsite = new SqlParameter("@website", SqlDbType.VarChar, 50);
				SqlParameter paramEmail = new SqlParameter("@email", SqlDbType.VarChar, 50);
				SqlParameter paramSLADocument = new SqlParameter("@slaDocument", SqlDbType.Text);
				paramOfficeID.Value = officeID;
				paramName.Value = name;
				paramDescription.Value = description;
				paramAddress1.Value = address1;
				paramAddress2.Value = address2;
				paramCity.Value = city;
				paramState.Value = state;
				paramZip.Value = zip;
				paramPhone1.Value = phone1;
				paramPhone2.Value = phone2;
				paramFax.Value = fax;
				paramWebsite.Value = website;
				paramEmail.Value = email;
				paramSLADocument.Value = slaDocument;

				int retValue = sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_changeOfficeInfo", paramOfficeID, paramName, paramDescription, paramAddress1, paramAddress2, paramCity, paramState, paramZip, paramPhone1, paramPhone2, paramFax, paramWebsite, paramEmail, paramSLADocument);

				if (retValue == 1)
				{
					return true;
				}
				else
				{
					return false;
				}

			}
			catch ( Exception exception )
			{
				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}
		}



		/// <summary>
		/// Writes one access-audit row for a dictation. A count other than exactly 1 is turned into
		/// an exception rather than false, so the method returns only true or throws.
		/// </summary>
		public static bool torvoria_addDictationAudit(long dictationID, int userID, string accessType, string accessDetails)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramDictationID = new SqlParameter("@dictationID", SqlDbType.BigInt);
				SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
				SqlParameter paramAccessType = new SqlParameter("@accessType", SqlDbType.VarChar, 20);
				SqlParameter paramAccessDetails = new SqlParameter("@accessDetails", SqlDbType.VarChar, 100);
				paramDictationID.Value = dictationID;
				paramUserID.Value = userID;
				paramAccessType.Value = accessType;
				paramAccessDetails.Value = accessDetails;

				int retValue = sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_addDictationAudit", paramDictationID, paramUserID, paramAccessType, paramAccessDetails);
		
				if (retValue != 1)
				{
					// This throw is inside the try, so the catch below receives the already
					// wrapped exception and passes it through WrapException a second time. The
					// caller gets two layers around the "Unable to make log entry!" message.
					Exception exception = new Exception("Unable to make log entry!");
					throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
				}

			}
			catch ( Exception exception )
			{

				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);
			}

			// Reached only when the count was exactly 1; every other path leaves through one of
			// the throws above.
			return true;
		}



		/// <summary>
		/// Same audit shape as torvoria_addDictationAudit, but keyed by an Int transcription id and
		/// with no row-count check. It returns true whenever the call completes.
		/// </summary>
		public static bool torvoria_addTranscriptionAudit(int transcriptionID, int userID, string accessType, string accessDetails)
		{
			try
			{
				SqlServer sqlserver = new SqlServer();

				SqlParameter paramTranscriptionID = new SqlParameter("@transcriptionID", SqlDbType.Int);
				SqlParameter paramUserID = new SqlParameter("@userID", SqlDbType.Int);
				SqlParameter paramAccessType = new SqlParameter("@accessType", SqlDbType.VarChar, 20);
				SqlParameter paramAccessDetails = new SqlParameter("@accessDetails", SqlDbType.VarChar, 100);
				paramTranscriptionID.Value = transcriptionID;
				paramUserID.Value = userID;
				paramAccessType.Value = accessType;
				paramAccessDetails.Value = accessDetails;

				sqlserver.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_addTranscriptionAudit", paramTranscriptionID, paramUserID, paramAccessType, paramAccessDetails);
		
			}
			catch ( Exception exception )
			{
				throw TORVORIA.SharedServices.Exceptions.ExceptionHandler.WrapException(exception, PAGENAME, System.Reflection.MethodInfo.GetCurrentMethod().Name, false);

			}

			return true;
		}

	}
	
}
