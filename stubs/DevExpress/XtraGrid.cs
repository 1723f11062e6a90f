// Stand-in for DevExpress WinForms: DevExpress.XtraGrid, a GridControl on DataGridView whose view (GridView) maps columns by FieldName.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class NavigatorButton { public bool Visible { get; set; } = true; public bool Enabled { get; set; } = true; public string Hint { get; set; } }

    public class NavigatorButtons
    {
        public readonly NavigatorButton First = new NavigatorButton(), Prev = new NavigatorButton(), Next = new NavigatorButton(),
            Last = new NavigatorButton(), PrevPage = new NavigatorButton(), NextPage = new NavigatorButton(), Append = new NavigatorButton(),
            Remove = new NavigatorButton(), Edit = new NavigatorButton(), EndEdit = new NavigatorButton(), CancelEdit = new NavigatorButton();
    }

    public class ControlNavigator : Control
    {
        public ControlNavigator() { Visible = false; }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public NavigatorButtonsTextLocation TextLocation { get; set; }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>The grid: a DataGridView bound to DataSource/DataMember, its columns built from MainView's GridColumns.</summary>
    public class GridControl : DataGridView, ISupportInitialize
    {
        public const int InvalidRowHandle = -999999, NewItemRowHandle = -999998;
        private BaseView mainView;
        private bool initializing, dirty;
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            // A value the data row refuses is reported (as DevExpress does), the editor stays open; display errors are not.
            DataError += (s, e) => e.ThrowException = (e.Context & DataGridViewDataErrorContexts.Commit) != 0;
            // An editor left untouched posts nothing (its cell keeps its value) and an emptied one no value (DBNull), as in Windows
            // Forms; Mono parses the editor's text, and "" fails on a number column. Mono never marks a cell dirty: untouched is the shown text.
            CellParsing += (s, e) =>
            {
                if (Equals(e.Value, this[e.ColumnIndex, e.RowIndex].FormattedValue)) e.Value = (mainView as ColumnView)?.GetRowCellValue(e.RowIndex, Columns[e.ColumnIndex].Tag as GridColumn) ?? DBNull.Value;
                else if (e.Value is string t && t.Trim() == "") e.Value = DBNull.Value;
                else return;
                e.ParsingApplied = true;
            };
            CurrentCellChanged += (s, e) => (mainView as ColumnView)?.CheckFocusedRow();
            DataBindingComplete += (s, e) => CheckFocusLater();
            RowsAdded += (s, e) => CheckFocusLater();
            RowsRemoved += (s, e) => CheckFocusLater();
            CellFormatting += (s, e) => (mainView as ColumnView)?.FormatCell(e);
            CellClick += (s, e) => (mainView as ColumnView)?.CellClicked(e.RowIndex, e.ColumnIndex, false);
            CellDoubleClick += (s, e) => (mainView as ColumnView)?.CellDoubleClicked(e.RowIndex, e.ColumnIndex);
            EditingControlShowing += (s, e) => (mainView as ColumnView)?.EditorShown(e.Control);
            // A click outside the view saves the focused row (a row added with AddNewRow too) to the data source; a begun
            // new-item row so saved (or dropped, still untouched) is bound anew, as in ColumnView.RaiseOnRow.
            Leave += (s, e) => { var begun = BegunNewRow; if (IsCurrentCellInEditMode) EndEdit(); if (!DropUntouched(begun)) Manager?.EndCurrentEdit(); if (begun != null && !begun.IsNew) Rebind(); };
            ColumnHeaderMouseClick += (s, e) => { if (e.Button == MouseButtons.Right) (mainView as GridView)?.RaiseFilterPopup(Columns[e.ColumnIndex].Tag as GridColumn); };
            KeyDown += (s, e) =>
            {
                if ((e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down) || e.KeyCode == Keys.Space) && CurrentCell != null)
                    (mainView as ColumnView)?.CellClicked(CurrentCell.RowIndex, CurrentCell.ColumnIndex, e.KeyCode != Keys.Space);
                (mainView as ColumnView)?.RaiseKeyDown(e);
            };
        }

        /// <summary>A text cell that raises its grid's CellParsing before parsing the edited text, as in Windows Forms (Mono raises none).</summary>
        internal class TextCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                var e = new DataGridViewCellParsingEventArgs(RowIndex, ColumnIndex, formattedValue, ValueType, cellStyle);
                (DataGridView as GridControl)?.OnCellParsing(e);
                return e.ParsingApplied ? e.Value : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        private bool focusCheckPending;

        /// <summary>Checks the focused row once the DataGridView has finished changing its rows.</summary>
        private void CheckFocusLater()
        {
            if (!IsHandleCreated) { (mainView as ColumnView)?.CheckFocusedRow(); return; }
            if (focusCheckPending) return;
            focusCheckPending = true;
            BeginInvoke((Action)(() => { focusCheckPending = false; CheckRows(); (mainView as ColumnView)?.CheckFocusedRow(); }));
        }

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.gridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); } RebuildColumns(); }
        }
        public BaseView DefaultView => mainView;

        public new object DataSource
        {
            get => base.DataSource;
            set { base.DataSource = value; RebuildColumns(); }
        }

        void ISupportInitialize.BeginInit() => BeginInit();
        void ISupportInitialize.EndInit() => EndInit();
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; if (dirty) RebuildColumns(); }

        /// <summary>Re-reads the data source into the rows.</summary>
        public void RefreshDataSource()
        {
            if (IsCurrentCellInEditMode) EndEdit();
            // Values set into the focused row are kept, not dropped with the binding.
            Manager?.EndCurrentEdit();
            Rebind();
        }

        /// <summary>Binds anew when the rows no longer match the bound list (Mono's DataGridView can keep a stale row
        /// after a row added through the list is ended).</summary>
        internal void CheckRows()
        {
            IList list = Manager?.List;
            if (list == null || IsCurrentCellInEditMode || (CurrentRow?.IsNewRow ?? false)) return;
            if (Rows.Count - (AllowUserToAddRows ? 1 : 0) != list.Count) Rebind();
        }

        /// <summary>Binds the data source anew, keeping the focused row.</summary>
        private void Rebind()
        {
            if (base.DataSource == null) return;
            var view = mainView as ColumnView;
            int current = CurrentCell?.RowIndex ?? -1;
            object source = base.DataSource;
            if (view != null) view.ignoreFocus++;
            try { CurrentCell = null; newRowEditing?.SetValue(this, false); base.DataSource = null; base.DataSource = source; }
            finally { if (view != null) view.ignoreFocus--; }
            if (view != null && current >= 0 && view.RowCount > 0) view.FocusedRowHandle = Math.Min(current, view.RowCount - 1);
        }

        /// <summary>Mono's DataGridView still counts a row as being added when the program ends the list row it began for the
        /// new-item row (as a pick from a dialog does): bound anew, it then shows no new-item row, takes the last row for it and
        /// begins a blank list row when that row is left. A fresh binding adds no row.</summary>
        private static readonly System.Reflection.FieldInfo newRowEditing = typeof(DataGridView).GetField("new_row_editing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        internal CurrencyManager Manager
        {
            get
            {
                if (base.DataSource == null) return null;
                try { return BindingContext?[base.DataSource, base.DataMember ?? ""] as CurrencyManager; } catch (ArgumentException) { return null; }
            }
        }

        internal DataView BoundView => Manager?.List as DataView;

        /// <summary>Builds the DataGridView columns from the view's visible GridColumns (ordered by VisibleIndex),
        /// with the data source detached meanwhile; sort and column filters go to the bound DataView.</summary>
        internal void RebuildColumns()
        {
            var view = mainView as ColumnView;
            if (initializing || view == null || view.updateLocks > 0) { dirty = true; return; }
            dirty = false;
            if (view.Columns.Count == 0 && base.DataSource != null) view.PopulateColumns();
            int current = view.FocusedRowHandle;
            object source = base.DataSource;
            string member = base.DataMember;
            DataView bound = BoundView;
            view.ignoreFocus++;
            try
            {
                if (source != null) { CurrentCell = null; base.DataSource = null; }
                Columns.Clear();
                var gv = view as GridView;
                bool autoWidth = gv == null || gv.OptionsView.ColumnAutoWidth;
                AutoSizeColumnsMode = autoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                foreach (GridColumn c in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                    Columns.Add(c.CreateGridColumn(view.Editable, autoWidth));
                ApplyOptions();
                view.ApplySort(bound);
                view.ApplyFilter(bound);
                if (source != null) { base.DataMember = member; base.DataSource = source; }
            }
            finally { view.ignoreFocus--; }
            if (current >= 0 && view.RowCount > 0) view.FocusedRowHandle = Math.Min(current, view.RowCount - 1);
            view.CheckFocusedRow();
        }

        /// <summary>Editable, multi-select and the new-item row, set on the DataGridView without rebuilding the columns.</summary>
        internal void ApplyOptions()
        {
            var view = mainView as ColumnView;
            if (view == null) return;
            var gv = view as GridView;
            bool editable = view.Editable;
            ReadOnly = !editable;
            foreach (DataGridViewColumn c in Columns) if (c.Tag is GridColumn gc) c.ReadOnly = !gc.CanEdit || gc.OwnEditor;
            MultiSelect = gv != null && gv.OptionsSelection.MultiSelect;
            SelectionMode = editable ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.FullRowSelect;
            bool add = editable && gv != null && gv.OptionsView.NewItemRowPosition != NewItemRowPosition.None && (Manager?.List as IBindingList)?.AllowNew != false;
            if (AllowUserToAddRows != add)
            {
                if (!add && IsCurrentCellInEditMode) EndEdit();
                AllowUserToAddRows = add;
            }
        }

        private bool rebuildPending;

        /// <summary>Rebuilds the columns once the current changes are done (at once while the grid has no window).</summary>
        internal void LayoutChanged()
        {
            if (initializing || !IsHandleCreated) { RebuildColumns(); return; }
            dirty = true;
            if (rebuildPending) return;
            rebuildPending = true;
            BeginInvoke((Action)(() => { rebuildPending = false; if (dirty) RebuildColumns(); }));
        }

        protected override void OnSorted(EventArgs e)
        {
            base.OnSorted(e);
            if (!(mainView is ColumnView view) || !(SortedColumn?.Tag is GridColumn sorted)) return;
            foreach (GridColumn c in view.Columns) { c.SortOrder = ColumnSortOrder.None; c.SortIndex = -1; }
            sorted.SortOrder = SortOrder == System.Windows.Forms.SortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            sorted.SortIndex = 0;
        }

        /// <summary>A click on a row's header (indicator) focuses that row, as in DevExpress; Mono's DataGridView only selects it.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            mouseRow = hit.RowIndex;
            try { base.OnMouseDown(e); } finally { mouseRow = -1; }
            if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0 && hit.RowIndex != CurrentCellAddress.Y && !IsCurrentCellInEditMode && mainView is ColumnView view)
                view.FocusedRowHandle = hit.RowIndex;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (dirty) RebuildColumns();
        }

        /// <summary>A column taken from the bound table leaves Mono's current cell without a column; leaving it is no cell.</summary>
        protected override void OnCellLeave(DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0) base.OnCellLeave(e);
        }

        /// <summary>Mono's DataGridView adds a list row for the new-item row each time a cell of it is entered (also
        /// when it follows the list's new position back into it), ending the one before, which fails on a NOT NULL
        /// column; only the first add is made.</summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (dropping || Manager != null && Manager.Position >= 0 && Manager.Current is DataRowView v && v.IsNew) return;
            int column = CurrentCellAddress.X;
            base.OnUserAddedRow(e);
            // A grid without rows loses its current cell with the row Mono swaps for the list row and takes the first column: the clicked one is kept.
            // (SetCurrentCellAddressCore keeps the begun row meanwhile).
            if (column >= 0 && CurrentRow?.IsNewRow == true && CurrentCellAddress.X != column) CurrentCell = CurrentRow.Cells[column];
        }

        /// <summary>The list row of the focused new-item row, once begun.</summary>
        private DataRowView BegunNewRow => CurrentRow?.IsNewRow == true ? CurrentRow.DataBoundItem as DataRowView : null;

        /// <summary>Drops a begun new-item row that still holds only its defaults, or any with touchedToo (true then): DevExpress adds no row for a
        /// new-item row left with nothing entered, and ending it fails on a NOT NULL column. Mono moves the focus off the grid row
        /// that goes and may enter the new-item row meanwhile; no list row is begun for that (OnUserAddedRow).</summary>
        private bool DropUntouched(DataRowView begun, bool touchedToo = false)
        {
            if (begun == null || !begun.IsNew || !touchedToo && begun.Row.Table.Columns.Cast<DataColumn>().Any(c => !Equals(begun.Row[c], c.DefaultValue))) return false;
            dropping = true;
            try { begun.CancelEdit(); } finally { dropping = false; }
            return true;
        }

        private bool dropping;

        /// <summary>Mono's DataGridView ends the list row of a begun new-item row when another row takes the focus (it
        /// cancels it only while no cell editor of the row was closed); an untouched one is dropped first and the rows bound anew.
        /// A row its list refuses to end (a NOT NULL column left empty) keeps the focus, as in DevExpress, and the error goes on to the caller.
        /// Return in a begun new-item row (Mono's EndEdit) makes it an ordinary row without ending its list row, so the
        /// new-item row it moves to stays unbegun (OnUserAddedRow): that list row is ended, the rows bound anew and the
        /// new-item row entered again, as after a click.</summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (IsCurrentCellInEditMode && !IsCurrentCellDirty && editItem != null && CurrentRow?.DataBoundItem != editItem) CancelEdit();   // see OnCellBeginEdit
            var begun = rowIndex != CurrentCellAddress.Y ? BegunNewRow : null;
            if (begun != null && (!IsCurrentCellInEditMode || EndEdit()) && DropUntouched(begun)) Rebind();
            int column = CurrentCellAddress.X, position = Manager?.Position ?? -1;
            var pending = position >= 0 && position < Manager.Count ? Manager.List[position] as DataRowView : null;
            if (pending?.IsNew != true) pending = null;
            // Mono cancels a begun new-item row when another of its cells is entered without an open editor: it stays begun.
            bool within = rowIndex == CurrentCellAddress.Y && !IsCurrentCellInEditMode && BegunNewRow != null;
            moving++;
            try
            {
                if (within) newRowEditing?.SetValue(this, false);
                bool moved;
                try { moved = base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick); }
                finally { if (within) newRowEditing?.SetValue(this, true); }
                if (pending != null && !pending.IsNew) CheckFocusLater();   // the grid row Mono adds for the ended list row goes
                if (moving == 1 && mouseRow != Manager?.Position && CurrentRow?.IsNewRow == true && CurrentRow.DataBoundItem == null && Manager?.Position >= 0 && Manager.Current is DataRowView ended && ended.IsNew)
                {
                    int col = CurrentCell.ColumnIndex;
                    bool dropped = DropUntouched(ended);
                    if (!dropped) Manager.EndCurrentEdit();
                    Rebind();
                    CurrentCell = Rows[Rows.Count - 1].Cells[col];
                    if (dropped) return false;   // a row fewer: Mono's MoveCurrentCell stops before selecting the row it had
                }
                return moved;
            }
            catch (DataException) when (column >= 0 && position >= 0 && position < Rows.Count)
            {
                CurrentCell = Rows[position].Cells[column];
                throw;
            }
            finally { moving--; }
        }

        private int moving, mouseRow = -1;   // a click into the row typed in (Mono's EndEdit jumps on the way) is no Return
        private object editItem;
        private static readonly System.Reflection.MethodInfo setInEditMode = typeof(DataGridViewCell).GetMethod("SetIsInEditMode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        /// <summary>Mono's DataGridView binds its rows by index: a list row added before a begun new-item row (a handler of its
        /// cell's QueryPopUp adding a row) takes the grid row of its open cell editor, and the next move would write the untouched
        /// editor's empty text into that row; SetCurrentCellAddressCore drops such an editor instead.</summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e) { base.OnCellBeginEdit(e); editItem = Rows[e.RowIndex].DataBoundItem; }

        /// <summary>Mono runs a key (Return, Tab) before its message dispatch, outside the guard that shows a click's error: a row error
        /// from a key goes to the exception dialog too, and does not end the form's modal loop. Escape in a begun new-item row closes its
        /// cell editor without the typed value (Mono's CancelEdit would drop the list row, and fails when it is the grid's only row);
        /// the row is dropped when so left with nothing, or at once without an open editor, as in DevExpress.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            bool editing = IsCurrentCellInEditMode;
            if (keyData == Keys.Escape && (mainView as ColumnView)?.LookupOpen == true) { Focus(); return true; }   // closes the drop-down, its pick stays
            if (keyData == Keys.Escape && editing) Focus();   // the closed editor leaves the focus in the grid, not with the next control
            var begun = keyData == Keys.Escape ? BegunNewRow : null;
            if (begun != null)
            {
                if (editing) { setInEditMode.Invoke(CurrentCell, new object[] { false }); CurrentCell.DetachEditingControl(); }
                if (DropUntouched(begun, !editing)) Rebind();
                return true;
            }
            try { return base.ProcessDialogKey(keyData); }
            catch (DataException ex) { Application.OnThreadException(ex); return true; }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (mainView != null && !initializing) RebuildColumns();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>A column filter: DevExpress criteria text "[FIELD] op value" and its display text.</summary>
    public class ColumnFilterInfo
    {
        public string FilterString { get; }
        public string DisplayText { get; }
        public CriteriaOperator FilterCriteria { get; }
        public ColumnFilterInfo() : this("", "") { }
        public ColumnFilterInfo(string filterString, string displayText)
        {
            FilterString = filterString ?? ""; DisplayText = displayText ?? "";
            FilterCriteria = CriteriaOperator.Parse(FilterString);
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (var i in infos) { Add(i); i.Column.SortIndex = Count - 1; i.Column.SortOrder = i.SortOrder; }
        }
    }

    /// <summary>A column of a view: FieldName of the data, Caption, Visible/VisibleIndex, Width, editor and format.</summary>
    public class GridColumn : Component
    {
        private string caption = "", fieldName = "";
        private int visibleIndex = -1, width = 75;
        private RepositoryItem columnEdit;
        private ColumnFilterInfo filterInfo = new ColumnFilterInfo();
        internal ColumnView view;
        public string Name { get; set; }
        public object Tag { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public ColumnSortMode SortMode { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public int GroupIndex { get; set; } = -1;
        public string ToolTip { get; set; }
        public ColumnView View => view;

        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public bool Visible
        {
            get => visibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (view?.Columns.Where(c => c != this).Select(c => c.visibleIndex).DefaultIfEmpty(-1).Max() ?? -1) + 1 : -1;
                Changed();
            }
        }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value < 0 ? -1 : value; Changed(); } }

        public ColumnFilterInfo FilterInfo
        {
            get => filterInfo;
            set { filterInfo = value ?? new ColumnFilterInfo(); view?.LayoutChanged(); }
        }

        /// <summary>Type of the data field (from the bound list), object when unknown.</summary>
        public Type ColumnType
        {
            get
            {
                PropertyDescriptor p = view?.FieldDescriptor(fieldName);
                return p?.PropertyType ?? typeof(object);
            }
        }

        private void Changed() => view?.LayoutChanged();

        /// <summary>Editable in the grid: view editable, column allows it, editor not read-only.</summary>
        internal bool CanEdit => view != null && view.Editable && OptionsColumn.AllowEdit && !OptionsColumn.ReadOnly && !(columnEdit?.ReadOnly ?? false);

        /// <summary>Check, lookup and text-less combo cells are edited by the view itself (click toggles, a drop-down list picks), not by the DataGridView.</summary>
        internal bool OwnEditor => columnEdit is RepositoryItemCheckEdit || columnEdit is RepositoryItemLookUpEdit
            || (columnEdit as RepositoryItemComboBox)?.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

        internal DataGridViewColumn CreateGridColumn(bool editable, bool autoWidth)
        {
            var col = new DataGridViewTextBoxColumn { CellTemplate = new GridControl.TextCell() };
            if (columnEdit is RepositoryItemCheckEdit) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.Name = string.IsNullOrEmpty(Name) ? fieldName : Name;
            col.HeaderText = caption;
            col.DataPropertyName = fieldName;
            col.Tag = this;
            if (autoWidth) col.FillWeight = Math.Max(1, width); else col.Width = Math.Max(20, width);
            FormatInfo f = DisplayFormat.FormatType != FormatType.None ? DisplayFormat
                : (columnEdit as RepositoryItemTextEdit)?.Mask.UseMaskAsDisplayFormat == true ? new FormatInfo { FormatType = FormatType.Numeric, FormatString = ((RepositoryItemTextEdit)columnEdit).Mask.EditMask } : null;
            if (f != null && !string.IsNullOrEmpty(f.FormatString)) col.DefaultCellStyle.Format = f.FormatString;
            return col;
        }

    }

    internal static class AppearanceCellExtension
    {
        internal static void ApplyTo(this AppearanceObject a, DataGridViewCellStyle s)
        {
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) s.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) s.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.Font != null) s.Font = a.Font;
            if (a.Options.UseTextOptions)
                s.Alignment = a.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                    : a.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
        }
    }

    public class GridColumnCollection : System.Collections.CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public void AddRange(GridColumn[] columns) { view.BeginUpdate(); try { foreach (var c in columns) Add(c); } finally { view.EndUpdate(); } }
        public GridColumn Add(GridColumn c) { List.Add(c); return c; }
        public GridColumn Add(string fieldName) => Add(new GridColumn { FieldName = fieldName, Name = "col" + fieldName });
        public void Remove(GridColumn c) => List.Remove(c);
        public int IndexOf(GridColumn c) => List.IndexOf(c);
        public bool Contains(GridColumn c) => List.Contains(c);
        public new IEnumerator<GridColumn> GetEnumerator() => InnerList.Cast<GridColumn>().GetEnumerator();
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).view = view; view.LayoutChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).view = null; view.LayoutChanged(); }
        protected override void OnClear() { foreach (GridColumn c in InnerList) c.view = null; }
        protected override void OnClearComplete() => view.LayoutChanged();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>The view's filter: the AND of all column filters, applied as RowFilter of the bound DataView.</summary>
    public class ViewFilter
    {
        private readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public string Expression => string.Join(" AND ", view.Columns.Select(c => c.FilterInfo.FilterString).Where(s => s != "").Select(s => "(" + s + ")"));
        public void Clear() { foreach (GridColumn c in view.Columns) c.FilterInfo = new ColumnFilterInfo(); }
        public bool IsEmpty => Expression == "";
    }

    public class BaseView : Component, ISupportInitialize
    {
        internal GridControl gridControl;
        public string Name { get; set; }
        public object Tag { get; set; }
        public GridControl GridControl
        {
            get => gridControl;
            set { gridControl = value; if (value != null && value.MainView == null) value.MainView = this; }
        }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public virtual void RefreshData() => gridControl?.RefreshDataSource();
        public void Focus() => gridControl?.Focus();
    }

    /// <summary>The rows and columns of a GridControl: row handles are the DataGridView's row indexes.</summary>
    public class ColumnView : BaseView
    {
        private int lastFocused = GridControl.InvalidRowHandle;
        internal int updateLocks, ignoreFocus;
        private BaseEdit activeEditor;
        private Control editingControl;
        private int editorShown;
        public GridColumnCollection Columns { get; }
        public ViewFilter ActiveFilter { get; }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event KeyEventHandler KeyDown;
        public ColumnView() { Columns = new GridColumnCollection(this); ActiveFilter = new ViewFilter(this); }

        public virtual bool Editable => true;
        private DataGridView Grid => gridControl;

        public void BeginUpdate() => updateLocks++;
        public void EndUpdate() { if (--updateLocks == 0) LayoutChanged(); }
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() { EndUpdate(); RefreshData(); }
        public override void EndInit() => LayoutChanged();
        public void LayoutChanged() { if (updateLocks == 0) gridControl?.LayoutChanged(); }
        internal void OptionsChanged() => gridControl?.ApplyOptions();

        internal PropertyDescriptor FieldDescriptor(string field)
        {
            PropertyDescriptorCollection props = gridControl?.Manager?.GetItemProperties();
            return props?.Find(field, true);
        }

        /// <summary>One visible column per field of the bound data.</summary>
        public void PopulateColumns()
        {
            PropertyDescriptorCollection props = gridControl?.Manager?.GetItemProperties();
            if (props == null) return;
            BeginUpdate();
            try
            {
                Columns.Clear();
                int i = 0;
                foreach (PropertyDescriptor p in props)
                    Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Name = "col" + p.Name, VisibleIndex = i++ });
            }
            finally { updateLocks--; }
        }

        // --- rows -------------------------------------------------------------------------
        public int RowCount { get { if (Grid == null) return 0; gridControl.CheckRows(); return Grid.Rows.Count - (Grid.AllowUserToAddRows ? 1 : 0); } }
        public int DataRowCount => RowCount; // rows are never grouped here
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle) && !Grid.Rows[rowHandle].IsNewRow;
        internal bool IsValidRowHandle(int rowHandle) => Grid != null && rowHandle >= 0 && rowHandle < Grid.Rows.Count;
        public bool IsGroupRow(int rowHandle) => false;
        public int GetChildRowHandle(int rowHandle, int childIndex) => GridControl.InvalidRowHandle;
        public bool IsEmpty => RowCount == 0;

        public int FocusedRowHandle
        {
            get
            {
                if (Grid == null) return GridControl.InvalidRowHandle;
                DataGridViewRow r = Grid.CurrentCell?.OwningRow ?? Grid.CurrentRow;
                if (r == null || r.Index < 0) return GridControl.InvalidRowHandle;
                return r.IsNewRow ? GridControl.NewItemRowHandle : r.Index;
            }
            set
            {
                if (Grid == null) return;
                int h = value == GridControl.NewItemRowHandle && Grid.AllowUserToAddRows ? Grid.Rows.Count - 1 : value;
                if (h < 0 || h >= Grid.Rows.Count) return;
                DataGridViewCell cell = Grid.Rows[h].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell == null) return;
                Grid.CurrentCell = cell;
                if (!Grid.MultiSelect) Grid.Rows[h].Selected = true;
            }
        }

        public GridColumn FocusedColumn
        {
            get => Grid?.CurrentCell?.OwningColumn?.Tag as GridColumn;
            set
            {
                if (Grid?.CurrentCell == null || value == null) return;
                DataGridViewColumn c = Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == value);
                if (c != null) Grid.CurrentCell = Grid.Rows[Grid.CurrentCell.RowIndex].Cells[c.Index];
            }
        }

        /// <summary>Raises FocusedRowChanged when the focused row moved; with rows but no focus, the first row takes it.</summary>
        internal void CheckFocusedRow()
        {
            if (ignoreFocus > 0 || Grid == null) return;
            int now = FocusedRowHandle;
            if (now == GridControl.InvalidRowHandle && RowCount > 0 && Grid.Columns.Count > 0)
            {
                ignoreFocus++;
                try { FocusedRowHandle = 0; } finally { ignoreFocus--; }
                now = FocusedRowHandle;
            }
            if (now == lastFocused) return;
            int prev = lastFocused;
            lastFocused = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }

        public object GetRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle ? NewRowObject() : IsValidRowHandle(rowHandle) ? Grid.Rows[rowHandle].DataBoundItem : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null) return null;
            if (row is DataRowView r) return r.Row.Table.Columns.Contains(fieldName) ? r[fieldName] : null;
            return TypeDescriptor.GetProperties(row).Find(fieldName, true)?.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        internal void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            if (row is DataRowView r)
            {
                if (value != null && !(value is DateTime) && r.Row.Table.Columns[fieldName]?.DataType == typeof(DateTime)) value = DxValue.ToDate(value);
                r[fieldName] = value ?? DBNull.Value;
            }
            else if (row != null) TypeDescriptor.GetProperties(row).Find(fieldName, true)?.SetValue(row, value);
            if (IsValidRowHandle(rowHandle)) Grid.InvalidateRow(rowHandle);
        }
        internal void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);

        /// <summary>Sets the value of the focused cell (in its editor when one is open).</summary>
        public void SetFocusedValue(object value)
        {
            if (IsEditing && ActiveEditor != null) { ActiveEditor.EditValue = value; return; }
            GridColumn c = FocusedColumn;
            if (c != null) SetFocusedRowCellValue(c, value);
        }

        // --- moving ----------------------------------------------------------------------
        public void MoveFirst() { if (RowCount > 0) FocusedRowHandle = 0; }
        public void MoveLast() { if (RowCount > 0) FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { int h = FocusedRowHandle; if (h >= 0 && h + 1 < RowCount) FocusedRowHandle = h + 1; else if (h < 0) MoveFirst(); }
        public void MovePrev() { int h = FocusedRowHandle; if (h > 0) FocusedRowHandle = h - 1; }

        // --- selection -------------------------------------------------------------------
        public virtual int[] GetSelectedRows()
        {
            if (Grid == null) return new int[0];
            if (!Grid.MultiSelect)   // the focused row, a begun new-item row too
                return GetRow(FocusedRowHandle) != null ? new[] { FocusedRowHandle } : new int[0];
            var rows = new SortedSet<int>(Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            foreach (DataGridViewCell c in Grid.SelectedCells) rows.Add(c.RowIndex);
            if (rows.Count == 0 && IsDataRow(FocusedRowHandle)) rows.Add(FocusedRowHandle);
            return rows.Where(IsDataRow).ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public void ClearSelection() => Grid?.ClearSelection();
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Grid.Rows[rowHandle].Selected = true; }

        // --- adding and deleting ---------------------------------------------------------
        private object newRow;

        /// <summary>Adds a row to the bound list; until it is ended, GetRow(NewItemRowHandle) returns it.</summary>
        public void AddNewRow()
        {
            IBindingList list = gridControl?.Manager?.List as IBindingList;
            if (list == null || !list.AllowNew) return;
            // The DataGridView's own new-item row is taken away meanwhile (Mono's DataGridView fails on a list
            // AddNew while its current cell stands in that row).
            bool userRow = Grid.AllowUserToAddRows;
            Grid.AllowUserToAddRows = false;
            try { newRow = list.AddNew(); } finally { Grid.AllowUserToAddRows = userRow; }
            int i = list.IndexOf(newRow);
            if (i >= 0 && i < Grid.Rows.Count) FocusedRowHandle = i;
        }

        private object NewRowObject()
        {
            DataGridViewRow r = Grid?.CurrentRow;
            if (r != null && r.IsNewRow) return r.DataBoundItem;
            if (newRow is DataRowView v && (v.IsNew || v.Row.RowState == DataRowState.Detached)) return v;
            return null;
        }
        public void DeleteRow(int rowHandle) => DeleteRows(new[] { rowHandle });
        public void DeleteSelectedRows() => DeleteRows(GetSelectedRows());

        /// <summary>The DataGridView's own new-item row is taken away meanwhile (unless it is focused): Mono's DataGridView gives the
        /// focus of a deleted row to the next row, and a new-item row so focused begins a blank list row; without it the row before takes it.</summary>
        private void DeleteRows(int[] rowHandles)
        {
            List<object> rows = rowHandles.Select(GetRow).ToList();
            bool userRow = Grid != null && Grid.AllowUserToAddRows && Grid.CurrentRow?.IsNewRow != true;
            if (userRow) Grid.AllowUserToAddRows = false;
            try
            {
                foreach (object row in rows)
                    if (row is DataRowView r) r.Delete(); else if (row != null) gridControl?.Manager?.List.Remove(row);
            }
            finally { if (userRow) Grid.AllowUserToAddRows = true; }
        }

        // --- editing ---------------------------------------------------------------------
        public bool IsEditing => Grid != null && (Grid.IsCurrentCellInEditMode || ownActive || LookupOpen);
        /// <summary>Writes the open editor's value into the data row.</summary>
        public bool PostEditor()
        {
            if (ownActive) { ownActive = false; SetRowCellValue(ownRow, ownColumn, ownValue); return true; }
            if (!Grid.IsCurrentCellInEditMode) return true;
            return Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>The open cell editor as an editor whose EditValue is the typed value.</summary>
        public BaseEdit ActiveEditor => IsEditing ? (activeEditor ?? (activeEditor = new InplaceEditor(this))) : null;

        internal object EditingValue
        {
            get
            {
                if (ownActive) return ownValue;
                if (LookupOpen) return LookupValue();
                if (!IsEditing) return null;
                string s = Convert.ToString(Grid.CurrentCell.EditedFormattedValue);
                Type t = FocusedColumn?.ColumnType ?? typeof(string);
                t = Nullable.GetUnderlyingType(t) ?? t;
                if (s.Trim() == "" && t != typeof(string)) return null;
                if (t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(short) || t == typeof(long))
                    return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d) ? (object)d : s;
                if (t == typeof(DateTime)) return DateTime.TryParse(s, out DateTime dt) ? (object)dt : s;
                return s;
            }
            set
            {
                if (ownActive) { ownValue = value; return; }
                if (!Grid.IsCurrentCellInEditMode) return;
                if (Grid.EditingControl != null) Grid.EditingControl.Text = Convert.ToString(value);
                Grid.NotifyCurrentCellDirty(true);
            }
        }

        internal void EditorShown(Control c)
        {
            if (editingControl != null) editingControl.TextChanged -= EditorTextChanged;
            if (editingControl != null) editingControl.MouseUp -= EditorMouseUp;
            editingControl = c;
            editorShown = Environment.TickCount;
            c.TextChanged += EditorTextChanged;
            c.MouseUp += EditorMouseUp;
            RepositoryItem item = FocusedColumn?.ColumnEdit;
            item?.RaiseEnter(ActiveEditor, EventArgs.Empty);
        }

        /// <summary>A double-click in the cell editor is one on its cell. Mono's first click of a double-click on the focused cell opens the
        /// editor and the second goes into it as a click of its own.</summary>
        private void EditorMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Clicks > 1 || Environment.TickCount - editorShown < SystemInformation.DoubleClickTime) CellDoubleClicked(Grid.CurrentCellAddress.Y, Grid.CurrentCellAddress.X);
        }

        private void EditorTextChanged(object sender, EventArgs e)
        {
            if (!IsEditing || sender != Grid.EditingControl) return;
            FocusedColumn?.ColumnEdit?.RaiseEditValueChanged(ActiveEditor, EventArgs.Empty);
        }

        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        /// <summary>Check columns show ValueChecked as ticked; lookup columns show the DisplayMember of the value.</summary>
        internal virtual void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            // Mono shows a begun new-item row empty; its values are those of its list row.
            if (Grid.Rows[e.RowIndex].IsNewRow && Grid.Rows[e.RowIndex].DataBoundItem is DataRowView v && c != null && v.Row.Table.Columns.Contains(c.FieldName))
                e.Value = v[c.FieldName];
            if (c?.ColumnEdit is RepositoryItemCheckEdit ce)
            {
                e.Value = (e.Value is bool b ? b : DxValue.Same(e.Value, ce.ValueChecked)) ? "\u2611" : "\u2610";
                e.FormattingApplied = true;
            }
            else if (c?.ColumnEdit is RepositoryItemLookUpEdit le && !DxValue.IsNull(e.Value))
            {
                object text = le.GetDataSourceValue(le.DisplayMember, e.Value);
                if (text != null) { e.Value = text.ToString(); e.FormattingApplied = true; }
            }
        }

        // --- the view's own cell editors: check cells toggle on click, lookup and text-less combo cells pick from a drop-down list
        private ComboBox lookupBox;
        private GridColumn ownColumn;
        private int ownRow;
        private object ownValue;
        private bool ownActive;
        internal bool LookupOpen => lookupBox != null && lookupBox.Visible;

        internal void CellClicked(int row, int col, bool popup)
        {
            if (row < 0 || col < 0 || !(Grid.Columns[col].Tag is GridColumn c) || !c.CanEdit) return;
            if (c.ColumnEdit is RepositoryItemCheckEdit ce)
            {
                if (!popup) ChangeOwnValue(row, c, DxValue.Same(GetRowCellValue(row, c), ce.ValueChecked) ? ce.ValueUnchecked : ce.ValueChecked);
            }
            else if (c.OwnEditor) ShowLookup(row, c, c.ColumnEdit as RepositoryItemLookUpEdit);
            else if (popup && c.ColumnEdit is RepositoryItemPopupBase pb) pb.RaiseQueryPopUp(ActiveEditor, new CancelEventArgs());
        }

        /// <summary>A read-only editor is still shown, so a double-click on its cell raises its DoubleClick.</summary>
        internal void CellDoubleClicked(int row, int col)
        {
            if (row >= 0 && col >= 0 && Editable && (Grid.Columns[col].Tag as GridColumn)?.ColumnEdit is RepositoryItem r && r.ReadOnly) RaiseOnRow(row, () => r.RaiseDoubleClick(ActiveEditor, EventArgs.Empty));
            else CellClicked(row, col, true);
        }

        /// <summary>Raises the editor's EditValueChanged (ActiveEditor shows the new value), then writes the value to the row.</summary>
        private void ChangeOwnValue(int row, GridColumn c, object value)
        {
            if (Grid.Rows[row].IsNewRow && Grid.Rows[row].DataBoundItem == null) return;   // the new-item row takes values once begun
            ownRow = row; ownColumn = c; ownValue = value; ownActive = true;
            try { RaiseOnRow(row, () => c.ColumnEdit.RaiseEditValueChanged(ActiveEditor, EventArgs.Empty)); }
            finally { if (ownActive) PostEditor(); ownActive = false; }
        }

        /// <summary>Raises an editor event of a row. A begun new-item row whose list row the handlers ended becomes an ordinary
        /// row with a fresh new-item row below, bound anew: Mono's DataGridView gives that list row a second grid row without
        /// item, which would stand in for the new-item row and leave the next one unbegun.</summary>
        private void RaiseOnRow(int row, Action raise)
        {
            var begun = Grid.Rows[row].IsNewRow ? Grid.Rows[row].DataBoundItem as DataRowView : null;
            raise();
            if (begun != null && !begun.IsNew) gridControl.RefreshDataSource();
        }

        private void ShowLookup(int row, GridColumn c, RepositoryItemLookUpEdit le)
        {
            if (Grid.Rows[row].IsNewRow && Grid.Rows[row].DataBoundItem == null) return;
            if (lookupBox == null)
            {
                lookupBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, BindingContext = new BindingContext(), Visible = false };
                lookupBox.SelectionChangeCommitted += (s, e) => ChangeOwnValue(ownRow, ownColumn, LookupValue());
                lookupBox.Leave += (s, e) => CloseLookup();
                lookupBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter) Grid.Focus(); };
                Grid.Controls.Add(lookupBox);
            }
            ownRow = row; ownColumn = c;
            lookupBox.DataSource = null;
            lookupBox.Items.Clear();
            lookupBox.DisplayMember = le?.DisplayMember ?? "";
            lookupBox.ValueMember = "";
            if (le != null) lookupBox.DataSource = le.DataSource is DataTable t ? new DataView(t) : le.DataSource;
            else lookupBox.Items.AddRange(((RepositoryItemComboBox)c.ColumnEdit).Items.ToArray());
            object current = GetRowCellValue(row, c);
            lookupBox.SelectedIndex = lookupBox.Items.Cast<object>().ToList().FindIndex(i => DxValue.Same(ItemValue(i), current));
            int col = Grid.Columns.Cast<DataGridViewColumn>().First(x => x.Tag == c).Index;
            lookupBox.Bounds = Grid.GetCellDisplayRectangle(col, row, false);
            lookupBox.Visible = true;
            lookupBox.BringToFront();
            lookupBox.Focus();
            c.ColumnEdit.RaiseEnter(ActiveEditor, EventArgs.Empty);
        }

        private object ItemValue(object item)
        {
            var le = ownColumn?.ColumnEdit as RepositoryItemLookUpEdit;
            if (item == null || le == null || string.IsNullOrEmpty(le.ValueMember)) return item;
            return item is DataRowView r ? r[le.ValueMember] : TypeDescriptor.GetProperties(item).Find(le.ValueMember, true)?.GetValue(item);
        }

        private object LookupValue() => LookupOpen && lookupBox.SelectedIndex >= 0 ? ItemValue(lookupBox.SelectedItem) : null;

        private void CloseLookup()
        {
            if (!LookupOpen) return;
            lookupBox.Visible = false;
            ownColumn?.ColumnEdit?.RaiseLeave(ActiveEditor, EventArgs.Empty);
        }

        // --- sorting and filtering ---------------------------------------------------------
        internal void ApplySort(DataView v)
        {
            if (v == null) return;
            string sort = string.Join(", ", Columns.Where(c => c.SortOrder != ColumnSortOrder.None && c.FieldName != "").OrderBy(c => c.SortIndex)
                .Select(c => "[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")));
            if (sort != "" && v.Sort != sort) try { v.Sort = sort; } catch (Exception) { }
        }

        internal void ApplyFilter(DataView v)
        {
            if (v == null) return;
            string filter = ActiveFilter.Expression;
            if ((v.RowFilter ?? "") == filter) return;
            try { v.RowFilter = filter; } catch (Exception) { v.RowFilter = ""; }
        }

        public void ExpandAllGroups() { }
        public override void RefreshData() { gridControl?.Manager?.Refresh(); Grid?.Invalidate(); }
    }

    /// <summary>The open cell editor of a grid, seen as an editor.</summary>
    internal class InplaceEditor : BaseEdit
    {
        private readonly ColumnView view;
        internal InplaceEditor(ColumnView view) { this.view = view; }
        public override object EditValue { get => view.EditingValue; set => view.EditingValue = value; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView
    {
        internal Action Changed;
        private NewItemRowPosition newItemRowPosition;
        private bool columnAutoWidth = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get => columnAutoWidth; set { columnAutoWidth = value; Changed?.Invoke(); } }
        public NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set { newItemRowPosition = value; Changed?.Invoke(); } }
    }

    public class GridOptionsBehavior
    {
        internal Action Changed;
        private bool editable = true;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        public bool AllowIncrementalSearch { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsSelection
    {
        internal Action Changed;
        private bool multiSelect;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Changed?.Invoke(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsNavigation { public bool EnterMoveNextColumn { get; set; } }
    public class GridOptionsFilter { public bool AllowFilterEditor { get; set; } = true; }
    public class GridOptionsDetail { public bool ShowDetailTabs { get; set; } = true; }
    public class GridOptionsCustomization { public bool AllowGroup { get; set; } = true; }

    public class RowCellStyleEventArgs : EventArgs
    {
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RowCellStyleEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class FilterPopupListBoxEventArgs : EventArgs
    {
        public GridColumn Column { get; }
        public RepositoryItemComboBox ComboBox { get; } = new RepositoryItemComboBox();
        public FilterPopupListBoxEventArgs(GridColumn column) { Column = column; }
    }

    public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);

    /// <summary>The table view: options that shape the DataGridView, RowCellStyle colouring, filter popups.</summary>
    public class GridView : ColumnView
    {
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public Rectangle CustomizationFormBounds { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int GroupCount { get; set; }
        public string GroupPanelText { get; set; }
        public object Images { get; set; }
        public event RowCellStyleEventHandler RowCellStyle;
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;

        public GridView()
        {
            OptionsView.Changed = OptionsBehavior.Changed = OptionsSelection.Changed = OptionsChanged;
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public override bool Editable => OptionsBehavior.Editable;

        internal override void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            base.FormatCell(e);
            if (RowCellStyle == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var a = new RowCellStyleEventArgs(e.RowIndex, gridControl.Columns[e.ColumnIndex].Tag as GridColumn);
            RowCellStyle(this, a);
            a.Appearance.ApplyTo(e.CellStyle);
        }

        internal void RaiseFilterPopup(GridColumn column)
        {
            if (column == null || ShowFilterPopupListBox == null) return;
            ShowFilterPopupListBox(this, new FilterPopupListBoxEventArgs(column));
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class GridBand : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
    }

    public class AdvBandedGridView : DevExpress.XtraGrid.Views.Grid.GridView { }
}
