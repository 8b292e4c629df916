using System;
using System.Security.Cryptography;

namespace TORVORIA.SharedServices.Encryption
{
	/// <summary>
	/// Gives the decrypting transform of the chosen algorithm for a key and IV.
	/// </summary>
	public class DecryptTransformer
	{
		private EncryptionAlgorithm algorithmID;
		private byte[] initVec;

		public DecryptTransformer( EncryptionAlgorithm algId )
		{
			algorithmID = algId;
		}

		public byte[] IV
		{
			set { initVec = value; }
		}

		public ICryptoTransform GetCryptoServiceProvider( byte[] bytesKey )
		{
			return EncryptTransformer.CreateAlgorithm( algorithmID ).CreateDecryptor( bytesKey, initVec );
		}
	}
}
