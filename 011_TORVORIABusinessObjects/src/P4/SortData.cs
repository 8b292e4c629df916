/*
 * Holds the filter, sort and paging choices for a grid of rows and turns the filters into a LINQ
 * expression over DataRow. The constructor parses the raw string inputs and stores the text
 * filters in a map keyed by column name. GetPredicate then ANDs one clause for each filter that
 * has a value onto an always-true start. Paging stays off until SetServerPaging is called.
 * IsAscendingOrder is the only setting a caller can change after construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;

namespace TORVORIA.BusinessObjects.P4
{
    public class SortData
    {
        /// <summary>
        /// Maps a DataRow column name to the text searched for in that column; a null or empty
        /// value means no filter on that column.
        /// </summary>
        private readonly Dictionary<string, string> _stringSortData;
        private readonly bool _onlyMyFiles;
        public DateComparer Dictated { get; private set; }
        public DateComparer Uploaded { get; private set; }
        public DateComparer DateOfVisit { get; private set; }
        public int UserId { get; private set; }
        public int? DictationId { get; private set; }
        public int? TranscriptionPrinted { get; private set; }
        public int? TranscriptionESigned { get; private set; }
        public bool IsAscendingOrder { get; set; }
        public string SortField { get; private set; }
        public bool ServerPaging { get; private set; }
        public int Take { get; private set; }
        public int Skip { get; private set; }
        /// <summary>
        /// filter objects to extend the predicate build for linq
        /// </summary>
        /// <param name="dictationId"></param>
        /// <param name="transcriptionPrinted"></param>
        /// <param name="transcriptionESigned"></param>
        /// <param name="dictated"></param>
        /// <param name="uploaded"></param>
        /// <param name="providerFirst"></param>
        /// <param name="providerLast"></param>
        /// <param name="mrn"></param>
        /// <param name="patientFirst"></param>
        /// <param name="patientLast"></param>
        /// <param name="dov"></param>
        /// <param name="fileName"></param>
        /// <param name="currentUserId"></param>
        /// <param name="onlyMyFiles"></param>
        /// <param name="patientMiddle"></param>
        /// <param name="providerMiddle"></param>
        public SortData(string dictationId, string transcriptionPrinted, string transcriptionESigned, DateComparer dictated, DateComparer uploaded,
            string providerFirst, string providerLast, string mrn, string patientFirst, string patientLast, DateComparer dov,
            string fileName, string patientMiddle, string providerMiddle,
            string faxStatus, bool onlyMyFiles, int currentUserId, string sortField)
        {
            // The keys are the exact column names GetPredicate reads with Field<string>, so
            // renaming a key changes which row column is searched.
            _stringSortData = new Dictionary<string, string>
            {
                {"cpFirstName", providerFirst},
                {"cpLastName", providerLast},
                {"mrn", mrn},
                {"firstName", patientFirst},
                {"lastName", patientLast},
                {"FileName", fileName},
                {"middleName", patientMiddle},
                {"cpMiddleName", providerMiddle},
                {"FaxStatus", faxStatus}
            };

            // A non-empty value must be a whole number, or int.Parse throws FormatException; null
            // or "" leaves the property null and adds no clause.
            TranscriptionPrinted = !string.IsNullOrEmpty(transcriptionPrinted) ? (int?)int.Parse(transcriptionPrinted) : null;
            TranscriptionESigned = !string.IsNullOrEmpty(transcriptionESigned) ? (int?)int.Parse(transcriptionESigned) : null;

            int dict;
            // TryParse means a non-numeric dictationId such as "abc" quietly drops the filter
            // instead of throwing, unlike the two int.Parse calls above.
            if (int.TryParse(dictationId, out dict))
                DictationId = dict;
            else
                DictationId = null;

            Dictated = dictated;
            Uploaded = uploaded;
            DateOfVisit = dov;
            UserId = currentUserId;
            _onlyMyFiles = onlyMyFiles;

            // Defaults to descending; the public setter lets the caller flip it after
            // construction.
            IsAscendingOrder = false;
            SortField = sortField;
        }

        /// <summary>
        /// Null arguments become 0. For example, SetServerPaging(null, 25) gives Skip 0, Take 25
        /// and ServerPaging true.
        /// </summary>
        public void SetServerPaging(int? skip, int? take)
        {
            Skip = skip.GetValueOrDefault();
            Take = take.GetValueOrDefault();
            ServerPaging = true;
        }

        /// <summary>
        /// Each non-empty text filter keeps rows whose column is non-null and contains the text
        /// anywhere, ignoring case. For example, lastName "smi" matches "Smith" and "Goldsmith" and
        /// drops rows where lastName is null. The lambdas reference the properties through this, so
        /// they read the values when the expression runs, not when it is built.
        /// </summary>
        public System.Linq.Expressions.Expression<Func<DataRow, bool>> GetPredicate()
        {
            // Starting from PredicateBuilder.True means that with no filters set, every row
            // passes; each later And only narrows the result.
            System.Linq.Expressions.Expression<Func<DataRow, bool>> predicate = PredicateBuilder.True<DataRow>();

            //basic actions string search
            predicate = _stringSortData
                .Where(d1 => !string.IsNullOrEmpty(d1.Value))
                .Aggregate(predicate, (current, d1) => 
                    PredicateBuilder.And(current, d => d.Field<string>(d1.Key) != null && d.Field<string>(d1.Key)
                    .IndexOf(d1.Value, StringComparison.InvariantCultureIgnoreCase) > -1));
            if (TranscriptionPrinted.HasValue)
                predicate = PredicateBuilder.And(predicate, d => d.Field<int>("transcriptionPrinted") == TranscriptionPrinted);
            if (TranscriptionESigned.HasValue)
                predicate = PredicateBuilder.And(predicate, d => d["transcriptionESigned"] as string == "Verified");

            //handle date types
            if (Dictated.HasFilterData())
                predicate = PredicateBuilder.And(predicate, d => Dictated.Compare(d.Field<DateTime?>("Dictated")));
            // Each date clause is added only when its DateComparer reports filter data.
            // Field<DateTime?> returns null for a DBNull column, so the comparer receives null
            // rather than an exception.
            if (Uploaded.HasFilterData())
                predicate = PredicateBuilder.And(predicate, d => Uploaded.Compare(d.Field<DateTime?>("Uploaded")));

            //Date Of Visit can be null - have to convert
            if (DateOfVisit.HasFilterData())
                predicate = PredicateBuilder.And(predicate, d => DateOfVisit.Compare(d["dov"] as DateTime?));

            // Convert.ToInt32 accepts whatever numeric type the column holds, so a long 42 in the
            // row matches DictationId 42.
            if (DictationId.HasValue)
                predicate = PredicateBuilder.And(predicate, d => DictationId == Convert.ToInt32(d["dictationId"]));
            return predicate;
        }

        public bool IsMyFilesOnly()
        {
            return _onlyMyFiles;
        }
    }
}
