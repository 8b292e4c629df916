/*
 * Pulls patient demographics (first and last name, birth date, visit date, medical record number,
 * report type) out of free text. It finds configurable label strings in the text and reads what
 * follows them. ParseDocument(string) normalizes the text and loads label sets from the data
 * service through ReadData. Practitioner-specific labels load first when a practitioner ID is set,
 * then the common set, and one extraction pass runs after each load. Each pass fills only fields
 * that are still empty or null, so values found with practitioner labels survive the common pass.
 */
using System;
using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.BusinessRules.UI
{
    public class DemographicsManager
    {
        /// <summary>
        /// document is the normalized text that values are cut from; documentCased is its
        /// lower-case copy, searched for labels so matching ignores case while returned values keep
        /// the original casing.
        /// </summary>
        string documentCased, document, firstName, lastName, reportType, mrn;
        /// <summary>
        /// Hold a boxed DateTime once parsed; null means not found yet, which is what makes later
        /// passes retry.
        /// </summary>
        object dob, dov;
        int pid;
        /// <summary>
        /// Filled by AssignTagData from the service data; each array holds alternative labels tried
        /// in array order. Because they are searched for in the lower-cased text, only lower-case
        /// entries can ever match.
        /// </summary>
        string[] firstNameTags, lastNameTags, dobTags, dovTags, reportTypeTags, mrnTags, nameTags;
        Security.Authentication authObject;

        /// <summary>
        /// Text results start as empty strings rather than null because the extraction pass tests
        /// their Length to decide whether a field still needs a value.
        /// </summary>
        public DemographicsManager(int practitionerID, Security.Authentication AuthObject)
        {
            firstName = "";
            lastName = "";
            dob = null;
            dov = null;
            reportType = "";
            mrn = "";
            pid = practitionerID;
            authObject = AuthObject;
        }

        public string[] TagsName
        {
            get { return nameTags; }
        }
        public string[] TagsFirstName
        {
            get { return firstNameTags; }
        }
        public string[] TagsLastName
        {
            get { return lastNameTags; }
        }
        public string[] TagsDOB
        {
            get { return dobTags; }
        }
        public string[] TagsDOV
        {
            get { return dovTags; }
        }
        public string[] TagsReportType
        {
            get { return reportTypeTags; }
        }
        public string[] TagsMRN
        {
            get { return mrnTags; }
        }

        /// <summary>
        /// Values found by an earlier ParseDocument call stay in place, since passes only fill
        /// empty fields and nothing here clears them.
        /// </summary>
        public string FirstName
        {
            get { return firstName; }
        }
        public string LastName
        {
            get { return lastName; }
        }
        public object DOB
        {
            get { return dob; }
        }
        public object DOV
        {
            get { return dov; }
        }
        public string ReportType
        {
            get { return reportType; }
        }
        public string MRN
        {
            get { return mrn; }
        }

        /// <summary>
        /// Returns the first name from a "Last,First Middle" or "First Last" string and also stores
        /// it in firstName. With a comma after position 0 it takes the text after the comma and
        /// stops at the next space, so "Smith,John A" gives "John". Without one it takes the text
        /// before the first space, so "John Smith" gives "John". Null or empty input returns "".
        /// </summary>
        public string GetParsedFirstName(string name)
        {
            if (name != null && name.Length > 0)
            {
                int comma = name.IndexOf(',');
                if (comma > 0)
                {
                    // Substring keeps the comma itself; the Replace turns it, and any later
                    // commas, into spaces so Trim can drop it.
                    firstName = name.Substring(comma);
                    firstName = firstName.Replace(",", " ");
                    firstName = firstName.Trim();
                    comma = firstName.IndexOf(' ');
                    if (comma > 0)
                    {
                        firstName = firstName.Substring(0, comma);
                    }
                }
                else
                {
                    comma = name.IndexOf(' ');
                    // No space, or a space at index 0, leaves nothing to split off, so the
                    // firstName field is returned unchanged and may hold an earlier value.
                    if (comma <= 0)
                    {
                        return firstName;
                    }
                    firstName = name.Substring(0, comma).Trim();
                }
                return firstName.Trim();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Counterpart of GetParsedFirstName that returns the last name and stores it in lastName.
        /// "Smith,John" gives "Smith" and "John Smith" gives "Smith". "John A Smith" first becomes
        /// "A Smith", then " Smith" after the cut at the next space, and the final Trim leaves
        /// "Smith".
        /// </summary>
        public string GetParsedLastName(string name)
        {
            if (name != null && name.Length > 0)
            {
                int comma = name.IndexOf(',');
                if (comma > 0)
                {
                    lastName = name.Substring(0, comma);
                    lastName = lastName.Replace(",", " ");
                    lastName = lastName.Trim();
                    // A last name with an inner space keeps only the part from that space on, so
                    // "Van Dyke,Ann" yields "Dyke".
                    if (lastName.IndexOf(' ') > 0)
                    {
                        lastName = lastName.Substring(lastName.IndexOf(' '));
                    }
                }
                else
                {
                    comma = name.IndexOf(' ');
                    // As in the first-name case, with no usable space the current lastName field
                    // is returned as is.
                    if (comma <= 0)
                    {
                        return lastName;
                    }
                    lastName = name.Substring(comma).Trim();
                    comma = lastName.IndexOf(' ');
                    if (comma > 0)
                    {
                        lastName = lastName.Substring(comma);
                    }
                }
                return lastName.Trim();
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// Only affects later ParseDocument calls, which use pid to decide whether practitioner
        /// labels are loaded.
        /// </summary>
        public void ResetPractitionerID(int practitionerID)
        {
            pid = practitionerID;
        }

        /// <summary>
        /// Entry point: normalizes the text, then runs the practitioner pass, only when pid is
        /// non-zero, before the common pass. Exceptions from loading labels reach the caller;
        /// failures inside a pass do not.
        /// </summary>
        public void ParseDocument(string documentToParse)
        {
            document = documentToParse;
            int startLength;

            // Repeats until a whole round leaves the length unchanged, since Replace handles only
            // non-overlapping matches per call: "a    b" becomes "a  b", then "a b", then stays
            // the same and the loop ends.
            do
            {
                startLength = document.Length;
                // Turns written escape sequences (a backslash followed by t, r or n) into real
                // tab, carriage return and line feed characters. It then folds carriage returns
                // into line feeds so later searches only look for "\n".
                document = document.Replace(@"\\t", @"\t");
                document = document.Replace(@"\t", "\t");
                document = document.Replace(@"\r", "\r");
                document = document.Replace(@"\n", "\n");
                document = document.Replace(@"\r", @"\n");
                document = document.Replace("\r", "\n");
                // Collapsing double spaces and removing spaces around commas hands the name
                // parsers "Last,First" and keeps word counts in ParseDocumentForTag predictable.
                document = document.Replace("  ", " ");
                document = document.Replace(", ", ",");
                document = document.Replace(" ,", ",");
            } while (startLength != document.Length);
            // The lower-case copy is taken after normalization so its positions line up with
            // document.
            documentCased = document.ToLower();

            if (pid != 0)
            {
                LoadPractitionerTags();
                ParseDocument();
            }
            // The common load replaces only the label sets it provides; sets it lacks keep their
            // practitioner values.
            LoadCommonTags();
            ParseDocument();
        }

        /// <summary>
        /// One extraction pass over the current label sets. Every lookup sits inside the outer try,
        /// so an exception, such as a label set that is still null, silently ends the pass and
        /// leaves the remaining fields for the next pass.
        /// </summary>
        void ParseDocument()
        {
            try
            {
                if (firstName.Length == 0)
                {
                    firstName = ParseDocumentForTag(firstNameTags, 0);
                }
                if (lastName.Length == 0)
                {
                    lastName = ParseDocumentForTag(lastNameTags, 0);
                }
                // Dates are tried three ways, stopping at the first that Convert.ToDateTime
                // accepts: one word after the label, up to two words, then the rest of the line. A
                // missing label yields "", which fails conversion and is caught, leaving the field
                // null.
                if (dob == null)
                {
                    try
                    {
                        dob = Convert.ToDateTime(ParseDocumentForTag(dobTags, 0));
                    }

                    catch
                    {
                        dob = null;
                    }
                }
                if (dob == null)
                {
                    try
                    {
                        dob = Convert.ToDateTime(ParseDocumentForTag(dobTags, 1));
                    }

                    catch
                    {
                        dob = null;
                    }
                }
                if (dob == null)
                {
                    try
                    {
                        dob = Convert.ToDateTime(ParseDocumentForTag(dobTags, 0, true));
                    }

                    catch
                    {
                        dob = null;
                    }
                }
                if (dov == null)
                {
                    try
                    {
                        dov = Convert.ToDateTime(ParseDocumentForTag(dovTags, 0));
                    }
                    catch
                    {
                        dov = null;
                    }
                }
                if (dov == null)
                {
                    try
                    {
                        dov = Convert.ToDateTime(ParseDocumentForTag(dovTags, 1));
                    }
                    catch
                    {
                        dov = null;
                    }
                }
                if (dov == null)
                {
                    try
                    {
                        dov = Convert.ToDateTime(ParseDocumentForTag(dovTags, 0, true));
                    }
                    catch
                    {
                        dov = null;
                    }

                }
                if (mrn.Length == 0)
                {
                    mrn = ParseDocumentForTag(mrnTags, 0);
                }
                if (reportType.Length == 0)
                {
                    // Report type is read up to the end of the line, not word by word.
                    reportType = ParseDocumentForTag(reportTypeTags, 0, true);
                }
                // If the first or last name is still missing, a combined name label is read for up
                // to three words and split with the name parsers; only the missing part is filled.
                if (firstName.Length == 0 || lastName.Length == 0)
                {
                    String name = ParseDocumentForTag(nameTags, 2);
                    if (name != null && name.Length > 0)
                    {
                        if (firstName == null || firstName.Length == 0)
                        {
                            firstName = GetParsedFirstName(name).Trim();
                        }
                        if (lastName == null || lastName.Length == 0)
                        {
                            lastName = GetParsedLastName(name).Trim();
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Word-limited lookup; numberOfSpaces is the number of extra words to take after the
        /// first.
        /// </summary>
        string ParseDocumentForTag(string[] tagArray, int numberOfSpaces) // not looking till end of line but only till the next occurence of a space \t \n \r \\t
        {
            return ParseDocumentForTag(tagArray, numberOfSpaces, false);
        }

        /// <summary>
        /// Returns the value after the first label in tagArray that occurs in the text, or "" if
        /// none does. The label is located in documentCased and the value is cut from document at
        /// the same position.
        /// </summary>
        string ParseDocumentForTag(string[] tagArray, int numberOfSpaces, bool searchToCRLF)
        {
            // After the increment the word loop runs once per word taken: 0 means one word, 1
            // means two, 2 means three.
            numberOfSpaces++;
            foreach (string tag in tagArray)
            {
                int tagIndex = documentCased.IndexOf(tag);
                if (tagIndex >= 0)
                {
                    // The label is skipped by its length after Trim, then leading tabs and
                    // whitespace are dropped so the value starts at its first real character.
                    string parsedData = document.Substring(tagIndex).Trim();
                    parsedData = parsedData.Substring(tag.Length);

                    parsedData = RemovePrevTabs(parsedData);
                    parsedData = parsedData.Trim();
                    int index;
                    // Line mode stops at the first line feed; without one, the whole remainder is
                    // kept.
                    if (searchToCRLF)
                    {
                        index = parsedData.IndexOf(@"\n");
                        if (index < 0)
                            index = parsedData.IndexOf("\n");
                    }
                    else
                    {
                        int temp = parsedData.IndexOf(@"\n");
                        if (temp < 0)
                            temp = parsedData.IndexOf("\n");
                        index = 0;
                        // Each step moves index to the next space, but stops early at a line feed
                        // or a tab that comes before that space. With "01/02/1990 Male\n", one
                        // word stops at the space at 10 and gives "01/02/1990". Two words pass
                        // that space, find the line feed at 15 before any space, and give
                        // "01/02/1990 Male".
                        for (int i = 0; i < numberOfSpaces; i++)
                        {
                            int newTab = parsedData.IndexOf(@"\t", index + 1);
                            if (newTab < 0)
                                newTab = parsedData.IndexOf("\t", index + 1);
                            int newLine = parsedData.IndexOf(@"\n", index + 1);
                            if (newLine < 0)
                                newLine = parsedData.IndexOf("\n", index + 1);
                            int newSpace = parsedData.IndexOf(' ', index + 1);
                            if (newLine < newSpace || newSpace < 0)
                            {
                                if (newLine > 0)
                                {
                                    index = newLine;
                                    break;
                                }
                            }
                            if (newTab < newSpace && newTab > 0)
                            {
                                index = newTab;
                                break;
                            }
                            index = newSpace;
                        }
                        // The first line feed overrides any later cut and is also used when the
                        // walk ran out of spaces (index -1); with neither, the whole remainder is
                        // kept.
                        if (temp < index && temp >= 0 || index < 0 && temp > 0)
                            index = temp;
                    }
                    if (index >= 0)
                    {
                        parsedData = parsedData.Substring(0, index);
                    }
                    // Label text that ended up inside the value is removed, along with tab and
                    // line-feed characters, before the final trim.
                    parsedData = RemoveDemoTags(parsedData);
                    parsedData = parsedData.Replace("\t", "");
                    parsedData = parsedData.Replace(@"\t", "");
                    parsedData = parsedData.Replace("\n", "");
                    parsedData = parsedData.Replace(@"\n", "");
                    parsedData = parsedData.Trim();
                    return parsedData;
                }
            }
            return "";
        }

        /// <summary>
        /// Removes the first case-insensitive occurrence of each label from input. The lower-case
        /// copy is rebuilt after every removal so the next index found still matches positions in
        /// input.
        /// </summary>
        string RemoveDemoTags(string input, string[] tagArray)
        {
            string caseInput = input.ToLower();
            foreach (string tag in tagArray)
            {
                int index = caseInput.IndexOf(tag);
                if (index >= 0)
                {
                    input = input.Remove(index, tag.Length);
                    caseInput = input.ToLower();
                }
            }
            return input;
        }

        /// <summary>
        /// Applies the removal for every label set in turn; a null set throws, which the calling
        /// pass catches.
        /// </summary>
        string RemoveDemoTags(string input)
        {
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
        /// Returns the string trimmed and with any leading tab characters removed.
        /// </summary>
        string RemovePrevTabs(string inStr)
        {
            string instr = inStr.Trim();
            int i = 0;
            foreach (char c in instr)
            {
                if (c != '\t')
                {
                    break;
                }
                i++;
            }
            instr = instr.Substring(i);
            return instr;
        }

        /// <summary>
        /// Fetches the shared label set, requested with ID 0, using the username and password hash
        /// from the authentication object.
        /// </summary>
        void LoadCommonTags()
        {
            try
            {
                ReadData data = new ReadData(true, authObject.Username, authObject.PasswordHash);
                string tagsData = data.GetDemographicsTags(0);
                ParseTagData(tagsData);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Fetches the labels configured for the current practitioner ID; a load failure is
        /// rethrown to ParseDocument's caller.
        /// </summary>
        void LoadPractitionerTags()
        {
            try
            {
                ReadData data = new ReadData(true, authObject.Username, authObject.PasswordHash);
                string tagsData = data.GetDemographicsTags(pid);
                ParseTagData(tagsData);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Label data is rows separated by '~', each row "Key^alt1|alt2"; for example
        /// "DOB^dob:|birth date:" sets dobTags to those two alternatives.
        /// </summary>
        void ParseTagData(string tagsData)
        {
            string[] rows = tagsData.Split('~');
            foreach (string row in rows)
            {
                string[] columns = row.Split('^');
                AssignTagData(columns);
            }
        }

        void AssignTagData(string[] tagRow)
        {
            // Rows without exactly one '^' are ignored, including an empty row left by a trailing
            // '~'.
            if (tagRow.Length != 2)
            {
                return;
            }            
            // Keys match case-sensitively; unknown keys are ignored, and a repeated key replaces
            // the earlier set.
            switch (tagRow[0])
            {
                case ("Name"):
                    nameTags = tagRow[1].Split('|');
                    break;
                case ("FirstName"):
                    firstNameTags = tagRow[1].Split('|');
                    break;
                case ("LastName"):
                    lastNameTags = tagRow[1].Split('|');
                    break;
                case ("DOB"):
                    dobTags = tagRow[1].Split('|');
                    break;
                case ("DOV"):
                    dovTags = tagRow[1].Split('|');
                    break;
                case ("MRN"):
                    mrnTags = tagRow[1].Split('|');
                    break;
                case ("ReportType"):
                    reportTypeTags = tagRow[1].Split('|');
                    break;
            }
        }
    }
}
