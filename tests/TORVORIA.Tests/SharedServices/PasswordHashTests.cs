using TORVORIA.SharedServices.Encryption;
using Xunit;

namespace TORVORIA.Tests.SharedServices
{
    public class PasswordHashTests
    {
        [Fact]
        public void SaltedHashVerifiesOnlyTheSamePasswordAndSalt()
        {
            string salt = PasswordHash.CreateSalt(16);
            Assert.Equal(24, salt.Length);
            Assert.NotEqual(salt, PasswordHash.CreateSalt(16));

            string hash = PasswordHash.CreatePasswordHash("secret", salt);
            Assert.Equal(hash, PasswordHash.CreatePasswordHash("secret", salt));
            Assert.NotEqual(hash, PasswordHash.CreatePasswordHash("Secret", salt));
            Assert.NotEqual(hash, PasswordHash.CreatePasswordHash("secret", PasswordHash.CreateSalt(16)));
            Assert.Matches("^[0-9A-F]{40}$", hash);
        }
    }
}
