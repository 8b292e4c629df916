using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Office.Interop.Word;
using TORVORIA.BusinessRules.Wrappers;
using Xunit;

namespace TORVORIA.Tests.BusinessRulesClient
{
    /// <summary>
    /// The transcription document on the Word stand-in: a new document from a report template,
    /// bookmarks filled, saved, closed and opened again (associate, document properties, hold).
    /// </summary>
    public class WordObjectTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "word-" + Guid.NewGuid().ToString("N"));

        public WordObjectTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A template as a practice makes it in Word: text with a bookmark over each field.
        /// </summary>
        private string MakeTemplate()
        {
            return MakeTemplate(folder);
        }

        internal static string MakeTemplate(string folder)
        {
            Application word = new Application();
            object missing = System.Reflection.Missing.Value;
            Document doc = word.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            doc.Content.Text = "Patient: NAME\rMRN: \rReport\r";
            Mark(doc, "TORVORIA_NAME", 9, 13);
            Mark(doc, "TORVORIA_MRN", 19, 19);
            object path = Path.Combine(folder, "template.dot");
            doc.SaveAs(ref path, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            word.Quit(ref missing, ref missing, ref missing);
            return (string)path;
        }

        internal static void Mark(Document doc, string name, int start, int end)
        {
            Range range = doc.Content;
            range.Start = start;
            range.End = end;
            object r = range;
            doc.Bookmarks.Add(name, ref r);
        }

        [Fact]
        public void BookmarksWrittenIntoANewDocumentAreThereWhenItIsOpenedAgain()
        {
            string template = MakeTemplate();
            string docPath = Path.Combine(folder, "smith^john_1608071914.doc");
            List<string> closed = new List<string>();

            WordObject word = new WordObject(true);
            word.DocumentClosed += (sender, fileName) => closed.Add(fileName);
            word.Add(template);
            word.Save(docPath);
            Assert.Equal("smith^john_1608071914.doc", word.ActiveDocument);

            Assert.Equal("NAME", word.GetBookmarkText("TORVORIA_NAME"));
            Assert.True(word.SetBookmarkText("Smith, John", "TORVORIA_NAME"));
            Assert.True(word.SetBookmarkText("12345", "TORVORIA_MRN"));
            Assert.True(word.SetBookmarkText("Smith, John Q", "TORVORIA_NAME"));
            Assert.False(word.SetBookmarkText("x", "TORVORIA_DOB"));
            Assert.Null(word.GetBookmarkText("TORVORIA_DOB"));

            word.Close(true);
            Assert.Equal(0, word.DocumentCount);
            Assert.Equal(new[] { "smith^john_1608071914.doc" }, closed);

            Assert.True(word.Open(docPath));
            Assert.Equal(1, word.DocumentCount);
            Assert.Equal("Smith, John Q", word.GetBookmarkText("TORVORIA_NAME"));
            Assert.Equal("12345", word.GetBookmarkText("TORVORIA_MRN"));
            word.Dispose();
            Assert.False(word.Visible);
        }

        [Fact]
        public void ClosingWithoutSavingLeavesTheFileAsItWasSaved()
        {
            string template = MakeTemplate();
            string docPath = Path.Combine(folder, "doe^jane_1608071915.doc");

            WordObject word = new WordObject(true);
            word.Add(template);
            word.Save(docPath);
            word.SetBookmarkText("Doe, Jane", "TORVORIA_NAME");
            word.Close(false);

            Assert.True(word.Open(docPath));
            Assert.Equal("NAME", word.GetBookmarkText("TORVORIA_NAME"));
            Assert.False(word.Open(Path.Combine(folder, "missing.doc")));
        }
    }
}
