namespace TORVORIA.BusinessObjects.Settings.WinUISettings
{
	#region - Using Directives -

	using System;
	using System.Data;

	#endregion

	/// <summary>
	/// The care provider's settings of the recorder uploader, kept per user in an XML file
	/// (&lt;user&gt;_cp.xml): the backup retention, as the index of its choice in the uploader.
	/// </summary>
	public class CPSettings
	{
		#region Declarations

		public int Backup;

		DataSet schema;

		#endregion

		#region Constructor and Destructor

		public CPSettings(string Username)
		{
			this.LoadDefaults(Username);
		}

		#endregion

		public void LoadDefaults(string Username)
		{
			this.Backup = 0;

			this.schema = new DataSet("CPSchema");
			DataTable settings = this.schema.Tables.Add("Settings");
			settings.Columns.Add("Backup", typeof(int));
		}

		public bool Load(string file)
		{
			try
			{
				//Read the file into the memory
				this.schema.Clear();
				this.schema.ReadXml(file, XmlReadMode.IgnoreSchema);

				this.Backup = (int) this.schema.Tables[0].Rows[0]["Backup"];

				return true;
			}
			catch
			{
				return false;
			}
		}

		public void Save(string file)
		{
			object[] objs = {
								this.Backup
							};

			this.schema.Tables[0].Clear();
			this.schema.Tables[0].Rows.Add(objs);
			this.schema.WriteXml(file, XmlWriteMode.IgnoreSchema);
		}
	}
}
