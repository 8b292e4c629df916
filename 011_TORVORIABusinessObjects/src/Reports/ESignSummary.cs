/*
 * Loads the e-signed summary report data as soon as it is constructed, then exposes the resulting
 * DataSet until Dispose releases it. The call to ReportAccess passes a user, an office and two
 * ranges: one held in the inherited start and end dates, and a separate e-sign range passed
 * straight through as objects.
 */
using System;
using TORVORIA.BusinessObjects.BaseClasses;
using System.Data;

using TORVORIA.BusinessObjects;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Reports 
{
	public class ESignSummary : ReportsBase
	{
		
		#region Private Data Members
		//Data Members
		private object officeID;
		private int userID;
		private object startDateESign;
		private object endDateESign;

		private DataSet esignDataSet;
		#endregion Private Data Members

		public ESignSummary(int userID, object officeID, DateTime startDateDict, DateTime endDateDict, object startDateESign, object endDateESign)
		{
			this.officeID = officeID;
			this.userID = userID;
			this.startDate = startDateDict;
			this.endDate = endDateDict;
			this.startDateESign = startDateESign;
			this.endDateESign = endDateESign;
			esignDataSet=ReportAccess.torvoria_rptEsignedSummary(userID, officeID, startDate, endDate, startDateESign, endDateESign);
			// The first returned table is renamed so consumers can look it up as "RptEsign" rather
			// than by whatever name the data layer gave it.
			esignDataSet.Tables[0].TableName = "RptEsign";
			
			
		}
		
		#region Public Methods

		#endregion Public Methods

		#region Protected Methods
		//Dispose resources
		public override void Dispose()
		{
			esignDataSet.Dispose();
			esignDataSet = null;
		}
		#endregion Protected Methods

		#region Private Methods

		#endregion Private Methods

		#region Properties
		public DataSet ESignData
		{
			get
			{ 
				
				return esignDataSet; 
			}
            
		}
		#endregion Properties
	}
}
