/*
 * Declares a class with no members beyond an empty parameterless constructor.
 */
namespace RENRELOR.WebTools.FTP {
	public class FtpClient {
		public FtpClient() {
		}
	}
}
