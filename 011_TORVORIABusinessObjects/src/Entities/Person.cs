using System;
using System.Data;
using System.Text;

using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.BusinessObjects.Entities
{
	/// <summary>
	/// A user's name, contact details and rate, read from the user's person row (ReadData.GetPerson)
	/// or parsed from the pipe-separated form that ToString writes (the web service RegisterUser
	/// passes a new user that way).
	/// </summary>
	public class Person : BaseEntity
	{
		private int userID;
		private string username;
		private string title;
		private string officialTitle;
		private string firstName;
		private string middleName;
		private string lastName;
		private string address1;
		private string address2;
		private string city;
		private string state;
		private string zip;
		private string workPhone;
		private string fax;
		private string mobilePhone;
		private string homePhone;
		private string email;
		private string smsEmail;
		private int timeZone;
		private decimal ratePerLine;

		#region Constructors
		public Person()
			: base()
		{
		}

		public Person(string input)
			: base()
		{
			ParsePersonValues(input);
		}

		public Person(int userID, bool useWebServices, string userName, string pwdHash)
			: base()
		{
			dataReader = new ReadData(useWebServices, userName, pwdHash);
			LoadPersonValues(dataReader.GetPerson(userID));
		}

		/// <summary>
		/// The care provider (or the transcriptionist) of a dictation.
		/// </summary>
		public Person(long dictationID, UserType userType, bool useWebServices, string userName, string pwdHash)
			: base()
		{
			dataReader = new ReadData(useWebServices, userName, pwdHash);
			Dictation dict = new Dictation(dictationID, useWebServices, userName, pwdHash);
			int id = (userType == UserType.CareProvider) ? dict.PractitionerID : dict.TranscriberID;
			LoadPersonValues(dataReader.GetPerson(id));
		}

		public Person(int userID, ReadData inDataReader)
			: base()
		{
			dataReader = inDataReader;
			LoadPersonValues(dataReader.GetPerson(userID));
		}

		public Person(int userID)
			: base()
		{
			dataReader = new ReadData(false, null, null);
			LoadPersonValues(dataReader.GetPerson(userID));
		}
		#endregion

		#region Private Methods
		private void LoadPersonValues(DataRow row)
		{
			if (row == null)
				return;
			userID = row.IsNull("userID") ? 0 : Convert.ToInt32(row["userID"]);
			username = Field(row, "username");
			title = Field(row, "title");
			officialTitle = Field(row, "officialTitle");
			firstName = Field(row, "firstName");
			middleName = Field(row, "middleName");
			lastName = Field(row, "lastName");
			address1 = Field(row, "address1");
			address2 = Field(row, "address2");
			city = Field(row, "city");
			state = Field(row, "state");
			zip = Field(row, "zip");
			workPhone = Field(row, "workPhone");
			fax = Field(row, "fax");
			mobilePhone = Field(row, "mobile");
			homePhone = Field(row, "homePhone");
			email = Field(row, "email");
			smsEmail = Field(row, "smsEmail");
			timeZone = (!row.Table.Columns.Contains("timeZone") || row.IsNull("timeZone")) ? 0 : Convert.ToInt32(row["timeZone"]);
			ratePerLine = (!row.Table.Columns.Contains("ratePerLine") || row.IsNull("ratePerLine")) ? 0 : Convert.ToDecimal(row["ratePerLine"]);
		}

		private static string Field(DataRow row, string column)
		{
			if (!row.Table.Columns.Contains(column) || row.IsNull(column))
				return null;
			return Convert.ToString(row[column]);
		}

		/// <summary>
		/// Reads the 20 fields in the order ToString writes them; a shorter input leaves the person
		/// empty (FirstName null).
		/// </summary>
		private void ParsePersonValues(string input)
		{
			if (input == null)
				return;
			string[] v = input.Split(delimiter[0]);
			if (v.Length < 20)
				return;
			userID = string.IsNullOrEmpty(v[0]) ? 0 : Convert.ToInt32(v[0]);
			username = v[1]; title = v[2]; officialTitle = v[3];
			firstName = v[4]; middleName = v[5]; lastName = v[6];
			address1 = v[7]; address2 = v[8]; city = v[9]; state = v[10]; zip = v[11];
			workPhone = v[12]; fax = v[13]; mobilePhone = v[14]; homePhone = v[15];
			email = v[16]; smsEmail = v[17];
			timeZone = string.IsNullOrEmpty(v[18]) ? 0 : Convert.ToInt32(v[18]);
			ratePerLine = string.IsNullOrEmpty(v[19]) ? 0 : Convert.ToDecimal(v[19], System.Globalization.CultureInfo.InvariantCulture);
		}
		#endregion

		/// <summary>
		/// The pipe-separated form that Person(string) reads back.
		/// </summary>
		public override string ToString()
		{
			StringBuilder s = new StringBuilder();
			s.Append(userID).Append(delimiter).Append(username).Append(delimiter).Append(title).Append(delimiter)
				.Append(officialTitle).Append(delimiter).Append(firstName).Append(delimiter).Append(middleName).Append(delimiter)
				.Append(lastName).Append(delimiter).Append(address1).Append(delimiter).Append(address2).Append(delimiter)
				.Append(city).Append(delimiter).Append(state).Append(delimiter).Append(zip).Append(delimiter)
				.Append(workPhone).Append(delimiter).Append(fax).Append(delimiter).Append(mobilePhone).Append(delimiter)
				.Append(homePhone).Append(delimiter).Append(email).Append(delimiter).Append(smsEmail).Append(delimiter)
				.Append(timeZone).Append(delimiter).Append(ratePerLine.ToString(System.Globalization.CultureInfo.InvariantCulture));
			return s.ToString();
		}

		#region Properties
		public string Username
		{
			get { return username; }
			set { username = value; }
		}
		public string Title { get { return title; } }
		public string OfficialTitle { get { return officialTitle; } }
		public string FirstName { get { return firstName; } }
		public string MiddleName { get { return middleName; } }
		public string LastName { get { return lastName; } }
		public string Address1 { get { return address1; } }
		public string Address2 { get { return address2; } }
		public string City { get { return city; } }
		public string State { get { return state; } }
		public string Zip { get { return zip; } }
		public string WorkPhone { get { return workPhone; } }
		public string Fax { get { return fax; } }
		public string MobilePhone { get { return mobilePhone; } }
		public string HomePhone { get { return homePhone; } }
		public string Email { get { return email; } }
		public string SmsEmail { get { return smsEmail; } }
		public int TimeZone { get { return timeZone; } }
		public decimal RatePerLine { get { return ratePerLine; } }

		/// <summary>
		/// The first letters of the first, middle and last names ("" for a part that is empty).
		/// </summary>
		public string Initials
		{
			get
			{
				StringBuilder i = new StringBuilder();
				foreach (string part in new string[] { firstName, middleName, lastName })
					if (!string.IsNullOrEmpty(part))
						i.Append(part[0]);
				return i.ToString();
			}
		}
		#endregion
	}
}
