/*
 * Reads a CDA XML document from a string or a file, keeps the parsed tree and pulls out the author
 * ID, the patient's names, ID and birth time, and the worktype extension elements into fields that
 * read-only properties expose. One of the two load methods must run before SetWorkType is called
 * or the properties hold data. Each load replaces the stored tree and parses every field again.
 * SetWorkType changes a worktype in the stored tree and returns the whole tree as text, but leaves
 * the cached WorkTypeList as it was.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace TORVORIA.BusinessObjects.Entities.MM
{
    /// <summary>
    /// An expandable, serializable-based class to help parse a CDA-W XML document.  This is useful for checking author ID, worktype, and patient verification in a typing application that expects these inputs in the CDA-W XML document.
    /// </summary>
    public class ClinicalDocument
    {
        #region Private Members

        /// <summary>
        /// Parsed tree set by either load method, and changed in place by SetWorkType.
        /// </summary>
        private XDocument clinicalDoc;

        private string authorID;

        private string patientNameGiven;

        private string patientNameFamily;

        private DateTime? patientBirthTime;

        private string patientID;

        private WorkType[] workTypeList;

        #endregion

        #region Constructor

        /// <summary>
        /// Sets nothing, so every field stays null until LoadXml or LoadXmlFile runs.
        /// </summary>
        public ClinicalDocument()
        {

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Load XML2 as a string to a ClinicalDocument.
        /// </summary>
        public void LoadXml(string xml)
        {
            this.clinicalDoc = XDocument.Parse(xml);

            ParseDocument();
        }

        /// <summary>
        /// Load XML2 as a file to a ClinicalDocument.
        /// </summary>
        public void LoadXmlFile(string fileName)
        {
            this.clinicalDoc = XDocument.Load(fileName);

            ParseDocument();
        }

        /// <summary>
        /// Sets WorkType in ClinicalDocument
        /// </summary>
        public string SetWorkType(WorkType wt, int index)
        {
            XNamespace clinDoc = "urn:hl7-org:v3";
            XNamespace ext = "http://mmodal.com/cdaExtensions";
            // Counts worktype elements in document order, the same order ParseDocument uses to
            // fill WorkTypeList, so an index into that array picks the same element here.
            int i = 0;
            //Change the WorkType at the given position.
            foreach (
            XElement workType in
            clinicalDoc.Descendants(ext + "worktype"))
            {
                // An index below zero or past the last worktype matches nothing, and the document
                // is returned unchanged.
                if (i == index)
                {
                    ((XAttribute)workType.Attribute(XName.Get("code"))).Value = wt.Code;
                    ((XAttribute)workType.Attribute(XName.Get("displayName"))).Value = wt.DisplayName;
                }

                i++;
            }

            // Returns the full edited document. WorkTypeList is not rebuilt and still holds the
            // values from the last load.
            return clinicalDoc.ToString();
        }

        #endregion

        #region Private Methods

        private void ParseDocument()
        {
            XNamespace clinDoc = "urn:hl7-org:v3";
            XNamespace ext = "http://mmodal.com/cdaExtensions";
            XElement temp = null;
            XElement assignedAuthor = null;
            XElement id;
            XElement patientRole = null;
            XElement name;
            XElement birthtime;

            // Each of these loops keeps the last match, so a document with several authors uses
            // the last author and the last assignedAuthor inside it. A document with no author
            // leaves temp null, and the next loop throws.
            foreach (XElement author in clinicalDoc.Descendants("{urn:hl7-org:v3}author"))
            {
                temp = author;
            }
            foreach (XElement assigned in temp.Descendants(clinDoc + "assignedAuthor"))
            {
                assignedAuthor = assigned;
            }
            id = assignedAuthor.Element(clinDoc + "id");
            // Joins root and extension with a slash, so root "1.2" and extension "55" give
            // "1.2/55". A missing attribute throws here.
            authorID = id.Attribute(XName.Get("root")).Value + "/" + id.Attribute(XName.Get("extension")).Value;

            foreach (XElement patRole in clinicalDoc.Descendants(clinDoc + "patientRole"))
            {
                patientRole = patRole;
            }
            XElement pat = patientRole.Element(clinDoc + "patient");
            name = pat.Element(clinDoc + "name");
            birthtime = pat.Element(clinDoc + "birthTime");
            XElement patIDElem = patientRole.Element(clinDoc + "id");
            // Takes the patient ID from the extension attribute only and ignores root.
            patientID = patIDElem.Attribute(XName.Get("extension")).Value;
            patientNameGiven = name.Element(clinDoc + "given").Value;
            patientNameFamily = name.Element(clinDoc + "family").Value;
            // An empty birthTime and one Convert.ToDateTime cannot parse both leave
            // PatientBirthTime null instead of failing the load.
            try
            {
                if (String.IsNullOrEmpty(birthtime.Value))
                {
                    patientBirthTime = null;
                }
                else
                {
                    patientBirthTime = Convert.ToDateTime(birthtime.Value);
                }
            }
            catch
            {
                patientBirthTime = null;
            }

            // Sizes the array to the worktype count first, then fills it in document order.
            workTypeList = new WorkType[clinicalDoc.Descendants(ext + "worktype").Count()];
            int i = 0;
            foreach (XElement workType in clinicalDoc.Descendants(ext + "worktype"))
            {
                WorkType wt = new WorkType();
                wt.Code = workType.Attribute(XName.Get("code")).Value;
                wt.DisplayName = workType.Attribute(XName.Get("displayName")).Value;

                workTypeList[i] = wt;
                i++;
            }
        }

        #endregion

        #region Properties

        public string AuthorID
        {
            get
            {
                return authorID;
            }
        }

        public string PatientNameGiven
        {
            get
            {
                return patientNameGiven;
            }
        }

        public string PatientNameFamily
        {
            get
            {
                return patientNameFamily;
            }
        }

        public DateTime? PatientBirthTime
        {
            get
            {
                return patientBirthTime;
            }
        }

        public string PatientID
        {
            get
            {
                return patientID;
            }
        }

        public WorkType[] WorkTypeList
        {
            get
            {
                return workTypeList;
            }
        }

        #endregion

    }
}
