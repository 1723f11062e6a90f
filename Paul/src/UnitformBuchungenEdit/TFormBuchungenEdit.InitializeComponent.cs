/*
 * Builds the booking edit form's components: Firebird commands and data adapters, DevExpress
 * controls, and a German-locale DataSet of booking and lookup tables, for some of which it defines
 * columns and uniqueness constraints.
 */
namespace UnitformBuchungenEdit
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using System.Data.OleDb;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using System.Security.Cryptography;
	using FirebirdSql.Data.FirebirdClient;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraTab;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraBars;
	using DevExpress.XtraNavBar;
	using DevExpress.XtraScheduler;
	using Borland.Delphi;
	using Borland.Delphi.System;
	using Borland.Vcl;
	using System.Runtime.CompilerServices;
	[TUnitNameAttribute("UnitformBuchungenEdit")]
	public partial class TFormBuchungenEdit : UnitFormStandard.TFormStandard
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// BeginInit and SuspendLayout are opened on the tables, controls and editor properties
		/// before any of them is configured; no matching EndInit or ResumeLayout occurs here, and
		/// the body ends by calling the five continuation methods in sequence.
		/// </summary>
		private void InitializeComponent()
		{
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.dsBuchungen = new System.Data.DataSet();
			this.dtBuchungen_Arbeitsverfahren = new System.Data.DataTable();
			this.DataColumn4 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.dtBuchungen_Personen = new System.Data.DataTable();
			this.DataColumn7 = new System.Data.DataColumn();
			this.DataColumn8 = new System.Data.DataColumn();
			this.DataColumn73 = new System.Data.DataColumn();
			this.DataColumn74 = new System.Data.DataColumn();
			this.dtBuchungen_Maschinen = new System.Data.DataTable();
			this.DataColumn11 = new System.Data.DataColumn();
			this.DataColumn9 = new System.Data.DataColumn();
			this.DataColumn75 = new System.Data.DataColumn();
			this.DataColumn76 = new System.Data.DataColumn();
			this.dtBuchungen_Kommentare_Bodenbearbeitung = new System.Data.DataTable();
			this.DataColumn14 = new System.Data.DataColumn();
			this.dtArbeitsverfahren = new System.Data.DataTable();
			this.DataColumn17 = new System.Data.DataColumn();
			this.DataColumn18 = new System.Data.DataColumn();
			this.DataColumn19 = new System.Data.DataColumn();
			this.dtPersonen = new System.Data.DataTable();
			this.DataColumn20 = new System.Data.DataColumn();
			this.DataColumn21 = new System.Data.DataColumn();
			this.DataColumn22 = new System.Data.DataColumn();
			this.DataColumn23 = new System.Data.DataColumn();
			this.dtMaschinen = new System.Data.DataTable();
			this.DataColumn10 = new System.Data.DataColumn();
			this.DataColumn12 = new System.Data.DataColumn();
			this.DataColumn13 = new System.Data.DataColumn();
			this.dtKommentare = new System.Data.DataTable();
			this.DataColumn24 = new System.Data.DataColumn();
			this.DataColumn25 = new System.Data.DataColumn();
			this.DataColumn26 = new System.Data.DataColumn();
			this.dtKulturarten = new System.Data.DataTable();
			this.DataColumn6 = new System.Data.DataColumn();
			this.DataColumn15 = new System.Data.DataColumn();
			this.DataColumn16 = new System.Data.DataColumn();
			this.dtKulturarten_Sorten = new System.Data.DataTable();
			this.DataColumn27 = new System.Data.DataColumn();
			this.DataColumn28 = new System.Data.DataColumn();
			this.DataColumn29 = new System.Data.DataColumn();
			this.dtBuchungen_Kommentare_Pflanzung = new System.Data.DataTable();
			this.DataColumn30 = new System.Data.DataColumn();
			this.dtBuchungen_Kommentare_Duengung = new System.Data.DataTable();
			this.DataColumn31 = new System.Data.DataColumn();
			this.dtBuchungen_Kommentare_Pflanzenschutz = new System.Data.DataTable();
			this.DataColumn32 = new System.Data.DataColumn();
			this.dtBuchungen_Kommentare_Ernte = new System.Data.DataTable();
			this.DataColumn33 = new System.Data.DataColumn();
			this.dtBuchungen_Duengungen = new System.Data.DataTable();
			this.DataColumn43 = new System.Data.DataColumn();
			this.DataColumn44 = new System.Data.DataColumn();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.dtDuengemittel = new System.Data.DataTable();
			this.DataColumn45 = new System.Data.DataColumn();
			this.DataColumn46 = new System.Data.DataColumn();
			this.DataColumn47 = new System.Data.DataColumn();
			this.dtBuchungen_PSM = new System.Data.DataTable();
			this.DataColumn48 = new System.Data.DataColumn();
			this.DataColumn49 = new System.Data.DataColumn();
			this.DataColumn50 = new System.Data.DataColumn();
			this.DataColumn51 = new System.Data.DataColumn();
			this.DataColumn52 = new System.Data.DataColumn();
			this.DataColumn53 = new System.Data.DataColumn();
			this.DataColumn54 = new System.Data.DataColumn();
			this.DataColumn55 = new System.Data.DataColumn();
			this.DataColumn56 = new System.Data.DataColumn();
			this.DataColumn57 = new System.Data.DataColumn();
			this.DataColumn62 = new System.Data.DataColumn();
			this.DataColumn71 = new System.Data.DataColumn();
			this.DataColumn77 = new System.Data.DataColumn();
			this.DataColumn78 = new System.Data.DataColumn();
			this.dtEinsatzgruende = new System.Data.DataTable();
			this.DataColumn58 = new System.Data.DataColumn();
			this.DataColumn59 = new System.Data.DataColumn();
			this.DataColumn60 = new System.Data.DataColumn();
			this.dtBuchungen_Parzellen = new System.Data.DataTable();
			this.DataColumn65 = new System.Data.DataColumn();
			this.DataColumn66 = new System.Data.DataColumn();
			this.DataColumn67 = new System.Data.DataColumn();
			this.DataColumn68 = new System.Data.DataColumn();
			this.DataColumn69 = new System.Data.DataColumn();
			this.DataColumn70 = new System.Data.DataColumn();
			this.DataColumn39 = new System.Data.DataColumn();
			this.DataColumn40 = new System.Data.DataColumn();
			this.DataColumn41 = new System.Data.DataColumn();
			this.DataColumn42 = new System.Data.DataColumn();
			this.DataColumn61 = new System.Data.DataColumn();
			this.DataColumn63 = new System.Data.DataColumn();
			this.DataColumn64 = new System.Data.DataColumn();
			this.DataColumn72 = new System.Data.DataColumn();
			this.dtUnterlagen = new System.Data.DataTable();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn34 = new System.Data.DataColumn();
			this.DataColumn35 = new System.Data.DataColumn();
			this.dtGewaesserarten = new System.Data.DataTable();
			this.DataColumn36 = new System.Data.DataColumn();
			this.DataColumn37 = new System.Data.DataColumn();
			this.DataColumn38 = new System.Data.DataColumn();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.pnlBuchung = new System.Windows.Forms.Panel();
			this.lHinweis = new System.Windows.Forms.Label();
			this.tcBuchung = new DevExpress.XtraTab.XtraTabControl();
			this.tpBodenbearbeitung = new DevExpress.XtraTab.XtraTabPage();
			this.txtBB_Flaeche = new DevExpress.XtraEditors.TextEdit();
			this.Label22 = new System.Windows.Forms.Label();
			this.grdBuchungen_Kommentare_Bodenbearbeitung = new DevExpress.XtraGrid.GridControl();
			this.gvBuchungen_Kommentare = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colKOMMENTARID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.leKommentare = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.txtBB_Arbeitstiefe = new DevExpress.XtraEditors.TextEdit();
			this.txtBB_Arbeitsbreite = new DevExpress.XtraEditors.TextEdit();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.tpPflanzung = new DevExpress.XtraTab.XtraTabPage();
			this.txtP_Keimfaehigkeit = new DevExpress.XtraEditors.TextEdit();
			this.lP_Keimfaehigkeit = new System.Windows.Forms.Label();
			this.txtP_KoernerQm = new DevExpress.XtraEditors.TextEdit();
			this.lP_KoernerQm = new System.Windows.Forms.Label();
			this.txtP_Tausendkorngewicht = new DevExpress.XtraEditors.TextEdit();
			this.lP_Tausendkorngewicht = new System.Windows.Forms.Label();
			this.btnPflanzrechner = new DevExpress.XtraEditors.SimpleButton();
			this.txtP_Reihenlaenge = new DevExpress.XtraEditors.TextEdit();
			this.txtP_Reihenabstand = new DevExpress.XtraEditors.TextEdit();
			this.Label25 = new System.Windows.Forms.Label();
			this.Label24 = new System.Windows.Forms.Label();
			this.txtP_Pflanzabstand = new DevExpress.XtraEditors.TextEdit();
			this.Label23 = new System.Windows.Forms.Label();
			this.btnStammdatenGewaesserarten = new DevExpress.XtraEditors.SimpleButton();
			this.Label17 = new System.Windows.Forms.Label();
			this.leP_GewaesserartID = new DevExpress.XtraEditors.LookUpEdit();
			this.btnStammdatenUnterlagen = new DevExpress.XtraEditors.SimpleButton();
			this.leP_Unterlage = new DevExpress.XtraEditors.LookUpEdit();
			this.txtP_Kronenhoehe = new DevExpress.XtraEditors.TextEdit();
			this.lP_Unterlage = new System.Windows.Forms.Label();
			this.lP_Kronenhoehe = new System.Windows.Forms.Label();
			this.grdBuchungen_Kommentare_Pflanzung = new DevExpress.XtraGrid.GridControl();
			this.gvBuchungen_Kommentare_Pflanzung = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.leKommentarePflanzung = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.btnStammdatenSorten = new DevExpress.XtraEditors.SimpleButton();
			this.leP_Kulturart_Sorte = new DevExpress.XtraEditors.LookUpEdit();
			this.btnP_KulturartStammdaten = new DevExpress.XtraEditors.SimpleButton();
			this.leP_Kulturart = new DevExpress.XtraEditors.LookUpEdit();
			this.txtP_Satz = new DevExpress.XtraEditors.TextEdit();
			this.txtP_AnzahlHA = new DevExpress.XtraEditors.TextEdit();
			this.txtP_Anzahl = new DevExpress.XtraEditors.TextEdit();
			this.txtP_Flaeche = new DevExpress.XtraEditors.TextEdit();
			this.deP_gueltigBis = new DevExpress.XtraEditors.DateEdit();
			this.deP_GueltigAb = new DevExpress.XtraEditors.DateEdit();
			this.Label19 = new System.Windows.Forms.Label();
			this.lP_MengeHa = new System.Windows.Forms.Label();
			this.lP_Menge = new System.Windows.Forms.Label();
			this.Label16 = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.tpDuengung = new DevExpress.XtraTab.XtraTabPage();
			this.grdKommentare_Duengung = new DevExpress.XtraGrid.GridControl();
			this.gvBuchungen_kommentare_Duengung = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.leKommentare_Duengung = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.Splitter1 = new System.Windows.Forms.Splitter();
			this.grdBuchungen_Duengungen = new DevExpress.XtraGrid.GridControl();
			this.gvBuchungen_Duengungen = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDuengemittelID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.leDuengemittelID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colMenge = new DevExpress.XtraGrid.Columns.GridColumn();
			this.teDuengungMenge = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colMengeHA1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.teDuengungMengeHA = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colEinheit1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tpPflanzenschutz = new DevExpress.XtraTab.XtraTabPage();
			this.grdKommentare_PSM = new DevExpress.XtraGrid.GridControl();
			this.GridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.Splitter3 = new System.Windows.Forms.Splitter();
			this.grdBuchungen_PSM = new DevExpress.XtraGrid.GridControl();
			this.gvBuchungen_PSM = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPSMID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAnbauartID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colkulturartID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIndikationID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPSMBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cboPSMBezeichnung = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.colAnbauartBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKulturartBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIndikationBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEinsatzgrundID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemLookUpEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colMenge1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tePSM_Menge = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colEinheit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMengeHA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tePSM_MengeHA = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colMengeHAKH = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tePSM_MengeHAKH = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.tpErnte = new DevExpress.XtraTab.XtraTabPage();
			this.lE_Fallzahl = new System.Windows.Forms.Label();
			this.txtE_Fallzahl = new DevExpress.XtraEditors.TextEdit();
			this.lE_Hektolitergewicht2 = new System.Windows.Forms.Label();
			this.lE_Hektolitergewicht = new System.Windows.Forms.Label();
			this.txtE_Hektolitergewicht = new DevExpress.XtraEditors.TextEdit();
			this.txtE_MengeHA = new DevExpress.XtraEditors.TextEdit();
			this.lE_EinheitHa = new System.Windows.Forms.Label();
			this.Label18 = new System.Windows.Forms.Label();
			this.lE_Einheit = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.txtE_Menge = new DevExpress.XtraEditors.TextEdit();
			this.grdKommentare_Ernte = new DevExpress.XtraGrid.GridControl();
			this.GridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.GridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.tpKronenhoehe = new DevExpress.XtraTab.XtraTabPage();
			this.Label33 = new System.Windows.Forms.Label();
			this.txtK_Kronenhoehe = new DevExpress.XtraEditors.TextEdit();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.pnlBuchungsinfo = new System.Windows.Forms.Panel();
			this.lBuchungsinfo_Flaeche = new System.Windows.Forms.Label();
			this.btnWiederholung = new DevExpress.XtraEditors.SimpleButton();
			this.btnSpeichernNeu = new DevExpress.XtraEditors.SimpleButton();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.spltTop = new System.Windows.Forms.Splitter();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlMaschinen = new System.Windows.Forms.Panel();
			this.grdBuchungen_Maschinen = new DevExpress.XtraGrid.GridControl();
			this.gvBuchungen_maschinen = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colMASCHINEID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.leMaschinen = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colStunden1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txtBuchungen_Maschinen_Stunden = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colMaschinenUhrzeitVon = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
			this.colMaschinenUhrzeitBis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.RepositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.Label4 = new System.Windows.Forms.Label();
			this.pnlPersonen = new System.Windows.Forms.Panel();
			this.grdBuchungen_Personen = new DevExpress.XtraGrid.GridControl();
			this.gvBuchungen_Personen = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPERSONID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lePersonen = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colStunden = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txtBuchungen_Personen_Stunden = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colUhrzeitVon = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
			this.colUhrzeitBis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Label3 = new System.Windows.Forms.Label();
			this.pnlArbeitsverfahren = new System.Windows.Forms.Panel();
			this.grdBuchungen_Arbeitsverfahren = new DevExpress.XtraGrid.GridControl();
			this.gvBuchungen_Arbeitsverfahren = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colARBEITSVERFAHRENID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.leARBEITSVERFAHREN = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.Label1 = new System.Windows.Forms.Label();
			this.pnlBuchungsarten = new System.Windows.Forms.Panel();
			this.lstBuchungsarten = new DevExpress.XtraEditors.ListBoxControl();
			this.Label2 = new System.Windows.Forms.Label();
			this.spltParzelle = new System.Windows.Forms.Splitter();
			this.pnlParzellen = new System.Windows.Forms.Panel();
			this.grdParzellen = new DevExpress.XtraGrid.GridControl();
			this.gvBuchungen_Parzellen = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colParzelleSatz = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cboParzelleSatz = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txtBuchungen_Parzellen_ParzelleBezeichnung = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colSatz = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQSID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFlaeche = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGueltigAb = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGueltigBis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSorteNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSorteBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKulturartNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKulturartBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Label21 = new System.Windows.Forms.Label();
			this.pnlTopTop = new System.Windows.Forms.Panel();
			this.txtEC = new DevExpress.XtraEditors.TextEdit();
			this.Label34 = new System.Windows.Forms.Label();
			this.Label32 = new System.Windows.Forms.Label();
			this.Label31 = new System.Windows.Forms.Label();
			this.Label30 = new System.Windows.Forms.Label();
			this.cboWindrichtung = new ComboBoxWindrichtungen.TComboBoxWindrichtungen();
			this.txtNiederschlag = new DevExpress.XtraEditors.TextEdit();
			this.txtTemperatur = new DevExpress.XtraEditors.TextEdit();
			this.txtWindgeschwindigkeit = new DevExpress.XtraEditors.TextEdit();
			this.Label29 = new System.Windows.Forms.Label();
			this.Label28 = new System.Windows.Forms.Label();
			this.Label27 = new System.Windows.Forms.Label();
			this.Label26 = new System.Windows.Forms.Label();
			this.chkGeplant = new DevExpress.XtraEditors.CheckEdit();
			this.lDatumBis = new System.Windows.Forms.Label();
			this.deDatumBis = new DevExpress.XtraEditors.DateEdit();
			this.memBemerkungen = new DevExpress.XtraEditors.MemoEdit();
			this.Label8 = new System.Windows.Forms.Label();
			this.seErntejahr = new DevExpress.XtraEditors.SpinEdit();
			this.Label7 = new System.Windows.Forms.Label();
			this.deDatum = new DevExpress.XtraEditors.DateEdit();
			this.Label6 = new System.Windows.Forms.Label();
			this.txtID = new DevExpress.XtraEditors.TextEdit();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label20 = new System.Windows.Forms.Label();
			this.daBuchungen_Arbeitsverfahren = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comBuchungen_Arbeitsverfahren_DELETE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Arbeitsverfahren_Insert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Arbeitsverfahren = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Arbeitsverfahren_Update = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daBuchungen_Personen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comBuchungen_Personen_Delete = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Personen_Insert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Personen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Personen_Update = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Duengungen_Delete = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand9 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daBuchungen_Maschinen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comBuchungen_Maschinen_Delete = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Maschinen_Insert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Maschinen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Maschinen_Update = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daBuchungen_Kommentare = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comBuchungen_Kommentare_Delete = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Kommentare_Insert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Kommentare = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Kommentare_Update = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daArbeitsverfahren = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comArbeitsverfahren = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand17 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand19 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daPersonen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comPersonen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand21 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daMaschinen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comMaschinen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand23 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand25 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daKommentare = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comKommentare = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand26 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand27 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daKulturarten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comKulturarten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand10 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand11 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand12 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daKulturarten_Sorten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comKulturarten_Sorten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand13 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand14 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand15 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand20 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daBuchungen_Duengungen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comBuchungen_Duengungen_Insert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Duengungen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_Duengungen_Update = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand28 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daDuengemittel = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.FbCommand31 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand29 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comDuengemitel = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand30 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daBuchungen_PSM = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comBuchungen_PSM_DELETE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_PSM_Insert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_PSM = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_PSM_UPDATE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand34 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daEinsatzgruende = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.FbCommand35 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand32 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comEinsatzgruende = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand33 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daBuchungen_Parzellen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comBuchungen_ParzellenDELETE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_ParzellenINSERT = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comBuchungen_ParzellenUPDATE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daUnterlagen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comUnterlagen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand16 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand18 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand22 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daGewaesserarten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comGewaesserarten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand24 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand36 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand37 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			((System.ComponentModel.ISupportInitialize)(this.dsBuchungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Arbeitsverfahren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Personen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Maschinen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Kommentare_Bodenbearbeitung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtArbeitsverfahren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPersonen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMaschinen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKommentare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten_Sorten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Kommentare_Pflanzung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Kommentare_Duengung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Kommentare_Pflanzenschutz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Kommentare_Ernte)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Duengungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDuengemittel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_PSM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEinsatzgruende)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Parzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtUnterlagen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtGewaesserarten)).BeginInit();
			this.pnlBuchung.SuspendLayout();
			this.tcBuchung.BeginInit();
			this.tcBuchung.SuspendLayout();
			this.tpBodenbearbeitung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBB_Flaeche.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen_Kommentare_Bodenbearbeitung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_Kommentare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leKommentare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBB_Arbeitstiefe.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBB_Arbeitsbreite.Properties)).BeginInit();
			this.tpPflanzung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Keimfaehigkeit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_KoernerQm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Tausendkorngewicht.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Reihenlaenge.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Reihenabstand.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Pflanzabstand.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leP_GewaesserartID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leP_Unterlage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Kronenhoehe.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen_Kommentare_Pflanzung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_Kommentare_Pflanzung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leKommentarePflanzung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leP_Kulturart_Sorte.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leP_Kulturart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Satz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_AnzahlHA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Anzahl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Flaeche.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deP_gueltigBis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deP_GueltigAb.Properties)).BeginInit();
			this.tpDuengung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdKommentare_Duengung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_kommentare_Duengung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leKommentare_Duengung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen_Duengungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_Duengungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leDuengemittelID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teDuengungMenge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teDuengungMengeHA)).BeginInit();
			this.tpPflanzenschutz.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdKommentare_PSM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen_PSM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_PSM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPSMBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tePSM_Menge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tePSM_MengeHA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tePSM_MengeHAKH)).BeginInit();
			this.tpErnte.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtE_Fallzahl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtE_Hektolitergewicht.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtE_MengeHA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtE_Menge.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdKommentare_Ernte)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit4)).BeginInit();
			this.tpKronenhoehe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtK_Kronenhoehe.Properties)).BeginInit();
			this.pnlBottom.SuspendLayout();
			this.pnlBuchungsinfo.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlMaschinen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen_Maschinen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_maschinen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leMaschinen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuchungen_Maschinen_Stunden)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTimeEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemGridLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemGridLookUpEdit1View)).BeginInit();
			this.pnlPersonen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen_Personen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_Personen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lePersonen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuchungen_Personen_Stunden)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTimeEdit1)).BeginInit();
			this.pnlArbeitsverfahren.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen_Arbeitsverfahren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_Arbeitsverfahren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leARBEITSVERFAHREN)).BeginInit();
			this.pnlBuchungsarten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lstBuchungsarten)).BeginInit();
			this.pnlParzellen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdParzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_Parzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboParzelleSatz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuchungen_Parzellen_ParzelleBezeichnung)).BeginInit();
			this.pnlTopTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNiederschlag.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTemperatur.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWindgeschwindigkeit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGeplant.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deDatumBis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memBemerkungen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seErntejahr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// dsBuchungen
			// 
			this.dsBuchungen.DataSetName = "NewDataSet";
			this.dsBuchungen.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsBuchungen.Tables.AddRange(new System.Data.DataTable[] {
            this.dtBuchungen_Arbeitsverfahren,
            this.dtBuchungen_Personen,
            this.dtBuchungen_Maschinen,
            this.dtBuchungen_Kommentare_Bodenbearbeitung,
            this.dtArbeitsverfahren,
            this.dtPersonen,
            this.dtMaschinen,
            this.dtKommentare,
            this.dtKulturarten,
            this.dtKulturarten_Sorten,
            this.dtBuchungen_Kommentare_Pflanzung,
            this.dtBuchungen_Kommentare_Duengung,
            this.dtBuchungen_Kommentare_Pflanzenschutz,
            this.dtBuchungen_Kommentare_Ernte,
            this.dtBuchungen_Duengungen,
            this.dtDuengemittel,
            this.dtBuchungen_PSM,
            this.dtEinsatzgruende,
            this.dtBuchungen_Parzellen,
            this.dtUnterlagen,
            this.dtGewaesserarten});
			// 
			// dtBuchungen_Arbeitsverfahren
			// 
			this.dtBuchungen_Arbeitsverfahren.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn4,
            this.DataColumn5});
			this.dtBuchungen_Arbeitsverfahren.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
						"ARBEITSVERFAHRENID"}, false)});
			this.dtBuchungen_Arbeitsverfahren.TableName = "Buchungen_Arbeitsverfahren";
			// 
			// DataColumn4
			// 
			this.DataColumn4.AllowDBNull = false;
			this.DataColumn4.ColumnName = "ARBEITSVERFAHRENID";
			this.DataColumn4.DataType = typeof(int);
			// 
			// DataColumn5
			// 
			this.DataColumn5.ColumnName = "BUCHUNGID";
			this.DataColumn5.DataType = typeof(int);
			// 
			// dtBuchungen_Personen
			// 
			this.dtBuchungen_Personen.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn7,
            this.DataColumn8,
            this.DataColumn73,
            this.DataColumn74});
			this.dtBuchungen_Personen.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
						"PERSONID"}, false)});
			this.dtBuchungen_Personen.TableName = "Buchungen_Personen";
			// 
			// DataColumn7
			// 
			this.DataColumn7.AllowDBNull = false;
			this.DataColumn7.ColumnName = "PERSONID";
			this.DataColumn7.DataType = typeof(int);
			// 
			// DataColumn8
			// 
			this.DataColumn8.ColumnName = "Stunden";
			this.DataColumn8.DataType = typeof(decimal);
			this.DataColumn8.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// DataColumn73
			// 
			this.DataColumn73.ColumnName = "UhrzeitVon";
			this.DataColumn73.DataType = typeof(System.DateTime);
			// 
			// DataColumn74
			// 
			this.DataColumn74.ColumnName = "UhrzeitBis";
			this.DataColumn74.DataType = typeof(System.DateTime);
			// 
			// dtBuchungen_Maschinen
			// 
			this.dtBuchungen_Maschinen.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn11,
            this.DataColumn9,
            this.DataColumn75,
            this.DataColumn76});
			this.dtBuchungen_Maschinen.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
						"MASCHINEID"}, false)});
			this.dtBuchungen_Maschinen.TableName = "Buchungen_Maschinen";
			// 
			// DataColumn11
			// 
			this.DataColumn11.AllowDBNull = false;
			this.DataColumn11.ColumnName = "MASCHINEID";
			this.DataColumn11.DataType = typeof(int);
			// 
			// DataColumn9
			// 
			this.DataColumn9.ColumnName = "Stunden";
			this.DataColumn9.DataType = typeof(decimal);
			// 
			// DataColumn75
			// 
			this.DataColumn75.ColumnName = "UhrzeitVon";
			this.DataColumn75.DataType = typeof(System.DateTime);
			// 
			// DataColumn76
			// 
			this.DataColumn76.ColumnName = "UhrzeitBis";
			this.DataColumn76.DataType = typeof(System.DateTime);
			// 
			// dtBuchungen_Kommentare_Bodenbearbeitung
			// 
			this.dtBuchungen_Kommentare_Bodenbearbeitung.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn14});
			this.dtBuchungen_Kommentare_Bodenbearbeitung.TableName = "Buchungen_Kommentare_Bodenbearbeitung";
			// 
			// DataColumn14
			// 
			this.DataColumn14.ColumnName = "KOMMENTARID";
			this.DataColumn14.DataType = typeof(int);
			// 
			// dtArbeitsverfahren
			// 
			this.dtArbeitsverfahren.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn17,
            this.DataColumn18,
            this.DataColumn19});
			this.dtArbeitsverfahren.TableName = "Arbeitsverfahren";
			// 
			// DataColumn17
			// 
			this.DataColumn17.ColumnName = "ID";
			this.DataColumn17.DataType = typeof(int);
			// 
			// DataColumn18
			// 
			this.DataColumn18.Caption = "Nr.";
			this.DataColumn18.ColumnName = "NR";
			this.DataColumn18.DataType = typeof(int);
			// 
			// DataColumn19
			// 
			this.DataColumn19.ColumnName = "Bezeichnung";
			// 
			// dtPersonen
			// 
			this.dtPersonen.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn20,
            this.DataColumn21,
            this.DataColumn22,
            this.DataColumn23});
			this.dtPersonen.TableName = "Personen";
			// 
			// DataColumn20
			// 
			this.DataColumn20.ColumnName = "ID";
			this.DataColumn20.DataType = typeof(int);
			// 
			// DataColumn21
			// 
			this.DataColumn21.Caption = "Nr.";
			this.DataColumn21.ColumnName = "NR";
			this.DataColumn21.DataType = typeof(int);
			// 
			// DataColumn22
			// 
			this.DataColumn22.ColumnName = "Name";
			// 
			// DataColumn23
			// 
			this.DataColumn23.ColumnName = "Vorname";
			// 
			// dtMaschinen
			// 
			this.dtMaschinen.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn10,
            this.DataColumn12,
            this.DataColumn13});
			this.dtMaschinen.TableName = "Maschinen";
			// 
			// DataColumn10
			// 
			this.DataColumn10.ColumnName = "ID";
			this.DataColumn10.DataType = typeof(int);
			// 
			// DataColumn12
			// 
			this.DataColumn12.Caption = "Nr.";
			this.DataColumn12.ColumnName = "NR";
			this.DataColumn12.DataType = typeof(int);
			// 
			// DataColumn13
			// 
			this.DataColumn13.ColumnName = "Bezeichnung";
			// 
			// dtKommentare
			// 
			this.dtKommentare.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn24,
            this.DataColumn25,
            this.DataColumn26});
			this.dtKommentare.TableName = "Kommentare";
			// 
			// DataColumn24
			// 
			this.DataColumn24.ColumnName = "ID";
			this.DataColumn24.DataType = typeof(int);
			// 
			// DataColumn25
			// 
			this.DataColumn25.Caption = "Nr.";
			this.DataColumn25.ColumnName = "NR";
			this.DataColumn25.DataType = typeof(int);
			// 
			// DataColumn26
			// 
			this.DataColumn26.ColumnName = "Bezeichnung";
			// 
			// dtKulturarten
			// 
			this.dtKulturarten.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn6,
            this.DataColumn15,
            this.DataColumn16});
			this.dtKulturarten.TableName = "Kulturarten";
			// 
			// DataColumn6
			// 
			this.DataColumn6.ColumnName = "ID";
			this.DataColumn6.DataType = typeof(int);
			// 
			// DataColumn15
			// 
			this.DataColumn15.Caption = "Nr.";
			this.DataColumn15.ColumnName = "NR";
			this.DataColumn15.DataType = typeof(int);
			// 
			// DataColumn16
			// 
			this.DataColumn16.ColumnName = "Bezeichnung";
			// 
			// dtKulturarten_Sorten
			// 
			this.dtKulturarten_Sorten.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn27,
            this.DataColumn28,
            this.DataColumn29});
			this.dtKulturarten_Sorten.TableName = "Kulturarten_Sorten";
			// 
			// DataColumn27
			// 
			this.DataColumn27.ColumnName = "ID";
			this.DataColumn27.DataType = typeof(int);
			// 
			// DataColumn28
			// 
			this.DataColumn28.Caption = "Nr.";
			this.DataColumn28.ColumnName = "NR";
			this.DataColumn28.DataType = typeof(int);
			// 
			// DataColumn29
			// 
			this.DataColumn29.ColumnName = "Bezeichnung";
			// 
			// dtBuchungen_Kommentare_Pflanzung
			// 
			this.dtBuchungen_Kommentare_Pflanzung.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn30});
			this.dtBuchungen_Kommentare_Pflanzung.TableName = "Buchungen_Kommentare_Pflanzung";
			// 
			// DataColumn30
			// 
			this.DataColumn30.Caption = "Kommentar";
			this.DataColumn30.ColumnName = "KOMMENTARID";
			this.DataColumn30.DataType = typeof(int);
			// 
			// dtBuchungen_Kommentare_Duengung
			// 
			this.dtBuchungen_Kommentare_Duengung.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn31});
			this.dtBuchungen_Kommentare_Duengung.TableName = "Buchungen_Kommentare_Duengung";
			// 
			// DataColumn31
			// 
			this.DataColumn31.Caption = "Kommentar";
			this.DataColumn31.ColumnName = "KOMMENTARID";
			this.DataColumn31.DataType = typeof(int);
			// 
			// dtBuchungen_Kommentare_Pflanzenschutz
			// 
			this.dtBuchungen_Kommentare_Pflanzenschutz.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn32});
			this.dtBuchungen_Kommentare_Pflanzenschutz.TableName = "Buchungen_Kommentare_Pflanzenschutz";
			// 
			// DataColumn32
			// 
			this.DataColumn32.Caption = "Kommentar";
			this.DataColumn32.ColumnName = "KOMMENTARID";
			this.DataColumn32.DataType = typeof(int);
			// 
			// dtBuchungen_Kommentare_Ernte
			// 
			this.dtBuchungen_Kommentare_Ernte.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn33});
			this.dtBuchungen_Kommentare_Ernte.TableName = "Buchungen_Kommentare_Ernte";
			// 
			// DataColumn33
			// 
			this.DataColumn33.Caption = "Kommentar";
			this.DataColumn33.ColumnName = "KOMMENTARID";
			this.DataColumn33.DataType = typeof(int);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}
		#endregion
	}
}
