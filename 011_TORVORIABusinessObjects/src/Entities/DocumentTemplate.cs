using System;
using System.Linq;
using log4net;
using TORVORIA.DataAccess.EntityAccess;
using System.Data;
using TORVORIA.BusinessObjects.BaseClasses;
using System.Security.Cryptography;

namespace TORVORIA.BusinessObjects.Entities
{
    /// <summary>
    /// Represents a document template with its billing and pay line counts.
    /// </summary>
    public class DocumentTemplate : EntityBase
    {

        /// <summary>
        /// Every numeric field starts at -1 as a "not loaded" marker, because a row missing a
        /// column leaves the field untouched. DoesTemplateExist relies on this for id.
        /// </summary>
        private int id;
        private int locationID = -1; //Legacy
        private int templateFileFromID = -1; //Legacy
        private long workTypeID = -1;
        private string name;
        private byte[] file;
        private string hash;
        /// <summary>
        /// Counts are decimal, so fractional line counts carry through to billing without rounding.
        /// </summary>
        private decimal lineCount = -1;
        private decimal wordCount = -1;
        private decimal charCount = -1;
        private decimal selnerioLineCount = -1;
        private decimal selnerioWordCount = -1;
        private decimal selnerioCharCount = -1;
        private string billSettings = "";
        private string paySettings = "";
        private string workType = "";
        private string mmDocumentModel; 

        /// <summary>
        /// 'I' is the default for both include flags. AddTemplate falls back to the same value when
        /// the caller passes null or an empty string.
        /// </summary>
        private char includeTemplateLinesBill = 'I';
        private char includeTemplateLinesPay = 'I';
        private char status = '0';

        private float billLinesDelta = 0;
        private float payLinesDelta = 0;
        private float billLinesPercentDelta = 0;
        private float payLinesPercentDelta = 0;

        /// <summary>
        /// Puts every field back to its "not found" value. The file and hash fields are left out,
        /// so they stay null until a row is parsed.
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
            status = '0';
            workTypeID = -1;
            locationID = -1; //Legacy
            mmDocumentModel = null;
            templateFileFromID = -1; //Legacy
        }

        /// <summary>
        ///     Constructor for DocumentTemplate.
        /// </summary>
        /// <param name="useWebServices">true if using webservices</param>
        /// <param name="username">soap user if using webservices</param>
        /// <param name="pwdHash">encrypted password if using webservices</param>
        public DocumentTemplate(bool useWebServices, string username, string pwdHash)
        {
            // The base Initialize sets up the web-service credentials first. The parameterless
            // overload then resets the template fields.
            Initialize(useWebServices, username, pwdHash);
            Initialize();
        }

        /// <summary>
        /// Constructor for DocumentTemplate.
        /// <paramref name="template" />
        /// <paramref name="dictationID" />
        /// </summary>
        public DocumentTemplate(byte[] template, long dictationID, bool useWebServices, string username, string pwdHash)
        {
            Initialize(useWebServices, username, pwdHash);
            Initialize();
            // The lookup uses the Base64 MD5 of the bytes, the same form AddTemplate stores. A
            // hash computed any other way would never match a stored row.
            DataRow dr = TORVORIA.DataAccess.EntityAccess.DocumentTemplate.GetDocumentTemplate(CalculateHash(template), dictationID);

            // When no row matches, the object keeps its -1 defaults and DoesTemplateExist returns
            // false.
            if (dr != null)
                ParseDataRow(dr);
        }

        /// <summary>
        /// Constructor for DocumentTemplate.
        /// <paramref name="documentTemplateID" />
        /// </summary>
        public DocumentTemplate(int documentTemplateID, bool useWebServices, string username, string pwdHash)
        {
            Initialize(useWebServices, username, pwdHash);
            Initialize();

            DataRow dr = TORVORIA.DataAccess.EntityAccess.DocumentTemplate.GetDocumentTemplate(documentTemplateID);
            if (dr != null)
                ParseDataRow(dr);
        }

        /// <summary>
        /// This overload is chosen by parameter type. A long argument looks up by dictation, while
        /// the int overload above looks up by template id. Passing an int literal therefore picks
        /// the id lookup.
        /// </summary>
        public DocumentTemplate(long dictationID, bool useWebServices, string username, string pwdHash)
        {
            Initialize(useWebServices, username, pwdHash);
            Initialize();

            DataRow dr = TORVORIA.DataAccess.EntityAccess.DocumentTemplate.GetDocumentTemplate(dictationID);
            if (dr != null)
                ParseDataRow(dr);
        }

