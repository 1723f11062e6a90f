/*
 * Shows the rows of the Firebird table Unterlagen in a read-only grid, with toolbar buttons to
 * add, edit, delete, move through, preview, print and close. The caller must assign fbCon before
 * showing the form. On Load that connection is bound to the select adapter and the grid is filled.
 * New and edit open TFormUnterlagenEdit modally on the same connection, passing an ID, and the
 * grid is reloaded after each one. Delete asks for confirmation, removes the focused row's ID with
 * a parameterised command, then reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using UnitCommon;

using Borland.Delphi.System;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace UnitFormUnterlagenSelect
{
    using Units;
	/// <summary>
	/// Because the base form subscribes its Load handler first, the base class wires
	/// grdUnterlagen's F2 settings dialog, filter popup and stored column layout before this form's
	/// own Load handler fills the data; on close it saves that layout.
	/// </summary>
	[TUnitName("UnitFormUnterlagenSelect")]
	public class TFormUnterlagenSelect : UnitFormStandard.TFormStandard
    {
        /// <summary>
        /// The dataset table is named Unterlagen so that the Fill call in RefreshGrid, which
        /// targets that table name, writes into the table the grid is bound to. The view is set not
        /// editable, so the base form's new-item row and Delete-key handling never apply, and rows
        /// are only removed through the toolbar. colID is never made visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormUnterlagenSelect));
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.dsGrid = new System.Data.DataSet();
            this.dtUnterlagen = new System.Data.DataTable();
            this.DataColumn1 = new System.Data.DataColumn();
            this.DataColumn2 = new System.Data.DataColumn();
            this.DataColumn3 = new System.Data.DataColumn();
            this.daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.grdUnterlagen = new DevExpress.XtraGrid.GridControl();
            this.gvUnterlagen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemMRUEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
            this.bMain = new DevExpress.XtraBars.Bar();
            this.btnNeu = new DevExpress.XtraBars.BarButtonItem();
            this.btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
            this.btnErster = new DevExpress.XtraBars.BarButtonItem();
            this.btnVorheriger = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaechster = new DevExpress.XtraBars.BarButtonItem();
            this.btnLetzter = new DevExpress.XtraBars.BarButtonItem();
            this.BarSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnVorschau = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrucken = new DevExpress.XtraBars.BarButtonItem();
            this.btnBeenden = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ilBar = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUnterlagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnterlagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnterlagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemMRUEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
            this.SuspendLayout();
            // 
            // dsGrid
            // 
            this.dsGrid.DataSetName = "NewDataSet";
            this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
            this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {
            this.dtUnterlagen});
            // 
            // dtUnterlagen
            // 
            this.dtUnterlagen.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn1,
            this.DataColumn2,
            this.DataColumn3});
            this.dtUnterlagen.TableName = "Unterlagen";
            // 
            // DataColumn1
            // 
            this.DataColumn1.ColumnName = "ID";
            this.DataColumn1.DataType = typeof(int);
            // 
            // DataColumn2
            // 
            this.DataColumn2.ColumnName = "NR";
            this.DataColumn2.DataType = typeof(int);
            // 
            // DataColumn3
            // 
            this.DataColumn3.Caption = "Bezeichnung";
            this.DataColumn3.ColumnName = "BEZEICHNUNG";
            // 
            // daGrid
            // 
            this.daGrid.SelectCommand = this.comGrid;
            // 
            // comGrid
            // 
            this.comGrid.CommandText = "select ID, NR, BEZEICHNUNG FROM Unterlagen";
            // 
            // grdUnterlagen
            // 
            this.grdUnterlagen.DataSource = this.dtUnterlagen;
            this.grdUnterlagen.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdUnterlagen.EmbeddedNavigator
            // 
            this.grdUnterlagen.EmbeddedNavigator.Name = "";
            this.grdUnterlagen.Location = new System.Drawing.Point(0, 34);
            this.grdUnterlagen.MainView = this.gvUnterlagen;
            this.grdUnterlagen.Name = "grdUnterlagen";
            this.grdUnterlagen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemMRUEdit1,
            this.RepositoryItemCheckEdit1});
            this.grdUnterlagen.Size = new System.Drawing.Size(496, 251);
            this.grdUnterlagen.TabIndex = 3;
            this.grdUnterlagen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnterlagen});
            this.grdUnterlagen.DoubleClick += new System.EventHandler(this.grdUnterlagen_DoubleClick);
            // 
            // gvUnterlagen
            // 
            this.gvUnterlagen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colNR,
            this.colBEZEICHNUNG});
            this.gvUnterlagen.GridControl = this.grdUnterlagen;
            this.gvUnterlagen.Name = "gvUnterlagen";
            this.gvUnterlagen.OptionsBehavior.Editable = false;
            this.gvUnterlagen.OptionsView.ShowGroupPanel = false;
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colNR
            // 
            this.colNR.Caption = "Nr.";
            this.colNR.FieldName = "NR";
            this.colNR.Name = "colNR";
            this.colNR.Visible = true;
            this.colNR.VisibleIndex = 0;
            this.colNR.Width = 55;
            // 
            // colBEZEICHNUNG
            // 
            this.colBEZEICHNUNG.Caption = "Bezeichnung";
            this.colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
            this.colBEZEICHNUNG.Name = "colBEZEICHNUNG";
            this.colBEZEICHNUNG.Visible = true;
            this.colBEZEICHNUNG.VisibleIndex = 1;
            this.colBEZEICHNUNG.Width = 305;
            // 
            // RepositoryItemMRUEdit1
            // 
            this.RepositoryItemMRUEdit1.AutoHeight = false;
            this.RepositoryItemMRUEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepositoryItemMRUEdit1.Name = "RepositoryItemMRUEdit1";
            // 
            // RepositoryItemCheckEdit1
            // 
            this.RepositoryItemCheckEdit1.AutoHeight = false;
            this.RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
            this.RepositoryItemCheckEdit1.ValueChecked = ((short)(1));
            this.RepositoryItemCheckEdit1.ValueUnchecked = ((short)(0));
            // 
            // bmMain
            // 
            this.bmMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bMain});
            this.bmMain.DockControls.Add(this.barDockControlTop);
            this.bmMain.DockControls.Add(this.barDockControlBottom);
            this.bmMain.DockControls.Add(this.barDockControlLeft);
            this.bmMain.DockControls.Add(this.barDockControlRight);
            this.bmMain.Form = this;
            this.bmMain.Images = this.ilBar;
            this.bmMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNeu,
            this.btnBearbeiten,
            this.btnLoeschen,
            this.btnErster,
            this.btnVorheriger,
            this.btnNaechster,
            this.btnLetzter,
            this.btnBeenden,
            this.BarSubItem1,
            this.btnVorschau,
            this.btnDrucken});
            this.bmMain.MainMenu = this.bMain;
            this.bmMain.MaxItemId = 11;
            // 
            // bMain
            // 
            this.bMain.BarName = "Custom 3";
            this.bMain.DockCol = 0;
            this.bMain.DockRow = 0;
            this.bMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNeu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLoeschen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnErster, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVorheriger),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaechster),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLetzter),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BarSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBeenden, true)});
            this.bMain.OptionsBar.AllowQuickCustomization = false;
            this.bMain.OptionsBar.DrawDragBorder = false;
            this.bMain.OptionsBar.MultiLine = true;
            this.bMain.OptionsBar.UseWholeRow = true;
            this.bMain.Text = "Custom 3";
            // 
            // btnNeu
            // 
            this.btnNeu.Caption = "Neu";
            this.btnNeu.Hint = "Neu";
            this.btnNeu.Id = 0;
            this.btnNeu.ImageIndex = 0;
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNeu_ItemClick);
            // 
            // btnBearbeiten
            // 
            this.btnBearbeiten.Caption = "Bearbeiten";
            this.btnBearbeiten.Hint = "Bearbeiten";
            this.btnBearbeiten.Id = 1;
            this.btnBearbeiten.ImageIndex = 1;
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeiten_ItemClick);
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Caption = "Löschen";
            this.btnLoeschen.Hint = "Löschen";
            this.btnLoeschen.Id = 2;
            this.btnLoeschen.ImageIndex = 2;
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);
            // 
            // btnErster
            // 
            this.btnErster.Caption = "Erster";
            this.btnErster.Hint = "Erster";
            this.btnErster.Id = 3;
            this.btnErster.ImageIndex = 3;
            this.btnErster.Name = "btnErster";
            this.btnErster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnErster_ItemClick);
            // 
            // btnVorheriger
            // 
            this.btnVorheriger.Caption = "Vorheriger";
            this.btnVorheriger.Hint = "Vorheriger";
            this.btnVorheriger.Id = 4;
            this.btnVorheriger.ImageIndex = 4;
            this.btnVorheriger.Name = "btnVorheriger";
            this.btnVorheriger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorheriger_ItemClick);
            // 
            // btnNaechster
            // 
            this.btnNaechster.Caption = "Nächster";
            this.btnNaechster.Hint = "Nächster";
            this.btnNaechster.Id = 5;
            this.btnNaechster.ImageIndex = 5;
            this.btnNaechster.Name = "btnNaechster";
            this.btnNaechster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaechster_ItemClick);
            // 
            // btnLetzter
            // 
            this.btnLetzter.Caption = "Letzter";
            this.btnLetzter.Hint = "Letzter";
            this.btnLetzter.Id = 6;
            this.btnLetzter.ImageIndex = 6;
            this.btnLetzter.Name = "btnLetzter";
            this.btnLetzter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLetzter_ItemClick);
            // 
            // BarSubItem1
            // 
            this.BarSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("BarSubItem1.Glyph")));
            this.BarSubItem1.Id = 8;
            this.BarSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVorschau),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDrucken)});
            this.BarSubItem1.Name = "BarSubItem1";
            // 
            // btnVorschau
            // 
            this.btnVorschau.Caption = "Seitenvorschau";
            this.btnVorschau.Glyph = ((System.Drawing.Image)(resources.GetObject("btnVorschau.Glyph")));
            this.btnVorschau.Hint = "Seitenvorschau";
            this.btnVorschau.Id = 9;
            this.btnVorschau.Name = "btnVorschau";
            this.btnVorschau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorschau_ItemClick);
            // 
            // btnDrucken
            // 
            this.btnDrucken.Caption = "Drucken";
            this.btnDrucken.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDrucken.Glyph")));
            this.btnDrucken.Hint = "Drucken";
            this.btnDrucken.Id = 10;
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrucken_ItemClick);
            // 
            // btnBeenden
            // 
            this.btnBeenden.Caption = "Beenden";
            this.btnBeenden.Hint = "Beenden";
            this.btnBeenden.Id = 7;
            this.btnBeenden.ImageIndex = 7;
            this.btnBeenden.Name = "btnBeenden";
            this.btnBeenden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeenden_ItemClick);
            // 
            // ilBar
            // 
            this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
            this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
            this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // TFormUnterlagenSelect
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(496, 285);
            this.Controls.Add(this.grdUnterlagen);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "TFormUnterlagenSelect";
            this.Text = "Unterlagen";
            this.Load += new System.EventHandler(this.formUnterlagenSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUnterlagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnterlagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnterlagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemMRUEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdUnterlagen;

        /// <summary>
        /// InitializeComponent assigns a new, unconfigured connection here, and the caller replaces
        /// it. It is not added to components, so this form's Dispose does not release it, and it is
        /// handed on to the edit forms and the report helper.
        /// </summary>
        public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
        private System.Data.DataSet dsGrid;
        private System.Data.DataTable dtUnterlagen;
        private System.Data.DataColumn DataColumn1;
        private System.Data.DataColumn DataColumn2;
        private System.Data.DataColumn DataColumn3;
        /// <summary>
        /// The select has no WHERE or ORDER BY, so every row is loaded, and the order is only what
        /// the database returns unless the grid sorts.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGrid;
        private FirebirdSql.Data.FirebirdClient.FbCommand comGrid;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnterlagen;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colNR;
        private DevExpress.XtraGrid.Columns.GridColumn colBEZEICHNUNG;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit RepositoryItemMRUEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarManager bmMain;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bMain;
        private DevExpress.XtraBars.BarButtonItem btnNeu;
        private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
        private DevExpress.XtraBars.BarButtonItem btnLoeschen;
        private DevExpress.XtraBars.BarButtonItem btnErster;
        private DevExpress.XtraBars.BarButtonItem btnVorheriger;
        private DevExpress.XtraBars.BarButtonItem btnNaechster;
        private DevExpress.XtraBars.BarButtonItem btnLetzter;
        private DevExpress.XtraBars.BarButtonItem btnBeenden;
        private System.Windows.Forms.ImageList ilBar;
        private DevExpress.XtraBars.BarSubItem BarSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnVorschau;
        private DevExpress.XtraBars.BarButtonItem btnDrucken;

        private void formUnterlagenSelect_Load(object sender, EventArgs e)
        {
            // The connection is injected through the public fbCon field after construction, so the
            // select command can only be bound here, before the first fill; RefreshGrid fails if
            // fbCon was never set.
            daGrid.SelectCommand.Connection = fbCon;
            
            RefreshGrid();
        }

        void grdUnterlagen_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking reuses the edit path, including its empty-selection check, so no
            // separate handling is needed.
            this.btnBearbeiten_ItemClick(sender, null);
        }

        void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The using block disposes the edit form once its modal dialog returns, so each click
            // builds a fresh one.
            using (var fSelect = new UnitFormUnterlagenEdit.TFormUnterlagenEdit())
            {
                fSelect.fbCon = fbCon;
                fSelect.Owner = this;
                // An ID of 0 is the value this form passes to open the edit form for a new entry
                // rather than an existing one.
                fSelect.iID = 0;
                // The dialog result is not checked; the refresh below runs either way.
                fSelect.ShowDialog();
                // The grid is reloaded after every dialog close, whether or not the user saved, so
                // it always reflects the database.
                RefreshGrid();
            }
        }

        void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GetSelectedRows may yield null; it is treated as an empty selection, so editing with
            // no row selected does nothing.
            if ((gvUnterlagen.GetSelectedRows() ?? new int[0]).Length > 0)
            {
                using (var fSelect = new UnitFormUnterlagenEdit.TFormUnterlagenEdit())
                {
                    fSelect.fbCon = fbCon;
                    fSelect.Owner = this;
                    // The edit form receives the ID of the focused row; the hidden ID column still
                    // carries the value even though it is not shown.
                    fSelect.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvUnterlagen, "ID");
                    fSelect.ShowDialog();
                    RefreshGrid();
                }
            }
        }

        /// <summary>
        /// Needs a non-empty selection and a Yes from the user before anything is sent to the
        /// database.
        /// </summary>
        void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if ((gvUnterlagen.GetSelectedRows() ?? new int[0]).Length > 0)
            {
                // Only an explicit No cancels; the default button is No, so pressing Enter does
                // not delete.
                if (MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.No)
                {
                    // The command is disposed when the block ends, even if the delete throws.
                    using (var fbComLoeschen = new FirebirdSql.Data.FirebirdClient.FbCommand())
                    {
                        fbComLoeschen.Connection = fbCon;

                        // The ID reaches the database as a typed integer parameter rather than
                        // being written into the SQL text.
                        fbComLoeschen.CommandText = "DELETE FROM Unterlagen WHERE ID = @ID";
                        // The parameter is added after Prepare, so its value is bound at
                        // execution, not at preparation.
                        fbComLoeschen.Prepare();
                        // Deletes the row whose ID sits in the focused grid cell, which the guard
                        // above ties to a non-empty selection.
                        fbComLoeschen.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvUnterlagen, "ID");
                        // The reader is closed at once because a DELETE returns no rows; the grid
                        // is then reloaded so the removed entry disappears.
                        fbComLoeschen.ExecuteReader().Close();
                        RefreshGrid();
                    }
                }
            }
        }

        /// <summary>
        /// The four navigation buttons differ only in the TGridPosition value passed to the shared
        /// helper, which moves the focused row of gvUnterlagen.
        /// </summary>
        void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvUnterlagen, TGridPosition.gpFirst);
        }

        void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvUnterlagen, TGridPosition.gpPrev);
        }

        void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvUnterlagen, TGridPosition.gpNext);
        }

        void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvUnterlagen, TGridPosition.gpLast);
        }

        void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Setting DialogResult closes the modal form and reports OK to the caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Both the preview and print buttons go through Print and differ only in the flag.
        /// </summary>
        void btnVorschau_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Print(true);
        }

        void btnDrucken_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Print(false);
        }

        protected override void Dispose(bool Disposing)
        {
            // Here components holds the bar manager and the image list. The base Dispose then
            // releases the base form's own, separate container.
            if (Disposing && components != null)
                components.Dispose();
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Builds the report over the whole Unterlagen table; bVorschau true shows a modal preview,
        /// false prints directly.
        /// </summary>
        internal void Print(bool bVorschau)
        {
            var fReport = new UnitFormReportViewer.TFormReportViewer();
            var mibelioCommon = new UnitPaulCommon.TPaulCommon(fbCon);
            try
            {
                // The report file name is appended to the common report path, so that path must
                // end with a separator.
                fReport.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportStammdatenUnterlagen;
                // The report gets its own dataset from the helper rather than dsGrid, so grid
                // sorting and filtering do not carry over into the printout.
                fReport.DataSource = mibelioCommon.GetDataSetWithTables(new string[] { "Unterlagen" });

                if (bVorschau)
                    fReport.ShowDialog(this);
                else
                    fReport.PrintReport();
            }
            finally
            {
                // Both helpers are released in finally so a failing report load or print does not
                // leak them.
                fReport.Dispose();
                mibelioCommon.Free();
            }
        }

        /// <summary>
        /// fbCon is not set here; the caller assigns it between construction and showing, because
        /// Load binds it.
        /// </summary>
        public TFormUnterlagenSelect()
		{
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent never gives comGrid a connection, so this must not run before Load
        /// has bound fbCon. After that, callers may use it to reload at any time.
        /// </summary>
        public void RefreshGrid()
        {
            // Clearing first keeps Fill from merging into stale rows; without it, rows deleted in
            // the database would stay visible in the grid after a refresh.
            dsGrid.Clear();
            // Fill looks up the table by the name Unterlagen and finds dtUnterlagen. The bound
            // grid then shows the new rows, with ID and NR typed as int by the column definitions.
            daGrid.Fill(dsGrid, "Unterlagen");
        }
	}

	namespace Units
	{
		[TUnitName("UnitFormUnterlagenSelect")]
		public partial class UnitFormUnterlagenSelect
		{
		}
	}
}
