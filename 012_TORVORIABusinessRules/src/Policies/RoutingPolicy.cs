/*
 * Routing questions are answered here, the default transcriber for a practitioner and the approver
 * for a user, by reading through ReadData with the given credentials.
 */
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.Policies
{
	public class RoutingPolicy
	{
		private WriteData dataWriter;
		private ReadData dataReader;

		public RoutingPolicy(bool useWebServices, string username, string pwhash)
		{
			// The reader is built once per policy from the username and hash passed in.
			this.dataReader = new ReadData(useWebServices, username,  pwhash);
			this.dataWriter = new WriteData(useWebServices, username, pwhash);
		}

		public int GetDefaultTranscriber (int practitionerID)
		{
			return this.dataReader.GetDefaultTranscriber(practitionerID);
		}
		public int GetApproverForUser(int userID)
		{
			return this.dataReader.GetApprover(userID);
		}
			
	}
}
