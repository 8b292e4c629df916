/*
 * Keeps an ordered collection of CarbonCopyProvider objects and renders them as one block of text
 * by calling each provider's ToString with the matching layout and joining the pieces. The nested
 * CCStringType repeats the provider's members, and the switch maps each one by name. Clone copies
 * each provider, and Equals compares the lists element by element in order.
 */
using System.Collections;
using System.Text;

namespace TORVORIA.BusinessObjects.Entities
{
	public class CarbonCopyProviderList
	{
		// locals
		ArrayList ccArr;

		// used to specify the string to be generated in ToString()
		public enum CCStringType
		{Mailing, MailingAndFax, MailingAndPhone, MailingPhoneAndFax, Name, NameAndFax, NameAndFaxWithFaxPrefix, Fax, Phone}

		// constructors
		public CarbonCopyProviderList() 
			{ ccArr = new ArrayList(); }

		// methods
		public void Add(CarbonCopyProvider cc)
			{ ccArr.Add(cc); }
		/// <summary>
		/// Each provider is copied with its own Clone, so edits to the copy's providers do not
		/// reach this list.
		/// </summary>
		public CarbonCopyProviderList Clone()
		{
			CarbonCopyProviderList list = new CarbonCopyProviderList();
			for(int i = 0; i < this.List.Length; ++i)
				list.Add(this.List[i].Clone());
			return list;
		}

		// properties
		public CarbonCopyProvider[] List
		{ get { CarbonCopyProvider[] list = new CarbonCopyProvider[this.ccArr.Count]; for(int i = 0; i < this.ccArr.Count; ++i){list[i] = (CarbonCopyProvider)this.ccArr[i];} return list; } }

		// overrides
		public override string ToString()
			{ return this.ToString(CCStringType.Name, false, false); }
		public string ToString(bool isVR)
			{ return this.ToString(CCStringType.Name, false, isVR); }
		public string ToString(CCStringType type)
			{ return this.ToString(type, false, false); }
		public string ToString(CCStringType type, bool isVR)
			{ return this.ToString(type, false, isVR); }
		/// <summary>
		/// A separator goes before each provider once the builder holds text. Name, Fax, Phone and
		/// inline NameAndFax get one newline, and all other layouts get a blank line. A provider
		/// with empty text still gets its separator after earlier text. An empty provider at the
		/// start adds nothing, so the next provider gets no leading newline.
		/// </summary>
		public string ToString(CCStringType type, bool faxBelowName, bool isVR)
		{	
			StringBuilder cc = new StringBuilder();
			foreach(CarbonCopyProvider provider in this.ccArr)
			{
				string s = "";
				if(!string.IsNullOrEmpty(cc.ToString()))
				{
					s += "\n";
					// For NameAndFax with faxBelowName false, providers "A"/"F" and "B"/"G" give
					// "A - F\nB - G". With it true they give "A\nF\n\nB\nG".
					if(type != CCStringType.Name && type != CCStringType.Fax && type != CCStringType.Phone)
						if((type == CCStringType.NameAndFax && faxBelowName) || type != CCStringType.NameAndFax)
							{s += "\n";}
				}
				switch(type)
				{
					case CCStringType.Name :
						s += provider.ToString(CarbonCopyProvider.CCStringType.Name, faxBelowName, isVR);
						break;
					case CCStringType.Fax :
						s += provider.ToString(CarbonCopyProvider.CCStringType.Fax, faxBelowName, isVR);
						break;
					case CCStringType.Phone :
						s += provider.ToString(CarbonCopyProvider.CCStringType.Phone, faxBelowName, isVR);
						break;
					case CCStringType.NameAndFax :
						s += provider.ToString(CarbonCopyProvider.CCStringType.NameAndFax, faxBelowName, isVR);
						break;
					case CCStringType.NameAndFaxWithFaxPrefix :
						s += provider.ToString(CarbonCopyProvider.CCStringType.NameAndFaxWithFaxPrefix, faxBelowName, isVR);
						break;
					case CCStringType.Mailing :
						s += provider.ToString(CarbonCopyProvider.CCStringType.Mailing, faxBelowName, isVR);
						break;	
					case CCStringType.MailingAndFax :
						s += provider.ToString(CarbonCopyProvider.CCStringType.MailingAndFax, faxBelowName, isVR);
						break;	
					case CCStringType.MailingAndPhone :
						s += provider.ToString(CarbonCopyProvider.CCStringType.MailingAndPhone, faxBelowName, isVR);
						break;	
					case CCStringType.MailingPhoneAndFax :
						s += provider.ToString(CarbonCopyProvider.CCStringType.MailingPhoneAndFax, faxBelowName, isVR);
						break;	
				}
				cc.Append(s);
			}
			return cc.ToString();
		}
		public static bool operator ==(CarbonCopyProviderList x, CarbonCopyProviderList y)
		{
			if(ReferenceEquals(x, null))
				return ReferenceEquals(y, null);
			return x.Equals(y);
		}
		public static bool operator !=(CarbonCopyProviderList x, CarbonCopyProviderList y)
		{
			if(ReferenceEquals(x, null))
				return !ReferenceEquals(y, null);
			return !x.Equals(y);
		}
		public override bool Equals(object obj)
		{	
			if(obj != null)
				if(obj.GetType() == typeof(CarbonCopyProviderList))
				{
					CarbonCopyProviderList list = (CarbonCopyProviderList)obj;
					// Lengths must match first. Each pair is then compared with the provider's !=
					// operator, so the test is by value and depends on order.
					if(list.List.Length == this.List.Length)
					{
						for(int i = 0; i < this.List.Length; ++i)
							if(list.List[i] != this.List[i])
								return false;
						return true;
					}
				}
			return false;
		}
	}
}
