/*
 * Holds priority labels as display text. Sorting them as text does not follow the hours; for
 * example, "12hr STAT" sorts before "1hr STAT".
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public struct Priority
	{
		public const string Standard = "Standard";
		public const string STAT_1Hr = "1hr STAT";
		public const string STAT_2Hr = "2hr STAT";
		public const string STAT_4Hr = "4hr STAT";
		public const string STAT_8Hr = "8hr STAT";
		public const string STAT_12Hr = "12hr STAT";
	}
}
