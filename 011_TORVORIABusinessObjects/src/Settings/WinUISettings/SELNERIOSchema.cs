/*
 * Defines a typed DataSet holding one table, Settings, whose eleven typed columns store the user
 * interface options that SELNERIOSettings loads and saves as XML. The outer SELNERIOSchema builds
 * or rebuilds that table and caches a reference to it in tableSettings. InitVars refreshes that
 * reference after cloning, deserialization, XML reading or a table removal. SettingsDataTable
 * likewise caches its DataColumn objects and creates SettingsRow instances, whose properties cast
 * cell values to the column types. Row events from the base table are raised again as typed events
 * carrying a SettingsRowChangeEvent.
 */
namespace TORVORIA.BusinessObjects.Settings.WinUISettings
{
	#region - Using Directives -

	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Diagnostics;
	using System.Globalization;
	using System.IO;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Schema;

	#endregion

	/// <summary>
	/// Top-level container whose Settings table is created by InitClass for a new instance, or
	/// rebuilt from a serialized schema in the protected constructor.
	/// </summary>
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[ToolboxItem(true)]
	public class SELNERIOSchema : DataSet
	{
		/// <summary>
		/// Cached typed reference to the table named Settings; InitVars refreshes it whenever
		/// Tables may hold a different object, and it is null when no such table exists.
		/// </summary>
		private SettingsDataTable tableSettings;

		public SELNERIOSchema()
		{
			// The structure is built before the handler is attached; the handler reacts only to
			// removals, running InitVars again so tableSettings does not keep pointing at a table
			// that has left the set.
			this.InitClass();
			CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
			this.Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}

