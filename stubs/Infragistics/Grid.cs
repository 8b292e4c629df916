// Stand-in for the Infragistics Windows Forms controls, built on stock Windows Forms:
// UltraGrid and UltraCombo over a DataGridView. The rows and cells read and write the bound list
// (a DataSet/DataTable/DataView, an UltraDataSource or any IList); the view is filled from them and
// refilled when the list changes; selection, hidden columns, captions, value-list columns and row
// events go both ways between the two.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, NoEdit }
    public enum AllowAddNew { Default, No }
    public enum AllowColMoving { Default, NotAllowed }
    public enum AutoFitStyle { None, ResizeAllColumns }
    public enum CellClickAction { Default, CellSelect, RowSelect }
    public enum ColumnStyle { Default, DropDownList }
    public enum HeaderClickAction { Default, SortSingle, SortMulti }
    public enum RowSizing { Default, Fixed }
    public enum ScrollBounds { Default, ScrollToFill, ScrollToLastItem }
    public enum ScrollStyle { Default, Immediate }
    public enum SortIndicator { Default, Ascending }
    public enum UltraComboAction { Dropdown }

    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);

    public class DoubleClickRowEventArgs : EventArgs
    {
        internal DoubleClickRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class ClickCellEventArgs : EventArgs
    {
        internal ClickCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    public class AfterSelectChangeEventArgs : EventArgs
    {
    }

    public class RowSelectedEventArgs : EventArgs
    {
        internal RowSelectedEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;
        private string toolTipText;

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
            VisiblePosition = -1;
        }

        /// <summary>The header text; the column's key until set.</summary>
        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; column.OnChanged(false); }
        }

        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value; column.OnChanged(false); }
        }

        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn : KeyedSubObjectBase
    {
        private bool hidden;
        private int width;
        private ValueList valueList;
        private readonly ColumnHeader header;
        internal UltraGridBand Band;
        internal PropertyDescriptor Property;

        public UltraGridColumn(string key) : base(key)
        {
            header = new ColumnHeader(this);
        }

        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden)
            : this(key)
        {
            this.valueList = valueList as ValueList;
            this.hidden = hidden;
        }

        public ColumnHeader Header
        {
            get { return header; }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; OnChanged(false); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; OnChanged(false); }
        }

        public Activation CellActivation { get; set; }

        public ColumnStyle Style { get; set; }

        /// <summary>The values this column's cells drop down; a cell stores the data value and shows its text.</summary>
        public ValueList ValueList
        {
            get { return valueList; }
            set { valueList = value; OnChanged(true); }
        }

        internal void OnChanged(bool rebuild)
        {
            if (Band != null && Band.Grid != null)
                Band.Grid.OnColumnChanged(this, rebuild);
        }
    }

    public class ColumnsCollection : KeyedSubObjectsCollection<UltraGridColumn>
    {
        private readonly UltraGridBand band;

        internal ColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns)
            {
                column.Band = band;
                Items.Add(column);
            }
        }

        internal void Replace(List<UltraGridColumn> columns)
        {
            Items.Clear();
            foreach (UltraGridColumn column in columns)
                Items.Add(column);
        }
    }

    public class UltraGridBand : KeyedSubObjectBase
    {
        private readonly ColumnsCollection columns;
        private readonly Dictionary<string, UltraGridColumn> known = new Dictionary<string, UltraGridColumn>(StringComparer.OrdinalIgnoreCase);
        internal UltraGridBase Grid;

        public UltraGridBand(string key, int parentIndex) : base(key)
        {
            columns = new ColumnsCollection(this);
        }

        public ColumnsCollection Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Makes the columns those of the bound list, in its order. A column of the same key seen before
        /// (from the designer or an earlier binding) comes back with its settings.
        /// </summary>
        internal void Bind(PropertyDescriptorCollection properties)
        {
            foreach (UltraGridColumn column in columns)
                known[column.Key] = column;
            List<UltraGridColumn> bound = new List<UltraGridColumn>();
            foreach (PropertyDescriptor property in properties)
            {
                UltraGridColumn column;
                if (!known.TryGetValue(property.Name, out column))
                {
                    column = new UltraGridColumn(property.Name);
                    known[property.Name] = column;
                }
                column.Band = this;
                column.Property = property;
                bound.Add(column);
            }
            columns.Replace(bound);
        }
    }

    public class BandsCollection : KeyedSubObjectsCollection<UltraGridBand>
    {
    }

    /// <summary>Kept only: the view has no group-by box.</summary>
    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    /// <summary>Settings for all bands. Header, row, cell and selected-row appearances, row selectors,
    /// AllowUpdate and CellClickAction act on the view; the rest are kept.</summary>
    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSizing RowSizing { get; set; }
    }

    public class UltraGridLayout
    {
        private readonly BandsCollection bands = new BandsCollection();
        private readonly UltraGridOverride @override = new UltraGridOverride();
        private readonly GroupByBox groupByBox = new GroupByBox();

        public BandsCollection Bands
        {
            get { return bands; }
        }

        /// <summary>The designer adds its bands (with their column settings) here.</summary>
        public BandsCollection BandsSerializer
        {
            get { return bands; }
        }

        public UltraGridOverride Override
        {
            get { return @override; }
        }

        public GroupByBox GroupByBox
        {
            get { return groupByBox; }
        }

        public Appearance Appearance { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
    }

    public class UltraGridCell
    {
        private readonly UltraGridRow row;
        private readonly UltraGridColumn column;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            this.row = row;
            this.column = column;
        }

        public UltraGridRow Row
        {
            get { return row; }
        }

        public UltraGridColumn Column
        {
            get { return column; }
        }

        /// <summary>The value in the bound list (DBNull for an empty data column); setting it writes the list.</summary>
        public object Value
        {
            get { return column.Property == null ? null : column.Property.GetValue(row.ListObject); }
            set { row.Grid.WriteValue(row, column, value); }
        }
    }

    public class CellsCollection : ReadOnlyCollection<UltraGridCell>
    {
        internal CellsCollection(UltraGridRow row, ColumnsCollection columns)
            : base(new List<UltraGridCell>())
        {
            foreach (UltraGridColumn column in columns)
                Items.Add(new UltraGridCell(row, column));
        }

        public UltraGridCell this[string key]
        {
            get
            {
                foreach (UltraGridCell cell in Items)
                    if (string.Equals(cell.Column.Key, key, StringComparison.OrdinalIgnoreCase))
                        return cell;
                throw new ArgumentException("Key not found: " + key, "key");
            }
        }

        public bool Exists(string key)
        {
            foreach (UltraGridCell cell in Items)
                if (string.Equals(cell.Column.Key, key, StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }
    }

    public class UltraGridRow
    {
        private CellsCollection cells;
        private ColumnsCollection cellsColumns;
        private int cellsColumnCount;
        internal readonly UltraGridBase Grid;
        internal object ListObject;
        internal int ListIndex;

        internal UltraGridRow(UltraGridBase grid)
        {
            Grid = grid;
        }

        /// <summary>The cells of the band's current columns.</summary>
        public CellsCollection Cells
        {
            get
            {
                ColumnsCollection columns = Grid.BandColumns;
                if (cells == null || cellsColumns != columns || cellsColumnCount != columns.Count || !SameColumns(columns))
                {
                    cells = new CellsCollection(this, columns);
                    cellsColumns = columns;
                    cellsColumnCount = columns.Count;
                }
                return cells;
            }
        }

        public int Index
        {
            get { return ListIndex; }
        }

        public bool Selected
        {
            get { return Grid.IsRowSelected(this); }
            set { Grid.SetRowSelected(this, value); }
        }

        /// <summary>Removes the row's item from the bound list (asking first when told to).</summary>
        public bool Delete(bool displayPrompt)
        {
            return Grid.DeleteRow(this, displayPrompt);
        }

        private bool SameColumns(ColumnsCollection columns)
        {
            for (int i = 0; i < columns.Count; i++)
                if (cells[i].Column != columns[i])
                    return false;
            return true;
        }
    }

    public class RowsCollection : ReadOnlyCollection<UltraGridRow>
    {
        internal RowsCollection() : base(new List<UltraGridRow>())
        {
        }

        internal List<UltraGridRow> List
        {
            get { return (List<UltraGridRow>)Items; }
        }
    }

    public class SelectedRowsCollection : RowsCollection
    {
        internal SelectedRowsCollection()
        {
        }
    }

    public class SelectedCellsCollection : ReadOnlyCollection<UltraGridCell>
    {
        internal SelectedCellsCollection() : base(new List<UltraGridCell>())
        {
        }

        internal List<UltraGridCell> List
        {
            get { return (List<UltraGridCell>)Items; }
        }
    }

    /// <summary>The selected rows and cells of a grid.</summary>
    public class Selected
    {
        private readonly SelectedRowsCollection rows = new SelectedRowsCollection();
        private readonly SelectedCellsCollection cells = new SelectedCellsCollection();

        public SelectedRowsCollection Rows
        {
            get { return rows; }
        }

        public SelectedCellsCollection Cells
        {
            get { return cells; }
        }
    }

    /// <summary>The view: a DataGridView whose own choice of a current cell (on creation, binding, showing or
    /// entering) is not taken as the user's selection.</summary>
    internal class GridView : DataGridView
    {
        private readonly UltraGridBase grid;

        internal GridView(UltraGridBase grid)
        {
            this.grid = grid;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            grid.Quietly(delegate { base.OnHandleCreated(e); });
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            grid.Quietly(delegate { base.OnBindingContextChanged(e); });
        }

        protected override void OnEnter(EventArgs e)
        {
            grid.Quietly(delegate { base.OnEnter(e); });
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            grid.Quietly(delegate { base.OnVisibleChanged(e); });
        }
    }

    /// <summary>What UltraGrid and UltraCombo share: the binding, the layout, the rows and the view.</summary>
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        private readonly UltraGridLayout layout = new UltraGridLayout();
        private readonly RowsCollection rows = new RowsCollection();
        private readonly ColumnsCollection noColumns = new ColumnsCollection(null);
        private object dataSource;
        private string dataMember = string.Empty;
        private IList list;
        private IBindingList bindingList;
        private int initializing;
        private bool filling;
        private bool writing;
        internal readonly GridView View;

        protected UltraGridBase()
        {
            View = new GridView(this);
            View.AllowUserToAddRows = false;
            View.AllowUserToDeleteRows = false;
            View.AllowUserToResizeRows = false;
            View.MultiSelect = true;
            View.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            View.CellValueChanged += OnViewCellValueChanged;
            View.CurrentCellDirtyStateChanged += delegate
            {
                if (View.IsCurrentCellDirty && View.CurrentCell is DataGridViewComboBoxCell)
                    View.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            View.SelectionChanged += delegate
            {
                if (!filling)
                    OnViewSelectionChanged();
            };
            View.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
            View.KeyUp += delegate(object sender, KeyEventArgs e) { OnKeyUp(e); };
            View.KeyPress += delegate(object sender, KeyPressEventArgs e) { OnKeyPress(e); };
        }

        /// <summary>The list to show: a DataSet (its DataMember table, else its first table), a DataTable or view,
        /// an UltraDataSource or any IList.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Bind();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value ?? string.Empty;
                Bind();
            }
        }

        public UltraGridLayout DisplayLayout
        {
            get { return layout; }
        }

        public RowsCollection Rows
        {
            get { return rows; }
        }

        internal ColumnsCollection BandColumns
        {
            get { return layout.Bands.Count > 0 ? layout.Bands[0].Columns : noColumns; }
        }

        public void DataBind()
        {
            Bind();
        }

        internal abstract bool IsRowSelected(UltraGridRow row);

        internal abstract void SetRowSelected(UltraGridRow row, bool selected);

        /// <summary>After the rows are refilled: drop selections of rows that are gone.</summary>
        internal abstract void OnRowsFilled();

        /// <summary>Marks the view's own rows and cells as selected from the grid's selection.</summary>
        internal abstract void ShowSelection();

        /// <summary>After the user changed the view's selection.</summary>
        internal abstract void OnViewSelectionChanged();

        /// <summary>Runs an action whose selection changes in the view are not the user's, then shows the grid's selection again.</summary>
        internal void Quietly(MethodInvoker action)
        {
            bool wasFilling = filling;
            filling = true;
            try
            {
                action();
                if (!wasFilling)
                    ShowSelection();
            }
            finally
            {
                filling = wasFilling;
            }
        }

        internal UltraGridRow RowOf(DataGridViewRow viewRow)
        {
            return viewRow == null ? null : viewRow.Tag as UltraGridRow;
        }

        internal DataGridViewRow ViewRowOf(UltraGridRow row)
        {
            foreach (DataGridViewRow viewRow in View.Rows)
                if (viewRow.Tag == row)
                    return viewRow;
            return null;
        }

        private void Bind()
        {
            if (initializing > 0)
                return;
            if (bindingList != null)
                bindingList.ListChanged -= OnListChanged;
            object source = dataSource;
            DataSet dataSet = source as DataSet;
            if (dataSet != null && dataMember.Length == 0)
                source = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
            list = source == null ? null : ListBindingHelper.GetList(source, dataMember) as IList;
            bindingList = list as IBindingList;
            if (bindingList != null)
                bindingList.ListChanged += OnListChanged;
            BindColumns();
            FillRows();
            FillView();
        }

        private void BindColumns()
        {
            if (list == null)
                return;
            if (layout.Bands.Count == 0)
                layout.Bands.Add(new UltraGridBand(ListBindingHelper.GetListName(list, null), -1));
            UltraGridBand band = layout.Bands[0];
            band.Grid = this;
            band.Bind(ListBindingHelper.GetListItemProperties(list));
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (writing || initializing > 0)
                return;
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged
                || e.ListChangedType == ListChangedType.Reset)
                BindColumns();
            FillRows();
            FillView();
        }

        /// <summary>One row per list item, in list order; a row of an item already shown stays the same object.</summary>
        private void FillRows()
        {
            Dictionary<object, UltraGridRow> old = new Dictionary<object, UltraGridRow>();
            foreach (UltraGridRow row in rows.List)
            {
                object key = KeyOf(row.ListObject);
                if (key != null && !old.ContainsKey(key))
                    old.Add(key, row);
            }
            rows.List.Clear();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    object item = list[i];
                    object key = KeyOf(item);
                    UltraGridRow row;
                    if (key == null || !old.TryGetValue(key, out row))
                        row = new UltraGridRow(this);
                    else
                        old.Remove(key);
                    row.ListObject = item;
                    row.ListIndex = i;
                    rows.List.Add(row);
                }
            }
            OnRowsFilled();
        }

        private static object KeyOf(object item)
        {
            DataRowView rowView = item as DataRowView;
            return rowView != null ? rowView.Row : item;
        }

        /// <summary>Rebuilds the view's columns and rows from the band and the rows.</summary>
        internal void FillView()
        {
            if (initializing > 0)
                return;
            bool wasFilling = filling;
            filling = true;
            try
            {
                View.Rows.Clear();
                View.Columns.Clear();
                ApplyLayout();
                ColumnsCollection columns = BandColumns;
                foreach (UltraGridColumn column in columns)
                    View.Columns.Add(CreateViewColumn(column));
                foreach (UltraGridColumn column in columns)
                    if (column.Header.VisiblePosition >= 0 && column.Header.VisiblePosition < View.Columns.Count)
                        View.Columns[column.Key].DisplayIndex = column.Header.VisiblePosition;
                if (View.Columns.Count > 0)
                {
                    foreach (UltraGridRow row in rows.List)
                    {
                        object[] values = new object[columns.Count];
                        for (int i = 0; i < columns.Count; i++)
                            values[i] = ViewValue(row, columns[i]);
                        View.Rows[View.Rows.Add(values)].Tag = row;
                    }
                }
                View.ClearSelection();
                ShowSelection();
            }
            finally
            {
                filling = wasFilling;
            }
        }

        /// <summary>
        /// A value-list cell holds the item's text in the view (Mono's combo cell neither shows the text
        /// of a stored value nor reads a chosen item back as its value); the row keeps the data value.
        /// </summary>
        private static object ViewValue(UltraGridRow row, UltraGridColumn column)
        {
            object value = column.Property == null ? null : column.Property.GetValue(row.ListObject);
            if (value is DBNull)
                return null;
            if (column.ValueList != null && value != null)
                foreach (ValueListItem item in column.ValueList.ValueListItems)
                    if (item.DataValue != null && item.DataValue.ToString() == value.ToString())
                        return item.DisplayText;
            return value;
        }

        private static object RowValue(UltraGridColumn column, object viewValue)
        {
            if (column.ValueList != null && viewValue != null)
                foreach (ValueListItem item in column.ValueList.ValueListItems)
                    if (item.DisplayText == viewValue.ToString())
                        return item.DataValue;
            return viewValue;
        }

        private DataGridViewColumn CreateViewColumn(UltraGridColumn column)
        {
            DataGridViewColumn viewColumn;
            if (column.ValueList != null)
            {
                DataGridViewComboBoxColumn comboColumn = new DataGridViewComboBoxColumn();
                comboColumn.DataSource = column.ValueList.ValueListItems;
                comboColumn.ValueMember = "DisplayText";
                comboColumn.DisplayMember = "DisplayText";
                viewColumn = comboColumn;
            }
            else
            {
                viewColumn = new DataGridViewTextBoxColumn();
            }
            viewColumn.Name = column.Key;
            viewColumn.ReadOnly = column.CellActivation == Activation.NoEdit || column.Property == null || column.Property.IsReadOnly;
            ShowColumn(viewColumn, column);
            return viewColumn;
        }

        private static void ShowColumn(DataGridViewColumn viewColumn, UltraGridColumn column)
        {
            viewColumn.HeaderText = column.Header.Caption;
            viewColumn.ToolTipText = column.Header.ToolTipText ?? string.Empty;
            viewColumn.Visible = !column.Hidden;
            if (column.Width > 0)
                viewColumn.Width = column.Width;
        }

        internal void OnColumnChanged(UltraGridColumn column, bool rebuild)
        {
            if (initializing > 0 || !BandColumns.Contains(column))
                return;
            if (rebuild || !View.Columns.Contains(column.Key))
                FillView();
            else
                ShowColumn(View.Columns[column.Key], column);
        }

        private void ApplyLayout()
        {
            UltraGridOverride settings = layout.Override;
            View.AutoSizeColumnsMode = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns
                ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            View.RowHeadersVisible = settings.RowSelectors != DefaultableBoolean.False;
            View.ReadOnly = settings.AllowUpdate == DefaultableBoolean.False || this is UltraCombo;
            View.SelectionMode = settings.CellClickAction == CellClickAction.RowSelect || this is UltraCombo ? DataGridViewSelectionMode.FullRowSelect
                : settings.CellClickAction == CellClickAction.CellSelect ? DataGridViewSelectionMode.CellSelect
                : DataGridViewSelectionMode.RowHeaderSelect;
            if (layout.Appearance != null && layout.Appearance.BackColor.A == 255)
                View.BackgroundColor = layout.Appearance.BackColor;
            if (settings.HeaderAppearance != null)
            {
                View.EnableHeadersVisualStyles = false;
                ApplyStyle(View.ColumnHeadersDefaultCellStyle, settings.HeaderAppearance, false);
            }
            ApplyStyle(View.DefaultCellStyle, settings.RowAppearance, false);
            ApplyStyle(View.DefaultCellStyle, settings.CellAppearance, false);
            ApplyStyle(View.DefaultCellStyle, settings.SelectedRowAppearance, true);
        }

        private void ApplyStyle(DataGridViewCellStyle style, Appearance appearance, bool selection)
        {
            if (appearance == null)
                return;
            if (appearance.BackColor.A == 255)
            {
                if (selection)
                    style.SelectionBackColor = appearance.BackColor;
                else
                    style.BackColor = appearance.BackColor;
            }
            if (!appearance.ForeColor.IsEmpty)
            {
                if (selection)
                    style.SelectionForeColor = appearance.ForeColor;
                else
                    style.ForeColor = appearance.ForeColor;
            }
            if (appearance.FontData.IsSet)
                style.Font = appearance.FontData.ToFont(Font);
        }

        /// <summary>Writes a cell value into the list item and shows it in the view.</summary>
        internal void WriteValue(UltraGridRow row, UltraGridColumn column, object value)
        {
            if (column.Property == null)
                throw new InvalidOperationException("Column " + column.Key + " is not bound.");
            writing = true;
            try
            {
                column.Property.SetValue(row.ListObject, value);
                IEditableObject editable = row.ListObject as IEditableObject;
                if (editable != null)
                    editable.EndEdit();
            }
            finally
            {
                writing = false;
            }
            DataGridViewRow viewRow = ViewRowOf(row);
            if (viewRow != null && View.Columns.Contains(column.Key))
            {
                bool wasFilling = filling;
                filling = true;
                viewRow.Cells[column.Key].Value = ViewValue(row, column);
                filling = wasFilling;
            }
        }

        private void OnViewCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            UltraGridRow row = RowOf(View.Rows[e.RowIndex]);
            if (row == null)
                return;
            UltraGridColumn column = BandColumns[View.Columns[e.ColumnIndex].Name];
            writing = true;
            try
            {
                column.Property.SetValue(row.ListObject, RowValue(column, View.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) ?? (object)DBNull.Value);
                IEditableObject editable = row.ListObject as IEditableObject;
                if (editable != null)
                    editable.EndEdit();
            }
            finally
            {
                writing = false;
            }
        }

        internal bool DeleteRow(UltraGridRow row, bool displayPrompt)
        {
            if (displayPrompt && MessageBox.Show("Delete the selected row?", "Delete Row", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return false;
            DataRowView rowView = row.ListObject as DataRowView;
            if (rowView != null)
                rowView.Delete();
            else
                list.Remove(row.ListObject);
            if (bindingList == null)
            {
                FillRows();
                FillView();
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && bindingList != null)
                bindingList.ListChanged -= OnListChanged;
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit()
        {
            initializing++;
        }

        void ISupportInitialize.EndInit()
        {
            if (--initializing == 0)
                Bind();
        }
    }

    public class UltraGrid : UltraGridBase
    {
        private readonly Selected selected = new Selected();

        public event DoubleClickRowEventHandler DoubleClickRow;
        public event ClickCellEventHandler ClickCell;
        public event AfterSelectChangeEventHandler AfterSelectChange;

        public UltraGrid()
        {
            View.Dock = DockStyle.Fill;
            Controls.Add(View);
            View.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                UltraGridRow row = e.RowIndex < 0 ? null : RowOf(View.Rows[e.RowIndex]);
                if (row != null && DoubleClickRow != null)
                    DoubleClickRow(this, new DoubleClickRowEventArgs(row));
            };
            View.CellClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                UltraGridRow row = e.RowIndex < 0 || e.ColumnIndex < 0 ? null : RowOf(View.Rows[e.RowIndex]);
                if (row != null && ClickCell != null)
                    ClickCell(this, new ClickCellEventArgs(row.Cells[View.Columns[e.ColumnIndex].Name]));
            };
        }

        public Selected Selected
        {
            get { return selected; }
        }

        internal override bool IsRowSelected(UltraGridRow row)
        {
            return selected.Rows.List.Contains(row);
        }

        internal override void SetRowSelected(UltraGridRow row, bool value)
        {
            if (value && !selected.Rows.List.Contains(row))
                selected.Rows.List.Add(row);
            if (!value)
                selected.Rows.List.Remove(row);
            Quietly(ShowSelection);
        }

        internal override void OnRowsFilled()
        {
            selected.Rows.List.RemoveAll(row => !Rows.List.Contains(row));
            selected.Cells.List.RemoveAll(cell => !Rows.List.Contains(cell.Row));
        }

        internal override void ShowSelection()
        {
            View.ClearSelection();
            foreach (UltraGridRow row in selected.Rows)
            {
                DataGridViewRow viewRow = ViewRowOf(row);
                if (viewRow != null)
                    viewRow.Selected = true;
            }
            foreach (UltraGridCell cell in selected.Cells.List)
            {
                DataGridViewRow viewRow = ViewRowOf(cell.Row);
                if (viewRow != null && View.Columns.Contains(cell.Column.Key))
                    viewRow.Cells[cell.Column.Key].Selected = true;
            }
        }

        /// <summary>Takes the rows (row selection) or cells the user selected in the view as the selection.</summary>
        internal override void OnViewSelectionChanged()
        {
            selected.Rows.List.Clear();
            selected.Cells.List.Clear();
            if (View.SelectionMode == DataGridViewSelectionMode.CellSelect)
            {
                foreach (DataGridViewCell viewCell in View.SelectedCells)
                {
                    UltraGridRow row = RowOf(viewCell.OwningRow);
                    if (row != null)
                        selected.Cells.List.Add(row.Cells[viewCell.OwningColumn.Name]);
                }
            }
            else
            {
                foreach (DataGridViewRow viewRow in View.SelectedRows)
                {
                    UltraGridRow row = RowOf(viewRow);
                    if (row != null)
                        selected.Rows.List.Insert(0, row);
                }
            }
            if (AfterSelectChange != null)
                AfterSelectChange(this, new AfterSelectChangeEventArgs());
        }
    }

    /// <summary>An editable text with a drop-down grid of the bound rows; picking a row selects it.</summary>
    public class UltraCombo : UltraGridBase
    {
        private readonly TextBox edit = new TextBox();
        private readonly Button dropButton = new Button();
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown();
        private readonly ToolStripControlHost host;
        private UltraGridRow selectedRow;
        private Appearance appearance;

        public event RowSelectedEventHandler RowSelected;
        public event EventHandler AfterDropDown;

        public UltraCombo()
        {
            edit.Dock = DockStyle.Fill;
            edit.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
            edit.KeyUp += delegate(object sender, KeyEventArgs e) { OnKeyUp(e); };
            edit.KeyPress += delegate(object sender, KeyPressEventArgs e) { OnKeyPress(e); };
            edit.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
            dropButton.Dock = DockStyle.Right;
            dropButton.Width = 18;
            dropButton.Text = "v";
            dropButton.TabStop = false;
            dropButton.Click += delegate { PerformAction(UltraComboAction.Dropdown); };
            Controls.Add(edit);
            Controls.Add(dropButton);
            Height = edit.PreferredHeight;
            View.Size = new Size(300, 160);
            View.CellClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                UltraGridRow row = e.RowIndex < 0 ? null : RowOf(View.Rows[e.RowIndex]);
                if (row != null)
                {
                    SelectedRow = row;
                    dropDown.Close();
                }
            };
            host = new ToolStripControlHost(View);
            host.AutoSize = false;
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            dropDown.Padding = Padding.Empty;
            dropDown.Items.Add(host);
        }

        public override string Text
        {
            get { return edit.Text; }
            set { edit.Text = value; }
        }

        public override bool Focused
        {
            get { return edit.Focused || base.Focused; }
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null)
                    Appearance = new Appearance();
                return appearance;
            }
            set { Appearance.Attach(ref appearance, value, OnAppearanceChanged); }
        }

        /// <summary>The column whose value is the combo's value.</summary>
        public string ValueMember { get; set; }

        /// <summary>The column whose value the text shows; the value column, else the first shown column, when unset.</summary>
        public string DisplayMember { get; set; }

        /// <summary>The selected row; setting it shows the row's text and raises RowSelected.</summary>
        public UltraGridRow SelectedRow
        {
            get { return selectedRow; }
            set
            {
                if (value == selectedRow)
                    return;
                selectedRow = value;
                edit.Text = DisplayText(value);
                Quietly(ShowSelection);
                if (RowSelected != null)
                    RowSelected(this, new RowSelectedEventArgs(value));
            }
        }

        /// <summary>The selected row's value; setting it selects the row holding that value.</summary>
        public object Value
        {
            get { return selectedRow == null || string.IsNullOrEmpty(ValueMember) ? null : selectedRow.Cells[ValueMember].Value; }
            set
            {
                foreach (UltraGridRow row in Rows)
                {
                    if (Equals(row.Cells[ValueMember].Value, value))
                    {
                        SelectedRow = row;
                        return;
                    }
                }
                SelectedRow = null;
                edit.Text = value == null ? string.Empty : value.ToString();
            }
        }

        public void PerformAction(UltraComboAction action)
        {
            if (action != UltraComboAction.Dropdown || !IsHandleCreated || !Visible)
                return;
            View.Font = Font;
            host.Size = new Size(Math.Max(Width, View.Width), View.Height);
            dropDown.Show(this, new Point(0, Height));
            if (AfterDropDown != null)
                AfterDropDown(this, EventArgs.Empty);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            edit.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                dropDown.Dispose();
                View.Dispose();
            }
            base.Dispose(disposing);
        }

        internal override bool IsRowSelected(UltraGridRow row)
        {
            return row == selectedRow;
        }

        internal override void SetRowSelected(UltraGridRow row, bool value)
        {
            if (value)
                SelectedRow = row;
            else if (row == selectedRow)
                SelectedRow = null;
        }

        internal override void OnRowsFilled()
        {
            if (selectedRow != null && !Rows.List.Contains(selectedRow))
                selectedRow = null;
        }

        internal override void ShowSelection()
        {
            View.ClearSelection();
            DataGridViewRow viewRow = selectedRow == null ? null : ViewRowOf(selectedRow);
            if (viewRow != null)
                viewRow.Selected = true;
        }

        internal override void OnViewSelectionChanged()
        {
        }

        private string DisplayText(UltraGridRow row)
        {
            if (row == null)
                return string.Empty;
            string member = !string.IsNullOrEmpty(DisplayMember) ? DisplayMember : ValueMember;
            if (string.IsNullOrEmpty(member))
            {
                foreach (UltraGridColumn column in BandColumns)
                {
                    if (!column.Hidden)
                    {
                        member = column.Key;
                        break;
                    }
                }
            }
            object value = member == null ? null : row.Cells[member].Value;
            return value == null ? string.Empty : value.ToString();
        }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            appearance.ApplyTo(edit);
        }
    }
}
