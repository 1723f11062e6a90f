// Stand-in for DevExpress WinForms: the editors and simple controls of DevExpress.XtraEditors, each around one Windows Forms control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Most of these editors wrap one Windows Forms control made by CreateInner and keep their
    /// value in BaseEdit's EditValue. RadioGroup instead builds its own radio buttons. A change
    /// typed or picked by the user goes through SetEditValue, which raises a cancelable
    /// EditValueChanging and then EditValueChanged, on the editor and on its Properties. A value
    /// set from code is shown again through ShowValue, and the updating counter keeps that
    /// redisplay from being read back as user input. Properties reach the inner control through
    /// ApplyProperties, for example when the control is created or EndInit runs. Buttons, labels,
    /// panels, group boxes, list boxes and the track bar derive directly from their Windows Forms
    /// counterparts.
    /// </summary>
    public enum NavigatorButtonsTextLocation { None, Center, Begin, End }

    /// <summary>An editor: a UserControl around one inner control, holding EditValue.</summary>
    public class BaseEdit : UserControl, ISupportInitialize
    {
        internal readonly RepositoryItem properties;
        internal readonly Control inner;
        private object editValue;
        internal int updating;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            inner = CreateInner();
            Size = new Size(100, 20);
            if (inner == null) return;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.TextChanged += (s, e) => OnTextChanged(e);
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        protected virtual Control CreateInner() => null;
        public RepositoryItem Properties => properties;

        public virtual object EditValue { get => editValue; set => SetEditValue(Normalize(value), false); }
        protected virtual object Normalize(object value) => value;

        /// <summary>Stores a value; from the user it first asks EditValueChanging, from code it updates the display.</summary>
        internal void SetEditValue(object value, bool fromUser)
        {
            if (Equals(value, editValue)) return;
            if (fromUser)
            {
                var e = new ChangingEventArgs(editValue, value);
                OnEditValueChanging(e);
                if (e.Cancel) { UpdateDisplay(); return; }
                value = e.NewValue;
            }
            editValue = value;
            if (!fromUser) UpdateDisplay();
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(this, e);
            properties.RaiseEditValueChanging(this, e);
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Shows EditValue in the inner control.</summary>
        internal void UpdateDisplay() { updating++; try { ShowValue(editValue); } finally { updating--; } }
        protected virtual void ShowValue(object value) { }

        internal void OnPropertiesChanged() { updating++; try { ApplyProperties(); } finally { updating--; } UpdateDisplay(); }
        protected virtual void ApplyProperties()
        {
            if (inner != null) properties.Appearance.ApplyTo(inner);
        }

        protected override void OnCreateControl() { base.OnCreateControl(); OnPropertiesChanged(); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this, e); }

        public new bool Focus() => inner != null ? inner.Focus() : base.Focus();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (inner != null && inner.CanFocus) inner.Focus(); }
        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        /// <summary>
        /// The border style is only stored here and never drawn, while DevExpress editors paint
        /// their border according to it.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() => OnPropertiesChanged();
    }

    /// <summary>A text box; EditValue is the text, or a number/date under a numeric/date mask.</summary>
    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        protected override Control CreateInner()
        {
            var t = new TextBox();
            t.TextChanged += (s, e) => { if (updating == 0) SetEditValue(ParseText(t.Text), true); };
            t.Leave += (s, e) => { if (updating == 0 && !Properties.Mask.MaskType.Equals(MaskType.None)) UpdateDisplay(); };
            return t;
        }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)properties;

        [Browsable(true)]
        public override string Text { get => inner.Text; set => inner.Text = value ?? ""; }

        protected virtual object ParseText(string text)
        {
            switch (Properties.Mask.MaskType)
            {
                case MaskType.Numeric:
                    if (text.Trim() == "") return null;
                    return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d) ? (object)d : text;
                case MaskType.DateTime:
                    if (text.Trim() == "") return null;
                    return DateTime.TryParse(text, out DateTime dt) ? (object)dt : text;
                default:
                    return text;
            }
        }

        protected override void ShowValue(object value)
        {
            string s = Properties.Mask.Format(value);
            if (inner.Text != s) inner.Text = s;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (inner is TextBox t)
            {
                t.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                t.ReadOnly = Properties.ReadOnly;
                if (Properties.Appearance.Options.UseTextOptions)
                    t.TextAlign = Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                        : Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }

    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        protected override Control CreateInner()
        {
            var t = (TextBox)base.CreateInner();
            t.Multiline = true; t.AcceptsReturn = true; t.ScrollBars = ScrollBars.Vertical; t.WordWrap = true;
            return t;
        }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)properties;
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var t = (TextBox)inner;
            t.AcceptsTab = Properties.AcceptsTab;
        }
    }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)properties;
    }

    /// <summary>An editor with a drop-down; CloseUp fires when the drop-down closes.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        public event CloseUpEventHandler CloseUp;
        public event CancelEventHandler QueryPopUp;
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)properties;

        internal void RaiseCloseUp(object value)
        {
            var e = new CloseUpEventArgs(value);
            CloseUp?.Invoke(this, e);
            Properties.RaiseCloseUp(this, e);
        }

        internal bool RaiseQueryPopUp()
        {
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(this, e);
            Properties.RaiseQueryPopUp(this, e);
            return !e.Cancel;
        }

        /// <summary>
        /// Only a ComboBox inner control is closed here, so an open DateEdit calendar stays open,
        /// while DevExpress ClosePopup closes the drop-down of any popup editor.
        /// </summary>
        public virtual void ClosePopup() { if (inner is ComboBox c) c.DroppedDown = false; }
    }

    /// <summary>A date typed into the text box (taken on Enter or when the user leaves it) or picked in the MonthCalendar
    /// that its button drops down; EditValue is a DateTime or null (shown empty).</summary>
    public class DateEdit : PopupBaseEdit
    {
        private MonthCalendar calendar;
        private CalendarDropDown drop;

        /// <summary>A chosen day counts as a click on the drop-down's item, which on Mono also gives the keyboard back (Close() alone keeps it).</summary>
        private sealed class CalendarDropDown : ToolStripDropDown
        {
            internal void Choose() { OnItemClicked(new ToolStripItemClickedEventArgs(Items[0])); Close(ToolStripDropDownCloseReason.ItemClicked); }
        }

        public DateEdit()
        {
            var b = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false };
            b.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, b.ClientRectangle, ButtonState.Normal);
            b.Click += (s, e) => ShowCalendar();
            Controls.Add(b);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        protected override Control CreateInner()
        {
            var t = new TextBox();
            t.Leave += (s, e) => Take(t.Text);
            t.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Take(t.Text); };
            return t;
        }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)properties;
        protected override object Normalize(object value) => DxValue.ToDate(value);

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        /// <summary>A typed date becomes EditValue, an emptied field null where null is allowed; other text shows the value again.</summary>
        private void Take(string text)
        {
            if (text == Text) return;
            if (DateTime.TryParse(text, out DateTime d)) SetEditValue(d.Date, true);
            else if (text.Trim() == "" && Properties.AllowNullInput != DefaultBoolean.False) SetEditValue(null, true);
            UpdateDisplay();
        }

        private void ShowCalendar()
        {
            if (Properties.ReadOnly || !RaiseQueryPopUp()) return;
            if (drop == null)
            {
                calendar = new MonthCalendar { MaxSelectionCount = 1 };
                drop = new CalendarDropDown { Padding = Padding.Empty };
                drop.Items.Add(new ToolStripControlHost(calendar));
                calendar.DateSelected += (s, e) => { SetEditValue(e.Start.Date, true); UpdateDisplay(); drop.Choose(); };
                drop.Closed += (s, e) => RaiseCloseUp(EditValue);
            }
            calendar.SetDate(EditValue is DateTime v ? v : DateTime.Today);
            drop.Show(this, 0, Height);
        }

        protected override void ShowValue(object value) => inner.Text = value is DateTime d ? d.ToShortDateString() : "";

        public override string Text { get => EditValue is DateTime d ? d.ToShortDateString() : ""; set => EditValue = value; }
    }

    /// <summary>A time on a DateTimePicker with up/down buttons; EditValue and Time are DateTime.</summary>
    public class TimeEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        protected override Control CreateInner()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true };
            p.ValueChanged += (s, e) => { if (updating == 0) SetEditValue(p.Value, true); };
            return p;
        }
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)properties;
        protected override object Normalize(object value) => DxValue.ToDate(value);

        public DateTime Time
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override void ShowValue(object value)
        {
            var p = (DateTimePicker)inner;
            // A null value shows today's time in this stub, while a DevExpress TimeEdit shows an
            // empty box for null.
            DateTime d = value is DateTime v ? v : DateTime.Today;
            if (d < p.MinDate) d = p.MinDate.Date.Add(d.TimeOfDay);
            p.Value = d;
        }

        public override string Text { get => EditValue is DateTime d ? d.ToShortTimeString() : ""; set => EditValue = value; }
    }

    /// <summary>A number on a NumericUpDown; EditValue and Value are decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() { SetEditValue(0m, false); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        protected override Control CreateInner()
        {
            var n = new NumericUpDown { Minimum = -1000000000000m, Maximum = 1000000000000m };
            n.ValueChanged += (s, e) => { if (updating == 0) SetEditValue(n.Value, true); };
            return n;
        }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)properties;
        protected override object Normalize(object value) => DxValue.ToDecimal(value);

        public decimal Value
        {
            get => EditValue is decimal d ? d : 0m;
            set => EditValue = value;
        }

        protected override void ShowValue(object value)
        {
            var n = (NumericUpDown)inner;
            decimal d = value is decimal v ? v : 0m;
            n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, d));
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var n = (NumericUpDown)inner;
            bool limited = Properties.MinValue != 0m || Properties.MaxValue != 0m;
            // With MinValue and MaxValue both zero, DevExpress leaves the spin range unlimited,
            // while here it is held to minus and plus one trillion.
            n.Minimum = limited ? Properties.MinValue : -1000000000000m;
            n.Maximum = limited ? Math.Max(Properties.MinValue, Properties.MaxValue) : 1000000000000m;
            n.ReadOnly = Properties.ReadOnly;
            n.DecimalPlaces = Properties.IsFloatValue ? Decimals(Properties.Mask.EditMask) : 0;
        }

        /// <summary>Decimal places of a .NET numeric format ("n2", "f0", "#,##0.00").</summary>
        private static int Decimals(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return 2;
            if (char.IsLetter(mask[0])) return int.TryParse(mask.Substring(1), out int n) ? Math.Min(n, 10) : 2;
            int dot = mask.IndexOf('.');
            return dot < 0 ? 0 : mask.Substring(dot + 1).Count(ch => ch == '0' || ch == '#');
        }

        public override string Text { get => inner.Text; set => EditValue = value; }
    }

    /// <summary>A ComboBox filled from Properties.Items; EditValue is the chosen item (or typed text).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public event EventHandler SelectedIndexChanged;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        protected override Control CreateInner()
        {
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            c.SelectedIndexChanged += (s, e) =>
            {
                if (updating == 0 && c.SelectedIndex >= 0) SetEditValue(c.SelectedItem, true);
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            };
            c.TextChanged += (s, e) => { if (updating == 0 && c.SelectedIndex < 0 && c.DropDownStyle == ComboBoxStyle.DropDown) SetEditValue(c.Text, true); };
            c.DropDown += (s, e) => RaiseQueryPopUp();
            c.DropDownClosed += (s, e) => RaiseCloseUp(EditValue);
            return c;
        }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)properties;
        private ComboBox Combo => (ComboBox)inner;

        public int SelectedIndex { get => Combo.SelectedIndex; set => Combo.SelectedIndex = value; }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            if (!Combo.Items.Cast<object>().SequenceEqual(Properties.Items))
            {
                Combo.Items.Clear();
                Combo.Items.AddRange(Properties.Items.ToArray());
            }
        }

        protected override void ShowValue(object value)
        {
            int i = Properties.Items.IndexOf(value);
            if (i < 0 && value != null) i = Properties.Items.ToList().FindIndex(o => DxValue.Same(o, value) || Equals(o?.ToString(), value.ToString()));
            if (Combo.Items.Count != Properties.Items.Count) ApplyProperties();
            Combo.SelectedIndex = i;
            if (i < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = value?.ToString() ?? "";
        }
    }

    /// <summary>A DropDownList bound to Properties.DataSource: it shows DisplayMember, EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        private object boundSource;
        private CurrencyManager manager;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        protected override Control CreateInner()
        {
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, BindingContext = new BindingContext() };
            c.SelectionChangeCommitted += (s, e) => { if (updating == 0) SetEditValue(ItemValue(c.SelectedItem), true); };
            // A choice by keys is the value too (Mono commits only a pick from the list).
            c.SelectedIndexChanged += (s, e) => { if (updating == 0 && c.Focused) SetEditValue(ItemValue(c.SelectedItem), true); };
            c.DropDown += (s, e) => RaiseQueryPopUp();
            c.DropDownClosed += (s, e) => RaiseCloseUp(c.SelectedIndex >= 0 ? ItemValue(c.SelectedItem) : EditValue);
            return c;
        }
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)properties;
        private ComboBox Combo => (ComboBox)inner;

        private object ItemValue(object item)
        {
            if (item == null) return null;
            string vm = Properties.ValueMember;
            if (string.IsNullOrEmpty(vm)) return item;
            if (item is DataRowView r) return r.Row.Table.Columns.Contains(vm) ? r[vm] : null;
            return TypeDescriptor.GetProperties(item)[vm]?.GetValue(item);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (ReferenceEquals(Properties.DataSource, boundSource) && Combo.DisplayMember == (Properties.DisplayMember ?? "")) return;
            if (manager != null) manager.ListChanged -= OnListChanged;
            boundSource = Properties.DataSource;
            // An own view of a table, so that sorting or filtering the table's DefaultView elsewhere leaves the list alone.
            object ds = boundSource is DataTable t ? new DataView(t) : boundSource;
            Combo.DataSource = null;
            Combo.DisplayMember = Properties.DisplayMember ?? "";
            if (ds == null) { manager = null; return; }
            Combo.DataSource = ds;
            manager = Combo.BindingContext[ds] as CurrencyManager;
            if (manager != null) manager.ListChanged += OnListChanged;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (IsHandleCreated) BeginInvoke((Action)UpdateDisplay); else UpdateDisplay();
        }

        protected override void ShowValue(object value)
        {
            int index = -1;
            if (!DxValue.IsNull(value))
                for (int i = 0; i < Combo.Items.Count; i++)
                    if (DxValue.Same(ItemValue(Combo.Items[i]), value)) { index = i; break; }
            Combo.SelectedIndex = index;
            if (index < 0 && Combo.SelectedIndex >= 0) Combo.SelectedIndex = -1;
        }

        public override string Text { get => Combo.SelectedIndex >= 0 ? Combo.Text : ""; set { } }
    }

    /// <summary>A CheckBox; EditValue is Properties.ValueChecked or ValueUnchecked.</summary>
    public class CheckEdit : BaseEdit
    {
        public event EventHandler CheckedChanged;
        public CheckEdit() { SetEditValue(false, false); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        protected override Control CreateInner()
        {
            var c = new CheckBox();
            c.CheckedChanged += (s, e) =>
            {
                if (updating == 0) SetEditValue(c.Checked ? Properties.ValueChecked : Properties.ValueUnchecked, true);
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            };
            return c;
        }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)properties;
        private CheckBox Box => (CheckBox)inner;

        public bool Checked { get => Box.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }

        protected override void ShowValue(object value)
        {
            bool on = DxValue.Same(value, Properties.ValueChecked);
            if (Box.Checked != on) Box.Checked = on;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.Text = Properties.Caption;
            Box.Enabled = !Properties.ReadOnly;
        }

        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
    }

    /// <summary>Radio buttons built from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int selectedIndex = -1;
        public event EventHandler SelectedIndexChanged;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)properties;

        public int SelectedIndex
        {
            get => selectedIndex;
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            properties.Appearance.ApplyTo(this);
            if (buttons.Count == Properties.Items.Count && buttons.Select(b => b.Tag).SequenceEqual(Properties.Items)) return;
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                var b = new RadioButton { Text = item.Description, Tag = item, Enabled = item.Enabled, AutoSize = false };
                b.CheckedChanged += (s, e) => { if (updating == 0 && b.Checked) SetEditValue(((RadioGroupItem)b.Tag).Value, true); };
                buttons.Add(b);
                Controls.Add(b);
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = buttons.Count;
            if (n == 0) return;
            bool vertical = ClientSize.Height >= n * 20;
            for (int i = 0; i < n; i++)
                buttons[i].Bounds = vertical
                    ? new Rectangle(4, i * ClientSize.Height / n, ClientSize.Width - 8, ClientSize.Height / n)
                    : new Rectangle(4 + i * (ClientSize.Width - 8) / n, 0, (ClientSize.Width - 8) / n, ClientSize.Height);
        }

        protected override void ShowValue(object value)
        {
            int old = selectedIndex;
            selectedIndex = Properties.Items.ToList().FindIndex(it => DxValue.Same(it.Value, value));
            if (buttons.Count != Properties.Items.Count) ApplyProperties();
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == selectedIndex;
            if (old != selectedIndex) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnEditValueChanged()
        {
            int old = selectedIndex;
            selectedIndex = Properties.Items.ToList().FindIndex(it => DxValue.Same(it.Value, EditValue));
            if (old != selectedIndex) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            base.OnEditValueChanged();
        }
    }

    public class TrackBarControl : TrackBar, ISupportInitialize
    {
        public RepositoryItemTrackBar Properties { get; }
        public event EventHandler EditValueChanged;
        public TrackBarControl()
        {
            Properties = new RepositoryItemTrackBar { Bar = this };
            Properties.Minimum = Minimum; Properties.Maximum = Maximum;
            ValueChanged += (s, e) => { EditValueChanged?.Invoke(this, e); Properties.RaiseEditValueChanged(this, e); };
        }
        private bool initializing;
        private object pending;
        /// <summary>During initialisation the value waits for Properties.Minimum/Maximum.</summary>
        public object EditValue
        {
            get => pending ?? Value;
            set { if (initializing) pending = value; else Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value))); }
        }
        void ISupportInitialize.BeginInit() { initializing = true; BeginInit(); }
        void ISupportInitialize.EndInit()
        {
            EndInit();
            initializing = false;
            if (pending != null) { object v = pending; pending = null; EditValue = v; }
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedListBoxItemCollection
    {
        private readonly CheckedListBoxControl owner;
        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) { this.owner = owner; }
        public int Add(CheckedListBoxItem item) => owner.BaseItems.Add(item, item.CheckState);
        public int Count => owner.BaseItems.Count;
        public CheckedListBoxItem this[int index] => (CheckedListBoxItem)owner.BaseItems[index];
        public void Clear() => owner.BaseItems.Clear();
        public void RemoveAt(int index) => owner.BaseItems.RemoveAt(index);
    }

    /// <summary>A CheckedListBox of CheckedListBoxItems whose CheckState follows the user's ticks.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection(this);
            ItemCheck += (s, e) => { if (base.Items[e.Index] is CheckedListBoxItem i) i.CheckState = e.NewValue; };
        }
        internal ObjectCollection BaseItems => base.Items;
        public new CheckedListBoxItemCollection Items { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button, ISupportInitialize
    {
        public SimpleButton() { Appearance.Changed = () => { if (IsHandleCreated) Appearance.ApplyTo(this); }; }
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowFocus { get; set; } = true;
        /// <summary>
        /// The tooltip text is only stored here and never shown on hover, unlike a DevExpress
        /// SimpleButton.
        /// </summary>
        public string ToolTip { get; set; }
        /// <summary>
        /// The button style is only stored and never affects painting here, unlike DevExpress,
        /// which draws the button border by it.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Appearance.ApplyTo(this);
            if (!AllowFocus) SetStyle(ControlStyles.Selectable, false);
            if (Image != null && Text != "") TextImageRelation = TextImageRelation.ImageBeforeText;
        }
        /// <summary>Mono's Button leaves out a text taller than its height less 8 pixels (the 20-pixel buttons TFormTerminErinnerung makes); DevExpress shows it.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Image == null && TextRenderer.MeasureText(Text, Font).Height > Height - 8)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class LabelControl : Label, ISupportInitialize
    {
        /// <summary>Grows with its text; text options switch that off as soon as they are set, so the designer's size stays.</summary>
        public LabelControl() { AutoSize = true; Appearance.Changed = () => { if (Appearance.Options.UseTextOptions) AutoSize = false; if (IsHandleCreated) Appearance.ApplyTo(this); }; }
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions)
                TextAlign = AppearanceObject.ToContent(Appearance.TextOptions.HAlignment, Appearance.TextOptions.VAlignment);
        }
        /// <summary>Mono's Label leaves out a text taller than the label (lblWeatherTitle's 10 pt in 14 pixels); DevExpress shows it.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int a = (int)TextAlign;
            if (TextRenderer.MeasureText(Text, Font).Height > Height)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter
                    | ((a & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : (a & 0x444) != 0 ? TextFormatFlags.Right : TextFormatFlags.Left));
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { Appearance.Changed = () => { if (IsHandleCreated) Appearance.ApplyTo(this); }; }
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ShowCaption { get; set; } = true;
        public override string Text { get => base.Text; set => base.Text = value; }
        /// <summary>
        /// ShowCaption is read only when the control is created, so setting it later has no effect
        /// here, while DevExpress hides or shows the caption at once.
        /// </summary>
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); if (!ShowCaption) base.Text = ""; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance.Changed = () => { if (IsHandleCreated) Appearance.ApplyTo(this); }; }
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            // Every style other than NoBorder becomes a single-line border here, while DevExpress
            // draws the chosen style itself.
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
    }

    public class SplitterControl : Splitter, ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
}
