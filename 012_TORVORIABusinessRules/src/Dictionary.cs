/*
 * Holds the shared string and char codes that the business rules use for word-processor actions,
 * dictation and transcription statuses, access types, confirm actions, document actions, row
 * status and office type. It also has an enum that names four dictation file attributes. Every
 * member is a const or an enum, so the class has no state and needs no call order.
 */
using System;
using System.Collections.Generic;

namespace TORVORIA.BusinessRules
{
    /// <summary>
    /// Each member is a compile-time constant, so its value is copied into every assembly that
    /// references it. Changing a value means rebuilding those assemblies too.
    /// </summary>
    public class Dictionary
    {
        public const String WORDPROCESSOR_INDEX_FOR_SEARCH = "SRCH_IDX";
        public const String WORDPROCESSOR_CALCULATE_LC = "L";
        public const String WORDPROCESSOR_ESIGN = "E";

        /// <summary>
        /// Status letters repeat across families: "A" is both DICTATION_STATUS_APPROVED and
        /// TRANSCRIPTION_STATUS_ACTIVE, and "I" is both DICTATION_STATUS_INPROCESS and
        /// TRANSCRIPTION_STATUS_INACTIVE. A stored code is only meaningful together with the field
        /// it came from.
        /// </summary>
        public const String DICTATION_STATUS_UNDER_QA = "Q";
        public const String DICTATION_STATUS_UNDER_REVIEW = "U";
        public const String DICTATION_STATUS_INPROCESS = "I";
        public const String DICTATION_STATUS_NEW = "N";
        public const String DICTATION_STATUS_PENDING = "P";
        public const String DICTATION_STATUS_APPROVED = "A";
        public const String DICTATION_STATUS_REJECTED = "R";
        public const String DICTATION_STATUS_DELETED = "D";
        public const String TRANSCRIPTION_STATUS_ACTIVE = "A";
        public const String TRANSCRIPTION_STATUS_INACTIVE = "I";

        public const String ACCESS_TYPE_ADD_VIA_TELEPHONE = "ADD_PHONE_ACCESS";
        public const String ACCESS_TYPE_ADD = "ADD_ACCESS";
        public const String ACCESS_TYPE_READ = "READ_ACCESS";
        public const String ACCESS_TYPE_WRITE = "WRITE_ACCESS";
        public const String ACCESS_TYPE_DELETE = "DELETE_ACCESS";
        public const String ACCESS_TYPE_PRINT = "PRINT_ACCESS";
        public const String ACCESS_TYPE_SUBMIT = "SUBMIT_ACCESS";
        public const String ACCESS_TYPE_ROUTE = "ROUTE_ACCESS";
        public const String ACCESS_TYPE_REJECT = "REJECT_ACCESS";
        public const String ACCESS_TYPE_APPROVE = "APPROVE_ACCESS";
        public const String ACCESS_TYPE_CHANGE_PASSWORD = "CHANGE_PASSWORD";
        public const String ACCESS_TYPE_SUBMIT_TO_PROVIDER = "SUBMIT_PROVIDER";
        public const String ACCESS_TYPE_DEMOGRAPHICS_CHANGE = "CHANGE_DEMOGRAPHICS";
        public const String ACCESS_TYPE_LISTEN_AUDIO = "AUDIO_LISTEN";
        public const String ACCESS_TYPE_FAX = "FAX_ACCESS";

        public const String CONFIRM_ACTION_ESIGN = "C_ESIGN";
        public const String CONFIRM_ACTION_FINALIZE = "C_FINALIZE";
        public const String CONFIRM_ACTION_DELETE = "C_DELETE";

        /// <summary>
        /// The explicit values 0 to 3 fix each member's number, so reordering or inserting members
        /// leaves the existing numbers unchanged.
        /// </summary>
        public enum DictationFile
        {
            Data = 0,
            MimeType = 1,
            FileSize = 2,
            FileName = 3
        }

        /// <summary>
        /// The ten document action codes are chars, not strings, and all ten letters are distinct,
        /// so each can serve as a switch case label.
        /// </summary>
        public const char DM_ACTION_PRINT = 'P';
        public const char DM_ACTION_EDIT = 'E';
        public const char DM_ACTION_ESIGN = 'S';
        public const char DM_ACTION_OPEN_DOCUMENT = 'R';
        public const char DM_ACTION_OPEN_AUDIO = 'A';
        public const char DM_ACTION_DISPLAY_VERSION = 'V';
        public const char DM_ACTION_CHECK_FOR_EXISTANCE = 'T';
        public const char DM_ACTION_COMBINE_DOCUMENT = 'C';
        public const char DM_ACTION_OPEN_TRANSCRIPTION = 'H';
        public const char DM_ACTION_EDIT_FAX_TEMPLATE = 'F';

        /// <summary>
        /// These are chars, while the transcription status codes with the same letters are strings,
        /// so the two cannot be compared directly.
        /// </summary>
        public const char ROW_STATUS_ACTIVE = 'A';
        public const char ROW_STATUS_INACTIVE = 'I';

        public const String OFFICE_TYPE_PHYSICIAN = "PHYSICIAN";
        public const String OFFICE_TYPE_TRANSCRIPTION = "TRANSCRIPTION";
    }
}
