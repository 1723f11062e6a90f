/*
 * Base form that centres itself on its owner and then restores its position from an ini file on
 * load, and writes its position and size back on close. After positioning, it walks its control
 * tree recursively. Grids get key, enter, leave and filter-popup handlers, and their starting
 * column layout is recorded into two parallel lists before stored settings are loaded. Lookup
 * edits get their automatic dropdown turned off and saved settings loaded, and date edits get a
 * regex mask. On close a matching walk saves grid and lookup settings. The two lists are created
 * in Load and freed in Closed, so the grid handlers that use them depend on Load having run and
 * Closed not yet having run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace UnitFormStandard
{
    using Units;
    using UnitCommon;
    using UnitFormGridSettings;
    using UnitFormFilterGrid;
    using UnitCommon = UnitCommon.Units.UnitCommon;
    using UnitPaulConst = UnitPaulConst.Units.UnitPaulConst;

    [TUnitName(nameof(UnitFormStandard))]
    public class TFormStandard : Form
    {
        private System.ComponentModel.Container Components = null;
        private FirebirdSql.Data.FirebirdClient.FbConnection FbConnection1;

        /// <summary>
        /// Parallel with lGridStandardSettings: SaveDefaultGridSettings adds to both together, so
        /// the column at index i here has its recorded default layout at index i there, across all
        /// grids on the form.
        /// </summary>
        protected TList lGridStandardCols;
        protected TList lGridStandardSettings;

        public TFormStandard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview lets the form see KeyDown before the focused control does, which is how
        /// HandleKeyDown can turn Enter into a Tab move.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormStandard));
            this.FbConnection1 = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = nameof(TFormStandard);
            this.ShowInTaskbar = false;
            this.Text = "WinForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormStandard_KeyDown);
            this.Load += new System.EventHandler(this.FormStandard_Load);
            this.Closed += new System.EventHandler(this.FormStandard_Closed);
        }

        private void FormStandard_Load(System.Object sender, System.EventArgs e)
        {
            TIniFile ini;

            // The lists must exist before EnumControls runs, because it fills them through
            // SaveDefaultGridSettings.
            lGridStandardCols = new TList();
            lGridStandardSettings = new TList();

            // Centres on the owner, e.g. owner Top 100 and Height 600 with a form Height of 200
            // gives Top = 300 - 100 + 100 = 300.
            if (Owner != null)
            {
                Top = (Owner.Height / 2) - (Height / 2) + Owner.Top;
                Left = (Owner.Width / 2) - (Width / 2) + Owner.Left;
            }

            ini = new TIniFile(UnitCommon.GetIniFilename());
            try
            {
                // The form named formStatus never reads a stored position, although Closed still
                // writes one for it.
                if (Name != "formStatus")
                {
                    // The section name is rsSectionForms + "_" + the form's Name, the same key
                    // Closed writes. The current value is the default, so missing keys keep the
                    // centred position.
                    Top = ini.ReadInteger(string.Concat(UnitPaulConst.rsSectionForms, "_", Name), UnitPaulConst.rsSFTop, Top);
                    Left = ini.ReadInteger(string.Concat(UnitPaulConst.rsSectionForms, "_", Name), UnitPaulConst.rsSFLeft, Left);
                    // Size is restored only for sizable borders; other forms keep their designed
                    // size.
                    if (FormBorderStyle == System.Windows.Forms.FormBorderStyle.Sizable)
                    {
                        Width = ini.ReadInteger(string.Concat(UnitPaulConst.rsSectionForms, "_", Name), UnitPaulConst.rsSFWidth, Width);
                        Height = ini.ReadInteger(string.Concat(UnitPaulConst.rsSectionForms, "_", Name), UnitPaulConst.rsSFHeight, Height);
                    }
                }
            }
            finally
            {
                ini.Free();
            }

            // Runs after positioning, so grid and lookup settings are loaded once the form has its
            // final bounds.
            EnumControls(this);
        }

        private void FormStandard_Closed(System.Object sender, System.EventArgs e)
        {
            TIniFile ini;

            ini = new TIniFile(UnitCommon.GetIniFilename());
            try
            {
                // All four values are written regardless of border style or form name.
                ini.WriteInteger(string.Concat(UnitPaulConst.rsSectionForms, "_", Name), UnitPaulConst.rsSFTop, Top);
                ini.WriteInteger(string.Concat(UnitPaulConst.rsSectionForms, "_", Name), UnitPaulConst.rsSFLeft, Left);
                ini.WriteInteger(string.Concat(UnitPaulConst.rsSectionForms, "_", Name), UnitPaulConst.rsSFHeight, Height);
                ini.WriteInteger(string.Concat(UnitPaulConst.rsSectionForms, "_", Name), UnitPaulConst.rsSFWidth, Width);
                ini.UpdateFile();

                // This runs inside the try, so if saving fails the ini file and both lists are
                // still freed in finally.
                EnumControlsClose(this);
            }
            finally
            {
                ini.Free();
                // Once freed, the lists must not be used again; GridKeyDownHandler and
                // SaveDefaultGridSettings would fail after this point.
                lGridStandardCols.Free();
                lGridStandardSettings.Free();
            }
        }

        private void FormStandard_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Forwards to the virtual HandleKeyDown so derived forms can replace the key handling.
            HandleKeyDown(sender, e);
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing && Components != null)
            {
                Components.Dispose();
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Only attached to grids by EnumControls, so sender is cast to GridControl. On F2 it opens
        /// the settings dialog modally, then reloads the grid's settings against the recorded
        /// defaults so the dialog's changes take effect.
        /// </summary>
        protected void GridKeyDownHandler(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            TFormGridSettings f;

            if (e.KeyValue == (int)System.Windows.Forms.Keys.F2)
            {
                f = new TFormGridSettings((DevExpress.XtraGrid.GridControl)sender);
                try
                {
                    f.Owner = (System.Windows.Forms.Form)this;
                    f.ShowDialog();
                    GetGridSettings((DevExpress.XtraGrid.GridControl)sender, lGridStandardCols, lGridStandardSettings);
                }
                finally
                {
                    // The dialog is freed even if showing it or reloading settings throws.
                    TObjectHelper.Free(f);
                }
            }
        }

        protected void LookupEditKeyUpHandler(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            LookUpEdit le;

            // Backspace or Delete clears the lookup only when AllowNullInput is True; Default or
            // False leave the value as is.
            if (e.KeyCode == System.Windows.Forms.Keys.Back || e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                if (sender is LookUpEdit)
                {
                    le = (LookUpEdit)sender;
                    if (le.Properties.AllowNullInput == DefaultBoolean.True)
                    {
                        le.ClosePopup();
                        le.EditValue = null;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first walk over child controls. Grids, lookup edits and date edits are configured
        /// but not descended into; every other control is recursed into. Each call adds the
        /// handlers again with +=, so running it twice on the same controls makes every handler
        /// fire twice.
        /// </summary>
        protected void EnumControls(object parent)
        {
            int I;
            DevExpress.XtraGrid.GridControl grd;
            Control c;
            int F;
            DevExpress.XtraGrid.Views.Grid.GridView g;
            DevExpress.XtraEditors.LookUpEdit le;
            DevExpress.XtraEditors.DateEdit dt;

            if (parent is Control)
            {
                c = (Control)parent;
                F = 0;
                I = c.Controls.Count - 1;
                // With no children, Count - 1 is -1 and the loop is skipped.
                if (I >= (int)F)
                {
                    I += 1;
                    do {
                        if (c.Controls[F] is DevExpress.XtraGrid.GridControl)
                        {
                            grd = (DevExpress.XtraGrid.GridControl)c.Controls[F];
                            grd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridKeyDownHandler);
                            grd.Enter += new System.EventHandler(this.gridEnterHandler);
                            grd.Leave += new System.EventHandler(this.GridLeaveHandler);
                            // Defaults are recorded before stored settings are loaded, so the
                            // lists hold the designer layout rather than the restored one.
                            SaveDefaultGridSettings(grd);
                            GetGridSettings(grd, lGridStandardCols, lGridStandardSettings);
                            // The cast requires the default view to be a GridView or a type
                            // derived from it, such as AdvBandedGridView.
                            g = (DevExpress.XtraGrid.Views.Grid.GridView)grd.DefaultView;
                            g.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDownHandler);
                            g.ShowFilterPopupListBox += new DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventHandler(GridShowFilterPopupListBoxHandler);
                            g.OptionsNavigation.EnterMoveNextColumn = true;
                            g.OptionsFilter.AllowFilterEditor = false;
                            g.OptionsBehavior.AllowIncrementalSearch = true;
                        }
                        else if (c.Controls[F] is DevExpress.XtraEditors.LookUpEdit)
                        {
                            le = (DevExpress.XtraEditors.LookUpEdit)c.Controls[F];
                            // The dropdown never opens on its own; the user must open it
                            // explicitly.
                            le.Properties.ShowDropDown = ShowDropDown.Never;
                            le.KeyUp += new KeyEventHandler(LookupEditKeyUpHandler);
                            UnitCommon.LoadLookupEditSettings(le);
                        }
                        else if (c.Controls[F] is DevExpress.XtraEditors.DateEdit)
                        {
                            dt = (DevExpress.XtraEditors.DateEdit)c.Controls[F];
                            dt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                            // Accepts day.month.year with day 1-31, month 1-12 and a two- or
                            // four-digit year, e.g. 5.3.24 or 31.12.2024.
                            dt.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)\\.(0?[1-9]|1[012])\\.([123][0-9])?[0-9][0-9]";
                        }
                        else
                        {
                            EnumControls(c.Controls[F]);
                        }
                        ++F;
                    } while ((long)F != (long)I);
                }
            }
        }

        /// <summary>
        /// Same traversal as EnumControls, but saves instead of configuring. DateEdit has no branch
        /// here, so it falls through to the recursive case.
        /// </summary>
        protected void EnumControlsClose(object parent)
        {
            int I;
            Control c;
            int H;

            if (parent is Control)
            {
                c = (Control)parent;
                H = 0;
                I = c.Controls.Count - 1;
                if (I >= (int)H)
                {
                    I += 1;
                    do {
                        if (c.Controls[H] is DevExpress.XtraGrid.GridControl)
                        {
                            UnitCommon.SaveGridSettings((DevExpress.XtraGrid.GridControl)c.Controls[H]);
                        }
                        else if (c.Controls[H] is DevExpress.XtraEditors.LookUpEdit)
                        {
                            UnitCommon.SaveLookupEditSettings((DevExpress.XtraEditors.LookUpEdit)c.Controls[H]);
                        }
                        else
                        {
                            EnumControlsClose(c.Controls[H]);
                        }
                        ++H;
                    } while ((long)H != (long)I);
                }
            }
        }

        /// <summary>
        /// Virtual so derived forms can change how stored settings are combined with the recorded
        /// defaults.
        /// </summary>
        protected virtual void GetGridSettings(DevExpress.XtraGrid.GridControl grd, TList lDefaultCols, TList lDefaultSettings)
        {
            UnitCommon.LoadGridSettings(grd, lDefaultCols, lDefaultSettings);
        }

        /// <summary>
        /// Records each column of the grid's default view that is not yet in lGridStandardCols. The
        /// IndexOf check keeps repeated calls from adding the same column twice, which would break
        /// the index pairing between the two lists.
        /// </summary>
        internal void SaveDefaultGridSettings(DevExpress.XtraGrid.GridControl grd)
        {
            DevExpress.XtraGrid.Views.Grid.GridView g;
            TGridDefaultSetting r;
            int F;
            int H;

            g = (DevExpress.XtraGrid.Views.Grid.GridView)grd.DefaultView;
            F = 0;
            H = g.Columns.Count - 1;
            if (H >= (int)F)
            {
                H += 1;
                do {
                    if ((lGridStandardCols.IndexOf(g.Columns[F])) < 0)
                    {
                        lGridStandardCols.Add(g.Columns[F]);
                        // Every field of r is set before Add, so no value carries over from the
                        // previous column.
                        r.width = g.Columns[F].Width;
                        r.SortMode = g.Columns[F].SortMode;
                        r.SortOrder = g.Columns[F].SortOrder;
                        r.SortIndex = g.Columns[F].SortIndex;
                        // Banded views record only whether a column is visible (0 or -1), not its
                        // position.
                        if (g is DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView)
                        {
                            if ((g.Columns[F].Visible) == true)
                                r.VisibleIndex = 0;
                            else
                                r.VisibleIndex = -1;
                        }
                        else
                        {
                            r.VisibleIndex = g.Columns[F].VisibleIndex;
                        }
                        r.GroupIndex = g.Columns[F].GroupIndex;
                        r.Visible = g.Columns[F].Visible;
                        lGridStandardSettings.Add(r);
                    }
                    ++F;
                } while ((long)F != (long)H);
            }
        }

        internal void GridLeaveHandler(System.Object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.GridControl grd;
            DevExpress.XtraGrid.Views.Grid.GridView g;

            if (sender is DevExpress.XtraGrid.GridControl)
            {
                grd = (DevExpress.XtraGrid.GridControl)sender;
                g = (DevExpress.XtraGrid.Views.Grid.GridView)grd.DefaultView;
                // Commits a pending cell edit so the value is not lost when focus leaves the grid.
                if (g.IsEditing == true)
                {
                    g.PostEditor();
                }
                // Hides the new-item row that gridEnterHandler shows while the grid has focus.
                if (g.Editable == true)
                {
                    g.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                }
            }
        }

        internal void GridShowFilterPopupListBoxHandler(System.Object sender, DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventArgs e)
        {
            TFormFilterGrid f;

            // The built-in filter list is emptied, and the custom filter dialog for the column is
            // shown modally in its place.
            e.ComboBox.Items.Clear();
            f = new TFormFilterGrid(e.Column);
            try
            {
                f.ShowDialog(this);
                // If the view's filter expression is empty after the dialog closes, its
                // ActiveFilter is cleared as well.
                if ((sender is DevExpress.XtraGrid.Views.Grid.GridView) && ((sender as DevExpress.XtraGrid.Views.Grid.GridView).ActiveFilter.Expression == ""))
                {
                    (sender as DevExpress.XtraGrid.Views.Grid.GridView).ActiveFilter.Clear();
                }
            }
            finally
            {
                TObjectHelper.Free(f);
            }
        }

        // Implementation of KeyDown event handler
        public virtual void HandleKeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Outside a grid, Enter moves focus to the next control and Shift+Enter to the
            // previous one.
            if (e.KeyCode == System.Windows.Forms.Keys.Return && !UnitCommon.IsInGridControl(ActiveControl))
            {
                ProcessTabKey(e.Shift != true);
            }
        }

        public virtual void gridEnterHandler(System.Object sender, System.EventArgs e)
        {
            DevExpress.XtraGrid.GridControl grd;
            DevExpress.XtraGrid.Views.Grid.GridView g;

            if (sender is DevExpress.XtraGrid.GridControl)
            {
                grd = (DevExpress.XtraGrid.GridControl)sender;
                g = (DevExpress.XtraGrid.Views.Grid.GridView)grd.DefaultView;
                // While an editable grid has focus, a new-item row is shown at the bottom.
                if (g.Editable == true)
                {
                    g.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                }
            }
        }

        public virtual void gridView_KeyDownHandler(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView g;

            if (sender is DevExpress.XtraGrid.Views.Grid.GridView)
            {
                g = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                // Delete in an editable view deletes all selected rows at once, without asking.
                if (g.Editable == true && e.KeyCode == System.Windows.Forms.Keys.Delete)
                {
                    g.DeleteSelectedRows();
                }
            }
        }

        /// <summary>
        /// Klassenreferenz von TFormStandard; die Klassenreferenzen der Formulare leiten davon ab
        /// und tragen lg als ihren Elternteil ein.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class m : __na21253d601aa31a4612b438b
        {
            /// <summary>
            /// The single instance, created by the static constructor.
            /// </summary>
            public static m lg;

            public m()
            {
                // Stores TFormStandard's type handle in the inherited field so this class
                // reference points to that form type.
                FInstanceTypeHandle = typeof(TFormStandard).TypeHandle;
            }

            static m()
            {
                lg = new m();
            }
        }
    }
}
