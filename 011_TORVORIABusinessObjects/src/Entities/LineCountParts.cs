/*
 * Names the three units a line count can report: lines, words and characters.
 */
namespace TORVORIA.BusinessObjects.Entities
{
	public enum LineCountParts
	{
		Lines, Words, Characters
	}
}
