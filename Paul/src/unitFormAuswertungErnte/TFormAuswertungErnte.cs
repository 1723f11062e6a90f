/*
 * Builds and prints a harvest report from a date range and the rows a user selects in a plot grid
 * and a crop grid. The caller first assigns the connection through the con property, which wires
 * the four lookup select commands. Load then creates the shared TPaulCommon helper and fills the
 * lookup tables, and the first activation clears both grid selections. The preview and print
 * buttons both run Print. Print calls GetDS, which queries the matching bookings, shares each
 * booking's quantity by planted area and computes a per-area value; Print then adds the full plot
 * and crop tables and hands everything to a report viewer. The report data set, viewer and
 * progress form are freed in finally blocks, and the two helpers are freed on Closing.
 */
namespace unitFormAuswertungErnte
{
    using System.Collections.Generic;
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using UnitFormStandard;
    using FirebirdSql.Data.FirebirdClient;
    using System.Data;
    using UnitDatumsauswahl;
    using UnitPaulCommon;
    using UnitPaulConst;
    using UnitCommon;
    using DevExpress.XtraEditors;
    using UnitFormReportViewer;
    using UnitFormFortschritt;
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>
    /// A dialog built on TFormStandard whose controls, lookup tables, adapters and commands are
    /// created in InitializeComponent; the handlers and report code below reach them through these
    /// fields.
    /// </summary>
    public class TFormAuswertungErnte : TFormStandard
    {

        // Declarations
        private IContainer Components;

        /// <summary>
        /// Docked at the bottom and holds the preview, print and close buttons, with preview
        /// anchored left and close anchored right.
        /// </summary>
        private Panel Panel1;

        private SimpleButton btnDrucken;

        private SimpleButton btnVorschau;

        private SimpleButton btnSchließen;

        /// <summary>
        /// Fills the top panel and holds the two date editors, their labels and the Datum button
        /// under the caption Datumsbereich.
        /// </summary>
        private GroupControl GroupControl2;

        /// <summary>
        /// Upper, inclusive date bound; InitializeComponent sets its EditValue to null.
        /// </summary>
        private DateEdit deBis;

        private SimpleButton btnDatum;

        private LabelControl LabelControl2;

        private LabelControl LabelControl1;

        /// <summary>
        /// Lower, inclusive date bound; also starts with a null EditValue, and GetDS and Print read
        /// it through EditValue and DateTime.
        /// </summary>
        private DateEdit deVon;

        /// <summary>
        /// Docked at the top and 88 pixels high, so the two grid groups take the space between it
        /// and the button bar.
        /// </summary>
        private Panel Panel2;
        
        /// <summary>
        /// Starts as a new connection object from InitializeComponent and is replaced through the
        /// con property; the lookup commands, the helper created in Load and both queries in GetDS
        /// use it.
        /// </summary>
        private FbConnection fbCon;
        /// <summary>
        /// Holds the five designer tables and uses the de-DE locale; the report data set built in
        /// GetDS is a separate DataSet.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Filled by RefreshPersonen with the int columns ID and NR and the string columns Name and
        /// Vorname.
        /// </summary>
        private DataTable dtPersonen;
        private DataColumn DataColumn1;
        
        private DataColumn DataColumn2;
        
        private DataColumn DataColumn3;
        
        private DataColumn DataColumn4;
        
        /// <summary>
        /// Runs comPersonenSelect when RefreshPersonen calls Fill.
        /// </summary>
        private FbDataAdapter daPersonen;
        
        private FbCommand comPersonenSelect;
        
        private FbCommand FbCommand2;
        
        private FbCommand FbCommand3;
        
        private FbCommand FbCommand4;
        
        /// <summary>
        /// Data source of the plot grid; ID and NR are int, and Bezeichnung keeps the default
        /// string type.
        /// </summary>
        private DataTable dtParzellen;
        
        private DataColumn DataColumn5;
        
        private DataColumn DataColumn6;
        
        private DataColumn DataColumn7;
        
        private FbDataAdapter daParzellen;
        
        private FbCommand comParzellenSelect;
        
        private FbCommand FbCommand5;
        
        private FbCommand FbCommand6;
        
        private FbCommand FbCommand7;
        
        /// <summary>
        /// Docked left at 288 pixels wide, beside the crop group that fills the rest of the form.
        /// </summary>
        private GroupControl gcParzellen;
        
        /// <summary>
        /// Multi-select is on, and the selected plot IDs build the report query's plot filter.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdParzellen;
        
        /// <summary>
        /// Read-only view; the ID column is kept but not shown, because GetDS reads the ID field of
        /// the selected rows.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvParzellen;
        
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNR1;
        
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        
        private GroupControl gcKulturarten;
        
