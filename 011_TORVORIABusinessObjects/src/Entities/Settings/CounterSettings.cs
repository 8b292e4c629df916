using System;
using System.Text;
using System.Xml;
using System.Data;
using System.IO;

using TORVORIA.BusinessObjects;
using TORVORIA.DataAccess.LineCounts;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessObjects.Entities.Settings
{
    /// <summary>
    /// A settings class that maintains properties relative to the counting tool.
    /// Instances of this class can be saved or loaded from the local drive or a
    /// database. These objects are stored as XML within databases.
    /// </summary>
    public class CounterSettings
    {
        /// <summary> The $/line rate. </summary>
        public double Rate;
        /// <summary> The line type to count characters. </summary>
        public int LineType;
        /// <summary> The numeric value for gross count. </summary>
        public int GrossCount;
        /// <summary> The gross type drop-down selection value. </summary>
        public int GrossType;
        /// <summary> The word chart count numeric value. </summary>
        public int WordCharCount;
        /// <summary> The bill type numeric value. </summary>
        public int NetCount;
        /// <summary> The bill type drop-down selection value. </summary>
        public int NetType;
        /// <summary> The option to count the space or tab as a character. </summary>
        public bool SpaceTabAsChar;
        /// <summary> The option to count a carriage return as a character. </summary>
        public bool CRAsChar;
        /// <summary> The option to double-count bold lines. </summary>
        public bool BoldDouble;
        /// <summary> The option to count bold on/off as a character. </summary>
        public bool BoldOnOff;
        /// <summary> The option to double count italic lines. </summary>
        public bool ItalicsDouble;
        /// <summary> The option to count italic on/off as a character. </summary>
        public bool ItalicsOnOff;
        /// <summary> The option to double-count underlined lines. </summary>
        public bool UnderlineDouble;
        /// <summary> The option to count underline on/off as a character. </summary>
        public bool UnderlineOnOff;
        /// <summary> The option to double-count all caps lines. </summary>
        public bool CapsDouble;
        /// <summary> The option to count all caps as a character. </summary>
        public bool CapsOnOff;
        /// <summary> The option to count font changes as a character. </summary>
        public bool FontChangeAsChar;
        /// <summary> The option to count user-defined key overrides as characters. </summary>
        public bool SpecialOnOffAsChar;
        /// <summary> The option to count characters in a document header. </summary>
        public bool CountHeaderChars;
        /// <summary> The character count from the header. </summary>
        public int HeaderCount;
        /// <summary> The option to count characters in a document footer. </summary>
        public bool CountFooterChars;
        /// <summary> The character count from the footer. </summary>
        public int FooterCount;
        /// <summary> The option to include template-added characters to be counted. </summary>
        public bool IncludeTemplateCharacters;

        /// <summary> Constructor. </summary>
        public CounterSettings()
        {
            // Every field starts from the defaults, so a new instance is always fully populated.
            LoadDefaults();
        }

        /// <summary> Constructor. </summary>
        /// <param name="dictationID">The dictation ID.</param>
        /// <param name="process">The LineCountProcess for which the settings belong.</param>
        public CounterSettings(Int64 dictationID, Dictionary.LineCountProcess process)
        {
            // Bill counts use the Produce settings and any other process uses the pay settings;
            // either way a missing record falls back to the defaults rather than failing.
            string xmlSettings;

            if (process == TORVORIA.BusinessObjects.Dictionary.LineCountProcess.Bill)
            {
                xmlSettings = ReadAccess.GetBillCountSettings(dictationID);

                if (xmlSettings == null)
                {
                    LoadDefaults();
                    return;
                }
                else
                {
                    Load(xmlSettings);
                    return;
                }
            }
            else
            {
                xmlSettings = ReadAccess.GetPayCountSettings(dictationID);

                if (xmlSettings == null)
                {
                    LoadDefaults();
                    return;
                }
                else
                {
                    Load(xmlSettings);
                    return;
                }
            }
        }

        /// <summary> Constructor. </summary>
        /// <param name="inputPiped">A pipe-separated string of values.</param>
        public CounterSettings(string inputPiped)
        {
            // Defaults are loaded first so that a short or partial string still leaves every field
            // set.
            this.LoadDefaults();

            // Count of string should be 22 without the IncludeTemplateCharacters flag and 23 with it.
            string[] settings = inputPiped.Split(new char[] { '|' });

            // Fewer than 22 fields means none of them are read and the instance keeps its
            // defaults. Rate is not part of this format, so it always stays at the default 12.0.
            if (settings.Length >= 22)
            {
                // Field order must match ToString exactly, starting with LineType at index 0. A
                // non-numeric or non-boolean field throws a FormatException out of the
                // constructor.
                this.LineType = Convert.ToInt32(settings[0]);
                this.GrossCount = Convert.ToInt32(settings[1]);
                this.GrossType = Convert.ToInt32(settings[2]);
                this.WordCharCount = Convert.ToInt32(settings[3]);
                this.NetCount = Convert.ToInt32(settings[4]);
                this.NetType = Convert.ToInt32(settings[5]);
                this.SpaceTabAsChar = Convert.ToBoolean(settings[6]);
                this.CRAsChar = Convert.ToBoolean(settings[7]);
                this.BoldDouble = Convert.ToBoolean(settings[8]);
                this.BoldOnOff = Convert.ToBoolean(settings[9]);
                this.ItalicsDouble = Convert.ToBoolean(settings[10]);
                this.ItalicsOnOff = Convert.ToBoolean(settings[11]);
                this.UnderlineDouble = Convert.ToBoolean(settings[12]);
                this.UnderlineOnOff = Convert.ToBoolean(settings[13]);
                this.CapsDouble = Convert.ToBoolean(settings[14]);
                this.CapsOnOff = Convert.ToBoolean(settings[15]);
                this.FontChangeAsChar = Convert.ToBoolean(settings[16]);
                this.SpecialOnOffAsChar = Convert.ToBoolean(settings[17]);
                this.CountHeaderChars = Convert.ToBoolean(settings[18]);
                this.HeaderCount = Convert.ToInt32(settings[19]);
                this.CountFooterChars = Convert.ToBoolean(settings[20]);
                this.FooterCount = Convert.ToInt32(settings[21]);
            }

            // Additional options here
            if (settings.Length >= 23)
            {
                // The 23rd field is optional so that strings written without it still load; in
                // that case the default of true is kept.
                this.IncludeTemplateCharacters = Convert.ToBoolean(settings[22]);
            }
        }

        /// <summary> Loads the defaults. </summary>
        public void LoadDefaults()
        {
            // These values are also the fallback for a missing database record, empty XML and
            // short piped strings, so changing them changes how such dictations are counted.
            this.Rate = 12.0;
            this.LineType = 1;
            this.GrossCount = 60;
            this.GrossType = 1;
            this.WordCharCount = 3;
            this.NetCount = 60;
            this.NetType = 1;
            this.SpaceTabAsChar = false;
            this.CRAsChar = false;
            this.BoldDouble = false;
            this.BoldOnOff = false;
            this.ItalicsDouble = false;
            this.ItalicsOnOff = false;
            this.UnderlineDouble = false;
            this.UnderlineOnOff = false;
            this.CapsDouble = false;
            this.CapsOnOff = false;
            this.FontChangeAsChar = false;
            this.SpecialOnOffAsChar = false;
            this.CountHeaderChars = false;
            this.HeaderCount = 0;
            this.CountFooterChars = false;
            this.FooterCount = 0;
            this.IncludeTemplateCharacters = true;
        }

        /// <summary> Loads an XML string into the settings. </summary>
        /// <param name="xml">An XML string.</param>
        public void Load(string xml)
        {
            // A null or empty string loads the defaults instead of throwing.
            if (xml == null || xml.Length == 0)
            {
                this.LoadDefaults();
                return;
            }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            // Every element through FooterCount is required: if one is missing, indexing [0] on
            // the empty node list fails and the load stops partway, leaving earlier fields updated
            // and later ones unchanged.
            this.Rate = Convert.ToDouble(doc.GetElementsByTagName("Rate")[0].InnerText);
            this.LineType = Convert.ToInt32(doc.GetElementsByTagName("LineType")[0].InnerText);
            this.GrossCount = Convert.ToInt32(doc.GetElementsByTagName("GrossCount")[0].InnerText);
            this.GrossType = Convert.ToInt32(doc.GetElementsByTagName("GrossType")[0].InnerText);
            this.WordCharCount = Convert.ToInt32(doc.GetElementsByTagName("WordCharCount")[0].InnerText);
            this.NetCount = Convert.ToInt32(doc.GetElementsByTagName("NetCount")[0].InnerText);
            this.NetType = Convert.ToInt32(doc.GetElementsByTagName("NetType")[0].InnerText);
            this.SpaceTabAsChar = Convert.ToBoolean(doc.GetElementsByTagName("SpaceTabAsChar")[0].InnerText);
            this.CRAsChar = Convert.ToBoolean(doc.GetElementsByTagName("CRAsChar")[0].InnerText);
            this.BoldDouble = Convert.ToBoolean(doc.GetElementsByTagName("BoldDouble")[0].InnerText);
            this.BoldOnOff = Convert.ToBoolean(doc.GetElementsByTagName("BoldOnOff")[0].InnerText);
            this.ItalicsDouble = Convert.ToBoolean(doc.GetElementsByTagName("ItalicsDouble")[0].InnerText);
            this.ItalicsOnOff = Convert.ToBoolean(doc.GetElementsByTagName("ItalicsOnOff")[0].InnerText);
            this.UnderlineDouble = Convert.ToBoolean(doc.GetElementsByTagName("UnderlineDouble")[0].InnerText);
            this.UnderlineOnOff = Convert.ToBoolean(doc.GetElementsByTagName("UnderlineOnOff")[0].InnerText);
            this.CapsDouble = Convert.ToBoolean(doc.GetElementsByTagName("CapsDouble")[0].InnerText);
            this.CapsOnOff = Convert.ToBoolean(doc.GetElementsByTagName("CapsOnOff")[0].InnerText);
            this.FontChangeAsChar = Convert.ToBoolean(doc.GetElementsByTagName("FontChangeAsChar")[0].InnerText);
            this.SpecialOnOffAsChar = Convert.ToBoolean(doc.GetElementsByTagName("SpecialOnOffAsChar")[0].InnerText);
            this.CountHeaderChars = Convert.ToBoolean(doc.GetElementsByTagName("CountHeaderChars")[0].InnerText);
            this.HeaderCount = Convert.ToInt32(doc.GetElementsByTagName("HeaderCount")[0].InnerText);
            this.CountFooterChars = Convert.ToBoolean(doc.GetElementsByTagName("CountFooterChars")[0].InnerText);
            this.FooterCount = Convert.ToInt32(doc.GetElementsByTagName("FooterCount")[0].InnerText);

            // IncludeTemplateCharacters is optional so older XML without it still loads; when it
            // is absent the current value is kept, not reset to the default.
            XmlNodeList temp = doc.GetElementsByTagName("IncludeTemplateCharacters");

            if (temp.Count > 0)
            {
                this.IncludeTemplateCharacters = Convert.ToBoolean(temp[0].InnerText);
            }
        }

        /// <summary> Loads a file into to the settings. </summary>
        /// <param name="file">A file.</param>
        /// <returns> Whether the file was found and loaded, or not. </returns>
        public bool LoadFile(string file)
        {
            // A missing file returns false and leaves the current values untouched. Only the first
            // row of the first table is read.
            if (File.Exists(file))
            {
                CounterSchema ds = new CounterSchema();
                ds.ReadXml(file);

                this.Rate = (double)ds.Tables[0].Rows[0]["Rate"];
                this.LineType = (int)ds.Tables[0].Rows[0]["LineType"];
                this.GrossCount = (int)ds.Tables[0].Rows[0]["GrossCount"];
                this.GrossType = (int)ds.Tables[0].Rows[0]["GrossType"];
                this.WordCharCount = (int)ds.Tables[0].Rows[0]["WordCharCount"];
                this.NetCount = (int)ds.Tables[0].Rows[0]["NetCount"];
                this.NetType = (int)ds.Tables[0].Rows[0]["NetType"];
                this.SpaceTabAsChar = (bool)ds.Tables[0].Rows[0]["SpaceTabAsChar"];
                this.CRAsChar = (bool)ds.Tables[0].Rows[0]["CRAsChar"];
                this.BoldDouble = (bool)ds.Tables[0].Rows[0]["BoldDouble"];
                this.BoldOnOff = (bool)ds.Tables[0].Rows[0]["BoldOnOff"];
                this.ItalicsDouble = (bool)ds.Tables[0].Rows[0]["ItalicsDouble"];
                this.ItalicsOnOff = (bool)ds.Tables[0].Rows[0]["ItalicsOnOff"];
                this.UnderlineDouble = (bool)ds.Tables[0].Rows[0]["UnderlineDouble"];
                this.UnderlineOnOff = (bool)ds.Tables[0].Rows[0]["UnderlineOnOff"];
                this.CapsDouble = (bool)ds.Tables[0].Rows[0]["CapsDouble"];
                this.CapsOnOff = (bool)ds.Tables[0].Rows[0]["CapsOnOff"];
                this.FontChangeAsChar = (bool)ds.Tables[0].Rows[0]["FontChangeAsChar"];
                this.SpecialOnOffAsChar = (bool)ds.Tables[0].Rows[0]["SpecialOnOffAsChar"];
                this.CountHeaderChars = (bool)ds.Tables[0].Rows[0]["CountHeaderChars"];
                this.HeaderCount = (int)ds.Tables[0].Rows[0]["HeaderCount"];
                this.CountFooterChars = (bool)ds.Tables[0].Rows[0]["CountFooterChars"];
                this.FooterCount = (int)ds.Tables[0].Rows[0]["FooterCount"];
                
                // A missing column or a null value for this flag is ignored, so older files keep
                // the current setting.
                try
                {
                    this.IncludeTemplateCharacters = (bool)ds.Tables[0].Rows[0]["IncludeTemplateCharacters"];
                }
                catch { }

                return true;
            }

            return false;
        }

        /// <summary> Saves this instance. </summary>
        /// <returns> An XML string representation of the settings. </returns>
        public string Save()
        {
            // Save and Save(file) build the row in the same column order, which must match
            // CounterSchema's first table because Rows.Add maps values by position.
            CounterSchema ds = new CounterSchema();
            object[] data = new object[] {
                                       this.Rate,
                                       this.LineType,
                                       this.GrossCount,
                                       this.GrossType,
                                       this.WordCharCount,
                                       this.NetCount,
                                       this.NetType,
                                       this.SpaceTabAsChar,
                                       this.CRAsChar,
                                       this.BoldDouble,
                                       this.BoldOnOff,
                                       this.ItalicsDouble,
                                       this.ItalicsOnOff,
                                       this.UnderlineDouble,
                                       this.UnderlineOnOff,
                                       this.CapsDouble,
                                       this.CapsOnOff,
                                       this.FontChangeAsChar,
                                       this.SpecialOnOffAsChar,
                                       this.CountHeaderChars,
                                       this.HeaderCount,
                                       this.CountFooterChars,
                                       this.FooterCount,
                                       this.IncludeTemplateCharacters
                                   };

            // Clearing first makes sure the XML holds exactly one row, which is the row the
            // loaders read.
            ds.Tables[0].Clear();
            ds.Tables[0].Rows.Add(data);
            return ds.GetXml();
        }

        /// <summary> Saves this instance. </summary>
        /// <param name="file">The filename of the location to save to.</param>
        public void Save(string file)
        {
            CounterSchema ds = new CounterSchema();
            object[] data = new object[] {
                                       this.Rate,
                                       this.LineType,
                                       this.GrossCount,
                                       this.GrossType,
                                       this.WordCharCount,
                                       this.NetCount,
                                       this.NetType,
                                       this.SpaceTabAsChar,
                                       this.CRAsChar,
                                       this.BoldDouble,
                                       this.BoldOnOff,
                                       this.ItalicsDouble,
                                       this.ItalicsOnOff,
                                       this.UnderlineDouble,
                                       this.UnderlineOnOff,
                                       this.CapsDouble,
                                       this.CapsOnOff,
                                       this.FontChangeAsChar,
                                       this.SpecialOnOffAsChar,
                                       this.CountHeaderChars,
                                       this.HeaderCount,
                                       this.CountFooterChars,
                                       this.FooterCount,
                                       this.IncludeTemplateCharacters
                                   };

            ds.Tables[0].Rows.Add(data);
            ds.WriteXml(file, XmlWriteMode.IgnoreSchema);
        }

        /// <summary> Returns a string representation of this instance. </summary>
        /// <returns>A string representation of this instance.</returns>
        public override string ToString()
        {
            // Produces the pipe format read by the string constructor: 23 fields with no Rate, and
            // booleans written as True or False, which Convert.ToBoolean reads back. For example,
            // the defaults give "1|60|1|3|60|1|False|...|0|False|0|True".
            StringBuilder output = new StringBuilder();

            output.Append(LineType).Append("|");
            output.Append(GrossCount).Append("|");
            output.Append(GrossType).Append("|");
            output.Append(WordCharCount).Append("|");
            output.Append(NetCount).Append("|");
            output.Append(NetType).Append("|");
            output.Append(SpaceTabAsChar).Append("|");
            output.Append(CRAsChar).Append("|");
            output.Append(BoldDouble).Append("|");
            output.Append(BoldOnOff).Append("|");
            output.Append(ItalicsDouble).Append("|");
            output.Append(ItalicsOnOff).Append("|");
            output.Append(UnderlineDouble).Append("|");
            output.Append(UnderlineOnOff).Append("|");
            output.Append(CapsDouble).Append("|");
            output.Append(CapsOnOff).Append("|");
            output.Append(FontChangeAsChar).Append("|");
            output.Append(SpecialOnOffAsChar).Append("|");
            output.Append(CountHeaderChars).Append("|");
            output.Append(HeaderCount).Append("|");
            output.Append(CountFooterChars).Append("|");
            output.Append(FooterCount).Append("|");
            output.Append(IncludeTemplateCharacters);

            return output.ToString();
        }

        /// <summary> Hash function. </summary>
        /// <returns> A hash code for this instance. </returns>
        public override int GetHashCode()
        {
            // This is reference-based while Equals compares values, so two equal settings can give
            // different hash codes; avoid them as dictionary or hash set keys.
            return base.GetHashCode();
        }

        /// <summary> Query if this object overrides this instance. </summary>
        /// <param name="obj">The object with which to compare.</param>
        /// <returns> A value equality rather than reference.</returns>
        public override bool Equals(object obj)
        {
            // Only the fields that matter for the line type are compared; Rate, the gross fields,
            // WordCharCount, NetType and the header and footer counts never take part.
            try
            {
                // A null or non-CounterSettings argument throws inside the try and is reported as
                // not equal.
                CounterSettings other = (CounterSettings)obj;

                if (this.LineType == other.LineType
                    && this.IncludeTemplateCharacters == other.IncludeTemplateCharacters)
                {

                    // Types 0 and 1 compare only the net count, so formatting options can differ.
                    if (this.LineType == 0)
                    {
                        if (this.NetCount == other.NetCount)
                            return true;
                    }
                    else if (this.LineType == 1)
                    {
                        if (this.NetCount == other.NetCount)
                            return true;
                    }
                    else if (this.LineType == 2)
                    {
                        // Type 2 compares all the character-counting options but not the net
                        // count.
                        if (this.CRAsChar == other.CRAsChar
                                && this.SpaceTabAsChar == other.SpaceTabAsChar
                                && this.BoldDouble == other.BoldDouble
                                && this.BoldOnOff == other.BoldOnOff
                                && this.UnderlineDouble == other.UnderlineDouble
                                && this.UnderlineOnOff == other.UnderlineOnOff
                                && this.ItalicsDouble == other.ItalicsDouble
                                && this.ItalicsOnOff == other.ItalicsOnOff
                                && this.CapsDouble == other.CapsDouble
                                && this.CapsOnOff == other.CapsOnOff
                                && this.FontChangeAsChar == other.FontChangeAsChar
                                && this.SpecialOnOffAsChar == other.SpecialOnOffAsChar
                                && this.CountFooterChars == other.CountFooterChars
                                && this.CountHeaderChars == other.CountHeaderChars)
                        {
                            return true;
                        }
                    }
                    else if (this.LineType == 3)
                    {
                        // Type 3 needs both the net count and every character-counting option to
                        // match.
                        if (this.NetCount == other.NetCount
                                && this.CRAsChar == other.CRAsChar
                                && this.SpaceTabAsChar == other.SpaceTabAsChar
                                && this.BoldDouble == other.BoldDouble
                                && this.BoldOnOff == other.BoldOnOff
                                && this.UnderlineDouble == other.UnderlineDouble
                                && this.UnderlineOnOff == other.UnderlineOnOff
                                && this.ItalicsDouble == other.ItalicsDouble
                                && this.ItalicsOnOff == other.ItalicsOnOff
                                && this.CapsDouble == other.CapsDouble
                                && this.CapsOnOff == other.CapsOnOff
                                && this.FontChangeAsChar == other.FontChangeAsChar
                                && this.SpecialOnOffAsChar == other.SpecialOnOffAsChar
                                && this.CountFooterChars == other.CountFooterChars
                                && this.CountHeaderChars == other.CountHeaderChars)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        // Any other line type is treated like type 2.
                        if (this.CRAsChar == other.CRAsChar
                                && this.SpaceTabAsChar == other.SpaceTabAsChar
                                && this.BoldDouble == other.BoldDouble
                                && this.BoldOnOff == other.BoldOnOff
                                && this.UnderlineDouble == other.UnderlineDouble
                                && this.UnderlineOnOff == other.UnderlineOnOff
                                && this.ItalicsDouble == other.ItalicsDouble
                                && this.ItalicsOnOff == other.ItalicsOnOff
                                && this.CapsDouble == other.CapsDouble
                                && this.CapsOnOff == other.CapsOnOff
                                && this.FontChangeAsChar == other.FontChangeAsChar
                                && this.SpecialOnOffAsChar == other.SpecialOnOffAsChar
                                && this.CountFooterChars == other.CountFooterChars
                                && this.CountHeaderChars == other.CountHeaderChars)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
            catch
            {
                // Unparsable, not equal
                return false;
            }
        }
    }
}
