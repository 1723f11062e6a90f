/*
 * Lets a user build a saved list layout for one Firebird table: pick some of the table's columns,
 * put them in order, and give each one display-format and filter settings. On Load,
 * RetrieveFieldList reads the table's columns into dtFields. If F_ID is non-zero, the stored list
 * name and its field rows are also read, and every stored field still present in the table moves
 * from dtFields into dtSelectedFields. The arrow buttons move rows between the two tables, Hoch
 * and Runter swap Pos values, and a double-click edits the focused row through
 * TFormListendesignerFormat. Save writes the LISTEN header row and then rewrites all LISTEN_FELDER
 * rows. F_fbCon, F_Table and F_ID come from the constructor and are read by Load and Save; none of
 * this code opens the connection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Borland.Delphi;
using UnitCommon;
using UnitCommon.Units;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Blending;
using UnitListendesigner;
using UnitFormListendesignerFormat;
using UnitFormStandard;

namespace UnitFormListendesigner
{
    /// <summary>
    /// A dialog form that edits one list definition in memory, using the two DataTables held in ds.
    /// It touches the database only in Load, RetrieveFieldList and Save.
    /// </summary>
    [TUnitName("UnitFormListendesigner")]
    public class TformListendesigner : TFormStandard
    {
        private System.ComponentModel.Container Components = null;
        private Panel pnlButtons;
        private SimpleButton btnSchliessen;
        /// <summary>
        /// Holds dtFields and dtSelectedFields. The DataSet locale is set to de-DE in
        /// InitializeComponent.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Columns that can still be chosen. FieldName is the primary key, so Rows.Find by name is
        /// how Load and btnUnselect detect whether a field is already present.
        /// </summary>
        private DataTable dtFields;
        private DataColumn DataColumn1;
        private DataColumn DataColumn2;
        private GridControl grdFields;
        private GridView gvFields;
        private GridColumn colFieldName;
        private GridColumn colFieldType;
        private SplitterControl SplitterControl1;
        /// <summary>
        /// Chosen columns with their Pos and all format and filter settings. FieldName is the
        /// primary key, so each field can appear here at most once, and btnSelect relies on Find to
        /// skip duplicates.
        /// </summary>
        private DataTable dtSelectedFields;
        private DataColumn DataColumn3;
        private DataColumn DataColumn4;
        private PanelControl PanelControl1;
        private SimpleButton btnSelect;
        private SimpleButton btnUnselect;
        private DataColumn DataColumn5;
        private GridControl grdSelectedFields;
        private GridView gvSelectedFields;
        private GridColumn colFieldName1;
        private GridColumn colFieldType1;
        private GridColumn colPos;
        private PanelControl PanelControl2;
        private LabelControl LabelControl1;
        private TextEdit txtBezeichnung;
        private SimpleButton btnSpeichern;
        private PanelControl PanelControl3;
        private SimpleButton btnHoch;
        private SimpleButton btnRunter;
        private DataColumn DataColumn6;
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
        private SimpleButton btnEinstellungen;
        private DataColumn DataColumn32;
        private DataColumn DataColumn33;
        private DataColumn DataColumn34;
        private DataColumn DataColumn35;
        private DataColumn DataColumn36;
        private DataColumn DataColumn37;
        private DataColumn DataColumn38;
        private DataColumn DataColumn39;
        private DataColumn DataColumn40;
        private DataColumn DataColumn41;
        private DataColumn DataColumn42;
        private DataColumn DataColumn43;
        /// <summary>
        /// Name of the table whose columns are listed. It is matched against rdb$relation_name in
        /// RetrieveFieldList and stored in the TAB column by Save.
        /// </summary>
        internal string F_Table;
        /// <summary>
        /// Id of the LISTEN row being edited. Zero means a new list: Load then reads nothing, and
        /// Save replaces the zero with a generated id, so a later Save updates that row instead of
        /// inserting again.
        /// </summary>
        internal int F_ID;
        /// <summary>
        /// Connection used by every query in the form. It is taken as given from the constructor.
        /// </summary>
        internal FbConnection F_fbCon;

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the controls and the schemas of both DataTables. dtSelectedFields has 28 columns
        /// in a fixed order: FieldName, FieldType, Pos, the 14 format columns ending with
        /// Ueberschrift, then FilterType and 10 filter value columns. Load and btnSelect add rows
        /// as positional object arrays, so that order must not change. Pos is AutoIncrement. Other
        /// methods name some columns in different letter case (for example FILTERSTRINGVALUE, or
        /// IntegerTausenderTrennzeichen in dtFields). DataColumnCollection name lookup is
        /// case-insensitive when no exact-case match exists, so those names still resolve.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TformListendesigner));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.btnSchliessen = new DevExpress.XtraEditors.SimpleButton();
            this.ds = new System.Data.DataSet();
            this.dtFields = new System.Data.DataTable();
            this.DataColumn1 = new System.Data.DataColumn();
            this.DataColumn2 = new System.Data.DataColumn();
            this.DataColumn6 = new System.Data.DataColumn();
            this.DataColumn7 = new System.Data.DataColumn();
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
            this.dtSelectedFields = new System.Data.DataTable();
            this.DataColumn3 = new System.Data.DataColumn();
            this.DataColumn4 = new System.Data.DataColumn();
            this.DataColumn5 = new System.Data.DataColumn();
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
            this.grdFields = new DevExpress.XtraGrid.GridControl();
            this.gvFields = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SplitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnUnselect = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.grdSelectedFields = new DevExpress.XtraGrid.GridControl();
            this.gvSelectedFields = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFieldName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PanelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PanelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnEinstellungen = new DevExpress.XtraEditors.SimpleButton();
            this.btnRunter = new DevExpress.XtraEditors.SimpleButton();
            this.btnHoch = new DevExpress.XtraEditors.SimpleButton();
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
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelectedFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).BeginInit();
            this.PanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectedFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectedFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl2)).BeginInit();
            this.PanelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl3)).BeginInit();
            this.PanelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnSchliessen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 476);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(808, 40);
            this.pnlButtons.TabIndex = 6;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
            this.btnSpeichern.Location = new System.Drawing.Point(614, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
            this.btnSpeichern.TabIndex = 2;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Image = ((System.Drawing.Image)(resources.GetObject("btnSchliessen.Image")));
            this.btnSchliessen.Location = new System.Drawing.Point(712, 3);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(88, 32);
            this.btnSchliessen.TabIndex = 1;
            this.btnSchliessen.Text = "&Abbrechen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
                                                                    this.dtFields,
                                                                    this.dtSelectedFields});
            // 
            // dtFields
            // 
            this.dtFields.Columns.AddRange(new System.Data.DataColumn[] {
                                                                            this.DataColumn1,
                                                                            this.DataColumn2,
                                                                            this.DataColumn6,
                                                                            this.DataColumn7,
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
                                                                            this.DataColumn18});
            this.dtFields.Constraints.AddRange(new System.Data.Constraint[] {
                                                                                new System.Data.UniqueConstraint("Constraint1", new string[] {
                                                                                                                                                 "FieldName"}, true)});
            this.dtFields.PrimaryKey = new System.Data.DataColumn[] {
                                                                        this.DataColumn1};
            this.dtFields.TableName = "Fields";
            this.DataColumn1.AllowDBNull = false;
            this.DataColumn1.ColumnName = "FieldName";
            this.DataColumn2.ColumnName = "FieldType";
            this.DataColumn6.ColumnName = "StringLaenge";
            this.DataColumn6.DataType = typeof(int);
            this.DataColumn7.ColumnName = "DecimalStellen";
            this.DataColumn7.DataType = typeof(int);
            this.DataColumn8.ColumnName = "DecimalFuehrendeNullen";
            this.DataColumn8.DataType = typeof(System.Int16);
            this.DataColumn9.ColumnName = "DecimalNachkommastellen";
            this.DataColumn9.DataType = typeof(int);
            this.DataColumn10.ColumnName = "DecimalTausendertrennzeichen";
            this.DataColumn10.DataType = typeof(System.Int16);
            this.DataColumn11.ColumnName = "IntegerStellen";
            this.DataColumn11.DataType = typeof(int);
            this.DataColumn12.ColumnName = "IntegerFuehrendeNullen";
            this.DataColumn12.DataType = typeof(System.Int16);
            this.DataColumn13.ColumnName = "IntegerTausenderTrennzeichen";
            this.DataColumn13.DataType = typeof(System.Int16);
            this.DataColumn14.ColumnName = "BoolWahr";
            this.DataColumn15.ColumnName = "BoolUnwahr";
            this.DataColumn16.ColumnName = "DatumJahrformat";
            this.DataColumn16.DataType = typeof(System.Int16);
            this.DataColumn17.ColumnName = "DatumMonatFormat";
            this.DataColumn17.DataType = typeof(System.Int16);
            this.DataColumn18.ColumnName = "UhrzeitSekundenAnzeigen";
            this.DataColumn18.DataType = typeof(System.Int16);
            // 
            // dtSelectedFields
            // 
            this.dtSelectedFields.Columns.AddRange(new System.Data.DataColumn[] {
                                                                                    this.DataColumn3,
                                                                                    this.DataColumn4,
                                                                                    this.DataColumn5,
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
                                                                                    this.DataColumn43});
            this.dtSelectedFields.Constraints.AddRange(new System.Data.Constraint[] {
                                                                                        new System.Data.UniqueConstraint("Constraint1", new string[] {
                                                                                                                                                         "FieldName"}, true)});
            this.dtSelectedFields.PrimaryKey = new System.Data.DataColumn[] {
                                                                                this.DataColumn3};
            this.dtSelectedFields.TableName = "SelectedFields";
            this.DataColumn3.AllowDBNull = false;
            this.DataColumn3.ColumnName = "FieldName";
            this.DataColumn4.ColumnName = "FieldType";
            this.DataColumn5.AutoIncrement = true;
            this.DataColumn5.ColumnName = "Pos";
            this.DataColumn5.DataType = typeof(int);
            this.DataColumn19.ColumnName = "StringLaenge";
            this.DataColumn19.DataType = typeof(int);
            this.DataColumn20.ColumnName = "DecimalStellen";
            this.DataColumn20.DataType = typeof(int);
            this.DataColumn21.ColumnName = "DecimalFuehrendeNullen";
            this.DataColumn21.DataType = typeof(System.Int16);
            this.DataColumn22.ColumnName = "DecimalNachkommastellen";
            this.DataColumn22.DataType = typeof(int);
            this.DataColumn23.ColumnName = "DecimalTausendertrennzeichen";
            this.DataColumn23.DataType = typeof(System.Int16);
            this.DataColumn24.ColumnName = "IntegerStellen";
            this.DataColumn24.DataType = typeof(int);
            this.DataColumn25.ColumnName = "IntegerFuehrendeNullen";
            this.DataColumn26.ColumnName = "IntegerTausendertrennzeichen";
            this.DataColumn27.ColumnName = "BoolWahr";
            this.DataColumn28.ColumnName = "BoolUnwahr";
            this.DataColumn29.ColumnName = "DatumJahrformat";
            this.DataColumn29.DataType = typeof(System.Int16);
            this.DataColumn30.ColumnName = "DatumMonatformat";
            this.DataColumn30.DataType = typeof(System.Int16);
            this.DataColumn31.ColumnName = "UhrzeitSekundenAnzeigen";
            this.DataColumn31.DataType = typeof(System.Int16);
            this.DataColumn32.Caption = "Überschrift";
            this.DataColumn32.ColumnName = "Ueberschrift";
            // 
            // grdFields
            // 
            this.grdFields.DataSource = this.dtFields;
            this.grdFields.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // grdFields.EmbeddedNavigator
            // 
            this.grdFields.EmbeddedNavigator.Name = "";
            this.grdFields.Location = new System.Drawing.Point(0, 48);
            this.grdFields.MainView = this.gvFields;
            this.grdFields.Name = "grdFields";
            this.grdFields.Size = new System.Drawing.Size(320, 428);
            this.grdFields.TabIndex = 7;
            this.grdFields.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                                     this.gvFields});
            // 
            // gvFields
            // 
            this.gvFields.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                            this.colFieldName,
                                                                                            this.colFieldType});
            this.gvFields.GridControl = this.grdFields;
            this.gvFields.Name = "gvFields";
            this.gvFields.OptionsBehavior.Editable = false;
            this.gvFields.OptionsView.ShowGroupPanel = false;
            // 
            // colFieldName
            // 
            this.colFieldName.Caption = "Feldname";
            this.colFieldName.FieldName = "FieldName";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 0;
            this.colFieldName.Width = 115;
            // 
            // colFieldType
            // 
            this.colFieldType.Caption = "Typ";
            this.colFieldType.FieldName = "FieldType";
            this.colFieldType.Name = "colFieldType";
            this.colFieldType.Visible = true;
            this.colFieldType.VisibleIndex = 1;
            this.colFieldType.Width = 144;
            // 
            // SplitterControl1
            // 
            this.SplitterControl1.Location = new System.Drawing.Point(320, 48);
            this.SplitterControl1.Name = "SplitterControl1";
            this.SplitterControl1.Size = new System.Drawing.Size(6, 428);
            this.SplitterControl1.TabIndex = 8;
            this.SplitterControl1.TabStop = false;
            // 
            // PanelControl1
            // 
            this.PanelControl1.Controls.Add(this.btnUnselect);
            this.PanelControl1.Controls.Add(this.btnSelect);
            this.PanelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelControl1.Location = new System.Drawing.Point(326, 48);
            this.PanelControl1.Name = "PanelControl1";
            this.PanelControl1.Size = new System.Drawing.Size(90, 428);
            this.PanelControl1.TabIndex = 10;
            this.PanelControl1.Text = "PanelControl1";
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(8, 136);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.TabIndex = 1;
            this.btnUnselect.Text = "<--";
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(8, 112);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "-->";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // grdSelectedFields
            // 
            this.grdSelectedFields.DataSource = this.dtSelectedFields;
            this.grdSelectedFields.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdSelectedFields.EmbeddedNavigator
            // 
            this.grdSelectedFields.EmbeddedNavigator.Name = "";
            this.grdSelectedFields.Location = new System.Drawing.Point(416, 48);
            this.grdSelectedFields.MainView = this.gvSelectedFields;
            this.grdSelectedFields.Name = "grdSelectedFields";
            this.grdSelectedFields.Size = new System.Drawing.Size(296, 428);
            this.grdSelectedFields.TabIndex = 11;
            this.grdSelectedFields.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                                             this.gvSelectedFields});
            this.grdSelectedFields.DoubleClick += new System.EventHandler(this.grdSelectedFields_DoubleClick);
            // 
            // gvSelectedFields
            // 
            this.gvSelectedFields.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                                    this.colFieldName1,
                                                                                                    this.colFieldType1,
                                                                                                    this.colPos});
            this.gvSelectedFields.GridControl = this.grdSelectedFields;
            this.gvSelectedFields.Name = "gvSelectedFields";
            this.gvSelectedFields.OptionsBehavior.Editable = false;
            this.gvSelectedFields.OptionsView.ShowGroupPanel = false;
            // 
            // colFieldName1
            // 
            this.colFieldName1.Caption = "Feldname";
            this.colFieldName1.FieldName = "FieldName";
            this.colFieldName1.Name = "colFieldName1";
            this.colFieldName1.Visible = true;
            this.colFieldName1.VisibleIndex = 0;
            // 
            // colFieldType1
            // 
            this.colFieldType1.Caption = "Typ";
            this.colFieldType1.FieldName = "FieldType";
            this.colFieldType1.Name = "colFieldType1";
            this.colFieldType1.Visible = true;
            this.colFieldType1.VisibleIndex = 1;
            // 
            // colPos
            // 
            this.colPos.Caption = "Pos";
            this.colPos.FieldName = "Pos";
            this.colPos.Name = "colPos";
            this.colPos.Visible = true;
            this.colPos.VisibleIndex = 2;
            // 
            // PanelControl2
            // 
            this.PanelControl2.Controls.Add(this.txtBezeichnung);
            this.PanelControl2.Controls.Add(this.LabelControl1);
            this.PanelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelControl2.Location = new System.Drawing.Point(0, 0);
            this.PanelControl2.Name = "PanelControl2";
            this.PanelControl2.Size = new System.Drawing.Size(808, 48);
            this.PanelControl2.TabIndex = 12;
            this.PanelControl2.Text = "PanelControl2";
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.Location = new System.Drawing.Point(88, 16);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.txtBezeichnung.Properties.MaxLength = 30;
            this.txtBezeichnung.Size = new System.Drawing.Size(264, 20);
            this.txtBezeichnung.TabIndex = 1;
            // 
            // LabelControl1
            // 
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.TabIndex = 0;
            this.LabelControl1.Text = "Bezeichnung:";
            // 
            // PanelControl3
            // 
            this.PanelControl3.Controls.Add(this.btnEinstellungen);
            this.PanelControl3.Controls.Add(this.btnRunter);
            this.PanelControl3.Controls.Add(this.btnHoch);
            this.PanelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelControl3.Location = new System.Drawing.Point(712, 48);
            this.PanelControl3.Name = "PanelControl3";
            this.PanelControl3.Size = new System.Drawing.Size(96, 428);
            this.PanelControl3.TabIndex = 13;
            this.PanelControl3.Text = "PanelControl3";
            // 
            // btnEinstellungen
            // 
            this.btnEinstellungen.Location = new System.Drawing.Point(8, 176);
            this.btnEinstellungen.Name = "btnEinstellungen";
            this.btnEinstellungen.Size = new System.Drawing.Size(80, 23);
            this.btnEinstellungen.TabIndex = 2;
            this.btnEinstellungen.Text = "Einstellungen";
            this.btnEinstellungen.Click += new System.EventHandler(this.btnEinstellungen_Click);
            // 
            // btnRunter
            // 
            this.btnRunter.Location = new System.Drawing.Point(8, 144);
            this.btnRunter.Name = "btnRunter";
            this.btnRunter.Size = new System.Drawing.Size(80, 23);
            this.btnRunter.TabIndex = 1;
            this.btnRunter.Text = "Runter";
            this.btnRunter.Click += new System.EventHandler(this.btnRunter_Click);
            // 
            // btnHoch
            // 
            this.btnHoch.Location = new System.Drawing.Point(8, 112);
            this.btnHoch.Name = "btnHoch";
            this.btnHoch.Size = new System.Drawing.Size(80, 23);
            this.btnHoch.TabIndex = 0;
            this.btnHoch.Text = "Hoch";
            this.btnHoch.Click += new System.EventHandler(this.btnHoch_Click);
            // 
            // DataColumn33
            // 
            this.DataColumn33.ColumnName = "FilterType";
            this.DataColumn33.DataType = typeof(System.Int16);
            // 
            // DataColumn34
            // 
            this.DataColumn34.ColumnName = "FilterStringValue";
            // 
            // DataColumn35
            // 
            this.DataColumn35.ColumnName = "FilterStringVon";
            // 
            // DataColumn36
            // 
            this.DataColumn36.ColumnName = "FilterStringBis";
            // 
            // DataColumn37
            // 
            this.DataColumn37.ColumnName = "FilterNumberValue";
            this.DataColumn37.DataType = typeof(double);
            // 
            // DataColumn38
            // 
            this.DataColumn38.ColumnName = "FilterNumberVon";
            this.DataColumn38.DataType = typeof(double);
            // 
            // DataColumn39
            // 
            this.DataColumn39.ColumnName = "FilterNumberBis";
            this.DataColumn39.DataType = typeof(double);
            // 
            // DataColumn40
            // 
            this.DataColumn40.ColumnName = "FilterBoolValue";
            this.DataColumn40.DataType = typeof(System.Int16);
            // 
            // DataColumn41
            // 
            this.DataColumn41.ColumnName = "FilterDateTimeValue";
            this.DataColumn41.DataType = typeof(System.DateTime);
            // 
            // DataColumn42
            // 
            this.DataColumn42.ColumnName = "FilterDateTimeVon";
            this.DataColumn42.DataType = typeof(System.DateTime);
            // 
            // DataColumn43
            // 
            this.DataColumn43.ColumnName = "FilterDateTimeBis";
            // 
            // TformListendesigner
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(808, 516);
            this.Controls.Add(this.grdSelectedFields);
            this.Controls.Add(this.PanelControl3);
            this.Controls.Add(this.PanelControl1);
            this.Controls.Add(this.SplitterControl1);
            this.Controls.Add(this.grdFields);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.PanelControl2);
            this.Name = "TformListendesigner";
            this.Text = "Listendesigner";
            this.Load += new System.EventHandler(this.TformListendesigner_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSelectedFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).EndInit();
            this.PanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectedFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectedFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl2)).EndInit();
            this.PanelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl3)).EndInit();
            this.PanelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Closes the dialog without writing anything. A caller that shows the form modally
        /// receives OK here as well as after a successful save.
        /// </summary>
        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Fills the available list, then loads an existing definition when F_ID is set. The fields
        /// already in the list are moved out of the available list so that each field shows in only
        /// one grid.
        /// </summary>
        private void TformListendesigner_Load(object sender, System.EventArgs e)
        {
            // This must run before the stored fields are read, because each stored FELDNAME is
            // looked up in dtFields to get its current type and to remove it from the available
            // list.
            RetrieveFieldList(dtFields);
            FbDataReader fb2Drd = null;
            DataRow DataRow;

            // A zero id means a new list, so only the available fields are shown and
            // dtSelectedFields stays as InitializeComponent left it.
            if (F_ID != 0)
            {
                FbCommand Command = new FbCommand();

                try
                {
                    Command.Connection = F_fbCon;
                    Command.CommandText = "SELECT BEZEICHNUNG FROM LISTEN WHERE ID = @ID";
                    Command.Parameters.Add("@ID", FbDbType.Integer).Value = F_ID;

                    // The list name goes straight into the text box, which has a MaxLength of 30.
                    txtBezeichnung.Text = UnitCommon.Units.UnitCommon.ConvertString(Command.ExecuteScalar());

                    // BeginLoadData turns off notifications, index maintenance and constraint
                    // checks until EndLoadData. The stored rows are then added in one batch.
                    dtSelectedFields.Clear();
                    dtSelectedFields.BeginLoadData();

                    // The same command object and its @ID parameter are reused for the field
                    // query, so the id bound above still applies.
                    Command.CommandText = "SELECT FELDNAME, POS, STRINGLAENGE, DECIMALSTELLEN, " +
                        "DECIMALFUEHRENDENULLEN, DECIMALNACHKOMMASTELLEN, DECIMALTAUSENDERTRENNZEICHEN," +
                        "INTEGERSTELLEN, INTEGERFUEHRENDENULLEN,INTEGERTAUSENDERTRENNZEICHEN, BOOLWAHR, BOOLUNWAHR, " +
                        "DATUMJAHRFORMAT, DATUMMONATFORMAT, UHRZEITSEKUNDENANZEIGEN, UEBERSCHRIFT, " +
                        "FILTERTYPE, FILTERSTRINGVALUE,FILTERSTRINGVON, FILTERSTRINGBIS, FILTERNUMBERVALUE, " +
                        "FILTERNUMBERVON, FILTERNUMBERBIS, FILTERBOOLVALUE, FILTERDATETIMEVALUE, " +
                        "FILTERDATETIMEVON, FILTERDATETIMEBIS " +
                        "FROM LISTEN_FELDER WHERE LISTEID = @ID";
                    fb2Drd = Command.ExecuteReader();

                    while (fb2Drd.Read())
                    {
                        // Stored fields whose name no longer exists in the table's columns return
                        // null here and are skipped. Such a field disappears from the list on the
                        // next Save.
                        DataRow = dtFields.Rows.Find(fb2Drd["FELDNAME"]);

                        if (DataRow != null)
                        {
                            // Values are positional and must follow the dtSelectedFields column
                            // order. FieldName and FieldType come from the current table columns,
                            // not from the stored row. Pos and every setting come from
                            // LISTEN_FELDER.
                            dtSelectedFields.Rows.Add(new object[]{
                                                                      DataRow["FieldName"],
                                                                      DataRow["FieldType"],
                                                                      fb2Drd["POS"],
                                                                      fb2Drd["STRINGLAENGE"],
                                                                      fb2Drd["DECIMALSTELLEN"],
                                                                      fb2Drd["DECIMALFUEHRENDENULLEN"],                                                                      
                                                                      fb2Drd["DECIMALNACHKOMMASTELLEN"],
                                                                      fb2Drd["DECIMALTAUSENDERTRENNZEICHEN"],
                                                                      fb2Drd["INTEGERSTELLEN"],
                                                                      fb2Drd["INTEGERFUEHRENDENULLEN"],                                                                      
                                                                      fb2Drd["INTEGERTAUSENDERTRENNZEICHEN"],
                                                                      fb2Drd["BOOLWAHR"],
                                                                      fb2Drd["BOOLUNWAHR"],
                                                                      fb2Drd["DATUMJAHRFORMAT"],
                                                                      fb2Drd["DATUMMONATFORMAT"],
                                                                      fb2Drd["UHRZEITSEKUNDENANZEIGEN"],
                                                                      fb2Drd["UEBERSCHRIFT"],
                                                                      fb2Drd["FILTERTYPE"],
                                                                      fb2Drd["FILTERSTRINGVALUE"],
                                                                      fb2Drd["FILTERSTRINGVON"],
                                                                      fb2Drd["FILTERSTRINGBIS"],
                                                                      fb2Drd["FILTERNUMBERVALUE"],
                                                                      fb2Drd["FILTERNUMBERVON"],
                                                                      fb2Drd["FILTERNUMBERBIS"],
                                                                      fb2Drd["FILTERBOOLVALUE"],
                                                                      fb2Drd["FILTERDATETIMEVALUE"],
                                                                      fb2Drd["FILTERDATETIMEVON"],
                                                                      fb2Drd["FILTERDATETIMEBIS"]});
                            // The dtFields row was added with Rows.Add and never accepted, so
                            // Delete removes it from the table outright. The field then leaves the
                            // available grid.
                            DataRow.Delete();
                        }
                    }
                    fb2Drd.Close();
                    dtSelectedFields.EndLoadData();
                }
                finally
                {
                    // Runs even if a query throws, so the reader and command are handed to
                    // TObjectHelper.Free on every path.
                    TObjectHelper.Free(fb2Drd);
                    TObjectHelper.Free(Command);
                }
            }
        }

        /// <summary>
        /// Copies each selected available field into dtSelectedFields with default settings, and
        /// removes it from the available grid. A field that is already selected is left alone.
        /// </summary>
        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            int []Selected;
            // These are grid row handles, not DataTable indexes. Each one is read back through
            // gvFields to get the field name and type.
            Selected = gvFields.GetSelectedRows();

            // If GetSelectedRows returns null, the comparison with a null length is false and the
            // loop does not run.
            for (int i = 0; i < Selected?.Length; i++)
            {
                DataRow DataRow;

                DataRow = dtSelectedFields.Rows.Find(gvFields.GetRowCellValue(Selected[i], "FieldName"));

                if (DataRow == null)
                {
                    // Defaults in column order: Pos is null so the AutoIncrement column supplies
                    // it. StringLaenge is 10; decimal is 5 digits with 2 decimals; integer is 5
                    // digits. The flags are 0, the bool texts are "Ja"/"Nein", year and month
                    // format are 0, and seconds are shown (1). The heading is the field name,
                    // FilterType is 0, FilterBoolValue is 0, and every other filter value is null.
                    dtSelectedFields.Rows.Add(new object[]{gvFields.GetRowCellValue(Selected[i], "FieldName"),
                                                              gvFields.GetRowCellValue(Selected[i], "FieldType"),
                                                              null, 10, 5, 0, 2, 0, 5, 0, 0, "Ja", "Nein", 0, 0, 1, 
                                                              gvFields.GetRowCellValue(Selected[i], "FieldName"),
                                                              0, null, null, null, null, null, null, 0, null, null, null});

                    // The row is deleted only after its values have been copied above, so the
                    // field is now listed in one grid only.
                    gvFields.DeleteRow(Selected[i]);
                }
            }
        }

        /// <summary>
        /// Moves selected chosen fields back to the available list. Only FieldName and FieldType
        /// are copied back, so Pos, format and filter settings are lost. Selecting the field again
        /// starts from the defaults in btnSelect_Click.
        /// </summary>
        private void btnUnselect_Click(object sender, System.EventArgs e)
        {
            int[] Selected;
            Selected = gvSelectedFields.GetSelectedRows();

            for (int i = 0; i < Selected?.Length; i++)
            {
                DataRow DataRow;

                DataRow = dtFields.Rows.Find(gvSelectedFields.GetRowCellValue(Selected[i], "FieldName"));

                if (DataRow == null)
                {
                    // Only the two shown columns get values; the other dtFields columns stay
                    // DBNull.
                    dtFields.Rows.Add(new object[]{gvSelectedFields.GetRowCellValue(Selected[i], "FieldName"),
                                                      gvSelectedFields.GetRowCellValue(Selected[i], "FieldType")});
                    gvSelectedFields.DeleteRow(Selected[i]);
                }
            }
        }

        /// <summary>
        /// Saves only when CheckSave passes; otherwise the message shown there leaves the dialog
        /// open for correction.
        /// </summary>
        private void btnSpeichern_Click(object sender, System.EventArgs e)
        {
            if (CheckSave())
            {
                Save();
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Moves the focused field one position earlier by swapping Pos values in MoveLine.
        /// </summary>
        private void btnHoch_Click(object sender, System.EventArgs e)
        {
                MoveLine(TDirection.dirUp);
        }

        /// <summary>
        /// Moves the focused field one position later by swapping Pos values in MoveLine.
        /// </summary>
        private void btnRunter_Click(object sender, System.EventArgs e)
        {
            MoveLine(TDirection.dirDown);
        }

        /// <summary>
        /// Opens the format dialog for the focused chosen field. It copies the row's stored
        /// settings into the dialog, and on OK writes them back into the same row. The FieldType
        /// strings tested here are the display names produced by RetrieveFieldList. A type with no
        /// matching branch, such as an unmapped Firebird type name, leaves FormatType at
        /// default(TFormatType).
        /// </summary>
        private void grdSelectedFields_DoubleClick(object sender, System.EventArgs e)
        {
            int[]Selected;
            DataRow DataRow;
            TFormatType FormatType = default(TFormatType);
            TFormListendesignerFormat FormListendesignerFormat;
            TStringFormat StringFormat = new TStringFormat();
            TDecimalFormat DezimalFormat = new TDecimalFormat();
            TIntegerFormat IntegerFormat = new TIntegerFormat();
            TBoolFormat BoolFormat = new TBoolFormat();
            TDateFormat DateFormat = new TDateFormat();
            TTimeFormat TimeFormat = new TTimeFormat();

            Selected = gvSelectedFields.GetSelectedRows();

            // Selection only gates the call. The row actually edited is always the focused row,
            // read below.
            if (Selected?.Length > 0)
            {
                if (UnitCommon.Units.UnitCommon.GetCurrentCellValueString(gvSelectedFields, "FieldType") == "Text")
                {
                    FormatType = TFormatType.ftStringFormat;
                }
                else if (UnitCommon.Units.UnitCommon.GetCurrentCellValueString(gvSelectedFields, "FieldType") == "Dezimalzahl")
                {
                    FormatType = TFormatType.ftDecimalFormat;
                }
                else if (UnitCommon.Units.UnitCommon.GetCurrentCellValueString(gvSelectedFields, "FieldType") == "Zahl")
                {
                    FormatType = TFormatType.ftIntegerformat;
                }
                else if (UnitCommon.Units.UnitCommon.GetCurrentCellValueString(gvSelectedFields, "FieldType") == "Datum")
                {
                    FormatType = TFormatType.ftDateFormat;
                }
                else if (UnitCommon.Units.UnitCommon.GetCurrentCellValueString(gvSelectedFields, "FieldType") == "Datum/Zeit")
                {
                    FormatType = TFormatType.ftDateTimeFormat;
                }
                else if (UnitCommon.Units.UnitCommon.GetCurrentCellValueString(gvSelectedFields, "FieldType") == "Zeit")
                {
                    FormatType = TFormatType.ftTimeFormat;
                }
                else if (UnitCommon.Units.UnitCommon.GetCurrentCellValueString(gvSelectedFields, "FieldType") == "Ja/Nein")
                {
                    FormatType = TFormatType.ftBoolFormat;
                }

                FormListendesignerFormat = new TFormListendesignerFormat(FormatType);

                try
                {
                    // Flags are stored as 1 or 0 and become bools by comparing with 1, so any
                    // other stored value counts as false.
                    DataRow = gvSelectedFields.GetDataRow(gvSelectedFields.FocusedRowHandle);

                    StringFormat.Laenge = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["StringLaenge"]);
                    FormListendesignerFormat.StringFormat = StringFormat;
                    DezimalFormat.Stellen = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["DecimalStellen"]);
                    DezimalFormat.FuehrendeNullen = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["DecimalFuehrendeNullen"]) == 1;
                    DezimalFormat.Dezimalstellen = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["DecimalNachkommastellen"]);
                    DezimalFormat.Tausendertrennzeichen = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["DecimalTausendertrennzeichen"]) == 1;
                    FormListendesignerFormat.DezimalFormat = DezimalFormat;
                    IntegerFormat.Stellen = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["IntegerStellen"]);
                    IntegerFormat.FuehrendeNullen = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["IntegerFuehrendeNullen"]) == 1;
                    IntegerFormat.Tausendertrennzeichen = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["IntegerTausendertrennzeichen"]) == 1;
                    FormListendesignerFormat.IntegerFormat = IntegerFormat;
                    BoolFormat.Wahr = UnitCommon.Units.UnitCommon.ConvertString(DataRow["BoolWahr"]);
                    BoolFormat.Unwahr = UnitCommon.Units.UnitCommon.ConvertString(DataRow["BoolUnwahr"]);
                    FormListendesignerFormat.BoolFormat = BoolFormat;

                    // The stored small-int is cast straight to the enum, so the stored numbers
                    // must match the TJahrFormat and TMonatsFormat values.
                    DateFormat.JahrFormat = (TJahrFormat)UnitCommon.Units.UnitCommon.ConvertInt(DataRow["DatumJahrformat"]);
                    DateFormat.MonatFormat = (TMonatsFormat)UnitCommon.Units.UnitCommon.ConvertInt(DataRow["DatumMonatFormat"]);
                    FormListendesignerFormat.DateFormat = DateFormat;

                    TimeFormat.SekundenAnzeigen = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["UhrzeitSekundenAnzeigen"]) == 1;
                    FormListendesignerFormat.TimeFormat = TimeFormat;
                    FormListendesignerFormat.Ueberschrift = UnitCommon.Units.UnitCommon.ConvertString(DataRow["Ueberschrift"]);

                    // Only the filter columns that belong to the field's type are handed to the
                    // dialog. String, number and date values are passed raw, DBNull included,
                    // while the bool filter is turned into a bool first.
                    switch (FormListendesignerFormat.FormatType)
                    {
                        case TFormatType.ftStringFormat:
                            FormListendesignerFormat.Filter.GleichValue = DataRow["FILTERSTRINGVALUE"];
                            FormListendesignerFormat.Filter.VonValue = DataRow["FILTERSTRINGVON"];
                            FormListendesignerFormat.Filter.BisValue = DataRow["FILTERSTRINGBIS"];
                            break;
                        case TFormatType.ftDecimalFormat:
                        case TFormatType.ftIntegerformat:
                            FormListendesignerFormat.Filter.GleichValue = DataRow["FILTERNUMBERVALUE"];
                            FormListendesignerFormat.Filter.VonValue = DataRow["FILTERNUMBERVON"];
                            FormListendesignerFormat.Filter.BisValue = DataRow["FILTERNUMBERBIS"];
                            break;
                        case TFormatType.ftBoolFormat:
                            FormListendesignerFormat.Filter.GleichValue = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["FILTERBOOLVALUE"]) == 1;
                            break;
                        case TFormatType.ftDateFormat:
                        case TFormatType.ftTimeFormat:
                        case TFormatType.ftDateTimeFormat:
                            FormListendesignerFormat.Filter.GleichValue = DataRow["FILTERDATETIMEVALUE"];
                            FormListendesignerFormat.Filter.VonValue = DataRow["FILTERDATETIMEVON"];
                            FormListendesignerFormat.Filter.BisValue = DataRow["FILTERDATETIMEBIS"];
                            break;
                    }

                    FormListendesignerFormat.Filter.FilterType = (TFilterType)UnitCommon.Units.UnitCommon.ConvertInt(DataRow["FILTERTYPE"]);

                    // Called only after every format and filter property above has been assigned,
                    // so the dialog gets the complete set.
                    FormListendesignerFormat.SetValues();

                    if (FormListendesignerFormat.ShowDialog(this) == DialogResult.OK)
                    {
                        // The row is fetched again by the focused handle after the dialog closes,
                        // rather than reusing the row read before ShowDialog.
                        DataRow = gvSelectedFields.GetDataRow(gvSelectedFields.FocusedRowHandle);
                        DataRow["StringLaenge"] = FormListendesignerFormat.StringFormat.Laenge;
                        DataRow["DecimalStellen"] = FormListendesignerFormat.DezimalFormat.Stellen;
                        // IIF maps the bools back to 1 and 0, the same encoding read with == 1
                        // above, so a save-and-reopen keeps the flags.
                        DataRow["DecimalFuehrendeNullen"] = UnitCommon.Units.UnitCommon.IIF(FormListendesignerFormat.DezimalFormat.FuehrendeNullen, 1, 0);
                        DataRow["DecimalNachkommastellen"] = FormListendesignerFormat.DezimalFormat.Dezimalstellen;
                        DataRow["DecimalTausendertrennzeichen"] = UnitCommon.Units.UnitCommon.IIF(FormListendesignerFormat.DezimalFormat.Tausendertrennzeichen, 1, 0);
                        DataRow["IntegerStellen"] = FormListendesignerFormat.IntegerFormat.Stellen;
                        DataRow["IntegerFuehrendeNullen"] = UnitCommon.Units.UnitCommon.IIF(FormListendesignerFormat.IntegerFormat.FuehrendeNullen, 1, 0);
                        DataRow["IntegerTausendertrennzeichen"] = UnitCommon.Units.UnitCommon.IIF(FormListendesignerFormat.IntegerFormat.Tausendertrennzeichen, 1, 0);
                        DataRow["BoolWahr"] = FormListendesignerFormat.BoolFormat.Wahr;
                        DataRow["BoolUnwahr"] = FormListendesignerFormat.BoolFormat.Unwahr;
                        DataRow["DatumJahrformat"] = (int)FormListendesignerFormat.DateFormat.JahrFormat;
                        DataRow["DatumMonatFormat"] = (int)FormListendesignerFormat.DateFormat.MonatFormat;
                        DataRow["UhrzeitSekundenAnzeigen"] = UnitCommon.Units.UnitCommon.IIF(FormListendesignerFormat.TimeFormat.SekundenAnzeigen, 1, 0);
                        DataRow["Ueberschrift"] = FormListendesignerFormat.Ueberschrift;
                        DataRow["FILTERTYPE"] = (int)FormListendesignerFormat.Filter.FilterType;

                        // Filter columns of other kinds are reset on each OK. String filters
                        // become empty strings, number filters become 0 and the bool filter
                        // becomes 0. The date filter columns are written only for date, time and
                        // date/time fields and are otherwise left as they were.
                        if (FormListendesignerFormat.FormatType == TFormatType.ftStringFormat)
                        {
                            DataRow["FILTERSTRINGVALUE"] = UnitCommon.Units.UnitCommon.ConvertString(FormListendesignerFormat.Filter.GleichValue);
                            DataRow["FILTERSTRINGVON"] = UnitCommon.Units.UnitCommon.ConvertString(FormListendesignerFormat.Filter.VonValue);
                            DataRow["FILTERSTRINGBIS"] = UnitCommon.Units.UnitCommon.ConvertString(FormListendesignerFormat.Filter.BisValue);
                        }
                        else
                        {
                            DataRow["FILTERSTRINGVALUE"] = "";
                            DataRow["FILTERSTRINGVON"] = "";
                            DataRow["FILTERSTRINGBIS"] = "";
                        }

                        if (FormListendesignerFormat.FormatType == TFormatType.ftDecimalFormat ||
                            FormListendesignerFormat.FormatType == TFormatType.ftIntegerformat)
                        {
                            DataRow["FILTERNUMBERVALUE"] = UnitCommon.Units.UnitCommon.ConvertDouble(FormListendesignerFormat.Filter.GleichValue);
                            DataRow["FILTERNUMBERVON"] = UnitCommon.Units.UnitCommon.ConvertDouble(FormListendesignerFormat.Filter.VonValue);
                            DataRow["FILTERNUMBERBIS"] = UnitCommon.Units.UnitCommon.ConvertDouble(FormListendesignerFormat.Filter.BisValue);
                        }
                        else
                        {
                            DataRow["FILTERNUMBERVALUE"] = (byte)0;
                            DataRow["FILTERNUMBERVON"] = (byte)0;
                            DataRow["FILTERNUMBERBIS"] = (byte)0;
                        }

                        if (FormListendesignerFormat.FormatType == TFormatType.ftBoolFormat)
                        {
                            DataRow["FILTERBOOLVALUE"] = UnitCommon.Units.UnitCommon.IIF(UnitCommon.Units.UnitCommon.ConvertBool(FormListendesignerFormat.Filter.GleichValue, false), 1, 0);
                        }
                        else
                        {
                            DataRow["FILTERBOOLVALUE"] = (byte)0;
                        }

                        if (FormListendesignerFormat.FormatType == TFormatType.ftDateFormat ||
                            FormListendesignerFormat.FormatType == TFormatType.ftTimeFormat ||
                            FormListendesignerFormat.FormatType == TFormatType.ftDateTimeFormat)
                        {
                            DataRow["FILTERDATETIMEVALUE"] = UnitCommon.Units.UnitCommon.ConvertDateTime(FormListendesignerFormat.Filter.GleichValue);
                            DataRow["FILTERDATETIMEVON"] = UnitCommon.Units.UnitCommon.ConvertDateTime(FormListendesignerFormat.Filter.VonValue);
                            DataRow["FILTERDATETIMEBIS"] = UnitCommon.Units.UnitCommon.ConvertDateTime(FormListendesignerFormat.Filter.BisValue);
                        }
                    }
                }
                finally
                {
                    // The format dialog is passed to TObjectHelper.Free whether or not ShowDialog
                    // returned OK.
                    TObjectHelper.Free(FormListendesignerFormat);
                }
            }
        }

        /// <summary>
        /// Reuses the double-click handler. That handler ignores sender and e, so passing null
        /// arguments is harmless.
        /// </summary>
        private void btnEinstellungen_Click(object sender, System.EventArgs e)
        {
            grdSelectedFields_DoubleClick(grdSelectedFields, null);
        }

        /// <summary>
        /// Disposes Components only on an explicit dispose, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (Components != null)
                {
                    Components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Lists the columns of F_Table with a display type name. It reads the Firebird system
        /// tables: rdb$relation_fields for the column, rdb$fields for its domain, and rdb$types for
        /// the type name. Rows are sorted by domain name, then by column position. A column whose
        /// domain is BOOLEAN becomes "Ja/Nein". INT64 becomes "Dezimalzahl", SHORT and LONG become
        /// "Zahl", VARYING becomes "Text", DATE becomes "Datum", TIMESTAMP becomes "Datum/Zeit" and
        /// TIME becomes "Zeit". Any other type keeps its raw system name.
        /// </summary>
        internal void RetrieveFieldList(DataTable dt)
        {
            // Clears the rows first, so calling this again does not collide with the FieldName
            // primary key.
            dt.Clear();
            FbDataReader fb2Drd = null;
            // The rdb$ name columns are fixed-width CHAR and padded with spaces, so TRIM is needed
            // for the names to equal plain strings and later Find calls. The rdb$types filter on
            // RDB$FIELD_TYPE keeps only the type-name rows, giving one row per column.
            FbCommand Command = new FbCommand("select trim(f.rdb$field_source) AS DOM, TRIM(f.rdb$field_name) AS FIELDNAME, TRIM(t.rdb$type_name) AS TYPE from rdb$relation_fields f join rdb$fields d on (d.rdb$field_name = f.rdb$field_source) join rdb$types t on (t.rdb$type = d.rdb$field_type) where f.rdb$relation_name = @tablename "+
  "  and t.rdb$field_name = 'RDB$FIELD_TYPE' order by 1, f.rdb$field_position;", F_fbCon);

            try
            {
                // Compared exactly with rdb$relation_name, so F_Table must be spelled and cased as
                // the system table stores it.
                Command.Parameters.Add("@tablename", FbDbType.VarChar).Value = F_Table;
                fb2Drd = Command.ExecuteReader();

                while (fb2Drd.Read())
                {
                    string Type;

                    // The domain is checked before the type, so a BOOLEAN domain wins over
                    // whatever numeric type it is built on.
                    if (UnitCommon.Units.UnitCommon.ConvertString(fb2Drd["DOM"]) == "BOOLEAN")
                    {
                        Type = "Ja/Nein";
                    }
                    else
                    {
                        Type = UnitCommon.Units.UnitCommon.ConvertString(fb2Drd["TYPE"]);

                        if (Type == "INT64")
                        {
                            Type = "Dezimalzahl";
                        }
                        else if (Type == "SHORT")
                        {
                            Type = "Zahl";
                        }
                        else if (Type == "VARYING")
                        {
                            Type = "Text";
                        }
                        else if (Type == "DATE")
                        {
                            Type = "Datum";
                        }
                        else if (Type == "LONG")
                        {
                            Type = "Zahl";
                        }
                        else if (Type == "TIMESTAMP")
                        {
                            Type = "Datum/Zeit";
                        }
                        else if (Type == "TIME")
                        {
                            Type = "Zeit";
                        }
                    }
                    // Only FieldName and FieldType are filled; the format columns of dtFields stay
                    // DBNull.
                    dt.Rows.Add(new object[] { fb2Drd["FIELDNAME"], Type });
                }
                fb2Drd.Close();
            }
            finally
            {
                TObjectHelper.Free(fb2Drd);
                TObjectHelper.Free(Command);
            }
        }

        /// <summary>
        /// Returns true only when the name box is not empty and at least one field is chosen.
        /// Otherwise it shows one error message and returns false.
        /// </summary>
        internal bool CheckSave()
        {
            bool Result;

            Result = false;

            // Only the empty string is rejected; a name made only of spaces passes.
            if (txtBezeichnung.Text == "")
            {
                MessageBox.Show("Bitte geben Sie die Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                if (dtSelectedFields.Rows.Count <= 0)
                {
                    MessageBox.Show("Bitte wählen Sie mindestens ein Feld aus!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    Result = true;
                }
            }
            return Result;
        }

        /// <summary>
        /// Writes the whole definition. It inserts or updates the LISTEN row, deletes every
        /// LISTEN_FELDER row of that id, and inserts one row for each chosen field. Because field
        /// rows are replaced rather than updated, fields removed in the dialog disappear from the
        /// database without any separate delete step.
        /// </summary>
        internal void Save()
        {
            FbCommand Command = new FbCommand();

            try
            {
                Command.Connection = F_fbCon;
                // For a new list, the next value of generator ID_LISTEN becomes the id. It is kept
                // in F_ID, so the field rows below and the ID property use it.
                if (F_ID == 0)
                {
                    Command.CommandText = "SELECT GEN_ID(ID_LISTEN, 1) FROM RDB$DATABASE";
                    F_ID = UnitCommon.Units.UnitCommon.ConvertInt(Command.ExecuteScalar());
                    Command.CommandText = "INSERT INTO LISTEN (ID, BEZEICHNUNG, TAB) VALUES (@ID, @BEZEICHNUNG, @TAB)";
                }
                else
                {
                    Command.CommandText = "UPDATE LISTEN SET BEZEICHNUNG = @BEZEICHNUNG, TAB = @TAB WHERE ID = @ID";
                }
                Command.Prepare();
                Command.Parameters.Add("@ID", FbDbType.Integer).Value = F_ID;
                Command.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = txtBezeichnung.Text;
                Command.Parameters.Add("@TAB", FbDbType.VarChar).Value = F_Table;
                Command.ExecuteNonQuery();

                // Parameters are cleared before rebinding because the earlier statement also bound
                // @BEZEICHNUNG and @TAB.
                Command.CommandText = "DELETE FROM LISTEN_FELDER WHERE LISTEID = @ID";
                Command.Parameters.Clear();
                Command.Parameters.Add("@ID", FbDbType.Integer).Value = F_ID;
                Command.ExecuteNonQuery();
                Command.CommandText = "INSERT INTO LISTEN_FELDER (LISTEID, FELDNAME, POS, STRINGLAENGE, DECIMALSTELLEN, " +
                    "DECIMALFUEHRENDENULLEN, DECIMALNACHKOMMASTELLEN, DECIMALTAUSENDERTRENNZEICHEN, INTEGERSTELLEN, " +
                    "INTEGERFUEHRENDENULLEN, INTEGERTAUSENDERTRENNZEICHEN, BOOLWAHR, BOOLUNWAHR, DATUMJAHRFORMAT, " +
                    "DATUMMONATFORMAT, UHRZEITSEKUNDENANZEIGEN, UEBERSCHRIFT, FILTERTYPE, FILTERSTRINGVALUE,FILTERSTRINGVON, " +
                    "FILTERSTRINGBIS, FILTERNUMBERVALUE, FILTERNUMBERVON, FILTERNUMBERBIS, FILTERBOOLVALUE, " +
                    "FILTERDATETIMEVALUE, FILTERDATETIMEVON, FILTERDATETIMEBIS) VALUES " +
                    "(@LISTEID, @FELDNAME, @POS, @STRINGLAENGE, @DECIMALSTELLEN, @DECIMALFUEHRENDENULLEN, @DECIMALNACHKOMMASTELLEN, @DECIMALTAUSENDERTRENNZEICHEN, @INTEGERSTELLEN, @INTEGERFUEHRENDENULLEN, @INTEGERTAUSENDERTRENNZEICHEN, @BOOLWAHR, @BOOLUNWAHR, @DATUMJAHRFORMAT, @DATUMMONATFORMAT, @UHRZEITSEKUNDENANZEIGEN, @UEBERSCHRIFT, @FILTERTYPE, @FILTERSTRINGVALUE,@FILTERSTRINGVON, @FILTERSTRINGBIS, @FILTERNUMBERVALUE, @FILTERNUMBERVON, @FILTERNUMBERBIS, @FILTERBOOLVALUE, @FILTERDATETIMEVALUE, @FILTERDATETIMEVON, @FILTERDATETIMEBIS)";

                Command.Prepare();
                Command.Parameters.Clear();
                // Every parameter is created once, with @LISTEID fixed. The loop below only
                // changes values, so the same insert statement runs once per field.
                Command.Parameters.Add("@LISTEID", FbDbType.Integer).Value = F_ID;
                Command.Parameters.Add("@FELDNAME", FbDbType.VarChar);
                Command.Parameters.Add("@POS", FbDbType.Integer);
                Command.Parameters.Add("@STRINGLAENGE", FbDbType.Integer);
                Command.Parameters.Add("@DECIMALSTELLEN", FbDbType.Integer);
                Command.Parameters.Add("@DECIMALFUEHRENDENULLEN", FbDbType.SmallInt);
                Command.Parameters.Add("@DECIMALNACHKOMMASTELLEN", FbDbType.Integer);
                Command.Parameters.Add("@DECIMALTAUSENDERTRENNZEICHEN", FbDbType.SmallInt);
                Command.Parameters.Add("@INTEGERSTELLEN", FbDbType.Integer);
                Command.Parameters.Add("@INTEGERFUEHRENDENULLEN", FbDbType.SmallInt);
                Command.Parameters.Add("@INTEGERTAUSENDERTRENNZEICHEN", FbDbType.SmallInt);
                Command.Parameters.Add("@BOOLWAHR", FbDbType.VarChar);
                Command.Parameters.Add("@BOOLUNWAHR", FbDbType.VarChar);
                Command.Parameters.Add("@DATUMJAHRFORMAT", FbDbType.SmallInt);
                Command.Parameters.Add("@DATUMMONATFORMAT", FbDbType.SmallInt);
                Command.Parameters.Add("@UHRZEITSEKUNDENANZEIGEN", FbDbType.SmallInt);
                Command.Parameters.Add("@UEBERSCHRIFT", FbDbType.VarChar);
                Command.Parameters.Add("@FILTERTYPE", FbDbType.SmallInt);
                Command.Parameters.Add("@FILTERSTRINGVALUE", FbDbType.VarChar);
                Command.Parameters.Add("@FILTERSTRINGVON", FbDbType.VarChar);
                Command.Parameters.Add("@FILTERSTRINGBIS", FbDbType.VarChar);
                Command.Parameters.Add("@FILTERNUMBERVALUE", FbDbType.Numeric);
                Command.Parameters.Add("@FILTERNUMBERVON", FbDbType.Numeric);
                Command.Parameters.Add("@FILTERNUMBERBIS", FbDbType.Numeric);
                Command.Parameters.Add("@FILTERBOOLVALUE", FbDbType.SmallInt);
                Command.Parameters.Add("@FILTERDATETIMEVALUE", FbDbType.TimeStamp);
                Command.Parameters.Add("@FILTERDATETIMEVON", FbDbType.TimeStamp);
                Command.Parameters.Add("@FILTERDATETIMEBIS", FbDbType.TimeStamp);
                DataRow DataRow;

                foreach (object _repeatVar0 in dtSelectedFields.Rows)
                {
                    DataRow = _repeatVar0 as DataRow;
                    {
                        // Rows in the Deleted state cannot be read by current value, so they are
                        // skipped. Rows removed through the grid are not written.
                        if (DataRow.RowState != DataRowState.Deleted)
                        {
                            Command.Parameters["@FELDNAME"].Value = DataRow["FIELDNAME"];
                            // The stored position is the Pos value, not the row's place in the
                            // grid. Load restores Pos from it, and MoveLine reorders by swapping
                            // it.
                            Command.Parameters["@POS"].Value = DataRow["POS"];
                            Command.Parameters["@STRINGLAENGE"].Value = DataRow["StringLaenge"];
                            Command.Parameters["@DECIMALSTELLEN"].Value = DataRow["DecimalStellen"];
                            Command.Parameters["@DECIMALFUEHRENDENULLEN"].Value = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["DecimalFuehrendeNullen"]);
                            Command.Parameters["@DECIMALNACHKOMMASTELLEN"].Value = DataRow["DecimalNachkommastellen"];
                            Command.Parameters["@DECIMALTAUSENDERTRENNZEICHEN"].Value = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["DecimalTausendertrennzeichen"]);
                            Command.Parameters["@INTEGERSTELLEN"].Value = DataRow["IntegerStellen"];
                            Command.Parameters["@INTEGERFUEHRENDENULLEN"].Value = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["IntegerFuehrendeNullen"]);
                            Command.Parameters["@INTEGERTAUSENDERTRENNZEICHEN"].Value = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["IntegerTausendertrennzeichen"]);
                            Command.Parameters["@BOOLWAHR"].Value = DataRow["BoolWahr"];
                            Command.Parameters["@BOOLUNWAHR"].Value = DataRow["BoolUnwahr"];
                            Command.Parameters["@DATUMJAHRFORMAT"].Value = DataRow["DatumJahrformat"];
                            Command.Parameters["@DATUMMONATFORMAT"].Value = DataRow["DatumMonatFormat"];
                            Command.Parameters["@UHRZEITSEKUNDENANZEIGEN"].Value = UnitCommon.Units.UnitCommon.ConvertInt(DataRow["UhrzeitSekundenAnzeigen"]);
                            Command.Parameters["@UEBERSCHRIFT"].Value = DataRow["UEBERSCHRIFT"];
                            Command.Parameters["@FILTERTYPE"].Value = DataRow["FILTERTYPE"];
                            Command.Parameters["@FILTERSTRINGVALUE"].Value = DataRow["FILTERSTRINGVALUE"];
                            Command.Parameters["@FILTERSTRINGVON"].Value = DataRow["FILTERSTRINGVON"];
                            Command.Parameters["@FILTERSTRINGBIS"].Value = DataRow["FILTERSTRINGBIS"];
                            Command.Parameters["@FILTERNUMBERVALUE"].Value = DataRow["FILTERNUMBERVALUE"];
                            Command.Parameters["@FILTERNUMBERVON"].Value = DataRow["FILTERNUMBERVON"];
                            Command.Parameters["@FILTERNUMBERBIS"].Value = DataRow["FILTERNUMBERBIS"];
                            Command.Parameters["@FILTERBOOLVALUE"].Value = DataRow["FILTERBOOLVALUE"];
                            Command.Parameters["@FILTERDATETIMEVALUE"].Value = DataRow["FILTERDATETIMEVALUE"];
                            Command.Parameters["@FILTERDATETIMEVON"].Value = DataRow["FILTERDATETIMEVON"];
                            Command.Parameters["@FILTERDATETIMEBIS"].Value = DataRow["FILTERDATETIMEBIS"];
                            Command.ExecuteNonQuery();
                        }
                    }
                }
            }
            finally
            {
                TObjectHelper.Free(Command);
            }
        }

        /// <summary>
        /// Swaps the focused row's Pos with the row whose Pos is one lower (up) or one higher
        /// (down). For example, a focused row at Pos 3 moving up looks for Pos 2; that row gets 3
        /// and the focused row gets 2. If no row holds the target value, nothing changes. That
        /// covers the first or last row, and also a gap: with Pos 0, 1, 3, moving 3 up finds no row
        /// at 2.
        /// </summary>
        internal void MoveLine(UnitFormListendesigner.TDirection direction)
        {
            // Grid updates are suspended while the two Pos values change and resumed at the end,
            // so the view refreshes once.
            gvSelectedFields.BeginDataUpdate();
            int []Selected;
            DataRow DataRow = null;
            int i;
            DataRow DataRowCurrent;
            int NewPos;
            int OldPos;
            int FocusedRowHandle;

            Selected = gvSelectedFields.GetSelectedRows();

            if (Selected?.Length > 0)
            {
                FocusedRowHandle = gvSelectedFields.FocusedRowHandle;
                DataRowCurrent = gvSelectedFields.GetDataRow(FocusedRowHandle);

                // The position is read from the focused row, even when several rows are selected.
                OldPos = UnitCommon.Units.UnitCommon.ConvertInt(DataRowCurrent["POS"]);

                if (direction == TDirection.dirUp)
                {
                    NewPos = OldPos - 1;
                }
                else
                {
                    NewPos = OldPos + 1;
                }

                if (DataRowCurrent != null)
                {
                    // The loop stops at the first row with the target Pos. With duplicate Pos
                    // values, only that first row is swapped.
                    for (i = 0; DataRow == null && i <= dtSelectedFields.Rows.Count - 1; i++)
                    {
                        if (UnitCommon.Units.UnitCommon.ConvertInt(dtSelectedFields.Rows[i]["POS"]) == NewPos)
                        {
                            DataRow = dtSelectedFields.Rows[i];
                        }
                    }

                    if (DataRow != null)
                    {
                        DataRowCurrent["POS"] = DataRow["POS"];
                        DataRow["POS"] = OldPos;
                    }
                }
            }
            gvSelectedFields.EndDataUpdate();
        }

        /// <summary>
        /// Builds the controls first, then stores the connection, table name and list id that Load
        /// and Save read. An ID of 0 starts a new list.
        /// </summary>
        public TformListendesigner(FbConnection con, string table, int ID)

        {
            InitializeComponent();
            F_ID = ID;
            F_fbCon = con;
            F_Table = table;
        }

        /// <summary>
        /// The table name passed to the constructor.
        /// </summary>
        [Browsable(false)]
        public string Table
        {

            get
            {
                string Result = F_Table;
                return Result;
            }
        }

        /// <summary>
        /// After Save of a new list, this returns the generated id instead of the 0 passed in.
        /// </summary>
        [Browsable(false)]
        public int ID
        {

            get
            {
                int Result = F_ID;
                return Result;
            }
        }
    }
}
