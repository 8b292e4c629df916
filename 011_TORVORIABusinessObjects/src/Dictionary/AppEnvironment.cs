/*
 * Names the environments the application can run in, numbered from Local = 0 up to Unknown = 4.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public enum AppEnvironment
	{
		Local = 0,
		Development,
		Test,
		Production,
		Unknown
	}
}
