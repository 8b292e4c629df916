// Stand-in for the Infragistics Windows Forms controls, built on stock Windows Forms:
// UltraDataSource, an in-memory table (a DataTable underneath) that a grid binds to as a list.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn : Infragistics.Shared.KeyedSubObjectBase
    {
        internal readonly DataColumn Column;

        public UltraDataColumn(string key) : base(key)
        {
            Column = new DataColumn(key, typeof(object));
        }

        public DefaultableBoolean AllowDBNull
        {
            get { return Column.AllowDBNull ? DefaultableBoolean.True : DefaultableBoolean.False; }
            set { Column.AllowDBNull = value != DefaultableBoolean.False; }
        }

        public object DefaultValue
        {
            get { return Column.DefaultValue; }
            set { Column.DefaultValue = value; }
        }

        public DefaultableBoolean ReadOnly
        {
            get { return Column.ReadOnly ? DefaultableBoolean.True : DefaultableBoolean.False; }
            set { Column.ReadOnly = value == DefaultableBoolean.True; }
        }
    }

    public class UltraDataColumnsCollection : Collection<UltraDataColumn>
    {
        private readonly DataTable table;

        internal UltraDataColumnsCollection(DataTable table)
        {
            this.table = table;
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, UltraDataColumn item)
        {
            base.InsertItem(index, item);
            table.Columns.Add(item.Column);
        }
    }

    public class UltraDataBand
    {
        private readonly DataTable table;
        private readonly UltraDataColumnsCollection columns;

        internal UltraDataBand(DataTable table)
        {
            this.table = table;
            columns = new UltraDataColumnsCollection(table);
        }

        public string Key
        {
            get { return table.TableName; }
            set { table.TableName = value; }
        }

        public UltraDataColumnsCollection Columns
        {
            get { return columns; }
        }
    }

    public class UltraDataRowsCollection
    {
        private readonly DataTable table;

        internal UltraDataRowsCollection(DataTable table)
        {
            this.table = table;
        }

        /// <summary>Adds a row with the values of the band's columns, in order.</summary>
        public void Add(object[] values)
        {
            table.Rows.Add(values);
        }
    }

    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        private readonly DataTable table = new DataTable();
        private readonly UltraDataBand band;
        private readonly UltraDataRowsCollection rows;

        public UltraDataSource()
        {
            band = new UltraDataBand(table);
            rows = new UltraDataRowsCollection(table);
        }

        public UltraDataBand Band
        {
            get { return band; }
        }

        public UltraDataRowsCollection Rows
        {
            get { return rows; }
        }

        bool IListSource.ContainsListCollection
        {
            get { return false; }
        }

        IList IListSource.GetList()
        {
            return table.DefaultView;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
