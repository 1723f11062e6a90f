/*
 * Edits one plant-protection product (table PSM), one indication row for it keyed by product,
 * cultivation, crop type and indication, and the product's list of active ingredients. The public
 * fields fbCon, iPSMID, iAnbauartID, iKulturartID and iIndikationID must be set before the form
 * loads, because FormPSMEdit_Load reads them to bind the select commands, fill the lookups and
 * load stored values. The save button runs CheckEingaben and then Save. Save calls SavePSM, then
 * the two link helpers, then writes the indication row and calls UpdateFET; for a "before sowing"
 * product it calls DeleteVorSaat instead. After a successful save the id fields hold the key that
 * was written, so a later save updates that row. Leaving the general tab also validates and saves,
 * so the ingredient dialogs always get a stored product id.
 */
namespace UnitFormPSMEdit
{
	using System;
	using Borland.Delphi;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views;
	using FirebirdSql.Data.FirebirdClient;
	
	/// <summary>
	/// The attribute ties the form to the unit UnitFormPSMEdit, whose holder class the static
	/// constructor below initializes.
	/// </summary>
	[global::Borland.Delphi.TUnitNameAttribute("UnitFormPSMEdit")]
	public class TFormPSMEdit : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.Container Components;
		
		private Label Label8;
		
		private Label Label26;
		
		private System.Windows.Forms.Panel pnlButtons;
		
		private DevExpress.XtraEditors.SimpleButton btnSpeichern;
		
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		
		/// <summary>
		/// Backing field of ShowAsCopy. When true, Load gives the form a fresh number and clears
		/// the ids after reading, and SavePSM skips its lookup by name, so the save inserts a
		/// separate product.
		/// </summary>
		internal bool F_ShowAsCopy;
		
		private Label Label1;
		
		private Label Label2;
		
		private Label Label3;
		
		private Label Label4;
		
		private DevExpress.XtraEditors.TextEdit txtBezeichnung;
		
		private DevExpress.XtraEditors.CheckEdit cbAktiv;
		
		private DevExpress.XtraEditors.CheckEdit cbMobil;
		
		/// <summary>
		/// Single connection used by every command of the form and by the dialogs it opens.
		/// InitializeComponent stores a new FbConnection here, and FormPSMEdit_Load binds whatever
		/// value the field holds at that moment to each select command.
		/// </summary>
		public FbConnection fbCon;
		
		private Label Label5;
		
		private Label Label6;
		
		private Label Label7;
		
		private Label Label9;
		
		private Label Label10;
		
		private Label Label11;
		
		private Label Label12;
		
		private Label Label13;
		
		private DevExpress.XtraEditors.TextEdit txtWartezeit;
		
		private DevExpress.XtraEditors.TextEdit txtAufwandmenge;
		
		private DevExpress.XtraEditors.TextEdit txtBienengefaehrlichkeit;
		
		private DevExpress.XtraEditors.TextEdit txtAbstandAuf;
		
		private DevExpress.XtraEditors.TextEdit txtBemerkung;
		
		private DevExpress.XtraEditors.TextEdit txtAuflagen;
		
		private Label Label14;
		
		private Label Label15;
		
		private Label Label16;
		
		private Label Label17;
		
		private Label Label18;
		
		private Label Label19;
		
		private Label Label20;
		
		private DevExpress.XtraEditors.TextEdit txtArtikelnummer;
		
		private DevExpress.XtraEditors.TextEdit txtLateinisch;
		
		private DevExpress.XtraEditors.TextEdit txtAnwendung;
		
		private DevExpress.XtraEditors.TextEdit txtListe;
		
		private DevExpress.XtraEditors.TextEdit txtKommentar;
		
		private Label Label21;
		
		private Label Label22;
		
		private Label Label23;
		
		private Label Label24;
		
		private Label Label25;
		
		private DevExpress.XtraEditors.TextEdit txtAnwendungstermin;
		
		private DevExpress.XtraEditors.TextEdit txtAnwendungshaeufigkeit;
		
		private DevExpress.XtraEditors.TextEdit txtGefahrenzeichen;
		
		private DevExpress.XtraEditors.DateEdit deZulassungVon;
		
		private DevExpress.XtraEditors.DateEdit deZulassungBis;
		
		/// <summary>
		/// One units table feeds three lookups: waiting-period unit, application-quantity unit and
		/// actual application unit. Refilling it affects all three at once.
		/// </summary>
		private DataSet dsEinheiten;
		
		private DataTable dtEinheiten;
		
		private DataColumn DataColumn1;
		
		private DataColumn DataColumn2;
		
		private DataColumn DataColumn3;
		
		private DevExpress.XtraEditors.SimpleButton btnStammdatenEinheit;
		
		private DevExpress.XtraEditors.LookUpEdit cboWartezeitEinheit;
		
		/// <summary>
		/// Each lookup table has an adapter whose select command gets its SQL in
		/// InitializeComponent and its connection only in FormPSMEdit_Load.
		/// </summary>
		private FbDataAdapter daEinheiten;
		
		private FbCommand comEinheiten;
		
		private FbCommand FbCommand2;
		
		private FbCommand FbCommand3;
		
		private FbCommand FbCommand4;
		
		private DevExpress.XtraEditors.LookUpEdit cboWirkstoffbereich;
		
		private DataSet dsWirkstoffbereiche;
		
		private DataTable dtWirkstoffbereiche;
		
		private DataColumn DataColumn4;
		
		private DataColumn DataColumn5;
		
		private DataColumn DataColumn6;
		
		private DevExpress.XtraEditors.SimpleButton btnWirkstoffbereicheStammdaten;
		
		private FbDataAdapter daWirkstoffbereiche;
		
		private FbCommand comWirkstoffbereiche;
		
		private FbCommand FbCommand5;
		
		private FbCommand FbCommand6;
		
		private FbCommand FbCommand7;
		
		private DataSet dsAnbauarten;
		
		private DataTable dtAnbauarten;
		
		private DataColumn DataColumn7;
		
		private DataColumn DataColumn8;
		
		private DataColumn DataColumn9;
		
		private FbCommand FbCommand8;
		
		private FbCommand FbCommand9;
		
		private FbCommand FbCommand10;
		
		private DevExpress.XtraEditors.LookUpEdit cboAnbauart;
		
		private FbCommand FbCommand11;
		
		private FbCommand FbCommand12;
		
		private FbCommand FbCommand13;
		
		private TabControl tcMain;
		
		private TabPage tpAllgemein;
		
		private TabPage tpWirkstoffe;
		
		/// <summary>
		/// Lists the ingredients of iPSMID. The grid view is not editable; changes go through the
		/// toolbar dialogs and RefreshWirkstoffe.
		/// </summary>
		private DevExpress.XtraGrid.GridControl grdWirkstoffe;
		
		private FbDataAdapter daWirkstoffe;
		
		private FbCommand comWirkstoffe;
		
		private FbCommand FbCommand14;
		
		private FbCommand FbCommand15;
		
		private FbCommand FbCommand16;
		
		private DataSet dsWirkstoffe;
		
		private DataTable dtWirkstoffe;
		
		private DataColumn DataColumn12;
		
		private DataColumn DataColumn13;
		
		private DataColumn DataColumn14;
		
		private DataColumn DataColumn15;
		
		private DataColumn DataColumn16;
		
		private DataColumn DataColumn17;
		
		private DataSet dsKulturarten;
		
		private DataTable dtKulturarten;
		
		private DataColumn DataColumn21;
		
		private DataColumn DataColumn22;
		
		private DataColumn DataColumn23;
		
		private FbDataAdapter daKulturarten;
		
		private FbCommand comKulturarten;
		
		private FbCommand FbCommand17;
		
		private FbCommand FbCommand18;
		
		private FbCommand FbCommand19;
		
		private DataSet dsIndikationen;
		
		private DataTable dtIndikationen;
		
		private DataColumn DataColumn24;
		
		private DataColumn DataColumn25;
		
		private DataColumn DataColumn26;
		
		private FbDataAdapter daIndikationen;
		
		private FbCommand comIndikationen;
		
		private FbCommand FbCommand20;
		
		private FbCommand FbCommand21;
		
		private FbCommand FbCommand22;
		
		private DevExpress.XtraEditors.LookUpEdit cboIndikation;
		
		private Label Label27;
		
		private DevExpress.XtraEditors.SimpleButton btnStammdatenIndikationen;
		
		private DevExpress.XtraEditors.LookUpEdit cboKulturart;
		
		private Label Label29;
		
		private DevExpress.XtraEditors.SimpleButton btnStammdatenKulturarten;
		
		private DataSet dsStati;
		
		private DataTable dtStati;
		
		private DataColumn DataColumn27;
		
		private DataColumn DataColumn28;
		
		private FbDataAdapter daStati;
		
		private FbCommand comStati;
		
		private FbCommand FbCommand23;
		
		private FbCommand FbCommand24;
		
		private FbCommand FbCommand25;
		
		private DevExpress.XtraEditors.LookUpEdit cboStatus;
		
		private DevExpress.XtraEditors.SimpleButton btnStammdatenEinheitenAufwandmenge;
		
		private DevExpress.XtraEditors.LookUpEdit cboAufwandmengeEinheit;
		
		private Label Label30;
		
		private DataColumn DataColumn10;
		
		private DataColumn DataColumn11;
		
		private DevExpress.XtraEditors.TextEdit txtPreis;
		
		private DevExpress.XtraGrid.Views.Grid.GridView gvWirkstoffe;
		
		private GridColumn colID;
		
		private GridColumn colWirkstoff;
		
		private GridColumn colEinheit_Menge;
		
		private GridColumn colBezeichnung_Menge;
		
		private GridColumn colzulaessigehoechstmenge;
		
		private GridColumn colEinheit_hoechstmenge;
		
		private GridColumn colBEZEICHNUNG_HOECHSTMENGE;
		
		private GridColumn colMenge;
		
		/// <summary>
		/// Toolbar of the ingredients tab. Its print and close buttons are hidden, and its new,
		/// edit, delete and four navigation buttons are wired in InitializeComponent.
		/// </summary>
		private UnitucToolbar.TucToolbar tbWirkstoffe;
		
		/// <summary>
		/// Product id, 0 while the product is not stored. SavePSM fills it, copy mode resets it to
		/// 0 at the end of Load, and the ingredient dialogs, deletes and harvest-date recalculation
		/// are all keyed by it.
		/// </summary>
		public int iPSMID;
		
		private DevExpress.XtraEditors.TextEdit txtNummer;
		
		/// <summary>
		/// With iKulturartID and iIndikationID, this is the key of the indication row shown in the
		/// form. Save uses them as the old key in its UPDATE and then overwrites them with the
		/// values just saved. All three are 0 when no row is loaded.
		/// </summary>
		public int iAnbauartID;
		
		public int iKulturartID;
		
		/// <summary>
		/// A value of 0 sends Save down the INSERT path and makes tcMain_SelectedIndexChanged save
		/// before another tab is shown.
		/// </summary>
		public int iIndikationID;
		
		private DevExpress.XtraEditors.CheckEdit cbGeprueft;
		
		private Label Label28;
		
		/// <summary>
		/// Chooses AUFWANDART 1 ("pro ha"). It starts checked, and Load sets it again before
		/// reading the indication row.
		/// </summary>
		private RadioButton rbAufwandartProHa;
		
		private RadioButton rbAufwandartProHaKronenhoehe;
		
		private Panel Panel1;
		
		private Label Label31;
		
		private DevExpress.XtraEditors.SimpleButton btnStammdatenEinheitenTaet;
		
		private DevExpress.XtraEditors.LookUpEdit cboTatsaechlicheEinheitAufwandmenge;
		
		private Label lEinheit;
		
		/// <summary>
		/// The "before sowing" switch. When checked, CheckEingaben skips the indication fields,
		/// Save deletes the product's indication data, and chkVorSaat_EditValueChanged locks those
		/// fields.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkVorSaat;
		
