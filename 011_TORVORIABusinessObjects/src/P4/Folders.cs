/*
 * Builds typed P4Folders datasets for the transcriber, practitioner and fax folder views. The
 * transcriber inbox, transcriber QA and practitioner CC methods pass filters, sort and paging
 * straight to the data layer, which also sets totalCount. The other practitioner views and the two
 * fax views load the user's whole list and then call SortFolders. SortFolders filters with the
 * SortData predicate, orders by SortData.SortField, optionally pages, and copies the result into a
 * new dataset. The fax views keep the unsorted list in HttpRuntime.Cache for one minute, so later
 * pages skip the database.
 */
using System;
using System.Data;
using System.Linq;
using TORVORIA.BusinessObjects.P4;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessObjects.BaseClasses;
using System.Linq.Expressions;
using TORVORIA.BusinessObjects;

namespace TORVORIA.BusinessObjects.P4
{
    public class Folders : ServicesBase
    {

        public Folders(bool useWebServicesForDBAccess, string userName, string pwdHash) : base()
        {
            this.InitializeData(useWebServicesForDBAccess, userName, pwdHash);
        }

        public P4Folders GetTranscriberInbox(int currentUserID, string cpFirstName, string cpLastName, object uploadedFrom, object uploadedTo, object routing, string filename, string practice, string workType, string jobNumber, string sortField, string sortDirection, int? take, int? skip, out int totalCount)
        {
            P4Folders folders = new P4Folders();
            // The data layer fills folders.TranscriberInbox and sets totalCount itself; no sorting
            // or paging happens in this class.
            DataAccess.P4.Folders.GetTranscriberInbox(currentUserID, cpFirstName, cpLastName, uploadedFrom, uploadedTo, routing, filename, practice, workType, jobNumber, sortField, sortDirection, take, skip, out totalCount, folders, folders.TranscriberInbox.TableName);

            return folders;
        }

        public TORVORIA.BusinessObjects.XSD.P4Folders GetTranscriberQA(string dictationID, string dictated, string uploaded, string routed, string priority, string routing, string account, string providerFirst, string providerLast, string clinicNote, string reportType, string workType, string mrn, string patientFirst, string patientLast, string dov, string dob, string icd9Codes, string encounter, string billLines, string payLines, bool onlyMyFiles, int currentUserID, string sortField, string sortDirection, int? take, int? skip, out int totalCount)
        {
            P4Folders folders = new P4Folders();

            // Every filter is passed as a string to the data layer, which fills the TranscriberQA
            // table and sets totalCount.
            DataAccess.P4.Folders.GetTranscriberQA(dictationID, dictated, uploaded, routed, priority, routing, account, providerFirst, providerLast, clinicNote, reportType, workType, mrn, patientFirst, patientLast, dov, dob, icd9Codes, encounter, billLines, payLines, onlyMyFiles, currentUserID, sortField, sortDirection, take, skip, out totalCount, folders, folders.TranscriberQA.TableName);

            return folders;
        }

        /// <summary>
        /// Get Practitioner pending dictation and sort the dataset 
        /// </summary>
        /// <param name="sortData"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public P4Folders GetPractitionerPending(SortData sortData, out int totalCount)
        {
            P4Folders folders = new P4Folders();
            // IsMyFilesOnly is forwarded so the database narrows the rows; the SortData predicate,
            // order and page are then applied in memory.
            DataAccess.P4.Folders.GetPractitionerPending(sortData.UserId, sortData.IsMyFilesOnly(), folders, folders.PractitionerInbox.TableName);
            
            return SortFolders(sortData, folders, folders.PractitionerInbox.TableName, row =>
                {
                    // DBNull is turned into null because OrderBy's default comparer can order null
                    // against other values, placing empty cells first when ascending and last when
                    // descending. SortField must name a column of the table, or the indexer
                    // throws.
                    return row[sortData.SortField] == DBNull.Value ? null : row[sortData.SortField];
                }, 
                out totalCount);
        }

        /// <summary>
        /// Gets the practitioner inbox.
        /// </summary>
        /// <param name="sortData">The sort data.</param>
        /// <param name="totalCount">The total count.</param>
        /// <returns></returns>
        public P4Folders GetPractitionerInbox(SortData sortData, out int totalCount)
        {
            P4Folders folders = new P4Folders();
            // Follows the same flow as GetPractitionerPending, with the inbox query filling the
            // shared PractitionerInbox table.
            DataAccess.P4.Folders.GetPractitionerInbox(sortData.UserId, sortData.IsMyFilesOnly(), folders, folders.PractitionerInbox.TableName);

            return SortFolders(sortData, folders, folders.PractitionerInbox.TableName, row =>
            {
                return row[sortData.SortField] == DBNull.Value ? null : row[sortData.SortField];
            },
                out totalCount);
        }

