/*
 * Ranks access levels in increasing order, so ReadWrite > ReadOnly > NoAccess holds when compared.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public enum DocumentAccess
	{
		NoAccess = 0,
		ReadOnly = 1,
		ReadWrite = 2
	}
}
