/*
 * Computes billing or pay line, word, character and page counts for a dictation document open in a
 * Word instance. The counting runs inside the constructor, so the public properties hold results
 * as soon as it returns. ProcessCounts runs Count, which picks a counting method by
 * settings.LineType and fills the temp fields, then copies those into the properties. It may then
 * subtract the dictation's template counts, recounting the template from its stored bytes when the
 * saved settings differ, applies the template's line deltas, and finally clamps every result at
 * zero.
 */
using System;
using System.Text;
using log4net;
using Microsoft.Office.Interop.Word;
using System.IO;

using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessObjects.Dictionary;

namespace TORVORIA.BusinessRules.Tools
{
    /// <summary>
    /// Class used to provide line counts. The class also supports word and
    /// character counting.
    /// </summary>
    public partial class LineCounter
    {
        #region Member variables
        
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(LineCounter));

        // Local class members
        private double pageCount;
        /// <summary>
        /// Running totals filled by Count and its helpers. ProcessCounts copies them into the
        /// public properties, and CountTemplateCharacters later reuses them for the template's own
        /// counts.
        /// </summary>
        private double tempCharacterCount;
        private double tempLineCount;
        private double tempPageCount;
        private double tempWordCount;
        /// <summary>
        /// Word instance supplied by the caller. Only the template document this class opens is
        /// closed here; the instance itself is left open.
        /// </summary>
        private readonly Application oWord;
        /// <summary>
        /// Name of the document being counted, typed as object for the Word interop calls.
        /// CountTemplateCharacters swaps in the template path while the template is counted and
        /// restores this value afterwards.
        /// </summary>
        private object activeIndex;
        /// <summary>
        /// Built in the constructor as WordDocFolder + dictation ID + "-Template", with the
        /// template's file extension appended in ProcessCounts. It is an object so it can be passed
        /// by ref to OpenNoRepairDialog.
        /// </summary>
        private object templatePath;
        private readonly CounterSettings settings;

        // Var used to hold if last iteration had bold or not
        private Int32 LastBold;

        // Var used to hold if last iteration had caps or not
        private Int32 LastCaps;

        // Var used to hold if last iteration had italics or not
        private Int32 LastItalic;

        // Var used to hold if last iteration had underline or not
        private WdUnderline LastUnderline;

