namespace UnitFormArbeitsverfahrenEdit {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraEditors.Repository;
    using System.Globalization;

    [Borland.Delphi.TUnitName("UnitFormArbeitsverfahrenEdit")]
    public class TFormArbeitsverfahrenEdit : UnitFormStandard.TFormStandard {
        private System.ComponentModel.Container Components = null;
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSpeichern;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.Label Label4;
        private DevExpress.XtraEditors.TextEdit txtNummer;
        private DevExpress.XtraEditors.TextEdit txtBezeichnung;
        private DevExpress.XtraEditors.CheckEdit cbAktiv;
        private DevExpress.XtraEditors.CheckEdit cbMobil;
        private System.Windows.Forms.Label Label5;
        private System.Windows.Forms.Panel pnlHintergrund;
        private DevExpress.XtraEditors.SimpleButton btnHintergrund;
        private System.Windows.Forms.ColorDialog cd;
        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpAllgemein;
        private System.Windows.Forms.TabPage tpPersonen;
        private System.Windows.Forms.TabPage tpMaschinen;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtArbeitsverfahren_Personen;
        private System.Data.DataColumn DataColumn1;
        private System.Data.DataColumn DataColumn2;
        private System.Data.DataTable dtArbeitsverfahren_Maschinen;
        private System.Data.DataColumn DataColumn3;
        private System.Data.DataColumn DataColumn4;
        private System.Data.DataTable dtPersonen;
        private System.Data.DataColumn DataColumn5;
        private System.Data.DataColumn DataColumn6;
        private System.Data.DataColumn DataColumn7;
        private System.Data.DataTable dtMaschinen;
        private System.Data.DataColumn DataColumn8;
        private System.Data.DataColumn DataColumn9;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daPersonen;
        private FirebirdSql.Data.FirebirdClient.FbCommand comPersonen;
        private FirebirdSql.Data.FirebirdClient.FbCommand comArbeitsverfahren_PersonenUPDATE;
        private FirebirdSql.Data.FirebirdClient.FbCommand comArbeitsverfahren_PersonenDELETE;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daMaschinen;
        private FirebirdSql.Data.FirebirdClient.FbCommand comMaschinen;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand7;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daArbeitsverfahren_Personen;
        private FirebirdSql.Data.FirebirdClient.FbCommand comArbeitsverfahren_PersonenSELECT;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand8;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand9;
        private FirebirdSql.Data.FirebirdClient.FbCommand comArbeitsverfahren_PersonenINSERT;
        private GridControl gcArbeitsverfahren_Personen;
        private GridView gvArbeitsverfahren_Personen;
        private GridColumn colPersonID;
        private GridColumn colStunden;
        private RepositoryItemLookUpEdit RepositoryItemLookUpEdit1;
        private RepositoryItemTextEdit RepositoryItemTextEdit1;
        private GridControl gcArbeitsverfahren_Maschinen;
        private GridView gvArbeitsverfahren_Maschinen;
        private GridColumn colMaschineID;
        private GridColumn colStunden1;
        private RepositoryItemLookUpEdit RepositoryItemLookUpEdit2;
        private RepositoryItemTextEdit RepositoryItemTextEdit2;
        private System.Data.DataColumn DataColumn10;
        private System.Data.DataColumn DataColumn11;
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daArbeitsverfahren_Maschinen;
        private FirebirdSql.Data.FirebirdClient.FbCommand comArbeitsverfahren_MaschinenSELECT;
        private FirebirdSql.Data.FirebirdClient.FbCommand comArbeitsverfahren_MaschinenINSERT;
        private FirebirdSql.Data.FirebirdClient.FbCommand comArbeitsverfahren_MaschinenUPDATE;
        private FirebirdSql.Data.FirebirdClient.FbCommand comArbeitsverfahren_MaschinenDELETE;
        
        public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
        public int iID;

