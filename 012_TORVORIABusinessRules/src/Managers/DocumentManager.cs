/*
 * Reads and writes named bookmarks in a Word document through a Wrappers.WordObject, exposing each
 * report field as a string property: patient name forms, dates, copy recipients, dictator and
 * transcriptionist details, and interface metadata. Getters call GetBookmarkText directly. Every
 * setter goes through SetRepeatBookmarkText, which writes the base bookmark and then numbered
 * copies with suffixes 1 to 20. Each written value passes through DetermineCorrectBookmarkValue,
 * which records the text a bookmark held when first checked in the dictionary under
 * Hacks.BookmarkHack and, when that text is non-empty, uses it as a date format for the value.
 * Many properties also keep paired bookmarks in step, such as an _UPPER twin or an alternate name
 * that is read as a fallback.
 */
using System;

namespace TORVORIA.BusinessRules.Managers
{
    /// <summary>
    /// The wrapper is fixed by the constructor, so every property of one instance acts on the same
    /// document. Properties come in a few shapes: getters that log and return null on failure,
    /// getters that map null to an empty string and let exceptions escape, raw getters, paired
    /// fallback getters, and write-only setters.
    /// </summary>
    public class DocumentManager : BaseClasses.ManagerBase
    {
        #region Private Fields
        /// <summary>
        /// Set once by the constructor and used by every getter and by the private helpers; the
        /// properties assume it is non-null.
        /// </summary>
        private Wrappers.WordObject oWord;
        /// <summary>
        /// Holds the last value given to the FirstName setter. The constructor resets it to null.
        /// </summary>
        private string firstName;
        /// <summary>
        /// Holds the last value given to either LastName or LastNameWithTitle, whichever setter ran
        /// most recently. The constructor resets it to null.
        /// </summary>
        private string lastName;
        #endregion Private Fields

        #region Bookmarks
        //Patient Ids
        public const string BK_NAME = "TORVORIA_NAME";
        /// <summary>
        /// Setters write names ending in _UPPER with an uppercased copy of the base value.
        /// DetermineCorrectBookmarkValue also uppercases any date it formats for a name containing
        /// UPPER, and that includes numbered copies such as TORVORIA_NAME_UPPER1.
        /// </summary>
        public const string BK_NAME_UPPER = "TORVORIA_NAME_UPPER";
        public const string BK_NAME_FIRSTANDLAST = "TORVORIA_NAME_FIRSTANDLAST";
        public const string BK_NAME_FIRSTANDLAST_UPPER = "TORVORIA_NAME_FIRSTANDLAST_UPPER";
        public const string BK_NAME_MIDDLEINITIAL = "TORVORIA_NAME_MIDDLEINITIAL";
        public const string BK_NAME_MIDDLEINITIAL_UPPER = "TORVORIA_NAME_MIDDLEINITIAL_UPPER";
        public const string BK_NAME_LASTFIRST = "TORVORIA_NAME_LASTFIRST";
        public const string BK_NAME_LASTFIRST_UPPER = "TORVORIA_NAME_LASTFIRST_UPPER";
        public const string BK_NAME_LASTFIRST_NOMIDDLE = "TORVORIA_NAME_LASTFIRST_NOMIDDLE";
        public const string BK_NAME_LASTFIRST_NOMIDDLE_UPPER = "TORVORIA_NAME_LASTFIRST_NOMIDDLE_UPPER";
        public const string BK_NAME_LASTFIRST_MIDDLEINITIAL = "TORVORIA_NAME_LASTFIRST_MIDDLEINITIAL";
        public const string BK_NAME_LASTFIRST_MIDDLEINITIAL_UPPER = "TORVORIA_NAME_LASTFIRST_MIDDLEINITIAL_UPPER";
        /// <summary>
        /// These are the separate first, middle and last name bookmarks. The FirstName and LastName
        /// setters also remember their values in the private fields.
        /// </summary>
        public const string BK_FIRST_NAME = "TORVORIA_FNAME";
        public const string BK_FIRST_NAME_UPPER = "TORVORIA_FNAME_UPPER";
        public const string BK_MIDDLE_NAME = "TORVORIA_MNAME";
        public const string BK_MIDDLE_NAME_UPPER = "TORVORIA_MNAME_UPPER";
        public const string BK_MIDDLE_INITIAL = "TORVORIA_MIDDLE_INITIAL";
        public const string BK_LAST_NAME = "TORVORIA_LNAME";
        public const string BK_LAST_NAME_UPPER = "TORVORIA_LNAME_UPPER";
        public const string BK_NAME_WITH_TITLE = "TORVORIA_NAME_WITHTITLE";
        public const string BK_MRN = "TORVORIA_MRN";
        public const string BK_PATIENT_NOTES = "TORVORIA_NOTES";
        /// <summary>
        /// Each date field has up to five bookmarks: short, LONG, LONG_UPPER, LONG_SUFFIX and
        /// LONG_SUFFIX_UPPER. Each Long property writes one base form together with its upper twin.
        /// </summary>
        public const string BK_DOB = "TORVORIA_DOB";
        public const string BK_DOB_LONG = "TORVORIA_DOB_LONG";
        public const string BK_DOB_LONG_UPPER = "TORVORIA_DOB_LONG_UPPER";
        public const string BK_DOB_LONG_SUFFIX = "TORVORIA_DOB_LONG_SUFFIX";
        public const string BK_DOB_LONG_SUFFIX_UPPER = "TORVORIA_DOB_LONG_SUFFIX_UPPER";
        public const string BK_AGE = "TORVORIA_AGE";
        /// <summary>
        /// The GENDER and SEX names are paired. PatientSex and PatientSexLong write both names and
        /// read the SEX name first, falling back to GENDER.
        /// </summary>
        public const string BK_PATIENT_GENDER = "TORVORIA_GENDER";
        public const string BK_PATIENT_GENDER_LONG = "TORVORIA_GENDER_LONG";
        public const string BK_PATIENT_SEX = "TORVORIA_SEX";
        public const string BK_PATIENT_SEX_LONG = "TORVORIA_SEX_LONG";
        public const string BK_PATIENT_SEX_LONG_UPPER = "TORVORIA_SEX_LONG_UPPER";
        /// <summary>
        /// Seven free-form slots, exposed as CustomA to CustomG, all with identical read and write
        /// behaviour.
        /// </summary>
        public const string BK_CUSTOM_A = "TORVORIA_CUSTOM_A";
        public const string BK_CUSTOM_B = "TORVORIA_CUSTOM_B";
        public const string BK_CUSTOM_C = "TORVORIA_CUSTOM_C";
        public const string BK_CUSTOM_D = "TORVORIA_CUSTOM_D";
        public const string BK_CUSTOM_E = "TORVORIA_CUSTOM_E";
        public const string BK_CUSTOM_F = "TORVORIA_CUSTOM_F";
        public const string BK_CUSTOM_G = "TORVORIA_CUSTOM_G";

        //Report Info
        public const string BK_REPORT_TYPE_SHORT = "TORVORIA_RTYPE";
        /// <summary>
        /// The ReportType property reads and writes this as a pair with BK_REPORT_TYPE_SHORT.
        /// </summary>
        public const string BK_REPORT_TYPE = "TORVORIA_REPORT_TYPE";

        public const string BK_CLINIC_NOTE = "TORVORIA_CLINIC_NOTE";
        
