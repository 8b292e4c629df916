/*
 * Parses HL7 CDA XML into a tree of ClinicalDocument, Section, Text, paragraph, list, table and
 * Content objects, and gathers formatting statistics in a single CountTotals. Parse walks the
 * structure and passes each paragraph's, list paragraph's or table cell's content nodes to
 * DoContentLogic. DoContentLogic counts characters and style changes. The bold, italic, underline
 * and caps flags persist across content elements, so one run spanning several elements toggles
 * once on and once off. UpdateOnOff closes open runs, and totals are never reset between Parse
 * calls.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Data;
using System.IO;
using System.Collections;
using TORVORIA.BusinessObjects.Dictionary;

namespace TORVORIA.BusinessObjects.Entities.MM.DocumentStructure
{
	public class ClinicalDocumentSet
	{
		// Constants
		private const string CODE_CODE_ATTRIBUTE		= "code";
		private const string CODE_CODESYSTEM_ATTRIBUTE		= "codeSystem";
		private const string CODE_CODESYSTEMNAME_ATTRIBUTE	= "codeSystemName";
		private const string CONTENT_STYLE_ATTRIBUTE		= "styleCode";

		// Style Values
		private const string TEXT_STYLE_TYPE_BOLD		= "bold";
		private const string TEXT_STYLE_TYPE_UNDERLINE	= "underline";
		private const string TEXT_STYLE_TYPE_ITALIC		= "italic";
		private long documentID;
		private ArrayList documents;
		/// <summary>
		/// Cursors to the nodes currently being filled. GetContentStyle writes through thisContent,
		/// so thisContent must point at the current Content before it runs.
		/// </summary>
		private ClinicalDocument thisDocument;
		private Section thisSection;
		private Text thisText;
		private List thisList;
		private Paragraph thisParagraph;
		private Table thisTable;
		private TableRow thisTableRow;
		private TableColumn thisTableColumn;
		private Content thisContent;

		private CountTotals totals = new CountTotals();

		/// <summary>
		/// True while the last content seen had that style, or, for capsOn, ended inside a run of
		/// capitals.
		/// </summary>
		private bool boldOn = false;
        private bool italicOn = false;
        private bool underlineOn = false;
		private bool capsOn = false;

		public ClinicalDocumentSet()
		{
			documents = new ArrayList();
		}

		public ClinicalDocumentSet(long documentID)
		{
			this.documentID = documentID;
			documents = new ArrayList();
		}

		public ClinicalDocumentSet(long documentID, bool initializeFromDB)
		{
			this.documentID = documentID;
			documents = new ArrayList();

			if (initializeFromDB)
				LoadDBData();
		}

		/// <summary>
		/// Adds one ClinicalDocument to Documents for each hl7:ClinicalDocument found anywhere in
		/// xmlStr, and adds its counts to Totals; nothing is cleared first. Malformed XML throws
		/// from XPathDocument before anything is added.
		/// </summary>
		public void Parse(string xmlStr)
		{
			// Create an XML Navigator to the Clinical Document Root Nodes
			XPathDocument cdsNav = new XPathDocument(new StringReader(xmlStr));
			XPathNavigator nav = cdsNav.CreateNavigator();

			XmlNamespaceManager xnsmgr = new XmlNamespaceManager(nav.NameTable);
			// CDA elements sit in the HL7 v3 namespace, usually as the default namespace. XPath
			// 1.0 can match them only through a registered prefix, so every query below uses hl7:.
			xnsmgr.AddNamespace("hl7", "urn:hl7-org:v3");

			// Parse the Clinical Document Node(s)
			XPathNodeIterator cdIter = nav.Select("//hl7:ClinicalDocument", xnsmgr);
			foreach (XPathNavigator cdNav in cdIter)
			{
				documents.Add(new ClinicalDocument());
				// The new object is read back by reference, so changes made through thisDocument
				// already reach the list.
				thisDocument = (ClinicalDocument)documents[documents.Count-1];


				XPathNodeIterator sectionIter = cdNav.Select("hl7:component/hl7:structuredBody/hl7:component/hl7:section", xnsmgr);
				foreach (XPathNavigator sectionNav in sectionIter)
				{
					thisDocument.Sections.Add(new Section());
					thisSection = (Section)thisDocument.Sections[thisDocument.Sections.Count-1];

					XPathNodeIterator tcIter = sectionNav.Select("hl7:title | hl7:code", xnsmgr);
					foreach (XPathNavigator tcNav in tcIter)
					{
						// Name includes any prefix, so these tests match only unprefixed title and
						// code elements, as written under a default namespace.
						if (tcNav.Name == "title")
							thisSection.Title = tcNav.Value;
						else
						{
							if (tcNav.Name == CODE_CODE_ATTRIBUTE)
							{
								// Copies code, codeSystem and codeSystemName from the code
								// element; other attributes are ignored, and missing ones leave
								// the property null.
								XPathNodeIterator attrIter = tcNav.Select("@*", xnsmgr);
								foreach (XPathNavigator  attrNav in attrIter)
								{
									switch(attrNav.Name)
									{
										case CODE_CODE_ATTRIBUTE:
											thisSection.Code			= attrNav.Value;
											break;
										case CODE_CODESYSTEM_ATTRIBUTE:
											thisSection.CodeSystem		= attrNav.Value;
											break;
										case CODE_CODESYSTEMNAME_ATTRIBUTE:
											thisSection.CodeSystemName	= attrNav.Value;
											break;
									}
								}
							}
						}
					}

					XPathNodeIterator textIter = sectionNav.Select("hl7:text", xnsmgr);
					foreach (XPathNavigator textNav in textIter)
					{
						thisSection.TextSegments.Add(new Text());
						thisText = (Text)thisSection.TextSegments[thisSection.TextSegments.Count-1];

						// Child elements are visited in document order; only list, table and
						// paragraph are handled, and anything else is skipped.
						XPathNodeIterator textChildrenIter = textNav.Select("hl7:*", xnsmgr);

						foreach (XPathNavigator textChildNav in textChildrenIter)
						{
							if (textChildNav.Name == "list")
							{
								thisText.Lists.Add(new List());
								thisList = (List)thisText.Lists[thisText.Lists.Count-1];

								// Items are flattened: each paragraph inside an item becomes one
								// Paragraph of the list, and an item without a paragraph adds
								// nothing.
								XPathNodeIterator paragraphIter = textChildNav.Select("hl7:item/hl7:paragraph", xnsmgr);
								foreach (XPathNavigator paragraphNav in paragraphIter)
								{
									thisList.Paragraphs.Add(new Paragraph());
									thisParagraph = (Paragraph)thisList.Paragraphs[thisList.Paragraphs.Count-1];
									totals.TotalParagraphs++;

									XPathNodeIterator contentIter = paragraphNav.Select("hl7:content", xnsmgr);
									thisList.Paragraphs[thisList.Paragraphs.Count-1] = (Paragraph)DoContentLogic(contentIter, thisParagraph, xnsmgr);

									// A paragraph with no content element ends every open run. A
									// paragraph with content leaves runs open, so bold can
									// continue into the next paragraph.
									if (contentIter.Count == 0)
										UpdateOnOff();
								}
								thisText.Lists[thisText.Lists.Count-1] = (List)thisList;
							}
							else
							{
								if (textChildNav.Name == "table")
								{
									thisText.Tables.Add(new Table());
									thisTable = (Table)thisText.Tables[thisText.Tables.Count - 1];

									XPathNodeIterator rowIter = textChildNav.Select("hl7:tbody/hl7:tr", xnsmgr);
									foreach(XPathNavigator rowNav in rowIter)
									{
										thisTable.Rows.Add(new TableRow());
										thisTableRow = (TableRow)thisTable.Rows[thisTable.Rows.Count - 1];

										// A table row counts as one paragraph, whatever its number
										// of cells.
										totals.TotalParagraphs++;

										XPathNodeIterator columnIter = rowNav.Select("hl7:td", xnsmgr);
										foreach(XPathNavigator columnNav in columnIter)
										{
											thisTableRow.Columns.Add(new TableColumn());
											thisTableColumn = (TableColumn)thisTableRow.Columns[thisTableRow.Columns.Count - 1];
											XPathNodeIterator contentIter = columnNav.Select("hl7:content", xnsmgr);
											thisTableRow.Columns[thisTableRow.Columns.Count-1] = (TableColumn)DoContentLogic(contentIter, thisTableColumn, xnsmgr);

											if (contentIter.Count == 0)
												UpdateOnOff();

										}

										// At the end of each row an open capitals run is closed
										// and counted; bold, italic and underline runs can
										// continue into the next row.
										if (capsOn)
										{
											capsOn = false;
											totals.UpperCaseOnOff++;
										}

										thisTable.Rows[thisTable.Rows.Count - 1] = (object)thisTableRow;
									}
									thisText.Tables[thisText.Tables.Count - 1] = (object)thisTable;
								}
								else
								{
									if (textChildNav.Name == "paragraph")
									{
										thisText.Paragraphs.Add(new Paragraph());
										thisParagraph = (Paragraph)thisText.Paragraphs[thisText.Paragraphs.Count-1];
										totals.TotalParagraphs++;

										XPathNodeIterator contentIter = textChildNav.Select("hl7:content", xnsmgr);
										thisText.Paragraphs[thisText.Paragraphs.Count-1] = (Paragraph)DoContentLogic(contentIter, thisParagraph, xnsmgr);

										if (contentIter.Count == 0)
											UpdateOnOff();
									}
								}
							}
						}
						thisSection.TextSegments[thisSection.TextSegments.Count-1] = (Text)thisText;
					}
					thisDocument.Sections[thisDocument.Sections.Count-1] = (Section)thisSection;
				}

				// Closes all runs at the end of each document so they do not carry into the next
				// one.
				UpdateOnOff();

				documents[documents.Count-1] = (ClinicalDocument)thisDocument;

				
			}

		}

		/// <summary>
		/// Counts the closing toggle of each open run and clears its flag. For one bold content
		/// element followed by this call, BoldOnOff is 1 after the run opens and 2 here.
		/// </summary>
		private void UpdateOnOff()
		{
			if (boldOn)
			{
				boldOn = false;
				totals.BoldOnOff++;
			}

			if (italicOn)
			{
				italicOn = false;
				totals.ItalicOnOff++;
			}

			if (underlineOn)
			{
				underlineOn = false;
				totals.UnderlineOnOff++;
			}
		
			if (capsOn)
			{
				capsOn = false;
				totals.UpperCaseOnOff++;
			}
		}

		/// <summary>
		/// Adds one Content per content node to contentParent and returns that same object. The
		/// check compares exact types, so anything that is not exactly a TableColumn is cast to
		/// Paragraph and throws InvalidCastException if it is not one.
		/// </summary>
		private object DoContentLogic(XPathNodeIterator contentIter, object contentParent, XmlNamespaceManager xnsmgr)
		{
			TableColumn tc = null;
			Paragraph p = null;
			if(contentParent.GetType() == typeof(TableColumn))
				tc = (TableColumn)contentParent;
			else
				p = (Paragraph)contentParent;	

			foreach (XPathNavigator contentNav in contentIter)
			{
				if(tc != null)
				{
					tc.ColumnContent.Add(new Content());
					thisContent = (Content)tc.ColumnContent[tc.ColumnContent.Count-1];
				}
				else
				{
					p.ParagraphContent.Add(new Content());
					thisContent = (Content)p.ParagraphContent[p.ParagraphContent.Count - 1];
				}

				// Value joins the text of the node and all its descendants, so nested markup
				// becomes one phrase.
				thisContent.Phrase = contentNav.Value;

				XPathNodeIterator attrIter = contentNav.Select("@*", xnsmgr);
				foreach (XPathNavigator attrNav in attrIter)
				{
					try
					{
						GetContentStyle(attrNav.Value);
						break;
					}
					catch {}
				}

				// Visible characters are letters, digits, punctuation and symbols. Only space and
				// tab count as whitespace, so line breaks fall in neither count.
				for (int ct1=0;ct1 < thisContent.Phrase.Length;ct1++)
				{
					if (Char.IsLetterOrDigit(thisContent.Phrase[ct1]) ||
						Char.IsPunctuation(thisContent.Phrase[ct1])   ||
						Char.IsSymbol(thisContent.Phrase[ct1])   )
						totals.VisibleCharacters++;

					if (thisContent.Phrase[ct1] == ' ' ||
						thisContent.Phrase[ct1] == '\t')
						totals.WhitespaceCharacters++;

					// '&&' binds tighter than '||'. A toggle happens when caps are off and the
					// character is upper case, or when caps are on and the character is not upper
					// case or is the phrase's last. For "AB C": A opens (1), B does nothing, the
					// space closes (2), and C opens (3), staying open for the next element or
					// UpdateOnOff.
					if (!capsOn && Char.IsUpper(thisContent.Phrase[ct1])  ||
						capsOn  && (!Char.IsUpper(thisContent.Phrase[ct1]) ||
						(Char.IsUpper(thisContent.Phrase[ct1]) &&
						ct1 == thisContent.Phrase.Length - 1)))
					{
						totals.UpperCaseOnOff++;
						capsOn = !capsOn;
					}
				}

				// Styled character counts use the whole phrase length, spaces included.
				if ((thisContent.Style & TextStyles.Bold) == TextStyles.Bold)
					totals.BoldCharacters += thisContent.Phrase.Length;
				if ((thisContent.Style & TextStyles.Italic) == TextStyles.Italic)
					totals.ItalicCharacters += thisContent.Phrase.Length;
				if ((thisContent.Style & TextStyles.Underline) == TextStyles.Underline)
					totals.UnderlineCharacters += thisContent.Phrase.Length;

				// Counts a toggle whenever this element's style differs from the previous
				// element's; contents bold, bold, plain add 2 to BoldOnOff.
				if (!boldOn && (thisContent.Style & TextStyles.Bold) == TextStyles.Bold ||
					boldOn && (thisContent.Style & TextStyles.Bold) != TextStyles.Bold)
				{
					totals.BoldOnOff++;
					boldOn = !boldOn;
				}
				if (!italicOn && (thisContent.Style & TextStyles.Italic) == TextStyles.Italic ||
					italicOn && (thisContent.Style & TextStyles.Italic) != TextStyles.Italic)
				{
					totals.ItalicOnOff++;
					italicOn = !italicOn;
				}
				if (!underlineOn && (thisContent.Style & TextStyles.Underline) == TextStyles.Underline ||
					underlineOn && (thisContent.Style & TextStyles.Underline) != TextStyles.Underline)
				{
					totals.UnderlineOnOff++;
					underlineOn = !underlineOn;
				}
				if(tc != null)
					tc.ColumnContent[tc.ColumnContent.Count-1] = (object)thisContent;
				else
					p.ParagraphContent[p.ParagraphContent.Count-1] = (object)thisContent;
			}
			if(tc != null)
				return tc;
			else
				return p;
		}

		#region Propties

		/// <summary>
		/// ClinicalDocument objects in parse order, across every Parse call.
		/// </summary>
		public ArrayList Documents
		{
			get {return documents;}
		}

		/// <summary>
		/// Returns the live totals object, which later Parse calls keep changing.
		/// </summary>
		public CountTotals Totals
		{
			get {return totals;}
		}
		#endregion

		#region DB Methods

		public void LoadDBData()
		{
		}

		public void LoadDBData(long documentID)
		{
			this.documentID = documentID;
			LoadDBData();
		}
		
		#endregion

		/// <summary>
		/// Splits on single spaces and ORs in a flag for each exact, case-sensitive token bold,
		/// italic or underline. Other tokens, including empty ones from doubled spaces, are
		/// ignored, and flags already set stay set. For "bold underline" the content gets Bold and
		/// Underline.
		/// </summary>
		private void GetContentStyle(string contentStr)
		{
			string[] styleAttrStrArray = contentStr.Split(' ');
			foreach (string styleStr in styleAttrStrArray)
			{
				switch(styleStr)
				{
					case TEXT_STYLE_TYPE_BOLD:
						thisContent.Style = (thisContent.Style | TextStyles.Bold);
						break;
					case TEXT_STYLE_TYPE_ITALIC:
						thisContent.Style = (thisContent.Style | TextStyles.Italic);
						break;
					case TEXT_STYLE_TYPE_UNDERLINE:
						thisContent.Style = (thisContent.Style | TextStyles.Underline);
						break;
				}
			}
		}
	}

	/// <summary>
	/// Counters filled by ClinicalDocumentSet.Parse; all start at zero.
	/// </summary>
	public class CountTotals
	{
		public int BoldCharacters;
		public int ItalicCharacters;
		public int UnderlineCharacters;
		public int UpperCaseCharacters;

		/// <summary>
		/// These count style transitions, not runs: a run that opens and later closes adds 2.
		/// </summary>
		public int BoldOnOff;
		public int ItalicOnOff;
		public int UnderlineOnOff;
		public int UpperCaseOnOff;
		/// <summary>
		/// Counts only spaces and tabs.
		/// </summary>
		public int WhitespaceCharacters;

		public int TotalCharacters;
		/// <summary>
		/// Incremented for each paragraph, each list paragraph and each table row.
		/// </summary>
		public int TotalParagraphs;
		public int VisibleCharacters;

		public CountTotals()
		{
			BoldCharacters			= 0;
			ItalicCharacters		= 0;
			UnderlineCharacters		= 0;
			UpperCaseCharacters		= 0;

			BoldOnOff				= 0;
			ItalicOnOff				= 0;
			UnderlineOnOff			= 0;
			UpperCaseOnOff			= 0;
			WhitespaceCharacters	= 0;

			TotalCharacters			= 0;
			TotalParagraphs			= 0;
			VisibleCharacters		= 0;

		}
	}
}