        public P4Folders GetPractitionerReceived(SortData sortData, out int totalCount)
        {
            P4Folders folders = new P4Folders();
            // The received, rejected and final lists all reuse the PractitionerInbox table, so
            // they share its columns and valid SortField values.
            DataAccess.P4.Folders.GetPractitionerReceived(sortData.UserId, sortData.IsMyFilesOnly(), folders, folders.PractitionerInbox.TableName);

            return SortFolders(sortData, folders, folders.PractitionerInbox.TableName, row =>
            {
                return row[sortData.SortField] == DBNull.Value ? null : row[sortData.SortField];
            },
                out totalCount);
        }

        public P4Folders GetPractitionerRejected(SortData sortData, out int totalCount)
        {
            P4Folders folders = new P4Folders();
            DataAccess.P4.Folders.GetPractitionerRejected(sortData.UserId, sortData.IsMyFilesOnly(), folders, folders.PractitionerInbox.TableName);

            return SortFolders(sortData, folders, folders.PractitionerInbox.TableName, row =>
            {
                return row[sortData.SortField] == DBNull.Value ? null : row[sortData.SortField];
            },
                out totalCount);
        }

        public P4Folders GetPractitionerFinal(SortData sortData, out int totalCount)
        {
            P4Folders folders = new P4Folders();
            DataAccess.P4.Folders.GetPractitionerFinal(sortData.UserId, sortData.IsMyFilesOnly(), folders, folders.PractitionerInbox.TableName);

            return SortFolders(sortData, folders, folders.PractitionerInbox.TableName, row =>
            {
                return row[sortData.SortField] == DBNull.Value ? null : row[sortData.SortField];
            },
                out totalCount);
        }

        public P4Folders GetPractitionerCC(string dictationID, string dictated, string uploaded, string finished, string priority, string providerFirst, string providerLast, string clinicNote, string reportType, string workType, string mrn, string patientFirst, string patientLast, string icd9Codes, string billLines, string payLines, string queryType, int currentUserID, string sortField, string sortDirection, int? take, int? skip, out int totalCount)
        {
            P4Folders folders = new P4Folders();

            // As in the transcriber methods, filtering, sorting and paging are done in the data
            // layer, and the rows go into PractitionerInbox.
            DataAccess.P4.Folders.GetPractitionerCC(dictationID, dictated, uploaded, finished, priority, providerFirst, providerLast, clinicNote, reportType, workType, mrn, patientFirst, patientLast, icd9Codes, billLines, payLines, queryType, currentUserID, sortField, sortDirection, take, skip, out totalCount, folders, folders.PractitionerInbox.TableName);

            return folders;
        }

        /// <summary>
        /// Gets the Practitioner eSign review list
        /// </summary>
        /// <param name="sortData">Sort data</param>
        /// <param name="totalCount">Total records count</param>
        /// <returns>Sorted and filtered list of Practitioner eSign reviews</returns>
        public P4Folders GetPractitionerESignReview(SortData sortData, out int totalCount)
        {
            P4Folders folders = new P4Folders();
            // Unlike the other practitioner views, no my-files-only flag is passed; any narrowing
            // comes from the SortData predicate.
            DataAccess.P4.Folders.GetPractitionerESignReview(sortData.UserId, folders, folders.PractitionerInbox.TableName);

            return SortFolders(sortData, folders, folders.PractitionerInbox.TableName, row =>
            {
                return row[sortData.SortField] == DBNull.Value ? null : row[sortData.SortField];
            },
                out totalCount);
        }

