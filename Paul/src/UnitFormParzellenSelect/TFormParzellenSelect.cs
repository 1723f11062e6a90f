/*
 * Shows the plots from the PARZELLEN table in a read-only grid and lets the user add, edit,
 * delete, move through, print and, in selection mode, pick plots. On Load the connection held in
 * fbCon is attached to all three adapters' select commands, and RefreshGrid then fills
 * dtParzellen. The add and edit dialogs get the same connection, and the grid is reloaded after
 * each dialog closes. SetSelection switches between the two modes. The OK and Belegung buttons
 * record FResultType before closing, so the caller can read ResultType and GetSelectedParzellen
 * once ShowDialog returns.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;

namespace UnitFormParzellenSelect
{
	[Borland.Delphi.TUnitNameAttribute("UnitFormParzellenSelect")]

	public class TFormParzellenSelect : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl grdParzellen;
		/// <summary>
		/// Holds only dtParzellen, the table the grid is bound to; clearing it empties the grid
		/// before each reload.
		/// </summary>
		private System.Data.DataSet dsGrid;
		private System.Data.DataTable dtParzellen;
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
		private System.Data.DataColumn DataColumn7;
		private System.Data.DataColumn DataColumn8;
		private DevExpress.XtraGrid.Views.Grid.GridView gvParzellen;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colNR;
		private DevExpress.XtraGrid.Columns.GridColumn colBEZEICHNUNG;
		private DevExpress.XtraGrid.Columns.GridColumn colFLAECHE;
		private DevExpress.XtraGrid.Columns.GridColumn colMOBIL;
		private DevExpress.XtraGrid.Columns.GridColumn colAKTIV;
		private DevExpress.XtraGrid.Columns.GridColumn colBetriebNR;
		private DevExpress.XtraGrid.Columns.GridColumn colBetriebName;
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
		private DevExpress.XtraBars.BarButtonItem btnerster;
		private DevExpress.XtraBars.BarButtonItem btnVorheriger;
		private DevExpress.XtraBars.BarButtonItem btnNaechster;
		private DevExpress.XtraBars.BarButtonItem btnLetzter;
		private DevExpress.XtraBars.BarButtonItem btnBeenden;
		private System.Windows.Forms.ImageList ilBar;
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private System.Data.DataColumn DataColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn colfrFlaeche;
		private DevExpress.XtraBars.BarButtonItem btnDrucken;
		/// <summary>
		/// Holds dtRepParzellen and dtRepBetriebe for the report; it is filled only inside Print
		/// and is separate from the grid data.
		/// </summary>
		private System.Data.DataSet dsReport;
		private System.Data.DataTable dtRepParzellen;
		private System.Data.DataColumn DataColumn10;
		private System.Data.DataColumn DataColumn11;
		private System.Data.DataColumn DataColumn12;
		private System.Data.DataColumn DataColumn13;
		private System.Data.DataColumn DataColumn14;
		private System.Data.DataColumn DataColumn15;
		private System.Data.DataColumn DataColumn16;
		private System.Data.DataColumn DataColumn17;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daReport;
		private FirebirdSql.Data.FirebirdClient.FbCommand comParzellen;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand7;
		private System.Data.DataTable dtRepBetriebe;
		private System.Data.DataColumn DataColumn18;
		private System.Data.DataColumn DataColumn19;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daReportBetriebe;
		private FirebirdSql.Data.FirebirdClient.FbCommand comReportBetriebe;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand8;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand9;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand10;
		private System.Data.DataColumn DataColumn20;
		private System.Data.DataColumn DataColumn21;
		private System.Data.DataColumn DataColumn22;
		private System.Data.DataColumn DataColumn23;
		private System.Data.DataColumn DataColumn24;
		private System.Data.DataColumn DataColumn25;
		private System.Data.DataColumn DataColumn26;
		private System.Data.DataColumn DataColumn27;
		private System.Data.DataColumn DataColumn28;
		private System.Data.DataColumn DataColumn29;
		private System.Data.DataColumn DataColumn30;
		private System.Data.DataColumn DataColumn31;
		private System.Data.DataColumn DataColumn32;
		private DevExpress.XtraBars.BarSubItem BarSubItem1;
		private DevExpress.XtraBars.BarButtonItem btnSeitenvorschau;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit2;
		private DevExpress.XtraEditors.SimpleButton btnBelegung;

		/// <summary>
		/// True in selection mode; it decides whether a double-click picks a row or opens it for
		/// editing.
		/// </summary>
		internal bool FSelection;
		/// <summary>
		/// Set by btnOk or btnBelegung just before the dialog closes; it keeps its default value if
		/// the form was closed any other way.
		/// </summary>
		internal TParzelleResultType FResultType;
		/// <summary>
		/// Created empty in InitializeComponent; whatever connection sits here when Load runs is
		/// the one every query and child dialog uses.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;

		/// <summary>
		/// The grid query LEFT JOINs firms and bookings, so plots with neither still appear. Free
		/// area is FLAECHE minus the summed booking areas, with a NULL sum treated as 0. A plot of
		/// 10.0 with bookings of 2.5 and 3.0 shows 4.5, and one with no bookings shows 10.0. The
		/// MOBIL and AKTIV columns show short values through a check editor, where 1 is checked and
		/// 0 is unchecked.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormParzellenSelect));
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsGrid = new System.Data.DataSet();
			this.dtParzellen = new System.Data.DataTable();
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
			this.grdParzellen = new DevExpress.XtraGrid.GridControl();
			this.gvParzellen = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFLAECHE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMOBIL = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colAKTIV = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBetriebNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBetriebName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfrFlaeche = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
			this.bMain = new DevExpress.XtraBars.Bar();
			this.btnNeu = new DevExpress.XtraBars.BarButtonItem();
			this.btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
			this.btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
			this.btnerster = new DevExpress.XtraBars.BarButtonItem();
			this.btnVorheriger = new DevExpress.XtraBars.BarButtonItem();
			this.btnNaechster = new DevExpress.XtraBars.BarButtonItem();
			this.btnLetzter = new DevExpress.XtraBars.BarButtonItem();
			this.BarSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.btnSeitenvorschau = new DevExpress.XtraBars.BarButtonItem();
			this.btnDrucken = new DevExpress.XtraBars.BarButtonItem();
			this.btnBeenden = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.ilBar = new System.Windows.Forms.ImageList(this.components);
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnBelegung = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.dsReport = new System.Data.DataSet();
			this.dtRepParzellen = new System.Data.DataTable();
			this.DataColumn10 = new System.Data.DataColumn();
			this.DataColumn11 = new System.Data.DataColumn();
			this.DataColumn12 = new System.Data.DataColumn();
			this.DataColumn13 = new System.Data.DataColumn();
			this.DataColumn14 = new System.Data.DataColumn();
			this.DataColumn15 = new System.Data.DataColumn();
			this.DataColumn16 = new System.Data.DataColumn();
			this.DataColumn17 = new System.Data.DataColumn();
			this.dtRepBetriebe = new System.Data.DataTable();
			this.DataColumn18 = new System.Data.DataColumn();
			this.DataColumn19 = new System.Data.DataColumn();
			this.DataColumn20 = new System.Data.DataColumn();
			this.DataColumn21 = new System.Data.DataColumn();
			this.DataColumn22 = new System.Data.DataColumn();
			this.DataColumn23 = new System.Data.DataColumn();
			this.DataColumn24 = new System.Data.DataColumn();
			this.DataColumn25 = new System.Data.DataColumn();
			this.DataColumn26 = new System.Data.DataColumn();
			this.DataColumn27 = new System.Data.DataColumn();
			this.DataColumn28 = new System.Data.DataColumn();
			this.DataColumn29 = new System.Data.DataColumn();
			this.DataColumn30 = new System.Data.DataColumn();
			this.DataColumn31 = new System.Data.DataColumn();
			this.DataColumn32 = new System.Data.DataColumn();
			this.daReport = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comParzellen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daReportBetriebe = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comReportBetriebe = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand8 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand9 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand10 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			((System.ComponentModel.ISupportInitialize) (this.dsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.dtParzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.grdParzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.gvParzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.RepositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.RepositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.bmMain)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.dsReport)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.dtRepParzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.dtRepBetriebe)).BeginInit();
			this.SuspendLayout();
			// 
			// dsGrid
			// 
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new System.Data.DataTable[]{this.dtParzellen});
			// 
			// dtParzellen
			// 
			this.dtParzellen.Columns.AddRange(new System.Data.DataColumn[]{this.DataColumn1, this.DataColumn2, this.DataColumn3, this.DataColumn4, this.DataColumn5, this.DataColumn6, this.DataColumn7, this.DataColumn8, this.DataColumn9});
			this.dtParzellen.TableName = "Parzellen";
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
			// DataColumn4
			// 
			this.DataColumn4.ColumnName = "FLAECHE";
			this.DataColumn4.DataType = typeof(double);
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
			// DataColumn7
			// 
			this.DataColumn7.ColumnName = "BetriebNR";
			this.DataColumn7.DataType = typeof(int);
			// 
			// DataColumn8
			// 
			this.DataColumn8.ColumnName = "BetriebName";
			// 
			// DataColumn9
			// 
			this.DataColumn9.Caption = "Freie Fläche";
			this.DataColumn9.ColumnName = "frFlaeche";
			this.DataColumn9.DataType = typeof(decimal);
			// 
			// daGrid
			// 
			this.daGrid.SelectCommand = this.comGrid;
			// 
			// comGrid
			// 
			this.comGrid.CommandText = @"select
    P.ID,
    P.NR AS NR,
    P.BEZEICHNUNG,
    P.FLAECHE,
    P.MOBIL,
    P.AKTIV,
    B.NR AS BETRIEBNR,
    B.BETRIEBNAME,
    p.flaeche - CASE WHEN sum(vb.flaeche) IS NULL THEN 0 ELSE sum(vb.flaeche) END as FrFlaeche
FROM
    PARZELLEN P
LEFT OUTER JOIN BETRIEBE B ON B.ID = P.BETRIEBID
Left outer join v_belegungen vb on (vb.parzelleid = p.id)
Group by
    P.ID,
    P.NR,
    P.Bezeichnung,
    P.Flaeche,
    P.Mobil,
    P.Aktiv,
    B.Nr,
    B.BetriebName";
			// 
			// grdParzellen
			// 
			this.grdParzellen.DataSource = this.dtParzellen;
			this.grdParzellen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdParzellen.EmbeddedNavigator.Name = "";
			this.grdParzellen.Location = new System.Drawing.Point(0, 34);
			this.grdParzellen.MainView = this.gvParzellen;
			this.grdParzellen.Name = "grdParzellen";
			this.grdParzellen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]{this.RepositoryItemCheckEdit1, this.RepositoryItemCheckEdit2});
			this.grdParzellen.Size = new System.Drawing.Size(496, 211);
			this.grdParzellen.TabIndex = 3;
			this.grdParzellen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]{this.gvParzellen});
			this.grdParzellen.DoubleClick += new System.EventHandler(this.grdParzellen_DoubleClick);
			// 
			// gvParzellen
			// 
			this.gvParzellen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]{this.colID, this.colNR, this.colBEZEICHNUNG, this.colFLAECHE, this.colMOBIL, this.colAKTIV, this.colBetriebNR, this.colBetriebName, this.colfrFlaeche});
			this.gvParzellen.GridControl = this.grdParzellen;
			this.gvParzellen.Name = "gvParzellen";
			this.gvParzellen.OptionsBehavior.Editable = false;
			this.gvParzellen.OptionsView.ShowGroupPanel = false;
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
			this.colNR.Width = 43;
			// 
			// colBEZEICHNUNG
			// 
			this.colBEZEICHNUNG.Caption = "Bezeichnung";
			this.colBEZEICHNUNG.FieldName = "BEZEICHNUNG";
			this.colBEZEICHNUNG.Name = "colBEZEICHNUNG";
			this.colBEZEICHNUNG.Visible = true;
			this.colBEZEICHNUNG.VisibleIndex = 1;
			this.colBEZEICHNUNG.Width = 95;
			// 
			// colFLAECHE
			// 
			this.colFLAECHE.Caption = "Fläche";
			this.colFLAECHE.DisplayFormat.FormatString = "#####0.0000";
			this.colFLAECHE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colFLAECHE.FieldName = "FLAECHE";
			this.colFLAECHE.Name = "colFLAECHE";
			this.colFLAECHE.Visible = true;
			this.colFLAECHE.VisibleIndex = 2;
			this.colFLAECHE.Width = 65;
			// 
			// colMOBIL
			// 
			this.colMOBIL.Caption = "mobil";
			this.colMOBIL.ColumnEdit = this.RepositoryItemCheckEdit1;
			this.colMOBIL.FieldName = "MOBIL";
			this.colMOBIL.Name = "colMOBIL";
			this.colMOBIL.Visible = true;
			this.colMOBIL.VisibleIndex = 3;
			this.colMOBIL.Width = 65;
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
			this.colAKTIV.Width = 65;
			// 
			// colBetriebNR
			// 
			this.colBetriebNR.Caption = "Betrieb-Nr.";
			this.colBetriebNR.FieldName = "BetriebNR";
			this.colBetriebNR.Name = "colBetriebNR";
			this.colBetriebNR.Visible = true;
			this.colBetriebNR.VisibleIndex = 5;
			this.colBetriebNR.Width = 65;
			// 
			// colBetriebName
			// 
			this.colBetriebName.Caption = "Betrieb";
			this.colBetriebName.FieldName = "BetriebName";
			this.colBetriebName.Name = "colBetriebName";
			this.colBetriebName.Visible = true;
			this.colBetriebName.VisibleIndex = 6;
			this.colBetriebName.Width = 77;
			// 
			// colfrFlaeche
			// 
			this.colfrFlaeche.Caption = "Freie Fläche";
			this.colfrFlaeche.DisplayFormat.FormatString = "#####0.0000";
			this.colfrFlaeche.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colfrFlaeche.FieldName = "frFlaeche";
			this.colfrFlaeche.Name = "colfrFlaeche";
			this.colfrFlaeche.Visible = true;
			this.colfrFlaeche.VisibleIndex = 7;
			// 
			// RepositoryItemCheckEdit2
			// 
			this.RepositoryItemCheckEdit2.AutoHeight = false;
			this.RepositoryItemCheckEdit2.Name = "RepositoryItemCheckEdit2";
			// 
			// bmMain
			// 
			this.bmMain.Bars.AddRange(new DevExpress.XtraBars.Bar[]{this.bMain});
			this.bmMain.DockControls.Add(this.barDockControlTop);
			this.bmMain.DockControls.Add(this.barDockControlBottom);
			this.bmMain.DockControls.Add(this.barDockControlLeft);
			this.bmMain.DockControls.Add(this.barDockControlRight);
			this.bmMain.Form = this;
			this.bmMain.Images = this.ilBar;
			this.bmMain.Items.AddRange(new DevExpress.XtraBars.BarItem[]{this.btnNeu, this.btnBearbeiten, this.btnLoeschen, this.btnerster, this.btnVorheriger, this.btnNaechster, this.btnLetzter, this.btnBeenden, this.btnDrucken, this.BarSubItem1, this.btnSeitenvorschau});
			this.bmMain.MainMenu = this.bMain;
			this.bmMain.MaxItemId = 11;
			// 
			// bMain
			// 
			this.bMain.BarName = "Custom 3";
			this.bMain.DockCol = 0;
			this.bMain.DockRow = 0;
			this.bMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnNeu), new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeiten), new DevExpress.XtraBars.LinkPersistInfo(this.btnLoeschen), new DevExpress.XtraBars.LinkPersistInfo(this.btnerster, true), new DevExpress.XtraBars.LinkPersistInfo(this.btnVorheriger), new DevExpress.XtraBars.LinkPersistInfo(this.btnNaechster), new DevExpress.XtraBars.LinkPersistInfo(this.btnLetzter), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BarSubItem1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(this.btnBeenden, true)});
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
			// btnerster
			// 
			this.btnerster.Caption = "Erster";
			this.btnerster.Hint = "Erster";
			this.btnerster.Id = 3;
			this.btnerster.ImageIndex = 3;
			this.btnerster.Name = "btnerster";
			this.btnerster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnerster_ItemClick);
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
			this.BarSubItem1.Glyph = ((System.Drawing.Image) (resources.GetObject("BarSubItem1.Glyph")));
			this.BarSubItem1.Id = 9;
			this.BarSubItem1.LargeGlyph = ((System.Drawing.Image) (resources.GetObject("BarSubItem1.LargeGlyph")));
			this.BarSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(this.btnSeitenvorschau), new DevExpress.XtraBars.LinkPersistInfo(this.btnDrucken)});
			this.BarSubItem1.Name = "BarSubItem1";
			this.BarSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// btnSeitenvorschau
			// 
			this.btnSeitenvorschau.Caption = "Seitenvorschau";
			this.btnSeitenvorschau.Glyph = ((System.Drawing.Image) (resources.GetObject("btnSeitenvorschau.Glyph")));
			this.btnSeitenvorschau.Id = 10;
			this.btnSeitenvorschau.Name = "btnSeitenvorschau";
			this.btnSeitenvorschau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSeitenvorschau_ItemClick);
			// 
			// btnDrucken
			// 
			this.btnDrucken.Caption = "Drucken";
			this.btnDrucken.Glyph = ((System.Drawing.Image) (resources.GetObject("btnDrucken.Glyph")));
			this.btnDrucken.Hint = "Drucken";
			this.btnDrucken.Id = 8;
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
			this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("ilBar.ImageStream")));
			this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnBelegung);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 245);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(496, 40);
			this.pnlButtons.TabIndex = 7;
			// 
			// btnBelegung
			// 
			this.btnBelegung.Image = ((System.Drawing.Image) (resources.GetObject("btnBelegung.Image")));
			this.btnBelegung.Location = new System.Drawing.Point(8, 5);
			this.btnBelegung.Name = "btnBelegung";
			this.btnBelegung.Size = new System.Drawing.Size(160, 32);
			this.btnBelegung.TabIndex = 2;
			this.btnBelegung.Text = "akt. Belegung der Parzelle";
			this.btnBelegung.Click += new System.EventHandler(this.btnBelegung_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnOk.Image = ((System.Drawing.Image) (resources.GetObject("btnOk.Image")));
			this.btnOk.Location = new System.Drawing.Point(296, 3);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(96, 32);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Auswählen";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnAbbrechen.Image = ((System.Drawing.Image) (resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.Location = new System.Drawing.Point(400, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// dsReport
			// 
			this.dsReport.DataSetName = "NewDataSet";
			this.dsReport.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsReport.Tables.AddRange(new System.Data.DataTable[]{this.dtRepParzellen, this.dtRepBetriebe});
			// 
			// dtRepParzellen
			// 
			this.dtRepParzellen.Columns.AddRange(new System.Data.DataColumn[]{this.DataColumn10, this.DataColumn11, this.DataColumn12, this.DataColumn13, this.DataColumn14, this.DataColumn15, this.DataColumn16, this.DataColumn17});
			this.dtRepParzellen.TableName = "PARZELLEN";
			// 
			// DataColumn10
			// 
			this.DataColumn10.ColumnName = "AKTIV";
			this.DataColumn10.DataType = typeof(short);
			// 
			// DataColumn11
			// 
			this.DataColumn11.ColumnName = "BETRIEBID";
			this.DataColumn11.DataType = typeof(int);
			// 
			// DataColumn12
			// 
			this.DataColumn12.ColumnName = "BEZEICHNUNG";
			// 
			// DataColumn13
			// 
			this.DataColumn13.ColumnName = "FLAECHE";
			this.DataColumn13.DataType = typeof(decimal);
			// 
			// DataColumn14
			// 
			this.DataColumn14.ColumnName = "ID";
			this.DataColumn14.DataType = typeof(int);
			// 
			// DataColumn15
			// 
			this.DataColumn15.ColumnName = "MOBIL";
			this.DataColumn15.DataType = typeof(short);
			// 
			// DataColumn16
			// 
			this.DataColumn16.ColumnName = "NR";
			this.DataColumn16.DataType = typeof(int);
			// 
			// DataColumn17
			// 
			this.DataColumn17.ColumnName = "URL";
			// 
			// dtRepBetriebe
			// 
			this.dtRepBetriebe.Columns.AddRange(new System.Data.DataColumn[]{this.DataColumn18, this.DataColumn19, this.DataColumn20, this.DataColumn21, this.DataColumn22, this.DataColumn23, this.DataColumn24, this.DataColumn25, this.DataColumn26, this.DataColumn27, this.DataColumn28, this.DataColumn29, this.DataColumn30, this.DataColumn31, this.DataColumn32});
			this.dtRepBetriebe.TableName = "BETRIEBE";
			// 
			// DataColumn18
			// 
			this.DataColumn18.ColumnName = "ID";
			this.DataColumn18.DataType = typeof(int);
			// 
			// DataColumn19
			// 
			this.DataColumn19.ColumnName = "BETRIEBNAME";
			// 
			// DataColumn20
			// 
			this.DataColumn20.ColumnName = "BETRIEBSLEITER";
			// 
			// DataColumn21
			// 
			this.DataColumn21.ColumnName = "EMAIL";
			// 
			// DataColumn22
			// 
			this.DataColumn22.ColumnName = "FAXNUMMER";
			// 
			// DataColumn23
			// 
			this.DataColumn23.ColumnName = "INTERNET";
			// 
			// DataColumn24
			// 
			this.DataColumn24.ColumnName = "MOBILTELEFONNUMMER";
			// 
			// DataColumn25
			// 
			this.DataColumn25.ColumnName = "NAME";
			// 
			// DataColumn26
			// 
			this.DataColumn26.ColumnName = "NR";
			// 
			// DataColumn27
			// 
			this.DataColumn27.ColumnName = "ORT";
			// 
			// DataColumn28
			// 
			this.DataColumn28.ColumnName = "PLZ";
			// 
			// DataColumn29
			// 
			this.DataColumn29.ColumnName = "QSVERANTWORTLICHER";
			// 
			// DataColumn30
			// 
			this.DataColumn30.ColumnName = "STRASSE";
			// 
			// DataColumn31
			// 
			this.DataColumn31.ColumnName = "TELEFONNUMMER";
			// 
			// DataColumn32
			// 
			this.DataColumn32.ColumnName = "VORNAME";
			// 
			// daReport
			// 
			this.daReport.SelectCommand = this.comParzellen;
			// 
			// comParzellen
			// 
			this.comParzellen.CommandText = "SELECT AKTIV, BETRIEBID, BEZEICHNUNG, FLAECHE, ID, MOBIL, NR, URL FROM PARZELLEN O" + "RDER BY NR";
			// 
			// daReportBetriebe
			// 
			this.daReportBetriebe.SelectCommand = this.comReportBetriebe;
			// 
			// comReportBetriebe
			// 
			this.comReportBetriebe.CommandText = @"SELECT BETRIEBNAME, BETRIEBSLEITER, EMAIL, FAXNUMMER, ID, INTERNET, MOBILTELEFONNUMMER, NAME, NR, ORT, PLZ, QSVERANTWORTLICHER, STRASSE, TELEFONNUMMER, VORNAME FROM BETRIEBE";
			// 
			// TFormParzellenSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(496, 285);
			this.Controls.Add(this.grdParzellen);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Controls.Add(this.pnlButtons);
			this.MinimizeBox = false;
			this.Name = "TFormParzellenSelect";
			this.Text = "Parzellen";
			this.Load += new System.EventHandler(this.formParzellenSelect_Load);
			((System.ComponentModel.ISupportInitialize) (this.dsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.dtParzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.grdParzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.gvParzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.RepositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.RepositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.bmMain)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.dsReport)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.dtRepParzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.dtRepBetriebe)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The connections must be set before RefreshGrid, because the adapters' commands have no
		/// connection until here.
		/// </summary>
		private void formParzellenSelect_Load(object sender, System.EventArgs e)
		{
			daGrid.SelectCommand.Connection = fbCon;
			daReport.SelectCommand.Connection = fbCon;
			daReportBetriebe.SelectCommand.Connection = fbCon;
			RefreshGrid();
		}

		/// <summary>
		/// Uses the same handlers as the buttons and passes null event args, which neither handler
		/// reads.
		/// </summary>
		private void grdParzellen_DoubleClick(object sender, System.EventArgs e)
		{
			if (FSelection)
			{
				btnOk_Click(sender, null);
			}
			else
			{
				btnBearbeiten_ItemClick(sender, null);
			}
		}

		/// <summary>
		/// Opens the edit dialog modally with iID 0. The grid is reloaded however the dialog was
		/// closed, and the finally block frees the dialog even if ShowDialog throws.
		/// </summary>
		private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitFormParzellenEdit.TFormParzellenEdit fParzellenEdit = new UnitFormParzellenEdit.TFormParzellenEdit();
			try
			{
				fParzellenEdit.fbCon = fbCon;
				fParzellenEdit.Owner = this;
				fParzellenEdit.iID = 0;
				fParzellenEdit.ShowDialog();
				RefreshGrid();
			}
			finally
			{
				TObjectHelper.Free(fParzellenEdit);
			}
		}

		/// <summary>
		/// Does nothing when no row is selected. The ID comes from the focused row, which with
		/// multi-select on need not be every selected row.
		/// </summary>
		private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] o = gvParzellen.GetSelectedRows();
			if (((o != null) ? o.Length : 0) > 0)
			{
				UnitFormParzellenEdit.TFormParzellenEdit fParzellenEdit = new UnitFormParzellenEdit.TFormParzellenEdit();
				try
				{
					fParzellenEdit.fbCon = fbCon;
					fParzellenEdit.Owner = this;
					fParzellenEdit.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvParzellen, "ID");
					fParzellenEdit.ShowDialog();
					RefreshGrid();
				}
				finally
				{
					TObjectHelper.Free(fParzellenEdit);
				}
			}
		}

		/// <summary>
		/// CheckDelete runs first, so a plot still in a booking never reaches the confirmation. The
		/// prompt defaults to No, and any answer other than No deletes. The ID parameter is added
		/// after Prepare, and the reader is opened and closed only to execute the DELETE before the
		/// reload.
		/// </summary>
		private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] o = gvParzellen.GetSelectedRows();
			if (((o != null) ? o.Length : 0) > 0 && CheckDelete(UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvParzellen, "ID")))
			{
				if (System.Windows.Forms.MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.No)
				{
					FirebirdSql.Data.FirebirdClient.FbCommand comDelete = new FirebirdSql.Data.FirebirdClient.FbCommand();
					try
					{
						comDelete.Connection = fbCon;
						comDelete.CommandText = "DELETE FROM PARZELLEN WHERE ID = @ID";
						comDelete.Prepare();
						comDelete.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvParzellen, "ID");
						comDelete.ExecuteReader().Close();
						RefreshGrid();
					}
					finally
					{
						TObjectHelper.Free(comDelete);
					}
				}
			}
		}

        /// <summary>
        /// Each of the four navigation buttons passes the grid and one TGridPosition value to the
        /// shared helper.
        /// </summary>
        private void btnerster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvParzellen,UnitCommon.TGridPosition.gpFirst);
        }

        private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvParzellen,UnitCommon.TGridPosition.gpPrev);
        }

        private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvParzellen,UnitCommon.TGridPosition.gpNext);
        }

        private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UnitCommon.Units.UnitCommon.MoveGridPosition(gvParzellen,UnitCommon.TGridPosition.gpLast);
        }

        /// <summary>
        /// Setting DialogResult closes the form when it was shown modally; this button is hidden in
        /// selection mode.
        /// </summary>
        private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

		/// <summary>
		/// FResultType must be set before DialogResult, because assigning DialogResult ends the
		/// modal loop and the caller then reads ResultType.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			FResultType = TParzelleResultType.prtParzelle;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnAbbrechen_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }


		private void btnDrucken_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Print(false);
		}

		private void btnSeitenvorschau_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Print(true);
		}

		/// <summary>
		/// Closes with OK like the select button, but marks the result as prtBelegung so the caller
		/// can tell the two apart.
		/// </summary>
		private void btnBelegung_Click(object sender, System.EventArgs e)
		{
			FResultType = TParzelleResultType.prtBelegung;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

		/// <summary>
		/// Disposes the designer container, which owns bmMain and ilBar, before the base form
		/// cleans up.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		/// <summary>
		/// Counts rows in BUCHUNGEN_PARZELLEN that reference the plot. A count above 0 shows an
		/// error and returns false; a count of 0 returns true. The early return still runs the
		/// finally block, which closes the reader and frees both objects.
		/// </summary>
		internal bool CheckDelete(int iID)
		{
			FirebirdSql.Data.FirebirdClient.FbDataReader comUpdateS = null;
			FirebirdSql.Data.FirebirdClient.FbCommand comUpdate = null;
			bool Result = false;
			try
			{
				comUpdate = new FirebirdSql.Data.FirebirdClient.FbCommand();
				comUpdate.Connection = fbCon;
				comUpdate.CommandText = "SELECT COUNT(*) FROM BUCHUNGEN_PARZELLEN WHERE PARZELLEID = @ID";
				comUpdate.Prepare();
				comUpdate.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
				comUpdateS = comUpdate.ExecuteReader();
				while (comUpdateS.Read())
				{
					if (comUpdateS.IsDBNull(0) == false && comUpdateS.GetInt32(0) > 0)
					{
						System.Windows.Forms.MessageBox.Show("Die Parzelle wird noch in einer Buchung verwendet und kann daher nicht gelöscht werden!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						return Result;
					}
				}
				Result = true;
			}
			finally
			{
				comUpdateS.Close();
				TObjectHelper.Free(comUpdateS);
				TObjectHelper.Free(comUpdate);
			}
			return Result;
		}

		/// <summary>
		/// The button panel is visible only in selection mode, and the exit bar button only outside
		/// it, so each mode has exactly one way to close with OK.
		/// </summary>
		internal void SetSelection(bool bNewSelection)
		{
			FSelection = bNewSelection;
			pnlButtons.Visible = FSelection;
			if (FSelection)
			{
				btnBeenden.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			}
			else
			{
				btnBeenden.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			}
		}

		/// <summary>
		/// Clears both report tables first, then loads all plots ordered by NR and all firms. The
		/// report path is the report folder joined with a constant. With bVorschau set, the viewer
		/// opens modally over this form; otherwise the report prints directly.
		/// </summary>
		internal void Print(bool bVorschau)
		{
			UnitFormReportViewer.TFormReportViewer FReportViewer = new UnitFormReportViewer.TFormReportViewer();
			try
			{
				FReportViewer.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportStammdatenParzellen;
				dsReport.Clear();
				daReport.Fill(dtRepParzellen);
				daReportBetriebe.Fill(dtRepBetriebe);
				FReportViewer.DataSource = dsReport;
				if (bVorschau)
				{
					FReportViewer.ShowDialog(this);
				}
				else
				{
					FReportViewer.PrintReport();
				}
			}
			finally
			{
				TObjectHelper.Free(FReportViewer);
			}
		}

		/// <summary>
		/// SetSelection must follow InitializeComponent because it touches pnlButtons and
		/// btnBeenden. The form starts in edit mode.
		/// </summary>
		public TFormParzellenSelect():base()
		{
			
			InitializeComponent();
			SetSelection(false);
		}


		/// <summary>
		/// dtParzellen has no primary key, so Fill would append duplicate rows; clearing the data
		/// set first makes each call a full reload.
		/// </summary>
		public void RefreshGrid()
		{
			dsGrid.Clear();
			daGrid.Fill(dtParzellen);
		}


		/// <summary>
		/// Passes straight through to the grid view's option, so it decides whether
		/// GetSelectedParzellen can return more than one ID.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		public bool AllowMultiSelect
		{
			get
			{
				bool Result = gvParzellen.OptionsSelection.MultiSelect;
				return Result;
			}
			[param: System.Runtime.InteropServices.In]
			set
			{
				gvParzellen.OptionsSelection.MultiSelect = value;
			}
		}


		/// <summary>
		/// The setter goes through SetSelection so the panel and exit-button visibility always
		/// match the flag.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		public bool Selection
		{
			get
			{
				bool Result = this.FSelection;
				return Result;
			}
			set
			{
				SetSelection(value);
			}
		}

		/// <summary>
		/// The array length equals the number of selected rows, and a null or empty selection gives
		/// an empty array. For example, selected row handles [0, 3] give the ID values of those two
		/// rows, in the grid's selection order.
		/// </summary>
		public int[] GetSelectedParzellen()
		{
			int[] Result = null;
			int FIndex = 0;
			int[] iSelected = gvParzellen.GetSelectedRows();
			Result = new int[((iSelected != null) ? iSelected.Length : 0) - 1 + 1];
			for (FIndex = 0; FIndex <= ((iSelected != null) ? iSelected.Length : 0) - 1; FIndex++)
			{
				Result[FIndex] = UnitCommon.Units.UnitCommon.ConvertInt(gvParzellen.GetRowCellValue(iSelected[FIndex], "ID"));
			}
			return Result;
		}

		/// <summary>
		/// Read-only for callers; only the two closing buttons write the field behind it.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		public TParzelleResultType ResultType
		{
			get
			{
				TParzelleResultType result = this.FResultType;
				return result;
			}
		}
		/// <summary>
		/// Forces the static initializer of UnitFormParzellenSelect.Units.UnitFormParzellenSelect
		/// to run before this form type is first used.
		/// </summary>
		static TFormParzellenSelect()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormParzellenSelect.Units.UnitFormParzellenSelect).TypeHandle);
		}
	}
}