        /// <summary>
        /// The caller supplies the hash directly. It must be the Base64 MD5 string that
        /// CalculateHash produces.
        /// </summary>
        public DocumentTemplate(string documentTemplateHash, long dictationID, bool useWebServices, string username, string pwdHash)
        {
            Initialize(useWebServices, username, pwdHash);
            Initialize();

            DataRow dr = TORVORIA.DataAccess.EntityAccess.DocumentTemplate.GetDocumentTemplate(documentTemplateHash, dictationID);
            if (dr != null)
                ParseDataRow(dr);
        }

        /// <summary>
        /// MD5 hash code.
        /// <param name="template">DocumentTemplate to get hashed.</param>
        /// <returns>A string of the MD5 hashes.</returns>
        /// </summary>
        private string CalculateHash(byte[] template)
        {
            // MD5 here serves only as a lookup key for identical template bytes. A 16-byte digest
            // always encodes to a 24-character Base64 string.
            MD5CryptoServiceProvider csp = new MD5CryptoServiceProvider();
            csp.Initialize();

            // ComputeHash throws on a null array, so callers must pass non-null bytes.
            return Convert.ToBase64String(csp.ComputeHash(template));
        }

        /// <summary>
        /// Parses the DataRow given.
        /// <param name="dr">DataRow to be parsed.</param>
        /// <returns> n/a
        /// </returns>
        private void ParseDataRow(DataRow dr)
        {
            if (!dr.IsNull("documentTemplateID"))
                id = Convert.ToInt32(dr["documentTemplateID"]);

            if (!dr.IsNull("templateName"))
                name = Convert.ToString(dr["templateName"]);

            if (!dr.IsNull("templateFile"))
                file = (byte[])dr["templateFile"];

            if (!dr.IsNull("templateHash"))
                hash = Convert.ToString(dr["templateHash"]);

            if (!dr.IsNull("templateLineCount"))
                lineCount = Convert.ToDecimal(dr["templateLineCount"]);

            if (!dr.IsNull("templateWordCount"))
                wordCount = Convert.ToDecimal(dr["templateWordCount"]);

            if (!dr.IsNull("templateCharCount"))
                charCount = Convert.ToDecimal(dr["templateCharCount"]);

            if (!dr.IsNull("templateSELNERIOLineCount"))
                selnerioLineCount = Convert.ToDecimal(dr["templateSELNERIOLineCount"]);

            if (!dr.IsNull("templateSELNERIOWordCount"))
                selnerioWordCount = Convert.ToDecimal(dr["templateSELNERIOWordCount"]);

            if (!dr.IsNull("templateSELNERIOCharCount"))
                selnerioCharCount = Convert.ToDecimal(dr["templateSELNERIOCharCount"]);

            if (!dr.IsNull("billSettings"))
                billSettings = Convert.ToString(dr["billSettings"]);

            if (!dr.IsNull("paySettings"))
                paySettings = Convert.ToString(dr["paySettings"]);

            if (!dr.IsNull("workType"))
                workType = Convert.ToString(dr["workType"]);

            if (!dr.IsNull("includeTemplateLinesBill"))
                includeTemplateLinesBill = Convert.ToChar(dr["includeTemplateLinesBill"]);

            if (!dr.IsNull("includeTemplateLinesPay"))
                includeTemplateLinesPay = Convert.ToChar(dr["includeTemplateLinesPay"]);

            if (!dr.IsNull("billLinesDelta"))
                billLinesDelta = Convert.ToSingle(dr["billLinesDelta"]);

            if (!dr.IsNull("billLinesPercentDelta"))
                billLinesPercentDelta = Convert.ToSingle(dr["billLinesPercentDelta"]);

            if (!dr.IsNull("payLinesDelta"))
                payLinesDelta = Convert.ToSingle(dr["payLinesDelta"]);

            if (!dr.IsNull("payLinesPercentDelta"))
                payLinesPercentDelta = Convert.ToSingle(dr["payLinesPercentDelta"]);

            // The columns from here down are tested with Contains first, because some queries
            // return rows without them. Blank or whitespace values count as absent as well as
            // DBNull does.
            if (dr.Table.Columns.Contains("status") && !dr.IsNull("status") && dr["status"].ToString().Trim() != "")
                status = Convert.ToChar(dr["status"]);

            /* Adding new columns for support of WT linked document templates */
            if (dr.Table.Columns.Contains("workTypeID") && !dr.IsNull("workTypeID") && dr["workTypeID"].ToString().Trim() != "")
                workTypeID = Convert.ToInt64(dr["workTypeID"]);

            // Convert.ToInt32 throws if a non-blank value does not fit into an int.
            if (dr.Table.Columns.Contains("locationID") && !dr.IsNull("locationID") && dr["locationID"].ToString().Trim() != "")
                locationID = Convert.ToInt32(dr["locationID"]);

            if (dr.Table.Columns.Contains("mmDocumentModel") && !dr.IsNull("mmDocumentModel") && dr["mmDocumentModel"].ToString().Trim() != "")
                mmDocumentModel = dr["mmDocumentModel"].ToString();

            if (dr.Table.Columns.Contains("templateFileFromID") && !dr.IsNull("templateFileFromID") && dr["templateFileFromID"].ToString().Trim() != "")
                templateFileFromID = Convert.ToInt32(dr["templateFileFromID"]);

        }

