using System;
using System.IO;
using Microsoft.Office.Interop.Word;
using TORVORIA.BusinessRules.Hacks;
using TORVORIA.BusinessRules.Managers;
using TORVORIA.BusinessRules.Wrappers;
using Xunit;

namespace TORVORIA.Tests.BusinessRulesClient
{
    /// <summary>
    /// Document properties filling the report's bookmarks through DocumentManager and the Word
    /// stand-in: a date goes into each bookmark in the layout the template shows there.
    /// </summary>
    public class DocumentManagerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "docmgr-" + Guid.NewGuid().ToString("N"));

        public DocumentManagerTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A template whose bookmarks each cover the given text (the first place it stands).
        /// </summary>
        private string MakeTemplate(string text, params string[] bookmarksAndText)
        {
            Application word = new Application();
            object missing = System.Reflection.Missing.Value;
            Document doc = word.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            doc.Content.Text = text;
            for (int i = 0; i < bookmarksAndText.Length; i += 2)
            {
                int start = text.IndexOf(bookmarksAndText[i + 1]);
                WordObjectTests.Mark(doc, bookmarksAndText[i], start, start + bookmarksAndText[i + 1].Length);
            }
            object path = Path.Combine(folder, "template.dot");
            doc.SaveAs(ref path, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            word.Quit(ref missing, ref missing, ref missing);
            return (string)path;
        }

        [Fact]
        public void ADateIsWrittenInTheLayoutEachBookmarkOfTheTemplateShows()
        {
            string template = MakeTemplate("MRN: [mrn]\rDOB: yyyy-MM-dd\rBorn on MMMM d, yyyy.\r",
                "TORVORIA_MRN", "[mrn]", "TORVORIA_DOB", "yyyy-MM-dd", "TORVORIA_DOB1", "MMMM d, yyyy");
            BookmarkHack.ResetBookmarkDict();
            WordObject word = new WordObject(true);
            word.Add(template);
            word.Save(Path.Combine(folder, "doe^jane_1608071915.doc"));

            DocumentManager entry = new DocumentManager(word);
            entry.MRN = "12345";
            entry.DOB = new DateTime(1950, 3, 4).ToString();

            Assert.Equal("12345", entry.MRN);
            Assert.Equal("1950-03-04", word.GetBookmarkText("TORVORIA_DOB"));
            Assert.Equal(new DateTime(1950, 3, 4).ToString("MMMM d, yyyy"), word.GetBookmarkText("TORVORIA_DOB1"));

            // a second save of the properties formats against the template's layout, not the last date
            entry.DOB = new DateTime(1961, 11, 12).ToString();
            Assert.Equal("1961-11-12", word.GetBookmarkText("TORVORIA_DOB"));

            word.Dispose();
        }
    }
}