        public const string BK_ICD9 = "TORVORIA_ICD9";
        public const string BK_DID = "TORVORIA_DID";
        public const string BK_LOCATION = "TORVORIA_LOCATION";
        /// <summary>
        /// PHONE_JOBID and JOBID_PHONE are distinct bookmarks, served by PhoneJobID and JobIDPhone
        /// respectively. Setting one does not touch the other.
        /// </summary>
        public const string BK_PHONE_JOBID = "TORVORIA_PHONE_JOBID";
        public const string BK_JOBID_PHONE = "TORVORIA_JOBID_PHONE";
        public const string BK_DATE_UPLOADED = "TORVORIA_DT_UPLOADED";
        public const string BK_DOV = "TORVORIA_DOV";
        public const string BK_DOV_LONG = "TORVORIA_DOV_LONG";
        public const string BK_DOV_LONG_UPPER = "TORVORIA_DOV_LONG_UPPER";
        public const string BK_DOV_LONG_SUFFIX = "TORVORIA_DOV_LONG_SUFFIX";
        public const string BK_DOV_LONG_SUFFIX_UPPER = "TORVORIA_DOV_LONG_SUFFIX_UPPER";
        public const string BK_DATE_DICTATED = "TORVORIA_DT_DICT";
        public const string BK_DATE_DICTATED_LONG = "TORVORIA_DT_DICT_LONG";
        public const string BK_DATE_DICTATED_LONG_UPPER = "TORVORIA_DT_DICT_LONG_UPPER";
        public const string BK_DATE_DICTATED_LONG_SUFFIX = "TORVORIA_DT_DICT_LONG_SUFFIX";
        public const string BK_DATE_DICTATED_LONG_SUFFIX_UPPER = "TORVORIA_DT_DICT_LONG_SUFFIX_UPPER";
        public const string BK_TIME_DICTATED = "TORVORIA_TM_DICT";
        public const string BK_DATE_UPLOADED_LONG = "TORVORIA_DT_UPLOADED_LONG";
        public const string BK_DATE_UPLOADED_LONG_UPPER = "TORVORIA_DT_UPLOADED_LONG_UPPER";
        public const string BK_DATE_UPLOADED_LONG_SUFFIX = "TORVORIA_DT_UPLOADED_LONG_SUFFIX";
        public const string BK_DATE_UPLOADED_LONG_SUFFIX_UPPER = "TORVORIA_DT_UPLOADED_LONG_SUFFIX_UPPER";
        public const string BK_CC = "TORVORIA_CC";
        /// <summary>
        /// CCFax keeps BK_FAX and BK_CC_FAX in step: it writes both and reads CC_FAX first.
        /// </summary>
        public const string BK_FAX = "TORVORIA_FAX";
        public const string BK_CC_FAX = "TORVORIA_CC_FAX";
        public const string BK_CC_PHONE = "TORVORIA_CC_PHONE";
        public const string BK_CC_NAMEANDFAX = "TORVORIA_CC_NAMEANDFAX";
        public const string BK_CC_NAMEANDFAX_PREFIX = "TORVORIA_CC_NAMEANDFAX_PREFIX";
        public const string BK_CC_NAMEANDFAX_BELOW = "TORVORIA_CC_NAMEANDFAX_BELOW";
        public const string BK_CC_NAMEANDFAX_BELOW_PREFIX = "TORVORIA_CC_NAMEANDFAX_BELOW_PREFIX";
        public const string BK_CC_MAILING = "TORVORIA_CC_MAILING";
        public const string BK_CC_MAILING_WITHPHONE = "TORVORIA_CC_MAILING_WITHPHONE";
        public const string BK_CC_MAILING_WITHFAX = "TORVORIA_CC_MAILING_WITHFAX";
        public const string BK_CC_MAILING_WITHPHONEANDFAX = "TORVORIA_CC_MAILING_WITHPHONEANDFAX";

        public const string BK_PRIMARY_CC = "TORVORIA_PRIMARY_CC";
        /// <summary>
        /// PrimaryCCFax pairs this with BK_PRIMARY_CC_FAX in the same way.
        /// </summary>
        public const string BK_PRIMARY_FAX = "TORVORIA_PRIMARY_FAX";
        public const string BK_PRIMARY_CC_FAX = "TORVORIA_PRIMARY_CC_FAX";
        public const string BK_PRIMARY_CC_NAME = "TORVORIA_PRIMARY_CC_NAME";
        public const string BK_PRIMARY_CC_NAMEANDFAX = "TORVORIA_PRIMARY_CC_NAMEANDFAX";
        public const string BK_PRIMARY_CC_NAMEANDFAX_PREFIX = "TORVORIA_PRIMARY_CC_NAMEANDFAX_PREFIX";
        public const string BK_PRIMARY_CC_NAMEANDFAX_BELOW = "TORVORIA_PRIMARY_CC_NAMEANDFAX_BELOW";
        public const string BK_PRIMARY_CC_NAMEANDFAX_BELOW_PREFIX = "TORVORIA_PRIMARY_CC_NAMEANDFAX_BELOW_PREFIX";
        public const string BK_PRIMARY_CC_WITHPHONE = "TORVORIA_PRIMARY_CC_WITHPHONE";
        public const string BK_PRIMARY_CC_WITHFAX = "TORVORIA_PRIMARY_CC_WITHFAX";
        public const string BK_PRIMARY_CC_WITHPHONEANDFAX = "TORVORIA_PRIMARY_CC_WITHPHONEANDFAX";
        public const string BK_PRIMARY_CC_PHONE = "TORVORIA_PRIMARY_CC_PHONE";
        public const string BK_PRIMARY_CC_FIRSTNAME = "TORVORIA_PRIMARY_CC_FIRSTNAME";
        public const string BK_PRIMARY_CC_LASTNAME = "TORVORIA_PRIMARY_CC_LASTNAME";
        public const string BK_PRIMARY_CC_TITLEANDLAST = "TORVORIA_PRIMARY_CC_TITLEANDLAST";

        public const string BK_PRIMARY_CC_NAMEWITHPREFIX = "TORVORIA_PRIMARY_CC_NAMEWITHPREFIX";

        /// <summary>
        /// Only the write-only CPSignature setter uses these, writing the signature together with
        /// its upper twin.
        /// </summary>
        public const string BK_CP_SIGNATURE = "TORVORIA_DICTATOR_SIG";
        public const string BK_CP_SIGNATURE_UPPER = "TORVORIA_DICTATOR_SIG_UPPER";
        public const string BK_CP_FNAME = "TORVORIA_CP_FNAME";
        public const string BK_CP_FNAME_UPPER = "TORVORIA_CP_FNAME_UPPER";
        public const string BK_CP_MNAME = "TORVORIA_CP_MNAME";
        public const string BK_CP_MNAME_UPPER = "TORVORIA_CP_MNAME_UPPER";
        public const string BK_CP_LNAME = "TORVORIA_CP_LNAME";
        public const string BK_CP_LNAME_UPPER = "TORVORIA_CP_LNAME_UPPER";
        public const string BK_CP_SUFFIX = "TORVORIA_CP_SUFFIX";
        /// <summary>
        /// The initials bookmarks have short names, so their numbered copies look like
        /// TORVORIA_CP1. CPInitials writes uppercase here and lowercase to the _LOWER twin.
        /// </summary>
        public const string BK_CP_INITIALS = "TORVORIA_CP";
        public const string BK_CP_INITIALS_LOWER = "TORVORIA_CP_LOWER";
        public const string BK_DATE_TRANSCRIBED = "TORVORIA_DT_TRANS";
        public const string BK_DATE_TRANSCRIBED_LONG = "TORVORIA_DT_TRANS_LONG";
        public const string BK_DATE_TRANSCRIBED_LONG_UPPER = "TORVORIA_DT_TRANS_LONG_UPPER";
        public const string BK_DATE_TRANSCRIBED_LONG_SUFFIX = "TORVORIA_DT_TRANS_LONG_SUFFIX";
        public const string BK_DATE_TRANSCRIBED_LONG_SUFFIX_UPPER = "TORVORIA_DT_TRANS_LONG_SUFFIX_UPPER";
        public const string BK_TIME_TRANSCRIBED = "TORVORIA_TM_TRANS";
        /// <summary>
        /// MTInitials writes uppercase here and lowercase into the _LOWER twin. MTID is a separate
        /// bookmark with its own property.
        /// </summary>
        public const string BK_MT_INITIALS = "TORVORIA_MT";
        public const string BK_MT_INITIALS_LOWER = "TORVORIA_MT_LOWER";
        public const string BK_MTID = "TORVORIA_MTID";

