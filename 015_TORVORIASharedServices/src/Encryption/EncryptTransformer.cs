using System;
using System.Security.Cryptography;

namespace TORVORIA.SharedServices.Encryption
{
	/// <summary>
	/// Gives the encrypting transform of the chosen algorithm for a key and IV.
	/// </summary>
	public class EncryptTransformer
	{
		private EncryptionAlgorithm algorithmID;
		private byte[] initVec;

		public EncryptTransformer( EncryptionAlgorithm algId )
		{
			algorithmID = algId;
		}

		public byte[] IV
		{
			set { initVec = value; }
		}

		public ICryptoTransform GetCryptoServiceProvider( byte[] bytesKey )
		{
			return CreateAlgorithm( algorithmID ).CreateEncryptor( bytesKey, initVec );
		}

		/// <summary>
		/// The symmetric algorithm for an EncryptionAlgorithm value (CBC mode).
		/// </summary>
		internal static SymmetricAlgorithm CreateAlgorithm( EncryptionAlgorithm algId )
		{
			switch ( algId )
			{
				case EncryptionAlgorithm.Des:
					return new DESCryptoServiceProvider();
				case EncryptionAlgorithm.Rc2:
					return new RC2CryptoServiceProvider();
				case EncryptionAlgorithm.Rijndael:
					return new RijndaelManaged();
				case EncryptionAlgorithm.TripleDes:
					return new TripleDESCryptoServiceProvider();
				case EncryptionAlgorithm.AES256:
					AesManaged aes = new AesManaged();
					aes.KeySize = 256;
					return aes;
				default:
					throw new CryptographicException( "Algorithm ID '" + algId + "' not supported." );
			}
		}
	}
}
