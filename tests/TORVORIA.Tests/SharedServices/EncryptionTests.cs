using System.Text;
using TORVORIA.SharedServices.Encryption;
using Xunit;

namespace TORVORIA.Tests.SharedServices
{
    public class EncryptionTests
    {
        [Fact]
        public void Aes256EncryptThenDecryptGivesTheDataBack()
        {
            byte[] key = Encoding.ASCII.GetBytes("0123456789abcdef0123456789ABCDEF");
            byte[] iv = Encoding.ASCII.GetBytes("fedcba9876543210");
            byte[] data = Encoding.UTF8.GetBytes("RIFF dictation bytes \u00e9\u00e8 of some length");

            Encryptor enc = new Encryptor(EncryptionAlgorithm.AES256);
            enc.IV = iv;
            byte[] cipher = enc.Encrypt(data, key);
            Assert.NotEqual(data, cipher);
            Assert.Equal(0, cipher.Length % 16);

            Decryptor dec = new Decryptor(EncryptionAlgorithm.AES256);
            dec.IV = iv;
            Assert.Equal(data, dec.Decrypt(cipher, key));
        }

        [Fact]
        public void SearchIndexGivesOneTokenPerWordIgnoringCaseAndSplittingDigits()
        {
            SearchIndex index = new SearchIndex();
            string tokens = index.GetIndexString("Patient  weighs 42kg");

            Assert.Equal(index.GetIndexString("patient WEIGHS 42 kg"), tokens);
            Assert.Equal(4, tokens.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.NotEqual(index.GetIndexString("patients"), index.GetIndexString("patient"));
        }
    }
}