        /// <summary>
        /// Data source of the crop grid, filled by RefreshKulturarten with the same ID, NR and
        /// Bezeichnung layout as the plot table.
        /// </summary>
        private DataTable dtKulturarten;
        
        private DataColumn DataColumn8;
        
        private DataColumn DataColumn9;
        
        private DataColumn DataColumn10;
        
        private FbDataAdapter daKulturarten;
        
        private FbCommand comKulturartenSelect;
        
        private FbCommand FbCommand8;
        
        private FbCommand FbCommand9;
        
        private FbCommand FbCommand10;
        
        private DevExpress.XtraGrid.GridControl grdKulturarten;
        
        /// <summary>
        /// Read-only, multi-select view whose selected IDs become the optional crop filter in
        /// GetDS; its ID column is hidden as well.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvKulturarten;
        
        private DevExpress.XtraGrid.Columns.GridColumn colID2;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNR2;
        
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
        
        /// <summary>
        /// Filled by RefreshArbeitsverfahren on Load with ID, NR and Bezeichnung.
        /// </summary>
        private DataTable dtArbeitsverfahren;
        
        private DataColumn DataColumn11;
        
        private DataColumn DataColumn12;
        
        private DataColumn DataColumn13;
        
        private FbDataAdapter daArbeitsverfahren;
        
        private FbCommand comArbeitsverfahrenSelect;
        
        private FbCommand FbCommand11;
        
        private FbCommand FbCommand12;
        
        private FbCommand FbCommand13;
        
        /// <summary>
        /// The Spalte1/Spalte2 pair is both the primary key and a unique constraint, so duplicate
        /// pairs are rejected and neither column may be null.
        /// </summary>
        private DataTable DataTable1;
        
        private DataColumn DataColumn14;
        
        private DataColumn DataColumn15;

        private FbCommand cPersonen;

        private FbCommand cParzellen;
        
        /// <summary>
        /// Created in the constructor with the Datum button and both date editors, and freed on
        /// Closing.
        /// </summary>
        internal UnitDatumsauswahl.TDatumsauswahl F_Datumsauswahl;

        /// <summary>
        /// Created in Load from the connection. Print and GetDS use it for whole-table queries and
        /// area lookups, so they need Load to have run.
        /// </summary>
        internal UnitPaulCommon.TPaulCommon F_PC;

