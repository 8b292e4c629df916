/*
 * Plain data for one device: numeric IDs, descriptive text, status and a handle.
 */
namespace DeviceManagerSDK
{
	public class DeviceInfo
	{
		public uint venderID;
		public uint productID;
		public uint version;

		/// <summary>
		/// Text fields start empty, not null.
		/// </summary>
		public string manufacture		= "";
		public string product			= "";
		public string serialNumber		= "";

		public DeviceStatus status;
		public uint deviceHandle;

	}
}
