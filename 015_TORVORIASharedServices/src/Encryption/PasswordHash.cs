using System;
using System.Security.Cryptography;

namespace TORVORIA.SharedServices.Encryption
{
	/// <summary>
	/// Creates salts and salted password hashes.
	/// </summary>
	public class PasswordHash
	{
		public PasswordHash()
		{ }

		/// <summary> 
		/// Creates a salt string to use within the password hash. 
		/// </summary> 
		public static string CreateSalt(int size) 
		{ 
			//Generate a cryptographic random number using the cryptographic 
			//service provider
			RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider(); 
			byte[] buff = new byte[size]; 
			rng.GetBytes(buff); 
			// Return a Base64 string representation of the random number 
			return Convert.ToBase64String(buff); 
		} 

		/// <summary> 
		/// Generates a password hash for the given password and salt using the SHA1 algorithm. 
		/// </summary> 
		public static string CreatePasswordHash(string pwd, string salt) 
		{ 
			string saltAndPwd = pwd + salt; 
			string hashedPwd = 
				System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile( 
				saltAndPwd, "SHA1"); 
			return hashedPwd; 
		} 
	}
}