        /// <summary>
        /// Creates every control, table, adapter and command, sets layout and bindings, and hooks
        /// the button, Load, Activated and Closing handlers. The BeginInit and SuspendLayout calls
        /// at the start are matched by EndInit and ResumeLayout at the end, so the settings made in
        /// between take effect together. The four select commands get their text here but no
        /// connection; the con property supplies it.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormAuswertungErnte));
            this.Panel1 = new Panel();
            this.btnDrucken = new SimpleButton();
            this.btnDrucken.Click += new System.EventHandler(btnDrucken_Click);
            this.btnVorschau = new SimpleButton();
            this.btnVorschau.Click += new System.EventHandler(btnVorschau_Click);
            this.btnSchließen = new SimpleButton();
            this.Panel2 = new Panel();
            this.GroupControl2 = new GroupControl();
            this.deBis = new DateEdit();
            this.btnDatum = new SimpleButton();
            this.LabelControl2 = new LabelControl();
            this.LabelControl1 = new LabelControl();
            this.deVon = new DateEdit();
            this.dtPersonen = new DataTable();
            this.DataColumn1 = new DataColumn();
            this.DataColumn2 = new DataColumn();
            this.DataColumn3 = new DataColumn();
            this.DataColumn4 = new DataColumn();
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.ds = new DataSet();
            this.dtParzellen = new DataTable();
            this.DataColumn5 = new DataColumn();
            this.DataColumn6 = new DataColumn();
            this.DataColumn7 = new DataColumn();
            this.dtKulturarten = new DataTable();
            this.DataColumn8 = new DataColumn();
            this.DataColumn9 = new DataColumn();
            this.DataColumn10 = new DataColumn();
            this.dtArbeitsverfahren = new DataTable();
            this.DataColumn11 = new DataColumn();
            this.DataColumn12 = new DataColumn();
            this.DataColumn13 = new DataColumn();
            this.DataTable1 = new DataTable();
            this.DataColumn14 = new DataColumn();
            this.DataColumn15 = new DataColumn();
            this.daPersonen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comPersonenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.daParzellen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comParzellenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.gcParzellen = new GroupControl();
            this.grdParzellen = new DevExpress.XtraGrid.GridControl();
            this.gvParzellen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcKulturarten = new GroupControl();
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
            this.daArbeitsverfahren = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comArbeitsverfahrenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand11 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand12 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand13 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cPersonen = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cParzellen = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.GroupControl2).BeginInit();
            this.GroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.deBis.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.deVon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtPersonen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ds).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtParzellen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtKulturarten).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtArbeitsverfahren).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DataTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gcParzellen).BeginInit();
            this.gcParzellen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.grdParzellen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gvParzellen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gcKulturarten).BeginInit();
            this.gcKulturarten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.grdKulturarten).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gvKulturarten).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.btnDrucken);
            this.Panel1.Controls.Add(this.btnVorschau);
            this.Panel1.Controls.Add(this.btnSchließen);
            this.Panel1.Dock = DockStyle.Bottom;
            this.Panel1.Location = new Point(0, 468);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(576, 48);
            this.Panel1.TabIndex = 6;
            // 
            // btnDrucken
            // 
            this.btnDrucken.Image = ((Image)(resources.GetObject("btnDrucken.Image")));
            this.btnDrucken.Location = new Point(112, 8);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Size = new Size(88, 32);
            this.btnDrucken.TabIndex = 9;
            this.btnDrucken.Text = "Drucken";
            // 
            // btnVorschau
            // 
            this.btnVorschau.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.btnVorschau.Image = ((Image)(resources.GetObject("btnVorschau.Image")));
            this.btnVorschau.Location = new Point(8, 8);
            this.btnVorschau.Name = "btnVorschau";
            this.btnVorschau.Size = new Size(96, 32);
            this.btnVorschau.TabIndex = 8;
            this.btnVorschau.Text = "Vorschau";
            // 
            // btnSchließen
            // 
            this.btnSchließen.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.btnSchließen.Image = ((Image)(resources.GetObject("btnSchließen.Image")));
            this.btnSchließen.Location = new Point(472, 8);
            this.btnSchließen.Name = "btnSchließen";
            this.btnSchließen.Size = new Size(96, 32);
            this.btnSchließen.TabIndex = 5;
            this.btnSchließen.Text = "&Schließen";
            this.btnSchließen.Click += new System.EventHandler(this.btnSchließen_Click);
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.GroupControl2);
            this.Panel2.Dock = DockStyle.Top;
            this.Panel2.Location = new Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(576, 88);
            this.Panel2.TabIndex = 9;
            // 
            // GroupControl2
            // 
            this.GroupControl2.Controls.Add(this.deBis);
            this.GroupControl2.Controls.Add(this.btnDatum);
            this.GroupControl2.Controls.Add(this.LabelControl2);
            this.GroupControl2.Controls.Add(this.LabelControl1);
            this.GroupControl2.Controls.Add(this.deVon);
            this.GroupControl2.Dock = DockStyle.Fill;
            this.GroupControl2.Location = new Point(0, 0);
            this.GroupControl2.Name = "GroupControl2";
            this.GroupControl2.Size = new Size(576, 88);
            this.GroupControl2.TabIndex = 10;
            this.GroupControl2.Text = "Datumsbereich";
            // 
            // deBis
            // 
            this.deBis.EditValue = null;
            this.deBis.Location = new Point(192, 32);
            this.deBis.Name = "deBis";
            this.deBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(
                            DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBis.TabIndex = 5;
            // 
            // btnDatum
            // 
            this.btnDatum.Location = new Point(216, 56);
            this.btnDatum.Name = "btnDatum";
            this.btnDatum.Size = new Size(72, 23);
            this.btnDatum.TabIndex = 4;
            this.btnDatum.Text = "Datum";
            // 
            // LabelControl2
            // 
            this.LabelControl2.Location = new Point(153, 40);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new Size(32, 14);
            this.LabelControl2.TabIndex = 2;
            this.LabelControl2.Text = "bis:";
            // 
            // LabelControl1
            // 
            this.LabelControl1.Location = new Point(8, 32);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new Size(32, 14);
            this.LabelControl1.TabIndex = 1;
            this.LabelControl1.Text = "von:";
            // 
            // deVon
            // 
            this.deVon.EditValue = null;
            this.deVon.Location = new Point(40, 32);
            this.deVon.Name = "deVon";
            this.deVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(
                            DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deVon.TabIndex = 0;
            // 
            // dtPersonen
            // 
            this.dtPersonen.Columns.AddRange(new DataColumn[] {
                        this.DataColumn1,
                        this.DataColumn2,
                        this.DataColumn3,
                        this.DataColumn4});
            this.dtPersonen.TableName = "Personen";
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
            this.DataColumn3.ColumnName = "Name";
            // 
            // DataColumn4
            // 
            this.DataColumn4.ColumnName = "Vorname";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
            this.ds.Tables.AddRange(new DataTable[] {
                        this.dtPersonen,
                        this.dtParzellen,
                        this.dtKulturarten,
                        this.dtArbeitsverfahren,
                        this.DataTable1});
            // 
            // dtParzellen
            // 
            this.dtParzellen.Columns.AddRange(new DataColumn[] {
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
            this.dtKulturarten.Columns.AddRange(new DataColumn[] {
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
            // dtArbeitsverfahren
            // 
            this.dtArbeitsverfahren.Columns.AddRange(new DataColumn[] {
                        this.DataColumn11,
                        this.DataColumn12,
                        this.DataColumn13});
            this.dtArbeitsverfahren.TableName = "Arbeitsverfahren";
            // 
            // DataColumn11
            // 
            this.DataColumn11.ColumnName = "ID";
            this.DataColumn11.DataType = typeof(int);
            // 
            // DataColumn12
            // 
            this.DataColumn12.ColumnName = "NR";
            this.DataColumn12.DataType = typeof(int);
            // 
            // DataColumn13
            // 
            this.DataColumn13.ColumnName = "Bezeichnung";
            // 
            // DataTable1
            // 
            this.DataTable1.Columns.AddRange(new DataColumn[] {
                        this.DataColumn14,
                        this.DataColumn15});
            this.DataTable1.Constraints.AddRange(new Constraint[] {
                        new UniqueConstraint("Constraint1", new String[] {
                                "Spalte1",
                                "Spalte2"}, true)});
            this.DataTable1.PrimaryKey = new DataColumn[] {
                        this.DataColumn14,
                        this.DataColumn15};
            this.DataTable1.TableName = "Tabelle1";
            // 
            // DataColumn14
            // 
            this.DataColumn14.AllowDBNull = false;
            this.DataColumn14.ColumnName = "Spalte1";
            this.DataColumn14.DataType = typeof(int);
            // 
            // DataColumn15
            // 
            this.DataColumn15.AllowDBNull = false;
            this.DataColumn15.ColumnName = "Spalte2";
            this.DataColumn15.DataType = typeof(int);
            // 
            // daPersonen
            // 
            this.daPersonen.SelectCommand = this.comPersonenSelect;
            // 
            // comPersonenSelect
            // 
            this.comPersonenSelect.CommandText = "select ID, Nr, Name, Vorname from Personen";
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
            this.gcParzellen.Dock = DockStyle.Left;
            this.gcParzellen.Location = new Point(0, 88);
            this.gcParzellen.Name = "gcParzellen";
            this.gcParzellen.Size = new Size(288, 380);
            this.gcParzellen.TabIndex = 12;
            this.gcParzellen.Text = "Parzellen";
            // 
            // grdParzellen
            // 
            this.grdParzellen.DataSource = this.dtParzellen;
            this.grdParzellen.Dock = DockStyle.Fill;
            this.grdParzellen.EmbeddedNavigator.Name = "";
            this.grdParzellen.Location = new Point(2, 20);
            this.grdParzellen.MainView = this.gvParzellen;
            this.grdParzellen.Name = "grdParzellen";
            this.grdParzellen.Size = new Size(284, 358);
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
            this.gcKulturarten.Dock = DockStyle.Fill;
            this.gcKulturarten.Location = new Point(288, 88);
            this.gcKulturarten.Name = "gcKulturarten";
            this.gcKulturarten.Size = new Size(288, 380);
            this.gcKulturarten.TabIndex = 13;
            this.gcKulturarten.Text = "Kulturarten";
            // 
            // grdKulturarten
            // 
            this.grdKulturarten.DataSource = this.dtKulturarten;
            this.grdKulturarten.Dock = DockStyle.Fill;
            this.grdKulturarten.EmbeddedNavigator.Name = "";
            this.grdKulturarten.Location = new Point(2, 20);
            this.grdKulturarten.MainView = this.gvKulturarten;
            this.grdKulturarten.Name = "grdKulturarten";
            this.grdKulturarten.Size = new Size(284, 358);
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
            // daArbeitsverfahren
            // 
            this.daArbeitsverfahren.SelectCommand = this.comArbeitsverfahrenSelect;
            // 
            // comArbeitsverfahrenSelect
            // 
            this.comArbeitsverfahrenSelect.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM ARBEITSVERFAHREN";
            // 
            // TFormAuswertungErnte
            // 
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(576, 516);
            this.Controls.Add(this.gcKulturarten);
            this.Controls.Add(this.gcParzellen);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "TFormAuswertungErnte";
            this.Text = "Auswertung Ernte";
            this.Closing += new CancelEventHandler(this.FormAuswertungErnte_Closing);
            this.Load += new System.EventHandler(this.FormAuswertungErnte_Load);
            this.Activated += new System.EventHandler(this.FormAuswertungErnte_Activated);
            this.cPersonen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@DATUMVON", FirebirdSql.Data.FirebirdClient.FbDbType.Date));
            this.cPersonen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@DATUMBIS", FirebirdSql.Data.FirebirdClient.FbDbType.Date));
            this.cParzellen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BUCHUNGID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
            this.Panel1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.GroupControl2).EndInit();
            this.GroupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.deBis.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.deVon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtPersonen).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ds).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtParzellen).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtKulturarten).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtArbeitsverfahren).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DataTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gcParzellen).EndInit();
            this.gcParzellen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.grdParzellen).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gvParzellen).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gcKulturarten).EndInit();
            this.gcKulturarten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.grdKulturarten).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gvKulturarten).EndInit();
            this.ResumeLayout(false);
        }

        public TFormAuswertungErnte()
        {
            // Must come first: the helper below takes btnDatum, deVon and deBis, which exist only
            // after this call.
            InitializeComponent();
            // The date helper links the Datum button to both date editors. It is freed when the
            // form closes.
            F_Datumsauswahl = new TDatumsauswahl(btnDatum, deVon, deBis);
        }

        /// <summary>
        /// Hidden from the designer's property grid; reading it returns fbCon as it stands.
        /// </summary>
        [Browsable(false)]
        public FbConnection con
        {
            get
            {
                return fbCon;
            }
            set
            {
                fbCon = value;
                // Setting the connection also connects the four select commands. It has to be set
                // before the form loads, because Load fills the tables with those commands.
                comPersonenSelect.Connection = fbCon;
                comParzellenSelect.Connection = fbCon;
                comKulturartenSelect.Connection = fbCon;
                comArbeitsverfahrenSelect.Connection = fbCon;
            }
        }

        private void FormAuswertungErnte_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both helpers are freed when the form closes. F_PC exists only if Load has run.
            F_Datumsauswahl.Free();
            F_PC.Free();
        }

        private void FormAuswertungErnte_Load(object sender, System.EventArgs e)
        {
            // F_PC takes the connection at load time, so a connection assigned after Load does not
            // reach F_PC, cPersonen or cParzellen.
            F_PC = new TPaulCommon(this.fbCon);
            cPersonen.Connection = fbCon;
            cParzellen.Connection = fbCon;
            // The tables are cleared and refilled from the database each time the form loads.
            this.RefreshPersonen();
            this.RefreshParzellen();
            this.RefreshKulturarten();
            this.RefreshArbeitsverfahren();
        }

        private void btnSchließen_Click(object sender, System.EventArgs e)
        {
            // Closing sets the OK dialog result, which also closes a modally shown form.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnVorschau_Click(object sender, System.EventArgs e)
        {
            // true shows the report in a modal viewer instead of printing it.
            Print(true);
        }

        private void btnDrucken_Click(object sender, System.EventArgs e)
        {
            // false sends the report to the printer without a preview.
            Print(false);
        }

        /// <summary>
        /// Set by the first Activated event and never reset, so the selection clearing runs once
        /// per form instance.
        /// </summary>
        private bool selectionCleared = false;

        private void FormAuswertungErnte_Activated(object sender, System.EventArgs e)
        {
            // Selections are cleared on the first activation only, so the form opens with nothing
            // selected and later activations keep the user's choice.
            if (selectionCleared) return;
            selectionCleared = true;
            gvParzellen.ClearSelection();
            gvKulturarten.ClearSelection();
        }

        /// <summary>
        /// Disposes Components only when Disposing is true and the container exists, then always
        /// lets the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && this.Components != null)
            {
                this.Components.Dispose();
            }
            base.Dispose(Disposing);
        }

        internal void RefreshPersonen()
        {
            // Clearing first matters because the table has no primary key, so Fill would otherwise
            // append a second copy of every row on each refresh.
            dtPersonen.Clear();
            daPersonen.Fill(dtPersonen);
        }

        internal void RefreshParzellen()
        {
            // Cleared before filling for the same reason as the person table.
            dtParzellen.Clear();
            daParzellen.Fill(dtParzellen);
        }

        internal void RefreshKulturarten()
        {
            // Same clear-then-fill pattern, so the crop grid shows only the current database rows.
            dtKulturarten.Clear();
            daKulturarten.Fill(dtKulturarten);
        }

        internal void RefreshArbeitsverfahren()
        {
            // Same clear-then-fill pattern for the procedures table.
            dtArbeitsverfahren.Clear();
            daArbeitsverfahren.Fill(dtArbeitsverfahren);
        }

        /// <summary>
        /// Shows a progress form, builds the report data with GetDS, adds the plot and crop tables,
        /// then previews the report when Vorschau is true or prints it otherwise. Depends on F_PC
        /// from Load and on the current date editors and grid selections.
        /// </summary>
        internal void Print(bool Vorschau)
        {
            // Created before the try so the outer finally can free it; the report viewer below
            // receives it as well.
            TFormFortschritt F_Fortschritt = new TFormFortschritt(UnitPaulConst.Units.UnitPaulConst.rsAuswertungFortschritt);
            // Declared outside the try and set to null so the finally block can reach it even if
            // GetDS throws before assigning it.
            DataSet DS = null;
            try
            {
                F_Fortschritt.ProgressbarMax = 10;
                F_Fortschritt.ProgressbarPosition = 0;
                F_Fortschritt.Show();
                // The report path joined with the harvest report's file name constant; the viewer
                // reports through ReportFilenameSet whether the name was accepted.
                string Filename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungErnte;
                // Progress moves 0, 3, 6 out of 10 while the harvest table and the plot and crop
                // tables are built.
                DS = GetDS();
                
                F_Fortschritt.ProgressbarPosition = 3;
                
                // The report gets full PARZELLEN and KULTURARTEN tables next to the "Ernte" rows,
                // so it can look up plot and crop data by ID.
                DS.Tables.Add(F_PC.GetDataTableFromSQL("SELECT * FROM PARZELLEN", "PARZELLEN"));
                DS.Tables.Add(F_PC.GetDataTableFromSQL("SELECT * FROM KULTURARTEN", "KULTURARTEN"));
                
                F_Fortschritt.ProgressbarPosition = 6;

                // Receives the progress form, which is still shown while the report is prepared.
                TFormReportViewer F_RV = new TFormReportViewer(F_Fortschritt);
                
                try
                {
                    F_RV.ReportFilename = Filename;
                    // If no report file is set, nothing is shown or printed, but the data set and
                    // viewer are still freed.
                    if (F_RV.ReportFilenameSet == true)
                    {
                        // Binds the three tables Ernte, PARZELLEN and KULTURARTEN.
                        F_RV.DataSource = DS;
                        // The report parameters follow the same rule: an empty date editor prints
                        // "Alle" instead of a date.
                        if (deVon.EditValue == null)
                        {
                          F_RV.SetParameterValue("Datum von", "Alle");
                        }
                        else
                        {
                            // Two-digit day and month and a four-digit year, separated by dots.
                            F_RV.SetParameterValue("Datum von", deVon.DateTime.ToString("dd.MM.yyyy"));
                        }
                        if (deBis.EditValue == null)
                        {
                            F_RV.SetParameterValue("Datum bis", "Alle");
                        }
                        else
                        {
                            F_RV.SetParameterValue("Datum bis", deBis.DateTime.ToString("dd.MM.yyyy"));
                        }
                        if (Vorschau == true)
                        {
                            // Modal and owned by this form, so Print continues only after the
                            // preview is closed.
                            F_RV.ShowDialog(this);
                        }
                        else
                        {
                            F_RV.PrintReport();
                        }
                    }
                }
                finally
                {
                    // The viewer is freed in its own finally block, before the data set it was
                    // bound to.
                    Borland.Delphi.TObjectHelper.Free(F_RV);
                }
            }
            finally
            {
                // The data set and progress form are freed even when building the data or the
                // report throws.
                Borland.Delphi.TObjectHelper.Free(DS);
                Borland.Delphi.TObjectHelper.Free(F_Fortschritt);
            }
        }

        /// <summary>
        /// Builds a new data set holding one table, Ernte, with one row per query row; the caller
        /// owns it, and Print frees it. It reads the date editors and the selected rows of both
        /// grids, runs the harvest query, shares each booked quantity by planted area and derives a
        /// per-area value.
        /// </summary>
        internal DataSet GetDS()
        {
            // Zero serves as the "no area" marker in the checks below.
            int pflanzdauer = 0;

            DataSet DS = new DataSet();
            // A booking linked to several plots yields several rows with the same ID, so ID is not
            // unique in this table.
            DataTable Table = DS.Tables.Add("Ernte");

            Table.Columns.Add("ID", typeof(int));
            Table.Columns.Add("ParzelleID", typeof(int));
            Table.Columns.Add("Satz", typeof(string));
            Table.Columns.Add("KulturartID", typeof(int));
            Table.Columns.Add("Datum", typeof(DateTime));
            Table.Columns.Add("Menge", typeof(decimal));
            Table.Columns.Add("MengeHA", typeof(decimal));
            
            // The plot and crop filters are built by inserting the IDs of the selected grid rows
            // straight into the SQL text; without any crop, all crops are reported. Only bookings
            // with SEL_ERNTE = 1 whose linked planting booking has SEL_PFLANZUNG = 1 and is valid
            // on the booking's date are returned. Both date bounds are inclusive.
            string sKulturarten = UnitCommon.Units.UnitCommon.GetSelectedStringList(gvKulturarten, "ID");
            // Because the WHERE clause tests BP.PARZELLEID and B_PFLANZ.SEL_PFLANZUNG, rows where
            // those outer joins found nothing are dropped.
            string SQL = "SELECT " + 
                         "  B.ID,  " +
                         "  B.DATUM,  " +
                         "  BP.PARZELLEID,  " +
                         "  B.E_MENGE,  " +
                         "  KS.KULTURARTID,  " +
                         "  B_PFLANZ.P_SATZ " +
                         "FROM BUCHUNGEN B " +
                         "LEFT OUTER JOIN BUCHUNGEN_PARZELLEN BP ON (BP.BUCHUNGID = B.ID) " +
                         "LEFT OUTER JOIN BUCHUNGEN B_PFLANZ ON (B_PFLANZ.QSID = BP.QSID AND " +
                         "  (B_PFLANZ.P_GUELTIGAB IS NULL OR B_PFLANZ.P_GUELTIGAB <= B.DATUM) AND " +
                         "  (B_PFLANZ.P_GUELTIGBIS IS NULL OR B_PFLANZ.P_GUELTIGBIS >= B.DATUM)) " +
                         "LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B_PFLANZ.P_KULTURART_SORTEID) " +
                         "WHERE B.DATUM >= @DATUMVON AND " +
                         "      B.DATUM <= @DATUMBIS AND " +
                         "      B.SEL_ERNTE = 1 AND " +
                         "      BP.PARZELLEID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(gvParzellen, "ID") + ") AND " +
                         "      B_PFLANZ.SEL_PFLANZUNG = 1 " +
                         (sKulturarten == "NULL" ? "" : "AND KS.KULTURARTID IN (" + sKulturarten + ") ") +
                         "ORDER BY B.ID";
            // Owned by this method and freed in the outer finally.
            FbCommand cmAuswertung = new FbCommand(SQL, this.fbCon);
            FbDataReader Reader_Auswertung = null;
            FbDataReader Reader_Bestand = null;
            try
            {
                // Created once and reused for every booking, so its parameters are cleared before
                // each lookup.
                FbCommand cmBestand = new FbCommand();
                try
                {
                    cmBestand.Connection = this.fbCon;
                    // For a booking, this sums P_FLAECHE over its plot links that belong to a
                    // planting booking (SEL_PFLANZUNG = 1) valid on the booking's date. That sum is
                    // the total the quantity is shared against.
                    cmBestand.CommandText = "SELECT SUM(P_FLAECHE) AS FLAECHE FROM BUCHUNGEN_PARZELLEN BP " +
                                            "LEFT OUTER JOIN BUCHUNGEN B ON (B.QSID = BP.QSID AND " +
                                            "(B.P_GUELTIGAB IS NULL OR B.P_GUELTIGAB <= @DATUM) AND " +
                                            "(B.P_GUELTIGBIS IS NULL OR B.P_GUELTIGBIS >= @DATUM))" +
                                            "WHERE BP.BUCHUNGID = @BUCHUNGID AND B.SEL_PFLANZUNG = 1";
                    // An empty date editor leaves that side of the range open by using the min and
                    // max date constants, so the query always gets both parameters.
                    if (this.deVon.EditValue == null)
                    {
                        cmAuswertung.Parameters.Add("@DATUMVON", FbDbType.Date).Value = UnitPaulConst.Units.UnitPaulConst.constMinDate;
                    }
                    else
                    {
                        cmAuswertung.Parameters.Add("@DATUMVON", FbDbType.Date).Value = this.deVon.DateTime;

                    }
                    if (this.deBis.EditValue == null) 
                    {
                        cmAuswertung.Parameters.Add("@DATUMBIS", FbDbType.Date).Value = UnitPaulConst.Units.UnitPaulConst.constMaxDate;
                    } 
                    else 
                    {
                        cmAuswertung.Parameters.Add("@DATUMBIS", FbDbType.Date).Value = this.deBis.DateTime;
                    }

                    // This works with the query's ORDER BY B.ID, which keeps all rows of one
                    // booking together. It starts at -1 so that the first row always runs the area
                    // lookup.
                    int LastBuchungID = -1;
                    
                    // F_Gesamt is the total area, F_Pflanzung the planted area, F_Ernte the share
                    // of E_MENGE, and F_HA that share divided by F_Pflanzung.
                    decimal F_Gesamt;
                    decimal F_Pflanzung;
                    decimal F_Ernte;
                    decimal F_HA;

                    // This reader stays open for the whole loop, while each area lookup opens and
                    // closes its own reader on the same connection.
                    Reader_Auswertung = cmAuswertung.ExecuteReader();
                    while (Reader_Auswertung.Read())
                    {
                        // Each row starts with the zero start value. Only the first row of a new
                        // booking ID looks up the total planted area, so a zero here means the
                        // quantity is not shared out.
                        F_Gesamt = pflanzdauer;
                      
                        if (LastBuchungID != UnitCommon.Units.UnitCommon.ConvertInt(Reader_Auswertung["ID"]))
                        {
                            cmBestand.Parameters.Clear();
                            cmBestand.Parameters.Add("@BUCHUNGID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(Reader_Auswertung["ID"]);
                            // The raw DATUM value is passed, so the validity window is checked
                            // against the booking's own date.
                            cmBestand.Parameters.Add("@DATUM", FbDbType.Date).Value = Reader_Auswertung["DATUM"];
                            // Only one area reader is open at a time; it is closed again before
                            // the next booking is looked up.
                            Reader_Bestand = cmBestand.ExecuteReader();
                            if (Reader_Bestand.Read())
                            {
                                // If the sum query returns no row, F_Gesamt keeps the zero start
                                // value and the quantity is not shared.
                                F_Gesamt = UnitCommon.Units.UnitCommon.ConvertFloat(Reader_Bestand["Flaeche"]);
                            }
                            Reader_Bestand.Close();
                            // Recorded after the lookup so the remaining rows of the same booking
                            // skip it.
                            LastBuchungID = UnitCommon.Units.UnitCommon.ConvertInt(Reader_Auswertung["ID"]);
                        }

                        // The planted area is looked up again for every row, whether or not the
                        // booking ID changed.
                        F_Pflanzung = F_PC.GetGesamtflaeche(F_PC.GetPflanzungID(UnitCommon.Units.UnitCommon.ConvertInt(Reader_Auswertung["ID"])));
                        
                        // A zero total area skips the division and keeps the full booked quantity.
                        // Example: E_MENGE 120, plot area 2, total area 6 gives 120 * (2 / 6) =
                        // 40.
                        if (F_Gesamt != pflanzdauer)
                        {
                            F_Ernte = UnitCommon.Units.UnitCommon.ConvertFloat(Reader_Auswertung["E_MENGE"]) * (F_Pflanzung / F_Gesamt);

                        }
                        else
                        {
                            F_Ernte = UnitCommon.Units.UnitCommon.ConvertFloat(Reader_Auswertung["E_MENGE"]);
                        }

                        // A zero planted area would divide by zero, so the shared quantity is then
                        // used as the per-hectare value unchanged. Example: 40 on an area of 2
                        // gives 20 per hectare.
                        if (F_Pflanzung != pflanzdauer)
                        {
                            F_HA = F_Ernte / F_Pflanzung;
                        }
                        else
                        {
                            F_HA = F_Ernte;
                        }

                        
                        // Values follow the column order set up above: ID, ParzelleID, Satz,
                        // KulturartID and Datum, then F_Ernte as Menge and F_HA as MengeHA.
                        Table.Rows.Add(new object[] {
                            UnitCommon.Units.UnitCommon.ConvertInt(Reader_Auswertung["ID"]),
                            UnitCommon.Units.UnitCommon.ConvertInt(Reader_Auswertung["ParzelleID"]),
                            UnitCommon.Units.UnitCommon.ConvertString(Reader_Auswertung["P_SATZ"]),
                            UnitCommon.Units.UnitCommon.ConvertInt(Reader_Auswertung["KULTURARTID"]),
                            UnitCommon.Units.UnitCommon.ConvertDateTime(Reader_Auswertung["DATUM"]),
                            F_Ernte,
                            F_HA });
                    }
                    // Closed on the normal path; the outer finally frees it in every case.
                    Reader_Auswertung.Close();
                }
                
                finally
                {
                    // Inner cleanup frees the last area reader and the area command before the
                    // outer block frees the main reader and command.
                    Borland.Delphi.TObjectHelper.Free(Reader_Bestand);
                    Borland.Delphi.TObjectHelper.Free(cmBestand);
                }
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free(Reader_Auswertung);
                Borland.Delphi.TObjectHelper.Free(cmAuswertung);
            }

            // Returned with only the Ernte table; Print adds the plot and crop tables before
            // binding it.
            return DS;
        }
    }
}
