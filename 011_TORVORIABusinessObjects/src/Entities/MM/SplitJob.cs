/*
 * Holds one job record of numeric IDs, an optional visit number and date, text values and a
 * one-character flag, and moves it to and from a single text line of 19 values joined by "|^|".
 * ToString writes that line, the string constructor reads it back, and Clone chains the two to
 * copy a job. Every property setter sets the change mark when it receives a different value, while
 * Initialize and the field-setting constructors leave the mark false. Equals compares every stored
 * value except the change mark, and the == and != operators handle nulls before routing through
 * Equals.
 */
using System;
using System.Text;

namespace TORVORIA.BusinessObjects.Entities.MM
{
    public class SplitJob
    {
        private int templateID;
        private int locationID;
        private int attendingProvider;
        private int coSigner;
        private long? visitID;
        private DateTime? dov;
        private string mrn;
        private string reportType;
        private string clinicNote;
        private string icd9;
        private string custom_a;
        private string custom_b;
        private string custom_c;
        private string custom_d;
        private string custom_e;
        private string custom_f;
        private string custom_g;
        /// <summary>
        /// Set by any property setter that receives a new value; only the HasChanges setter,
        /// Initialize and the string constructor can set it back to false.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// Defaults to 'N' from Initialize; the string form holds it as exactly one character.
        /// </summary>
        private char flag;
        /// <summary>
        /// Kept as an array because this String.Split overload takes separator strings only as an
        /// array. ToString writes sep[0] between values, so a stored text value that contains it
        /// shifts every later value when parsed.
        /// </summary>
        private string[] sep = { "|^|" };

        /// <summary>
        /// Each member's numeric value equals the position of the matching value in the serialized
        /// string, from TemplateID at 0 to Cosigner at 18.
        /// </summary>
        public enum SplitJobFields
        {
            TemplateID,
            VisitID,
            DOV,
            MRN,
            ReportType,
            ClinicNote,
            ICD9,
            Custom_A,
            Custom_B,
            Custom_C,
            Custom_D,
            Custom_E,
            Custom_F,
            Custom_G,
            HasChanges,
            LocationID,
            Flag,
            AttendingProvider,
            Cosigner
        }

        /// <summary>
        /// Relies on Initialize alone: zero IDs, null visit, date and text, flag 'N', and no change
        /// mark.
        /// </summary>
        public SplitJob()
        {
            Initialize();
        }

        /// <summary>
        /// The four field-setting constructors differ only in how many trailing values they take;
        /// each calls Initialize first so that omitted values keep their defaults and the record
        /// starts unchanged.
        /// </summary>
        [Obsolete]
        public SplitJob(int templateID, string mrn, long? visitID, DateTime? dov,
            string reportType, string clinicNote, string icd9, string custom_a,
            string custom_b, string custom_c, string custom_d, string custom_e,
            string custom_f, string custom_g)
        {
            Initialize();
            this.templateID = templateID;
            this.mrn = mrn;
            this.visitID = visitID;
            this.dov = dov;
            this.reportType = reportType;
            this.clinicNote = clinicNote;
            this.icd9 = icd9;
            this.custom_a = custom_a;
            this.custom_b = custom_b;
            this.custom_c = custom_c;
            this.custom_d = custom_d;
            this.custom_e = custom_e;
            this.custom_f = custom_f;
            this.custom_g = custom_g;
        }

        [Obsolete]
        public SplitJob(int templateID, string mrn, long? visitID, DateTime? dov,
            string reportType, string clinicNote, string icd9, string custom_a,
            string custom_b, string custom_c, string custom_d, string custom_e,
            string custom_f, string custom_g, int? locationID, char? flag)
        {
            Initialize();
            this.templateID = templateID;
            this.mrn = mrn;
            this.visitID = visitID;
            this.dov = dov;
            this.reportType = reportType;
            this.clinicNote = clinicNote;
            this.icd9 = icd9;
            this.custom_a = custom_a;
            this.custom_b = custom_b;
            this.custom_c = custom_c;
            this.custom_d = custom_d;
            this.custom_e = custom_e;
            this.custom_f = custom_f;
            this.custom_g = custom_g;
            // A null argument leaves the Initialize default, 0 for the location and 'N' for the
            // flag.
            if (locationID.HasValue)
                this.locationID = locationID.Value;
            if (flag.HasValue)
                this.flag = flag.Value;
        }