        /// <summary>
        ///     Calls DocumentTemplate.ChangeDictationTemplate to change template
        ///     used by given dictation.
        /// </summary>
        /// <param name="dictationID">Id for the dictation to be updated.</param>
        /// <param name="templateID">Id for the template to be used by updated dictation.</param>
        public static bool ChangeDictationTemplate(long dictationID, int templateID)
        {
            return TORVORIA.DataAccess.EntityAccess.DocumentTemplate.ChangeDictationTemplate(dictationID, templateID);
        }

        /// <summary>
        ///     Changes a DocumentTemplate's linecount, wordcount, and charcount.
        /// </summary>
        /// <param name="templateLineCount">New line count of the template.</param>
        /// <param name="templateWordCount">New word count of the template.</param>
        /// <param name="templateCharCount">New char count of the template.</param>
        /// <returns></returns>
        public bool UpdateTemplateSELNERIOCounts(decimal templateLineCount, decimal templateWordCount, decimal templateCharCount, string pay_Settings)
        {
            // The SELNERIO counts are stored alongside the pay settings, while the CP counts below go
            // with the bill settings.
            selnerioLineCount = templateLineCount;
            selnerioWordCount = templateWordCount;
            selnerioCharCount = templateCharCount;
            paySettings = pay_Settings;
            TORVORIA.DataAccess.EntityAccess.DocumentTemplate.ChangeTemplateSELNERIOCounts(id, templateLineCount, templateWordCount, templateCharCount, paySettings);
            return true;
        }

        /// <summary>
        ///     Changes a DocumentTemplate's linecount, wordcount, and charcount.
        /// </summary>
        /// <param name="templateLineCount">New line count of the template.</param>
        /// <param name="templateWordCount">New word count of the template.</param>
        /// <param name="templateCharCount">New char count of the template.</param>
        /// <returns></returns>
        public bool UpdateTemplateCPCounts(decimal templateLineCount, decimal templateWordCount, decimal templateCharCount, string bill_Settings)
        {
            lineCount = templateLineCount;
            wordCount = templateWordCount;
            charCount = templateCharCount;
            billSettings = bill_Settings;
            TORVORIA.DataAccess.EntityAccess.DocumentTemplate.ChangeTemplateCPCounts(id, templateLineCount, templateWordCount, templateCharCount, billSettings);
            return true;
        }

        public bool UpdateTemplateCPCounts(double templateLineCount, double templateWordCount, double templateCharCount, string bill_Settings)
        {
            // Convert.ToDecimal throws OverflowException for NaN, infinity or values outside the
            // decimal range.
            return UpdateTemplateCPCounts(Convert.ToDecimal(templateLineCount), Convert.ToDecimal(templateWordCount), Convert.ToDecimal(templateCharCount), bill_Settings);
        }

        public bool UpdateTemplateSELNERIOCounts(double templateLineCount, double templateWordCount, double templateCharCount, string pay_Settings)
        {
            return UpdateTemplateSELNERIOCounts(Convert.ToDecimal(templateLineCount), Convert.ToDecimal(templateWordCount), Convert.ToDecimal(templateCharCount), pay_Settings);
        }

        /// <summary>
        /// Adds a template for the given practitioner. A null templateFile is allowed and is stored
        /// with a null hash. Only the first character of each include flag is kept, so "Include"
        /// becomes 'I'.
        /// </summary>
        public bool AddTemplate(object templateID, int practitionerID, string templateName, string templateDescription, byte[] templateFile, string includeTemplateLinesBill, string includeTemplateLinesPay, float billLinesDelta, float payLinesDelta, float billLinesPercentDelta, float payLinesPercentDelta)
        {

            string template_Hash = null;
            if (templateFile != null)
            {
                template_Hash = CalculateHash(templateFile);
            }

            char _includeTemplateLinesBill = '\0';
            char _includeTemplateLinesPay = '\0';
            if (includeTemplateLinesBill == null || includeTemplateLinesBill == "")
            {
                _includeTemplateLinesBill = 'I';
            }
            else
            {
                _includeTemplateLinesBill = includeTemplateLinesBill[0];
            }

            if (includeTemplateLinesPay == null || includeTemplateLinesPay == "")
            {
                _includeTemplateLinesPay = 'I';
            }
            else
            {
                _includeTemplateLinesPay = includeTemplateLinesPay[0];
            }

            TORVORIA.DataAccess.EntityAccess.DocumentTemplate.AddDocumentTemplateUser(templateID, practitionerID, templateName, templateDescription, templateFile, template_Hash, _includeTemplateLinesBill, _includeTemplateLinesPay, billLinesDelta, payLinesDelta, billLinesPercentDelta, payLinesPercentDelta);
            return true;
        }

