// Stand-in for the Infragistics Windows Forms controls, built on stock Windows Forms:
// text, check, combo, option-set, picture, date-time, masked and calendar-combo editors and the progress bar.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private Appearance appearance;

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

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            appearance.ApplyTo(this);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class UltraCheckEditor : CheckBox
    {
        private Appearance appearance;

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

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            appearance.ApplyTo(this);
        }
    }

    /// <summary>A combo box whose items are value list items: it shows their texts and hands back the item.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private bool syncing;
        private object lastValue;

        public event EventHandler ValueChanged;

        public UltraComboEditor()
        {
            items.Changed += OnItemsChanged;
        }

        public new ValueListItemsCollection Items
        {
            get { return items; }
        }

        public new ValueListItem SelectedItem
        {
            get { return base.SelectedItem as ValueListItem; }
        }

        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>Kept only: typed text that matches no item leaves the selection empty.</summary>
        public bool LimitToList { get; set; }

        /// <summary>Setting the text of an item selects that item.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                int index = FindStringExact(value);
                if (index >= 0)
                    SelectedIndex = index;
                else
                    base.Text = value;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            CheckValue();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            CheckValue();
        }

        private void OnItemsChanged(object sender, EventArgs e)
        {
            int selected = SelectedIndex;
            syncing = true;
            try
            {
                base.Items.Clear();
                foreach (ValueListItem item in items)
                    base.Items.Add(item);
                if (selected >= 0 && selected < items.Count)
                    SelectedIndex = selected;
            }
            finally
            {
                syncing = false;
            }
        }

        /// <summary>Raises ValueChanged when the value (the selected item's data value, else the text) changes.</summary>
        private void CheckValue()
        {
            if (syncing)
                return;
            ValueListItem item = SelectedItem;
            object value = item != null ? item.DataValue : base.Text;
            if (Equals(value, lastValue))
                return;
            lastValue = value;
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>A set of radio buttons, one per item; CheckedIndex is the checked one (-1 for none).</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private Appearance appearance;
        private int checkedIndex = -1;
        private int itemSpacingHorizontal;
        private int itemSpacingVertical;
        private bool updating;
        private bool initializing;

        public event EventHandler ValueChanged;

        public UltraOptionSet()
        {
            items.Changed += delegate { CreateButtons(); };
        }

        public ValueListItemsCollection Items
        {
            get { return items; }
        }

        public int CheckedIndex
        {
            get { return checkedIndex; }
            set { SetCheckedIndex(value); }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid; }
            set { base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public int ItemSpacingHorizontal
        {
            get { return itemSpacingHorizontal; }
            set { itemSpacingHorizontal = value; PerformLayout(); }
        }

        public int ItemSpacingVertical
        {
            get { return itemSpacingVertical; }
            set { itemSpacingVertical = value; PerformLayout(); }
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

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            foreach (RadioButton button in buttons)
            {
                appearance.ApplyTo(button);
                button.TextAlign = appearance.ToContentAlignment(button.TextAlign);
            }
        }

        private void CreateButtons()
        {
            updating = true;
            try
            {
                foreach (RadioButton button in buttons)
                {
                    Controls.Remove(button);
                    button.Dispose();
                }
                buttons.Clear();
                for (int i = 0; i < items.Count; i++)
                {
                    RadioButton button = new RadioButton();
                    button.Text = items[i].DisplayText;
                    button.Checked = i == checkedIndex;
                    button.CheckedChanged += OnButtonCheckedChanged;
                    buttons.Add(button);
                    Controls.Add(button);
                }
                if (appearance != null)
                    OnAppearanceChanged(this, EventArgs.Empty);
            }
            finally
            {
                updating = false;
            }
            PerformLayout();
        }

        /// <summary>Items one under the other where the height allows, else side by side.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int itemHeight = Font.Height + 4;
            bool vertical = ClientSize.Height >= buttons.Count * (itemHeight + itemSpacingVertical) - itemSpacingVertical;
            int x = 0, y = 0;
            foreach (RadioButton button in buttons)
            {
                int width = vertical ? ClientSize.Width : TextRenderer.MeasureText(button.Text, button.Font).Width + 24;
                button.SetBounds(x, y, width, itemHeight);
                if (vertical)
                    y += itemHeight + itemSpacingVertical;
                else
                    x += width + itemSpacingHorizontal;
            }
        }

        private void OnButtonCheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (!updating && button.Checked)
                SetCheckedIndex(buttons.IndexOf(button));
        }

        private void SetCheckedIndex(int index)
        {
            if (index == checkedIndex)
                return;
            checkedIndex = index;
            updating = true;
            try
            {
                for (int i = 0; i < buttons.Count; i++)
                    buttons[i].Checked = i == index;
            }
            finally
            {
                updating = false;
            }
            if (!initializing && ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
        }
    }

    public class UltraPictureBox : PictureBox
    {
        public new object Image
        {
            get { return base.Image; }
            set { base.Image = value as System.Drawing.Image; }
        }

        public Color BorderShadowColor { get; set; }
    }

    /// <summary>A date picker whose value may be empty (null): the check box of the picker is cleared then.</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        private object lastValue;

        public new event EventHandler ValueChanged;

        public UltraDateTimeEditor()
        {
            Format = DateTimePickerFormat.Short;
            ShowCheckBox = true;
            Checked = false;
        }

        public new object Value
        {
            get { return Checked ? (object)base.Value : null; }
            set
            {
                if (value == null || value is DBNull)
                {
                    Checked = false;
                }
                else
                {
                    base.Value = Convert.ToDateTime(value);
                    Checked = true;
                }
                CheckValue();
            }
        }

        public override string Text
        {
            get { return Checked ? base.Text : string.Empty; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    Value = null;
                else
                    Value = DateTime.Parse(value);
            }
        }

        /// <summary>Kept only: the picker shows the short date format.</summary>
        public string MaskInput { get; set; }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            CheckValue();
        }

        private void CheckValue()
        {
            object value = Value;
            if (Equals(value, lastValue))
                return;
            lastValue = value;
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { Default, Integer }

    /// <summary>A text box whose value is typed by EditAs; an input mask limits the length (and to digits for integers).</summary>
    public class UltraMaskedEdit : TextBox
    {
        private string inputMask;

        public EditAsType EditAs { get; set; }

        public string InputMask
        {
            get { return inputMask; }
            set
            {
                inputMask = value;
                MaxLength = string.IsNullOrEmpty(value) ? 32767 : value.Length;
            }
        }

        public object Value
        {
            get
            {
                string text = Text.Trim();
                if (text.Length == 0)
                    return null;
                if (EditAs != EditAsType.Integer)
                    return text;
                int number;
                return int.TryParse(text, out number) ? (object)number : null;
            }
            set { Text = value == null ? string.Empty : Convert.ToString(value); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (EditAs == EditAsType.Integer && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>A date picker with an empty value, as the date-time editor, with an appearance.</summary>
    public class UltraCalendarCombo : Infragistics.Win.UltraWinEditors.UltraDateTimeEditor
    {
        private Appearance appearance;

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

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            appearance.ApplyTo(this);
        }
    }
}

namespace Infragistics.Win.UltraWinProgressBar
{
    public class UltraProgressBar : ProgressBar
    {
        private Appearance appearance;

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

        /// <summary>Kept only: a stock progress bar draws its fill in the system colour.</summary>
        public Appearance FillAppearance { get; set; }

        public void IncrementValue(int value)
        {
            Increment(value);
        }

        private void OnAppearanceChanged(object sender, EventArgs e)
        {
            appearance.ApplyTo(this);
        }
    }
}
