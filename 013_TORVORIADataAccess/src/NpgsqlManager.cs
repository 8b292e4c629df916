/*
 * Declares an internal enum for the deployment environment and a delegate type for
 * connection-timeout callbacks.
 */
using System;
using Npgsql;

namespace TORVORIA.DataAccess
{
	#region enums

	internal enum Environment
	{
		Unknown = 0,
		Production = 1,
		Test = 2,
		Dev = 3
	};

	#endregion enums

}

namespace TORVORIA.DataAccess.NpgsqlManager
{
	public delegate void ConnTimeoutHandler(NpgsqlConnection conn, System.EventArgs e);
}