        [Obsolete]
        public SplitJob(int templateID, string mrn, long? visitID, DateTime? dov,
            string reportType, string clinicNote, string icd9, string custom_a,
            string custom_b, string custom_c, string custom_d, string custom_e,
            string custom_f, string custom_g, int? locationID, char? flag, int? attendingDoctor)
        {
            Initialize();
            this.templateID = templateID;
            this.mrn = mrn;
            this.visitID = visitID;
            this.dov = dov;
            this.reportType = reportType;
            this.clinicNote = clinicNote;
            this.icd9 = icd9;
            this.custom_a = custom_a;
            this.custom_b = custom_b;
            this.custom_c = custom_c;
            this.custom_d = custom_d;
            this.custom_e = custom_e;
            this.custom_f = custom_f;
            this.custom_g = custom_g;
            if (locationID.HasValue)
                this.locationID = locationID.Value;
            if (flag.HasValue)
                this.flag = flag.Value;
            // Fills the same field that the AttendingDoctor property and the later constructor's
            // attendingProvider argument use.
            if (attendingDoctor.HasValue)
                attendingProvider = attendingDoctor.Value;
        }

        /// <summary>
        /// Takes every stored value except the change mark; fields are assigned directly rather
        /// than through the setters, so HasChanges stays false.
        /// </summary>
        public SplitJob(int templateID, string mrn, long? visitID, DateTime? dov,
            string reportType, string clinicNote, string icd9, string custom_a,
            string custom_b, string custom_c, string custom_d, string custom_e,
            string custom_f, string custom_g, int? locationID, char? flag, int? attendingProvider, int? coSigner)
        {
            Initialize();
            this.templateID = templateID;
            this.mrn = mrn;
            this.visitID = visitID;
            this.dov = dov;
            this.reportType = reportType;
            this.clinicNote = clinicNote;
            this.icd9 = icd9;
            this.custom_a = custom_a;
            this.custom_b = custom_b;
            this.custom_c = custom_c;
            this.custom_d = custom_d;
            this.custom_e = custom_e;
            this.custom_f = custom_f;
            this.custom_g = custom_g;
            if (locationID.HasValue)
                this.locationID = locationID.Value;
            if (flag.HasValue)
                this.flag = flag.Value;
            if (attendingProvider.HasValue)
                this.attendingProvider = attendingProvider.Value;
            if (coSigner.HasValue)
                this.coSigner = coSigner.Value;
        }