        /// <summary>
        ///     Adds a template to be used in dictation.
        /// </summary>
        /// <param name="templateName">Name of the template to be added.</param>
        /// <param name="templateFile">File of the template to be added.</param>
        /// <param name="templateLineCount">Line count of the template to be added.</param>
        /// <param name="templateWordCount">Word count of the template to be added.</param>
        /// <param name="templateCharCount">Char count of the template to be added.</param>
        /// <param name="billSettings">Bill settings of the template to be added.</param>
        /// <param name="dictationID">dictationID to attach the template to.</param>
        /// <returns></returns>
        public bool AddTemplate(string templateName, byte[] templateFile, decimal templateLineCount, decimal templateWordCount, decimal templateCharCount, string billSettings, long dictationID)
        {
            //Get hash of templateFile
            string templateHash = CalculateHash(templateFile);

            // The office and practitioner come from the dictation, so this object's credentials
            // must be able to load it.
            Dictation d = new TORVORIA.BusinessObjects.Entities.Dictation(dictationID, useWebServices, ac, passwordHash);
            int officeID = d.OfficeID;
            int practitionerID = d.PractitionerID;

            // Storing the new id means DoesTemplateExist can become true, but only if name is also
            // set. This method does not set name.
            this.id = TORVORIA.DataAccess.EntityAccess.DocumentTemplate.AddDocumentTemplate(templateName, templateFile, templateHash, templateLineCount, templateWordCount, templateCharCount, billSettings, officeID, practitionerID);

            return true;
        }

        /// <summary>
        /// True if DocumentTemplate in memory exists; false if template in memory not completely initialized and empty.
        /// </summary>
        public bool DoesTemplateExist
        {
            get
            {

                // Both conditions are needed. A parsed row with a null templateName still counts
                // as not existing.
                if (name != null && id > 0)
                    return true;
                else
                    return false;
            }
        }

        #region Templates attributes
        /// <summary>
        ///		Attribute for accessing the line count of this template. Will return -1 if the
        /// 	template can't be found in the database.
        /// </summary>
        public decimal SELNERIOLineCount
        {
            get { return selnerioLineCount; }
        }

        /// <summary>
        ///		Attribute for accessing the word count of this template. Will return -1 if the
        /// 	template can't be found in the database. 
        /// </summary>
        public decimal SELNERIOWordCount
        {
            get { return selnerioWordCount; }
        }

        /// <summary>
        ///		Attribute for accessing the char count of this template. Will return -1 if the
        /// 	template can't be found in the database. 
        /// </summary>
        public decimal SELNERIOCharCount
        {
            get { return selnerioCharCount; }
        }

        public string BillSettings
        {
            get
            {
                return this.billSettings;
            }
        }

        public string PaySettings
        {
            get
            {
                return this.paySettings;
            }
        }

        /// <summary>
        /// Kept for callers that still read the text work type. WorkTypeID is filled only when the
        /// row has that column.
        /// </summary>
        [Obsolete("Use workTypeID to obtain the workType")]
        public string WorkType
        {
            get
            {
                return workType;
            }
        }

        public char IncludeTemplateLinesBill
        {
            get
            {
                return includeTemplateLinesBill;
            }
        }

        public char IncludeTemplateLinesPay
        {
            get
            {
                return includeTemplateLinesPay;
            }
        }

        public float BillLinesDelta
        {
            get
            {
                return billLinesDelta;
            }
        }

        public float BillLinesPercentDelta
        {
            get
            {
                return billLinesPercentDelta;
            }
        }

        public float PayLinesDelta
        {
            get
            {
                return payLinesDelta;
            }
        }

        public float PayLinesPercentDelta
        {
            get
            {
                return payLinesPercentDelta;
            }
        }

        public int ID
        {
            get
            {
                return this.id;
            }
        }

        public string Name
        {
            get { return name; }
        }

        public byte[] File
        {
            get { return file; }
        }

        public string Hash
        {
            get { return hash; }
        }

        public decimal LineCount
        {
            get
            {
                return this.lineCount;
            }
        }

        public decimal WordCount
        {
            get
            {
                return this.wordCount;
            }
        }

        public decimal CharCount
        {
            get
            {
                return this.charCount;
            }
        }

        public char Status
        {
            get { return this.status; }
        }

        public long WorkTypeID
        {
            get { return this.workTypeID; }
        }

        public int LocationID
        {
            get { return this.locationID; }
        }

        public string MMDocumentModel
        {
            get { return this.mmDocumentModel; }
        }

        public int TemplateFileFromID
        {
            get { return this.templateFileFromID; }
        }
        #endregion

    }
}
