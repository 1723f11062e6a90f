/*
 * Shows the fertilizer records of a Firebird database in a DevExpress grid, with a toolbar to add,
 * edit and delete them, to move through the rows and to preview or print a report. The owner must
 * assign fbCon before the form loads, because Load hands it to the grid adapter and every handler
 * uses it. Each refresh first rebuilds the grid: it adds one column per nutrient row and rewrites
 * the SELECT so it has one subquery per nutrient. Only then are the rows reloaded. Adding, editing
 * and deleting all end with such a refresh, so the grid always shows what the database currently
 * holds.
 */
namespace UnitFormDuengemittelSelect
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using UnitFormReportViewer;
    using UnitFormDuengemittelEdit;
    using FirebirdSql.Data.FirebirdClient;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using UnitCommon;
    using TUnitCommon = UnitCommon.Units.UnitCommon;
    using UnitPaulCommon;
    using TUnitMibelioConst = UnitPaulConst.Units.UnitPaulConst;
    using UnitFormStandard;

    /// <summary>
    /// Modal selection form whose designer part fixes six base columns (ID, NR, BEZEICHNUNG, MOBIL,
    /// AKTIV, Einheit); nutrient columns are appended after them at run time.
    /// </summary>
    [TUnitName("UnitFormDuengemittelSelect")]
    public class TFormDuengemittelSelect : TFormStandard
    {
        private IContainer components;
        private System.Windows.Forms.ImageList ilBar;
        private GridControl grdDuengemittel;
        private DataSet dsGrid;
        private DataTable dtDuengemittel;
        private DataColumn DataColumn1;
        private DataColumn DataColumn2;
        private DataColumn DataColumn3;
        private DataColumn DataColumn4;
        private DataColumn DataColumn5;
        private DataColumn DataColumn6;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDuengemittel;
        private GridColumn colNR;
        private GridColumn colBEZEICHNUNG;
        private GridColumn colMOBIL;
        private GridColumn colAKTIV;
        private GridColumn colEinheit;
        /// <summary>
        /// Shared connection, public so the caller can set it; it is passed on to the edit dialog,
        /// the report helper and every command built here.
        /// </summary>
        public FbConnection fbCon;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1;
        private FbDataAdapter daGrid;
        /// <summary>
        /// Select command of daGrid; its designer text is only a start value, because PrepareGrid
        /// overwrites it before every fill.
        /// </summary>
        private FbCommand comGrid;
        private DevExpress.XtraBars.BarManager bmMain;
        private DevExpress.XtraBars.Bar bMain;
        private DevExpress.XtraBars.BarButtonItem btnNeu;
        private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
        private DevExpress.XtraBars.BarButtonItem btnLoeschen;
        private DevExpress.XtraBars.BarButtonItem btnErster;
        private DevExpress.XtraBars.BarButtonItem btnVorheriger;
        private DevExpress.XtraBars.BarButtonItem btnNaechster;
        private DevExpress.XtraBars.BarButtonItem btnLetzter;
        private DevExpress.XtraBars.BarButtonItem btnBeenden;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem BarSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnDrucken;
        private DevExpress.XtraBars.BarButtonItem btnVorschau;
        private GridColumn colID;
        /// <summary>
        /// Numeric editor with three decimals, attached to every nutrient column that PrepareGrid
        /// creates.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtNaehrstoff;
        private FbCommand FbCommand2;
        private FbCommand FbCommand3;
        private FbCommand FbCommand4;

        /// <summary>
        /// Designer setup; the shared check editor maps short 1 to checked and 0 or null to
        /// unchecked for both MOBIL and AKTIV.
        /// </summary>
        private void InitializeComponent()
{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormDuengemittelSelect));
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsGrid = new System.Data.DataSet();
			this.dtDuengemittel = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.DataColumn6 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.grdDuengemittel = new DevExpress.XtraGrid.GridControl();
			this.gvDuengemittel = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMOBIL = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colAKTIV = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEinheit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repTxtNaehrstoff = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDuengemittel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDuengemittel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDuengemittel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repTxtNaehrstoff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// dsGrid
			// 
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {
            this.dtDuengemittel});
			// 
			// dtDuengemittel
			// 
			this.dtDuengemittel.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn1,
            this.DataColumn2,
            this.DataColumn3,
            this.DataColumn5,
            this.DataColumn6,
            this.DataColumn4});
			this.dtDuengemittel.TableName = "Duengemittel";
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
			// DataColumn4
			// 
			this.DataColumn4.ColumnName = "Einheit";
			// 
			// daGrid
			// 
			this.daGrid.SelectCommand = this.comGrid;
			// 
			// comGrid
			// 
			this.comGrid.CommandText = "select D.ID, D.NR, D.BEZEICHNUNG, D.MOBIL, D.AKTIV, E.Einheit FROM Duengemittel D " +
    "LEFT OUTER JOIN EINHEITEN E on E.ID = D.EINHEITID";
			// 
			// grdDuengemittel
			// 
			this.grdDuengemittel.DataSource = this.dtDuengemittel;
			this.grdDuengemittel.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// 
			// 
			this.grdDuengemittel.EmbeddedNavigator.Name = "";
			this.grdDuengemittel.Location = new System.Drawing.Point(0, 34);
			this.grdDuengemittel.MainView = this.gvDuengemittel;
			this.grdDuengemittel.Name = "grdDuengemittel";
			this.grdDuengemittel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemCheckEdit1,
            this.repTxtNaehrstoff});
			this.grdDuengemittel.Size = new System.Drawing.Size(464, 243);
			this.grdDuengemittel.TabIndex = 3;
			this.grdDuengemittel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDuengemittel});
			this.grdDuengemittel.Click += new System.EventHandler(this.grdDuengemittel_Click);
			this.grdDuengemittel.DoubleClick += new System.EventHandler(this.grdDuengemittel_DoubleClick);
			// 
			// gvDuengemittel
			// 
			this.gvDuengemittel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNR,
            this.colBEZEICHNUNG,
            this.colMOBIL,
            this.colAKTIV,
            this.colEinheit,
            this.colID});
			this.gvDuengemittel.GridControl = this.grdDuengemittel;
			this.gvDuengemittel.Name = "gvDuengemittel";
			this.gvDuengemittel.OptionsBehavior.Editable = false;
			this.gvDuengemittel.OptionsView.ShowGroupPanel = false;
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
			// colBEZEICHNUNG
			// 
			this.colBEZEICHNUNG.Caption = "Bezeichnung";
			this.colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
			this.colBEZEICHNUNG.Name = "colBEZEICHNUNG";
			this.colBEZEICHNUNG.Visible = true;
			this.colBEZEICHNUNG.VisibleIndex = 1;
			this.colBEZEICHNUNG.Width = 92;
			// 
			// colMOBIL
			// 
			this.colMOBIL.Caption = "mobil";
			this.colMOBIL.ColumnEdit = this.RepositoryItemCheckEdit1;
			this.colMOBIL.FieldName = "MOBIL";
			this.colMOBIL.Name = "colMOBIL";
			this.colMOBIL.Visible = true;
			this.colMOBIL.VisibleIndex = 2;
			this.colMOBIL.Width = 46;
			// 
			// RepositoryItemCheckEdit1
			// 
			this.RepositoryItemCheckEdit1.AutoHeight = false;
			this.RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
			this.RepositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.RepositoryItemCheckEdit1.ValueChecked = ((short)(1));
			this.RepositoryItemCheckEdit1.ValueGrayed = ((short)(0));
			this.RepositoryItemCheckEdit1.ValueUnchecked = ((short)(0));
			// 
			// colAKTIV
			// 
			this.colAKTIV.Caption = "aktiv";
			this.colAKTIV.ColumnEdit = this.RepositoryItemCheckEdit1;
			this.colAKTIV.FieldName = "AKTIV";
			this.colAKTIV.Name = "colAKTIV";
			this.colAKTIV.Visible = true;
			this.colAKTIV.VisibleIndex = 3;
			this.colAKTIV.Width = 50;
			// 
			// colEinheit
			// 
			this.colEinheit.Caption = "Einheit";
			this.colEinheit.FieldName = "Einheit";
			this.colEinheit.Name = "colEinheit";
			this.colEinheit.Visible = true;
			this.colEinheit.VisibleIndex = 4;
			this.colEinheit.Width = 85;
			// 
			// repTxtNaehrstoff
			// 
			this.repTxtNaehrstoff.AutoHeight = false;
			this.repTxtNaehrstoff.Mask.EditMask = "##############0.000";
			this.repTxtNaehrstoff.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repTxtNaehrstoff.Mask.UseMaskAsDisplayFormat = true;
			this.repTxtNaehrstoff.Name = "repTxtNaehrstoff";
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
            this.btnDrucken,
            this.btnVorschau});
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
			this.btnVorschau.Id = 10;
			this.btnVorschau.Name = "btnVorschau";
			this.btnVorschau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorschau_ItemClick);
			// 
			// btnDrucken
			// 
			this.btnDrucken.Caption = "Drucken";
			this.btnDrucken.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDrucken.Glyph")));
			this.btnDrucken.Hint = "Drucken";
			this.btnDrucken.Id = 9;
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
			// colID
			// 
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			this.colID.Visible = true;
			this.colID.VisibleIndex = 5;
			// 
			// TFormDuengemittelSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(464, 277);
			this.Controls.Add(this.grdDuengemittel);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimizeBox = false;
			this.Name = "TFormDuengemittelSelect";
			this.Text = "Düngemittel";
			this.Load += new System.EventHandler(this.formDuengemittelSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDuengemittel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDuengemittel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDuengemittel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repTxtNaehrstoff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
			this.ResumeLayout(false);

        }

        private void formDuengemittelSelect_Load(object sender, EventArgs e)
        {
            // The adapter's command gets its connection here rather than in the designer, so fbCon
            // must already be set by now.
            this.daGrid.SelectCommand.Connection = fbCon;
			this.RefreshGrid();
        }



		private void grdDuengemittel_DoubleClick(object sender, EventArgs e)
		{
            // Double-clicking edits the current row; the bar event args are not used, so null is
            // passed.
            btnBearbeiten_ItemClick(sender, null);
		}

        private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			TFormDuengemittelEdit formDuengemittelEdit = new TFormDuengemittelEdit();
			try
			{
				formDuengemittelEdit.fbCon = fbCon;
				formDuengemittelEdit.Owner = this;
				// ID 0 is passed instead of a row's ID, unlike btnBearbeiten.
				formDuengemittelEdit.iID = 0;
				formDuengemittelEdit.ShowDialog();
				// The grid is refreshed whatever the dialog result was.
				RefreshGrid();
			}
			finally
			{
				TObjectHelper.Free(formDuengemittelEdit);
			}
        }

        private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// Without a selected row nothing happens; the ID is read from the focused row's hidden
			// ID column.
			int[] selectedRows = gvDuengemittel.GetSelectedRows();
			if (selectedRows != null && selectedRows.Length > 0)
			{
				TFormDuengemittelEdit formDuengemittelEdit = new TFormDuengemittelEdit();
				try
				{
					formDuengemittelEdit.fbCon = fbCon;
					formDuengemittelEdit.Owner = this;
					formDuengemittelEdit.iID = TUnitCommon.GetCurrentCellValueINT(gvDuengemittel, "ID");
					formDuengemittelEdit.ShowDialog();
					RefreshGrid();
				}
				finally
				{
					TObjectHelper.Free(formDuengemittelEdit);
				}
			}
        }

        private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			int[] selectedRows = gvDuengemittel.GetSelectedRows();
			// Conditions are checked in order and stop at the first failure: selection, then
			// CheckDelete (which shows its own error), then a confirmation whose default button is
			// No. Any answer other than No goes on to delete.
			if (selectedRows != null && selectedRows.Length > 0 && CheckDelete(TUnitCommon.GetCurrentCellValueINT(gvDuengemittel, "ID")) && System.Windows.Forms.MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.No)
			{
				FbCommand fbComDelDuengemittel = new FbCommand();
				try
				{
					fbComDelDuengemittel.Connection = fbCon;
					fbComDelDuengemittel.CommandText = "DELETE FROM Duengemittel WHERE ID = @ID";
					fbComDelDuengemittel.Prepare();
					fbComDelDuengemittel.Parameters.Add("@ID", FbDbType.Integer).Value = TUnitCommon.GetCurrentCellValueINT(gvDuengemittel, "ID");
					// The DELETE is run through a reader that is closed at once, and then the grid
					// is reloaded.
					fbComDelDuengemittel.ExecuteReader().Close();
					RefreshGrid();
				}
				finally
				{
					TObjectHelper.Free(fbComDelDuengemittel);
				}
			}
        }

        private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			TUnitCommon.MoveGridPosition(gvDuengemittel, TGridPosition.gpFirst);
        }

        private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			TUnitCommon.MoveGridPosition(gvDuengemittel, TGridPosition.gpPrev);
        }

        private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			TUnitCommon.MoveGridPosition(gvDuengemittel, TGridPosition.gpNext);
        }

        private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			TUnitCommon.MoveGridPosition(gvDuengemittel, TGridPosition.gpLast);
        }

        private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// Setting DialogResult closes the form when it was shown with ShowDialog, and the
			// caller receives OK.
			DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnDrucken_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Print(false);
        }

        private void btnVorschau_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Print(true);
        }

        private void grdDuengemittel_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing && components != null)
                components.Dispose();
            base.Dispose(Disposing);
        }

        /// <summary>
        /// bVorschau true opens the report viewer modally; false prints without showing it. The
        /// report file is the report path plus a constant name, fed with the Duengemittel,
        /// Duengemittelarten and Einheiten tables.
        /// </summary>
        internal void Print(bool bVorschau)
		{
			TFormReportViewer formReportViewer = new TFormReportViewer();
			TPaulCommon mibelioCommon = new TPaulCommon(fbCon);
			try
			{
				formReportViewer.ReportFilename = TUnitCommon.GetReportPath() + TUnitMibelioConst.rsReportStammdatenDuengemittel;
				formReportViewer.DataSource = mibelioCommon.GetDataSetWithTables(new string[] { "Duengemittel", "Duengemittelarten", "Einheiten" });
				if (bVorschau)
				{
					formReportViewer.ShowDialog(this);
				}
				else
				{
					formReportViewer.PrintReport();
				}
			}
			finally
			{
				TObjectHelper.Free(formReportViewer);
				mibelioCommon.Free();
			}
        }

        /// <summary>
        /// Returns false, after showing an error box, when any booking references this fertilizer;
        /// a count of zero or NULL returns true. The early return still runs the finally block.
        /// </summary>
        internal bool CheckDelete(int iID)
        {
			bool CheckDelete;
			FbDataReader fbDrChkDelete = null;
			FbCommand fbComChkDelete = null;
			try
			{
				fbComChkDelete = new FbCommand();
				fbComChkDelete.Connection = fbCon;
				fbComChkDelete.CommandText = "SELECT COUNT(*) FROM BUCHUNGEN_DUENGUNGEN WHERE DUENGEMITTELID = @ID";
				fbComChkDelete.Prepare();
				fbComChkDelete.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
				fbDrChkDelete = fbComChkDelete.ExecuteReader();
				while (fbDrChkDelete.Read())
				{
					if (!fbDrChkDelete.IsDBNull(0) && fbDrChkDelete.GetInt32(0) > 0)
					{
						System.Windows.Forms.MessageBox.Show("Das Düngemittel ist noch in einer Buchung in Verwendung und kann daher nicht gelöscht werden!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						return false;
					}
				}
				CheckDelete = true;
			}
			finally
			{
				fbDrChkDelete.Close();
				TObjectHelper.Free(fbDrChkDelete);
				TObjectHelper.Free(fbComChkDelete);
			}
			return CheckDelete;
        }

		internal void PrepareGrid()
		{
			// Table and view keep their six designer columns at indices 0 to 5; columns left by an
			// earlier call are removed from the end. Example: with 9 columns, indices 8, 7 and 6
			// are removed and the loop stops at 5.
			int iSpalte = dtDuengemittel.Columns.Count - 1;
			if (iSpalte >= 6)
			{
				do
				{
					dtDuengemittel.Columns.RemoveAt(iSpalte);
					iSpalte--;
				}
				while (iSpalte != 5);
			}

			iSpalte = gvDuengemittel.Columns.Count - 1;
			if (iSpalte >= 6)
			{
				do
				{
					gvDuengemittel.Columns.RemoveAt(iSpalte);
					iSpalte--;
				}
				while (iSpalte != 5);
			}

			FbDataReader fbDr = null;
			FbCommand fbComSelNaehrstoffe = new FbCommand();
			string text = "";
			try
			{
				fbComSelNaehrstoffe.Connection = fbCon;
				fbComSelNaehrstoffe.CommandText = "SELECT ID, BEZEICHNUNG FROM NAEHRSTOFFE ORDER BY BEZEICHNUNG";
				fbDr = fbComSelNaehrstoffe.ExecuteReader();
				while (fbDr.Read())
				{
					// Builds the column name from the nutrient name after
					// TUnitCommon.ReplaceUmlaute: spaces become underscores and parentheses are
					// dropped, so "Stickstoff (N)" turns into "Stickstoff_N". Two nutrients that
					// end up with the same name make Columns.Add throw.
					string columnName = TUnitCommon.ReplaceUmlaute(TUnitCommon.ConvertString(fbDr["Bezeichnung"]));
					columnName = SysUtils.StringReplace(columnName, " ", "_", TReplaceFlags.rfReplaceAll);
					columnName = SysUtils.StringReplace(columnName, "(", "", TReplaceFlags.rfReplaceAll);
					columnName = SysUtils.StringReplace(columnName, ")", "", TReplaceFlags.rfReplaceAll);
					// String-typed table column; the grid caption keeps the unchanged database
					// name.
					dtDuengemittel.Columns.Add(columnName, typeof(string));
					GridColumn colNew = gvDuengemittel.Columns.Add(columnName);
					colNew.Visible = true;
					colNew.Caption = TUnitCommon.ConvertString(fbDr["Bezeichnung"]);
					colNew.ColumnEdit = repTxtNaehrstoff;
					if (text != "")
					{
						text += "," + "\r\n";
					}
					// One scalar subquery per nutrient reads PROZENT for the current fertilizer.
					// It is aliased with the quoted column name, with inner double quotes doubled,
					// so Fill can map the result to the table column of the same name.
					text = string.Concat(new string[]
					{
						text,
						"(SELECT PROZENT FROM DUENGEMITTEL_NAEHRSTOFFE DN WHERE ",
						"DN.duengemittelid = D.ID AND dn.naehrstoffid = ",
						TUnitCommon.ConvertString(fbDr["ID"]),
						") AS \"",
						columnName.Replace("\"", "\"\""),
						"\""
					});
				}
			}
			finally
			{
				TObjectHelper.Free(fbComSelNaehrstoffe);
				TObjectHelper.Free(fbDr);
			}

			// Base columns first; the nutrient subqueries follow only when NAEHRSTOFFE returned
			// any rows, so an empty table still gives a valid query.
			comGrid.CommandText = "select D.ID, D.NR, D.BEZEICHNUNG, D.MOBIL, D.AKTIV, E.Einheit ";
			if (text != "")
			{
				comGrid.CommandText = comGrid.CommandText + "," + text + " ";
			}
			comGrid.CommandText += "FROM Duengemittel D LEFT OUTER JOIN EINHEITEN E on E.ID = D.EINHEITID";
			// The ID column stays in the view for reading the current row but is hidden after each
			// rebuild.
			gvDuengemittel.Columns["ID"].Visible = false;
        }

        public TFormDuengemittelSelect()
        {
            InitializeComponent();
        }

        public void RefreshGrid()
        {
			// PrepareGrid must run first so that the table columns and the SELECT match. Clear
			// then drops the old rows, so Fill does not add them a second time.
			this.PrepareGrid();
			this.dtDuengemittel.Clear();
			this.daGrid.Fill(dtDuengemittel);
        }
    }
}
