/*
 * Document counts: words, lines and chars are decimal, while pages are an int.
 */
namespace TORVORIA.BusinessObjects {
    public struct Statistics {
        public decimal wordCount;
        public decimal lineCount;
        public decimal charCount;
        public int pageCount;
    }
}
