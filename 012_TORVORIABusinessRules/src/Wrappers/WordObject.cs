using System;
using log4net;
using Microsoft.Office.Interop.Word;

namespace TORVORIA.BusinessRules.Wrappers
{
    /// <summary>
    /// Drives Word for the transcription client: one Word application, whose active document is
    /// the transcription being typed. Bookmarks are read and written by name (DocumentManager
    /// holds the names).
    /// </summary>
    public class WordObject : IDisposable
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(WordObject));

        private Application wordApp;
        private readonly bool visible;
        private object missing = System.Reflection.Missing.Value;

        /// <summary>
        /// Raised with the document's file name when a document is closed, in Word or from here.
        /// </summary>
        public event DocumentClosedEventHandler DocumentClosed;

        /// <param name="visible">whether Word is shown to the user</param>
        public WordObject(bool visible)
        {
            this.visible = visible;
            StartWord();
        }

        private void StartWord()
        {
            wordApp = new Application();
            wordApp.Visible = visible;
            wordApp.DocumentBeforeClose += new ApplicationEvents4_DocumentBeforeCloseEventHandler(wordApp_DocumentBeforeClose);
        }

        private void wordApp_DocumentBeforeClose(Document doc, ref bool cancel)
        {
            DocumentClosedEventHandler handler = DocumentClosed;
            if (handler != null)
                handler(this, doc.Name);
        }

        /// <summary>
        /// Starts Word again when the user has closed it.
        /// </summary>
        public void VerifyWord()
        {
            try
            {
                bool shown = wordApp.Visible;
            }
            catch (Exception ex)
            {
                log.Warn("Word is no longer running, starting it again", ex);
                StartWord();
            }
        }

        /// <summary>
        /// False when Word is hidden or no longer running.
        /// </summary>
        public bool Visible
        {
            get
            {
                try
                {
                    return wordApp.Visible;
                }
                catch
                {
                    return false;
                }
            }
        }

        public int DocumentCount
        {
            get { return wordApp.Documents.Count; }
        }

        /// <summary>
        /// The file name of the active document, or null when none is open.
        /// </summary>
        public string ActiveDocument
        {
            get
            {
                if (wordApp.Documents.Count == 0)
                    return null;
                return wordApp.ActiveDocument.Name;
            }
        }

        /// <summary>
        /// Opens a document and makes it the active one. False when Word can't open it.
        /// </summary>
        public bool Open(string path)
        {
            try
            {
                object fileName = path;
                Document doc = wordApp.Documents.Open(ref fileName, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                doc.Activate();
                return true;
            }
            catch (Exception ex)
            {
                log.Warn("Unable to open " + path + " in Word", ex);
                return false;
            }
        }

        /// <summary>
        /// A new document from a template.
        /// </summary>
        public void Add(string templatePath)
        {
            object template = templatePath;
            wordApp.Documents.Add(ref template, ref missing, ref missing, ref missing);
        }

        /// <summary>
        /// Saves the active document under path.
        /// </summary>
        public void Save(string path)
        {
            object fileName = path;
            wordApp.ActiveDocument.SaveAs(ref fileName, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
        }

        public void Focus()
        {
            wordApp.Activate();
        }

        /// <summary>
        /// The text of a bookmark in the active document, or null when it has no such bookmark.
        /// </summary>
        public string GetBookmarkText(string name)
        {
            Document doc = wordApp.ActiveDocument;
            if (!doc.Bookmarks.Exists(name))
                return null;
            object index = name;
            return doc.Bookmarks.Item(ref index).Range.Text;
        }

        /// <summary>
        /// Puts text in a bookmark of the active document, and marks the new text with the bookmark
        /// again (Word drops a bookmark whose text is replaced). False when there is no such bookmark.
        /// </summary>
        public bool SetBookmarkText(string text, string name)
        {
            Document doc = wordApp.ActiveDocument;
            if (!doc.Bookmarks.Exists(name))
                return false;
            object index = name;
            Range range = doc.Bookmarks.Item(ref index).Range;
            range.Text = text;
            object rangeObject = range;
            doc.Bookmarks.Add(name, ref rangeObject);
            return true;
        }

        /// <summary>
        /// Closes the open documents, saving them.
        /// </summary>
        public void Close()
        {
            Close(true);
        }

        /// <summary>
        /// Closes the open documents, saving them first when save is true.
        /// </summary>
        public void Close(bool save)
        {
            object saveChanges = save;
            foreach (Document doc in wordApp.Documents)
            {
                ((_Document)doc).Close(ref saveChanges, ref missing, ref missing);
            }
        }

        /// <summary>
        /// Quits Word without saving.
        /// </summary>
        public void Dispose()
        {
            try
            {
                object saveChanges = false;
                wordApp.Quit(ref saveChanges, ref missing, ref missing);
            }
            catch (Exception ex)
            {
                log.Warn("Unable to quit Word", ex);
            }
            wordApp = null;
        }
    }
}
