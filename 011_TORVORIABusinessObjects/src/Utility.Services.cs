namespace TORVORIA.BusinessObjects
{
	public static partial class Utility
	{
		/// <summary>
		/// Points the old TORVORIAServices client at OldWebServicesUrl, with a 12 minute timeout
		/// for long calls.
		/// </summary>
		public static void SetWebserviceUrl(ref TORVORIA.BusinessObjects.TORVORIAServices.TORVORIAServices webServices)
		{
			webServices.Url = OldWebServicesUrl;
			webServices.Timeout = 720000;
		}
	}
}
