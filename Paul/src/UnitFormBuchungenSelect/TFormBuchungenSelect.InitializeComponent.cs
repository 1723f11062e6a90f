/*
 * Builds the booking search form: a right-hand filter panel whose lookups are bound to tables
 * filled by Firebird select commands, and a tabbed result grid bound to the bookings table; the
 * varieties query needs a crop-type ID parameter.
 */
namespace UnitFormBuchungenSelect
{
	using Borland.Delphi;
	using Borland.Vcl;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data;
	using System;
	using DevExpress.XtraGrid.Columns;
	using FirebirdSql.Data.FirebirdClient;
	using UnitFormStandard;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Base;
	using UnitUCLegende;
	
	
	public partial class TFormBuchungenSelect : UnitFormStandard.TFormStandard
	{
		
		/// <summary>
		/// Every BeginInit and SuspendLayout above the property setup is matched by an EndInit or
		/// ResumeLayout at the end, so bindings and layout apply once, after all properties are
		/// set.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormBuchungenSelect));
			this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdBuchungen = new DevExpress.XtraGrid.GridControl();
			this.dtBuchungen = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.DataColumn6 = new System.Data.DataColumn();
			this.DataColumn7 = new System.Data.DataColumn();
			this.DataColumn8 = new System.Data.DataColumn();
			this.DataColumn12 = new System.Data.DataColumn();
			this.DataColumn13 = new System.Data.DataColumn();
			this.DataColumn14 = new System.Data.DataColumn();
			this.DataColumn37 = new System.Data.DataColumn();
			this.DataColumn38 = new System.Data.DataColumn();
			this.DataColumn39 = new System.Data.DataColumn();
			this.DataColumn40 = new System.Data.DataColumn();
			this.gvBuchungen = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTaetigkeit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMittel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBemerkungen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colErntejahr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQSID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colParzellen = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKulturart = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSorte = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.ucLegende = new UnitUCLegende.TucLegende();
			this.btnBearbeiten = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.pnlKriterien = new System.Windows.Forms.Panel();
			this.txtQSID = new DevExpress.XtraEditors.TextEdit();
			this.Label4 = new System.Windows.Forms.Label();
			this.chkJahrAlle = new System.Windows.Forms.CheckBox();
			this.rgAnsicht = new DevExpress.XtraEditors.RadioGroup();
			this.chkErnte = new DevExpress.XtraEditors.CheckEdit();
			this.chkPSM = new DevExpress.XtraEditors.CheckEdit();
			this.chkDuengung = new DevExpress.XtraEditors.CheckEdit();
			this.chkPflanzung = new DevExpress.XtraEditors.CheckEdit();
			this.chkBodenbearbeitung = new DevExpress.XtraEditors.CheckEdit();
			this.btnGoogleMaps = new DevExpress.XtraEditors.SimpleButton();
			this.btnOptionen = new DevExpress.XtraEditors.SimpleButton();
			this.btnLeeren = new DevExpress.XtraEditors.SimpleButton();
			this.btnStammdatenArbeitsverfahren = new DevExpress.XtraEditors.SimpleButton();
			this.btnStammdatenParzellen = new DevExpress.XtraEditors.SimpleButton();
			this.btnStammdatenPSM = new DevExpress.XtraEditors.SimpleButton();
			this.btnStammdatenMaschinen = new DevExpress.XtraEditors.SimpleButton();
			this.btnStammdatenPersonen = new DevExpress.XtraEditors.SimpleButton();
			this.btnStammdatenSorten = new DevExpress.XtraEditors.SimpleButton();
			this.btnStammdatenKulturarten = new DevExpress.XtraEditors.SimpleButton();
			this.txtSatz = new DevExpress.XtraEditors.TextEdit();
			this.leArbeitsverfahren = new DevExpress.XtraEditors.LookUpEdit();
			this.dtArbeitsverfahren = new System.Data.DataTable();
			this.DataColumn34 = new System.Data.DataColumn();
			this.DataColumn35 = new System.Data.DataColumn();
			this.DataColumn36 = new System.Data.DataColumn();
			this.leSorte = new DevExpress.XtraEditors.LookUpEdit();
			this.dtSorten = new System.Data.DataTable();
			this.DataColumn31 = new System.Data.DataColumn();
			this.DataColumn32 = new System.Data.DataColumn();
			this.DataColumn33 = new System.Data.DataColumn();
			this.leKulturart = new DevExpress.XtraEditors.LookUpEdit();
			this.dtKulturarten = new System.Data.DataTable();
			this.DataColumn28 = new System.Data.DataColumn();
			this.DataColumn29 = new System.Data.DataColumn();
			this.DataColumn30 = new System.Data.DataColumn();
			this.leParzelle = new DevExpress.XtraEditors.LookUpEdit();
			this.dtParzellen = new System.Data.DataTable();
			this.DataColumn25 = new System.Data.DataColumn();
			this.DataColumn26 = new System.Data.DataColumn();
			this.DataColumn27 = new System.Data.DataColumn();
			this.lePSM = new DevExpress.XtraEditors.LookUpEdit();
			this.dtPSM = new System.Data.DataTable();
			this.DataColumn22 = new System.Data.DataColumn();
			this.DataColumn23 = new System.Data.DataColumn();
			this.DataColumn24 = new System.Data.DataColumn();
			this.leMaschine = new DevExpress.XtraEditors.LookUpEdit();
			this.dtMaschinen = new System.Data.DataTable();
			this.DataColumn19 = new System.Data.DataColumn();
			this.DataColumn20 = new System.Data.DataColumn();
			this.DataColumn21 = new System.Data.DataColumn();
			this.lePerson = new DevExpress.XtraEditors.LookUpEdit();
			this.dtPersonen = new System.Data.DataTable();
			this.DataColumn15 = new System.Data.DataColumn();
			this.DataColumn16 = new System.Data.DataColumn();
			this.DataColumn17 = new System.Data.DataColumn();
			this.DataColumn18 = new System.Data.DataColumn();
			this.spnErntejahr = new DevExpress.XtraEditors.SpinEdit();
			this.Label14 = new System.Windows.Forms.Label();
			this.btnAnzeigen = new DevExpress.XtraEditors.SimpleButton();
			this.deDatumBis = new DevExpress.XtraEditors.DateEdit();
			this.deDatumVon = new DevExpress.XtraEditors.DateEdit();
			this.txtErfassungsnummer = new DevExpress.XtraEditors.TextEdit();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.ds = new System.Data.DataSet();
			this.DataColumn9 = new System.Data.DataColumn();
			this.DataColumn10 = new System.Data.DataColumn();
			this.DataColumn11 = new System.Data.DataColumn();
			this.daBuchungen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comBuchungen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.DataTable1 = new System.Data.DataTable();
			this.daPersonen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comPersonen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand8 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand9 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand10 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daMaschinen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comMaschinen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand11 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand12 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand13 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daPSM = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comPSM = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand14 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand15 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand16 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daParzellen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comParzellen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand17 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand18 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand19 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daKulturarten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comKulturarten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand20 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand21 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand22 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daSorten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comSorten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand23 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand24 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand25 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daArbeitsverfahren = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comArbeitsverfahren = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand26 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand27 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand28 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.tcResult = new DevExpress.XtraTab.XtraTabControl();
			this.tpListe = new DevExpress.XtraTab.XtraTabPage();
			this.tpZeit = new DevExpress.XtraTab.XtraTabPage();
			this.pnlTop = new DevExpress.XtraEditors.PanelControl();
			this.pnlDetail = new System.Windows.Forms.Panel();
			this.chkKronenhoehe = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen)).BeginInit();
			this.pnlButtons.SuspendLayout();
			this.pnlKriterien.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQSID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgAnsicht.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkErnte.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDuengung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPflanzung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBodenbearbeitung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSatz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leArbeitsverfahren.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtArbeitsverfahren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leSorte.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtSorten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leKulturart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leParzelle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtParzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lePSM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPSM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leMaschine.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMaschinen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lePerson.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPersonen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnErntejahr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deDatumBis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deDatumVon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtErfassungsnummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tcResult)).BeginInit();
			this.tcResult.SuspendLayout();
			this.tpListe.SuspendLayout();
			this.tpZeit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKronenhoehe.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// colBezeichnung
			// 
			this.colBezeichnung.Caption = "Bezeichnung";
			this.colBezeichnung.FieldName = "Bezeichnung";
			this.colBezeichnung.Name = "colBezeichnung";
			this.colBezeichnung.Visible = true;
			this.colBezeichnung.VisibleIndex = 0;
			// 
			// grdBuchungen
			// 
			this.grdBuchungen.DataSource = this.dtBuchungen;
			this.grdBuchungen.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdBuchungen.EmbeddedNavigator
			// 
			this.grdBuchungen.EmbeddedNavigator.Name = "";
			this.grdBuchungen.Location = new System.Drawing.Point(0, 0);
			this.grdBuchungen.MainView = this.gvBuchungen;
			this.grdBuchungen.Name = "grdBuchungen";
			this.grdBuchungen.Size = new System.Drawing.Size(615, 531);
			this.grdBuchungen.TabIndex = 10;
			this.grdBuchungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										 this.gvBuchungen});
			this.grdBuchungen.DoubleClick += new System.EventHandler(this.btnBearbeiten_Click);
			// 
			// dtBuchungen
			// 
			this.dtBuchungen.Columns.AddRange(new System.Data.DataColumn[] {
																			   this.DataColumn1,
																			   this.DataColumn2,
																			   this.DataColumn3,
																			   this.DataColumn4,
																			   this.DataColumn5,
																			   this.DataColumn6,
																			   this.DataColumn7,
																			   this.DataColumn8,
																			   this.DataColumn12,
																			   this.DataColumn13,
																			   this.DataColumn14,
																			   this.DataColumn37,
																			   this.DataColumn38,
																			   this.DataColumn39,
																			   this.DataColumn40});
			this.dtBuchungen.TableName = "Buchungen";
			// 
			// DataColumn1
			// 
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			// 
			// DataColumn2
			// 
			this.DataColumn2.ColumnName = "Datum";
			this.DataColumn2.DataType = typeof(System.DateTime);
			// 
			// DataColumn3
			// 
			this.DataColumn3.ColumnName = "sel_Bodenbearbeitung";
			this.DataColumn3.DataType = typeof(System.Int16);
			// 
			// DataColumn4
			// 
			this.DataColumn4.ColumnName = "sel_Pflanzung";
			this.DataColumn4.DataType = typeof(System.Int16);
			// 
			// DataColumn5
			// 
			this.DataColumn5.ColumnName = "sel_duengung";
			this.DataColumn5.DataType = typeof(System.Int16);
			// 
			// DataColumn6
			// 
			this.DataColumn6.ColumnName = "sel_Pflanzenschutz";
			this.DataColumn6.DataType = typeof(System.Int16);
			// 
			// DataColumn7
			// 
			this.DataColumn7.ColumnName = "sel_Ernte";
			this.DataColumn7.DataType = typeof(System.Int16);
			// 
			// DataColumn8
			// 
			this.DataColumn8.ColumnName = "Taetigkeit";
			// 
			// DataColumn12
			// 
			this.DataColumn12.ColumnName = "Mittel";
			// 
			// DataColumn13
			// 
			this.DataColumn13.ColumnName = "Bemerkungen";
			// 
			// DataColumn14
			// 
			this.DataColumn14.ColumnName = "Erntejahr";
			this.DataColumn14.DataType = typeof(int);
			// 
			// DataColumn37
			// 
			this.DataColumn37.ColumnName = "QSID";
			this.DataColumn37.DataType = typeof(int);
			// 
			// DataColumn38
			// 
			this.DataColumn38.ColumnName = "Parzellen";
			// 
			// DataColumn39
			// 
			this.DataColumn39.ColumnName = "Kulturart";
			// 
			// DataColumn40
			// 
			this.DataColumn40.ColumnName = "Sorte";
			// 
			// gvBuchungen
			// 
			this.gvBuchungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							   this.colID,
																							   this.colDatum,
																							   this.colTaetigkeit,
																							   this.colMittel,
																							   this.colBemerkungen,
																							   this.colErntejahr,
																							   this.colQSID,
																							   this.colParzellen,
																							   this.colKulturart,
																							   this.colSorte});
			this.gvBuchungen.GridControl = this.grdBuchungen;
			this.gvBuchungen.Name = "gvBuchungen";
			this.gvBuchungen.OptionsBehavior.Editable = false;
			this.gvBuchungen.OptionsDetail.ShowDetailTabs = false;
			this.gvBuchungen.OptionsView.ColumnAutoWidth = false;
			this.gvBuchungen.OptionsView.ShowGroupPanel = false;
			this.gvBuchungen.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvBuchungen_FocusedRowChanged);
			// 
			// colID
			// 
			this.colID.Caption = "Erfassungs-Nr.";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			this.colID.Visible = true;
			this.colID.VisibleIndex = 0;
			this.colID.Width = 96;
			// 
			// colDatum
			// 
			this.colDatum.Caption = "Datum";
			this.colDatum.FieldName = "Datum";
			this.colDatum.Name = "colDatum";
			this.colDatum.Visible = true;
			this.colDatum.VisibleIndex = 1;
			this.colDatum.Width = 79;
			// 
			// colTaetigkeit
			// 
			this.colTaetigkeit.Caption = "Taetigkeit";
			this.colTaetigkeit.FieldName = "Taetigkeit";
			this.colTaetigkeit.Name = "colTaetigkeit";
			this.colTaetigkeit.Visible = true;
			this.colTaetigkeit.VisibleIndex = 2;
			this.colTaetigkeit.Width = 137;
			// 
			// colMittel
			// 
			this.colMittel.Caption = "Mittel";
			this.colMittel.FieldName = "Mittel";
			this.colMittel.Name = "colMittel";
			this.colMittel.Visible = true;
			this.colMittel.VisibleIndex = 3;
			this.colMittel.Width = 165;
			// 
			// colBemerkungen
			// 
			this.colBemerkungen.Caption = "Bemerkungen";
			this.colBemerkungen.FieldName = "Bemerkungen";
			this.colBemerkungen.Name = "colBemerkungen";
			this.colBemerkungen.Visible = true;
			this.colBemerkungen.VisibleIndex = 4;
			// 
			// colErntejahr
			// 
			this.colErntejahr.Caption = "Erntejahr";
			this.colErntejahr.FieldName = "Erntejahr";
			this.colErntejahr.Name = "colErntejahr";
			this.colErntejahr.Visible = true;
			this.colErntejahr.VisibleIndex = 5;
			// 
			// colQSID
			// 
			this.colQSID.Caption = "QS-Nr.";
			this.colQSID.FieldName = "QSID";
			this.colQSID.Name = "colQSID";
			this.colQSID.Visible = true;
			this.colQSID.VisibleIndex = 6;
			// 
			// colParzellen
			// 
			this.colParzellen.Caption = "Parzellen";
			this.colParzellen.FieldName = "Parzellen";
			this.colParzellen.Name = "colParzellen";
			this.colParzellen.Visible = true;
			this.colParzellen.VisibleIndex = 7;
			// 
			// colKulturart
			// 
			this.colKulturart.Caption = "Kulturart";
			this.colKulturart.FieldName = "Kulturart";
			this.colKulturart.Name = "colKulturart";
			this.colKulturart.Visible = true;
			this.colKulturart.VisibleIndex = 8;
			// 
			// colSorte
			// 
			this.colSorte.Caption = "Sorte";
			this.colSorte.FieldName = "Sorte";
			this.colSorte.Name = "colSorte";
			this.colSorte.Visible = true;
			this.colSorte.VisibleIndex = 9;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.ucLegende);
			this.pnlButtons.Controls.Add(this.btnBearbeiten);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 572);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(872, 40);
			this.pnlButtons.TabIndex = 8;
			// 
			// ucLegende
			// 
			this.ucLegende.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ucLegende.Location = new System.Drawing.Point(8, 8);
			this.ucLegende.Name = "ucLegende";
			this.ucLegende.Size = new System.Drawing.Size(488, 20);
			this.ucLegende.TabIndex = 3;
			this.ucLegende.Visible = false;
			this.ucLegende.Load += new System.EventHandler(this.ucLegende_Load);
			// 
			// btnBearbeiten
			// 
			this.btnBearbeiten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBearbeiten.Image = ((System.Drawing.Image)(resources.GetObject("btnBearbeiten.Image")));
			this.btnBearbeiten.Location = new System.Drawing.Point(504, 3);
			this.btnBearbeiten.Name = "btnBearbeiten";
			this.btnBearbeiten.Size = new System.Drawing.Size(88, 32);
			this.btnBearbeiten.TabIndex = 2;
			this.btnBearbeiten.Text = "Bearbeiten";
			this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
			this.btnOk.Location = new System.Drawing.Point(600, 3);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(168, 32);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&In \"Mein P.A.u.L\" anzeigen";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.Location = new System.Drawing.Point(776, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// pnlKriterien
			// 
			this.pnlKriterien.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlKriterien.Controls.Add(this.chkKronenhoehe);
			this.pnlKriterien.Controls.Add(this.txtQSID);
			this.pnlKriterien.Controls.Add(this.Label4);
			this.pnlKriterien.Controls.Add(this.chkJahrAlle);
			this.pnlKriterien.Controls.Add(this.rgAnsicht);
			this.pnlKriterien.Controls.Add(this.chkErnte);
			this.pnlKriterien.Controls.Add(this.chkPSM);
			this.pnlKriterien.Controls.Add(this.chkDuengung);
			this.pnlKriterien.Controls.Add(this.chkPflanzung);
			this.pnlKriterien.Controls.Add(this.chkBodenbearbeitung);
			this.pnlKriterien.Controls.Add(this.btnGoogleMaps);
			this.pnlKriterien.Controls.Add(this.btnOptionen);
			this.pnlKriterien.Controls.Add(this.btnLeeren);
			this.pnlKriterien.Controls.Add(this.btnStammdatenArbeitsverfahren);
			this.pnlKriterien.Controls.Add(this.btnStammdatenParzellen);
			this.pnlKriterien.Controls.Add(this.btnStammdatenPSM);
			this.pnlKriterien.Controls.Add(this.btnStammdatenMaschinen);
			this.pnlKriterien.Controls.Add(this.btnStammdatenPersonen);
			this.pnlKriterien.Controls.Add(this.btnStammdatenSorten);
			this.pnlKriterien.Controls.Add(this.btnStammdatenKulturarten);
			this.pnlKriterien.Controls.Add(this.txtSatz);
			this.pnlKriterien.Controls.Add(this.leArbeitsverfahren);
			this.pnlKriterien.Controls.Add(this.leSorte);
			this.pnlKriterien.Controls.Add(this.leKulturart);
			this.pnlKriterien.Controls.Add(this.leParzelle);
			this.pnlKriterien.Controls.Add(this.lePSM);
			this.pnlKriterien.Controls.Add(this.leMaschine);
			this.pnlKriterien.Controls.Add(this.lePerson);
			this.pnlKriterien.Controls.Add(this.spnErntejahr);
			this.pnlKriterien.Controls.Add(this.Label14);
			this.pnlKriterien.Controls.Add(this.btnAnzeigen);
			this.pnlKriterien.Controls.Add(this.deDatumBis);
			this.pnlKriterien.Controls.Add(this.deDatumVon);
			this.pnlKriterien.Controls.Add(this.txtErfassungsnummer);
			this.pnlKriterien.Controls.Add(this.Label13);
			this.pnlKriterien.Controls.Add(this.Label12);
			this.pnlKriterien.Controls.Add(this.Label11);
			this.pnlKriterien.Controls.Add(this.Label10);
			this.pnlKriterien.Controls.Add(this.Label9);
			this.pnlKriterien.Controls.Add(this.Label8);
			this.pnlKriterien.Controls.Add(this.Label7);
			this.pnlKriterien.Controls.Add(this.Label6);
			this.pnlKriterien.Controls.Add(this.Label5);
			this.pnlKriterien.Controls.Add(this.Label3);
			this.pnlKriterien.Controls.Add(this.Label2);
			this.pnlKriterien.Controls.Add(this.Label1);
			this.pnlKriterien.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlKriterien.Location = new System.Drawing.Point(624, 0);
			this.pnlKriterien.Name = "pnlKriterien";
			this.pnlKriterien.Size = new System.Drawing.Size(248, 572);
			this.pnlKriterien.TabIndex = 9;
			// 
			// txtQSID
			// 
			this.txtQSID.Location = new System.Drawing.Point(112, 320);
			this.txtQSID.Name = "txtQSID";
			this.txtQSID.Properties.Mask.EditMask = "######0";
			this.txtQSID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtQSID.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtQSID.Size = new System.Drawing.Size(104, 20);
			this.txtQSID.TabIndex = 52;
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(16, 320);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(96, 23);
			this.Label4.TabIndex = 51;
			this.Label4.Text = "QS-Nr.:";
			// 
			// chkJahrAlle
			// 
			this.chkJahrAlle.Location = new System.Drawing.Point(184, 30);
			this.chkJahrAlle.Name = "chkJahrAlle";
			this.chkJahrAlle.Size = new System.Drawing.Size(48, 24);
			this.chkJahrAlle.TabIndex = 50;
			this.chkJahrAlle.Text = "Egal";
			this.chkJahrAlle.CheckedChanged += new System.EventHandler(this.chkJahrAlle_CheckedChanged);
			// 
			// rgAnsicht
			// 
			this.rgAnsicht.EditValue = ((System.Byte)(1));
			this.rgAnsicht.Location = new System.Drawing.Point(16, 428);
			this.rgAnsicht.Name = "rgAnsicht";
			this.rgAnsicht.Size = new System.Drawing.Size(224, 56);
			this.rgAnsicht.TabIndex = 49;
			this.rgAnsicht.Visible = false;
			// 
			// chkErnte
			// 
			this.chkErnte.Location = new System.Drawing.Point(144, 380);
			this.chkErnte.Name = "chkErnte";
			this.chkErnte.Properties.Caption = "Ernten";
			this.chkErnte.Size = new System.Drawing.Size(64, 19);
			this.chkErnte.TabIndex = 48;
			// 
			// chkPSM
			// 
			this.chkPSM.Location = new System.Drawing.Point(144, 356);
			this.chkPSM.Name = "chkPSM";
			this.chkPSM.Properties.Caption = "PSM-Einsatz";
			this.chkPSM.Size = new System.Drawing.Size(88, 19);
			this.chkPSM.TabIndex = 47;
			// 
			// chkDuengung
			// 
			this.chkDuengung.Location = new System.Drawing.Point(16, 404);
			this.chkDuengung.Name = "chkDuengung";
			this.chkDuengung.Properties.Caption = "Düngungen";
			this.chkDuengung.Size = new System.Drawing.Size(120, 19);
			this.chkDuengung.TabIndex = 46;
			// 
			// chkPflanzung
			// 
			this.chkPflanzung.Location = new System.Drawing.Point(16, 380);
			this.chkPflanzung.Name = "chkPflanzung";
			this.chkPflanzung.Properties.Caption = "Pflanzungen";
			this.chkPflanzung.Size = new System.Drawing.Size(120, 19);
			this.chkPflanzung.TabIndex = 45;
			// 
			// chkBodenbearbeitung
			// 
			this.chkBodenbearbeitung.Location = new System.Drawing.Point(16, 356);
			this.chkBodenbearbeitung.Name = "chkBodenbearbeitung";
			this.chkBodenbearbeitung.Properties.Caption = "Bodenbearbeitungen";
			this.chkBodenbearbeitung.Size = new System.Drawing.Size(128, 19);
			this.chkBodenbearbeitung.TabIndex = 44;
			// 
			// btnGoogleMaps
			// 
			this.btnGoogleMaps.Location = new System.Drawing.Point(8, 532);
			this.btnGoogleMaps.Name = "btnGoogleMaps";
			this.btnGoogleMaps.Size = new System.Drawing.Size(80, 32);
			this.btnGoogleMaps.TabIndex = 43;
			this.btnGoogleMaps.Text = "Google Maps";
			this.btnGoogleMaps.Click += new System.EventHandler(this.btnGoogleMaps_Click);
			// 
			// btnOptionen
			// 
			this.btnOptionen.Location = new System.Drawing.Point(168, 492);
			this.btnOptionen.Name = "btnOptionen";
			this.btnOptionen.Size = new System.Drawing.Size(64, 32);
			this.btnOptionen.TabIndex = 42;
			this.btnOptionen.Text = "Optionen";
			this.btnOptionen.Visible = false;
			this.btnOptionen.Click += new System.EventHandler(this.btnOptionen_Click);
			// 
			// btnLeeren
			// 
			this.btnLeeren.Location = new System.Drawing.Point(96, 492);
			this.btnLeeren.Name = "btnLeeren";
			this.btnLeeren.Size = new System.Drawing.Size(64, 32);
			this.btnLeeren.TabIndex = 41;
			this.btnLeeren.Text = "Leeren";
			this.btnLeeren.Click += new System.EventHandler(this.btnLeeren_Click);
			// 
			// btnStammdatenArbeitsverfahren
			// 
			this.btnStammdatenArbeitsverfahren.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenArbeitsverfahren.Image")));
			this.btnStammdatenArbeitsverfahren.Location = new System.Drawing.Point(216, 272);
			this.btnStammdatenArbeitsverfahren.Name = "btnStammdatenArbeitsverfahren";
			this.btnStammdatenArbeitsverfahren.Size = new System.Drawing.Size(24, 24);
			this.btnStammdatenArbeitsverfahren.TabIndex = 40;
			this.btnStammdatenArbeitsverfahren.Click += new System.EventHandler(this.btnStammdatenArbeitsverfahren_Click);
			// 
			// btnStammdatenParzellen
			// 
			this.btnStammdatenParzellen.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenParzellen.Image")));
			this.btnStammdatenParzellen.Location = new System.Drawing.Point(216, 200);
			this.btnStammdatenParzellen.Name = "btnStammdatenParzellen";
			this.btnStammdatenParzellen.Size = new System.Drawing.Size(24, 24);
			this.btnStammdatenParzellen.TabIndex = 39;
			this.btnStammdatenParzellen.Click += new System.EventHandler(this.btnStammdatenParzellen_Click);
			// 
			// btnStammdatenPSM
			// 
			this.btnStammdatenPSM.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenPSM.Image")));
			this.btnStammdatenPSM.Location = new System.Drawing.Point(216, 176);
			this.btnStammdatenPSM.Name = "btnStammdatenPSM";
			this.btnStammdatenPSM.Size = new System.Drawing.Size(24, 24);
			this.btnStammdatenPSM.TabIndex = 38;
			this.btnStammdatenPSM.Click += new System.EventHandler(this.btnStammdatenPSM_Click);
			// 
			// btnStammdatenMaschinen
			// 
			this.btnStammdatenMaschinen.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenMaschinen.Image")));
			this.btnStammdatenMaschinen.Location = new System.Drawing.Point(216, 152);
			this.btnStammdatenMaschinen.Name = "btnStammdatenMaschinen";
			this.btnStammdatenMaschinen.Size = new System.Drawing.Size(24, 24);
			this.btnStammdatenMaschinen.TabIndex = 37;
			this.btnStammdatenMaschinen.Click += new System.EventHandler(this.btnStammdatenMaschinen_Click);
			// 
			// btnStammdatenPersonen
			// 
			this.btnStammdatenPersonen.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenPersonen.Image")));
			this.btnStammdatenPersonen.Location = new System.Drawing.Point(216, 128);
			this.btnStammdatenPersonen.Name = "btnStammdatenPersonen";
			this.btnStammdatenPersonen.Size = new System.Drawing.Size(24, 24);
			this.btnStammdatenPersonen.TabIndex = 36;
			this.btnStammdatenPersonen.Click += new System.EventHandler(this.btnStammdatenPersonen_Click);
			// 
			// btnStammdatenSorten
			// 
			this.btnStammdatenSorten.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenSorten.Image")));
			this.btnStammdatenSorten.Location = new System.Drawing.Point(216, 248);
			this.btnStammdatenSorten.Name = "btnStammdatenSorten";
			this.btnStammdatenSorten.Size = new System.Drawing.Size(24, 24);
			this.btnStammdatenSorten.TabIndex = 35;
			this.btnStammdatenSorten.Click += new System.EventHandler(this.btnStammdatenKulturarten_Click);
			// 
			// btnStammdatenKulturarten
			// 
			this.btnStammdatenKulturarten.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenKulturarten.Image")));
			this.btnStammdatenKulturarten.Location = new System.Drawing.Point(216, 224);
			this.btnStammdatenKulturarten.Name = "btnStammdatenKulturarten";
			this.btnStammdatenKulturarten.Size = new System.Drawing.Size(24, 24);
			this.btnStammdatenKulturarten.TabIndex = 34;
			this.btnStammdatenKulturarten.Click += new System.EventHandler(this.btnStammdatenKulturarten_Click);
			// 
			// txtSatz
			// 
			this.txtSatz.Location = new System.Drawing.Point(112, 296);
			this.txtSatz.Name = "txtSatz";
			this.txtSatz.Size = new System.Drawing.Size(104, 20);
			this.txtSatz.TabIndex = 26;
			// 
			// leArbeitsverfahren
			// 
			this.leArbeitsverfahren.Location = new System.Drawing.Point(112, 272);
			this.leArbeitsverfahren.Name = "leArbeitsverfahren";
			this.leArbeitsverfahren.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.leArbeitsverfahren.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leArbeitsverfahren.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																														   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																														   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																														   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.leArbeitsverfahren.Properties.DataSource = this.dtArbeitsverfahren;
			this.leArbeitsverfahren.Properties.DisplayMember = "Bezeichnung";
			this.leArbeitsverfahren.Properties.NullText = "[Egal]";
			this.leArbeitsverfahren.Properties.ValueMember = "ID";
			this.leArbeitsverfahren.Size = new System.Drawing.Size(104, 20);
			this.leArbeitsverfahren.TabIndex = 25;
			// 
			// dtArbeitsverfahren
			// 
			this.dtArbeitsverfahren.Columns.AddRange(new System.Data.DataColumn[] {
																					  this.DataColumn34,
																					  this.DataColumn35,
																					  this.DataColumn36});
			this.dtArbeitsverfahren.TableName = "Arbeitsverfahren";
			// 
			// DataColumn34
			// 
			this.DataColumn34.ColumnName = "ID";
			this.DataColumn34.DataType = typeof(int);
			// 
			// DataColumn35
			// 
			this.DataColumn35.Caption = "Nr.";
			this.DataColumn35.ColumnName = "NR";
			this.DataColumn35.DataType = typeof(int);
			// 
			// DataColumn36
			// 
			this.DataColumn36.ColumnName = "Bezeichnung";
			// 
			// leSorte
			// 
			this.leSorte.Location = new System.Drawing.Point(112, 248);
			this.leSorte.Name = "leSorte";
			this.leSorte.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.leSorte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leSorte.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																												new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																												new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																												new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.leSorte.Properties.DataSource = this.dtSorten;
			this.leSorte.Properties.DisplayMember = "Bezeichnung";
			this.leSorte.Properties.NullText = "[Egal]";
			this.leSorte.Properties.ValueMember = "ID";
			this.leSorte.Size = new System.Drawing.Size(104, 20);
			this.leSorte.TabIndex = 24;
			// 
			// dtSorten
			// 
			this.dtSorten.Columns.AddRange(new System.Data.DataColumn[] {
																			this.DataColumn31,
																			this.DataColumn32,
																			this.DataColumn33});
			this.dtSorten.TableName = "Sorten";
			// 
			// DataColumn31
			// 
			this.DataColumn31.ColumnName = "ID";
			this.DataColumn31.DataType = typeof(int);
			// 
			// DataColumn32
			// 
			this.DataColumn32.Caption = "Nr.";
			this.DataColumn32.ColumnName = "NR";
			this.DataColumn32.DataType = typeof(int);
			// 
			// DataColumn33
			// 
			this.DataColumn33.ColumnName = "Bezeichnung";
			// 
			// leKulturart
			// 
			this.leKulturart.Location = new System.Drawing.Point(112, 224);
			this.leKulturart.Name = "leKulturart";
			this.leKulturart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.leKulturart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leKulturart.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																													new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																													new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "NR", 20, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																													new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.leKulturart.Properties.DataSource = this.dtKulturarten;
			this.leKulturart.Properties.DisplayMember = "Bezeichnung";
			this.leKulturart.Properties.NullText = "[Egal]";
			this.leKulturart.Properties.ValueMember = "ID";
			this.leKulturart.Size = new System.Drawing.Size(104, 20);
			this.leKulturart.TabIndex = 23;
			this.leKulturart.EditValueChanged += new System.EventHandler(this.leKulturart_EditValueChanged);
			// 
			// dtKulturarten
			// 
			this.dtKulturarten.Columns.AddRange(new System.Data.DataColumn[] {
																				 this.DataColumn28,
																				 this.DataColumn29,
																				 this.DataColumn30});
			this.dtKulturarten.TableName = "Kulturarten";
			// 
			// DataColumn28
			// 
			this.DataColumn28.ColumnName = "ID";
			this.DataColumn28.DataType = typeof(int);
			// 
			// DataColumn29
			// 
			this.DataColumn29.ColumnName = "NR";
			this.DataColumn29.DataType = typeof(int);
			// 
			// DataColumn30
			// 
			this.DataColumn30.ColumnName = "Bezeichnung";
			// 
			// leParzelle
			// 
			this.leParzelle.Location = new System.Drawing.Point(112, 200);
			this.leParzelle.Name = "leParzelle";
			this.leParzelle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.leParzelle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leParzelle.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																												  new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																												  new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																												  new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.leParzelle.Properties.DataSource = this.dtParzellen;
			this.leParzelle.Properties.DisplayMember = "Bezeichnung";
			this.leParzelle.Properties.NullText = "[Egal]";
			this.leParzelle.Properties.ValueMember = "ID";
			this.leParzelle.Size = new System.Drawing.Size(104, 20);
			this.leParzelle.TabIndex = 22;
			// 
			// dtParzellen
			// 
			this.dtParzellen.Columns.AddRange(new System.Data.DataColumn[] {
																			   this.DataColumn25,
																			   this.DataColumn26,
																			   this.DataColumn27});
			this.dtParzellen.TableName = "Parzellen";
			// 
			// DataColumn25
			// 
			this.DataColumn25.ColumnName = "ID";
			this.DataColumn25.DataType = typeof(int);
			// 
			// DataColumn26
			// 
			this.DataColumn26.Caption = "Nr.";
			this.DataColumn26.ColumnName = "NR";
			this.DataColumn26.DataType = typeof(int);
			// 
			// DataColumn27
			// 
			this.DataColumn27.ColumnName = "Bezeichnung";
			// 
			// lePSM
			// 
			this.lePSM.Location = new System.Drawing.Point(112, 176);
			this.lePSM.Name = "lePSM";
			this.lePSM.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.lePSM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lePSM.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																											  new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																											  new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																											  new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.lePSM.Properties.DataSource = this.dtPSM;
			this.lePSM.Properties.DisplayMember = "Bezeichnung";
			this.lePSM.Properties.NullText = "[Egal]";
			this.lePSM.Properties.ValueMember = "ID";
			this.lePSM.Size = new System.Drawing.Size(104, 20);
			this.lePSM.TabIndex = 21;
			// 
			// dtPSM
			// 
			this.dtPSM.Columns.AddRange(new System.Data.DataColumn[] {
																		 this.DataColumn22,
																		 this.DataColumn23,
																		 this.DataColumn24});
			this.dtPSM.TableName = "PSM";
			// 
			// DataColumn22
			// 
			this.DataColumn22.ColumnName = "ID";
			this.DataColumn22.DataType = typeof(int);
			// 
			// DataColumn23
			// 
			this.DataColumn23.Caption = "Nr.";
			this.DataColumn23.ColumnName = "NR";
			this.DataColumn23.DataType = typeof(int);
			// 
			// DataColumn24
			// 
			this.DataColumn24.ColumnName = "Bezeichnung";
			// 
			// leMaschine
			// 
			this.leMaschine.Location = new System.Drawing.Point(112, 152);
			this.leMaschine.Name = "leMaschine";
			this.leMaschine.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.leMaschine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leMaschine.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																												   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																												   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																												   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.leMaschine.Properties.DataSource = this.dtMaschinen;
			this.leMaschine.Properties.DisplayMember = "Bezeichnung";
			this.leMaschine.Properties.NullText = "[Egal]";
			this.leMaschine.Properties.ValueMember = "ID";
			this.leMaschine.Size = new System.Drawing.Size(104, 20);
			this.leMaschine.TabIndex = 20;
			// 
			// dtMaschinen
			// 
			this.dtMaschinen.Columns.AddRange(new System.Data.DataColumn[] {
																			   this.DataColumn19,
																			   this.DataColumn20,
																			   this.DataColumn21});
			this.dtMaschinen.TableName = "Maschinen";
			// 
			// DataColumn19
			// 
			this.DataColumn19.ColumnName = "ID";
			this.DataColumn19.DataType = typeof(int);
			// 
			// DataColumn20
			// 
			this.DataColumn20.Caption = "Nr.";
			this.DataColumn20.ColumnName = "NR";
			this.DataColumn20.DataType = typeof(int);
			// 
			// DataColumn21
			// 
			this.DataColumn21.ColumnName = "Bezeichnung";
			// 
			// lePerson
			// 
			this.lePerson.Location = new System.Drawing.Point(112, 128);
			this.lePerson.Name = "lePerson";
			this.lePerson.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.lePerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lePerson.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																												  new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																												  new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																												  new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 33, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
																												  new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Vorname", "Vorname", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.lePerson.Properties.DataSource = this.dtPersonen;
			this.lePerson.Properties.DisplayMember = "Name";
			this.lePerson.Properties.NullText = "[Egal]";
			this.lePerson.Properties.ValueMember = "ID";
			this.lePerson.Size = new System.Drawing.Size(104, 20);
			this.lePerson.TabIndex = 19;
			// 
			// dtPersonen
			// 
			this.dtPersonen.Columns.AddRange(new System.Data.DataColumn[] {
																			  this.DataColumn15,
																			  this.DataColumn16,
																			  this.DataColumn17,
																			  this.DataColumn18});
			this.dtPersonen.TableName = "Personen";
			// 
			// DataColumn15
			// 
			this.DataColumn15.ColumnName = "ID";
			this.DataColumn15.DataType = typeof(int);
			// 
			// DataColumn16
			// 
			this.DataColumn16.Caption = "Nr.";
			this.DataColumn16.ColumnName = "NR";
			this.DataColumn16.DataType = typeof(int);
			// 
			// DataColumn17
			// 
			this.DataColumn17.ColumnName = "Name";
			// 
			// DataColumn18
			// 
			this.DataColumn18.ColumnName = "Vorname";
			// 
			// spnErntejahr
			// 
			this.spnErntejahr.EditValue = new decimal(new int[] {
																	0,
																	0,
																	0,
																	0});
			this.spnErntejahr.Location = new System.Drawing.Point(112, 32);
			this.spnErntejahr.Name = "spnErntejahr";
			this.spnErntejahr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnErntejahr.Properties.Mask.EditMask = "0000";
			this.spnErntejahr.Size = new System.Drawing.Size(64, 20);
			this.spnErntejahr.TabIndex = 18;
			// 
			// Label14
			// 
			this.Label14.Location = new System.Drawing.Point(16, 32);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(88, 24);
			this.Label14.TabIndex = 17;
			this.Label14.Text = "Erntejahr:";
			// 
			// btnAnzeigen
			// 
			this.btnAnzeigen.Location = new System.Drawing.Point(8, 492);
			this.btnAnzeigen.Name = "btnAnzeigen";
			this.btnAnzeigen.Size = new System.Drawing.Size(80, 32);
			this.btnAnzeigen.TabIndex = 16;
			this.btnAnzeigen.Text = "Anzeigen";
			this.btnAnzeigen.Click += new System.EventHandler(this.btnAnzeigen_Click);
			// 
			// deDatumBis
			// 
			this.deDatumBis.EditValue = null;
			this.deDatumBis.Location = new System.Drawing.Point(112, 104);
			this.deDatumBis.Name = "deDatumBis";
			this.deDatumBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deDatumBis.Size = new System.Drawing.Size(104, 20);
			this.deDatumBis.TabIndex = 15;
			// 
			// deDatumVon
			// 
			this.deDatumVon.EditValue = null;
			this.deDatumVon.Location = new System.Drawing.Point(112, 80);
			this.deDatumVon.Name = "deDatumVon";
			this.deDatumVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deDatumVon.Size = new System.Drawing.Size(104, 20);
			this.deDatumVon.TabIndex = 14;
			// 
			// txtErfassungsnummer
			// 
			this.txtErfassungsnummer.Location = new System.Drawing.Point(112, 56);
			this.txtErfassungsnummer.Name = "txtErfassungsnummer";
			this.txtErfassungsnummer.Properties.Mask.EditMask = "######0";
			this.txtErfassungsnummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtErfassungsnummer.Size = new System.Drawing.Size(104, 20);
			this.txtErfassungsnummer.TabIndex = 13;
			// 
			// Label13
			// 
			this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label13.Dock = System.Windows.Forms.DockStyle.Top;
			this.Label13.Location = new System.Drawing.Point(0, 0);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(246, 23);
			this.Label13.TabIndex = 12;
			this.Label13.Text = "Suchkriterien";
			this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label12
			// 
			this.Label12.Location = new System.Drawing.Point(16, 296);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(96, 23);
			this.Label12.TabIndex = 11;
			this.Label12.Text = "Satz:";
			// 
			// Label11
			// 
			this.Label11.Location = new System.Drawing.Point(16, 272);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(96, 23);
			this.Label11.TabIndex = 10;
			this.Label11.Text = "Arbeitsverfahren:";
			// 
			// Label10
			// 
			this.Label10.Location = new System.Drawing.Point(16, 248);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(96, 23);
			this.Label10.TabIndex = 9;
			this.Label10.Text = "Sorte:";
			// 
			// Label9
			// 
			this.Label9.Location = new System.Drawing.Point(16, 224);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(96, 23);
			this.Label9.TabIndex = 8;
			this.Label9.Text = "Kulturart:";
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(16, 200);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(96, 23);
			this.Label8.TabIndex = 7;
			this.Label8.Text = "Parzellenname:";
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(16, 176);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(96, 23);
			this.Label7.TabIndex = 6;
			this.Label7.Text = "Mittel:";
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(16, 152);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(96, 23);
			this.Label6.TabIndex = 5;
			this.Label6.Text = "Maschine:";
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(16, 128);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(96, 23);
			this.Label5.TabIndex = 4;
			this.Label5.Text = "Mitarbeiter:";
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(16, 104);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(32, 23);
			this.Label3.TabIndex = 2;
			this.Label3.Text = "bis:";
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(16, 80);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(32, 23);
			this.Label2.TabIndex = 1;
			this.Label2.Text = "von:";
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(16, 56);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(88, 24);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Erfassungs-Nr.:";
			// 
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
			this.ds.Tables.AddRange(new System.Data.DataTable[] {
																	this.dtBuchungen,
																	this.dtPersonen,
																	this.dtMaschinen,
																	this.dtPSM,
																	this.dtParzellen,
																	this.dtKulturarten,
																	this.dtSorten,
																	this.dtArbeitsverfahren});
			// 
			// DataColumn9
			// 
			this.DataColumn9.ColumnName = "BuchungID";
			this.DataColumn9.DataType = typeof(int);
			// 
			// DataColumn10
			// 
			this.DataColumn10.ColumnName = "PSMID";
			this.DataColumn10.DataType = typeof(int);
			// 
			// DataColumn11
			// 
			this.DataColumn11.ColumnName = "Bezeichnung";
			// 
			// daBuchungen
			// 
			this.daBuchungen.SelectCommand = this.comBuchungen;
			// 
			// comBuchungen
			// 
			this.comBuchungen.CommandText = "select\r\n    ID,\r\n    Datum,\r\n    sel_Bodenbearbeitung,\r\n    sel_Pflanzung,\r\n    sel_duengung,\r\n    sel_Pflanzenschutz,\r\n    sel_Ernte,\r\n    Erntejahr, Bemerkungen\r\nfrom\r\n    buchungen b\r\n";
			// 
			// DataTable1
			// 
			this.DataTable1.TableName = "Tabelle1";
			// 
			// daPersonen
			// 
			this.daPersonen.SelectCommand = this.comPersonen;
			// 
			// comPersonen
			// 
			this.comPersonen.CommandText = "SELECT ID, NR, NAME, VORNAME FROM PERSONEN";
			// 
			// daMaschinen
			// 
			this.daMaschinen.SelectCommand = this.comMaschinen;
			// 
			// comMaschinen
			// 
			this.comMaschinen.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM MASCHINEN";
			// 
			// daPSM
			// 
			this.daPSM.SelectCommand = this.comPSM;
			// 
			// comPSM
			// 
			this.comPSM.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM PSM";
			// 
			// daParzellen
			// 
			this.daParzellen.SelectCommand = this.comParzellen;
			// 
			// comParzellen
			// 
			this.comParzellen.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM PARZELLEN";
			// 
			// daKulturarten
			// 
			this.daKulturarten.SelectCommand = this.comKulturarten;
			// 
			// comKulturarten
			// 
			this.comKulturarten.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM KULTURARTEN";
			// 
			// daSorten
			// 
			this.daSorten.SelectCommand = this.comSorten;
			// 
			// comSorten
			// 
			this.comSorten.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM KULTURARTEN_SORTEN WHERE KULTURARTID = @KULTURART" +
				"ID";
			this.comSorten.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			// 
			// daArbeitsverfahren
			// 
			this.daArbeitsverfahren.SelectCommand = this.comArbeitsverfahren;
			// 
			// comArbeitsverfahren
			// 
			this.comArbeitsverfahren.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM ARBEITSVERFAHREN";
			// 
			// tcResult
			// 
			this.tcResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcResult.Location = new System.Drawing.Point(0, 0);
			this.tcResult.Name = "tcResult";
			this.tcResult.SelectedTabPage = this.tpListe;
			this.tcResult.Size = new System.Drawing.Size(624, 572);
			this.tcResult.TabIndex = 11;
			this.tcResult.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																					 this.tpListe,
																					 this.tpZeit});
			this.tcResult.Text = "tcResult";
			this.tcResult.Resize += new System.EventHandler(this.tcResult_Resize);
			this.tcResult.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcResult_SelectedPageChanged);
			// 
			// tpListe
			// 
			this.tpListe.Controls.Add(this.grdBuchungen);
			this.tpListe.Image = ((System.Drawing.Image)(resources.GetObject("tpListe.Image")));
			this.tpListe.Name = "tpListe";
			this.tpListe.Size = new System.Drawing.Size(615, 531);
			this.tpListe.Text = "Liste";
			// 
			// tpZeit
			// 
			this.tpZeit.AutoScroll = true;
			this.tpZeit.Controls.Add(this.pnlTop);
			this.tpZeit.Controls.Add(this.pnlDetail);
			this.tpZeit.Image = ((System.Drawing.Image)(resources.GetObject("tpZeit.Image")));
			this.tpZeit.Name = "tpZeit";
			this.tpZeit.Size = new System.Drawing.Size(615, 531);
			this.tpZeit.Text = "Zeitliche Darstellung";
			// 
			// pnlTop
			// 
			this.pnlTop.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pnlTop.Appearance.Options.UseBackColor = true;
			this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(300, 24);
			this.pnlTop.TabIndex = 0;
			this.pnlTop.Text = "PanelControl1";
			// 
			// pnlDetail
			// 
			this.pnlDetail.Location = new System.Drawing.Point(24, 32);
			this.pnlDetail.Name = "pnlDetail";
			this.pnlDetail.Size = new System.Drawing.Size(376, 304);
			this.pnlDetail.TabIndex = 1;
			// 
			// chkKronenhoehe
			// 
			this.chkKronenhoehe.Location = new System.Drawing.Point(144, 403);
			this.chkKronenhoehe.Name = "chkKronenhoehe";
			this.chkKronenhoehe.Properties.Caption = "Kronenhöhe";
			this.chkKronenhoehe.Size = new System.Drawing.Size(88, 19);
			this.chkKronenhoehe.TabIndex = 53;
			// 
			// TFormBuchungenSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(872, 612);
			this.Controls.Add(this.tcResult);
			this.Controls.Add(this.pnlKriterien);
			this.Controls.Add(this.pnlButtons);
			this.MinimumSize = new System.Drawing.Size(336, 617);
			this.Name = "TFormBuchungenSelect";
			this.Text = "Buchungen suchen";
			this.Load += new System.EventHandler(this.formBuchungenSelect_Load);
			this.Closed += new System.EventHandler(this.formBuchungenSelect_Closed);
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.pnlKriterien.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtQSID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgAnsicht.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkErnte.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDuengung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPflanzung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBodenbearbeitung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSatz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leArbeitsverfahren.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtArbeitsverfahren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leSorte.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtSorten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leKulturart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leParzelle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtParzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lePSM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPSM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leMaschine.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMaschinen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lePerson.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPersonen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnErntejahr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deDatumBis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deDatumVon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtErfassungsnummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tcResult)).EndInit();
			this.tcResult.ResumeLayout(false);
			this.tpListe.ResumeLayout(false);
			this.tpZeit.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKronenhoehe.Properties)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
