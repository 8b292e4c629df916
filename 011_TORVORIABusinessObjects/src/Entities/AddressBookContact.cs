/*
 * Loads one address-book contact by its ID from the data layer and exposes it as a read-only
 * object with a JSON form. The constructor stores the ID and calls LoadData, which fills the
 * fields from the first returned row. The getters and ToJSON only read those fields afterward. The
 * addressBookID it reads is a long, the same type the AddressBook entity's constructor takes.
 */
using System;
using System.Data;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.DataAccess.P4;
namespace TORVORIA.BusinessObjects.Entities
{
	public class AddressBookContact : EntityBase
	{
		#region Protected Member Variables
		private long addressBookContactID;
		private long addressBookID;
		private string recepientName;
		private string recepientFaxNumber;
		private string recepientPhoneNumber;

		private string interfaceID;
		private string autoFaxTrigger;
		private bool toPrint;
		private bool autoFax;

		/// <summary>
		/// Nullable so a database null maps to null rather than 0.
		/// </summary>
		private int? practitionerID;
		#endregion

		#region Constructors
		public AddressBookContact(long addressBookContactID)
		{
			// Stored before LoadData runs, because LoadData queries by this ID.
			this.addressBookContactID = addressBookContactID;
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
			// Fully qualified because within this namespace the simple name AddressBook resolves
			// to the entity class, not the data-layer class. If no row comes back, every field
			// except the ID keeps its default.
			DataSet data = TORVORIA.DataAccess.P4.AddressBook.GetAddressBookContact(addressBookContactID);
			if (data.Tables[0].Rows.Count > 0)
			{
				DataRow row = data.Tables[0].Rows[0];

				// addressBookID, toPrint and autoFax are converted without a null check, so the
				// row is expected to carry values for them.
				this.addressBookID = Convert.ToInt64(row["addressBookID"]);
				// A database null in a text column becomes null rather than an empty string.
				this.recepientName = row.IsNull("recepientName") ? null : row["recepientName"].ToString();
				this.recepientFaxNumber = row.IsNull("recepientFaxNumber") ? null : row["recepientFaxNumber"].ToString();
				this.recepientPhoneNumber = row.IsNull("recepientPhoneNumber") ? null : row["recepientPhoneNumber"].ToString();

				this.toPrint = Convert.ToBoolean(row["toPrint"]);
				this.autoFax = Convert.ToBoolean(row["autoFax"]);

				this.autoFaxTrigger = row.IsNull("autoFaxTrigger") ? null : row["autoFaxTrigger"].ToString();
				this.interfaceID = row.IsNull("interfaceID") ? null : row["interfaceID"].ToString();

				// A null column gives a null ID. Otherwise the value goes through its string form,
				// so a stored 42 becomes "42" and then the int 42.
				if (row.IsNull("practitionerID"))
					this.practitionerID = null;
				else
					this.practitionerID = Convert.ToInt32(row["practitionerID"].ToString());
			}
		}
		public string ToJSON()
		{
			// Columns are added between StartJSONify and EndJSONify, and JSONString is read after
			// EndJSONify. The keys match the column names read in LoadData.
			this.StartJSONify();
			AddJSONColumn("addressBookContactID", addressBookContactID);
			AddJSONColumn("addressBookID", addressBookID);
			AddJSONColumn("recepientName", recepientName);
			AddJSONColumn("recepientFaxNumber", recepientFaxNumber);
			AddJSONColumn("recepientPhoneNumber", recepientPhoneNumber);
			
			AddJSONColumn("toPrint", toPrint);
			AddJSONColumn("autoFax", autoFax);
			
			AddJSONColumn("autoFaxTrigger", autoFaxTrigger);
			AddJSONColumn("interfaceID", interfaceID);
			AddJSONColumn("practitionerID", practitionerID);
			this.EndJSONify();
			return this.JSONString;
		}
		#endregion

		#region Public Properties
		public long AddressBookContactID
		{
			get { return this.addressBookContactID; }
		}
		public long AddressBookID
		{
			get { return this.addressBookID; }
		}
		public string RecepientName
		{
			get { return this.recepientName; }
		}
		public string RecepientFaxNumber
		{
			get { return this.recepientFaxNumber; }
		}
		public string RecepientPhoneNumber
		{
			get { return this.recepientPhoneNumber; }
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
		public int? PractitionerID
		{
			get
			{
				return practitionerID;
			}
		}
		#endregion
	}
}
