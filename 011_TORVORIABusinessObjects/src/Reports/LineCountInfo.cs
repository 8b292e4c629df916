/*
 * Fills a typed line count DataSet for an office, practitioner and date range in the constructor.
 * It then sums the pay and bill line and character counts over the rows once, so the totals are
 * ready through read-only properties. The totals are fixed at construction, so later changes to
 * the exposed DataSet do not update them.
 */
using System;
using TORVORIA.BusinessObjects.BaseClasses;

using TORVORIA.BusinessObjects;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Reports
{
	/// <summary>
	/// Line count totals report.
	/// </summary>
	public class LineCountInfo : ReportsBase
	{
		private dsLineCountInfo lineCountInfo;
		private decimal totalPayLines;
		private decimal totalPayChars;
		private decimal totalBillLines;
		private decimal totalBillChars;

		public LineCountInfo (object officeID, object practitionerID, DateTime startDate, DateTime endDate, bool finalizedOnly, int userID)
		{
			lineCountInfo = new dsLineCountInfo();
			this.startDate = startDate;
			this.endDate = endDate;
			totalPayLines = 0;
			totalPayChars = 0;
			totalBillLines = 0;
			totalBillChars = 0;

			// The data layer fills the table named by the typed DataSet's own RptLineCountInfo
			// table, so the rows land where CalculateSummaryInfo reads them.
			ReportAccess.torvoria_rptLineCountInfo(
				officeID, 
				practitionerID, 
				startDate, 
				endDate, 
				finalizedOnly,
				userID,
				lineCountInfo,
				lineCountInfo.RptLineCountInfo.TableName);

			// Must run after the fill; on an empty result all four totals stay at the zeros set
			// above.
			CalculateSummaryInfo();			
		}

		//Calculate totals
		private void CalculateSummaryInfo()
		{
			foreach (dsLineCountInfo.RptLineCountInfoRow row in lineCountInfo.RptLineCountInfo)
			{
				// Each nullable column is checked separately, so a null count adds nothing to that
				// one total while the row's other counts are still added.
				if (!row.IstranscriptionSELNERIOLineCountNull())
				{
					// The SELNERIO line and character counts feed the pay totals; the plain counts feed
					// the bill totals.
					totalPayLines += row.transcriptionSELNERIOLineCount;
				}
				if (!row.IstranscriptionSELNERIOCharCountNull())
				{
					totalPayChars += row.transcriptionSELNERIOCharCount;
				}
				if (!row.IstranscriptionLineCountNull())
				{
					totalBillLines += row.transcriptionLineCount;
				}
				if (!row.IstranscriptionCharCountNull())
				{
					totalBillChars += row.transcriptionCharCount;
				}

			}//end foreach
		}//end CalculateSummaryInfo

		public decimal TotalPayLines
		{
			get { return totalPayLines; }
		}
		public decimal TotalPayChars
		{
			get { return totalPayChars; }
		}
		public decimal TotalBillLines
		{
			get { return totalBillLines; }
		}
		public decimal TotalBillChars
		{
			get { return totalBillChars; }
		}
		public override void Dispose()
		{
			lineCountInfo.Dispose();
			lineCountInfo = null;
		}
		public dsLineCountInfo LineCountInfoDataSet
		{
			get
			{
				return lineCountInfo;
			}
		}
	}
}//end namespace
