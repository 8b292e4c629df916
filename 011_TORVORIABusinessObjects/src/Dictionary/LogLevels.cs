/*
 * Orders log levels from None = 0 to Error = 4, so a level can be checked against a threshold with
 * >=.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public enum LogLevels
	{
		 None=0, Debug, Info, Warn, Error
	}
}
