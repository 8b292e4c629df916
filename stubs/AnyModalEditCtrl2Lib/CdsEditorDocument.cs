// Stand-in for the M*Modal editor's document set (plain): the documents of a set held as lines of
// text runs, read from and written to HL7 CDA XML (urn:hl7-org:v3 ClinicalDocument elements with
// sections, titles, paragraphs, lists and tables, text in styled content elements). In the
// editor's view a line that starts with "§ " is a section title, "§§ " a subsection title,
// "• " a list item, and "| a | b |" a table row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Xml;

namespace AnyModalEditCtrl2Lib
{
    public class CdsRun
    {
        public string Text;
        public FontStyle Style;

        public CdsRun(string text, FontStyle style)
        {
            Text = text;
            Style = style;
        }
    }

    public class CdsLine
    {
        public List<CdsRun> Runs = new List<CdsRun>();

        public string Text
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (CdsRun run in Runs)
                    sb.Append(run.Text);
                return sb.ToString();
            }
        }

        public static CdsLine Plain(string text)
        {
            CdsLine line = new CdsLine();
            line.Runs.Add(new CdsRun(text, FontStyle.Regular));
            return line;
        }
    }

    internal interface ICdsSelectionHost
    {
        string SelectedText { get; }

        void InsertText(string text);

        void Render();
    }

    public class CdsEditorDocument : ICdsEditorDocument
    {
        public const string Hl7 = "urn:hl7-org:v3";
        public const string SectionMark = "§ ";
        public const string SubSectionMark = "§§ ";
        public const string ListMark = "• ";

        public List<CdsLine> Lines = new List<CdsLine>();
        public int PlaybackStart;
        public List<string> ModelSectionTitles = new List<string>();
        public Dictionary<string, string> Properties = new Dictionary<string, string>();
        internal ICdsSelectionHost Host;

        public string AuthorGiven { get; set; }
        public string AuthorMiddle { get; set; }
        public string AuthorFamily { get; set; }
        public string AuthorSuffix { get; set; }
        public string DocumentDate { get; set; }
        public string DocumentTitle { get; set; }
        public string PatientID { get; set; }
        public string PatientGiven { get; set; }
        public string PatientMiddle { get; set; }
        public string PatientFamily { get; set; }
        public string PatientDOB { get; set; }

        public void AddProperty(string group, string name, string value, string type)
        {
            Properties[group + "." + name] = value ?? "";
        }

        public void SetProperty(string group, string name, string value)
        {
            Properties[group + "." + name] = value ?? "";
        }

        /// <summary>Keeps the section titles the document model names (its title elements).</summary>
        public void SetDocumentModelAsXmlString(string documentModel, string a, string b)
        {
            ModelSectionTitles.Clear();
            XmlDocument model = new XmlDocument();
            model.XmlResolver = null;
            model.LoadXml(documentModel);
            foreach (XmlNode title in model.SelectNodes("//*[local-name()='title']"))
            {
                if (title.InnerText.Trim().Length > 0 && !ModelSectionTitles.Contains(title.InnerText.Trim()))
                    ModelSectionTitles.Add(title.InnerText.Trim());
            }
        }

        /// <summary>Adds a section title line for each model section the document lacks.</summary>
        public void InsertSectionTemplatesAsXmlString(string documentModel)
        {
            SetDocumentModelAsXmlString(documentModel, "", "");
            foreach (string title in ModelSectionTitles)
            {
                bool present = false;
                foreach (CdsLine line in Lines)
                    present |= line.Text == SectionMark + title;
                if (!present)
                {
                    Lines.Add(CdsLine.Plain(SectionMark + title));
                    Lines.Add(CdsLine.Plain(""));
                }
            }
            if (Host != null)
                Host.Render();
        }

        public ICdsEditorSelection GetSelection()
        {
            return new CdsEditorSelection(Host);
        }

        public int GetPlaybackStart()
        {
            return PlaybackStart;
        }

        #region CDA XML

        public void ReadXml(XmlElement clinicalDocument)
        {
            Lines.Clear();
            int.TryParse(clinicalDocument.GetAttribute("playbackStart"), out PlaybackStart);
            foreach (XmlNode body in clinicalDocument.SelectNodes("*[local-name()='component']/*[local-name()='structuredBody']"))
                ReadSections(body, 1);
        }

        private void ReadSections(XmlNode parent, int level)
        {
            foreach (XmlNode section in parent.SelectNodes("*[local-name()='component']/*[local-name()='section']"))
            {
                foreach (XmlNode child in section.ChildNodes)
                {
                    switch (child.LocalName)
                    {
                        case "title":
                            Lines.Add(CdsLine.Plain((level == 1 ? SectionMark : SubSectionMark) + child.InnerText));
                            break;
                        case "text":
                            ReadText(child);
                            break;
                    }
                }
                ReadSections(section, level + 1);
            }
        }

        private void ReadText(XmlNode text)
        {
            foreach (XmlNode child in text.ChildNodes)
            {
                if (child.LocalName == "paragraph")
                    Lines.Add(ReadContent(child, ""));
                else if (child.LocalName == "list")
                    foreach (XmlNode p in child.SelectNodes("*[local-name()='item']/*[local-name()='paragraph']"))
                        Lines.Add(ReadContent(p, ListMark));
                else if (child.LocalName == "table")
                    foreach (XmlNode tr in child.SelectNodes("*[local-name()='tbody']/*[local-name()='tr']"))
                    {
                        StringBuilder row = new StringBuilder("|");
                        foreach (XmlNode td in tr.SelectNodes("*[local-name()='td']"))
                            row.Append(" " + td.InnerText + " |");
                        Lines.Add(CdsLine.Plain(row.ToString()));
                    }
            }
        }

        private static CdsLine ReadContent(XmlNode paragraph, string mark)
        {
            CdsLine line = CdsLine.Plain(mark);
            foreach (XmlNode node in paragraph.ChildNodes)
            {
                FontStyle style = FontStyle.Regular;
                if (node is XmlElement)
                {
                    string code = " " + ((XmlElement)node).GetAttribute("styleCode") + " ";
                    if (code.Contains(" bold ")) style |= FontStyle.Bold;
                    if (code.Contains(" italic ")) style |= FontStyle.Italic;
                    if (code.Contains(" underline ")) style |= FontStyle.Underline;
                }
                line.Runs.Add(new CdsRun(node.InnerText, style));
            }
            return line;
        }

        public XmlElement WriteXml(XmlDocument owner)
        {
            XmlElement doc = owner.CreateElement("ClinicalDocument", Hl7);
            doc.SetAttribute("playbackStart", PlaybackStart.ToString());
            XmlElement body = Append(Append(doc, "component"), "structuredBody");
            XmlElement section = null, subSection = null, list = null, table = null;
            foreach (CdsLine line in Lines)
            {
                string text = line.Text;
                if (text.StartsWith(SubSectionMark))
                {
                    if (section == null)
                        section = Append(Append(body, "component"), "section");
                    subSection = Append(Append(section, "component"), "section");
                    Append(subSection, "title").InnerText = text.Substring(SubSectionMark.Length);
                    list = table = null;
                    continue;
                }
                if (text.StartsWith(SectionMark))
                {
                    section = Append(Append(body, "component"), "section");
                    subSection = null;
                    Append(section, "title").InnerText = text.Substring(SectionMark.Length);
                    list = table = null;
                    continue;
                }
                if (section == null)
                    section = Append(Append(body, "component"), "section");
                XmlElement current = subSection ?? section;
                XmlElement textElement = (XmlElement)current.SelectSingleNode("*[local-name()='text']") ?? Append(current, "text");
                if (text.StartsWith("|"))
                {
                    table = table ?? Append(Append(textElement, "table"), "tbody");
                    XmlElement tr = Append(table, "tr");
                    foreach (string cell in text.Trim().Trim('|').Split('|'))
                        Append(Append(tr, "td"), "content").InnerText = cell.Trim();
                    list = null;
                }
                else if (text.StartsWith(ListMark))
                {
                    list = list ?? Append(textElement, "list");
                    WriteContent(Append(Append(list, "item"), "paragraph"), line, ListMark.Length);
                    table = null;
                }
                else
                {
                    WriteContent(Append(textElement, "paragraph"), line, 0);
                    list = table = null;
                }
            }
            return doc;
        }

        private static void WriteContent(XmlElement paragraph, CdsLine line, int skip)
        {
            foreach (CdsRun run in line.Runs)
            {
                string text = run.Text;
                int cut = Math.Min(skip, text.Length);
                text = text.Substring(cut);
                skip -= cut;
                if (text.Length == 0)
                    continue;
                XmlElement content = Append(paragraph, "content");
                List<string> codes = new List<string>();
                if ((run.Style & FontStyle.Bold) != 0) codes.Add("bold");
                if ((run.Style & FontStyle.Italic) != 0) codes.Add("italic");
                if ((run.Style & FontStyle.Underline) != 0) codes.Add("underline");
                if (codes.Count > 0)
                    content.SetAttribute("styleCode", string.Join(" ", codes.ToArray()));
                content.InnerText = text;
            }
        }

        private static XmlElement Append(XmlElement parent, string name)
        {
            return (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(name, Hl7));
        }

        #endregion
    }

    public class CdsEditorDocumentSet : ICdsEditorDocumentSet
    {
        public List<CdsEditorDocument> Documents = new List<CdsEditorDocument>();
        public bool Dirty;

        public int GetDocumentCount()
        {
            return Documents.Count;
        }

        public ICdsEditorDocument GetDocument(int index)
        {
            return Documents[index];
        }

        public bool IsDirty()
        {
            return Dirty;
        }

        public void MarkAsClean()
        {
            Dirty = false;
        }

        public void LoadXml(string xml)
        {
            XmlDocument set = new XmlDocument();
            set.XmlResolver = null;
            set.PreserveWhitespace = true;
            set.LoadXml(xml);
            Documents.Clear();
            foreach (XmlElement element in set.SelectNodes("//*[local-name()='ClinicalDocument']"))
            {
                CdsEditorDocument document = new CdsEditorDocument();
                document.ReadXml(element);
                Documents.Add(document);
            }
            if (Documents.Count == 0)
                Documents.Add(new CdsEditorDocument());
            Dirty = false;
        }

        public string SaveXml()
        {
            XmlDocument set = new XmlDocument();
            XmlElement root = (XmlElement)set.AppendChild(set.CreateElement("ClinicalDocumentSet", CdsEditorDocument.Hl7));
            foreach (CdsEditorDocument document in Documents)
                root.AppendChild(document.WriteXml(set));
            return set.OuterXml;
        }
    }

    public class CdsEditorSelection : ICdsEditorSelection
    {
        private readonly ICdsSelectionHost host;

        internal CdsEditorSelection(ICdsSelectionHost host)
        {
            this.host = host;
        }

        /// <summary>The selected lines as CDA paragraphs.</summary>
        public string GetCdsFragmentAsXmlString()
        {
            XmlDocument fragment = new XmlDocument();
            XmlElement text = (XmlElement)fragment.AppendChild(fragment.CreateElement("text", CdsEditorDocument.Hl7));
            foreach (string line in (host == null ? "" : host.SelectedText).Split('\n'))
            {
                XmlElement paragraph = (XmlElement)text.AppendChild(fragment.CreateElement("paragraph", CdsEditorDocument.Hl7));
                paragraph.AppendChild(fragment.CreateElement("content", CdsEditorDocument.Hl7)).InnerText = line;
            }
            return fragment.OuterXml;
        }

        /// <summary>Inserts the fragment's paragraphs as lines at the caret.</summary>
        public void InsertCdsFragmentAsXmlString(string xml)
        {
            XmlDocument fragment = new XmlDocument();
            fragment.XmlResolver = null;
            fragment.LoadXml(xml);
            List<string> lines = new List<string>();
            foreach (XmlNode paragraph in fragment.SelectNodes("//*[local-name()='paragraph']"))
                lines.Add(paragraph.InnerText);
            if (lines.Count == 0)
                lines.Add(fragment.DocumentElement.InnerText);
            if (host != null)
                host.InsertText(string.Join("\n", lines.ToArray()));
        }
    }
}
