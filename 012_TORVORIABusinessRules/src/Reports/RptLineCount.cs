/*
 * Produces a line-count report from a LineCountInfo object built in the constructor, after the
 * office filter is dropped whenever a practitioner is given. The HTML path writes a four-column
 * totals table (bill lines, bill chars, pay lines, pay chars) into outputHTML with an
 * XmlTextWriter. It then appends the detail grid rendered from the RptLineCountInfo table. The
 * Excel path renders only the detail grid, so the totals appear in HTML output alone. Dispose
 * releases the LineCountInfo object.
 */
#region Namespaces

using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Resources;
using System.Data.SqlClient;

using TORVORIA.BusinessObjects.Reports;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;

#endregion

namespace TORVORIA.BusinessRules.Reports
{
    public class RptLineCount : ReportBase
    {
        private LineCountInfo lineCountInfo;

        private DateTime _startDate;
        private DateTime _endDate;

        public RptLineCount(Object officeID, Object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly, Authentication AuthObject)
            : base()
        {
            this.authObject = AuthObject;

            _startDate = startDate;
            _endDate = endDate;

            //if practitionerID is not null, we expect to have been passed an officeID as well and need to clear the office ID
            if (officeID != null && practitionerID != null) { officeID = null; }

            // For example, officeID 5 with practitionerID 12 reaches LineCountInfo as (null, 12),
            // while officeID 5 with no practitioner stays (5, null).
            lineCountInfo = new LineCountInfo(officeID, practitionerID, startDate, endDate, finalizedOnly, authObject.UserID);
        }

        public override void Dispose()
        {
            lineCountInfo.Dispose();
        }

        public override void PushExcelFile()
        {
            outputHTML = new StringBuilder();

            fileName = "RptLineCount";
            if (outputHTML.Length == 0)
            {
                // The table name comes from the typed RptLineCountInfo table rather than
                // Tables[0], and no summary table is written on this path.
                this.GenerateHTML(lineCountInfo.LineCountInfoDataSet, lineCountInfo.LineCountInfoDataSet.RptLineCountInfo.TableName);
            }

            base.PushExcelFile();
        }

        public override string PushHTML()
        {
            outputHTML = new StringBuilder();
            // The summary is written into outputHTML first, so it comes ahead of the detail grid
            // that GenerateHTML adds next; swapping these calls would move the totals below the
            // grid.
            this.GenerateSummaryHTML();
            GenerateHTML(lineCountInfo.LineCountInfoDataSet, lineCountInfo.LineCountInfoDataSet.RptLineCountInfo.TableName);
            return base.PushHTML();
        }

        /// <summary>
        /// Writes one HTML table: a title row, a row of four column labels and a row of four totals
        /// read from lineCountInfo. Because it writes straight into outputHTML, PushHTML must
        /// create a fresh builder before calling it.
        /// </summary>
        private void GenerateSummaryHTML()
        {
            StringWriter stIO = new StringWriter(outputHTML);
            // The XmlTextWriter writes through a StringWriter that wraps outputHTML, so markup
            // lands in the shared builder instead of a separate string.
            XmlTextWriter xtw = new XmlTextWriter(stIO);

            //start the opening table and row element
            xtw.WriteStartElement("table");
            xtw.WriteAttributeString("cellpadding", "0");
            xtw.WriteAttributeString("cellspacing", "0");
            xtw.WriteAttributeString("bgcolor", "#F09D21");
            xtw.WriteAttributeString("width", "100%");
            xtw.WriteAttributeString("style", "font: 11px Verdana, Arial, Helvetica; position: relative; overflow: hidden; border-top:1px solid #d3d3d3; border-left:1px solid #d3d3d3; border-bottom:1px solid #d3d3d3; border-right:1px solid #d3d3d3;");

            xtw.WriteStartElement("tr");
            xtw.WriteStartElement("td");
            xtw.WriteAttributeString("style", "position: relative; background-color:#3E6FC2; color: #FFFFFF; font-weight: bolder; height:15px; vertical-align : middle;");
            // The title cell spans four columns to match the four label and value cells below;
            // adding or removing a column means changing this count.
            xtw.WriteAttributeString("colspan", "4");
            xtw.WriteString("Summary Information (Totals)");
            xtw.WriteEndElement();
            xtw.WriteEndElement();

            // The label order here must match the value order in the next row: bill lines, bill
            // chars, pay lines, pay chars.
            xtw.WriteStartElement("tr");
            xtw.WriteStartElement("td");
            xtw.WriteAttributeString("style", "position: relative; background-color:#BFD6F5; color: #003399; font-weight: bold; height:15px; vertical-align : middle;");
            xtw.WriteString("Bill Lines");
            xtw.WriteEndElement();
            xtw.WriteStartElement("td");
            xtw.WriteAttributeString("style", "position: relative; background-color:#BFD6F5; color: #003399; font-weight: bold; height:15px; vertical-align : middle;");
            xtw.WriteString("Bill Chars");
            xtw.WriteEndElement();
            xtw.WriteStartElement("td");
            xtw.WriteAttributeString("style", "position: relative; background-color:#BFD6F5; color: #003399; font-weight: bold; height:15px; vertical-align : middle;");
            xtw.WriteString("Pay Lines");
            xtw.WriteEndElement();
            xtw.WriteStartElement("td");
            xtw.WriteAttributeString("style", "position: relative; background-color:#BFD6F5; color: #003399; font-weight: bold; height:15px; vertical-align : middle;");
            xtw.WriteString("Pay Chars");
            xtw.WriteEndElement();
            xtw.WriteEndElement();

            xtw.WriteStartElement("tr");
            xtw.WriteStartElement("td");
            xtw.WriteAttributeString("style", "background-color: #FFFFFF; height:20px; background-image:none; text-align:left; vertical-align : top; border-bottom:1px solid #d3d3d3; border-right:1px solid #d3d3d3;");
            // Each total is written as plain text through ToString, and WriteString escapes any
            // markup characters.
            xtw.WriteString(lineCountInfo.TotalBillLines.ToString());
            xtw.WriteEndElement();
            xtw.WriteStartElement("td");
            xtw.WriteAttributeString("style", "background-color: #FFFFFF; height:20px; background-image:none; text-align:left; vertical-align : top; border-bottom:1px solid #d3d3d3; border-right:1px solid #d3d3d3;");
            xtw.WriteString(lineCountInfo.TotalBillChars.ToString());
            xtw.WriteEndElement();
            xtw.WriteStartElement("td");
            xtw.WriteAttributeString("style", "background-color: #FFFFFF; height:20px; background-image:none; text-align:left; vertical-align : top; border-bottom:1px solid #d3d3d3; border-right:1px solid #d3d3d3;");
            xtw.WriteString(lineCountInfo.TotalPayLines.ToString());
            xtw.WriteEndElement();
            xtw.WriteStartElement("td");
            xtw.WriteAttributeString("style", "background-color: #FFFFFF; height:20px; background-image:none; text-align:left; vertical-align : top; border-bottom:1px solid #d3d3d3; border-right:1px solid #d3d3d3;");
            xtw.WriteString(lineCountInfo.TotalPayChars.ToString());
            xtw.WriteEndElement();
            xtw.WriteEndElement();

            // This last WriteEndElement closes the table; every element started above must be
            // closed in reverse order for the nesting to stay balanced.
            xtw.WriteEndElement();
        }

    }
}