		/// <summary>
		/// Runtime deserialization path: when the payload carries an XmlSchema string the table
		/// structure comes from it, otherwise the default structure from InitClass is used, and in
		/// both cases GetSerializationData then loads the serialized contents.
		/// </summary>
		protected SELNERIOSchema(SerializationInfo info, StreamingContext context)
		{
			string strSchema = (string) info.GetValue("XmlSchema", typeof(string));
			if (strSchema != null)
			{
				DataSet ds = new DataSet();
				ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)));
				if (ds.Tables["Settings"] != null)
				{
					// The typed table is added before Merge so the merge fills this
					// SettingsDataTable instead of adding a plain DataTable; its constructor
					// copies only table-level properties, so the columns arrive through the merge.
					this.Tables.Add(new SettingsDataTable(ds.Tables["Settings"]));
				}
				this.DataSetName = ds.DataSetName;
				this.Prefix = ds.Prefix;
				this.Namespace = ds.Namespace;
				this.Locale = ds.Locale;
				this.CaseSensitive = ds.CaseSensitive;
				this.EnforceConstraints = ds.EnforceConstraints;
				// MissingSchemaAction.Add creates the columns from ds on the typed table, and
				// preserveChanges false lets the incoming values replace existing ones.
				this.Merge(ds, false, MissingSchemaAction.Add);
				// InitClass did not run on this path, so the table field and column fields are
				// bound here by name.
				this.InitVars();
			}
			else
			{
				this.InitClass();
			}
			this.GetSerializationData(info, context);
			CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
			this.Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}

		/// <summary>
		/// Returns the cached table, or null when the set has no table named Settings.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SettingsDataTable Settings
		{
			get
			{
				return this.tableSettings;
			}
		}

		/// <summary>
		/// base.Clone builds a new SELNERIOSchema with copied structure; InitVars then points the
		/// clone's tableSettings at the clone's own table rather than at this instance's table.
		/// </summary>
		public override DataSet Clone()
		{
			SELNERIOSchema cln = (SELNERIOSchema) base.Clone();
			cln.InitVars();
			return cln;
		}

		protected override bool ShouldSerializeTables()
		{
			return false;
		}

		protected override bool ShouldSerializeRelations()
		{
			return false;
		}

		/// <summary>
		/// Used when the set is read through IXmlSerializable; Reset empties the tables first, so
		/// the typed table is added again from the table read into ds and filled by Merge, in the
		/// same order as the deserialization constructor.
		/// </summary>
		protected override void ReadXmlSerializable(XmlReader reader)
		{
			this.Reset();
			DataSet ds = new DataSet();
			ds.ReadXml(reader);
			if (ds.Tables["Settings"] != null)
			{
				this.Tables.Add(new SettingsDataTable(ds.Tables["Settings"]));
			}
			this.DataSetName = ds.DataSetName;
			this.Prefix = ds.Prefix;
			this.Namespace = ds.Namespace;
			this.Locale = ds.Locale;
			this.CaseSensitive = ds.CaseSensitive;
			this.EnforceConstraints = ds.EnforceConstraints;
			this.Merge(ds, false, MissingSchemaAction.Add);
			this.InitVars();
		}

		/// <summary>
		/// Writes this set's schema into memory and parses it back as an XmlSchema; the stream must
		/// be rewound to 0 first, otherwise the reader would start at the end of the written data.
		/// </summary>
		protected override XmlSchema GetSchemaSerializable()
		{
			MemoryStream stream = new MemoryStream();
			this.WriteXmlSchema(new XmlTextWriter(stream, null));
			stream.Position = 0;
			return XmlSchema.Read(new XmlTextReader(stream), null);
		}

		/// <summary>
		/// Looks the table up by name, so a missing table leaves tableSettings null and its columns
		/// unbound; the cast throws if a table named Settings exists but is not a
		/// SettingsDataTable.
		/// </summary>
		internal void InitVars()
		{
			this.tableSettings = (SettingsDataTable) this.Tables["Settings"];
			if (this.tableSettings != null)
			{
				this.tableSettings.InitVars();
			}
		}

		/// <summary>
		/// Default structure for a new set: case-insensitive comparisons, enforced constraints and
		/// a fixed en-US locale rather than the machine's current culture.
		/// </summary>
		private void InitClass()
		{
			this.DataSetName = "SELNERIOSchema";
			this.Prefix = "";
			this.Namespace = "http://tempuri.org/SELNERIOSchema.xsd";
			this.Locale = new CultureInfo("en-US");
			this.CaseSensitive = false;
			this.EnforceConstraints = true;
			this.tableSettings = new SettingsDataTable();
			this.Tables.Add(this.tableSettings);
		}

		private bool ShouldSerializeSettings()
		{
			return false;
		}

		/// <summary>
		/// Only removals are handled: after a table or relation is removed the cached references
		/// may point to objects no longer in the set, so they are looked up again.
		/// </summary>
		private void SchemaChanged(object sender, CollectionChangeEventArgs e)
		{
			if (e.Action == CollectionChangeAction.Remove)
			{
				this.InitVars();
			}
		}

		/// <summary>
		/// Signature shared by the four typed row events raised by SettingsDataTable.
		/// </summary>
		public delegate void SettingsRowChangeEventHandler(object sender, SettingsRowChangeEvent e);

		/// <summary>
		/// Typed table that caches its columns in fields and creates SettingsRow objects, so
		/// callers use properties instead of looking columns up by name.
		/// </summary>
		[DebuggerStepThrough]
		public class SettingsDataTable : DataTable, IEnumerable
		{
			/// <summary>
			/// Column references read by the SettingsRow accessors; InitClass sets them for a new
			/// table and InitVars for a cloned or merged one.
			/// </summary>
			private DataColumn columnPollingInterval;
			private DataColumn columnDictationDirectory;
			private DataColumn columnQAList;
			private DataColumn columnRejectedList;
			private DataColumn columnDefaultTemplateDirectory;
			private DataColumn columnDefaultTemplate;
			private DataColumn columnPromptForTemplate;
			private DataColumn columnTemplateAsReportType;
			private DataColumn columnAssociateNextDictation;
			private DataColumn columnSortedColumn;
			private DataColumn columnSortedAscending;

			internal SettingsDataTable() : base("Settings")
			{
				this.InitClass();
			}

			/// <summary>
			/// Copies table-level settings from a table read from XML; case sensitivity, locale and
			/// namespace are copied only when they differ from the source set's values, so
			/// otherwise the table keeps inheriting them from the set it joins.
			/// </summary>
			internal SettingsDataTable(DataTable table) : base(table.TableName)
			{
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					this.CaseSensitive = table.CaseSensitive;
				}
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
				{
					this.Locale = table.Locale;
				}
				if (table.Namespace != table.DataSet.Namespace)
				{
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
				this.DisplayExpression = table.DisplayExpression;
			}

			/// <summary>
			/// Counts Rows, which also holds rows marked Deleted until changes are accepted.
			/// </summary>
			[Browsable(false)]
			public int Count
			{
				get
				{
					return this.Rows.Count;
				}
			}

			internal DataColumn PollingIntervalColumn
			{
				get
				{
					return this.columnPollingInterval;
				}
			}

			internal DataColumn DictationDirectoryColumn
			{
				get
				{
					return this.columnDictationDirectory;
				}
			}

			internal DataColumn QAListColumn
			{
				get
				{
					return this.columnQAList;
				}
			}

			internal DataColumn RejectedListColumn
			{
				get
				{
					return this.columnRejectedList;
				}
			}

			internal DataColumn DefaultTemplateDirectoryColumn
			{
				get
				{
					return this.columnDefaultTemplateDirectory;
				}
			}

			internal DataColumn DefaultTemplateColumn
			{
				get
				{
					return this.columnDefaultTemplate;
				}
			}

			internal DataColumn PromptForTemplateColumn
			{
				get
				{
					return this.columnPromptForTemplate;
				}
			}

			internal DataColumn TemplateAsReportTypeColumn
			{
				get
				{
					return this.columnTemplateAsReportType;
				}
			}

			internal DataColumn AssociateNextDictationColumn
			{
				get
				{
					return this.columnAssociateNextDictation;
				}
			}

			internal DataColumn SortedColumnColumn
			{
				get
				{
					return this.columnSortedColumn;
				}
			}

			internal DataColumn SortedAscendingColumn
			{
				get
				{
					return this.columnSortedAscending;
				}
			}

			/// <summary>
			/// Casts the row at the given position; Rows throws when the index is out of range.
			/// </summary>
			public SettingsRow this[int index]
			{
				get
				{
					return (SettingsRow) this.Rows[index];
				}
			}

			public event SettingsRowChangeEventHandler SettingsRowChanged;

			public event SettingsRowChangeEventHandler SettingsRowChanging;

			public event SettingsRowChangeEventHandler SettingsRowDeleted;

			public event SettingsRowChangeEventHandler SettingsRowDeleting;

			public void AddSettingsRow(SettingsRow row)
			{
				this.Rows.Add(row);
			}

			/// <summary>
			/// Values are assigned by position, so their order must match the column order created
			/// in InitClass: the first argument lands in PollingInterval and the eleventh in
			/// SortedAscending.
			/// </summary>
			public SettingsRow AddSettingsRow(int PollingInterval, string DictationDirectory, string QAList, string RejectedList, string DefaultTemplateDirectory, string DefaultTemplate, int PromptForTemplate, int TemplateAsReportType, int AssociateNextDictation, string SortedColumn, bool SortedAscending)
			{
				SettingsRow rowSettingsRow = (SettingsRow) this.NewRow();
				rowSettingsRow.ItemArray = new object[] {
															PollingInterval,
															DictationDirectory,
															QAList,
															RejectedList,
															DefaultTemplateDirectory,
															DefaultTemplate,
															PromptForTemplate,
															TemplateAsReportType,
															AssociateNextDictation,
															SortedColumn,
															SortedAscending
														};
				this.Rows.Add(rowSettingsRow);
				return rowSettingsRow;
			}

			/// <summary>
			/// Lets foreach walk the rows; the items come out typed as object and need a cast to
			/// SettingsRow.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// base.Clone obtains the new instance through CreateInstance, so the copy is a
			/// SettingsDataTable; InitVars then binds its column fields to the copy's own columns
			/// by name.
			/// </summary>
			public override DataTable Clone()
			{
				SettingsDataTable cln = (SettingsDataTable) base.Clone();
				cln.InitVars();
				return cln;
			}

			protected override DataTable CreateInstance()
			{
				return new SettingsDataTable();
			}

			/// <summary>
			/// Binds each field by column name; a name not present in Columns leaves that field
			/// null.
			/// </summary>
			internal void InitVars()
			{
				this.columnPollingInterval = this.Columns["PollingInterval"];
				this.columnDictationDirectory = this.Columns["DictationDirectory"];
				this.columnQAList = this.Columns["QAList"];
				this.columnRejectedList = this.Columns["RejectedList"];
				this.columnDefaultTemplateDirectory = this.Columns["DefaultTemplateDirectory"];
				this.columnDefaultTemplate = this.Columns["DefaultTemplate"];
				this.columnPromptForTemplate = this.Columns["PromptForTemplate"];
				this.columnTemplateAsReportType = this.Columns["TemplateAsReportType"];
				this.columnAssociateNextDictation = this.Columns["AssociateNextDictation"];
				this.columnSortedColumn = this.Columns["SortedColumn"];
				this.columnSortedAscending = this.Columns["SortedAscending"];
			}

			/// <summary>
			/// Creates the eleven columns in a fixed order that AddSettingsRow and
			/// SELNERIOSettings.Save rely on when filling rows by position; every column is mapped
			/// as an XML element.
			/// </summary>
			private void InitClass()
			{
				this.columnPollingInterval = new DataColumn("PollingInterval", typeof(int), null, MappingType.Element);
				this.Columns.Add(this.columnPollingInterval);
				this.columnDictationDirectory = new DataColumn("DictationDirectory", typeof(string), null, MappingType.Element);
				this.Columns.Add(this.columnDictationDirectory);
				this.columnQAList = new DataColumn("QAList", typeof(string), null, MappingType.Element);
				this.Columns.Add(this.columnQAList);
				this.columnRejectedList = new DataColumn("RejectedList", typeof(string), null, MappingType.Element);
				this.Columns.Add(this.columnRejectedList);
				this.columnDefaultTemplateDirectory = new DataColumn("DefaultTemplateDirectory", typeof(string), null, MappingType.Element);
				this.Columns.Add(this.columnDefaultTemplateDirectory);
				this.columnDefaultTemplate = new DataColumn("DefaultTemplate", typeof(string), null, MappingType.Element);
				this.Columns.Add(this.columnDefaultTemplate);
				this.columnPromptForTemplate = new DataColumn("PromptForTemplate", typeof(int), null, MappingType.Element);
				this.Columns.Add(this.columnPromptForTemplate);
				this.columnTemplateAsReportType = new DataColumn("TemplateAsReportType", typeof(int), null, MappingType.Element);
				this.Columns.Add(this.columnTemplateAsReportType);
				this.columnAssociateNextDictation = new DataColumn("AssociateNextDictation", typeof(int), null, MappingType.Element);
				this.Columns.Add(this.columnAssociateNextDictation);
				this.columnSortedColumn = new DataColumn("SortedColumn", typeof(string), null, MappingType.Element);
				this.Columns.Add(this.columnSortedColumn);
				this.columnSortedAscending = new DataColumn("SortedAscending", typeof(bool), null, MappingType.Element);
				this.Columns.Add(this.columnSortedAscending);
			}

			public SettingsRow NewSettingsRow()
			{
				return (SettingsRow) this.NewRow();
			}

			/// <summary>
			/// Makes NewRow and rows loaded from XML SettingsRow instances, which the casts in the
			/// indexer, NewSettingsRow and the event overrides depend on.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new SettingsRow(builder);
			}

			protected override Type GetRowType()
			{
				return typeof(SettingsRow);
			}

			/// <summary>
			/// Each of the four overrides runs the base handler first, which raises the untyped
			/// event, then raises the typed event with the same row and action only when a handler
			/// is attached.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (this.SettingsRowChanged != null)
				{
					this.SettingsRowChanged(this, new SettingsRowChangeEvent((SettingsRow) e.Row, e.Action));
				}
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (this.SettingsRowChanging != null)
				{
					this.SettingsRowChanging(this, new SettingsRowChangeEvent((SettingsRow) e.Row, e.Action));
				}
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (this.SettingsRowDeleted != null)
				{
					this.SettingsRowDeleted(this, new SettingsRowChangeEvent((SettingsRow) e.Row, e.Action));
				}
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (this.SettingsRowDeleting != null)
				{
					this.SettingsRowDeleting(this, new SettingsRowChangeEvent((SettingsRow) e.Row, e.Action));
				}
			}

			public void RemoveSettingsRow(SettingsRow row)
			{
				this.Rows.Remove(row);
			}
		}

		/// <summary>
		/// Row type whose properties read and write cells through the column references held by its
		/// owning table.
		/// </summary>
		[DebuggerStepThrough]
		public class SettingsRow : DataRow
		{
			private SettingsDataTable tableSettings;

			/// <summary>
			/// Caches the owning table; the builder supplies the table, so the cast holds for rows
			/// created by SettingsDataTable.
			/// </summary>
			internal SettingsRow(DataRowBuilder rb) : base(rb)
			{
				this.tableSettings = (SettingsDataTable) this.Table;
			}

			/// <summary>
			/// Each getter casts the cell to the column's type; a DBNull cell fails the cast and is
			/// reported as StrongTypingException, so callers check the matching Is...Null method
			/// first, while setters store the value as given.
			/// </summary>
			public int PollingInterval
			{
				get
				{
					try
					{
						return (int) this[this.tableSettings.PollingIntervalColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSettings.PollingIntervalColumn] = value;
				}
			}

			public string DictationDirectory
			{
				get
				{
					try
					{
						return (string) this[this.tableSettings.DictationDirectoryColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSettings.DictationDirectoryColumn] = value;
				}
			}

			public string QAList
			{
				get
				{
					try
					{
						return (string) this[this.tableSettings.QAListColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSettings.QAListColumn] = value;
				}
			}

			public string RejectedList
			{
				get
				{
					try
					{
						return (string) this[this.tableSettings.RejectedListColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSettings.RejectedListColumn] = value;
				}
			}

			public string DefaultTemplateDirectory
			{
				get
				{
					try
					{
						return (string) this[this.tableSettings.DefaultTemplateDirectoryColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSettings.DefaultTemplateDirectoryColumn] = value;
				}
			}

			public string DefaultTemplate
			{
				get
				{
					try
					{
						return (string) this[this.tableSettings.DefaultTemplateColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSettings.DefaultTemplateColumn] = value;
				}
			}

			public int PromptForTemplate
			{
				get
				{
					try
					{
						return (int) this[this.tableSettings.PromptForTemplateColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSettings.PromptForTemplateColumn] = value;
				}
			}

			public int TemplateAsReportType
			{
				get
				{
					try
					{
						return (int) this[this.tableSettings.TemplateAsReportTypeColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSettings.TemplateAsReportTypeColumn] = value;
				}
			}

			public int AssociateNextDictation
			{
				get
				{
					try
					{
						return (int) this[this.tableSettings.AssociateNextDictationColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSettings.AssociateNextDictationColumn] = value;
				}
			}

			public string SortedColumn
			{
				get
				{
					try
					{
						return (string) this[this.tableSettings.SortedColumnColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSettings.SortedColumnColumn] = value;
				}
			}

			public bool SortedAscending
			{
				get
				{
					try
					{
						return (bool) this[this.tableSettings.SortedAscendingColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSettings.SortedAscendingColumn] = value;
				}
			}

			/// <summary>
			/// Each Is...Null and Set...Null pair tests for or writes DBNull in one column; setting
			/// a column to DBNull leaves the row in the table.
			/// </summary>
			public bool IsPollingIntervalNull()
			{
				return this.IsNull(this.tableSettings.PollingIntervalColumn);
			}

			public void SetPollingIntervalNull()
			{
				this[this.tableSettings.PollingIntervalColumn] = Convert.DBNull;
			}

			public bool IsDictationDirectoryNull()
			{
				return this.IsNull(this.tableSettings.DictationDirectoryColumn);
			}

			public void SetDictationDirectoryNull()
			{
				this[this.tableSettings.DictationDirectoryColumn] = Convert.DBNull;
			}

			public bool IsQAListNull()
			{
				return this.IsNull(this.tableSettings.QAListColumn);
			}

			public void SetQAListNull()
			{
				this[this.tableSettings.QAListColumn] = Convert.DBNull;
			}

			public bool IsRejectedListNull()
			{
				return this.IsNull(this.tableSettings.RejectedListColumn);
			}

			public void SetRejectedListNull()
			{
				this[this.tableSettings.RejectedListColumn] = Convert.DBNull;
			}

			public bool IsDefaultTemplateDirectoryNull()
			{
				return this.IsNull(this.tableSettings.DefaultTemplateDirectoryColumn);
			}

			public void SetDefaultTemplateDirectoryNull()
			{
				this[this.tableSettings.DefaultTemplateDirectoryColumn] = Convert.DBNull;
			}

			public bool IsDefaultTemplateNull()
			{
				return this.IsNull(this.tableSettings.DefaultTemplateColumn);
			}

			public void SetDefaultTemplateNull()
			{
				this[this.tableSettings.DefaultTemplateColumn] = Convert.DBNull;
			}

			public bool IsPromptForTemplateNull()
			{
				return this.IsNull(this.tableSettings.PromptForTemplateColumn);
			}

			public void SetPromptForTemplateNull()
			{
				this[this.tableSettings.PromptForTemplateColumn] = Convert.DBNull;
			}

			public bool IsTemplateAsReportTypeNull()
			{
				return this.IsNull(this.tableSettings.TemplateAsReportTypeColumn);
			}

			public void SetTemplateAsReportTypeNull()
			{
				this[this.tableSettings.TemplateAsReportTypeColumn] = Convert.DBNull;
			}

			public bool IsAssociateNextDictationNull()
			{
				return this.IsNull(this.tableSettings.AssociateNextDictationColumn);
			}

			public void SetAssociateNextDictationNull()
			{
				this[this.tableSettings.AssociateNextDictationColumn] = Convert.DBNull;
			}

			public bool IsSortedColumnNull()
			{
				return this.IsNull(this.tableSettings.SortedColumnColumn);
			}

			public void SetSortedColumnNull()
			{
				this[this.tableSettings.SortedColumnColumn] = Convert.DBNull;
			}

			public bool IsSortedAscendingNull()
			{
				return this.IsNull(this.tableSettings.SortedAscendingColumn);
			}

			public void SetSortedAscendingNull()
			{
				this[this.tableSettings.SortedAscendingColumn] = Convert.DBNull;
			}
		}

		/// <summary>
		/// Arguments for the typed row events: the SettingsRow affected and the DataRowAction
		/// reported by the base table, such as Add, Change or Delete.
		/// </summary>
		[DebuggerStepThrough]
		public class SettingsRowChangeEvent : EventArgs
		{
			private SettingsRow eventRow;
			private DataRowAction eventAction;

			public SettingsRowChangeEvent(SettingsRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}

			public SettingsRow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}
		}
	}
}
