/*
 * Shows storage locations in a grid, one row per location and assigned fertiliser or
 * plant-protection product, and opens the dialogs that create, edit, delete, assign products to
 * and book against a location. The owner assigns fbCon before the form loads. Load hands that
 * connection to the select command and calls RefreshGrid, which clears and refills dtLager through
 * daGrid. Every row-based handler first turns a focused group row into its first data row, then
 * reads ID or MittelID from it and passes fbCon to the dialog it opens. Printing builds its own
 * dataset instead of reading the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FirebirdSql.Data.FirebirdClient;
using UnitFormLagerEdit;
using UnitFormStandard;
using UnitPaulCommon;

namespace UnitFormLagerSelect
{
	/// <summary>
	/// Rows of dtLager have no key. The same location ID repeats once per product, so code that
	/// needs a location reads ID from whichever data row of that location is focused.
	/// </summary>
	public class TFormLagerSelect : TFormStandard
	{
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraGrid.GridControl grdLager;
		private DataSet dsGrid;
		/// <summary>
		/// The column names here match the aliases in comGrid's select, and Fill places each result
		/// value by that name.
		/// </summary>
		private DataTable dtLager;
		private DataColumn DataColumn1;
		private DataColumn DataColumn2;
		private DataColumn DataColumn3;
		private FbDataAdapter daGrid;
		/// <summary>
		/// The select that daGrid runs. It joins each location with the union of fertilisers and
		/// PSM on LagerID, e.g. a location with two fertilisers and one PSM yields three rows, and
		/// a location with none yields one row with empty product columns.
		/// </summary>
		private FbCommand comGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView gvLager;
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
		private DevExpress.XtraBars.BarButtonItem btnMittel;
		private FbCommand FbCommand5;
		private FbCommand FbCommand6;
		private FbCommand FbCommand7;
		private DevExpress.XtraGrid.Views.Grid.GridView gvMittel;
		private DevExpress.XtraGrid.Columns.GridColumn colMittel;
		private DevExpress.XtraGrid.Columns.GridColumn colNR1;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
		private DataColumn DataColumn9;
		private DataColumn DataColumn10;
		private DataColumn DataColumn11;
		private DataColumn DataColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn colMittel1;
		private DevExpress.XtraGrid.Columns.GridColumn colMittelNr;
		private DevExpress.XtraGrid.Columns.GridColumn colMittelBezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colMittelID;
		private DevExpress.XtraBars.BarButtonItem btnBuchungen;
		/// <summary>
		/// Passed unchanged to each dialog, to the delete command and to the print helper, so all
		/// of them work on one connection.
		/// </summary>
		public FbConnection fbCon;
		private FbCommand FbCommand2;
		private FbCommand FbCommand3;
		private FbCommand FbCommand4;
		
		public TFormLagerSelect()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Builds the grid, data objects and toolbar and hooks every handler. daGrid gets its
		/// select command here, but that command gets its connection only later in Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormLagerSelect));
			this.gvMittel = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colMittel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdLager = new DevExpress.XtraGrid.GridControl();
			this.dtLager = new DataTable();
			this.DataColumn1 = new DataColumn();
			this.DataColumn2 = new DataColumn();
			this.DataColumn3 = new DataColumn();
			this.DataColumn9 = new DataColumn();
			this.DataColumn10 = new DataColumn();
			this.DataColumn11 = new DataColumn();
			this.DataColumn12 = new DataColumn();
			this.gvLager = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMittel1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMittelNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMittelBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMittelID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemMRUEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.fbCon = new FbConnection();
			this.dsGrid = new DataSet();
			this.daGrid = new FbDataAdapter();
			this.comGrid = new FbCommand();
			this.FbCommand2 = new FbCommand();
			this.FbCommand3 = new FbCommand();
			this.FbCommand4 = new FbCommand();
			this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
			this.bMain = new DevExpress.XtraBars.Bar();
			this.btnNeu = new DevExpress.XtraBars.BarButtonItem();
			this.btnMittel = new DevExpress.XtraBars.BarButtonItem();
			this.btnBuchungen = new DevExpress.XtraBars.BarButtonItem();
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
			this.FbCommand7 = new FbCommand();
			this.FbCommand5 = new FbCommand();
			this.FbCommand6 = new FbCommand();
			((System.ComponentModel.ISupportInitialize)(this.gvMittel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdLager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtLager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvLager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemMRUEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// gvMittel
			// 
			this.gvMittel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMittel,
            this.colNR1,
            this.colBezeichnung1});
			this.gvMittel.GridControl = this.grdLager;
			this.gvMittel.Name = "gvMittel";
			this.gvMittel.OptionsDetail.ShowDetailTabs = false;
			this.gvMittel.OptionsView.ShowGroupPanel = false;
			// 
			// colMittel
			// 
			this.colMittel.Caption = "Mittel";
			this.colMittel.FieldName = "Mittel";
			this.colMittel.Name = "colMittel";
			this.colMittel.Visible = true;
			this.colMittel.VisibleIndex = 0;
			// 
			// colNR1
			// 
			this.colNR1.Caption = "Nr.";
			this.colNR1.FieldName = "NR";
			this.colNR1.Name = "colNR1";
			this.colNR1.Visible = true;
			this.colNR1.VisibleIndex = 1;
			// 
			// colBezeichnung1
			// 
			this.colBezeichnung1.Caption = "Bezeichnung";
			this.colBezeichnung1.FieldName = "Bezeichnung";
			this.colBezeichnung1.Name = "colBezeichnung1";
			this.colBezeichnung1.Visible = true;
			this.colBezeichnung1.VisibleIndex = 2;
			// 
			// grdLager
			// 
			this.grdLager.DataSource = this.dtLager;
			this.grdLager.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdLager.EmbeddedNavigator.Name = "";
			this.grdLager.Location = new System.Drawing.Point(0, 34);
			this.grdLager.MainView = this.gvLager;
			this.grdLager.Name = "grdLager";
			this.grdLager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemMRUEdit1,
            this.RepositoryItemCheckEdit1});
			this.grdLager.Size = new System.Drawing.Size(608, 258);
			this.grdLager.TabIndex = 3;
			this.grdLager.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLager,
            this.gvMittel});
			this.grdLager.DoubleClick += new System.EventHandler(this.grdLager_DoubleClick);
			// 
			// dtLager
			// 
			this.dtLager.Columns.AddRange(new DataColumn[] {
            this.DataColumn1,
            this.DataColumn2,
            this.DataColumn3,
            this.DataColumn9,
            this.DataColumn10,
            this.DataColumn11,
            this.DataColumn12});
			this.dtLager.TableName = "Lager";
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
			// DataColumn9
			// 
			this.DataColumn9.ColumnName = "Mittel";
			// 
			// DataColumn10
			// 
			this.DataColumn10.ColumnName = "MittelID";
			this.DataColumn10.DataType = typeof(int);
			// 
			// DataColumn11
			// 
			this.DataColumn11.ColumnName = "MittelNr";
			this.DataColumn11.DataType = typeof(int);
			// 
			// DataColumn12
			// 
			this.DataColumn12.ColumnName = "MittelBezeichnung";
			// 
			// gvLager
			// 
			this.gvLager.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colNR,
            this.colBEZEICHNUNG,
            this.colMittel1,
            this.colMittelNr,
            this.colMittelBezeichnung,
            this.colMittelID});
			this.gvLager.GridControl = this.grdLager;
			this.gvLager.GroupCount = 1;
			this.gvLager.Name = "gvLager";
			this.gvLager.OptionsBehavior.Editable = false;
			this.gvLager.OptionsDetail.ShowDetailTabs = false;
			this.gvLager.OptionsView.ShowGroupPanel = false;
			this.gvLager.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBEZEICHNUNG, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// colID
			// 
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			// 
			// colNR
			// 
			this.colNR.Caption = "Lager Nr.";
			this.colNR.FieldName = "NR";
			this.colNR.Name = "colNR";
			this.colNR.Visible = true;
			this.colNR.VisibleIndex = 0;
			this.colNR.Width = 50;
			// 
			// colBEZEICHNUNG
			// 
			this.colBEZEICHNUNG.Caption = "Lager Bezeichnung";
			this.colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
			this.colBEZEICHNUNG.Name = "colBEZEICHNUNG";
			this.colBEZEICHNUNG.Width = 155;
			// 
			// colMittel1
			// 
			this.colMittel1.Caption = "Mittel";
			this.colMittel1.FieldName = "Mittel";
			this.colMittel1.Name = "colMittel1";
			this.colMittel1.Visible = true;
			this.colMittel1.VisibleIndex = 1;
			this.colMittel1.Width = 108;
			// 
			// colMittelNr
			// 
			this.colMittelNr.Caption = "Mittel Nr.";
			this.colMittelNr.FieldName = "MittelNr";
			this.colMittelNr.Name = "colMittelNr";
			this.colMittelNr.Visible = true;
			this.colMittelNr.VisibleIndex = 2;
			this.colMittelNr.Width = 108;
			// 
			// colMittelBezeichnung
			// 
			this.colMittelBezeichnung.Caption = "Mittel Bezeichnung";
			this.colMittelBezeichnung.FieldName = "MittelBezeichnung";
			this.colMittelBezeichnung.Name = "colMittelBezeichnung";
			this.colMittelBezeichnung.Visible = true;
			this.colMittelBezeichnung.VisibleIndex = 3;
			this.colMittelBezeichnung.Width = 118;
			// 
			// colMittelID
			// 
			this.colMittelID.Caption = "MittelID";
			this.colMittelID.FieldName = "MittelID";
			this.colMittelID.Name = "colMittelID";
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
			// dsGrid
			// 
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new DataTable[] {
            this.dtLager});
			// 
			// daGrid
			// 
			this.daGrid.SelectCommand = this.comGrid;
			// 
			// comGrid
			// 
			this.comGrid.CommandText = "select L.ID, L.NR, L.BEZEICHNUNG, mittel.mittel, mittel.id as MittelID, mittel.nr a" +
				"s MittelNr, mittel.bezeichnung as MittelBezeichnung\r\nFROM Lager L\r\nLEFT OUTER j" +
				"oin (select \'Düngemittel\' as Mittel, D.ID, D.NR, D.BEZEICHNUNG, D.LagerID FROM D" +
				"UENGEMITTEL D\r\nUNION\r\nSELECT \'PSM\' as Mittel, PSM.ID, PSM.NR, PSM.BEZEICHNUNG, P" +
				"SM.LagerID FROM PSM) mittel on (mittel.lagerid = L.ID)";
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
            this.btnDrucken,
            this.btnMittel,
            this.btnBuchungen});
			this.bmMain.MainMenu = this.bMain;
			this.bmMain.MaxItemId = 13;
			// 
			// bMain
			// 
			this.bMain.BarName = "Custom 3";
			this.bMain.DockCol = 0;
			this.bMain.DockRow = 0;
			this.bMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNeu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMittel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBuchungen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLoeschen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnErster, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVorheriger),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaechster),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLetzter),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BarSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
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
			// btnMittel
			// 
			this.btnMittel.Caption = "Mittel";
			this.btnMittel.Id = 11;
			this.btnMittel.Name = "btnMittel";
			this.btnMittel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMittel_ItemClick);
			// 
			// btnBuchungen
			// 
			this.btnBuchungen.Caption = "Man. Buchungen";
			this.btnBuchungen.Id = 12;
			this.btnBuchungen.Name = "btnBuchungen";
			this.btnBuchungen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBuchungen_ItemClick);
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
			// TFormLagerSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(608, 292);
			this.Controls.Add(this.grdLager);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimizeBox = false;
			this.Name = "TFormLagerSelect";
			this.Text = "Lager";
			this.Load += new System.EventHandler(this.formLagerSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.gvMittel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdLager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtLager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvLager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemMRUEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
			this.ResumeLayout(false);
		}
		
		private void formLagerSelect_Load(System.Object sender, System.EventArgs e)
		{
			// The connection is only set here, so RefreshGrid must not run before Load. The owner
			// has to assign fbCon before the form loads.
			this.daGrid.SelectCommand.Connection = this.fbCon;
			this.RefreshGrid();
		}
		
		private void grdLager_DoubleClick(System.Object sender, System.EventArgs e)
		{
			// Double-click reuses the edit handler. The event args are passed as null, which that
			// handler never reads.
			this.btnBearbeiten_ItemClick(sender, null);
		}
		
		/// <summary>
		/// Creates the edit dialog with ID 0. The finally block frees the dialog even if ShowDialog
		/// or the refresh throws.
		/// </summary>
		private void btnNeu_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			TFormLagerEdit FormLagerEdit = new TFormLagerEdit();
			try
			{
				FormLagerEdit.fbCon = this.fbCon;
				FormLagerEdit.Owner = this;
				// An iID of 0 opens the edit form for a new location; editing passes the existing
				// ID instead.
				FormLagerEdit.iID = 0;
				FormLagerEdit.ShowDialog();
				// Refreshes after every close of the dialog, whatever its result, so a cancel
				// still reloads.
				this.RefreshGrid();
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(FormLagerEdit);
			}
		}
		
		/// <summary>
		/// Opens the edit dialog for the location of the focused row. The grid's double-click also
		/// lands here.
		/// </summary>
		private void btnBearbeiten_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Buttons do nothing when no row is selected, e.g. on an empty grid.
			if ((this.gvLager.GetSelectedRows() != null ? this.gvLager.GetSelectedRows().Length : 0) > 0)
			{
				// A group row stands for its location but has no ID, so its first data row is
				// focused first, as for products.
				if (this.gvLager.IsGroupRow(this.gvLager.FocusedRowHandle))
				{
					UnitCommon.Units.UnitCommon.MoveToFirstChild(this.gvLager, this.gvLager.FocusedRowHandle);
				}
				TFormLagerEdit FormLagerEdit = new TFormLagerEdit();
				try
				{
					FormLagerEdit.fbCon = this.fbCon;
					FormLagerEdit.Owner = this;
					// Read after the group-row move, so it comes from a data row. Any row of a
					// location gives the same ID, whichever product it carries.
					FormLagerEdit.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvLager, "ID");
					FormLagerEdit.ShowDialog();
					this.RefreshGrid();
				}
				finally
				{
					Borland.Delphi.TObjectHelper.Free(FormLagerEdit);
				}
			}
		}
		
		/// <summary>
		/// Deletes the location itself from Lager by ID. All grid rows of that location share the
		/// ID and come from the Lager side of the join, so after the refresh none of them appear,
		/// e.g. a location shown with two products loses both rows.
		/// </summary>
		private void btnLoeschen_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if ((this.gvLager.GetSelectedRows() != null ? this.gvLager.GetSelectedRows().Length : 0) > 0)
			{
				// Same group-row handling as for editing.
				if (this.gvLager.IsGroupRow(this.gvLager.FocusedRowHandle))
				{
					UnitCommon.Units.UnitCommon.MoveToFirstChild(this.gvLager, this.gvLager.FocusedRowHandle);
				}
				// The default button is No, so Enter does not delete. Anything other than No goes
				// ahead.
				if (System.Windows.Forms.MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.No)
				{
					FbCommand comDelete = new FbCommand();
					try
					{
						comDelete.Connection = this.fbCon;
						comDelete.CommandText = "DELETE FROM Lager WHERE ID = @ID";
						comDelete.Prepare();
						// Deletes by the ID of the focused row, a data row after the move above.
						comDelete.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvLager, "ID");
						// ExecuteReader is used for a statement that returns no rows; the reader
						// is closed at once so the connection is free for the refresh.
						comDelete.ExecuteReader().Close();
						this.RefreshGrid();
					}
					finally
					{
						Borland.Delphi.TObjectHelper.Free(comDelete);
					}
				}
			}
		}
		
		/// <summary>
		/// The four navigation handlers differ only in the TGridPosition they pass to the shared
		/// helper, which moves the focus in gvLager.
		/// </summary>
		private void btnErster_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvLager, UnitCommon.TGridPosition.gpFirst);
		}
		
		private void btnVorheriger_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvLager, UnitCommon.TGridPosition.gpPrev);
		}
		
		private void btnNaechster_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvLager, UnitCommon.TGridPosition.gpNext);
		}
		
		private void btnLetzter_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvLager, UnitCommon.TGridPosition.gpLast);
		}
		
		private void btnBeenden_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Setting DialogResult closes the form when it is shown modally.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
		/// <summary>
		/// Preview and print share Print. The flag picks between showing the viewer modally and
		/// sending the report straight to the printer.
		/// </summary>
		private void btnVorschau_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Print(true);
		}
		
		private void btnDrucken_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Print(false);
		}
		
		/// <summary>
		/// Opens the product assignment dialog for the focused location, passing the location's ID
		/// as LagerID and the form's connection to the constructor.
		/// </summary>
		private void btnMittel_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if ((this.gvLager.GetSelectedRows() != null ? this.gvLager.GetSelectedRows().Length : 0) > 0)
			{
				// The view is grouped, so the focused handle can be a group row, which has no ID
				// or MittelID. Moving to its first data row first makes the reads below return the
				// location's values.
				if (this.gvLager.IsGroupRow(this.gvLager.FocusedRowHandle))
				{
					UnitCommon.Units.UnitCommon.MoveToFirstChild(this.gvLager, this.gvLager.FocusedRowHandle);
				}
				UnitFormLager_Mittel.TFormLager_Mittel FormLager_Mittel = new UnitFormLager_Mittel.TFormLager_Mittel(this.fbCon);
				try
				{
					FormLager_Mittel.LagerID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvLager, "ID");
					if (FormLager_Mittel.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
					{
						// The grid is only reloaded when the product dialog returns OK.
						RefreshGrid();
					}
				}
				finally
				{
					Borland.Delphi.TObjectHelper.Free(FormLager_Mittel);
				}
			}
		}
		
		/// <summary>
		/// Picks the booking dialog from the Mittel text of the focused row and passes that row's
		/// MittelID as the product ID.
		/// </summary>
		private void btnBuchungen_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if ((this.gvLager.GetSelectedRows() != null ? this.gvLager.GetSelectedRows().Length : 0) > 0)
			{
				// Same group-row handling as for products. Without it the Mittel and MittelID
				// reads would hit a group row.
				if (this.gvLager.IsGroupRow(this.gvLager.FocusedRowHandle))
				{
					UnitCommon.Units.UnitCommon.MoveToFirstChild(this.gvLager, this.gvLager.FocusedRowHandle);
				}
				// Assumes a non-group row is focused. Rows with no product come from the left
				// outer join with a null Mittel, so they fall into the fertiliser branch, not the
				// PSM one.
				if (string.CompareOrdinal(this.gvLager.GetFocusedRowCellValue("Mittel").ToString().Trim(), "PSM") == 0)
				{
					UnitformLager_Buchungen_PSM.TFormLager_Buchungen_PSM FormLager_Buchungen_PSM = new UnitformLager_Buchungen_PSM.TFormLager_Buchungen_PSM(this.fbCon);
					try
					{
						FormLager_Buchungen_PSM.PSMID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvLager, "MittelID");
						FormLager_Buchungen_PSM.ShowDialog();
					}
					finally
					{
						Borland.Delphi.TObjectHelper.Free(FormLager_Buchungen_PSM);
					}
				}
				else
				{
					UnitformLager_Buchungen_Duengemittel.TFormLager_Buchungen_Duengemittel FormLager_Buchungen_Duengemittel = new UnitformLager_Buchungen_Duengemittel.TFormLager_Buchungen_Duengemittel(this.fbCon);
					try
					{
						FormLager_Buchungen_Duengemittel.DuengemittelID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvLager, "MittelID");
						FormLager_Buchungen_Duengemittel.ShowDialog();
					}
					finally
					{
						Borland.Delphi.TObjectHelper.Free(FormLager_Buchungen_Duengemittel);
					}
				}
			}
		}
		
		/// <summary>
		/// Only objects created with this.components, the bar manager and the image list, are
		/// disposed through the container before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(Disposing);
		}
		
		/// <summary>
		/// Joins the report folder with the Lager report constant to get the report file, loads the
		/// data, and then either previews or prints.
		/// </summary>
		internal void Print(bool bVorschau)
		{
			UnitFormReportViewer.TFormReportViewer FormReportViewer = new UnitFormReportViewer.TFormReportViewer();
			// Built on the form's connection, it supplies the dataset the report reads.
			UnitPaulCommon.TPaulCommon MibelioCommon = new UnitPaulCommon.TPaulCommon(this.fbCon);
			try
			{
				FormReportViewer.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportStammdatenLager;
				// The report gets its data from a fresh dataset of the Lager table, not from the
				// grid. Grid filters and sort order do not apply to it.
				FormReportViewer.DataSource = MibelioCommon.GetDataSetWithTables(new string[] { "Lager" });
				if (bVorschau)
				{
					FormReportViewer.ShowDialog(this);
				}
				else
				{
					FormReportViewer.PrintReport();
				}
			}
			finally
			{
				// Both objects are freed even when loading or printing the report throws.
				Borland.Delphi.TObjectHelper.Free(FormReportViewer);
				MibelioCommon.Free();
			}
		}
		
		/// <summary>
		/// Public so owning code can reload after outside changes. It needs the select command's
		/// connection, which Load sets.
		/// </summary>
		public void RefreshGrid()
		{
			// Clear before Fill. DataTable has no primary key, so Fill would otherwise append
			// every row again on each refresh.
			dtLager.Clear();
			// Fill opens the connection if it is closed and closes it again afterwards, so
			// RefreshGrid works whether or not the owner keeps fbCon open.
			daGrid.Fill(dtLager);
			// GroupCount is 1, so rows start collapsed under their group; expanding shows each
			// location's products without extra clicks.
			gvLager.ExpandAllGroups();
		}
	}
	
}
