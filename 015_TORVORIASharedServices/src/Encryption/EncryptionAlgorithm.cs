/*
 * Numbered symmetric cipher choices; the values start at 1.
 */
namespace TORVORIA.SharedServices.Encryption
{
	public enum EncryptionAlgorithm
	{
		Des = 1,
		Rc2 = 2,
		Rijndael = 3,
		TripleDes = 4,
		AES256 = 5
	}
}
