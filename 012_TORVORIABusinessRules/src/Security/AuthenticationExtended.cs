/*
 * Holds two 64-bit extended permission sets for one user. They are read once at construction
 * through ClientReadData and written back with a WriteData built from the same credentials. The
 * four portal visibility properties each map to one bit of the first set and save both sets on
 * every assignment. EnableShadowCopy reads the second set and has no setter. SaveAclEx replaces
 * both sets at once and saves them.
 */
using System.Data.SqlClient;
using System.Security;

using TORVORIA.DataAccess;
using TORVORIA.SharedServices.Exceptions;
using TORVORIA.SharedServices.Encryption;

using TORVORIA.BusinessObjects.Services;

using log4net;

namespace TORVORIA.BusinessRules.Security
{
	/// <summary>
	/// Summary description for AuthenticationExtended.
	/// </summary>
    public class AuthenticationExtended
    {
        int userID;
        /// <summary>
        /// acl1 holds the portal view bits 1, 2, 4 and 8; acl2 holds the flags named by
        /// ePermissionsEx2.
        /// </summary>
        long acl1, acl2;
        private ReadData dataReader;
        private WriteData dataWriter;
		public AuthenticationExtended(int userID, bool useWebServices, string username, string passwordHash)
        {
			dataReader = new ReadData(useWebServices, username, passwordHash);
            dataWriter = new WriteData(useWebServices, username, passwordHash);
            // ReadData.GetAuthExtended answers null over web services; ClientReadData reads both ways
            string speciality;
            // Element 0 becomes acl1 and element 1 becomes acl2, so the returned array needs at
            // least two entries.
            long[] newAcl = new ClientReadData(useWebServices, username, passwordHash).GetAuthExtended(userID, out speciality);

            this.userID = userID;
            this.acl1 = newAcl[0];
            this.acl2 = newAcl[1];

        }

        private void SaveACL()
        {
            dataWriter.UpdateAuthEx(this.userID, this.acl1, this.acl2);
        }

		/// <summary>
		/// Overwrites both cached sets with the given values and writes them in a single call.
		/// </summary>
		public void SaveAclEx(long acl1, long acl2)
		{
			this.acl1 = acl1;
			this.acl2 = acl2;
			SaveACL();
		}

        public bool IsPortalPendingVisible
        {
            get
            {
                return ((acl1 & 1L) > 0);
            }
            set
            {
                // Example: with acl1 at 4, setting this to true gives 5 and setting it to false
                // gives 4. Either way both sets are written, with acl2 unchanged.
                if (value)
                    acl1 |= 1L;
                else
                    acl1 &= ~1L;

                dataWriter.UpdateAuthEx(this.userID, acl1, acl2);
            }
        }

        public bool IsPortalInboxVisible
        {
            get
            {
                return ((acl1 & 2L) > 0);
            }
            set
            {
                // Each setter makes one write to storage, so setting several views means several
                // writes of the full pair.
                if (value)
                    acl1 |= 2L;
                else
                    acl1 &= ~2L;

                dataWriter.UpdateAuthEx(this.userID, acl1, acl2);
            }
        }

        public bool IsPortalRejectedVisible
        {
            get
            {
                return ((acl1 & 4L) > 0);
            }
            set
            {
                if (value)
                    acl1 |= 4L;
                else
                    acl1 &= ~4L;

                dataWriter.UpdateAuthEx(this.userID, acl1, acl2);
            }
        }

        /// <summary>
        /// The desktop client keeps timed copies of the documents being typed (ShadowCopyManager).
        /// </summary>
        public bool EnableShadowCopy
        {
            get
            {
                return ((acl2 & (long)ePermissionsEx2.ENABLE_SHADOW_COPY) > 0);
            }
        }

        public bool IsPortalFinalVisible
        {
            get
            {
                return ((acl1 & 8L) > 0);
             }
            set
            {
                if (value)
                    acl1 |= 8L;
                else
                    acl1 &= ~8L;

                dataWriter.UpdateAuthEx(this.userID, acl1, acl2);
            }
        }

    }
}
