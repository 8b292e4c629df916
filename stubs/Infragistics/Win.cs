// Stand-in for the Infragistics Windows Forms controls, built on stock Windows Forms:
// appearances (mapped onto a control's colours, font, alignment and cursor), value lists and shared enums.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Middle }
    public enum GradientStyle { Default, Vertical, Horizontal }
    public enum GradientAlignment { Default, Element }
    public enum Alpha { Default, Transparent }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted }
    public enum TextTrimming { Default, EllipsisCharacter }
    public enum HeaderStyle { Default, XPThemed }
    public enum DropDownStyle { Default, DropDown, DropDownList }

    /// <summary>Font settings of an appearance; unset parts keep the control's own.</summary>
    public class FontData
    {
        private string boldAsString;
        private string name;
        private float sizeInPoints;

        internal event EventHandler Changed;

        public string BoldAsString
        {
            get { return boldAsString; }
            set { boldAsString = value; OnChanged(); }
        }

        public string Name
        {
            get { return name; }
            set { name = value; OnChanged(); }
        }

        public float SizeInPoints
        {
            get { return sizeInPoints; }
            set { sizeInPoints = value; OnChanged(); }
        }

        internal bool IsSet
        {
            get { return boldAsString != null || name != null || sizeInPoints > 0; }
        }

        internal Font ToFont(Font current)
        {
            FontStyle style = current.Style;
            bool bold;
            if (boldAsString != null && bool.TryParse(boldAsString, out bold))
                style = bold ? style | FontStyle.Bold : style & ~FontStyle.Bold;
            return new Font(name ?? current.FontFamily.Name, sizeInPoints > 0 ? sizeInPoints : current.SizeInPoints, style);
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Colours, font, alignment, image and cursor of an element. A control that holds one applies the set
    /// parts onto its own Windows Forms properties, now and whenever the appearance changes.
    /// </summary>
    public class Appearance
    {
        private Color backColor = Color.Empty;
        private Color backColor2 = Color.Empty;
        private Color foreColor = Color.Empty;
        private Color borderColor = Color.Empty;
        private HAlign textHAlign;
        private VAlign textVAlign;
        private object image;
        private Cursor cursor;
        private readonly FontData fontData = new FontData();

        internal event EventHandler Changed;

        public Appearance()
        {
            fontData.Changed += delegate { OnChanged(); };
        }

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public FontData FontData { get { return fontData; } }
        public object Image { get { return image; } set { image = value; OnChanged(); } }
        public Cursor Cursor { get { return cursor; } set { cursor = value; OnChanged(); } }
        public HAlign TextHAlign { get { return textHAlign; } set { textHAlign = value; OnChanged(); } }
        public VAlign TextVAlign { get { return textVAlign; } set { textVAlign = value; OnChanged(); } }

        public string TextHAlignAsString
        {
            get { return textHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }

        public string TextVAlignAsString
        {
            get { return textVAlign.ToString(); }
            set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        }

        /// <summary>Sets the given control's colours, font and cursor from the parts of this appearance that are set.</summary>
        internal void ApplyTo(Control control)
        {
            if (!foreColor.IsEmpty)
                control.ForeColor = foreColor;
            if (!backColor.IsEmpty)
            {
                try
                {
                    control.BackColor = backColor;
                }
                catch (ArgumentException)
                {
                    // the control takes no transparent background: it keeps its own
                }
            }
            if (fontData.IsSet)
                control.Font = fontData.ToFont(control.Font);
            if (cursor != null)
                control.Cursor = cursor;
        }

        /// <summary>The Windows Forms alignment for the set text alignment, the given one where unset.</summary>
        internal ContentAlignment ToContentAlignment(ContentAlignment current)
        {
            int column = textHAlign == HAlign.Left ? 0 : textHAlign == HAlign.Center ? 1 : textHAlign == HAlign.Right ? 2 : -1;
            int row = textVAlign == VAlign.Middle ? 1 : -1;
            int value = (int)current;
            int currentRow = value >= 0x100 ? 2 : value >= 0x10 ? 1 : 0;
            int currentColumn = value == 1 || value == 0x10 || value == 0x100 ? 0 : value == 2 || value == 0x20 || value == 0x200 ? 1 : 2;
            if (column < 0) column = currentColumn;
            if (row < 0) row = currentRow;
            return (ContentAlignment)(1 << (row * 4 + column));
        }

        /// <summary>Keeps a control's appearance field: swaps the change handler and applies the new one.</summary>
        internal static void Attach(ref Appearance field, Appearance value, EventHandler onChanged)
        {
            if (field != null)
                field.Changed -= onChanged;
            field = value ?? new Appearance();
            field.Changed += onChanged;
            onChanged(field, EventArgs.Empty);
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>One entry of a value list: a stored value and the text shown for it.</summary>
    public class ValueListItem
    {
        private string displayText;

        public ValueListItem()
        {
        }

        internal ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            this.displayText = displayText;
        }

        public object DataValue { get; set; }

        public string DisplayText
        {
            get { return displayText ?? (DataValue == null ? string.Empty : DataValue.ToString()); }
            set { displayText = value; }
        }

        public override string ToString()
        {
            return DisplayText;
        }
    }

    /// <summary>The items of a value list, combo editor or option set.</summary>
    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        internal event EventHandler Changed;

        public new ValueListItem Add(ValueListItem item)
        {
            base.Add(item);
            return item;
        }

        public ValueListItem Add(object dataValue)
        {
            return Add(dataValue as ValueListItem ?? new ValueListItem(dataValue, null));
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public void AddRange(ValueListItem[] items)
        {
            foreach (ValueListItem item in items)
                Items.Add(item);
            OnChanged();
        }

        protected override void InsertItem(int index, ValueListItem item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, ValueListItem item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>A list of values with their display texts (the drop-down of a grid column).</summary>
    public class ValueList
    {
        private readonly ValueListItemsCollection valueListItems = new ValueListItemsCollection();

        public ValueListItemsCollection ValueListItems
        {
            get { return valueListItems; }
        }
    }
}
