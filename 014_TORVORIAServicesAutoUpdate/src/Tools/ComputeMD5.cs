using System;
using System.IO;

namespace TORVORIA.Services.AutoUpdate.Tools
{
	/// <summary>
	/// Writes UpdateData.xml for the files of a folder: the file list the update server publishes
	/// and AutoUpdateService reads back, each file with its hash as AutoUpdateService computes it.
	/// </summary>
	public class ComputeMD5
	{
		private const string UPDATE_DATA_FILENAME = "UpdateData.xml";

		public static void GenerateMD5HashForFiles(string folder)
		{
			UpdateData updateData = new UpdateData();
			foreach (string fullFileName in Directory.GetFiles(folder))
			{
				string fileName = Path.GetFileName(fullFileName);
				if (fileName == UPDATE_DATA_FILENAME)
				{
					continue;
				}
				UpdateData.FileListRow fl = updateData.FileList.NewFileListRow();
				fl.FileName = fileName;
				fl.FileHash = AutoUpdateService.CalculateMD5Hash(File.ReadAllBytes(fullFileName));
				updateData.FileList.AddFileListRow(fl);
				Console.WriteLine(fl.FileName + " " + fl.FileHash);
			}
			updateData.WriteXml(Path.Combine(folder, UPDATE_DATA_FILENAME));
			Console.WriteLine(updateData.FileList.Count + " files written to " + Path.Combine(folder, UPDATE_DATA_FILENAME));
		}
	}
}
