/*
 * Holds one carbon-copy recipient's name, office, address and phone and fax numbers, and renders
 * them as text in the layout chosen by CCStringType. The full constructor passes each number
 * through Utility.ParsePhoneNumber, while the property setters instead store the empty pattern "()
 * -" as an empty string and, for the two phone fields, drop a trailing " Ext. ". Clone goes
 * through that constructor, so cloned numbers are parsed again. Equality compares all eight
 * fields, and the operators route through Equals after handling null.
 */
namespace TORVORIA.BusinessObjects.Entities 
{
	public class CarbonCopyProvider
	{
		// locals
		private string name;
		private string officeName;
		private string officeLocation;
		private string address;
		private string fax;
		private string officeFax;
		private string phone;
		private string officePhone;
		/// <summary>
		/// Stripped by the Phone and OfficePhone setters only when it ends the string, e.g. "(555)
		/// 123-4567 Ext. " becomes "(555) 123-4567", while an extension followed by digits is kept.
		/// </summary>
		private const string PHONEEXTSUFFIX = " Ext. ";
		/// <summary>
		/// Any number setter given exactly this text stores an empty string instead.
		/// </summary>
		private const string EMPTYFAXORPHONE = "() -";

		// used to specify the string to be generated in ToString()
		public enum CCStringType
		{Mailing, MailingAndFax, MailingAndPhone, MailingPhoneAndFax, Name, NameAndFax, NameAndFaxWithFaxPrefix, Fax, Phone}

		// constructors
		public CarbonCopyProvider()
			{ Initialize(); }
		/// <summary>
		/// Unlike the setters, these numbers are not checked against EMPTYFAXORPHONE or the
		/// extension suffix.
		/// </summary>
		public CarbonCopyProvider(string name, string officeName, string officeLocation, string address, string fax, string officeFax, string phone, string officePhone)
		{
			this.name = name;
			this.officeName = officeName;
			this.officeLocation = officeLocation;
			this.address = address;
			this.fax = Utility.ParsePhoneNumber(fax);
			this.officeFax = Utility.ParsePhoneNumber(officeFax);
			this.phone = Utility.ParsePhoneNumber(phone);
			this.officePhone = Utility.ParsePhoneNumber(officePhone);
		}

		// properties
		public string Name
		{ 
			get { return this.name; }
			set { this.name = value; }
		}
		public string OfficeName
		{ 
			get { return this.officeName; }
			set { this.officeName = value;  }
		}
		public string OfficeLocation
		{ 
			get { return this.officeLocation; }
			set { this.officeLocation = value; }
		}
		public string Address
		{ 
			get { return this.address; }
			set { this.address = value;  }
		}
		public string Fax
		{ 
			get { return this.fax; }
			set { this.fax = (value == EMPTYFAXORPHONE) ? "" : value; }
		}
		public string OfficeFax
		{ 
			get { return this.officeFax; }
			set { this.officeFax = (value == EMPTYFAXORPHONE) ? "" : value; }
		}
		public string Phone
		{ 
			get { return this.phone; }
			set 
			{
				this.phone = (value == EMPTYFAXORPHONE) ? "" : value;
				// remove " Ext. " suffix from phone number if it exists at the end of the string
				if(!string.IsNullOrEmpty(phone) && phone.EndsWith(PHONEEXTSUFFIX, System.StringComparison.Ordinal))
					phone = phone.Substring(0,phone.Length-PHONEEXTSUFFIX.Length);
			}
		}
		public string OfficePhone
		{ 
			get { return this.officePhone; }
			set 
			{ 
				this.officePhone = (value == EMPTYFAXORPHONE) ? "" : value;
				if(!string.IsNullOrEmpty(officePhone) && officePhone.EndsWith(PHONEEXTSUFFIX, System.StringComparison.Ordinal))
					officePhone = officePhone.Substring(0,officePhone.Length-PHONEEXTSUFFIX.Length);
			} 
		}

