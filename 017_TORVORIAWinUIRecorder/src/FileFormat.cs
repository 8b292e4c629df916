/*
 * Keeps a fixed list of wildcard patterns for supported audio formats and uses it to count and
 * list matching directory entries, to reduce the patterns to bare extensions, and to find the
 * existing audio file behind a document name. List order matters: results are grouped by pattern
 * in that order, and the first extension found wins.
 */
using System;
using System.IO; 
using System.Collections.Generic;

namespace TORVORIA.WinUI.Recorder
{
    public class FileFormat
    {
        // Input files are supported in these formats
        const string SupportedFormats = "*.dss,*.wma,*.ogg,*.mp3,*.vox,*.wav";
        /// <summary>
        /// Patterns split in the constructor, such as "*.dss"; GetSupportedFormats strips the '*'
        /// to give ".dss".
        /// </summary>
        private string[] SupportedFormat;

        public FileFormat()
        {
            SupportedFormat = SupportedFormats.Split(',');
        }

        public int GetSupportedFileCount(string directory)
        {
            int total = 0;

            for (int i = 0; i < SupportedFormat.Length; i++)
            {
                // GetFileSystemEntries also counts subdirectories whose names match a pattern.
                total += Directory.GetFileSystemEntries(directory, SupportedFormat[i]).Length; 
            }
            return total;
        }

        public string[] GetSupportedFiles(string directory)
        {
            int index = 0;

            // The array is sized by a counting pass and filled in a second pass, each CopyTo
            // starting where the previous one ended.
            string[] files = new string[this.GetSupportedFileCount(directory)]; 

            for (int i = 0; i < SupportedFormat.Length; i++)
            {
                string[] f = Directory.GetFileSystemEntries(directory, SupportedFormat[i]);
                f.CopyTo(files, index);
                index += f.Length; 
            }
            return files; 
        }

        public string[] GetSupportedFormats()
        {
            string[] fmt = new string [SupportedFormat.Length]; 
            for (int i = 0; i < SupportedFormat.Length; i++)
            {
                string format = SupportedFormat[i].Replace("*", ""); 
                fmt[i] = format; 
            }
            return fmt; 
        }

        /// <summary>
        /// Everything from the last dot, lowercased: "a.b.DSS" gives ".dss". A name with no dot
        /// makes Substring throw.
        /// </summary>
        public string GetFileExtension(string file)
        {
            return file.Substring(file.LastIndexOf(".")).ToLower();
        }

        /// <summary>
        /// DictationDirectory is joined as-is, so it needs its trailing separator. For "dict\\" and
        /// "memo.doc", dict\memo.dss is tried first. Returns "" if no candidate exists.
        /// </summary>
        public string GetFullDictationPath(string DictationDirectory, string DocumentName)
        {
            string path = DictationDirectory + DocumentName.Substring(0, DocumentName.LastIndexOf("."));

            for (int i = 0; i < SupportedFormat.Length; i++)
            {
                string format = SupportedFormat[i].Replace("*", ""); 
                if (File.Exists(path + format))
                    return path + format; 
            }
            return "";
        }
    }
}
