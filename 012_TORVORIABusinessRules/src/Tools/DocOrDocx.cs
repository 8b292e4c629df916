using System;
using System.IO;
using System.Web;

namespace TORVORIA.BusinessRules.Tools
{
	/// <summary>
	/// Determines if a file is a .doc or a .docx
	/// </summary>
	public class DocOrDocx
	{
        /// <summary>
        /// Determines whether the given file data is a .docx file.
        /// </summary>
        /// <param name="file">The file data.</param>
        /// <returns>
        ///     <c>true</c> if the given file data is a .docx file; otherwise, <c>false</c>.
        /// </returns>
        /// <exception cref="System.Exception">File data is missing</exception>
		public static bool IsDocx(byte[] file)
		{
			// At least three bytes are required even though only the first two are checked.
			if (file==null) throw new Exception("File data is missing");
			if (file.Length<3) throw new Exception("File data is corrupt");
			// Bytes 80 and 75 are "PK", the zip signature a .docx begins with; anything else is
			// treated as the older .doc format.
			if (file[0]==80 && file[1]==75) return true;
			return false;
		}
        /// <summary>
        /// Gets the document extension based off the bytes.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <returns></returns>
		public static string GetDocumentExtension(byte[] file)
		{
			// Throws on null or short data, as IsDocx does.
			if (IsDocx(file)) return ".docx";
			return ".doc";
		}
        /// <summary>
        /// Gets the template extension based off the bytes.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <returns></returns>
		public static string GetTemplateExtension(byte[] file)
		{
			if (IsDocx(file)) return ".dotx";
			return ".dot";
		}

	
	}
}
