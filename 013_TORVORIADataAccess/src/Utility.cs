using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Configuration;
using TORVORIA.SharedServices.Exceptions;
using TORVORIA.SharedServices.Encryption;
using System.Security.Cryptography;
using System.Text;
using System.Reflection;

namespace TORVORIA.DataAccess
{
	/// <summary>
	/// This class contains various helper methods and functions that are
	/// used repeatedly at various places in the code.
	/// </summary>
	public class Utility
	{
		#region Declarations

		/// <summary>
		/// Holds the page name on which the exceptions will be raised from this class
		/// </summary>
		private const string PAGENAME = "TORVORIA.DataAccess.Utility_cs";
		internal const int ENC_KEY_LENGTH = 32;
        internal const int ENC_IV_LENGTH = 16;

		internal enum Encoding
		{
			ASCII,
			UTF8
		}

		#endregion

		#region Properties

		/// <summary>
		/// Holds the encyrption Key to be used for encrypting/decrypting TORVORIA messages
		/// exchanged with the Plugin
		/// </summary>
		public static string encKey
		{
			get
			{
				try
				{
					string _basePath;
					
					if (System.Configuration.ConfigurationManager.AppSettings["ConfigFilesBasePath"] != null)
						_basePath = System.Configuration.ConfigurationManager.AppSettings["ConfigFilesBasePath"];
					else
						_basePath = @"C:\Windows\System32\";
					
					StreamReader sr = File.OpenText(_basePath + @"torvoriaEncKey.txt");
					string encKeyString = sr.ReadLine();

					sr.Close();
					
					return encKeyString;
				}
				catch (Exception ex)
				{
					throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name);
				}

			}
		}

		/// <summary>
		/// Holds the IV string to be used for encrypting/decrypting TORVORIA messages
		/// exchanged with the Plugin
		/// </summary>
		public static string encIV
		{
			get
			{
				try
				{
					string _basePath;

					if (System.Configuration.ConfigurationManager.AppSettings["ConfigFilesBasePath"] != null)
						_basePath = System.Configuration.ConfigurationManager.AppSettings["ConfigFilesBasePath"];
					else
						_basePath = @"C:\Windows\System32\";

					StreamReader sr = File.OpenText(_basePath + @"torvoriaEncIV.txt");
					string encIVString = sr.ReadLine();

					sr.Close();
					
					return encIVString;
				}
				catch (Exception ex)
				{
					throw ExceptionHandler.WrapException(ex, PAGENAME, MethodInfo.GetCurrentMethod().Name);
				}
			}
		}

		#endregion
		
		/// <summary>
		/// This method extracts creation time from the name of the
		/// audio file uploaded by plugin
		/// </summary>
		/// <param name="filename"></param>
		/// <returns></returns>
        public static DateTime ParseDateTime(string filename)
		{
			string[] findotSeperated = filename.Split('.');
			if (findotSeperated.Length != 2)
				throw new Exception("Filename format not recognized");

			string[] hipenSeperated = findotSeperated[0].Split('-');
			if (hipenSeperated.Length != 3)
				throw new Exception("Filename format not recognized");

			string datepart = hipenSeperated[1];
			string timepart = hipenSeperated[2];

			return new DateTime(
				Convert.ToInt32(datepart.Substring(4)),
				Convert.ToInt32(datepart.Substring(0, 2)),
				Convert.ToInt32(datepart.Substring(2, 2)),
				Convert.ToInt32(timepart.Substring(0, 2)),
				Convert.ToInt32(timepart.Substring(2, 2)),
				Convert.ToInt32(timepart.Substring(4)));
		}

		/// <summary>
		/// This method calculates the MD5 Key/Hash of the provided file.
		/// The calculated key matches the hash calculated at the Plugin.
		/// Hash is used to identify the data corruption in the file.
		/// </summary>
		/// <param name="filePath"></param>
		/// <returns></returns>
		public static string CalculateMD5Hash(string filePath)
		{
			return CalculateMD5Hash(File.ReadAllBytes(filePath));
		}

		/// <summary>
		/// Overload function that calculates the MD5 Key/Hash of the provided byte array.
		/// The calculated key matches the hash calculated at the Plugin.
		/// Hash is used to identify the data corruption in the file.
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public static string CalculateMD5Hash(byte[] input)
		{
			MD5 MD5Algo = new MD5CryptoServiceProvider();
			MD5Algo.Initialize();
			return Convert.ToBase64String(MD5Algo.ComputeHash(input));
		}

