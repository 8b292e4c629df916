/*
 * Lists the ways to format a name, numbered from Full = 0. The last three variants put the last
 * name first.
 */
namespace TORVORIA.BusinessObjects.Entities
{
	public enum NameFormat
	{
		Full = 0,
		Full_MiddleInitial,
		Full_FirstAndLast,
		Full_LastNameFirst,
		Full_LastNameFirst_NoMiddle,
		Full_LastNameFirst_MiddleInitial
	}
}
