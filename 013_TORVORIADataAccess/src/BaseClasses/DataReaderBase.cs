/*
 * Base for readers that use an Enterprise Library SqlDatabase, which is created lazily the first
 * time it is needed, plus a helper that upper-cases the first letter of every column name in a
 * DataSet.
 */
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using TORVORIA.SharedServices.Exceptions;


namespace TORVORIA.DataAccess.BaseClasses
{
    /// <summary>
    /// Summary description for DataReaderBase.
    /// </summary>
    public abstract class DataReaderBase
	{
		#region members
		static SqlDatabase sqlDBInst = null;
		protected static SqlDatabase SQLDB
		{
			get
			{
				if (sqlDBInst == null)
				{
					// Created on the first read of SQLDB and reused by every later read.
					sqlDBInst = (SqlDatabase) DatabaseFactory.CreateDatabase(Global.DbReadInstance);
				} 
				return sqlDBInst; 
			}
		}


        #endregion members

        static protected void CamelCaseColumnNames(DataSet ds)
		{
			foreach(DataTable aTable in ds.Tables)
			{
				foreach(DataColumn aColumn in aTable.Columns)
				{
					// Example: "officeID" becomes "OfficeID". Only the first character changes,
					// and the rest of the name is kept as it is.
					aColumn.ColumnName = aColumn.ColumnName.Substring(0,1).ToUpper() + aColumn.ColumnName.Substring(1);
				}

			}
		}
	}
}