		/// <summary>
		/// This method decrypts the given ciphertext byte array using
		/// the pre-defined key and the IV using the shared Encryption
		/// framework for decryption
		/// </summary>
		/// <param name="input"></param>
		/// <returns></returns>
		public static byte[] DecryptData(byte[] input)
		{
			//Get the Key & IV
			byte[] encBytes1 = new byte[ENC_KEY_LENGTH];
			byte[] encBytes2 = new byte[ENC_IV_LENGTH];
            Decryptor dec = null;

			//Fill the key bytes
			for (int i = 0; i < ENC_KEY_LENGTH; i++)
				encBytes1[i] = Convert.ToByte(encKey[i]);

			//Fill the IV bytes
			for (int i = 0; i < ENC_IV_LENGTH; i++)
				encBytes2[i] = Convert.ToByte(encIV[i]);
			
			dec = new Decryptor(EncryptionAlgorithm.AES256);
			dec.IV = encBytes2;
			return dec.Decrypt(input, encBytes1);
		}

		/// <summary>
		/// This method decrypts some particular values of the given DataSet and
		/// reinserts them into the dataset.
		/// This method is called once a new dictation is detected from the MT(TORVORIA)
		/// application. It decrypts the audio file uploaded by the plugin.
		/// </summary>
		/// <param name="ds"></param>
		public static void DecryptDataSet(ref DataSet ds)
		{
			//Get the Key & IV
			byte[] encBytes1 = new byte[ENC_KEY_LENGTH];
			byte[] encBytes2 = new byte[ENC_IV_LENGTH];
			byte[] data = new byte[((byte[])ds.Tables[0].Rows[0][0]).Length];
			Decryptor dec = null;

			//Fill the key bytes
			for (int i = 0; i < ENC_KEY_LENGTH; i++)
				encBytes1[i] = Convert.ToByte(encKey[i]);

			//Fill the IV bytes
			for (int i = 0; i < ENC_IV_LENGTH; i++)
				encBytes2[i] = Convert.ToByte(encIV[i]);
			
			//Get the dataset out
			dec = new Decryptor(EncryptionAlgorithm.AES256) ;
			dec.IV = encBytes2;
			data = dec.Decrypt((byte[])ds.Tables[0].Rows[0][0], encBytes1);
			ds.Tables[0].Rows[0][0] = data;
			ds.Tables[0].Rows[0][2] = data.Length;
			ds.AcceptChanges();
		}

		/// <summary>
		/// This method takes an input as a byte array and encrypts it using
		/// a pre-defined key and IV (stored as text files) using the shared
		/// Encryption framework
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		internal static byte[] EncryptData(byte[] data)
		{
			//Get the Key & IV
			byte[] encBytes1 = new byte[ENC_KEY_LENGTH];
            byte[] encBytes2 = new byte[ENC_IV_LENGTH];
            Encryptor enc;
			
			//Fill the key bytes
			for (int i = 0; i < ENC_KEY_LENGTH; i++)
				encBytes1[i] = Convert.ToByte(encKey[i]);

			//Fill the IV bytes
			for (int i = 0; i < ENC_IV_LENGTH; i++)
				encBytes2[i] = Convert.ToByte(encIV[i]);
			
			enc = new Encryptor(EncryptionAlgorithm.AES256);
			enc.IV = encBytes2;
			return enc.Encrypt(data, encBytes1);
		}

		/// <summary>
		/// This method decrypts the provided 64bit string using
		/// the pre-defined key & IV (read from text files)
		/// Encoding scheme for the decrypted string could be either 
		/// ASCII or UTF8
		/// </summary>
		/// <param name="_64BitStr"></param>
		/// <param name="encoding"></param>
		/// <returns></returns>
		internal static string DecryptAndDecode64BitString(string _64BitStr, Encoding encoding)
		{
			string returnStr = "";
			byte[] decryptedString = DecryptData(Convert.FromBase64String(_64BitStr));
			if (encoding == Encoding.UTF8)
			{
				returnStr = System.Text.Encoding.UTF8.GetString(decryptedString);
			}
			else if (encoding == Encoding.ASCII)
			{
				returnStr = System.Text.Encoding.ASCII.GetString(decryptedString);
			}
			else
			{
				throw new Exception("Unsupported Encoding format");
			}

			return returnStr;
		}

		internal static string SearializeDataTable(DataTable dt)
		{
			StringWriter stringWriter = new StringWriter();
			XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter);
			xmlTextWriter.Formatting = Formatting.Indented;
			xmlTextWriter.WriteStartDocument();
			xmlTextWriter.WriteStartElement("data");
			dt.WriteXml(xmlTextWriter);
			xmlTextWriter.WriteEndElement();
			xmlTextWriter.WriteEndDocument();
			xmlTextWriter.Flush();
			xmlTextWriter.Close();
			stringWriter.Flush();
			return stringWriter.ToString();
		}
	}

}
