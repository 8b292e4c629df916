using TORVORIA.BusinessRules.Security;
using Xunit;

namespace TORVORIA.Tests.BusinessRules
{
    /// <summary>
    /// Acl reads and sets single bits of a permission code; each bit must be the one ePermissions
    /// names, and setting or clearing one must leave the others alone.
    /// </summary>
    public class AclTests
    {
        [Fact]
        public void EachPermissionSetsAndClearsOnlyItsOwnBit()
        {
            // all other bits set, so a setter that touches a wrong bit shows
            int others = ~((int)ePermissions.CAN_FAX);
            Acl acl = new Acl(others);
            Assert.False(acl.CanFax);

            acl.CanFax = true;
            Assert.Equal(-1, acl.PermissionCode);
            acl.CanFax = false;
            Assert.Equal(others, acl.PermissionCode);

            Acl single = new Acl();
            single.IsTranscriber = true;
            single.CanQATranscription = true;
            single.AutoFax = true;
            Assert.Equal((int)(ePermissions.TRANSCRIBER | ePermissions.CAN_QA_TRANSCRIPTION | ePermissions.AUTO_FAX), single.PermissionCode);
            Assert.True(single.IsTranscriber);
            Assert.False(single.IsPractitioner);
            Assert.False(single.CanFax);
        }
    }
}
