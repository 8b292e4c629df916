using System;
using System.Data;

using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.BusinessObjects.Entities
{
	/// <summary>
	/// An office (a care provider practice or a transcription office): its name, city, fax number,
	/// interface ID and whether it pools dictations by the advanced rules; read with
	/// ClientReadData.GetOffice.
	/// </summary>
	public class Office
	{
		private int officeID;
		private string name;
		private string fax;
		private string city;
		private string officeUID;
		private bool enableAdvancedPooling;

		public Office(int officeID, bool useWebServices, string userName, string pwdHash)
		{
			ClientReadData reader = new ClientReadData(useWebServices, userName, pwdHash);
			Load(reader.GetOffice(officeID, useWebServices, userName, pwdHash));
		}

		/// <summary>
		/// Straight from the database, by ID and (when not empty) interface ID.
		/// </summary>
		public Office(int officeID, string officeUID)
		{
			ClientReadData reader = new ClientReadData(false, null, null);
			Load(reader.GetOffice((uint?)officeID, string.IsNullOrEmpty(officeUID) ? null : officeUID, false, null, null));
		}

		private void Load(DataSet ds)
		{
			if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
			{
				throw new Exception("Office not found");
			}
			DataRow row = ds.Tables[0].Rows[0];
			officeID = Convert.ToInt32(row["officeID"]);
			name = Convert.ToString(row["name"]);
			fax = Convert.ToString(row["fax"]);
			city = row.Table.Columns.Contains("city") ? Convert.ToString(row["city"]) : "";
			officeUID = Convert.ToString(row["officeUID"]);
			enableAdvancedPooling = row["enableAdvancedPooling"] != DBNull.Value && Convert.ToBoolean(row["enableAdvancedPooling"]);
		}

		public int OfficeID { get { return officeID; } }
		public string Name { get { return name; } }
		public string Fax { get { return fax; } }
		public string City { get { return city; } }
		public string OfficeUID { get { return officeUID; } }
		public bool EnableAdvancedPooling { get { return enableAdvancedPooling; } }
	}
}
