using System;
using System.Configuration;
using System.Text;

namespace TORVORIA.DataAccess
{
	/// <summary>
	/// Connection strings and conversions for the SqlServer calls of DataReadAccess, DataWriteAccess,
	/// FaxDataAccess, PoolDataAccess and ReportAccess. The strings are the connectionStrings entries
	/// named by Global: DbWriteInstance for reads and writes, DbReadInstanceRepl for the read replica.
	/// </summary>
	internal static class Configuration
	{
		internal static string dbConnectionString
		{
			get { return ConfigurationManager.ConnectionStrings[Global.DbWriteInstance].ConnectionString; }
		}

		internal static string dbConnectionStringRepl
		{
			get { return ConfigurationManager.ConnectionStrings[Global.DbReadInstanceRepl].ConnectionString; }
		}

		/// <summary>
		/// The bytes of a setting string, as stored (Base64) by the line-count setting writers.
		/// </summary>
		internal static byte[] GetByteArray(string value)
		{
			return Encoding.UTF8.GetBytes(value);
		}

		/// <summary>
		/// Reverses GetByteArray.
		/// </summary>
		internal static string GetString(byte[] bytes)
		{
			return Encoding.UTF8.GetString(bytes);
		}

		/// <summary>
		/// The dictated date carried in the name of an uploaded audio file.
		/// </summary>
		internal static DateTime ParseDateTime(string filename)
		{
			return Utility.ParseDateTime(filename);
		}
	}
}
