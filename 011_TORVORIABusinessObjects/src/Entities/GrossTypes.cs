/*
 * Picks what a gross count measures: words, characters or new lines, numbered 0 to 2.
 */
namespace TORVORIA.BusinessObjects.Entities
{
	public enum GrossTypes
	{
		WordCount, CharCount, CountNewLine
	}
}
