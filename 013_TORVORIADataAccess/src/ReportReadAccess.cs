using System;
using System.Reflection;
using Npgsql;
using NpgsqlTypes;
using System.Data;
using TORVORIA.SharedServices.Exceptions;
using TORVORIA.DataAccess.NpgsqlManager;

namespace TORVORIA.DataAccess
{
	/// <summary>
	/// This class contains the functions for all read operations of reports
	/// that takes place from the Report screen of application. All public methods in this class 
	/// are part of the business layer and call different datasets of the report screen.
	/// Each method first queries the appropriate stored procedure and returns the datasets.
	/// </summary>
	
	public class ReportReadAccess
	{
		#region Declarations

		/// <summary>
		/// Holds the page name on which the exceptions will be raised from this class
		/// </summary>
		private const string PAGENAME = "TORVORIA.DataAccess.ReportReadAccess";

		#endregion

		/// <summary>
		/// This method retrieves a summary of the current production status
		/// </summary>
		/// <param name="userID"></param>
		/// <param name="isManager"></param>
		/// <returns></returns>
		public static DataSet GetProductionOverview(int userID, bool isManager)
		{
			try
			{
				NpgsqlConnection npgsqlConn = NpgsqlManager.NpgsqlManager.GetConnection();
				NpgsqlCommand npgsqlCmd = new NpgsqlCommand("torvoria_rep_getproductionoverview", npgsqlConn);
                npgsqlCmd.CommandType = CommandType.StoredProcedure;
				DataSet returnDataset = new DataSet();
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(npgsqlCmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(npgsqlCmd.Parameters, "p_ismanager", NpgsqlDbType.Boolean, isManager);
				NpgsqlDataAdapter npgsqlDa = new NpgsqlDataAdapter(npgsqlCmd);
				npgsqlDa.Fill(returnDataset);
				NpgsqlManager.NpgsqlManager.CloseConn(npgsqlConn);
				return returnDataset;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// This method retrieves production details of a given transcriber
		/// </summary>
		/// <param name="userID"></param>
		/// <param name="isManager"></param>
		/// <returns></returns>
		public static DataSet GetProductionDetailsMT(int userID, bool isManager)
		{
			try
			{
				NpgsqlConnection npgsqlConn = NpgsqlManager.NpgsqlManager.GetConnection();
				NpgsqlCommand npgsqlCmd = new NpgsqlCommand("torvoria_rep_getproductiondetails", npgsqlConn);
                npgsqlCmd.CommandType = CommandType.StoredProcedure;
				DataSet returnDataset = new DataSet();
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(npgsqlCmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(npgsqlCmd.Parameters, "p_ismanager", NpgsqlDbType.Boolean, isManager);
				NpgsqlDataAdapter npgsqlDa = new NpgsqlDataAdapter(npgsqlCmd);
				npgsqlDa.Fill(returnDataset);
				NpgsqlManager.NpgsqlManager.CloseConn(npgsqlConn);
				return returnDataset;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name);
			}
        }

        /// <summary>
        /// This method retrieves lines transcribed by a given MT
        /// </summary>
        /// <param name="transcriberID"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static DataSet GetTranscriberLines(int transcriberID, DateTime startDate, DateTime endDate)
        {
            try
            {
                NpgsqlConnection npgsqlConn = NpgsqlManager.NpgsqlManager.GetConnection();
                NpgsqlCommand npgsqlCmd = new NpgsqlCommand("torvoria_rep_gettranscriberlines", npgsqlConn);
                npgsqlCmd.CommandType = CommandType.StoredProcedure;
                DataSet returnDataset = new DataSet();
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(npgsqlCmd.Parameters, "p_transcriberid", NpgsqlDbType.Integer, transcriberID);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(npgsqlCmd.Parameters, "p_startdate", NpgsqlDbType.Timestamp, startDate);
                NpgsqlManager.NpgsqlManager.AddWithValueNullable(npgsqlCmd.Parameters, "p_enddate", NpgsqlDbType.Timestamp, endDate);
                NpgsqlDataAdapter npgsqlDa = new NpgsqlDataAdapter(npgsqlCmd);
                npgsqlDa.Fill(returnDataset);
                NpgsqlManager.NpgsqlManager.CloseConn(npgsqlConn);
                return returnDataset;
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// This method retrieves production detail of each coordinator
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="isManager"></param>
        /// <returns></returns>
        public static DataSet GetProductionDetailsCP(int userID, bool isManager)
		{
			try
			{
				NpgsqlConnection npgsqlConn = NpgsqlManager.NpgsqlManager.GetConnection();
				NpgsqlCommand npgsqlCmd = new NpgsqlCommand("torvoria_rep_getproductiondetailscp", npgsqlConn);
                npgsqlCmd.CommandType = CommandType.StoredProcedure;
				DataSet returnDataset = new DataSet();
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(npgsqlCmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(npgsqlCmd.Parameters, "p_ismanager", NpgsqlDbType.Boolean, isManager);
				NpgsqlDataAdapter npgsqlDa = new NpgsqlDataAdapter(npgsqlCmd);
				npgsqlDa.Fill(returnDataset);
				NpgsqlManager.NpgsqlManager.CloseConn(npgsqlConn);
				return returnDataset;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// This method retrieves a high-level financial overview with summary statistics of different user roles.
		/// </summary>
		/// <param name="userID"></param>
		/// <param name="isManager"></param>
		/// <returns></returns>
		public static DataSet GetFinancialOverview(int userID, bool isManager)
		{
			try
			{
				NpgsqlConnection npgsqlConn = NpgsqlManager.NpgsqlManager.GetConnection();
				NpgsqlCommand npgsqlCmd = new NpgsqlCommand("torvoria_rep_getfinancialoverview", npgsqlConn);
                npgsqlCmd.CommandType = CommandType.StoredProcedure;
				DataSet returnDataset = new DataSet();
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(npgsqlCmd.Parameters, "p_userid", NpgsqlDbType.Integer, userID);
				NpgsqlManager.NpgsqlManager.AddWithValueNullable(npgsqlCmd.Parameters, "p_ismanager", NpgsqlDbType.Boolean, isManager);
				NpgsqlDataAdapter npgsqlDa = new NpgsqlDataAdapter(npgsqlCmd);
				npgsqlDa.Fill(returnDataset);
				NpgsqlManager.NpgsqlManager.CloseConn(npgsqlConn);
				return returnDataset;
			}
			catch (Exception ex)
			{
				throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name);
			}
		}
	}
}
