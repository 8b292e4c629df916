/*
 * Collapses each run of repeated characters in a passcode to one, so "1122333" becomes "123".
 */
namespace TORVORIA.BusinessRules.Utilities
{
	public class PhoneServices
	{
		public PhoneServices()
		{
		}

		public static string ParsePhonePasscode(string input)
		{
			string newBuffer = "";

			char prev = 'a';

			foreach(char curr in input)
			{
				if(prev != curr)
				{
					newBuffer += curr;
					prev = curr;
				}
			}
			return newBuffer;
		}
	}
}
