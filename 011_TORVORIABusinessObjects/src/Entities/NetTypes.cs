/*
 * Picks whether a net count includes spaces (0) or leaves them out (1).
 */
namespace TORVORIA.BusinessObjects.Entities
{
	public enum NetTypes
	{
		WithSpaces, WithoutSpaces
	}
}
