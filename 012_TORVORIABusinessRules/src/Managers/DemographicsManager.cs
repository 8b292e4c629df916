/*
 * Extracts name parts, a date of birth, a date of visit, a report type and an MRN from free text
 * by finding configurable tag strings and taking the text that follows them. The constructor
 * prepares a DemographicTags source, and public ParseDocument first normalizes escaped tabs, line
 * ends and spacing. It then runs a practitioner tag set when pid is not zero, followed by the
 * common set 0. Each pass fills only fields that are still empty. Tag data arrives as
 * "~"-separated "Key^tag|tag" rows, which AssignTagData maps onto seven string arrays.
 * ParseDocumentForTag matches those tags against a lowercased copy of the text and cuts the value
 * from the original-cased text.
 */
using System;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects.Entities;

namespace TORVORIA.BusinessRules.Managers {
    /// <summary>
    /// Summary description for DemographicsManager.
    /// </summary>
    internal class DemographicsManager : ManagerBase {
        #region private variables
        /// <summary>
        /// Lowercased copy of the normalized document that tags are searched in, so only lowercase
        /// tags can match; positions found here are applied to document to keep the original case.
        /// </summary>
        private string documentCased;
        private string document;

        private string firstName;
        private string lastName;
        /// <summary>
        /// Hold a boxed DateTime once a tag yields a parsable date and stay null otherwise; null is
        /// what tells each parsing pass to keep trying.
        /// </summary>
        private object dob;
        private object dov;
        private string reportType;
        private string mrn;
        /// <summary>
        /// Zero skips the practitioner-specific tag pass in ParseDocument.
        /// </summary>
        private int pid;

        private DemographicTags demoTags;
        
        /// <summary>
        /// Each array lists alternative tags for one field, tried in order; all stay null until
        /// ParseDocument loads tag data with a matching key, and a later set replaces them only for
        /// keys it contains.
        /// </summary>
        private string[] firstNameTags;
        private string[] lastNameTags;
        private string[] dobTags;
        private string[] dovTags;
        private string[] reportTypeTags;
        private string[] mrnTags;
        private string[] nameTags;
        #endregion

