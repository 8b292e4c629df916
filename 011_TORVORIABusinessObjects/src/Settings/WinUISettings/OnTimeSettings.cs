using System;
using System.Xml;

namespace TORVORIA.BusinessObjects.Settings.WinUISettings
{
	/// <summary>
	/// The unit of a care provider's turnaround time.
	/// </summary>
	public enum TranDurationType
	{
		Days = 0,
		Hours = 1
	}

	/// <summary>
	/// A care provider's on-time (turnaround) settings, stored as one XML string per practitioner
	/// (WriteData.ChangeOnTimeSettings; the reports read it as practitionerOTS), e.g.
	/// &lt;OnTimeSettings&gt;&lt;DurationType&gt;1&lt;/DurationType&gt;&lt;Duration&gt;24&lt;/Duration&gt;&lt;CloseOfBusiness&gt;false&lt;/CloseOfBusiness&gt;&lt;/OnTimeSettings&gt;.
	/// A new object allows one day, not to close of business.
	/// </summary>
	public class OnTimeSettings
	{
		public int DurationType;
		public int Duration;
		public bool CloseOfBusiness;

		public OnTimeSettings()
		{
			this.DurationType = (int)TranDurationType.Days;
			this.Duration = 1;
			this.CloseOfBusiness = false;
		}

		/// <summary>
		/// Reads the values the string holds; a value it lacks keeps its default.
		/// </summary>
		public void Load(string settings)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(settings);
			XmlNode node = doc.DocumentElement.SelectSingleNode("DurationType");
			if (node != null) this.DurationType = Convert.ToInt32(node.InnerText);
			node = doc.DocumentElement.SelectSingleNode("Duration");
			if (node != null) this.Duration = Convert.ToInt32(node.InnerText);
			node = doc.DocumentElement.SelectSingleNode("CloseOfBusiness");
			if (node != null) this.CloseOfBusiness = Convert.ToBoolean(node.InnerText);
		}
	}
}
