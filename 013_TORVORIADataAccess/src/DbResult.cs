/*
 * Enumerates numeric database outcome codes, with success fixed at 0 and two failure values.
 */
using System;
using System.Data.SqlClient;
using log4net;
using GotDotNet.ApplicationBlocks.Data;
using TORVORIA.SharedServices.Exceptions;

#region Enum DbResult

public enum DbResult
{
	SUCCESS = 0,
	FAIL_UNKNOWN = 1,
	FAIL_ROW_EXISTS = 2
}

#endregion Enum DbResult
