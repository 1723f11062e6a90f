/*
 * Shows a modal dialog that creates or edits one row of the Firebird table TERMINE and its folder
 * links in TERMINE_MAPPEN. Before showing it, the caller sets fbcon, iID (0 for a new appointment)
 * and the default start and end. The Load handler binds that connection to every adapter command
 * and fills the lookup tables. It then either prefills the editors from the defaults or reads the
 * stored row. Changes to the reminder preset or to the start date or time recompute the reminder
 * editors, and SetActiveControls decides which of them are enabled. The save button runs
 * CheckEingaben and then Save, which writes the appointment first and the folder links after it.
 */
namespace UnitFormMeinMibelioTerminEdit {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using UnitFormStandard;
    using System.Drawing;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using FirebirdSql.Data.FirebirdClient;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;

    /// <summary>
    /// The caller gets the outcome through DialogResult, which becomes OK only after Save has
    /// returned without an exception. The public fields are the form's whole interface: the inputs
    /// before ShowDialog, and iID, which after a save holds the row's ID.
    /// </summary>
    [TUnitName("UnitFormMeinMibelioTerminEdit")]
    public class TFormMeinMibelioTerminEdit : TFormStandard {
        private System.ComponentModel.Container Components;
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSpeichern;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private System.Windows.Forms.Label Label1;
        private DevExpress.XtraEditors.TextEdit txtBetreff;
        private System.Windows.Forms.Label Label2;
        private DevExpress.XtraEditors.TimeEdit teBeginn;
        private DevExpress.XtraEditors.DateEdit deBeginn;
        private System.Windows.Forms.Label Label3;
        private DevExpress.XtraEditors.DateEdit deEnde;
        private DevExpress.XtraEditors.TimeEdit teEnde;
        /// <summary>
        /// The Personen, Arbeitsverfahren, Geschaeftspartner, contact and Mappen adapters only have
        /// a SelectCommand. The tables they fill are read-only lookup sources.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daPersonen;
        private FirebirdSql.Data.FirebirdClient.FbCommand comPersonen;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
        /// <summary>
        /// Holds all six lookup and link tables. The tables for persons and work procedures are
        /// filled through this data set by table name, and the others are filled directly.
        /// </summary>
        private System.Data.DataSet dsTermine;
        /// <summary>
        /// Holds only persons with AKTIV = 1. An appointment that points at an inactive person
        /// therefore finds no display row in cboPerson.
        /// </summary>
        private System.Data.DataTable dtPersonen;
        private System.Data.DataColumn DataColumn1;
        private System.Data.DataColumn DataColumn2;
        private System.Data.DataColumn DataColumn3;
        private System.Data.DataColumn DataColumn4;
        /// <summary>
        /// The edit value is the person's integer ID. An empty selection shows the null text and is
        /// saved as null.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cboPerson;
        private System.Windows.Forms.Label Label4;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daArbeitsverfahren;
        private FirebirdSql.Data.FirebirdClient.FbCommand comArbeitsverfahren;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand7;
        private System.Data.DataTable dtArbeitsverfahren;
        private System.Data.DataColumn DataColumn5;
        private System.Data.DataColumn DataColumn6;
        private System.Data.DataColumn DataColumn7;
        private DevExpress.XtraEditors.LookUpEdit cboArbeitsverfahren;
        private System.Windows.Forms.Label Label5;
        private DevExpress.XtraEditors.SimpleButton btnStammdatenPersonen;
        private DevExpress.XtraEditors.SimpleButton btnStammdatenArbeitsverfahren;
        private System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.Label Label6;
        private DevExpress.XtraEditors.ComboBoxEdit cboErinnerungTyp;
        private System.Windows.Forms.Label Label7;
        private DevExpress.XtraEditors.CheckEdit cbErinnerung;
        private System.Windows.Forms.Label Label8;
        private DevExpress.XtraEditors.DateEdit deErinnerungDatum;
        private DevExpress.XtraEditors.TimeEdit teErinnerungZeit;
        private System.Data.DataTable dtGeschaeftspartner;
        private System.Data.DataColumn DataColumn8;
        private System.Data.DataColumn DataColumn9;
        private System.Data.DataColumn DataColumn10;
        private System.Data.DataColumn DataColumn11;
        private System.Data.DataColumn DataColumn12;
        private System.Data.DataColumn DataColumn13;
        private System.Data.DataColumn DataColumn14;
        private System.Data.DataColumn DataColumn15;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGeschaeftspartner;
        private FirebirdSql.Data.FirebirdClient.FbCommand comGeschaeftspartner;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand8;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand9;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand10;
        private DevExpress.XtraEditors.LookUpEdit cboGeschaeftspartner;
        private System.Windows.Forms.Label Label9;
        private DevExpress.XtraEditors.SimpleButton btnStammdatenGeschaeftspartner;
        private DevExpress.XtraEditors.LookUpEdit cboAnsprechpartner;
        /// <summary>
        /// Holds only the contacts of the business partner currently selected in
        /// cboGeschaeftspartner. RefreshAnsprechpartner refills it whenever that selection changes.
        /// </summary>
        private System.Data.DataTable dtGeschaeftspartner_AP;
        private System.Data.DataColumn DataColumn16;
        private System.Data.DataColumn DataColumn17;
        private System.Data.DataColumn DataColumn18;
        private System.Windows.Forms.Label Label10;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGeschaeftspartner_AP;
        private FirebirdSql.Data.FirebirdClient.FbCommand comGeschaeftspartner_AP;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand11;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand12;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand13;
        private System.Data.DataColumn DataColumn19;
        private DevExpress.XtraTab.XtraTabControl XtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpAllgemein;
        private DevExpress.XtraTab.XtraTabPage tpMappen;
        /// <summary>
        /// Backs the grid on the Mappen tab. Rows added there only get their TerminID in Save,
        /// because a new appointment has no ID until then.
        /// </summary>
        private System.Data.DataTable dtTermine_Mappen;
        private System.Data.DataColumn DataColumn20;
        private System.Data.DataColumn DataColumn21;
        private DevExpress.XtraGrid.GridControl GridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colMappeID;
        /// <summary>
        /// This is the only adapter with insert, update and delete commands. In Save it writes the
        /// grid's pending row changes back to TERMINE_MAPPEN.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daTermine_Mappen;
        private FirebirdSql.Data.FirebirdClient.FbCommand comTermine_MappenSelect;
        private FirebirdSql.Data.FirebirdClient.FbCommand comTermine_MappenINSERT;
        private FirebirdSql.Data.FirebirdClient.FbCommand comTermine_MappenUPDATE;
        private FirebirdSql.Data.FirebirdClient.FbCommand comTermine_MappenDelete;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daMappen;
        private FirebirdSql.Data.FirebirdClient.FbCommand comMappen;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand14;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand15;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand16;
        private System.Data.DataTable dtMappen;
        private System.Data.DataColumn DataColumn22;
        private System.Data.DataColumn DataColumn23;
        /// <summary>
        /// The grid's editor for MappeID. It shows the Bezeichnung of the matching dtMappen row, so
        /// RefreshMappen must have run for folder names to appear.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leMappe;
        /// <summary>
        /// Created in InitializeComponent but meant to be replaced by the caller. The commands only
        /// get this connection in the Load handler, so it must be set before the form is shown.
        /// </summary>
        public FbConnection fbcon;
        /// <summary>
        /// A value of 0 means a new appointment. Save replaces it with the generated ID, so a
        /// second save from the same form updates that row instead of inserting another one.
        /// </summary>
        public int iID;
        /// <summary>
        /// Used only when iID is 0, to prefill the start date and time. The date and time parts go
        /// into separate editors.
        /// </summary>
        public TDateTime dDefaultDateTimeBeginn;
        /// <summary>
        /// Read only when iID is 0, to prefill deEnde and teEnde in the same way as the start
        /// default.
        /// </summary>
        public TDateTime dDefaultDateTimeEnde;

