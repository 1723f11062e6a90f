// Stand-in for DevExpress WinForms: editor settings (DevExpress.XtraEditors.Repository, .Controls, .Mask).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool SaveLiteral { get; set; } = true;

        /// <summary>Shows a value with the numeric or date mask as .NET format string, as the display does.</summary>
        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if ((MaskType == MaskType.Numeric || MaskType == MaskType.DateTime) && !string.IsNullOrEmpty(EditMask) && value is IFormattable f)
            {
                try { return f.ToString(EditMask, null); } catch (FormatException) { }
            }
            return value.ToString();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, DropDown, Plus, Minus, Redo, Undo, Delete, OK, Search, Clear }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum StyleIndeterminate { Inactive, Unchecked, Checked, Grayed }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }

    public class EditorButton
    {
        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class LookUpColumnInfo
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public ColumnSortOrder SortOrder { get; set; }
        /// <summary>
        /// The alignment argument is ignored and no Alignment is kept, unlike DevExpress's
        /// LookUpColumnInfo, which stores it as the column's alignment.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        { FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
        public LookUpColumnInfo this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; } }
    }

    public class RadioGroupItem
    {
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public override string ToString() => Description;
    }

    /// <summary>A collection that tells its owner about every change.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        internal Action Changed;
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
        public void AddRange(T[] items) { var c = Changed; Changed = null; foreach (var i in items) Add(i); Changed = c; Changed?.Invoke(); }
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem> { }

    public class ComboBoxItemCollection : NotifyingCollection<object> { }

    public class CheckedListBoxItem
    {
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public CheckedListBoxItem() { }
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public object OldValue { get; }
        public object NewValue { get; set; }
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public object Value { get; set; }
        public CloseUpEventArgs(object value) { Value = value; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor (in a form or in a grid column); changes are passed on to the owning editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit OwnerEdit;
        private bool readOnly;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        public bool Enabled { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Enter, Leave, DoubleClick;
        public event KeyEventHandler KeyDown;

        public RepositoryItem() { Appearance.Changed = Changed; }
        internal void Changed() => OwnerEdit?.OnPropertiesChanged();
        internal void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
        internal void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        internal void RaiseDoubleClick(object sender, EventArgs e) => DoubleClick?.Invoke(sender, e);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);

        /// <summary>
        /// BeginInit holds nothing back in this stub, so each setter that calls Changed still
        /// reaches the owning editor before EndInit. DevExpress defers such updates until EndInit.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() => Changed();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; Changed(); } }
        public string NullText { get; set; } = "";
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool AcceptsTab { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; Changed(); } }
        /// <summary>
        /// Nothing in this stub raises ButtonClick. DevExpress raises it when one of the editor's
        /// buttons is clicked.
        /// </summary>
        public event EventHandler ButtonClick;
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public int PopupWidth { get; set; }
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public event CancelEventHandler QueryPopUp;
        public event CloseUpEventHandler CloseUp;
        internal void RaiseQueryPopUp(object sender, CancelEventArgs e) => QueryPopUp?.Invoke(sender, e);
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        /// <summary>
        /// MinValue and MaxValue are only stored here and no date is held to them. In DevExpress
        /// they limit the dates the editor accepts.
        /// </summary>
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public RepositoryItemComboBox() { Items.Changed = Changed; }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox { }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; Changed(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; Changed(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; Changed(); } }
        public bool ThrowExceptionOnInvalidLookUpEditValueType { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int SortColumnIndex { get; set; }
        public int DropDownRows { get; set; } = 7;

        /// <summary>The value of column fieldName in the data row whose ValueMember equals keyValue.</summary>
        internal object GetDataSourceValue(string fieldName, object keyValue)
        {
            System.Data.DataTable t = DataSource as System.Data.DataTable ?? (DataSource as System.Data.DataView)?.Table;
            if (t == null || !t.Columns.Contains(ValueMember) || !t.Columns.Contains(fieldName)) return null;
            foreach (System.Data.DataRow r in t.Rows)
                if (r.RowState != System.Data.DataRowState.Deleted && DxValue.Same(r[ValueMember], keyValue)) return r[fieldName];
            return null;
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue, maxValue;
        private bool isFloatValue = true;
        public decimal MinValue { get => minValue; set { minValue = value; Changed(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; Changed(); } }
        public bool IsFloatValue { get => isFloatValue; set { isFloatValue = value; Changed(); } }
    }

    /// <summary>A time editor: its cells show the time, in the long time format (DevExpress's default mask "T").</summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { Mask.MaskType = MaskType.DateTime; Mask.EditMask = "T"; Mask.UseMaskAsDisplayFormat = true; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";
        private object valueChecked = true, valueUnchecked = false;
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public object ValueChecked { get => valueChecked; set { valueChecked = value; Changed(); } }
        public object ValueUnchecked { get => valueUnchecked; set { valueUnchecked = value; Changed(); } }
        public object ValueGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public RepositoryItemRadioGroup() { Items.Changed = Changed; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        internal TrackBar Bar;
        private int minimum, maximum = 10;
        public int Minimum { get => minimum; set { minimum = value; if (Bar != null) Bar.Minimum = value; } }
        public int Maximum { get => maximum; set { maximum = value; if (Bar != null) Bar.Maximum = value; } }
        public bool AutoSize { get; set; } = true;
        /// <summary>
        /// Without an attached Bar, a set Orientation is dropped and the getter gives Horizontal.
        /// DevExpress keeps the value that was set, whatever editor shows it.
        /// </summary>
        public Orientation Orientation { get => Bar?.Orientation ?? Orientation.Horizontal; set { if (Bar != null) Bar.Orientation = value; } }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