        /// <summary>
        /// Reads the text ToString produces. The first 15 values must be present and the first must
        /// be an integer, or this constructor throws; values 15 to 18 are optional, so a string
        /// with only 15 values loads with default location, flag, provider and co-signer.
        /// </summary>
        public SplitJob(string serialized)
        {
            // StringSplitOptions.None keeps empty entries, so a null value written as nothing
            // still occupies its slot and every later index stays aligned.
            string[] fields = serialized.Split(sep, StringSplitOptions.None);
            // Runs after the split but before any assignment, so each value below that fails to
            // parse falls back to its Initialize default.
            Initialize();
            this.templateID = Convert.ToInt32(fields[0]);
            try
            {
                // ToString writes a null visit ID as nothing, and Convert.ToInt64 rejects the
                // empty string with FormatException; the catch turns that back into null.
                this.visitID = Convert.ToInt64(fields[1]);
            }
            catch
            {
                this.visitID = null;
            }
            try
            {
                // Parsed with the current culture, the same culture ToString used to format it; an
                // empty value becomes null as with the visit ID.
                this.dov = Convert.ToDateTime(fields[2]);
            }
            catch
            {
                this.dov = null;
            }
            // Text values are taken as written, so a null that ToString wrote as nothing comes
            // back as an empty string, not null.
            this.mrn = fields[3];
            this.reportType = fields[4];
            this.clinicNote = fields[5];
            this.icd9 = fields[6];
            this.custom_a = fields[7];
            this.custom_b = fields[8];
            this.custom_c = fields[9];
            this.custom_d = fields[10];
            this.custom_e = fields[11];
            this.custom_f = fields[12];
            this.custom_g = fields[13];
            try
            {
                // Accepts the "True" or "False" that StringBuilder writes for a bool; anything
                // else leaves the change mark false.
                this.hasChanges = Convert.ToBoolean(fields[14]);
            }
            catch
            {
                this.hasChanges = false;
            }
            // Each optional value is read only when the split produced enough entries, and a value
            // that fails to parse is ignored and keeps its default.
            if (fields.Length > 15)
            {
                try
                {

                    this.locationID = Convert.ToInt32(fields[15]);
                }
                catch
                { }
            }
            if (fields.Length > 16)
            {
                try
                {
                    // Convert.ToChar needs a string of exactly one character; an empty or longer
                    // value throws and the flag stays 'N'.
                    this.flag = Convert.ToChar(fields[16]);
                }
                catch
                { }
            }
            if (fields.Length > 17)
            {
                try
                {
                    this.attendingProvider = Convert.ToInt32(fields[17]);
                }
                catch
                { }
            }
            if (fields.Length > 18)
            {
                try
                {
                    this.coSigner = Convert.ToInt32(fields[18]);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Every setter below follows one rule: assigning a value equal to the current one does
        /// nothing, while a different one is stored and sets the change mark.
        /// </summary>
        public int TemplateID
        {
            get { return templateID; }
            set
            {
                if (templateID != value)
                {
                    hasChanges = true;
                    templateID = value;
                }
            }
        }

        public string MRN
        {
            get { return mrn; }
            set
            {
                // String != compares content, so assigning an equal string held in another
                // instance does not mark a change.
                if (mrn != value)
                {
                    hasChanges = true;
                    mrn = value;
                }
            }
        }

        public long? VisitID
        {
            get { return visitID; }
            set
            {
                // Nullable comparison treats null against null as equal and null against any
                // number as different.
                if (visitID != value)
                {
                    hasChanges = true;
                    visitID = value;
                }
            }
        }

        public DateTime? DOV
        {
            get { return dov; }
            set
            {
                if (dov != value)
                {
                    hasChanges = true;
                    dov = value;
                }
            }
        }

        public string ReportType
        {
            get { return reportType; }
            set
            {
                if (reportType != value)
                {
                    hasChanges = true;
                    reportType = value;
                }
            }
        }

        public string ClinicNote
        {
            get { return clinicNote; }
            set
            {
                if (clinicNote != value)
                {
                    hasChanges = true;
                    clinicNote = value;
                }
            }
        }

        public string ICD9
        {
            get { return icd9; }
            set
            {
                if (icd9 != value)
                {
                    hasChanges = true;
                    icd9 = value;
                }
            }
        }

        public string Custom_A
        {
            get { return custom_a; }
            set
            {
                if (custom_a != value)
                {
                    hasChanges = true;
                    custom_a = value;
                }
            }
        }

        public string Custom_B
        {
            get { return custom_b; }
            set
            {
                if (custom_b != value)
                {
                    hasChanges = true;
                    custom_b = value;
                }
            }
        }

        public string Custom_C
        {
            get { return custom_c; }
            set
            {
                if (custom_c != value)
                {
                    hasChanges = true;
                    custom_c = value;
                }
            }
        }

        public string Custom_D
        {
            get { return custom_d; }
            set
            {
                if (custom_d != value)
                {
                    hasChanges = true;
                    custom_d = value;
                }
            }
        }

        public string Custom_E
        {
            get { return custom_e; }
            set
            {
                if (custom_e != value)
                {
                    hasChanges = true;
                    custom_e = value;
                }
            }
        }

        public string Custom_F
        {
            get { return custom_f; }
            set
            {
                if (custom_f != value)
                {
                    hasChanges = true;
                    custom_f = value;
                }
            }
        }

        public string Custom_G
        {
            get { return custom_g; }
            set
            {
                if (custom_g != value)
                {
                    hasChanges = true;
                    custom_g = value;
                }
            }
        }

        /// <summary>
        /// Writable directly, the only way besides Initialize or a new instance to clear the mark
        /// once a setter has set it; it is also written into the serialized string, so it survives
        /// Clone.
        /// </summary>
        public bool HasChanges
        {
            get { return hasChanges; }
            set { hasChanges = value; }
        }

        /// <summary>
        /// Same text as ToString, in the format the string constructor reads.
        /// </summary>
        public string Serialized
        {
            get { return this.ToString(); }
        }

        public int LocationID
        {
            get { return locationID; }
            set
            {
                if (locationID != value)
                {
                    hasChanges = true;
                    locationID = value;
                }
            }
        }

        public char Flag
        {
            get { return flag; }
            set
            {
                if (flag != value)
                {
                    hasChanges = true;
                    flag = value;
                }
            }
        }

        /// <summary>
        /// Reads and writes the attendingProvider field, the value the newest constructor and the
        /// string form call attending provider.
        /// </summary>
        public int AttendingDoctor
        {
            get { return attendingProvider; }
            set
            {
                if (attendingProvider != value)
                {
                    hasChanges = true;
                    attendingProvider = value;
                }
            }
        }

        public int CoSigner
        {
            get { return coSigner; }
            set
            {
                if (coSigner != value)
                {
                    hasChanges = true;
                    coSigner = value;
                }
            }
        }

        #region Private methods

        /// <summary>
        /// Resets every field to its default; constructors call it first so values they do not set
        /// start from a known state.
        /// </summary>
        private void Initialize()
        {
            templateID = 0;
            visitID = null;
            dov = null;
            mrn = null;
            reportType = null;
            clinicNote = null;
            icd9 = null;
            custom_a = null;
            custom_b = null;
            custom_c = null;
            custom_d = null;
            custom_e = null;
            custom_f = null;
            custom_g = null;
            hasChanges = false;
            locationID = 0;
            flag = 'N';
            attendingProvider = 0;
            coSigner = 0;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Copies by writing the job to text and parsing it back, so the copy keeps the change
        /// mark, but null text values come back as empty strings.
        /// </summary>
        public SplitJob Clone()
        {
            return new SplitJob(Serialized);
        }

        /// <summary>
        /// Writes the 19 values in SplitJobFields order with sep[0] between them and none after the
        /// last. Nulls append nothing, so a job with template 5, no visit and no date begins
        /// "5|^||^||^|".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(templateID).Append(sep[0]);
            sb.Append(visitID).Append(sep[0]);
            sb.Append(dov).Append(sep[0]);
            sb.Append(mrn).Append(sep[0]);
            sb.Append(reportType).Append(sep[0]);
            sb.Append(clinicNote).Append(sep[0]);
            sb.Append(icd9).Append(sep[0]);
            sb.Append(custom_a).Append(sep[0]);
            sb.Append(custom_b).Append(sep[0]);
            sb.Append(custom_c).Append(sep[0]);
            sb.Append(custom_d).Append(sep[0]);
            sb.Append(custom_e).Append(sep[0]);
            sb.Append(custom_f).Append(sep[0]);
            sb.Append(custom_g).Append(sep[0]);
            // A bool is written as "True" or "False", the form Convert.ToBoolean reads back.
            sb.Append(hasChanges).Append(sep[0]);
            sb.Append(locationID).Append(sep[0]);
            sb.Append(flag).Append(sep[0]);
            sb.Append(attendingProvider).Append(sep[0]);
            sb.Append(coSigner);
            return sb.ToString();
        }

        /// <summary>
        /// Casting to object keeps the null checks from calling this operator again. Two nulls are
        /// equal and a null on only the left is unequal; a null on only the right reaches Equals,
        /// which returns false.
        /// </summary>
        public static bool operator ==(SplitJob x, SplitJob y)
        {
            if ((object)x == null)
            {
                if ((object)y == null)
                    return true;
                else
                    return false;
            }
            return (x.Equals(y));
        }

        /// <summary>
        /// Same null handling as ==, with every result negated.
        /// </summary>
        public static bool operator !=(SplitJob x, SplitJob y)
        {
            if ((object)x == null)
            {
                if ((object)y == null)
                    return false;
                else
                    return true;
            }
            return (!x.Equals(y));
        }

        /// <summary>
        /// Requires the exact type SplitJob, so an instance of a derived class never compares
        /// equal. The change mark is left out, so a job whose values were edited and then set back
        /// still equals one that was never edited.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null && obj.GetType() == typeof(SplitJob))
            {
                SplitJob targetObj = (SplitJob)obj;

                // The dates match only when both are null or both hold the same value.
                if (targetObj.TemplateID == this.templateID &&
                    targetObj.VisitID == this.visitID &&
                    ((targetObj.DOV != null && this.DOV != null &&
                        targetObj.DOV.Value == this.DOV.Value) ||
                        (targetObj.DOV == null && this.DOV == null)))
                {
                    if (targetObj.MRN == this.mrn &&
                        targetObj.ReportType == this.reportType &&
                        targetObj.ClinicNote == this.clinicNote &&
                        targetObj.ICD9 == this.ICD9 &&
                        targetObj.Custom_A == this.custom_a &&
                        targetObj.Custom_B == this.custom_b &&
                        targetObj.Custom_C == this.custom_c &&
                        targetObj.Custom_D == this.custom_d &&
                        targetObj.Custom_E == this.custom_e &&
                        targetObj.Custom_F == this.custom_f &&
                        targetObj.Custom_G == this.custom_g &&
                        targetObj.LocationID == this.locationID &&
                        targetObj.Flag == this.flag &&
                        targetObj.AttendingDoctor == this.attendingProvider &&
                        targetObj.CoSigner == this.coSigner)
                        return true;
                }
            }
            return false;
        }
        #endregion
    }
}
