/*
 * Loads one row of office and recipient contact details for an abID/abcID pair and exposes it
 * through read-only properties. The constructor picks the data source from useWebServices. The
 * web-service path passes the user name and password hash along. The direct path calls
 * ClientReadAccess with only the two keys. Only the first row of the first returned table is used.
 * InitData runs before LoadData because LoadData assigns only non-null columns; any column it
 * skips keeps an empty string or false. With no row, HasData stays false and the fields are never
 * set.
 */
using System;
using System.Data;
using TORVORIA.DataAccess;
using TORVORIA.BusinessObjects.BaseClasses;

namespace TORVORIA.BusinessObjects.Entities
{
    /// <summary>
    /// 
    /// </summary>
    public class ABPracticePhysician : EntityBase
    {
        /// <summary>
        /// The string fields start null and become "" only once a row is found and InitData runs,
        /// so their values are meaningful only when HasData is true.
        /// </summary>
        private string officeName;
        private string officeLocation;
        private string officeFax;
        private string officePhone;
        private string address1;
        private string address2;
        private string address3;
        private string address4;
        private string city;
        private string state;
        private string zip;
        private string recepientName;
        private bool toPrint;
        private bool toFax;
        private bool autoFax;
        /// <summary>
        /// Becomes true only as the constructor's last step, after LoadData has returned without an
        /// exception.
        /// </summary>
        private bool hasData;

        public ABPracticePhysician(long abID, object abcID, bool useWebServices, string username, string pwdHash)
        {
            this.hasData = false;
            Initialize(useWebServices, username, pwdHash);
            DataSet theDataSet;
            // True routes the read through dataReadService with the caller's credentials; false
            // reads through ClientReadAccess, which here takes no credentials.
            if (useWebServices == true)
            {
                theDataSet = dataReadService.GetCCPracticePhysician(abID, abcID, username, pwdHash);
            }
            else
            {
                theDataSet = ClientReadAccess.GetCCPracticePhysician(abID, abcID);
            }

            // No table, or an empty first table, returns before InitData. The string fields stay
            // null and the flags false. For example, an abID with no matching record gives an
            // object whose OfficeName is null, not "".
            if (theDataSet.Tables.Count == 0 || theDataSet.Tables[0].Rows.Count == 0)
                return;

            InitData();
            // Only the first row is read; any further rows in the table are ignored.
            LoadData(theDataSet.Tables[0].Rows[0]);
            this.hasData = true;
        }

        /// <summary>
        /// Resets every field except hasData to "" or false, giving LoadData a baseline for columns
        /// that are null in the row.
        /// </summary>
        private void InitData()
        {
            officeName = "";
            officeLocation = "";
            officeFax = "";
            officePhone = "";
            address1 = "";
            address2 = "";
            address3 = "";
            address4 = "";
            city = "";
            state = "";
            zip = "";
            recepientName = "";
            toPrint = false;
            toFax = false;
            autoFax = false;
        }

        /// <summary>
        /// Copies each non-null column into its field, so a null column keeps the InitData default.
        /// The first eleven columns are read without a guard; a row lacking one makes IsNull throw
        /// and the constructor fail. The last four reads sit in try/catch. A missing column, or a
        /// value Convert.ToBoolean cannot handle, is ignored and the field keeps "" or false.
        /// </summary>
        private void LoadData(DataRow r)
        {
            if (!r.IsNull("officeName"))
            {
                officeName = r["officeName"].ToString();
            }
            if (!r.IsNull("officeLocation"))
            {
                officeLocation = r["officeLocation"].ToString();
            }            
            if (!r.IsNull("officeFax"))
            {
                officeFax = r["officeFax"].ToString();
            }            
            if (!r.IsNull("officePhone"))
            {
                officePhone = r["officePhone"].ToString();
            }            
            if (!r.IsNull("address1"))
            {
                address1 = r["address1"].ToString();
            }            
            if (!r.IsNull("address2"))
            {
                address2 = r["address2"].ToString();
            }            
            if (!r.IsNull("address3"))
            {
                address3 = r["address3"].ToString();
            }            
            if (!r.IsNull("address4"))
            {
                address4 = r["address4"].ToString();
            }
            if (!r.IsNull("city"))
            {
                city = r["city"].ToString();
            }
            if (!r.IsNull("state"))
            {
                state = r["state"].ToString();
            }
            if (!r.IsNull("zip"))
            {
                zip = r["zip"].ToString();
            }
            try
            {
                if (!r.IsNull("recepientName"))
                {
                    recepientName = r["recepientName"].ToString();
                }
            }
            catch { }

            try
            {
                if (!r.IsNull("toPrint"))
                {
                    // Convert.ToBoolean takes a bool, a number (nonzero gives true, so 1 gives
                    // true) or the strings "True"/"False". A string such as "yes" throws, the
                    // catch swallows it, and toPrint stays false.
                    toPrint = Convert.ToBoolean(r["toPrint"]);
                }
            }
            catch { }

            try
            {
                if (!r.IsNull("toFax"))
                {
                    toFax = Convert.ToBoolean(r["toFax"]);
                }
            }
            catch { }
            
            try
            {
                if (!r.IsNull("autoFax"))
                {
                    autoFax = Convert.ToBoolean(r["autoFax"]);
                }
            }
            catch { }
        }
        /// <summary>
        /// 
        /// </summary>
        public string OfficeName
        {
            get { return officeName; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string OfficeLocation
        {
            get { return officeLocation; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string OfficeFax
        {
            get { return officeFax; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string OfficePhone
        {
            get { return officePhone; }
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
        public string Address3
        {
            get { return address3; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Address4
        {
            get { return address4; }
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
        public string RecepientName
        {
            get { return recepientName; }
        }
        /// <summary>
        /// 
        /// </summary>
        public bool ToPrint
        {
            get { return toPrint; }
        }
        /// <summary>
        /// 
        /// </summary>
        public bool ToFax
        {
            get { return toFax; }
        }
        /// <summary>
        /// 
        /// </summary>
        public bool AutoFax
        {
            get { return autoFax; }
        }
        /// <summary>
        /// 
        /// </summary>
        public bool HasData
        {
            // False when the lookup returned no row; the other properties then return null strings
            // and false flags.
            get { return hasData; }
        }
    }
}
