/*
 * Groups one transcription's IDs, file name, dov split into year, month and date ints, report
 * details, QA routing, comments, timer total, auth string and action. Unlike
 * TranscriptionMasterDataItem, it carries no document bytes.
 */
using System;

namespace TORVORIA.BusinessObjects.Entities {
    [Serializable()]
    internal struct TranscriptionInfoItem {
        internal long dictationID;
        internal long transcriptionID;
        internal int practitionerID;
        internal string tFileName;
        internal int dovYear;
        internal int dovMonth;
        internal int dovDate;
        internal string mrn;
        internal string reportType;
        internal string tMimeType;
        internal object qaRouteTo;
        internal string comments;
        internal long transcriptionTime;
        internal string authObjStr;
        internal string action;
    }
}
