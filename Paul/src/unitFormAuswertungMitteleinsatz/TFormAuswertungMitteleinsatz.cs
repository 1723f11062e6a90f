/*
 * Builds usage and cost reports for PSM or Duengemittel entries in BUCHUNGEN within an optional
 * date range, either as plain totals or split by Parzelle, Kulturart, Satz, or one row per booking
 * and plot in booking order. On load it fills four lookup tables from Firebird, and the user's
 * multi-select choices in their grids narrow the queries. Print picks one GetDS_ method from the
 * grouping and product radio buttons, appends lookup tables to the DataSet it returns, and hands
 * that DataSet to a report viewer for preview or printing. The connection must be assigned through
 * the con property before the form loads. The shared commands cPSM and cParzellen return open
 * readers that each caller closes and frees before the next query on the same command. The price
 * expression spliced into every cost query comes from the Brutto/Netto setting read once in the
 * constructor.
 */
namespace unitFormAuswertungMitteleinsatz
{
   using System; 
   using System.ComponentModel; 
   using System.Drawing; 
   using System.Data; 
   using Borland.Delphi; 
   using System.Windows.Forms; 
   using Borland.Vcl; 
   using DevExpress.XtraEditors; 
   using DevExpress.XtraGrid.Views.Base; 
   using FirebirdSql.Data.FirebirdClient; 
   using System.Globalization; 
   using UnitCommon; 
   using UnitFormStandard; 
   using DevExpress.XtraGrid.Views.Grid; 
   using UnitDatumsauswahl; 
   using UnitPaulCommon; 
   using UnitFormFortschritt; 
   using UnitFormReportViewer;

   /// <summary>
   /// The form keeps all its state in designer fields plus three helper references. F_Datumsauswahl
   /// ties btnDatum to the two date editors. F_PC runs whole-table lookup queries and per-booking
   /// area lookups over fbCon. F_BruttoNetto chooses whether PREIS is used plain or scaled by MWST
   /// in every cost query.
   /// </summary>
   [Borland.Delphi.TUnitName("unitFormAuswertungMitteleinsatz")]
   public class TFormAuswertungMitteleinsatz : TFormStandard
   {
      
      
      /// <summary>
      /// Container disposed in Dispose when it is non-null; InitializeComponent does not assign it.
      /// </summary>
      private global::System.ComponentModel.Container Components;
      
      private global::System.Windows.Forms.Panel Panel1;
      
      private global::DevExpress.XtraEditors.SimpleButton btnDrucken;
      
      private global::DevExpress.XtraEditors.SimpleButton btnVorschau;
      
      private global::DevExpress.XtraEditors.SimpleButton btnSchließen;
      
      private global::DevExpress.XtraEditors.GroupControl GroupControl2;
      
      /// <summary>
      /// Upper date bound. A null EditValue means no upper limit: queries then receive constMaxDate
      /// and the report parameter "Datum bis" becomes "Alle".
      /// </summary>
      private global::DevExpress.XtraEditors.DateEdit deBis;
      
      /// <summary>
      /// Has no Click handler in this class; the constructor passes it to TDatumsauswahl together
      /// with deVon and deBis.
      /// </summary>
      private global::DevExpress.XtraEditors.SimpleButton btnDatum;
      
      private global::DevExpress.XtraEditors.LabelControl LabelControl2;
      
      private global::DevExpress.XtraEditors.LabelControl LabelControl1;
      
      /// <summary>
      /// Lower date bound. A null EditValue means no lower limit: queries then receive constMinDate
      /// and the report parameter "Datum von" becomes "Alle".
      /// </summary>
      private global::DevExpress.XtraEditors.DateEdit deVon;
      
      private global::DevExpress.XtraEditors.GroupControl GroupControl1;
      
      private global::System.Windows.Forms.RadioButton rbParzellenname;
      
      /// <summary>
      /// The five buttons in GroupControl1 form one radio group and all use rbOhne_CheckedChanged;
      /// rbOhne starts checked. Print tests them in the order Ohne, Parzellenname, Kulturart, Satz,
      /// Chronologisch.
      /// </summary>
      private global::System.Windows.Forms.RadioButton rbOhne;
      
      private global::System.Windows.Forms.Panel Panel2;
      
      private global::System.Windows.Forms.RadioButton rbKulturart;
      
      private global::System.Windows.Forms.RadioButton rbSatz;
      
      /// <summary>
      /// Only under this grouping is chkErfassungsnummer enabled and its value passed to the
      /// report.
      /// </summary>
      private global::System.Windows.Forms.RadioButton rbChronologisch;
      
      /// <summary>
      /// The one connection used for everything: lookup fills, the shared reader commands, the
      /// adapters built inside the GetDS_ methods, and F_PC. It is replaced through the con
      /// property.
      /// </summary>
      private global::FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
      
      /// <summary>
      /// Holds the four lookup tables bound to the grids. It is a different object from the local
      /// DataSet that Print builds and frees for each report.
      /// </summary>
      private global::System.Data.DataSet ds;
      
      private global::System.Data.DataColumn DataColumn1;
      
      private global::System.Data.DataColumn DataColumn2;
      
      private global::System.Data.DataColumn DataColumn3;
      
      private global::System.Data.DataColumn DataColumn4;
      
      /// <summary>
      /// Fills dtPSM through comPSMSelect, whose connection is set by the con setter rather than
      /// here.
      /// </summary>
      private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daPSM;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand comPSMSelect;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
      
      /// <summary>
      /// Left-docked group holding the PSM/Duengemittel switch and both product grids. The two
      /// grids overlap with Fill docking, and rbPSM_CheckedChanged shows only the checked family.
      /// </summary>
      private global::DevExpress.XtraEditors.GroupControl gcMittelauswahl;
      
      /// <summary>
      /// ID, NR and Bezeichnung from PARZELLEN. Rows selected through gvParzellen limit which
      /// Parzellen the Parzellenname reports count.
      /// </summary>
      private global::System.Data.DataTable dtParzellen;
      
      private global::System.Data.DataColumn DataColumn5;
      
      private global::System.Data.DataColumn DataColumn6;
      
      private global::System.Data.DataColumn DataColumn7;
      
      private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daParzellen;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand comParzellenSelect;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand7;
      
      /// <summary>
      /// Starts hidden and undocked. rbOhne_CheckedChanged shows it with Fill docking only while
      /// Parzellenname grouping is chosen.
      /// </summary>
      private global::DevExpress.XtraEditors.GroupControl gcParzellen;
      
      private global::DevExpress.XtraGrid.GridControl grdParzellen;
      
      /// <summary>
      /// Read-only multi-select view. Its selected ID values become the PARZELLEID IN list when
      /// GetBuchungenParzellen is called with its filter flag set.
      /// </summary>
      private global::DevExpress.XtraGrid.Views.Grid.GridView gvParzellen;
      
      private global::DevExpress.XtraGrid.Columns.GridColumn colID1;
      
      private global::DevExpress.XtraGrid.Columns.GridColumn colNR1;
      
      private global::DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
      
      /// <summary>
      /// Starts hidden and undocked. rbOhne_CheckedChanged shows it with Fill docking only while
      /// Kulturart grouping is chosen.
      /// </summary>
      private global::DevExpress.XtraEditors.GroupControl gcKulturarten;
      
      private global::System.Data.DataTable dtKulturarten;
      
      private global::System.Data.DataColumn DataColumn8;
      
      private global::System.Data.DataColumn DataColumn9;
      
      private global::System.Data.DataColumn DataColumn10;
      
      private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daKulturarten;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand comKulturartenSelect;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand8;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand9;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand10;
      
      private global::DevExpress.XtraGrid.GridControl grdKulturarten;
      
      /// <summary>
      /// Read-only multi-select view. Its selection is written into the Kulturart SQL filters and
      /// is checked with IsRowSelected by both the Kulturart and the Satz reports.
      /// </summary>
      private global::DevExpress.XtraGrid.Views.Grid.GridView gvKulturarten;
      
      private global::DevExpress.XtraGrid.Columns.GridColumn colID2;
      
      private global::DevExpress.XtraGrid.Columns.GridColumn colNR2;
      
      private global::DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand11;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand12;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand13;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand cPSM;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand cParzellen;
      
      private global::DevExpress.XtraEditors.PanelControl pnlMittel;
      
      /// <summary>
      /// Together with rbDuengemittel it selects the product family for every report. Load checks
      /// this button, so PSM is the starting choice.
      /// </summary>
      private global::System.Windows.Forms.RadioButton rbPSM;
      
      private global::System.Windows.Forms.RadioButton rbDuengemittel;
      
      /// <summary>
      /// ID, NR and Bezeichnung from DUENGEMITTEL, filled by RefreshDuengemittel and shown in
      /// grdDuengemittel.
      /// </summary>
      private global::System.Data.DataTable dtDuengemittel;
      
      /// <summary>
      /// ID, NR and Bezeichnung from PSM, filled by RefreshPSM and shown in grdPSM.
      /// </summary>
      private global::System.Data.DataTable dtPSM;
      
      private global::System.Data.DataColumn DataColumn14;
      
      private global::System.Data.DataColumn DataColumn15;
      
      private global::DevExpress.XtraGrid.GridControl grdPSM;
      
      /// <summary>
      /// Selected ID values become the PSMID IN filter in every PSM query. With no row selected,
      /// all PSM are included.
      /// </summary>
      private global::DevExpress.XtraGrid.Views.Grid.GridView gvPSM;
      
      private global::DevExpress.XtraGrid.Columns.GridColumn colID;
      
      private global::DevExpress.XtraGrid.Columns.GridColumn colNR;
      
      private global::DevExpress.XtraGrid.Columns.GridColumn colBezeichnung3;
      
      private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daDuengemittel;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand comDuengemittelSelect;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand14;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand15;
      
      private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand16;
      
      private global::DevExpress.XtraGrid.GridControl grdDuengemittel;
      
      /// <summary>
      /// Selected ID values become the DUENGEMITTELID IN filter in every Duengemittel query. With
      /// no row selected, all Duengemittel are included.
      /// </summary>
      private global::DevExpress.XtraGrid.Views.Grid.GridView gvDuengemittel;
      
      private global::DevExpress.XtraGrid.Columns.GridColumn colID4;
      
      private global::DevExpress.XtraGrid.Columns.GridColumn colNR4;
      
      private global::DevExpress.XtraGrid.Columns.GridColumn colBezeichnung4;
      
      private global::DevExpress.XtraEditors.GroupControl GroupControl3;
      
      /// <summary>
      /// Disabled until Chronologisch grouping is chosen. Print passes its Checked value as the
      /// report parameter "Erfassungsnummer drucken" only for that grouping.
      /// </summary>
      private global::DevExpress.XtraEditors.CheckEdit chkErfassungsnummer;
      
      /// <summary>
      /// Created in the constructor and freed in Closing.
      /// </summary>
      internal global::UnitDatumsauswahl.TDatumsauswahl F_Datumsauswahl;
      
      /// <summary>
      /// Created in Load on fbCon and freed in Closing. Print and every method that splits amounts
      /// by area depend on it, so they work only after Load has run.
      /// </summary>
      internal global::UnitPaulCommon.TPaulCommon F_PC;
      
      /// <summary>
      /// Read once in the constructor. abnNetto makes the cost queries use PREIS as stored, and
      /// abnBrutto makes them use PREIS * (MWST / 100 + 1).
      /// </summary>
      internal global::UnitCommon.TAuswertungBruttoNetto F_BruttoNetto;
      
