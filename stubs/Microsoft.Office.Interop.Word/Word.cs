// Stand-in for Microsoft Word's automation library (Microsoft.Office.Interop.Word), with only the
// members that TORVORIA.BusinessRules calls (Wrappers.WordObject; Tools.LineCounter, ESignMarker,
// DemographicsUpdater). Word itself is a host program that can't be had here; this is a plain
// stand-in that lets the project's code run: an Application holds documents in memory, each one a
// text (paragraphs end in '\r', as in Word) with named bookmarks over it. Documents are opened from
// and saved to files in the stand-in's own plain format (DocumentFile below); a file in any other
// format, such as a real .doc holding an empty Word document, opens as an empty document.
// Nothing is laid out or shown: a line is up to 80 characters of a paragraph, a page 50 lines, and
// all text has one font. Headers and footers are empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Word
{
    public delegate void ApplicationEvents4_DocumentBeforeCloseEventHandler(Document Doc, ref bool Cancel);

    public enum WdStatistic { wdStatisticWords, wdStatisticLines, wdStatisticPages, wdStatisticCharacters, wdStatisticParagraphs }
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1, wdHeaderFooterFirstPage = 2, wdHeaderFooterEvenPages = 3 }
    public enum WdUnderline { wdUnderlineNone = 0, wdUnderlineSingle = 1 }
    public enum WdColor { wdColorAutomatic = -16777216 }
    public enum WdColorIndex { wdAuto = 0 }
    public enum WdAnimation { wdAnimationNone = 0 }
    public enum WdEmphasisMark { wdEmphasisMarkNone = 0 }

    public class Application
    {
        private readonly Documents documents;
        private bool visible;
        private bool quit;
        internal Document active;

        public Application()
        {
            documents = new Documents(this);
        }

        public event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;

        public Documents Documents { get { Check(); return documents; } }

        public Document ActiveDocument
        {
            get
            {
                Check();
                if (active == null)
                    throw new COMException("This command is not available because no document is open.");
                return active;
            }
        }

        public bool Visible
        {
            get { Check(); return visible; }
            set { Check(); visible = value; }
        }

        public void Activate()
        {
            Check();
        }

        /// <summary>
        /// Closes every document (saving them as SaveChanges says) and ends the application: any
        /// later call fails as a call on a Word that has gone does.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            Check();
            foreach (Document doc in documents.ToArray())
                doc.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
            quit = true;
        }

        internal void Check()
        {
            if (quit)
                throw new COMException("The RPC server is unavailable.");
        }

        internal bool BeforeClose(Document doc)
        {
            bool cancel = false;
            ApplicationEvents4_DocumentBeforeCloseEventHandler handler = DocumentBeforeClose;
            if (handler != null)
                handler(doc, ref cancel);
            return cancel;
        }
    }

    public class Documents : IEnumerable
    {
        private readonly Application app;
        private readonly List<Document> list = new List<Document>();
        private int untitled;

        internal Documents(Application app)
        {
            this.app = app;
        }

        public int Count { get { return list.Count; } }

        /// <summary>
        /// Opens a file, or gives back the document already open from it. Only FileName is read.
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string path = Path.GetFullPath(Convert.ToString(FileName));
            Document doc = list.Find(d => string.Equals(d.FullName, path, StringComparison.OrdinalIgnoreCase));
            if (doc == null)
            {
                doc = new Document(app, Path.GetFileName(path));
                DocumentFile.Read(path, doc);
                doc.FullName = path;
                list.Add(doc);
            }
            app.active = doc;
            return doc;
        }

        public Document OpenNoRepairDialog(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return Open(ref FileName, ref ConfirmConversions, ref ReadOnly, ref AddToRecentFiles, ref PasswordDocument, ref PasswordTemplate,
                ref Revert, ref WritePasswordDocument, ref WritePasswordTemplate, ref Format, ref Encoding, ref Visible, ref OpenAndRepair,
                ref DocumentDirection, ref NoEncodingDialog, ref XMLTransform);
        }

        /// <summary>
        /// A new, unsaved document holding a copy of the template's text and bookmarks (an empty one
        /// when no template is given).
        /// </summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            Document doc = new Document(app, "Document" + (++untitled));
            string template = Template as string;
            if (!string.IsNullOrEmpty(template))
                DocumentFile.Read(template, doc);
            list.Add(doc);
            app.active = doc;
            return doc;
        }

        internal Document[] ToArray()
        {
            return list.ToArray();
        }

        internal void Remove(Document doc)
        {
            list.Remove(doc);
            if (app.active == doc)
                app.active = list.Count > 0 ? list[list.Count - 1] : null;
        }

        public IEnumerator GetEnumerator()
        {
            return list.ToArray().GetEnumerator();
        }
    }

    public interface _Document
    {
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Document : _Document
    {
        private readonly Application app;
        internal readonly Story Body;
        internal readonly List<Bookmark> BookmarkList = new List<Bookmark>();

        internal Document(Application app, string name)
        {
            this.app = app;
            Name = name;
            Body = new Story(this);
            Saved = true;
        }

        /// <summary>
        /// The file name, without its folder.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// The full path of the file, or the name alone while the document was never saved.
        /// </summary>
        public string FullName
        {
            get { return path ?? Name; }
            internal set { path = value; Name = Path.GetFileName(value); }
        }
        private string path;

        public bool Saved { get; set; }

        public Bookmarks Bookmarks { get { return new Bookmarks(this); } }

        public Sections Sections { get { return new Sections(this); } }

        public Range Content { get { return new Range(Body, 0, Body.Text.Length); } }

        public void Activate()
        {
            app.Check();
            app.active = this;
        }

        public void Save()
        {
            app.Check();
            if (path == null)
                throw new COMException("The document " + Name + " has no file yet: save it with SaveAs.");
            DocumentFile.Write(path, this);
            Saved = true;
        }

        /// <summary>
        /// Writes the document to FileName, which becomes its file. Only FileName is read.
        /// </summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            app.Check();
            FullName = Path.GetFullPath(Convert.ToString(FileName));
            Save();
        }

        /// <summary>
        /// SaveChanges true (or -1, wdSaveChanges) saves a changed document that has a file first;
        /// false, 0 or missing closes it as it stands. A DocumentBeforeClose handler can cancel.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            app.Check();
            if (app.BeforeClose(this))
                return;
            bool save = SaveChanges is bool ? (bool)SaveChanges : (SaveChanges is int && (int)SaveChanges == -1);
            if (save && !Saved && path != null)
                Save();
            app.Documents.Remove(this);
        }
    }

    /// <summary>
    /// One run of text: the body of a document, or a header or footer.
    /// </summary>
    internal class Story
    {
        internal readonly Document Document;
        internal readonly StringBuilder Text = new StringBuilder();

        internal Story(Document document)
        {
            Document = document;
        }

        /// <summary>
        /// Puts value in place of [start, end). A bookmark lying inside the replaced text is
        /// deleted, as Word deletes it; an empty one where the text goes stays before it; the
        /// others move with the text around them.
        /// </summary>
        internal void Replace(int start, int end, string value)
        {
            Text.Remove(start, end - start).Insert(start, value);
            int delta = value.Length - (end - start);
            if (Document == null || Document.Body != this)
                return;
            foreach (Bookmark bm in Document.BookmarkList.ToArray())
            {
                if (bm.Start == start && bm.End == start)
                    continue;
                if (end > start && bm.Start >= start && bm.End <= end)
                    Document.BookmarkList.Remove(bm);
                else if (bm.Start >= end)
                {
                    bm.Start += delta;
                    bm.End += delta;
                }
                else if (bm.End > start)
                {
                    if (bm.Start > start)
                        bm.Start = start + value.Length;
                    bm.End = bm.End >= end ? bm.End + delta : start;
                }
            }
            Document.Saved = false;
        }
    }

    public class Range
    {
        private const int CharactersPerLine = 80;
        private const int LinesPerPage = 50;
        internal readonly Story Story;

        internal Range(Story story, int start, int end)
        {
            Story = story;
            Start = start;
            End = end;
        }

        public int Start { get; set; }
        public int End { get; set; }

        /// <summary>
        /// Setting the text replaces the range's contents, and the range then spans the new text.
        /// </summary>
        public string Text
        {
            get { return Story.Text.ToString(Start, End - Start); }
            set
            {
                string text = value ?? "";
                Story.Replace(Start, End, text);
                End = Start + text.Length;
            }
        }

        public Font Font { get { return new Font(); } }

        public Words Words { get { return new Words(this); } }

        public int ComputeStatistics(WdStatistic Statistic)
        {
            string text = Text;
            switch (Statistic)
            {
                case WdStatistic.wdStatisticCharacters:
                    return text.Replace("\r", "").Length;
                case WdStatistic.wdStatisticWords:
                    return Regex.Matches(text, @"\w+").Count;
                case WdStatistic.wdStatisticParagraphs:
                    return Paragraphs(text).Length;
                case WdStatistic.wdStatisticPages:
                    return Math.Max(1, (Lines(text) + LinesPerPage - 1) / LinesPerPage);
                default:
                    return Lines(text);
            }
        }

        private static string[] Paragraphs(string text)
        {
            if (text.Length == 0)
                return new string[0];
            return text.TrimEnd('\r').Split('\r');
        }

        private static int Lines(string text)
        {
            int lines = 0;
            foreach (string paragraph in Paragraphs(text))
                lines += Math.Max(1, (paragraph.Length + CharactersPerLine - 1) / CharactersPerLine);
            return lines;
        }
    }

    /// <summary>
    /// The words of a range as Word splits them: a run of letters and digits, or one other mark,
    /// each with the spaces that follow it.
    /// </summary>
    public class Words : IEnumerable
    {
        private readonly List<Range> words = new List<Range>();

        internal Words(Range range)
        {
            foreach (Match m in Regex.Matches(range.Text, @"\w+[ \t]*|[^\w\s][ \t]*|\s"))
                words.Add(new Range(range.Story, range.Start + m.Index, range.Start + m.Index + m.Length));
        }

        public int Count { get { return words.Count; } }

        public IEnumerator GetEnumerator()
        {
            return words.GetEnumerator();
        }
    }

    /// <summary>
    /// The one font all text has here.
    /// </summary>
    public class Font
    {
        public string Name { get; set; } = "Times New Roman";
        public float Size { get; set; } = 12;
        public float SizeBi { get; set; } = 12;
        public int Bold { get; set; }
        public int Italic { get; set; }
        public WdUnderline Underline { get; set; }
        public WdColor UnderlineColor { get; set; } = WdColor.wdColorAutomatic;
        public WdColor Color { get; set; } = WdColor.wdColorAutomatic;
        public WdColorIndex ColorIndex { get; set; }
        public WdColorIndex ColorIndexBi { get; set; }
        public WdAnimation Animation { get; set; }
        public WdEmphasisMark EmphasisMark { get; set; }
        public int AllCaps { get; set; }
        public bool DisableCharacterSpaceGrid { get; set; }
        public int DoubleStrikeThrough { get; set; }
        public int Emboss { get; set; }
        public int Engrave { get; set; }
        public int Hidden { get; set; }
        public float Kerning { get; set; }
        public int Outline { get; set; }
        public int Scaling { get; set; } = 100;
        public int Shadow { get; set; }
        public int SmallCaps { get; set; }
        public float Spacing { get; set; }
        public int StrikeThrough { get; set; }
        public int Subscript { get; set; }
        public int Superscript { get; set; }
    }

    public class Bookmarks : IEnumerable
    {
        private readonly Document doc;

        internal Bookmarks(Document doc)
        {
            this.doc = doc;
        }

        public int Count { get { return doc.BookmarkList.Count; } }

        /// <summary>
        /// Bookmark names are matched without regard to case.
        /// </summary>
        public bool Exists(string Name)
        {
            return Find(Name) != null;
        }

        /// <summary>
        /// A bookmark by name, or by its 1-based position.
        /// </summary>
        public Bookmark Item(ref object Index)
        {
            Bookmark bm = Index is int ? ((int)Index >= 1 && (int)Index <= Count ? doc.BookmarkList[(int)Index - 1] : null)
                                       : Find(Convert.ToString(Index));
            if (bm == null)
                throw new COMException("The requested member of the collection does not exist.");
            return bm;
        }

        /// <summary>
        /// Marks Range under Name; a bookmark of that name already there moves to it.
        /// </summary>
        public Bookmark Add(string Name, ref object Range)
        {
            Range range = (Range)Range;
            Bookmark bm = Find(Name);
            if (bm == null)
            {
                bm = new Bookmark(doc, Name);
                doc.BookmarkList.Add(bm);
            }
            bm.Start = range.Start;
            bm.End = range.End;
            doc.Saved = false;
            return bm;
        }

        private Bookmark Find(string name)
        {
            return doc.BookmarkList.Find(b => string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator GetEnumerator()
        {
            return doc.BookmarkList.ToArray().GetEnumerator();
        }
    }

    public class Bookmark
    {
        private readonly Document doc;

        internal Bookmark(Document doc, string name)
        {
            this.doc = doc;
            Name = name;
        }

        public string Name { get; private set; }
        public int Start { get; set; }
        public int End { get; set; }

        public Range Range { get { return new Range(doc.Body, Start, End); } }

        public void Delete()
        {
            doc.BookmarkList.Remove(this);
            doc.Saved = false;
        }
    }

    /// <summary>
    /// A document here is one section.
    /// </summary>
    public class Sections : IEnumerable
    {
        private readonly Section[] sections;

        internal Sections(Document doc)
        {
            sections = new[] { new Section(doc) };
        }

        public int Count { get { return sections.Length; } }

        public IEnumerator GetEnumerator()
        {
            return sections.GetEnumerator();
        }
    }

    public class Section
    {
        private readonly Document doc;

        internal Section(Document doc)
        {
            this.doc = doc;
        }

        public Range Range { get { return doc.Content; } }
        public HeadersFooters Headers { get { return new HeadersFooters(); } }
        public HeadersFooters Footers { get { return new HeadersFooters(); } }
    }

    public class HeadersFooters
    {
        public HeaderFooter this[WdHeaderFooterIndex Index]
        {
            get { return new HeaderFooter(Index == WdHeaderFooterIndex.wdHeaderFooterPrimary); }
        }
    }

    /// <summary>
    /// An empty header or footer; only the primary one exists.
    /// </summary>
    public class HeaderFooter
    {
        internal HeaderFooter(bool exists)
        {
            Exists = exists;
        }

        public bool Exists { get; set; }
        public bool LinkToPrevious { get; set; }
        public Range Range { get { return new Range(new Story(null), 0, 0); } }
    }

    /// <summary>
    /// The stand-in's own file format: a first line naming it, one line per bookmark
    /// ("bookmark start end name"), a line "text", then the body text to the end of the file.
    /// </summary>
    internal static class DocumentFile
    {
        private const string Header = "TORVORIA Word stand-in document 1";

        internal static void Read(string path, Document doc)
        {
            byte[] bytes = File.ReadAllBytes(path);
            string content = new UTF8Encoding(false).GetString(bytes);
            if (!content.StartsWith(Header + "\n"))
                return;     // another format (a real Word file): an empty document
            int pos = Header.Length + 1;
            while (pos < content.Length)
            {
                int eol = content.IndexOf('\n', pos);
                if (eol < 0)
                    eol = content.Length;
                string line = content.Substring(pos, eol - pos);
                pos = eol + 1;
                if (line == "text")
                    break;
                string[] parts = line.Split(new[] { ' ' }, 4);
                if (parts.Length == 4 && parts[0] == "bookmark")
                {
                    Bookmark bm = new Bookmark(doc, parts[3]);
                    bm.Start = int.Parse(parts[1]);
                    bm.End = int.Parse(parts[2]);
                    doc.BookmarkList.Add(bm);
                }
            }
            if (pos < content.Length)
                doc.Body.Text.Append(content.Substring(pos));
        }

        internal static void Write(string path, Document doc)
        {
            StringBuilder sb = new StringBuilder(Header).Append('\n');
            foreach (Bookmark bm in doc.BookmarkList)
                sb.Append("bookmark ").Append(bm.Start).Append(' ').Append(bm.End).Append(' ').Append(bm.Name).Append('\n');
            sb.Append("text\n").Append(doc.Body.Text);
            File.WriteAllBytes(path, new UTF8Encoding(false).GetBytes(sb.ToString()));
        }
    }
}
