/*
 * Web reports are built on this base. It turns a table from a DataSet into an HTML table with
 * inline styles, kept in outputHTML, and then either returns that markup or streams it to the
 * current HTTP response as an .xls download. A derived report resets outputHTML, sets fileName and
 * the bold flags, and calls GenerateHTML once for each table. It then calls the base PushHTML or
 * PushExcelFile. If outputExcel holds any text, that text is sent instead of the HTML. FormatDate
 * and FormatDateTime build zero-padded, ISO-style date strings for query filters.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using System.Web;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.BaseClasses
{
	/// <summary>
	/// Summary description for ReportBase.
	/// </summary>
	public abstract class ReportBase
	{
		protected Authentication authObject;

		/// <summary>
		/// Markup builds up across GenerateHTML calls, so two calls in a row leave two tables one
		/// after the other.
		/// </summary>
		protected StringBuilder outputHTML;
		protected StringBuilder outputExcel;
		/// <summary>
		/// This is the base name for the download. PushExcelFile(bool) rewrites it in place with a
		/// prefix, the date and the extension, so each derived push sets it again before calling
		/// the base.
		/// </summary>
		protected string fileName;
		/// <summary>
		/// When set, GenerateHTML bolds every cell of the final data row, and boldLastCol bolds the
		/// final cell of every row. Nothing in the base clears either flag once it is set.
		/// </summary>
		protected bool boldLastRow;
		protected bool boldLastCol;

		public abstract void Dispose();

		public ReportBase()
		{
			outputExcel = new StringBuilder();
			outputHTML = new StringBuilder();
		}

		/**********************************************************************/

		public virtual string PushHTML()
		{
			return outputHTML.ToString();
		}

		/**********************************************************************/

		public virtual void PushExcelFile()
		{
			// outputExcel starts empty, so unless something has written to it, the HTML table is
			// what gets sent as the spreadsheet.
			if (outputExcel.Length > 0)
			{
				PushExcelFile(false);
			}
			else
			{
				PushExcelFile(true);
			}
		}

		/**********************************************************************/

		protected void GenerateHTML(DataSet ds, string tableName)
		{
			// The StringWriter wraps outputHTML itself, so whatever GenerateHTML writes is
			// appended after any markup already there.
			StringWriter sw = new StringWriter(outputHTML);
			XmlTextWriter writer = new XmlTextWriter(sw);
			bool rowColor = true;
			bool isLastRow = false;

			writer.Formatting=Formatting.Indented;
			writer.Indentation = 4;

			// if dataset is empty, return no data was returned message
			if ((ds.Tables.Count == 0)||(ds.Tables[tableName].Rows.Count == 0))
			{
				// A DataSet with no tables, or a named table with zero rows, produces only this
				// centered paragraph, with no header row and no table element.
				writer.WriteStartElement("p");
				writer.WriteAttributeString("align", "center");
		
				writer.WriteString("Your report query parameters did not return any results.");

				writer.WriteEndElement();

				// Flush pushes the writer's pending output into outputHTML before the early
				// return.
				writer.Flush();

				return;
			}
			
			// add table as standard gridview with 100% of available space
			// also, give table same id as DS table and table's object
			writer.WriteStartElement("table");
			writer.WriteAttributeString("cellpadding", "0");
			writer.WriteAttributeString("cellspacing", "0");
			writer.WriteAttributeString("width", "100%");
			writer.WriteAttributeString("style", "font: 11px Verdana, Arial, Helvetica; position: relative; overflow: hidden; border-top:1px solid #d3d3d3; border-left:1px solid #d3d3d3; border-bottom:1px solid #d3d3d3; border-right:1px solid #d3d3d3;");
			// The id repeats the DataTable name, so two tables written by one report get different
			// ids only if their table names differ.
			writer.WriteAttributeString("id", tableName);

			// add header row above column names.
			writer.WriteStartElement("tr");
			writer.WriteStartElement("td");
			writer.WriteAttributeString("style", "position: relative; background-color:#3E6FC2; color: #FFFFFF; font-weight: bolder; height:15px; vertical-align : middle;");
			// stretch across all columns
			writer.WriteAttributeString("colspan", ds.Tables[tableName].Columns.Count.ToString());
			writer.WriteString("Report Details");
			writer.WriteEndElement();
			writer.WriteEndElement();

			// add tr node -> column headers
			writer.WriteStartElement("tr");

			foreach (DataColumn column in ds.Tables[tableName].Columns)
			{
				// add td node
				writer.WriteStartElement("td");
				writer.WriteAttributeString("style", "position: relative; background-color:#BFD6F5; color: #003399; font-weight: bolder; height:15px; vertical-align : middle;");

				// Headers use each column's Caption, which for a DataColumn falls back to its
				// ColumnName when no caption was set.
				writer.WriteString(column.Caption);

				writer.WriteEndElement();
			}

			writer.WriteEndElement();
			
			// add row to table for each DataRow
			foreach (DataRow row in ds.Tables[tableName].Rows)
			{
				// [08/16/2005] if this is the last row, bold it
				if ((row == ds.Tables[tableName].Rows[ds.Tables[tableName].Rows.Count - 1])&&(this.boldLastRow))
				{
					// The match is by reference against the table's final DataRow. isLastRow is
					// only ever set here, so only that final row's cells are bolded.
					isLastRow = true;
				}

				// add tr node
				writer.WriteStartElement("tr");

				// add td node for each value
				foreach (DataColumn column in ds.Tables[tableName].Columns)
				{
					// This is recomputed for every cell, so with boldLastCol only the rightmost
					// cell of each row is bold. A cell is bold when it is in the last row or the
					// last column.
					bool isLastCol = false;
					
					// check for last col bolding
					if ((column.Ordinal == ds.Tables[tableName].Columns.Count - 1)&&(this.boldLastCol))
					{
						isLastCol = true;
					}
					
					// add td node
					writer.WriteStartElement("td");

					// rowColor starts true, so data rows alternate white, grey, white and so on,
					// starting with the first row after the column headers.
					if (rowColor)
					{
						if ((isLastRow)||(isLastCol))
						{
							writer.WriteAttributeString("style", "background-color: #FFFFFF; height:20px; background-image:none; text-align:left; vertical-align : top; border-bottom:1px solid #d3d3d3; border-right:1px solid #d3d3d3; FONT-WEIGHT: bold;");
						}
						else
						{
							writer.WriteAttributeString("style", "background-color: #FFFFFF; height:20px; background-image:none; text-align:left; vertical-align : top; border-bottom:1px solid #d3d3d3; border-right:1px solid #d3d3d3;");
						}
					}
					else
					{
						if ((isLastRow)||(isLastCol))
						{
							writer.WriteAttributeString("style", "background-color: #EEEEEE; height:20px; background-image:none; text-align:left; vertical-align : top; border-bottom:1px solid #d3d3d3; border-right:1px solid #d3d3d3; FONT-WEIGHT: bold;");
						}
						else
						{
							writer.WriteAttributeString("style", "background-color: #EEEEEE; height:20px; background-image:none; text-align:left; vertical-align : top; border-bottom:1px solid #d3d3d3; border-right:1px solid #d3d3d3;");
						}
					}

					// Dates print as two-digit month/day/year with a 12-hour clock, so a time of
					// 14:05 shows as 02:05 PM after the date part.
					if (row[column.Ordinal].GetType().FullName == "System.DateTime")
					{
						DateTime myDate = (DateTime)row[column.Ordinal];
						writer.WriteString(myDate.ToString("MM/dd/yy hh:mm tt"));
					}
					else 
					{
						// if it's an empty string, let's put in a dash
						string field = row[column.Ordinal].ToString();

						// A DBNull value turns into an empty string, so a null cell shows a dash.
						// Any other value is written as its ToString text, which the XML writer
						// escapes.
						if ((row[column.Ordinal].GetType().FullName == "System.Decimal")&&(field == ""))
							writer.WriteString("0");
						else if (field == "")
							writer.WriteString("-");
						else
							writer.WriteString(field);
					}

					// end td node
					writer.WriteEndElement();
				}

				//flip the toggle
				rowColor = (rowColor) ? false : true;

				// end tr node
				writer.WriteEndElement();
			}

			// end table
			writer.WriteEndElement();

			// Flushing here guarantees the whole table is in outputHTML before a caller reads it.
			writer.Flush();
		}

		/**********************************************************************/
		private void PushExcelFile(bool useHTML)
		{
			// This needs a live ASP.NET request, because it takes the response from
			// HttpContext.Current directly.
			HttpResponse Response = HttpContext.Current.Response;
			byte[] output;

			if (useHTML)
			{
				// The bytes come from Utility.GetByteArray applied to the chosen builder's text.
				// The downloaded file is that markup text, not a binary workbook.
				output = Utility.GetByteArray(outputHTML.ToString());
			}
			else
			{
				output = Utility.GetByteArray(outputExcel.ToString());
			}

			DateTime currentDateTime = DateTime.Now;
			// Month, day and year are joined with no padding or separators. For example, fileName
			// RptDailyLinesCP with month 3 and day 7 becomes TORVORIA_Report_RptDailyLinesCP_37,
			// then the four-digit year and .xls.
			fileName = "TORVORIA_Report_" + fileName + "_" + currentDateTime.Month.ToString() + currentDateTime.Day.ToString() + currentDateTime.Year.ToString() + ".xls";

			// Clear drops any page output already buffered, so the report bytes form the whole
			// body sent with these headers.
			Response.Clear();
			Response.AddHeader("Content-Disposition", "inline; filename=" + fileName);
			Response.ContentType = "application/excel";
			Response.OutputStream.Write(output, 0, output.Length);
			// Response.End stops processing of the request once the bytes are written, so page
			// code after a PushExcelFile call does not run.
			Response.End();
		}

		/**********************************************************************/

		protected string FormatDate(DateTime input)
		{
			// format date for use in filter
			string sDate = "";
			// The result is year-month-day followed by a fixed midnight time. For example, month 3
			// and day 7 give -03-07 in the middle, followed by T00:00:00.000.
			sDate = sDate + input.Year.ToString() + "-" + GetString(input.Month) + "-" + GetString(input.Day) + "T00:00:00.000";

			return sDate;
		}

		/**********************************************************************/

		protected string FormatDateTime(DateTime input)
		{
			string sDateTime = "";

			// This uses the same layout with the real hour, minute and second, each padded to two
			// digits on the 24-hour clock. The milliseconds are always written as .000.
			sDateTime = sDateTime + input.Year.ToString() + "-" + GetString(input.Month) + "-" + GetString(input.Day) + "T" +
				GetString(input.Hour) + ":" + GetString(input.Minute) + ":" + GetString(input.Second) + ".000";

			return sDateTime;
		}

		/**********************************************************************/

		private string GetString(int input)
		{
			// Single digits get a leading zero, so 7 becomes 07 while 12 stays 12. Date and time
			// parts are never negative, so no other case arises.
			if (input < 10)
				return "0" + input.ToString();
			else
				return input.ToString();
		}

	}
}