        /// <summary>
        /// Gets the fax failures.
        /// </summary>
        /// <param name="sortData">The sort data.</param>
        /// <param name="totalCount">The total count.</param>
        /// <returns></returns>
        public P4Folders GetFaxFailures(SortData sortData, out int totalCount)
        {
            P4Folders folders = new P4Folders();
            // The key combines the user ID, a fixed word and the table name. For example, UserId
            // 42 gives "42folders" followed by FaxFailures.TableName, so each user has their own
            // cached list.
            string cacheKey = sortData.UserId + "folders" + folders.FaxFailures.TableName;
            P4Folders cachedFolders = null;
            // The cache is read only for later pages; a request with Skip 0 always reloads from
            // the database and refreshes the cache.
            if (sortData.Skip > 0)
            {
                cachedFolders = System.Web.HttpRuntime.Cache.Get(cacheKey) as P4Folders;
            }
            if (sortData.Skip == 0 || cachedFolders == null)
            {
                DataAccess.P4.Folders.GetFaxFailures(sortData.UserId, folders, folders.FaxFailures.TableName);

                // The unsorted full list is cached with a one-minute absolute expiry, so a page
                // requested more than a minute after the first load triggers a reload.
                System.Web.HttpRuntime.Cache.Insert(key: cacheKey,
                                            value: folders,
                                            dependencies: null,
                                            absoluteExpiration: DateTime.Now.AddMinutes(1),
                                            slidingExpiration: System.Web.Caching.Cache.NoSlidingExpiration);
            }
            else
            {
                folders = cachedFolders;
            }

            // SortFolders copies rows into a new dataset, so paging or reordering does not change
            // the cached dataset.
            return SortFolders(sortData, folders, folders.FaxFailures.TableName, row =>
                {
                    return row[sortData.SortField] == DBNull.Value ? null : row[sortData.SortField];
                }, 
                out totalCount);
        }

        /// <summary>
        /// Gets the fax log.
        /// </summary>
        /// <param name="sortData">The sort data.</param>
        /// <param name="totalCount">The total count.</param>
        /// <returns></returns>
        public P4Folders GetFaxLog(SortData sortData, out int totalCount)
        {
            P4Folders folders = new P4Folders();
            // The "faxlog" word keeps this key apart from the GetFaxFailures key, even though both
            // use the FaxFailures table name.
            string cacheKey = sortData.UserId + "faxlog" + folders.FaxFailures.TableName;
            P4Folders cachedFolders = null;
            if (sortData.Skip > 0)
            {
                cachedFolders = System.Web.HttpRuntime.Cache.Get(cacheKey) as P4Folders;
            }
            if (sortData.Skip == 0 || cachedFolders == null)
            {
                // Fax log rows are stored in the FaxFailures table, so the same sort columns apply
                // to both fax views.
                DataAccess.P4.Folders.GetFaxLog(sortData.UserId, folders, folders.FaxFailures.TableName);

                System.Web.HttpRuntime.Cache.Insert(key: cacheKey,
                                            value: folders,
                                            dependencies: null,
                                            absoluteExpiration: DateTime.Now.AddMinutes(1),
                                            slidingExpiration: System.Web.Caching.Cache.NoSlidingExpiration);
            }
            else
            {
                folders = cachedFolders;
            }

            return SortFolders(sortData, folders, folders.FaxFailures.TableName, row =>
            {
                return row[sortData.SortField] == DBNull.Value ? null : row[sortData.SortField];
            }, 
                out totalCount);
        }

        /// <summary>
        /// Sorts the folders.
        /// </summary>
        /// <param name="sortData">The sort data.</param>
        /// <param name="folders">The folders.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="orderBy">The order by.</param>
        /// <param name="totalCount">The total count.</param>
        /// <returns></returns>
        private static P4Folders SortFolders(SortData sortData, DataSet folders, string tableName, Func<DataRow, object> orderBy, out int totalCount)
        {
            // Filters, orders and optionally pages the rows of one table, then returns them in a
            // fresh P4Folders; the source dataset is only read.
            P4Folders filteredFolders = new P4Folders();
            // Clearing the target table guarantees that ImportRow appends to an empty table.
            filteredFolders.Tables[tableName].Clear();

            // The predicate expression from SortData is compiled on each call and applied as a
            // LINQ Where over the rows. Evaluation is deferred until the list or the count is
            // taken.
            EnumerableRowCollection<DataRow> array = folders.Tables[tableName].AsEnumerable().Where(sortData.GetPredicate().Compile());

            // OrderBy and OrderByDescending are stable sorts, so rows with equal keys keep their
            // table order.
            array = sortData.IsAscendingOrder
                ? array.OrderBy(orderBy)
                : array.OrderByDescending(orderBy);

            (sortData.ServerPaging
                ? array.TakeSkip(sortData.Skip, sortData.Take).ToList()
                : array.ToList()).ForEach(filteredFolders.Tables[tableName].ImportRow);

            // The count re-runs the filter and order over the whole filtered set, not just the
            // page. For example, with 30 rows, 25 passing the predicate and ServerPaging giving a
            // page of 10, ten rows are imported and totalCount is 25. Without ServerPaging, all 25
            // are imported.
            totalCount = array.Count();

            return filteredFolders;
        }
    }
}
