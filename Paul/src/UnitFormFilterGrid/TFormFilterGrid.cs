/*
 * A modal dialog that edits the filter of one DevExpress grid column. On load it reads the
 * column's editor and data type to choose the input (a yes/no operator list, a masked text box or
 * a date editor), then pre-fills from an existing single BinaryOperator criteria. Save builds a
 * bracketed filter string and a caption-based display text, writes them to the column as a new
 * ColumnFilterInfo and closes with OK. Remove writes empty ones. Operator combo indices 0–4 stand
 * for =, <>, >, <, LIKE in both Load and save, so the item order must stay fixed.
 */
namespace UnitFormFilterGrid
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using UnitFormStandard;

    [TUnitName("UnitFormFilterGrid")]
    public class TFormFilterGrid : TFormStandard
    {
        private Container components;
        private ComboBoxEdit cboOperator;
        private TextEdit txtFilter;
        private TextEdit txtFeld;
        private Panel pnlButtons;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbrechen;
        private DateEdit deFilter;
        private SimpleButton btnFilterEntfernen;
        /// <summary>
        /// Set by the constructor; Load reads it and the save and remove buttons overwrite its
        /// FilterInfo.
        /// </summary>
        internal GridColumn F_Column;
        /// <summary>
        /// Stays null until save or remove runs, so it is still null after cancel.
        /// </summary>
        internal string F_FilterString;
        internal string F_DisplayText;
        /// <summary>
        /// True when the column uses a check edit; it switches the combo to two items (0 true, 1
        /// false) for both Load and save.
        /// </summary>
        internal bool F_FieldIsYesNo;

        /// <summary>
        /// txtFilter and deFilter share the same location and size, so Load shows at most one of
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(TFormFilterGrid));
            this.cboOperator = new ComboBoxEdit();
            this.txtFilter = new TextEdit();
            this.txtFeld = new TextEdit();
            this.pnlButtons = new Panel();
            this.btnFilterEntfernen = new SimpleButton();
            this.btnSpeichern = new SimpleButton();
            this.btnAbbrechen = new SimpleButton();
            this.deFilter = new DateEdit();
            this.cboOperator.Properties.BeginInit();
            this.txtFilter.Properties.BeginInit();
            this.txtFeld.Properties.BeginInit();
            this.pnlButtons.SuspendLayout();
            this.deFilter.Properties.BeginInit();
            base.SuspendLayout();
            this.cboOperator.EditValue = "ist gleich";
            this.cboOperator.Location = new Point(0x80, 0x10);
            this.cboOperator.Name = "cboOperator";
            this.cboOperator.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboOperator.Properties.Items.AddRange(new object[] { "ist gleich", "ist ungleich", "ist größer als", "ist kleiner als", "enthält" });
            this.cboOperator.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cboOperator.TabIndex = 1;
            this.txtFilter.Location = new Point(0xe8, 0x10);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new Size(0xb8, 20);
            this.txtFilter.TabIndex = 2;
            this.txtFeld.Enabled = false;
            this.txtFeld.Location = new Point(8, 0x10);
            this.txtFeld.Name = "txtFeld";
            this.txtFeld.Size = new Size(0x70, 20);
            this.txtFeld.TabIndex = 3;
            this.pnlButtons.Controls.Add(this.btnFilterEntfernen);
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Location = new Point(0, 0x2e);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(0x1aa, 40);
            this.pnlButtons.TabIndex = 4;
            this.btnFilterEntfernen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFilterEntfernen.Image = resources.GetObject("btnFilterEntfernen.Image") as Image;
            this.btnFilterEntfernen.Location = new Point(8, 3);
            this.btnFilterEntfernen.Name = "btnFilterEntfernen";
            this.btnFilterEntfernen.Size = new Size(120, 0x20);
            this.btnFilterEntfernen.TabIndex = 2;
            this.btnFilterEntfernen.Text = "&Filter entfernen";
            this.btnFilterEntfernen.Click += new EventHandler(this.btnFilterEntfernen_Click);
            this.btnSpeichern.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as Image;
            this.btnSpeichern.Location = new Point(0xe2, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new Size(0x60, 0x20);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            this.btnAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as Image;
            this.btnAbbrechen.Location = new Point(0x14a, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(0x58, 0x20);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            this.deFilter.EditValue = null;
            this.deFilter.Location = new Point(0xe8, 0x10);
            this.deFilter.Name = "deFilter";
            this.deFilter.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.deFilter.Size = new Size(0xb8, 20);
            this.deFilter.TabIndex = 5;
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(0x1aa, 0x56);
            base.Controls.Add(this.deFilter);
            base.Controls.Add(this.pnlButtons);
            base.Controls.Add(this.txtFeld);
            base.Controls.Add(this.txtFilter);
            base.Controls.Add(this.cboOperator);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "TFormFilterGrid";
            this.Text = "Filter";
            base.Load += new EventHandler(this.FormFilterGrid_Load);
            this.cboOperator.Properties.EndInit();
            this.txtFilter.Properties.EndInit();
            this.txtFeld.Properties.EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.deFilter.Properties.EndInit();
            base.ResumeLayout(false);
        }

        private void FormFilterGrid_Load(object sender, EventArgs e)
        {
            this.txtFeld.Text = this.F_Column.Caption;
            // Check-edit columns get no value input, only a true/false choice.
            if (this.F_Column.ColumnEdit is RepositoryItemCheckEdit)
            {
                this.txtFilter.Visible = false;
                this.deFilter.Visible = false;
                this.cboOperator.Properties.Items.Clear();
                this.cboOperator.Properties.Items.Add("Ist Wahr");
                this.cboOperator.Properties.Items.Add("Ist Falsch");
                this.cboOperator.SelectedIndex = 0;
                this.F_FieldIsYesNo = true;
            }
            else
            {
                this.F_FieldIsYesNo = false;
                // Only these four type names get the text box and only DateTime gets the date
                // editor; for any other type both stay hidden and GetFilterText returns "".
                this.txtFilter.Visible = (this.F_Column.ColumnType.Name == "String") || (this.F_Column.ColumnType.Name == "Double") || (this.F_Column.ColumnType.Name == "Int32") || (this.F_Column.ColumnType.Name == "Int16");
                this.deFilter.Visible = this.F_Column.ColumnType.Name == "DateTime";
                // A mask is set only when the column has no display format or a numeric one; other
                // format types keep the default mask.
                if (this.F_Column.DisplayFormat.FormatType == FormatType.None)
                {
                    if (this.F_Column.ColumnType.Name == "String")
                    {
                        this.txtFilter.Properties.Mask.MaskType = MaskType.None;
                        this.txtFilter.Properties.Mask.EditMask = "";
                        this.txtFilter.Properties.Mask.UseMaskAsDisplayFormat = true;
                    }
                    else if (this.F_Column.ColumnType.Name == "Double")
                    {
                        this.txtFilter.Properties.Mask.MaskType = MaskType.Numeric;
                        // Fifteen integer digits at most and four decimals, e.g. 12.5 is edited as
                        // 12.5000.
                        this.txtFilter.Properties.Mask.EditMask = "##############0.0000";
                        this.txtFilter.Properties.Mask.UseMaskAsDisplayFormat = true;
                    }
                    else
                    {
                        // Reached for Int32 and Int16, and also for types whose text box is
                        // hidden, where the mask has no effect.
                        this.txtFilter.Properties.Mask.MaskType = MaskType.Numeric;
                        this.txtFilter.Properties.Mask.EditMask = "##############0";
                        this.txtFilter.Properties.Mask.UseMaskAsDisplayFormat = true;
                    }
                }
                else if (this.F_Column.DisplayFormat.FormatType == FormatType.Numeric)
                {
                    this.txtFilter.Properties.Mask.MaskType = MaskType.Numeric;
                    // The column's own numeric format string doubles as the edit mask.
                    this.txtFilter.Properties.Mask.EditMask = this.F_Column.DisplayFormat.FormatString;
                    this.txtFilter.Properties.Mask.UseMaskAsDisplayFormat = true;
                }
            }
            // Only a single BinaryOperator is restored; any other criteria leaves the defaults
            // from InitializeComponent.
            if ((this.F_Column.FilterInfo != null) && (this.F_Column.FilterInfo.FilterCriteria is BinaryOperator))
            {
                if (this.F_FieldIsYesNo)
                {
                    // Matches the " = 1" that save writes for true.
                    if (((BinaryOperator) this.F_Column.FilterInfo.FilterCriteria).RightOperand.ToString() == "1")
                    {
                        this.cboOperator.SelectedIndex = 0;
                    }
                    else
                    {
                        this.cboOperator.SelectedIndex = 1;
                    }
                }
                else
                {
                    if (this.txtFilter.Visible)
                    {
                        // The stored operand carries its literal markers, e.g. '%abc%', which are
                        // stripped to abc before display.
                        this.txtFilter.EditValue = this.TrimRightOperand(((BinaryOperator) this.F_Column.FilterInfo.FilterCriteria).RightOperand.ToString());
                    }
                    else
                    {
                        this.deFilter.EditValue = this.TrimRightOperand(((BinaryOperator) this.F_Column.FilterInfo.FilterCriteria).RightOperand.ToString());
                    }
                    // Any other operator type leaves the combo selection as it was.
                    switch (((BinaryOperator) this.F_Column.FilterInfo.FilterCriteria).OperatorType)
                    {
                        case BinaryOperatorType.Equal:
                            this.cboOperator.SelectedIndex = 0;
                            break;

                        case BinaryOperatorType.NotEqual:
                            this.cboOperator.SelectedIndex = 1;
                            break;

                        case BinaryOperatorType.Greater:
                            this.cboOperator.SelectedIndex = 2;
                            break;

                        case BinaryOperatorType.Less:
                            this.cboOperator.SelectedIndex = 3;
                            break;

                        case BinaryOperatorType.Like:
                            this.cboOperator.SelectedIndex = 4;
                            break;
                    }
                }
            }
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // The operator strings below begin with a space, so the result has two spaces, e.g.
            // "[Amount]  > 12.50000".
            this.F_FilterString = "[" + this.F_Column.FieldName + "] ";
            this.F_DisplayText = this.F_Column.Caption;
            if (this.F_FieldIsYesNo)
            {
                // Any other index, such as -1, leaves only the bracketed field name.
                switch (this.cboOperator.SelectedIndex)
                {
                    case 0:
                        this.F_FilterString = this.F_FilterString + " = 1";
                        this.F_DisplayText = this.F_DisplayText + " ist wahr";
                        break;

                    case 1:
                        this.F_FilterString = this.F_FilterString + " = 0";
                        this.F_DisplayText = this.F_DisplayText + " ist falsch";
                        break;
                }
            }
            else
            {
                switch (this.cboOperator.SelectedIndex)
                {
                    case 0:
                        this.F_FilterString = this.F_FilterString + " = " + this.GetFilterText(false);
                        this.F_DisplayText = this.F_DisplayText + " ist gleich " + this.GetFilterDisplayText();
                        break;

                    case 1:
                        this.F_FilterString = this.F_FilterString + " <> " + this.GetFilterText(false);
                        this.F_DisplayText = this.F_DisplayText + " ist ungleich " + this.GetFilterDisplayText();
                        break;

                    case 2:
                        this.F_FilterString = this.F_FilterString + " > " + this.GetFilterText(false);
                        this.F_DisplayText = this.F_DisplayText + " ist größer als " + this.GetFilterDisplayText();
                        break;

                    case 3:
                        this.F_FilterString = this.F_FilterString + " < " + this.GetFilterText(false);
                        this.F_DisplayText = this.F_DisplayText + " ist kleiner als " + this.GetFilterDisplayText();
                        break;

                    case 4:
                        // Only string columns get the %…% wrapping; for other types the LIKE flag
                        // is ignored.
                        this.F_FilterString = this.F_FilterString + " LIKE " + this.GetFilterText(true);
                        this.F_DisplayText = this.F_DisplayText + " enthält " + this.GetFilterDisplayText();
                        break;
                }
            }
            // The column's filter is replaced, and setting DialogResult closes the modal dialog.
            this.F_Column.FilterInfo = new ColumnFilterInfo(this.F_FilterString, this.F_DisplayText);
            base.DialogResult = DialogResult.OK;
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnFilterEntfernen_Click(object sender, EventArgs e)
        {
            // Empty strings give the column an empty filter, and the dialog still returns OK.
            this.F_FilterString = "";
            this.F_DisplayText = "";
            this.F_Column.FilterInfo = new ColumnFilterInfo(this.F_FilterString, this.F_DisplayText);
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Builds the literal on the right of the operator: a quoted string, a culture-neutral
        /// number, the raw integer text, or a #…# date. An empty text box yields "", which save
        /// appends as is.
        /// </summary>
        internal string GetFilterText(bool AddLike)
        {
            if (this.txtFilter.Visible)
            {
                if (this.txtFilter.Text == "")
                {
                    return "";
                }
                if (this.F_Column.ColumnType.Name == "String")
                {
                    // Doubling single quotes keeps the literal intact, e.g. O'Neil becomes
                    // 'O''Neil'.
                    string escaped = this.txtFilter.Text.Replace("'", "''");
                    if (AddLike)
                    {
                        return ("'%" + escaped + "%'");
                    }
                    return ("'" + escaped + "'");
                }
                if (this.F_Column.ColumnType.Name == "Double")
                {
                    double value;
                    // Parsed with the current culture, so in a comma-decimal culture "12,5" reads
                    // as 12.5; text that fails to parse yields "".
                    if (!double.TryParse(this.txtFilter.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out value))
                    {
                        return "";
                    }
                    // en-US formatting gives a dot separator and five decimals whatever the UI
                    // culture, e.g. 12.5 becomes 12.50000.
                    return value.ToString("##############0.00000", CultureInfo.CreateSpecificCulture("en-US"));
                }
                // Int32 and Int16 text is passed through unchanged, as the numeric mask restricts
                // the input.
                return this.txtFilter.Text;
            }
            if (this.deFilter.Visible)
            {
                return ("#" + this.deFilter.DateTime.ToString("yyyy-MM-dd HH:mm:ss") + "#");
            }
            return "";
        }

        /// <summary>
        /// Unlike GetFilterText, this shows the raw text or the culture-formatted date, with no
        /// quotes or escaping.
        /// </summary>
        internal string GetFilterDisplayText()
        {
            if (this.txtFilter.Visible)
            {
                return this.txtFilter.Text;
            }
            if (this.deFilter.Visible)
            {
                return this.deFilter.DateTime.ToString();
            }
            return "";
        }

        internal string TrimRightOperand(string Operand)
        {
            // Only leading and trailing markers are removed, e.g. '%abc%' becomes abc and #value#
            // becomes value.
            Operand = Operand.Trim(new char[] { '\'', '%', '#' });
            return Operand;
        }


        /// <summary>
        /// The column must be non-null, since Load dereferences it right away.
        /// </summary>
        public TFormFilterGrid(GridColumn Column)
        {
            this.InitializeComponent();
            this.F_Column = Column;
        }

        /// <summary>
        /// Read by the caller after the dialog closes; it is the same column whose FilterInfo was
        /// changed.
        /// </summary>
        [Browsable(false)]
        public GridColumn Column
        {
            get
            {
                return this.F_Column;
            }
        }

        /// <summary>
        /// Null when the dialog was cancelled before any save or remove.
        /// </summary>
        [Browsable(false)]
        public string DisplayText
        {
            get
            {
                return this.F_DisplayText;
            }
        }

        /// <summary>
        /// Filter expression of the form "[FieldName]  op value", empty after remove and null after
        /// cancel.
        /// </summary>
        [Browsable(false)]
        public string FilterString
        {
            get
            {
                return this.F_FilterString;
            }
        }
    }
}