        public TFormArbeitsverfahrenEdit() {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormArbeitsverfahrenEdit));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtNummer = new DevExpress.XtraEditors.TextEdit();
            this.txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.cbAktiv = new DevExpress.XtraEditors.CheckEdit();
            this.cbMobil = new DevExpress.XtraEditors.CheckEdit();
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.Label5 = new System.Windows.Forms.Label();
            this.pnlHintergrund = new System.Windows.Forms.Panel();
            this.btnHintergrund = new DevExpress.XtraEditors.SimpleButton();
            this.cd = new System.Windows.Forms.ColorDialog();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpAllgemein = new System.Windows.Forms.TabPage();
            this.tpPersonen = new System.Windows.Forms.TabPage();
            this.gcArbeitsverfahren_Personen = new DevExpress.XtraGrid.GridControl();
            this.dtArbeitsverfahren_Personen = new System.Data.DataTable();
            this.DataColumn1 = new System.Data.DataColumn();
            this.DataColumn2 = new System.Data.DataColumn();
            this.DataColumn10 = new System.Data.DataColumn();
            this.gvArbeitsverfahren_Personen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersonID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dtPersonen = new System.Data.DataTable();
            this.DataColumn5 = new System.Data.DataColumn();
            this.DataColumn6 = new System.Data.DataColumn();
            this.DataColumn7 = new System.Data.DataColumn();
            this.colStunden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tpMaschinen = new System.Windows.Forms.TabPage();
            this.gcArbeitsverfahren_Maschinen = new DevExpress.XtraGrid.GridControl();
            this.dtArbeitsverfahren_Maschinen = new System.Data.DataTable();
            this.DataColumn3 = new System.Data.DataColumn();
            this.DataColumn4 = new System.Data.DataColumn();
            this.DataColumn11 = new System.Data.DataColumn();
            this.gvArbeitsverfahren_Maschinen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaschineID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dtMaschinen = new System.Data.DataTable();
            this.DataColumn8 = new System.Data.DataColumn();
            this.DataColumn9 = new System.Data.DataColumn();
            this.colStunden1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ds = new System.Data.DataSet();
            this.daPersonen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comPersonen = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comArbeitsverfahren_PersonenUPDATE = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comArbeitsverfahren_PersonenDELETE = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.daMaschinen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comMaschinen = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.daArbeitsverfahren_Personen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comArbeitsverfahren_PersonenINSERT = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comArbeitsverfahren_PersonenSELECT = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand8 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand9 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.daArbeitsverfahren_Maschinen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comArbeitsverfahren_MaschinenDELETE = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comArbeitsverfahren_MaschinenINSERT = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comArbeitsverfahren_MaschinenSELECT = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comArbeitsverfahren_MaschinenUPDATE = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMobil.Properties)).BeginInit();
            this.tcMain.SuspendLayout();
            this.tpAllgemein.SuspendLayout();
            this.tpPersonen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcArbeitsverfahren_Personen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArbeitsverfahren_Personen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArbeitsverfahren_Personen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPersonen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).BeginInit();
            this.tpMaschinen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcArbeitsverfahren_Maschinen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArbeitsverfahren_Maschinen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArbeitsverfahren_Maschinen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaschinen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 222);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(370, 40);
            this.pnlButtons.TabIndex = 5;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
            this.btnSpeichern.Location = new System.Drawing.Point(170, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
            this.btnAbbrechen.Location = new System.Drawing.Point(274, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(4, 24);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 16);
            this.Label1.TabIndex = 6;
            this.Label1.Text = "Nummer:";
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(4, 48);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(100, 16);
            this.Label2.TabIndex = 7;
            this.Label2.Text = "Bezeichnung:";
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(4, 72);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(100, 16);
            this.Label3.TabIndex = 9;
            this.Label3.Text = "Aktiv:";
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(4, 96);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(100, 16);
            this.Label4.TabIndex = 10;
            this.Label4.Text = "Mobil:";
            // 
            // txtNummer
            // 
            this.txtNummer.Location = new System.Drawing.Point(112, 24);
            this.txtNummer.Name = "txtNummer";
            this.txtNummer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtNummer.Properties.Mask.EditMask = "######";
            this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNummer.TabIndex = 0;
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.Location = new System.Drawing.Point(112, 48);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.txtBezeichnung.Properties.MaxLength = 35;
            this.txtBezeichnung.Size = new System.Drawing.Size(216, 20);
            this.txtBezeichnung.TabIndex = 1;
            // 
            // cbAktiv
            // 
            this.cbAktiv.EditValue = ((Byte)(1));
            this.cbAktiv.Location = new System.Drawing.Point(112, 72);
            this.cbAktiv.Name = "cbAktiv";
            this.cbAktiv.Properties.Caption = "";
            this.cbAktiv.Properties.ValueChecked = ((Byte)(1));
            this.cbAktiv.Properties.ValueUnchecked = ((Byte)(0));
            this.cbAktiv.Size = new System.Drawing.Size(24, 19);
            this.cbAktiv.TabIndex = 3;
            // 
            // cbMobil
            // 
            this.cbMobil.EditValue = ((Byte)(1));
            this.cbMobil.Location = new System.Drawing.Point(112, 96);
            this.cbMobil.Name = "cbMobil";
            this.cbMobil.Properties.Caption = "";
            this.cbMobil.Properties.ValueChecked = ((Byte)(1));
            this.cbMobil.Properties.ValueUnchecked = ((Byte)(0));
            this.cbMobil.Size = new System.Drawing.Size(24, 19);
            this.cbMobil.TabIndex = 4;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(4, 128);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(104, 32);
            this.Label5.TabIndex = 11;
            this.Label5.Text = "Hintergrundfarbe in \"Mein Paul\":";
            // 
            // pnlHintergrund
            // 
            this.pnlHintergrund.BackColor = System.Drawing.Color.White;
            this.pnlHintergrund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHintergrund.Location = new System.Drawing.Point(112, 128);
            this.pnlHintergrund.Name = "pnlHintergrund";
            this.pnlHintergrund.Size = new System.Drawing.Size(88, 32);
            this.pnlHintergrund.TabIndex = 12;
            // 
            // btnHintergrund
            // 
            this.btnHintergrund.Image = ((System.Drawing.Image)(resources.GetObject("btnHintergrund.Image")));
            this.btnHintergrund.Location = new System.Drawing.Point(208, 136);
            this.btnHintergrund.Name = "btnHintergrund";
            this.btnHintergrund.Size = new System.Drawing.Size(24, 23);
            this.btnHintergrund.TabIndex = 13;
            this.btnHintergrund.Text = "SimpleButton1";
            this.btnHintergrund.Click += new System.EventHandler(this.btnHintergrund_Click);
            // 
            // cd
            // 
            this.cd.AnyColor = true;
            this.cd.FullOpen = true;
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpAllgemein);
            this.tcMain.Controls.Add(this.tpPersonen);
            this.tcMain.Controls.Add(this.tpMaschinen);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(370, 222);
            this.tcMain.TabIndex = 14;
            // 
            // tpAllgemein
            // 
            this.tpAllgemein.Controls.Add(this.Label1);
            this.tpAllgemein.Controls.Add(this.Label2);
            this.tpAllgemein.Controls.Add(this.btnHintergrund);
            this.tpAllgemein.Controls.Add(this.pnlHintergrund);
            this.tpAllgemein.Controls.Add(this.txtNummer);
            this.tpAllgemein.Controls.Add(this.cbAktiv);
            this.tpAllgemein.Controls.Add(this.Label5);
            this.tpAllgemein.Controls.Add(this.Label3);
            this.tpAllgemein.Controls.Add(this.Label4);
            this.tpAllgemein.Controls.Add(this.cbMobil);
            this.tpAllgemein.Controls.Add(this.txtBezeichnung);
            this.tpAllgemein.Location = new System.Drawing.Point(4, 22);
            this.tpAllgemein.Name = "tpAllgemein";
            this.tpAllgemein.Size = new System.Drawing.Size(362, 196);
            this.tpAllgemein.TabIndex = 0;
            this.tpAllgemein.Text = "Allgemein";
            // 
            // tpPersonen
            // 
            this.tpPersonen.Controls.Add(this.gcArbeitsverfahren_Personen);
            this.tpPersonen.Location = new System.Drawing.Point(4, 22);
            this.tpPersonen.Name = "tpPersonen";
            this.tpPersonen.Size = new System.Drawing.Size(362, 196);
            this.tpPersonen.TabIndex = 1;
            this.tpPersonen.Text = "Personen";
            // 
            // gcArbeitsverfahren_Personen
            // 
            this.gcArbeitsverfahren_Personen.DataSource = this.dtArbeitsverfahren_Personen;
            this.gcArbeitsverfahren_Personen.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcArbeitsverfahren_Personen.EmbeddedNavigator
            // 
            this.gcArbeitsverfahren_Personen.EmbeddedNavigator.Name = "";
            this.gcArbeitsverfahren_Personen.Location = new System.Drawing.Point(0, 0);
            this.gcArbeitsverfahren_Personen.MainView = this.gvArbeitsverfahren_Personen;
            this.gcArbeitsverfahren_Personen.Name = "gcArbeitsverfahren_Personen";
            this.gcArbeitsverfahren_Personen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                        this.RepositoryItemLookUpEdit1,
                        this.RepositoryItemTextEdit1});
            this.gcArbeitsverfahren_Personen.Size = new System.Drawing.Size(362, 196);
            this.gcArbeitsverfahren_Personen.TabIndex = 0;
            this.gcArbeitsverfahren_Personen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                        this.gvArbeitsverfahren_Personen});
            // 
            // dtArbeitsverfahren_Personen
            // 
            this.dtArbeitsverfahren_Personen.Columns.AddRange(new System.Data.DataColumn[] {
                        this.DataColumn1,
                        this.DataColumn2,
                        this.DataColumn10});
            this.dtArbeitsverfahren_Personen.Constraints.AddRange(new System.Data.Constraint[] {
                        new System.Data.UniqueConstraint("unique_PersonID", new string[] {
                                "PersonID"}, false)});
            this.dtArbeitsverfahren_Personen.TableName = "Arbeitsverfahren_Personen";
            // 
            // DataColumn1
            // 
            this.DataColumn1.AllowDBNull = false;
            this.DataColumn1.ColumnName = "PersonID";
            this.DataColumn1.DataType = typeof(int);
            // 
            // DataColumn2
            // 
            this.DataColumn2.ColumnName = "Stunden";
            this.DataColumn2.DataType = typeof(decimal);
            // 
            // DataColumn10
            // 
            this.DataColumn10.ColumnName = "ArbeitsverfahrenID";
            this.DataColumn10.DataType = typeof(int);
            // 
            // gvArbeitsverfahren_Personen
            // 
            this.gvArbeitsverfahren_Personen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                        this.colPersonID,
                        this.colStunden});
            this.gvArbeitsverfahren_Personen.GridControl = this.gcArbeitsverfahren_Personen;
            this.gvArbeitsverfahren_Personen.Name = "gvArbeitsverfahren_Personen";
            this.gvArbeitsverfahren_Personen.OptionsView.ShowGroupPanel = false;
            // 
            // colPersonID
            // 
            this.colPersonID.Caption = "Person";
            this.colPersonID.ColumnEdit = this.RepositoryItemLookUpEdit1;
            this.colPersonID.FieldName = "PersonID";
            this.colPersonID.Name = "colPersonID";
            this.colPersonID.Visible = true;
            this.colPersonID.VisibleIndex = 0;
            this.colPersonID.Width = 213;
            // 
            // RepositoryItemLookUpEdit1
            // 
            this.RepositoryItemLookUpEdit1.AutoHeight = false;
            this.RepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "Name", 34, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Vorname", "Vorname", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.RepositoryItemLookUpEdit1.DataSource = this.dtPersonen;
            this.RepositoryItemLookUpEdit1.DisplayMember = "NAME";
            this.RepositoryItemLookUpEdit1.Name = "RepositoryItemLookUpEdit1";
            this.RepositoryItemLookUpEdit1.ValueMember = "ID";
            // 
            // dtPersonen
            // 
            this.dtPersonen.Columns.AddRange(new System.Data.DataColumn[] {
                        this.DataColumn5,
                        this.DataColumn6,
                        this.DataColumn7});
            this.dtPersonen.TableName = "Personen";
            // 
            // DataColumn5
            // 
            this.DataColumn5.ColumnName = "ID";
            this.DataColumn5.DataType = typeof(int);
            // 
            // DataColumn6
            // 
            this.DataColumn6.ColumnName = "Vorname";
            // 
            // DataColumn7
            // 
            this.DataColumn7.ColumnName = "NAME";
            // 
            // colStunden
            // 
            this.colStunden.Caption = "Stunden/ha";
            this.colStunden.ColumnEdit = this.RepositoryItemTextEdit1;
            this.colStunden.FieldName = "Stunden";
            this.colStunden.Name = "colStunden";
            this.colStunden.Visible = true;
            this.colStunden.VisibleIndex = 1;
            this.colStunden.Width = 128;
            // 
            // RepositoryItemTextEdit1
            // 
            this.RepositoryItemTextEdit1.AutoHeight = false;
            this.RepositoryItemTextEdit1.Mask.EditMask = "####0.00";
            this.RepositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.RepositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
            // 
            // tpMaschinen
            // 
            this.tpMaschinen.Controls.Add(this.gcArbeitsverfahren_Maschinen);
            this.tpMaschinen.Location = new System.Drawing.Point(4, 22);
            this.tpMaschinen.Name = "tpMaschinen";
            this.tpMaschinen.Size = new System.Drawing.Size(362, 196);
            this.tpMaschinen.TabIndex = 2;
            this.tpMaschinen.Text = "Maschinen";
            // 
            // gcArbeitsverfahren_Maschinen
            // 
            this.gcArbeitsverfahren_Maschinen.DataSource = this.dtArbeitsverfahren_Maschinen;
            this.gcArbeitsverfahren_Maschinen.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcArbeitsverfahren_Maschinen.EmbeddedNavigator
            // 
            this.gcArbeitsverfahren_Maschinen.EmbeddedNavigator.Name = "";
            this.gcArbeitsverfahren_Maschinen.Location = new System.Drawing.Point(0, 0);
            this.gcArbeitsverfahren_Maschinen.MainView = this.gvArbeitsverfahren_Maschinen;
            this.gcArbeitsverfahren_Maschinen.Name = "gcArbeitsverfahren_Maschinen";
            this.gcArbeitsverfahren_Maschinen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                        this.RepositoryItemLookUpEdit2,
                        this.RepositoryItemTextEdit2});
            this.gcArbeitsverfahren_Maschinen.Size = new System.Drawing.Size(362, 196);
            this.gcArbeitsverfahren_Maschinen.TabIndex = 0;
            this.gcArbeitsverfahren_Maschinen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                        this.gvArbeitsverfahren_Maschinen});
            // 
            // dtArbeitsverfahren_Maschinen
            // 
            this.dtArbeitsverfahren_Maschinen.Columns.AddRange(new System.Data.DataColumn[] {
                        this.DataColumn3,
                        this.DataColumn4,
                        this.DataColumn11});
            this.dtArbeitsverfahren_Maschinen.Constraints.AddRange(new System.Data.Constraint[] {
                        new System.Data.UniqueConstraint("Einschränkung1", new string[] {
                                "MaschineID"}, false)});
            this.dtArbeitsverfahren_Maschinen.TableName = "Arbeitsverfahren_Maschinen";
            // 
            // DataColumn3
            // 
            this.DataColumn3.ColumnName = "MaschineID";
            this.DataColumn3.DataType = typeof(int);
            // 
            // DataColumn4
            // 
            this.DataColumn4.ColumnName = "Stunden";
            this.DataColumn4.DataType = typeof(decimal);
            // 
            // DataColumn11
            // 
            this.DataColumn11.ColumnName = "ArbeitsverfahrenID";
            this.DataColumn11.DataType = typeof(int);
            // 
            // gvArbeitsverfahren_Maschinen
            // 
            this.gvArbeitsverfahren_Maschinen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                        this.colMaschineID,
                        this.colStunden1});
            this.gvArbeitsverfahren_Maschinen.GridControl = this.gcArbeitsverfahren_Maschinen;
            this.gvArbeitsverfahren_Maschinen.Name = "gvArbeitsverfahren_Maschinen";
            this.gvArbeitsverfahren_Maschinen.OptionsView.ShowGroupPanel = false;
            // 
            // colMaschineID
            // 
            this.colMaschineID.Caption = "Maschine";
            this.colMaschineID.ColumnEdit = this.RepositoryItemLookUpEdit2;
            this.colMaschineID.FieldName = "MaschineID";
            this.colMaschineID.Name = "colMaschineID";
            this.colMaschineID.Visible = true;
            this.colMaschineID.VisibleIndex = 0;
            // 
            // RepositoryItemLookUpEdit2
            // 
            this.RepositoryItemLookUpEdit2.AutoHeight = false;
            this.RepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RepositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.RepositoryItemLookUpEdit2.DataSource = this.dtMaschinen;
            this.RepositoryItemLookUpEdit2.DisplayMember = "Bezeichnung";
            this.RepositoryItemLookUpEdit2.Name = "RepositoryItemLookUpEdit2";
            this.RepositoryItemLookUpEdit2.ValueMember = "ID";
            // 
            // dtMaschinen
            // 
            this.dtMaschinen.Columns.AddRange(new System.Data.DataColumn[] {
                        this.DataColumn8,
                        this.DataColumn9});
            this.dtMaschinen.TableName = "Maschinen";
            // 
            // DataColumn8
            // 
            this.DataColumn8.ColumnName = "ID";
            this.DataColumn8.DataType = typeof(int);
            // 
            // DataColumn9
            // 
            this.DataColumn9.ColumnName = "Bezeichnung";
            // 
            // colStunden1
            // 
            this.colStunden1.Caption = "Stunden/ha";
            this.colStunden1.ColumnEdit = this.RepositoryItemTextEdit2;
            this.colStunden1.FieldName = "Stunden";
            this.colStunden1.Name = "colStunden1";
            this.colStunden1.Visible = true;
            this.colStunden1.VisibleIndex = 1;
            // 
            // RepositoryItemTextEdit2
            // 
            this.RepositoryItemTextEdit2.AutoHeight = false;
            this.RepositoryItemTextEdit2.Mask.EditMask = "###0.00";
            this.RepositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.RepositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.RepositoryItemTextEdit2.Name = "RepositoryItemTextEdit2";
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
                        this.dtArbeitsverfahren_Personen,
                        this.dtArbeitsverfahren_Maschinen,
                        this.dtPersonen,
                        this.dtMaschinen});
            // 
            // daPersonen
            // 
            this.daPersonen.SelectCommand = this.comPersonen;
            // 
            // comPersonen
            // 
            this.comPersonen.CommandText = "SELECT ID, VORNAME, NAME FROM PERSONEN";
            // 
            // comArbeitsverfahren_PersonenUPDATE
            // 
            this.comArbeitsverfahren_PersonenUPDATE.CommandText = "UPDATE ARBEITSVERFAHREN_PERSONEN SET PERSONID = @PERSONID, STUNDEN = @STUNDEN WHERE" +
                " ARBEITSVERFAHRENID = @ARBEITSVERFAHRENID AND PERSONID = @PERSONID_OLD";
            this.comArbeitsverfahren_PersonenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ARBEITSVERFAHRENID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ArbeitsverfahrenID", System.Data.DataRowVersion.Current, null));
            this.comArbeitsverfahren_PersonenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PERSONID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PERSONID", System.Data.DataRowVersion.Current, null));
            this.comArbeitsverfahren_PersonenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PERSONID_OLD", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PERSONID", System.Data.DataRowVersion.Original, null));
            this.comArbeitsverfahren_PersonenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@STUNDEN", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "STUNDEN", System.Data.DataRowVersion.Current, null));
            // 
            // comArbeitsverfahren_PersonenDELETE
            // 
            this.comArbeitsverfahren_PersonenDELETE.CommandText = "DELETE FROM ARBEITSVERFAHREN_PERSONEN WHERE ARBEITSVERFAHRENID = @ARBEITSVERFAHRENI" +
                "D AND PERSONID = @PERSONID";
            this.comArbeitsverfahren_PersonenDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ARBEITSVERFAHRENID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ArbeitsverfahrenID", System.Data.DataRowVersion.Current, null));
            this.comArbeitsverfahren_PersonenDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PERSONID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PERSONID", System.Data.DataRowVersion.Current, null));
            // 
            // daMaschinen
            // 
            this.daMaschinen.SelectCommand = this.comMaschinen;
            // 
            // comMaschinen
            // 
            this.comMaschinen.CommandText = "SELECT ID, BEZEICHNUNG FROM MASCHINEN";
            // 
            // daArbeitsverfahren_Personen
            // 
            this.daArbeitsverfahren_Personen.DeleteCommand = this.comArbeitsverfahren_PersonenDELETE;
            this.daArbeitsverfahren_Personen.InsertCommand = this.comArbeitsverfahren_PersonenINSERT;
            this.daArbeitsverfahren_Personen.SelectCommand = this.comArbeitsverfahren_PersonenSELECT;
            this.daArbeitsverfahren_Personen.UpdateCommand = this.comArbeitsverfahren_PersonenUPDATE;
            // 
            // comArbeitsverfahren_PersonenINSERT
            // 
            this.comArbeitsverfahren_PersonenINSERT.CommandText = "INSERT INTO ARBEITSVERFAHREN_PERSONEN(ARBEITSVERFAHRENID, PERSONID, STUNDEN) VALU" +
                "ES (@ARBEITSVERFAHRENID, @PERSONID, @STUNDEN) ";
            this.comArbeitsverfahren_PersonenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PERSONID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PERSONID", System.Data.DataRowVersion.Current, null));
            this.comArbeitsverfahren_PersonenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@STUNDEN", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "STUNDEN", System.Data.DataRowVersion.Current, null));
            this.comArbeitsverfahren_PersonenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ARBEITSVERFAHRENID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ArbeitsverfahrenID", System.Data.DataRowVersion.Current, null));
            // 
            // comArbeitsverfahren_PersonenSELECT
            // 
            this.comArbeitsverfahren_PersonenSELECT.CommandText = "SELECT PERSONID, STUNDEN, ARBEITSVERFAHRENID FROM ARBEITSVERFAHREN_PERSONEN WHERE" +
                " ARBEITSVERFAHRENID = @ARBEITSVERFAHRENID";
            this.comArbeitsverfahren_PersonenSELECT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ARBEITSVERFAHRENID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
            // 
            // daArbeitsverfahren_Maschinen
            // 
            this.daArbeitsverfahren_Maschinen.DeleteCommand = this.comArbeitsverfahren_MaschinenDELETE;
            this.daArbeitsverfahren_Maschinen.InsertCommand = this.comArbeitsverfahren_MaschinenINSERT;
            this.daArbeitsverfahren_Maschinen.SelectCommand = this.comArbeitsverfahren_MaschinenSELECT;
            this.daArbeitsverfahren_Maschinen.UpdateCommand = this.comArbeitsverfahren_MaschinenUPDATE;
            // 
            // comArbeitsverfahren_MaschinenDELETE
            // 
            this.comArbeitsverfahren_MaschinenDELETE.CommandText = "DELETE FROM ARBEITSVERFAHREN_MASCHINEN WHERE ARBEITSVERFAHRENID = @ARBEITSVERFAHRE" +
                "NID AND MASCHINEID = @MASCHINEID";
            this.comArbeitsverfahren_MaschinenDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ARBEITSVERFAHRENID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ARBEITSVERFAHRENID", System.Data.DataRowVersion.Current, null));
            this.comArbeitsverfahren_MaschinenDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MASCHINEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MASCHINEID", System.Data.DataRowVersion.Current, null));
            // 
            // comArbeitsverfahren_MaschinenINSERT
            // 
            this.comArbeitsverfahren_MaschinenINSERT.CommandText = "INSERT INTO ARBEITSVERFAHREN_MASCHINEN (ARBEITSVERFAHRENID, MASCHINEID, STUNDEN) V" +
                "ALUES (@ARBEITSVERFAHRENID, @MASCHINEID, @STUNDEN) ";
            this.comArbeitsverfahren_MaschinenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ARBEITSVERFAHRENID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ARBEITSVERFAHRENID", System.Data.DataRowVersion.Current, null));
            this.comArbeitsverfahren_MaschinenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MASCHINEID", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MASCHINEID", System.Data.DataRowVersion.Current, null));
            this.comArbeitsverfahren_MaschinenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@STUNDEN", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "STUNDEN", System.Data.DataRowVersion.Current, null));
            // 
            // comArbeitsverfahren_MaschinenSELECT
            // 
            this.comArbeitsverfahren_MaschinenSELECT.CommandText = "SELECT ARBEITSVERFAHRENID, MASCHINEID, STUNDEN FROM ARBEITSVERFAHREN_MASCHINEN WH" +
                "ERE ARBEITSVERFAHRENID = @ARBEITSVERFAHRENID";
            this.comArbeitsverfahren_MaschinenSELECT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ARBEITSVERFAHRENID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
            // 
            // comArbeitsverfahren_MaschinenUPDATE
            // 
            this.comArbeitsverfahren_MaschinenUPDATE.CommandText = "UPDATE ARBEITSVERFAHREN_MASCHINEN SET ARBEITSVERFAHRENID = @ARBEITSVERFAHRENID, M" +
                "ASCHINEID = @MASCHINEID, STUNDEN = @STUNDEN WHERE ARBEITSVERFAHRENID = @ARBEITSV" +
                "ERFAHRENID AND MASCHINEID = @MASCHINEID_OLD";
            this.comArbeitsverfahren_MaschinenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ARBEITSVERFAHRENID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ARBEITSVERFAHRENID", System.Data.DataRowVersion.Current, null));
            this.comArbeitsverfahren_MaschinenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MASCHINEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MASCHINEID", System.Data.DataRowVersion.Current, null));
            this.comArbeitsverfahren_MaschinenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MASCHINEID_OLD", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MASCHINEID", System.Data.DataRowVersion.Original, null));
            this.comArbeitsverfahren_MaschinenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@STUNDEN", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "STUNDEN", System.Data.DataRowVersion.Current, null));
            // 
            // TFormArbeitsverfahrenEdit
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(370, 262);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormArbeitsverfahrenEdit";
            this.Text = "Arbeitsverfahren";
            this.Load += new System.EventHandler(this.FormArbeitsverfahrenEdit_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMobil.Properties)).EndInit();
            this.tcMain.ResumeLayout(false);
            this.tpAllgemein.ResumeLayout(false);
            this.tpPersonen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcArbeitsverfahren_Personen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArbeitsverfahren_Personen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArbeitsverfahren_Personen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPersonen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).EndInit();
            this.tpMaschinen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcArbeitsverfahren_Maschinen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArbeitsverfahren_Maschinen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArbeitsverfahren_Maschinen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaschinen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private void btnSpeichern_Click(object sender, System.EventArgs e) {
            if (CheckEingaben()) {
                Save();
                DialogResult = DialogResult.OK;
            }
        }

        private void btnAbbrechen_Click(object sender, System.EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        private void FormArbeitsverfahrenEdit_Load(object sender, System.EventArgs e) {

            comPersonen.Connection = fbCon;
            comMaschinen.Connection = fbCon;

            comArbeitsverfahren_PersonenSELECT.Connection = fbCon;
            comArbeitsverfahren_PersonenINSERT.Connection = fbCon;
            comArbeitsverfahren_PersonenUPDATE.Connection = fbCon;
            comArbeitsverfahren_PersonenDELETE.Connection = fbCon;

            comArbeitsverfahren_MaschinenSELECT.Connection = fbCon;
            comArbeitsverfahren_MaschinenINSERT.Connection = fbCon;
            comArbeitsverfahren_MaschinenUPDATE.Connection = fbCon;
            comArbeitsverfahren_MaschinenDELETE.Connection = fbCon;

            RefreshPersonen();
            RefreshMaschinen();
            ShowData();
        }

        private void btnHintergrund_Click(object sender, System.EventArgs e) {
            cd.Color = pnlHintergrund.BackColor;
            if (cd.ShowDialog(this) == DialogResult.OK) {
                pnlHintergrund.BackColor = cd.Color;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool Disposing) {
            if (Disposing) {
                if (Components != null) {
                    Components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        protected bool CheckEingaben() {

            UnitCommon.Units.UnitCommon.SetNull(ref txtNummer);

            #region  Nummer:
            if (int.Parse(txtNummer.Text) == 0) {
                MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (txtNummer.CanFocus) {
                    txtNummer.Focus();
                }
                return false;
            }

            FirebirdSql.Data.FirebirdClient.FbCommand com;
            com = new FirebirdSql.Data.FirebirdClient.FbCommand();
            com.Connection = fbCon;
            com.CommandText = "SELECT COUNT(*) as CNT FROM Arbeitsverfahren WHERE ID <> @ID AND NR = @NR";
            com.Prepare();
            com.Parameters.Add("@NR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = int.Parse(txtNummer.Text);
            com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
            FirebirdSql.Data.FirebirdClient.FbDataReader rs;
            rs = com.ExecuteReader();

            while (rs.Read()) {
                if (rs.GetInt32(0) > 0) {
                    MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (txtNummer.CanFocus) {
                        txtNummer.Focus();
                    }
                    rs.Close();
                    ((System.IDisposable)(rs)).Dispose();
                    ((System.IDisposable)(com)).Dispose();
                    return false;
                }
            }
            rs.Close();
#if !REMOTING_SDK
            if (rs != null) {
                ((System.IDisposable)(rs)).Dispose();
            }
#endif
#if !REMOTING_SDK
            if (com != null) {
                ((System.IDisposable)(com)).Dispose();
            }
#endif
            #endregion
            #region  Bezeichnung
            if (txtBezeichnung.Text == "") {
                MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (txtBezeichnung.CanFocus) {
                    txtBezeichnung.Focus();
                }
                return false;
            }

            #endregion

            return true;
        }

        protected void Save() {

            FirebirdSql.Data.FirebirdClient.FbCommand com;
            com = new FirebirdSql.Data.FirebirdClient.FbCommand();
            int iAlteID = iID;
            try {
                com.Connection = fbCon;

                if (iID == 0) {

                    com.CommandText = "SELECT GEN_ID(ID_Arbeitsverfahren, 1) AS ID FROM RDB$DATABASE";
                    FirebirdSql.Data.FirebirdClient.FbDataReader rs;
                    rs = com.ExecuteReader();
                    try {
                        if (rs.Read()) {
                            iID = rs.GetInt32(0);
                        }

                        rs.Close();
                    }
                    finally {
#if !REMOTING_SDK
                        if (rs != null) {
                            ((System.IDisposable)(rs)).Dispose();
                        }
#endif
                    }

                    com.CommandText = "INSERT INTO Arbeitsverfahren (ID, NR, BEZEICHNUNG, AKTIV, MOBIL, HINTERGRUNDFARBE)" +
                    "VALUES (@ID, @NR, @BEZEICHNUNG, @AKTIV, @MOBIL, @HINTERGRUNDFARBE)";
                    com.Prepare();
                }
                else {
                    com.CommandText = "UPDATE Arbeitsverfahren " +
                    "SET NR = @NR, BEZEICHNUNG = @BEZEICHNUNG, AKTIV = @AKTIV, MOBIL = @MOBIL, " +
                    "HINTERGRUNDFARBE = @HINTERGRUNDFARBE WHERE ID = @ID";
                    com.Prepare();
                }

                com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
                com.Parameters.Add("@NR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = int.Parse(txtNummer.Text);
                com.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = txtBezeichnung.Text;

                if (cbAktiv.Checked) {
                    com.Parameters.Add("@AKTIV", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = (byte)1;
                }
                else {
                    com.Parameters.Add("@AKTIV", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = (byte)0;
                }

                if (cbMobil.Checked) {
                    com.Parameters.Add("@MOBIL", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = (byte)1;
                }
                else {
                    com.Parameters.Add("@MOBIL", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = (byte)0;
                }
                com.Parameters.Add("@HINTERGRUNDFARBE", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.RGB2Color(pnlHintergrund.BackColor.R, pnlHintergrund.BackColor.G, pnlHintergrund.BackColor.B);


                com.ExecuteNonQuery();
                iAlteID = iID;
                FillID(dtArbeitsverfahren_Personen);

                ((System.Data.Common.DbDataAdapter)daArbeitsverfahren_Personen).Update(dtArbeitsverfahren_Personen);
                FillID(dtArbeitsverfahren_Maschinen);

                ((System.Data.Common.DbDataAdapter)daArbeitsverfahren_Maschinen).Update(dtArbeitsverfahren_Maschinen);
            }
            catch {
                iID = iAlteID;
                throw;
            }
            finally {
#if !REMOTING_SDK
                if (com != null) {
                    ((System.IDisposable)(com)).Dispose();
                }
#endif
            }
        }

        internal void ShowData() {

            FirebirdSql.Data.FirebirdClient.FbDataReader rs = default;
            FirebirdSql.Data.FirebirdClient.FbCommand com;

            byte r = 0;
            byte g = 0;
            byte b = 0;

            if (iID == 0) {
                txtNummer.Text = "0";
                txtBezeichnung.Text = "";
                cbAktiv.Checked = true;
                cbMobil.Checked = true;
            }
            else {
                com = new FirebirdSql.Data.FirebirdClient.FbCommand();

                try {
                    com.Connection = fbCon;
                    com.CommandText = "SELECT NR, BEZEICHNUNG, AKTIV, MOBIL, HINTERGRUNDFARBE " +
                    "FROM Arbeitsverfahren WHERE ID = @ID";
                    com.Prepare();
                    com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;

                    rs = com.ExecuteReader();
                    while (rs.Read()) {
                        txtNummer.Text = rs.GetString(0);
                        txtBezeichnung.Text = rs.GetString(1);

                        if (rs.GetInt32(2) == 1) {
                            cbAktiv.Checked = true;
                        }
                        else {
                            cbAktiv.Checked = false;
                        }

                        if (rs.GetInt32(3) == 1) {
                            cbMobil.Checked = true;
                        }
                        else {
                            cbMobil.Checked = false;
                        }

                        if (rs.IsDBNull(4))
                            pnlHintergrund.BackColor = Color.White;
                        else {
                            UnitCommon.Units.UnitCommon.Color2RGB(rs.GetInt32(4), ref r, ref g, ref b);
                            pnlHintergrund.BackColor = Color.FromArgb((int)r, (int)g, (int)b);
                        }
                    }
                    rs.Close();
                }
                finally {
#if !REMOTING_SDK
                    if (rs != null) {
                        ((System.IDisposable)(rs)).Dispose();
                    }
#endif
#if !REMOTING_SDK
                    if (com != null) {
                        ((System.IDisposable)(com)).Dispose();
                    }
#endif
                }
            }

            RefreshArbeitsverfahren_Personen(iID);
            if (iID != 0) {
                FillID(dtArbeitsverfahren_Personen);
            }

            RefreshArbeitsverfahren_Maschinen(iID);
            if (iID != 0) {
                FillID(dtArbeitsverfahren_Maschinen);
            }
        }
        #region SqlCommand Prozeduren

        internal void RefreshPersonen() {

            dtMaschinen.Clear();

            ((System.Data.Common.DbDataAdapter)daMaschinen).Fill(dtMaschinen);
        }

        internal void RefreshMaschinen() {

            dtPersonen.Clear();

            ((System.Data.Common.DbDataAdapter)daPersonen).Fill(dtPersonen);
        }

        internal void RefreshArbeitsverfahren_Personen(int ID) {

            dtArbeitsverfahren_Personen.Clear();

            daArbeitsverfahren_Personen.SelectCommand.Parameters["@ARBEITSVERFAHRENID"].Value = ID;

            ((System.Data.Common.DbDataAdapter)daArbeitsverfahren_Personen).Fill(dtArbeitsverfahren_Personen);
        }

        internal void FillID(System.Data.DataTable dt) {

            int I;
            int I_T;

            I_T = dt.Rows.Count - 1;

            for (I = 0; I <= I_T; I++) {
                if (dt.Rows[I].RowState != System.Data.DataRowState.Deleted) {
                    dt.Rows[I]["ArbeitsverfahrenID"] = iID;
                }
            }
        }

        internal void RefreshArbeitsverfahren_Maschinen(int ID) {

            dtArbeitsverfahren_Maschinen.Clear();

            daArbeitsverfahren_Maschinen.SelectCommand.Parameters["@ARBEITSVERFAHRENID"].Value = ID;

            ((System.Data.Common.DbDataAdapter)daArbeitsverfahren_Maschinen).Fill(dtArbeitsverfahren_Maschinen);

        }

        #endregion
        
        static TFormArbeitsverfahrenEdit() {
        }
    }
}