        //Interface Metadata
        public const string BK_INTERFACE_PRACTITIONER_ID = "TORVORIA_INTERFACE_PRACTITIONER_ID";
        public const string BK_INTERFACE_JOB_NUMBER = "TORVORIA_INTERFACE_JOB_NUMBER";

        public const string BK_ENCOUNTER_ID = "TORVORIA_ENCOUNTER_ID";
        public const string BK_VISIT_DATE = "TORVORIA_VISIT_DATE"; // PLEASE NOTE!!! THIS IS DEPRECATED!!! BECAUSE ADMIT DATE DOES THE SAME THING AND IS LESS AMBIGUOUS
        public const string BK_DEPARTMENT_NAME = "TORVORIA_DEPARTMENT_NAME";
        public const string BK_DEPARTMENT_ID = "TORVORIA_DEPARTMENT_ID";
        public const string BK_WORKTYPE_TEXT = "TORVORIA_WORKTYPE";
        public const string BK_WORKTYPE_KEY = "TORVORIA_WORKTYPE_ID";
        /// <summary>
        /// AdmitDate writes both this bookmark and BK_VISIT_DATE, and it reads this one first.
        /// </summary>
        public const string BK_ADMIT_DATE = "TORVORIA_ADMIT_DATE";
        public const string BK_ADMIT_DATE_LONG = "TORVORIA_ADMIT_DATE_LONG";
        public const string BK_ADMIT_DATE_LONG_UPPER = "TORVORIA_ADMIT_DATE_LONG_UPPER";
        public const string BK_ADMIT_DATE_LONG_SUFFIX = "TORVORIA_ADMIT_DATE_LONG_SUFFIX";
        public const string BK_ADMIT_DATE_LONG_SUFFIX_UPPER = "TORVORIA_ADMIT_DATE_LONG_SUFFIX_UPPER";
        public const string BK_DISCHARGE_DATE = "TORVORIA_DISCHARGE_DATE";
        public const string BK_DISCHARGE_DATE_LONG = "TORVORIA_DISCHARGE_DATE_LONG";
        public const string BK_DISCHARGE_DATE_LONG_UPPER = "TORVORIA_DISCHARGE_DATE_LONG_UPPER";
        public const string BK_DISCHARGE_DATE_LONG_SUFFIX = "TORVORIA_DISCHARGE_DATE_LONG_SUFFIX";
        public const string BK_DISCHARGE_DATE_LONG_SUFFIX_UPPER = "TORVORIA_DISCHARGE_DATE_LONG_SUFFIX_UPPER";
        public const string BK_POINT_OF_CARE = "TORVORIA_POINT_OF_CARE";
        public const string BK_ROOM_NUMBER = "TORVORIA_ROOM_NUMBER";
        public const string BK_BED_NUMBER = "TORVORIA_BED_NUMBER";
        public const string BK_FACILITY_ID = "TORVORIA_FACILITY_ID";

        //Couchbase - Football Player
        public const string BK_COUCHBASE_FOOTBALL_PLAYER_ID = "TORVORIA_CB_FB_PLAYER_ID";
        public const string BK_COUCHBASE_FOOTBALL_JERSEY_ID = "TORVORIA_CB_FB_JERSEY_ID";
        public const string BK_COUCHBASE_FOOTBALL_FIRST_NAME = "TORVORIA_CB_FB_FIRST_NAME";
        public const string BK_COUCHBASE_FOOTBALL_MIDDLE_NAME = "TORVORIA_CB_FB_MIDDLE_NAME";
        public const string BK_COUCHBASE_FOOTBALL_LAST_NAME = "TORVORIA_CB_FB_LAST_NAME";
        public const string BK_COUCHBASE_FOOTBALL_NICK_NAME = "TORVORIA_CB_FB_NICK_NAME";
        public const string BK_COUCHBASE_FOOTBALL_SCHOOL_NAME = "TORVORIA_CB_FB_SCHOOL_NAME";
        public const string BK_COUCHBASE_FOOTBALL_SCHOOL_CODE = "TORVORIA_CB_FB_SCHOOL_CODE";
        public const string BK_COUCHBASE_FOOTBALL_POSITION = "TORVORIA_CB_FB_POSITION";
        #endregion Bookmarks

