/*
 * Builds a report comparing one practitioner's dictations in a current period with those in a
 * comparison period, and lets it be shown as HTML or downloaded as an Excel XML workbook. The
 * constructor runs the query through OnTimeDictationCP and writes the summary counts and
 * percentages into that object's data set as one RptAttributes row. PushHTML leaves the rendering
 * to ReportBase. PushExcelFile first has BuildExcelFile write a whole SpreadsheetML workbook into
 * outputExcel. That workbook has ten fixed header and summary rows, then one red or green row for
 * each dictation in the detail list.
 */
using System;
using System.Text;
using System.IO;

using RENRELOR.WebTools;

using TORVORIA.BusinessObjects.Reports;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.Reports
{
    /// <summary>
    /// Holds one query result and the user who asked for it, from construction until Dispose. Every
    /// output is built from that single result.
    /// </summary>
    public class RptOnTimeDictationCP : ReportBase
    {
        /// <summary>
        /// Supplies the counts, the three percentages, the detail list and the data set. It is
        /// created in the constructor and disposed in Dispose.
        /// </summary>
        private OnTimeDictationCP onTimeDictations;
        /// <summary>
        /// The four stored dates are read only by BuildExcelFile, which writes them into the period
        /// and comparison header rows.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;
        private DateTime _startDateComp;
        private DateTime _endDateComp;

        /// <summary>
        /// The query runs here and not on demand, so a failing data call throws from the
        /// constructor and no instance is made.
        /// </summary>
        public RptOnTimeDictationCP(int practitionerID, DateTime startDate, DateTime endDate, DateTime startDateComp, DateTime endDateComp,
                                            Authentication AuthObject)
        {
            // This must be set before the attribute row below reads the user name fields.
            // BuildExcelFile also reads it later for the Author element.
            authObject = AuthObject;
            _startDate = startDate;
            _endDate = endDate;
            _startDateComp = startDateComp;
            _endDateComp = endDateComp;

            onTimeDictations = new OnTimeDictationCP(practitionerID, startDate, endDate, startDateComp, endDateComp);

            // Adds exactly one attribute row per instance, holding the user name, the display
            // name, the four dates, then the current and comparison counts and the three
            // percentages. The name is joined with a char space, so "Ann" and "Lee" give "Ann
            // Lee".
            onTimeDictations.OnTimeDataSet.RptAttributes.AddRptAttributesRow(
                                            authObject.Username,
                                            authObject.FirstName + ' ' + authObject.LastName,
                                            startDate, endDate,
                                            startDateComp, endDateComp,
                                            onTimeDictations.CurrentDictationsInPeriod,
                                            onTimeDictations.CompDictationsInPeriod,
                                            onTimeDictations.CurrentDictationsOnTime,
                                            onTimeDictations.CompDictationsOnTime,
                                            onTimeDictations.CurrentDictationsLate,
                                            onTimeDictations.CompDictationsLate,
                                            onTimeDictations.DictationsInPeriodPercent,
                                            onTimeDictations.DictationsOnTimePercent,
                                            onTimeDictations.DictationsLatePercent);
            // Commits the added row so that the data set holds no pending changes and the row's
            // state is Unchanged, not Added.
            onTimeDictations.OnTimeDataSet.AcceptChanges();
        }

        /// <summary>
        /// Releases the query object. The instance must not be pushed again afterwards, because the
        /// builders read onTimeDictations.
        /// </summary>
        public override void Dispose()
        {
            onTimeDictations.Dispose();
        }

        /// <summary>
        /// Adds nothing of its own here. The HTML comes entirely from ReportBase.
        /// </summary>
        public override string PushHTML()
        {
            // generates the html and returns as string
            return base.PushHTML();
        }

        public override void PushExcelFile()
        {
            // Must come before the base call. It replaces outputExcel with a new, fully written
            // builder on every call, so repeated downloads do not add to old text.
            BuildExcelFile();
            base.PushExcelFile();
        }

        /// <summary>
        /// Writes the workbook in document order: properties, the style table, then one six-column
        /// table, then the worksheet options. Every StyleID used in a cell must match an ss:ID
        /// defined in the Styles block, so renaming or removing a style breaks the cells that point
        /// to it.
        /// </summary>
        private void BuildExcelFile()
        {
            // XML for spreadsheet,  we need to count the lines first:
            outputExcel = new StringBuilder();
            // The sheet has ten fixed rows: the title, two date rows, the summary banner, the
            // summary headers, three summary rows, the detail banner and the detail headers.
            // Detail rows are added on top of these, one per dictation. For example, 25 current
            // dictations give an ExpandedRowCount of 35.
            int rowCount = 10 + Convert.ToInt32(onTimeDictations.CurrentDictationsInPeriod);

            outputExcel.Append ("<?xml version=\"1.0\"?>");
            // The mso-application instruction marks the file as an Excel spreadsheet, so the
            // system opens it in Excel and not as plain XML.
            outputExcel.Append("<?mso-application progid=\"Excel.Sheet\"?>");
            // The default namespace and the ss prefix are the same spreadsheet URI, so unprefixed
            // elements such as Row and Cell and ss-prefixed attributes belong to one schema.
            outputExcel.Append ("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\"");
            outputExcel.Append (" xmlns:o=\"urn:schemas-microsoft-com:office:office\"");
            outputExcel.Append (" xmlns:x=\"urn:schemas-microsoft-com:office:excel\"");
            outputExcel.Append (" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"");
            outputExcel.Append (" xmlns:html=\"http://www.w3.org/TR/REC-html40\">");
            outputExcel.Append (" <DocumentProperties xmlns=\"urn:schemas-microsoft-com:office:office\">");
            // The author shown in the workbook properties is the logged-in user's first and last
            // name.
            outputExcel.Append ("  <Author>" + authObject.FirstName + " " + authObject.LastName + "</Author>");
            outputExcel.Append ("  <LastAuthor></LastAuthor>");
            outputExcel.Append ("  <LastPrinted></LastPrinted>");
            outputExcel.Append ("  <Created>2006-10-01T05:07:01Z</Created>");
            outputExcel.Append ("  <LastSaved>2006-10-01T05:50:46Z</LastSaved>");
            outputExcel.Append ("  <Company>FenreRo</Company>");
            outputExcel.Append ("  <Version>11.6360</Version>");
            outputExcel.Append (" </DocumentProperties>");
            outputExcel.Append (" <ExcelWorkbook xmlns=\"urn:schemas-microsoft-com:office:excel\">");
            outputExcel.Append ("  <WindowHeight>13035</WindowHeight>");
            outputExcel.Append ("  <WindowWidth>19035</WindowWidth>");
            outputExcel.Append ("  <WindowTopX>0</WindowTopX>");
            outputExcel.Append ("  <WindowTopY>90</WindowTopY>");
            outputExcel.Append ("  <ProtectStructure>False</ProtectStructure>");
            outputExcel.Append ("  <ProtectWindows>False</ProtectWindows>");
            outputExcel.Append (" </ExcelWorkbook>");
            // The style table that the cells below refer to by ID. Fonts, fills, alignment and
            // number formats all come from here, not from the cells.
            outputExcel.Append (" <Styles>");
            outputExcel.Append ("  <Style ss:ID=\"Default\" ss:Name=\"Normal\">");
            outputExcel.Append ("   <Alignment ss:Vertical=\"Bottom\"/>");
            outputExcel.Append ("   <Borders/>");
            outputExcel.Append ("   <Font/>");
            outputExcel.Append ("   <Interior/>");
            outputExcel.Append ("   <NumberFormat/>");
            outputExcel.Append ("   <Protection/>");
            outputExcel.Append ("  </Style>");
            // s37 is the large bold centred title on a light blue fill, used only for row 1.
            outputExcel.Append ("  <Style ss:ID=\"s37\">");
            outputExcel.Append ("   <Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Bottom\"/>");
            outputExcel.Append ("   <Font x:Family=\"Swiss\" ss:Size=\"12\" ss:Bold=\"1\"/>");
            outputExcel.Append ("   <Interior ss:Color=\"#99CCFF\" ss:Pattern=\"Solid\"/>");
            outputExcel.Append ("  </Style>");
            // s41 is the bold centred banner on the same blue, used for the Summary and Detailed
            // section rows.
            outputExcel.Append ("  <Style ss:ID=\"s41\">");
            outputExcel.Append ("   <Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Bottom\"/>");
            outputExcel.Append ("   <Font x:Family=\"Swiss\" ss:Bold=\"1\"/>");
            outputExcel.Append ("   <Interior ss:Color=\"#99CCFF\" ss:Pattern=\"Solid\"/>");
            outputExcel.Append ("  </Style>");
            // s60 is a plain green fill that pads the two spare cells of the summary header row.
            outputExcel.Append ("  <Style ss:ID=\"s60\">");
            outputExcel.Append ("   <Interior ss:Color=\"#CCFFCC\" ss:Pattern=\"Solid\"/>");
            outputExcel.Append ("  </Style>");
            // s66, s67 and s68 are the green set for a summary row: a bold right-aligned label,
            // the counts and the difference.
            outputExcel.Append ("  <Style ss:ID=\"s66\">");
            outputExcel.Append ("   <Alignment ss:Horizontal=\"Right\" ss:Vertical=\"Bottom\"/>");
            outputExcel.Append ("   <Font x:Family=\"Swiss\" ss:Color=\"#008000\" ss:Bold=\"1\"/>");
            outputExcel.Append ("  </Style>");
            outputExcel.Append ("  <Style ss:ID=\"s67\">");
            outputExcel.Append ("   <Font x:Family=\"Swiss\" ss:Color=\"#008000\"/>");
            outputExcel.Append ("  </Style>");
            outputExcel.Append ("  <Style ss:ID=\"s68\">");
            outputExcel.Append ("   <Font x:Family=\"Swiss\" ss:Color=\"#008000\"/>");
            // A 0% format shows the stored number times one hundred, so a value of 0.25 displays
            // as 25%.
            outputExcel.Append ("   <NumberFormat ss:Format=\"0%\"/>");
            outputExcel.Append ("  </Style>");
            // s72, s73 and s74 are the red counterparts of s66 to s68, chosen when a summary
            // figure counts against the provider.
            outputExcel.Append ("  <Style ss:ID=\"s72\">");
            outputExcel.Append ("   <Alignment ss:Horizontal=\"Right\" ss:Vertical=\"Bottom\"/>");
            outputExcel.Append ("   <Font x:Family=\"Swiss\" ss:Color=\"#FF0000\" ss:Bold=\"1\"/>");
            outputExcel.Append ("  </Style>");
            outputExcel.Append ("  <Style ss:ID=\"s73\">");
            outputExcel.Append ("   <Font x:Family=\"Swiss\" ss:Color=\"#FF0000\"/>");
            outputExcel.Append ("  </Style>");
            outputExcel.Append ("  <Style ss:ID=\"s74\">");
            outputExcel.Append ("   <Font x:Family=\"Swiss\" ss:Color=\"#FF0000\"/>");
            outputExcel.Append ("   <NumberFormat ss:Format=\"0%\"/>");
            outputExcel.Append ("  </Style>");
            // s84 is the italic centred column header on a green fill, and s85 is the blank green
            // cell that starts the summary header row.
            outputExcel.Append ("  <Style ss:ID=\"s84\">");
            outputExcel.Append ("   <Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Bottom\"/>");
            outputExcel.Append ("   <Font x:Family=\"Swiss\" ss:Italic=\"1\"/>");
            outputExcel.Append ("   <Interior ss:Color=\"#CCFFCC\" ss:Pattern=\"Solid\"/>");
            outputExcel.Append ("  </Style>");
            outputExcel.Append ("  <Style ss:ID=\"s85\">");
            outputExcel.Append ("   <Font/>");
            outputExcel.Append ("   <Interior ss:Color=\"#CCFFCC\" ss:Pattern=\"Solid\"/>");
            outputExcel.Append ("  </Style>");
            // s91 is a bold right-aligned label, s92 formats a date value as a short date, and s93
            // is an empty spacer. Together they make up the two date rows.
            outputExcel.Append ("  <Style ss:ID=\"s91\">");
            outputExcel.Append ("   <Alignment ss:Horizontal=\"Right\" ss:Vertical=\"Bottom\"/>");
            outputExcel.Append ("   <Font x:Family=\"Swiss\" ss:Bold=\"1\"/>");
            outputExcel.Append ("   <Interior/>");
            outputExcel.Append ("  </Style>");
            outputExcel.Append ("  <Style ss:ID=\"s92\">");
            outputExcel.Append ("   <Interior/>");
            outputExcel.Append ("   <NumberFormat ss:Format=\"Short Date\"/>");
            outputExcel.Append ("  </Style>");
            outputExcel.Append ("  <Style ss:ID=\"s93\">");
            outputExcel.Append ("   <Interior/>");
            outputExcel.Append ("  </Style>");
            // s94 fills the two unused columns of each summary row with a thin diagonal stripe.
            outputExcel.Append ("  <Style ss:ID=\"s94\">");
            outputExcel.Append ("   <Interior ss:Color=\"#FFFFFF\" ss:Pattern=\"ThinDiagStripe\"");
            outputExcel.Append ("    ss:PatternColor=\"#000000\"/>");
            outputExcel.Append ("  </Style>");
            // s96, s97 and s98 are the red detail styles for a dictation that is not on time:
            // plain text, the dictated date with time, and the visit date.
            outputExcel.Append ("  <Style ss:ID=\"s96\">");
            outputExcel.Append ("   <Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Bottom\"/>");
            outputExcel.Append ("   <Font ss:Color=\"#FF0000\"/>");
            outputExcel.Append ("  </Style>");
            outputExcel.Append ("  <Style ss:ID=\"s97\">");
            outputExcel.Append ("   <Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Bottom\"/>");
            outputExcel.Append ("   <Font ss:Color=\"#FF0000\"/>");
            // [$-409] fixes US English formatting, and each backslash-space puts a literal space
            // into the format. The value shows as month/day/two-digit year, then hour:minute and
            // AM or PM. The part after the semicolon shows text as it is.
            outputExcel.Append ("   <NumberFormat ss:Format=\"[$-409]m/d/yy\\ h:mm\\ AM/PM;@\"/>");
            outputExcel.Append ("  </Style>");
            outputExcel.Append ("  <Style ss:ID=\"s98\">");
            outputExcel.Append ("   <Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Bottom\"/>");
            outputExcel.Append ("   <Font ss:Color=\"#FF0000\"/>");
            outputExcel.Append ("   <NumberFormat ss:Format=\"mm/dd/yy;@\"/>");
            outputExcel.Append ("  </Style>");
            // s99, s100 and s101 copy s96 to s98 with a green font, for dictations that are on
            // time.
            outputExcel.Append ("  <Style ss:ID=\"s99\">");
            outputExcel.Append ("   <Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Bottom\"/>");
            outputExcel.Append ("   <Font ss:Color=\"#008000\"/>");
            outputExcel.Append ("  </Style>");
            outputExcel.Append ("  <Style ss:ID=\"s100\">");
            outputExcel.Append ("   <Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Bottom\"/>");
            outputExcel.Append ("   <Font ss:Color=\"#008000\"/>");
            outputExcel.Append ("   <NumberFormat ss:Format=\"[$-409]m/d/yy\\ h:mm\\ AM/PM;@\"/>");
            outputExcel.Append ("  </Style>");
            outputExcel.Append ("  <Style ss:ID=\"s101\">");
            outputExcel.Append ("   <Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Bottom\"/>");
            outputExcel.Append ("   <Font ss:Color=\"#008000\"/>");
            outputExcel.Append ("   <NumberFormat ss:Format=\"mm/dd/yy;@\"/>");
            outputExcel.Append ("  </Style>");
            outputExcel.Append (" </Styles>");
            outputExcel.Append (" <Worksheet ss:Name=\"OnTime Dictations Report\">");

            // ExpandedColumnCount must stay at 6, to match the six Column elements and the six
            // cells written in each row. The row count is the value worked out above.
            outputExcel.Append ("  <Table ss:ExpandedColumnCount=\"6\" ss:ExpandedRowCount=\"" + rowCount.ToString() + "\" x:FullColumns=\"1\"");
            outputExcel.Append ("   x:FullRows=\"1\">");
            // Fixed column widths in points. AutoFitWidth="0" stops Excel from resizing the
            // columns to fit their contents.
            outputExcel.Append ("   <Column ss:AutoFitWidth=\"0\" ss:Width=\"95.25\"/>");
            outputExcel.Append ("   <Column ss:AutoFitWidth=\"0\" ss:Width=\"96.75\"/>");
            outputExcel.Append ("   <Column ss:AutoFitWidth=\"0\" ss:Width=\"89.25\"/>");
            outputExcel.Append ("   <Column ss:AutoFitWidth=\"0\" ss:Width=\"79.5\"/>");
            outputExcel.Append ("   <Column ss:AutoFitWidth=\"0\" ss:Width=\"63.75\"/>");
            outputExcel.Append ("   <Column ss:AutoFitWidth=\"0\" ss:Width=\"46.5\"/>");
            // Row 1. MergeAcross="5" joins this cell with the five to its right, so the title
            // spans all six columns.
            outputExcel.Append ("   <Row ss:Height=\"15.75\">");
            outputExcel.Append ("    <Cell ss:MergeAcross=\"5\" ss:StyleID=\"s37\"><Data ss:Type=\"String\">OnTime Dictation - Providers</Data></Cell>");
            outputExcel.Append ("   </Row>");
            // Row 2 has two label and date pairs. The s93 spacers in columns 3 and 6 keep each
            // pair aligned with the row below.
            outputExcel.Append ("   <Row>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s91\"><Data ss:Type=\"String\">Period Start Date:</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s92\"><Data ss:Type=\"DateTime\">" + FormatDate(_startDate) + "</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s93\"/>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s91\"><Data ss:Type=\"String\">Period End Date:</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s92\"><Data ss:Type=\"DateTime\">" + FormatDate(_endDate) + "</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s93\"/>");
            outputExcel.Append ("   </Row>");
            // Row 3 repeats the same layout for the comparison dates.
            outputExcel.Append ("   <Row>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s91\"><Data ss:Type=\"String\">Comp. Start Date:</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s92\"><Data ss:Type=\"DateTime\">" + FormatDate(_startDateComp) + "</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s93\"/>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s91\"><Data ss:Type=\"String\">Comp. End Date:</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s92\"><Data ss:Type=\"DateTime\">" + FormatDate(_endDateComp) + "</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s93\"/>");
            outputExcel.Append ("   </Row>");
            // Row 4 is the summary banner, merged across all six columns.
            outputExcel.Append ("   <Row>");
            outputExcel.Append ("    <Cell ss:MergeAcross=\"5\" ss:StyleID=\"s41\"><Data ss:Type=\"String\">Summary Dictations</Data></Cell>");
            outputExcel.Append ("   </Row>");
            // Row 5 heads the summary columns. Column 1 is left blank for the row labels, and
            // Difference sits over the percentage value.
            outputExcel.Append ("   <Row>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s85\"/>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s84\"><Data ss:Type=\"String\">This Period</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s84\"><Data ss:Type=\"String\">Comparison Period</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s84\"><Data ss:Type=\"String\">Difference</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s60\"/>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s60\"/>");
            outputExcel.Append ("   </Row>");
            outputExcel.Append ("   <Row>");

            // dictations in period:
            if (onTimeDictations.DictationsInPeriodPercent < 0)
            {
                // Reached when DictationsInPeriodPercent is below zero, and then the whole row
                // takes the red styles. A value of zero or above uses the green branch.
                outputExcel.Append ("    <Cell ss:StyleID=\"s72\"><Data ss:Type=\"String\">In Period:</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s73\"><Data ss:Type=\"Number\">" + onTimeDictations.CurrentDictationsInPeriod + "</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s73\"><Data ss:Type=\"Number\">" + onTimeDictations.CompDictationsInPeriod + "</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s74\"><Data ss:Type=\"Number\">" + onTimeDictations.DictationsInPeriodPercent + "</Data></Cell>");
            }
            else
            {
                // Green branch. It writes the same four cells in the same order, so only the
                // colour differs between the branches.
                outputExcel.Append ("    <Cell ss:StyleID=\"s66\"><Data ss:Type=\"String\">In Period:</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + onTimeDictations.CurrentDictationsInPeriod + "</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + onTimeDictations.CompDictationsInPeriod + "</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s68\"><Data ss:Type=\"Number\">" + onTimeDictations.DictationsInPeriodPercent + "</Data></Cell>");
            }
            // The last two cells of each summary row are striped fillers, making six cells per
            // row.
            outputExcel.Append ("    <Cell ss:StyleID=\"s94\"/>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s94\"/>");
            outputExcel.Append ("   </Row>");
            outputExcel.Append ("   <Row>");

            // dictations on-time:
            if (onTimeDictations.DictationsOnTimePercent < 0)
            {
                // On Time follows the same rule as In Period: a negative percentage turns the row
                // red.
                outputExcel.Append ("    <Cell ss:StyleID=\"s72\"><Data ss:Type=\"String\">On Time:</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s73\"><Data ss:Type=\"Number\">" + onTimeDictations.CurrentDictationsOnTime + "</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s73\"><Data ss:Type=\"Number\">" + onTimeDictations.CompDictationsOnTime + "</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s74\"><Data ss:Type=\"Number\">" + onTimeDictations.DictationsOnTimePercent + "</Data></Cell>");
            }
            else
            {
                outputExcel.Append ("    <Cell ss:StyleID=\"s66\"><Data ss:Type=\"String\">On Time:</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + onTimeDictations.CurrentDictationsOnTime + "</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + onTimeDictations.CompDictationsOnTime + "</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s68\"><Data ss:Type=\"Number\">" + onTimeDictations.DictationsOnTimePercent + "</Data></Cell>");
            }
            outputExcel.Append ("    <Cell ss:StyleID=\"s94\"/>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s94\"/>");
            outputExcel.Append ("   </Row>");
            // Row 8. Its test is the reverse of the two rows above.
            outputExcel.Append ("   <Row>");

            // dictations late:
            if (onTimeDictations.DictationsLatePercent > 0)
            {
                // For Late, a percentage above zero is shown in red. Zero or a negative value, for
                // example -0.1, takes the green branch below.
                outputExcel.Append ("    <Cell ss:StyleID=\"s72\"><Data ss:Type=\"String\">Late:</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s73\"><Data ss:Type=\"Number\">" + onTimeDictations.CurrentDictationsLate + "</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s73\"><Data ss:Type=\"Number\">" + onTimeDictations.CompDictationsLate + "</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s74\"><Data ss:Type=\"Number\">" + onTimeDictations.DictationsLatePercent + "</Data></Cell>");
            }
            else
            {
                outputExcel.Append ("    <Cell ss:StyleID=\"s66\"><Data ss:Type=\"String\">Late:</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + onTimeDictations.CurrentDictationsLate + "</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s67\"><Data ss:Type=\"Number\">" + onTimeDictations.CompDictationsLate + "</Data></Cell>");
                outputExcel.Append ("    <Cell ss:StyleID=\"s68\"><Data ss:Type=\"Number\">" + onTimeDictations.DictationsLatePercent + "</Data></Cell>");
            }
            outputExcel.Append ("    <Cell ss:StyleID=\"s94\"/>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s94\"/>");
            outputExcel.Append ("   </Row>");
            // Row 9 is the detail banner.
            outputExcel.Append ("   <Row>");
            outputExcel.Append ("    <Cell ss:MergeAcross=\"5\" ss:StyleID=\"s41\"><Data ss:Type=\"String\">Detailed Dictations Report</Data></Cell>");
            outputExcel.Append ("   </Row>");
            // Row 10 heads the detail columns. It is the last of the ten fixed rows counted in
            // rowCount.
            outputExcel.Append ("   <Row>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s84\"><Data ss:Type=\"String\">Provider</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s84\"><Data ss:Type=\"String\">File Name</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s84\"><Data ss:Type=\"String\">Patient Name</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s84\"><Data ss:Type=\"String\">Date Dictated</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s84\"><Data ss:Type=\"String\">Date of Visit</Data></Cell>");
            outputExcel.Append ("    <Cell ss:StyleID=\"s84\"><Data ss:Type=\"String\">Status</Data></Cell>");
            outputExcel.Append ("   </Row>");

            // detail dictations
            foreach (dsOnTimeDictCP.RptOnTimeDictListRow onTimeDict in onTimeDictations.OnTimeDictationsList)
            {
                // Each row of the detail list becomes one sheet row. The onTime flag alone picks
                // the green styles or the red styles in the else branch.
                if (onTimeDict.onTime)  // don't draw in red
                {
                    outputExcel.Append ("   <Row>");
                    // Provider, file name and patient name are written as String cells exactly as
                    // they come from the row.
                    outputExcel.Append ("    <Cell ss:StyleID=\"s99\"><Data ss:Type=\"String\">" + onTimeDict.providerName + "</Data></Cell>");
                    outputExcel.Append ("    <Cell ss:StyleID=\"s99\"><Data ss:Type=\"String\">" + onTimeDict.dictationFileName + "</Data></Cell>");
                    outputExcel.Append ("    <Cell ss:StyleID=\"s99\"><Data ss:Type=\"String\">" + onTimeDict.patientName + "</Data></Cell>");
                    // The dictated date uses s100, so it shows both the date and the time.
                    outputExcel.Append ("    <Cell ss:StyleID=\"s100\"><Data ss:Type=\"DateTime\">" + FormatDateTime(onTimeDict.dictatedDate) + "</Data></Cell>");
                    // dov is read only after this null test, because the typed row throws when a
                    // DBNull column is read through its property.
                    if (onTimeDict.IsdovNull() == false)
                    {
                        outputExcel.Append ("    <Cell ss:StyleID=\"s101\"><Data ss:Type=\"DateTime\">" + FormatDate(onTimeDict.dov) + "</Data></Cell>");
                    }
                    else
                    {
                        // Even with no visit date, a styled empty cell is still written, so Status
                        // stays in the sixth column.
                        outputExcel.Append ("    <Cell ss:StyleID=\"s101\" />"); // no value
                    }
                    outputExcel.Append ("    <Cell ss:StyleID=\"s99\"><Data ss:Type=\"String\">" + onTimeDict.displayStatus + "</Data></Cell>");
                    outputExcel.Append ("   </Row>");
                }
                else
                {
                    // Red branch. It has the same six-cell layout as the green branch, using s96
                    // to s98.
                    outputExcel.Append ("   <Row>");
                    outputExcel.Append ("    <Cell ss:StyleID=\"s96\"><Data ss:Type=\"String\">" + onTimeDict.providerName + "</Data></Cell>");
                    outputExcel.Append ("    <Cell ss:StyleID=\"s96\"><Data ss:Type=\"String\">" + onTimeDict.dictationFileName + "</Data></Cell>");
                    outputExcel.Append ("    <Cell ss:StyleID=\"s96\"><Data ss:Type=\"String\">" + onTimeDict.patientName + "</Data></Cell>");
                    outputExcel.Append ("    <Cell ss:StyleID=\"s97\"><Data ss:Type=\"DateTime\">" + FormatDateTime(onTimeDict.dictatedDate) + "</Data></Cell>");
                    if (onTimeDict.IsdovNull() == false)
                    {
                        outputExcel.Append ("    <Cell ss:StyleID=\"s98\"><Data ss:Type=\"DateTime\">" + FormatDate(onTimeDict.dov) + "</Data></Cell>");
                    }
                    else
                    {
                        // Empty placeholder cell, written for the same column-alignment reason as
                        // in the green branch.
                        outputExcel.Append ("    <Cell ss:StyleID=\"s98\" />"); // no value
                    }
                    outputExcel.Append ("    <Cell ss:StyleID=\"s96\"><Data ss:Type=\"String\">" + onTimeDict.displayStatus + "</Data></Cell>");
                    outputExcel.Append ("   </Row>");
                }
            }

            // After the table come the worksheet options, which control how Excel shows the sheet
            // when it opens.
            outputExcel.Append ("  </Table>");
            outputExcel.Append ("  <WorksheetOptions xmlns=\"urn:schemas-microsoft-com:office:excel\">");
            outputExcel.Append ("   <Print>");
            outputExcel.Append ("    <ValidPrinterInfo/>");
            outputExcel.Append ("    <VerticalResolution>0</VerticalResolution>");
            outputExcel.Append ("   </Print>");
            // Marks this worksheet as the selected sheet when the workbook opens.
            outputExcel.Append ("   <Selected/>");
            outputExcel.Append ("   <Panes>");
            outputExcel.Append ("    <Pane>");
            outputExcel.Append ("     <Number>3</Number>");
            // Selects the six cells of the title row, row 1 columns 1 to 6, when the sheet opens.
            outputExcel.Append ("     <RangeSelection>R1C1:R1C6</RangeSelection>");
            outputExcel.Append ("    </Pane>");
            outputExcel.Append ("   </Panes>");
            outputExcel.Append ("   <ProtectObjects>False</ProtectObjects>");
            outputExcel.Append ("   <ProtectScenarios>False</ProtectScenarios>");
            outputExcel.Append ("  </WorksheetOptions>");
            outputExcel.Append (" </Worksheet>");
            // The workbook is complete here. outputExcel now holds the whole document for
            // base.PushExcelFile.
            outputExcel.Append ("</Workbook>");
        }
    }
}
