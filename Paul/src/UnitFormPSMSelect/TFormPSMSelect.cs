/*
 * Shows plant protection product rows from the V_PSM view, restricted to the culture type picked
 * in a lookup, in a read-only grid. From there the user can create, edit, copy or delete row
 * combinations through TFormPSMEdit, switch the AKTIV flag of all listed products, or print a
 * report. With bSelection set, it instead returns the four key values of the chosen row to the
 * caller. The caller sets fbCon, bSelection and optionally KulturartIDInit before showing the
 * form; Load then fills the lookup, applies the initial culture type and loads the grid. Each grid
 * row is keyed by the four values ID, ANBAUARTID, KULTURARTID and INDIKATIONID, and ReposGrid uses
 * them to focus a row again after every reload.
 */
namespace UnitFormPSMSelect
{
	#region Using Directives

	using System;
	using System.Globalization;
	using System.Data;
	using System.Data.Common;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using Borland.Delphi;
	using Borland.Vcl;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Card;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using DevExpress.XtraGrid.Views.Printing;
	using DevExpress.XtraGrid.Repository;
	using DevExpress.XtraGrid.Registrator;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.Docking;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Registrator;
	using DevExpress.XtraEditors.Repository;
	using UnitFormStandard;
	using FirebirdSql.Data.FirebirdClient;
	using UnitFormReportViewer;
	using UnitPaulCommon;
	using UnitPaulConst;
	using UnitFormPSMEdit;
	using UnitCommon;
	#endregion

