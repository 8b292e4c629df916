/*
 * Apart from transcriptionID, these fields match UploadDocument's parameters in name, type and
 * order, so one item can feed one upload call. The document and template are held as raw byte
 * arrays.
 */
using System;

namespace TORVORIA.BusinessObjects.Entities {
    [Serializable()]
    internal struct TranscriptionMasterDataItem {
        internal long dictationID;
        internal long transcriptionID;
        internal string tFileName;
        internal byte[] tData;
        internal object dov;
        internal string mrn;
        internal string reportType;
        internal string tMimeType;
        internal object qaRouteTo;
        internal string comments;
        internal long transcriptionTime;
        internal byte[] templateData;
        internal string authObjStr;
    }
}
