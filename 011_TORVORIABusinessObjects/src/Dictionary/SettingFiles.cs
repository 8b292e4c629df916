/*
 * Names the XML file for window settings. It is a bare file name with no directory.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public struct SettingFiles
	{
		public const string WindowSettings = "WindowSettings.xml";
	}
}
