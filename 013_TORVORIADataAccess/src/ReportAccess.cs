/*
 * Each static method runs one named stored procedure against Configuration.dbConnectionString
 * through the SqlServer helper, passing parameters built with explicit SQL types. One method
 * returns a fresh DataSet. The others empty named tables in a DataSet the caller supplies, then
 * refill them, so those tables must already exist in that DataSet. Every method catches any
 * exception, wraps it with ExceptionHandler.WrapException using PAGENAME and the current method
 * name, and throws the wrapped exception.
 */
using System;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using log4net;
using GotDotNet.ApplicationBlocks.Data;
using TORVORIA.SharedServices.Exceptions;


namespace TORVORIA.DataAccess
{
	/// <summary>
	/// Summary description for ReportAccess.
	/// </summary>
	public class ReportAccess
	{
		#region Variables
		
		/// <summary>
		/// Identifies this class as the source of errors passed to ExceptionHandler.WrapException.
		/// </summary>
		private const string PAGENAME = "TORVORIA.DataAccess.ReportAccess_cs";

		#endregion Variables

		/// <summary>
		/// Returns the DataSet built by the procedure and touches no caller tables. officeID and
		/// the e-sign dates are typed object, so a caller can pass DBNull.Value to send SQL NULL.
		/// </summary>
		public static DataSet torvoria_rptEsignedSummary(int userID, object officeID, DateTime startDate, DateTime endDate, object startDateESign, object endDateESign)
		{
			try
			{
				SqlServer sqlServer = new SqlServer();
				SqlParameter p1  = new SqlParameter("@userID",SqlDbType.Int);
				SqlParameter p2  = new SqlParameter("@officeID",SqlDbType.Int);
				// startDate and endDate are sent under the names @startDateDict and @endDateDict,
				// not under their C# names.
				SqlParameter p3  = new SqlParameter("@startDateDict",SqlDbType.DateTime);
				SqlParameter p4  = new SqlParameter("@endDateDict",SqlDbType.DateTime);
				SqlParameter p5  = new SqlParameter("@startDateESign",SqlDbType.DateTime);
				SqlParameter p6  = new SqlParameter("@endDateESign",SqlDbType.DateTime);


				p1.Value = userID;
				p2.Value = officeID;
				//fill in the date fields
				p3.Value = startDate;
				p4.Value = endDate;
				p5.Value = startDateESign;
				p6.Value = endDateESign;

				// ExecuteDataset creates the DataSet, so the result holds only this call's rows.
				return sqlServer.ExecuteDataset(Configuration.dbConnectionString, 
					"torvoria_rptEsignedSummary",
					new object[]{p1, p2, p3, p4, p5, p6});
			}
			catch(Exception ex)
			{
				// The wrapped exception is thrown; the method never returns a value on failure.
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Unlike the other fill methods, this one fills every table named in tableNames from one
		/// procedure call. An empty tableNames clears nothing and passes an empty array to
		/// FillDataset.
		/// </summary>
		public static void torvoria_rptOnTimeDictationCP(int practitionerID, DateTime startDate, DateTime endDate, DateTime startDateComp, DateTime endDateComp, 
			DataSet ds, params string[] tableNames)
		{
			try
			{
				SqlServer sqlServer = new SqlServer();
				SqlParameter p1  = new SqlParameter("@practitionerID", SqlDbType.Int);
				SqlParameter p2  = new SqlParameter("@startDate", SqlDbType.DateTime);
				SqlParameter p3  = new SqlParameter("@endDate", SqlDbType.DateTime);
				SqlParameter p4  = new SqlParameter("@startDateComp", SqlDbType.DateTime);
				SqlParameter p5  = new SqlParameter("@endDateComp", SqlDbType.DateTime);


				p1.Value = practitionerID;
				p2.Value = startDate;
				p3.Value = endDate;
				p4.Value = startDateComp;
				p5.Value = endDateComp;
				// Each named table is cleared first; otherwise rows left from an earlier fill
				// would remain alongside the new ones. A name missing from ds makes the indexer
				// return null, so Clear throws and the error is wrapped.
				foreach (string tableName in tableNames)
					ds.Tables[tableName].Clear();

				sqlServer.FillDataset(Configuration.dbConnectionString, 
					"torvoria_rptOnTimeDictationCP",
					ds, tableNames,
					new object[]{p1, p2, p3, p4, p5});
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Same parameters and flow as torvoria_rptLineCountRejected, torvoria_rptOnTimeInfo and
		/// torvoria_rptCostPerInfo; only the procedure name differs. officeID and practitionerID
		/// are object, so DBNull.Value can be passed for either.
		/// </summary>
		public static void torvoria_rptLineCountInfo(object officeID, object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly, int userID,
			DataSet ds, string tableName)
		{
			try
			{
				SqlServer sqlServer = new SqlServer();
				SqlParameter p1  = new SqlParameter("@officeID", SqlDbType.Int);
				SqlParameter p2  = new SqlParameter("@practitionerID", SqlDbType.Int);
				SqlParameter p3  = new SqlParameter("@startDate", SqlDbType.DateTime);
				SqlParameter p4  = new SqlParameter("@endDate", SqlDbType.DateTime);
				// The bool finalizedOnly is sent as a SQL bit, true becoming 1 and false 0.
				SqlParameter p5  = new SqlParameter("@finalizedOnly", SqlDbType.Bit);
				SqlParameter p6  = new SqlParameter("@userID", SqlDbType.Int);


				p1.Value = officeID;
				p2.Value = practitionerID;
				p3.Value = startDate;
				p4.Value = endDate;
				p5.Value = finalizedOnly;
				p6.Value = userID;
				// Clearing before the fill keeps the table to this call's rows. If tableName is
				// not in ds, the indexer returns null and Clear throws, and the catch wraps that
				// error.
				ds.Tables[tableName].Clear();

				sqlServer.FillDataset(Configuration.dbConnectionString, 
					"torvoria_rptLineCountInfo",
					ds, new string[]{tableName},
					new object[]{p1, p2, p3, p4, p5, p6});
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Same flow as torvoria_rptLineCountInfo, calling the rejected line-count procedure
		/// instead.
		/// </summary>
		public static void torvoria_rptLineCountRejected(object officeID, object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly, int userID,
			DataSet ds, string tableName)
		{
			try
			{
				SqlServer sqlServer = new SqlServer();
				SqlParameter p1  = new SqlParameter("@officeID", SqlDbType.Int);
				SqlParameter p2  = new SqlParameter("@practitionerID", SqlDbType.Int);
				SqlParameter p3  = new SqlParameter("@startDate", SqlDbType.DateTime);
				SqlParameter p4  = new SqlParameter("@endDate", SqlDbType.DateTime);
				SqlParameter p5  = new SqlParameter("@finalizedOnly", SqlDbType.Bit);
				SqlParameter p6  = new SqlParameter("@userID", SqlDbType.Int);


				p1.Value = officeID;
				p2.Value = practitionerID;
				p3.Value = startDate;
				p4.Value = endDate;
				p5.Value = finalizedOnly;
				p6.Value = userID;
				ds.Tables[tableName].Clear();

				sqlServer.FillDataset(Configuration.dbConnectionString, 
					"torvoria_rptLineCountRejected",
					ds, new string[]{tableName},
					new object[]{p1, p2, p3, p4, p5, p6});
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Takes no office, practitioner or user, so only the date range and the finalized flag
		/// reach the procedure.
		/// </summary>
		public static void torvoria_rptLineCountMaster(DateTime startDate, DateTime endDate, bool finalizedOnly,
			DataSet ds, string tableName)
		{
			try
			{
				SqlServer sqlServer = new SqlServer();
				SqlParameter p1  = new SqlParameter("@startDate", SqlDbType.DateTime);
				SqlParameter p2  = new SqlParameter("@endDate", SqlDbType.DateTime);
				SqlParameter p3  = new SqlParameter("@finalizedOnly", SqlDbType.Bit);

				p1.Value = startDate;
				p2.Value = endDate;
				p3.Value = finalizedOnly;
				// Same precondition as the other fill methods: tableName must already exist in ds.
				ds.Tables[tableName].Clear();

				sqlServer.FillDataset(Configuration.dbConnectionString, 
					"torvoria_rptLineCountMaster",
					ds, new string[]{tableName},
					new object[]{p1, p2, p3});
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Same parameters as torvoria_rptLineCountInfo, sent to the on-time procedure.
		/// </summary>
		public static void torvoria_rptOnTimeInfo(object officeID, object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly, int userID,
			DataSet ds, string tableName)
		{
			try
			{
				SqlServer sqlServer = new SqlServer();
				SqlParameter p1  = new SqlParameter("@officeID", SqlDbType.Int);
				SqlParameter p2  = new SqlParameter("@practitionerID", SqlDbType.Int);
				SqlParameter p3  = new SqlParameter("@startDate", SqlDbType.DateTime);
				SqlParameter p4  = new SqlParameter("@endDate", SqlDbType.DateTime);
				SqlParameter p5  = new SqlParameter("@finalizedOnly", SqlDbType.Bit);
				SqlParameter p6  = new SqlParameter("@userID", SqlDbType.Int);


				p1.Value = officeID;
				p2.Value = practitionerID;
				p3.Value = startDate;
				p4.Value = endDate;
				p5.Value = finalizedOnly;
				p6.Value = userID;
				ds.Tables[tableName].Clear();

				sqlServer.FillDataset(Configuration.dbConnectionString, 
					"torvoria_rptOnTimeInfo",
					ds, new string[]{tableName},
					new object[]{p1, p2, p3, p4, p5, p6});
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Same parameters as torvoria_rptLineCountInfo, sent to the cost-per procedure.
		/// </summary>
		public static void torvoria_rptCostPerInfo(object officeID, object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly, int userID,
			DataSet ds, string tableName)
		{
			try
			{
				SqlServer sqlServer = new SqlServer();
				SqlParameter p1  = new SqlParameter("@officeID", SqlDbType.Int);
				SqlParameter p2  = new SqlParameter("@practitionerID", SqlDbType.Int);
				SqlParameter p3  = new SqlParameter("@startDate", SqlDbType.DateTime);
				SqlParameter p4  = new SqlParameter("@endDate", SqlDbType.DateTime);
				SqlParameter p5  = new SqlParameter("@finalizedOnly", SqlDbType.Bit);
				SqlParameter p6  = new SqlParameter("@userID", SqlDbType.Int);


				p1.Value = officeID;
				p2.Value = practitionerID;
				p3.Value = startDate;
				p4.Value = endDate;
				p5.Value = finalizedOnly;
				p6.Value = userID;
				// Clears the caller's table so the fill that follows leaves only this call's rows
				// in it.
				ds.Tables[tableName].Clear();

				sqlServer.FillDataset(Configuration.dbConnectionString, 
					"torvoria_rptCostPerInfo",
					ds, new string[]{tableName},
					new object[]{p1, p2, p3, p4, p5, p6});
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
			}
		}
	}
}
