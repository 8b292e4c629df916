using Newtonsoft.Json;

namespace TORVORIA.DataAccess.WCAPI
{
	/// <summary>
	/// This class holds the impersonate flag for
	/// any other class that needs to inherit it.
	/// </summary>
	public class ApiBaseModel
	{
		[JsonProperty("admin_impersonate")]
		public int? AdminImpersonate { get; set; }
	}
}