	[Borland.Delphi.TUnitNameAttribute("UnitFormPSMSelect")]
	public class TFormPSMSelect : TFormStandard 
	{
		private System.ComponentModel.IContainer components;
		private DataSet dsGrid;
		private DataTable dtPSM;
		private DataColumn DataColumn1;
		private DataColumn DataColumn3;
		private DataColumn DataColumn5;
		private DataColumn DataColumn6;
		private FbDataAdapter daGrid;
		private FbCommand comGrid;
		private FbCommand FbCommand2;
		private FbCommand FbCommand3;
		private FbCommand FbCommand4;
		private DataColumn DataColumn2;
		private DataColumn DataColumn4;
		private DataColumn DataColumn7;
		private DataColumn DataColumn8;
		private DataColumn DataColumn9;
		private DataColumn DataColumn10;
		private DataColumn DataColumn11;
		private DataColumn DataColumn12;
		private DataColumn DataColumn13;
		private DataColumn DataColumn14;
		private DataColumn DataColumn15;
		private DataColumn DataColumn16;
		private DataColumn DataColumn17;
		private DataColumn DataColumn18;
		private DataColumn DataColumn19;
		private DataColumn DataColumn20;
		private DataColumn DataColumn21;
		private DataColumn DataColumn22;
		private DataColumn DataColumn23;
		private DataColumn DataColumn24;
		private DataColumn DataColumn25;
		private DataColumn DataColumn26;
		private DataColumn DataColumn27;
		private DataColumn DataColumn28;
		private DataColumn DataColumn29;
		private DataColumn DataColumn30;
		private DataColumn DataColumn31;
		private DataColumn DataColumn32;
		private DataColumn DataColumn33;
		private DataColumn DataColumn34;
		private DataColumn DataColumn35;
		private DataColumn DataColumn36;
		private DataColumn DataColumn37;
		private DataColumn DataColumn38;
		private DataColumn DataColumn39;
		private DataColumn DataColumn40;
		private GridControl grdPSM;
		private DataColumn DataColumn41;
		private GridView gvPSM;
		private GridColumn colID;
		private GridColumn colPSMBEZEICHNUNG;
		private GridColumn colWirkstoffbereichNr;
		private GridColumn colWirkstoffbereichBezeichnung;
		private GridColumn colPSMARTIKELNUMMER;
		private GridColumn colPSMMOBIL;
		private GridColumn colPSMAKTIV;
		private GridColumn colANBAUARTBEZEICHNUNG;
		private GridColumn colKULTURARTNR;
		private GridColumn colKULTURARTBEZEICHNUNG;
		private GridColumn colINDIKATIONNR;
		private GridColumn colINDIKATIONBEZEICHNUNG;
		private GridColumn colINDIKATIONLATEINISCH;
		private GridColumn colBIOLOGIE;
		private GridColumn colANWENDUNGSTERMIN;
		private GridColumn colANWENDUNGSHAEUFIGKEIT;
		private GridColumn colAUFWANDMENGE;
		private GridColumn colAUFWANDEINHEIT;
		private GridColumn colWARTEZEIT;
		private GridColumn colWARTEZEITEINHEITID;
		private GridColumn colWARTEZEITEINHEIT;
		private GridColumn colAUFLAGEN;
		private GridColumn colGEFAHRENKENNZEICHEN;
		private GridColumn colBIENENGEFAEHRLICHKEIT;
		private GridColumn colZULASSUNGVON;
		private GridColumn colZULASSUNGBIS;
		private GridColumn colSTATUSID;
		private GridColumn colSTATUSBEZEICHUNG;
		private GridColumn colABSTANDAUF;
		private GridColumn colANWENDUNG;
		private GridColumn colLISTE;
		private GridColumn colBLAND;
		private GridColumn colKOMMENTAR;
		private GridColumn colBEMERKUNG;
		private GridColumn colAKT_DAT;
		private GridColumn colKULTURARTID;
		private GridColumn colINDIKATIONID;
		private BarManager bmMain;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private Bar bmain;
		private BarButtonItem btnNeu;
		private BarButtonItem btnBearbeiten;
		private BarButtonItem btnLoeschen;
		private BarButtonItem btnErster;
		private BarButtonItem btnVorheriger;
		private BarButtonItem btnNaechster;
		private BarButtonItem btnLetzter;
		private BarButtonItem btnBeenden;
		private ImageList ilBar;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1;
		private GridColumn colAUFWANDMENGEEINHEITID;
		private DataColumn DataColumn42;
		private GridColumn colNR;
		private DevExpress.XtraBars.BarSubItem btnExtras;
		private DevExpress.XtraBars.BarButtonItem btnExtras_aktivieren;
		private DevExpress.XtraBars.BarButtonItem btnExtras_deaktivieren;
		private Panel pnlButtons;
		private SimpleButton btnOk;
		private SimpleButton btnAbbrechen;
		private DataColumn DataColumn43;
		private GridColumn colQUELLE;
		private DataColumn DataColumn44;
		private GridColumn colGEPRUEFT;
		private BarButtonItem BarButtonItem1;
		private DevExpress.XtraBars.BarButtonItem btnKopieren;
		private DevExpress.XtraBars.BarSubItem BarSubItem1;
		private DevExpress.XtraBars.BarButtonItem BarButtonItem2;
		private DevExpress.XtraBars.BarButtonItem BarButtonItem3;
		private DataColumn DataColumn45;
		private GridColumn colKULTURARTIMPORTID;
		private DataColumn DataColumn46;
		private GridColumn colVORSAAT;
		private Panel Panel1;
		private System.Windows.Forms.Label Label1;
		private LookUpEdit leKulturart;
		private DataTable dtKulturarten;
		private DataColumn DataColumn47;
		private DataColumn DataColumn48;
		/// <summary>
		/// Backing field of KulturartIDInit; when nonzero, Load puts this culture-type ID into the
		/// lookup before the first grid load.
		/// </summary>
		internal int F_KulturartIDInit;
		/// <summary>
		/// InitializeComponent creates a fresh connection here, but a caller may replace it before
		/// the form loads. Load passes it to the grid query, and every command and child form
		/// created here uses it.
		/// </summary>
		public FbConnection fbCon;
		/// <summary>
		/// Selection mode shows the OK/cancel panel, hides Beenden and makes a double click select
		/// the row instead of opening the editor.
		/// </summary>
		public bool bSelection;
		/// <summary>
		/// The four iOut fields are written only by btnOk_Click, after the focused row has passed
		/// CheckGeprueft, so they are meaningful only when the dialog result is OK.
		/// </summary>
		public UnitCommon.TAnbauarten iOutAnbauartID;
		public int iOutPSMID;
		public int iOutKulturartID;
		public int iOutIndikationID;
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UnitFormPSMSelect.TFormPSMSelect));
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dtPSM = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.DataColumn7 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.DataColumn6 = new System.Data.DataColumn();
			this.DataColumn8 = new System.Data.DataColumn();
			this.DataColumn9 = new System.Data.DataColumn();
			this.DataColumn10 = new System.Data.DataColumn();
			this.DataColumn11 = new System.Data.DataColumn();
			this.DataColumn12 = new System.Data.DataColumn();
			this.DataColumn13 = new System.Data.DataColumn();
			this.DataColumn14 = new System.Data.DataColumn();
			this.DataColumn15 = new System.Data.DataColumn();
			this.DataColumn16 = new System.Data.DataColumn();
			this.DataColumn17 = new System.Data.DataColumn();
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
			this.DataColumn33 = new System.Data.DataColumn();
			this.DataColumn34 = new System.Data.DataColumn();
			this.DataColumn35 = new System.Data.DataColumn();
			this.DataColumn36 = new System.Data.DataColumn();
			this.DataColumn37 = new System.Data.DataColumn();
			this.DataColumn38 = new System.Data.DataColumn();
			this.DataColumn39 = new System.Data.DataColumn();
			this.DataColumn40 = new System.Data.DataColumn();
			this.DataColumn41 = new System.Data.DataColumn();
			this.DataColumn42 = new System.Data.DataColumn();
			this.DataColumn43 = new System.Data.DataColumn();
			this.DataColumn44 = new System.Data.DataColumn();
			this.DataColumn45 = new System.Data.DataColumn();
			this.dsGrid = new System.Data.DataSet();
			this.dtKulturarten = new System.Data.DataTable();
			this.DataColumn46 = new System.Data.DataColumn();
			this.DataColumn47 = new System.Data.DataColumn();
			this.DataColumn48 = new System.Data.DataColumn();
			this.daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.grdPSM = new DevExpress.XtraGrid.GridControl();
			this.gvPSM = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPSMBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWirkstoffbereichNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWirkstoffbereichBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPSMARTIKELNUMMER = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPSMMOBIL = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colPSMAKTIV = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colANBAUARTBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKULTURARTNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKULTURARTBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colINDIKATIONNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colINDIKATIONBEZEICHNUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colINDIKATIONLATEINISCH = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBIOLOGIE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colANWENDUNGSTERMIN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colANWENDUNGSHAEUFIGKEIT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAUFWANDMENGE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAUFWANDMENGEEINHEITID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAUFWANDEINHEIT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWARTEZEIT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWARTEZEITEINHEITID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWARTEZEITEINHEIT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAUFLAGEN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGEFAHRENKENNZEICHEN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBIENENGEFAEHRLICHKEIT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colZULASSUNGVON = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colZULASSUNGBIS = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSTATUSID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSTATUSBEZEICHUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colABSTANDAUF = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colANWENDUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLISTE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBLAND = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKOMMENTAR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBEMERKUNG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAKT_DAT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKULTURARTID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colINDIKATIONID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQUELLE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGEPRUEFT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKULTURARTIMPORTID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVORSAAT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
			this.bmain = new DevExpress.XtraBars.Bar();
			this.btnNeu = new DevExpress.XtraBars.BarButtonItem();
			this.btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
			this.btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
			this.btnKopieren = new DevExpress.XtraBars.BarButtonItem();
			this.btnErster = new DevExpress.XtraBars.BarButtonItem();
			this.btnVorheriger = new DevExpress.XtraBars.BarButtonItem();
			this.btnNaechster = new DevExpress.XtraBars.BarButtonItem();
			this.btnLetzter = new DevExpress.XtraBars.BarButtonItem();
			this.btnExtras = new DevExpress.XtraBars.BarSubItem();
			this.btnExtras_aktivieren = new DevExpress.XtraBars.BarButtonItem();
			this.btnExtras_deaktivieren = new DevExpress.XtraBars.BarButtonItem();
			this.BarSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.BarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.BarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.btnBeenden = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.ilBar = new System.Windows.Forms.ImageList(this.components);
			this.BarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.leKulturart = new DevExpress.XtraEditors.LookUpEdit();
			this.Label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dtPSM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdPSM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvPSM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
			this.pnlButtons.SuspendLayout();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.leKulturart.Properties)).BeginInit();
			base.SuspendLayout();
			//
			//dtPSM
			//
			this.dtPSM.Columns.AddRange(new System.Data.DataColumn[] {
				this.DataColumn1,
				this.DataColumn3,
				this.DataColumn2,
				this.DataColumn4,
				this.DataColumn7,
				this.DataColumn5,
				this.DataColumn6,
				this.DataColumn8,
				this.DataColumn9,
				this.DataColumn10,
				this.DataColumn11,
				this.DataColumn12,
				this.DataColumn13,
				this.DataColumn14,
				this.DataColumn15,
				this.DataColumn16,
				this.DataColumn17,
				this.DataColumn18,
				this.DataColumn19,
				this.DataColumn20,
				this.DataColumn21,
				this.DataColumn22,
				this.DataColumn23,
				this.DataColumn24,
				this.DataColumn25,
				this.DataColumn26,
				this.DataColumn27,
				this.DataColumn28,
				this.DataColumn29,
				this.DataColumn30,
				this.DataColumn31,
				this.DataColumn32,
				this.DataColumn33,
				this.DataColumn34,
				this.DataColumn35,
				this.DataColumn36,
				this.DataColumn37,
				this.DataColumn38,
				this.DataColumn39,
				this.DataColumn40,
				this.DataColumn41,
				this.DataColumn42,
				this.DataColumn43,
				this.DataColumn44,
				this.DataColumn45});
			this.dtPSM.TableName = "PSM";
			//
			//DataColumn1
			//
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			//
			//DataColumn3
			//
			this.DataColumn3.Caption = "Präparat";
			this.DataColumn3.ColumnName = "PSMBEZEICHNUNG";
			//
			//DataColumn2
			//
			this.DataColumn2.Caption = "Wirkstoffbereich-Nr.";
			this.DataColumn2.ColumnName = "WirkstoffbereichNr";
			this.DataColumn2.DataType = typeof(int);
			//
			//DataColumn4
			//
			this.DataColumn4.Caption = "Wirkstoffbereich";
			this.DataColumn4.ColumnName = "WirkstoffbereichBezeichnung";
			//
			//DataColumn7
			//
			this.DataColumn7.Caption = "Artikelnummer";
			this.DataColumn7.ColumnName = "PSMARTIKELNUMMER";
			//
			//DataColumn5
			//
			this.DataColumn5.Caption = "mobil";
			this.DataColumn5.ColumnName = "PSMMOBIL";
			this.DataColumn5.DataType = typeof(short);
			//
			//DataColumn6
			//
			this.DataColumn6.Caption = "aktiv";
			this.DataColumn6.ColumnName = "PSMAKTIV";
			this.DataColumn6.DataType = typeof(short);
			//
			//DataColumn8
			//
			this.DataColumn8.ColumnName = "Column1";
			//
			//DataColumn9
			//
			this.DataColumn9.Caption = "Anbauart";
			this.DataColumn9.ColumnName = "ANBAUARTBEZEICHNUNG";
			//
			//DataColumn10
			//
			this.DataColumn10.Caption = "Kulturart-Nr.";
			this.DataColumn10.ColumnName = "KULTURARTNR";
			this.DataColumn10.DataType = typeof(int);
			//
			//DataColumn11
			//
			this.DataColumn11.Caption = "Kulturart";
			this.DataColumn11.ColumnName = "KULTURARTBEZEICHNUNG";
			//
			//DataColumn12
			//
			this.DataColumn12.Caption = "Indikation-Nr.";
			this.DataColumn12.ColumnName = "INDIKATIONNR";
			this.DataColumn12.DataType = typeof(int);
			//
			//DataColumn13
			//
			this.DataColumn13.Caption = "Indikation";
			this.DataColumn13.ColumnName = "INDIKATIONBEZEICHNUNG";
			//
			//DataColumn14
			//
			this.DataColumn14.Caption = "Indikation lateinisch";
			this.DataColumn14.ColumnName = "INDIKATIONLATEINISCH";
			//
			//DataColumn15
			//
			this.DataColumn15.Caption = "biologie";
			this.DataColumn15.ColumnName = "BIOLOGIE";
			//
			//DataColumn16
			//
			this.DataColumn16.Caption = "Anwendungstermin";
			this.DataColumn16.ColumnName = "ANWENDUNGSTERMIN";
			//
			//DataColumn17
			//
			this.DataColumn17.Caption = "Anwendungshäufigkeit";
			this.DataColumn17.ColumnName = "ANWENDUNGSHAEUFIGKEIT";
			//
			//DataColumn18
			//
			this.DataColumn18.Caption = "Aufwandmenge";
			this.DataColumn18.ColumnName = "AUFWANDMENGE";
			this.DataColumn18.DataType = typeof(decimal);
			//
			//DataColumn19
			//
			this.DataColumn19.Caption = "Aufwandmenge Einheit ID";
			this.DataColumn19.ColumnName = "AUFWANDMENGEEINHEITID";
			this.DataColumn19.DataType = typeof(int);
			//
			//DataColumn20
			//
			this.DataColumn20.Caption = "Aufwandmenge Einheit";
			this.DataColumn20.ColumnName = "AUFWANDEINHEIT";
			//
			//DataColumn21
			//
			this.DataColumn21.Caption = "Wartezeit";
			this.DataColumn21.ColumnName = "WARTEZEIT";
			this.DataColumn21.DataType = typeof(decimal);
			//
			//DataColumn22
			//
			this.DataColumn22.Caption = "Wartezeit Einheit ID";
			this.DataColumn22.ColumnName = "WARTEZEITEINHEITID";
			this.DataColumn22.DataType = typeof(short);
			//
			//DataColumn23
			//
			this.DataColumn23.Caption = "Wartezeit Einheit";
			this.DataColumn23.ColumnName = "WARTEZEITEINHEIT";
			//
			//DataColumn24
			//
			this.DataColumn24.Caption = "Auflagen";
			this.DataColumn24.ColumnName = "AUFLAGEN";
			//
			//DataColumn25
			//
			this.DataColumn25.Caption = "Gefahrenzeichen";
			this.DataColumn25.ColumnName = "GEFAHRENKENNZEICHEN";
			//
			//DataColumn26
			//
			this.DataColumn26.Caption = "Bienengefährlichkeit";
			this.DataColumn26.ColumnName = "BIENENGEFAEHRLICHKEIT";
			//
			//DataColumn27
			//
			this.DataColumn27.Caption = "Zulassung von";
			this.DataColumn27.ColumnName = "ZULASSUNGVON";
			this.DataColumn27.DataType = typeof(System.DateTime);
			//
			//DataColumn28
			//
			this.DataColumn28.Caption = "Zulassung bis";
			this.DataColumn28.ColumnName = "ZULASSUNGBIS";
			this.DataColumn28.DataType = typeof(System.DateTime);
			//
			//DataColumn29
			//
			this.DataColumn29.Caption = "Status ID";
			this.DataColumn29.ColumnName = "STATUSID";
			this.DataColumn29.DataType = typeof(int);
			//
			//DataColumn30
			//
			this.DataColumn30.Caption = "Status";
			this.DataColumn30.ColumnName = "STATUSBEZEICHUNG";
			//
			//DataColumn31
			//
			this.DataColumn31.Caption = "Abstand auf";
			this.DataColumn31.ColumnName = "ABSTANDAUF";
			//
			//DataColumn32
			//
			this.DataColumn32.Caption = "Anwendung";
			this.DataColumn32.ColumnName = "ANWENDUNG";
			//
			//DataColumn33
			//
			this.DataColumn33.Caption = "Liste";
			this.DataColumn33.ColumnName = "LISTE";
			//
			//DataColumn34
			//
			this.DataColumn34.Caption = "B-Land";
			this.DataColumn34.ColumnName = "BLAND";
			//
			//DataColumn35
			//
			this.DataColumn35.Caption = "Kommentar";
			this.DataColumn35.ColumnName = "KOMMENTAR";
			//
			//DataColumn36
			//
			this.DataColumn36.Caption = "Bemerkung";
			this.DataColumn36.ColumnName = "BEMERKUNG";
			//
			//DataColumn37
			//
			this.DataColumn37.Caption = "akt_dat";
			this.DataColumn37.ColumnName = "AKT_DAT";
			//
			//DataColumn38
			//
			this.DataColumn38.ColumnName = "Column2";
			//
			//DataColumn39
			//
			this.DataColumn39.Caption = "Kulturart ID";
			this.DataColumn39.ColumnName = "KULTURARTID";
			this.DataColumn39.DataType = typeof(int);
			//
			//DataColumn40
			//
			this.DataColumn40.Caption = "Indikation ID";
			this.DataColumn40.ColumnName = "INDIKATIONID";
			this.DataColumn40.DataType = typeof(int);
			//
			//DataColumn41
			//
			this.DataColumn41.Caption = "Nr.";
			this.DataColumn41.ColumnName = "NR";
			this.DataColumn41.DataType = typeof(int);
			//
			//DataColumn42
			//
			this.DataColumn42.Caption = "Quelle";
			this.DataColumn42.ColumnName = "QUELLE";
			//
			//DataColumn43
			//
			this.DataColumn43.ColumnName = "GEPRUEFT";
			this.DataColumn43.DataType = typeof(short);
			//
			//DataColumn44
			//
			this.DataColumn44.ColumnName = "KULTURARTIMPORTID";
			this.DataColumn44.DataType = typeof(int);
			//
			//DataColumn45
			//
			this.DataColumn45.ColumnName = "VORSAAT";
			this.DataColumn45.DataType = typeof(short);
			//
			//dsGrid
			//
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {
				this.dtPSM,
				this.dtKulturarten});
			//
			//dtKulturarten
			//
			this.dtKulturarten.Columns.AddRange(new System.Data.DataColumn[] {
				this.DataColumn46,
				this.DataColumn47,
				this.DataColumn48});
			this.dtKulturarten.TableName = "Kulturarten";
			//
			//DataColumn46
			//
			this.DataColumn46.ColumnName = "ID";
			this.DataColumn46.DataType = typeof(int);
			//
			//DataColumn47
			//
			this.DataColumn47.ColumnName = "NR";
			this.DataColumn47.DataType = typeof(int);
			//
			//DataColumn48
			//
			this.DataColumn48.ColumnName = "Bezeichnung";
			//
			//daGrid
			//
			this.daGrid.SelectCommand = this.comGrid;
			//
			//comGrid
			//
			this.comGrid.CommandText = "select PSMID AS ID,\r\n    PSMBEZEICHNUNG,\r\n    WIRKSTOFFBEREICHNR,\r\n    WIRKSTOFFBEREICHBEZEICHNUNG,\r\n    PSMARTIKELNUMMER,\r\n    PSMMOBIL,\r\n    PSMAKTIV,\r\n    \r\n    ANBAUARTBEZEICHNUNG,\r\n    KULTURARTNR,\r\n    KULTURARTBEZEICHNUNG,\r\n    INDIKATIONNR,\r\n    INDIKATIONBEZEICHNUNG,\r\n    INDIKATIONLATEINISCH,\r\n    BIOLOGIE,\r\n    ANWENDUNGSTERMIN,\r\n    ANWENDUNGSHAEUFIGKEIT,\r\n    AUFWANDMENGE,\r\n    AUFWANDMENGEEINHEITID,\r\n    AUFWANDEINHEIT,\r\n    WARTEZEIT,\r\n    WARTEZEITEINHEITID,\r\n    WARTEZEITEINHEIT,\r\n    AUFLAGEN,\r\n    GEFAHRENKENNZEICHEN,\r\n    BIENENGEFAEHRLICHKEIT,\r\n    ZULASSUNGVON,\r\n    ZULASSUNGBIS,\r\n    STATUSID,\r\n    STATUSBEZEICHUNG,\r\n    ABSTANDAUF,\r\n    ANWENDUNG,\r\n    LISTE,\r\n    BLAND,\r\n    KOMMENTAR,\r\n    BEMERKUNG,\r\n    AKT_DAT, ANBAUARTID, KULTURARTID, INDIKATIONID, NR, quelle, GEPRUEFT, KULTURARTIMPORTID, VORSAAT from V_PSM WHERE KULTURARTID = @KULTURARTID";
			this.comGrid.Parameters.Add(new FbParameter("@KULTURARTID", FbDbType.Integer));
			//
			//grdPSM
			//
			this.grdPSM.DataSource = this.dtPSM;
			this.grdPSM.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdPSM.EmbeddedNavigator.Name = "";
			this.grdPSM.Location = new System.Drawing.Point(0, 72);
			this.grdPSM.MainView = this.gvPSM;
			this.grdPSM.Name = "grdPSM";
			this.grdPSM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.RepositoryItemCheckEdit1});
			this.grdPSM.Size = new System.Drawing.Size(728, 301);
			this.grdPSM.TabIndex = 5;
			this.grdPSM.ViewCollection.AddRange(new BaseView[] {
				this.gvPSM});
			this.grdPSM.DoubleClick += new System.EventHandler(this.grdPSM_DoubleClick);
			//
			//gvPSM
			//
			this.gvPSM.Columns.AddRange(new GridColumn[] {
				this.colID,
				this.colNR,
				this.colPSMBEZEICHNUNG,
				this.colWirkstoffbereichNr,
				this.colWirkstoffbereichBezeichnung,
				this.colPSMARTIKELNUMMER,
				this.colPSMMOBIL,
				this.colPSMAKTIV,
				this.colANBAUARTBEZEICHNUNG,
				this.colKULTURARTNR,
				this.colKULTURARTBEZEICHNUNG,
				this.colINDIKATIONNR,
				this.colINDIKATIONBEZEICHNUNG,
				this.colINDIKATIONLATEINISCH,
				this.colBIOLOGIE,
				this.colANWENDUNGSTERMIN,
				this.colANWENDUNGSHAEUFIGKEIT,
				this.colAUFWANDMENGE,
				this.colAUFWANDMENGEEINHEITID,
				this.colAUFWANDEINHEIT,
				this.colWARTEZEIT,
				this.colWARTEZEITEINHEITID,
				this.colWARTEZEITEINHEIT,
				this.colAUFLAGEN,
				this.colGEFAHRENKENNZEICHEN,
				this.colBIENENGEFAEHRLICHKEIT,
				this.colZULASSUNGVON,
				this.colZULASSUNGBIS,
				this.colSTATUSID,
				this.colSTATUSBEZEICHUNG,
				this.colABSTANDAUF,
				this.colANWENDUNG,
				this.colLISTE,
				this.colBLAND,
				this.colKOMMENTAR,
				this.colBEMERKUNG,
				this.colAKT_DAT,
				this.colKULTURARTID,
				this.colINDIKATIONID,
				this.colQUELLE,
				this.colGEPRUEFT,
				this.colKULTURARTIMPORTID,
				this.colVORSAAT});
			this.gvPSM.CustomizationFormBounds = new System.Drawing.Rectangle(1058, 706, 208, 189);
			this.gvPSM.GridControl = this.grdPSM;
			this.gvPSM.GroupPanelText = "Ziehen Sie eine Spalte hier her, um zu Gruppieren";
			this.gvPSM.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			this.gvPSM.Name = "gvPSM";
			this.gvPSM.OptionsBehavior.Editable = false;
			this.gvPSM.OptionsView.ColumnAutoWidth = false;
			this.gvPSM.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			//
			//colID
			//
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			//
			//colNR
			//
			this.colNR.Caption = "Nr.";
			this.colNR.FieldName = "NR";
			this.colNR.Name = "colNR";
			this.colNR.Visible = true;
			this.colNR.VisibleIndex = 0;
			//
			//colPSMBEZEICHNUNG
			//
			this.colPSMBEZEICHNUNG.Caption = "Präparat";
			this.colPSMBEZEICHNUNG.FieldName = "PSMBEZEICHNUNG";
			this.colPSMBEZEICHNUNG.Name = "colPSMBEZEICHNUNG";
			this.colPSMBEZEICHNUNG.Visible = true;
			this.colPSMBEZEICHNUNG.VisibleIndex = 1;
			this.colPSMBEZEICHNUNG.Width = 98;
			//
			//colWirkstoffbereichNr
			//
			this.colWirkstoffbereichNr.Caption = "Wirkstoffbereich-Nr.";
			this.colWirkstoffbereichNr.FieldName = "WirkstoffbereichNr";
			this.colWirkstoffbereichNr.Name = "colWirkstoffbereichNr";
			this.colWirkstoffbereichNr.Visible = true;
			this.colWirkstoffbereichNr.VisibleIndex = 2;
			this.colWirkstoffbereichNr.Width = 123;
			//
			//colWirkstoffbereichBezeichnung
			//
			this.colWirkstoffbereichBezeichnung.Caption = "Wirkstoffbereich";
			this.colWirkstoffbereichBezeichnung.FieldName = "WirkstoffbereichBezeichnung";
			this.colWirkstoffbereichBezeichnung.Name = "colWirkstoffbereichBezeichnung";
			this.colWirkstoffbereichBezeichnung.Visible = true;
			this.colWirkstoffbereichBezeichnung.VisibleIndex = 3;
			//
			//colPSMARTIKELNUMMER
			//
			this.colPSMARTIKELNUMMER.Caption = "Artikelnummer";
			this.colPSMARTIKELNUMMER.FieldName = "PSMARTIKELNUMMER";
			this.colPSMARTIKELNUMMER.Name = "colPSMARTIKELNUMMER";
			this.colPSMARTIKELNUMMER.Visible = true;
			this.colPSMARTIKELNUMMER.VisibleIndex = 4;
			//
			//colPSMMOBIL
			//
			this.colPSMMOBIL.Caption = "mobil";
			this.colPSMMOBIL.ColumnEdit = this.RepositoryItemCheckEdit1;
			this.colPSMMOBIL.FieldName = "PSMMOBIL";
			this.colPSMMOBIL.Name = "colPSMMOBIL";
			this.colPSMMOBIL.Visible = true;
			this.colPSMMOBIL.VisibleIndex = 5;
			//
			//RepositoryItemCheckEdit1
			//
			this.RepositoryItemCheckEdit1.AutoHeight = false;
			this.RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
			this.RepositoryItemCheckEdit1.ValueChecked = ((short)(1));
			this.RepositoryItemCheckEdit1.ValueUnchecked = ((short)(0));
			//
			//colPSMAKTIV
			//
			this.colPSMAKTIV.Caption = "aktiv";
			this.colPSMAKTIV.ColumnEdit = this.RepositoryItemCheckEdit1;
			this.colPSMAKTIV.FieldName = "PSMAKTIV";
			this.colPSMAKTIV.Name = "colPSMAKTIV";
			this.colPSMAKTIV.Visible = true;
			this.colPSMAKTIV.VisibleIndex = 6;
			//
			//colANBAUARTBEZEICHNUNG
			//
			this.colANBAUARTBEZEICHNUNG.Caption = "Anbauart";
			this.colANBAUARTBEZEICHNUNG.FieldName = "ANBAUARTBEZEICHNUNG";
			this.colANBAUARTBEZEICHNUNG.Name = "colANBAUARTBEZEICHNUNG";
			this.colANBAUARTBEZEICHNUNG.Visible = true;
			this.colANBAUARTBEZEICHNUNG.VisibleIndex = 7;
			//
			//colKULTURARTNR
			//
			this.colKULTURARTNR.Caption = "Kulturart-Nr.";
			this.colKULTURARTNR.FieldName = "KULTURARTNR";
			this.colKULTURARTNR.Name = "colKULTURARTNR";
			this.colKULTURARTNR.Visible = true;
			this.colKULTURARTNR.VisibleIndex = 8;
			//
			//colKULTURARTBEZEICHNUNG
			//
			this.colKULTURARTBEZEICHNUNG.Caption = "Kulturart";
			this.colKULTURARTBEZEICHNUNG.FieldName = "KULTURARTBEZEICHNUNG";
			this.colKULTURARTBEZEICHNUNG.Name = "colKULTURARTBEZEICHNUNG";
			this.colKULTURARTBEZEICHNUNG.Visible = true;
			this.colKULTURARTBEZEICHNUNG.VisibleIndex = 9;
			//
			//colINDIKATIONNR
			//
			this.colINDIKATIONNR.Caption = "Indikation-Nr.";
			this.colINDIKATIONNR.FieldName = "INDIKATIONNR";
			this.colINDIKATIONNR.Name = "colINDIKATIONNR";
			this.colINDIKATIONNR.Visible = true;
			this.colINDIKATIONNR.VisibleIndex = 10;
			//
			//colINDIKATIONBEZEICHNUNG
			//
			this.colINDIKATIONBEZEICHNUNG.Caption = "Indikation";
			this.colINDIKATIONBEZEICHNUNG.FieldName = "INDIKATIONBEZEICHNUNG";
			this.colINDIKATIONBEZEICHNUNG.Name = "colINDIKATIONBEZEICHNUNG";
			this.colINDIKATIONBEZEICHNUNG.Visible = true;
			this.colINDIKATIONBEZEICHNUNG.VisibleIndex = 11;
			//
			//colINDIKATIONLATEINISCH
			//
			this.colINDIKATIONLATEINISCH.Caption = "Indikation lateinisch";
			this.colINDIKATIONLATEINISCH.FieldName = "INDIKATIONLATEINISCH";
			this.colINDIKATIONLATEINISCH.Name = "colINDIKATIONLATEINISCH";
			this.colINDIKATIONLATEINISCH.Visible = true;
			this.colINDIKATIONLATEINISCH.VisibleIndex = 12;
			//
			//colBIOLOGIE
			//
			this.colBIOLOGIE.Caption = "biologie";
			this.colBIOLOGIE.FieldName = "BIOLOGIE";
			this.colBIOLOGIE.Name = "colBIOLOGIE";
			this.colBIOLOGIE.Visible = true;
			this.colBIOLOGIE.VisibleIndex = 13;
			//
			//colANWENDUNGSTERMIN
			//
			this.colANWENDUNGSTERMIN.Caption = "Anwendungstermin";
			this.colANWENDUNGSTERMIN.FieldName = "ANWENDUNGSTERMIN";
			this.colANWENDUNGSTERMIN.Name = "colANWENDUNGSTERMIN";
			this.colANWENDUNGSTERMIN.Visible = true;
			this.colANWENDUNGSTERMIN.VisibleIndex = 14;
			//
			//colANWENDUNGSHAEUFIGKEIT
			//
			this.colANWENDUNGSHAEUFIGKEIT.Caption = "Anwendungshäufigkeit";
			this.colANWENDUNGSHAEUFIGKEIT.FieldName = "ANWENDUNGSHAEUFIGKEIT";
			this.colANWENDUNGSHAEUFIGKEIT.Name = "colANWENDUNGSHAEUFIGKEIT";
			this.colANWENDUNGSHAEUFIGKEIT.Visible = true;
			this.colANWENDUNGSHAEUFIGKEIT.VisibleIndex = 15;
			//
			//colAUFWANDMENGE
			//
			this.colAUFWANDMENGE.Caption = "Aufwandmenge";
			this.colAUFWANDMENGE.FieldName = "AUFWANDMENGE";
			this.colAUFWANDMENGE.Name = "colAUFWANDMENGE";
			this.colAUFWANDMENGE.Visible = true;
			this.colAUFWANDMENGE.VisibleIndex = 16;
			//
			//colAUFWANDMENGEEINHEITID
			//
			this.colAUFWANDMENGEEINHEITID.Caption = "Aufwandmenge Einheit ID";
			this.colAUFWANDMENGEEINHEITID.FieldName = "AUFWANDMENGEEINHEITID";
			this.colAUFWANDMENGEEINHEITID.Name = "colAUFWANDMENGEEINHEITID";
			//
			//colAUFWANDEINHEIT
			//
			this.colAUFWANDEINHEIT.Caption = "Aufwandmenge Einheit";
			this.colAUFWANDEINHEIT.FieldName = "AUFWANDEINHEIT";
			this.colAUFWANDEINHEIT.Name = "colAUFWANDEINHEIT";
			this.colAUFWANDEINHEIT.Visible = true;
			this.colAUFWANDEINHEIT.VisibleIndex = 17;
			//
			//colWARTEZEIT
			//
			this.colWARTEZEIT.Caption = "Wartezeit";
			this.colWARTEZEIT.FieldName = "WARTEZEIT";
			this.colWARTEZEIT.Name = "colWARTEZEIT";
			this.colWARTEZEIT.Visible = true;
			this.colWARTEZEIT.VisibleIndex = 18;
			//
			//colWARTEZEITEINHEITID
			//
			this.colWARTEZEITEINHEITID.Caption = "Wartezeit Einheit ID";
			this.colWARTEZEITEINHEITID.FieldName = "WARTEZEITEINHEITID";
			this.colWARTEZEITEINHEITID.Name = "colWARTEZEITEINHEITID";
			//
			//colWARTEZEITEINHEIT
			//
			this.colWARTEZEITEINHEIT.Caption = "Wartezeit Einheit";
			this.colWARTEZEITEINHEIT.FieldName = "WARTEZEITEINHEIT";
			this.colWARTEZEITEINHEIT.Name = "colWARTEZEITEINHEIT";
			this.colWARTEZEITEINHEIT.Visible = true;
			this.colWARTEZEITEINHEIT.VisibleIndex = 19;
			//
			//colAUFLAGEN
			//
			this.colAUFLAGEN.Caption = "Auflagen";
			this.colAUFLAGEN.FieldName = "AUFLAGEN";
			this.colAUFLAGEN.Name = "colAUFLAGEN";
			this.colAUFLAGEN.Visible = true;
			this.colAUFLAGEN.VisibleIndex = 20;
			//
			//colGEFAHRENKENNZEICHEN
			//
			this.colGEFAHRENKENNZEICHEN.Caption = "Gefahrenzeichen";
			this.colGEFAHRENKENNZEICHEN.FieldName = "GEFAHRENKENNZEICHEN";
			this.colGEFAHRENKENNZEICHEN.Name = "colGEFAHRENKENNZEICHEN";
			this.colGEFAHRENKENNZEICHEN.Visible = true;
			this.colGEFAHRENKENNZEICHEN.VisibleIndex = 21;
			//
			//colBIENENGEFAEHRLICHKEIT
			//
			this.colBIENENGEFAEHRLICHKEIT.Caption = "Bienengefährlichkeit";
			this.colBIENENGEFAEHRLICHKEIT.FieldName = "BIENENGEFAEHRLICHKEIT";
			this.colBIENENGEFAEHRLICHKEIT.Name = "colBIENENGEFAEHRLICHKEIT";
			this.colBIENENGEFAEHRLICHKEIT.Visible = true;
			this.colBIENENGEFAEHRLICHKEIT.VisibleIndex = 22;
			//
			//colZULASSUNGVON
			//
			this.colZULASSUNGVON.Caption = "Zulassung von";
			this.colZULASSUNGVON.FieldName = "ZULASSUNGVON";
			this.colZULASSUNGVON.Name = "colZULASSUNGVON";
			this.colZULASSUNGVON.Visible = true;
			this.colZULASSUNGVON.VisibleIndex = 23;
			//
			//colZULASSUNGBIS
			//
			this.colZULASSUNGBIS.Caption = "Zulassung bis";
			this.colZULASSUNGBIS.FieldName = "ZULASSUNGBIS";
			this.colZULASSUNGBIS.Name = "colZULASSUNGBIS";
			this.colZULASSUNGBIS.Visible = true;
			this.colZULASSUNGBIS.VisibleIndex = 24;
			//
			//colSTATUSID
			//
			this.colSTATUSID.Caption = "Status ID";
			this.colSTATUSID.FieldName = "STATUSID";
			this.colSTATUSID.Name = "colSTATUSID";
			//
			//colSTATUSBEZEICHUNG
			//
			this.colSTATUSBEZEICHUNG.Caption = "Status";
			this.colSTATUSBEZEICHUNG.FieldName = "STATUSBEZEICHUNG";
			this.colSTATUSBEZEICHUNG.Name = "colSTATUSBEZEICHUNG";
			this.colSTATUSBEZEICHUNG.Visible = true;
			this.colSTATUSBEZEICHUNG.VisibleIndex = 25;
			//
			//colABSTANDAUF
			//
			this.colABSTANDAUF.Caption = "Abstand auf";
			this.colABSTANDAUF.FieldName = "ABSTANDAUF";
			this.colABSTANDAUF.Name = "colABSTANDAUF";
			this.colABSTANDAUF.Visible = true;
			this.colABSTANDAUF.VisibleIndex = 26;
			//
			//colANWENDUNG
			//
			this.colANWENDUNG.Caption = "Anwendung";
			this.colANWENDUNG.FieldName = "ANWENDUNG";
			this.colANWENDUNG.Name = "colANWENDUNG";
			this.colANWENDUNG.Visible = true;
			this.colANWENDUNG.VisibleIndex = 27;
			//
			//colLISTE
			//
			this.colLISTE.Caption = "Liste";
			this.colLISTE.FieldName = "LISTE";
			this.colLISTE.Name = "colLISTE";
			this.colLISTE.Visible = true;
			this.colLISTE.VisibleIndex = 28;
			//
			//colBLAND
			//
			this.colBLAND.Caption = "B-Land";
			this.colBLAND.FieldName = "BLAND";
			this.colBLAND.Name = "colBLAND";
			this.colBLAND.Visible = true;
			this.colBLAND.VisibleIndex = 29;
			//
			//colKOMMENTAR
			//
			this.colKOMMENTAR.Caption = "Kommentar";
			this.colKOMMENTAR.FieldName = "KOMMENTAR";
			this.colKOMMENTAR.Name = "colKOMMENTAR";
			this.colKOMMENTAR.Visible = true;
			this.colKOMMENTAR.VisibleIndex = 30;
			//
			//colBEMERKUNG
			//
			this.colBEMERKUNG.Caption = "Bemerkung";
			this.colBEMERKUNG.FieldName = "BEMERKUNG";
			this.colBEMERKUNG.Name = "colBEMERKUNG";
			this.colBEMERKUNG.Visible = true;
			this.colBEMERKUNG.VisibleIndex = 31;
			//
			//colAKT_DAT
			//
			this.colAKT_DAT.Caption = "akt_dat";
			this.colAKT_DAT.FieldName = "AKT_DAT";
			this.colAKT_DAT.Name = "colAKT_DAT";
			this.colAKT_DAT.Visible = true;
			this.colAKT_DAT.VisibleIndex = 32;
			//
			//colKULTURARTID
			//
			this.colKULTURARTID.Caption = "Kulturart ID";
			this.colKULTURARTID.FieldName = "KULTURARTID";
			this.colKULTURARTID.Name = "colKULTURARTID";
			//
			//colINDIKATIONID
			//
			this.colINDIKATIONID.Caption = "Indikation ID";
			this.colINDIKATIONID.FieldName = "INDIKATIONID";
			this.colINDIKATIONID.Name = "colINDIKATIONID";
			//
			//colQUELLE
			//
			this.colQUELLE.Caption = "Quelle";
			this.colQUELLE.FieldName = "QUELLE";
			this.colQUELLE.Name = "colQUELLE";
			this.colQUELLE.Visible = true;
			this.colQUELLE.VisibleIndex = 33;
			//
			//colGEPRUEFT
			//
			this.colGEPRUEFT.Caption = "Geprüft";
			this.colGEPRUEFT.ColumnEdit = this.RepositoryItemCheckEdit1;
			this.colGEPRUEFT.FieldName = "GEPRUEFT";
			this.colGEPRUEFT.Name = "colGEPRUEFT";
			this.colGEPRUEFT.Visible = true;
			this.colGEPRUEFT.VisibleIndex = 34;
			//
			//colKULTURARTIMPORTID
			//
			this.colKULTURARTIMPORTID.Caption = "KULTURARTIMPORTID";
			this.colKULTURARTIMPORTID.FieldName = "KULTURARTIMPORTID";
			this.colKULTURARTIMPORTID.Name = "colKULTURARTIMPORTID";
			//
			//colVORSAAT
			//
			this.colVORSAAT.Caption = "Vor Saat/Pflanzung";
			this.colVORSAAT.ColumnEdit = this.RepositoryItemCheckEdit1;
			this.colVORSAAT.FieldName = "VORSAAT";
			this.colVORSAAT.Name = "colVORSAAT";
			this.colVORSAAT.Visible = true;
			this.colVORSAAT.VisibleIndex = 35;
			//
			//bmMain
			//
			this.bmMain.Bars.AddRange(new Bar[] {
				this.bmain});
			this.bmMain.DockControls.Add(this.barDockControlTop);
			this.bmMain.DockControls.Add(this.barDockControlBottom);
			this.bmMain.DockControls.Add(this.barDockControlLeft);
			this.bmMain.DockControls.Add(this.barDockControlRight);
			this.bmMain.Form = this;
			this.bmMain.Images = this.ilBar;
			this.bmMain.Items.AddRange(new BarItem[] {
				this.btnNeu,
				this.btnBearbeiten,
				this.btnLoeschen,
				this.btnErster,
				this.btnVorheriger,
				this.btnNaechster,
				this.btnLetzter,
				this.btnBeenden,
				this.btnExtras,
				this.btnExtras_aktivieren,
				this.btnExtras_deaktivieren,
				this.BarButtonItem1,
				this.btnKopieren,
				this.BarSubItem1,
				this.BarButtonItem2,
				this.BarButtonItem3});
			this.bmMain.MainMenu = this.bmain;
			this.bmMain.MaxItemId = 16;
			//
			//bmain
			//
			this.bmain.BarName = "Custom 3";
			this.bmain.DockCol = 0;
			this.bmain.DockRow = 0;
			this.bmain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bmain.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
				new LinkPersistInfo(this.btnNeu),
				new LinkPersistInfo(this.btnBearbeiten),
				new LinkPersistInfo(this.btnLoeschen),
				new LinkPersistInfo(this.btnKopieren),
				new LinkPersistInfo(this.btnErster, true),
				new LinkPersistInfo(this.btnVorheriger),
				new LinkPersistInfo(this.btnNaechster),
				new LinkPersistInfo(this.btnLetzter),
				new LinkPersistInfo(this.btnExtras, true),
				new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BarSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new LinkPersistInfo(this.btnBeenden, true)});
			this.bmain.OptionsBar.AllowQuickCustomization = false;
			this.bmain.OptionsBar.DrawDragBorder = false;
			this.bmain.OptionsBar.MultiLine = true;
			this.bmain.OptionsBar.UseWholeRow = true;
			this.bmain.Text = "Custom 3";
			//
			//btnNeu
			//
			this.btnNeu.Caption = "Neu";
			this.btnNeu.Hint = "Neu";
			this.btnNeu.Id = 0;
			this.btnNeu.ImageIndex = 0;
			this.btnNeu.Name = "btnNeu";
			this.btnNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNeu_ItemClick);
			//
			//btnBearbeiten
			//
			this.btnBearbeiten.Caption = "Bearbeiten";
			this.btnBearbeiten.Hint = "Bearbeiten";
			this.btnBearbeiten.Id = 1;
			this.btnBearbeiten.ImageIndex = 1;
			this.btnBearbeiten.Name = "btnBearbeiten";
			this.btnBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeiten_ItemClick);
			//
			//btnLoeschen
			//
			this.btnLoeschen.Caption = "Löschen";
			this.btnLoeschen.Hint = "Löschen";
			this.btnLoeschen.Id = 2;
			this.btnLoeschen.ImageIndex = 2;
			this.btnLoeschen.Name = "btnLoeschen";
			this.btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);
			//
			//btnKopieren
			//
			this.btnKopieren.Caption = "Kopieren";
			this.btnKopieren.Glyph = ((System.Drawing.Image)(resources.GetObject("btnKopieren.Glyph")));
			this.btnKopieren.Id = 12;
			this.btnKopieren.Name = "btnKopieren";
			this.btnKopieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKopieren_ItemClick);
			//
			//btnErster
			//
			this.btnErster.Caption = "Erster";
			this.btnErster.Hint = "Erster";
			this.btnErster.Id = 3;
			this.btnErster.ImageIndex = 3;
			this.btnErster.Name = "btnErster";
			this.btnErster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnErster_ItemClick);
			//
			//btnVorheriger
			//
			this.btnVorheriger.Caption = "Vorheriger";
			this.btnVorheriger.Hint = "Vorheriger";
			this.btnVorheriger.Id = 4;
			this.btnVorheriger.ImageIndex = 4;
			this.btnVorheriger.Name = "btnVorheriger";
			this.btnVorheriger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVorheriger_ItemClick);
			//
			//btnNaechster
			//
			this.btnNaechster.Caption = "Nächster";
			this.btnNaechster.Hint = "Nächster";
			this.btnNaechster.Id = 5;
			this.btnNaechster.ImageIndex = 5;
			this.btnNaechster.Name = "btnNaechster";
			this.btnNaechster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaechster_ItemClick);
			//
			//btnLetzter
			//
			this.btnLetzter.Caption = "Letzter";
			this.btnLetzter.Hint = "Letzter";
			this.btnLetzter.Id = 6;
			this.btnLetzter.ImageIndex = 6;
			this.btnLetzter.Name = "btnLetzter";
			this.btnLetzter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLetzter_ItemClick);
			//
			//btnExtras
			//
			this.btnExtras.Caption = "Extras";
			this.btnExtras.Id = 8;
			this.btnExtras.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
				new LinkPersistInfo(this.btnExtras_aktivieren),
				new LinkPersistInfo(this.btnExtras_deaktivieren)});
			this.btnExtras.Name = "btnExtras";
			//
			//btnExtras_aktivieren
			//
			this.btnExtras_aktivieren.Caption = "Alle aktivieren";
			this.btnExtras_aktivieren.Id = 9;
			this.btnExtras_aktivieren.Name = "btnExtras_aktivieren";
			this.btnExtras_aktivieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExtras_aktivieren_ItemClick);
			//
			//btnExtras_deaktivieren
			//
			this.btnExtras_deaktivieren.Caption = "Alle deaktivieren";
			this.btnExtras_deaktivieren.Id = 10;
			this.btnExtras_deaktivieren.Name = "btnExtras_deaktivieren";
			this.btnExtras_deaktivieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExtras_deaktivieren_ItemClick);
			//
			//BarSubItem1
			//
			this.BarSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("BarSubItem1.Glyph")));
			this.BarSubItem1.Id = 13;
			this.BarSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
				new LinkPersistInfo(this.BarButtonItem2),
				new LinkPersistInfo(this.BarButtonItem3)});
			this.BarSubItem1.Name = "BarSubItem1";
			//
			//BarButtonItem2
			//
			this.BarButtonItem2.Caption = "Seitenvorschau";
			this.BarButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonItem2.Glyph")));
			this.BarButtonItem2.Id = 14;
			this.BarButtonItem2.Name = "BarButtonItem2";
			this.BarButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem2_ItemClick);
			//
			//BarButtonItem3
			//
			this.BarButtonItem3.Caption = "Drucken";
			this.BarButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("BarButtonItem3.Glyph")));
			this.BarButtonItem3.Id = 15;
			this.BarButtonItem3.Name = "BarButtonItem3";
			this.BarButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem3_ItemClick);
			//
			//btnBeenden
			//
			this.btnBeenden.Caption = "Beenden";
			this.btnBeenden.Hint = "Beenden";
			this.btnBeenden.Id = 7;
			this.btnBeenden.ImageIndex = 7;
			this.btnBeenden.Name = "btnBeenden";
			this.btnBeenden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeenden_ItemClick);
			//
			//ilBar
			//
			this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
			this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
			this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
			//
			//BarButtonItem1
			//
			this.BarButtonItem1.Caption = "BarButtonItem1";
			this.BarButtonItem1.Id = 11;
			this.BarButtonItem1.Name = "BarButtonItem1";
			//
			//pnlButtons
			//
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 373);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(728, 40);
			this.pnlButtons.TabIndex = 6;
			//
			//btnOk
			//
			this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
			this.btnOk.Location = new System.Drawing.Point(528, 3);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(96, 32);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Auswählen";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			//
			//btnAbbrechen
			//
			this.btnAbbrechen.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.Location = new System.Drawing.Point(632, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			//
			//Panel1
			//
			this.Panel1.Controls.Add(this.leKulturart);
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 34);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(728, 38);
			this.Panel1.TabIndex = 7;
			//
			//leKulturart
			//
			this.leKulturart.Location = new System.Drawing.Point(72, 8);
			this.leKulturart.Name = "leKulturart";
			this.leKulturart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leKulturart.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 20, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.leKulturart.Properties.DataSource = this.dtKulturarten;
			this.leKulturart.Properties.DisplayMember = "Bezeichnung";
			this.leKulturart.Properties.NullText = "Bitte Kulturart wählen";
			this.leKulturart.Properties.ValueMember = "ID";
			this.leKulturart.Size = new System.Drawing.Size(184, 20);
			this.leKulturart.TabIndex = 1;
			this.leKulturart.EditValueChanged += new System.EventHandler(this.LookUpEdit1_EditValueChanged);
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(8, 9);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(56, 16);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Kulturart:";
			//
			//formPSMSelect
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(728, 413);
			this.Controls.Add(this.grdPSM);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MinimizeBox = false;
			this.Name = "TFormPSMSelect";
			this.Text = "Pflanzenschutzmittel";
			this.Load += new System.EventHandler(this.formPSMSelect_Load);
			((System.ComponentModel.ISupportInitialize)(this.dtPSM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdPSM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvPSM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.leKulturart.Properties)).EndInit();
			base.ResumeLayout(false);
		}
		private void formPSMSelect_Load(object sender, System.EventArgs e)
		{
			// The OK/cancel panel exists only in selection mode; outside it, the Beenden toolbar
			// item closes the form instead.
			this.pnlButtons.Visible = this.bSelection;
			if (this.bSelection)
			{
				this.btnBeenden.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			}
			else
			{
				this.btnBeenden.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			}
			// comGrid gets no connection in InitializeComponent, so it must be attached here,
			// after the caller has had the chance to replace fbCon and before the first
			// RefreshGrid.
			this.daGrid.SelectCommand.Connection = this.fbCon;
			// The lookup table must be filled before EditValue is set, so that the initial ID can
			// be matched to a display text.
			this.refreshKulturarten();
			// Zero means no preset; the lookup then keeps its null text and the grid query runs
			// with the lookup's empty value.
			if (this.F_KulturartIDInit != 0)
			{
				this.leKulturart.EditValue = this.F_KulturartIDInit;
			}
			// Loads the rows for whatever culture type the lookup now holds.
			this.RefreshGrid();
		}
		private void grdPSM_DoubleClick(object sender, System.EventArgs e)
		{
			// The same gesture means "choose" in selection mode and "edit" otherwise; OK still
			// applies its own checks.
			if (this.bSelection)
			{
				this.btnOk_Click(this.btnOk, null);
			}
			else
			{
				this.btnBearbeiten_ItemClick(sender, null);
			}
		}
		private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// All four IDs set to zero open the editor for a new record. After the dialog closes,
			// the editor's ID fields are read back, so ReposGrid can focus the record that was
			// created.
			TFormPSMEdit formPSMEdit = new TFormPSMEdit();
			try
			{
				formPSMEdit.fbCon = this.fbCon;
				formPSMEdit.Owner = this;
				formPSMEdit.iPSMID = 0;
				formPSMEdit.iAnbauartID = 0;
				formPSMEdit.iKulturartID = 0;
				formPSMEdit.iIndikationID = 0;
				if (formPSMEdit.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
				{
					// The reload must come before ReposGrid, because the search only finds rows
					// that are already in the reloaded table.
					this.RefreshGrid();
					this.ReposGrid(formPSMEdit.iPSMID, formPSMEdit.iAnbauartID, formPSMEdit.iKulturartID, formPSMEdit.iIndikationID);
				}
			}
			finally
			{
				((System.IDisposable) formPSMEdit).Dispose();
			}
		}
		private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] SelectedRows = this.gvPSM.GetSelectedRows();
			// Requires a selection and a focused data row; a focused group row has no key values,
			// so nothing happens.
			if (SelectedRows != null && SelectedRows.Length > 0 && this.gvPSM.IsDataRow(this.gvPSM.FocusedRowHandle))
			{
				TFormPSMEdit formPSMEdit = new TFormPSMEdit();
				try
				{
					formPSMEdit.fbCon = this.fbCon;
					formPSMEdit.Owner = this;
					formPSMEdit.iPSMID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ID");
					formPSMEdit.iAnbauartID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ANBAUARTID");
					formPSMEdit.iKulturartID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "KULTURARTID");
					formPSMEdit.iIndikationID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "INDIKATIONID");
					// Any result other than Cancel counts as saved and triggers a reload and
					// refocus.
					if (formPSMEdit.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
					{
						this.RefreshGrid();
						this.ReposGrid(formPSMEdit.iPSMID, formPSMEdit.iAnbauartID, formPSMEdit.iKulturartID, formPSMEdit.iIndikationID);
					}
				}
				finally
				{
					((System.IDisposable) formPSMEdit).Dispose();
				}
			}
		}
		private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] SelectedRows = this.gvPSM.GetSelectedRows();
			// The confirmation box defaults to No, and the delete runs only when the answer is not
			// No.
			if (SelectedRows != null && SelectedRows.Length > 0 && this.gvPSM.IsDataRow(this.gvPSM.FocusedRowHandle) && System.Windows.Forms.MessageBox.Show("Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.No)
			{
				FbCommand cmdTemp = new FbCommand();
				try
				{
					cmdTemp.Connection = this.fbCon;
					// Step one removes only the exact four-key combination of the focused row.
					cmdTemp.CommandText = "DELETE FROM PSM_AA_KA_Indikationen WHERE PSMID = @ID AND ANBAUARTID = @ANBAUARTID AND KULTURARTID = @KULTURARTID AND INDIKATIONID = @INDIKATIONID";
					cmdTemp.Prepare();
					cmdTemp.Parameters.Add("@ID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ID");
					cmdTemp.Parameters.Add("@ANBAUARTID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ANBAUARTID");
					cmdTemp.Parameters.Add("@KULTURARTID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "KULTURARTID");
					cmdTemp.Parameters.Add("@INDIKATIONID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "INDIKATIONID");
					cmdTemp.ExecuteReader().Close();
					// Step two removes the PSM/Anbauart/Kulturart link only when no indication row
					// is left for it. For example, if PSM 5 has indications 7 and 8 under one
					// culture type, deleting indication 7 keeps this link because 8 still refers
					// to it.
					cmdTemp.CommandText = "DELETE FROM PSM_AA_KULTURARTEN PAK WHERE PSMID = @ID AND ANBAUARTID = @ANBAUARTID AND KULTURARTID = @KULTURARTID AND NOT EXISTS(SELECT PSMID FROM PSM_AA_KA_Indikationen PAKI WHERE              PAKI.PSMID = PAK.PSMID AND              PAKI.ANBAUARTID = PAK.ANBAUARTID AND              PAKI.KULTURARTID = PAK.KULTURARTID)";
					// Each statement takes a different parameter set, so the collection is cleared
					// and rebuilt from the focused row before each one.
					cmdTemp.Parameters.Clear();
					cmdTemp.Parameters.Add("@ID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ID");
					cmdTemp.Parameters.Add("@ANBAUARTID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ANBAUARTID");
					cmdTemp.Parameters.Add("@KULTURARTID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "KULTURARTID");
					cmdTemp.ExecuteNonQuery();
					// Step three removes the Anbauart link once no culture-type link remains,
					// relying on step two having already run.
					cmdTemp.CommandText = "DELETE FROM PSM_ANBAUARTEN PA WHERE PSMID = @ID AND ANBAUARTID = @ANBAUARTID AND NOT EXISTS(SELECT PSMID FROM PSM_AA_KULTURARTEN PAK WHERE              PAK.PSMID = PA.PSMID AND              PAK.ANBAUARTID = PA.ANBAUARTID) ";
					cmdTemp.Parameters.Clear();
					cmdTemp.Parameters.Add("@ID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ID");
					cmdTemp.Parameters.Add("@ANBAUARTID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ANBAUARTID");
					cmdTemp.ExecuteNonQuery();
					// Last, the product itself is deleted only when it has no Anbauart link left.
					// The order of the four statements is what makes each NOT EXISTS see the
					// earlier deletions.
					cmdTemp.CommandText = "DELETE FROM PSM P WHERE ID = @ID AND NOT EXISTS(SELECT PSMID FROM PSM_ANBAUARTEN PA WHERE              PA.PSMID = P.ID) ";
					cmdTemp.Parameters.Clear();
					cmdTemp.Parameters.Add("@ID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ID");
					cmdTemp.ExecuteNonQuery();
					this.RefreshGrid();
				}
				finally
				{
					((System.IDisposable) cmdTemp).Dispose();
				}
			}
		}
		/// <summary>
		/// The four navigation handlers pass the grid view and a direction to the shared
		/// MoveGridPosition helper.
		/// </summary>
		private void btnErster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvPSM, UnitCommon.TGridPosition.gpFirst);
		}
		private void btnVorheriger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvPSM, UnitCommon.TGridPosition.gpPrev);
		}
		private void btnNaechster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvPSM, UnitCommon.TGridPosition.gpNext);
		}
		private void btnLetzter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvPSM, UnitCommon.TGridPosition.gpLast);
		}
		private void btnBeenden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Setting DialogResult closes a modally shown form; this item is visible only outside
			// selection mode.
			base.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		private void btnExtras_aktivieren_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// "All" here means the rows loaded for the current culture type, as handled in
			// SetAktiv.
			if (System.Windows.Forms.MessageBox.Show(this, "Sind Sie sicher, dass Sie alle Pflanzenschutzmittel, die in der aktuellen Ansicht angezeigt werden, AKTIVIEREN möchten?", "Frage", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				this.SetAktiv(true);
			}
		}
		private void btnExtras_deaktivieren_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show(this, "Sind Sie sicher, dass Sie alle Pflanzenschutzmittel, die in der aktuellen Ansicht angezeigt werden, DEAKTIVIEREN möchten?", "Frage", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				this.SetAktiv(false);
			}
		}
		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			// Cancel leaves the iOut fields untouched.
			base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			int[] SelectedRows = this.gvPSM.GetSelectedRows();
			// Selection succeeds only for a focused data row whose combination passes
			// CheckGeprueft. A failed check has already shown its own message, and the form stays
			// open.
			if (SelectedRows != null && SelectedRows.Length > 0 && this.gvPSM.IsDataRow(this.gvPSM.FocusedRowHandle) && this.CheckGeprueft(UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ID"), UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ANBAUARTID"), UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "KULTURARTID"), UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "INDIKATIONID")))
			{
				this.iOutPSMID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ID");
				// ANBAUARTID is stored as the TAnbauarten enum, cast directly from its integer
				// value.
				this.iOutAnbauartID = (UnitCommon.TAnbauarten) UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ANBAUARTID");
				this.iOutKulturartID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "KULTURARTID");
				this.iOutIndikationID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "INDIKATIONID");
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}
		private void btnKopieren_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] SelectedRows = this.gvPSM.GetSelectedRows();
			if (SelectedRows != null && SelectedRows.Length > 0 && this.gvPSM.IsDataRow(this.gvPSM.FocusedRowHandle))
			{
				TFormPSMEdit formPSMEdit = new TFormPSMEdit();
				try
				{
					formPSMEdit.fbCon = this.fbCon;
					formPSMEdit.Owner = this;
					formPSMEdit.iPSMID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ID");
					formPSMEdit.iAnbauartID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "ANBAUARTID");
					formPSMEdit.iKulturartID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "KULTURARTID");
					formPSMEdit.iIndikationID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvPSM, "INDIKATIONID");
					// Same inputs as editing, but ShowAsCopy tells the editor to treat the row as
					// a template. The IDs read back afterwards are then used for refocusing.
					formPSMEdit.ShowAsCopy = true;
					if (formPSMEdit.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
					{
						this.RefreshGrid();
						this.ReposGrid(formPSMEdit.iPSMID, formPSMEdit.iAnbauartID, formPSMEdit.iKulturartID, formPSMEdit.iIndikationID);
					}
				}
				finally
				{
					((System.IDisposable) formPSMEdit).Dispose();
				}
			}
		}
		private void BarButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// true opens the report viewer as a preview; Print(false) below sends it straight to
			// the printer.
			this.Print(true);
		}
		private void BarButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Print(false);
		}
		private void LookUpEdit1_EditValueChanged(object sender, System.EventArgs e)
		{
			// Each change of the culture-type lookup reloads the grid for the new ID.
			this.RefreshGrid();
		}
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				// The components container owns the items created with it, such as bmMain and
				// ilBar.
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		/// <summary>
		/// The report gets its data from the V_PSM and EINHEITEN tables through TPaulCommon,
		/// not from the rows shown in the grid. bVorschau chooses between an on-screen preview and
		/// direct printing.
		/// </summary>
		internal void Print(bool bVorschau)
		{
			TFormReportViewer formReportViewer = new TFormReportViewer();
			UnitPaulCommon.TPaulCommon mibelioCommon = new UnitPaulCommon.TPaulCommon(this.fbCon);
			try
			{
				// The report file is the common report folder joined with a file name taken from a
				// resource string.
				formReportViewer.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsReportStammdatenPSM");
				string[] tables = new string[2];
				tables[0] = "V_PSM";
				tables[1] = "EINHEITEN";
				formReportViewer.DataSource = mibelioCommon.GetDataSetWithTables(tables);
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
				((System.IDisposable) formReportViewer).Dispose();
				// TPaulCommon is released with Free rather than Dispose.
				mibelioCommon.Free();
			}
		}
		/// <summary>
		/// Sets PSM.AKTIV for every product listed in the view. Because a product can appear in
		/// several rows (one per Anbauart, culture type and indication), the same ID may be updated
		/// more than once with the same value.
		/// </summary>
		internal void SetAktiv(bool bAktiv)
		{
			FbCommand cmd = new FbCommand();
			UnitFormStatus.TFormStatus formStatus = new UnitFormStatus.TFormStatus();
			try
			{
				formStatus.lText.Text = "Bitte warten...";
				formStatus.Show();
				// DoEvents lets the status window paint before the update loop blocks the UI
				// thread.
				System.Windows.Forms.Application.DoEvents();
				
				cmd.Connection = this.fbCon;
				cmd.CommandText = "UPDATE PSM SET AKTIV = @AKTIV WHERE ID = @ID";
				// One prepared command serves every row; only the @ID value changes inside the
				// loop.
				cmd.Prepare();

				if (bAktiv) {
					cmd.Parameters.Add("@AKTIV", FbDbType.Integer).Value = (byte) 1;
				} else {
					cmd.Parameters.Add("@AKTIV", FbDbType.Integer).Value = (byte) 0;
				}
				// @ID is added without a value; the loop fills it in for each row.
				cmd.Parameters.Add("@ID", FbDbType.Integer);
				int Row;
				// DataRowCount counts the data rows of the view, not of the underlying table. Rows hidden
				// by a filter are left unchanged.
				int LastRow = this.gvPSM.DataRowCount - 1;
				for (Row = 0; Row <= LastRow; Row += 1)
				{
					// A row's ID cell is converted through its string form, so an empty cell would
					// make int.Parse throw and end the loop.
					int Id = int.Parse(this.gvPSM.GetRowCellValue(Row, "ID").ToString());
					cmd.Parameters["@ID"].Value = Id;
					cmd.ExecuteNonQuery();
				}
			}
			finally
			{
				((System.IDisposable) cmd).Dispose();
				((System.IDisposable) formStatus).Dispose();
				// The reload runs in finally, so updates made before an exception still appear in
				// the grid.
				this.RefreshGrid();
			}
		}
		/// <summary>
		/// Finds and focuses the first row matching all four keys, for example 12/1/3/7. A row with
		/// the same product but indication 8 is passed over. If the editor changed the culture
		/// type, no row of the filtered grid matches and the focus stays where it was.
		/// </summary>
		internal void ReposGrid(int iPSMID, int iAnbauartID, int iKulturartID, int iIndikationID)
		{
			int Row = 0;
			bool Found = false;
			while (!Found && Row <= this.gvPSM.RowCount - 1)
			{
				// ConvertInt turns the object cell values into integers before comparing them.
				if (UnitCommon.Units.UnitCommon.ConvertInt(this.gvPSM.GetRowCellValue(Row, "ID")) == iPSMID && UnitCommon.Units.UnitCommon.ConvertInt(this.gvPSM.GetRowCellValue(Row, "ANBAUARTID")) == iAnbauartID && UnitCommon.Units.UnitCommon.ConvertInt(this.gvPSM.GetRowCellValue(Row, "KULTURARTID")) == iKulturartID && UnitCommon.Units.UnitCommon.ConvertInt(this.gvPSM.GetRowCellValue(Row, "INDIKATIONID")) == iIndikationID)
				{
					this.gvPSM.FocusedRowHandle = Row;
					Found = true;
				}
				Row++;
			}
		}
		/// <summary>
		/// Returns false only when the check is switched on, a matching indication row exists and
		/// its GEPRUEFT value is 0. A disabled setting or a missing row both give true.
		/// </summary>
		internal bool CheckGeprueft(int iPSMID, int iAnbauartID, int iKulturartID, int iIndikationID)
		{
			FbCommand cmdLocal = null;
			Borland.Vcl.TIniFile ini;
			FbDataReader rdrLocal = null;
			bool Result = true;
			ini = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			try
			{
				// The ini switch defaults to true, so the check runs unless it is explicitly
				// turned off.
				if (ini.ReadBool(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionBuchungen"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSBPSMPruefung"), true))
				{
					cmdLocal = new FbCommand();
					cmdLocal.Connection = this.fbCon;
					cmdLocal.CommandText = "SELECT GEPRUEFT FROM PSM_AA_KA_INDIKATIONEN WHERE PSMID = @PSMID AND       ANBAUARTID = @ANBAUARtID AND       KULTURARTID = @KULTURARTID AND       INDIKATIONID = @INDIKATIONID";
					cmdLocal.Prepare();
					cmdLocal.Parameters.Add("@PSMID", FbDbType.Integer).Value = iPSMID;
					cmdLocal.Parameters.Add("@ANBAUARTID", FbDbType.Integer).Value = iAnbauartID;
					cmdLocal.Parameters.Add("@KULTURARTID", FbDbType.Integer).Value = iKulturartID;
					cmdLocal.Parameters.Add("@INDIKATIONID", FbDbType.Integer).Value = iIndikationID;
					rdrLocal = cmdLocal.ExecuteReader();
					// GEPRUEFT is read as a 16-bit integer, in line with the short-typed GEPRUEFT
					// column in dtPSM.
					if (rdrLocal.Read() && rdrLocal.GetInt16(0) == 0)
					{
						System.Windows.Forms.MessageBox.Show(this, "Das Pflanzenschutzmittel ist nicht als \"geprüft\" markiert!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						Result = false;
					}
					rdrLocal.Close();
				}
			}
			finally
			{
				((Borland.Vcl.TCustomIniFile) ini).Free();
				// cmdLocal and rdrLocal stay null when the check is switched off, hence the
				// guards.
				if (cmdLocal != null)
				{
					((System.IDisposable) cmdLocal).Dispose();
				}
				if (rdrLocal != null)
				{
					((System.IDisposable) rdrLocal).Dispose();
				}
			}
			return Result;
		}
		public TFormPSMSelect()
		{
			this.InitializeComponent();
			// Forms start in management mode; a caller sets bSelection to true after construction
			// to use the form as a picker.
			this.bSelection = false;
		}
		public void RefreshGrid()
		{
			UnitFormStatus.TFormStatus formStatus = new UnitFormStatus.TFormStatus();
			try
			{
				formStatus.lText.Text = "Die Pflanzenschutzmittel werden geladen...";
				formStatus.Show();
				System.Windows.Forms.Application.DoEvents();
				// dtPSM has no primary key, so Fill would append duplicate rows without this
				// clear.
				this.dtPSM.Clear();
				// The parameter name must match the one added in InitializeComponent. The value is
				// the lookup's ValueMember, the culture-type ID.
				this.daGrid.SelectCommand.Parameters["@KULTURARTID"].Value = this.leKulturart.EditValue;
				((DbDataAdapter) this.daGrid).Fill(this.dtPSM);
				// The status window is closed on success; Dispose in finally also removes it if
				// Fill throws.
				formStatus.Close();
			}
			finally
			{
				((System.IDisposable) formStatus).Dispose();
			}
		}
		public void refreshKulturarten()
		{
			// The table is emptied before refilling, for the same no-key reason as in RefreshGrid.
			// All culture types are loaded unsorted.
			this.dtKulturarten.Clear();
			FbDataAdapter kulturartenAdapter = new FbDataAdapter("SELECT ID, NR, BEZEICHNUNG FROM KULTURARTEN", this.fbCon);
			try
			{
				((DbDataAdapter) kulturartenAdapter).Fill(this.dtKulturarten);
			}
			finally
			{
				((System.IDisposable) kulturartenAdapter).Dispose();
			}
		}
		/// <summary>
		/// Hidden from the designer; it must be set before the form loads, because only Load reads
		/// it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public int KulturartIDInit
		{
			get
			{
				int result = this.F_KulturartIDInit;
				return result;
			}
			set
			{
				this.F_KulturartIDInit = value;
			}
		}
		static TFormPSMSelect()
		{
			// Runs the static initializer of the UnitFormPSMSelect unit type before this form type
			// is first used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormPSMSelect.Units.UnitFormPSMSelect).TypeHandle);
		}
	}
}
