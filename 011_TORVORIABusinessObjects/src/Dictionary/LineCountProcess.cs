/*
 * Chooses whether a line count is for billing (0) or pay (1).
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public enum LineCountProcess
	{
		Bill = 0,
		Pay
	}
}
