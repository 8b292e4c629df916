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
	/// Summary description for PoolDataAccess.
	/// </summary>
	public class PoolDataAccess
	{
		#region Variables
		
		/// <summary>
		/// Tag passed to ExceptionHandler.WrapException with the method name, so wrapped errors
		/// show which data access file they came from.
		/// </summary>
		private const string PAGENAME = "TORVORIA.DataAccess.PoolDataAccess_cs";

		#endregion Variables

		public PoolDataAccess()
		{
		}

		/// <summary>
		/// add a pool
		/// </summary>
		/// <param name="currentUserID">creating user id</param>
		/// <returns>true on successful update</returns>
		public static bool torvoria_pool_addPool(int currentUserID, string poolName, string poolDesc, int poolPriority, string standardTAT)
		{
			// Every failure, including a bad table name or a database error, leaves as the wrapped
			// exception from the catch, so callers never see false.
			try
			{
				SqlServer sqlServer = new SqlServer();
				SqlParameter p1  = new SqlParameter("@currentUserID",SqlDbType.Int);
				// Sizes here should match the procedure's declared parameter lengths; a longer
				// string is sent as given and the procedure's own declaration decides what happens
				// to it.
				SqlParameter p2  = new SqlParameter("@poolName",SqlDbType.NVarChar,50);
				SqlParameter p3  = new SqlParameter("@poolDescription",SqlDbType.NVarChar,100);
				SqlParameter p4  = new SqlParameter("@poolPriority",SqlDbType.Int);
				SqlParameter p5  = new SqlParameter("@standardTAT",SqlDbType.NVarChar,50);

				p1.Value = currentUserID;
				p2.Value = poolName;
				p3.Value = poolDesc;
				p4.Value = poolPriority;
				p5.Value = standardTAT;
				sqlServer.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_pool_addPool",
					new object[]{p1,p2,p3,p4,p5});

				// This is reached only after the stored procedure ran without throwing; a failure
				// rethrows rather than returning false.
				return true;
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// delete a pool.
		/// </summary>
		/// <returns>true on successful update</returns>
		public static bool torvoria_pool_delPool(int poolID)
		{
			try
			{
				SqlServer sqlServer = new SqlServer();
				SqlParameter p1  = new SqlParameter("@poolID",SqlDbType.Int);
				p1.Value = poolID;
				sqlServer.ExecuteNonQuery(Configuration.dbConnectionString, "torvoria_pool_delPool",
					new object[]{p1});

				return true;
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Returns a dataset containing the list of pools for which the specified userID has permission to process.
		/// </summary>
		/// <returns>true on successful update</returns>
		public static bool torvoria_pool_getPoolsForUser(int userID, string tableName, DataSet ds)
		{
			try
			{
				SqlServer sqlServer = new SqlServer();
				SqlParameter p1  = new SqlParameter("@userID",SqlDbType.Int);
				p1.Value = userID;

				// Clearing first means the call replaces the table's rows instead of appending to
				// the rows of a previous call. The named table must already exist in ds.
				ds.Tables[tableName].Clear();
				sqlServer.FillDataset(Configuration.dbConnectionString, "torvoria_pool_getPoolsForUser",
					ds, new string[]{tableName}, new object[]{p1});

				return true;
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
			}
		}
 
		/// <summary>
		/// Returns a dataset containing the list of pools for a given office.
		/// </summary>
		/// <returns>true on successful update</returns>
		public static bool torvoria_pool_getPoolsForOffice(int officeID, string tableName, DataSet ds)
		{
			try
			{
				SqlServer sqlServer = new SqlServer();
				SqlParameter p1  = new SqlParameter("@officeID",SqlDbType.Int);
				p1.Value = officeID;

				// Same replace-not-append rule as the per-user list; the table must already be in
				// ds.
				ds.Tables[tableName].Clear();
				sqlServer.FillDataset(Configuration.dbConnectionString, "torvoria_pool_getPoolsForOffice",
					ds, new string[]{tableName}, new object[]{p1});

				return true;
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
			}
		}

		/// <summary>
		/// Returns a dataset containing the list of all pools.
		/// </summary>
		/// <returns>true on successful update</returns>
		public static bool torvoria_pool_getPools(string tableName, DataSet ds)
		{
			try
			{
				SqlServer sqlServer = new SqlServer();

				ds.Tables[tableName].Clear();
				// The procedure takes no parameters, so an empty array is passed rather than null.
				sqlServer.FillDataset(Configuration.dbConnectionString, "torvoria_pool_getPools",
					ds, new string[]{tableName}, new object[0]);

				return true;
			}
			catch(Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
			}
		}
		 
	}
}
