// Stands in for DevExpress.XtraEditors.Repository and DevExpress.XtraEditors.Controls: the editors' settings
// (repository items, also used as grid cell editors), editor buttons, list items and the editors' event types.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings; a change is pushed to the owning editor, once its initialisation is over.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private IPropertiesOwner owner;
        private int initCount;
        private bool readOnly;

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }

        internal void SetOwner(IPropertiesOwner editor) { owner = editor; }

        protected void OnChanged()
        {
            if (initCount == 0 && owner != null) owner.ApplyProperties();
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;

        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(this); }

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;

        internal void ButtonsChanged() { OnChanged(); }

        /// <summary>Raises ButtonClick for a pressed button (by the editor, or by a grid cell showing this item).</summary>
        public void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue, maxValue;

        public decimal MinValue { get { return minValue; } set { minValue = value; OnChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnChanged(); } }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get; set; } = true;
        public bool ValidateOnEnterKey { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public ImageCollection SmallImages { get; set; }

        /// <summary>The description of the item holding value, or the value's text.</summary>
        public string GetDisplayText(object value)
        {
            foreach (ImageComboBoxItem item in Items)
                if (Equals(item.Value, value)) return item.Description;
            return Convert.ToString(value);
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;

        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(this); }
        public RadioGroupItemCollection Items { get; private set; }
        internal void ItemsChanged() { OnChanged(); }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100;

        public int Minimum { get { return minimum; } set { minimum = value; OnChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnChanged(); } }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
    }
}

namespace DevExpress.XtraEditors.Controls
{
    using DevExpress.XtraEditors.Repository;

    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Search, Clear, Delete, Ellipsis, DropDown, Combo, SpinUp, SpinDown, SpinLeft, SpinRight }
    public enum CheckStyles { Standard, Radio, UserDefined }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Caption = ""; Enabled = true; Visible = true; }

        /// <summary>
        /// The stub drops superTip and enableImageTransparency, and the button has no SuperTip or
        /// EnableImageTransparency property to keep them. DevExpress stores both on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageLocation = imageLocation; Image = image; Shortcut = shortcut; Appearance = appearance; ToolTip = toolTip; Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public SerializableAppearanceObject Appearance { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        private readonly RepositoryItemButtonEdit owner;
        internal EditorButtonCollection(RepositoryItemButtonEdit owner) { this.owner = owner; }
        /// <summary>
        /// Only Add, AddRange and Clear push a change to the owning item here. Remove, Insert,
        /// setting a button by index, or any call made through a List&lt;EditorButton&gt; reference
        /// changes nothing on the item. The DevExpress collection reports every change to its
        /// owner.
        /// </summary>
        public new void Add(EditorButton b) { base.Add(b); owner.ButtonsChanged(); }
        public new void AddRange(IEnumerable<EditorButton> b) { base.AddRange(b); owner.ButtonsChanged(); }
        public new void Clear() { base.Clear(); owner.ButtonsChanged(); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description; }
    }

    public class ImageComboBoxItemCollection : List<ImageComboBoxItem>
    {
        public void Add(string description, object value, int imageIndex) { Add(new ImageComboBoxItem(description, value, imageIndex)); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        private readonly RepositoryItemRadioGroup owner;
        internal RadioGroupItemCollection(RepositoryItemRadioGroup owner) { this.owner = owner; }
        /// <summary>
        /// As with the editor buttons, only Add, AddRange and Clear notify the owning item in this
        /// stub. Other list changes pass unseen, unlike the DevExpress collection, which reports
        /// each change.
        /// </summary>
        public new void Add(RadioGroupItem item) { base.Add(item); owner.ItemsChanged(); }
        public new void AddRange(IEnumerable<RadioGroupItem> items) { base.AddRange(items); owner.ItemsChanged(); }
        public new void Clear() { base.Clear(); owner.ItemsChanged(); }
    }

    public class CheckedListBoxItem
    {
        private CheckState checkState;

        public CheckedListBoxItem() { Enabled = true; }
        public CheckedListBoxItem(object value) : this(value, Convert.ToString(value)) { }
        public CheckedListBoxItem(object value, string description) : this(value, description, CheckState.Unchecked) { }
        public CheckedListBoxItem(object value, string description, CheckState checkState) { Value = value; Description = description; this.checkState = checkState; Enabled = true; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value, Convert.ToString(value), isChecked ? CheckState.Checked : CheckState.Unchecked) { }

        internal CheckedListBoxControl Owner { get; set; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }

        public CheckState CheckState
        {
            get { return checkState; }
            set { checkState = value; Owner?.SetState(this, value); }
        }

        internal void SetStateQuiet(CheckState state) { checkState = state; }
        public override string ToString() { return string.IsNullOrEmpty(Description) ? Convert.ToString(Value) : Description; }
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        private readonly CheckedListBoxControl owner;
        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) { this.owner = owner; }

        public new void Add(CheckedListBoxItem item) { item.Owner = owner; base.Add(item); owner.Rebuild(); }
        public void Add(object value, string description) { Add(new CheckedListBoxItem(value, description)); }
        public new void AddRange(IEnumerable<CheckedListBoxItem> items) { foreach (CheckedListBoxItem i in items) { i.Owner = owner; base.Add(i); } owner.Rebuild(); }
        public new void Clear() { base.Clear(); owner.Rebuild(); }
        public new void RemoveAt(int index) { base.RemoveAt(index); owner.Rebuild(); }
    }

    public class ImageListBoxItem
    {
        public ImageListBoxItem(object value, int imageIndex) { Value = value; ImageIndex = imageIndex; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public string Description { get; set; }
        public override string ToString() { return string.IsNullOrEmpty(Description) ? Convert.ToString(Value) : Description; }
    }

    public class ImageListBoxItemCollection : List<ImageListBoxItem>
    {
        private readonly ImageListBoxControl owner;
        internal ImageListBoxItemCollection(ImageListBoxControl owner) { this.owner = owner; }

        public void Add(object value, int imageIndex) { base.Add(new ImageListBoxItem(value, imageIndex)); owner.ItemsChanged(); }
        public void Add(object value) { Add(value, -1); }
        public new void Clear() { base.Clear(); owner.ItemsChanged(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}
