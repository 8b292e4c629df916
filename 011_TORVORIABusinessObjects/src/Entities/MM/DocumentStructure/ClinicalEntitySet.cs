/*
 * Plain containers for the tree that ClinicalDocumentSet.Parse builds from HL7 CDA XML. Documents
 * hold sections, sections hold text blocks, and text blocks hold paragraphs, lists and tables,
 * down to styled Content phrases. Every collection is an untyped ArrayList, so readers must cast
 * each element to the type Parse stored. The list setters accept any value, and a null list makes
 * Parse's later Add throw NullReferenceException.
 */
using System.Collections;

namespace TORVORIA.BusinessObjects.Entities.MM.DocumentStructure
{
	/// <summary>
	/// HL7 Clinical Document
	/// </summary>
	/// 
	public class ClinicalDocument
	{
		/// <summary>
		/// Section objects in document order.
		/// </summary>
		private ArrayList sections;
		public int DocumentOrder;
		public ClinicalDocument()
		{
			sections = new ArrayList();
		}

		#region Propties

		public ArrayList Sections
		{
			get {return sections;}
			set {sections = value;}
		}
		#endregion
	}

	/// <summary>
	/// HL7 Section
	/// </summary>
	/// 
	public class Section
	{
		/// <summary>
		/// One Text for each hl7:text element of the section.
		/// </summary>
		private ArrayList textSegments;
		private string title;
		/// <summary>
		/// Filled from the code element's attributes; null when absent.
		/// </summary>
		private string code;
		private string codeSystem;
		private string codeSystemName;
		public int DocumentOrder;

		public Section()
		{
			textSegments = new ArrayList();
		}

		#region Propties

		public ArrayList TextSegments
		{
			get {return textSegments;}
			set {textSegments = value;}
		}

		public string Title
		{
			get {return title;}
			set {title = value;}
		}

		public string Code
		{
			get {return code;}
			set {code = value;}
		}

		public string CodeSystem
		{
			get {return codeSystem;}
			set {codeSystem = value;}
		}

		public string CodeSystemName
		{
			get {return codeSystemName;}
			set {codeSystemName = value;}
		}
		#endregion
		

	}

	/// <summary>
	/// HL7 Text Element
	/// </summary>
	public class Text
	{
		/// <summary>
		/// Paragraphs, lists and tables are kept in separate lists, so their relative order within
		/// the text element is not kept.
		/// </summary>
		private ArrayList paragraphs;
		private ArrayList lists;
		private ArrayList tables;
		public int DocumentOrder;
		public Text()
		{
			paragraphs		= new ArrayList();
			lists			= new ArrayList();
			tables			= new ArrayList();
		}

		#region Propties

		public ArrayList Paragraphs
		{
			get {return paragraphs;}
			set {paragraphs = value;}
		}

		public ArrayList Lists
		{
			get {return lists;}
			set {lists = value;}
		}

		public ArrayList Tables
		{
			get {return tables;}
			set {tables = value;}
		}
		#endregion
		
	}

	public class List
	{
		/// <summary>
		/// One Paragraph for each paragraph found inside the list's items.
		/// </summary>
		private ArrayList paragraphs;
		public int DocumentOrder;
		public List()
		{
			paragraphs = new ArrayList();
		}

		#region Propties

		public ArrayList Paragraphs
		{
			get {return paragraphs;}
			set {paragraphs = value;}
		}

		#endregion
	}

	public class Paragraph
	{
		/// <summary>
		/// Content objects in the order their content elements appear.
		/// </summary>
		private ArrayList paragraphContent;
	    public int DocumentOrder;
		public Paragraph()
		{
			paragraphContent = new ArrayList();
		}

		#region Propties

		public ArrayList ParagraphContent
		{
			get {return paragraphContent;}
			set {paragraphContent = value;}
		}
		#endregion
		
	}

	public class Table
	{
		/// <summary>
		/// TableRow objects from tbody rows only.
		/// </summary>
		ArrayList rows;
		public int DocumentOrder;
		public Table()
		{
			rows = new ArrayList();

		}

		#region Properties
		public ArrayList Rows
		{
			get {return rows;}
			set {rows = value;}
		}
		#endregion
	}

	public class TableRow
	{
		/// <summary>
		/// TableColumn objects from td cells only; th cells are not read.
		/// </summary>
		ArrayList columns;
		public int DocumentOrder;
		public TableRow()
		{
			columns = new ArrayList();
		}

		#region Properties
		public ArrayList Columns
		{
			get {return columns;}
			set {columns = value;}
		}
		#endregion
	}

	public class TableColumn
	{
		ArrayList columnContent;
		public int DocumentOrder;
		public TableColumn()
		{
			columnContent = new ArrayList();
		}

		#region Properties
		public ArrayList ColumnContent
		{
			get {return columnContent;}
			set {columnContent = value;}
		}
		#endregion
	}

	/// <summary>
	/// HL7 Content Element
	/// </summary>
	public class Content
	{
		/// <summary>
		/// Starts at the enum's zero value; Parse ORs the Bold, Italic and Underline flags onto it.
		/// </summary>
		private TextStyles style;
		/// <summary>
		/// Null until Parse assigns the content node's text.
		/// </summary>
		private string phrase;
		public int DocumentOrder;
		public Content()
		{

		}

		#region Propties
		public TextStyles Style
		{
			get {return style;}
			set {style = value;}
		}

		public string Phrase
		{
			get {return phrase;}
			set {phrase = value;}
		}
		#endregion
	}
}
