/*
 * Represents one stored document template: it loads a database row into private fields and writes
 * new templates and their counts back. Lookup is by template ID, by dictation ID, or by a Base64
 * MD5 hash of the template bytes together with a dictation ID. Each constructor first calls
 * Initialize so that unset values hold -1, empty strings or 'I'. It then copies only the non-null
 * columns of the matching row, if there is one. The update methods overwrite the in-memory values
 * first and then send them, keyed by the current id, to DataWriteAccess.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using TORVORIA.DataAccess;
using System.IO;

namespace TORVORIA.BusinessObjects.Entities
{
	public class DictationTemplate
	{
		/// <summary>
		/// Stays -1 until a row is parsed or the second AddTemplate overload stores the new key.
		/// </summary>
		private	int	id;
		private	string name;
		/// <summary>
		/// Initialize never sets this, so it stays null unless a parsed row has a non-null
		/// templateFile column.
		/// </summary>
		private byte[] file;
		private string hash;
		/// <summary>
		/// The count fields use -1 to mean no value was loaded or set.
		/// </summary>
		private decimal lineCount;
		private decimal wordCount;
		private decimal charCount;
		/// <summary>
		/// These counts are kept apart from the CP counts above and are written together with
		/// paySettings.
		/// </summary>
		private decimal selnerioLineCount;
		private decimal selnerioWordCount;
		private decimal selnerioCharCount;
		private string billSettings;
		private string paySettings;
		private string workType;
		/// <summary>
		/// Holds only the first character of a setting. 'I' is the default when nothing was loaded
		/// or supplied.
		/// </summary>
		private char includeTemplateLinesBill;
		private char includeTemplateLinesPay;
		private float billLinesDelta;
		private float payLinesDelta;
		private float billLinesPercentDelta;
		private float payLinesPercentDelta;
		
		// Constructor is used for making a new template
		public DictationTemplate()
		{
			this.Initialize();
		}

        // Constructor to check if a template from an employee already exists in the Document Template table
		public DictationTemplate(byte[] template, long dictationID)
		{
			// The bytes are hashed the same way as in AddTemplate, so a template that was stored
			// earlier is found by its content. A null array throws from ComputeHash before any
			// lookup is made.
			this.Initialize();

			//see if this doc template is in the DB already, use the hash to check for this
				
			DataRow dr = DataReadAccess.torvoria_getDocumentTemplateFromHash(this.CalculateHash(template), dictationID);
					
			// When no row matches, the object keeps its Initialize defaults, and DoesTemplateExist
			// reports false.
			if (dr != null)
			{
				this.ParseDataRow(dr);
			}
		}


		public DictationTemplate(int dictationTemplateID)
		{
			this.Initialize();

			DataRow dr = DataReadAccess.torvoria_getDocumentTemplate(dictationTemplateID);
					
			if (dr != null)
			{
				this.ParseDataRow(dr);
			}
		}


		public DictationTemplate(long dictationID)
		{
			this.Initialize();

			DataRow dr = DataReadAccess.torvoria_getDocumentTemplateFromDictation(dictationID);
					
			if (dr != null)
			{
				this.ParseDataRow(dr);
			}
		}

		//template sent to us from the tiff file
		public DictationTemplate(string dictationTemplateHash, long dictationID)
		{
			// The hash is used as given, so it must be in the same Base64 MD5 form that
			// CalculateHash produces, or no row will match.
			this.Initialize();

			//see if this doc template is in the DB already, use the hash to check for this
				
			DataRow dr = DataReadAccess.torvoria_getDocumentTemplateFromHash(dictationTemplateHash, dictationID);
					
			if (dr != null)
			{
				this.ParseDataRow(dr);
			}
		}


		/// <summary>
		/// Sets the defaults that ParseDataRow relies on for every column that is null in the
		/// database.
		/// </summary>
		private void Initialize()
		{
			name = null;
			id = -1;
			lineCount = -1;
			wordCount = -1;
			charCount = -1;
			selnerioLineCount = -1;
			selnerioWordCount = -1;
			selnerioCharCount = -1;
			billSettings = "";
			paySettings = "";
			workType = "";
			includeTemplateLinesBill = 'I';
			includeTemplateLinesPay = 'I';
			billLinesDelta = 0;
			billLinesPercentDelta = 0;
			payLinesDelta = 0;
			payLinesPercentDelta = 0;
		}

		private string CalculateHash(byte[] template)
		{
			// MD5 yields 16 bytes. Base64 turns them into a 24-character string that ends in "==",
			// and that string is what is stored and looked up.
			MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
			md5.Initialize();

			byte[] hashValue = md5.ComputeHash(template);

			//base 64 the hash to save space.
			return Convert.ToBase64String(hashValue);
		}

		private void ParseDataRow(DataRow dr)
		{
			// Each column is copied only when it is non-null, so a database null keeps the default
			// from Initialize. IsNull throws if the row lacks a column with that name.
			if(!dr.IsNull("documentTemplateID")) id = Convert.ToInt32(dr["documentTemplateID"]);
			if(!dr.IsNull("templateName")) name = Convert.ToString(dr["templateName"]);
			if(!dr.IsNull("templateFile")) file = (byte[])dr["templateFile"];
			if(!dr.IsNull("templateHash")) hash = Convert.ToString(dr["templateHash"]);
			if(!dr.IsNull("templateLineCount")) lineCount = Convert.ToDecimal(dr["templateLineCount"]);
			if(!dr.IsNull("templateWordCount")) wordCount = Convert.ToDecimal(dr["templateWordCount"]);
			if(!dr.IsNull("templateCharCount")) charCount = Convert.ToDecimal(dr["templateCharCount"]);
			if(!dr.IsNull("templateSELNERIOLineCount")) selnerioLineCount = Convert.ToDecimal(dr["templateSELNERIOLineCount"]);
			if(!dr.IsNull("templateSELNERIOWordCount")) selnerioWordCount = Convert.ToDecimal(dr["templateSELNERIOWordCount"]);
			if(!dr.IsNull("templateSELNERIOCharCount")) selnerioCharCount = Convert.ToDecimal(dr["templateSELNERIOCharCount"]);
			if(!dr.IsNull("billSettings")) billSettings = Convert.ToString(dr["billSettings"]);
			if(!dr.IsNull("paySettings")) paySettings = Convert.ToString(dr["paySettings"]);
			if(!dr.IsNull("workType")) workType = Convert.ToString(dr["workType"]);
			if(!dr.IsNull("includeTemplateLinesBill")) includeTemplateLinesBill = Convert.ToChar(dr["includeTemplateLinesBill"]);
			if(!dr.IsNull("includeTemplateLinesPay")) includeTemplateLinesPay = Convert.ToChar(dr["includeTemplateLinesPay"]);
			if(!dr.IsNull("billLinesDelta")) billLinesDelta = Convert.ToSingle(dr["billLinesDelta"]);
			if(!dr.IsNull("billLinesPercentDelta")) billLinesPercentDelta = Convert.ToSingle(dr["billLinesPercentDelta"]);
			if(!dr.IsNull("payLinesDelta")) payLinesDelta = Convert.ToSingle(dr["payLinesDelta"]);
			if(!dr.IsNull("payLinesPercentDelta")) payLinesPercentDelta = Convert.ToSingle(dr["payLinesPercentDelta"]);
		}


		/// <summary>
		/// Hashes the file only when one is given, so a template with no file is written with a
		/// null hash. This overload writes to the database only and leaves this object's fields
		/// unchanged.
		/// </summary>
		public bool AddTemplate(object templateID, int practitionerID, string templateName, string templateDescription, byte[] templateFile, string includeTemplateLinesBill, string includeTemplateLinesPay, float billLinesDelta, float payLinesDelta, float billLinesPercentDelta, float payLinesPercentDelta)
		{
			string templateHash = null;

			if (templateFile != null)
			{
				templateHash = CalculateHash(templateFile);
			}

			// Only the first character of the string is kept. For example, "Exclude" becomes 'E',
			// while null or "" becomes 'I'.
			char cIncudeTemplateLinesBill;
			if(includeTemplateLinesBill == null || includeTemplateLinesBill == "")
				cIncudeTemplateLinesBill = 'I';
			else
				cIncudeTemplateLinesBill = includeTemplateLinesBill[0];

			char cIncudeTemplateLinesPay;
			if(includeTemplateLinesPay == null || includeTemplateLinesPay == "")
				cIncudeTemplateLinesPay = 'I';
			else
				cIncudeTemplateLinesPay = includeTemplateLinesPay[0];

			DataWriteAccess.torvoria_addDocumentTemplateUser(templateID, practitionerID, templateName, templateDescription, templateFile, templateHash, cIncudeTemplateLinesBill, cIncudeTemplateLinesPay, billLinesDelta, payLinesDelta, billLinesPercentDelta, payLinesPercentDelta);

			return true;
		}
		
		/// <summary>
		/// Unlike the overload above, this one hashes the file without a null check. It also loads
		/// the Dictation to get the office and practitioner that are stored with the template.
		/// </summary>
		public bool AddTemplate(string templateName, byte[] templateFile, decimal templateLineCount, decimal templateWordCount, decimal templateCharCount, string billSettings, long dictationID)
		{
			string templateHash = this.CalculateHash(templateFile);

			Dictation d = new Dictation(dictationID);

			int officeID = d.OfficeID;
			int practitionerID = d.PractitionerID;

			// Only the new key is kept here. Since name stays null, DoesTemplateExist still
			// returns false after this call.
			this.id = DataWriteAccess.torvoria_addDocumentTemplate(templateName, templateFile, templateHash, templateLineCount, templateWordCount, templateCharCount, billSettings, officeID, practitionerID);
		
			return true;
		}


		/// <summary>
		/// SELNERIO counts are saved with the pay settings, and CP counts with the bill settings. This
		/// needs this.id from a lookup or the AddTemplate overload below, since before that it is
		/// still -1.
		/// </summary>
		public bool UpdateTemplateSELNERIOCounts(decimal templateLineCount, decimal templateWordCount, decimal templateCharCount, string pay_Settings)
		{
			this.selnerioLineCount = templateLineCount;
			this.selnerioWordCount = templateWordCount;
			this.selnerioCharCount = templateCharCount;
			this.paySettings = pay_Settings;

			DataWriteAccess.torvoria_changeTemplateSELNERIOCounts(this.id, templateLineCount, templateWordCount, templateCharCount, this.paySettings);
			return true;
		}

		/// <summary>
		/// The fields are set before the write, so if the database call throws, the object already
		/// holds the new counts. Uses this.id, which is -1 when nothing was loaded or added.
		/// </summary>
		public bool UpdateTemplateCPCounts(decimal templateLineCount, decimal templateWordCount, decimal templateCharCount, string bill_Settings)
		{
			this.lineCount = templateLineCount;
			this.wordCount = templateWordCount;
			this.charCount = templateCharCount;
			this.billSettings = bill_Settings;

			DataWriteAccess.torvoria_changeTemplateCPCounts(this.id, templateLineCount, templateWordCount, templateCharCount, this.billSettings);
			return true;
		}

		/// <summary>
		/// Convert.ToDecimal rounds each double to 15 significant digits, so 12.0 becomes 12m. It
		/// throws OverflowException for NaN, infinity or values outside the decimal range.
		/// </summary>
		public bool UpdateTemplateCPCounts(double templateLineCount, double templateWordCount, double templateCharCount, string bill_Settings)
		{
			this.UpdateTemplateCPCounts(Convert.ToDecimal(templateLineCount), Convert.ToDecimal(templateWordCount), Convert.ToDecimal(templateCharCount), bill_Settings);
			return true;
		}

		/// <summary>
		/// Converts the values in the same way as the CP overload above, then passes them to the
		/// decimal version, which also stores pay_Settings.
		/// </summary>
		public bool UpdateTemplateSELNERIOCounts(double templateLineCount, double templateWordCount, double templateCharCount, string pay_Settings)
		{
			this.UpdateTemplateSELNERIOCounts(Convert.ToDecimal(templateLineCount), Convert.ToDecimal(templateWordCount), Convert.ToDecimal(templateCharCount), pay_Settings);
			return true;
		}

		#region Properties

		public string WorkType
		{
			get{    return workType;	}
		}
		
		public char IncludeTemplateLinesBill
		{
			get{    return includeTemplateLinesBill;	}
		}

		public char IncludeTemplateLinesPay
		{
			get{    return includeTemplateLinesPay;	}
		}

		public float BillLinesDelta
		{
			get{    return billLinesDelta;	}
		}

		public float BillLinesPercentDelta
		{
			get{    return billLinesPercentDelta;	}
		}
		
		public float PayLinesDelta
		{
			get{    return payLinesDelta;	}
		}

		public float PayLinesPercentDelta
		{
			get{    return payLinesPercentDelta;	}
		}
		
		public bool DoesTemplateExist
		{
			get {
                // Needs both a name and a positive id. A row whose templateName is null therefore
                // counts as missing even when it was found.
                if (name != null && id > 0) return true;
				return false;
			}
		}

		public decimal SELNERIOLineCount
		{
			get{    return selnerioLineCount;	}
		}

		public decimal SELNERIOWordCount
		{
			get{    return selnerioWordCount;	}
		}

		public decimal SELNERIOCharCount
		{
			get{    return selnerioCharCount;	}
		}

		public string BillSettings
		{
			get{    return billSettings;	}
		}

		public string PaySettings
		{
			get{    return paySettings;	}
		}

		public int ID
		{
			get{    return id;	}
		}

		public string Name
		{
			get{    return name;	}
		}

		public byte[] File
		{
			get{    return file;	}
		}

		public string Hash
		{
			get{    return hash;	}
		}

		public decimal LineCount
		{
			get{    return lineCount;	}
		}

		public decimal WordCount
		{
			get{    return wordCount;	}
		}

		public decimal CharCount
		{
			get{    return charCount;	}
		}

		#endregion
	}
}
