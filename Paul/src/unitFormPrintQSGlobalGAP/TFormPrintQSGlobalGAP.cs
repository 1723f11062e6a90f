/*
 * Shows allocation rows from v_belegungen, joined with plots, bookings, varieties and crop types,
 * in a read-only grid, and prints or previews the booking form for the focused row. Two date
 * editors and a QS number box filter the list. Every change to them calls RefreshBelegungen, which
 * rebuilds the WHERE clause and its parameters and refills dtBelegungen. Load restores the filters
 * and the print-section checkboxes from the INI file, and Closed writes them back. fbCon is public
 * and has to hold a usable connection before Load, because Load queries at once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FirebirdSql.Data.FirebirdClient;
using UnitDatumsauswahl;
using UnitFormBuchungenFormular;
using UnitFormStandard;

namespace unitFormPrintQSGlobalGAP
{
	[TUnitName("unitFormPrintQSGlobalGAP")]
	public partial class TFormPrintQSGlobalGAP : TFormStandard
	{
		private Container Components;
		private Panel pnlBottom;
		private SimpleButton btnVorschau;
		private SimpleButton btnDrucken;
		private SimpleButton btnSchließen;
		private DataSet ds;
		private DataTable dtBelegungen;
		private DataColumn DataColumn1;
		private DataColumn DataColumn2;
		private DataColumn DataColumn3;
		private DataColumn DataColumn4;
		private DataColumn DataColumn5;
		private DataColumn DataColumn6;
		private DataColumn DataColumn7;
		private DataColumn DataColumn8;
		private DataColumn DataColumn9;
		private DataColumn DataColumn10;
		private DataColumn DataColumn11;
		private DataColumn DataColumn12;
		private FbDataAdapter daBelegungen;
		private FbCommand FbCommand2;
		private FbCommand FbCommand3;
		private FbCommand FbCommand4;
		private FbCommand comBelegungen;
		private GridControl grdBelegungen;
		private GridView gvBelegungen;
		private GridColumn colParzelleID;
		private GridColumn colGueltigAb;
		private GridColumn colGueltigBis;
		private GridColumn colFlaeche;
		private GridColumn colBezeichnung;
		private GridColumn colQSID;
		private GridColumn colSatz;
		private GridColumn colNr;
		private GridColumn colKulturartNr;
		private GridColumn colKulturartBezeichnung;
		private GridColumn colSorte;
		private GridColumn colBuchungID;
		private PanelControl PanelControl1;
		private DateEdit deDatumVon1;
		private DateEdit deDatumVon2;
		private FbCommand FbCommand7;
		private Label Label5;
		private Label Label6;
		private CheckEdit chkPrintBodenbearbeitung;
		private CheckEdit chkPrintDuengung;
		private CheckEdit chkPrintPSM;
		private CheckEdit chkPrintErnte;
		private GroupControl GroupControl2;
		private SimpleButton btnDatum;
		private LabelControl LabelControl3;
		private LabelControl LabelControl2;
		private GroupControl GroupControl3;
		private TextEdit txtQSID;
		private LabelControl LabelControl1;
		private CheckEdit chkPrintArbeitsverfahren;
		private CheckEdit chkPrintWirkstoffzugang;

		/// <summary>
		/// Built in the constructor around btnDatum and both date editors, and freed in the Closing
		/// handler.
		/// </summary>
		internal TDatumsauswahl F_Datumsauswahl;

		/// <summary>
		/// Public so the caller can set the connection; Load binds the adapter's select command to
		/// whatever this field holds at that moment.
		/// </summary>
		public FbConnection fbCon;

		public TFormPrintQSGlobalGAP()
		{
			InitializeComponent();
			// Has to run after InitializeComponent, because the helper receives the button and
			// editors that InitializeComponent creates.
			F_Datumsauswahl = new TDatumsauswahl(btnDatum, deDatumVon1, deDatumVon2);
		}

		/// <summary>
		/// Wires one handler, deDatumVon1_EditValueChanged, to both date editors, so either date
		/// change refills the grid. txtQSID takes at most six digits through its numeric mask. The
		/// grid is not editable, and the ParzelleID column stays hidden because it is never made
		/// visible.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormPrintQSGlobalGAP));
			pnlBottom = new Panel();
			btnVorschau = new SimpleButton();
			btnDrucken = new SimpleButton();
			btnSchließen = new SimpleButton();
			fbCon = new FbConnection();
			ds = new DataSet();
			dtBelegungen = new DataTable();
			DataColumn1 = new DataColumn();
			DataColumn2 = new DataColumn();
			DataColumn3 = new DataColumn();
			DataColumn4 = new DataColumn();
			DataColumn5 = new DataColumn();
			DataColumn6 = new DataColumn();
			DataColumn7 = new DataColumn();
			DataColumn8 = new DataColumn();
			DataColumn9 = new DataColumn();
			DataColumn10 = new DataColumn();
			DataColumn11 = new DataColumn();
			DataColumn12 = new DataColumn();
			daBelegungen = new FbDataAdapter();
			comBelegungen = new FbCommand();
			FbCommand2 = new FbCommand();
			FbCommand3 = new FbCommand();
			FbCommand4 = new FbCommand();
			grdBelegungen = new GridControl();
			gvBelegungen = new GridView();
			colParzelleID = new GridColumn();
			colGueltigAb = new GridColumn();
			colGueltigBis = new GridColumn();
			colFlaeche = new GridColumn();
			colBezeichnung = new GridColumn();
			colQSID = new GridColumn();
			colSatz = new GridColumn();
			colNr = new GridColumn();
			colKulturartNr = new GridColumn();
			colKulturartBezeichnung = new GridColumn();
			colSorte = new GridColumn();
			colBuchungID = new GridColumn();
			PanelControl1 = new PanelControl();
			chkPrintWirkstoffzugang = new CheckEdit();
			chkPrintArbeitsverfahren = new CheckEdit();
			GroupControl3 = new GroupControl();
			txtQSID = new TextEdit();
			LabelControl1 = new LabelControl();
			GroupControl2 = new GroupControl();
			btnDatum = new SimpleButton();
			LabelControl3 = new LabelControl();
			LabelControl2 = new LabelControl();
			deDatumVon1 = new DateEdit();
			deDatumVon2 = new DateEdit();
			chkPrintErnte = new CheckEdit();
			chkPrintPSM = new CheckEdit();
			chkPrintDuengung = new CheckEdit();
			chkPrintBodenbearbeitung = new CheckEdit();
			Label6 = new Label();
			Label5 = new Label();
			FbCommand7 = new FbCommand();
			pnlBottom.SuspendLayout();
			((ISupportInitialize)ds).BeginInit();
			((ISupportInitialize)dtBelegungen).BeginInit();
			((ISupportInitialize)grdBelegungen).BeginInit();
			((ISupportInitialize)gvBelegungen).BeginInit();
			((ISupportInitialize)PanelControl1).BeginInit();
			PanelControl1.SuspendLayout();
			((ISupportInitialize)chkPrintWirkstoffzugang.Properties).BeginInit();
			((ISupportInitialize)chkPrintArbeitsverfahren.Properties).BeginInit();
			((ISupportInitialize)GroupControl3).BeginInit();
			GroupControl3.SuspendLayout();
			((ISupportInitialize)txtQSID.Properties).BeginInit();
			((ISupportInitialize)GroupControl2).BeginInit();
			GroupControl2.SuspendLayout();
			((ISupportInitialize)deDatumVon1.Properties).BeginInit();
			((ISupportInitialize)deDatumVon2.Properties).BeginInit();
			((ISupportInitialize)chkPrintErnte.Properties).BeginInit();
			((ISupportInitialize)chkPrintPSM.Properties).BeginInit();
			((ISupportInitialize)chkPrintDuengung.Properties).BeginInit();
			((ISupportInitialize)chkPrintBodenbearbeitung.Properties).BeginInit();
			SuspendLayout();
			// pnlBottom
			pnlBottom.BackColor = Color.White;
			pnlBottom.Controls.Add(btnVorschau);
			pnlBottom.Controls.Add(btnDrucken);
			pnlBottom.Controls.Add(btnSchließen);
			pnlBottom.Dock = DockStyle.Bottom;
			pnlBottom.Location = new Point(0, 401);
			pnlBottom.Name = "pnlBottom";
			pnlBottom.Size = new Size(888, 35);
			pnlBottom.TabIndex = 4;
			// btnVorschau
			btnVorschau.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btnVorschau.Image = resources.GetObject("btnVorschau.Image") as Image;
			btnVorschau.Location = new Point(8, 0);
			btnVorschau.Name = "btnVorschau";
			btnVorschau.Size = new Size(96, 32);
			btnVorschau.TabIndex = 7;
			btnVorschau.Text = "Vorschau";
			btnVorschau.Click += new EventHandler(btnVorschau_Click);
			// btnDrucken
			btnDrucken.Image = resources.GetObject("btnDrucken.Image") as Image;
			btnDrucken.Location = new Point(112, 1);
			btnDrucken.Name = "btnDrucken";
			btnDrucken.Size = new Size(88, 32);
			btnDrucken.TabIndex = 6;
			btnDrucken.Text = "Drucken";
			btnDrucken.Click += new EventHandler(btnDrucken_Click);
			// btnSchließen
			btnSchließen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnSchließen.Image = resources.GetObject("btnSchließen.Image") as Image;
			btnSchließen.Location = new Point(784, 3);
			btnSchließen.Name = "btnSchließen";
			btnSchließen.Size = new Size(96, 32);
			btnSchließen.TabIndex = 4;
			btnSchließen.Text = "&Schließen";
			btnSchließen.Click += new EventHandler(btnSchließen_Click);
			// ds
			ds.DataSetName = "NewDataSet";
			ds.Locale = new System.Globalization.CultureInfo("de-DE");
			ds.Tables.AddRange(new DataTable[] { dtBelegungen });
			// dtBelegungen
			dtBelegungen.Columns.AddRange(new DataColumn[] {
				DataColumn1,
				DataColumn2,
				DataColumn3,
				DataColumn4,
				DataColumn5,
				DataColumn6,
				DataColumn7,
				DataColumn8,
				DataColumn9,
				DataColumn10,
				DataColumn11,
				DataColumn12 });
			dtBelegungen.TableName = "Belegungen";
			DataColumn1.ColumnName = "ParzelleID";
			DataColumn1.DataType = typeof(Int32);
			DataColumn2.ColumnName = "GueltigAb";
			DataColumn2.DataType = typeof(DateTime);
			DataColumn3.ColumnName = "GueltigBis";
			DataColumn3.DataType = typeof(DateTime);
			DataColumn4.ColumnName = "Flaeche";
			DataColumn4.DataType = typeof(Decimal);
			DataColumn5.ColumnName = "Bezeichnung";
			DataColumn6.ColumnName = "QSID";
			DataColumn6.DataType = typeof(Int32);
			DataColumn7.ColumnName = "Satz";
			DataColumn8.ColumnName = "Nr";
			DataColumn8.DataType = typeof(Int32);
			DataColumn9.ColumnName = "KulturartNr";
			DataColumn9.DataType = typeof(Int32);
			DataColumn10.ColumnName = "KulturartBezeichnung";
			DataColumn11.ColumnName = "Sorte";
			DataColumn12.ColumnName = "BuchungID";
			DataColumn12.DataType = typeof(Int32);
			// daBelegungen
			daBelegungen.SelectCommand = comBelegungen;
			// comBelegungen
			comBelegungen.CommandText = "select\r\n" +
				"    vb.ParzelleID,\r\n" +
				"    vb.GueltigAb,\r\n" +
				"    vb.GueltigBis,\r\n" +
				"    vb.Flaeche,\r\n" +
				"    p.Bezeichnung,\r\n" +
				"    b.qsid,\r\n" +
				"    b.P_Satz AS SATZ,\r\n" +
				"    p.nr,\r\n" +
				"    ka.nr as KulturartNr,\r\n" +
				"    ka.bezeichnung as KulturartBezeichnung,\r\n" +
				"    ks.bezeichnung as Sorte, vb.BuchungID\r\n" +
				"from\r\n" +
				"    v_belegungen vb\r\n" +
				"join Parzellen p on (p.id = vb.ParzelleID)\r\n" +
				"join buchungen b on (b.id = vb.buchungid)\r\n" +
				"join kulturarten_sorten ks on (ks.id = b.p_kulturart_sorteid)\r\n" +
				"join kulturarten ka on (ka.id = ks.kulturartid)";
			comBelegungen.Connection = fbCon;
			// grdBelegungen
			grdBelegungen.DataSource = dtBelegungen;
			grdBelegungen.Dock = DockStyle.Fill;
			grdBelegungen.EmbeddedNavigator.Name = "";
			grdBelegungen.Location = new Point(0, 0);
			grdBelegungen.MainView = gvBelegungen;
			grdBelegungen.Name = "grdBelegungen";
			grdBelegungen.Size = new Size(656, 401);
			grdBelegungen.TabIndex = 5;
			grdBelegungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvBelegungen });
			// gvBelegungen
			gvBelegungen.Columns.AddRange(new GridColumn[] {
				colParzelleID,
				colGueltigAb,
				colGueltigBis,
				colFlaeche,
				colBezeichnung,
				colQSID,
				colSatz,
				colNr,
				colKulturartNr,
				colKulturartBezeichnung,
				colSorte,
				colBuchungID });
			gvBelegungen.GridControl = grdBelegungen;
			gvBelegungen.Name = "gvBelegungen";
			gvBelegungen.OptionsBehavior.Editable = false;
			gvBelegungen.OptionsView.ShowGroupPanel = false;
			// colParzelleID
			colParzelleID.Caption = "ParzelleID";
			colParzelleID.FieldName = "ParzelleID";
			colParzelleID.Name = "colParzelleID";
			// colGueltigAb
			colGueltigAb.Caption = "Gültig ab";
			colGueltigAb.FieldName = "GueltigAb";
			colGueltigAb.Name = "colGueltigAb";
			colGueltigAb.Visible = true;
			colGueltigAb.VisibleIndex = 0;
			// colGueltigBis
			colGueltigBis.Caption = "Gültig bis";
			colGueltigBis.FieldName = "GueltigBis";
			colGueltigBis.Name = "colGueltigBis";
			colGueltigBis.Visible = true;
			colGueltigBis.VisibleIndex = 1;
			// colFlaeche
			colFlaeche.Caption = "Fläche";
			colFlaeche.FieldName = "Flaeche";
			colFlaeche.Name = "colFlaeche";
			colFlaeche.Visible = true;
			colFlaeche.VisibleIndex = 2;
			// colBezeichnung
			colBezeichnung.Caption = "Bezeichnung";
			colBezeichnung.FieldName = "Bezeichnung";
			colBezeichnung.Name = "colBezeichnung";
			colBezeichnung.Visible = true;
			colBezeichnung.VisibleIndex = 3;
			// colQSID
			colQSID.Caption = "QS-Nr.";
			colQSID.FieldName = "QSID";
			colQSID.Name = "colQSID";
			colQSID.Visible = true;
			colQSID.VisibleIndex = 4;
			// colSatz
			colSatz.Caption = "Satz";
			colSatz.FieldName = "Satz";
			colSatz.Name = "colSatz";
			colSatz.Visible = true;
			colSatz.VisibleIndex = 5;
			// colNr
			colNr.Caption = "Nr.";
			colNr.FieldName = "Nr";
			colNr.Name = "colNr";
			colNr.Visible = true;
			colNr.VisibleIndex = 6;
			// colKulturartNr
			colKulturartNr.Caption = "Kulturart Nr.";
			colKulturartNr.FieldName = "KulturartNr";
			colKulturartNr.Name = "colKulturartNr";
			colKulturartNr.Visible = true;
			colKulturartNr.VisibleIndex = 7;
			// colKulturartBezeichnung
			colKulturartBezeichnung.Caption = "Kulturart Bezeichnung";
			colKulturartBezeichnung.FieldName = "KulturartBezeichnung";
			colKulturartBezeichnung.Name = "colKulturartBezeichnung";
			colKulturartBezeichnung.Visible = true;
			colKulturartBezeichnung.VisibleIndex = 8;
			// colSorte
			colSorte.Caption = "Sorte";
			colSorte.FieldName = "Sorte";
			colSorte.Name = "colSorte";
			colSorte.Visible = true;
			colSorte.VisibleIndex = 9;
			// colBuchungID
			colBuchungID.Caption = "BuchungID";
			colBuchungID.FieldName = "BuchungID";
			colBuchungID.Name = "colBuchungID";
			colBuchungID.Visible = true;
			colBuchungID.VisibleIndex = 10;
			// PanelControl1
			PanelControl1.Controls.Add(chkPrintWirkstoffzugang);
			PanelControl1.Controls.Add(chkPrintArbeitsverfahren);
			PanelControl1.Controls.Add(GroupControl3);
			PanelControl1.Controls.Add(GroupControl2);
			PanelControl1.Controls.Add(chkPrintErnte);
			PanelControl1.Controls.Add(chkPrintPSM);
			PanelControl1.Controls.Add(chkPrintDuengung);
			PanelControl1.Controls.Add(chkPrintBodenbearbeitung);
			PanelControl1.Controls.Add(Label6);
			PanelControl1.Controls.Add(Label5);
			PanelControl1.Dock = DockStyle.Right;
			PanelControl1.Location = new Point(656, 0);
			PanelControl1.Name = "PanelControl1";
			PanelControl1.Size = new Size(232, 401);
			PanelControl1.TabIndex = 6;
			PanelControl1.Text = "PanelControl1";
			// chkPrintWirkstoffzugang
			chkPrintWirkstoffzugang.Location = new Point(48, 328);
			chkPrintWirkstoffzugang.Name = "chkPrintWirkstoffzugang";
			chkPrintWirkstoffzugang.Properties.Caption = "Wirkstoffzugang";
			chkPrintWirkstoffzugang.Size = new Size(144, 19);
			chkPrintWirkstoffzugang.TabIndex = 17;
			// chkPrintArbeitsverfahren
			chkPrintArbeitsverfahren.Location = new Point(48, 208);
			chkPrintArbeitsverfahren.Name = "chkPrintArbeitsverfahren";
			chkPrintArbeitsverfahren.Properties.Caption = "Arbeitsverfahren";
			chkPrintArbeitsverfahren.Size = new Size(144, 19);
			chkPrintArbeitsverfahren.TabIndex = 16;
			// GroupControl3
			GroupControl3.Controls.Add(txtQSID);
			GroupControl3.Controls.Add(LabelControl1);
			GroupControl3.Location = new Point(8, 120);
			GroupControl3.Name = "GroupControl3";
			GroupControl3.Size = new Size(216, 56);
			GroupControl3.TabIndex = 15;
			// txtQSID
			txtQSID.Location = new Point(64, 32);
			txtQSID.Name = "txtQSID";
			txtQSID.Properties.Mask.EditMask = "######";
			txtQSID.Properties.Mask.MaskType = MaskType.Numeric;
			txtQSID.Properties.Mask.UseMaskAsDisplayFormat = true;
			txtQSID.TabIndex = 1;
			txtQSID.EditValueChanged += new EventHandler(txtQSID_EditValueChanged);
			// LabelControl1
			LabelControl1.Location = new Point(16, 32);
			LabelControl1.Name = "LabelControl1";
			LabelControl1.Size = new Size(40, 14);
			LabelControl1.TabIndex = 0;
			LabelControl1.Text = "QS-Nr.:";
			// GroupControl2
			GroupControl2.Controls.Add(btnDatum);
			GroupControl2.Controls.Add(LabelControl3);
			GroupControl2.Controls.Add(LabelControl2);
			GroupControl2.Controls.Add(deDatumVon1);
			GroupControl2.Controls.Add(deDatumVon2);
			GroupControl2.Location = new Point(8, 32);
			GroupControl2.Name = "GroupControl2";
			GroupControl2.Size = new Size(216, 80);
			GroupControl2.TabIndex = 14;
			GroupControl2.Text = "Datumsbereich";
			// btnDatum
			btnDatum.Location = new Point(144, 48);
			btnDatum.Name = "btnDatum";
			btnDatum.Size = new Size(64, 24);
			btnDatum.TabIndex = 6;
			btnDatum.Text = "Datum";
			// LabelControl3
			LabelControl3.Location = new Point(8, 56);
			LabelControl3.Name = "LabelControl3";
			LabelControl3.Size = new Size(32, 14);
			LabelControl3.TabIndex = 4;
			LabelControl3.Text = "bis:";
			// LabelControl2
			LabelControl2.Location = new Point(8, 26);
			LabelControl2.Name = "LabelControl2";
			LabelControl2.Size = new Size(32, 14);
			LabelControl2.TabIndex = 3;
			LabelControl2.Text = "von:";
			// deDatumVon1
			deDatumVon1.EditValue = null;
			deDatumVon1.Location = new Point(40, 24);
			deDatumVon1.Name = "deDatumVon1";
			deDatumVon1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			deDatumVon1.TabIndex = 1;
			deDatumVon1.EditValueChanged += new EventHandler(deDatumVon1_EditValueChanged);
			// deDatumVon2
			deDatumVon2.EditValue = null;
			deDatumVon2.Location = new Point(40, 48);
			deDatumVon2.Name = "deDatumVon2";
			deDatumVon2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			deDatumVon2.TabIndex = 2;
			deDatumVon2.EditValueChanged += new EventHandler(deDatumVon1_EditValueChanged);
			// chkPrintErnte
			chkPrintErnte.Location = new Point(48, 304);
			chkPrintErnte.Name = "chkPrintErnte";
			chkPrintErnte.Properties.Caption = "Ernte";
			chkPrintErnte.Size = new Size(144, 19);
			chkPrintErnte.TabIndex = 13;
			// chkPrintPSM
			chkPrintPSM.Location = new Point(48, 280);
			chkPrintPSM.Name = "chkPrintPSM";
			chkPrintPSM.Properties.Caption = "PSM-Einsatz";
			chkPrintPSM.Size = new Size(144, 19);
			chkPrintPSM.TabIndex = 12;
			// chkPrintDuengung
			chkPrintDuengung.Location = new Point(48, 256);
			chkPrintDuengung.Name = "chkPrintDuengung";
			chkPrintDuengung.Properties.Caption = "Düngung";
			chkPrintDuengung.Size = new Size(144, 19);
			chkPrintDuengung.TabIndex = 11;
			// chkPrintBodenbearbeitung
			chkPrintBodenbearbeitung.Location = new Point(48, 232);
			chkPrintBodenbearbeitung.Name = "chkPrintBodenbearbeitung";
			chkPrintBodenbearbeitung.Properties.Caption = "Bodenbearbeitung";
			chkPrintBodenbearbeitung.Size = new Size(144, 19);
			chkPrintBodenbearbeitung.TabIndex = 10;
			// Label6
			Label6.BorderStyle = BorderStyle.FixedSingle;
			Label6.Location = new Point(8, 8);
			Label6.Name = "Label6";
			Label6.Size = new Size(216, 16);
			Label6.TabIndex = 9;
			Label6.Text = "Filter";
			Label6.TextAlign = ContentAlignment.MiddleCenter;
			// Label5
			Label5.BorderStyle = BorderStyle.FixedSingle;
			Label5.Location = new Point(8, 184);
			Label5.Name = "Label5";
			Label5.Size = new Size(216, 16);
			Label5.TabIndex = 8;
			Label5.Text = "Druckoptionen";
			Label5.TextAlign = ContentAlignment.MiddleCenter;
			// TFormPrintQSGlobalGAP
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(888, 436);
			Controls.Add(grdBelegungen);
			Controls.Add(PanelControl1);
			Controls.Add(pnlBottom);
			Cursor = Cursors.Default;
			Name = "TFormPrintQSGlobalGAP";
			Text = "QS/Globalgap";
			Closing += new CancelEventHandler(FormPrintQSGlobalGAP_Closing);
			Load += new EventHandler(FormPrintQSGlobalGAP_Load);
			Closed += new EventHandler(FormPrintQSGlobalGAP_Closed);
			pnlBottom.ResumeLayout(false);
			((ISupportInitialize)ds).EndInit();
			((ISupportInitialize)dtBelegungen).EndInit();
			((ISupportInitialize)grdBelegungen).EndInit();
			((ISupportInitialize)gvBelegungen).EndInit();
			((ISupportInitialize)PanelControl1).EndInit();
			PanelControl1.ResumeLayout(false);
			((ISupportInitialize)chkPrintWirkstoffzugang.Properties).EndInit();
			((ISupportInitialize)chkPrintArbeitsverfahren.Properties).EndInit();
			((ISupportInitialize)GroupControl3).EndInit();
			GroupControl3.ResumeLayout(false);
			((ISupportInitialize)txtQSID.Properties).EndInit();
			((ISupportInitialize)GroupControl2).EndInit();
			GroupControl2.ResumeLayout(false);
			((ISupportInitialize)deDatumVon1.Properties).EndInit();
			((ISupportInitialize)deDatumVon2.Properties).EndInit();
			((ISupportInitialize)chkPrintErnte.Properties).EndInit();
			((ISupportInitialize)chkPrintPSM.Properties).EndInit();
			((ISupportInitialize)chkPrintDuengung.Properties).EndInit();
			((ISupportInitialize)chkPrintBodenbearbeitung.Properties).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Setting DialogResult closes a modal form, which raises Closing and then Closed, so the
		/// settings are saved.
		/// </summary>
		private void btnSchließen_Click(Object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		private void FormPrintQSGlobalGAP_Load(Object sender, EventArgs e)
		{
			daBelegungen.SelectCommand.Connection = fbCon;
			TIniFile tIniFile = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			try
			{
				// The date handlers are detached so that restoring each editor does not trigger a
				// query per value. The finally block reattaches them even if reading the INI
				// fails. The txtQSID handler stays attached.
				deDatumVon2.EditValueChanged -= deDatumVon1_EditValueChanged;
				deDatumVon1.EditValueChanged -= deDatumVon1_EditValueChanged;
				// Zero means "no date", matching what Closed writes for an empty editor. An empty
				// editor is saved as 0, and the next Load reads 0 and sets the editor back to
				// null.
				TDateTime dateTime = tIniFile.ReadDate(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGDatumVon1"), (TDateTime)0);
				if (dateTime == (TDateTime)0)
				{
					deDatumVon1.EditValue = null;
				}
				else
				{
					deDatumVon1.EditValue = dateTime;
				}
				dateTime = tIniFile.ReadDate(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGDatumVon2"), (TDateTime)0);
				if (dateTime == (TDateTime)0)
				{
					deDatumVon2.EditValue = null;
				}
				else
				{
					deDatumVon2.EditValue = dateTime;
				}
				// Zero means no QS filter, the same rule RefreshBelegungen applies with
				// ConvertInt(...) != 0.
				Int32 iQSID = tIniFile.ReadInteger(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQSGQSID"), 0);
				if (iQSID == 0)
				{
					txtQSID.EditValue = null;
				}
				else
				{
					txtQSID.EditValue = iQSID;
				}
				// A missing key falls back to the matching UnitPaulConst default constant.
				chkPrintArbeitsverfahren.Checked = tIniFile.ReadBool(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGPrintArbeitsverfahren"), UnitPaulConst.Units.UnitPaulConst.constSQGGPrintArbeitsverfahrenDefault);
				chkPrintBodenbearbeitung.Checked = tIniFile.ReadBool(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGPrintBodenbearbeitung"), UnitPaulConst.Units.UnitPaulConst.constSQGGPrintBodenbearbeitungDefault);
				chkPrintDuengung.Checked = tIniFile.ReadBool(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGPrintDuengung"), UnitPaulConst.Units.UnitPaulConst.constSQGGPrintDuengungDefault);
				chkPrintPSM.Checked = tIniFile.ReadBool(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGPrintPSM"), UnitPaulConst.Units.UnitPaulConst.constSQGGPrintPSMDefault);
				chkPrintErnte.Checked = tIniFile.ReadBool(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGPrintErnte"), UnitPaulConst.Units.UnitPaulConst.constSQGGPrintErnteDefault);
				chkPrintWirkstoffzugang.Checked = tIniFile.ReadBool(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGPrintWirkstoffzugang"), UnitPaulConst.Units.UnitPaulConst.constSQGGPrintWirkstoffzugangDefault);
			}
			finally
			{
				tIniFile.Free();
				deDatumVon2.EditValueChanged += deDatumVon1_EditValueChanged;
				deDatumVon1.EditValueChanged += deDatumVon1_EditValueChanged;
			}
			daBelegungen.SelectCommand.Connection = fbCon;
			// The first fill, which uses the filters restored above.
			RefreshBelegungen();
		}

		private void btnVorschau_Click(Object sender, EventArgs e)
		{
			Print(true);
		}

		private void btnDrucken_Click(Object sender, EventArgs e)
		{
			Print(false);
		}

		/// <summary>
		/// Shared by deDatumVon1 and deDatumVon2.
		/// </summary>
		private void deDatumVon1_EditValueChanged(Object sender, EventArgs e)
		{
			RefreshBelegungen();
		}

		private void FormPrintQSGlobalGAP_Closed(Object sender, EventArgs e)
		{
			TIniFile tIniFile = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			try
			{
				// A null editor is written as 0 so that Load restores it as empty instead of as a
				// date.
				tIniFile.WriteDate(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGDatumVon1"), deDatumVon1.EditValue == null ? (TDateTime)0 : (TDateTime)Convert.ToDateTime(deDatumVon1.EditValue));
				tIniFile.WriteDate(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGDatumVon2"), deDatumVon2.EditValue == null ? (TDateTime)0 : (TDateTime)Convert.ToDateTime(deDatumVon2.EditValue));
				tIniFile.WriteInteger(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQSGQSID"), UnitCommon.Units.UnitCommon.ConvertInt(txtQSID.EditValue));
				tIniFile.WriteBool(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGPrintArbeitsverfahren"), chkPrintArbeitsverfahren.Checked);
				tIniFile.WriteBool(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGPrintBodenbearbeitung"), chkPrintBodenbearbeitung.Checked);
				tIniFile.WriteBool(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGPrintDuengung"), chkPrintDuengung.Checked);
				tIniFile.WriteBool(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGPrintPSM"), chkPrintPSM.Checked);
				tIniFile.WriteBool(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGPrintErnte"), chkPrintErnte.Checked);
				tIniFile.WriteBool(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionQSGlobalGap"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSQGGPrintWirkstoffzugang"), chkPrintWirkstoffzugang.Checked);
			}
			finally
			{
				tIniFile.Free();
			}
		}

		private void FormPrintQSGlobalGAP_Closing(Object sender, CancelEventArgs e)
		{
			// Runs in Closing, before Closed saves settings. Closed reads the editors themselves,
			// not this helper.
			F_Datumsauswahl.Free();
		}

		private void txtQSID_EditValueChanged(Object sender, EventArgs e)
		{
			RefreshBelegungen();
		}

		protected override void Dispose(Boolean Disposing)
		{
			if (Disposing && Components != null)
			{
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}

		internal void RefreshBelegungen()
		{
			// Clearing first keeps rows from piling up, because Fill adds rows to a table that has
			// no primary key.
			dtBelegungen.Clear();
			String sWhere = String.Empty;
			// Parameters are rebuilt together with sWhere, so each condition and its parameter are
			// added or left out as a pair.
			daBelegungen.SelectCommand.Parameters.Clear();
			if (deDatumVon1.EditValue != null)
			{
				AppendAnd(ref sWhere);
				// Both date bounds test GueltigAb, inclusively, so a row qualifies by its start
				// date alone. With both dates set, sWhere becomes "vb.GueltigAb >= @DatumVon1 AND
				// vb.GueltigAb <= @DatumVon2".
				sWhere = String.Concat(sWhere, "vb.GueltigAb >= @DatumVon1");
				daBelegungen.SelectCommand.Parameters.Add("@DatumVon1", Convert.ToDateTime(deDatumVon1.EditValue));
			}
			if (deDatumVon2.EditValue != null)
			{
				AppendAnd(ref sWhere);
				sWhere = String.Concat(sWhere, "vb.GueltigAb <= @DatumVon2");
				daBelegungen.SelectCommand.Parameters.Add("@DatumVon2", Convert.ToDateTime(deDatumVon2.EditValue));
			}
			if (UnitCommon.Units.UnitCommon.ConvertInt(txtQSID.EditValue) != 0)
			{
				AppendAnd(ref sWhere);
				// The filter uses the view's QSID, while the grid's QSID column shows b.qsid from
				// the booking.
				sWhere = String.Concat(sWhere, "vb.QSID = @QSID");
				daBelegungen.SelectCommand.Parameters.Add("@QSID", UnitCommon.Units.UnitCommon.ConvertInt(txtQSID.EditValue));
			}
			// The base SELECT is reset on every call so that a WHERE clause from an earlier
			// refresh is not appended twice.
			daBelegungen.SelectCommand.CommandText = "select     vb.ParzelleID,    vb.GueltigAb,    vb.GueltigBis,    vb.Flaeche,    p.Bezeichnung,    b.qsid,    b.P_Satz AS SATZ,    p.nr,    ka.nr as KulturartNr,    ka.bezeichnung as KulturartBezeichnung,    ks.bezeichnung as Sorte, vb.BuchungID from    v_belegungen vb join Parzellen p on (p.id = vb.ParzelleID) join buchungen b on (b.id = vb.buchungid) join kulturarten_sorten ks on (ks.id = b.p_kulturart_sorteid) join kulturarten ka on (ka.id = ks.kulturartid) ";
			// WHERE is added only when at least one filter produced a condition; otherwise every
			// row is loaded.
			if (Borland.Delphi.Units.System.CompareStrings(sWhere, "") != 0)
			{
				daBelegungen.SelectCommand.CommandText = String.Concat(daBelegungen.SelectCommand.CommandText, " WHERE ", sWhere);
			}
			daBelegungen.Fill(dtBelegungen);
		}

		internal void Print(Boolean bVorschau)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// The selection count only decides whether anything is printed. The booking
				// printed is the one whose BuchungID GetCurrentCellValueINT reads from the grid
				// view.
				Int32[] selectedRows = gvBelegungen.GetSelectedRows();
				if ((selectedRows != null ? selectedRows.Length : 0) > 0)
				{
					// The using block disposes the booking form once printing or preview returns.
					// LoadFormular runs after iID and fbCon are set.
					using (TFormBuchungenFormular tFormBuchungenFormular = new TFormBuchungenFormular())
					{
						tFormBuchungenFormular.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvBelegungen, "BuchungID");
						tFormBuchungenFormular.fbCon = fbCon;
						tFormBuchungenFormular.LoadFormular();
						tFormBuchungenFormular.PrintArbeitsverfahren = chkPrintArbeitsverfahren.Checked;
						tFormBuchungenFormular.PrintBodenbearbeitung = chkPrintBodenbearbeitung.Checked;
						tFormBuchungenFormular.PrintDuengung = chkPrintDuengung.Checked;
						tFormBuchungenFormular.PrintPSM = chkPrintPSM.Checked;
						tFormBuchungenFormular.PrintErnte = chkPrintErnte.Checked;
						tFormBuchungenFormular.PrintWirkstoffzugang = chkPrintWirkstoffzugang.Checked;
						// bVorschau is true for the Vorschau button and false for Drucken. This
						// form is passed along with it.
						tFormBuchungenFormular.Print(bVorschau, this);
					}
				}
			}
			finally
			{
				// The cursor is reset even if loading or printing throws.
				Cursor = Cursors.Default;
			}
		}

		private static void AppendAnd(ref String sWhere)
		{
			if (Borland.Delphi.Units.System.CompareStrings(sWhere, "") != 0)
			{
				sWhere = String.Concat(sWhere, " AND ");
			}
		}
	}
}