        #region Public Properties
        /// <summary>
        /// The getter turns any exception from GetBookmarkText into a logged warning and a null
        /// result. When the read succeeds, its result is returned as is, with no mapping of null to
        /// an empty string.
        /// </summary>
        public string CustomA
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_CUSTOM_A);
                }
                catch (Exception exc)
                {
                    // The exception is logged and swallowed, so the caller receives null instead
                    // of it.
                    log.Warn(exc);
                    return null;
                }
            }
            // Goes through SetRepeatBookmarkText, so numbered copies such as TORVORIA_CUSTOM_A1
            // are filled too.
            set
            {
                SetRepeatBookmarkText(value, BK_CUSTOM_A);
            }
        }
        /// <summary>
        /// Same shape as CustomA, for the B slot: a failed read gives a logged warning and null,
        /// and set does a repeat write.
        /// </summary>
        public string CustomB
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_CUSTOM_B);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            // Unlike the getter, the setter catches nothing. A failure writing the base bookmark
            // reaches whoever assigned the property.
            set
            {
                SetRepeatBookmarkText(value, BK_CUSTOM_B);
            }
        }
        /// <summary>
        /// Same shape as CustomA, for the C slot.
        /// </summary>
        public string CustomC
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_CUSTOM_C);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CUSTOM_C);
            }
        }
        /// <summary>
        /// Same shape as CustomA, for the D slot.
        /// </summary>
        public string CustomD
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_CUSTOM_D);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CUSTOM_D);
            }
        }
        /// <summary>
        /// Same shape as CustomA, for the E slot.
        /// </summary>
        public string CustomE
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_CUSTOM_E);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CUSTOM_E);
            }
        }

        /// <summary>
        /// Same shape as CustomA, for the F slot.
        /// </summary>
        public string CustomF
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_CUSTOM_F);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CUSTOM_F);
            }
        }

        /// <summary>
        /// Same shape as CustomA, for the G slot.
        /// </summary>
        public string CustomG
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_CUSTOM_G);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CUSTOM_G);
            }
        }
        /// <summary>
        /// An interface metadata field with the CustomA shape: the getter returns null after
        /// logging a failed read.
        /// </summary>
        public string InterfacePractitionerID
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_INTERFACE_PRACTITIONER_ID);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_INTERFACE_PRACTITIONER_ID);
            }
        }

        /// <summary>
        /// Same shape as InterfacePractitionerID, for the interface job number bookmark.
        /// </summary>
        public string InterfaceJobNumber
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_INTERFACE_JOB_NUMBER);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_INTERFACE_JOB_NUMBER);
            }
        }
        /// <summary>
        /// The getter turns null from GetBookmarkText into an empty string but catches no
        /// exceptions, so a failed read propagates to the caller without being logged.
        /// </summary>
        public string EncounterID
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_ENCOUNTER_ID);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_ENCOUNTER_ID);
            }
        }
        /// <summary>
        /// Reads and writes only TORVORIA_VISIT_DATE. The AdmitDate setter also writes this
        /// bookmark, so whichever of the two setters runs last decides its text.
        /// </summary>
        [Obsolete]
        public string VisitDate
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_VISIT_DATE);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_VISIT_DATE);
            }
        }
        /// <summary>
        /// The getter falls back to the visit-date bookmark only when the admit-date read returns
        /// null, so a template carrying either bookmark still yields a value. An empty result means
        /// neither bookmark produced text.
        /// </summary>
        public string AdmitDate
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_ADMIT_DATE);
                if (value == null)
                {
                    //Use Admit date if it exists, but previously it used visit date
                    value = oWord.GetBookmarkText(BK_VISIT_DATE);
                    if (value == null)
                        value = "";
                }
                return value;
            }
            set
            {
                //I think at some point ADMIT DATE should be the preferred entry, but in transition we want to use it if it exists
                try
                {
                    // This visit-date write is best effort. Its failure is only logged as a
                    // warning and does not stop the admit-date write that follows.
                    SetRepeatBookmarkText(value, BK_VISIT_DATE);
                }
                catch (Exception)
                {
                    log.Warn("Unable to set Visit Date bookmark text");
                }
                // Unlike the visit-date write above, a failure here is not caught and reaches the
                // caller.
                SetRepeatBookmarkText(value, BK_ADMIT_DATE);
            }
        }
        /// <summary>
        /// The getter returns the raw bookmark text, which may be null. The setter writes the value
        /// and then its uppercased form to the _UPPER twin, so the value must be non-null, because
        /// ToUpper runs after the first write has already happened.
        /// </summary>
        public string LongAdmitDate
        {
            get
            {
                return oWord.GetBookmarkText(BK_ADMIT_DATE_LONG);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_ADMIT_DATE_LONG);
                // Uppercasing before the call matters when no date pattern applies. When one does
                // apply, DetermineCorrectBookmarkValue formats the parsed date and uppercases the
                // result again because the name contains UPPER.
                SetRepeatBookmarkText(value.ToUpper(), BK_ADMIT_DATE_LONG_UPPER);
            }
        }
        /// <summary>
        /// Suffix variant: the getter maps null to an empty string and lets exceptions through, and
        /// the setter writes the suffix bookmark and its _UPPER twin.
        /// </summary>
        public string LongAdmitDateWithSuffix
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_ADMIT_DATE_LONG_SUFFIX);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_ADMIT_DATE_LONG_SUFFIX);
                SetRepeatBookmarkText(value.ToUpper(), BK_ADMIT_DATE_LONG_SUFFIX_UPPER);
            }
        }
        /// <summary>
        /// A plain field with the null-to-empty getter; exceptions from reading propagate to the
        /// caller.
        /// </summary>
        public string DepartmentName
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_DEPARTMENT_NAME);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DEPARTMENT_NAME);
            }
        }
        /// <summary>
        /// Same shape as DepartmentName, for the department identifier bookmark.
        /// </summary>
        public string DepartmentID
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_DEPARTMENT_ID);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DEPARTMENT_ID);
            }
        }
        /// <summary>
        /// Same shape as DepartmentName. It targets TORVORIA_WORKTYPE, while WorkTypeKey targets
        /// the separate TORVORIA_WORKTYPE_ID.
        /// </summary>
        public string WorkType
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_WORKTYPE_TEXT);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_WORKTYPE_TEXT);
            }
        }
        public string WorkTypeKey
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_WORKTYPE_KEY);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_WORKTYPE_KEY);
            }
        }
        /// <summary>
        /// The short discharge date. The Long variants are separate properties, and setting this
        /// one does not fill them.
        /// </summary>
        public string DischargeDate
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_DISCHARGE_DATE);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DISCHARGE_DATE);
            }
        }
        /// <summary>
        /// Same as LongAdmitDate, for the discharge date: a raw getter, and a setter that writes
        /// the base bookmark plus its _UPPER twin.
        /// </summary>
        public string LongDischargeDate
        {
            get
            {
                return oWord.GetBookmarkText(BK_DISCHARGE_DATE_LONG);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DISCHARGE_DATE_LONG);
                SetRepeatBookmarkText(value.ToUpper(), BK_DISCHARGE_DATE_LONG_UPPER);
            }
        }
        /// <summary>
        /// Same as LongAdmitDateWithSuffix, for the discharge date.
        /// </summary>
        public string LongDischargeDateWithSuffix
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_DISCHARGE_DATE_LONG_SUFFIX);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DISCHARGE_DATE_LONG_SUFFIX);
                SetRepeatBookmarkText(value.ToUpper(), BK_DISCHARGE_DATE_LONG_SUFFIX_UPPER);
            }
        }
        /// <summary>
        /// PointOfCare, RoomNumber, BedNumber and FacilityID share this null-to-empty getter and
        /// plain repeat setter.
        /// </summary>
        public string PointOfCare
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_POINT_OF_CARE);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_POINT_OF_CARE);
            }
        }
        public string RoomNumber
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_ROOM_NUMBER);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_ROOM_NUMBER);
            }
        }
        public string BedNumber
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_BED_NUMBER);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_BED_NUMBER);
            }
        }
        public string FacilityID
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_FACILITY_ID);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_FACILITY_ID);
            }
        }
        /// <summary>
        /// Targets the bookmark TORVORIA_JOBID_PHONE. PhoneJobID targets the reversed name
        /// TORVORIA_PHONE_JOBID.
        /// </summary>
        public string JobIDPhone
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_JOBID_PHONE);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_JOBID_PHONE);
            }
        }
        /// <summary>
        /// Write-only: the initials have no getter.
        /// </summary>
        public string MTInitials
        {
            set
            {
                // A null value is ignored, leaving both bookmarks as they were.
                if (value == null)
                    return;

                try
                {
                    // Uppercase goes to the main bookmark and lowercase to the _LOWER twin. Both
                    // calls sit in one try, so if the first throws, the second is skipped.
                    SetRepeatBookmarkText(value.ToUpper(), BK_MT_INITIALS);
                    SetRepeatBookmarkText(value.ToLower(), BK_MT_INITIALS_LOWER);
                }
                catch (Exception exc)
                {
                    // Errors are logged and not rethrown, so a failed write is not passed on to
                    // the caller.
                    log.Error("DocumentManager", exc);
                }
            }
        }
        /// <summary>
        /// CustomA shape, against TORVORIA_MTID.
        /// </summary>
        public string MTID
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_MTID);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_MTID);
            }
        }
        /// <summary>
        /// CustomA shape, against TORVORIA_DID.
        /// </summary>
        public string DID
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_DID);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DID);
            }
        }
        /// <summary>
        /// CustomA shape, against TORVORIA_ICD9.
        /// </summary>
        public string ICD9
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_ICD9);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_ICD9);
            }
        }
        /// <summary>
        /// Reads TORVORIA_REPORT_TYPE and falls back to TORVORIA_RTYPE when that first read returns
        /// null or throws. A captured exception is rethrown only if the end result is empty.
        /// </summary>
        public string ReportType
        {
            get
            {
                // Slot 0 keeps the primary read's exception and slot 1 the fallback's. Both stay
                // null when the reads succeed.
                Exception[] exceptions = new Exception[2];

                string value = null;
                try
                {
                    value = oWord.GetBookmarkText(BK_REPORT_TYPE);
                }
                catch (Exception exc)
                {
                    exceptions[0] = exc;
                }
                // The fallback is consulted only on null. An empty string from the primary
                // bookmark is kept, and the short bookmark is not read.
                if (value == null)
                {
                    try
                    {
                        value = oWord.GetBookmarkText(BK_REPORT_TYPE_SHORT);
                    }
                    catch (Exception exc)
                    {
                        exceptions[1] = exc;
                    }
                    if (value == null)
                        value = "";
                }

                // Worked cases: if the primary throws and the fallback returns text, that text is
                // returned and the exception dropped. If the primary throws and the fallback
                // returns null, the value becomes empty and the primary exception is thrown. If
                // the primary returns empty without an exception, the empty string is returned.
                if (string.IsNullOrEmpty(value))
                {
                    foreach (Exception exc in exceptions)
                    {
                        if (exc != null)
                            throw exc;
                    }
                }

                return value;
            }
            set
            {
                // Both names are written even if the first write fails, and only then is the first
                // captured exception rethrown. A template containing just one of the two names is
                // therefore still filled before the caller sees the error.
                Exception[] exceptions = new Exception[2];
                try
                {
                    SetRepeatBookmarkText(value, BK_REPORT_TYPE);
                }
                catch (Exception exc)
                {
                    exceptions[0] = exc;
                }
                try
                {
                    SetRepeatBookmarkText(value, BK_REPORT_TYPE_SHORT);
                }
                catch (Exception exc)
                {
                    exceptions[1] = exc;
                }

                // When both writes failed, the slot order decides which exception the caller sees:
                // the one from the long name.
                foreach (Exception exc in exceptions)
                {
                    if (exc != null)
                        throw exc;
                }
            }
        }
        /// <summary>
        /// Null-to-empty getter; exceptions propagate to the caller.
        /// </summary>
        public string Location
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_LOCATION);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_LOCATION);
            }
        }
        /// <summary>
        /// Targets the bookmark TORVORIA_PHONE_JOBID; JobIDPhone uses the reversed name.
        /// </summary>
        public string PhoneJobID
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_PHONE_JOBID);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_PHONE_JOBID);
            }
        }
        /// <summary>
        /// The getter is raw and may return null. The setter writes only the short dictated date,
        /// not the Long forms.
        /// </summary>
        public string DateDictated
        {
            get
            {
                return oWord.GetBookmarkText(BK_DATE_DICTATED);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DATE_DICTATED);
            }
        }
        /// <summary>
        /// Writes the long dictated date plus its _UPPER twin, so the value must be non-null for
        /// the twin write.
        /// </summary>
        public string LongDateDictated
        {
            get
            {
                return oWord.GetBookmarkText(BK_DATE_DICTATED_LONG);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DATE_DICTATED_LONG);
                SetRepeatBookmarkText(value.ToUpper(), BK_DATE_DICTATED_LONG_UPPER);
            }
        }
        /// <summary>
        /// Suffix form of the dictated date. The getter maps null to empty, and the setter also
        /// fills the _UPPER twin.
        /// </summary>
        public string LongDateDictatedWithSuffix
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_DATE_DICTATED_LONG_SUFFIX);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DATE_DICTATED_LONG_SUFFIX);
                SetRepeatBookmarkText(value.ToUpper(), BK_DATE_DICTATED_LONG_SUFFIX_UPPER);
            }
        }
        /// <summary>
        /// Raw getter and plain repeat setter.
        /// </summary>
        public string TimeDictated
        {
            get
            {
                return oWord.GetBookmarkText(BK_TIME_DICTATED);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_TIME_DICTATED);
            }
        }
        /// <summary>
        /// Null-to-empty getter for the short visit-date bookmark TORVORIA_DOV, which is a
        /// different bookmark from the one the obsolete VisitDate property uses.
        /// </summary>
        public string DOV
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_DOV);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DOV);
            }
        }
        /// <summary>
        /// Raw getter. The setter writes the long DOV and its _UPPER twin, so the value must be
        /// non-null.
        /// </summary>
        public string LongDOV
        {
            get
            {
                return oWord.GetBookmarkText(BK_DOV_LONG);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DOV_LONG);
                SetRepeatBookmarkText(value.ToUpper(), BK_DOV_LONG_UPPER);
            }
        }
        /// <summary>
        /// Suffix form of DOV, with the null-to-empty getter and an _UPPER twin on set.
        /// </summary>
        public string LongDOVWithSuffix
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_DOV_LONG_SUFFIX);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DOV_LONG_SUFFIX);
                SetRepeatBookmarkText(value.ToUpper(), BK_DOV_LONG_SUFFIX_UPPER);
            }
        }
        /// <summary>
        /// Short upload date, with the null-to-empty getter.
        /// </summary>
        public string DateUploaded
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_DATE_UPLOADED);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DATE_UPLOADED);
            }
        }
        /// <summary>
        /// Unlike the other Long date getters, this one maps null to an empty string.
        /// </summary>
        public string LongDateUploaded
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_DATE_UPLOADED_LONG);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DATE_UPLOADED_LONG);
                SetRepeatBookmarkText(value.ToUpper(), BK_DATE_UPLOADED_LONG_UPPER);
            }
        }
        /// <summary>
        /// Suffix form of the upload date, paired with its _UPPER twin on set.
        /// </summary>
        public string LongDateUploadedWithSuffix
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_DATE_UPLOADED_LONG_SUFFIX);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DATE_UPLOADED_LONG_SUFFIX);
                SetRepeatBookmarkText(value.ToUpper(), BK_DATE_UPLOADED_LONG_SUFFIX_UPPER);
            }
        }
        /// <summary>
        /// Write-only. Errors from the repeat write are logged and not rethrown.
        /// </summary>
        public string CCPhysicians
        {
            set
            {
                try
                {
                    SetRepeatBookmarkText(value, BK_CC);
                }
                catch (Exception exc)
                {
                    log.Error("DocumentManager", exc);
                }
            }
        }
        /// <summary>
        /// Same fallback pattern as ReportType, reading TORVORIA_CC_FAX before TORVORIA_FAX.
        /// </summary>
        public string CCFax
        {
            get
            {
                Exception[] exceptions = new Exception[2];

                string value = null;
                try
                {
                    value = oWord.GetBookmarkText(BK_CC_FAX);
                }
                catch (Exception exc)
                {
                    exceptions[0] = exc;
                }
                if (value == null)
                {
                    try
                    {
                        value = oWord.GetBookmarkText(BK_FAX);
                    }
                    catch (Exception exc)
                    {
                        exceptions[1] = exc;
                    }
                    if (value == null)
                        value = "";
                }

                if (string.IsNullOrEmpty(value))
                {
                    foreach (Exception exc in exceptions)
                    {
                        if (exc != null)
                            throw exc;
                    }
                }

                return value;
            }
            // Writes both fax names and collects any failures, then rethrows the first one. Both
            // writes are attempted regardless.
            set
            {
                Exception[] exceptions = new Exception[2];
                try
                {
                    SetRepeatBookmarkText(value, BK_CC_FAX);
                }
                catch (Exception exc)
                {
                    exceptions[0] = exc;
                }
                try
                {
                    SetRepeatBookmarkText(value, BK_FAX);
                }
                catch (Exception exc)
                {
                    exceptions[1] = exc;
                }

                foreach (Exception exc in exceptions)
                {
                    if (exc != null)
                        throw exc;
                }
            }
        }
        /// <summary>
        /// Null-to-empty getter and plain repeat setter for the CC phone bookmark.
        /// </summary>
        public string CCPhone
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_CC_PHONE);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CC_PHONE);
            }
        }
        /// <summary>
        /// The CC name-and-fax layouts (_Prefix, _Below, _Below_Prefix) are separate bookmarks.
        /// Each property writes only its own name.
        /// </summary>
        public string CCPhysiciansNameAndFax
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_CC_NAMEANDFAX);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CC_NAMEANDFAX);
            }
        }
        public string CCPhysiciansNameAndFax_Prefix
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_CC_NAMEANDFAX_PREFIX);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CC_NAMEANDFAX_PREFIX);
            }
        }
        public string CCPhysiciansNameAndFax_Below
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_CC_NAMEANDFAX_BELOW);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CC_NAMEANDFAX_BELOW);
            }
        }
        public string CCPhysiciansNameAndFax_Below_Prefix
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_CC_NAMEANDFAX_BELOW_PREFIX);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CC_NAMEANDFAX_BELOW_PREFIX);
            }
        }
        /// <summary>
        /// The mailing layouts likewise map one property to one bookmark. The WithPhone and WithFax
        /// variants are not built here from CCPhone or CCFax.
        /// </summary>
        public string CCPhysicians_Mailing
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_CC_MAILING);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CC_MAILING);
            }
        }
        public string CCPhysicians_Mailing_WithPhone
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_CC_MAILING_WITHPHONE);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CC_MAILING_WITHPHONE);
            }
        }
        public string CCPhysicians_Mailing_WithFax
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_CC_MAILING_WITHFAX);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CC_MAILING_WITHFAX);
            }
        }
        public string CCPhysicians_Mailing_WithPhoneAndFax
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_CC_MAILING_WITHPHONEANDFAX);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CC_MAILING_WITHPHONEANDFAX);
            }
        }
        /// <summary>
        /// A raw getter that lets both null and exceptions reach the caller. The PrimaryCCWith
        /// properties below follow the same shape.
        /// </summary>
        public string PrimaryCC
        {
            get
            {
                return oWord.GetBookmarkText(BK_PRIMARY_CC);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_PRIMARY_CC);
            }
        }
        public string PrimaryCCWithPhone
        {
            get
            {
                return oWord.GetBookmarkText(BK_PRIMARY_CC_WITHPHONE);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_PRIMARY_CC_WITHPHONE);
            }
        }
        public string PrimaryCCWithFax
        {
            get
            {
                return oWord.GetBookmarkText(BK_PRIMARY_CC_WITHFAX);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_PRIMARY_CC_WITHFAX);
            }
        }
        public string PrimaryCCWithPhoneAndFax
        {
            get
            {
                return oWord.GetBookmarkText(BK_PRIMARY_CC_WITHPHONEANDFAX);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_PRIMARY_CC_WITHPHONEANDFAX);
            }
        }
        /// <summary>
        /// From here on, the primary CC properties use the logged-warning getter, which returns
        /// null on failure.
        /// </summary>
        public string PrimaryCCName
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_PRIMARY_CC_NAME);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_PRIMARY_CC_NAME);
            }
        }
        public string PrimaryCCNameAndFax
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_PRIMARY_CC_NAMEANDFAX);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_PRIMARY_CC_NAMEANDFAX);
            }
        }
        public string PrimaryCCNameAndFax_Prefix
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_PRIMARY_CC_NAMEANDFAX_PREFIX);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_PRIMARY_CC_NAMEANDFAX_PREFIX);
            }
        }
        public string PrimaryCCNameAndFax_Below
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_PRIMARY_CC_NAMEANDFAX_BELOW);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_PRIMARY_CC_NAMEANDFAX_BELOW);
            }
        }
        public string PrimaryCCNameAndFax_Below_Prefix
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_PRIMARY_CC_NAMEANDFAX_BELOW_PREFIX);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_PRIMARY_CC_NAMEANDFAX_BELOW_PREFIX);
            }
        }
        public string PrimaryCCPhone
        {
            get
            {
                try
                {
                    return oWord.GetBookmarkText(BK_PRIMARY_CC_PHONE);
                }
                catch (Exception exc)
                {
                    log.Warn(exc);
                    return null;
                }
            }
            set
            {
                SetRepeatBookmarkText(value, BK_PRIMARY_CC_PHONE);
            }
        }
        /// <summary>
        /// A fallback pair: TORVORIA_PRIMARY_CC_FAX first, then TORVORIA_PRIMARY_FAX, with the
        /// ReportType rules for when an exception is rethrown.
        /// </summary>
        public string PrimaryCCFax
        {
            get
            {
                Exception[] exceptions = new Exception[2];

                string value = null;
                try
                {
                    value = oWord.GetBookmarkText(BK_PRIMARY_CC_FAX);
                }
                catch (Exception exc)
                {
                    exceptions[0] = exc;
                }
                if (value == null)
                {
                    try
                    {
                        value = oWord.GetBookmarkText(BK_PRIMARY_FAX);
                    }
                    catch (Exception exc)
                    {
                        exceptions[1] = exc;
                    }
                    if (value == null)
                        value = "";
                }

                if (string.IsNullOrEmpty(value))
                {
                    foreach (Exception exc in exceptions)
                    {
                        if (exc != null)
                            throw exc;
                    }
                }

                return value;
            }
            // Both primary fax names are written before any captured exception is rethrown.
            set
            {
                Exception[] exceptions = new Exception[2];
                try
                {
                    SetRepeatBookmarkText(value, BK_PRIMARY_CC_FAX);
                }
                catch (Exception exc)
                {
                    exceptions[0] = exc;
                }
                try
                {
                    SetRepeatBookmarkText(value, BK_PRIMARY_FAX);
                }
                catch (Exception exc)
                {
                    exceptions[1] = exc;
                }

                foreach (Exception exc in exceptions)
                {
                    if (exc != null)
                        throw exc;
                }
            }
        }
        /// <summary>
        /// Raw getter, covering the short transcribed date only.
        /// </summary>
        public string DateTranscribed
        {
            get
            {
                return oWord.GetBookmarkText(BK_DATE_TRANSCRIBED);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DATE_TRANSCRIBED);
            }
        }
        /// <summary>
        /// Raw getter. The setter writes the long transcribed date and its _UPPER twin, so the
        /// value must be non-null.
        /// </summary>
        public string LongDateTranscribed
        {
            get
            {
                return oWord.GetBookmarkText(BK_DATE_TRANSCRIBED_LONG);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DATE_TRANSCRIBED_LONG);
                SetRepeatBookmarkText(value.ToUpper(), BK_DATE_TRANSCRIBED_LONG_UPPER);
            }
        }
        /// <summary>
        /// Suffix form of the transcribed date, with the null-to-empty getter.
        /// </summary>
        public string LongDateTranscribedWithSuffix
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_DATE_TRANSCRIBED_LONG_SUFFIX);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DATE_TRANSCRIBED_LONG_SUFFIX);
                SetRepeatBookmarkText(value.ToUpper(), BK_DATE_TRANSCRIBED_LONG_SUFFIX_UPPER);
            }
        }
        /// <summary>
        /// Raw getter and plain repeat setter for the transcription time.
        /// </summary>
        public string TimeTranscribed
        {
            get
            {
                return oWord.GetBookmarkText(BK_TIME_TRANSCRIBED);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_TIME_TRANSCRIBED);
            }
        }
        /// <summary>
        /// Write-only, like MTInitials: null is ignored, uppercase goes to TORVORIA_CP and
        /// lowercase to TORVORIA_CP_LOWER, and errors are only logged.
        /// </summary>
        public string CPInitials
        {
            set
            {
                if (value == null)
                    return;

                try
                {
                    SetRepeatBookmarkText(value.ToUpper(), BK_CP_INITIALS);
                    SetRepeatBookmarkText(value.ToLower(), BK_CP_INITIALS_LOWER);
                }
                catch (Exception exc)
                {
                    log.Error("DocumentManager", exc);
                }
            }
        }
        /// <summary>
        /// Write-only, with no null guard. If the first write completes with a null value, the
        /// ToUpper call then throws inside the try, so the upper twin is left unwritten and the
        /// error is logged.
        /// </summary>
        public string CPSignature
        {
            set
            {
                try
                {
                    SetRepeatBookmarkText(value, BK_CP_SIGNATURE);
                    SetRepeatBookmarkText(value.ToUpper(), BK_CP_SIGNATURE_UPPER);
                }
                catch (Exception exc)
                {
                    log.Error("DocumentManager", exc);
                }
            }
        }
        /// <summary>
        /// Null-to-empty getter. The setter also fills the _UPPER twin, so the value must be
        /// non-null.
        /// </summary>
        public string CPFirstName
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_CP_FNAME);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CP_FNAME);
                SetRepeatBookmarkText(value.ToUpper(), BK_CP_FNAME_UPPER);
            }
        }
        /// <summary>
        /// Same shape as CPFirstName, for the middle name.
        /// </summary>
        public string CPMiddleName
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_CP_MNAME);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CP_MNAME);
                SetRepeatBookmarkText(value.ToUpper(), BK_CP_MNAME_UPPER);
            }
        }
        /// <summary>
        /// Same shape as CPFirstName, for the last name.
        /// </summary>
        public string CPLastName
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_CP_LNAME);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CP_LNAME);
                SetRepeatBookmarkText(value.ToUpper(), BK_CP_LNAME_UPPER);
            }
        }
        /// <summary>
        /// The suffix has no _UPPER twin, so this setter writes one bookmark and its numbered
        /// copies.
        /// </summary>
        public string CPSuffix
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_CP_SUFFIX);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_CP_SUFFIX);
            }
        }
        /// <summary>
        /// The getter distinguishes two outcomes: an absent bookmark gives an empty string, while a
        /// failed read gives null after an error log.
        /// </summary>
        public string MRN
        {
            get
            {
                try
                {
                    string value = oWord.GetBookmarkText(BK_MRN);
                    if (value == null)
                        value = "";
                    return value;
                }
                catch (Exception exc)
                {
                    log.Error("DocumentManager", exc);
                    return null;
                }
            }
            set
            {
                try
                {
                    // Setter failures are logged as errors and not rethrown.
                    SetRepeatBookmarkText(value, BK_MRN);
                }
                catch (Exception exc)
                {
                    log.Error("DocumentManager", exc);
                }
            }
        }
        /// <summary>
        /// The full patient name and its _UPPER twin. The other name layouts are separate
        /// properties that the caller sets independently.
        /// </summary>
        public string Name
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_NAME);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_NAME);
                SetRepeatBookmarkText(value.ToUpper(), BK_NAME_UPPER);
            }
        }
        /// <summary>
        /// First-and-last layout, written together with its upper twin.
        /// </summary>
        public string NameFirstAndLast
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_NAME_FIRSTANDLAST);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_NAME_FIRSTANDLAST);
                SetRepeatBookmarkText(value.ToUpper(), BK_NAME_FIRSTANDLAST_UPPER);
            }
        }
        /// <summary>
        /// Middle-initial layout of the full name, written together with its upper twin.
        /// </summary>
        public string NameMiddleInitial
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_NAME_MIDDLEINITIAL);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_NAME_MIDDLEINITIAL);
                SetRepeatBookmarkText(value.ToUpper(), BK_NAME_MIDDLEINITIAL_UPPER);
            }
        }
        /// <summary>
        /// Last-name-first layouts: each writes its own bookmark and upper twin, with no value
        /// derived from FirstName or LastName.
        /// </summary>
        public string NameLastNameFirst
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_NAME_LASTFIRST);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_NAME_LASTFIRST);
                SetRepeatBookmarkText(value.ToUpper(), BK_NAME_LASTFIRST_UPPER);
            }
        }
        public string NameLastNameFirstNoMiddle
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_NAME_LASTFIRST_NOMIDDLE);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_NAME_LASTFIRST_NOMIDDLE);
                SetRepeatBookmarkText(value.ToUpper(), BK_NAME_LASTFIRST_NOMIDDLE_UPPER);
            }
        }
        public string NameLastNameFirstMiddleInitial
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_NAME_LASTFIRST_MIDDLEINITIAL);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_NAME_LASTFIRST_MIDDLEINITIAL);
                SetRepeatBookmarkText(value.ToUpper(), BK_NAME_LASTFIRST_MIDDLEINITIAL_UPPER);
            }
        }
        /// <summary>
        /// The getter reads the bookmark, not the firstName field.
        /// </summary>
        public string FirstName
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_FIRST_NAME);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                // The field is stored before the writes, so it holds the value even if a bookmark
                // write then throws.
                firstName = value;
                SetRepeatBookmarkText(value, BK_FIRST_NAME);
                SetRepeatBookmarkText(value.ToUpper(), BK_FIRST_NAME_UPPER);
            }
        }
        /// <summary>
        /// Raw getter. The setter writes the middle name and its upper twin, so the value must be
        /// non-null.
        /// </summary>
        public string MiddleName
        {
            get
            {
                return oWord.GetBookmarkText(BK_MIDDLE_NAME);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_MIDDLE_NAME);
                SetRepeatBookmarkText(value.ToUpper(), BK_MIDDLE_NAME_UPPER);
            }
        }
        /// <summary>
        /// A single bookmark with no upper twin.
        /// </summary>
        public string MiddleInitial
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_MIDDLE_INITIAL);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_MIDDLE_INITIAL);
            }
        }
        public string LastName
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_LAST_NAME);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                // LastName and LastNameWithTitle share this field, so whichever setter runs last
                // leaves its value here.
                lastName = value;
                SetRepeatBookmarkText(value, BK_LAST_NAME);
                SetRepeatBookmarkText(value.ToUpper(), BK_LAST_NAME_UPPER);
            }
        }
        /// <summary>
        /// Writes only TORVORIA_NAME_WITHTITLE, but it overwrites the lastName field that LastName
        /// also sets.
        /// </summary>
        public string LastNameWithTitle
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_NAME_WITH_TITLE);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                lastName = value;
                SetRepeatBookmarkText(value, BK_NAME_WITH_TITLE);
            }
        }
        /// <summary>
        /// Short date of birth, with the null-to-empty getter.
        /// </summary>
        public string DOB
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_DOB);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DOB);
            }
        }
        /// <summary>
        /// Raw getter. The setter writes the long DOB and its _UPPER twin.
        /// </summary>
        public string LongDOB
        {
            get
            {
                return oWord.GetBookmarkText(BK_DOB_LONG);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DOB_LONG);
                SetRepeatBookmarkText(value.ToUpper(), BK_DOB_LONG_UPPER);
            }
        }
        /// <summary>
        /// Suffix form of the DOB, with the null-to-empty getter and an upper twin on set.
        /// </summary>
        public string LongDOBWithSuffix
        {
            get
            {
                string value = oWord.GetBookmarkText(BK_DOB_LONG_SUFFIX);
                if (value == null)
                    value = "";
                return value;
            }
            set
            {
                SetRepeatBookmarkText(value, BK_DOB_LONG_SUFFIX);
                SetRepeatBookmarkText(value.ToUpper(), BK_DOB_LONG_SUFFIX_UPPER);
            }
        }
        /// <summary>
        /// Write-only. As with MTInitials, null is ignored and write errors are only logged.
        /// </summary>
        public string Age
        {
            set
            {
                if (value == null)
                    return;

                try
                {
                    SetRepeatBookmarkText(value, BK_AGE);
                }
                catch (Exception exc)
                {
                    log.Error("DocumentManager", exc);
                }
            }
        }
        /// <summary>
        /// Raw getter and plain repeat setter for the patient notes.
        /// </summary>
        public string Notes
        {
            get
            {
                return oWord.GetBookmarkText(BK_PATIENT_NOTES);
            }
            set
            {
                SetRepeatBookmarkText(value, BK_PATIENT_NOTES);
            }
        }
        /// <summary>
        /// A fallback pair that reads TORVORIA_SEX before TORVORIA_GENDER, with the ReportType
        /// rules for when an exception is rethrown.
        /// </summary>
        public string PatientSex
        {
            get
            {
                Exception[] exceptions = new Exception[2];

                string value = null;
                try
                {
                    value = oWord.GetBookmarkText(BK_PATIENT_SEX);
                }
                catch (Exception exc)
                {
                    exceptions[0] = exc;
                }
                if (value == null)
                {
                    try
                    {
                        value = oWord.GetBookmarkText(BK_PATIENT_GENDER);
                    }
                    catch (Exception exc)
                    {
                        exceptions[1] = exc;
                    }
                    if (value == null)
                        value = "";
                }

                if (string.IsNullOrEmpty(value))
                {
                    foreach (Exception exc in exceptions)
                    {
                        if (exc != null)
                            throw exc;
                    }
                }

                return value;
            }
            // Both names are written before the first captured exception, if any, is rethrown.
            set
            {
                Exception[] exceptions = new Exception[2];
                try
                {
                    SetRepeatBookmarkText(value, BK_PATIENT_SEX);
                }
                catch (Exception exc)
                {
                    exceptions[0] = exc;
                }
                try
                {
                    SetRepeatBookmarkText(value, BK_PATIENT_GENDER);
                }
                catch (Exception exc)
                {
                    exceptions[1] = exc;
                }

                foreach (Exception exc in exceptions)
                {
                    if (exc != null)
                        throw exc;
                }
            }
        }
        /// <summary>
        /// Reads TORVORIA_SEX_LONG, then TORVORIA_GENDER_LONG. The setter also fills
        /// TORVORIA_SEX_LONG_UPPER, which the getter does not read.
        /// </summary>
        public string PatientSexLong
        {
            get
            {
                Exception[] exceptions = new Exception[2];

                string value = null;
                try
                {
                    value = oWord.GetBookmarkText(BK_PATIENT_SEX_LONG);
                }
                catch (Exception exc)
                {
                    exceptions[0] = exc;
                }
                if (value == null)
                {
                    try
                    {
                        value = oWord.GetBookmarkText(BK_PATIENT_GENDER_LONG);
                    }
                    catch (Exception exc)
                    {
                        exceptions[1] = exc;
                    }
                    if (value == null)
                        value = "";
                }

                if (string.IsNullOrEmpty(value))
                {
                    foreach (Exception exc in exceptions)
                    {
                        if (exc != null)
                            throw exc;
                    }
                }

                return value;
            }
            set
            {
                // Three slots, one per write, in the order SEX_LONG, SEX_LONG_UPPER, GENDER_LONG.
                // The first non-null exception is the one thrown.
                Exception[] exceptions = new Exception[3];
                try
                {
                    SetRepeatBookmarkText(value, BK_PATIENT_SEX_LONG);
                }
                catch (Exception exc)
                {
                    exceptions[0] = exc;
                }
                try
                {
                    // A null value makes ToUpper throw here. That exception is captured in slot 1
                    // like a bookmark failure, the GENDER_LONG write still runs, and it is
                    // rethrown unless slot 0 already holds an exception.
                    SetRepeatBookmarkText(value.ToUpper(), BK_PATIENT_SEX_LONG_UPPER);
                }
                catch (Exception exc)
                {
                    exceptions[1] = exc;
                }
                try
                {
                    SetRepeatBookmarkText(value, BK_PATIENT_GENDER_LONG);
                }
                catch (Exception exc)
                {
                    exceptions[2] = exc;
                }
                foreach (Exception exc in exceptions)
                {
                    if (exc != null)
                        throw exc;
                }
            }
        }
        #endregion Public Properties

        /// <summary>
        /// Keeps the given wrapper for all later reads and writes and clears the remembered names.
        /// The log used throughout is not declared in this class and comes through ManagerBase.
        /// </summary>
        public DocumentManager(Wrappers.WordObject word)
            : base(true)
        {
            oWord = word;
            firstName = null;
            lastName = null;
        }

        #region Public Functions
        #endregion

        #region Private Functions
        /// <summary>
        /// Writes the value to bkname and then to bkname1 through bkname20. It returns true if any
        /// of those writes reported success; the property setters ignore the result.
        /// </summary>
        private bool SetRepeatBookmarkText(string val, string bkname)
        {
            // The base value is adjusted first, and the numbered copies start from this adjusted
            // text, not from the caller's original.
            val = DetermineCorrectBookmarkValue(val, bkname);

            // This write sits outside the try, so an exception from it, or from the adjustment
            // above, propagates to the property setter.
            bool pass = oWord.SetBookmarkText(val, bkname);
            // Example with BK_END at 20: for TORVORIA_MRN the loop tries TORVORIA_MRN1,
            // TORVORIA_MRN2 and onward up to TORVORIA_MRN20, unless the rule below stops it early.
            for (int i = 1; i <= BK_END; i++)
            {
                try
                {
                    string newbookmark = bkname + i.ToString();
                    // Each copy gets its own adjustment, because the copy's initial template text
                    // may hold a different date pattern from the base bookmark's. The input is the
                    // already-adjusted base value, which is used unchanged if it no longer parses
                    // as a date.
                    string newval = DetermineCorrectBookmarkValue(val, newbookmark);

                    bool currretPass = oWord.SetBookmarkText(newval, newbookmark);

                    // Once any write has succeeded, pass stays true.
                    if ((!pass) && currretPass)
                        pass = currretPass;

                    // Because BK_START is 1, a false at index 1 is tolerated; from index 2 on, the
                    // first write that reports false ends the scan. Example: with copies 1, 2 and
                    // 4 present, copies 1 and 2 are written, index 3 reports false, and copy 4 is
                    // left untouched.
                    if ((!currretPass) && i > BK_START)
                        break;
                }
                catch
                {
                }
            }

            // An exception in any numbered step is swallowed by the empty catch and skips the
            // break check, so the loop moves on to the next index. Only a false result stops it.
            return pass;
        }

        /// <summary>
        /// Uses the text a bookmark held when first seen as a date format. If that text is
        /// non-empty and val parses with Convert.ToDateTime, the result is the parsed date
        /// formatted with that text; otherwise val is returned as given.
        /// </summary>
        private string DetermineCorrectBookmarkValue(string val, string bkname)
        {
            // This read happens before the caller's write for this name, so on a name's first
            // visit it captures the template's own text.
            string existingValue = oWord.GetBookmarkText(bkname);

            // Only the first reading per name is kept. Later calls with the same name keep using
            // it, even after the bookmark has been overwritten with a real value.
            if (!Hacks.BookmarkHack.InitialBookmarkValues.ContainsKey(bkname))
                Hacks.BookmarkHack.InitialBookmarkValues.Add(bkname, existingValue);

            string tmp;
            // A case-sensitive substring test on the name, so numbered names such as
            // TORVORIA_DOB_LONG_UPPER3 also count.
            bool ToUpper = bkname.Contains("UPPER");

            // Null or empty initial text means there is no pattern, so val passes through
            // untouched.
            if (Hacks.BookmarkHack.InitialBookmarkValues[bkname] != null && Hacks.BookmarkHack.InitialBookmarkValues[bkname] != "")
            {
                try
                {
                    // Convert.ToDateTime parses using the current culture, and ToString applies
                    // the recorded text as a date format string.
                    tmp = Convert.ToDateTime(val).ToString(Hacks.BookmarkHack.InitialBookmarkValues[bkname]);
                    if (ToUpper) tmp = tmp.ToUpper();
                }
                catch
                {
                    // Any parse or format failure falls back to the unformatted input, so non-date
                    // values such as names are written as given, even into bookmarks that carry a
                    // pattern.
                    tmp = val;
                }
                val = tmp;
            }
            return val;
        }
        #endregion
        /// <summary>
        /// The index above which a false from a numbered write ends the scan in
        /// SetRepeatBookmarkText. With a value of 1, only index 1 may report false without stopping
        /// it.
        /// </summary>
        private const int BK_START = 1;
        /// <summary>
        /// The highest numbered suffix tried, so each bookmark gets at most 20 numbered copies
        /// beyond the base one.
        /// </summary>
        private const int BK_END = 20;
    }
}