        /// <summary>
        /// Builds only the controls and data objects. Nothing touches the database until the Load
        /// handler runs.
        /// </summary>
        public TFormMeinMibelioTerminEdit() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Creates the controls, data tables and commands, sets the SQL texts and parameter
        /// mappings, binds each lookup to its table and wires the event handlers. Properties are
        /// set between BeginInit and EndInit. None of the commands gets a connection here. Because
        /// the EditValueChanged handlers of deBeginn and teBeginn are attached here, later code
        /// that assigns to these editors also triggers the reminder recalculation.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormMeinMibelioTerminEdit));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtBetreff = new DevExpress.XtraEditors.TextEdit();
            this.Label2 = new System.Windows.Forms.Label();
            this.teBeginn = new DevExpress.XtraEditors.TimeEdit();
            this.deBeginn = new DevExpress.XtraEditors.DateEdit();
            this.Label3 = new System.Windows.Forms.Label();
            this.deEnde = new DevExpress.XtraEditors.DateEdit();
            this.teEnde = new DevExpress.XtraEditors.TimeEdit();
            this.fbcon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.daPersonen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comPersonen = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.dsTermine = new System.Data.DataSet();
            this.dtPersonen = new System.Data.DataTable();
            this.DataColumn1 = new System.Data.DataColumn();
            this.DataColumn2 = new System.Data.DataColumn();
            this.DataColumn3 = new System.Data.DataColumn();
            this.DataColumn4 = new System.Data.DataColumn();
            this.dtArbeitsverfahren = new System.Data.DataTable();
            this.DataColumn5 = new System.Data.DataColumn();
            this.DataColumn6 = new System.Data.DataColumn();
            this.DataColumn7 = new System.Data.DataColumn();
            this.dtGeschaeftspartner = new System.Data.DataTable();
            this.DataColumn8 = new System.Data.DataColumn();
            this.DataColumn9 = new System.Data.DataColumn();
            this.DataColumn10 = new System.Data.DataColumn();
            this.DataColumn11 = new System.Data.DataColumn();
            this.DataColumn12 = new System.Data.DataColumn();
            this.DataColumn13 = new System.Data.DataColumn();
            this.DataColumn14 = new System.Data.DataColumn();
            this.DataColumn15 = new System.Data.DataColumn();
            this.dtGeschaeftspartner_AP = new System.Data.DataTable();
            this.DataColumn16 = new System.Data.DataColumn();
            this.DataColumn17 = new System.Data.DataColumn();
            this.DataColumn18 = new System.Data.DataColumn();
            this.DataColumn19 = new System.Data.DataColumn();
            this.dtTermine_Mappen = new System.Data.DataTable();
            this.DataColumn20 = new System.Data.DataColumn();
            this.DataColumn21 = new System.Data.DataColumn();
            this.dtMappen = new System.Data.DataTable();
            this.DataColumn22 = new System.Data.DataColumn();
            this.DataColumn23 = new System.Data.DataColumn();
            this.cboPerson = new DevExpress.XtraEditors.LookUpEdit();
            this.Label4 = new System.Windows.Forms.Label();
            this.daArbeitsverfahren = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comArbeitsverfahren = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cboArbeitsverfahren = new DevExpress.XtraEditors.LookUpEdit();
            this.Label5 = new System.Windows.Forms.Label();
            this.btnStammdatenPersonen = new DevExpress.XtraEditors.SimpleButton();
            this.btnStammdatenArbeitsverfahren = new DevExpress.XtraEditors.SimpleButton();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.teErinnerungZeit = new DevExpress.XtraEditors.TimeEdit();
            this.deErinnerungDatum = new DevExpress.XtraEditors.DateEdit();
            this.Label8 = new System.Windows.Forms.Label();
            this.cbErinnerung = new DevExpress.XtraEditors.CheckEdit();
            this.Label7 = new System.Windows.Forms.Label();
            this.cboErinnerungTyp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Label6 = new System.Windows.Forms.Label();
            this.daGeschaeftspartner = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comGeschaeftspartner = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand8 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand9 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand10 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cboGeschaeftspartner = new DevExpress.XtraEditors.LookUpEdit();
            this.Label9 = new System.Windows.Forms.Label();
            this.btnStammdatenGeschaeftspartner = new DevExpress.XtraEditors.SimpleButton();
            this.cboAnsprechpartner = new DevExpress.XtraEditors.LookUpEdit();
            this.Label10 = new System.Windows.Forms.Label();
            this.daGeschaeftspartner_AP = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comGeschaeftspartner_AP = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand11 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand12 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand13 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.XtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpAllgemein = new DevExpress.XtraTab.XtraTabPage();
            this.tpMappen = new DevExpress.XtraTab.XtraTabPage();
            this.GridControl1 = new DevExpress.XtraGrid.GridControl();
            this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMappeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.daTermine_Mappen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comTermine_MappenDelete = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comTermine_MappenINSERT = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comTermine_MappenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comTermine_MappenUPDATE = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.daMappen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comMappen = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand14 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand15 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand16 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.leMappe = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetreff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBeginn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBeginn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEnde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTermine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPersonen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArbeitsverfahren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGeschaeftspartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGeschaeftspartner_AP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTermine_Mappen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMappen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArbeitsverfahren.Properties)).BeginInit();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teErinnerungZeit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deErinnerungDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbErinnerung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboErinnerungTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGeschaeftspartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAnsprechpartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabControl1)).BeginInit();
            this.XtraTabControl1.SuspendLayout();
            this.tpAllgemein.SuspendLayout();
            this.tpMappen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leMappe)).BeginInit();
            this.SuspendLayout();
            // pnlButtons
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 326);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(426, 40);
            this.pnlButtons.TabIndex = 7;
            // btnSpeichern
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
            this.btnSpeichern.Location = new System.Drawing.Point(226, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // btnAbbrechen
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
            this.btnAbbrechen.Location = new System.Drawing.Point(330, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // Label1
            this.Label1.Location = new System.Drawing.Point(8, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(48, 16);
            this.Label1.TabIndex = 7;
            this.Label1.Text = "Betreff:";
            // txtBetreff
            this.txtBetreff.Location = new System.Drawing.Point(112, 8);
            this.txtBetreff.Name = "txtBetreff";
            this.txtBetreff.Properties.MaxLength = 50;
            this.txtBetreff.Size = new System.Drawing.Size(296, 20);
            this.txtBetreff.TabIndex = 0;
            // Label2
            this.Label2.Location = new System.Drawing.Point(8, 32);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(40, 16);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "Von:";
            // teBeginn
            this.teBeginn.EditValue = new System.DateTime(2008, 7, 2, 0, 0, 0, 0);
            this.teBeginn.Location = new System.Drawing.Point(256, 32);
            this.teBeginn.Name = "teBeginn";
            this.teBeginn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teBeginn.Size = new System.Drawing.Size(96, 20);
            this.teBeginn.TabIndex = 2;
            this.teBeginn.EditValueChanged += new System.EventHandler(this.teBeginn_EditValueChanged);
            // deBeginn
            this.deBeginn.EditValue = null;
            this.deBeginn.Location = new System.Drawing.Point(112, 32);
            this.deBeginn.Name = "deBeginn";
            this.deBeginn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBeginn.Size = new System.Drawing.Size(136, 20);
            this.deBeginn.TabIndex = 1;
            this.deBeginn.EditValueChanged += new System.EventHandler(this.deBeginn_EditValueChanged);
            // Label3
            this.Label3.Location = new System.Drawing.Point(8, 56);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(40, 16);
            this.Label3.TabIndex = 12;
            this.Label3.Text = "Bis:";
            // deEnde
            this.deEnde.EditValue = null;
            this.deEnde.Location = new System.Drawing.Point(112, 56);
            this.deEnde.Name = "deEnde";
            this.deEnde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEnde.Size = new System.Drawing.Size(136, 20);
            this.deEnde.TabIndex = 3;
            // teEnde
            this.teEnde.EditValue = new System.DateTime(2008, 7, 2, 0, 0, 0, 0);
            this.teEnde.Location = new System.Drawing.Point(256, 56);
            this.teEnde.Name = "teEnde";
            this.teEnde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teEnde.Size = new System.Drawing.Size(96, 20);
            this.teEnde.TabIndex = 4;
            // daPersonen
            this.daPersonen.SelectCommand = this.comPersonen;
            // comPersonen
            this.comPersonen.CommandText = "SELECT ID, Nr, Name, Vorname FROM PERSONEN WHERE AKTIV = 1";
            // dsTermine
            this.dsTermine.DataSetName = "NewDataSet";
            this.dsTermine.Locale = new System.Globalization.CultureInfo("de-DE");
            this.dsTermine.Tables.AddRange(new System.Data.DataTable[] {
                this.dtPersonen,
                this.dtArbeitsverfahren,
                this.dtGeschaeftspartner,
                this.dtGeschaeftspartner_AP,
                this.dtTermine_Mappen,
                this.dtMappen});
            // dtPersonen
            this.dtPersonen.Columns.AddRange(new System.Data.DataColumn[] {
                this.DataColumn1,
                this.DataColumn2,
                this.DataColumn3,
                this.DataColumn4});
            this.dtPersonen.TableName = "Personen";
            this.DataColumn1.ColumnName = "ID";
            this.DataColumn1.DataType = typeof(int);
            this.DataColumn2.ColumnName = "Nr";
            this.DataColumn2.DataType = typeof(int);
            this.DataColumn3.ColumnName = "Name";
            this.DataColumn4.ColumnName = "Vorname";
            // dtArbeitsverfahren
            this.dtArbeitsverfahren.Columns.AddRange(new System.Data.DataColumn[] {
                this.DataColumn5,
                this.DataColumn6,
                this.DataColumn7});
            this.dtArbeitsverfahren.TableName = "Arbeitsverfahren";
            this.DataColumn5.ColumnName = "ID";
            this.DataColumn5.DataType = typeof(int);
            this.DataColumn6.ColumnName = "NR";
            this.DataColumn6.DataType = typeof(int);
            this.DataColumn7.ColumnName = "BEZEICHNUNG";
            // dtGeschaeftspartner
            this.dtGeschaeftspartner.Columns.AddRange(new System.Data.DataColumn[] {
                this.DataColumn8,
                this.DataColumn9,
                this.DataColumn10,
                this.DataColumn11,
                this.DataColumn12,
                this.DataColumn13,
                this.DataColumn14,
                this.DataColumn15});
            this.dtGeschaeftspartner.TableName = "Geschaeftspartner";
            this.DataColumn8.ColumnName = "ID";
            this.DataColumn8.DataType = typeof(int);
            this.DataColumn9.ColumnName = "NR";
            this.DataColumn9.DataType = typeof(int);
            this.DataColumn10.ColumnName = "NAME";
            this.DataColumn11.ColumnName = "STRASSE";
            this.DataColumn12.ColumnName = "PLZ";
            this.DataColumn13.ColumnName = "ORT";
            this.DataColumn14.ColumnName = "Kunde";
            this.DataColumn15.ColumnName = "LIEFERANT";
            // dtGeschaeftspartner_AP
            this.dtGeschaeftspartner_AP.Columns.AddRange(new System.Data.DataColumn[] {
                this.DataColumn16,
                this.DataColumn17,
                this.DataColumn18,
                this.DataColumn19});
            this.dtGeschaeftspartner_AP.TableName = "Geschaeftspartner_AP";
            this.DataColumn16.ColumnName = "ID";
            this.DataColumn16.DataType = typeof(int);
            this.DataColumn17.ColumnName = "Nr";
            this.DataColumn17.DataType = typeof(int);
            this.DataColumn18.ColumnName = "Name";
            this.DataColumn19.ColumnName = "Vorname";
            // dtTermine_Mappen
            this.dtTermine_Mappen.Columns.AddRange(new System.Data.DataColumn[] {
                this.DataColumn20,
                this.DataColumn21});
            this.dtTermine_Mappen.Constraints.AddRange(new System.Data.Constraint[] {
                new System.Data.UniqueConstraint("Einschränkung1", new string[] {
                    "MappeID"}, false)});
            this.dtTermine_Mappen.TableName = "Termine_Mappen";
            this.DataColumn20.ColumnName = "TerminID";
            this.DataColumn20.DataType = typeof(int);
            this.DataColumn21.ColumnName = "MappeID";
            this.DataColumn21.DataType = typeof(int);
            // dtMappen
            this.dtMappen.Columns.AddRange(new System.Data.DataColumn[] {
                this.DataColumn22,
                this.DataColumn23});
            this.dtMappen.TableName = "Mappen";
            this.DataColumn22.ColumnName = "ID";
            this.DataColumn22.DataType = typeof(int);
            this.DataColumn23.ColumnName = "Bezeichnung";
            // cboPerson
            this.cboPerson.Location = new System.Drawing.Point(112, 80);
            this.cboPerson.Name = "cboPerson";
            this.cboPerson.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPerson.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nr", "Nr.", 17, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 33, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Vorname", "Vorname", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboPerson.Properties.DataSource = this.dtPersonen;
            this.cboPerson.Properties.DisplayMember = "Name";
            this.cboPerson.Properties.NullText = "<keine Person>";
            this.cboPerson.Properties.ValueMember = "ID";
            this.cboPerson.Size = new System.Drawing.Size(216, 20);
            this.cboPerson.TabIndex = 5;
            // Label4
            this.Label4.Location = new System.Drawing.Point(8, 80);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(48, 16);
            this.Label4.TabIndex = 16;
            this.Label4.Text = "Person:";
            // daArbeitsverfahren
            this.daArbeitsverfahren.SelectCommand = this.comArbeitsverfahren;
            // comArbeitsverfahren
            this.comArbeitsverfahren.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM ARBEITSVERFAHREN WHERE AKTIV = 1";
            // cboArbeitsverfahren
            this.cboArbeitsverfahren.Location = new System.Drawing.Point(112, 104);
            this.cboArbeitsverfahren.Name = "cboArbeitsverfahren";
            this.cboArbeitsverfahren.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboArbeitsverfahren.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboArbeitsverfahren.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 20, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BEZEICHNUNG", "Bezeichnung", 76, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboArbeitsverfahren.Properties.DataSource = this.dtArbeitsverfahren;
            this.cboArbeitsverfahren.Properties.DisplayMember = "BEZEICHNUNG";
            this.cboArbeitsverfahren.Properties.NullText = "<kein Arbeitsverfahren>";
            this.cboArbeitsverfahren.Properties.ValueMember = "ID";
            this.cboArbeitsverfahren.Size = new System.Drawing.Size(216, 20);
            this.cboArbeitsverfahren.TabIndex = 6;
            // Label5
            this.Label5.Location = new System.Drawing.Point(8, 104);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(96, 16);
            this.Label5.TabIndex = 18;
            this.Label5.Text = "Arbeitsverfahren:";
            // btnStammdatenPersonen
            this.btnStammdatenPersonen.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenPersonen.Image")));
            this.btnStammdatenPersonen.Location = new System.Drawing.Point(328, 80);
            this.btnStammdatenPersonen.Name = "btnStammdatenPersonen";
            this.btnStammdatenPersonen.Size = new System.Drawing.Size(24, 23);
            this.btnStammdatenPersonen.TabIndex = 8;
            this.btnStammdatenPersonen.Click += new System.EventHandler(this.btnStammdatenPersonen_Click);
            // btnStammdatenArbeitsverfahren
            this.btnStammdatenArbeitsverfahren.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenArbeitsverfahren.Image")));
            this.btnStammdatenArbeitsverfahren.Location = new System.Drawing.Point(328, 104);
            this.btnStammdatenArbeitsverfahren.Name = "btnStammdatenArbeitsverfahren";
            this.btnStammdatenArbeitsverfahren.Size = new System.Drawing.Size(24, 23);
            this.btnStammdatenArbeitsverfahren.TabIndex = 9;
            this.btnStammdatenArbeitsverfahren.Click += new System.EventHandler(this.btnStammdatenArbeitsverfahren_Click);
            // GroupBox1
            this.GroupBox1.Controls.Add(this.teErinnerungZeit);
            this.GroupBox1.Controls.Add(this.deErinnerungDatum);
            this.GroupBox1.Controls.Add(this.Label8);
            this.GroupBox1.Controls.Add(this.cbErinnerung);
            this.GroupBox1.Controls.Add(this.Label7);
            this.GroupBox1.Controls.Add(this.cboErinnerungTyp);
            this.GroupBox1.Controls.Add(this.Label6);
            this.GroupBox1.Location = new System.Drawing.Point(8, 176);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(328, 104);
            this.GroupBox1.TabIndex = 19;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Erinnerung";
            // teErinnerungZeit
            this.teErinnerungZeit.EditValue = new System.DateTime(2008, 7, 2, 0, 0, 0, 0);
            this.teErinnerungZeit.Location = new System.Drawing.Point(224, 72);
            this.teErinnerungZeit.Name = "teErinnerungZeit";
            this.teErinnerungZeit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teErinnerungZeit.Size = new System.Drawing.Size(96, 20);
            this.teErinnerungZeit.TabIndex = 6;
            // deErinnerungDatum
            this.deErinnerungDatum.EditValue = null;
            this.deErinnerungDatum.Location = new System.Drawing.Point(80, 72);
            this.deErinnerungDatum.Name = "deErinnerungDatum";
            this.deErinnerungDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deErinnerungDatum.Size = new System.Drawing.Size(136, 20);
            this.deErinnerungDatum.TabIndex = 5;
            // Label8
            this.Label8.Location = new System.Drawing.Point(8, 72);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(64, 16);
            this.Label8.TabIndex = 4;
            this.Label8.Text = "Zeit:";
            // cbErinnerung
            this.cbErinnerung.Location = new System.Drawing.Point(80, 24);
            this.cbErinnerung.Name = "cbErinnerung";
            this.cbErinnerung.Properties.Caption = "";
            this.cbErinnerung.Size = new System.Drawing.Size(75, 19);
            this.cbErinnerung.TabIndex = 3;
            this.cbErinnerung.CheckedChanged += new System.EventHandler(this.cbErinnerung_CheckedChanged);
            // Label7
            this.Label7.Location = new System.Drawing.Point(8, 24);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(64, 16);
            this.Label7.TabIndex = 2;
            this.Label7.Text = "Erinnerung:";
            // cboErinnerungTyp
            this.cboErinnerungTyp.EditValue = "5 Minuten vorher";
            this.cboErinnerungTyp.Location = new System.Drawing.Point(80, 48);
            this.cboErinnerungTyp.Name = "cboErinnerungTyp";
            this.cboErinnerungTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboErinnerungTyp.Properties.Items.AddRange(new object[] {
                "5 Minuten vorher",
                "10 Minuten vorher",
                "15 Minuten vorher",
                "30 Minuten vorher",
                "1 Stunde vorher",
                "1 Tag vorher",
                "Zu einer bestimmten Zeit"});
            this.cboErinnerungTyp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboErinnerungTyp.Size = new System.Drawing.Size(240, 20);
            this.cboErinnerungTyp.TabIndex = 1;
            this.cboErinnerungTyp.SelectedIndexChanged += new System.EventHandler(this.cboErinnerungTyp_SelectedIndexChanged);
            // Label6
            this.Label6.Location = new System.Drawing.Point(8, 48);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(64, 16);
            this.Label6.TabIndex = 0;
            this.Label6.Text = "Wann:";
            // daGeschaeftspartner
            this.daGeschaeftspartner.SelectCommand = this.comGeschaeftspartner;
            // comGeschaeftspartner
            this.comGeschaeftspartner.CommandText = "SELECT ID, NR, NAME, STRASSE, PLZ, ORT, IIF(KUNDE = 1,'Ja','Nein') AS KUNDE, IIF(LIEFERANT=1,'Ja','Nein') AS LIEFERANT FROM GESCHAEFTSPARTNER";
            // cboGeschaeftspartner
            this.cboGeschaeftspartner.Location = new System.Drawing.Point(112, 128);
            this.cboGeschaeftspartner.Name = "cboGeschaeftspartner";
            this.cboGeschaeftspartner.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboGeschaeftspartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGeschaeftspartner.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 20, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Name", 34, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("STRASSE", "Straße", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PLZ", "PLZ", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ORT", "Ort", 27, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kunde", "Kunde", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LIEFERANT", "Lieferant", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far)});
            this.cboGeschaeftspartner.Properties.DataSource = this.dtGeschaeftspartner;
            this.cboGeschaeftspartner.Properties.DisplayMember = "NAME";
            this.cboGeschaeftspartner.Properties.NullText = "<kein Geschäftspartner>";
            this.cboGeschaeftspartner.Properties.ValueMember = "ID";
            this.cboGeschaeftspartner.Size = new System.Drawing.Size(216, 20);
            this.cboGeschaeftspartner.TabIndex = 20;
            this.cboGeschaeftspartner.EditValueChanged += new System.EventHandler(this.cboGeschaeftspartner_EditValueChanged);
            // Label9
            this.Label9.Location = new System.Drawing.Point(8, 128);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(96, 16);
            this.Label9.TabIndex = 21;
            this.Label9.Text = "Geschäftspartner:";
            // btnStammdatenGeschaeftspartner
            this.btnStammdatenGeschaeftspartner.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenGeschaeftspartner.Image")));
            this.btnStammdatenGeschaeftspartner.Location = new System.Drawing.Point(328, 128);
            this.btnStammdatenGeschaeftspartner.Name = "btnStammdatenGeschaeftspartner";
            this.btnStammdatenGeschaeftspartner.Size = new System.Drawing.Size(24, 23);
            this.btnStammdatenGeschaeftspartner.TabIndex = 22;
            this.btnStammdatenGeschaeftspartner.Click += new System.EventHandler(this.btnStammdatenGeschaeftspartner_Click);
            // cboAnsprechpartner
            this.cboAnsprechpartner.Location = new System.Drawing.Point(112, 152);
            this.cboAnsprechpartner.Name = "cboAnsprechpartner";
            this.cboAnsprechpartner.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboAnsprechpartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAnsprechpartner.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nr", "Nr.", 17, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 33, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Vorname", "Vorname", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.cboAnsprechpartner.Properties.DataSource = this.dtGeschaeftspartner_AP;
            this.cboAnsprechpartner.Properties.DisplayMember = "Name";
            this.cboAnsprechpartner.Properties.NullText = "<Kein Ansprechpartner>";
            this.cboAnsprechpartner.Properties.ValueMember = "ID";
            this.cboAnsprechpartner.Size = new System.Drawing.Size(216, 20);
            this.cboAnsprechpartner.TabIndex = 23;
            // Label10
            this.Label10.Location = new System.Drawing.Point(8, 152);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(96, 16);
            this.Label10.TabIndex = 24;
            this.Label10.Text = "Ansprechpartner:";
            // daGeschaeftspartner_AP
            this.daGeschaeftspartner_AP.SelectCommand = this.comGeschaeftspartner_AP;
            // comGeschaeftspartner_AP
            this.comGeschaeftspartner_AP.CommandText = "SELECT ID, NR, NAME, VORNAME FROM GESCHAEFTSPARTNER_AP WHERE GESCHAEFTSPARTNERID = @GESCHAEFTSPARTNERID";
            this.comGeschaeftspartner_AP.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@GESCHAEFTSPARTNERID", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
            // XtraTabControl1
            this.XtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.XtraTabControl1.Name = "XtraTabControl1";
            this.XtraTabControl1.SelectedTabPage = this.tpAllgemein;
            this.XtraTabControl1.Size = new System.Drawing.Size(426, 326);
            this.XtraTabControl1.TabIndex = 25;
            this.XtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.tpAllgemein,
                this.tpMappen});
            this.XtraTabControl1.Text = "XtraTabControl1";
            // tpAllgemein
            this.tpAllgemein.Controls.Add(this.cboArbeitsverfahren);
            this.tpAllgemein.Controls.Add(this.Label5);
            this.tpAllgemein.Controls.Add(this.btnStammdatenPersonen);
            this.tpAllgemein.Controls.Add(this.btnStammdatenArbeitsverfahren);
            this.tpAllgemein.Controls.Add(this.GroupBox1);
            this.tpAllgemein.Controls.Add(this.Label2);
            this.tpAllgemein.Controls.Add(this.Label1);
            this.tpAllgemein.Controls.Add(this.teEnde);
            this.tpAllgemein.Controls.Add(this.Label9);
            this.tpAllgemein.Controls.Add(this.btnStammdatenGeschaeftspartner);
            this.tpAllgemein.Controls.Add(this.cboAnsprechpartner);
            this.tpAllgemein.Controls.Add(this.cboGeschaeftspartner);
            this.tpAllgemein.Controls.Add(this.txtBetreff);
            this.tpAllgemein.Controls.Add(this.Label10);
            this.tpAllgemein.Controls.Add(this.teBeginn);
            this.tpAllgemein.Controls.Add(this.deBeginn);
            this.tpAllgemein.Controls.Add(this.Label3);
            this.tpAllgemein.Controls.Add(this.deEnde);
            this.tpAllgemein.Controls.Add(this.cboPerson);
            this.tpAllgemein.Controls.Add(this.Label4);
            this.tpAllgemein.Name = "tpAllgemein";
            this.tpAllgemein.Size = new System.Drawing.Size(417, 295);
            this.tpAllgemein.Text = "Allgemein";
            // tpMappen
            this.tpMappen.Controls.Add(this.GridControl1);
            this.tpMappen.Name = "tpMappen";
            this.tpMappen.Size = new System.Drawing.Size(417, 295);
            this.tpMappen.Text = "Mappen";
            // GridControl1
            this.GridControl1.DataSource = this.dtTermine_Mappen;
            this.GridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl1.EmbeddedNavigator.Name = "";
            this.GridControl1.Location = new System.Drawing.Point(0, 0);
            this.GridControl1.MainView = this.GridView1;
            this.GridControl1.Name = "GridControl1";
            this.GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.leMappe});
            this.GridControl1.Size = new System.Drawing.Size(417, 295);
            this.GridControl1.TabIndex = 0;
            this.GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.GridView1});
            // GridView1
            this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colMappeID});
            this.GridView1.GridControl = this.GridControl1;
            this.GridView1.Name = "GridView1";
            this.GridView1.OptionsView.ShowGroupPanel = false;
            // colMappeID
            this.colMappeID.Caption = "Mappe";
            this.colMappeID.ColumnEdit = this.leMappe;
            this.colMappeID.FieldName = "MappeID";
            this.colMappeID.Name = "colMappeID";
            this.colMappeID.Visible = true;
            this.colMappeID.VisibleIndex = 0;
            // daTermine_Mappen
            this.daTermine_Mappen.DeleteCommand = this.comTermine_MappenDelete;
            this.daTermine_Mappen.InsertCommand = this.comTermine_MappenINSERT;
            this.daTermine_Mappen.SelectCommand = this.comTermine_MappenSelect;
            this.daTermine_Mappen.UpdateCommand = this.comTermine_MappenUPDATE;
            // comTermine_MappenDelete
            this.comTermine_MappenDelete.CommandText = "DELETE FROM TERMINE_MAPPEN WHERE TERMINID = @TERMINID AND MAPPEID =@MAPPEID";
            this.comTermine_MappenDelete.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@TERMINID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TERMINID", System.Data.DataRowVersion.Current, null));
            this.comTermine_MappenDelete.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MAPPEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MAPPEID", System.Data.DataRowVersion.Current, null));
            // comTermine_MappenINSERT
            this.comTermine_MappenINSERT.CommandText = "INSERT INTO TERMINE_MAPPEN (TERMINID, MAPPEID) VALUES (@TERMINID, @MAPPEID)";
            this.comTermine_MappenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@TERMINID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TerminID", System.Data.DataRowVersion.Current, null));
            this.comTermine_MappenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MAPPEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MappeID", System.Data.DataRowVersion.Current, null));
            // comTermine_MappenSelect
            this.comTermine_MappenSelect.CommandText = "SELECT TERMINID, MAPPEID FROM TERMINE_MAPPEN WHERE TERMINID = @TERMINID";
            this.comTermine_MappenSelect.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@TERMINID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
            // comTermine_MappenUPDATE
            this.comTermine_MappenUPDATE.CommandText = "UPDATE TERMINE_MAPPEN SET MAPPEID = @MAPPEID WHERE TERMINID = @TERMINID AND MAPPEID = @MAPPEID_OLD";
            this.comTermine_MappenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@TERMINID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TERMINID", System.Data.DataRowVersion.Current, null));
            this.comTermine_MappenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MAPPEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MAPPEID", System.Data.DataRowVersion.Current, null));
            this.comTermine_MappenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MAPPEID_OLD", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MAPPEID", System.Data.DataRowVersion.Original, null));
            // daMappen
            this.daMappen.SelectCommand = this.comMappen;
            // comMappen
            this.comMappen.CommandText = "SELECT ID, BEZEICHNUNG FROM MAPPEN";
            // leMappe
            this.leMappe.AutoHeight = false;
            this.leMappe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leMappe.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.leMappe.DataSource = this.dtMappen;
            this.leMappe.DisplayMember = "Bezeichnung";
            this.leMappe.Name = "leMappe";
            this.leMappe.ThrowExceptionOnInvalidLookUpEditValueType = true;
            this.leMappe.ValueMember = "ID";
            // TFormMeinMibelioTerminEdit
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(426, 366);
            this.Controls.Add(this.XtraTabControl1);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormMeinMibelioTerminEdit";
            this.Text = "Termin bearbeiten";
            this.Load += new System.EventHandler(this.FormMeinMibelioTerminEdit_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBetreff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBeginn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBeginn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEnde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTermine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPersonen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArbeitsverfahren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGeschaeftspartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtGeschaeftspartner_AP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTermine_Mappen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMappen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArbeitsverfahren.Properties)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teErinnerungZeit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deErinnerungDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbErinnerung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboErinnerungTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGeschaeftspartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAnsprechpartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabControl1)).EndInit();
            this.XtraTabControl1.ResumeLayout(false);
            this.tpAllgemein.ResumeLayout(false);
            this.tpMappen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leMappe)).EndInit();
            this.ResumeLayout(false);
        }

        private void FormMeinMibelioTerminEdit_Load(object sender, System.EventArgs e) {
            // Connections are bound here, not in InitializeComponent, because the caller assigns
            // fbcon after the constructor has run.
            this.comPersonen.Connection = this.fbcon;
            this.comArbeitsverfahren.Connection = this.fbcon;
            this.comGeschaeftspartner.Connection = this.fbcon;
            this.comGeschaeftspartner_AP.Connection = this.fbcon;
            this.comTermine_MappenSelect.Connection = this.fbcon;
            this.comTermine_MappenINSERT.Connection = this.fbcon;
            this.comTermine_MappenUPDATE.Connection = this.fbcon;
            this.comTermine_MappenDelete.Connection = this.fbcon;
            this.comMappen.Connection = this.fbcon;
            // The lookup tables are filled before any ID is assigned to a lookup editor, so that
            // the assigned values find rows whose display text can be shown.
            this.RefreshPersonen();
            this.RefreshArbeitsverfahren();
            // This loads the partners only. Contacts are loaded when cboGeschaeftspartner's value
            // changes, which runs RefreshAnsprechpartner.
            this.RefreshGeschaeftspartner();
            // With iID still 0, this loads no folder links, so a new appointment starts with an
            // empty list.
            this.RefreshTermine_Mappen();
            // Fills dtMappen, which leMappe uses to turn the MappeID values in the grid into
            // folder names.
            this.RefreshMappen();
            // Declared outside the try block so the finally block can free it.
            FbDataReader r = null;
            // A new appointment takes its start and end from the defaults and clears every lookup.
            // The reminder controls keep their designer values.
            if (this.iID == 0) {
                // Each assignment to teBeginn or deBeginn runs
                // cboErinnerungTyp_SelectedIndexChanged through the EditValueChanged handlers.
                // That handler skips its calculation until deBeginn holds a date whose year is not
                // 0.
                this.teBeginn.Time = (System.DateTime)DateUtils.TimeOf(this.dDefaultDateTimeBeginn);
                this.deBeginn.DateTime = (System.DateTime)DateUtils.DateOf(this.dDefaultDateTimeBeginn);
                this.teEnde.Time = (System.DateTime)DateUtils.TimeOf(this.dDefaultDateTimeEnde);
                this.deEnde.DateTime = (System.DateTime)DateUtils.DateOf(this.dDefaultDateTimeEnde);
                this.txtBetreff.Text = "";
                this.cboPerson.EditValue = null;
                this.cboArbeitsverfahren.EditValue = null;
                // Clearing the partner raises its EditValueChanged event, and
                // RefreshAnsprechpartner then leaves the contact table empty.
                this.cboGeschaeftspartner.EditValue = null;
                this.cboAnsprechpartner.EditValue = null;
            }
            else {
                // A local command used only for this one read. It is freed in the finally block
                // below.
                FbCommand Com = new FbCommand();
                try {
                    Com.Connection = this.fbcon;
                    // Reads at most one row by primary key. If no row matches, the loop body never
                    // runs and the editors keep their designer values.
                    Com.CommandText = "SELECT BEGINN, ENDE, BETREFF, PERSONID, ArbeitsverfahrenID, ERINNERUNG, ERINNERUNGZEIT, GESCHAEFTSPARTNERID, ANSPRECHPARTNERID FROM TERMINE WHERE ID = @ID";
                    Com.Prepare();
                    // The parameter is added after Prepare. Its name must match @ID in the text
                    // above.
                    Com.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
                    // The reader stays open until the loop ends. The editor assignments inside the
                    // loop run while it is open.
                    r = Com.ExecuteReader();
                    while (r.Read()) {
                        // The same timestamp feeds both editors. The date editor shows only the
                        // date part and the time editor only the time part.
                        this.teBeginn.Time = (System.DateTime)r.GetDateTime(0);
                        this.deBeginn.DateTime = (System.DateTime)r.GetDateTime(0);
                        this.teEnde.Time = (System.DateTime)r.GetDateTime(1);
                        this.deEnde.DateTime = (System.DateTime)r.GetDateTime(1);
                        this.txtBetreff.Text = r.GetString(2);
                        if (r.IsDBNull(3))
                        {
                            this.cboPerson.EditValue = null;
                        }
                        else {
                            // The value is read as Int32 so that it has the same type as the int
                            // ID column of dtPersonen that the lookup matches against.
                            this.cboPerson.EditValue = r.GetInt32(3);
                        }
                        if (r.IsDBNull(4))
                        {
                            this.cboArbeitsverfahren.EditValue = null;
                        }
                        else {
                            this.cboArbeitsverfahren.EditValue = r.GetInt32(4);
                        }
                        // A null reminder flag is treated the same as off.
                        if (r.IsDBNull(5))
                        {
                            this.cbErinnerung.Checked = false;
                        }
                        else {
                            // The reminder flag is stored as a small integer. Only the value 1
                            // counts as on.
                            this.cbErinnerung.Checked = r.GetInt16(5) == 1;
                        }
                        // With no stored reminder time, the date falls back to today. The time
                        // check below falls back to the current clock time, so both editors still
                        // hold a usable value.
                        if (r.IsDBNull(6))
                        {
                            this.deErinnerungDatum.DateTime = (System.DateTime)DateUtils.DateOf(DateUtils.Today());
                        }
                        else {
                            this.deErinnerungDatum.DateTime = (System.DateTime)DateUtils.DateOf((TDateTime)r.GetDateTime(6));
                        }
                        if (r.IsDBNull(6))
                        {
                            this.teErinnerungZeit.Time = (System.DateTime)DateUtils.TimeOf(SysUtils.Now());
                        }
                        else {
                            this.teErinnerungZeit.Time = (System.DateTime)DateUtils.TimeOf((TDateTime)r.GetDateTime(6));
                        }
                        // This tries to recognise a preset from the gap between start and reminder
                        // time. It runs only when both timestamps exist. A reminder after the
                        // start always maps to the fixed-time entry (index 6).
                        if (!(r.IsDBNull(0)) && !(r.IsDBNull(6))) {
                            if (r.GetDateTime(0) >= r.GetDateTime(6)) {
                                // Seconds from reminder to start. For example, start 10:00:00 and
                                // reminder 09:50:00 give 600.
                                long nSec = DateUtils.SecondsBetween((TDateTime)r.GetDateTime(0), (TDateTime)r.GetDateTime(6));
                                // Some presets match one second short of the whole interval and
                                // others match it exactly. For example, 299 s selects index 0, but
                                // 300 s falls through to index 6. Any other gap selects index 6,
                                // "Zu einer bestimmten Zeit".
                                if ((nSec + 1) == 300) {
                                    // Setting SelectedIndex raises SelectedIndexChanged. That
                                    // handler recomputes the reminder editors from the start
                                    // fields already loaded above.
                                    this.cboErinnerungTyp.SelectedIndex = 0;
                                }
                                else if ((nSec) == 600) {
                                    this.cboErinnerungTyp.SelectedIndex = 1;
                                }
                                else if ((nSec + 1) == 900) {
                                    // For example, 899 seconds gives 899 + 1 = 900 and selects
                                    // index 2.
                                    this.cboErinnerungTyp.SelectedIndex = 2;
                                }
                                else if ((nSec) == 1800) {
                                    this.cboErinnerungTyp.SelectedIndex = 3;
                                }
                                else if ((nSec + 1) == 3600) {
                                    this.cboErinnerungTyp.SelectedIndex = 4;
                                }
                                else if ((nSec) == 86400) {
                                    // 86400 seconds is exactly one day, which is the offset the
                                    // one-day preset produces with IncDay.
                                    this.cboErinnerungTyp.SelectedIndex = 5;
                                }
                                else {
                                    this.cboErinnerungTyp.SelectedIndex = 6;
                                }
                            }
                            else {
                                // The reminder lies after the start, which no relative preset can
                                // produce, so it is shown as a fixed time.
                                this.cboErinnerungTyp.SelectedIndex = 6;
                            }
                        }
                        // GetValue returns DBNull for an empty column, not null. The lookups
                        // receive it as it is.
                        this.cboGeschaeftspartner.EditValue = r.GetValue(7);
                        this.cboAnsprechpartner.EditValue = r.GetValue(8);
                    }
                    // Closes the reader after the single row has been read, before the finally
                    // block frees both objects.
                    r.Close();
                }
                finally {
                    // Frees the reader and the command even if the query or an editor assignment
                    // threw an exception.
                    TObjectHelper.Free(r);
                    TObjectHelper.Free(Com);
                    // Runs in finally, so the reminder controls' enabled state matches the loaded
                    // values even if reading fails.
                    this.SetActiveControls();
                }
            }
        }

        /// <summary>
        /// Setting DialogResult on the modal form closes it without writing anything.
        /// </summary>
        private void btnAbbrechen_Click(object sender, System.EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSpeichern_Click(object sender, System.EventArgs e) {
            // Save runs only after validation passes. DialogResult is set only if Save returns
            // without throwing, so a failed save leaves the dialog open.
            if (this.CheckEingaben()) {
                this.Save();
                // Reached only when Save returned normally. Closing with OK leaves iID holding the
                // saved row's ID for the caller.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnStammdatenPersonen_Click(object sender, System.EventArgs e) {
            // Opens the person master-data dialog modally, with this form as owner, and hands it
            // the same connection.
            UnitFormPersonenSelect.TFormPersonenSelect F = new UnitFormPersonenSelect.TFormPersonenSelect();
            try {
                F.fbCon = this.fbcon;
                F.ShowDialog(this);
                // Reloads after the master-data dialog closes, so new or renamed entries appear.
                // RefreshPersonen keeps the current selection.
                this.RefreshPersonen();
            }
            finally {
                // Freed in finally, so the selection form is released even if the refresh throws
                // an exception.
                TObjectHelper.Free(F);
            }
        }

        private void btnStammdatenArbeitsverfahren_Click(object sender, System.EventArgs e) {
            // Works like the person button: a modal master-data dialog on the shared connection,
            // followed by a reload that keeps the current selection.
            UnitFormArbeitsverfahrenSelect.TFormArbeitsverfahrenSelect F = new UnitFormArbeitsverfahrenSelect.TFormArbeitsverfahrenSelect();
            try {
                F.fbCon = this.fbcon;
                F.ShowDialog(this);
                this.RefreshArbeitsverfahren();
            }
            finally {
                TObjectHelper.Free(F);
            }
        }

        /// <summary>
        /// Reminder preset and time editors follow the checkbox.
        /// </summary>
        private void cbErinnerung_CheckedChanged(object sender, System.EventArgs e) {
            // Runs both when the user toggles the reminder and when Load sets Checked from the
            // stored flag.
            this.SetActiveControls();
        }

        /// <summary>
        /// Recomputes the reminder date and time from the chosen preset and the current start.
        /// Index 6 leaves the manually entered reminder untouched.
        /// </summary>
        private void cboErinnerungTyp_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Stays at its default value for index 6 or when nothing is selected. The check before
            // the write-back keeps that value out of the editors.
            TDateTime d = new TDateTime();
            // Skips the calculation while the start date has no usable value (year 0), because the
            // start time cannot be built yet.
            if (DateUtils.YearOf(this.deBeginn.DateTime) != 0)
            {
                // Enables the manual date and time editors only for index 6, before any values are
                // overwritten.
                this.SetActiveControls();
                // Start date comes from deBeginn and start time from teBeginn. For example, 2.7.
                // plus 14:30 gives 2.7. 14:30:00.
                TDateTime BeginnUhrzeit = DateUtils.EncodeDateTime(DateUtils.YearOf(this.deBeginn.DateTime), DateUtils.MonthOf(this.deBeginn.DateTime), DateUtils.DayOf(this.deBeginn.DateTime), DateUtils.HourOf(this.teBeginn.Time), DateUtils.MinuteOf(this.teBeginn.Time), DateUtils.SecondOf(this.teBeginn.Time), DateUtils.MilliSecondOf(this.teBeginn.Time));
                // There is no default branch, so an index of 6 or -1 leaves d untouched.
                switch (this.cboErinnerungTyp.SelectedIndex) {
                    case 0: {
                        // For example, start 14:30 minus 5 minutes gives a reminder at 14:25.
                        d = DateUtils.IncMinute(BeginnUhrzeit, -5);
                        break;
                    }
                    case 1: {
                        d = DateUtils.IncMinute(BeginnUhrzeit, -10);
                        break;
                    }
                    case 2: {
                        d = DateUtils.IncMinute(BeginnUhrzeit, -15);
                        break;
                    }
                    case 3: {
                        d = DateUtils.IncMinute(BeginnUhrzeit, -30);
                        break;
                    }
                    case 4: {
                        // For example, a start at 14:30 gives a reminder at 13:30 on the same
                        // date.
                        d = DateUtils.IncHour(BeginnUhrzeit, -1);
                        break;
                    }
                    case 5: {
                        // Crosses midnight correctly, because the whole date-time is shifted. For
                        // example, 3.7. 08:00 becomes 2.7. 08:00.
                        d = DateUtils.IncDay(BeginnUhrzeit, -1);
                        break;
                    }
                }
                // d stays default-initialised for index 6 (or no selection), so it is written back
                // only for a real preset.
                if (this.cboErinnerungTyp.SelectedIndex != 6) {
                    this.deErinnerungDatum.DateTime = (System.DateTime)DateUtils.DateOf(d);
                    this.teErinnerungZeit.Time = (System.DateTime)DateUtils.TimeOf(d);
                }
            }
        }

        /// <summary>
        /// Changing the start date or time moves a preset reminder along with it.
        /// </summary>
        private void deBeginn_EditValueChanged(object sender, System.EventArgs e) {
            // Passes the combo as sender and null as the arguments. The handler reads neither of
            // them.
            this.cboErinnerungTyp_SelectedIndexChanged(this.cboErinnerungTyp, null);
        }

        private void teBeginn_EditValueChanged(object sender, System.EventArgs e) {
            this.cboErinnerungTyp_SelectedIndexChanged(this.cboErinnerungTyp, null);
        }

        private void btnStammdatenGeschaeftspartner_Click(object sender, System.EventArgs e) {
            // Unlike the other two master-data buttons, this one calls ShowDialog without passing
            // an owner form.
            UnitFormGeschaeftspartnerSelect.TFormGeschaeftspartnerSelect F = new UnitFormGeschaeftspartnerSelect.TFormGeschaeftspartnerSelect();
            try {
                F.fbCon = this.fbcon;
                F.ShowDialog();
                this.RefreshGeschaeftspartner();
            }
            finally {
                TObjectHelper.Free(F);
            }
        }

        /// <summary>
        /// Contacts depend on the selected business partner, so they are reloaded whenever it
        /// changes.
        /// </summary>
        private void cboGeschaeftspartner_EditValueChanged(object sender, System.EventArgs e) {
            // Runs on every value change, including the changes made by the Load handler, so the
            // contacts of a stored partner are in place before the stored contact is assigned to
            // cboAnsprechpartner.
            this.RefreshAnsprechpartner();
        }

        /// <summary>
        /// Disposes Components when it is set, then lets the base form dispose the controls.
        /// </summary>
        protected override void Dispose(bool Disposing) {
            if (Disposing) {
                if (!(this.Components == null)) {
                    this.Components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Returns false at the first failed check, after telling the user and focusing the field
        /// in question. Returns true only if every check passes.
        /// </summary>
        protected bool CheckEingaben() {
            // The local variable shares the method's name. It starts as false, so each early
            // return reports failure.
            bool CheckEingaben = false;
            try {

                // A cleared date editor holds null as its EditValue. This check runs before
                // CombineDateTime uses the dates below.
                if (this.deBeginn.EditValue == null) {
                    MessageBox.Show(this, "Bitte geben Sie das Beginndatum ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    if (this.deBeginn.CanFocus) {
                        this.deBeginn.Focus();
                    };
                    return CheckEingaben;
                }

                if (this.deEnde.EditValue == null) {
                    MessageBox.Show(this, "Bitte geben Sie das Enddatum ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    if (this.deEnde.CanFocus) {
                        this.deEnde.Focus();
                    };
                    return CheckEingaben;
                }

                // Compares full date-times, so an end earlier on the same day is rejected. An end
                // equal to the start is allowed.
                if (UnitCommon.Units.UnitCommon.CombineDateTime(this.deEnde.DateTime, this.teEnde.Time) < UnitCommon.Units.UnitCommon.CombineDateTime(this.deBeginn.DateTime, this.teBeginn.Time))
                {
                    MessageBox.Show(this, "Das Startdatum darf nicht größer als das Enddatum sein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    if (this.deBeginn.CanFocus) {
                        this.deBeginn.Focus();
                    };
                    return CheckEingaben;
                }

                // Reached only when all three checks pass. Without this assignment every call
                // would return false.
                CheckEingaben = true;
            }
            finally {
            }
            return CheckEingaben;
        }

        // Speichern

        protected void Save() {
            FbCommand Com = new FbCommand();
            // Saved so the catch block can restore iID. For a new appointment whose INSERT fails,
            // iID returns to 0, and the next attempt draws a fresh ID and inserts again.
            int iAlteID = this.iID;
            try {
                Com.Connection = this.fbcon;
                // A new ID is drawn from the ID_TERMINE generator before the INSERT. iID is set
                // immediately, so the folder rows below can be linked to it.
                if (this.iID == 0) {
                    // GEN_ID increments the generator and returns the new value. RDB$DATABASE is
                    // Firebird's single-row system table, so the query yields exactly one value.
                    Com.CommandText = "SELECT GEN_ID(ID_TERMINE, 1) FROM RDB$DATABASE";
                    this.iID = UnitCommon.Units.UnitCommon.ConvertInt(Com.ExecuteScalar());
                    Com.CommandText = "INSERT INTO TERMINE (ID, BEGINN, ENDE, BETREFF, PERSONID, ArbeitsverfahrenID, ERINNERUNG, ERINNERUNGZEIT, GeschaeftspartnerID, AnsprechpartnerID) VALUES (@ID, @BEGINN, @ENDE, @BETREFF, @PERSONID, @ArbeitsverfahrenID, @ERINNERUNG, @ERINNERUNGZEIT, @GeschaeftspartnerID, @AnsprechpartnerID)";
                    Com.Prepare();
                }
                else {
                    // ID is set to its own value. The WHERE clause on the same @ID selects the row
                    // that iID identifies.
                    Com.CommandText = "UPDATE TERMINE SET ID = @ID, BEGINN = @BEGINN, ENDE = @ENDE, BETREFF = @BETREFF, PERSONID = @PERSONID,ArbeitsverfahrenID = @ArbeitsverfahrenID, ERINNERUNG = @ERINNERUNG, ERINNERUNGZEIT = @ERINNERUNGZEIT, GESCHAEFTSPARTNERID = @GESCHAEFTSPARTNERID, ANSPRECHPARTNERID = @ANSPRECHPARTNERID WHERE ID = @ID";
                    Com.Prepare();
                }
                // Parameters are added after Prepare, in any order; they bind by name. The UPDATE
                // text uses upper-case partner names, and the INSERT uses mixed-case ones.
                Com.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
                Com.Parameters.Add("@BETREFF", FbDbType.VarChar).Value = this.txtBetreff.Text;
                Com.Parameters.Add("@BEGINN", FbDbType.TimeStamp).Value = DateUtils.EncodeDateTime(DateUtils.YearOf(this.deBeginn.DateTime), DateUtils.MonthOf(this.deBeginn.DateTime), DateUtils.DayOf(this.deBeginn.DateTime), DateUtils.HourOf(this.teBeginn.Time), DateUtils.MinuteOf(this.teBeginn.Time), DateUtils.SecondOf(this.teBeginn.Time), DateUtils.MilliSecondOf(this.teBeginn.Time));
                Com.Parameters.Add("@ENDE", FbDbType.TimeStamp).Value = DateUtils.EncodeDateTime(DateUtils.YearOf(this.deEnde.DateTime), DateUtils.MonthOf(this.deEnde.DateTime), DateUtils.DayOf(this.deEnde.DateTime), DateUtils.HourOf(this.teEnde.Time), DateUtils.MinuteOf(this.teEnde.Time), DateUtils.SecondOf(this.teEnde.Time), DateUtils.MilliSecondOf(this.teEnde.Time));
                // An empty lookup yields null here. The column receives no ID for that link.
                Com.Parameters.Add("@PERSONID", FbDbType.Integer).Value = this.cboPerson.EditValue;
                Com.Parameters.Add("@ArbeitsverfahrenID", FbDbType.Integer).Value = this.cboArbeitsverfahren.EditValue;
                if (this.cbErinnerung.Checked)
                {
                    // Stored as 1 or 0, matching the check for 1 when the appointment is loaded.
                    Com.Parameters.Add("@ERINNERUNG", FbDbType.SmallInt).Value = (byte)1;
                }
                else {
                    Com.Parameters.Add("@ERINNERUNG", FbDbType.SmallInt).Value = (byte)0;
                }
                // The reminder time is always written, even when the reminder is off, so the
                // preset can be recognised again on the next load.
                Com.Parameters.Add("@ERINNERUNGZEIT", FbDbType.TimeStamp).Value = DateUtils.EncodeDateTime(DateUtils.YearOf(this.deErinnerungDatum.DateTime), DateUtils.MonthOf(this.deErinnerungDatum.DateTime), DateUtils.DayOf(this.deErinnerungDatum.DateTime), DateUtils.HourOf(this.teErinnerungZeit.Time), DateUtils.MinuteOf(this.teErinnerungZeit.Time), DateUtils.SecondOf(this.teErinnerungZeit.Time), DateUtils.MilliSecondOf(this.teErinnerungZeit.Time));
                // After a stored row has been loaded, these lookups may hold DBNull rather than
                // null. Either one passes no partner or contact ID.
                Com.Parameters.Add("@GESCHAEFTSPARTNERID", FbDbType.Integer).Value = this.cboGeschaeftspartner.EditValue;
                Com.Parameters.Add("@ANSPRECHPARTNERID", FbDbType.Integer).Value = this.cboAnsprechpartner.EditValue;
                // Writes the appointment row before the folder links. If the link update below
                // throws an exception, this row stays written.
                Com.ExecuteNonQuery();
                // From here on, a failure in the link update no longer resets iID, because the
                // appointment row with this ID already exists.
                iAlteID = this.iID;
                // Each folder link gets the appointment ID before the adapter writes it, which
                // covers links added to a new appointment before it had an ID.
                for (int i = 0; i <= (this.dtTermine_Mappen.Rows.Count - 1); i += 1) {
                    // Deleted rows are skipped, because their current values can no longer be read
                    // or written. The DELETE command still removes them.
                    if (!(this.dtTermine_Mappen.Rows[i].RowState == DataRowState.Deleted)) {
                        this.dtTermine_Mappen.Rows[i]["TERMINID"] = iID;
                    }
                }
                // Inserts, updates and deletes the folder links as the rows' states dictate. The
                // unique constraint on MappeID keeps a folder from being linked twice in this
                // table.
                this.daTermine_Mappen.Update(this.dtTermine_Mappen);
            }
            catch {
                this.iID = iAlteID;
                throw;
            }
            finally {
                TObjectHelper.Free(Com);
            }
        }

        /// <summary>
        /// Reloads the active persons and keeps the current selection. It is called on load and
        /// after the person master-data dialog closes.
        /// </summary>
        protected void RefreshPersonen() {
            // Keeps the current selection across the reload. A value whose row is no longer loaded
            // (for example, a person now inactive) will not find a matching row.
            object Personen = this.cboPerson.EditValue;
            // DataSet table lookup ignores case here, so "PERSONEN" resolves to the table named
            // "Personen".
            this.dsTermine.Tables["PERSONEN"].Clear();
            // Fills by table name through the data set, so rows land in the same table that
            // cboPerson is bound to.
            this.daPersonen.Fill(this.dsTermine, "PERSONEN");
            this.cboPerson.EditValue = Personen;
        }

        /// <summary>
        /// Works the same way as RefreshPersonen, but for active work procedures and
        /// cboArbeitsverfahren.
        /// </summary>
        protected void RefreshArbeitsverfahren() {
            object Arbeitsverfahren = this.cboArbeitsverfahren.EditValue;
            this.dsTermine.Tables["Arbeitsverfahren"].Clear();
            this.daArbeitsverfahren.Fill(this.dsTermine, "Arbeitsverfahren");
            this.cboArbeitsverfahren.EditValue = Arbeitsverfahren;
        }

        /// <summary>
        /// The preset list needs the reminder turned on. The date and time editors additionally
        /// need the fixed-time entry (index 6).
        /// </summary>
        protected void SetActiveControls() {
            // Called on load, when the checkbox changes and before a preset recalculation. This
            // keeps the editors' enabled state in step with both the checkbox and the chosen
            // entry.
            this.cboErinnerungTyp.Enabled = this.cbErinnerung.Checked;
            this.deErinnerungDatum.Enabled = this.cbErinnerung.Checked && this.cboErinnerungTyp.SelectedIndex == 6;
            this.teErinnerungZeit.Enabled = this.cbErinnerung.Checked && this.cboErinnerungTyp.SelectedIndex == 6;
        }

        /// <summary>
        /// Fills dtGeschaeftspartner directly, then reassigns the previous value so the selection
        /// stays in place after the reload.
        /// </summary>
        internal void RefreshGeschaeftspartner() {
            object Geschaeftspartner = this.cboGeschaeftspartner.EditValue;
            this.dtGeschaeftspartner.Clear();
            this.daGeschaeftspartner.Fill(this.dtGeschaeftspartner);
            this.cboGeschaeftspartner.EditValue = Geschaeftspartner;
        }

        /// <summary>
        /// Reloads the contacts for the selected partner and keeps the chosen contact when it still
        /// exists.
        /// </summary>
        internal void RefreshAnsprechpartner() {
            // The contact selection is saved before the table is cleared, because clearing removes
            // the row it points to.
            object Ansprechpartner = this.cboAnsprechpartner.EditValue;
            this.dtGeschaeftspartner_AP.Clear();
            // With no partner chosen, the contact list stays empty rather than being queried with
            // a null parameter.
            if (this.cboGeschaeftspartner.EditValue != null)
            {
                // The selected partner ID becomes the query's only parameter. For example, partner
                // 12 loads only the contacts whose GESCHAEFTSPARTNERID is 12.
                this.daGeschaeftspartner_AP.SelectCommand.Parameters["@GESCHAEFTSPARTNERID"].Value = this.cboGeschaeftspartner.EditValue;
                this.daGeschaeftspartner_AP.Fill(this.dtGeschaeftspartner_AP);
            }
            // If the kept contact belongs to a different partner, no row matches it in the
            // reloaded table.
            this.cboAnsprechpartner.EditValue = Ansprechpartner;
        }

        /// <summary>
        /// Loads the folder links for iID. Call it only while iID holds the appointment being
        /// edited.
        /// </summary>
        internal void RefreshTermine_Mappen() {
            // Clearing discards any folder-link edits not yet saved, so this runs only on load and
            // never after the user has edited the grid.
            this.dtTermine_Mappen.Clear();
            // On load, a new appointment passes 0 here.
            this.comTermine_MappenSelect.Parameters["@TERMINID"].Value = this.iID;
            this.daTermine_Mappen.Fill(this.dtTermine_Mappen);
        }

        /// <summary>
        /// Has no selection to keep, because the grid stores folder IDs in dtTermine_Mappen and
        /// dtMappen only supplies their names.
        /// </summary>
        internal void RefreshMappen() {
            this.dtMappen.Clear();
            this.daMappen.Fill(this.dtMappen);
        }
    }
}
