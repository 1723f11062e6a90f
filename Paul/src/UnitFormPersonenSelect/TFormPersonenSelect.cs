/*
 * Lists the rows of the Personen table from a Firebird database in a read-only DevExpress grid,
 * with a toolbar to add, edit, delete, navigate, print or preview them. The caller must assign
 * fbCon before the form loads, because the Load handler gives it to the grid's select command and
 * fills the table through RefreshGrid. Adding and editing open a person edit form that shares the
 * same connection, then reload the grid. Deleting first asks CheckDelete whether bookings or
 * appointments still refer to the person, then asks the user to confirm, deletes by ID and
 * reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Borland.Delphi;
using Borland.Delphi.Units;



using System.Windows.Forms;
using System.Data;
using Borland.Vcl;
using UnitFormReportViewer;
using UnitFormStandard;
using System.Resources;
namespace UnitFormPersonenSelect
{
    [TUnitName("UnitFormPersonenSelect")]
    public class TFormPersonenSelect : UnitFormStandard.TFormStandard
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grdPersonen;
        /// <summary>
        /// Holds the single table dtPersonen, which is the grid's data source and the target of
        /// daGrid.Fill.
        /// </summary>
        private System.Data.DataSet dsGrid;
        private System.Data.DataTable dtPersonen;
        /// <summary>
        /// ID and NR are typed int, and MOBIL and AKTIV are typed short so that they match the
        /// short 1/0 values of the check editor.
        /// </summary>
        private System.Data.DataColumn DataColumn1;
        private System.Data.DataColumn DataColumn2;
        private System.Data.DataColumn DataColumn3;
        private System.Data.DataColumn DataColumn4;
        private System.Data.DataColumn DataColumn5;
        private System.Data.DataColumn DataColumn6;
        /// <summary>
        /// Reads through comGrid's six-column select into the Personen table. Its connection is
        /// only set in the Load handler, so a Fill before Load has no connection to use.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGrid;
        private FirebirdSql.Data.FirebirdClient.FbCommand comGrid;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPersonen;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colNR;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colMOBIL;
        private DevExpress.XtraGrid.Columns.GridColumn colAKTIV;
        /// <summary>
        /// Shared by the MOBIL and AKTIV columns: a short 1 shows as checked and a short 0 as
        /// unchecked.
        /// </summary>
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
        private DevExpress.XtraBars.BarButtonItem btnSchliessen;
        private System.Windows.Forms.ImageList ilBar;
        private DevExpress.XtraBars.BarButtonItem BarButtonItem1;
        private DevExpress.XtraBars.BarSubItem BarSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnDrucken;
        private DevExpress.XtraBars.BarButtonItem btnVorschau;
        /// <summary>
        /// Public so that the caller can set it. The grid, the edit form, the delete command,
        /// CheckDelete and Print all use this one connection.
        /// </summary>
        public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormPersonenSelect));
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.dsGrid = new System.Data.DataSet();
            this.dtPersonen = new System.Data.DataTable();
            this.DataColumn1 = new System.Data.DataColumn();
            this.DataColumn2 = new System.Data.DataColumn();
            this.DataColumn3 = new System.Data.DataColumn();
            this.DataColumn4 = new System.Data.DataColumn();
            this.DataColumn5 = new System.Data.DataColumn();
            this.DataColumn6 = new System.Data.DataColumn();
            this.daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.grdPersonen = new DevExpress.XtraGrid.GridControl();
            this.gvPersonen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMOBIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAKTIV = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.btnSchliessen = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ilBar = new System.Windows.Forms.ImageList(this.components);
            this.BarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.dsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPersonen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPersonen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPersonen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
            this.SuspendLayout();
            // 
            // dsGrid
            // 
            this.dsGrid.DataSetName = "NewDataSet";
            this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
            this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {
                this.dtPersonen});
            // 
            // dtPersonen
            // 
            this.dtPersonen.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn1,
            this.DataColumn2,
            this.DataColumn3,
            this.DataColumn4,
            this.DataColumn5,
            this.DataColumn6});
            this.dtPersonen.TableName = "Personen";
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
            this.DataColumn3.Caption = "Name";
            this.DataColumn3.ColumnName = "Name";
            // 
            // DataColumn4
            // 
            this.DataColumn4.ColumnName = "Vorname";
            // 
            // DataColumn5
            // 
            this.DataColumn5.ColumnName = "MOBIL";
            this.DataColumn5.DataType = typeof(short);
            // 
            // DataColumn6
            // 
            this.DataColumn6.ColumnName = "AKTIV";
            this.DataColumn6.DataType = typeof(short);
            // 
            // daGrid
            // 
            this.daGrid.SelectCommand = this.comGrid;
            // 
            // comGrid
            // 
            this.comGrid.CommandText = "select ID, NR, Name, Vorname, MOBIL, AKTIV FROM Personen";
            // 
            // grdPersonen
            // 
            this.grdPersonen.DataSource = this.dtPersonen;
            this.grdPersonen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPersonen.EmbeddedNavigator.Name = "";
            this.grdPersonen.Location = new System.Drawing.Point(0, 34);
            this.grdPersonen.MainView = this.gvPersonen;
            this.grdPersonen.Name = "grdPersonen";
            this.grdPersonen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemCheckEdit1});
            this.grdPersonen.Size = new System.Drawing.Size(496, 251);
            this.grdPersonen.TabIndex = 3;
            this.grdPersonen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPersonen});
            this.grdPersonen.DoubleClick += new System.EventHandler(this.grdPersonen_DoubleClick);
            // 
            // gvPersonen
            // 
            this.gvPersonen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colNR,
            this.colName,
            this.colVorname,
            this.colMOBIL,
            this.colAKTIV});
            this.gvPersonen.GridControl = this.grdPersonen;
            this.gvPersonen.Name = "gvPersonen";
            this.gvPersonen.OptionsBehavior.Editable = false;
            this.gvPersonen.OptionsView.ShowGroupPanel = false;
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
            this.colNR.Width = 42;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 158;
            // 
            // colVorname
            // 
            this.colVorname.Caption = "Vorname";
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.Visible = true;
            this.colVorname.VisibleIndex = 2;
            this.colVorname.Width = 138;
            // 
            // colMOBIL
            // 
            this.colMOBIL.Caption = "mobil";
            this.colMOBIL.ColumnEdit = this.RepositoryItemCheckEdit1;
            this.colMOBIL.FieldName = "MOBIL";
            this.colMOBIL.Name = "colMOBIL";
            this.colMOBIL.Visible = true;
            this.colMOBIL.VisibleIndex = 3;
            this.colMOBIL.Width = 54;
            // 
            // RepositoryItemCheckEdit1
            // 
            this.RepositoryItemCheckEdit1.AutoHeight = false;
            this.RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
            this.RepositoryItemCheckEdit1.ValueChecked = ((short)(1));
            this.RepositoryItemCheckEdit1.ValueUnchecked = ((short)(0));
            // 
            // colAKTIV
            // 
            this.colAKTIV.Caption = "aktiv";
            this.colAKTIV.ColumnEdit = this.RepositoryItemCheckEdit1;
            this.colAKTIV.FieldName = "AKTIV";
            this.colAKTIV.Name = "colAKTIV";
            this.colAKTIV.Visible = true;
            this.colAKTIV.VisibleIndex = 4;
            this.colAKTIV.Width = 83;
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
            this.btnSchliessen,
            this.BarButtonItem1,
            this.BarSubItem1,
            this.btnDrucken,
            this.btnVorschau});
            this.bmMain.MainMenu = this.bMain;
            this.bmMain.MaxItemId = 12;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BarSubItem1, "", true, true, true, 0, ((System.Drawing.Image)(null)), DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSchliessen, true)});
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
            this.BarSubItem1.Id = 9;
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
            this.btnVorschau.Id = 11;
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
            // btnSchliessen
            // 
            this.btnSchliessen.Caption = "Schließen";
            this.btnSchliessen.Id = 7;
            this.btnSchliessen.ImageIndex = 7;
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSchliessen_ItemClick);
            // 
            // ilBar
            // 
            this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
            this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
            this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // BarButtonItem1
            // 
            this.BarButtonItem1.Caption = "D";
            this.BarButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonItem1.Glyph")));
            this.BarButtonItem1.Id = 8;
            this.BarButtonItem1.Name = "BarButtonItem1";
            // 
            // TFormPersonenSelect
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(496, 285);
            this.Controls.Add(this.grdPersonen);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "TFormPersonenSelect";
            this.Text = "Personen";
            this.Load += new System.EventHandler(this.formPersonenSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPersonen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPersonen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPersonen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
            this.ResumeLayout(false);

        }




        private void formPersonenSelect_Load(object sender, System.EventArgs e)
        {
            // The select command comes from the designer without a connection, so it gets the
            // caller's connection here, before the first fill.
            daGrid.SelectCommand.Connection = fbCon;
            RefreshGrid();
        }

        private void grdPersonen_DoubleClick(object sender, System.EventArgs e)
        {
            // Reuses the edit handler. The null event args are harmless because that handler never
            // reads e.
            btnBearbeiten_ItemClick(sender, null);
        }

        private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitFormPersonenEdit.TFormPersonenEdit frm = new UnitFormPersonenEdit.TFormPersonenEdit();
            try
            {
                frm.fbCon = fbCon;
                frm.Owner = this;
                // ID 0 is passed from the Neu button. The edit form receives no existing person's
                // ID.
                frm.iID = 0;
                frm.ShowDialog();
                // Reloads after the dialog closes, whatever its result, so that changes made in
                // the edit form appear.
                RefreshGrid();
            }
            finally
            {
                TObjectHelper.Free(frm);
            }
        }

        private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int[] selRows = gvPersonen.GetSelectedRows();
            // A null selection counts as zero rows, so with nothing selected the click does
            // nothing.
            if ((selRows != null ? selRows.Length : 0) > 0)
            {
                UnitFormPersonenEdit.TFormPersonenEdit frm = new UnitFormPersonenEdit.TFormPersonenEdit();
                try
                {
                    frm.fbCon = fbCon;
                    frm.Owner = this;
                    // The ID comes from the current cell's row through the helper, not from
                    // selRows. Only the focused row is edited even when several rows are selected.
                    frm.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvPersonen, "ID");
                    frm.ShowDialog();
                    RefreshGrid();
                }
                finally
                {
                    TObjectHelper.Free(frm);
                }
            }
        }

        private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand com;
            int[] selRows = gvPersonen.GetSelectedRows();
            if ((selRows != null ? selRows.Length : 0) > 0)
            {
                // If CheckDelete finds references, it has already shown its own error, and the
                // user is never asked to confirm.
                if (CheckDelete(UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvPersonen, "ID")))
                {
                    // The check is "not No", and No is the default button, so pressing Enter
                    // cancels the delete.
                    if ((MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", (MessageBoxButtons)(MessageBoxButtons.YesNo), (MessageBoxIcon)(MessageBoxIcon.Question), (MessageBoxDefaultButton)(MessageBoxDefaultButton.Button2)) != System.Windows.Forms.DialogResult.No))
                    {
                        com = new FirebirdSql.Data.FirebirdClient.FbCommand();
                        try
                        {
                            com.Connection = fbCon;
                            com.CommandText = "DELETE FROM Personen WHERE ID = @ID";
                            com.Prepare();
                            com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvPersonen, "ID");
                            // Runs the DELETE and closes the returned reader at once. No rows are
                            // read from it.
                            com.ExecuteReader().Close();
                            RefreshGrid();
                        }
                        finally
                        {
                            TObjectHelper.Free(com);
                        }
                    }
                }
            }
        }

        private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvPersonen, UnitCommon.TGridPosition.gpFirst);
        }

        private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvPersonen, UnitCommon.TGridPosition.gpPrev);
        }

        private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvPersonen, UnitCommon.TGridPosition.gpNext);
        }

        private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvPersonen, UnitCommon.TGridPosition.gpLast);
        }

        private void btnSchliessen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When the form is shown modally, setting DialogResult closes it and returns OK to the
            // caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnDrucken_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Print(false);
        }

        private void btnVorschau_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Print(true);
        }

        /// <summary>
        /// Disposes the designer container, which owns the bar manager and the image list, before
        /// the base form cleanup.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Returns true only if both counts are zero. For example, a person with two bookings gives
        /// a count of 2: the error is shown, false is returned, and the TERMINE query never runs.
        /// </summary>
        internal bool CheckDelete(int iID)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader reader = default;
            FirebirdSql.Data.FirebirdClient.FbCommand com = default;
            bool tempCheckDelete;
            try
            {
                com = new FirebirdSql.Data.FirebirdClient.FbCommand();
                com.Connection = fbCon;
                com.CommandText = "SELECT COUNT(*) FROM BUCHUNGEN_PERSONEN WHERE PERSONID = @ID";
                com.Prepare();
                com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
                reader = com.ExecuteReader();
                // COUNT(*) yields one row, so this loop reads it once. The early return still
                // passes through the finally block, which frees the reader and the command.
                while (reader.Read())
                {
                    if (reader.GetInt32(0) > 0)
                    {
                        MessageBox.Show(this, "Die Person ist noch in einer Buchung in Verwendung und kann daher nicht gelöscht werden!", "Fehler", (MessageBoxButtons)(MessageBoxButtons.OK), (MessageBoxIcon)(MessageBoxIcon.Error));
                        return false;
                    }
                }
                // The reader must be closed before the same command runs its second query.
                reader.Close();

                // Terminverknüpfungen
                com.CommandText = "SELECT COUNT(*) FROM TERMINE WHERE PERSONID = @ID";
                com.Prepare();
                // Without the Clear, the command would carry a second @ID parameter next to the
                // one added for the first query.
                com.Parameters.Clear();
                com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
                reader = com.ExecuteReader();
                while (reader.Read())
                {
                    if (reader.GetInt32(0) > 0)
                    {
                        MessageBox.Show(this, "Die Person ist noch in einem Termin in Verwendung und kann daher nicht gelöscht werden!", "Fehler", (MessageBoxButtons)(MessageBoxButtons.OK), (MessageBoxIcon)(MessageBoxIcon.Error));
                        return false;
                    }
                }
                reader.Close();
                tempCheckDelete = true;
            }
            finally
            {
                TObjectHelper.Free(reader);
                TObjectHelper.Free(com);
            }
            return tempCheckDelete;
        }

        /// <summary>
        /// With bVorschau true, the report opens in the modal viewer. With false, it prints
        /// straight away without showing the viewer.
        /// </summary>
        internal void Print(bool bVorschau)
        {
            UnitFormReportViewer.TFormReportViewer frm = new UnitFormReportViewer.TFormReportViewer();
            UnitPaulCommon.TPaulCommon commdll = new UnitPaulCommon.TPaulCommon(fbCon);
            try
            {
                // The report file is the shared report directory joined with a report name
                // constant, with no separator added here.
                frm.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportStammdatenPersonen;
                // The helper builds a fresh dataset holding the PERSONEN table from the same
                // connection. It does not use the grid's dtPersonen.
                frm.DataSource = commdll.GetDataSetWithTables(new string[] {
                "PERSONEN"});
                if (bVorschau)
                {
                    frm.ShowDialog(this);
                }
                else
                {
                    frm.PrintReport();
                }
            }
            finally
            {
                TObjectHelper.Free(frm);
                // The helper is released with its own Free method, and the viewer with
                // TObjectHelper.
                commdll.Free();
            }
        }

        public TFormPersonenSelect()
        {
            InitializeComponent();
        }

        public void RefreshGrid()
        {
            // dtPersonen has no primary key, so Fill would append duplicate rows on each refresh.
            // Clearing the dataset first keeps exactly one copy of each database row.
            dsGrid.Clear();
            daGrid.Fill(dsGrid, "Personen");
        }
    }
}
