using System;
using System.Data;
using System.IO;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.Managers
{
	/// <summary>
	/// Downloads a dictation's file from the server into a local folder: the user's audio folder
	/// for a signed-in user, the temporary folder for the server managers (no credentials). From
	/// there it can be moved or saved elsewhere.
	/// </summary>
	public class FileManager : ManagerBase
	{
		private string downloadFolder;
		private string fileName;
		private byte[] fileData;
		private bool decryptData = true;

		/// <summary>
		/// Straight to the database with no credentials (server side).
		/// </summary>
		public FileManager() : base(true)
		{
			NullInitialize();
			downloadFolder = Path.GetTempPath();
		}

		public FileManager(Authentication authObject, bool useWebServices) : base(true)
		{
			Initialize(useWebServices, authObject);
			downloadFolder = torvoriaAudioFolder;
		}

		/// <summary>
		/// Downloads the dictation's file at once; isDownload true takes its audio.
		/// </summary>
		public FileManager(Authentication authObject, bool useWebServices, long dictationID, bool isDownload)
			: this(authObject, useWebServices)
		{
			DownloadFile(dictationID, isDownload);
		}

		/// <summary>
		/// False keeps the audio as the database holds it (encrypted); direct database access only.
		/// </summary>
		public bool DecryptData
		{
			get { return decryptData; }
			set { decryptData = value; }
		}

		public string FileName
		{
			get { return fileName; }
		}

		public byte[] FileData
		{
			get { return fileData; }
		}

		/// <summary>
		/// Fetches the dictation's file (its audio when getAudio) and writes it to the download
		/// folder under the dictation's file name.
		/// </summary>
		public void DownloadFile(long dictationID, bool getAudio)
		{
			DataSet ds;
			if (useWebServices)
			{
				// the web services hand the audio out decrypted
				ds = dataReader.GetDictationFile(dictationID, getAudio);
			}
			else
			{
				ds = dataReader.GetDictationFile(dictationID, getAudio, decryptData);
			}
			if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
			{
				throw new Exception("Unable to retrieve dictation file " + dictationID);
			}

			DataRow row = ds.Tables[0].Rows[0];
			fileName = row[3].ToString();
			fileData = row[0] as byte[];
			if (fileData != null)
			{
				Directory.CreateDirectory(downloadFolder);
				File.WriteAllBytes(downloadFolder + fileName, fileData);
			}
		}

		/// <summary>
		/// Moves the downloaded file into the folder path (which ends with a separator).
		/// </summary>
		public void MoveFile(string path)
		{
			if (File.Exists(path + fileName))
			{
				File.Delete(path + fileName);
			}
			File.Move(downloadFolder + fileName, path + fileName);
		}

		/// <summary>
		/// Writes the downloaded data into the folder path under name (the dictation's file name
		/// when empty).
		/// </summary>
		public void SaveFile(string path, string name)
		{
			File.WriteAllBytes(path + (string.IsNullOrEmpty(name) ? fileName : name), fileData);
		}
	}
}
