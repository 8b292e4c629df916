/*
 * Fills the LPDByCareProvider table of a new ReportTables dataset for a date range and user, with
 * sorting, paging and the total count all handled by the data layer.
 */
using System;
using TORVORIA.BusinessObjects.P4;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.DataAccess.P4;
using TORVORIA.BusinessObjects.BaseClasses;

namespace TORVORIA.BusinessObjects.P4
{
    public class Reports : ServicesBase
    {
        public ReportTables GetLPDByCareProvider(DateTime startDate, DateTime endDate, int userID, string sortField, string sortDirection, int? take, int? skip, out int totalCount)
        {
            ReportTables ds = new ReportTables();
            DataAccess.P4.Reports.GetLPDByCareProvider(startDate, endDate, userID, ds, ds.LPDByCareProvider.TableName, sortField, sortDirection, take, skip, out totalCount);

            return ds;
        }
    }
}
