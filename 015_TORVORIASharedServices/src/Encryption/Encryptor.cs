using System; 
using System.IO;
using System.Security.Cryptography;

namespace TORVORIA.SharedServices.Encryption
{
	/// <summary>
	/// Encrypts data with the chosen algorithm; the counterpart of Decryptor.
	/// </summary>
	public class Encryptor
	{
		private EncryptTransformer transformer;
		private byte[] initVec;

		public Encryptor( EncryptionAlgorithm algId )
		{
			transformer = new EncryptTransformer( algId );
		}

		public byte[] IV
		{
			set { initVec = value; }
		}

		public byte[] Encrypt( byte[] bytesData, byte[] bytesKey )
		{
			MemoryStream memStream = new MemoryStream();
			transformer.IV = initVec;

			ICryptoTransform transform = transformer.GetCryptoServiceProvider( bytesKey );
			CryptoStream crStream = new CryptoStream( memStream, transform, CryptoStreamMode.Write );

			try
			{
				crStream.Write( bytesData, 0, bytesData.Length );
			}
			catch ( Exception ex )
			{
				throw new Exception( "Error while writing encrypted data to the stream: \n" + ex.Message );
			}

			crStream.FlushFinalBlock();
			crStream.Close();

			return memStream.ToArray();
		}
	}
}
