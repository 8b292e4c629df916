/*
 * Reads dictation permissions from single bits of an integer access code: 0x01 allows create, 0x02
 * review and 0x04 edit, and any other bits are ignored.
 */
namespace TORVORIA.BusinessRules.Security
{
	public class PhoneAuthentication
	{
        private int accessCode;

		public PhoneAuthentication(int accessCode)
		{
			this.accessCode = accessCode;
		}

        public bool CanCreateDictation
        {
            get { return (accessCode & 0x01) > 0; }
        }

        public bool CanReviewDictation
        {
            get { return (accessCode & 0x02) > 0; }
        }

        public bool CanEditDictation
        {
            get { return (accessCode & 0x04) > 0; }
        }

        public string PermissionCode
        {
            get 
            {
                // Letters are added in C, R, E order, so code 5 (bits 0x01 and 0x04) gives "CE",
                // and a code with none of the three bits set gives an empty string.
                string code = "";
                if (this.CanCreateDictation) code += "C";
                if (this.CanReviewDictation) code += "R";
                if (this.CanEditDictation) code += "E";
                return code;
            }
        }
	}
}
