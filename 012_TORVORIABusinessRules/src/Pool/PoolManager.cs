/*
 * Holds no state and does nothing beyond being constructed.
 */
namespace TORVORIA.BusinessRules.Pool
{
	public class PoolManager
	{
		public PoolManager()
		{
		}
	}
}