		/// <summary>
		/// Builds the controls, the in-memory lookup tables and their adapters, and wires every
		/// event handler. Each select command gets its fixed SQL text here but no connection. Every
		/// BeginInit and SuspendLayout at the top is matched by an EndInit or ResumeLayout at the
		/// bottom, so bindings and layout are applied once after all settings are in place.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormPSMEdit));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsEinheiten = new System.Data.DataSet();
			this.dtEinheiten = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.daEinheiten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comEinheiten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.dtWirkstoffbereiche = new System.Data.DataTable();
			this.DataColumn4 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.DataColumn6 = new System.Data.DataColumn();
			this.dsWirkstoffbereiche = new System.Data.DataSet();
			this.daWirkstoffbereiche = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comWirkstoffbereiche = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.dsAnbauarten = new System.Data.DataSet();
			this.dtAnbauarten = new System.Data.DataTable();
			this.DataColumn7 = new System.Data.DataColumn();
			this.DataColumn8 = new System.Data.DataColumn();
			this.DataColumn9 = new System.Data.DataColumn();
			this.FbCommand8 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand9 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand10 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand11 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand12 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand13 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.tcMain = new System.Windows.Forms.TabControl();
			this.tpAllgemein = new System.Windows.Forms.TabPage();
			this.chkVorSaat = new DevExpress.XtraEditors.CheckEdit();
			this.lEinheit = new System.Windows.Forms.Label();
			this.btnStammdatenEinheitenTaet = new DevExpress.XtraEditors.SimpleButton();
			this.cboTatsaechlicheEinheitAufwandmenge = new DevExpress.XtraEditors.LookUpEdit();
			this.Label31 = new System.Windows.Forms.Label();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.rbAufwandartProHa = new System.Windows.Forms.RadioButton();
			this.rbAufwandartProHaKronenhoehe = new System.Windows.Forms.RadioButton();
			this.Label28 = new System.Windows.Forms.Label();
			this.cbGeprueft = new DevExpress.XtraEditors.CheckEdit();
			this.Label26 = new System.Windows.Forms.Label();
			this.txtNummer = new DevExpress.XtraEditors.TextEdit();
			this.Label8 = new System.Windows.Forms.Label();
			this.btnStammdatenEinheitenAufwandmenge = new DevExpress.XtraEditors.SimpleButton();
			this.cboAufwandmengeEinheit = new DevExpress.XtraEditors.LookUpEdit();
			this.Label30 = new System.Windows.Forms.Label();
			this.cboStatus = new DevExpress.XtraEditors.LookUpEdit();
			this.dtStati = new System.Data.DataTable();
			this.DataColumn27 = new System.Data.DataColumn();
			this.DataColumn28 = new System.Data.DataColumn();
			this.btnStammdatenKulturarten = new DevExpress.XtraEditors.SimpleButton();
			this.cboKulturart = new DevExpress.XtraEditors.LookUpEdit();
			this.dtKulturarten = new System.Data.DataTable();
			this.DataColumn21 = new System.Data.DataColumn();
			this.DataColumn22 = new System.Data.DataColumn();
			this.DataColumn23 = new System.Data.DataColumn();
			this.Label29 = new System.Windows.Forms.Label();
			this.btnStammdatenIndikationen = new DevExpress.XtraEditors.SimpleButton();
			this.Label27 = new System.Windows.Forms.Label();
			this.cboIndikation = new DevExpress.XtraEditors.LookUpEdit();
			this.dtIndikationen = new System.Data.DataTable();
			this.DataColumn24 = new System.Data.DataColumn();
			this.DataColumn25 = new System.Data.DataColumn();
			this.DataColumn26 = new System.Data.DataColumn();
			this.cboAnbauart = new DevExpress.XtraEditors.LookUpEdit();
			this.btnWirkstoffbereicheStammdaten = new DevExpress.XtraEditors.SimpleButton();
			this.cboWirkstoffbereich = new DevExpress.XtraEditors.LookUpEdit();
			this.btnStammdatenEinheit = new DevExpress.XtraEditors.SimpleButton();
			this.cboWartezeitEinheit = new DevExpress.XtraEditors.LookUpEdit();
			this.deZulassungBis = new DevExpress.XtraEditors.DateEdit();
			this.deZulassungVon = new DevExpress.XtraEditors.DateEdit();
			this.txtGefahrenzeichen = new DevExpress.XtraEditors.TextEdit();
			this.txtAnwendungshaeufigkeit = new DevExpress.XtraEditors.TextEdit();
			this.txtAnwendungstermin = new DevExpress.XtraEditors.TextEdit();
			this.txtPreis = new DevExpress.XtraEditors.TextEdit();
			this.Label25 = new System.Windows.Forms.Label();
			this.Label24 = new System.Windows.Forms.Label();
			this.Label23 = new System.Windows.Forms.Label();
			this.Label22 = new System.Windows.Forms.Label();
			this.Label21 = new System.Windows.Forms.Label();
			this.txtKommentar = new DevExpress.XtraEditors.TextEdit();
			this.txtListe = new DevExpress.XtraEditors.TextEdit();
			this.txtAnwendung = new DevExpress.XtraEditors.TextEdit();
			this.txtLateinisch = new DevExpress.XtraEditors.TextEdit();
			this.txtArtikelnummer = new DevExpress.XtraEditors.TextEdit();
			this.Label20 = new System.Windows.Forms.Label();
			this.Label19 = new System.Windows.Forms.Label();
			this.Label18 = new System.Windows.Forms.Label();
			this.Label17 = new System.Windows.Forms.Label();
			this.Label16 = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this.txtAuflagen = new DevExpress.XtraEditors.TextEdit();
			this.txtBemerkung = new DevExpress.XtraEditors.TextEdit();
			this.txtAbstandAuf = new DevExpress.XtraEditors.TextEdit();
			this.txtBienengefaehrlichkeit = new DevExpress.XtraEditors.TextEdit();
			this.txtAufwandmenge = new DevExpress.XtraEditors.TextEdit();
			this.txtWartezeit = new DevExpress.XtraEditors.TextEdit();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.cbMobil = new DevExpress.XtraEditors.CheckEdit();
			this.cbAktiv = new DevExpress.XtraEditors.CheckEdit();
			this.txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.tpWirkstoffe = new System.Windows.Forms.TabPage();
			this.grdWirkstoffe = new DevExpress.XtraGrid.GridControl();
			this.dtWirkstoffe = new System.Data.DataTable();
			this.DataColumn10 = new System.Data.DataColumn();
			this.DataColumn11 = new System.Data.DataColumn();
			this.DataColumn12 = new System.Data.DataColumn();
			this.DataColumn13 = new System.Data.DataColumn();
			this.DataColumn14 = new System.Data.DataColumn();
			this.DataColumn15 = new System.Data.DataColumn();
			this.DataColumn16 = new System.Data.DataColumn();
			this.DataColumn17 = new System.Data.DataColumn();
			this.gvWirkstoffe = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWirkstoff = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEinheit_Menge = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBezeichnung_Menge = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colzulaessigehoechstmenge = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEinheit_hoechstmenge = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBEZEICHNUNG_HOECHSTMENGE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMenge = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tbWirkstoffe = new UnitucToolbar.TucToolbar();
			this.dsWirkstoffe = new System.Data.DataSet();
			this.dsIndikationen = new System.Data.DataSet();
			this.dsKulturarten = new System.Data.DataSet();
			this.daWirkstoffe = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comWirkstoffe = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand14 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand15 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand16 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daKulturarten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comKulturarten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand17 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand18 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand19 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daIndikationen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comIndikationen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand20 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand21 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand22 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.dsStati = new System.Data.DataSet();
			this.daStati = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comStati = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand23 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand24 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand25 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsEinheiten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEinheiten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtWirkstoffbereiche)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsWirkstoffbereiche)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsAnbauarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtAnbauarten)).BeginInit();
			this.tcMain.SuspendLayout();
			this.tpAllgemein.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkVorSaat.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboTatsaechlicheEinheitAufwandmenge.Properties)).BeginInit();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbGeprueft.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboAufwandmengeEinheit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtStati)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboKulturart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboIndikation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtIndikationen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboAnbauart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboWirkstoffbereich.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboWartezeitEinheit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deZulassungBis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deZulassungVon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGefahrenzeichen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnwendungshaeufigkeit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnwendungstermin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKommentar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtListe.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnwendung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLateinisch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArtikelnummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAuflagen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBemerkung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbstandAuf.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBienengefaehrlichkeit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAufwandmenge.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWartezeit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbMobil.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAktiv.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).BeginInit();
			this.tpWirkstoffe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdWirkstoffe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtWirkstoffe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvWirkstoffe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsWirkstoffe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsIndikationen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsKulturarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsStati)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnSpeichern);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 623);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(546, 40);
			this.pnlButtons.TabIndex = 0;
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnSpeichern.Image = (System.Drawing.Image)(resources.GetObject("btnSpeichern.Image"));
			this.btnSpeichern.Location = new System.Drawing.Point(346, 3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnAbbrechen.Image = (System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image"));
			this.btnAbbrechen.Location = new System.Drawing.Point(450, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// dsEinheiten
			// 
			this.dsEinheiten.DataSetName = "NewDataSet";
			this.dsEinheiten.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsEinheiten.Tables.AddRange(new System.Data.DataTable[] {
			this.dtEinheiten});
			// 
			// dtEinheiten
			// 
			this.dtEinheiten.Columns.AddRange(new System.Data.DataColumn[] {
			this.DataColumn1,
			this.DataColumn2,
			this.DataColumn3});
			this.dtEinheiten.TableName = "einheiten";
			// 
			// DataColumn1
			// 
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			// 
			// DataColumn2
			// 
			this.DataColumn2.ColumnName = "Einheit";
			// 
			// DataColumn3
			// 
			this.DataColumn3.ColumnName = "Bezeichnung";
			// 
			// daEinheiten
			// 
			this.daEinheiten.SelectCommand = this.comEinheiten;
			// 
			// comEinheiten
			// 
			this.comEinheiten.CommandText = "select ID, Einheit, bezeichnung from einheiten";
			// 
			// dtWirkstoffbereiche
			// 
			this.dtWirkstoffbereiche.Columns.AddRange(new System.Data.DataColumn[] {
			this.DataColumn4,
			this.DataColumn5,
			this.DataColumn6});
			this.dtWirkstoffbereiche.TableName = "Wirkstoffbereiche";
			// 
			// DataColumn4
			// 
			this.DataColumn4.ColumnName = "ID";
			this.DataColumn4.DataType = typeof(int);
			// 
			// DataColumn5
			// 
			this.DataColumn5.ColumnName = "NR";
			this.DataColumn5.DataType = typeof(int);
			// 
			// DataColumn6
			// 
			this.DataColumn6.ColumnName = "Bezeichnung";
			// 
			// dsWirkstoffbereiche
			// 
			this.dsWirkstoffbereiche.DataSetName = "NewDataSet";
			this.dsWirkstoffbereiche.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsWirkstoffbereiche.Tables.AddRange(new System.Data.DataTable[] {
			this.dtWirkstoffbereiche});
			// 
			// daWirkstoffbereiche
			// 
			this.daWirkstoffbereiche.SelectCommand = this.comWirkstoffbereiche;
			// 
			// comWirkstoffbereiche
			// 
			this.comWirkstoffbereiche.CommandText = "SELECT ID, Nr, Bezeichnung from Wirkstoffbereiche";
			// 
			// dsAnbauarten
			// 
			this.dsAnbauarten.DataSetName = "NewDataSet";
			this.dsAnbauarten.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsAnbauarten.Tables.AddRange(new System.Data.DataTable[] {
			this.dtAnbauarten});
			// 
			// dtAnbauarten
			// 
			this.dtAnbauarten.Columns.AddRange(new System.Data.DataColumn[] {
			this.DataColumn7,
			this.DataColumn8,
			this.DataColumn9});
			this.dtAnbauarten.TableName = "Anbauarten";
			// 
			// DataColumn7
			// 
			this.DataColumn7.ColumnName = "ID";
			this.DataColumn7.DataType = typeof(int);
			// 
			// DataColumn8
			// 
			this.DataColumn8.ColumnName = "NR";
			this.DataColumn8.DataType = typeof(int);
			// 
			// DataColumn9
			// 
			this.DataColumn9.ColumnName = "Bezeichnung";
			// 
			// tcMain
			// 
			this.tcMain.Controls.Add(this.tpAllgemein);
			this.tcMain.Controls.Add(this.tpWirkstoffe);
			this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcMain.Location = new System.Drawing.Point(0, 0);
			this.tcMain.Name = "tcMain";
			this.tcMain.SelectedIndex = 0;
			this.tcMain.Size = new System.Drawing.Size(546, 623);
			this.tcMain.TabIndex = 0;
			this.tcMain.SelectedIndexChanged += new System.EventHandler(this.tcMain_SelectedIndexChanged);
			// 
			// tpAllgemein
			// 
			this.tpAllgemein.Controls.Add(this.chkVorSaat);
			this.tpAllgemein.Controls.Add(this.lEinheit);
			this.tpAllgemein.Controls.Add(this.btnStammdatenEinheitenTaet);
			this.tpAllgemein.Controls.Add(this.cboTatsaechlicheEinheitAufwandmenge);
			this.tpAllgemein.Controls.Add(this.Label31);
			this.tpAllgemein.Controls.Add(this.Panel1);
			this.tpAllgemein.Controls.Add(this.Label28);
			this.tpAllgemein.Controls.Add(this.cbGeprueft);
			this.tpAllgemein.Controls.Add(this.Label26);
			this.tpAllgemein.Controls.Add(this.txtNummer);
			this.tpAllgemein.Controls.Add(this.Label8);
			this.tpAllgemein.Controls.Add(this.btnStammdatenEinheitenAufwandmenge);
			this.tpAllgemein.Controls.Add(this.cboAufwandmengeEinheit);
			this.tpAllgemein.Controls.Add(this.Label30);
			this.tpAllgemein.Controls.Add(this.cboStatus);
			this.tpAllgemein.Controls.Add(this.btnStammdatenKulturarten);
			this.tpAllgemein.Controls.Add(this.cboKulturart);
			this.tpAllgemein.Controls.Add(this.Label29);
			this.tpAllgemein.Controls.Add(this.btnStammdatenIndikationen);
			this.tpAllgemein.Controls.Add(this.Label27);
			this.tpAllgemein.Controls.Add(this.cboIndikation);
			this.tpAllgemein.Controls.Add(this.cboAnbauart);
			this.tpAllgemein.Controls.Add(this.btnWirkstoffbereicheStammdaten);
			this.tpAllgemein.Controls.Add(this.cboWirkstoffbereich);
			this.tpAllgemein.Controls.Add(this.btnStammdatenEinheit);
			this.tpAllgemein.Controls.Add(this.cboWartezeitEinheit);
			this.tpAllgemein.Controls.Add(this.deZulassungBis);
			this.tpAllgemein.Controls.Add(this.deZulassungVon);
			this.tpAllgemein.Controls.Add(this.txtGefahrenzeichen);
			this.tpAllgemein.Controls.Add(this.txtAnwendungshaeufigkeit);
			this.tpAllgemein.Controls.Add(this.txtAnwendungstermin);
			this.tpAllgemein.Controls.Add(this.txtPreis);
			this.tpAllgemein.Controls.Add(this.Label25);
			this.tpAllgemein.Controls.Add(this.Label24);
			this.tpAllgemein.Controls.Add(this.Label23);
			this.tpAllgemein.Controls.Add(this.Label22);
			this.tpAllgemein.Controls.Add(this.Label21);
			this.tpAllgemein.Controls.Add(this.txtKommentar);
			this.tpAllgemein.Controls.Add(this.txtListe);
			this.tpAllgemein.Controls.Add(this.txtAnwendung);
			this.tpAllgemein.Controls.Add(this.txtLateinisch);
			this.tpAllgemein.Controls.Add(this.txtArtikelnummer);
			this.tpAllgemein.Controls.Add(this.Label20);
			this.tpAllgemein.Controls.Add(this.Label19);
			this.tpAllgemein.Controls.Add(this.Label18);
			this.tpAllgemein.Controls.Add(this.Label17);
			this.tpAllgemein.Controls.Add(this.Label16);
			this.tpAllgemein.Controls.Add(this.Label15);
			this.tpAllgemein.Controls.Add(this.Label14);
			this.tpAllgemein.Controls.Add(this.txtAuflagen);
			this.tpAllgemein.Controls.Add(this.txtBemerkung);
			this.tpAllgemein.Controls.Add(this.txtAbstandAuf);
			this.tpAllgemein.Controls.Add(this.txtBienengefaehrlichkeit);
			this.tpAllgemein.Controls.Add(this.txtAufwandmenge);
			this.tpAllgemein.Controls.Add(this.txtWartezeit);
			this.tpAllgemein.Controls.Add(this.Label13);
			this.tpAllgemein.Controls.Add(this.Label12);
			this.tpAllgemein.Controls.Add(this.Label11);
			this.tpAllgemein.Controls.Add(this.Label10);
			this.tpAllgemein.Controls.Add(this.Label9);
			this.tpAllgemein.Controls.Add(this.Label7);
			this.tpAllgemein.Controls.Add(this.Label6);
			this.tpAllgemein.Controls.Add(this.Label5);
			this.tpAllgemein.Controls.Add(this.Label1);
			this.tpAllgemein.Controls.Add(this.cbMobil);
			this.tpAllgemein.Controls.Add(this.cbAktiv);
			this.tpAllgemein.Controls.Add(this.txtBezeichnung);
			this.tpAllgemein.Controls.Add(this.Label4);
			this.tpAllgemein.Controls.Add(this.Label3);
			this.tpAllgemein.Controls.Add(this.Label2);
			this.tpAllgemein.Location = new System.Drawing.Point(4, 22);
			this.tpAllgemein.Name = "tpAllgemein";
			this.tpAllgemein.Size = new System.Drawing.Size(538, 597);
			this.tpAllgemein.TabIndex = 0;
			this.tpAllgemein.Text = "Allgemein";
			// 
			// chkVorSaat
			// 
			this.chkVorSaat.EditValue = ((byte)(1));
			this.chkVorSaat.Location = new System.Drawing.Point(240, 8);
			this.chkVorSaat.Name = "chkVorSaat";
			this.chkVorSaat.Properties.Caption = "Vor Saat/Pflanzung zulassen";
			this.chkVorSaat.Properties.ValueChecked = ((byte)(1));
			this.chkVorSaat.Properties.ValueUnchecked = ((byte)(0));
			this.chkVorSaat.Size = new System.Drawing.Size(160, 19);
			this.chkVorSaat.TabIndex = 83;
			this.chkVorSaat.EditValueChanged += new System.EventHandler(this.chkVorSaat_EditValueChanged);
			// 
			// lEinheit
			// 
			this.lEinheit.Location = new System.Drawing.Point(296, 282);
			this.lEinheit.Name = "lEinheit";
			this.lEinheit.Size = new System.Drawing.Size(144, 16);
			this.lEinheit.TabIndex = 82;
			this.lEinheit.Text = "pro ha";
			// 
			// btnStammdatenEinheitenTaet
			// 
			this.btnStammdatenEinheitenTaet.Image = (System.Drawing.Image)(resources.GetObject("btnStammdatenEinheitenTaet.Image"));
			this.btnStammdatenEinheitenTaet.Location = new System.Drawing.Point(448, 280);
			this.btnStammdatenEinheitenTaet.Name = "btnStammdatenEinheitenTaet";
			this.btnStammdatenEinheitenTaet.Size = new System.Drawing.Size(24, 24);
			this.btnStammdatenEinheitenTaet.TabIndex = 81;
			this.btnStammdatenEinheitenTaet.Click += new System.EventHandler(this.btnEinheitStammdaten_Click);
			// 
			// cboTatsaechlicheEinheitAufwandmenge
			// 
			this.cboTatsaechlicheEinheitAufwandmenge.Location = new System.Drawing.Point(160, 280);
			this.cboTatsaechlicheEinheitAufwandmenge.Name = "cboTatsaechlicheEinheitAufwandmenge";
			this.cboTatsaechlicheEinheitAufwandmenge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboTatsaechlicheEinheitAufwandmenge.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Einheit", "Einheit", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
			this.cboTatsaechlicheEinheitAufwandmenge.Properties.DataSource = this.dtEinheiten;
			this.cboTatsaechlicheEinheitAufwandmenge.Properties.DisplayMember = "Einheit";
			this.cboTatsaechlicheEinheitAufwandmenge.Properties.NullText = "-";
			this.cboTatsaechlicheEinheitAufwandmenge.Properties.ValueMember = "ID";
			this.cboTatsaechlicheEinheitAufwandmenge.Size = new System.Drawing.Size(128, 20);
			this.cboTatsaechlicheEinheitAufwandmenge.TabIndex = 80;
			// 
			// Label31
			// 
			this.Label31.Location = new System.Drawing.Point(16, 272);
			this.Label31.Name = "Label31";
			this.Label31.Size = new System.Drawing.Size(136, 32);
			this.Label31.TabIndex = 79;
			this.Label31.Text = "Tatsächliche Einheit (Aufwandmenge):";
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.rbAufwandartProHa);
			this.Panel1.Controls.Add(this.rbAufwandartProHaKronenhoehe);
			this.Panel1.Location = new System.Drawing.Point(160, 248);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(240, 24);
			this.Panel1.TabIndex = 78;
			// 
			// rbAufwandartProHa
			// 
			this.rbAufwandartProHa.Checked = true;
			this.rbAufwandartProHa.Location = new System.Drawing.Point(8, 0);
			this.rbAufwandartProHa.Name = "rbAufwandartProHa";
			this.rbAufwandartProHa.Size = new System.Drawing.Size(56, 24);
			this.rbAufwandartProHa.TabIndex = 0;
			this.rbAufwandartProHa.TabStop = true;
			this.rbAufwandartProHa.Text = "pro ha";
			this.rbAufwandartProHa.CheckedChanged += new System.EventHandler(this.rbAufwandartProHa_CheckedChanged);
			// 
			// rbAufwandartProHaKronenhoehe
			// 
			this.rbAufwandartProHaKronenhoehe.Location = new System.Drawing.Point(72, 0);
			this.rbAufwandartProHaKronenhoehe.Name = "rbAufwandartProHaKronenhoehe";
			this.rbAufwandartProHaKronenhoehe.Size = new System.Drawing.Size(160, 24);
			this.rbAufwandartProHaKronenhoehe.TabIndex = 1;
			this.rbAufwandartProHaKronenhoehe.Text = "pro ha und m Kronenhöhe";
			this.rbAufwandartProHaKronenhoehe.CheckedChanged += new System.EventHandler(this.rbAufwandartProHa_CheckedChanged);
			// 
			// Label28
			// 
			this.Label28.Location = new System.Drawing.Point(16, 248);
			this.Label28.Name = "Label28";
			this.Label28.Size = new System.Drawing.Size(96, 16);
			this.Label28.TabIndex = 76;
			this.Label28.Text = "Aufwandart:";
			// 
			// cbGeprueft
			// 
			this.cbGeprueft.EditValue = ((byte)(1));
			this.cbGeprueft.Location = new System.Drawing.Point(160, 570);
			this.cbGeprueft.Name = "cbGeprueft";
			this.cbGeprueft.Properties.Caption = "";
			this.cbGeprueft.Properties.ValueChecked = ((byte)(1));
			this.cbGeprueft.Properties.ValueUnchecked = ((byte)(0));
			this.cbGeprueft.Size = new System.Drawing.Size(24, 19);
			this.cbGeprueft.TabIndex = 75;
			// 
			// Label26
			// 
			this.Label26.Location = new System.Drawing.Point(16, 570);
			this.Label26.Name = "Label26";
			this.Label26.Size = new System.Drawing.Size(88, 16);
			this.Label26.TabIndex = 74;
			this.Label26.Text = "Geprüft:";
			// 
			// txtNummer
			// 
			this.txtNummer.Location = new System.Drawing.Point(160, 8);
			this.txtNummer.Name = "txtNummer";
			this.txtNummer.Properties.Mask.EditMask = "######";
			this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtNummer.Size = new System.Drawing.Size(72, 20);
			this.txtNummer.TabIndex = 0;
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(16, 8);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(88, 16);
			this.Label8.TabIndex = 41;
			this.Label8.Text = "Nummer:";
			// 
			// btnStammdatenEinheitenAufwandmenge
			// 
			this.btnStammdatenEinheitenAufwandmenge.Image = (System.Drawing.Image)(resources.GetObject("btnStammdatenEinheitenAufwandmenge.Image"));
			this.btnStammdatenEinheitenAufwandmenge.Location = new System.Drawing.Point(504, 224);
			this.btnStammdatenEinheitenAufwandmenge.Name = "btnStammdatenEinheitenAufwandmenge";
			this.btnStammdatenEinheitenAufwandmenge.Size = new System.Drawing.Size(24, 24);
			this.btnStammdatenEinheitenAufwandmenge.TabIndex = 38;
			// 
			// cboAufwandmengeEinheit
			// 
			this.cboAufwandmengeEinheit.Location = new System.Drawing.Point(368, 224);
			this.cboAufwandmengeEinheit.Name = "cboAufwandmengeEinheit";
			this.cboAufwandmengeEinheit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboAufwandmengeEinheit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Einheit", "Einheit", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
			this.cboAufwandmengeEinheit.Properties.DataSource = this.dtEinheiten;
			this.cboAufwandmengeEinheit.Properties.DisplayMember = "Einheit";
			this.cboAufwandmengeEinheit.Properties.NullText = "-";
			this.cboAufwandmengeEinheit.Properties.ValueMember = "ID";
			this.cboAufwandmengeEinheit.Size = new System.Drawing.Size(128, 20);
			this.cboAufwandmengeEinheit.TabIndex = 12;
			// 
			// Label30
			// 
			this.Label30.Location = new System.Drawing.Point(280, 224);
			this.Label30.Name = "Label30";
			this.Label30.Size = new System.Drawing.Size(40, 16);
			this.Label30.TabIndex = 37;
			this.Label30.Text = "Einheit:";
			// 
			// cboStatus
			// 
			this.cboStatus.Location = new System.Drawing.Point(160, 450);
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cboStatus.Properties.DataSource = this.dtStati;
			this.cboStatus.Properties.DisplayMember = "Bezeichnung";
			this.cboStatus.Properties.NullText = "-";
			this.cboStatus.Properties.ValueMember = "ID";
			this.cboStatus.Size = new System.Drawing.Size(368, 20);
			this.cboStatus.TabIndex = 21;
			// 
			// dtStati
			// 
			this.dtStati.Columns.AddRange(new System.Data.DataColumn[] {
			this.DataColumn27,
			this.DataColumn28});
			this.dtStati.TableName = "Stati";
			// 
			// DataColumn27
			// 
			this.DataColumn27.ColumnName = "ID";
			this.DataColumn27.DataType = typeof(int);
			// 
			// DataColumn28
			// 
			this.DataColumn28.ColumnName = "Bezeichnung";
			// 
			// btnStammdatenKulturarten
			// 
			this.btnStammdatenKulturarten.Image = (System.Drawing.Image)(resources.GetObject("btnStammdatenKulturarten.Image"));
			this.btnStammdatenKulturarten.Location = new System.Drawing.Point(504, 128);
			this.btnStammdatenKulturarten.Name = "btnStammdatenKulturarten";
			this.btnStammdatenKulturarten.Size = new System.Drawing.Size(24, 24);
			this.btnStammdatenKulturarten.TabIndex = 33;
			this.btnStammdatenKulturarten.Click += new System.EventHandler(this.btnStammdatenKulturarten_Click);
			// 
			// cboKulturart
			// 
			this.cboKulturart.Location = new System.Drawing.Point(160, 128);
			this.cboKulturart.Name = "cboKulturart";
			this.cboKulturart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboKulturart.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nr", "Nr", 17, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cboKulturart.Properties.DataSource = this.dtKulturarten;
			this.cboKulturart.Properties.DisplayMember = "Bezeichnung";
			this.cboKulturart.Properties.NullText = "-";
			this.cboKulturart.Properties.ValueMember = "ID";
			this.cboKulturart.Size = new System.Drawing.Size(336, 20);
			this.cboKulturart.TabIndex = 6;
			// 
			// dtKulturarten
			// 
			this.dtKulturarten.Columns.AddRange(new System.Data.DataColumn[] {
			this.DataColumn21,
			this.DataColumn22,
			this.DataColumn23});
			this.dtKulturarten.TableName = "Kulturarten";
			// 
			// DataColumn21
			// 
			this.DataColumn21.ColumnName = "ID";
			this.DataColumn21.DataType = typeof(int);
			// 
			// DataColumn22
			// 
			this.DataColumn22.ColumnName = "Nr";
			this.DataColumn22.DataType = typeof(int);
			// 
			// DataColumn23
			// 
			this.DataColumn23.ColumnName = "Bezeichnung";
			// 
			// Label29
			// 
			this.Label29.Location = new System.Drawing.Point(16, 128);
			this.Label29.Name = "Label29";
			this.Label29.Size = new System.Drawing.Size(88, 16);
			this.Label29.TabIndex = 46;
			this.Label29.Text = "Kulturart:";
			// 
			// btnStammdatenIndikationen
			// 
			this.btnStammdatenIndikationen.Image = (System.Drawing.Image)(resources.GetObject("btnStammdatenIndikationen.Image"));
			this.btnStammdatenIndikationen.Location = new System.Drawing.Point(504, 152);
			this.btnStammdatenIndikationen.Name = "btnStammdatenIndikationen";
			this.btnStammdatenIndikationen.Size = new System.Drawing.Size(24, 24);
			this.btnStammdatenIndikationen.TabIndex = 34;
			this.btnStammdatenIndikationen.Click += new System.EventHandler(this.btnStammdatenIndikationen_Click);
			// 
			// Label27
			// 
			this.Label27.Location = new System.Drawing.Point(16, 152);
			this.Label27.Name = "Label27";
			this.Label27.Size = new System.Drawing.Size(120, 16);
			this.Label27.TabIndex = 47;
			this.Label27.Text = "Indikation:";
			// 
			// cboIndikation
			// 
			this.cboIndikation.Location = new System.Drawing.Point(160, 152);
			this.cboIndikation.Name = "cboIndikation";
			this.cboIndikation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboIndikation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nr", "Nr.", 17, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cboIndikation.Properties.DataSource = this.dtIndikationen;
			this.cboIndikation.Properties.DisplayMember = "Bezeichnung";
			this.cboIndikation.Properties.NullText = "-";
			this.cboIndikation.Properties.ValueMember = "ID";
			this.cboIndikation.Size = new System.Drawing.Size(336, 20);
			this.cboIndikation.TabIndex = 7;
			// 
			// dtIndikationen
			// 
			this.dtIndikationen.Columns.AddRange(new System.Data.DataColumn[] {
			this.DataColumn24,
			this.DataColumn25,
			this.DataColumn26});
			this.dtIndikationen.TableName = "Indikationen";
			// 
			// DataColumn24
			// 
			this.DataColumn24.ColumnName = "ID";
			this.DataColumn24.DataType = typeof(int);
			// 
			// DataColumn25
			// 
			this.DataColumn25.ColumnName = "Nr";
			this.DataColumn25.DataType = typeof(int);
			// 
			// DataColumn26
			// 
			this.DataColumn26.ColumnName = "Bezeichnung";
			// 
			// cboAnbauart
			// 
			this.cboAnbauart.Location = new System.Drawing.Point(160, 104);
			this.cboAnbauart.Name = "cboAnbauart";
			this.cboAnbauart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboAnbauart.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
			this.cboAnbauart.Properties.DataSource = this.dtAnbauarten;
			this.cboAnbauart.Properties.DisplayMember = "Bezeichnung";
			this.cboAnbauart.Properties.NullText = "-";
			this.cboAnbauart.Properties.ValueMember = "ID";
			this.cboAnbauart.Size = new System.Drawing.Size(336, 20);
			this.cboAnbauart.TabIndex = 5;
			// 
			// btnWirkstoffbereicheStammdaten
			// 
			this.btnWirkstoffbereicheStammdaten.Image = (System.Drawing.Image)(resources.GetObject("btnWirkstoffbereicheStammdaten.Image"));
			this.btnWirkstoffbereicheStammdaten.Location = new System.Drawing.Point(248, 56);
			this.btnWirkstoffbereicheStammdaten.Name = "btnWirkstoffbereicheStammdaten";
			this.btnWirkstoffbereicheStammdaten.Size = new System.Drawing.Size(24, 24);
			this.btnWirkstoffbereicheStammdaten.TabIndex = 26;
			this.btnWirkstoffbereicheStammdaten.Click += new System.EventHandler(this.btnWirkstoffbereicheStammdaten_Click);
			// 
			// cboWirkstoffbereich
			// 
			this.cboWirkstoffbereich.Location = new System.Drawing.Point(160, 56);
			this.cboWirkstoffbereich.Name = "cboWirkstoffbereich";
			this.cboWirkstoffbereich.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboWirkstoffbereich.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
			this.cboWirkstoffbereich.Properties.DataSource = this.dtWirkstoffbereiche;
			this.cboWirkstoffbereich.Properties.DisplayMember = "Bezeichnung";
			this.cboWirkstoffbereich.Properties.NullText = "-";
			this.cboWirkstoffbereich.Properties.ValueMember = "ID";
			this.cboWirkstoffbereich.Size = new System.Drawing.Size(80, 20);
			this.cboWirkstoffbereich.TabIndex = 2;
			// 
			// btnStammdatenEinheit
			// 
			this.btnStammdatenEinheit.Image = (System.Drawing.Image)(resources.GetObject("btnStammdatenEinheit.Image"));
			this.btnStammdatenEinheit.Location = new System.Drawing.Point(504, 200);
			this.btnStammdatenEinheit.Name = "btnStammdatenEinheit";
			this.btnStammdatenEinheit.Size = new System.Drawing.Size(24, 24);
			this.btnStammdatenEinheit.TabIndex = 36;
			this.btnStammdatenEinheit.Click += new System.EventHandler(this.btnEinheitStammdaten_Click);
			// 
			// cboWartezeitEinheit
			// 
			this.cboWartezeitEinheit.Location = new System.Drawing.Point(368, 200);
			this.cboWartezeitEinheit.Name = "cboWartezeitEinheit";
			this.cboWartezeitEinheit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboWartezeitEinheit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Einheit", "Einheit", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
			this.cboWartezeitEinheit.Properties.DataSource = this.dtEinheiten;
			this.cboWartezeitEinheit.Properties.DisplayMember = "Einheit";
			this.cboWartezeitEinheit.Properties.NullText = "-";
			this.cboWartezeitEinheit.Properties.ValueMember = "ID";
			this.cboWartezeitEinheit.Size = new System.Drawing.Size(128, 20);
			this.cboWartezeitEinheit.TabIndex = 10;
			// 
			// deZulassungBis
			// 
			this.deZulassungBis.EditValue = null;
			this.deZulassungBis.Location = new System.Drawing.Point(368, 378);
			this.deZulassungBis.Name = "deZulassungBis";
			this.deZulassungBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deZulassungBis.Size = new System.Drawing.Size(160, 20);
			this.deZulassungBis.TabIndex = 17;
			// 
			// deZulassungVon
			// 
			this.deZulassungVon.EditValue = null;
			this.deZulassungVon.Location = new System.Drawing.Point(160, 378);
			this.deZulassungVon.Name = "deZulassungVon";
			this.deZulassungVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deZulassungVon.Size = new System.Drawing.Size(112, 20);
			this.deZulassungVon.TabIndex = 16;
			// 
			// txtGefahrenzeichen
			// 
			this.txtGefahrenzeichen.Location = new System.Drawing.Point(160, 474);
			this.txtGefahrenzeichen.Name = "txtGefahrenzeichen";
			this.txtGefahrenzeichen.Properties.MaxLength = 50;
			this.txtGefahrenzeichen.Size = new System.Drawing.Size(368, 20);
			this.txtGefahrenzeichen.TabIndex = 22;
			// 
			// txtAnwendungshaeufigkeit
			// 
			this.txtAnwendungshaeufigkeit.Location = new System.Drawing.Point(160, 306);
			this.txtAnwendungshaeufigkeit.Name = "txtAnwendungshaeufigkeit";
			this.txtAnwendungshaeufigkeit.Properties.MaxLength = 35;
			this.txtAnwendungshaeufigkeit.Size = new System.Drawing.Size(368, 20);
			this.txtAnwendungshaeufigkeit.TabIndex = 13;
			// 
			// txtAnwendungstermin
			// 
			this.txtAnwendungstermin.Location = new System.Drawing.Point(160, 330);
			this.txtAnwendungstermin.Name = "txtAnwendungstermin";
			this.txtAnwendungstermin.Properties.MaxLength = 1024;
			this.txtAnwendungstermin.Size = new System.Drawing.Size(368, 20);
			this.txtAnwendungstermin.TabIndex = 14;
			// 
			// txtPreis
			// 
			this.txtPreis.Location = new System.Drawing.Point(368, 80);
			this.txtPreis.Name = "txtPreis";
			this.txtPreis.Properties.Mask.EditMask = "##############0.00";
			this.txtPreis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtPreis.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtPreis.Properties.MaxLength = 35;
			this.txtPreis.Size = new System.Drawing.Size(160, 20);
			this.txtPreis.TabIndex = 4;
			// 
			// Label25
			// 
			this.Label25.Location = new System.Drawing.Point(16, 474);
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.Size(96, 16);
			this.Label25.TabIndex = 57;
			this.Label25.Text = "Gefahrenzeichen:";
			// 
			// Label24
			// 
			this.Label24.Location = new System.Drawing.Point(16, 306);
			this.Label24.Name = "Label24";
			this.Label24.Size = new System.Drawing.Size(128, 16);
			this.Label24.TabIndex = 50;
			this.Label24.Text = "Anwendungshäufigkeit:";
			// 
			// Label23
			// 
			this.Label23.Location = new System.Drawing.Point(16, 330);
			this.Label23.Name = "Label23";
			this.Label23.Size = new System.Drawing.Size(104, 16);
			this.Label23.TabIndex = 51;
			this.Label23.Text = "Anwendungstermin:";
			// 
			// Label22
			// 
			this.Label22.Location = new System.Drawing.Point(16, 450);
			this.Label22.Name = "Label22";
			this.Label22.Size = new System.Drawing.Size(96, 16);
			this.Label22.TabIndex = 56;
			this.Label22.Text = "Status:";
			// 
			// Label21
			// 
			this.Label21.Location = new System.Drawing.Point(280, 80);
			this.Label21.Name = "Label21";
			this.Label21.Size = new System.Drawing.Size(80, 16);
			this.Label21.TabIndex = 31;
			this.Label21.Text = "Preis:";
			// 
			// txtKommentar
			// 
			this.txtKommentar.Location = new System.Drawing.Point(160, 522);
			this.txtKommentar.Name = "txtKommentar";
			this.txtKommentar.Properties.MaxLength = 4096;
			this.txtKommentar.Size = new System.Drawing.Size(368, 20);
			this.txtKommentar.TabIndex = 24;
			// 
			// txtListe
			// 
			this.txtListe.Location = new System.Drawing.Point(368, 402);
			this.txtListe.Name = "txtListe";
			this.txtListe.Properties.MaxLength = 50;
			this.txtListe.Size = new System.Drawing.Size(160, 20);
			this.txtListe.TabIndex = 19;
			// 
			// txtAnwendung
			// 
			this.txtAnwendung.Location = new System.Drawing.Point(160, 354);
			this.txtAnwendung.Name = "txtAnwendung";
			this.txtAnwendung.Properties.MaxLength = 50;
			this.txtAnwendung.Size = new System.Drawing.Size(368, 20);
			this.txtAnwendung.TabIndex = 15;
			// 
			// txtLateinisch
			// 
			this.txtLateinisch.Location = new System.Drawing.Point(160, 176);
			this.txtLateinisch.Name = "txtLateinisch";
			this.txtLateinisch.Properties.MaxLength = 250;
			this.txtLateinisch.Size = new System.Drawing.Size(368, 20);
			this.txtLateinisch.TabIndex = 8;
			// 
			// txtArtikelnummer
			// 
			this.txtArtikelnummer.Location = new System.Drawing.Point(160, 80);
			this.txtArtikelnummer.Name = "txtArtikelnummer";
			this.txtArtikelnummer.Properties.MaxLength = 50;
			this.txtArtikelnummer.Size = new System.Drawing.Size(112, 20);
			this.txtArtikelnummer.TabIndex = 3;
			// 
			// Label20
			// 
			this.Label20.Location = new System.Drawing.Point(16, 522);
			this.Label20.Name = "Label20";
			this.Label20.Size = new System.Drawing.Size(96, 16);
			this.Label20.TabIndex = 59;
			this.Label20.Text = "Kommentar:";
			// 
			// Label19
			// 
			this.Label19.Location = new System.Drawing.Point(280, 402);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(64, 16);
			this.Label19.TabIndex = 40;
			this.Label19.Text = "Liste:";
			// 
			// Label18
			// 
			this.Label18.Location = new System.Drawing.Point(16, 354);
			this.Label18.Name = "Label18";
			this.Label18.Size = new System.Drawing.Size(104, 16);
			this.Label18.TabIndex = 52;
			this.Label18.Text = "Anwendung:";
			// 
			// Label17
			// 
			this.Label17.Location = new System.Drawing.Point(16, 176);
			this.Label17.Name = "Label17";
			this.Label17.Size = new System.Drawing.Size(104, 16);
			this.Label17.TabIndex = 48;
			this.Label17.Text = "Lateinisch:";
			// 
			// Label16
			// 
			this.Label16.Location = new System.Drawing.Point(280, 378);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(80, 16);
			this.Label16.TabIndex = 39;
			this.Label16.Text = "Zulassung bis:";
			// 
			// Label15
			// 
			this.Label15.Location = new System.Drawing.Point(280, 200);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(40, 16);
			this.Label15.TabIndex = 35;
			this.Label15.Text = "Einheit:";
			// 
			// Label14
			// 
			this.Label14.Location = new System.Drawing.Point(16, 80);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(104, 16);
			this.Label14.TabIndex = 44;
			this.Label14.Text = "Artikelnummer:";
			// 
			// txtAuflagen
			// 
			this.txtAuflagen.Location = new System.Drawing.Point(160, 546);
			this.txtAuflagen.Name = "txtAuflagen";
			this.txtAuflagen.Properties.MaxLength = 500;
			this.txtAuflagen.Size = new System.Drawing.Size(368, 20);
			this.txtAuflagen.TabIndex = 25;
			// 
			// txtBemerkung
			// 
			this.txtBemerkung.Location = new System.Drawing.Point(160, 498);
			this.txtBemerkung.Name = "txtBemerkung";
			this.txtBemerkung.Properties.MaxLength = 4096;
			this.txtBemerkung.Size = new System.Drawing.Size(368, 20);
			this.txtBemerkung.TabIndex = 23;
			// 
			// txtAbstandAuf
			// 
			this.txtAbstandAuf.Location = new System.Drawing.Point(160, 426);
			this.txtAbstandAuf.Name = "txtAbstandAuf";
			this.txtAbstandAuf.Properties.MaxLength = 50;
			this.txtAbstandAuf.Size = new System.Drawing.Size(112, 20);
			this.txtAbstandAuf.TabIndex = 20;
			// 
			// txtBienengefaehrlichkeit
			// 
			this.txtBienengefaehrlichkeit.Location = new System.Drawing.Point(160, 402);
			this.txtBienengefaehrlichkeit.Name = "txtBienengefaehrlichkeit";
			this.txtBienengefaehrlichkeit.Properties.MaxLength = 50;
			this.txtBienengefaehrlichkeit.Size = new System.Drawing.Size(112, 20);
			this.txtBienengefaehrlichkeit.TabIndex = 18;
			// 
			// txtAufwandmenge
			// 
			this.txtAufwandmenge.Location = new System.Drawing.Point(160, 224);
			this.txtAufwandmenge.Name = "txtAufwandmenge";
			this.txtAufwandmenge.Properties.Mask.EditMask = "##############0.000";
			this.txtAufwandmenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtAufwandmenge.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtAufwandmenge.Properties.MaxLength = 35;
			this.txtAufwandmenge.Size = new System.Drawing.Size(112, 20);
			this.txtAufwandmenge.TabIndex = 11;
			// 
			// txtWartezeit
			// 
			this.txtWartezeit.Location = new System.Drawing.Point(160, 200);
			this.txtWartezeit.Name = "txtWartezeit";
			this.txtWartezeit.Properties.Mask.EditMask = "###0";
			this.txtWartezeit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtWartezeit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtWartezeit.Properties.MaxLength = 35;
			this.txtWartezeit.Size = new System.Drawing.Size(112, 20);
			this.txtWartezeit.TabIndex = 9;
			// 
			// Label13
			// 
			this.Label13.Location = new System.Drawing.Point(16, 546);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(88, 16);
			this.Label13.TabIndex = 60;
			this.Label13.Text = "Auflagen:";
			// 
			// Label12
			// 
			this.Label12.Location = new System.Drawing.Point(16, 498);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(88, 16);
			this.Label12.TabIndex = 58;
			this.Label12.Text = "Bemerkung:";
			// 
			// Label11
			// 
			this.Label11.Location = new System.Drawing.Point(16, 104);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(88, 16);
			this.Label11.TabIndex = 45;
			this.Label11.Text = "Anbauart:";
			// 
			// Label10
			// 
			this.Label10.Location = new System.Drawing.Point(16, 426);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(88, 16);
			this.Label10.TabIndex = 55;
			this.Label10.Text = "Abstand auf:";
			// 
			// Label9
			// 
			this.Label9.Location = new System.Drawing.Point(16, 402);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(144, 16);
			this.Label9.TabIndex = 54;
			this.Label9.Text = "Bienengefährlichkeit:";
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(16, 378);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(88, 16);
			this.Label7.TabIndex = 53;
			this.Label7.Text = "Zulassung von:";
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(16, 224);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(128, 16);
			this.Label6.TabIndex = 73;
			this.Label6.Text = "Aufwandmenge:";
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(16, 200);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(120, 16);
			this.Label5.TabIndex = 49;
			this.Label5.Text = "Wartezeit:";
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(16, 56);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(88, 16);
			this.Label1.TabIndex = 43;
			this.Label1.Text = "Wirkstoffbereich:";
			// 
			// cbMobil
			// 
			this.cbMobil.EditValue = ((byte)(1));
			this.cbMobil.Location = new System.Drawing.Point(384, 56);
			this.cbMobil.Name = "cbMobil";
			this.cbMobil.Properties.Caption = "";
			this.cbMobil.Properties.ValueChecked = ((byte)(1));
			this.cbMobil.Properties.ValueUnchecked = ((byte)(0));
			this.cbMobil.Size = new System.Drawing.Size(24, 19);
			this.cbMobil.TabIndex = 30;
			// 
			// cbAktiv
			// 
			this.cbAktiv.EditValue = ((byte)(1));
			this.cbAktiv.Location = new System.Drawing.Point(320, 56);
			this.cbAktiv.Name = "cbAktiv";
			this.cbAktiv.Properties.Caption = "";
			this.cbAktiv.Properties.ValueChecked = ((byte)(1));
			this.cbAktiv.Properties.ValueUnchecked = ((byte)(0));
			this.cbAktiv.Size = new System.Drawing.Size(24, 19);
			this.cbAktiv.TabIndex = 28;
			// 
			// txtBezeichnung
			// 
			this.txtBezeichnung.Location = new System.Drawing.Point(160, 32);
			this.txtBezeichnung.Name = "txtBezeichnung";
			this.txtBezeichnung.Properties.MaxLength = 50;
			this.txtBezeichnung.Size = new System.Drawing.Size(368, 20);
			this.txtBezeichnung.TabIndex = 1;
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(344, 56);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(32, 16);
			this.Label4.TabIndex = 29;
			this.Label4.Text = "Mobil:";
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(280, 56);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(32, 16);
			this.Label3.TabIndex = 27;
			this.Label3.Text = "Aktiv:";
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(16, 32);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(88, 16);
			this.Label2.TabIndex = 42;
			this.Label2.Text = "Präparatname:";
			// 
			// tpWirkstoffe
			// 
			this.tpWirkstoffe.Controls.Add(this.grdWirkstoffe);
			this.tpWirkstoffe.Controls.Add(this.tbWirkstoffe);
			this.tpWirkstoffe.Location = new System.Drawing.Point(4, 22);
			this.tpWirkstoffe.Name = "tpWirkstoffe";
			this.tpWirkstoffe.Size = new System.Drawing.Size(538, 597);
			this.tpWirkstoffe.TabIndex = 1;
			this.tpWirkstoffe.Text = "Wirkstoffe";
			// 
			// grdWirkstoffe
			// 
			this.grdWirkstoffe.DataSource = this.dtWirkstoffe;
			this.grdWirkstoffe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdWirkstoffe.EmbeddedNavigator.Name = "";
			this.grdWirkstoffe.Location = new System.Drawing.Point(0, 35);
			this.grdWirkstoffe.MainView = this.gvWirkstoffe;
			this.grdWirkstoffe.Name = "grdWirkstoffe";
			this.grdWirkstoffe.Size = new System.Drawing.Size(538, 562);
			this.grdWirkstoffe.TabIndex = 3;
			this.grdWirkstoffe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvWirkstoffe});
			this.grdWirkstoffe.DoubleClick += new System.EventHandler(this.grdWirkstoffe_DoubleClick);
			// 
			// dtWirkstoffe
			// 
			this.dtWirkstoffe.Columns.AddRange(new System.Data.DataColumn[] {
			this.DataColumn10,
			this.DataColumn11,
			this.DataColumn12,
			this.DataColumn13,
			this.DataColumn14,
			this.DataColumn15,
			this.DataColumn16,
			this.DataColumn17});
			this.dtWirkstoffe.TableName = "Wirkstoffe";
			// 
			// DataColumn10
			// 
			this.DataColumn10.ColumnName = "ID";
			this.DataColumn10.DataType = typeof(int);
			// 
			// DataColumn11
			// 
			this.DataColumn11.ColumnName = "Wirkstoff";
			// 
			// DataColumn12
			// 
			this.DataColumn12.Caption = "Einheit Menge";
			this.DataColumn12.ColumnName = "Einheit_Menge";
			// 
			// DataColumn13
			// 
			this.DataColumn13.Caption = "Bezeichnung Menge";
			this.DataColumn13.ColumnName = "Bezeichnung_Menge";
			// 
			// DataColumn14
			// 
			this.DataColumn14.Caption = "zulässige Höchstmenge";
			this.DataColumn14.ColumnName = "zulaessigehoechstmenge";
			this.DataColumn14.DataType = typeof(decimal);
			// 
			// DataColumn15
			// 
			this.DataColumn15.Caption = "Einheit Höchstmenge";
			this.DataColumn15.ColumnName = "Einheit_hoechstmenge";
			// 
			// DataColumn16
			// 
			this.DataColumn16.Caption = "Bezeichnung Höchstmenge";
			this.DataColumn16.ColumnName = "BEZEICHNUNG_HOECHSTMENGE";
			// 
			// DataColumn17
			// 
			this.DataColumn17.ColumnName = "Menge";
			this.DataColumn17.DataType = typeof(decimal);
			// 
			// gvWirkstoffe
			// 
			this.gvWirkstoffe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colID,
			this.colWirkstoff,
			this.colEinheit_Menge,
			this.colBezeichnung_Menge,
			this.colzulaessigehoechstmenge,
			this.colEinheit_hoechstmenge,
			this.colBEZEICHNUNG_HOECHSTMENGE,
			this.colMenge});
			this.gvWirkstoffe.GridControl = this.grdWirkstoffe;
			this.gvWirkstoffe.Name = "gvWirkstoffe";
			this.gvWirkstoffe.OptionsBehavior.Editable = false;
			this.gvWirkstoffe.OptionsView.ShowGroupPanel = false;
			// 
			// colID
			// 
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			// 
			// colWirkstoff
			// 
			this.colWirkstoff.Caption = "Wirkstoff";
			this.colWirkstoff.FieldName = "Wirkstoff";
			this.colWirkstoff.Name = "colWirkstoff";
			this.colWirkstoff.Visible = true;
			this.colWirkstoff.VisibleIndex = 0;
			// 
			// colEinheit_Menge
			// 
			this.colEinheit_Menge.Caption = "Einheit Menge";
			this.colEinheit_Menge.FieldName = "Einheit_Menge";
			this.colEinheit_Menge.Name = "colEinheit_Menge";
			this.colEinheit_Menge.Visible = true;
			this.colEinheit_Menge.VisibleIndex = 1;
			// 
			// colBezeichnung_Menge
			// 
			this.colBezeichnung_Menge.Caption = "Bezeichnung Menge";
			this.colBezeichnung_Menge.FieldName = "Bezeichnung_Menge";
			this.colBezeichnung_Menge.Name = "colBezeichnung_Menge";
			this.colBezeichnung_Menge.Visible = true;
			this.colBezeichnung_Menge.VisibleIndex = 2;
			// 
			// colzulaessigehoechstmenge
			// 
			this.colzulaessigehoechstmenge.Caption = "zulässige Höchstmenge";
			this.colzulaessigehoechstmenge.FieldName = "zulaessigehoechstmenge";
			this.colzulaessigehoechstmenge.Name = "colzulaessigehoechstmenge";
			this.colzulaessigehoechstmenge.Visible = true;
			this.colzulaessigehoechstmenge.VisibleIndex = 3;
			// 
			// colEinheit_hoechstmenge
			// 
			this.colEinheit_hoechstmenge.Caption = "Einheit Höchstmenge";
			this.colEinheit_hoechstmenge.FieldName = "Einheit_hoechstmenge";
			this.colEinheit_hoechstmenge.Name = "colEinheit_hoechstmenge";
			this.colEinheit_hoechstmenge.Visible = true;
			this.colEinheit_hoechstmenge.VisibleIndex = 4;
			// 
			// colBEZEICHNUNG_HOECHSTMENGE
			// 
			this.colBEZEICHNUNG_HOECHSTMENGE.Caption = "Bezeichnung Höchstmenge";
			this.colBEZEICHNUNG_HOECHSTMENGE.FieldName = "BEZEICHNUNG_HOECHSTMENGE";
			this.colBEZEICHNUNG_HOECHSTMENGE.Name = "colBEZEICHNUNG_HOECHSTMENGE";
			this.colBEZEICHNUNG_HOECHSTMENGE.Visible = true;
			this.colBEZEICHNUNG_HOECHSTMENGE.VisibleIndex = 5;
			// 
			// colMenge
			// 
			this.colMenge.Caption = "Menge";
			this.colMenge.FieldName = "Menge";
			this.colMenge.Name = "colMenge";
			this.colMenge.Visible = true;
			this.colMenge.VisibleIndex = 6;
			// 
			// tbWirkstoffe
			// 
			this.tbWirkstoffe.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbWirkstoffe.Location = new System.Drawing.Point(0, 0);
			this.tbWirkstoffe.Name = "tbWirkstoffe";
			this.tbWirkstoffe.ShowBearbeiten = true;
			this.tbWirkstoffe.ShowBeenden = false;
			this.tbWirkstoffe.ShowDrucken = false;
			this.tbWirkstoffe.ShowErster = true;
			this.tbWirkstoffe.ShowLetzter = true;
			this.tbWirkstoffe.ShowLoeschen = true;
			this.tbWirkstoffe.ShowNaechster = true;
			this.tbWirkstoffe.ShowNeu = true;
			this.tbWirkstoffe.ShowVorheriger = true;
			this.tbWirkstoffe.Size = new System.Drawing.Size(538, 35);
			this.tbWirkstoffe.TabIndex = 4;
			this.tbWirkstoffe.ErsterClicked += new UnitucToolbar.TClickEvent(this.tbWirkstoffe_ErsterClicked);
			this.tbWirkstoffe.VorherigerClicked += new UnitucToolbar.TClickEvent(this.tbWirkstoffe_VorherigerClicked);
			this.tbWirkstoffe.LetzterClicked += new UnitucToolbar.TClickEvent(this.tbWirkstoffe_LetzterClicked);
			this.tbWirkstoffe.LoeschenClicked += new UnitucToolbar.TClickEvent(this.tbWirkstoffe_LoeschenClicked);
			this.tbWirkstoffe.BearbeitenClicked += new UnitucToolbar.TClickEvent(this.tbWirkstoffe_BearbeitenClicked);
			this.tbWirkstoffe.NeuClicked += new UnitucToolbar.TClickEvent(this.tbWirkstoffe_NeuClicked);
			this.tbWirkstoffe.NaechsterClicked += new UnitucToolbar.TClickEvent(this.tbWirkstoffe_NaechsterClicked);
			// 
			// dsWirkstoffe
			// 
			this.dsWirkstoffe.DataSetName = "NewDataSet";
			this.dsWirkstoffe.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsWirkstoffe.Tables.AddRange(new System.Data.DataTable[] {
			this.dtWirkstoffe});
			// 
			// dsIndikationen
			// 
			this.dsIndikationen.DataSetName = "NewDataSet";
			this.dsIndikationen.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsIndikationen.Tables.AddRange(new System.Data.DataTable[] {
			this.dtIndikationen});
			// 
			// dsKulturarten
			// 
			this.dsKulturarten.DataSetName = "NewDataSet";
			this.dsKulturarten.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsKulturarten.Tables.AddRange(new System.Data.DataTable[] {
			this.dtKulturarten});
			// 
			// daWirkstoffe
			// 
			this.daWirkstoffe.SelectCommand = this.comWirkstoffe;
			// 
			// comWirkstoffe
			// 
			this.comWirkstoffe.CommandText = "SELECT\r\n    PW.WIRKSTOFFID AS ID,\r\n    PW.wirkstoff,\r\n    PW.Menge,\r\n" +
				"    EMenge.Einheit as Einheit_Menge,\r\n    EMenge.Bezeichnung AS Bezeichnung_Menge,\r\n" +
				"    PW.zulaessigehoechstmenge,\r\n    EHoechstmenge.Einheit as Einheit_hoechstmenge,\r\n" +
				"    EHoechstmenge.Bezeichnung As BEZEICHNUNG_HOECHSTMENGE\r\nFROM\r\n    PSM_WIRKSTOFFE PW\r\n" +
				"LEFT OUTER JOIN EINHEITEN EMenge on (EMenge.Id = PW.mengeeinheitid)\r\n" +
				"LEFT OUTER JOIN EINHEITEN EHoechstmenge on (EHoechstmenge.ID = PW.zulaessigehoechstmengeeinheitid) WHERE PW.PSMID = @PSMID";
			this.comWirkstoffe.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			// 
			// daKulturarten
			// 
			this.daKulturarten.SelectCommand = this.comKulturarten;
			// 
			// comKulturarten
			// 
			this.comKulturarten.CommandText = "select ID, Nr, Bezeichnung from Kulturarten";
			this.comKulturarten.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			// 
			// daIndikationen
			// 
			this.daIndikationen.SelectCommand = this.comIndikationen;
			// 
			// comIndikationen
			// 
			this.comIndikationen.CommandText = "SELECT ID, Nr, BEZEICHNUNG FROM INDIKATIONEN";
			// 
			// dsStati
			// 
			this.dsStati.DataSetName = "NewDataSet";
			this.dsStati.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsStati.Tables.AddRange(new System.Data.DataTable[] {
			this.dtStati});
			// 
			// daStati
			// 
			this.daStati.SelectCommand = this.comStati;
			// 
			// comStati
			// 
			this.comStati.CommandText = "select ID, Bezeichnung from Stati";
			// 
			// FormPSMEdit
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(546, 663);
			this.Controls.Add(this.tcMain);
			this.Controls.Add(this.pnlButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormPSMEdit";
			this.Text = "Pflanzenschutzmittel";
			this.Load += new System.EventHandler(this.FormPSMEdit_Load);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsEinheiten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEinheiten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtWirkstoffbereiche)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsWirkstoffbereiche)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsAnbauarten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtAnbauarten)).EndInit();
			this.tcMain.ResumeLayout(false);
			this.tpAllgemein.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkVorSaat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboTatsaechlicheEinheitAufwandmenge.Properties)).EndInit();
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbGeprueft.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboAufwandmengeEinheit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtStati)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboKulturart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboIndikation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtIndikationen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboAnbauart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboWirkstoffbereich.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboWartezeitEinheit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deZulassungBis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deZulassungVon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGefahrenzeichen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnwendungshaeufigkeit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnwendungstermin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKommentar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtListe.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAnwendung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLateinisch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArtikelnummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAuflagen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBemerkung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbstandAuf.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBienengefaehrlichkeit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAufwandmenge.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWartezeit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbMobil.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAktiv.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
			this.tpWirkstoffe.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdWirkstoffe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtWirkstoffe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvWirkstoffe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsWirkstoffe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsIndikationen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsKulturarten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsStati)).EndInit();
			this.ResumeLayout(false);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			// Components is disposed only when it exists. The child controls are disposed by
			// base.Dispose through the form's Controls collection.
			if (Disposing && Components != null)
			{
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}
		
		/// <summary>
		/// Runs the unit holder's static constructor before the first instance, so every unit it
		/// lists is initialized before the form is built.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		static TFormPSMEdit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormPSMEdit.Units.UnitFormPSMEdit).TypeHandle);
		}
		
		/// <summary>
		/// Builds all controls first. F_ShowAsCopy starts false, so a caller sets ShowAsCopy after
		/// construction and before the form is shown.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public TFormPSMEdit() : base()
		{
			this.InitializeComponent();
			this.F_ShowAsCopy = false;
		}
		
		/// <summary>
		/// The &amp;&amp; short-circuits, so Save runs only after CheckEingaben returns true.
		/// Setting DialogResult to OK closes a modal form; on any false result the form stays open
		/// and keeps the user's input.
		/// </summary>
		private void btnSpeichern_Click(System.Object sender, System.EventArgs e)
		{
			if (this.CheckEingaben() && this.Save())
			{
				this.DialogResult = DialogResult.OK;
			}
		}
		
		/// <summary>
		/// Closes the form and writes nothing. Rows already written by an earlier tab-change save
		/// are left as they are.
		/// </summary>
		private void btnAbbrechen_Click(System.Object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		
		/// <summary>
		/// Validates the general tab before saving. It returns false after showing a message and
		/// focusing the offending field.
		/// </summary>
		protected bool CheckEingaben()
		{
			// Result starts false, so each early return inside the try reports failure.
			bool Result = false;
			FbDataReader fbFBPSMPruefung = default(FbDataReader);
			FbCommand fbCommand = default(FbCommand);
			Borland.Vcl.TIniFile IniFile;
			
			// Clears empty numeric fields with SetNull before anything reads them, so later
			// ConvertInt and StrToFloat calls see consistent values.
			UnitCommon.Units.UnitCommon.SetNull(ref this.txtWartezeit);
			UnitCommon.Units.UnitCommon.SetNull(ref this.txtAufwandmenge);
			UnitCommon.Units.UnitCommon.SetNull(ref this.txtPreis);
			UnitCommon.Units.UnitCommon.SetNull(ref this.txtNummer);
			
			// The ini file is opened before the try, so the finally can free it on every return
			// path.
			IniFile = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			
			try
			{
				// Only an exactly empty text is rejected. A name made of spaces passes this check.
				if (this.txtBezeichnung.Text == "")
				{
					MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// CanFocus is false for controls that cannot take focus, for example while
					// another tab is shown during a tab-change check. The message still appears in
					// that case.
					if (this.txtBezeichnung.CanFocus)
					{
						this.txtBezeichnung.Focus();
					}
					return Result;
				}
				// Cultivation, crop type and indication are required only when the product is not
				// marked "before sowing". In that mode those fields are disabled.
				if (!this.chkVorSaat.Checked)
				{
					// EditValue is null while the lookup shows its NullText "-", which is the
					// state FormPSMEdit_Load leaves for a new product.
					if (this.cboAnbauart.EditValue == null)
					{
						MessageBox.Show(this, "Bitte geben Sie die Anbauart ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (this.cboAnbauart.CanFocus)
						{
							this.cboAnbauart.Focus();
						}
						return Result;
					}
					if (this.cboKulturart.EditValue == null)
					{
						MessageBox.Show(this, "Bitte geben Sie die Kulturart ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (this.cboKulturart.CanFocus)
						{
							this.cboKulturart.Focus();
						}
						return Result;
					}
					if (this.cboIndikation.EditValue == null)
					{
						MessageBox.Show(this, "Bitte geben Sie die Indikation ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (this.cboIndikation.CanFocus)
						{
							this.cboIndikation.Focus();
						}
						return Result;
					}
				}
				// The active-substance area is required in both modes, because SavePSM always
				// writes it.
				if (this.cboWirkstoffbereich.EditValue == null)
				{
					MessageBox.Show(this, "Bitte geben Sie den Wirkstoffbereich ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (this.cboWirkstoffbereich.CanFocus)
					{
						this.cboWirkstoffbereich.Focus();
					}
					return Result;
				}
				
				fbCommand = new FbCommand();
				fbCommand.Connection = this.fbCon;
				// Number uniqueness excludes the product itself. For a new product iPSMID is 0, so
				// every existing row is compared.
				fbCommand.CommandText = "SELECT COUNT(*) FROM PSM WHERE NR = @NR AND ID <> @ID";
				fbCommand.Prepare();
				// The same ConvertInt of txtNummer is written by SavePSM, so the number checked
				// here is the number stored.
				fbCommand.Parameters.Add("@NR", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(this.txtNummer.Text);
				fbCommand.Parameters.Add("@ID", FbDbType.Integer).Value = this.iPSMID;
				fbFBPSMPruefung = fbCommand.ExecuteReader();
				// COUNT(*) yields exactly one row. Any count above zero means another product
				// already uses this number.
				while (fbFBPSMPruefung.Read())
				{
					if (fbFBPSMPruefung.GetInt32(0) > 0)
					{
						MessageBox.Show(this, "Die Nummer muss eindeutig sein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (this.txtNummer.CanFocus)
						{
							this.txtNummer.Focus();
						}
						return Result;
					}
				}
				fbFBPSMPruefung.Close();
				// The "not checked" warning is skipped for "before sowing" products. It can also
				// be turned off with the ini switch, which defaults to true.
				if ((!this.cbGeprueft.Checked && !this.chkVorSaat.Checked) && IniFile.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungen, UnitPaulConst.Units.UnitPaulConst.rsSBPSMPruefung, true))
				{
					// Answering No stops the save. Yes falls through to Result = true.
					if (MessageBox.Show(this, "Achtung! Der Datensatz ist nicht als \"geprüft\" markiert." + "Möchten Sie fortsetzen?", "Prüfung", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					{
						return Result;
					}
				}
				Result = true;
			}
			finally
			{
				// Frees the reader, the command and the ini file on every path, including the
				// early returns inside the try.
				Borland.Delphi.TObjectHelper.Free(fbFBPSMPruefung);
				Borland.Delphi.TObjectHelper.Free(fbCommand);
				((Borland.Vcl.TCustomIniFile) (IniFile)).Free();
			}
			return Result;
		}
		
		/// <summary>
		/// Saves the product and, unless it is "before sowing", its indication row. It returns true
		/// only when SavePSM produced an id.
		/// </summary>
		protected bool Save()
		{
			bool Result = false;
			FbCommand fbCommand;
			FbDataReader fbDataReader;
			// The command is created before the try, so the finally always has an object to free.
			fbCommand = new FbCommand();
			
			try
			{
				fbCommand.Connection = this.fbCon;
				// SavePSM must run first: it fills iPSMID for a new product, and every child row
				// below is keyed by that id. StrToFloat on txtPreis relies on CheckEingaben having
				// run SetNull on it beforehand.
				if (this.SavePSM(this.txtBezeichnung.Text, this.txtArtikelnummer.Text, Borland.Vcl.Units.SysUtils.StrToFloat(this.txtPreis.Text), this.cbMobil.Checked, this.cbAktiv.Checked, UnitCommon.Units.UnitCommon.ConvertInt(((System.Object) this.cboWirkstoffbereich.EditValue).ToString())) != 0)
				{
					if (!this.chkVorSaat.Checked)
					{
						// Both link helpers return true or throw. A false result would return
						// before the indication row is written.
						if (!this.SavePSM_AA(this.iPSMID, UnitCommon.Units.UnitCommon.ConvertInt(((System.Object) this.cboAnbauart.EditValue).ToString())))
						{
							return Result;
						}
						if (!this.SavePSM_AA_KA(this.iPSMID, UnitCommon.Units.UnitCommon.ConvertInt(((System.Object) this.cboAnbauart.EditValue).ToString()), UnitCommon.Units.UnitCommon.ConvertInt(((System.Object) this.cboKulturart.EditValue).ToString())))
						{
							return Result;
						}
						
						// iIndikationID == 0 means no indication row was loaded into the form, so
						// a new row is inserted. Otherwise the loaded row (found by its old key) is
						// updated, its key columns taking the values chosen in the combos.
						if (this.iIndikationID == 0)
						{
							// QUELLE is set to the literal 'EIGEN' on insert. The UPDATE below
							// leaves that column unchanged.
							fbCommand.CommandText = "INSERT INTO PSM_AA_KA_INDIKATIONEN(PSMID, ANBAUARTID, KULTURARTID, INDIKATIONID," + "LATEINISCH, BIOLOGIE, ANWENDUNGSTERMIN, AUFWANDMENGE," + "AUFWANDMENGEEINHEITID, ANWENDUNGSHAEUFIGKEIT," + "WARTEZEIT, WARTEZEITEINHEITID, AUFLAGEN," + "GEFAHRENKENNZEICHEN, BIENENGEFAEHRLICHKEIT," + "ZULASSUNGVON, ZULASSUNGBIS, STATUSID," + "ABSTANDAUF, ANWENDUNG, LISTE, BLAND," + "KOMMENTAR, BEMERKUNG, AKT_DAT, GEPRUEFT, QUELLE, AUFWANDART, AUFWANDMENGETATEINHEITID )" + "values(@PSMID, @ANBAUARTID, @KULTURARTID, @INDIKATIONID,@LATEINISCH, @BIOLOGIE, @ANWENDUNGSTERMIN, @AUFWANDMENGE," + "@AUFWANDMENGEEINHEITID, @ANWENDUNGSHAEUFIGKEIT,@WARTEZEIT, @WARTEZEITEINHEITID, @AUFLAGEN," + "@GEFAHRENKENNZEICHEN, @BIENENGEFAEHRLICHKEIT,@ZULASSUNGVON, @ZULASSUNGBIS, @STATUSID," + "@ABSTANDAUF, @ANWENDUNG, @LISTE, @BLAND,@KOMMENTAR, @BEMERKUNG, @AKT_DAT, @GEPRUEFT, 'EIGEN', @AUFWANDART, @AUFWANDMENGETATEINHEITID)";
							fbCommand.Prepare();
						}
						else
						{
							fbCommand.CommandText = "UPDATE PSM_AA_KA_INDIKATIONEN SET ANBAUARTID = @ANBAUARTID, KULTURARTID = @KULTURARTID, INDIKATIONID = @INDIKATIONID, LATEINISCH = @LATEINISCH, BIOLOGIE = @BIOLOGIE, ANWENDUNGSTERMIN = @ANWENDUNGSTERMIN, AUFWANDMENGE = @AUFWANDMENGE," + "AUFWANDMENGEEINHEITID = @AUFWANDMENGEEINHEITID, ANWENDUNGSHAEUFIGKEIT = @ANWENDUNGSHAEUFIGKEIT," + "WARTEZEIT = @WARTEZEIT, WARTEZEITEINHEITID = @WARTEZEITEINHEITID, AUFLAGEN = @AUFLAGEN," + "GEFAHRENKENNZEICHEN = @GEFAHRENKENNZEICHEN, BIENENGEFAEHRLICHKEIT = @BIENENGEFAEHRLICHKEIT," + "ZULASSUNGVON = @ZULASSUNGVON, ZULASSUNGBIS = @ZULASSUNGBIS, STATUSID = @STATUSID," + "ABSTANDAUF = @ABSTANDAUF, ANWENDUNG = @ANWENDUNG, LISTE = @LISTE, BLAND = @BLAND," + "KOMMENTAR = @KOMMENTAR, BEMERKUNG = @BEMERKUNG, AKT_DAT = @AKT_DAT, GEPRUEFT = @GEPRUEFT," + " AUFWANDART = @AUFWANDART, AUFWANDMENGETATEINHEITID = @AUFWANDMENGETATEINHEITID " + "WHERE PSMID = @PSMID " + "AND ANBAUARTID = @ALT_ANBAUARTID " + "AND KULTURARTID = @ALT_KULTURARTID " + "AND INDIKATIONID = @ALT_INDIKATIONID ";
							fbCommand.Prepare();
							// The ALT_ parameters exist only on the UPDATE path. They carry the
							// ids the row was loaded with, while the @ANBAUARTID group below
							// carries the values now chosen.
							fbCommand.Parameters.Add("@ALT_ANBAUARTID", FbDbType.Integer).Value = this.iAnbauartID;
							fbCommand.Parameters.Add("@ALT_KULTURARTID", FbDbType.Integer).Value = this.iKulturartID;
							fbCommand.Parameters.Add("@ALT_INDIKATIONID", FbDbType.Integer).Value = this.iIndikationID;
						}
						// The parameters from here on are shared by the INSERT and the UPDATE, so
						// a new column needs a placeholder in both SQL texts.
						fbCommand.Parameters.Add("@PSMID", FbDbType.Integer).Value = this.iPSMID;
						// The key combos are passed as objects. On this path CheckEingaben has
						// already rejected null values for all three.
						fbCommand.Parameters.Add("@ANBAUARTID", FbDbType.Integer).Value = this.cboAnbauart.EditValue;
						fbCommand.Parameters.Add("@KULTURARTID", FbDbType.Integer).Value = this.cboKulturart.EditValue;
						fbCommand.Parameters.Add("@INDIKATIONID", FbDbType.Integer).Value = this.cboIndikation.EditValue;
						
						fbCommand.Parameters.Add("@Lateinisch", FbDbType.VarChar).Value = this.txtLateinisch.Text;
						// BIOLOGIE and BLAND are written as empty strings, because this form has
						// no fields for them.
						fbCommand.Parameters.Add("@BIOLOGIE", FbDbType.VarChar).Value = "";
						fbCommand.Parameters.Add("@Anwendungstermin", FbDbType.VarChar).Value = this.txtAnwendungstermin.Text;
						// The mask of txtAufwandmenge allows three decimal places, and StrToFloat
						// turns that text into the numeric value.
						fbCommand.Parameters.Add("@AUFWANDMENGE", FbDbType.Numeric).Value = Borland.Vcl.Units.SysUtils.StrToFloat(this.txtAufwandmenge.Text);
						fbCommand.Parameters.Add("@AUFWANDMENGEEINHEITID", FbDbType.Integer).Value = this.cboAufwandmengeEinheit.EditValue;
						fbCommand.Parameters.Add("@Anwendungshaeufigkeit", FbDbType.VarChar).Value = this.txtAnwendungshaeufigkeit.Text;
						// The mask "###0" accepts whole numbers of at most four digits, so
						// ConvertInt yields a value that fits the integer column.
						fbCommand.Parameters.Add("@WARTEZEIT", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(this.txtWartezeit.Text);
						fbCommand.Parameters.Add("@WARTEZEITEINHEITID", FbDbType.Integer).Value = this.cboWartezeitEinheit.EditValue;
						fbCommand.Parameters.Add("@Auflagen", FbDbType.VarChar).Value = this.txtAuflagen.Text;
						fbCommand.Parameters.Add("@GEFAHRENKENNZEICHEN", FbDbType.VarChar).Value = this.txtGefahrenzeichen.Text;
						fbCommand.Parameters.Add("@Bienengefaehrlichkeit", FbDbType.VarChar).Value = this.txtBienengefaehrlichkeit.Text;
						fbCommand.Parameters.Add("@ZULASSUNGVON", FbDbType.Date).Value = this.deZulassungVon.EditValue;
						fbCommand.Parameters.Add("@ZULASSUNGBIS", FbDbType.Date).Value = this.deZulassungBis.EditValue;
						fbCommand.Parameters.Add("@STATUSID", FbDbType.Integer).Value = this.cboStatus.EditValue;
						fbCommand.Parameters.Add("@Abstandauf", FbDbType.VarChar).Value = this.txtAbstandAuf.Text;
						fbCommand.Parameters.Add("@Anwendung", FbDbType.VarChar).Value = this.txtAnwendung.Text;
						fbCommand.Parameters.Add("@Liste", FbDbType.VarChar).Value = this.txtListe.Text;
						fbCommand.Parameters.Add("@BLAND", FbDbType.VarChar).Value = "";
						fbCommand.Parameters.Add("@Kommentar", FbDbType.VarChar).Value = this.txtKommentar.Text;
						fbCommand.Parameters.Add("@Bemerkung", FbDbType.VarChar).Value = this.txtBemerkung.Text;
						// AKT_DAT is always written as an empty string from this form.
						fbCommand.Parameters.Add("@AKT_DAT", FbDbType.VarChar).Value = "";
						// GEPRUEFT is written as 1 or 0. Load reads it with GetInt32 and treats
						// only 1 as checked.
						if (this.cbGeprueft.Checked)
						{
							fbCommand.Parameters.Add("@GEPRUEFT", FbDbType.VarChar).Value = 1;
						}
						else
						{
							fbCommand.Parameters.Add("@GEPRUEFT", FbDbType.VarChar).Value = 0;
						}
						if (this.rbAufwandartProHa.Checked)
						{
							// AUFWANDART is stored as 1 for "per ha" and 2 for "per ha and m crown
							// height". FormPSMEdit_Load maps any value other than 1 back to the
							// crown-height option.
							fbCommand.Parameters.Add("@AUFWANDART", FbDbType.Integer).Value = 1;
						}
						else
						{
							fbCommand.Parameters.Add("@AUFWANDART", FbDbType.Integer).Value = 2;
						}
						fbCommand.Parameters.Add("@AUFWANDMENGETATEINHEITID", FbDbType.Integer).Value = this.cboTatsaechlicheEinheitAufwandmenge.EditValue;
						// Executes the INSERT or UPDATE chosen above. The affected-row count is
						// not read, so an UPDATE whose old key matches no row changes nothing and
						// the save still continues.
						fbCommand.ExecuteNonQuery();
						// Only reached if SavePSM returned 0. In that case the current generator
						// value is read back as the product id.
						if (this.iPSMID == 0)
						{
							// GEN_ID with a step of 0 reads the current value of the ID_PSM
							// generator without advancing it. RDB$DATABASE is Firebird's one-row
							// system table.
							fbCommand.CommandText = "SELECT GEN_ID(ID_PSM, 0) AS ID FROM RDB$DATABASE";
							fbDataReader = fbCommand.ExecuteReader();
							while (fbDataReader.Read())
							{
								this.iPSMID = fbDataReader.GetInt32(0);
							}
							fbDataReader.Close();
							Borland.Delphi.TObjectHelper.Free(fbDataReader);
						}
						
						// The selected combination becomes the form's key, so a second save
						// updates this row instead of inserting a duplicate.
						this.iIndikationID = UnitCommon.Units.UnitCommon.ConvertInt(this.cboIndikation.EditValue);
						this.iAnbauartID = UnitCommon.Units.UnitCommon.ConvertInt(this.cboAnbauart.EditValue);
						this.iKulturartID = UnitCommon.Units.UnitCommon.ConvertInt(this.cboKulturart.EditValue);
						// Booking harvest dates depend on the waiting period just saved, so they
						// are recalculated only after the row has been written.
						this.UpdateFET();
					}
					else
					{
						// Switching to "before sowing" removes every indication, crop-type and
						// cultivation row of this product, not only the combination shown, and
						// resets the three ids so a later save inserts fresh rows.
						this.DeleteVorSaat(this.iPSMID, this.iAnbauartID, this.iKulturartID, this.iIndikationID);
						this.iIndikationID = 0;
						this.iAnbauartID = 0;
						this.iKulturartID = 0;
					}
					
					// Result becomes true whenever SavePSM returned a nonzero id, on both the
					// indication path and the "before sowing" path.
					Result = true;
				}
			}
			finally
			{
				// Only the command is freed here. The reader opened in the id fallback is freed
				// right after it is used.
				Borland.Delphi.TObjectHelper.Free(fbCommand);
			}
			return Result;
		}
		
		/// <summary>
		/// Inserts or updates the PSM row from its arguments plus txtNummer and chkVorSaat, which
		/// it reads directly. It returns iPSMID.
		/// </summary>
		protected int SavePSM(string sPSMBezeichnung, string sArtikelnummer, double cPreis, bool bmobil, bool baktiv, int iWirkstoffbereichID)
		{
			FbCommand fbCommand = new FbCommand();
			// The reader stays null unless the name lookup runs. The finally frees it in either
			// case.
			FbDataReader fbDatareader = default(FbDataReader);
			
			try
			{
				fbCommand.Connection = this.fbCon;
				
				// For a new product, an existing PSM row with the same name and the same VORSAAT
				// flag is reused. Saving the same name twice therefore updates that row instead of
				// creating a second one. A copy is always inserted, even under its source's name.
				if (this.iPSMID == 0 && !this.F_ShowAsCopy)
				{
					fbCommand.CommandText = "SELECT ID FROM PSM WHERE BEZEICHNUNG = @BEZEICHNUNG AND VORSAAT = @VORSAAT;";
					fbCommand.Parameters.Clear();
					fbCommand.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = sPSMBezeichnung;
					fbCommand.Parameters.Add("@VORSAAT", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.IIF(this.chkVorSaat.Checked, 1, 0);
					
					fbDatareader = fbCommand.ExecuteReader();
					// If several products share the name and flag, the loop keeps the id of the
					// last row read.
					while (fbDatareader.Read())
					{
						this.iPSMID = fbDatareader.GetInt32(0);
					}
					fbDatareader.Close();
				}
				
				if (this.iPSMID == 0)
				{
					// The id comes from the ID_PSM generator inside the INSERT. RETURNING ID hands
					// back the value this INSERT took, whatever other sessions draw meanwhile.
					fbCommand.CommandText = "INSERT INTO PSM (ID, BEZEICHNUNG, AKTIV, MOBIL, PREIS, ARTIKELNUMMER, WIRKSTOFFBEREICHID, NR, VORSAAT)" + "VALUES(GEN_ID(ID_PSM, 1), @BEZEICHNUNG, @AKTIV, @MOBIL, @PREIS, @ARTIKELNUMMER, @WIRKSTOFFBEREICHID, @NR, @VORSAAT)" + " RETURNING ID";
					// Clearing after the lookup drops its @BEZEICHNUNG and @VORSAAT parameters, so
					// the shared block below adds each name only once.
					fbCommand.Parameters.Clear();
				}
				else
				{
					fbCommand.CommandText = "UPDATE PSM SET BEZEICHNUNG = @BEZEICHNUNG, AKTIV = @AKTIV, MOBIL = @MOBIL, " + "PREIS = @PREIS, ARTIKELNUMMER = @ARTIKELNUMMER, WIRKSTOFFBEREICHID = @WIRKSTOFFBEREICHID, " + "NR = @NR, VORSAAT = @VORSAAT WHERE ID = @ID";
					fbCommand.Parameters.Clear();
					// Only the UPDATE needs @ID. The INSERT takes its id from the generator.
					fbCommand.Parameters.Add("@ID", FbDbType.Integer).Value = this.iPSMID;
				}
				
				fbCommand.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = sPSMBezeichnung;
				fbCommand.Parameters.Add("@ARTIKELNUMMER", FbDbType.VarChar).Value = sArtikelnummer;
				// AKTIV and MOBIL are stored as 1 or 0. Load treats only 1 as checked.
				if (baktiv)
				{
					fbCommand.Parameters.Add("@AKTIV", FbDbType.SmallInt).Value = 1;
				}
				else
				{
					fbCommand.Parameters.Add("@AKTIV", FbDbType.SmallInt).Value = 0;
				}
				if (bmobil)
				{
					fbCommand.Parameters.Add("@MOBIL", FbDbType.SmallInt).Value = 1;
				}
				else
				{
					fbCommand.Parameters.Add("@MOBIL", FbDbType.SmallInt).Value = 0;
				}
				// cPreis comes from StrToFloat on txtPreis, whose mask allows two decimal places.
				fbCommand.Parameters.Add("@PREIS", FbDbType.Numeric).Value = cPreis;
				fbCommand.Parameters.Add("@WIRKSTOFFBEREICHID", FbDbType.Numeric).Value = iWirkstoffbereichID;
				// The number is read from the text box here, not passed as an argument, so it
				// always matches the value CheckEingaben tested for uniqueness.
				fbCommand.Parameters.Add("@NR", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(this.txtNummer.Text);
				fbCommand.Parameters.Add("@VORSAAT", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.IIF(this.chkVorSaat.Checked, 1, 0);
				
				// The INSERT returns the new row's id, the UPDATE returns null.
				object oNeueID = fbCommand.ExecuteScalar();
				
				// Still 0 here only after an INSERT. The id it returned is taken as the new
				// row's id.
				if (this.iPSMID == 0)
				{
					this.iPSMID = UnitCommon.Units.UnitCommon.ConvertInt(oNeueID);
				}
				
				// Returns the product id. Callers treat 0 as failure.
				return this.iPSMID;
			}
			finally
			{
				
				// Both objects are freed on every path, including when ExecuteScalar throws.
				Borland.Delphi.TObjectHelper.Free(fbCommand);
				Borland.Delphi.TObjectHelper.Free(fbDatareader);
			}
		}
		
		/// <summary>
		/// Ensures the product-to-cultivation link exists and always returns true. Database errors
		/// surface as exceptions.
		/// </summary>
		protected bool SavePSM_AA(int iPSMID, int iAnbauartID)
		{
			// Uses its own command, so the caller's command and its parameters stay untouched.
			FbCommand fbCommand = new FbCommand();
			
			try
			{
				fbCommand.Connection = this.fbCon;
				// The link row is inserted only if the count is 0, so calling this repeatedly for
				// the same pair adds no duplicates.
				fbCommand.CommandText = "SELECT COUNT(*) FROM PSM_ANBAUARTEN " + "WHERE PSMID = @PSMID AND ANBAUARTID = @ANBAUARTID";
				fbCommand.Prepare();
				fbCommand.Parameters.Add("@PSMID", FbDbType.Integer).Value = iPSMID;
				fbCommand.Parameters.Add("@AnbauartID", FbDbType.Integer).Value = iAnbauartID;
				
				FbDataReader fbDataReader = fbCommand.ExecuteReader();
				int iCount = 0;
				// COUNT(*) returns one row, so iCount ends up as the number of matching link rows.
				while (fbDataReader.Read())
				{
					iCount = fbDataReader.GetInt32(0);
				}
				fbDataReader.Close();
				
				if (iCount == 0)
				{
					fbCommand.CommandText = "INSERT INTO PSM_ANBAUARTEN(PSMID, ANBAUARTID) " + "VALUES (@PSMID, @ANBAUARTID)";
					// Clearing and adding again binds the same two values to the INSERT text.
					fbCommand.Parameters.Clear();
					fbCommand.Parameters.Add("@PSMID", FbDbType.Integer).Value = iPSMID;
					fbCommand.Parameters.Add("@AnbauartID", FbDbType.Integer).Value = iAnbauartID;
					fbCommand.ExecuteNonQuery();
				}
				
				// Returns true whether or not a row was inserted.
				return true;
			}
			finally
			{
				
				Borland.Delphi.TObjectHelper.Free(fbCommand);
			}
		}
		
		/// <summary>
		/// Ensures the product, cultivation and crop-type link exists, the same way SavePSM_AA
		/// does.
		/// </summary>
		protected bool SavePSM_AA_KA(int iPSMID, int iAnbauartID, int iKulturartID)
		{
			FbCommand fbCommand = new FbCommand();
			
			try
			{
				fbCommand.Connection = this.fbCon;
				// The link is unique per product, cultivation and crop type. The same crop type
				// under another cultivation gets its own row.
				fbCommand.CommandText = "SELECT COUNT(*) FROM PSM_AA_Kulturarten " + "WHERE PSMID = @PSMID AND ANBAUARTID = @ANBAUARTID AND KULTURARTID = @KULTURARTID";
				fbCommand.Prepare();
				fbCommand.Parameters.Add("@PSMID", FbDbType.Integer).Value = iPSMID;
				fbCommand.Parameters.Add("@AnbauartID", FbDbType.Integer).Value = iAnbauartID;
				fbCommand.Parameters.Add("@KulturartID", FbDbType.Integer).Value = iKulturartID;
				
				FbDataReader fbDataReader = fbCommand.ExecuteReader();
				int iCount = 0;
				while (fbDataReader.Read())
				{
					iCount = fbDataReader.GetInt32(0);
				}
				// The reader is closed before the same command runs the INSERT.
				fbDataReader.Close();
				
				if (iCount == 0)
				{
					// KULTURARTIMPORTID is copied from the chosen crop type by a subquery at
					// insert time. Later changes to the crop type do not update it here.
					fbCommand.CommandText = "INSERT INTO PSM_AA_Kulturarten (PSMID, ANBAUARTID, KULTURARTID, KULTURARTIMPORTID) " + "VALUES (@PSMID, @ANBAUARTID, @KULTURARTID, (SELECT KULTURARTIMPORTID FROM KULTURARTEN KA WHERE KA.ID = @KULTURARTID))";
					fbCommand.Parameters.Clear();
					fbCommand.Parameters.Add("@PSMID", FbDbType.Integer).Value = iPSMID;
					fbCommand.Parameters.Add("@AnbauartID", FbDbType.Integer).Value = iAnbauartID;
					fbCommand.Parameters.Add("@KulturartID", FbDbType.Integer).Value = iKulturartID;
					fbCommand.ExecuteNonQuery();
				}
				
				return true;
			}
			finally
			{
				
				Borland.Delphi.TObjectHelper.Free(fbCommand);
			}
		}
		
		protected void RefreshEinheiten()
		{
			System.Object id1;
			System.Object id2;
			System.Object id3;
			
			// The selections are saved first because clearing and refilling the lookup table drops
			// them. They are restored once the new rows are in place.
			id1 = this.cboWartezeitEinheit.EditValue;
			id2 = this.cboAufwandmengeEinheit.EditValue;
			id3 = this.cboTatsaechlicheEinheitAufwandmenge.EditValue;
			
			this.dsEinheiten.Clear();
			this.daEinheiten.Fill(this.dsEinheiten, "Einheiten");
			
			UnitCommon.Units.UnitCommon.LoadLookupEditSettings(this.cboWartezeitEinheit);
			UnitCommon.Units.UnitCommon.LoadLookupEditSettings(this.cboAufwandmengeEinheit);
			
			this.cboWartezeitEinheit.EditValue = id1;
			this.cboAufwandmengeEinheit.EditValue = id2;
			this.cboTatsaechlicheEinheitAufwandmenge.EditValue = id3;
		}
		
		/// <summary>
		/// Follows the same keep, refill and restore pattern as RefreshEinheiten, for the
		/// active-substance area lookup.
		/// </summary>
		protected void RefreshWirkstoffbereiche()
		{
			System.Object id;
			id = this.cboWirkstoffbereich.EditValue;
			this.dsWirkstoffbereiche.Clear();
			this.daWirkstoffbereiche.Fill(this.dsWirkstoffbereiche, "Wirkstoffbereiche");
			UnitCommon.Units.UnitCommon.LoadLookupEditSettings(this.cboWirkstoffbereich);
			this.cboWirkstoffbereich.EditValue = id;
		}
		
		/// <summary>
		/// Fills dtAnbauarten through UnitCommon.FillAnbauartenTable rather than an adapter, so no
		/// cultivation select command is bound in Load.
		/// </summary>
		protected void RefreshAnbauarten()
		{
			System.Object id;
			id = this.cboAnbauart.EditValue;
			
			UnitCommon.Units.UnitCommon.FillAnbauartenTable(this.dtAnbauarten);
			UnitCommon.Units.UnitCommon.LoadLookupEditSettings(this.cboAnbauart);
			this.cboAnbauart.EditValue = id;
		}
		
		/// <summary>
		/// Replaces the parameter on each call so that the grid always shows the ingredients of the
		/// current iPSMID.
		/// </summary>
		protected void RefreshWirkstoffe()
		{
			this.dsWirkstoffe.Clear();
			this.comWirkstoffe.Parameters.Clear();
			// The parameter is added again on each call with the current id. After a tab-change
			// save it carries the id just generated.
			this.comWirkstoffe.Parameters.Add("@PSMID", FbDbType.Integer).Value = this.iPSMID;
			
			this.daWirkstoffe.Fill(this.dsWirkstoffe, "Wirkstoffe");
		}
		
		/// <summary>
		/// Keeps the selected indication across the reload. New rows added in the master data
		/// dialog become selectable.
		/// </summary>
		protected void RefreshIndikationen()
		{
			System.Object id;
			id = this.cboIndikation.EditValue;
			
			this.dsIndikationen.Clear();
			this.daIndikationen.Fill(this.dsIndikationen, "Indikationen");
			UnitCommon.Units.UnitCommon.LoadLookupEditSettings(this.cboIndikation);
			
			this.cboIndikation.EditValue = id;
		}
		
		/// <summary>
		/// Same pattern for crop types. The chosen crop type id is kept and restored.
		/// </summary>
		protected void RefreshKulturarten()
		{
			System.Object id;
			id = this.cboKulturart.EditValue;
			
			this.dsKulturarten.Clear();
			this.daKulturarten.Fill(this.dsKulturarten, "Kulturarten");
			UnitCommon.Units.UnitCommon.LoadLookupEditSettings(this.cboKulturart);
			
			this.cboKulturart.EditValue = id;
		}
		
		/// <summary>
		/// Same pattern for the status lookup.
		/// </summary>
		protected void RefreshStati()
		{
			System.Object id;
			id = this.cboStatus.EditValue;
			
			this.dsStati.Clear();
			this.daStati.Fill(this.dsStati, "Stati");
			UnitCommon.Units.UnitCommon.LoadLookupEditSettings(this.cboStatus);
			
			this.cboStatus.EditValue = id;
		}
		
		/// <summary>
		/// Used only when a product is opened as a copy, to offer a number that the uniqueness
		/// check in CheckEingaben accepts.
		/// </summary>
		protected int GetNummer()
		{
			int Result = 0;
			FbCommand fbCommand;
			FbDataReader fbDataReader = default(FbDataReader);
			fbCommand = new FbCommand();
			
			try
			{
				fbCommand.Connection = this.fbCon;
				// MAX(NR) covers every product, active or not. If the highest number is 41, the
				// copy is offered 42.
				fbCommand.CommandText = "SELECT MAX(NR) AS MAXNR FROM PSM";
				
				fbDataReader = fbCommand.ExecuteReader();
				
				if (fbDataReader.Read())
				{
					// Proposes the next free number as MAX(NR) + 1. With an empty table MAX is
					// null, and the result depends on how ConvertInt treats null.
					Result = UnitCommon.Units.UnitCommon.ConvertInt(fbDataReader["MAXNR"]) + 1;
				}
				else
				{
					Result = 1;
				}
				fbDataReader.Close();
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(fbDataReader);
				Borland.Delphi.TObjectHelper.Free(fbCommand);
			}
			return Result;
		}
		
		/// <summary>
		/// Filters by iAnbauartID, iKulturartID and iIndikationID, not by the combos, so Save calls
		/// it only after copying the saved values into those fields.
		/// </summary>
		protected void UpdateFET()
		{
			FbDataReader fbDataReader = default(FbDataReader);
			UnitPaulCommon.TPaulCommon mibelioCommon = null;
			FbCommand fbCommand;
			
			// TPaulCommon is created with the same connection and freed in the finally.
			mibelioCommon = new UnitPaulCommon.TPaulCommon(this.fbCon);
			fbCommand = new FbCommand();
			
			try
			{
				
				fbCommand.Connection = this.fbCon;
				// Every booking that uses this exact product, cultivation, crop type and
				// indication gets its earliest harvest date recomputed.
				fbCommand.CommandText = "SELECT BUCHUNGID FROM BUCHUNGEN_PSM " + "WHERE PSMID = @PSMID " + "AND ANBAUARTID = @ANBAUARTID " + "AND KULTURARTID = @KULTURARTID " + "AND INDIKATIONID = @INDIKATIONID ";
				fbCommand.Prepare();
				fbCommand.Parameters.Add("@PSMID", FbDbType.Integer).Value = this.iPSMID;
				fbCommand.Parameters.Add("@ANBAUARTID", FbDbType.Integer).Value = this.iAnbauartID;
				fbCommand.Parameters.Add("@KULTURARTID", FbDbType.Integer).Value = this.iKulturartID;
				fbCommand.Parameters.Add("@INDIKATIONID", FbDbType.Integer).Value = this.iIndikationID;
				
				fbDataReader = fbCommand.ExecuteReader();
				
				// Booking ids are passed one at a time while the reader is still open on the same
				// connection.
				while (fbDataReader.Read())
				{
					mibelioCommon.SaveFruehesterErnteTermin(UnitCommon.Units.UnitCommon.ConvertInt(fbDataReader["BUCHUNGID"]));
				}
				fbDataReader.Close();
			}
			finally
			{
				
				mibelioCommon.Free();
				Borland.Delphi.TObjectHelper.Free(fbCommand);
				Borland.Delphi.TObjectHelper.Free(fbDataReader);
			}
		}
		
		/// <summary>
		/// Only PSMID is used for filtering, so all rows of the product are deleted in all three
		/// tables. Child rows are removed before parent links.
		/// </summary>
		internal void DeleteVorSaat(int PSMID, int AnbauartID, int KulturartID, int IndikationID)
		{
			FbCommand fbcom = new FbCommand();
			
			try
			{
				fbcom.Connection = this.fbCon;
				fbcom.CommandText = "DELETE FROM PSM_AA_KA_INDIKATIONEN WHERE PSMID = @PSMID";
				fbcom.Prepare();
				// The single @PSMID parameter stays on the command and is reused by the two DELETE
				// statements that follow.
				fbcom.Parameters.Add("@PSMID", FbDbType.Integer).Value = PSMID;
				fbcom.ExecuteNonQuery();
				
				fbcom.CommandText = "DELETE FROM PSM_AA_KULTURARTEN PAK WHERE PSMID = @PSMID";
				fbcom.Prepare();
				fbcom.ExecuteNonQuery();
				
				fbcom.CommandText = "DELETE FROM PSM_ANBAUARTEN PA WHERE PSMID = @PSMID";
				fbcom.Prepare();
				fbcom.ExecuteNonQuery();
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(fbcom);
			}
		}
		
		/// <summary>
		/// Hidden from the designer's property grid. It is set before the form is shown, to open a
		/// stored product as a template for a new one.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool ShowAsCopy
		{
			get
			{
				bool Result = this.F_ShowAsCopy;
				return Result;
			}
			set
			{
				this.F_ShowAsCopy = value;
			}
		}
		
		/// <summary>
		/// Resets every field first so that a new product starts empty. A stored product then
		/// overwrites the fields from the database.
		/// </summary>
		private void FormPSMEdit_Load(object sender, System.EventArgs e)
		{
			FbCommand fbcommand = new FbCommand();
			FbDataReader fbdataReader = default(FbDataReader);
			
			try
			{
				
				fbcommand.Connection = this.fbCon;
				
				// Attaches the shared connection to each select command before the Refresh calls
				// below run their adapters.
				this.comEinheiten.Connection = this.fbCon;
				this.comWirkstoffbereiche.Connection = this.fbCon;
				this.comWirkstoffe.Connection = this.fbCon;
				this.comKulturarten.Connection = this.fbCon;
				this.comIndikationen.Connection = this.fbCon;
				this.comStati.Connection = this.fbCon;
				
				// The lookups are filled before any EditValue is set, so the stored ids assigned
				// below find their display rows.
				this.RefreshEinheiten();
				this.RefreshWirkstoffbereiche();
				this.RefreshAnbauarten();
				this.RefreshWirkstoffe();
				this.RefreshIndikationen();
				this.RefreshKulturarten();
				this.RefreshStati();
				
				this.txtNummer.Text = "";
				this.txtBezeichnung.Text = "";
				this.cbAktiv.Checked = true;
				this.cbMobil.Checked = true;
				this.txtWartezeit.Text = "";
				this.txtAufwandmenge.Text = "";
				this.txtBienengefaehrlichkeit.Text = "";
				this.txtAbstandAuf.Text = "";
				this.txtBemerkung.Text = "";
				this.txtAuflagen.Text = "";
				this.txtArtikelnummer.Text = "";
				this.txtLateinisch.Text = "";
				this.txtAnwendung.Text = "";
				this.txtListe.Text = "";
				this.txtKommentar.Text = "";
				this.txtPreis.Text = "";
				this.cboStatus.EditValue = null;
				this.txtAnwendungstermin.Text = "";
				this.txtAnwendungshaeufigkeit.Text = "";
				this.txtGefahrenzeichen.Text = "";
				this.deZulassungVon.EditValue = null;
				this.deZulassungBis.EditValue = null;
				this.cboWartezeitEinheit.EditValue = null;
				this.cboWirkstoffbereich.EditValue = null;
				this.cboAnbauart.EditValue = null;
				this.cboIndikation.EditValue = null;
				this.cboKulturart.EditValue = null;
				this.cboAufwandmengeEinheit.EditValue = null;
				this.cbGeprueft.Checked = false;
				this.cboTatsaechlicheEinheitAufwandmenge.EditValue = null;
				// Leaving the box unchecked keeps the indication fields enabled for a new product,
				// through chkVorSaat_EditValueChanged.
				this.chkVorSaat.Checked = false;
				
				// Only a stored product is read. For iPSMID 0 the cleared fields stay as they are.
				if (this.iPSMID != 0)
				{
					fbcommand.CommandText = "SELECT NR, BEZEICHNUNG, AKTIV, MOBIL, WIRKSTOFFBEREICHID, PREIS, ARTIKELNUMMER, VORSAAT FROM PSM WHERE ID = @ID";
					fbcommand.Parameters.Clear();
					fbcommand.Parameters.Add("@ID", FbDbType.Integer).Value = this.iPSMID;
					fbdataReader = fbcommand.ExecuteReader();
					// If no PSM row has this id, the fields stay cleared while iPSMID keeps the
					// passed value.
					if (fbdataReader.Read())
					{
						// A copy gets a fresh number so that the uniqueness check in CheckEingaben
						// passes. Every other field is taken from the source product.
						if (this.F_ShowAsCopy)
						{
							this.txtNummer.EditValue = this.GetNummer();
						}
						else
						{
							this.txtNummer.EditValue = fbdataReader.GetValue(0);
						}
						this.txtBezeichnung.EditValue = fbdataReader.GetValue(1);
						// AKTIV and MOBIL count as set only when the stored value is exactly 1.
						this.cbAktiv.Checked = fbdataReader.GetInt32(2) == 1;
						this.cbMobil.Checked = fbdataReader.GetInt32(3) == 1;
						this.cboWirkstoffbereich.EditValue = fbdataReader.GetValue(4);
						this.txtPreis.EditValue = fbdataReader.GetValue(5);
						// Starts from "per ha". The indication row read below may switch it to
						// crown height.
						this.rbAufwandartProHa.Checked = true;
						this.txtArtikelnummer.EditValue = fbdataReader.GetValue(6);
						// Setting this flag triggers chkVorSaat_EditValueChanged, which enables or
						// disables the dependent fields.
						this.chkVorSaat.Checked = (UnitCommon.Units.UnitCommon.ConvertInt(fbdataReader["VORSAAT"]) == 1);
					}
					fbdataReader.Close();
					
					// The indication row is read only when all three ids are set. A missing row
					// leaves the fields cleared, and cboIndikation stays empty.
					if (this.iAnbauartID != 0)
					{
						// The combo takes the passed id even when no indication row is found
						// further down.
						this.cboAnbauart.EditValue = this.iAnbauartID;
						
						if (this.iKulturartID != 0)
						{
							this.cboKulturart.EditValue = this.iKulturartID;
							
							if (this.iIndikationID != 0)
							{
								fbcommand.CommandText = "SELECT LATEINISCH, ANWENDUNGSTERMIN, AUFWANDMENGE, AUFWANDMENGEEINHEITID, ANWENDUNGSHAEUFIGKEIT, WARTEZEIT, " + "WARTEZEITEINHEITID, AUFLAGEN, GEFAHRENKENNZEICHEN, BIENENGEFAEHRLICHKEIT, ZULASSUNGVON, " + "ZULASSUNGBIS, STATUSID, ABSTANDAUF, ANWENDUNG, LISTE, KOMMENTAR, BEMERKUNG, GEPRUEFT, AUFWANDART, AUFWANDMENGETATEINHEITID " + "FROM PSM_AA_KA_INDIKATIONEN " + "WHERE PSMID = @PSMID " + "AND ANBAUARTID = @ANBAUARTID " + "AND KULTURARTID = @KULTURARTID " + "AND INDIKATIONID = @INDIKATIONID";
								fbcommand.Parameters.Clear();
								// The parameters are cleared before preparing, so none of the @ID
								// parameter from the PSM query remains.
								fbcommand.Prepare();
								
								fbcommand.Parameters.Add("@PSMID", FbDbType.Integer).Value = this.iPSMID;
								fbcommand.Parameters.Add("@ANBAUARTID", FbDbType.Integer).Value = this.iAnbauartID;
								fbcommand.Parameters.Add("@KULTURARTID", FbDbType.Integer).Value = this.iKulturartID;
								fbcommand.Parameters.Add("@INDIKATIONID", FbDbType.Integer).Value = this.iIndikationID;
								
								fbdataReader = fbcommand.ExecuteReader();
								
								if (fbdataReader.Read())
								{
									this.cboIndikation.EditValue = this.iIndikationID;
									this.txtLateinisch.EditValue = fbdataReader.GetValue(0);
									this.txtAnwendungstermin.EditValue = fbdataReader.GetValue(1);
									this.txtAufwandmenge.EditValue = fbdataReader.GetValue(2);
									this.cboAufwandmengeEinheit.EditValue = fbdataReader.GetValue(3);
									this.txtAnwendungshaeufigkeit.EditValue = fbdataReader.GetValue(4);
									this.txtWartezeit.EditValue = fbdataReader.GetValue(5);
									this.cboWartezeitEinheit.EditValue = fbdataReader.GetValue(6);
									this.txtAuflagen.EditValue = fbdataReader.GetValue(7);
									this.txtGefahrenzeichen.EditValue = fbdataReader.GetValue(8);
									this.txtBienengefaehrlichkeit.EditValue = fbdataReader.GetValue(9);
									this.deZulassungVon.EditValue = fbdataReader.GetValue(10);
									this.deZulassungBis.EditValue = fbdataReader.GetValue(11);
									this.cboStatus.EditValue = fbdataReader.GetValue(12);
									this.txtAbstandAuf.EditValue = fbdataReader.GetValue(13);
									this.txtAnwendung.EditValue = fbdataReader.GetValue(14);
									this.txtListe.EditValue = fbdataReader.GetValue(15);
									this.txtKommentar.EditValue = fbdataReader.GetValue(16);
									this.txtBemerkung.EditValue = fbdataReader.GetValue(17);
									this.cbGeprueft.Checked = fbdataReader.GetInt32(18) == 1;
									if (UnitCommon.Units.UnitCommon.ConvertInt(fbdataReader.GetValue(19)) == 1)
									{
										this.rbAufwandartProHa.Checked = true;
									}
									else
									{
										this.rbAufwandartProHaKronenhoehe.Checked = true;
									}
									this.cboTatsaechlicheEinheitAufwandmenge.EditValue = UnitCommon.Units.UnitCommon.ConvertInt(fbdataReader.GetValue(20));
								}
								fbdataReader.Close();
							}
						}
					}
				}
				
				// In copy mode, the ids are reset after all data is loaded so that saving inserts a
				// new product with its own indication row.
				if (this.F_ShowAsCopy)
				{
					this.cboAnbauart.EditValue = null;
					this.cboKulturart.EditValue = null;
					this.iAnbauartID = 0;
					this.iKulturartID = 0;
					this.iIndikationID = 0;
					// iPSMID is cleared last, so all the reads above still use the source id.
					// RefreshWirkstoffe is skipped, so the grid keeps the source product's
					// ingredients loaded at the top until the next refresh.
					this.iPSMID = 0;
				}
				else
				{
					this.RefreshWirkstoffe();
				}
			}
			finally
			{
				
				Borland.Delphi.TObjectHelper.Free(fbcommand);
				Borland.Delphi.TObjectHelper.Free(fbdataReader);
			}
		}
		
		/// <summary>
		/// Shared by the waiting-period unit button and the actual-unit button. The units lookup is
		/// reloaded after the dialog closes, whatever its result.
		/// </summary>
		private void btnEinheitStammdaten_Click(object sender, System.EventArgs e)
		{
			UnitFormEinheitenSelect.TFormEinheitenSelect itemForm;
			
			itemForm = new UnitFormEinheitenSelect.TFormEinheitenSelect();
			
			try
			{
				itemForm.fbCon = this.fbCon;
				// Owner makes the dialog belong to this form while it is open.
				itemForm.Owner = this;
				
				itemForm.ShowDialog();
				this.RefreshEinheiten();
			}
			finally
			{
				
				Borland.Delphi.TObjectHelper.Free(itemForm);
			}
		}
		
		/// <summary>
		/// Runs on every tab change. Saving here can insert the product before the user presses the
		/// save button.
		/// </summary>
		private void tcMain_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The Wirkstoffe tab needs a stored product id. When no indication row has been
			// loaded, leaving the general tab first validates and saves the product. If either
			// step fails, the user is sent back to the general tab.
			if (this.iIndikationID == 0)
			{
				// Only leaving the general tab triggers the check. Returning to it does nothing.
				if (!object.Equals(this.tcMain.SelectedTab, this.tpAllgemein))
				{
					if (!this.CheckEingaben())
					{
						// Setting SelectedTab raises this handler again, but with the general tab
						// selected the check above stops it there.
						this.tcMain.SelectedTab = this.tpAllgemein;
					}
					else if (!this.Save())
					{
						this.tcMain.SelectedTab = this.tpAllgemein;
					}
					else if (object.Equals(this.tcMain.SelectedTab, this.tpWirkstoffe))
					{
						// Reloads the grid with the id the save just produced.
						this.RefreshWirkstoffe();
					}
				}
			}
		}
		
		/// <summary>
		/// Opens the master data dialog for active-substance areas and then reloads that lookup,
		/// keeping the current selection.
		/// </summary>
		private void btnWirkstoffbereicheStammdaten_Click(object sender, System.EventArgs e)
		{
			UnitFormWirkstoffbereicheSelect.TFormWirkstoffbereicheSelect itemForm;
			
			itemForm = new UnitFormWirkstoffbereicheSelect.TFormWirkstoffbereicheSelect();
			
			try
			{
				itemForm.fbCon = this.fbCon;
				itemForm.Owner = this;
				
				itemForm.ShowDialog();
				this.RefreshWirkstoffbereiche();
			}
			finally
			{
				
				Borland.Delphi.TObjectHelper.Free(itemForm);
			}
		}
		
		/// <summary>
		/// A double-click acts like the toolbar's edit button, including its check for a selected
		/// row.
		/// </summary>
		private void grdWirkstoffe_DoubleClick(object sender, System.EventArgs e)
		{
			this.tbWirkstoffe_BearbeitenClicked(sender);
		}
		
		/// <summary>
		/// Opens the indication master data and reloads that lookup afterwards, keeping the chosen
		/// indication.
		/// </summary>
		private void btnStammdatenIndikationen_Click(object sender, System.EventArgs e)
		{
			UnitFormIndikationenSelect.TFormIndikationenSelect itemForm;
			
			itemForm = new UnitFormIndikationenSelect.TFormIndikationenSelect();
			
			try
			{
				itemForm.fbCon = this.fbCon;
				itemForm.Owner = this;
				
				itemForm.ShowDialog();
				this.RefreshIndikationen();
			}
			finally
			{
				
				Borland.Delphi.TObjectHelper.Free(itemForm);
			}
		}
		
		/// <summary>
		/// Opens the crop-type master data and reloads that lookup afterwards.
		/// </summary>
		private void btnStammdatenKulturarten_Click(object sender, System.EventArgs e)
		{
			UnitFormKulturartenSelect.TFormKulturartenSelect itemForm;
			
			itemForm = new UnitFormKulturartenSelect.TFormKulturartenSelect();
			
			try
			{
				itemForm.fbCon = this.fbCon;
				itemForm.Owner = this;
				
				itemForm.ShowDialog();
				this.RefreshKulturarten();
			}
			finally
			{
				
				Borland.Delphi.TObjectHelper.Free(itemForm);
			}
		}
		
		private void tbWirkstoffe_NeuClicked(object sender)
		{
			UnitFormPSM_WirkstoffeEdit.TFormPSM_WirkstoffeEdit itemForm;
			
			itemForm = new UnitFormPSM_WirkstoffeEdit.TFormPSM_WirkstoffeEdit();
			
			try
			{
				itemForm.fbCon = this.fbCon;
				// A new ingredient is attached to iPSMID, which the tab-change save has already
				// set.
				itemForm.iPSMID = this.iPSMID;
				// Passes 0 as the ingredient id, where the edit handler passes the id from the
				// focused row.
				itemForm.iWirkstoffID = 0;
				
				itemForm.ShowDialog(this);
				
				// The grid is reloaded whatever the dialog returned.
				this.RefreshWirkstoffe();
			}
			finally
			{
				
				Borland.Delphi.TObjectHelper.Free(itemForm);
			}
		}
		
		private void tbWirkstoffe_BearbeitenClicked(object sender)
		{
			UnitFormPSM_WirkstoffeEdit.TFormPSM_WirkstoffeEdit itemForm;
			int[] selectedRows = this.gvWirkstoffe.GetSelectedRows();
			
			// Without a selected row no dialog opens.
			if ((selectedRows != null ? selectedRows.Length : 0) > 0)
			{
				itemForm = new UnitFormPSM_WirkstoffeEdit.TFormPSM_WirkstoffeEdit();
				
				try
				{
					itemForm.fbCon = this.fbCon;
					itemForm.iPSMID = this.iPSMID;
					// Edits the ingredient in the focused row, located by the ID column.
					itemForm.iWirkstoffID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvWirkstoffe, "ID");
					
					itemForm.ShowDialog(this);
					
					this.RefreshWirkstoffe();
				}
				finally
				{
					
					Borland.Delphi.TObjectHelper.Free(itemForm);
				}
			}
		}
		
		private void tbWirkstoffe_LoeschenClicked(object sender)
		{
			FbCommand fbCommand;
			int[] selectedRows = this.gvWirkstoffe.GetSelectedRows();
			
			if ((selectedRows != null ? selectedRows.Length : 0) > 0)
			{
				if (MessageBox.Show(this, "Möchten Sie den Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					fbCommand = new FbCommand();
					
					try
					{
						fbCommand.Connection = this.fbCon;
						// Deletes by product and ingredient together, so only this product's link
						// to the ingredient is removed.
						fbCommand.CommandText = "DELETE FROM PSM_WIRKSTOFFE " + "WHERE PSMID = @PSMID " + "AND WIRKSTOFFID = @WIRKSTOFFID";
						fbCommand.Prepare();
						fbCommand.Parameters.Add("@PSMID", FbDbType.Integer).Value = this.iPSMID;
						// The id comes from the focused row. The guard above only checks that some
						// row is selected.
						fbCommand.Parameters.Add("@WIRKSTOFFID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvWirkstoffe, "ID");
						fbCommand.ExecuteNonQuery();
						this.RefreshWirkstoffe();
					}
					finally
					{
						
						Borland.Delphi.TObjectHelper.Free(fbCommand);
					}
				}
			}
		}
		
		/// <summary>
		/// The four navigation handlers only move the grid's focused row through MoveGridPosition.
		/// No data is reloaded.
		/// </summary>
		private void tbWirkstoffe_ErsterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvWirkstoffe, UnitCommon.TGridPosition.gpFirst);
		}
		
		private void tbWirkstoffe_VorherigerClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvWirkstoffe, UnitCommon.TGridPosition.gpPrev);
		}
		
		private void tbWirkstoffe_NaechsterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvWirkstoffe, UnitCommon.TGridPosition.gpNext);
		}
		
		private void tbWirkstoffe_LetzterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvWirkstoffe, UnitCommon.TGridPosition.gpLast);
		}
		
		/// <summary>
		/// Both radio buttons share this handler, so it runs for the one being cleared and the one
		/// being checked. The label follows rbAufwandartProHa each time.
		/// </summary>
		private void rbAufwandartProHa_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.rbAufwandartProHa.Checked)
			{
				this.lEinheit.Text = "pro ha";
			}
			else
			{
				this.lEinheit.Text = "pro ha und m Kronenhöhe";
			}
		}
		
		/// <summary>
		/// "Before sowing" products carry no indication data, so every field that belongs to it is
		/// locked while the box is checked.
		/// </summary>
		private void chkVorSaat_EditValueChanged(object sender, System.EventArgs e)
		{
			// active is the inverse of the box: checked locks the fields, unchecked unlocks them.
			bool active = !this.chkVorSaat.Checked;
			
			this.cboAnbauart.Enabled = active;
			this.cboKulturart.Enabled = active;
			this.cboIndikation.Enabled = active;
			this.txtLateinisch.Enabled = active;
			this.txtWartezeit.Enabled = active;
			this.cboWartezeitEinheit.Enabled = active;
			this.txtAufwandmenge.Enabled = active;
			this.cboAufwandmengeEinheit.Enabled = active;
			this.rbAufwandartProHa.Enabled = active;
			this.rbAufwandartProHaKronenhoehe.Enabled = active;
			this.cboTatsaechlicheEinheitAufwandmenge.Enabled = active;
			this.txtAnwendungshaeufigkeit.Enabled = active;
			this.txtAnwendungstermin.Enabled = active;
			this.txtAnwendung.Enabled = active;
			this.deZulassungVon.Enabled = active;
			this.deZulassungBis.Enabled = active;
			this.txtBienengefaehrlichkeit.Enabled = active;
			this.txtListe.Enabled = active;
			this.txtAbstandAuf.Enabled = active;
			this.cboStatus.Enabled = active;
			this.txtGefahrenzeichen.Enabled = active;
			this.txtBemerkung.Enabled = active;
			this.txtKommentar.Enabled = active;
			this.txtAuflagen.Enabled = active;
			this.cbGeprueft.Enabled = active;
			// The master data buttons follow the same flag. The name, number, article number,
			// price, area and the Aktiv and Mobil boxes stay editable, because SavePSM writes them
			// in both modes.
			this.btnStammdatenKulturarten.Enabled = active;
			this.btnStammdatenIndikationen.Enabled = active;
			this.btnStammdatenEinheit.Enabled = active;
			this.btnStammdatenEinheitenAufwandmenge.Enabled = active;
			this.btnStammdatenEinheitenTaet.Enabled = active;
		}
	}
}
