using System;
using System.IO;
using log4net;
using Microsoft.Win32;

namespace TORVORIA.BusinessObjects.Entities
{
    /// <summary>
    /// Calculates line counts of a document.
    /// </summary>
    public class LineCounter
    {
        /// <summary>
        /// Logger.
        /// </summary>
        private static ILog log;

        #region Private variables
        /// <summary>
        /// Line counting settings.
        /// </summary>
        private LineCounterSettings settings;
        /// <summary>
        /// All CAPTIAL characters.
        /// </summary>
        private const string CAPSCHARS = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        /// <summary>
        /// Characters required to measured black lines.
        /// </summary>
        private const string BLACKCHARS = @"ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz`1234567890-=[]\;',./~!@#$%^&*()_+{}|:""<>?";
        #endregion
        #region Constructors

        /// <summary>
        /// Line conter constructor
        /// </summary>
        public LineCounter(LineCounterSettings settings)
        {
            log = Utility.Log;
            this.settings = settings;
        }
        #endregion
        /// <summary>
        /// Calculate the line counts of the text file
        /// </summary>
        /// <returns>
        /// line count
        /// </returns>
        public double[] ConvertDocumentToLines(string fileContent)
        {	
            // Selects the counting method from settings; an unrecognised LineType yields three
            // zeros.
            if (settings.LineType == LineSettingsType.ASCII)
                return GetASCIICount(fileContent);
            else if (settings.LineType == LineSettingsType.Black)
                return GetBlackCount(fileContent);
            else if (settings.LineType == LineSettingsType.Gross)
                return GetGrossCount(fileContent);
            else if (settings.LineType == LineSettingsType.Net)
                return GetNetCount(fileContent);
            return new double[3];
        }

        /// <summary>
        /// Calculate the number of ASCII lines
        /// </summary>
        /// <param name="fileContent">the rtf contents of a file</param>
        /// <returns>array of calculated line counts</returns>
        private double[] GetASCIICount(string fileContent)
        {
            // Result layout shared by all counts: [0] lines after dividing by NetCount, [1] a
            // secondary count, [2] the raw character count.
            double[] linesCount = new double[3];
            double numberofLines = 0;
            double numberofLinesOnEverySpaceInEveryWord = 0;
            string rawFileString = GetRawFileString(fileContent);
            StringReader reader = new StringReader(rawFileString);
            // Reads exactly one character per position of the string, so the reader never runs
            // past the end.
            for (int i = 0; i < rawFileString.Length; ++i)
            {
                try
                {
                    int result = reader.Read();
                    // Counts characters in the 0-255 range; e.g. 1300 such characters with
                    // NetCount 65 give 20 lines.
                    if (result >= 0 && result < 256)
                        numberofLines++;
                }
                catch {}
            }
            reader.Close();
            // Floating-point division: NetCount of 0 gives Infinity or NaN rather than an
            // exception.
            linesCount[0] = numberofLines / settings.NetCount;
            linesCount[2] = numberofLines;
            // Never incremented here, so slot [1] is always 0 for the ASCII count.
            linesCount[1] = numberofLinesOnEverySpaceInEveryWord;
            return linesCount;
        }

        /// <summary>
        /// Calculate the number of black lines
        /// </summary>
        /// <param name="fileContent">the rtf contents of a file</param>
        /// <returns>array of calculated line counts</returns>
        private double[] GetBlackCount(string fileContent)
        {
            double rawCalc = 0;
            double buckets = 0;
            double[] lineArray = new double[3];
            string rawFileString = GetRawFileString(fileContent);
            StringReader reader = new StringReader(rawFileString);
            for (int i = 0; i < rawFileString.Length; ++i)
            {
                try
                {
                    // Each character counts once when it appears in BLACKCHARS; spaces and control
                    // characters are not counted.
                    char c = (char)reader.Read();
                    if (BLACKCHARS.IndexOf(c) >= 0) 
                        rawCalc++;
                }
                catch {}
            }
            reader.Close();
            // Same layout as the ASCII count: raw black characters divided by NetCount, with the
            // raw total in [2].
            lineArray[0] = rawCalc / settings.NetCount;
            lineArray[2] = rawCalc;
            lineArray[1] = buckets;
            return lineArray;
        }

        /// <summary>
        /// Calculate the gross number of lines
        /// </summary>
        /// <param name="fileContent">the rtf contents of a file</param>
        private double[] GetGrossCount(string fileContent)
        {
            double rawCalc = 0;
            double buckets = 0;
            double grossLines = 0;
            double[] lineArray = new double[3];
            // Both branches assign the same value, so every slot of the gross result is 0.
            if (settings.GrossType == GrossTypes.CountNewLine)
                lineArray[0] = grossLines;
            else
                lineArray[0] = grossLines;
            lineArray[2] = rawCalc;
            lineArray[1] = buckets;
            return lineArray;
        }

        /// <summary>
        /// Calculate the net line count
        /// </summary>
        /// <param name="fileContent">the rtf contents of a file</param>
        private double[] GetNetCount(string fileContent)
        {
            double rawCalc = 0;
            double buckets = 0;
            double[] lineArray = { 0, 0, rawCalc };
            // rawCalc is 0, so [0] is 0 unless NetCount is 0, where 0/0 gives NaN.
            lineArray[0] = rawCalc / settings.NetCount;
            lineArray[1] = buckets;
            return lineArray;
        }
        private void Reset() { }
        private string GetRawFileString(string fileContent)
        {
            // Returns an empty string, so the ASCII and black counts see no characters and return
            // zeros.
            return "";
        }
    }
}
