/*
 * Mutable result record for one dictation's count: lines, words and characters as doubles, pages
 * as an integer, plus a LineCountProcess value.
 */
using TORVORIA.BusinessObjects.Dictionary;

namespace TORVORIA.BusinessObjects.Entities.LineCount
{
    public class LineCountResults
    {
        #region Fields
        /// <summary>
        /// Double rather than integer, so fractional counts can be held.
        /// </summary>
        private double lines;
        private double words;
        private double characters;
        private int pages;
        private long dictationID;
        private LineCountProcess countProcess;


        #endregion Fields

        #region Constructors
        /// <summary>
        /// Arguments map by name rather than by field order: wordCount goes to Words and charCount
        /// to Characters. No value is checked, so negative or fractional counts are kept as given.
        /// </summary>
        public LineCountResults(long dictationID, double lineCount, double wordCount, double charCount, int pageCount, LineCountProcess countProcess)
        {
            this.dictationID = dictationID;
            this.lines = lineCount;
            this.characters = charCount;
            this.words = wordCount;
            this.pages = pageCount;
            this.countProcess = countProcess;
        }
        #endregion Constructors

        #region Properties
        public long DictationID
        {
            get { return this.dictationID; }
            set { this.dictationID = value; }
        }

        public double Lines
        {
            get { return this.lines; }
            set { this.lines = value; }
        }

        public double Words
        {
            get { return this.words; }
            set { this.words = value; }
        }

        public double Characters
        {
            get { return this.characters; }
            set { this.characters = value; }
        }
        public int Pages
        {
            get { return this.pages; }
            set { this.pages = value; }
        }

        public LineCountProcess CountProcess
        {
            get { return this.countProcess; }
            set { this.countProcess = value; }
        }


        #endregion Properties


    }
}