		// methods
		public CarbonCopyProvider Clone()
			{ return new CarbonCopyProvider(this.name, this.officeName, this.officeLocation, this.address, this.fax, this.officeFax, this.phone, this.officePhone); }
		public override string ToString()
			{ return this.ToString(CCStringType.Mailing, false, false); }
		public string ToString(bool isVR)
			{ return this.ToString(CCStringType.Mailing, false, isVR); }
		public string ToString(CCStringType type)
			{ return this.ToString(type, false, false); }
		public string ToString(CCStringType type, bool isVR)
			{ return this.ToString(type, false, isVR); }
		/// <summary>
		/// Every overload ends here. A type matching no branch yields an empty string. In the
		/// mailing layouts, Name "A", OfficeName "B", OfficeLocation "C" and Address "D" give
		/// "A\nB\nC\nD", and each part gets a newline only when text precedes it.
		/// </summary>
		public string ToString(CCStringType type, bool faxBelowName, bool isVR)
		{	
			System.Text.StringBuilder cc = new System.Text.StringBuilder();
			if(type == CCStringType.Mailing || type == CCStringType.MailingAndFax || type == CCStringType.MailingAndPhone || type == CCStringType.MailingPhoneAndFax)
			{
				if(!string.IsNullOrEmpty(this.Name))
					cc.Append(this.Name);
				if(!string.IsNullOrEmpty(this.OfficeName))
				{
					if(!string.IsNullOrEmpty(cc.ToString()))
						cc.Append("\n");
					cc.Append(this.OfficeName);
					if(!string.IsNullOrEmpty(this.OfficeLocation))
						cc.Append("\n").Append(this.OfficeLocation);
				}
				if(!string.IsNullOrEmpty(this.Address))
				{
					if(!string.IsNullOrEmpty(cc.ToString()))
						cc.Append("\n");
					cc.Append(this.Address);
				}
				// Phone and fax lines are added only when some name, office or address text
				// exists, so a blank mailing block stays empty.
				if(!string.IsNullOrEmpty(cc.ToString()))
				{
					// MailingAndPhone always adds the Phone line, even when both numbers are
					// empty. MailingPhoneAndFax adds it only when one is set. The personal number
					// wins, and the office number is the fallback.
					if(type == CCStringType.MailingAndPhone || (type == CCStringType.MailingPhoneAndFax && (!string.IsNullOrEmpty(this.Phone) || !string.IsNullOrEmpty(this.OfficePhone))))
						cc.Append("\nPhone: ").Append((string.IsNullOrEmpty(this.Phone) ? this.OfficePhone : this.Phone));
					if(type == CCStringType.MailingAndFax || (type == CCStringType.MailingPhoneAndFax && (!string.IsNullOrEmpty(this.Fax) || !string.IsNullOrEmpty(this.OfficeFax))))
						cc.Append("\nFax: ").Append((string.IsNullOrEmpty(this.Fax) ? this.OfficeFax : this.Fax));
				}
			}
			else if(type == CCStringType.Name || type == CCStringType.NameAndFax || type == CCStringType.NameAndFaxWithFaxPrefix)
			{
				// Falls back to the office name when no personal name is set.
				cc.Append(string.IsNullOrEmpty(this.Name) ? this.OfficeName : this.Name);
				if(type == CCStringType.NameAndFax || type == CCStringType.NameAndFaxWithFaxPrefix)
				{
					// With Name "A" and Fax "F", NameAndFax gives "A - F", or "A\nF" when
					// faxBelowName is set. The prefixed type gives "A - Fax: F".
					if(faxBelowName)
						cc.Append("\n");
					else
						cc.Append(" - ");

					if(type == CCStringType.NameAndFaxWithFaxPrefix)
						cc.Append("Fax: ");

					cc.Append(string.IsNullOrEmpty(this.Fax) ? this.OfficeFax : this.Fax);
				}
			}
			else if(type == CCStringType.Fax)
				cc.Append(string.IsNullOrEmpty(this.Fax) ? this.OfficeFax : this.Fax);
			else if(type == CCStringType.Phone)
				cc.Append(string.IsNullOrEmpty(this.Phone) ? this.OfficePhone : this.Phone);
			return cc.ToString();
		}

		// operators and overrides
		public static bool operator ==(CarbonCopyProvider x, CarbonCopyProvider y)
		{
			// Null on the left is handled here because calling Equals on it would throw. Null on
			// the right reaches Equals, which returns false.
			if(ReferenceEquals(x, null))
				return ReferenceEquals(y, null);
			return x.Equals(y);
		}
		public static bool operator !=(CarbonCopyProvider x, CarbonCopyProvider y)
		{
			if(ReferenceEquals(x, null))
				return !ReferenceEquals(y, null);
			return !x.Equals(y);
		}
		/// <summary>
		/// Requires the exact runtime type, so a derived instance never equals a base one. Strings
		/// compare ordinally, and null differs from "".
		/// </summary>
		public override bool Equals(object obj)
		{	
			if(obj != null)
				if(obj.GetType() == typeof(CarbonCopyProvider))
				{
					CarbonCopyProvider cc = (CarbonCopyProvider)obj;
					if(cc.Address == this.Address &&
						cc.Fax == this.Fax &&
						cc.Name == this.Name &&
						cc.OfficeFax == this.OfficeFax &&
						cc.OfficeLocation == this.OfficeLocation &&
						cc.OfficeName == this.OfficeName &&
						cc.OfficePhone == this.OfficePhone &&
						cc.Phone == this.Phone)
						return true;
				}
			return false;
		}

		// private functions
		private void Initialize()
		{
			// With every field null, the mailing layouts render an empty string.
			name = null;
			officeName = null;
			officeLocation = null;
			address = null;
			fax = null;
			officeFax = null;
			phone = null;
			officePhone = null;
		}
	}
}
