/*
 * Lists the line setting types ASCII, Black, Gross and Net, numbered 0 to 3.
 */
namespace TORVORIA.BusinessObjects.Entities
{
	public enum LineSettingsType
	{
		ASCII = 0, Black, Gross, Net
	}
}
