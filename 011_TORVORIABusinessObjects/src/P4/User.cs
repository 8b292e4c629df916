/*
 * Loads one user's profile in the constructor and exposes it as read-only properties and as a JSON
 * string. The constructor fetches the details row through dataReader and copies its columns into
 * fields. Any failure is rethrown wrapped in one exception, so a User object exists only after a
 * successful load. PrimaryRoles is not stored: each read queries dataReader again.
 */
using System;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessObjects.P4
{
    /// <summary>
    /// 
    /// </summary>
    public class User : EntityBase
    {
        #region Databinding Variables
        /// <summary>
        /// Each starting value here is overwritten by the constructor, userID from its argument and
        /// the rest from the details row.
        /// </summary>
        uint userID = 0;
        uint locationID = 0;

        int timeZone = 0;

        string username = "";
        string prefix = "";
        string firstName = "";
        string middleName = "";
        string lastName = "";
        string suffix = "";
        string address1 = "";
        string address2 = "";
        string city = "";
        string state = "";
        string zip = "";
        string workPhone = "";
        string fax = "";
        string mobilePhone = "";
        string homePhone = "";
        string emailAddress = "";
        string smsEmailAddress = "";
        string specialty = "";
        string interfaceID = "";

        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <param name="userID"></param>
        public User(uint userID)
        {
            // Called with false and no user name or password hash, whereas ABPracticePhysician
            // forwards its caller's flag and credentials in these three positions.
            Initialize(false, null, null);
            this.userID = userID;

            try
            {
                // Takes the first UserDetails row. An unknown userID gives an empty table, and the
                // resulting index error is caught below like any other failure.
                BasicEntities.UserDetailsRow details = (BasicEntities.UserDetailsRow)dataReader.GetUserDetails(userID).UserDetails.Rows[0];
                username = details.Username;
                prefix = details.Prefix;
                firstName = details.FirstName;
                middleName = details.MiddleName;
                lastName = details.LastName;
                suffix = details.Suffix;
                address1 = details.Address1;
                address2 = details.Address2;
                city = details.City;
                state = details.State;
                zip = details.Zip;
                workPhone = details.WorkPhone;
                fax = details.Fax;
                mobilePhone = details.MobilePhone;
                homePhone = details.HomePhone;
                emailAddress = details.EmailAddress;
                smsEmailAddress = details.SMSEmailAddress;
                timeZone = details.TimeZone;
                locationID = (uint)details.LocationID;
                specialty = details.Specialty;
                interfaceID = details.InterfaceID;
            }
            catch (Exception ex)
            {
                // Every error, whether from the lookup or from reading a column, becomes one
                // Exception with this message. The original is kept as InnerException, so its type
                // and stack are still available.
                throw new Exception("Unable to retrieve user details", ex);
            }
        }

        #region Properties

        /// <summary>
        /// 
        /// </summary>
        public uint UserID
        {
            get { return userID; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Username
        {
            get { return username; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Prefix
        {
            get { return prefix; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string FirstName
        {
            get { return firstName; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string MiddleName
        {
            get { return middleName; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string LastName
        {
            get { return lastName; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Suffix
        {
            get { return suffix; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Address1
        {
            get { return address1; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Address2
        {
            get { return address2; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string City
        {
            get { return city; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string State
        {
            get { return state; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Zip
        {
            get { return zip; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string WorkPhone
        {
            get { return workPhone; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Fax
        {
            get { return fax; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string MobilePhone
        {
            get { return mobilePhone; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string HomePhone
        {
            get { return homePhone; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string EmailAddress
        {
            get { return emailAddress; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string SMSEmailAddress
        {
            get { return smsEmailAddress; }
        }
        /// <summary>
        /// 
        /// </summary>
        public int TimeZone
        {
            get { return timeZone; }
        }
        /// <summary>
        /// 
        /// </summary>
        public uint LocationID
        {
            get { return locationID; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Specialty
        {
            get { return specialty; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string InterfaceID
        {
            get { return interfaceID; }
        }

        #endregion

        /// <summary>
        /// Not cached: every read calls dataReader.GetUserPrimaryRoles, so two reads make two
        /// lookups and can differ if the roles change in between.
        /// </summary>
        public User.UserPrimaryRoles PrimaryRoles
        {
            get { return dataReader.GetUserPrimaryRoles(userID); }
        }

        /// <summary>
        /// 
        /// </summary>
        public string ToJSON()
        {
            // Calls the base class's StartJSONify, then one AddJSONColumn per field in the order
            // shown, then EndJSONify, and returns JSONString. PrimaryRoles is not among the keys
            // written.
            StartJSONify();
            AddJSONColumn("userID", this.userID);
            AddJSONColumn("username", this.username);
            AddJSONColumn("prefix", this.prefix);
            AddJSONColumn("firstName", this.firstName);
            AddJSONColumn("middleName", this.middleName);
            AddJSONColumn("lastName", this.lastName);
            AddJSONColumn("suffix", this.suffix);
            AddJSONColumn("address1", this.address1);
            AddJSONColumn("address2", this.address2);            
            AddJSONColumn("city", this.city);
            AddJSONColumn("state", this.state);
            AddJSONColumn("zip", this.zip);
            AddJSONColumn("workPhone", this.workPhone);
            AddJSONColumn("fax", this.fax);
            AddJSONColumn("mobilePhone", this.mobilePhone);
            AddJSONColumn("homePhone", this.homePhone);
            AddJSONColumn("emailAddress", this.emailAddress);
            AddJSONColumn("smsEmailAddress", this.smsEmailAddress);
            AddJSONColumn("timeZone", this.timeZone);
            AddJSONColumn("locationID", this.locationID);

            AddJSONColumn("specialty", specialty);
            AddJSONColumn("interfaceID", interfaceID);

            EndJSONify();

            return JSONString;
        }

        /// <summary>
        /// Each value is a single bit, so roles combine with |. For example, IsCareProvider |
        /// IsMTManager is 0x001 | 0x004 = 0x005, and HasFlag(IsMT) on it is false; None (0) means
        /// no role bit is set.
        /// </summary>
        [Flags]
        public enum UserPrimaryRoles
        {
            None = 0x000, IsCareProvider = 0x001, IsMT = 0x002, IsMTManager = 0x004
        }
    }
}
