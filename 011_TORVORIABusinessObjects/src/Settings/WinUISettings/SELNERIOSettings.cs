/*
 * Keeps the user interface settings in public fields, fills them with defaults, and loads or saves
 * them as a single row of SELNERIOSchema written to an XML file. Each ArrayList field is stored in
 * a string column as Base64 text of BinaryFormatter output and decoded back on load. Save needs a
 * prior Load call, because Load creates the schema instance that Save fills.
 */
namespace TORVORIA.BusinessObjects.Settings.WinUISettings
{
	#region - Using Directives -

	using System;
	using System.Collections;
	using System.IO;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Data;

	#endregion

	public class SELNERIOSettings
	{
		#region Declarations

		public int PollingInterval;
		public string DictationDirectory;
		public ArrayList QAList;
		public ArrayList RejectedList;
		public string DefaultTemplateDirectory;
		public string DefaultTemplate;
		public int PromptForTemplate;
		public int TemplateAsReportType;
		public int AssociateNextDictation;
		public string SortedColumn;
		public bool SortedAscending;

		/// <summary>
		/// Created by Load before any reading, so it exists after a Load call even when that call
		/// returned false.
		/// </summary>
		SELNERIOSchema schema;

		#endregion

		#region Constructor and Destructor

		public SELNERIOSettings(string Username)
		{
			this.LoadDefaults(Username);
		}

		#endregion

		public void LoadDefaults(string Username)
		{
			this.PollingInterval = 5;
			this.DictationDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments) + "\\FenreRo\\Dictations\\" + Username;

			this.QAList = new ArrayList();
			this.RejectedList = new ArrayList();

			this.DefaultTemplateDirectory = "";
			this.DefaultTemplate = "";
			this.PromptForTemplate = 1;
			this.TemplateAsReportType = 0;
			this.AssociateNextDictation = 1;
			this.SortedColumn = "";
			this.SortedAscending = true;
		}

		/// <summary>
		/// Reads only the first row of the first table; any exception, such as a missing file, no
		/// rows, a DBNull in an int or bool column or invalid Base64, makes it return false, and
		/// fields assigned before that point keep their new values.
		/// </summary>
		public bool Load(string file)
		{
			try
			{
				this.schema = new SELNERIOSchema();

				//Read the file into the memory
				this.schema.ReadXml(file);

				this.PollingInterval = (int) this.schema.Tables[0].Rows[0]["PollingInterval"];
				// Calling ToString turns a DBNull cell into an empty string instead of failing the
				// cast.
				this.DictationDirectory = (string) this.schema.Tables[0].Rows[0]["DictationDirectory"].ToString();

				//QAList
				byte [] buf = System.Convert.FromBase64String((string) this.schema.Tables[0].Rows[0]["QAList"]);
				MemoryStream serialzedQAList = new MemoryStream(buf);
				BinaryFormatter serializerQA = new BinaryFormatter();
				this.QAList = (ArrayList) serializerQA.Deserialize(serialzedQAList);

				//RejectedList
				byte [] buf2 = System.Convert.FromBase64String((string) this.schema.Tables[0].Rows[0]["RejectedList"]);
				MemoryStream serialzedRejectedList = new MemoryStream(buf2);
				BinaryFormatter serializerRJ = new BinaryFormatter();
				this.RejectedList = (ArrayList) serializerRJ.Deserialize(serialzedRejectedList);

				this.DefaultTemplateDirectory = (string) this.schema.Tables[0].Rows[0]["DefaultTemplateDirectory"].ToString();
				this.DefaultTemplate = (string) this.schema.Tables[0].Rows[0]["DefaultTemplate"].ToString();
				this.PromptForTemplate = (int) this.schema.Tables[0].Rows[0]["PromptForTemplate"];
				this.TemplateAsReportType = (int) this.schema.Tables[0].Rows[0]["TemplateAsReportType"];
				this.AssociateNextDictation = (int) this.schema.Tables[0].Rows[0]["AssociateNextDictation"];
				this.SortedColumn = (string) this.schema.Tables[0].Rows[0]["SortedColumn"].ToString();
				this.SortedAscending = (bool) this.schema.Tables[0].Rows[0]["SortedAscending"];

				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Serializes each list to a memory stream and stores its bytes as Base64 so they fit the
		/// string columns that Load decodes.
		/// </summary>
		public void Save(string file)
		{
			//QAList
			MemoryStream serialzedQAList = new MemoryStream();
			BinaryFormatter serializerQA = new BinaryFormatter();
			serializerQA.Serialize(serialzedQAList, this.QAList);
			byte [] bufQA= serialzedQAList.GetBuffer();

			//RejectedList
			MemoryStream serialzedRJList = new MemoryStream();
			BinaryFormatter serializerRJ = new BinaryFormatter();
			serializerRJ.Serialize(serialzedRJList, this.RejectedList);
			byte [] bufRJ = serialzedRJList.GetBuffer();

			// Positional values whose order must match the columns created by
			// SettingsDataTable.InitClass.
			object[] objs = {
								this.PollingInterval,
								this.DictationDirectory,
								System.Convert.ToBase64String(bufQA),
								System.Convert.ToBase64String(bufRJ),
								this.DefaultTemplateDirectory,
								this.DefaultTemplate,
								this.PromptForTemplate,
								this.TemplateAsReportType,
								this.AssociateNextDictation,
								this.SortedColumn,
								this.SortedAscending
							};

			// Clearing first leaves exactly one row, the one Load reads back; IgnoreSchema writes
			// data only, which Load reads into a schema that already defines the column types.
			this.schema.Tables[0].Clear();
			this.schema.Tables[0].Rows.Add(objs);
			this.schema.WriteXml(file, XmlWriteMode.IgnoreSchema);
		}
    }
}
