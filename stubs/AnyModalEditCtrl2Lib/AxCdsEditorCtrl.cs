// Stand-in for the M*Modal editor ActiveX control (AxAnyModalEditCtrl2Lib.AxCdsEditorCtrl), plain:
// a rich text box showing the visible document of a CDA document set (see CdsEditorDocument for
// the line marks of sections, lists and tables), with the formatting, table, split/join, font
// size, find/replace and check commands that TORVORIA.Win.FenreRo's AnyModalEdit calls, and an
// audio player that keeps position only (CdsAudioPlayer). No speech recognition, no sound.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AnyModalEditCtrl2Lib;

namespace AxAnyModalEditCtrl2Lib
{
    public class AxCdsEditorCtrl : UserControl, ISupportInitialize, ICdsSelectionHost
    {
        private readonly RichTextBox view = new RichTextBox();
        private readonly CdsEditorDocumentSet documentSet = new CdsEditorDocumentSet();
        private readonly CdsAudioPlayer audioPlayer = new CdsAudioPlayer();
        private readonly Dictionary<string, string> properties = new Dictionary<string, string>();
        private int visibleIndex;
        private int activeIndex;
        private bool rendering;
        private float fontSize = 12f;
        private string userDictionary;
        private string userId;
        private string userRole;

        public AxCdsEditorCtrl()
        {
            view.Dock = DockStyle.Fill;
            view.AcceptsTab = true;
            view.HideSelection = false;
            view.TextChanged += delegate { if (!rendering) documentSet.Dirty = true; };
            Controls.Add(view);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        public bool SectionTemplatesReplaceNormals { get; set; }

        public bool ShowHiddenText { get; set; }

        public bool Editable
        {
            get { return !view.ReadOnly; }
            set { view.ReadOnly = !value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #region Document set

        public IAudioPlayer GetAudioPlayer()
        {
            return audioPlayer;
        }

        public ICdsEditorDocumentSet GetDocumentSet()
        {
            Capture();
            return documentSet;
        }

        public void LoadDocumentSetAsXmlString(string xml)
        {
            documentSet.LoadXml(xml);
            foreach (CdsEditorDocument document in documentSet.Documents)
                document.Host = this;
            visibleIndex = activeIndex = 0;
            Render();
        }

        public string SaveDocumentSetAsXmlString()
        {
            Capture();
            return documentSet.SaveXml();
        }

        public void Reset()
        {
            documentSet.Documents.Clear();
            visibleIndex = activeIndex = 0;
            Render();
        }

        public int GetActiveDocument()
        {
            return activeIndex;
        }

        public void SetActiveDocument(int index)
        {
            activeIndex = index;
        }

        public int GetVisibleDocumentIndex()
        {
            return visibleIndex;
        }

        public void SetVisibleDocumentIndex(int index)
        {
            if (index == visibleIndex || index < 0 || index >= documentSet.Documents.Count)
                return;
            Capture();
            visibleIndex = index;
            Render();
        }

        /// <summary>Moves the text after the caret into a new document that follows the visible one.</summary>
        public void SplitDocument()
        {
            Capture();
            CdsEditorDocument current = documentSet.Documents[visibleIndex];
            int lineIndex = view.GetLineFromCharIndex(view.SelectionStart);
            int column = view.SelectionStart - LineStart(lineIndex);
            CdsEditorDocument next = new CdsEditorDocument();
            next.Host = this;
            next.PlaybackStart = audioPlayer.GetPlaybackPos();
            if (lineIndex < current.Lines.Count)
            {
                CdsLine left = new CdsLine(), right = new CdsLine();
                int remaining = column;
                foreach (CdsRun run in current.Lines[lineIndex].Runs)
                {
                    int cut = Math.Max(0, Math.Min(remaining, run.Text.Length));
                    left.Runs.Add(new CdsRun(run.Text.Substring(0, cut), run.Style));
                    right.Runs.Add(new CdsRun(run.Text.Substring(cut), run.Style));
                    remaining -= cut;
                }
                next.Lines.Add(right);
                next.Lines.AddRange(current.Lines.GetRange(lineIndex + 1, current.Lines.Count - lineIndex - 1));
                current.Lines.RemoveRange(lineIndex, current.Lines.Count - lineIndex);
                current.Lines.Add(left);
            }
            documentSet.Documents.Insert(visibleIndex + 1, next);
            documentSet.Dirty = true;
            Render();
        }

        /// <summary>Appends the next document to the visible one and removes it from the set.</summary>
        public void JoinWithNextDocument()
        {
            Capture();
            if (visibleIndex + 1 >= documentSet.Documents.Count)
                return;
            documentSet.Documents[visibleIndex].Lines.AddRange(documentSet.Documents[visibleIndex + 1].Lines);
            documentSet.Documents.RemoveAt(visibleIndex + 1);
            documentSet.Dirty = true;
            Render();
        }

        #endregion

        #region Settings

        public void SetProperty(string name, string value)
        {
            properties[name] = value;
        }

        public void SetSpellCheckerUserDictionary(string path)
        {
            userDictionary = path;
        }

        public void SetUserIdAndRole(string id, string password, string role)
        {
            userId = id;
            userRole = role;
        }

        public void SetFontSize(string size)
        {
            float parsed;
            if (!float.TryParse(size, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out parsed) || parsed <= 0)
                return;
            Capture();
            int caret = view.SelectionStart;
            fontSize = parsed;
            Render();
            view.SelectionStart = Math.Min(caret, view.TextLength);
        }

        #endregion

        #region Caret queries

        public bool IsSection()
        {
            return CaretLine().StartsWith("§");
        }

        public int GetSectionLevel()
        {
            string line = CaretLine();
            return line.StartsWith(CdsEditorDocument.SubSectionMark) ? 2 : line.StartsWith(CdsEditorDocument.SectionMark) ? 1 : 0;
        }

        public bool IsList()
        {
            return CaretLine().StartsWith(CdsEditorDocument.ListMark);
        }

        public bool IsTable()
        {
            return CaretLine().StartsWith("|");
        }

        /// <summary>Comments (hidden text) are bracketed: the caret is in one between '[' and ']'.</summary>
        public bool IsBookmark()
        {
            string line = CaretLine();
            int column = view.SelectionStart - LineStart(CaretLineIndex());
            int open = line.LastIndexOf('[', Math.Max(0, Math.Min(line.Length - 1, column - 1)));
            int close = line.IndexOf(']', Math.Min(line.Length, column));
            return line.Length > 0 && open >= 0 && close >= 0 && line.IndexOf(']', open) == close;
        }

        public bool IsBold()
        {
            return HasStyle(FontStyle.Bold);
        }

        public bool IsItalic()
        {
            return HasStyle(FontStyle.Italic);
        }

        public bool IsUnderline()
        {
            return HasStyle(FontStyle.Underline);
        }

        #endregion

        #region Formatting commands

        public void ToggleSection()
        {
            ToggleMark(CdsEditorDocument.SectionMark);
        }

        public void ToggleCdaSubSection()
        {
            ToggleMark(CdsEditorDocument.SubSectionMark);
        }

        public void ToggleList()
        {
            ToggleMark(CdsEditorDocument.ListMark);
        }

        public void ToggleBookmark()
        {
            int start = view.SelectionStart, length = view.SelectionLength;
            if (length > 0)
            {
                view.Select(start + length, 0);
                view.SelectedText = "]";
                view.Select(start, 0);
                view.SelectedText = "[";
                view.Select(start + 1, length);
            }
            else if (IsBookmark())
            {
                int lineStart = LineStart(CaretLineIndex());
                string line = CaretLine();
                int column = start - lineStart;
                int open = line.LastIndexOf('[', Math.Max(0, column - 1));
                int close = line.IndexOf(']', column);
                view.Select(lineStart + close, 1);
                view.SelectedText = "";
                view.Select(lineStart + open, 1);
                view.SelectedText = "";
                view.Select(Math.Max(lineStart, start - 1), 0);
            }
        }

        public void ToggleBold()
        {
            ToggleStyle(FontStyle.Bold);
        }

        public void ToggleItalic()
        {
            ToggleStyle(FontStyle.Italic);
        }

        public void ToggleUnderline()
        {
            ToggleStyle(FontStyle.Underline);
        }

        /// <summary>Upper-cases the selection, or lower-cases it when it is all upper case.</summary>
        public void ToggleCase()
        {
            int start = view.SelectionStart;
            string text = view.SelectedText;
            if (text.Length == 0)
                return;
            string changed = text == text.ToUpper() ? text.ToLower() : text.ToUpper();
            view.SelectedText = changed;
            view.Select(start, changed.Length);
        }

        public void IndentSelection()
        {
            view.SelectionIndent += 24;
        }

        public void OutdentSelection()
        {
            view.SelectionIndent = Math.Max(0, view.SelectionIndent - 24);
        }

        public void DeleteLeftWord()
        {
            int end = view.SelectionStart, start = end;
            string text = view.Text;
            while (start > 0 && char.IsWhiteSpace(text[start - 1]) && text[start - 1] != '\n') start--;
            while (start > 0 && !char.IsWhiteSpace(text[start - 1])) start--;
            view.Select(start, end - start);
            view.SelectedText = "";
        }

        public void DeleteRightWord()
        {
            int start = view.SelectionStart, end = start;
            string text = view.Text;
            while (end < text.Length && !char.IsWhiteSpace(text[end])) end++;
            while (end < text.Length && char.IsWhiteSpace(text[end]) && text[end] != '\n') end++;
            view.Select(start, end - start);
            view.SelectedText = "";
        }

        /// <summary>Completes a section title at the caret from the document model's titles.</summary>
        public void AutoComplete(bool showList)
        {
            int lineIndex = CaretLineIndex();
            string line = CaretLine();
            int level = GetSectionLevel();
            if (level == 0 || documentSet.Documents.Count == 0)
                return;
            string mark = level == 1 ? CdsEditorDocument.SectionMark : CdsEditorDocument.SubSectionMark;
            string typed = line.Substring(mark.Length);
            foreach (string title in documentSet.Documents[activeIndex].ModelSectionTitles)
            {
                if (typed.Length > 0 && title.StartsWith(typed, StringComparison.OrdinalIgnoreCase))
                {
                    view.Select(LineStart(lineIndex) + mark.Length, typed.Length);
                    view.SelectedText = title;
                    return;
                }
            }
        }

        #endregion

        #region Tables

        public void InsertTable(int rows, int columns)
        {
            StringBuilder table = new StringBuilder();
            for (int r = 0; r < rows; r++)
                table.Append("\n" + EmptyRow(columns));
            view.Select(LineStart(CaretLineIndex()) + CaretLine().Length, 0);
            view.SelectedText = table.ToString();
        }

        public void InsertTableRowAbove()
        {
            InsertRow(0);
        }

        public void InsertTableRowBelow()
        {
            InsertRow(1);
        }

        public void InsertTableColumnLeft()
        {
            InsertColumn(0);
        }

        public void InsertTableColumnRight()
        {
            InsertColumn(1);
        }

        private void InsertRow(int offset)
        {
            if (!IsTable())
                return;
            int lineIndex = CaretLineIndex();
            string row = EmptyRow(CaretLine().Split('|').Length - 2);
            if (offset == 0)
            {
                view.Select(LineStart(lineIndex), 0);
                view.SelectedText = row + "\n";
            }
            else
            {
                view.Select(LineStart(lineIndex) + CaretLine().Length, 0);
                view.SelectedText = "\n" + row;
            }
        }

        /// <summary>Adds an empty cell left or right of the caret's cell in every row of the table.</summary>
        private void InsertColumn(int offset)
        {
            if (!IsTable())
                return;
            int lineIndex = CaretLineIndex();
            string caretLine = CaretLine();
            int column = view.SelectionStart - LineStart(lineIndex);
            int cell = caretLine.Substring(0, Math.Min(column, caretLine.Length)).Split('|').Length - 2 + offset;
            string[] lines = view.Lines;
            int first = lineIndex, last = lineIndex;
            while (first > 0 && lines[first - 1].StartsWith("|")) first--;
            while (last < lines.Length - 1 && lines[last + 1].StartsWith("|")) last++;
            for (int i = first; i <= last; i++)
            {
                List<string> cells = new List<string>(lines[i].Trim().Trim('|').Split('|'));
                cells.Insert(Math.Max(0, Math.Min(cells.Count, cell)), "  ");
                view.Select(LineStart(i), lines[i].Length);
                view.SelectedText = "|" + string.Join("|", cells.ToArray()) + "|";
                lines = view.Lines;
            }
        }

        private static string EmptyRow(int columns)
        {
            StringBuilder row = new StringBuilder("|");
            for (int c = 0; c < Math.Max(1, columns); c++)
                row.Append("  |");
            return row.ToString();
        }

        #endregion

        #region Playback highlight

        /// <summary>Moves the caret to the share of the visible document's text that the audio has reached.</summary>
        public void AttachCaretToHighlight()
        {
            int start, end;
            DocumentAudioSpan(out start, out end);
            if (end > start)
                view.Select((int)((long)view.TextLength * Math.Max(0, audioPlayer.GetPlaybackPos() - start) / (end - start)), 0);
        }

        /// <summary>Moves the audio to the share of the visible document's audio where the caret stands.</summary>
        public void MoveHighlightToCaret()
        {
            int start, end;
            DocumentAudioSpan(out start, out end);
            if (view.TextLength > 0)
                audioPlayer.SetPlaybackPos(start + (int)((long)(end - start) * view.SelectionStart / view.TextLength));
        }

        private void DocumentAudioSpan(out int start, out int end)
        {
            start = documentSet.Documents.Count > visibleIndex ? documentSet.Documents[visibleIndex].PlaybackStart : 0;
            end = documentSet.Documents.Count > visibleIndex + 1 ? documentSet.Documents[visibleIndex + 1].PlaybackStart : audioPlayer.GetPlaybackLengthDownloaded();
        }

        #endregion

        #region Checks and find

        /// <summary>Lists the words of the visible document that the user dictionary (one word a line) lacks.</summary>
        public void SpellCheck()
        {
            if (string.IsNullOrEmpty(userDictionary) || !File.Exists(userDictionary))
            {
                MessageBox.Show(this, "No spelling dictionary is available: " + userDictionary, "Spelling");
                return;
            }
            HashSet<string> known = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string word in File.ReadAllLines(userDictionary))
                known.Add(word.Trim());
            List<string> unknown = new List<string>();
            foreach (string word in Words())
                if (!known.Contains(word) && !unknown.Contains(word))
                    unknown.Add(word);
            MessageBox.Show(this, unknown.Count == 0 ? "Spelling check complete." : "Not in the dictionary: " + string.Join(", ", unknown.ToArray()), "Spelling");
        }

        /// <summary>Reports words written twice in a row.</summary>
        public void GrammarCheck()
        {
            List<string> repeated = new List<string>();
            string previous = null;
            foreach (string word in Words())
            {
                if (previous != null && string.Equals(previous, word, StringComparison.OrdinalIgnoreCase))
                    repeated.Add(word + " " + word);
                previous = word;
            }
            MessageBox.Show(this, repeated.Count == 0 ? "Grammar check complete." : "Repeated words: " + string.Join(", ", repeated.ToArray()), "Grammar");
        }

        public void FindAndReplace()
        {
            using (Form dialog = new Form())
            {
                TextBox find = new TextBox { Left = 90, Top = 10, Width = 180, Text = view.SelectedText };
                TextBox replace = new TextBox { Left = 90, Top = 40, Width = 180 };
                Button ok = new Button { Text = "Replace All", Left = 190, Top = 72, Width = 80, DialogResult = DialogResult.OK };
                dialog.Text = "Find and Replace";
                dialog.ClientSize = new Size(280, 105);
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.Controls.AddRange(new Control[] { new Label { Text = "Find:", Left = 8, Top = 13, Width = 80 }, find,
                    new Label { Text = "Replace with:", Left = 8, Top = 43, Width = 80 }, replace, ok });
                dialog.AcceptButton = ok;
                if (dialog.ShowDialog(this) != DialogResult.OK || find.Text.Length == 0)
                    return;
                int at = 0;
                while ((at = view.Find(find.Text, at, RichTextBoxFinds.None)) >= 0)
                {
                    view.SelectedText = replace.Text;
                    at += replace.Text.Length;
                    if (at >= view.TextLength)
                        break;
                }
            }
        }

        private IEnumerable<string> Words()
        {
            StringBuilder word = new StringBuilder();
            foreach (char c in view.Text + " ")
            {
                if (char.IsLetter(c) || c == '\'')
                {
                    word.Append(c);
                }
                else if (word.Length > 0)
                {
                    yield return word.ToString();
                    word.Length = 0;
                }
            }
        }

        #endregion

        #region View

        string ICdsSelectionHost.SelectedText
        {
            get { return view.SelectedText; }
        }

        void ICdsSelectionHost.InsertText(string text)
        {
            view.SelectedText = text;
        }

        void ICdsSelectionHost.Render()
        {
            Render();
        }

        /// <summary>Shows the visible document in the text box.</summary>
        private void Render()
        {
            rendering = true;
            try
            {
                view.Clear();
                view.Font = new Font(FontFamily.GenericSansSerif, fontSize);
                if (visibleIndex >= documentSet.Documents.Count)
                    return;
                List<CdsLine> lines = documentSet.Documents[visibleIndex].Lines;
                for (int i = 0; i < lines.Count; i++)
                {
                    foreach (CdsRun run in lines[i].Runs)
                    {
                        if (run.Text.Length == 0)
                            continue;
                        int start = view.TextLength;
                        view.Select(start, 0);
                        view.SelectedText = run.Text;
                        view.Select(start, run.Text.Length);
                        view.SelectionFont = new Font(view.Font, run.Style);
                    }
                    if (i < lines.Count - 1)
                    {
                        view.Select(view.TextLength, 0);
                        view.SelectedText = "\n";
                    }
                }
                view.Select(0, 0);
            }
            finally
            {
                rendering = false;
            }
        }

        /// <summary>Reads the text box back into the visible document, line by line and run by run.</summary>
        private void Capture()
        {
            if (visibleIndex >= documentSet.Documents.Count)
                return;
            bool wasRendering = rendering;
            rendering = true;
            int selectionStart = view.SelectionStart, selectionLength = view.SelectionLength;
            List<CdsLine> lines = new List<CdsLine>();
            string text = view.Text;
            CdsLine line = new CdsLine();
            for (int i = 0; i <= text.Length; i++)
            {
                if (i == text.Length || text[i] == '\n')
                {
                    lines.Add(line);
                    line = new CdsLine();
                    continue;
                }
                view.Select(i, 1);
                FontStyle style = view.SelectionFont == null ? FontStyle.Regular : view.SelectionFont.Style;
                if (line.Runs.Count > 0 && line.Runs[line.Runs.Count - 1].Style == style)
                    line.Runs[line.Runs.Count - 1].Text += text[i];
                else
                    line.Runs.Add(new CdsRun(text[i].ToString(), style));
            }
            view.Select(selectionStart, selectionLength);
            rendering = wasRendering;
            documentSet.Documents[visibleIndex].Lines = lines;
        }

        private int CaretLineIndex()
        {
            return view.GetLineFromCharIndex(view.SelectionStart);
        }

        private string CaretLine()
        {
            string[] lines = view.Lines;
            int index = CaretLineIndex();
            return index < lines.Length ? lines[index] : "";
        }

        private int LineStart(int lineIndex)
        {
            string[] lines = view.Lines;
            int start = 0;
            for (int i = 0; i < lineIndex && i < lines.Length; i++)
                start += lines[i].Length + 1;
            return start;
        }

        private void ToggleMark(string mark)
        {
            int lineStart = LineStart(CaretLineIndex());
            string line = CaretLine();
            string existing = line.StartsWith(CdsEditorDocument.SubSectionMark) ? CdsEditorDocument.SubSectionMark
                : line.StartsWith(CdsEditorDocument.SectionMark) ? CdsEditorDocument.SectionMark
                : line.StartsWith(CdsEditorDocument.ListMark) ? CdsEditorDocument.ListMark : "";
            view.Select(lineStart, existing.Length);
            view.SelectedText = existing == mark ? "" : mark;
        }

        private bool HasStyle(FontStyle style)
        {
            return view.SelectionFont != null && (view.SelectionFont.Style & style) != 0;
        }

        private void ToggleStyle(FontStyle style)
        {
            Font font = view.SelectionFont ?? view.Font;
            view.SelectionFont = new Font(font, font.Style ^ style);
            documentSet.Dirty = true;
        }

        #endregion
    }
}
