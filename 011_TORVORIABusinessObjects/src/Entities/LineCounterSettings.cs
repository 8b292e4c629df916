/*
 * Holds one set of line-counting options as public fields and converts them between a
 * pipe-delimited string, an XML string, an XML file and fixed defaults. The constructors and
 * LoadDefaults set the defaults. Load and LoadFile overwrite the fields from stored XML. Save and
 * Save(file) write a one-row LineCounterSchema dataset, and ToString builds the piped form. Equals
 * and the == and != operators compare two sets by line type, checking only the fields that type
 * uses.
 */
using System;
using System.Xml;
using System.Data;
using System.Text;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessObjects.Entities 
{
    //used for taking a sample of the actual user's profile settings
    public class LineCounterSettings
    {
        /// <summary>
        /// Defaults to 12; written by both Save methods and read by Load and LoadFile, but the
        /// piped string form has no slot for it.
        /// </summary>
        public double Rate;
        /// <summary>
        /// Chooses which fields Equals compares; defaults to Black.
        /// </summary>
        public LineSettingsType LineType;
        
        /// <summary>
        /// Never compared by Equals, even when LineType is Gross; only GrossType and the flags
        /// count there.
        /// </summary>
        public int GrossCount;
        public GrossTypes GrossType;
        public int WordCharCount;
        public int NetCount;
        /// <summary>
        /// Compared by Equals only when LineType is Net.
        /// </summary>
        public NetTypes NetType;
        /// <summary>
        /// The flags from here through CountFooterChars default to false, and Equals compares them
        /// as one group for every line type except ASCII and Black.
        /// </summary>
        public bool SpaceTabAsChar;
        public bool CRAsChar;
        public bool BoldDouble;
        public bool BoldOnOff;
        public bool ItalicsDouble;
        public bool ItalicsOnOff;
        public bool UnderlineDouble;
        public bool UnderlineOnOff;
        public bool CapsDouble;
        public bool CapsOnOff;
        public bool FontChangeAsChar;
        public bool SpecialOnOffAsChar;
        public bool CountHeaderChars;
        /// <summary>
        /// Stored and serialized but never compared by Equals; the same holds for FooterCount.
        /// </summary>
        public int HeaderCount;
        public bool CountFooterChars;
        public int FooterCount;
        /// <summary>
        /// Equals checks only this field and LineType for every line type. It defaults to true, and
        /// each reader treats it as optional.
        /// </summary>
        public bool IncludeTemplateCharacters;

       
        /// <summary>
        /// Gives a settings object holding exactly the values from LoadDefaults.
        /// </summary>
        public LineCounterSettings()
        {
            this.LoadDefaults();
        }
        /// <summary>
        /// Parses the piped form: index 0 is LineType, indexes 1 to 21 follow the field order down
        /// to FooterCount, and index 22 is IncludeTemplateCharacters. Rate has no slot and stays
        /// 12.
        /// </summary>
        public LineCounterSettings(string inputPiped)
        {
            // Defaults come first, so a string with fewer than 22 items leaves every field at its
            // default instead of failing.
            this.LoadDefaults();
            // A null string throws here.
            string[] items = inputPiped.Split('|');
            // With 22 or more items, all 22 are converted. A value Convert cannot parse throws and
            // leaves the fields before it already set. Enum casts accept any integer, even one
            // with no named member.
            if (items.Length >= 22)
            {
                this.LineType = (LineSettingsType)Convert.ToInt32(items[0]);
                this.GrossCount = Convert.ToInt32(items[1]);
                this.GrossType = (GrossTypes)Convert.ToInt32(items[2]);
                this.WordCharCount = Convert.ToInt32(items[3]);
                this.NetCount = Convert.ToInt32(items[4]);
                this.NetType = (NetTypes)Convert.ToInt32(items[5]);
                this.SpaceTabAsChar = Convert.ToBoolean(items[6]);
                this.CRAsChar = Convert.ToBoolean(items[7]);
                this.BoldDouble = Convert.ToBoolean(items[8]);
                this.BoldOnOff = Convert.ToBoolean(items[9]);
                this.ItalicsDouble = Convert.ToBoolean(items[10]);
                this.ItalicsOnOff = Convert.ToBoolean(items[11]);
                this.UnderlineDouble = Convert.ToBoolean(items[12]);
                this.UnderlineOnOff = Convert.ToBoolean(items[13]);
                this.CapsDouble = Convert.ToBoolean(items[14]);
                this.CapsOnOff = Convert.ToBoolean(items[15]);
                this.FontChangeAsChar = Convert.ToBoolean(items[16]);
                this.SpecialOnOffAsChar = Convert.ToBoolean(items[17]);
                this.CountHeaderChars = Convert.ToBoolean(items[18]);
                this.HeaderCount = Convert.ToInt32(items[19]);
                this.CountFooterChars = Convert.ToBoolean(items[20]);
                this.FooterCount = Convert.ToInt32(items[21]);

            }
            // A 23rd item is optional; without it IncludeTemplateCharacters stays true from the
            // defaults.
            if (items.Length >= 23)
            {
                this.IncludeTemplateCharacters = Convert.ToBoolean(items[22]);
            }
        }


        /// <summary>
        /// Resets every field, Rate included: counts of 60 for gross and net, 3 for WordCharCount,
        /// 0 for header and footer, all flags false and IncludeTemplateCharacters true.
        /// </summary>
        public void LoadDefaults()
        {
            Rate = 12;
            LineType = LineSettingsType.Black;
            GrossCount = 60;
            GrossType = GrossTypes.CharCount;
            WordCharCount = 3;
            NetCount = 60;
            NetType = NetTypes.WithoutSpaces;
            SpaceTabAsChar = false;
            CRAsChar = false;
            BoldDouble = false;
            BoldOnOff = false;
            ItalicsDouble = false;
            ItalicsOnOff = false;
            UnderlineDouble = false;
            UnderlineOnOff = false;
            CapsDouble = false;
            CapsOnOff = false;
            FontChangeAsChar = false;
            SpecialOnOffAsChar = false;
            CountHeaderChars = false;
            HeaderCount = 0;
            CountFooterChars = false;
            FooterCount = 0;
            IncludeTemplateCharacters = true;
        }

        /// <summary>
        /// Reads settings from an XML string by element name, taking the first element with each
        /// name anywhere in the document, so nesting depth does not matter.
        /// </summary>
        public void Load(string xml)
        {
            // Null or empty input is treated as no stored settings and resets everything to
            // defaults.
            if (xml == null || xml.Length == 0)
            {
                this.LoadDefaults();
                return;
            }
            XmlDocument doc = new XmlDocument();
            // Malformed XML throws here, before any field changes.
            doc.LoadXml(xml);
            
            // Each of these elements must exist. A missing one makes the [0] lookup yield null and
            // the InnerText read throw, after the fields above it were already overwritten.
            Rate = Convert.ToDouble(doc.GetElementsByTagName("Rate")[0].InnerText);
            // Enum fields are read as integers, so an element text of 2 becomes
            // (LineSettingsType)2.
            LineType = (LineSettingsType)Convert.ToInt32(doc.GetElementsByTagName("LineType")[0].InnerText);
            GrossCount = Convert.ToInt32(doc.GetElementsByTagName("GrossCount")[0].InnerText);
            GrossType = (GrossTypes)Convert.ToInt32(doc.GetElementsByTagName("GrossType")[0].InnerText);
            WordCharCount = Convert.ToInt32(doc.GetElementsByTagName("WordCharCount")[0].InnerText);
            NetCount = Convert.ToInt32(doc.GetElementsByTagName("NetCount")[0].InnerText);
            NetType = (NetTypes)Convert.ToInt32(doc.GetElementsByTagName("NetType")[0].InnerText);
            SpaceTabAsChar = Convert.ToBoolean(doc.GetElementsByTagName("SpaceTabAsChar")[0].InnerText);
            CRAsChar = Convert.ToBoolean(doc.GetElementsByTagName("CRAsChar")[0].InnerText);
            BoldDouble = Convert.ToBoolean(doc.GetElementsByTagName("BoldDouble")[0].InnerText);
            BoldOnOff = Convert.ToBoolean(doc.GetElementsByTagName("BoldOnOff")[0].InnerText);
            ItalicsDouble = Convert.ToBoolean(doc.GetElementsByTagName("ItalicsDouble")[0].InnerText);
            ItalicsOnOff = Convert.ToBoolean(doc.GetElementsByTagName("ItalicsOnOff")[0].InnerText);
            UnderlineDouble = Convert.ToBoolean(doc.GetElementsByTagName("UnderlineDouble")[0].InnerText);
            UnderlineOnOff = Convert.ToBoolean(doc.GetElementsByTagName("UnderlineOnOff")[0].InnerText);
            CapsDouble = Convert.ToBoolean(doc.GetElementsByTagName("CapsDouble")[0].InnerText);
            CapsOnOff = Convert.ToBoolean(doc.GetElementsByTagName("CapsOnOff")[0].InnerText);
            FontChangeAsChar = Convert.ToBoolean(doc.GetElementsByTagName("FontChangeAsChar")[0].InnerText);
            SpecialOnOffAsChar = Convert.ToBoolean(doc.GetElementsByTagName("SpecialOnOffAsChar")[0].InnerText);
            CountHeaderChars = Convert.ToBoolean(doc.GetElementsByTagName("CountHeaderChars")[0].InnerText);
            HeaderCount = Convert.ToInt32(doc.GetElementsByTagName("HeaderCount")[0].InnerText);
            CountFooterChars = Convert.ToBoolean(doc.GetElementsByTagName("CountFooterChars")[0].InnerText);
            FooterCount = Convert.ToInt32(doc.GetElementsByTagName("FooterCount")[0].InnerText);
            // IncludeTemplateCharacters is optional. Load does not reset to defaults on this path,
            // so when the element is absent the field keeps its current value.
            XmlNodeList z = doc.GetElementsByTagName("IncludeTemplateCharacters");
            if (z.Count > 0)
            {
                IncludeTemplateCharacters = Convert.ToBoolean(z[0].InnerText);
            }
        }

        /// <summary>
        /// Reads settings from an XML file through the typed LineCounterSchema dataset and returns
        /// whether the file existed; when it is missing, no field changes.
        /// </summary>
        public bool LoadFile(string file)
        {
            if (System.IO.File.Exists(file))
            {
                LineCounterSchema linecounter = new LineCounterSchema();
                linecounter.ReadXml(file);
                // Values come from the first row of the first table and are unboxed directly, so
                // each column must hold exactly the cast type. An empty table or a mismatched type
                // throws out of this method.
                Rate = (double)linecounter.Tables[0].Rows[0]["Rate"];
                LineType = (LineSettingsType)linecounter.Tables[0].Rows[0]["LineType"];
                GrossCount = (int)linecounter.Tables[0].Rows[0]["GrossCount"];
                GrossType = (GrossTypes)linecounter.Tables[0].Rows[0]["GrossType"];
                WordCharCount = (int)linecounter.Tables[0].Rows[0]["WordCharCount"];
                NetCount = (int)linecounter.Tables[0].Rows[0]["NetCount"];
                NetType = (NetTypes)linecounter.Tables[0].Rows[0]["NetType"];
                SpaceTabAsChar = (bool)linecounter.Tables[0].Rows[0]["SpaceTabAsChar"];
                CRAsChar = (bool)linecounter.Tables[0].Rows[0]["CRAsChar"];
                BoldDouble = (bool)linecounter.Tables[0].Rows[0]["BoldDouble"];
                BoldOnOff = (bool)linecounter.Tables[0].Rows[0]["BoldOnOff"];
                ItalicsDouble = (bool)linecounter.Tables[0].Rows[0]["ItalicsDouble"];
                ItalicsOnOff = (bool)linecounter.Tables[0].Rows[0]["ItalicsOnOff"];
                UnderlineDouble = (bool)linecounter.Tables[0].Rows[0]["UnderlineDouble"];
                UnderlineOnOff = (bool)linecounter.Tables[0].Rows[0]["UnderlineOnOff"];
                CapsDouble = (bool)linecounter.Tables[0].Rows[0]["CapsDouble"];
                CapsOnOff = (bool)linecounter.Tables[0].Rows[0]["CapsOnOff"];
                FontChangeAsChar = (bool)linecounter.Tables[0].Rows[0]["FontChangeAsChar"];
                SpecialOnOffAsChar = (bool)linecounter.Tables[0].Rows[0]["SpecialOnOffAsChar"];
                CountHeaderChars = (bool)linecounter.Tables[0].Rows[0]["CountHeaderChars"];
                HeaderCount = (int)linecounter.Tables[0].Rows[0]["HeaderCount"];
                CountFooterChars = (bool)linecounter.Tables[0].Rows[0]["CountFooterChars"];
                FooterCount = (int)linecounter.Tables[0].Rows[0]["FooterCount"];
                // The try lets a file without this column, or with an empty value in it, keep the
                // current IncludeTemplateCharacters instead of failing the whole load.
                try
                {
                    IncludeTemplateCharacters = (bool)linecounter.Tables[0].Rows[0]["IncludeTemplateCharacters"];
                }
                catch
                { }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the settings as an XML string built from a one-row LineCounterSchema.
        /// </summary>
        public string Save()
        {
            LineCounterSchema linecounter = new LineCounterSchema();
            // Rows.Add assigns values by position, so this order must match the column order of
            // the schema's first table. Here Rate comes first, unlike the piped form.
            object[] objects = {
                                        Rate, this.LineType, this.GrossCount, this.GrossType, this.WordCharCount, this.NetCount,
                                        this.NetType, this.SpaceTabAsChar, this.CRAsChar, this.BoldDouble, this.BoldOnOff, this.ItalicsDouble,
                                        this.ItalicsOnOff, this.UnderlineDouble, this.UnderlineOnOff, this.CapsDouble, this.CapsOnOff, this.FontChangeAsChar,
                                        this.SpecialOnOffAsChar, this.CountHeaderChars, this.HeaderCount, this.CountFooterChars, this.FooterCount, this.IncludeTemplateCharacters 
                                };
            // Clearing ensures the table holds just this row before GetXml runs.
            linecounter.Tables[0].Clear();
            linecounter.Tables[0].Rows.Add(objects);
            return linecounter.GetXml();
        }

        /// <summary>
        /// Writes the same single row to a file as data only, without an inline schema; LoadFile
        /// reads it back from the first row.
        /// </summary>
        public void Save(string file)
        {
            LineCounterSchema linecounter = new LineCounterSchema();
            // Uses the same positional order as Save(); both arrays must change together with the
            // schema.
            object[] objects = {
                                        Rate, this.LineType, this.GrossCount, this.GrossType, this.WordCharCount, this.NetCount,
                                        this.NetType, this.SpaceTabAsChar, this.CRAsChar, this.BoldDouble, this.BoldOnOff, this.ItalicsDouble,
                                        this.ItalicsOnOff, this.UnderlineDouble, this.UnderlineOnOff, this.CapsDouble, this.CapsOnOff, this.FontChangeAsChar,
                                        this.SpecialOnOffAsChar, this.CountHeaderChars, this.HeaderCount, this.CountFooterChars, this.FooterCount, this.IncludeTemplateCharacters 
                                };
            linecounter.Tables[0].Rows.Add(objects);
            linecounter.WriteXml(file, XmlWriteMode.IgnoreSchema);
        }

        /// <summary>
        /// Builds the piped form in the field order the piped constructor reads, with LineType
        /// first and no Rate.
        /// </summary>
        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append(this.LineType).Append("|");
            s.Append(this.GrossCount).Append("|");
            s.Append(this.GrossType).Append("|");
            s.Append(this.WordCharCount).Append("|");
            s.Append(this.NetCount).Append("|");
            s.Append(this.NetType).Append("|");
            s.Append(this.SpaceTabAsChar).Append("|");
            s.Append(this.CRAsChar).Append("|");
            s.Append(this.BoldDouble).Append("|");
            s.Append(this.BoldOnOff).Append("|");
            s.Append(this.ItalicsDouble).Append("|");
            s.Append(this.ItalicsOnOff).Append("|");
            s.Append(this.UnderlineDouble).Append("|");
            s.Append(this.UnderlineOnOff).Append("|");
            s.Append(this.CapsDouble).Append("|");
            s.Append(this.CapsOnOff).Append("|");
            s.Append(this.FontChangeAsChar).Append("|");
            s.Append(this.SpecialOnOffAsChar).Append("|");
            s.Append(this.CountHeaderChars).Append("|");
            s.Append(this.HeaderCount).Append("|");
            s.Append(this.CountFooterChars).Append("|");
            s.Append(this.FooterCount).Append("|");
            // The last item has no trailing pipe, so splitting the result gives 23 items.
            s.Append(this.IncludeTemplateCharacters);
            return s.ToString();
        }

        //methods for the comparison of the 2 profiles (our sample & the users)
        #region Operations
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //operand overloading '==' and '!=' & the comparison methods
        public static bool operator ==(LineCounterSettings x, LineCounterSettings y)
        {
            // Handles a null left side without calling Equals: two nulls are equal, and null is
            // never equal to an instance.
            if (object.ReferenceEquals(x, null))
            {
                if (object.ReferenceEquals(y, null))
                    return true;
                else
                    return false;
            }
            // A null right side reaches Equals, which returns false for null.
            return x.Equals(y);
        }

        public static bool operator !=(LineCounterSettings x, LineCounterSettings y)
        {
            // Mirrors operator ==, so the result is always its negation.
            if (object.ReferenceEquals(x, null))
            {
                if (object.ReferenceEquals(y, null))
                    return false;
                else
                    return true;
            }
            return !x.Equals(y);
        }

        /// <summary>
        /// Matches only an object of exactly this type, not a subclass. It then requires equal
        /// LineType and IncludeTemplateCharacters before the per-type checks.
        /// </summary>
        public override bool Equals(object obj)
        {

            if (obj != null && obj.GetType() == typeof(LineCounterSettings))
            {
                LineCounterSettings contObj = (LineCounterSettings)obj;
                try
                {
                    if (this.LineType == contObj.LineType && this.IncludeTemplateCharacters == contObj.IncludeTemplateCharacters)
                    {
                        // The fields checked depend on this object's LineType. Rate,
                        // WordCharCount, HeaderCount and FooterCount never affect the result for
                        // any type.
                        switch (this.LineType)
                        {
                            // ASCII and Black compare only NetCount, so two Black settings with
                            // NetCount 60 are equal even if all their flags differ.
                            case LineSettingsType.ASCII:
                                if (this.NetCount == contObj.NetCount)
                                    return true;
                                else
                                    break;
                            case LineSettingsType.Black:
                                if (this.NetCount == contObj.NetCount)
                                    return true;
                                else
                                    break;
                            // Net compares NetType, NetCount and the full flag set.
                            case LineSettingsType.Net:
                                if (this.NetType == contObj.NetType
                                    && this.NetCount == contObj.NetCount
                                    && this.CRAsChar == contObj.CRAsChar
                                    && this.SpaceTabAsChar == contObj.SpaceTabAsChar
                                    && this.BoldDouble == contObj.BoldDouble
                                    && this.BoldOnOff == contObj.BoldOnOff
                                    && this.UnderlineDouble == contObj.UnderlineDouble
                                    && this.UnderlineOnOff == contObj.UnderlineOnOff
                                    && this.ItalicsDouble == contObj.ItalicsDouble
                                    && this.ItalicsOnOff == contObj.ItalicsOnOff
                                    && this.CapsDouble == contObj.CapsDouble
                                    && this.CapsOnOff == contObj.CapsOnOff
                                    && this.FontChangeAsChar == contObj.FontChangeAsChar
                                    && this.SpecialOnOffAsChar == contObj.SpecialOnOffAsChar
                                    && this.CountFooterChars == contObj.CountFooterChars
                                    && this.CountHeaderChars == contObj.CountHeaderChars)
                                    return true;
                                else
                                    break;
                            // Gross compares GrossType and the flags but not GrossCount, so counts
                            // of 60 and 65 with the same type and flags are equal.
                            case LineSettingsType.Gross:
                                if(this.GrossType == contObj.GrossType
                                    && this.CRAsChar == contObj.CRAsChar
                                    && this.SpaceTabAsChar == contObj.SpaceTabAsChar
                                    && this.BoldDouble == contObj.BoldDouble
                                    && this.BoldOnOff == contObj.BoldOnOff
                                    && this.UnderlineDouble == contObj.UnderlineDouble
                                    && this.UnderlineOnOff == contObj.UnderlineOnOff
                                    && this.ItalicsDouble == contObj.ItalicsDouble
                                    && this.ItalicsOnOff == contObj.ItalicsOnOff
                                    && this.CapsDouble == contObj.CapsDouble
                                    && this.CapsOnOff == contObj.CapsOnOff
                                    && this.FontChangeAsChar == contObj.FontChangeAsChar
                                    && this.SpecialOnOffAsChar == contObj.SpecialOnOffAsChar
                                    && this.CountFooterChars == contObj.CountFooterChars
                                    && this.CountHeaderChars == contObj.CountHeaderChars)
                                    return true;
                                else
                                    break;
                            // Any other line type compares only the flags.
                            default:
                                if(this.CRAsChar == contObj.CRAsChar
                                    && this.SpaceTabAsChar == contObj.SpaceTabAsChar
                                    && this.BoldDouble == contObj.BoldDouble
                                    && this.BoldOnOff == contObj.BoldOnOff
                                    && this.UnderlineDouble == contObj.UnderlineDouble
                                    && this.UnderlineOnOff == contObj.UnderlineOnOff
                                    && this.ItalicsDouble == contObj.ItalicsDouble
                                    && this.ItalicsOnOff == contObj.ItalicsOnOff
                                    && this.CapsDouble == contObj.CapsDouble
                                    && this.CapsOnOff == contObj.CapsOnOff
                                    && this.FontChangeAsChar == contObj.FontChangeAsChar
                                    && this.SpecialOnOffAsChar == contObj.SpecialOnOffAsChar
                                    && this.CountFooterChars == contObj.CountFooterChars
                                    && this.CountHeaderChars == contObj.CountHeaderChars)
                                    return true;
                                else
                                    break;
                        }
                    }
                }
                catch
                { }
            }
            // Reached on null, a type mismatch, a failed check or a caught exception.
            return false;
        }
        #endregion
    }
}
