#pragma warning disable 1591

namespace UnitFormGeschaeftspartnerSelect
{
	public partial class TFormGeschaeftspartnerSelect : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl grdGeschaeftspartner;
		private System.Data.DataSet dsGrid;
		private System.Data.DataTable dtGeschaeftspartner;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private System.Data.DataColumn DataColumn4;
		private System.Data.DataColumn DataColumn5;
		private System.Data.DataColumn DataColumn6;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGrid;
		private FirebirdSql.Data.FirebirdClient.FbCommand comGrid;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private DevExpress.XtraGrid.Views.Grid.GridView gvGeschaeftspartner;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colNR;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkLieferant;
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
		private System.Data.DataColumn DataColumn7;
		private System.Data.DataColumn DataColumn8;
		private System.Data.DataColumn DataColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn colStrasse;
		private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
		private DevExpress.XtraGrid.Columns.GridColumn colOrt;
		private DevExpress.XtraGrid.Columns.GridColumn colLand;
		private DevExpress.XtraGrid.Columns.GridColumn colKunde;
		private DevExpress.XtraGrid.Columns.GridColumn colLieferant;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkKunde;
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormGeschaeftspartnerSelect));
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsGrid = new System.Data.DataSet();
			this.dtGeschaeftspartner = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.DataColumn6 = new System.Data.DataColumn();
			this.DataColumn7 = new System.Data.DataColumn();
			this.DataColumn8 = new System.Data.DataColumn();
			this.DataColumn9 = new System.Data.DataColumn();
			this.daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.grdGeschaeftspartner = new DevExpress.XtraGrid.GridControl();
			this.gvGeschaeftspartner = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLand = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKunde = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkKunde = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colLieferant = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkLieferant = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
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
			((System.ComponentModel.ISupportInitialize)(this.dtGeschaeftspartner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdGeschaeftspartner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGeschaeftspartner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKunde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkLieferant)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			this.SuspendLayout();
			// 
			// dsGrid
			// 
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {
            this.dtGeschaeftspartner});
			// 
			// dtGeschaeftspartner
			// 
			this.dtGeschaeftspartner.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn1,
            this.DataColumn2,
            this.DataColumn3,
            this.DataColumn4,
            this.DataColumn5,
            this.DataColumn6,
            this.DataColumn7,
            this.DataColumn8,
            this.DataColumn9});
			this.dtGeschaeftspartner.TableName = "Geschaeftspartner";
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
			this.DataColumn4.ColumnName = "Strasse";
			// 
			// DataColumn5
			// 
			this.DataColumn5.ColumnName = "PLZ";
			// 
			// DataColumn6
			// 
			this.DataColumn6.ColumnName = "Ort";
			// 
			// DataColumn7
			// 
			this.DataColumn7.ColumnName = "Land";
			// 
			// DataColumn8
			// 
			this.DataColumn8.ColumnName = "Kunde";
			this.DataColumn8.DataType = typeof(short);
			// 
			// DataColumn9
			// 
			this.DataColumn9.ColumnName = "Lieferant";
			this.DataColumn9.DataType = typeof(short);
			// 
			// daGrid
			// 
			this.daGrid.SelectCommand = this.comGrid;
			// 
			// comGrid
			// 
			this.comGrid.CommandText = "select \r\n  h.id, \r\n  h.nr, \r\n  h.name, \r\n  h.strasse, \r\n  h.plz, \r\n  h.ort, \r\n  l.bezeichnung as land, \r\n  h.kunde, \r\n  h.lieferant \r\n from \r\n  Geschaeftspartner h\r\n left outer join laender l on (l.id = h.landid)";
			// 
			// grdGeschaeftspartner
			// 
			this.grdGeschaeftspartner.DataSource = this.dtGeschaeftspartner;
			this.grdGeschaeftspartner.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdGeschaeftspartner.EmbeddedNavigator
			// 
			this.grdGeschaeftspartner.EmbeddedNavigator.Name = "";
			this.grdGeschaeftspartner.Location = new System.Drawing.Point(0, 34);
			this.grdGeschaeftspartner.MainView = this.gvGeschaeftspartner;
			this.grdGeschaeftspartner.Name = "grdGeschaeftspartner";
			this.grdGeschaeftspartner.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkKunde,
            this.chkLieferant});
			this.grdGeschaeftspartner.Size = new System.Drawing.Size(712, 251);
			this.grdGeschaeftspartner.TabIndex = 3;
			this.grdGeschaeftspartner.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGeschaeftspartner});
			this.grdGeschaeftspartner.DoubleClick += new System.EventHandler(this.grdGeschaeftspartner_DoubleClick);
			// 
			// gvGeschaeftspartner
			// 
			this.gvGeschaeftspartner.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colNR,
            this.colName,
            this.colStrasse,
            this.colPLZ,
            this.colOrt,
            this.colLand,
            this.colKunde,
            this.colLieferant});
			this.gvGeschaeftspartner.GridControl = this.grdGeschaeftspartner;
			this.gvGeschaeftspartner.Name = "gvGeschaeftspartner";
			this.gvGeschaeftspartner.OptionsBehavior.Editable = false;
			this.gvGeschaeftspartner.OptionsView.ShowGroupPanel = false;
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
			this.colNR.Width = 44;
			// 
			// colName
			// 
			this.colName.Caption = "Name";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 1;
			this.colName.Width = 60;
			// 
			// colStrasse
			// 
			this.colStrasse.Caption = "Strasse";
			this.colStrasse.FieldName = "Strasse";
			this.colStrasse.Name = "colStrasse";
			this.colStrasse.Visible = true;
			this.colStrasse.VisibleIndex = 2;
			this.colStrasse.Width = 60;
			// 
			// colPLZ
			// 
			this.colPLZ.Caption = "PLZ";
			this.colPLZ.FieldName = "PLZ";
			this.colPLZ.Name = "colPLZ";
			this.colPLZ.Visible = true;
			this.colPLZ.VisibleIndex = 3;
			this.colPLZ.Width = 60;
			// 
			// colOrt
			// 
			this.colOrt.Caption = "Ort";
			this.colOrt.FieldName = "Ort";
			this.colOrt.Name = "colOrt";
			this.colOrt.Visible = true;
			this.colOrt.VisibleIndex = 4;
			this.colOrt.Width = 60;
			// 
			// colLand
			// 
			this.colLand.Caption = "Land";
			this.colLand.FieldName = "Land";
			this.colLand.Name = "colLand";
			this.colLand.Visible = true;
			this.colLand.VisibleIndex = 5;
			this.colLand.Width = 60;
			// 
			// colKunde
			// 
			this.colKunde.Caption = "Kunde";
			this.colKunde.ColumnEdit = this.chkKunde;
			this.colKunde.FieldName = "Kunde";
			this.colKunde.Name = "colKunde";
			this.colKunde.Visible = true;
			this.colKunde.VisibleIndex = 6;
			this.colKunde.Width = 60;
			// 
			// chkKunde
			// 
			this.chkKunde.AutoHeight = false;
			this.chkKunde.Name = "chkKunde";
			this.chkKunde.ValueUnchecked = ((short)(0));
			// 
			// colLieferant
			// 
			this.colLieferant.Caption = "Lieferant";
			this.colLieferant.ColumnEdit = this.chkLieferant;
			this.colLieferant.FieldName = "Lieferant";
			this.colLieferant.Name = "colLieferant";
			this.colLieferant.Visible = true;
			this.colLieferant.VisibleIndex = 7;
			this.colLieferant.Width = 71;
			// 
			// chkLieferant
			// 
			this.chkLieferant.AutoHeight = false;
			this.chkLieferant.Name = "chkLieferant";
			this.chkLieferant.ValueChecked = ((short)(1));
			this.chkLieferant.ValueUnchecked = ((short)(0));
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BarSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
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
			// TFormGeschaeftspartnerSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(712, 285);
			this.Controls.Add(this.grdGeschaeftspartner);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimizeBox = false;
			this.Name = "TFormGeschaeftspartnerSelect";
			this.Text = "Geschäftspartner";
			this.Load += new System.EventHandler(this.formGeschaeftspartnerSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtGeschaeftspartner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdGeschaeftspartner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGeschaeftspartner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKunde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkLieferant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
			this.ResumeLayout(false);

		}
	}
}

#pragma warning restore 1591