        // Characters that are caps
        private const string CapsCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        // Block CharCounts.
        private const  String BlackCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz`1234567890-=[]\\;',./~!@#$%^&*()_+{}|:\"<>?";

        /// <summary>
        /// Read from the WordDocFolder server setting and joined to the dictation ID by
        /// concatenation, so it has to end with a path separator.
        /// </summary>
        private readonly string baseDirectory;
        private readonly ServerSettings serverSettings;
        private readonly long dictationID;
        /// <summary>
        /// Bill or Pay; this chooses which template flag, stored settings, template counts and
        /// deltas ProcessCounts uses, with anything but Bill taking the Pay path.
        /// </summary>
        private readonly LineCountProcess countProcess;

        #endregion

        #region Public methods

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dictationID">The dictation ID</param>
        /// <param name="word">The word document</param>
        /// <param name="filename">The filename that is to be counted</param>
        /// <param name="countProcess">Count process type</param>
        public LineCounter(long dictationID, Application word, object filename, LineCountProcess countProcess)
        {
            // Zeroes the temp counts and formatting state before any counting happens.
            Initialize();

            // Store variables locally
            this.oWord = word;
            this.activeIndex = filename;

            // Built from the dictation and process, these settings decide the counting method, the
            // per-character surcharges and the header and footer rules used below.
            this.settings = new CounterSettings(dictationID, countProcess);
            this.serverSettings = new ServerSettings();
            this.baseDirectory = serverSettings.GetSetting("WordDocFolder");
            this.dictationID = dictationID;
            this.countProcess = countProcess;

            // Example: WordDocFolder "<folder>\" and dictation 42 give "<folder>\42-Template",
            // before any extension is added.
            templatePath = this.baseDirectory + dictationID.ToString() + "-Template";

            log.Debug("LineCounter() document count: " + oWord.Documents.Count);

            // Counting runs now, so the properties hold final results once construction finishes.
            ProcessCounts();
        }

        /// <summary>
        /// String representation of counts
        /// </summary>
        /// <returns>Formatted counts string</returns>
        public override string ToString()
        {
            // Prints the raw pageCount, which can differ from Pages because Pages rounds it to an
            // int.
            return "Lines: " + Lines + ", Words: " + Words + ", Characters: " + Characters + ", Pages: " + pageCount;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Configures log4net from the application configuration on every construction, then clears
        /// the counters.
        /// </summary>
        private void Initialize()
        {
            // Configure Logger
            log4net.Config.XmlConfigurator.Configure();

            log.Debug("Counter -> Reset counts");

            ResetLastCounts();
        }

        private void ProcessCounts()
        {
            log.Debug("Counter -> Counting...");

            // Perform the counts
            Count();

            // The document's own counts are copied into the properties before any template work,
            // because CountTemplateCharacters overwrites the temp fields with the template's
            // counts.
            log.Debug("Counter -> Setting temp char counts");

            // Set the char counts for posting
            Characters = tempCharacterCount;
            Words = tempWordCount;
            Lines = tempLineCount;
            pageCount = tempPageCount;

            log.Debug("Lines: " + Lines + " Characters: " + Characters);

            #region Check for Replacement Template

            log.Debug("Counter -> Checking for template characters");

            try
            {
                // Any failure from here to the end of the region lands in the catch below. That
                // catch keeps the counts as far as they had been adjusted, and VerifyCounts still
                // runs.
                DocumentTemplate template = new DocumentTemplate(dictationID, false, null,null);

                if (template.File != null)
                    templatePath = templatePath + DocOrDocx.GetTemplateExtension(template.File);

                log.Debug("ProcessCounts (1) -> template path: " + templatePath + " activeIndex: " + activeIndex);

                // A missing template is raised as an exception so that both the subtraction and
                // the line deltas are skipped.
                if (template.DoesTemplateExist == false)
                    throw new Exception("Unable to load document template for DID: " + dictationID);

                // Template counts are subtracted when the process's IncludeTemplateLines flag is
                // 'N', or when it is 'I' and the counter settings do not ask to include template
                // characters. Any other flag keeps them. The deltas further down apply either way.
                if ((countProcess == LineCountProcess.Bill &&
                     ((template.IncludeTemplateLinesBill == 'I' && !settings.IncludeTemplateCharacters) ||
                      template.IncludeTemplateLinesBill == 'N'))
                    ||
                    (countProcess == LineCountProcess.Pay &&
                     ((template.IncludeTemplateLinesPay == 'I' && !settings.IncludeTemplateCharacters) ||
                      template.IncludeTemplateLinesPay == 'N')))
                {
                    // Document template was found

                    log.Debug("Loading values from templateID: " + template.ID);

                    log.Debug("ProcessCounts (2) -> template path: " + templatePath + " activeIndex: " + activeIndex);

                    if (countProcess == LineCountProcess.Bill)
                    {
                        // Save() serializes the current counter settings. If that string differs
                        // from the one stored with the template, the stored template counts were
                        // made under other settings and are recomputed before use.
                        string UpdatedBillSettings = settings.Save();
                        if (template.BillSettings != UpdatedBillSettings)
                        {
                            // The counter settings in the Database do not match 
                            // what was returned by the settings file.  In order to maintain accuracy,
                            // it is necessary to retrieve the document template and count it on the fly.
                            // So, the template is temporarily written to the drive and then cleaned up
                            // when we're done.

                            if (template.File == null)
                            {
                                log.Warn("Template file is null for DID: " + dictationID);
                                // With no template bytes the method returns at once. Neither the
                                // subtraction, the line deltas nor VerifyCounts run, and the
                                // unadjusted counts stay in place.
                                return;
                            }

                            log.Debug("Recounting template characters");
                            log.Debug("ProcessCounts (3.1) -> template path: " + templatePath + " activeIndex: " + activeIndex);

                            // Overwrites the temp fields with counts of the template document
                            // itself.
                            CountTemplateCharacters(dictationID, template.File);

                            log.Debug("ProcessCounts (4.1) -> template path: " + templatePath + " activeIndex: " +
                                      activeIndex);

                            // Only the line count is clamped before it is saved to the database.
                            if (tempLineCount < 0)
                                tempLineCount = 0;

                            // Update the database with the revised counts
                            template.UpdateTemplateCPCounts(tempLineCount, tempWordCount,
                                                              tempCharacterCount, UpdatedBillSettings);
                        }

                        // Shave character counts for Template
                        Characters = Characters - Convert.ToDouble(template.CharCount);
                        // These subtractions read the counts held on the template object; a
                        // negative result is left for VerifyCounts to clamp.
                        Words = Words - Convert.ToDouble(template.WordCount);
                        Lines = Lines - Convert.ToDouble(template.LineCount);
                    }
                    else
                    {
                        // Pay follows the same path as Bill but compares PaySettings and reads and
                        // writes the SELNERIO count fields.
                        string UpdatedPaySettings = settings.Save();
                        if (template.PaySettings != UpdatedPaySettings)
                        {
                            // The counter settings in the Database do not match 
                            // what was returned by the settings file.  In order to maintain accuracy,
                            // it is necessary to retrieve the document template and count it on the fly.
                            // So, the template is temporarily written to the drive and then cleaned up
                            // when we're done.

                            if (template.File == null)
                            {
                                log.Warn("Template file is null for DID: " + dictationID);
                                // As in the Bill branch, this return skips the deltas and
                                // VerifyCounts.
                                return;
                            }

                            log.Debug("Recounting template characters");
                            log.Debug("ProcessCounts (3.2) -> template path: " + templatePath + " activeIndex: " + activeIndex);

                            CountTemplateCharacters(dictationID, template.File);

                            log.Debug("ProcessCounts (4.2) -> template path: " + templatePath + " activeIndex: " +
                                      activeIndex);

                            if (tempLineCount < 0)
                                tempLineCount = 0;

                            // Update the database with the revised counts
                            template.UpdateTemplateSELNERIOCounts(tempLineCount, tempWordCount,
                                                              tempCharacterCount, UpdatedPaySettings);
                        }

                        // Shave character counts for Template
                        Characters = Characters - Convert.ToDouble(template.SELNERIOCharCount);
                        Words = Words - Convert.ToDouble(template.SELNERIOWordCount);
                        Lines = Lines - Convert.ToDouble(template.SELNERIOLineCount);
                    }
                }

                if (countProcess == LineCountProcess.Bill)
                {
                    Lines = Lines + template.BillLinesDelta;
                    // The percentage applies after the fixed delta: 100 lines with delta 10 and 5
                    // percent give 110, then 110 + 5.5 = 115.5. Negative values shrink the count.
                    Lines = Lines + (Lines * (template.BillLinesPercentDelta / 100f));
                }
                else
                {
                    Lines = Lines + template.PayLinesDelta;
                    Lines = Lines + (Lines * (template.PayLinesPercentDelta / 100f));
                }

                log.Debug("ProcessCounts (5) -> template path: " + templatePath + " activeIndex: " + activeIndex);

                log.Debug("After Template Lines: " + Lines + " Characters: " + Characters);
            }
            catch (Exception ex)
            {
                // Errors are only logged; counts keep whatever adjustment was reached.
                log.Error("Counter::ProcessCounts -> Exception", ex);

                // Exception occured
                // Do nothing
            }

            #endregion

            log.Debug("Counter -> Verify counts");

            // Clamping comes last, so neither subtractions nor negative deltas can leave a
            // negative count.
            VerifyCounts();
        }

        /// <summary>
        /// Counts a template given as bytes by writing it to templatePath, opening it in Word,
        /// running Count, and then closing and deleting the file. The results are left in the temp
        /// fields for ProcessCounts to store; the public properties are untouched.
        /// </summary>
        private void CountTemplateCharacters(long dictationID, byte[] templateData)
        {
            log.Debug("CountTemplateCharacters (1) -> template path: " + templatePath + " activeIndex: " + activeIndex);

            object missing = System.Reflection.Missing.Value;
            object oFalse = false;
            object oFalse2 = false;
            object oTrue = true;
            // The current document name is kept aside so it can be put back once the template has
            // been counted.
            object tempActiveIndex = activeIndex;

            activeIndex = templatePath;

            log.Debug("CountTemplateCharacters (2) -> template path: " + templatePath + " activeIndex: " + activeIndex);

            // Write replacement template to the drive
            FileStream fs = new FileStream(templatePath.ToString(), System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
            // FileMode.Create overwrites any file already at this path.
            fs.Write(templateData, 0, templateData.Length);
            fs.Close();
         
            // Reset counter
            ResetLastCounts();

            // ResetLastCounts, called just before this, cleared the temp counts and formatting
            // state, so the template count starts from zero rather than adding to the document's.
            log.Debug("Counter -> Opening given template path " + templatePath + " activeIndex: " + activeIndex);

            // Open given template path
            oWord.Documents.OpenNoRepairDialog(ref templatePath, ref oFalse2, ref oTrue, ref oFalse2, ref missing, ref missing, ref oTrue, ref missing, ref missing, ref missing, ref missing, ref oTrue, ref oTrue, ref missing, ref oTrue, ref missing);

            log.Debug("Counter -> Counting attached template");

            log.Debug("CountTemplateCharacters (3) -> template path: " + templatePath + " activeIndex: " + activeIndex);

            // Perform a count
            Count();

            // The open call used read-only mode, no conversion prompt, no recent-files entry and
            // no encoding dialog. The close below acts on ActiveDocument, so it depends on the
            // template just opened being the active document; passing false for SaveChanges
            // discards edits.
            log.Debug("CountTemplateCharacters (4) -> template path: " + templatePath + " activeIndex: " + activeIndex);

            // Close the template document
            ((_Document)oWord.ActiveDocument).Close(ref oFalse, ref missing, ref missing);

            // Delete the template document that we just counted
            try { System.IO.File.Delete(templatePath.ToString()); }
            catch (Exception ex) { log.Warn("Counter::CountTemplateCharacters -> Unable to delete file: " + templatePath, ex); }

            // Restore counter values as they were
            activeIndex = tempActiveIndex;

            log.Debug("CountTemplateCharacters (5) -> template path: " + templatePath + " activeIndex: " + activeIndex);
        }

        /// <summary>
        /// Clears the four temp counts and the formatting state used by the On/Off rules. LastCaps
        /// starts at -1, the value IndexOf gives for a non-capital, so a first lowercase character
        /// adds no caps change while a first capital does.
        /// </summary>
        private void ResetLastCounts()
        {
            // Reset the variables
            tempCharacterCount = 0;
            tempWordCount = 0;
            tempLineCount = 0;
            tempPageCount = 0;

            LastBold = 0;
            LastItalic = 0;
            LastUnderline = WdUnderline.wdUnderlineNone;
            LastCaps = -1;
        }

        /// <summary>
        /// Dispatches on settings.LineType: 0 is ASCII, 1 black characters, 2 gross and 3 net. Any
        /// other value counts nothing and leaves the temp fields as they are.
        /// </summary>
        private void Count()
        {
            log.Debug("Current filename: " + activeIndex + ", document count: " + oWord.Documents.Count);

            // do the correct count on the document
            switch (settings.LineType)
            {
                case 0:
                    // ASCII
                    log.Debug("Count -> Ascii count");
                    ASCIICount();
                    break;

                case 1:
                    // Black characters
                    log.Debug("Count -> Black char count");
                    BlackCharacterCount();
                    break;

                case 2:
                    // Gross count
                    log.Debug("Count -> Gross count");
                    GrossCount();
                    break;

                case 3:
                    // Net count
                    log.Debug("Count -> Net count");
                    NetCount();
                    break;

            }
        }

        /// <summary>
        /// Clamps the four results to zero; only negative values change.
        /// </summary>
        private void VerifyCounts()
        {
            // Look for negative numbers and fix them
            if (Characters < 0) Characters = 0;
            if (Words < 0) Words = 0;
            if (Lines < 0) Lines = 0;
            if (pageCount < 0) pageCount = 0;
        }

        /// <summary>
        /// Measures one Word range with the method chosen by LineType. ASCII and black-character
        /// counts use only the range text, gross and net take the range itself, and an unknown type
        /// yields 0.
        /// </summary>
        private double DoSubCount(Range rng)
        {
            switch (settings.LineType)
            {
                case 0:
                    return DoASCIICount(rng.Text);

                case 1:
                    return DoBlackCharacterCount(rng.Text);

                case 2:
                    return DoGrossCount(rng);

                case 3:
                    return DoNetCount(rng);

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns the header and footer contribution for the active document, or 0 unless header
        /// or footer counting is on. The settings' HeaderCount selects the rule: 0 counts the first
        /// section once, 1 counts each section whose header is not linked to the previous one, and
        /// 2 counts it on every page.
        /// </summary>
        private double DoHeaderFooterCount()
        {
            double tempHeaderFooterCount = 0;
            int i = 0;
            int sectionCount;
            if (settings.CountFooterChars || settings.CountHeaderChars)
            {
                // Index of the last section, used to tell every other section apart from it.
                sectionCount = oWord.ActiveDocument.Sections.Count - 1;

                foreach (Section section in oWord.ActiveDocument.Sections)
                {
                    double HeaderFirstPageCount = 0;
                    double HeaderCount = 0;
                    double FooterFirstPageCount = 0;
                    double FooterCount = 0;
                    int pagesInSection = 0;

                    pagesInSection = section.Range.ComputeStatistics(WdStatistic.wdStatisticPages);
                    // Every section except the last has its page count reduced by one before the
                    // per-page rule uses it.
                    if (i < sectionCount)
                        pagesInSection--;

                    if(settings.CountHeaderChars)
                    {
                        HeaderCount = DoSubCount(section.Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range);

                        if (section.Headers[WdHeaderFooterIndex.wdHeaderFooterFirstPage].Exists)
                            HeaderFirstPageCount =
                                DoSubCount(section.Headers[WdHeaderFooterIndex.wdHeaderFooterFirstPage].Range);
                    }

                    // Footers are measured and added under the same rules as headers, selected by
                    // FooterCount.
                    if(settings.CountFooterChars)
                    {
                        FooterCount = DoSubCount(section.Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range);

                        if (section.Footers[WdHeaderFooterIndex.wdHeaderFooterFirstPage].Exists)
                            FooterFirstPageCount =
                                DoSubCount(section.Footers[WdHeaderFooterIndex.wdHeaderFooterFirstPage].Range);
                    }

                    // Mode 0 uses the first section's first-page header when its count is above
                    // zero, and the primary header otherwise.
                    if (settings.CountHeaderChars && settings.HeaderCount == 0 && i == 0) // 1st Page Only
                    {
                        tempHeaderFooterCount = tempHeaderFooterCount + (HeaderFirstPageCount > 0 ? HeaderFirstPageCount : HeaderCount);
                    }

                    if (settings.CountFooterChars && settings.FooterCount == 0 && i == 0) // 1st Page Only
                    {
                        tempHeaderFooterCount = tempHeaderFooterCount + (FooterFirstPageCount > 0 ? FooterFirstPageCount : FooterCount);
                    }

                    // Mode 1 counts a section's first-page header if it exists and is not linked;
                    // otherwise it counts the primary header if that is not linked. A header
                    // repeated through linking is therefore counted only in the section that
                    // defines it.
                    if (settings.CountHeaderChars && settings.HeaderCount == 1)
                    {
                        if (section.Headers[WdHeaderFooterIndex.wdHeaderFooterFirstPage].Exists &&
                            !section.Headers[WdHeaderFooterIndex.wdHeaderFooterFirstPage].LinkToPrevious)
                        {
                            tempHeaderFooterCount = tempHeaderFooterCount + HeaderFirstPageCount;
                        }
                        else if (!section.Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary].LinkToPrevious)
                        {
                            tempHeaderFooterCount = tempHeaderFooterCount + HeaderCount;
                        }
                    }

                    if (settings.CountFooterChars && settings.FooterCount == 1)
                    {
                        if (section.Footers[WdHeaderFooterIndex.wdHeaderFooterFirstPage].Exists &&
                            !section.Footers[WdHeaderFooterIndex.wdHeaderFooterFirstPage].LinkToPrevious)
                        {
                            tempHeaderFooterCount = tempHeaderFooterCount + FooterFirstPageCount;
                        }
                        else if (!section.Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].LinkToPrevious)
                        {
                            tempHeaderFooterCount = tempHeaderFooterCount + FooterCount;
                        }
                    }

                    // Mode 2 counts the first page plus the primary header for each further page.
                    // With 3 pages, a first-page header of 20 and a primary of 15, this gives 20 +
                    // 15 × 2 = 50; with no first-page header (count 0) it gives 15 + 30 = 45.
                    if (settings.CountHeaderChars && settings.HeaderCount == 2)
                    {
                        tempHeaderFooterCount = tempHeaderFooterCount + (HeaderFirstPageCount > 0 ? HeaderFirstPageCount : HeaderCount);
                        // Add in pages greater than one
                        if (pagesInSection > 1)
                            tempHeaderFooterCount = tempHeaderFooterCount + (HeaderCount * (pagesInSection - 1));
                    }

                    if (settings.CountFooterChars && settings.FooterCount == 2)
                    {
                        tempHeaderFooterCount = tempHeaderFooterCount + (FooterFirstPageCount > 0 ? FooterFirstPageCount : FooterCount);
                        // Add in pages greater than one
                        if (pagesInSection > 1)
                            tempHeaderFooterCount = tempHeaderFooterCount + (FooterCount * (pagesInSection - 1));
                    }

                    i++;
                }
            }
            return tempHeaderFooterCount;
        }

        /// <summary>
        /// Counts characters whose code is 0 to 255, reading one per position of the text: "café€"
        /// gives 4, since é is 233 and € is above 255.
        /// </summary>
        private double DoASCIICount(string text)
        {
            int j;
            double tempCount = 0;
            StringReader reader = new StringReader(text);
            
                log.Debug("ASCIICount -> Starting counts");

                for (int i = 0; i < text.Length; i++)
                {
                    try
                    {
                        j = reader.Read();
                        // Read returns -1 only past the end, which the loop bound never reaches.
                        if (j < 256 && j >= 0)
                        {
                            tempCount++;
                        }
                    }
                    catch { }

                }

            // cleanup
            reader.Close();

            return tempCount;
        }

        /// <summary>
        /// Counts only characters found in BlackCharacters, which holds ASCII letters, digits and
        /// the listed punctuation. Spaces, tabs, returns and other characters add nothing, so "a
        /// b." gives 3.
        /// </summary>
        private double DoBlackCharacterCount(string text)
        {
            StringReader reader = new StringReader(text);
            double tempCount = 0;
            
            for (int i = 0; i < text.Length; i++)
            {
                try
                {
                    if (BlackCharacters.IndexOf((Char)reader.Read()) >= 0)  // if zero or greater, we have a match.
                    {
                        tempCount++;
                    }
                }
                catch { }

            }

            // cleanup
            reader.Close();

            return tempCount;
        }

        /// <summary>
        /// Returns the number of lines in the range that are not short, and adds weighted
        /// characters and words to the running fields as a side effect. GrossType 2 returns Word's
        /// own line count without reading any characters. Otherwise each character below code 256
        /// weighs 1 plus one per enabled surcharge. At each return, a line whose word count (type
        /// 0) or character weight (type 1) is below GrossCount counts as short and is taken off
        /// Word's line total.
        /// </summary>
        private double DoGrossCount(Range range)
        {
            
            if (settings.GrossType == 2)  // Line***
            {
                return range.ComputeStatistics(WdStatistic.wdStatisticLines);
            }

            // tempWordCnt and tempLineCnt hold the weight of the current word and line.
            // tempGrossCount counts words ended on the current line, and tempGrossCount2 counts
            // short lines found so far.
            double oldCount;
            double tempWordCnt = 0;
            double tempLineCnt = 0;
            double tempGrossCount = 0;
            double tempGrossCount2 = 0;

            // Initial values
            double tempCharacterCount = 0;
            // The local tempCharacterCount declared just above shadows the field of the same name.
            // It measures this range only; the field is updated through "this." further down.
            int intAsciiChar = 0;


            // Set variables for font Checking
            Font tempFont = null;
            object oMiss = System.Reflection.Missing.Value;

            int intBold = 0;
            int intItalic = 0;
            WdUnderline intUnderline = WdUnderline.wdUnderlineNone;

            Words wordsToBeCounted = range.Words;

            int numWords = wordsToBeCounted.Count;
            int i = 0;

            // Word
            foreach (Range word in wordsToBeCounted)
            {
                // Stops after the number of words counted before the loop began.
                if (i++ >= numWords)
                    break;

                intAsciiChar = 0;
                var curWord = word.Text;

                // Font attributes are read once per word and apply to all of its characters.
                intBold = word.Font.Bold;
                intItalic = word.Font.Italic;
                intUnderline = word.Font.Underline;

                // Char
                foreach (char c in curWord)
                {
                    try
                    {
                        intAsciiChar = c;

                        // Characters with codes 256 and above add nothing to any count.
                        if (intAsciiChar < 256 && intAsciiChar >= 0)
                        {
                            //Reset the counter and start counting
                            oldCount = tempCharacterCount;
                            tempCharacterCount++;

                            // SpaceTab As Char
                            if (settings.SpaceTabAsChar && c == '\t')
                                tempCharacterCount++;

                            // CR As Char
                            if (settings.CRAsChar && c == '\r')
                                tempCharacterCount++;

                            // Bold Double
                            if (settings.BoldDouble && intBold != 0)
                                tempCharacterCount++;

                            // Bold On/Off
                            if (settings.BoldOnOff && intBold != LastBold)
                            {
                                // Each change of the bold value, on or off, adds one. LastBold
                                // persists across words and ranges until ResetLastCounts.
                                LastBold = intBold;
                                tempCharacterCount++;
                            }

                            // Italics Double
                            if (settings.ItalicsDouble && intItalic != 0)
                                tempCharacterCount++;

                            // Italics On/Off
                            if (settings.ItalicsOnOff && intItalic != LastItalic)
                            {
                                LastItalic = intItalic;
                                tempCharacterCount++;
                            }

                            // UderlineDouble
                            if (settings.UnderlineDouble && intUnderline != WdUnderline.wdUnderlineNone)
                                tempCharacterCount++;

                            // UnderlineOnOff
                            if (settings.UnderlineOnOff && intUnderline != LastUnderline)
                            {
                                LastUnderline = intUnderline;
                                tempCharacterCount++;
                            }

                            // CapsDouble and CapsOnOff
                            if (settings.CapsDouble || settings.CapsOnOff)
                            {
                                // Check for Caps
                                int intCapCount = -1;
                                // LastCaps stores the previous character's index in CapsCharacters
                                // rather than a yes/no flag, so On/Off adds one whenever that
                                // index changes. After lowercase, "AA" adds 1, "AB" adds 2, and a
                                // following lowercase character adds 1 more.
                                intCapCount = CapsCharacters.IndexOf( c);

                                // Caps Double
                                if (settings.CapsDouble && intCapCount >= 0)
                                    tempCharacterCount++;

                                // Caps On/Off
                                if (settings.CapsOnOff && intCapCount != LastCaps)
                                {
                                    tempCharacterCount++;
                                    LastCaps = intCapCount;
                                }
                            }

                            // Font Change and Special On/Off as Characater
                            if (settings.FontChangeAsChar || settings.SpecialOnOffAsChar)
                            {
                                // Count characters
                                if (AddAdvanced(word, tempFont) > 0)
                                    tempCharacterCount++;

                                // save font
                                tempFont = word.Font;
                            }

                            // Subtract the old from the new to find out if we
                            // have crossed a boundary.
                            tempWordCnt = tempWordCnt + (tempCharacterCount - oldCount);
                            // The increase since oldCount is this character's full weight, which
                            // goes into both the word and line accumulators and then into the
                            // document total.
                            tempLineCnt = tempLineCnt + (tempCharacterCount - oldCount);
                            
                            // Increment charCount
                            this.tempCharacterCount = this.tempCharacterCount + (tempCharacterCount - oldCount);
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex);
                    }

                    // Any character up to space, including tab and return, ends a word, and its
                    // own weight is already in tempWordCnt. With WordCharCount 4, "cat" plus the
                    // space after it weighs 4 and counts as a word.
                    if (intAsciiChar <= (int)' ')
                    {
                        if (tempWordCnt >= settings.WordCharCount)
                        {
                            this.tempWordCount++;
                            tempGrossCount++;
                        }

                        tempWordCnt = 0;
                    }

                    // Return is present - used for gross count
                    if (c == '\r')
                    {
                        // Type 0: a line is short when fewer than GrossCount words ended on it;
                        // the word tally restarts at each return.
                        if (settings.GrossType == 0) // Gross - WordPer Line
                        {
                            if (tempGrossCount < settings.GrossCount)
                            {
                                tempGrossCount2++;
                            }

                            tempWordCnt = 0;
                            tempGrossCount = 0;
                        }
                        else if (settings.GrossType == 1) // Average - Characters per Line
                        {
                            // Type 1: a line is short when its character weight is below
                            // GrossCount.
                            if (tempLineCnt < settings.GrossCount)
                            {
                                tempGrossCount2++;
                            }

                            tempLineCnt = 0;
                        }
                    }
                }
            }

            // Example for type 0 with GrossCount 3: in a range Word reports as 10 lines, where two
            // paragraphs end with 1 and 2 words on their last line, there are two short lines, so
            // the method returns 8.
            log.Info("Final tempCharacterCount = " + this.tempCharacterCount);

            // Compute the number of lines within this block, less the gross count
            return range.ComputeStatistics(WdStatistic.wdStatisticLines) - tempGrossCount2;
        }

        /// <summary>
        /// Returns extra weight for a font change between the previous character's font and this
        /// word's. It adds the word's text length when FontChangeAsChar is on and the font name
        /// differs, and the length again when SpecialOnOffAsChar is on and any compared attribute
        /// differs. It returns 0 when no previous font is saved. DoGrossCount only checks whether
        /// the result is above zero, and then adds one.
        /// </summary>
        private double AddAdvanced(Range range, Font oldFont)
        {
            double count = 0;
            
            if (oldFont == null || range.Font == null)
                return 0;

            // Check if there differnet fonts
            if (settings.FontChangeAsChar && oldFont.Name != range.Font.Name)
                count += range.Text.Length;

            // Special char status
            if (settings.SpecialOnOffAsChar)
                if (!Equals(oldFont, range.Font))
                    count += range.Text.Length;

            return count;
        }

        /// <summary>
        /// True only when the name and every listed attribute match. For two Font arguments,
        /// overload resolution picks this method over the static object.Equals.
        /// </summary>
        private bool Equals(Font f1, Font f2)
        {
            // Compare the font attributes
            if(    f1.Name               == f2.Name
                && f1.AllCaps            == f2.AllCaps
                && f1.Color.Equals(f2.Color)
                && f1.Animation.Equals(f2.Animation)
                && f1.ColorIndex.Equals(f2.ColorIndex)
                && f1.ColorIndexBi.Equals(f2.ColorIndexBi)
                && f1.DisableCharacterSpaceGrid == f2.DisableCharacterSpaceGrid
                && f1.DoubleStrikeThrough == f2.DoubleStrikeThrough
                && f1.Emboss                    == f2.Emboss
                && f1.EmphasisMark.Equals(f2.EmphasisMark)
                && f1.Engrave                   == f2.Engrave
                && f1.Hidden                    == f2.Hidden
                && f1.Kerning                   == f2.Kerning
                && f1.Outline                   == f2.Outline
                && f1.Scaling                   == f2.Scaling
                && f1.Shadow                    == f2.Shadow
                && f1.Size                  == f2.Size
                && f1.SizeBi                    == f2.SizeBi
                && f1.SmallCaps                 == f2.SmallCaps
                && f1.Spacing                   == f2.Spacing
                && f1.StrikeThrough             == f2.StrikeThrough
                && f1.Subscript                 == f2.Subscript
                && f1.Superscript               == f2.Superscript
                && f1.UnderlineColor.Equals(f2.UnderlineColor))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Characters counted
        /// </summary>
        public double Characters { get; private set; }

        /// <summary>
        /// Lines counted
        /// </summary>
        public double Lines { get; private set; }

        /// <summary>
        /// Words counted
        /// </summary>
        public double Words { get; private set; }

        /// <summary>
        /// Pages counted
        /// </summary>
        public int Pages
        {
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even number:
            // 2.5 pages gives 2, and 3.5 gives 4.
            get { return Convert.ToInt32(this.pageCount); }
        }

        #endregion
    }
}