        #region Constructors
        /// <summary>
        /// Create the object for a practitioner and load the demographic tags
        /// </summary>
        public DemographicsManager(int practitionerID, Authentication AuthObject) : base(true) {
            this.firstName      = "";
            this.lastName       = "";
            this.dob            = null;
            this.dov            = null;
            this.reportType     = "";
            this.mrn            = "";
            this.pid            = practitionerID;

            this.authObject     = AuthObject;

            // Only the credentials are handed over here; the tag arrays are filled later, in
            // ParseDocument.
            this.demoTags = new DemographicTags(authObject.Username, authObject.PasswordHash);
            this.demoTags.LoadTags(0);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// These return the arrays themselves, not copies, so they are null before the first
        /// ParseDocument and a changed element changes the tags used next time.
        /// </summary>
        public string[] TagsName {
            get {
                return nameTags;
            }
        }

        public string[] TagsFirstName {
            get {
                return firstNameTags;
            }
        }

        public string[] TagsLastName {
            get {
                return lastNameTags;
            }
        }

        public string[] TagsDOB {
            get {
                return dobTags;
            }
        }

        public string[] TagsDOV {
            get {
                return dovTags;
            }
        }

        public string[] TagsReportType {
            get {
                return reportTypeTags;
            }
        }

        public string[] TagsMRN {
            get {
                return mrnTags;
            }
        }

        /// <summary>
        /// Joins the parts with a space and trims, so first "" and last "Smith" gives "Smith", and
        /// two empty parts give "".
        /// </summary>
        public string Name {
            get {
                if (firstName == null || firstName == "")
                    if (lastName == null || lastName == "")
                        return "";
                    else
                        return (firstName + " " + lastName).Trim();
                else
                    return (firstName + " " + lastName).Trim();
            }
        }

        public string FirstName {
            get {
                return firstName;
            }
            // A non-empty value set before ParseDocument is kept, because parsing only fills empty
            // fields; a null value makes the length check in the private pass throw, which
            // silently ends that pass.
            set {
                this.firstName = value;
            }
        }
        public string LastName {
            get {
                return lastName;
            }
            set {
                this.lastName = value;
            }
        }
        public object DOB {
            get {
                return dob;
            }
        }

        public object DOV {
            get {
                return dov;
            }
        }

        public string ReportType {
            get {
                return reportType;
            }
        }

        public string MRN {
            get {
                return mrn;
            }
        }
        #endregion

        #region API Functions
        /// <summary>
        /// Parse out the first name
        /// </summary>
        /// <param name="name"></param>
        public string GetParsedFirstName(string name) {
            // Besides returning it, the result is stored in firstName. With a comma the first word
            // after it is taken: "Smith,John A" gives ",John A", then "John A", then "John".
            // Without one the text before the first space is taken, so "John Smith" gives "John".
            if (name != null && name.Length > 0) {
                int iPosition;

                iPosition = name.IndexOf(",");
                if (iPosition > 0) {
                    firstName = name.Substring(iPosition);

                    firstName = firstName.Replace(",", " ");
                    firstName = firstName.Trim();

                    iPosition = firstName.IndexOf(" ");
                    if (iPosition > 0) {
                        firstName = firstName.Substring(0, iPosition);
                    }
                } else {
                    iPosition = name.IndexOf(" ");
                    // A single word, or one starting with a space, leaves the input unused and
                    // returns whatever firstName already holds.
                    if (iPosition <= 0) 
                        return firstName;

                    firstName = name.Substring(0, iPosition).Trim();
                }
                return firstName.Trim();
            } else {
                return "";
            }
        }

        /// <summary>
        /// Parse out the last name
        /// </summary>
        /// <param name="name"></param>
        public string GetParsedLastName(string name) {
            // The result is also stored in lastName. With a comma the part before it is kept, and
            // if that contains a space only the text from the first space on survives, so "Van
            // Dyke,John" gives "Dyke".
            if (name != null && name.Length > 0) {
                int iPosition;

                iPosition = name.IndexOf(",");
                if (iPosition > 0) {
                    lastName = name.Substring(0, iPosition);

                    lastName = lastName.Replace(",", " ");
                    lastName = lastName.Trim();

                    if (lastName.IndexOf(" ") > 0) {
                        lastName = lastName.Substring(lastName.IndexOf(" "));
                    }
                } else {
                    // Without a comma the text after the first space is taken and, if it still has
                    // a space, its first word is dropped: "John A Smith" gives "A Smith", then
                    // "Smith".
                    iPosition = name.IndexOf(" ");
                    if (iPosition <= 0)
                        return lastName;

                    lastName = name.Substring(iPosition).Trim();
                    iPosition = lastName.IndexOf(" ");
                    if (iPosition > 0) {
                        lastName = lastName.Substring(iPosition);
                    }
                }

                return lastName.Trim();
            } else {
                return "";
            }
        }

        /// <summary>
        /// Function to Reset Practitioner ID 
        /// </summary>
        /// <param name="practitionerID"></param>
        public void ResetPractitionerID(int practitionerID) {
            // Only affects the next ParseDocument call; fields already filled and the loaded tag
            // arrays stay as they are.
            this.pid = practitionerID;
        }
        #endregion

        #region Parsing Demographic Data
        /// <summary>
        /// Parse the demographic data for the document
        /// </summary>
        /// <param name="documentToParse"></param>
        public void ParseDocument(string documentToParse) {
            // Records the document
            document = documentToParse;

            int b, e;

            // Repeats until a round no longer changes the length; every replacement keeps or
            // shortens the text, so the loop ends. Four spaces become two on the first round, one
            // on the second, and the third round stops it.
            do {
                b = document.Length;

                //MSOffice is changing \t to \\t so change \\t to \t
                document = document.Replace("\\\\t", "\\t");

                //Integration FENTAVEX is changing \n & \r to \\n & \\r so change them back to \n & \r
                document = document.Replace("\\t", "\t");
                document = document.Replace("\\r", "\r");
                document = document.Replace("\\n", "\n");

                //HL7 messages sometimes come in with \r's instead of \n's
                document = document.Replace("\\r", "\\n");
                // Every carriage return becomes a line feed, so the tag search only has to look
                // for line feeds to find line ends.
                document = document.Replace("\r", "\n");

                // Collapses double spaces and drops spaces around commas, so "Smith , John" ends
                // as "Smith,John", the form the name parsers split on.
                document = document.Replace("  ", " ");

                document = document.Replace(", ", ",");
                document = document.Replace(" ,", ",");

                e = document.Length;

            } while (b != e);

            // Records the lower case document
            documentCased = document.ToLower();

            // Load the tag objects

            if (this.pid != 0) {
                // Practitioner tags run first, so their matches fill fields before the common tags
                // get a chance.
                LoadPractitionerTags();
                ParseDocument();
            }

            // The common set replaces only the tag arrays whose keys it contains, and this pass
            // still skips every field already filled.
            LoadCommonTags();
            ParseDocument();
        }

        /// <summary>
        /// Fills only fields still empty or null, so values from an earlier pass or call are kept.
        /// Any exception, such as a null tag array, silently ends the pass and leaves the remaining
        /// fields as they were.
        /// </summary>
        private void ParseDocument() {
            try {
                // Extract data from the document           
                if (firstName.Length == 0)
                    firstName = ParseDocumentForTag(firstNameTags, 0);
                if (lastName.Length == 0)
                    lastName = ParseDocumentForTag(lastNameTags, 0);
                // Dates are tried three ways: the first word after the tag, then the first two
                // words, then the rest of the line. The first text Convert.ToDateTime accepts
                // wins, and a failed conversion just leaves null.
                if (dob == null) { 
                    try { 
                        dob = Convert.ToDateTime(ParseDocumentForTag(dobTags, 0));
                    } catch {
                        dob = null;
                    }
                }
                if (dob == null) 
                    try { 
                        dob = Convert.ToDateTime(ParseDocumentForTag(dobTags, 1)); 
                    } catch { 
                        dob = null; 
                    }
                if (dob == null) 
                    try { 
                        dob = Convert.ToDateTime(ParseDocumentForTag(dobTags, 0, true)); 
                    } catch { 
                        dob = null; 
                    }

                // Same three attempts as for the date of birth.
                if (dov == null) try { dov = Convert.ToDateTime(ParseDocumentForTag(dovTags, 0)); } catch { dov = null; }
                if (dov == null) try { dov = Convert.ToDateTime(ParseDocumentForTag(dovTags, 1)); } catch { dov = null; }
                if (dov == null) try { dov = Convert.ToDateTime(ParseDocumentForTag(dovTags, 0, true)); } catch { dov = null; }

                if (mrn.Length == 0) mrn = ParseDocumentForTag(mrnTags, 0);
                // Report type takes the whole rest of the line after its tag, so it may contain
                // spaces.
                if (reportType.Length == 0) reportType = ParseDocumentForTag(reportTypeTags, 0, true);

                if (firstName.Length == 0 || lastName.Length == 0) {
                    // Passing 2 lets the value run to three space-separated words, such as "John A
                    // Smith", unless a tab or line end comes first.
                    string allName = ParseDocumentForTag(nameTags, 2);
                    if (allName != null && allName.Length > 0) {
                        // Only the missing half is taken from the full name; a part found by its
                        // own tag is kept.
                        if (firstName == null || firstName.Length == 0)
                            firstName = GetParsedFirstName(allName).Trim();
                        if (lastName == null || lastName.Length == 0)
                            lastName = GetParsedLastName(allName).Trim();
                    }
                }
            }catch {}
        }

        private string ParseDocumentForTag(string[] tagArray, int numberOfSpaces) {
            return ParseDocumentForTag(tagArray, numberOfSpaces, false);
        }

        /// <summary>
        /// Attempt to parse the document for a tag
        /// </summary>
        /// <param name="tagArray"></param>
        private string ParseDocumentForTag(string[] tagArray, int numberOfSpaces, bool searchToCRLF) {
            // The count becomes the number of delimiters to scan, so 0 stops at the first space
            // and 2 at the third.
            numberOfSpaces = numberOfSpaces + 1;

            string sRetValue;
            int pos, posTab, posSpace, posLFCR;


            // Tags are tried in array order, and the first one found anywhere decides the result,
            // even if the value after it turns out empty.
            foreach (string tag in tagArray)
            {
                pos = this.documentCased.IndexOf(tag);
                if (pos >= 0) {
                    // Cuts the original-cased text at the position found in the lowercased copy,
                    // then removes the tag and any leading whitespace.
                    sRetValue = this.document.Substring(pos);

                    sRetValue = sRetValue.Trim();

                    //remove the 1 tag

                    sRetValue = sRetValue.Substring(tag.Length);
                    //remove while tabs before it
                    sRetValue = RemovePrevTabs(sRetValue);

                    sRetValue = sRetValue.Trim();

                    // To-line-end mode cuts at the first escaped or real line feed; with none, the
                    // value runs to the end of the document.
                    if (searchToCRLF) {
                        pos = sRetValue.IndexOf("\\n");
                        if (pos < 0) pos = sRetValue.IndexOf("\n");
                    } else {
                        posLFCR = sRetValue.IndexOf("\\n");
                        if (posLFCR < 0) posLFCR = sRetValue.IndexOf("\n");

                        pos = 0;

                        // Each round moves forward one delimiter. A line feed before the next
                        // space, or with no space left, stops the scan there, and a tab before the
                        // next space stops it at the tab. Otherwise the cut moves on to the next
                        // space. With 0, "John Smith\nDOB" stops at the space at index 4 and gives
                        // "John".
                        for (int position = 0; position < numberOfSpaces; position++) {
                            posTab = sRetValue.IndexOf("\\t", pos + 1);
                            if (posTab < 0) posTab = sRetValue.IndexOf("\t", pos + 1);

                            posLFCR = sRetValue.IndexOf("\\n", pos + 1);
                            if (posLFCR < 0) posLFCR = sRetValue.IndexOf("\n", pos + 1);

                            posSpace = sRetValue.IndexOf(" ", pos + 1);
                            if (posLFCR < posSpace || posSpace < 0)
                                if (posLFCR > 0) {
                                    pos = posLFCR;
                                    break;
                                }
                            if (posTab < posSpace && posTab > 0) {
                                pos = posTab;
                                break;
                            } else {
                                pos = posSpace;
                            }
                        }
                        // If the scan went past a line feed, or ran out of spaces while one
                        // remains, the cut moves back to that line end.
                        if ((posLFCR < pos && posLFCR >= 0) || (pos < 0 && posLFCR > 0))
                            pos = posLFCR;
                    }

                    // pos is negative only when no delimiter was found, and then the whole
                    // remainder is kept.
                    if (pos >= 0)
                        sRetValue = sRetValue.Substring(0, pos);


                    //To Get rid of the inserted tags
                    sRetValue = RemoveDemoTags(sRetValue);

                    // Remaining tabs and line feeds, real or escaped, are dropped anywhere in the
                    // value, not just at its ends.
                    sRetValue = sRetValue.Replace("\t", "");
                    sRetValue = sRetValue.Replace("\\t", "");
                    sRetValue = sRetValue.Replace("\n", "");
                    sRetValue = sRetValue.Replace("\\n", "");
                    sRetValue = sRetValue.Trim();

                    return sRetValue;
                }
            }

            return "";
        }

        /// <summary>
        /// Removes the first occurrence of each tag regardless of case, rebuilding the lowered copy
        /// after each removal so positions keep lining up with input; "John dob" with tag "dob"
        /// becomes "John ".
        /// </summary>
        private string RemoveDemoTags(string input, string[] tagArray) {
            string tmp = input.ToLower();
            foreach (string tag in tagArray) {
                int pos = tmp.IndexOf(tag);
                if (pos >= 0) {
                    input = input.Remove(pos, tag.Length);
                    tmp = input.ToLower();
                }
            }
            return input;
        }

        /// <summary>
        /// Applies all seven arrays in turn; a null array throws, and the private ParseDocument
        /// swallows that exception.
        /// </summary>
        private string RemoveDemoTags(string input) {
            input.ToLower();

            input = RemoveDemoTags(input, firstNameTags);
            input = RemoveDemoTags(input, lastNameTags);
            input = RemoveDemoTags(input, dobTags);
            input = RemoveDemoTags(input, dovTags);
            input = RemoveDemoTags(input, reportTypeTags);
            input = RemoveDemoTags(input, mrnTags);
            input = RemoveDemoTags(input, nameTags);

            return input;
        }

        /// <summary>
        /// Returns the trimmed input without any run of leading tab characters.
        /// </summary>
        private string RemovePrevTabs(string inStr) {
            string copyIn = inStr.Trim();
            int counter = 0;
            
            foreach (char foo in copyIn) {
                if (foo == '\t')
                    counter++;
                else
                    break;
            }
            
            copyIn = copyIn.Substring(counter);

            return copyIn;
        }
        #endregion

        #region Demographic Tags

        /// <summary>
        /// Set 0 is loaded for every document; errors from DemographicTags reach the caller of
        /// ParseDocument.
        /// </summary>
        private void LoadCommonTags() {
            try {
                string newTags = demoTags.GetTag(0);
                ParseTagData(newTags);
            } catch (Exception ex) {
                throw ex;
            }
        }

        private void LoadPractitionerTags() {
            try {
                string newTags = demoTags.GetTag(pid);
                ParseTagData(newTags);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Rows are "~"-separated and shaped "Key^tag|tag"; "DOB^dob:|birth date" sets two
        /// date-of-birth tags. A key repeated in a later row overwrites the earlier one.
        /// </summary>
        private void ParseTagData(string tagsData) {
            string[] rows = tagsData.Split('~');
            
            foreach (string row in rows) {
                string[] strSplit = row.Split('^');
                AssignTagData(strSplit); 
            }
        }

        private void AssignTagData(string[] tagRow) {
            // Rows with no "^" or with more than one, including an empty row after a trailing "~",
            // are ignored.
            if (tagRow.Length != 2)
                return;

            // Keys must match exactly, case included, and unknown keys are ignored. Tags are not
            // lowercased here, so they must already be lowercase to match documentCased.
            switch (tagRow[0]) {
                case "Name":
                    this.nameTags = tagRow[1].Split('|');
                    break;
                case "FirstName":
                    this.firstNameTags = tagRow[1].Split('|');
                    break;
                case "LastName":
                    this.lastNameTags = tagRow[1].Split('|');
                    break;
                case "DOB":
                    this.dobTags = tagRow[1].Split('|');
                    break;
                case "DOV":
                    this.dovTags = tagRow[1].Split('|');
                    break;
                case "MRN":
                    this.mrnTags = tagRow[1].Split('|');
                    break;
                case "ReportType":
                    this.reportTypeTags = tagRow[1].Split('|');
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
