/*
 * Holds first, middle and last name parts that can only be read after construction, formats them
 * into several display layouts, and compares them by value. ToString picks a layout from
 * NameFormat, drops or abbreviates the middle name when it is null or empty, and can upper-case
 * the result. The == and != operators handle null references themselves and otherwise defer to
 * Equals, which compares all three parts.
 */
using System;

namespace TORVORIA.BusinessObjects.Entities
{
    public class PatientName
    {
        public enum NameFormat
        {
            Full = 0,                           // John Doe
            Full_MiddleInitial = 1,             // John J. Doe
            Full_FirstAndLast = 2,              // John Doe (no middle initial)
            Full_LastNameFirst = 3,             // Doe, John
            Full_LastNameFirst_NoMiddle = 4,    //Doe, John  (no middle initial)
            Full_LastNameFirst_MiddleInitial = 5//Doe, John  (middle initial)
        }

        private string first;
        private string middle;
        private string last;

        public PatientName(string first, string middle, string last)
        {
            this.first = first;
            this.middle = middle;
            this.last = last;
        }

        #region Properties
        public string First
        {
            get { return first; }
        }

        public string Middle
        {
            get { return middle; }
        }

        public string Last
        {
            get { return last; }
        }
        #endregion

        public string ToString(NameFormat format)
        {
            return ToString(format, false);
        }

        /// <summary>
        /// Builds the text by concatenation, so a null first or last name adds nothing. For
        /// example, first John, middle James and last Doe give "John J. Doe" for Full_MiddleInitial
        /// and "Doe, John J." for Full_LastNameFirst_MiddleInitial. A value outside the enum
        /// returns an empty string.
        /// </summary>
        public string ToString(NameFormat format, bool upperCase)
        {
            string result = "";
            switch (format)
            {
                case NameFormat.Full:
                    result = first + " ";
                    if (!string.IsNullOrEmpty(middle))
                    {
                        result += middle + " ";
                    }
                    result += last;
                    break;
                case NameFormat.Full_MiddleInitial:
                    result = first + " ";
                    if (!string.IsNullOrEmpty(middle))
                    {
                        result += middle[0].ToString() + ". ";
                    }
                    result += last;
                    break;                
                case NameFormat.Full_FirstAndLast:
                    // Ignores the middle name entirely, so it gives the same text as Full does
                    // when middle is empty.
                    result = first + " " + last;
                    break;
                case NameFormat.Full_LastNameFirst:
                    result = last + ", " + first;
                    if (!string.IsNullOrEmpty(middle))
                    {
                        result += " " + middle;
                    }
                    break;
                case NameFormat.Full_LastNameFirst_MiddleInitial:
                    result = last + ", " + first;
                    if (!string.IsNullOrEmpty(middle))
                    {
                        result += " " + middle[0].ToString() + ".";
                    }
                    break;
                case NameFormat.Full_LastNameFirst_NoMiddle:
                    result = last + ", " + first;
                    break;
            }

            // ToUpper follows the current culture's casing rules.
            if (upperCase)
            {
                result = result.ToUpper();
            }

            return result;
        }

        public static bool operator ==(PatientName x, PatientName y)
        {
            // Casting to object makes these null checks compare references, which avoids a
            // recursive call into this operator.
            if ((object)x == null)
            {
                if ((object)y == null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return x.Equals(y);
            }
        }

        public static bool operator !=(PatientName x, PatientName y)
        {
            if ((object)x == null)
            {
                if ((object)y == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return !x.Equals(y);
            }
        }

        /// <summary>
        /// Requires the exact runtime type PatientName, so an instance of a derived class never
        /// equals one. The string comparisons are ordinal and case-sensitive, so a null middle name
        /// does not equal an empty one.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null && obj.GetType() == typeof(PatientName))
            {
                PatientName other = (PatientName)obj;
                if (other.First == this.First 
                    && other.Last == this.Last 
                    && other.Middle == this.Middle)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Copies the three string references into a new instance. Strings are immutable, so the
        /// copy cannot be changed through the original.
        /// </summary>
        public PatientName Clone()
        {
            return new PatientName(this.first, this.middle, this.last);
        }
    }
}
