/*
 * Loads one address-book record by its ID from the data layer and exposes it as a read-only object
 * that can also render itself as JSON. The constructor stores the ID and immediately calls
 * LoadData, which copies the first returned row into private fields. The getters and ToJSON only
 * read those fields. Nothing writes the fields after construction, so getting fresh data means
 * creating a new instance.
 */
using System;
using System.Data;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.DataAccess.P4;

namespace TORVORIA.BusinessObjects.Entities
{
	public class AddressBook : EntityBase
	{
		#region Protected Member Variables
		/// <summary>
		/// Set only by the constructor and never read back from the row, so it keeps the caller's
		/// value even when no row is found.
		/// </summary>
		private long addressBookID;
		private int officeID;
		private string officeName;
		private string officeLocation;
		private string officePhone;
		private string officeFax;
		private string address1;
		private string address2;
		private string address3;
		private string address4;
		private string city;
		private string state;
		private string zip;

		private string interfaceID;
		private string autoFaxTrigger;
		private bool toPrint;
		private bool autoFax;
		#endregion

		#region Constructors
		/// <summary>
		/// Reads the database synchronously, so each construction costs a round trip. An ID with no
		/// matching row still yields an object, with officeID 0, every string null and both flags
		/// false.
		/// </summary>
		public AddressBook(long addressBookID)
		{
			this.addressBookID = addressBookID;
			LoadData();
		}
		#endregion

		#region Utility Functions
		/// <summary>
		/// This populates all the member variables with the appropriate
		/// data from the database.
		/// </summary>
		private void LoadData()
		{
			// The data-layer class is fully qualified because inside this class the simple name
			// AddressBook binds to the entity itself.
			DataSet data = TORVORIA.DataAccess.P4.AddressBook.GetAddressBook(addressBookID);
			// Only the first row is used and any further rows are ignored. With no rows, every
			// field keeps its default.
			if (data.Tables[0].Rows.Count > 0)
			{
				DataRow row = data.Tables[0].Rows[0];


				// officeID, toPrint and autoFax are converted without the IsNull guard the text
				// columns get, so the data layer is expected to return them non-null.
				this.officeID = Convert.ToInt32(row["officeID"]);
				// A database null becomes a C# null rather than an empty string, so callers can
				// tell a missing value from a blank one.
				this.officeName = row.IsNull("officeName") ? null : row["officeName"].ToString();
				this.officeLocation = row.IsNull("officeLocation") ? null : row["officeLocation"].ToString();
				this.officePhone = row.IsNull("officePhone") ? null : row["officePhone"].ToString();
				this.officeFax = row.IsNull("officeFax") ? null : row["officeFax"].ToString();
				this.address1 = row.IsNull("address1") ? null : row["address1"].ToString();
				this.address2 = row.IsNull("address2") ? null : row["address2"].ToString();
				this.address3 = row.IsNull("address3") ? null : row["address3"].ToString();
				this.address4 = row.IsNull("address4") ? null : row["address4"].ToString();
				this.city = row.IsNull("city") ? null : row["city"].ToString();
				this.state = row.IsNull("state") ? null : row["state"].ToString();
				this.zip = row.IsNull("zip") ? null : row["zip"].ToString();

				this.toPrint = Convert.ToBoolean(row["toPrint"]);
				this.autoFax = Convert.ToBoolean(row["autoFax"]);

				this.autoFaxTrigger = row.IsNull("autoFaxTrigger") ? null : row["autoFaxTrigger"].ToString();
				this.interfaceID = row.IsNull("interfaceID") ? null : row["interfaceID"].ToString();
			}
		}
		public string ToJSON()
		{
			// Columns are added after StartJSONify and before EndJSONify, and JSONString is read
			// only after EndJSONify. The keys repeat the column names read in LoadData, plus the
			// addressBookID passed to the constructor.
			this.StartJSONify();
			AddJSONColumn("addressBookID", addressBookID);
			AddJSONColumn("officeID", officeID);
			AddJSONColumn("officeName", officeName);
			AddJSONColumn("officeLocation", officeLocation);
			AddJSONColumn("officePhone", officePhone);
			AddJSONColumn("officeFax", officeFax);
			AddJSONColumn("address1", address1);
			AddJSONColumn("address2", address2);
			AddJSONColumn("address3", address3);
			AddJSONColumn("address4", address4);
			AddJSONColumn("city", city);
			AddJSONColumn("state", state);
			AddJSONColumn("zip", zip);

			AddJSONColumn("toPrint", toPrint);
			AddJSONColumn("autoFax", autoFax);
			
			AddJSONColumn("autoFaxTrigger", autoFaxTrigger);
			AddJSONColumn("interfaceID", interfaceID);
			
			this.EndJSONify();
			return this.JSONString;
		}
		#endregion

		#region Public Properties
		public long AddressBookID
		{
			get { return this.addressBookID; }
		}
		public int OfficeID
		{
			get { return this.officeID; }
		}		
		public string OfficeName
		{
			get { return this.officeName; }
		}
		public string OfficeLocation
		{
			get { return this.officeLocation; }
		}
		public string OfficePhone
		{
			get { return this.officePhone; }
		}
		public string OfficeFax
		{
			get { return this.officeFax; }
		}
		public string Address1
		{
			get { return this.address1; }
		}
		public string Address2
		{
			get { return this.address2; }
		}
		public string Address3
		{
			get { return this.address3; }
		}
		public string Address4
		{
			get { return this.address4; }
		}
		public string City
		{
			get { return this.city; }
		}
		public string State
		{
			get { return this.state; }
		}
		public string Zip
		{
			get { return this.zip; }
		}
		public bool ToPrint
		{
			get { return this.toPrint; }
		}
		public bool AutoFax
		{
			get { return this.autoFax; }
		}
		public string AutoFaxTrigger
		{
			get 
			{
				return autoFaxTrigger; 
			}
		}
		public string InterfaceID
		{
			get 
			{
				return interfaceID;
			}
		}
		#endregion
	}
}
