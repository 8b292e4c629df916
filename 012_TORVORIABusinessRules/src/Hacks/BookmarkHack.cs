using System.Collections.Generic;

namespace TORVORIA.BusinessRules.Hacks
{
    /// <summary>
    /// The text each bookmark held when DocumentManager first read it (a date format in date
    /// bookmarks), kept across writes to the same document and cleared for each new association.
    /// </summary>
    public static class BookmarkHack
    {
        public static Dictionary<string, string> InitialBookmarkValues = new Dictionary<string, string>();

        public static void ResetBookmarkDict()
        {
            InitialBookmarkValues.Clear();
        }
    }
}
