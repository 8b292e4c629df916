using System;
using System.Data;
using Npgsql;
using NpgsqlTypes;
using TORVORIA.DataAccess.NpgsqlManager;
using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.DataAccess.EntityAccess
{
	/// <summary>
	/// Provides methods for working with document templates.
	/// </summary>
	public class DocumentTemplate
	{
		/// <summary>
		/// Returns a DataRow of the template with the specified ID.
		/// </summary>
		/// <param name="documentTemplateID">The unique identifier of the template.</param>
		/// <returns>A DataRow with the template selected. The data row columns map to those in the database table.</returns>
		public static DataRow GetDocumentTemplate(int documentTemplateID)
		{
			// Follows the same pattern as every method in this layer: open a connection, bind the
			// parameters by name, run the procedure, then close. Parameter names must match the
			// procedure's argument names exactly.
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;
			DataSet ds;

			try
			{
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_getdocumenttemplate", pConn) { CommandType = CommandType.StoredProcedure };

				ds = new DataSet();

				// The int parameter chooses this overload. Passing a long, even a dictation ID
				// that happens to be small, calls the dictation overload instead.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_documenttemplateid", NpgsqlDbType.Integer, documentTemplateID);

				NpgsqlDataAdapter da = new NpgsqlDataAdapter(pCmd);
				da.Fill(ds);

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);

				// No result set and an empty result set both give null, so callers can check for
				// null alone. When several rows come back, only the first is returned and the rest
				// are dropped.
				if (ds.Tables.Count == 0)
				{
					return null;
				}
				else
				{
					if (ds.Tables[0].Rows.Count == 0)
					{
						return null;
					}
					else
					{
						return ds.Tables[0].Rows[0];
					}
				}
			}
			catch (Exception ex)
			{
				// Every failure, including a closed or bad connection, reaches the caller wrapped.
				// The wrapper records the class and method name found by reflection.
				throw ExceptionHandler.WrapException(ex, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Returns a DataRow of the template associated with the specified dictation.
		/// </summary>
		/// <param name="dictationID">The unique identifier of the dictation.</param>
		/// <returns>A DataRow with the template selected. The data row columns map to those in the database table.</returns>
		public static DataRow GetDocumentTemplate(long dictationID)
		{
			// Looks up the template through the dictation it is attached to, not through the
			// template's own ID. This overload is chosen only when the argument is typed as long.
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;
			DataSet ds;

			try
			{
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_getdocumenttemplatefromdictation", pConn) { CommandType = CommandType.StoredProcedure };

				ds = new DataSet();

				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);

				NpgsqlDataAdapter da = new NpgsqlDataAdapter(pCmd);
				da.Fill(ds);

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);

				// Same rule as the ID lookup: a missing result set or zero rows gives null, and
				// otherwise only the first row is used.
				if (ds.Tables.Count == 0)
				{
					return null;
				}
				else
				{
					if (ds.Tables[0].Rows.Count == 0)
					{
						return null;
					}
					else
					{
						return ds.Tables[0].Rows[0];
					}
				}
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Returns a DataRow of the template with the specified hash and dictation.
		/// </summary>
		/// <param name="templateHash">The unique hash of the document template file.</param>
		/// <param name="dictationID">The unique identifier of the dictation associated with the template.</param>
		/// <returns>A DataRow with the template selected. The data row columns map to those in the database table.</returns>
		public static DataRow GetDocumentTemplate(string templateHash, long dictationID)
		{
			// Both the hash and the dictation are sent to the procedure. A matching hash on a
			// different dictation therefore may not return a row.
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;
			DataSet ds;

			try
			{
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_getdocumenttemplatefromhash", pConn) { CommandType = CommandType.StoredProcedure };

				ds = new DataSet();

				// The hash is bound as citext, so the database compares it without regard to case.
				// For example, an upper-case and a lower-case hex string match the same row.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatehash", NpgsqlDbType.Citext, templateHash);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);

				NpgsqlDataAdapter da = new NpgsqlDataAdapter(pCmd);
				da.Fill(ds);

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);

				if (ds.Tables.Count == 0)
				{
					return null;
				}
				else
				{
					if (ds.Tables[0].Rows.Count == 0)
					{
						return null;
					}
					else
					{
						return ds.Tables[0].Rows[0];
					}
				}
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Adds or updates a template preference to the database.
		/// </summary>
		/// <param name="templateID">The unique identifier of the template.</param>
		/// <param name="practitionerID">The ID of the practitioner associated with the preference.</param>
		/// <param name="templateName">The unique name of the template.</param>
		/// <param name="description">A description of the template.</param>
		/// <param name="templateFile">The template document itself.</param>
		/// <param name="templateHash">The hashed value of the template file.</param>
		/// <param name="includeTemplateLinesBill">A boolean that determines whether template lines/words are deducted from the billed total count.</param>
		/// <param name="includeTemplateLinesPay">A boolean that determines whether template lines/words are deducted from the received total count.</param>
		/// <param name="billLinesDelta">A value that determines the static delta from the total count of billed total lines submitted to TORVORIA.</param>
		/// <param name="payLinesDelta">A value that determines the static delta from the total count of received total lines submitted to TORVORIA.</param>
		/// <param name="billLinesPercentDelta">A value that determines the percentage delta from the total count of billed total lines submitted to TORVORIA.</param>
		/// <param name="payLinesPercentDelta">A value that determines the percentage delta from the total count of received total lines submitted to TORVORIA.</param>
		/// <returns>A boolean of true is the change is successful.</returns>
		public static bool AddDocumentTemplateUser(object templateID, int practitionerID, string templateName, string description,
			byte[] templateFile, string templateHash, char includeTemplateLinesBill, char includeTemplateLinesPay,
			float billLinesDelta, float payLinesDelta, float billLinesPercentDelta, float payLinesPercentDelta)
		{
			// Both adding and updating go through one procedure. The method returns true whenever
			// the procedure does not raise an error, and it never returns false.
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;
			bool retVal;

			try
			{
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_adddocumenttemplateuser", pConn) { CommandType = CommandType.StoredProcedure };

				// The template ID is typed object rather than int, so whatever the caller boxes is
				// passed straight to the integer parameter. No conversion happens here.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templateid", NpgsqlDbType.Integer, templateID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatename", NpgsqlDbType.Citext, templateName);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_description", NpgsqlDbType.Citext, description);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatefile", NpgsqlDbType.Bytea, templateFile);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatehash", NpgsqlDbType.Citext, templateHash);
				// The include flags are single chars sent as citext strings. The procedure decides
				// which characters it accepts.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_includetemplatelinesbill", NpgsqlDbType.Citext, includeTemplateLinesBill);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_includetemplatelinespay", NpgsqlDbType.Citext, includeTemplateLinesPay);
				// The deltas arrive as float and are stored as numeric. A float such as 0.1f is
				// not exact in binary and carries a tail like 0.100000001 into the stored value.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_billlinesdelta", NpgsqlDbType.Numeric, billLinesDelta);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_paylinesdelta", NpgsqlDbType.Numeric, payLinesDelta);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_billlinespercentdelta", NpgsqlDbType.Numeric, billLinesPercentDelta);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_paylinespercentdelta", NpgsqlDbType.Numeric, payLinesPercentDelta);

				pCmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);

				retVal = true;

				return retVal;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Adds a template to the database.
		/// </summary>
		/// <param name="templateName">The unique name of the template.</param>
		/// <param name="templateFile">The template document itself.</param>
		/// <param name="templateHash">The hashed value of the template file.</param>
		/// <param name="templateLineCount">The number of lines within the template.</param>
		/// <param name="templateWordCount">The number of words within the template.</param>
		/// <param name="templateCharCount">The number of characters within the template.</param>
		/// <param name="billSettings">A pipe-delimited string of the billing settings for the practice.</param>
		/// <param name="officeID">The ID of the practice associated with the template.</param>
		/// <param name="practitionerID">The ID of the practitioner associated with the template.</param>
		public static int AddDocumentTemplate(string templateName, byte[] templateFile, string templateHash, decimal templateLineCount, decimal templateWordCount,
			decimal templateCharCount, string billSettings, int officeID, int practitionerID)
		{
			// The procedure's scalar result is taken as the new template's ID.
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;
			object objID;
			int retVal;

			try
			{
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_adddocumenttemplate", pConn) { CommandType = CommandType.StoredProcedure };

				// The counts are decimal and bound as numeric, so fractional counts such as 12.5
				// lines are kept as they are.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatename", NpgsqlDbType.Citext, templateName);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatefile", NpgsqlDbType.Bytea, templateFile);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatehash", NpgsqlDbType.Citext, templateHash);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatelinecount", NpgsqlDbType.Numeric, templateLineCount);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatewordcount", NpgsqlDbType.Numeric, templateWordCount);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatecharcount", NpgsqlDbType.Numeric, templateCharCount);
				// The bill settings string is pipe-delimited and passed on unparsed. Its layout
				// must match what the procedure expects.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_billsettings", NpgsqlDbType.Citext, billSettings);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_officeid", NpgsqlDbType.Integer, officeID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_practitionerid", NpgsqlDbType.Integer, practitionerID);

				objID = pCmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);

				// Convert.ToInt32 turns a null scalar (no row returned) into 0. A database NULL
				// (DBNull) throws instead, and that exception is wrapped below.
				retVal = Convert.ToInt32(objID);

				return retVal;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Changes the counts for a template.
		/// </summary>
		/// <param name="templateID">The unique identifier of the template.</param>
		/// <param name="templateLineCount">The number of lines within the template.</param>
		/// <param name="templateWordCount">The number of words within the template.</param>
		/// <param name="templateCharCount">The number of characters within the template.</param>
		/// <param name="billSettings">A pipe-delimited string of the billing settings for the practice.</param>
		/// <returns>A boolean of true if the change is successful.</returns>
		public static bool ChangeTemplateCPCounts(int templateID, decimal templateLineCount, decimal templateWordCount, decimal templateCharCount, string billSettings)
		{
			// Updates the billed-side counts (line, word, char) and the bill settings. The
			// pay-side counts are changed by ChangeTemplateSELNERIOCounts.
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;
			bool retVal;

			try
			{
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_changetemplatecpcounts", pConn) { CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templateid", NpgsqlDbType.Integer, templateID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatelinecount", NpgsqlDbType.Numeric, templateLineCount);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatewordcount", NpgsqlDbType.Numeric, templateWordCount);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatecharcount", NpgsqlDbType.Numeric, templateCharCount);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_billsettings", NpgsqlDbType.Citext, billSettings);

				// Any scalar result is ignored. The method reports success as true unless an
				// exception is thrown.
				pCmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);

				retVal = true;

				return retVal;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Changes the counts for a template.
		/// </summary>
		/// <param name="templateID">The unique identifier of the template.</param>
		/// <param name="templateLineCount">The number of lines within the template.</param>
		/// <param name="templateWordCount">The number of words within the template.</param>
		/// <param name="templateCharCount">The number of characters within the template.</param>
		/// <param name="paySettings">A pipe-delimited string of the pay settings for the practice.</param>
		/// <returns>A boolean of true if the change is successful.</returns>
		public static bool ChangeTemplateSELNERIOCounts(int templateID, decimal templateLineCount, decimal templateWordCount, decimal templateCharCount, string paySettings)
		{
			// Same shape as ChangeTemplateCPCounts, but the parameters are bound to the
			// procedure's selnerio-prefixed names and to the pay settings string.
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;
			bool retVal;

			try
			{
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_changetemplatemlscounts", pConn) { CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templateid", NpgsqlDbType.Integer, templateID);
				// The C# arguments share names with the CP method, but here they map to the
				// procedure's templatemls* parameters.
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatemlslinecount", NpgsqlDbType.Numeric, templateLineCount);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatemlswordcount", NpgsqlDbType.Numeric, templateWordCount);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatemlscharcount", NpgsqlDbType.Numeric, templateCharCount);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_paysettings", NpgsqlDbType.Citext, paySettings);

				pCmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);

				retVal = true;

				return retVal;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Changes the document template on a dictation.
		/// </summary>
		/// <param name="dictationID">The unique identifier of the dictation.</param>
		/// <param name="templateID">The unique identifier of the template.</param>
		/// <returns>A boolean of true of the change is successful.</returns>
		public static bool ChangeDictationTemplate(long dictationID, int templateID)
		{
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;
			bool retVal;

			try
			{
				// Repoints the dictation at another template. The method returns true whenever no
				// exception is raised.
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_changedictationtemplate", pConn) { CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_dictationid", NpgsqlDbType.Bigint, dictationID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templateid", NpgsqlDbType.Integer, templateID);

				pCmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);

				retVal = true;

				return retVal;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Changes the hash of a template.
		/// </summary>
		/// <param name="templateID">The unique identifier of the template.</param>
		/// <param name="templateHash">The new hash value of the template file.</param>
		public static void ChangeTemplateHash(int templateID, string templateHash)
		{
			NpgsqlConnection pConn;
			NpgsqlCommand pCmd;

			try
			{
				// The new hash is stored as citext, so later hash lookups match it regardless of
				// case.
				pConn = NpgsqlManager.NpgsqlManager.GetConnection();
				pCmd = new NpgsqlCommand("torvoria_changetemplatehash", pConn) { CommandType = CommandType.StoredProcedure };

				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templateid", NpgsqlDbType.Integer, templateID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(pCmd.Parameters, "p_templatehash", NpgsqlDbType.Citext, templateHash);

				pCmd.ExecuteScalar();

				NpgsqlManager.NpgsqlManager.CloseConn(pConn);
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, false);
			}
		}
	}
}