      /// <summary>
      /// Creates the controls and data components, wires the event handlers and sets the layout.
      /// Every BeginInit and SuspendLayout at the top is paired with an EndInit or ResumeLayout at
      /// the end, so all settings apply together.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(global::unitFormAuswertungMitteleinsatz.TFormAuswertungMitteleinsatz));
         this.Panel1 = new System.Windows.Forms.Panel();
         this.btnDrucken = new DevExpress.XtraEditors.SimpleButton();
         this.btnVorschau = new DevExpress.XtraEditors.SimpleButton();
         this.btnSchließen = new DevExpress.XtraEditors.SimpleButton();
         this.Panel2 = new System.Windows.Forms.Panel();
         this.GroupControl3 = new DevExpress.XtraEditors.GroupControl();
         this.chkErfassungsnummer = new DevExpress.XtraEditors.CheckEdit();
         this.GroupControl2 = new DevExpress.XtraEditors.GroupControl();
         this.deBis = new DevExpress.XtraEditors.DateEdit();
         this.btnDatum = new DevExpress.XtraEditors.SimpleButton();
         this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
         this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
         this.deVon = new DevExpress.XtraEditors.DateEdit();
         this.GroupControl1 = new DevExpress.XtraEditors.GroupControl();
         this.rbChronologisch = new System.Windows.Forms.RadioButton();
         this.rbSatz = new System.Windows.Forms.RadioButton();
         this.rbKulturart = new System.Windows.Forms.RadioButton();
         this.rbParzellenname = new System.Windows.Forms.RadioButton();
         this.rbOhne = new System.Windows.Forms.RadioButton();
         this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
         this.ds = new System.Data.DataSet();
         this.dtParzellen = new System.Data.DataTable();
         this.DataColumn5 = new System.Data.DataColumn();
         this.DataColumn6 = new System.Data.DataColumn();
         this.DataColumn7 = new System.Data.DataColumn();
         this.dtKulturarten = new System.Data.DataTable();
         this.DataColumn8 = new System.Data.DataColumn();
         this.DataColumn9 = new System.Data.DataColumn();
         this.DataColumn10 = new System.Data.DataColumn();
         this.dtDuengemittel = new System.Data.DataTable();
         this.DataColumn1 = new System.Data.DataColumn();
         this.DataColumn2 = new System.Data.DataColumn();
         this.DataColumn3 = new System.Data.DataColumn();
         this.dtPSM = new System.Data.DataTable();
         this.DataColumn4 = new System.Data.DataColumn();
         this.DataColumn14 = new System.Data.DataColumn();
         this.DataColumn15 = new System.Data.DataColumn();
         this.daPSM = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
         this.comPSMSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.gcMittelauswahl = new DevExpress.XtraEditors.GroupControl();
         this.grdDuengemittel = new DevExpress.XtraGrid.GridControl();
         this.gvDuengemittel = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colID4 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colNR4 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colBezeichnung4 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.grdPSM = new DevExpress.XtraGrid.GridControl();
         this.gvPSM = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.pnlMittel = new DevExpress.XtraEditors.PanelControl();
         this.rbDuengemittel = new System.Windows.Forms.RadioButton();
         this.rbPSM = new System.Windows.Forms.RadioButton();
         this.daParzellen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
         this.comParzellenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.gcParzellen = new DevExpress.XtraEditors.GroupControl();
         this.grdParzellen = new DevExpress.XtraGrid.GridControl();
         this.gvParzellen = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colNR1 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
         this.gcKulturarten = new DevExpress.XtraEditors.GroupControl();
         this.grdKulturarten = new DevExpress.XtraGrid.GridControl();
         this.gvKulturarten = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.colID2 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colNR2 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
         this.daKulturarten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
         this.comKulturartenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand10 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand8 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand9 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand11 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand12 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand13 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.cPSM = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.cParzellen = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.daDuengemittel = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
         this.comDuengemittelSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand15 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand14 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.FbCommand16 = new FirebirdSql.Data.FirebirdClient.FbCommand();
         this.Panel1.SuspendLayout();
         this.Panel2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.GroupControl3)).BeginInit();
         this.GroupControl3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.chkErfassungsnummer.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).BeginInit();
         this.GroupControl2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.deBis.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.deVon.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).BeginInit();
         this.GroupControl1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtParzellen)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtKulturarten)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtDuengemittel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtPSM)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gcMittelauswahl)).BeginInit();
         this.gcMittelauswahl.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.grdDuengemittel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gvDuengemittel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.grdPSM)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gvPSM)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlMittel)).BeginInit();
         this.pnlMittel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.gcParzellen)).BeginInit();
         this.gcParzellen.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.grdParzellen)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gvParzellen)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gcKulturarten)).BeginInit();
         this.gcKulturarten.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.grdKulturarten)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gvKulturarten)).BeginInit();
         this.SuspendLayout();
         // 
         // Panel1
         // 
         this.Panel1.Controls.Add(this.btnDrucken);
         this.Panel1.Controls.Add(this.btnVorschau);
         this.Panel1.Controls.Add(this.btnSchließen);
         this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.Panel1.Location = new System.Drawing.Point(0, 468);
         this.Panel1.Name = "Panel1";
         this.Panel1.Size = new System.Drawing.Size(576, 48);
         this.Panel1.TabIndex = 6;
         // 
         // btnDrucken
         // 
         this.btnDrucken.Image = ((System.Drawing.Image)(resources.GetObject("btnDrucken.Image")));
         this.btnDrucken.Location = new System.Drawing.Point(112, 8);
         this.btnDrucken.Name = "btnDrucken";
         this.btnDrucken.Size = new System.Drawing.Size(88, 32);
         this.btnDrucken.TabIndex = 9;
         this.btnDrucken.Text = "Drucken";
         this.btnDrucken.Click += new System.EventHandler(this.btnDrucken_Click);
         // 
         // btnVorschau
         // 
         this.btnVorschau.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.btnVorschau.Image = ((System.Drawing.Image)(resources.GetObject("btnVorschau.Image")));
         this.btnVorschau.Location = new System.Drawing.Point(8, 8);
         this.btnVorschau.Name = "btnVorschau";
         this.btnVorschau.Size = new System.Drawing.Size(96, 32);
         this.btnVorschau.TabIndex = 8;
         this.btnVorschau.Text = "Vorschau";
         this.btnVorschau.Click += new System.EventHandler(this.btnVorschau_Click);
         // 
         // btnSchließen
         // 
         this.btnSchließen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnSchließen.Image = ((System.Drawing.Image)(resources.GetObject("btnSchließen.Image")));
         this.btnSchließen.Location = new System.Drawing.Point(472, 8);
         this.btnSchließen.Name = "btnSchließen";
         this.btnSchließen.Size = new System.Drawing.Size(96, 32);
         this.btnSchließen.TabIndex = 5;
         this.btnSchließen.Text = "&Schließen";
         this.btnSchließen.Click += new System.EventHandler(this.btnSchließen_Click);
         // 
         // Panel2
         // 
         this.Panel2.Controls.Add(this.GroupControl3);
         this.Panel2.Controls.Add(this.GroupControl2);
         this.Panel2.Controls.Add(this.GroupControl1);
         this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
         this.Panel2.Location = new System.Drawing.Point(0, 0);
         this.Panel2.Name = "Panel2";
         this.Panel2.Size = new System.Drawing.Size(576, 144);
         this.Panel2.TabIndex = 9;
         // 
         // GroupControl3
         // 
         this.GroupControl3.Controls.Add(this.chkErfassungsnummer);
         this.GroupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
         this.GroupControl3.Location = new System.Drawing.Point(176, 88);
         this.GroupControl3.Name = "GroupControl3";
         this.GroupControl3.Size = new System.Drawing.Size(400, 56);
         this.GroupControl3.TabIndex = 11;
         this.GroupControl3.Text = "Optionen";
         // 
         // chkErfassungsnummer
         // 
         this.chkErfassungsnummer.Enabled = false;
         this.chkErfassungsnummer.Location = new System.Drawing.Point(8, 24);
         this.chkErfassungsnummer.Name = "chkErfassungsnummer";
         this.chkErfassungsnummer.Properties.Caption = "Erfassungsnummer drucken";
         this.chkErfassungsnummer.Size = new System.Drawing.Size(168, 19);
         this.chkErfassungsnummer.TabIndex = 0;
         // 
         // GroupControl2
         // 
         this.GroupControl2.Controls.Add(this.deBis);
         this.GroupControl2.Controls.Add(this.btnDatum);
         this.GroupControl2.Controls.Add(this.LabelControl2);
         this.GroupControl2.Controls.Add(this.LabelControl1);
         this.GroupControl2.Controls.Add(this.deVon);
         this.GroupControl2.Dock = System.Windows.Forms.DockStyle.Top;
         this.GroupControl2.Location = new System.Drawing.Point(176, 0);
         this.GroupControl2.Name = "GroupControl2";
         this.GroupControl2.Size = new System.Drawing.Size(400, 88);
         this.GroupControl2.TabIndex = 10;
         this.GroupControl2.Text = "Datumsbereich";
         // 
         // deBis
         // 
         this.deBis.EditValue = null;
         this.deBis.Location = new System.Drawing.Point(192, 32);
         this.deBis.Name = "deBis";
         this.deBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
         this.deBis.TabIndex = 5;
         // 
         // btnDatum
         // 
         this.btnDatum.Location = new System.Drawing.Point(216, 56);
         this.btnDatum.Name = "btnDatum";
         this.btnDatum.Size = new System.Drawing.Size(72, 23);
         this.btnDatum.TabIndex = 4;
         this.btnDatum.Text = "Datum";
         // 
         // LabelControl2
         // 
         this.LabelControl2.Location = new System.Drawing.Point(153, 40);
         this.LabelControl2.Name = "LabelControl2";
         this.LabelControl2.Size = new System.Drawing.Size(32, 14);
         this.LabelControl2.TabIndex = 2;
         this.LabelControl2.Text = "bis:";
         // 
         // LabelControl1
         // 
         this.LabelControl1.Location = new System.Drawing.Point(8, 32);
         this.LabelControl1.Name = "LabelControl1";
         this.LabelControl1.Size = new System.Drawing.Size(32, 14);
         this.LabelControl1.TabIndex = 1;
         this.LabelControl1.Text = "von:";
         // 
         // deVon
         // 
         this.deVon.EditValue = null;
         this.deVon.Location = new System.Drawing.Point(40, 32);
         this.deVon.Name = "deVon";
         this.deVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
         this.deVon.TabIndex = 0;
         // 
         // GroupControl1
         // 
         this.GroupControl1.Controls.Add(this.rbChronologisch);
         this.GroupControl1.Controls.Add(this.rbSatz);
         this.GroupControl1.Controls.Add(this.rbKulturart);
         this.GroupControl1.Controls.Add(this.rbParzellenname);
         this.GroupControl1.Controls.Add(this.rbOhne);
         this.GroupControl1.Dock = System.Windows.Forms.DockStyle.Left;
         this.GroupControl1.Location = new System.Drawing.Point(0, 0);
         this.GroupControl1.Name = "GroupControl1";
         this.GroupControl1.Size = new System.Drawing.Size(176, 144);
         this.GroupControl1.TabIndex = 9;
         this.GroupControl1.Text = "Gruppierung";
         // 
         // rbChronologisch
         // 
         this.rbChronologisch.Location = new System.Drawing.Point(8, 120);
         this.rbChronologisch.Name = "rbChronologisch";
         this.rbChronologisch.TabIndex = 6;
         this.rbChronologisch.Text = "Chronologisch";
         this.rbChronologisch.CheckedChanged += new System.EventHandler(this.rbOhne_CheckedChanged);
         // 
         // rbSatz
         // 
         this.rbSatz.Location = new System.Drawing.Point(8, 96);
         this.rbSatz.Name = "rbSatz";
         this.rbSatz.Size = new System.Drawing.Size(152, 24);
         this.rbSatz.TabIndex = 5;
         this.rbSatz.Text = "Satz";
         this.rbSatz.CheckedChanged += new System.EventHandler(this.rbOhne_CheckedChanged);
         // 
         // rbKulturart
         // 
         this.rbKulturart.Location = new System.Drawing.Point(8, 72);
         this.rbKulturart.Name = "rbKulturart";
         this.rbKulturart.TabIndex = 3;
         this.rbKulturart.Text = "Kulturart";
         this.rbKulturart.CheckedChanged += new System.EventHandler(this.rbOhne_CheckedChanged);
         // 
         // rbParzellenname
         // 
         this.rbParzellenname.Location = new System.Drawing.Point(8, 48);
         this.rbParzellenname.Name = "rbParzellenname";
         this.rbParzellenname.TabIndex = 1;
         this.rbParzellenname.Text = "Parzellenname";
         this.rbParzellenname.CheckedChanged += new System.EventHandler(this.rbOhne_CheckedChanged);
         // 
         // rbOhne
         // 
         this.rbOhne.Checked = true;
         this.rbOhne.Location = new System.Drawing.Point(8, 24);
         this.rbOhne.Name = "rbOhne";
         this.rbOhne.TabIndex = 0;
         this.rbOhne.TabStop = true;
         this.rbOhne.Text = "Ohne";
         this.rbOhne.CheckedChanged += new System.EventHandler(this.rbOhne_CheckedChanged);
         // 
         // ds
         // 
         this.ds.DataSetName = "NewDataSet";
         this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
         this.ds.Tables.AddRange(new System.Data.DataTable[] {
                                                                 this.dtParzellen,
                                                                 this.dtKulturarten,
                                                                 this.dtDuengemittel,
                                                                 this.dtPSM});
         // 
         // dtParzellen
         // 
         this.dtParzellen.Columns.AddRange(new System.Data.DataColumn[] {
                                                                           this.DataColumn5,
                                                                           this.DataColumn6,
                                                                           this.DataColumn7});
         this.dtParzellen.TableName = "Parzellen";
         // 
         // DataColumn5
         // 
         this.DataColumn5.ColumnName = "ID";
         this.DataColumn5.DataType = typeof(int);
         // 
         // DataColumn6
         // 
         this.DataColumn6.ColumnName = "NR";
         this.DataColumn6.DataType = typeof(int);
         // 
         // DataColumn7
         // 
         this.DataColumn7.ColumnName = "Bezeichnung";
         // 
         // dtKulturarten
         // 
         this.dtKulturarten.Columns.AddRange(new System.Data.DataColumn[] {
                                                                             this.DataColumn8,
                                                                             this.DataColumn9,
                                                                             this.DataColumn10});
         this.dtKulturarten.TableName = "Kulturarten";
         // 
         // DataColumn8
         // 
         this.DataColumn8.ColumnName = "ID";
         this.DataColumn8.DataType = typeof(int);
         // 
         // DataColumn9
         // 
         this.DataColumn9.ColumnName = "NR";
         this.DataColumn9.DataType = typeof(int);
         // 
         // DataColumn10
         // 
         this.DataColumn10.ColumnName = "Bezeichnung";
         // 
         // dtDuengemittel
         // 
         this.dtDuengemittel.Columns.AddRange(new System.Data.DataColumn[] {
                                                                               this.DataColumn1,
                                                                               this.DataColumn2,
                                                                               this.DataColumn3});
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
         this.DataColumn3.ColumnName = "Bezeichnung";
         // 
         // dtPSM
         // 
         this.dtPSM.Columns.AddRange(new System.Data.DataColumn[] {
                                                                     this.DataColumn4,
                                                                     this.DataColumn14,
                                                                     this.DataColumn15});
         this.dtPSM.TableName = "PSM";
         // 
         // DataColumn4
         // 
         this.DataColumn4.ColumnName = "ID";
         this.DataColumn4.DataType = typeof(int);
         // 
         // DataColumn14
         // 
         this.DataColumn14.ColumnName = "NR";
         this.DataColumn14.DataType = typeof(int);
         // 
         // DataColumn15
         // 
         this.DataColumn15.ColumnName = "Bezeichnung";
         // 
         // daPSM
         // 
         this.daPSM.SelectCommand = this.comPSMSelect;
         // 
         // comPSMSelect
         // 
         this.comPSMSelect.CommandText = "select ID, Nr, BEZEICHNUNG from PSM";
         // 
         // gcMittelauswahl
         // 
         this.gcMittelauswahl.Controls.Add(this.grdDuengemittel);
         this.gcMittelauswahl.Controls.Add(this.grdPSM);
         this.gcMittelauswahl.Controls.Add(this.pnlMittel);
         this.gcMittelauswahl.Dock = System.Windows.Forms.DockStyle.Left;
         this.gcMittelauswahl.Location = new System.Drawing.Point(0, 144);
         this.gcMittelauswahl.Name = "gcMittelauswahl";
         this.gcMittelauswahl.Size = new System.Drawing.Size(256, 324);
         this.gcMittelauswahl.TabIndex = 11;
         this.gcMittelauswahl.Text = "Mittelauswahl";
         // 
         // grdDuengemittel
         // 
         this.grdDuengemittel.DataSource = this.dtDuengemittel;
         this.grdDuengemittel.Dock = System.Windows.Forms.DockStyle.Fill;
         // 
         // grdDuengemittel.EmbeddedNavigator
         // 
         this.grdDuengemittel.EmbeddedNavigator.Name = "";
         this.grdDuengemittel.Location = new System.Drawing.Point(2, 48);
         this.grdDuengemittel.MainView = this.gvDuengemittel;
         this.grdDuengemittel.Name = "grdDuengemittel";
         this.grdDuengemittel.Size = new System.Drawing.Size(252, 274);
         this.grdDuengemittel.TabIndex = 2;
         this.grdDuengemittel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                                        this.gvDuengemittel});
         // 
         // gvDuengemittel
         // 
         this.gvDuengemittel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                              this.colID4,
                                                                                              this.colNR4,
                                                                                              this.colBezeichnung4});
         this.gvDuengemittel.GridControl = this.grdDuengemittel;
         this.gvDuengemittel.Name = "gvDuengemittel";
         this.gvDuengemittel.OptionsBehavior.Editable = false;
         this.gvDuengemittel.OptionsSelection.MultiSelect = true;
         this.gvDuengemittel.OptionsView.ShowGroupPanel = false;
         // 
         // colID4
         // 
         this.colID4.Caption = "ID";
         this.colID4.FieldName = "ID";
         this.colID4.Name = "colID4";
         // 
         // colNR4
         // 
         this.colNR4.Caption = "Nr.";
         this.colNR4.FieldName = "NR";
         this.colNR4.Name = "colNR4";
         this.colNR4.Visible = true;
         this.colNR4.VisibleIndex = 0;
         // 
         // colBezeichnung4
         // 
         this.colBezeichnung4.Caption = "Bezeichnung";
         this.colBezeichnung4.FieldName = "Bezeichnung";
         this.colBezeichnung4.Name = "colBezeichnung4";
         this.colBezeichnung4.Visible = true;
         this.colBezeichnung4.VisibleIndex = 1;
         // 
         // grdPSM
         // 
         this.grdPSM.DataSource = this.dtPSM;
         this.grdPSM.Dock = System.Windows.Forms.DockStyle.Fill;
         // 
         // grdPSM.EmbeddedNavigator
         // 
         this.grdPSM.EmbeddedNavigator.Name = "";
         this.grdPSM.Location = new System.Drawing.Point(2, 48);
         this.grdPSM.MainView = this.gvPSM;
         this.grdPSM.Name = "grdPSM";
         this.grdPSM.Size = new System.Drawing.Size(252, 274);
         this.grdPSM.TabIndex = 1;
         this.grdPSM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                              this.gvPSM});
         // 
         // gvPSM
         // 
         this.gvPSM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                     this.colID,
                                                                                     this.colNR,
                                                                                     this.colBezeichnung3});
         this.gvPSM.GridControl = this.grdPSM;
         this.gvPSM.Name = "gvPSM";
         this.gvPSM.OptionsBehavior.Editable = false;
         this.gvPSM.OptionsSelection.MultiSelect = true;
         this.gvPSM.OptionsView.ShowGroupPanel = false;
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
         // 
         // colBezeichnung3
         // 
         this.colBezeichnung3.Caption = "Bezeichnung";
         this.colBezeichnung3.FieldName = "Bezeichnung";
         this.colBezeichnung3.Name = "colBezeichnung3";
         this.colBezeichnung3.Visible = true;
         this.colBezeichnung3.VisibleIndex = 1;
         // 
         // pnlMittel
         // 
         this.pnlMittel.Controls.Add(this.rbDuengemittel);
         this.pnlMittel.Controls.Add(this.rbPSM);
         this.pnlMittel.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlMittel.Location = new System.Drawing.Point(2, 20);
         this.pnlMittel.Name = "pnlMittel";
         this.pnlMittel.Size = new System.Drawing.Size(252, 28);
         this.pnlMittel.TabIndex = 0;
         this.pnlMittel.Text = "PanelControl1";
         // 
         // rbDuengemittel
         // 
         this.rbDuengemittel.Location = new System.Drawing.Point(128, 0);
         this.rbDuengemittel.Name = "rbDuengemittel";
         this.rbDuengemittel.Size = new System.Drawing.Size(102, 24);
         this.rbDuengemittel.TabIndex = 5;
         this.rbDuengemittel.Text = "Düngemittel";
         this.rbDuengemittel.CheckedChanged += new System.EventHandler(this.rbPSM_CheckedChanged);
         // 
         // rbPSM
         // 
         this.rbPSM.Location = new System.Drawing.Point(32, 0);
         this.rbPSM.Name = "rbPSM";
         this.rbPSM.Size = new System.Drawing.Size(72, 24);
         this.rbPSM.TabIndex = 4;
         this.rbPSM.Text = "PSM";
         this.rbPSM.CheckedChanged += new System.EventHandler(this.rbPSM_CheckedChanged);
         // 
         // daParzellen
         // 
         this.daParzellen.SelectCommand = this.comParzellenSelect;
         // 
         // comParzellenSelect
         // 
         this.comParzellenSelect.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM PARZELLEN";
         // 
         // gcParzellen
         // 
         this.gcParzellen.Controls.Add(this.grdParzellen);
         this.gcParzellen.Location = new System.Drawing.Point(272, 208);
         this.gcParzellen.Name = "gcParzellen";
         this.gcParzellen.Size = new System.Drawing.Size(288, 208);
         this.gcParzellen.TabIndex = 12;
         this.gcParzellen.Text = "Parzellen";
         this.gcParzellen.Visible = false;
         // 
         // grdParzellen
         // 
         this.grdParzellen.DataSource = this.dtParzellen;
         this.grdParzellen.Dock = System.Windows.Forms.DockStyle.Fill;
         // 
         // grdParzellen.EmbeddedNavigator
         // 
         this.grdParzellen.EmbeddedNavigator.Name = "";
         this.grdParzellen.Location = new System.Drawing.Point(2, 20);
         this.grdParzellen.MainView = this.gvParzellen;
         this.grdParzellen.Name = "grdParzellen";
         this.grdParzellen.Size = new System.Drawing.Size(284, 186);
         this.grdParzellen.TabIndex = 0;
         this.grdParzellen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                                    this.gvParzellen});
         // 
         // gvParzellen
         // 
         this.gvParzellen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                           this.colID1,
                                                                                           this.colNR1,
                                                                                           this.colBezeichnung});
         this.gvParzellen.GridControl = this.grdParzellen;
         this.gvParzellen.Name = "gvParzellen";
         this.gvParzellen.OptionsBehavior.Editable = false;
         this.gvParzellen.OptionsSelection.MultiSelect = true;
         this.gvParzellen.OptionsView.ShowGroupPanel = false;
         // 
         // colID1
         // 
         this.colID1.Caption = "ID";
         this.colID1.FieldName = "ID";
         this.colID1.Name = "colID1";
         // 
         // colNR1
         // 
         this.colNR1.Caption = "Nr.";
         this.colNR1.FieldName = "NR";
         this.colNR1.Name = "colNR1";
         this.colNR1.Visible = true;
         this.colNR1.VisibleIndex = 0;
         // 
         // colBezeichnung
         // 
         this.colBezeichnung.Caption = "Bezeichnung";
         this.colBezeichnung.FieldName = "Bezeichnung";
         this.colBezeichnung.Name = "colBezeichnung";
         this.colBezeichnung.Visible = true;
         this.colBezeichnung.VisibleIndex = 1;
         // 
         // gcKulturarten
         // 
         this.gcKulturarten.Controls.Add(this.grdKulturarten);
         this.gcKulturarten.Location = new System.Drawing.Point(272, 229);
         this.gcKulturarten.Name = "gcKulturarten";
         this.gcKulturarten.Size = new System.Drawing.Size(288, 200);
         this.gcKulturarten.TabIndex = 13;
         this.gcKulturarten.Text = "Kulturarten";
         this.gcKulturarten.Visible = false;
         // 
         // grdKulturarten
         // 
         this.grdKulturarten.DataSource = this.dtKulturarten;
         this.grdKulturarten.Dock = System.Windows.Forms.DockStyle.Fill;
         // 
         // grdKulturarten.EmbeddedNavigator
         // 
         this.grdKulturarten.EmbeddedNavigator.Name = "";
         this.grdKulturarten.Location = new System.Drawing.Point(2, 20);
         this.grdKulturarten.MainView = this.gvKulturarten;
         this.grdKulturarten.Name = "grdKulturarten";
         this.grdKulturarten.Size = new System.Drawing.Size(284, 178);
         this.grdKulturarten.TabIndex = 0;
         this.grdKulturarten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                                      this.gvKulturarten});
         // 
         // gvKulturarten
         // 
         this.gvKulturarten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                             this.colID2,
                                                                                             this.colNR2,
                                                                                             this.colBezeichnung1});
         this.gvKulturarten.GridControl = this.grdKulturarten;
         this.gvKulturarten.Name = "gvKulturarten";
         this.gvKulturarten.OptionsBehavior.Editable = false;
         this.gvKulturarten.OptionsSelection.MultiSelect = true;
         this.gvKulturarten.OptionsView.ShowGroupPanel = false;
         // 
         // colID2
         // 
         this.colID2.Caption = "ID";
         this.colID2.FieldName = "ID";
         this.colID2.Name = "colID2";
         // 
         // colNR2
         // 
         this.colNR2.Caption = "Nr.";
         this.colNR2.FieldName = "NR";
         this.colNR2.Name = "colNR2";
         this.colNR2.Visible = true;
         this.colNR2.VisibleIndex = 0;
         // 
         // colBezeichnung1
         // 
         this.colBezeichnung1.Caption = "Bezeichnung";
         this.colBezeichnung1.FieldName = "Bezeichnung";
         this.colBezeichnung1.Name = "colBezeichnung1";
         this.colBezeichnung1.Visible = true;
         this.colBezeichnung1.VisibleIndex = 1;
         // 
         // daKulturarten
         // 
         this.daKulturarten.SelectCommand = this.comKulturartenSelect;
         // 
         // comKulturartenSelect
         // 
         this.comKulturartenSelect.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM KULTURARTEN";
         // 
         // cPSM
         // 
         this.cPSM.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@DATUMVON", FirebirdSql.Data.FirebirdClient.FbDbType.Date));
         this.cPSM.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@DATUMBIS", FirebirdSql.Data.FirebirdClient.FbDbType.Date));
         // 
         // cParzellen
         // 
         this.cParzellen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BUCHUNGID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
         // 
         // daDuengemittel
         // 
         this.daDuengemittel.SelectCommand = this.comDuengemittelSelect;
         this.daDuengemittel.UpdateCommand = this.FbCommand15;
         // 
         // comDuengemittelSelect
         // 
         this.comDuengemittelSelect.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM DUENGEMITTEL";
         // 
         // TFormAuswertungMitteleinsatz
         // 
         this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
         this.ClientSize = new System.Drawing.Size(576, 516);
         this.Controls.Add(this.gcKulturarten);
         this.Controls.Add(this.gcParzellen);
         this.Controls.Add(this.gcMittelauswahl);
         this.Controls.Add(this.Panel2);
         this.Controls.Add(this.Panel1);
         this.Name = "TFormAuswertungMitteleinsatz";
         this.Text = "Auswertung Mitteleinsatz";
         this.Closing += new System.ComponentModel.CancelEventHandler(this.FormAuswertungMitteleinsatz_Closing);
         this.Load += new System.EventHandler(this.FormAuswertungMitteleinsatz_Load);
         this.Activated += new System.EventHandler(this.FormAuswertungMitteleinsatz_Activated);
         this.Panel1.ResumeLayout(false);
         this.Panel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.GroupControl3)).EndInit();
         this.GroupControl3.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.chkErfassungsnummer.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).EndInit();
         this.GroupControl2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.deBis.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.deVon.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).EndInit();
         this.GroupControl1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtParzellen)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtKulturarten)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtDuengemittel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtPSM)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gcMittelauswahl)).EndInit();
         this.gcMittelauswahl.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.grdDuengemittel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gvDuengemittel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.grdPSM)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gvPSM)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlMittel)).EndInit();
         this.pnlMittel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.gcParzellen)).EndInit();
         this.gcParzellen.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.grdParzellen)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gvParzellen)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gcKulturarten)).EndInit();
         this.gcKulturarten.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.grdKulturarten)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gvKulturarten)).EndInit();
         this.ResumeLayout(false);
      }
      
      /// <summary>
      /// Frees the two helpers made in the constructor and in Load. F_PC exists only once Load has
      /// run, so this handler expects Load to have happened first.
      /// </summary>
      private void FormAuswertungMitteleinsatz_Closing(object sender, global::System.ComponentModel.CancelEventArgs e)
      {
         this.F_Datumsauswahl.Free();
         this.F_PC.Free();
      }
      
      /// <summary>
      /// The order of steps matters. F_PC and the two shared commands receive fbCon before any
      /// query runs. The four Refresh calls then fill the lookup grids through the select commands
      /// wired by the con setter. Only after that is rbPSM checked.
      /// </summary>
      private void FormAuswertungMitteleinsatz_Load(object sender, global::System.EventArgs e)
      {
         this.F_PC = new global::UnitPaulCommon.TPaulCommon(this.fbCon);
         // cPSM and cParzellen are not wired by the con setter, so they take the connection here.
         this.cPSM.Connection = this.fbCon;
         this.cParzellen.Connection = this.fbCon;
         this.RefreshPSM();
         this.RefreshDuengemittel();
         this.RefreshParzellen();
         this.RefreshKulturarten();
         // Setting Checked raises rbPSM_CheckedChanged, which hides grdDuengemittel and clears all
         // grid selections. Until this point both product grids are visible.
         this.rbPSM.Checked = true;
      }
      
      /// <summary>
      /// When the form is shown modally, setting DialogResult closes it, and Closing then frees the
      /// helpers.
      /// </summary>
      private void btnSchließen_Click(object sender, global::System.EventArgs e)
      {
         this.DialogResult = global::System.Windows.Forms.DialogResult.OK;
      }
      
      /// <summary>
      /// Runs for all five grouping buttons. Switching the grouping raises it once for the button
      /// losing its check and once for the button gaining it. The second call sees the final state,
      /// so the panels and the checkbox end up matching the chosen grouping.
      /// </summary>
      private void rbOhne_CheckedChanged(object sender, global::System.EventArgs e)
      {
         // Only Parzellenname shows the Parzellen grid and only Kulturart shows the Kulturarten
         // grid. Under every other grouping the user cannot change those selections.
         this.gcParzellen.Visible = this.rbParzellenname.Checked;
         this.gcKulturarten.Visible = this.rbKulturart.Checked;
         if ( !this.gcParzellen.Visible)
         {
            this.gcParzellen.Dock = System.Windows.Forms.DockStyle.None;
         }
         
         if ( !this.gcKulturarten.Visible)
         {
            this.gcParzellen.Dock = System.Windows.Forms.DockStyle.None;
         }
         
         // A visible panel takes Fill docking. It then occupies the area right of gcMittelauswahl
         // and between Panel2 and Panel1.
         if (this.gcParzellen.Visible)
         {
            this.gcParzellen.Dock = System.Windows.Forms.DockStyle.Fill;
         }
         
         if (this.gcKulturarten.Visible)
         {
            this.gcKulturarten.Dock = System.Windows.Forms.DockStyle.Fill;
         }
         
         this.chkErfassungsnummer.Enabled = this.rbChronologisch.Checked;
         // Selections are cleared on every grouping change, so filters picked under one grouping
         // never carry over into another.
         this.ClearSelection();
      }
      
      private void btnVorschau_Click(object sender, global::System.EventArgs e)
      {
         // true makes Print open the viewer as a dialog.
         this.Print(true);
      }
      
      private void btnDrucken_Click(object sender, global::System.EventArgs e)
      {
         // false makes Print send the report straight to the printer without a preview.
         this.Print(false);
      }
      
      /// <summary>
      /// Set by the first Activated event and never reset afterwards.
      /// </summary>
      private bool selectionCleared = false;

      private void FormAuswertungMitteleinsatz_Activated(object sender, global::System.EventArgs e)
      {
         // Selections are cleared on the first activation only, so the form opens with nothing
         // selected and later activations keep the user's choice.
         if (selectionCleared) return;
         selectionCleared = true;
         this.ClearSelection();
      }
      
      /// <summary>
      /// Runs for both rbPSM and rbDuengemittel. The two product grids share one Fill area, so only
      /// the grid of the checked family is visible. ClearSelection resets all four grids, so IDs
      /// from the hidden family can never filter a report.
      /// </summary>
      private void rbPSM_CheckedChanged(object sender, global::System.EventArgs e)
      {
         this.grdDuengemittel.Visible = this.rbDuengemittel.Checked;
         this.grdPSM.Visible = this.rbPSM.Checked;
         this.ClearSelection();
      }
      
      /// <summary>
      /// Disposes Components only on an explicit dispose and when it exists, then lets the base
      /// form release its own resources.
      /// </summary>
      protected override void Dispose(bool Disposing)
      {
         if (Disposing && this.Components != null)
         {
            this.Components.Dispose();
         }
         
         base.Dispose(Disposing);
      }
      
      /// <summary>
      /// The setter points the four lookup select commands at the new connection. cPSM and
      /// cParzellen get it later in Load, so this property must be set before the form loads.
      /// Browsable(false) keeps it out of the designer's property grid.
      /// </summary>
      [Browsable(false)]
      public global::FirebirdSql.Data.FirebirdClient.FbConnection con
      {
         get
         {
            global::FirebirdSql.Data.FirebirdClient.FbConnection result = this.fbCon;
            return result;
         }
         
         [param:  global::System.Runtime.InteropServices.In]
         set
         {
            this.fbCon = value;
            this.comPSMSelect.Connection = this.fbCon;
            this.comParzellenSelect.Connection = this.fbCon;
            this.comKulturartenSelect.Connection = this.fbCon;
            this.comDuengemittelSelect.Connection = this.fbCon;
         }
         
      }
      
      /// <summary>
      /// Clears the table before filling it. The table has no primary key, so Fill alone would
      /// append a second copy of every row on each repeated call.
      /// </summary>
      internal void RefreshPSM()
      {
         this.dtPSM.Clear();
         this.daPSM.Fill(this.dtPSM);
      }
      
      /// <summary>
      /// Same pattern as RefreshPSM: clear, then fill, so repeated calls replace the rows instead
      /// of adding to them.
      /// </summary>
      internal void RefreshParzellen()
      {
         this.dtParzellen.Clear();
         this.daParzellen.Fill(this.dtParzellen);
      }
      
      /// <summary>
      /// Same pattern as RefreshPSM: clear, then fill, so repeated calls replace the rows instead
      /// of adding to them.
      /// </summary>
      internal void RefreshKulturarten()
      {
         this.dtKulturarten.Clear();
         this.daKulturarten.Fill(this.dtKulturarten);
      }
      
      /// <summary>
      /// Builds the report DataSet for the chosen grouping and product family, then previews it
      /// (Vorschau true) or prints it (Vorschau false). Three nested try/finally blocks free the
      /// viewer, the DataSet and the progress form in reverse order of creation, even when a query
      /// or the report throws.
      /// </summary>
      internal void Print(bool Vorschau)
      {
         global::UnitFormFortschritt.TFormFortschritt FormFortschritt;
         TFormReportViewer FormReportViewer;
         global::System.Data.DataSet ds = null;
         string Reportname = null;
         // The progress form's caption is the resource string rsAuswertungFortschritt. The form is
         // passed on to the report viewer and freed in the outermost finally.
         FormFortschritt = new global::UnitFormFortschritt.TFormFortschritt(global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsAuswertungFortschritt"));
         try
         {
            // The bar runs from 0 to 10. Each branch moves it to 3 after the main query and to 6
            // after the lookup tables, and the Chronologisch branch moves it on to 9 after its
            // extra tables.
            FormFortschritt.ProgressbarMax = 10;
            FormFortschritt.ProgressbarPosition = 0;
            FormFortschritt.Show();
            // The groupings are tested in a fixed order and the first checked one wins. Inside
            // each grouping, rbPSM decides between the PSM and the Duengemittel method.
            if (this.rbOhne.Checked)
            {
               if (this.rbPSM.Checked)
               {
                  // Each branch follows the same pattern. The GetDS_ method returns a new DataSet
                  // holding the aggregated table, lookup tables are appended under their own
                  // names, and Reportname is the report folder from GetReportPath joined with a
                  // file name stored as a resource string.
                  ds = this.GetDS_PSM_Ohne();
                  FormFortschritt.ProgressbarPosition = 3;
                  Reportname = UnitCommon.Units.UnitCommon.GetReportPath() + global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsReportAuswertungMitteleinsatz_PSM_Ohne");
                  // PSM reports receive PSM_AA_KA_INDIKATIONEN as well as PSM in every grouping.
                  ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM PSM", "PSM"));
                  ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM PSM_AA_KA_INDIKATIONEN", "PSM_AA_KA_INDIKATIONEN"));
                  FormFortschritt.ProgressbarPosition = 6;
               }
               else
               {
                  ds = this.GetDS_Duengemittel_Ohne();
                  FormFortschritt.ProgressbarPosition = 3;
                  ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM DUENGEMITTEL", "DUENGEMITTEL"));
                  Reportname = UnitCommon.Units.UnitCommon.GetReportPath() + global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsReportAuswertungMitteleinsatz_Duengemittel_Ohne");
                  FormFortschritt.ProgressbarPosition = 6;
               }
               
            }
            else
            {
               if (this.rbParzellenname.Checked)
               {
                  if (this.rbPSM.Checked)
                  {
                     ds = this.GetDS_PSM_Parzellenname();
                     FormFortschritt.ProgressbarPosition = 3;
                     ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM PSM", "PSM"));
                     ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM PSM_AA_KA_INDIKATIONEN", "PSM_AA_KA_INDIKATIONEN"));
                     // The Parzellenname reports also receive PARZELLEN.
                     ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM PARZELLEN", "PARZELLEN"));
                     Reportname = UnitCommon.Units.UnitCommon.GetReportPath() + global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsReportAuswertungMitteleinsatz_PSM_Parzellenname");
                     FormFortschritt.ProgressbarPosition = 6;
                  }
                  else
                  {
                     ds = this.GetDS_Duengemittel_Parzellenname();
                     FormFortschritt.ProgressbarPosition = 3;
                     ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM DUENGEMITTEL", "DUENGEMITTEL"));
                     ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM PARZELLEN", "PARZELLEN"));
                     Reportname = UnitCommon.Units.UnitCommon.GetReportPath() + global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsReportAuswertungMitteleinsatz_Duengemittel_Parzellenname");
                     FormFortschritt.ProgressbarPosition = 6;
                  }
                  
               }
               else
               {
                  if (this.rbKulturart.Checked)
                  {
                     if (this.rbPSM.Checked)
                     {
                        ds = this.GetDS_PSM_Kulturart();
                        FormFortschritt.ProgressbarPosition = 3;
                        ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM PSM", "PSM"));
                        ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM PSM_AA_KA_INDIKATIONEN", "PSM_AA_KA_INDIKATIONEN"));
                        Reportname = UnitCommon.Units.UnitCommon.GetReportPath() + global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsReportAuswertungMitteleinsatz_PSM_Kulturart");
                        FormFortschritt.ProgressbarPosition = 6;
                     }
                     else
                     {
                        ds = this.GetDS_Duengemittel_Kulturart();
                        FormFortschritt.ProgressbarPosition = 3;
                        ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM DUENGEMITTEL", "DUENGEMITTEL"));
                        Reportname = UnitCommon.Units.UnitCommon.GetReportPath() + global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsReportAuswertungMitteleinsatz_Duengemittel_Kulturart");
                        FormFortschritt.ProgressbarPosition = 6;
                     }
                     
                     // Added after either product branch, so both Kulturart reports receive
                     // KULTURARTEN.
                     ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM KULTURARTEN", "KULTURARTEN"));
                  }
                  else
                  {
                     if (this.rbSatz.Checked)
                     {
                        if (this.rbPSM.Checked)
                        {
                           ds = this.GetDS_PSM_Satz();
                           FormFortschritt.ProgressbarPosition = 3;
                           ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM PSM", "PSM"));
                           ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM PSM_AA_KA_INDIKATIONEN", "PSM_AA_KA_INDIKATIONEN"));
                           Reportname = UnitCommon.Units.UnitCommon.GetReportPath() + global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsReportAuswertungMitteleinsatz_PSM_Satz");
                           FormFortschritt.ProgressbarPosition = 6;
                        }
                        else
                        {
                           ds = this.GetDS_Duengemittel_Satz();
                           FormFortschritt.ProgressbarPosition = 3;
                           ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM DUENGEMITTEL", "DUENGEMITTEL"));
                           Reportname = UnitCommon.Units.UnitCommon.GetReportPath() + global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsReportAuswertungMitteleinsatz_Duengemittel_Satz");
                           FormFortschritt.ProgressbarPosition = 6;
                        }
                        
                     }
                     else
                     {
                        if (this.rbChronologisch.Checked)
                        {
                           if (this.rbPSM.Checked)
                           {
                              ds = this.GetDS_PSM_Chronologisch();
                              FormFortschritt.ProgressbarPosition = 3;
                              ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM PSM", "PSM"));
                              ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM PSM_AA_KA_INDIKATIONEN", "PSM_AA_KA_INDIKATIONEN"));
                              Reportname = UnitCommon.Units.UnitCommon.GetReportPath() + global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsReportAuswertungMitteleinsatz_PSM_Chronologisch");
                              FormFortschritt.ProgressbarPosition = 6;
                           }
                           else
                           {
                              ds = this.GetDS_Duengemittel_Chronologisch();
                              FormFortschritt.ProgressbarPosition = 3;
                              ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM DUENGEMITTEL", "DUENGEMITTEL"));
                              Reportname = UnitCommon.Units.UnitCommon.GetReportPath() + global::Borland.Delphi.Units.System.LoadResString(typeof(global::UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsReportAuswertungMitteleinsatz_Duengemittel_Chronologisch");
                              FormFortschritt.ProgressbarPosition = 6;
                           }
                           
                           // Both Chronologisch reports receive PARZELLEN, KULTURARTEN_SORTEN and
                           // KULTURARTEN, which match the PARZELLEID and SORTEID columns those
                           // tables carry.
                           ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM PARZELLEN", "PARZELLEN"));
                           ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM KULTURARTEN_SORTEN", "KULTURARTEN_SORTEN"));
                           ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM KULTURARTEN", "KULTURARTEN"));
                           FormFortschritt.ProgressbarPosition = 9;
                        }
                        
                     }
                     
                  }
                  
               }
               
            }
            
            try
            {
               // EINHEITEN is appended for every grouping, just before the viewer is created.
               ds.Tables.Add(this.F_PC.GetDataTableFromSQL("SELECT * FROM EINHEITEN", "EINHEITEN"));
               FormReportViewer = new TFormReportViewer(FormFortschritt);
               try
               {
                  FormReportViewer.ReportFilename = Reportname;
                  // When ReportFilenameSet stays false, nothing is shown or printed, and the
                  // finally blocks still free everything.
                  if (FormReportViewer.ReportFilenameSet)
                  {
                     FormReportViewer.DataSource = ds;
                     // An empty editor sends "Alle". Otherwise the date goes in as two-digit day,
                     // two-digit month and four-digit year, separated by dots.
                     if (this.deVon.EditValue == null)
                     {
                        FormReportViewer.SetParameterValue("Datum von", "Alle");
                     }
                     else
                     {
                        FormReportViewer.SetParameterValue("Datum von", this.deVon.DateTime.ToString("dd.MM.yyyy"));
                     }
                     
                     if (this.deBis.EditValue == null)
                     {
                        FormReportViewer.SetParameterValue("Datum bis", "Alle");
                     }
                     else
                     {
                        FormReportViewer.SetParameterValue("Datum bis", this.deBis.DateTime.ToString("dd.MM.yyyy"));
                     }
                     
                     // Only the chronological reports receive this parameter, which matches the
                     // checkbox being enabled only for that grouping.
                     if (this.rbChronologisch.Checked)
                     {
                        FormReportViewer.SetParameterValue("Erfassungsnummer drucken", this.chkErfassungsnummer.Checked);
                     }
                     
                     if (Vorschau)
                     {
                        FormReportViewer.ShowDialog(this);
                     }
                     else
                     {
                        FormReportViewer.PrintReport();
                     }
                     
                  }
                  
               }
               finally
               {
                  // The viewer is freed here before the DataSet, so it never outlives the data it
                  // was given.
                  global::Borland.Delphi.TObjectHelper.Free(FormReportViewer);
               }
               
            }
            finally
            {
               // The DataSet built for the report is freed after use; no reference to it is kept
               // on the form.
               global::Borland.Delphi.TObjectHelper.Free(ds);
            }
            
         }
         finally
         {
            // The outermost finally frees the progress form even when building the DataSet throws.
            global::Borland.Delphi.TObjectHelper.Free(FormFortschritt);
         }
         
      }
      
      /// <summary>
      /// Sums PSM amounts and costs entirely in SQL, one row per PSMID, ANBAUARTID, KULTURARTID and
      /// INDIKATIONID, for bookings in the date range. The result goes into table
      /// Mitteleinsatz_PSM_OHNE of a new DataSet that the caller frees.
      /// </summary>
      internal global::System.Data.DataSet GetDS_PSM_Ohne()
      {
         global::System.Data.DataSet result = default(global::System.Data.DataSet);
         FbDataAdapter da;
         string Preis = null;
         // This local copy hides the field of the same name. Only abnNetto and abnBrutto assign
         // Preis, and the chosen text is pasted into the SUM expression.
         TAuswertungBruttoNetto F_BruttoNetto;
         F_BruttoNetto = this.F_BruttoNetto;
         if (F_BruttoNetto == TAuswertungBruttoNetto.abnNetto)
         {
            Preis = "PP.PREIS";
         }
         else
         {
            if (F_BruttoNetto == TAuswertungBruttoNetto.abnBrutto)
            {
               Preis = "(PP.PREIS * ((PP.MWST / 100) + 1))";
            }
            
         }
         
         result = new global::System.Data.DataSet();
         // With no row selected in gvPSM the query covers all PSM. Otherwise an IN clause built
         // from the ID column of the selected rows is added.
         if (this.gvPSM.SelectedRowsCount <= 0)
         {
            // The inner JOIN drops bookings without BUCHUNGEN_PSM rows. The price LEFT JOIN on
            // PSMID and ERNTEJAHR keeps rows that have no price. Their product with the price is
            // NULL, which SUM skips, so they still add to MENGE but not to KOSTEN.
            da = new FbDataAdapter("SELECT BP.PSMID, BP.ANBAUARTID, BP.KULTURARTID, BP.INDIKATIONID, SUM(BP.menge) AS menge,        SUM(" + Preis + " * BP.MENGE) AS KOSTEN " + "FROM BUCHUNGEN B " + "JOIN BUCHUNGEN_PSM BP ON (BP.BUCHUNGID = B.ID) " + "LEFT OUTER JOIN PSM_PREISE PP ON (PP.PSMID = BP.PSMID AND PP.ERNTEJAHR = B.ERNTEJAHR) " + "WHERE " + "B.DATUM >= @DATUMVON AND " + "B.DATUM <= @DATUMBIS " + "GROUP BY BP.PSMID, BP.ANBAUARTID, BP.KULTURARTID, BP.INDIKATIONID", this.fbCon);
         }
         else
         {
            da = new FbDataAdapter("SELECT BP.PSMID, BP.ANBAUARTID, BP.KULTURARTID, BP.INDIKATIONID, SUM(BP.menge) AS menge,        SUM(" + Preis + " * BP.MENGE) AS KOSTEN " + "FROM BUCHUNGEN B " + "JOIN BUCHUNGEN_PSM BP ON (BP.BUCHUNGID = B.ID) " + "LEFT OUTER JOIN PSM_PREISE PP ON (PP.PSMID = BP.PSMID AND PP.ERNTEJAHR = B.ERNTEJAHR) " + "WHERE " + "B.DATUM >= @DATUMVON AND " + "B.DATUM <= @DATUMBIS AND " + "BP.PSMID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(this.gvPSM, "ID") + ") " + "GROUP BY BP.PSMID, BP.ANBAUARTID, BP.KULTURARTID, BP.INDIKATIONID", this.fbCon);
         }
         
         try
         {
            // Parameters are added after the adapter is built, so their names must match the
            // @DATUMVON and @DATUMBIS placeholders in the text. An empty editor falls back to the
            // min/max constant, which leaves that side of the range open.
            if (this.deVon.EditValue == null)
            {
               da.SelectCommand.Parameters.Add("@DATUMVON", FbDbType.Date).Value = UnitPaulConst.Units.UnitPaulConst.constMinDate;
            }
            else
            {
               da.SelectCommand.Parameters.Add("@DATUMVON", FbDbType.Date).Value = this.deVon.DateTime;
            }
            
            if (this.deBis.EditValue == null)
            {
               da.SelectCommand.Parameters.Add("@DATUMBIS", FbDbType.Date).Value = UnitPaulConst.Units.UnitPaulConst.constMaxDate;
            }
            else
            {
               da.SelectCommand.Parameters.Add("@DATUMBIS", FbDbType.Date).Value = this.deBis.DateTime;
            }
            
            // Fill creates the named table with the columns the query returns.
            da.Fill(result, "Mitteleinsatz_PSM_OHNE");
         }
         finally
         {
            // The adapter is freed in finally, and the filled DataSet is returned to Print.
            global::Borland.Delphi.TObjectHelper.Free(da);
         }
         
         return result;
      }
      
      /// <summary>
      /// Splits each PSM booking across its selected Parzellen in proportion to area and sums per
      /// PSMID, ANBAUARTID, KULTURARTID, INDIKATIONID and PARZELLEID. The work runs in code instead
      /// of SQL because each share needs the booking's Gesamtflaeche from F_PC.
      /// </summary>
      internal global::System.Data.DataSet GetDS_PSM_Parzellenname()
      {
         global::System.Data.DataSet result = default(global::System.Data.DataSet);
         FbDataReader qrySteps;
         global::System.Data.DataRow Row;
         FbDataReader qryParzellen;
         global::System.Data.DataTable dt;
         global::System.Decimal Gesamtflaeche = 0;
         global::System.Decimal AnteilFlaeche = 0;
         global::System.Decimal Menge = 0;
         global::System.Decimal Kosten = 0;
         result = new global::System.Data.DataSet();
         // The table name is the same one the Ohne variant uses.
         dt = result.Tables.Add("Mitteleinsatz_PSM_OHNE");
         dt.Columns.Add("PSMID", typeof(global::System.Int32));
         dt.Columns.Add("ANBAUARTID", typeof(global::System.Int32));
         dt.Columns.Add("KULTURARTID", typeof(global::System.Int32));
         dt.Columns.Add("INDIKATIONID", typeof(global::System.Int32));
         dt.Columns.Add("PARZELLEID", typeof(global::System.Int32));
         dt.Columns.Add("MENGE", typeof(global::System.Decimal));
         dt.Columns.Add("KOSTEN", typeof(global::System.Decimal));
         // The true argument makes this the primary key, which Rows.Find needs. Each new
         // combination adds a row, and each repeat adds to that row's MENGE and KOSTEN.
         dt.Constraints.Add("Primary", new global::System.Data.DataColumn[]{dt.Columns["PSMID"], dt.Columns["ANBAUARTID"], dt.Columns["KULTURARTID"], dt.Columns["INDIKATIONID"], dt.Columns["PARZELLEID"]}, true);
         qrySteps = this.GetPSMBuchungen();
         try
         {
            while (qrySteps.Read())
            {
               // Gesamtflaeche is fetched once per booking. The Parzellen reader is limited to the
               // Parzellen selected in gvParzellen (filter flag true).
               Gesamtflaeche = this.F_PC.GetGesamtflaeche(UnitCommon.Units.UnitCommon.ConvertInt(qrySteps["ID"]));
               qryParzellen = this.GetBuchungenParzellen(true, UnitCommon.Units.UnitCommon.ConvertInt(qrySteps["ID"]));
               try
               {
                  while (qryParzellen.Read())
                  {
                     // Worked example: P_Flaeche 2 with Gesamtflaeche 5 gives a share of 0.4, so
                     // MENGE 10 becomes 4 and PREIS 3 gives KOSTEN 12. Shares of unselected
                     // Parzellen are never read, so the report can total less than the booking.
                     AnteilFlaeche = UnitCommon.Units.UnitCommon.ConvertFloat(qryParzellen["P_Flaeche"]) / Gesamtflaeche;
                     Menge = UnitCommon.Units.UnitCommon.ConvertFloat(qrySteps["MENGE"]) * AnteilFlaeche;
                     Kosten = UnitCommon.Units.UnitCommon.ConvertFloat(qrySteps["PREIS"]) * Menge;
                     // The lookup key uses the booking's IDs plus the Parzelle from the inner
                     // reader. Two bookings on the same Parzelle with the same combination
                     // therefore add into one row.
                     Row = dt.Rows.Find(new object[]{UnitCommon.Units.UnitCommon.ConvertInt(qrySteps["PSMID"]), UnitCommon.Units.UnitCommon.ConvertInt(qrySteps["ANBAUARTID"]), UnitCommon.Units.UnitCommon.ConvertInt(qrySteps["KULTURARTID"]), UnitCommon.Units.UnitCommon.ConvertInt(qrySteps["INDIKATIONID"]), UnitCommon.Units.UnitCommon.ConvertInt(qryParzellen["ParzelleID"])});
                     if (Row == null)
                     {
                        Row = dt.Rows.Add(new object[]{UnitCommon.Units.UnitCommon.ConvertInt(qrySteps["PSMID"]), UnitCommon.Units.UnitCommon.ConvertInt(qrySteps["ANBAUARTID"]), UnitCommon.Units.UnitCommon.ConvertInt(qrySteps["KULTURARTID"]), UnitCommon.Units.UnitCommon.ConvertInt(qrySteps["INDIKATIONID"]), UnitCommon.Units.UnitCommon.ConvertInt(qryParzellen["ParzelleID"]), Menge, Kosten});
                     }
                     else
                     {
                        Row["Menge"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]) + Menge;
                        Row["Kosten"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Kosten"]) + Kosten;
                     }
                     
                  }
                  
                  // The inner reader is closed and freed before the next booking calls
                  // GetBuchungenParzellen, which executes cParzellen again.
                  qryParzellen.Close();
               }
               finally
               {
                  global::Borland.Delphi.TObjectHelper.Free(qryParzellen);
               }
               
            }
            
            // The outer reader comes from cPSM and is freed in the finally below.
            qrySteps.Close();
         }
         finally
         {
            global::Borland.Delphi.TObjectHelper.Free(qrySteps);
         }
         
         return result;
      }
      
      /// <summary>
      /// Credits each PSM booking to the selected Kulturarten, keyed by the booking's own IDs plus
      /// KULTURARTIDSEL, the Kulturart that receives the amount. A booking that is itself a
      /// planting gives its whole amount to its own Kulturart. Any other booking is spread over the
      /// plantings found on the QSIDs of its Parzellen, in proportion to area.
      /// </summary>
      internal global::System.Data.DataSet GetDS_PSM_Kulturart()
      {
         global::System.Data.DataSet result = default(global::System.Data.DataSet);
         TKAInfo TKAInfo;
         FbDataReader qryParzellen = null;
         FbDataReader qryAnzahlKulturarten = null;
         global::System.Data.DataRow Row;
         FbCommand comSorte;
         FbDataReader qryTemp = null;
         global::System.Data.DataTable dt;
         Borland.Vcl.TObjectList Liste;
         global::System.Decimal Gesamtflaeche, rMenge, rKosten;
         int Counter, CountTo;
         result = new global::System.Data.DataSet();
         dt = result.Tables.Add("Mitteleinsatz_PSM_KULTURART");
         dt.Columns.Add("PSMID", typeof(global::System.Int32));
         dt.Columns.Add("ANBAUARTID", typeof(global::System.Int32));
         dt.Columns.Add("KULTURARTID", typeof(global::System.Int32));
         dt.Columns.Add("INDIKATIONID", typeof(global::System.Int32));
         dt.Columns.Add("KULTURARTIDSEL", typeof(global::System.Int32));
         dt.Columns.Add("MENGE", typeof(global::System.Decimal));
         dt.Columns.Add("KOSTEN", typeof(global::System.Decimal));
         // KULTURARTIDSEL is kept separate from KULTURARTID, so one BUCHUNGEN_PSM row can be
         // credited to several Kulturarten.
         dt.Constraints.Add("Primary", new global::System.Data.DataColumn[]{dt.Columns["PSMID"], dt.Columns["ANBAUARTID"], dt.Columns["KULTURARTID"], dt.Columns["INDIKATIONID"], dt.Columns["KulturartIDSEL"]}, true);
         // comSorte finds the planting bookings on one QSID whose Kulturart is selected, with that
         // filter written into the SQL text. It is prepared once and reused for every Parzelle,
         // with its parameter added after Prepare.
         comSorte = new FbCommand();
         // Liste holds the shares of the current booking only. OwnsObjects is true, so Clear and
         // Free also release the TKAInfo entries.
         Liste = new Borland.Vcl.TObjectList();
         try
         {
            Liste.OwnsObjects = true;
            comSorte.Connection = this.fbCon;
            comSorte.CommandText = "SELECT KS.KULTURARTID, P_FLAECHE FROM BUCHUNGEN B LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B.P_KULTURART_SORTEID) WHERE B.QSID = @QSID AND B.SEL_PFLANZUNG = 1 AND KS.KULTURARTID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(this.gvKulturarten, "ID") + ")";
            comSorte.Prepare();
            comSorte.Parameters.Add("@QSID", FbDbType.Integer);
            Liste.Clear();
            // The reader comes from cPSM and stays open during the whole loop while cParzellen and
            // comSorte run on the same connection.
            qryAnzahlKulturarten = this.GetPSMBuchungen();
            while (qryAnzahlKulturarten.Read())
            {
               Liste.Clear();
               // SEL_PFLANZUNG 1 marks a planting booking. Its full amount (Anteil 1) goes to its
               // KULTURARTID, but only when that Kulturart is selected; otherwise nothing is added
               // for the booking.
               if (UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["SEL_PFLANZUNG"]) == 1)
               {
                  if (UnitCommon.Units.UnitCommon.IsRowSelected(this.gvKulturarten, "ID", qryAnzahlKulturarten["KULTURARTID"]))
                  {
                     TKAInfo = new TKAInfo();
                     TKAInfo.KulturartID = UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["KULTURARTID"]);
                     TKAInfo.Anteil = 1;
                     Liste.Add(TKAInfo);
                  }
                  
               }
               else
               {
                  // Every Parzelle of the booking is read here; the false flag ignores the
                  // Parzellen grid. Each planting found on a Parzelle's QSID gets the share
                  // P_FLAECHE / Gesamtflaeche. Example: Gesamtflaeche 8 with plantings of 2 and 6
                  // gives shares 0.25 and 0.75.
                  qryParzellen = this.GetBuchungenParzellen(false, UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["ID"]));
                  Gesamtflaeche = this.F_PC.GetGesamtflaeche(UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["ID"]));
                  while (qryParzellen.Read())
                  {
                     comSorte.Parameters["@QSID"].Value = UnitCommon.Units.UnitCommon.ConvertInt(qryParzellen["QSID"]);
                     // qryTemp is replaced for every Parzelle and closed after each one. The
                     // finally block frees whichever reader was last assigned.
                     qryTemp = comSorte.ExecuteReader();
                     while (qryTemp.Read())
                     {
                        TKAInfo = new TKAInfo();
                        TKAInfo.KulturartID = UnitCommon.Units.UnitCommon.ConvertInt(qryTemp["KULTURARTID"]);
                        TKAInfo.Anteil = UnitCommon.Units.UnitCommon.ConvertFloat(qryTemp["P_FLAECHE"]) / Gesamtflaeche;
                        Liste.Add(TKAInfo);
                     }
                     
                     qryTemp.Close();
                  }
                  
                  qryParzellen.Close();
               }
               
               // Counted loop over Liste. CountTo starts at Count - 1; if that is at least 0 it is
               // raised to Count, and the do-while then visits indices 0 to Count - 1. Three
               // entries give indices 0, 1 and 2, and an empty list skips the loop.
               CountTo = Liste.Count - 1;
               Counter = 0;
               if (CountTo >= Counter)
               {
                  CountTo++;
                  do
                  {
                     TKAInfo = Liste.get_Items(Counter) as TKAInfo;
                     // Rows are found by the raw reader values plus the credited Kulturart. A new
                     // row starts with MENGE 0 so the following lines can add to it.
                     Row = dt.Rows.Find(new object[]{qryAnzahlKulturarten["PSMID"], qryAnzahlKulturarten["ANBAUARTID"], qryAnzahlKulturarten["KULTURARTID"], qryAnzahlKulturarten["INDIKATIONID"], TKAInfo.KulturartID});
                     if (Row == null)
                     {
                        Row = dt.Rows.Add(new object[]{qryAnzahlKulturarten["PSMID"], qryAnzahlKulturarten["ANBAUARTID"], qryAnzahlKulturarten["KULTURARTID"], qryAnzahlKulturarten["INDIKATIONID"], TKAInfo.KulturartID, 0});
                     }
                     
                     // Worked example: MENGE 12 with Anteil 0.25 gives rMenge 3, and PREIS 4 then
                     // gives rKosten 12. Both are added to the row's running totals.
                     rMenge = UnitCommon.Units.UnitCommon.ConvertFloat(qryAnzahlKulturarten["Menge"]) * TKAInfo.Anteil;
                     rKosten = rMenge * UnitCommon.Units.UnitCommon.ConvertFloat(qryAnzahlKulturarten["PREIS"]);
                     Row["Menge"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]) + rMenge;
                     Row["Kosten"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Kosten"]) + rKosten;
                     Counter++;
                  }
                  while (Counter != CountTo);
               }
               
            }
            
            qryAnzahlKulturarten.Close();
         }
         finally
         {
            // Frees every reader, the command and the list. Readers that were never opened are
            // still null here.
            global::Borland.Delphi.TObjectHelper.Free(qryAnzahlKulturarten);
            global::Borland.Delphi.TObjectHelper.Free(qryParzellen);
            global::Borland.Delphi.TObjectHelper.Free(qryTemp);
            global::Borland.Delphi.TObjectHelper.Free(comSorte);
            Liste.Free();
         }
         
         return result;
      }
      
      /// <summary>
      /// Returns an open reader on cPSM with one row per BUCHUNGEN_PSM entry in the date range.
      /// Each row carries the booking's ID, P_SATZ, QSID, SEL_PFLANZUNG, DATUM and P_FLAECHE, the
      /// KULTURARTID of its Sorte, and the chosen PREIS expression. The caller must close and free
      /// the reader before cPSM is reused.
      /// </summary>
      internal FbDataReader GetPSMBuchungen()
      {
         FbDataReader result;
         string strSql;
         string Preis = null;
         TAuswertungBruttoNetto F_BruttoNetto;
         F_BruttoNetto = this.F_BruttoNetto;
         if (F_BruttoNetto == TAuswertungBruttoNetto.abnNetto)
         {
            Preis = "PP.PREIS";
         }
         else
         {
            if (F_BruttoNetto == TAuswertungBruttoNetto.abnBrutto)
            {
               Preis = "(PP.PREIS * ((PP.MWST / 100) + 1))";
            }
            
         }
         
         if (this.gvPSM.SelectedRowsCount <= 0)
         {
            // The LEFT JOIN on BUCHUNGEN_PSM would keep bookings without PSM, so NOT BP.PSMID IS
            // NULL removes them. In the other branch the IN list already excludes NULL IDs. The
            // select list carries two KULTURARTID columns, one from BP and one from KS.
            strSql = "SELECT B.ID, B.P_SATZ, B.QSID, BP.PSMID, BP.ANBAUARTID, BP.KULTURARTID, BP.INDIKATIONID, BP.MENGE, B.SEL_PFLANZUNG, KS.KULTURARTID, B.DATUM, B.P_FLAECHE, (" + Preis + ") AS PREIS " + "FROM BUCHUNGEN B " + "LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B.P_KULTURART_SORTEID) " + "LEFT OUTER JOIN BUCHUNGEN_PSM BP ON (BP.BUCHUNGID = B.ID) " + "LEFT OUTER JOIN PSM_PREISE PP ON (PP.PSMID = BP.PSMID AND PP.ERNTEJAHR = B.ERNTEJAHR) " + "WHERE " + "B.DATUM >= @DATUMVON AND " + "B.DATUM <= @DATUMBIS AND NOT BP.PSMID IS NULL";
         }
         else
         {
            strSql = "SELECT B.ID, B.P_SATZ, B.QSID, BP.PSMID, BP.ANBAUARTID, BP.KULTURARTID, BP.INDIKATIONID, BP.MENGE, B.SEL_PFLANZUNG, KS.KULTURARTID, B.DATUM, B.P_FLAECHE, (" + Preis + ") AS PREIS " + "FROM BUCHUNGEN B " + "LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B.P_KULTURART_SORTEID) " + "LEFT OUTER JOIN BUCHUNGEN_PSM BP ON (BP.BUCHUNGID = B.ID) " + "LEFT OUTER JOIN PSM_PREISE PP ON (PP.PSMID = BP.PSMID AND PP.ERNTEJAHR = B.ERNTEJAHR) " + "WHERE " + "B.DATUM >= @DATUMVON AND " + "B.DATUM <= @DATUMBIS AND " + "BP.PSMID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(this.gvPSM, "ID") + ")";
         }
         
         // CommandText is replaced and prepared again on each call. The parameters created in
         // InitializeComponent stay in place and get their values afterwards.
         this.cPSM.CommandText = strSql;
         this.cPSM.Prepare();
         if (this.deVon.EditValue == null)
         {
            this.cPSM.Parameters["@DATUMVON"].Value = UnitPaulConst.Units.UnitPaulConst.constMinDate;
         }
         else
         {
            this.cPSM.Parameters["@DATUMVON"].Value = this.deVon.DateTime;
         }
         
         if (this.deBis.EditValue == null)
         {
            this.cPSM.Parameters["@DATUMBIS"].Value = UnitPaulConst.Units.UnitPaulConst.constMaxDate;
         }
         else
         {
            this.cPSM.Parameters["@DATUMBIS"].Value = this.deBis.DateTime;
         }
         
         result = this.cPSM.ExecuteReader();
         return result;
      }
      
      /// <summary>
      /// Returns an open reader over the plots of one booking. With SelectParzellenFromGrid set,
      /// only plots selected in the plot grid are included. The join adds the planting booking on
      /// the same QSID valid on the booking's date, whose P_FLAECHE is used as the plot area.
      /// </summary>
      internal FbDataReader GetBuchungenParzellen(bool SelectParzellenFromGrid, int BuchungID)
      {
         FbDataReader result;
         string Sql;
         Sql = "select bp.parzelleid, bp.qsid, b.p_flaeche from Buchungen_parzellen bp left outer join buchungen b on (b.QSID = bp.qsid and b.sel_pflanzung = 1 and (b.p_gueltigab is null or b.p_gueltigab <= (select bx.datum from buchungen bx where bx.id = bp.BuchungID)) and (b.p_gueltigbis is null or b.p_gueltigbis >= (select bx.datum from buchungen bx where bx.id = bp.BuchungID))) where bp.BuchungID = @BuchungID ";
         // The Parzellenname reports pass true. The Kulturart and Satz reports pass false, so
         // every Parzelle of the booking counts.
         if (SelectParzellenFromGrid)
         {
            Sql = Sql + "AND bp.Parzelleid in (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(this.gvParzellen, "ID") + ")";
         }
         
         this.cParzellen.CommandText = Sql;
         this.cParzellen.Prepare();
         // The value is set after Prepare on the parameter that InitializeComponent created.
         this.cParzellen.Parameters["@BuchungID"].Value = BuchungID;
         result = this.cParzellen.ExecuteReader();
         return result;
      }
      
      /// <summary>
      /// Same pattern as RefreshPSM: clear, then fill, so repeated calls replace the rows instead
      /// of adding to them.
      /// </summary>
      internal void RefreshDuengemittel()
      {
         this.dtDuengemittel.Clear();
         this.daDuengemittel.Fill(this.dtDuengemittel);
      }
      
      /// <summary>
      /// Like GetDS_PSM_Ohne, but sums only per DUENGEMITTELID. Prices come from
      /// DUENGEMITTEL_PREISE matched on ERNTEJAHR, and the result goes into table
      /// Mitteleinsatz_DUENGEMITTEL_OHNE.
      /// </summary>
      internal global::System.Data.DataSet GetDS_Duengemittel_Ohne()
      {
         global::System.Data.DataSet result = default(global::System.Data.DataSet);
         FbDataAdapter da;
         string Preis = null;
         TAuswertungBruttoNetto F_BruttoNetto;
         F_BruttoNetto = this.F_BruttoNetto;
         if (F_BruttoNetto == TAuswertungBruttoNetto.abnNetto)
         {
            Preis = "DP.PREIS";
         }
         else
         {
            if (F_BruttoNetto == TAuswertungBruttoNetto.abnBrutto)
            {
               Preis = "(DP.PREIS * ((DP.MWST / 100) + 1))";
            }
            
         }
         
         result = new global::System.Data.DataSet();
         // With no row selected in gvDuengemittel the query covers all Duengemittel. Otherwise the
         // IN list holds the selected IDs.
         if (this.gvDuengemittel.SelectedRowsCount <= 0)
         {
            da = new FbDataAdapter("SELECT BD.DUENGEMITTELID, SUM(BD.menge) AS menge,        SUM(" + Preis + " * BD.MENGE) AS KOSTEN " + "FROM BUCHUNGEN B " + "JOIN BUCHUNGEN_DUENGUNGEN BD ON (BD.BUCHUNGID = B.ID) " + "LEFT OUTER JOIN DUENGEMITTEL_PREISE DP ON (DP.DUENGEMITTELID = BD.DUENGEMITTELID AND DP.ERNTEJAHR = B.ERNTEJAHR) " + "WHERE " + "B.DATUM >= @DATUMVON AND " + "B.DATUM <= @DATUMBIS " + "GROUP BY BD.DUENGEMITTELID", this.fbCon);
         }
         else
         {
            da = new FbDataAdapter("SELECT BD.DUENGEMITTELID, SUM(BD.menge) AS menge,        SUM(" + Preis + " * BD.MENGE) AS KOSTEN " + "FROM BUCHUNGEN B " + "JOIN BUCHUNGEN_DUENGUNGEN BD ON (BD.BUCHUNGID = B.ID) " + "LEFT OUTER JOIN DUENGEMITTEL_PREISE DP ON (DP.DUENGEMITTELID = BD.DUENGEMITTELID AND DP.ERNTEJAHR = B.ERNTEJAHR) " + "WHERE " + "B.DATUM >= @DATUMVON AND " + "B.DATUM <= @DATUMBIS AND " + "BD.DUENGEMITTELID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(this.gvDuengemittel, "ID") + ") " + "GROUP BY BD.DUENGEMITTELID", this.fbCon);
         }
         
         try
         {
            if (this.deVon.EditValue == null)
            {
               da.SelectCommand.Parameters.Add("@DATUMVON", FbDbType.Date).Value = UnitPaulConst.Units.UnitPaulConst.constMinDate;
            }
            else
            {
               da.SelectCommand.Parameters.Add("@DATUMVON", FbDbType.Date).Value = this.deVon.DateTime;
            }
            
            if (this.deBis.EditValue == null)
            {
               da.SelectCommand.Parameters.Add("@DATUMBIS", FbDbType.Date).Value = UnitPaulConst.Units.UnitPaulConst.constMaxDate;
            }
            else
            {
               da.SelectCommand.Parameters.Add("@DATUMBIS", FbDbType.Date).Value = this.deBis.DateTime;
            }
            
            da.Fill(result, "Mitteleinsatz_DUENGEMITTEL_OHNE");
         }
         finally
         {
            global::Borland.Delphi.TObjectHelper.Free(da);
         }
         
         return result;
      }
      
      /// <summary>
      /// Splits each Duengemittel booking across its selected Parzellen in proportion to area and
      /// sums per DUENGEMITTELID and PARZELLEID. It follows the same steps as
      /// GetDS_PSM_Parzellenname, and its table name matches the Ohne variant.
      /// </summary>
      internal global::System.Data.DataSet GetDS_Duengemittel_Parzellenname()
      {
         global::System.Data.DataSet result = default(global::System.Data.DataSet);
         global::System.Data.DataRow Row;
         FbDataReader qrySteps;
         FbDataReader qryParzellen;
         global::System.Data.DataTable dt;
         global::System.Decimal Gesamtflaeche = 0;
         global::System.Decimal AnteilFlaeche = 0;
         global::System.Decimal Menge = 0;
         global::System.Decimal Kosten = 0;
         result = new global::System.Data.DataSet();
         dt = result.Tables.Add("Mitteleinsatz_DUENGEMITTEL_OHNE");
         dt.Columns.Add("DUENGEMITTELID", typeof(global::System.Int32));
         dt.Columns.Add("PARZELLEID", typeof(global::System.Int32));
         dt.Columns.Add("MENGE", typeof(global::System.Decimal));
         dt.Columns.Add("KOSTEN", typeof(global::System.Decimal));
         dt.Constraints.Add("Primary", new global::System.Data.DataColumn[]{dt.Columns["DUENGEMITTELID"], dt.Columns["PARZELLEID"]}, true);
         qrySteps = this.GetDuengemittelBuchungen();
         try
         {
            while (qrySteps.Read())
            {
               Gesamtflaeche = this.F_PC.GetGesamtflaeche(UnitCommon.Units.UnitCommon.ConvertInt(qrySteps["ID"]));
               qryParzellen = this.GetBuchungenParzellen(true, UnitCommon.Units.UnitCommon.ConvertInt(qrySteps["ID"]));
               try
               {
                  while (qryParzellen.Read())
                  {
                     // Example: P_Flaeche 3 with Gesamtflaeche 6 gives a share of 0.5, so MENGE 8
                     // becomes 4 and PREIS 2 gives KOSTEN 8.
                     AnteilFlaeche = UnitCommon.Units.UnitCommon.ConvertFloat(qryParzellen["P_Flaeche"]) / Gesamtflaeche;
                     Menge = UnitCommon.Units.UnitCommon.ConvertFloat(qrySteps["MENGE"]) * AnteilFlaeche;
                     Kosten = Menge * UnitCommon.Units.UnitCommon.ConvertFloat(qrySteps["PREIS"]);
                     Row = dt.Rows.Find(new object[]{UnitCommon.Units.UnitCommon.ConvertInt(qrySteps["DUENGEMITTELID"]), UnitCommon.Units.UnitCommon.ConvertInt(qryParzellen["ParzelleID"])});
                     if (Row == null)
                     {
                        Row = dt.Rows.Add(new object[]{UnitCommon.Units.UnitCommon.ConvertInt(qrySteps["DUENGEMITTELID"]), UnitCommon.Units.UnitCommon.ConvertInt(qryParzellen["ParzelleID"]), Menge, Kosten});
                     }
                     else
                     {
                        Row["Menge"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]) + Menge;
                        Row["KOSTEN"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Kosten"]) + Kosten;
                     }
                     
                  }
                  
                  qryParzellen.Close();
               }
               finally
               {
                  global::Borland.Delphi.TObjectHelper.Free(qryParzellen);
               }
               
            }
            
            qrySteps.Close();
         }
         finally
         {
            global::Borland.Delphi.TObjectHelper.Free(qrySteps);
         }
         
         return result;
      }
      
      /// <summary>
      /// Returns an open reader with one row per BUCHUNGEN_DUENGUNGEN entry in the date range,
      /// carrying ID, DUENGEMITTELID, MENGE, SEL_PFLANZUNG, KULTURARTID and PREIS. It runs on cPSM,
      /// the same command GetPSMBuchungen uses, so the two readers are never used at the same time.
      /// </summary>
      internal FbDataReader GetDuengemittelBuchungen()
      {
         FbDataReader result;
         string strSql;
         string Preis = null;
         TAuswertungBruttoNetto F_BruttoNetto;
         F_BruttoNetto = this.F_BruttoNetto;
         if (F_BruttoNetto == TAuswertungBruttoNetto.abnNetto)
         {
            Preis = "DP.PREIS";
         }
         else
         {
            if (F_BruttoNetto == TAuswertungBruttoNetto.abnBrutto)
            {
               Preis = "(DP.PREIS * ((DP.MWST / 100) + 1))";
            }
            
         }
         
         if (this.gvDuengemittel.SelectedRowsCount <= 0)
         {
            // NOT BD.DUENGEMITTELID IS NULL drops bookings that the LEFT JOIN kept without any
            // Duengemittel row.
            strSql = "SELECT B.ID, BD.DUENGEMITTELID, BD.MENGE, B.SEL_PFLANZUNG, KS.KULTURARTID, (" + Preis + ") AS PREIS " + "FROM BUCHUNGEN B " + "LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B.P_KULTURART_SORTEID) " + "LEFT OUTER JOIN BUCHUNGEN_DUENGUNGEN BD ON (BD.BUCHUNGID = B.ID) " + "LEFT OUTER JOIN DUENGEMITTEL_PREISE DP ON (DP.DUENGEMITTELID = BD.DUENGEMITTELID AND DP.ERNTEJAHR = B.ERNTEJAHR) " + "WHERE " + "B.DATUM >= @DATUMVON AND " + "B.DATUM <= @DATUMBIS AND " + "NOT BD.DUENGEMITTELID IS NULL ";
         }
         else
         {
            strSql = "SELECT B.ID, BD.DUENGEMITTELID, BD.MENGE, B.SEL_PFLANZUNG, KS.KULTURARTID, (" + Preis + ") AS PREIS " + "FROM BUCHUNGEN B " + "LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B.P_KULTURART_SORTEID) " + "LEFT OUTER JOIN BUCHUNGEN_DUENGUNGEN BD ON (BD.BUCHUNGID = B.ID) " + "LEFT OUTER JOIN DUENGEMITTEL_PREISE DP ON (DP.DUENGEMITTELID = BD.DUENGEMITTELID AND DP.ERNTEJAHR = B.ERNTEJAHR) " + "WHERE " + "B.DATUM >= @DATUMVON AND " + "B.DATUM <= @DATUMBIS AND " + "BD.DUENGEMITTELID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(this.gvDuengemittel, "ID") + ")";
         }
         
         this.cPSM.CommandText = strSql;
         this.cPSM.Prepare();
         if (this.deVon.EditValue == null)
         {
            this.cPSM.Parameters["@DATUMVON"].Value = UnitPaulConst.Units.UnitPaulConst.constMinDate;
         }
         else
         {
            this.cPSM.Parameters["@DATUMVON"].Value = this.deVon.DateTime;
         }
         
         if (this.deBis.EditValue == null)
         {
            this.cPSM.Parameters["@DATUMBIS"].Value = UnitPaulConst.Units.UnitPaulConst.constMaxDate;
         }
         else
         {
            this.cPSM.Parameters["@DATUMBIS"].Value = this.deBis.DateTime;
         }
         
         result = this.cPSM.ExecuteReader();
         return result;
      }
      
      /// <summary>
      /// Credits each Duengemittel booking to the selected Kulturarten, following the same steps as
      /// GetDS_PSM_Kulturart. The key here is only DUENGEMITTELID plus the credited KULTURARTID.
      /// </summary>
      internal global::System.Data.DataSet GetDS_Duengemittel_Kulturart()
      {
         global::System.Data.DataSet result;
         TKAInfo TKAInfo;
         FbDataReader qryParzellen = null;
         FbDataReader qryAnzahlKulturarten = null;
         global::System.Data.DataRow Row;
         FbDataReader qryTemp = null;
         FbCommand comSorte;
         global::System.Data.DataTable dt;
         Borland.Vcl.TObjectList Liste;
         global::System.Decimal Gesamtflaeche;
         global::System.Decimal rMenge;
         global::System.Decimal rKosten;
         int Counter, CountTo;
         result = new global::System.Data.DataSet();
         dt = result.Tables.Add("Mitteleinsatz_DM_KULTURART");
         dt.Columns.Add("DUENGEMITTELID", typeof(global::System.Int32));
         dt.Columns.Add("KULTURARTID", typeof(global::System.Int32));
         dt.Columns.Add("MENGE", typeof(global::System.Decimal));
         dt.Columns.Add("KOSTEN", typeof(global::System.Decimal));
         dt.Constraints.Add("Primary", new global::System.Data.DataColumn[]{dt.Columns["DUENGEMITTELID"], dt.Columns["KulturartID"]}, true);
         comSorte = new FbCommand();
         Liste = new Borland.Vcl.TObjectList();
         try
         {
            Liste.OwnsObjects = true;
            comSorte.Connection = this.fbCon;
            comSorte.CommandText = "SELECT KS.KULTURARTID, P_FLAECHE FROM BUCHUNGEN B LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B.P_KULTURART_SORTEID) WHERE B.QSID = @QSID AND B.SEL_PFLANZUNG = 1 AND KS.KULTURARTID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(this.gvKulturarten, "ID") + ")";
            comSorte.Prepare();
            comSorte.Parameters.Add("@QSID", FbDbType.Integer);
            qryAnzahlKulturarten = this.GetDuengemittelBuchungen();
            while (qryAnzahlKulturarten.Read())
            {
               Liste.Clear();
               if (UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["SEL_PFLANZUNG"]) == 1)
               {
                  // A planting booking counts in full, and only when its KULTURARTID is selected
                  // in gvKulturarten.
                  if (UnitCommon.Units.UnitCommon.IsRowSelected(this.gvKulturarten, "ID", qryAnzahlKulturarten["KULTURARTID"]))
                  {
                     TKAInfo = new TKAInfo();
                     TKAInfo.KulturartID = UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["KULTURARTID"]);
                     TKAInfo.Anteil = 1;
                     Liste.Add(TKAInfo);
                  }
                  
               }
               else
               {
                  qryParzellen = this.GetBuchungenParzellen(false, UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["ID"]));
                  Gesamtflaeche = this.F_PC.GetGesamtflaeche(UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["ID"]));
                  while (qryParzellen.Read())
                  {
                     comSorte.Parameters["@QSID"].Value = UnitCommon.Units.UnitCommon.ConvertInt(qryParzellen["QSID"]);
                     qryTemp = comSorte.ExecuteReader();
                     while (qryTemp.Read())
                     {
                        TKAInfo = new TKAInfo();
                        TKAInfo.KulturartID = UnitCommon.Units.UnitCommon.ConvertInt(qryTemp["KULTURARTID"]);
                        // Share of one planting on the Parzelle's QSID, for example 3 / 12 = 0.25.
                        TKAInfo.Anteil = UnitCommon.Units.UnitCommon.ConvertFloat(qryTemp["P_FLAECHE"]) / Gesamtflaeche;
                        Liste.Add(TKAInfo);
                     }
                     
                     qryTemp.Close();
                  }
                  
                  qryParzellen.Close();
               }
               
               CountTo = Liste.Count - 1;
               Counter = 0;
               if (CountTo >= Counter)
               {
                  CountTo++;
                  do
                  {
                     TKAInfo = Liste.get_Items(Counter) as TKAInfo;
                     Row = dt.Rows.Find(new object[]{qryAnzahlKulturarten["DUENGEMITTELID"], TKAInfo.KulturartID});
                     if (Row == null)
                     {
                        // A new row starts with MENGE 0; the next lines add the share and its
                        // cost.
                        Row = dt.Rows.Add(new object[]{qryAnzahlKulturarten["DUENGEMITTELID"], TKAInfo.KulturartID, 0});
                     }
                     
                     rMenge = UnitCommon.Units.UnitCommon.ConvertFloat(qryAnzahlKulturarten["Menge"]) * TKAInfo.Anteil;
                     rKosten = rMenge * UnitCommon.Units.UnitCommon.ConvertFloat(qryAnzahlKulturarten["Preis"]);
                     Row["Menge"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]) + rMenge;
                     Row["Kosten"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Kosten"]) + rKosten;
                     Counter++;
                  }
                  while (Counter != CountTo);
               }
               
            }
            
            qryAnzahlKulturarten.Close();
         }
         finally
         {
            global::Borland.Delphi.TObjectHelper.Free(qryAnzahlKulturarten);
            global::Borland.Delphi.TObjectHelper.Free(qryParzellen);
            global::Borland.Delphi.TObjectHelper.Free(qryTemp);
            global::Borland.Delphi.TObjectHelper.Free(comSorte);
            Liste.Free();
         }
         
         return result;
      }
      
      /// <summary>
      /// Credits each PSM booking to plantings identified by QSID and labelled with their P_SATZ.
      /// The key is the booking's four IDs plus QSID. Planting bookings still count only when their
      /// Kulturart is selected in gvKulturarten.
      /// </summary>
      internal global::System.Data.DataSet GetDS_PSM_Satz()
      {
         global::System.Data.DataSet result;
         TSatzInfo TSatzInfo;
         FbDataReader qryParzellen = null;
         FbDataReader qryAnzahlKulturarten = null;
         global::System.Data.DataRow Row;
         FbDataReader qryTemp = null;
         FbCommand comSorte;
         global::System.Data.DataTable dt;
         Borland.Vcl.TObjectList Liste;
         global::System.Decimal Gesamtflaeche, rMenge, rKosten;
         int Counter, CountTo;
         result = new global::System.Data.DataSet();
         dt = result.Tables.Add("Mitteleinsatz_PSM_SATZ");
         dt.Columns.Add("PSMID", typeof(global::System.Int32));
         dt.Columns.Add("ANBAUARTID", typeof(global::System.Int32));
         dt.Columns.Add("KULTURARTID", typeof(global::System.Int32));
         dt.Columns.Add("INDIKATIONID", typeof(global::System.Int32));
         dt.Columns.Add("QSID", typeof(global::System.Int32));
         dt.Columns.Add("SATZ", typeof(global::System.String));
         dt.Columns.Add("MENGE", typeof(global::System.Decimal));
         dt.Columns.Add("KOSTEN", typeof(global::System.Decimal));
         dt.Constraints.Add("Primary", new global::System.Data.DataColumn[]{dt.Columns["PSMID"], dt.Columns["ANBAUARTID"], dt.Columns["KULTURARTID"], dt.Columns["INDIKATIONID"], dt.Columns["QSID"]}, true);
         comSorte = new FbCommand();
         Liste = new Borland.Vcl.TObjectList();
         try
         {
            Liste.OwnsObjects = true;
            comSorte.Connection = this.fbCon;
            // Unlike the Kulturart variant, this lookup has no Kulturart filter and returns every
            // planting on the QSID together with its Satz and area.
            comSorte.CommandText = "SELECT P_SATZ, QSID, P_FLAECHE FROM BUCHUNGEN B WHERE B.QSID = @QSID AND B.SEL_PFLANZUNG = 1";
            comSorte.Prepare();
            comSorte.Parameters.Add("@QSID", FbDbType.Integer);
            qryAnzahlKulturarten = this.GetPSMBuchungen();
            while (qryAnzahlKulturarten.Read())
            {
               Liste.Clear();
               // A planting booking is credited to its own QSID and Satz with Anteil 1.
               if (UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["SEL_PFLANZUNG"]) == 1)
               {
                  if (UnitCommon.Units.UnitCommon.IsRowSelected(this.gvKulturarten, "ID", qryAnzahlKulturarten["KULTURARTID"]))
                  {
                     TSatzInfo = new TSatzInfo();
                     TSatzInfo.QSID = UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["QSID"]);
                     TSatzInfo.Satz = UnitCommon.Units.UnitCommon.ConvertString(qryAnzahlKulturarten["P_SATZ"]);
                     TSatzInfo.Flaeche = UnitCommon.Units.UnitCommon.ConvertFloat(qryAnzahlKulturarten["P_FLAECHE"]);
                     TSatzInfo.Anteil = 1;
                     Liste.Add(TSatzInfo);
                  }
                  
               }
               else
               {
                  qryParzellen = this.GetBuchungenParzellen(false, UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["ID"]));
                  Gesamtflaeche = this.F_PC.GetGesamtflaeche(UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["ID"]));
                  while (qryParzellen.Read())
                  {
                     comSorte.Parameters["@QSID"].Value = UnitCommon.Units.UnitCommon.ConvertInt(qryParzellen["QSID"]);
                     qryTemp = comSorte.ExecuteReader();
                     while (qryTemp.Read())
                     {
                        TSatzInfo = new TSatzInfo();
                        TSatzInfo.QSID = UnitCommon.Units.UnitCommon.ConvertInt(qryTemp["QSID"]);
                        TSatzInfo.Satz = UnitCommon.Units.UnitCommon.ConvertString(qryTemp["P_SATZ"]);
                        TSatzInfo.Flaeche = UnitCommon.Units.UnitCommon.ConvertFloat(qryTemp["P_FLAECHE"]);
                        // Flaeche is stored on the entry, and the share is that area divided by
                        // the booking's Gesamtflaeche.
                        TSatzInfo.Anteil = TSatzInfo.Flaeche / Gesamtflaeche;
                        Liste.Add(TSatzInfo);
                     }
                     
                     qryTemp.Close();
                  }
                  
                  qryParzellen.Close();
               }
               
               CountTo = Liste.Count - 1;
               Counter = 0;
               if (CountTo >= Counter)
               {
                  CountTo++;
                  do
                  {
                     TSatzInfo = Liste.get_Items(Counter) as TSatzInfo;
                     // SATZ is written only when the row is created, so later contributions to the
                     // same key keep the first Satz text.
                     Row = dt.Rows.Find(new object[]{qryAnzahlKulturarten["PSMID"], qryAnzahlKulturarten["ANBAUARTID"], qryAnzahlKulturarten["KULTURARTID"], qryAnzahlKulturarten["INDIKATIONID"], TSatzInfo.QSID});
                     if (Row == null)
                     {
                        Row = dt.Rows.Add(new object[]{qryAnzahlKulturarten["PSMID"], qryAnzahlKulturarten["ANBAUARTID"], qryAnzahlKulturarten["KULTURARTID"], qryAnzahlKulturarten["INDIKATIONID"], TSatzInfo.QSID, TSatzInfo.Satz, 0});
                     }
                     
                     rMenge = UnitCommon.Units.UnitCommon.ConvertFloat(qryAnzahlKulturarten["Menge"]) * TSatzInfo.Anteil;
                     rKosten = rMenge * UnitCommon.Units.UnitCommon.ConvertFloat(qryAnzahlKulturarten["Preis"]);
                     Row["Menge"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]) + rMenge;
                     Row["Kosten"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Kosten"]) + rKosten;
                     Counter++;
                  }
                  while (Counter != CountTo);
               }
               
            }
            
            qryAnzahlKulturarten.Close();
         }
         finally
         {
            global::Borland.Delphi.TObjectHelper.Free(qryAnzahlKulturarten);
            global::Borland.Delphi.TObjectHelper.Free(qryParzellen);
            global::Borland.Delphi.TObjectHelper.Free(qryTemp);
            global::Borland.Delphi.TObjectHelper.Free(comSorte);
            Liste.Free();
         }
         
         return result;
      }
      
      /// <summary>
      /// Duengemittel counterpart of GetDS_PSM_Satz, keyed by DUENGEMITTELID and QSID, with the
      /// same planting and share logic.
      /// </summary>
      internal global::System.Data.DataSet GetDS_Duengemittel_Satz()
      {
         global::System.Data.DataSet result;
         TSatzInfo TSatzInfo;
         FbDataReader qryParzellen = null;
         FbDataReader qryAnzahlKulturarten = null;
         global::System.Data.DataRow Row;
         FbDataReader qryTemp = null;
         FbCommand comSorte;
         global::System.Data.DataTable dt;
         Borland.Vcl.TObjectList Liste;
         global::System.Decimal Gesamtflaeche;
         global::System.Decimal rMenge;
         global::System.Decimal rKosten;
         int Counter, CountTo;
         result = new global::System.Data.DataSet();
         dt = result.Tables.Add("Mitteleinsatz_Duengemittel_SATZ");
         dt.Columns.Add("DUENGEMITTELID", typeof(global::System.Int32));
         dt.Columns.Add("QSID", typeof(global::System.Int32));
         dt.Columns.Add("SATZ", typeof(global::System.String));
         dt.Columns.Add("MENGE", typeof(global::System.Decimal));
         dt.Columns.Add("KOSTEN", typeof(global::System.Decimal));
         dt.Constraints.Add("Primary", new global::System.Data.DataColumn[]{dt.Columns["DUENGEMITTELID"], dt.Columns["QSID"]}, true);
         comSorte = new FbCommand();
         Liste = new Borland.Vcl.TObjectList();
         try
         {
            Liste.OwnsObjects = true;
            comSorte.Connection = this.fbCon;
            comSorte.CommandText = "SELECT P_SATZ, QSID, P_FLAECHE FROM BUCHUNGEN B WHERE B.QSID = @QSID AND B.SEL_PFLANZUNG = 1";
            comSorte.Prepare();
            comSorte.Parameters.Add("@QSID", FbDbType.Integer);
            qryAnzahlKulturarten = this.GetDuengemittelBuchungen();
            while (qryAnzahlKulturarten.Read())
            {
               Liste.Clear();
               if (UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["SEL_PFLANZUNG"]) == 1)
               {
                  if (UnitCommon.Units.UnitCommon.IsRowSelected(this.gvKulturarten, "ID", qryAnzahlKulturarten["KULTURARTID"]))
                  {
                     TSatzInfo = new TSatzInfo();
                     TSatzInfo.QSID = UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["QSID"]);
                     TSatzInfo.Satz = UnitCommon.Units.UnitCommon.ConvertString(qryAnzahlKulturarten["P_SATZ"]);
                     TSatzInfo.Anteil = 1;
                     Liste.Add(TSatzInfo);
                  }
                  
               }
               else
               {
                  qryParzellen = this.GetBuchungenParzellen(false, UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["ID"]));
                  Gesamtflaeche = this.F_PC.GetGesamtflaeche(UnitCommon.Units.UnitCommon.ConvertInt(qryAnzahlKulturarten["ID"]));
                  while (qryParzellen.Read())
                  {
                     comSorte.Parameters["@QSID"].Value = UnitCommon.Units.UnitCommon.ConvertInt(qryParzellen["QSID"]);
                     qryTemp = comSorte.ExecuteReader();
                     while (qryTemp.Read())
                     {
                        TSatzInfo = new TSatzInfo();
                        TSatzInfo.QSID = UnitCommon.Units.UnitCommon.ConvertInt(qryTemp["QSID"]);
                        TSatzInfo.Satz = UnitCommon.Units.UnitCommon.ConvertString(qryTemp["P_SATZ"]);
                        // Example: P_FLAECHE 4 with Gesamtflaeche 10 gives a share of 0.4.
                        TSatzInfo.Anteil = UnitCommon.Units.UnitCommon.ConvertFloat(qryTemp["P_FLAECHE"]) / Gesamtflaeche;
                        Liste.Add(TSatzInfo);
                     }
                     
                     qryTemp.Close();
                  }
                  
                  qryParzellen.Close();
               }
               
               CountTo = Liste.Count - 1;
               Counter = 0;
               if (CountTo >= Counter)
               {
                  CountTo++;
                  do
                  {
                     TSatzInfo = Liste.get_Items(Counter) as TSatzInfo;
                     // The key is the Duengemittel plus the planting's QSID; every contribution is
                     // added to that row.
                     Row = dt.Rows.Find(new object[]{qryAnzahlKulturarten["DUENGEMITTELID"], TSatzInfo.QSID});
                     if (Row == null)
                     {
                        Row = dt.Rows.Add(new object[]{qryAnzahlKulturarten["DUENGEMITTELID"], TSatzInfo.QSID, TSatzInfo.Satz, 0});
                     }
                     
                     rMenge = UnitCommon.Units.UnitCommon.ConvertFloat(qryAnzahlKulturarten["Menge"]) * TSatzInfo.Anteil;
                     rKosten = rMenge * UnitCommon.Units.UnitCommon.ConvertFloat(qryAnzahlKulturarten["PREIS"]);
                     Row["Menge"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]) + rMenge;
                     Row["Kosten"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Kosten"]) + rKosten;
                     Counter++;
                  }
                  while (Counter != CountTo);
               }
               
            }
            
            qryAnzahlKulturarten.Close();
         }
         finally
         {
            global::Borland.Delphi.TObjectHelper.Free(qryAnzahlKulturarten);
            global::Borland.Delphi.TObjectHelper.Free(qryParzellen);
            global::Borland.Delphi.TObjectHelper.Free(qryTemp);
            global::Borland.Delphi.TObjectHelper.Free(comSorte);
            Liste.Free();
         }
         
         return result;
      }
      
      /// <summary>
      /// Clears the selection in all four grids. It runs on every grouping or product change and on
      /// the first activation.
      /// </summary>
      internal void ClearSelection()
      {
         this.gvParzellen.ClearSelection();
         this.gvKulturarten.ClearSelection();
         this.gvDuengemittel.ClearSelection();
         this.gvPSM.ClearSelection();
      }
      
      /// <summary>
      /// Builds one row per PSM combination, booking, Parzelle and QSID. SQL does the first pass.
      /// Code then fills SORTEID, FLAECHE and SATZ from the plantings on each QSID and adds up the
      /// booking's Gesamtflaeche. When the BUCHUNGID changes, DoGroupPSM rescales the rows of the
      /// finished booking by area.
      /// </summary>
      internal global::System.Data.DataSet GetDS_PSM_Chronologisch()
      {
         global::System.Data.DataSet result;
         global::System.Data.DataRow Row;
         global::System.Data.DataTable dt;
         FbCommand comSorte;
         FbDataReader qrySorte;
         FbDataAdapter da;
         global::System.Decimal Gesamtflaeche = 0;
         int BuchungIDOld = 0;
         int PSMID = 0, AnbauartID = 0, KulturartID = 0, IndikationID = 0;
         string Preis = null;
         TAuswertungBruttoNetto F_BruttoNetto;
         F_BruttoNetto = this.F_BruttoNetto;
         if (F_BruttoNetto == TAuswertungBruttoNetto.abnNetto)
         {
            Preis = "PP.PREIS";
         }
         else
         {
            if (F_BruttoNetto == TAuswertungBruttoNetto.abnBrutto)
            {
               Preis = "(PP.PREIS * ((PP.MWST / 100) + 1))";
            }
            
         }
         
         comSorte = new FbCommand();
         try
         {
            comSorte.Connection = this.fbCon;
            // Returns Sorte, area and Satz of every planting booking on the given QSID.
            comSorte.CommandText = "SELECT P_KULTURART_SORTEID, P_FLAECHE, P_Satz FROM BUCHUNGEN B WHERE B.SEL_PFLANZUNG = 1 AND B.QSID = @QSID";
            comSorte.Prepare();
            comSorte.Parameters.Add("@QSID", FbDbType.Integer);
            result = new global::System.Data.DataSet();
            dt = result.Tables.Add("Mitteleinsatz_PSM_Chronologisch");
            dt.Columns.Add("PSMID", typeof(global::System.Int32));
            dt.Columns.Add("ANBAUARTID", typeof(global::System.Int32));
            dt.Columns.Add("KULTURARTID", typeof(global::System.Int32));
            dt.Columns.Add("INDIKATIONID", typeof(global::System.Int32));
            dt.Columns.Add("BUCHUNGID", typeof(global::System.Int32));
            dt.Columns.Add("PARZELLEID", typeof(global::System.Int32));
            dt.Columns.Add("SORTEID", typeof(global::System.Int32));
            dt.Columns.Add("QSID", typeof(global::System.Int32));
            dt.Columns.Add("MENGE", typeof(global::System.Decimal));
            dt.Columns.Add("MENGEHA", typeof(global::System.Decimal));
            dt.Columns.Add("DATUM", typeof(global::System.DateTime));
            dt.Columns.Add("SATZ", typeof(global::System.String));
            dt.Columns.Add("FLAECHE", typeof(global::System.Decimal));
            dt.Columns.Add("KOSTEN", typeof(global::System.Decimal));
            // The eight-column key is what the query groups by plus SORTEID. The query returns 0
            // for SORTEID, and the loop below overwrites it.
            dt.Constraints.Add("Primary", new global::System.Data.DataColumn[]{dt.Columns["PSMID"], dt.Columns["ANBAUARTID"], dt.Columns["KULTURARTID"], dt.Columns["INDIKATIONID"], dt.Columns["BUCHUNGID"], dt.Columns["PARZELLEID"], dt.Columns["SORTEID"], dt.Columns["QSID"]}, true);
            if (this.gvPSM.SelectedRowsCount <= 0)
            {
               // Grouping by B.ID makes MIN(B.DATUM) the booking's date. MENGEHA comes back as 0
               // and is filled in later, and KOSTEN is the sum of price times amount.
               da = new FbDataAdapter("SELECT BP.PSMID, BP.ANBAUARTID, BP.KULTURARTID, BP.INDIKATIONID, B.ID AS BUCHUNGID, SUM(BP.MENGE) AS MENGE, 0 AS MENGEHA, MIN(B.DATUM) AS DATUM, BPARZ.PARZELLEID, 0 AS SORTEID, BPARZ.QSID, SUM(" + Preis + " * BP.MENGE) AS KOSTEN " + "FROM BUCHUNGEN B " + "JOIN BUCHUNGEN_PSM BP ON (BP.BUCHUNGID = B.ID) " + "JOIN BUCHUNGEN_PARZELLEN BPARZ ON (BPARZ.BUCHUNGID = B.ID) " + "LEFT OUTER JOIN PSM_PREISE PP ON (PP.PSMID = BP.PSMID AND PP.ERNTEJAHR = B.ERNTEJAHR) " + "WHERE " + "B.DATUM >= @DATUMVON AND " + "B.DATUM <= @DATUMBIS AND NOT BP.PSMID IS NULL " + "GROUP BY BP.PSMID, BP.ANBAUARTID, BP.KULTURARTID, " + "         BP.INDIKATIONID, B.ID, BPARZ.PARZELLEID, BPARZ.QSID", this.fbCon);
            }
            else
            {
               da = new FbDataAdapter("SELECT BP.PSMID, BP.ANBAUARTID, BP.KULTURARTID, BP.INDIKATIONID, B.ID AS BUCHUNGID, SUM(BP.MENGE) AS MENGE, 0 AS MENGEHA, MIN(B.DATUM) AS DATUM, BPARZ.PARZELLEID, 0 AS SORTEID, BPARZ.QSID, SUM(" + Preis + " * BP.MENGE) AS KOSTEN " + "FROM BUCHUNGEN B " + "JOIN BUCHUNGEN_PSM BP ON (BP.BUCHUNGID = B.ID) " + "JOIN BUCHUNGEN_PARZELLEN BPARZ ON (BPARZ.BUCHUNGID = B.ID) " + "LEFT OUTER JOIN PSM_PREISE PP ON (PP.PSMID = BP.PSMID AND PP.ERNTEJAHR = B.ERNTEJAHR) " + "WHERE " + "B.DATUM >= @DATUMVON AND " + "B.DATUM <= @DATUMBIS AND " + "BP.PSMID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(this.gvPSM, "ID") + ") " + "GROUP BY BP.PSMID, BP.ANBAUARTID, BP.KULTURARTID, " + "         BP.INDIKATIONID, B.ID, BPARZ.PARZELLEID, BPARZ.QSID", this.fbCon);
            }
            
            try
            {
               if (this.deVon.EditValue == null)
               {
                  da.SelectCommand.Parameters.Add("@DATUMVON", FbDbType.Date).Value = UnitPaulConst.Units.UnitPaulConst.constMinDate;
               }
               else
               {
                  da.SelectCommand.Parameters.Add("@DATUMVON", FbDbType.Date).Value = this.deVon.DateTime;
               }
               
               if (this.deBis.EditValue == null)
               {
                  da.SelectCommand.Parameters.Add("@DATUMBIS", FbDbType.Date).Value = UnitPaulConst.Units.UnitPaulConst.constMaxDate;
               }
               else
               {
                  da.SelectCommand.Parameters.Add("@DATUMBIS", FbDbType.Date).Value = this.deBis.DateTime;
               }
               
               // Fill loads into the prepared table, so its columns and key already exist.
               da.Fill(dt);
               // -1 marks that no booking has been seen yet. The first row therefore calls
               // DoGroupPSM with -1, which returns at once.
               BuchungIDOld = -1;
               foreach (object RowObject in dt.Rows)
               {
                  Row = RowObject as global::System.Data.DataRow;
                  // Consecutive rows with the same BUCHUNGID are treated as one booking. When the
                  // ID changes, the previous booking is rescaled and the area total starts again
                  // at 0.
                  if (BuchungIDOld != UnitCommon.Units.UnitCommon.ConvertInt(Row["BUCHUNGID"]))
                  {
                     this.DoGroupPSM(IndikationID, Gesamtflaeche, PSMID, KulturartID, AnbauartID, BuchungIDOld, dt);
                     Gesamtflaeche = 0;
                  }
                  
                  BuchungIDOld = UnitCommon.Units.UnitCommon.ConvertInt(Row["BUCHUNGID"]);
                  PSMID = UnitCommon.Units.UnitCommon.ConvertInt(Row["PSMID"]);
                  AnbauartID = UnitCommon.Units.UnitCommon.ConvertInt(Row["AnbauartID"]);
                  KulturartID = UnitCommon.Units.UnitCommon.ConvertInt(Row["KulturartID"]);
                  IndikationID = UnitCommon.Units.UnitCommon.ConvertInt(Row["IndikationID"]);
                  // If several plantings match, the last one read stays in SorteID, Flaeche and
                  // Satz, while every area is added to Gesamtflaeche.
                  comSorte.Parameters["@QSID"].Value = Row["QSID"];
                  qrySorte = comSorte.ExecuteReader();
                  try
                  {
                     while (qrySorte.Read())
                     {
                        Row["SorteID"] = qrySorte["P_KULTURART_SORTEID"];
                        Row["Flaeche"] = qrySorte["P_FLAECHE"];
                        Row["Satz"] = qrySorte["P_Satz"];
                        Gesamtflaeche = Gesamtflaeche + UnitCommon.Units.UnitCommon.ConvertFloat(qrySorte["P_FLAECHE"]);
                     }
                     
                     qrySorte.Close();
                  }
                  finally
                  {
                     global::Borland.Delphi.TObjectHelper.Free(qrySorte);
                  }
                  
               }
               
               // Final flush: the loop rescales a booking only when the next one starts, so the
               // last booking is handled here.
               this.DoGroupPSM(IndikationID, Gesamtflaeche, PSMID, KulturartID, AnbauartID, BuchungIDOld, dt);
            }
            finally
            {
               global::Borland.Delphi.TObjectHelper.Free(da);
            }
            
         }
         finally
         {
            global::Borland.Delphi.TObjectHelper.Free(comSorte);
         }
         
         return result;
      }
      
      /// <summary>
      /// Duengemittel counterpart of GetDS_PSM_Chronologisch, keyed by DUENGEMITTELID, BUCHUNGID,
      /// PARZELLEID, SORTEID and QSID, and written into table Mitteleinsatz_Duengemittel_Chro.
      /// </summary>
      internal global::System.Data.DataSet GetDS_Duengemittel_Chronologisch()
      {
         global::System.Data.DataSet result;
         global::System.Data.DataRow Row;
         global::System.Data.DataTable dt;
         FbCommand comSorte;
         FbDataReader qrySorte;
         FbDataAdapter da;
         global::System.Decimal Gesamtflaeche = 0;
         int BuchungIDOld = 0;
         int DuengemittelID = 0;
         string Preis = null;
         TAuswertungBruttoNetto F_BruttoNetto;
         F_BruttoNetto = this.F_BruttoNetto;
         if (F_BruttoNetto == TAuswertungBruttoNetto.abnNetto)
         {
            Preis = "DP.PREIS";
         }
         else
         {
            if (F_BruttoNetto == TAuswertungBruttoNetto.abnBrutto)
            {
               Preis = "(DP.PREIS * ((DP.MWST / 100) + 1))";
            }
            
         }
         
         comSorte = new FbCommand();
         try
         {
            comSorte.Connection = this.fbCon;
            comSorte.CommandText = "SELECT P_KULTURART_SORTEID, P_FLAECHE, P_Satz FROM BUCHUNGEN B WHERE B.SEL_PFLANZUNG = 1 AND B.QSID = @QSID";
            comSorte.Prepare();
            comSorte.Parameters.Add("@QSID", FbDbType.Integer);
            result = new global::System.Data.DataSet();
            dt = result.Tables.Add("Mitteleinsatz_Duengemittel_Chro");
            dt.Columns.Add("DUENGEMITTELID", typeof(global::System.Int32));
            dt.Columns.Add("BUCHUNGID", typeof(global::System.Int32));
            dt.Columns.Add("PARZELLEID", typeof(global::System.Int32));
            dt.Columns.Add("SORTEID", typeof(global::System.Int32));
            dt.Columns.Add("QSID", typeof(global::System.Int32));
            dt.Columns.Add("MENGE", typeof(global::System.Decimal));
            dt.Columns.Add("MENGEHA", typeof(global::System.Decimal));
            dt.Columns.Add("DATUM", typeof(global::System.DateTime));
            dt.Columns.Add("SATZ", typeof(global::System.String));
            dt.Columns.Add("FLAECHE", typeof(global::System.Decimal));
            dt.Columns.Add("KOSTEN", typeof(global::System.Decimal));
            dt.Constraints.Add("Primary", new global::System.Data.DataColumn[]{dt.Columns["DUENGEMITTELID"], dt.Columns["BUCHUNGID"], dt.Columns["PARZELLEID"], dt.Columns["SORTEID"], dt.Columns["QSID"]}, true);
            if (this.gvDuengemittel.SelectedRowsCount <= 0)
            {
               da = new FbDataAdapter("SELECT BD.DUENGEMITTELID, B.ID AS BUCHUNGID, SUM(BD.MENGE) AS MENGE, 0 AS MENGEHA, MIN(B.DATUM) AS DATUM, BP.PARZELLEID, 0 AS SORTEID, BP.QSID, SUM(" + Preis + " * BD.MENGE) AS KOSTEN " + "FROM BUCHUNGEN B " + "JOIN BUCHUNGEN_DUENGUNGEN BD ON (BD.BUCHUNGID = B.ID) " + "JOIN BUCHUNGEN_PARZELLEN BP ON (BP.BUCHUNGID = B.ID) " + "LEFT OUTER JOIN DUENGEMITTEL_PREISE DP ON (DP.DUENGEMITTELID = BD.DUENGEMITTELID AND DP.ERNTEJAHR = B.ERNTEJAHR) " + "WHERE " + "B.DATUM >= @DATUMVON AND " + "B.DATUM <= @DATUMBIS AND NOT BD.DUENGEMITTELID IS NULL " + "GROUP BY BD.DUENGEMITTELID, B.ID, BP.PARZELLEID, BP.QSID", this.fbCon);
            }
            else
            {
               da = new FbDataAdapter("SELECT BD.DUENGEMITTELID, B.ID AS BUCHUNGID, SUM(BD.MENGE) AS MENGE, 0 AS MENGEHA, MIN(B.DATUM) AS DATUM, BP.PARZELLEID, 0 AS SORTEID, BP.QSID, SUM(" + Preis + " * BD.MENGE) AS KOSTEN " + "FROM BUCHUNGEN B " + "JOIN BUCHUNGEN_DUENGUNGEN BD ON (BD.BUCHUNGID = B.ID) " + "JOIN BUCHUNGEN_PARZELLEN BP ON (BP.BUCHUNGID = B.ID) " + "LEFT OUTER JOIN DUENGEMITTEL_PREISE DP ON (DP.DUENGEMITTELID = BD.DUENGEMITTELID AND DP.ERNTEJAHR = B.ERNTEJAHR) " + "WHERE " + "B.DATUM >= @DATUMVON AND " + "B.DATUM <= @DATUMBIS AND " + "BD.DUENGEMITTELID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(this.gvDuengemittel, "ID") + ") " + "GROUP BY BD.DUENGEMITTELID, B.ID, BP.PARZELLEID, BP.QSID", this.fbCon);
            }
            
            try
            {
               if (this.deVon.EditValue == null)
               {
                  da.SelectCommand.Parameters.Add("@DATUMVON", FbDbType.Date).Value = UnitPaulConst.Units.UnitPaulConst.constMinDate;
               }
               else
               {
                  da.SelectCommand.Parameters.Add("@DATUMVON", FbDbType.Date).Value = this.deVon.DateTime;
               }
               
               if (this.deBis.EditValue == null)
               {
                  da.SelectCommand.Parameters.Add("@DATUMBIS", FbDbType.Date).Value = UnitPaulConst.Units.UnitPaulConst.constMaxDate;
               }
               else
               {
                  da.SelectCommand.Parameters.Add("@DATUMBIS", FbDbType.Date).Value = this.deBis.DateTime;
               }
               
               da.Fill(dt);
               // Same -1 marker as in the PSM variant; the first call to DoGroupDuenegmittel
               // returns at once.
               BuchungIDOld = -1;
               foreach (object RowObject in dt.Rows)
               {
                  Row = RowObject as global::System.Data.DataRow;
                  if (BuchungIDOld != UnitCommon.Units.UnitCommon.ConvertInt(Row["BUCHUNGID"]))
                  {
                     this.DoGroupDuenegmittel(BuchungIDOld, dt, DuengemittelID, Gesamtflaeche);
                     Gesamtflaeche = 0;
                  }
                  
                  BuchungIDOld = UnitCommon.Units.UnitCommon.ConvertInt(Row["BUCHUNGID"]);
                  DuengemittelID = UnitCommon.Units.UnitCommon.ConvertInt(Row["DuengemittelID"]);
                  comSorte.Parameters["@QSID"].Value = Row["QSID"];
                  qrySorte = comSorte.ExecuteReader();
                  try
                  {
                     while (qrySorte.Read())
                     {
                        Row["SorteID"] = qrySorte["P_KULTURART_SORTEID"];
                        Row["Flaeche"] = qrySorte["P_FLAECHE"];
                        Row["Satz"] = qrySorte["P_Satz"];
                        Gesamtflaeche = Gesamtflaeche + UnitCommon.Units.UnitCommon.ConvertFloat(qrySorte["P_FLAECHE"]);
                     }
                     
                     qrySorte.Close();
                  }
                  finally
                  {
                     global::Borland.Delphi.TObjectHelper.Free(qrySorte);
                  }
                  
               }
               
               // Rescales the last booking, which no later BUCHUNGID change would trigger.
               this.DoGroupDuenegmittel(BuchungIDOld, dt, DuengemittelID, Gesamtflaeche);
            }
            finally
            {
               global::Borland.Delphi.TObjectHelper.Free(da);
            }
            
         }
         finally
         {
            global::Borland.Delphi.TObjectHelper.Free(comSorte);
         }
         
         return result;
      }
      
      /// <summary>
      /// Rescales every row of one booking and DuengemittelID, giving each row a share of MENGE and
      /// KOSTEN in proportion to its FLAECHE. Worked example: MENGE 10, KOSTEN 30, FLAECHE 2 and
      /// Gesamtflaeche 5 give a cost per unit of 3, MENGE 4, KOSTEN 12 and MENGEHA 2.
      /// </summary>
      internal void DoGroupDuenegmittel(int BuchungID, global::System.Data.DataTable dt, int DuengemittelID, global::System.Decimal Gesamtflaeche)
      {
         global::System.Decimal rFlaeche;
         global::System.Decimal rMengeHA;
         global::System.Data.DataRow Row;
         int f0 = 0;
         // -1 is the marker passed before the first booking is read.
         if (BuchungID == -1)
         {
            return;
         }
         
         foreach (object RowObject in dt.Rows)
         {
            Row = RowObject as global::System.Data.DataRow;
            if (UnitCommon.Units.UnitCommon.ConvertInt(Row["BuchungID"]) == BuchungID && UnitCommon.Units.UnitCommon.ConvertInt(Row["DuengemittelID"]) == DuengemittelID)
            {
               rFlaeche = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Flaeche"]);
               // rMengeHA holds KOSTEN / MENGE taken before rescaling, so KOSTEN can be rebuilt
               // from the scaled MENGE. A zero MENGE gives 0.
               if (UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]) != f0)
               {
                  rMengeHA = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Kosten"]) / UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]);
               }
               else
               {
                  rMengeHA = f0;
               }
               
               // With a Gesamtflaeche of 0, MENGE and KOSTEN stay as the query returned them.
               if (Gesamtflaeche != f0)
               {
                  Row["Menge"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]) * (rFlaeche / Gesamtflaeche);
                  Row["Kosten"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]) * rMengeHA;
               }
               
               // MENGEHA is the scaled MENGE per unit of the row's FLAECHE. A zero FLAECHE leaves
               // the 0 that the query returned.
               if (rFlaeche != f0)
               {
                  Row["MengeHA"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]) / rFlaeche;
               }
               
            }
            
         }
         
      }
      
      /// <summary>
      /// PSM counterpart of DoGroupDuenegmittel. Rows must match the booking and all four IDs last
      /// seen for it. The cost per unit is KOSTEN / MENGE before rescaling; MENGE is multiplied by
      /// FLAECHE / Gesamtflaeche and MENGEHA = MENGE / FLAECHE. Example: MENGE 6, KOSTEN 12,
      /// FLAECHE 1 and Gesamtflaeche 3 give MENGE 2, KOSTEN 4 and MENGEHA 2.
      /// </summary>
      internal void DoGroupPSM(int IndikationID, global::System.Decimal Gesamtflaeche, int PSMID, int KulturartID, int AnbauartID, int BuchungID, global::System.Data.DataTable dt)
      {
         global::System.Decimal rFlaeche;
         global::System.Decimal rMengeHA;
         global::System.Data.DataRow Row;
         int f0 = 0;
         if (BuchungID == -1)
         {
            return;
         }
         
         foreach (object RowObject in dt.Rows)
         {
            Row = RowObject as global::System.Data.DataRow;
            if (UnitCommon.Units.UnitCommon.ConvertInt(Row["BuchungID"]) == BuchungID && UnitCommon.Units.UnitCommon.ConvertInt(Row["PSMID"]) == PSMID && UnitCommon.Units.UnitCommon.ConvertInt(Row["AnbauartID"]) == AnbauartID && UnitCommon.Units.UnitCommon.ConvertInt(Row["KulturartID"]) == KulturartID && UnitCommon.Units.UnitCommon.ConvertInt(Row["IndikationID"]) == IndikationID)
            {
               rFlaeche = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Flaeche"]);
               if (UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]) != f0)
               {
                  rMengeHA = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Kosten"]) / UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]);
               }
               else
               {
                  rMengeHA = f0;
               }
               
               if (Gesamtflaeche != f0)
               {
                  Row["Menge"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]) * (rFlaeche / Gesamtflaeche);
                  Row["Kosten"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]) * rMengeHA;
               }
               
               if (rFlaeche != f0)
               {
                  Row["MengeHA"] = UnitCommon.Units.UnitCommon.ConvertFloat(Row["Menge"]) / rFlaeche;
               }
               
            }
            
         }
         
      }
      
      /// <summary>
      /// InitializeComponent runs first, so btnDatum, deVon and deBis exist before TDatumsauswahl
      /// receives them. The Brutto/Netto setting is read only here, so a change to it later has no
      /// effect on a form that is already open.
      /// </summary>
      public TFormAuswertungMitteleinsatz()
      {
         InitializeComponent();
         F_Datumsauswahl = new global::UnitDatumsauswahl.TDatumsauswahl(btnDatum, deVon, deBis);
         F_BruttoNetto = global::UnitCommon.Units.UnitCommon.GetAuswertungBruttoNetto();
      }
      
      /// <summary>
      /// Forces the class constructor of Units.unitFormAuswertungMitteleinsatz to run before the
      /// form type is first used.
      /// </summary>
      static TFormAuswertungMitteleinsatz()
      {
         global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::unitFormAuswertungMitteleinsatz.Units.unitFormAuswertungMitteleinsatz).TypeHandle);
      }
   }
}
