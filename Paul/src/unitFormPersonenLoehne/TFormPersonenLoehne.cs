/*
 * A Windows form for editing each active person's normal, overtime and special wage for one
 * harvest year, stored in a Firebird database through fbCon. On load the adapter commands are
 * bound to fbCon and the year spinner is set to the current year, which fires
 * RefreshPersonen_Loehne to fill the grid from a left join of persons with that year's wage rows.
 * Save writes changed rows one at a time as UPDATE or INSERT inside one transaction, and it runs
 * before the year changes and when the form closes. A button replaces the shown year's rows with
 * another year's rates, scaled by a percentage. Nothing here opens fbCon, so the BeginTransaction
 * calls expect it to be open already.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Drawing;
using UnitFormJahrSelect;
using UnitCommon.Units;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace unitFormPersonenLoehne
{
    [Borland.Delphi.TUnitNameAttribute("unitFormPersonenLoehne")]
    public class TFormPersonenLoehne : UnitFormStandard.TFormStandard
    {
        private System.ComponentModel.Container Components;
        private System.Data.DataSet ds;
        private System.Data.DataTable dtPersonen_Loehne;
        private System.Data.DataColumn DataColumn1;
        private System.Data.DataColumn DataColumn2;
        private System.Data.DataColumn DataColumn3;
        private DevExpress.XtraGrid.GridControl grdPersonen_Loehne;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPersonen_Loehne;
        private System.Data.DataColumn DataColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colNr;
        private DevExpress.XtraEditors.PanelControl PanelControl1;
        private System.Windows.Forms.Label Label1;
        private DevExpress.XtraEditors.SpinEdit spnErntejahr;
        /// <summary>
        /// Holds the select command used by Fill; Save issues its UPDATE and INSERT commands
        /// directly rather than through this adapter.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daPersonen_Loehne;
        private FirebirdSql.Data.FirebirdClient.FbCommand comPersonen_Loehne;
        private FirebirdSql.Data.FirebirdClient.FbCommand comPersonen_LoehneINSERT;
        private FirebirdSql.Data.FirebirdClient.FbCommand comPersonen_LoehneUPDATE;
        private FirebirdSql.Data.FirebirdClient.FbCommand comPersonen_LoehneDELETE;
        private DevExpress.XtraEditors.PanelControl PanelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSchliessen;
        private DevExpress.XtraEditors.SimpleButton btnVorjahr;
        private System.Data.DataColumn DataColumn8;
        private System.Data.DataColumn DataColumn9;
        private System.Data.DataColumn DataColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNormallohn;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colUeberstundenlohn;
        private DevExpress.XtraGrid.Columns.GridColumn colSonderlohn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtNormallohn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtUeberstundenlohn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtSonderlohn;
        private System.Data.DataColumn DataColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colLETZTEAENDERUNG;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItemTextEdit1;
        public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;

        public TFormPersonenLoehne() : base()
        {
            //
            // Required for Windows Form Designer Support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Overrides the base handler with an empty body, so no action runs here for this event.
        /// </summary>
        public override void gridEnterHandler(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing && Components != null)
            {
                Components.Dispose();
            }
            base.Dispose(Disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The three wage editors all share txtNormallohn_EditValueChanged, and the spinner is
        /// limited to the years 2000 through 3000.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormPersonenLoehne));
            this.ds = new System.Data.DataSet();
            this.dtPersonen_Loehne = new System.Data.DataTable();
            this.DataColumn1 = new System.Data.DataColumn();
            this.DataColumn2 = new System.Data.DataColumn();
            this.DataColumn3 = new System.Data.DataColumn();
            this.DataColumn6 = new System.Data.DataColumn();
            this.DataColumn8 = new System.Data.DataColumn();
            this.DataColumn9 = new System.Data.DataColumn();
            this.DataColumn10 = new System.Data.DataColumn();
            this.DataColumn4 = new System.Data.DataColumn();
            this.grdPersonen_Loehne = new DevExpress.XtraGrid.GridControl();
            this.gvPersonen_Loehne = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersonID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNormallohn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNormallohn = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUeberstundenlohn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtUeberstundenlohn = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSonderlohn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSonderlohn = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colLETZTEAENDERUNG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.spnErntejahr = new DevExpress.XtraEditors.SpinEdit();
            this.Label1 = new System.Windows.Forms.Label();
            this.daPersonen_Loehne = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comPersonen_LoehneDELETE = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comPersonen_LoehneINSERT = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comPersonen_Loehne = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.comPersonen_LoehneUPDATE = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.PanelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnVorjahr = new DevExpress.XtraEditors.SimpleButton();
            this.btnSchliessen = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPersonen_Loehne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPersonen_Loehne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPersonen_Loehne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNormallohn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUeberstundenlohn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSonderlohn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).BeginInit();
            this.PanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnErntejahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl2)).BeginInit();
            this.PanelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtPersonen_Loehne});
            // 
            // dtPersonen_Loehne
            // 
            this.dtPersonen_Loehne.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn1,
            this.DataColumn2,
            this.DataColumn3,
            this.DataColumn6,
            this.DataColumn8,
            this.DataColumn9,
            this.DataColumn10,
            this.DataColumn4});
            this.dtPersonen_Loehne.TableName = "Personen_Loehne";
            // 
            // DataColumn1
            // 
            this.DataColumn1.Caption = "PersonID";
            this.DataColumn1.ColumnName = "PersonID";
            this.DataColumn1.DataType = typeof(int);
            // 
            // DataColumn2
            // 
            this.DataColumn2.ColumnName = "Name";
            // 
            // DataColumn3
            // 
            this.DataColumn3.ColumnName = "Normallohn";
            this.DataColumn3.DataType = typeof(decimal);
            // 
            // DataColumn6
            // 
            this.DataColumn6.ColumnName = "Nr";
            this.DataColumn6.DataType = typeof(int);
            // 
            // DataColumn8
            // 
            this.DataColumn8.ColumnName = "Vorname";
            // 
            // DataColumn9
            // 
            this.DataColumn9.ColumnName = "Ueberstundenlohn";
            this.DataColumn9.DataType = typeof(decimal);
            // 
            // DataColumn10
            // 
            this.DataColumn10.ColumnName = "Sonderlohn";
            this.DataColumn10.DataType = typeof(decimal);
            // 
            // DataColumn4
            // 
            this.DataColumn4.ColumnName = "LETZTEAENDERUNG";
            this.DataColumn4.DataType = typeof(System.DateTime);
            // 
            // grdPersonen_Loehne
            // 
            this.grdPersonen_Loehne.DataSource = this.dtPersonen_Loehne;
            this.grdPersonen_Loehne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPersonen_Loehne.EmbeddedNavigator.Name = "";
            this.grdPersonen_Loehne.Location = new System.Drawing.Point(0, 32);
            this.grdPersonen_Loehne.MainView = this.gvPersonen_Loehne;
            this.grdPersonen_Loehne.Name = "grdPersonen_Loehne";
            this.grdPersonen_Loehne.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtNormallohn,
            this.txtUeberstundenlohn,
            this.txtSonderlohn,
            this.RepositoryItemTextEdit1});
            this.grdPersonen_Loehne.Size = new System.Drawing.Size(792, 252);
            this.grdPersonen_Loehne.TabIndex = 0;
            this.grdPersonen_Loehne.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPersonen_Loehne});
            // 
            // gvPersonen_Loehne
            // 
            this.gvPersonen_Loehne.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersonID,
            this.colNr,
            this.colName,
            this.colVorname,
            this.colNormallohn,
            this.colUeberstundenlohn,
            this.colSonderlohn,
            this.colLETZTEAENDERUNG});
            this.gvPersonen_Loehne.GridControl = this.grdPersonen_Loehne;
            this.gvPersonen_Loehne.Name = "gvPersonen_Loehne";
            this.gvPersonen_Loehne.OptionsView.ShowGroupPanel = false;
            // 
            // colPersonID
            // 
            this.colPersonID.Caption = "PersonID";
            this.colPersonID.FieldName = "PersonID";
            this.colPersonID.Name = "colPersonID";
            this.colPersonID.OptionsColumn.AllowEdit = false;
            this.colPersonID.OptionsColumn.AllowFocus = false;
            // 
            // colNr
            // 
            this.colNr.Caption = "Nr";
            this.colNr.FieldName = "Nr";
            this.colNr.Name = "colNr";
            this.colNr.OptionsColumn.AllowEdit = false;
            this.colNr.OptionsColumn.AllowFocus = false;
            this.colNr.Visible = true;
            this.colNr.VisibleIndex = 0;
            this.colNr.Width = 41;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowFocus = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 175;
            // 
            // colVorname
            // 
            this.colVorname.Caption = "Vorname";
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.OptionsColumn.AllowEdit = false;
            this.colVorname.OptionsColumn.AllowFocus = false;
            this.colVorname.Visible = true;
            this.colVorname.VisibleIndex = 2;
            this.colVorname.Width = 117;
            // 
            // colNormallohn
            // 
            this.colNormallohn.Caption = "Normallohn";
            this.colNormallohn.ColumnEdit = this.txtNormallohn;
            this.colNormallohn.DisplayFormat.FormatString = "####0.00";
            this.colNormallohn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNormallohn.FieldName = "Normallohn";
            this.colNormallohn.Name = "colNormallohn";
            this.colNormallohn.Visible = true;
            this.colNormallohn.VisibleIndex = 3;
            this.colNormallohn.Width = 82;
            // 
            // txtNormallohn
            // 
            this.txtNormallohn.AutoHeight = false;
            this.txtNormallohn.Mask.EditMask = "####0.00";
            this.txtNormallohn.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNormallohn.Mask.UseMaskAsDisplayFormat = true;
            this.txtNormallohn.Name = "txtNormallohn";
            this.txtNormallohn.EditValueChanged += new System.EventHandler(this.txtNormallohn_EditValueChanged);
            // 
            // colUeberstundenlohn
            // 
            this.colUeberstundenlohn.Caption = "Überstundenlohn";
            this.colUeberstundenlohn.ColumnEdit = this.txtUeberstundenlohn;
            this.colUeberstundenlohn.DisplayFormat.FormatString = "####0.00";
            this.colUeberstundenlohn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUeberstundenlohn.FieldName = "Ueberstundenlohn";
            this.colUeberstundenlohn.Name = "colUeberstundenlohn";
            this.colUeberstundenlohn.Visible = true;
            this.colUeberstundenlohn.VisibleIndex = 4;
            this.colUeberstundenlohn.Width = 94;
            // 
            // txtUeberstundenlohn
            // 
            this.txtUeberstundenlohn.AutoHeight = false;
            this.txtUeberstundenlohn.Mask.EditMask = "####0.00";
            this.txtUeberstundenlohn.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUeberstundenlohn.Mask.UseMaskAsDisplayFormat = true;
            this.txtUeberstundenlohn.Name = "txtUeberstundenlohn";
            this.txtUeberstundenlohn.EditValueChanged += new System.EventHandler(this.txtNormallohn_EditValueChanged);
            // 
            // colSonderlohn
            // 
            this.colSonderlohn.Caption = "Sonderlohn";
            this.colSonderlohn.ColumnEdit = this.txtSonderlohn;
            this.colSonderlohn.DisplayFormat.FormatString = "####0.00";
            this.colSonderlohn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSonderlohn.FieldName = "Sonderlohn";
            this.colSonderlohn.Name = "colSonderlohn";
            this.colSonderlohn.Visible = true;
            this.colSonderlohn.VisibleIndex = 5;
            this.colSonderlohn.Width = 92;
            // 
            // txtSonderlohn
            // 
            this.txtSonderlohn.AutoHeight = false;
            this.txtSonderlohn.Mask.EditMask = "####0.00";
            this.txtSonderlohn.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSonderlohn.Mask.UseMaskAsDisplayFormat = true;
            this.txtSonderlohn.Name = "txtSonderlohn";
            this.txtSonderlohn.EditValueChanged += new System.EventHandler(this.txtNormallohn_EditValueChanged);
            // 
            // colLETZTEAENDERUNG
            // 
            this.colLETZTEAENDERUNG.Caption = "Letzte Änderung";
            this.colLETZTEAENDERUNG.ColumnEdit = this.RepositoryItemTextEdit1;
            this.colLETZTEAENDERUNG.FieldName = "LETZTEAENDERUNG";
            this.colLETZTEAENDERUNG.Name = "colLETZTEAENDERUNG";
            this.colLETZTEAENDERUNG.OptionsColumn.AllowEdit = false;
            this.colLETZTEAENDERUNG.OptionsColumn.AllowFocus = false;
            this.colLETZTEAENDERUNG.Visible = true;
            this.colLETZTEAENDERUNG.VisibleIndex = 6;
            this.colLETZTEAENDERUNG.Width = 170;
            // 
            // RepositoryItemTextEdit1
            // 
            this.RepositoryItemTextEdit1.AutoHeight = false;
            this.RepositoryItemTextEdit1.Mask.EditMask = "dd.MM.yyyy HH:mm:ss";
            this.RepositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.RepositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
            // 
            // PanelControl1
            // 
            this.PanelControl1.Controls.Add(this.spnErntejahr);
            this.PanelControl1.Controls.Add(this.Label1);
            this.PanelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelControl1.Location = new System.Drawing.Point(0, 0);
            this.PanelControl1.Name = "PanelControl1";
            this.PanelControl1.Size = new System.Drawing.Size(792, 32);
            this.PanelControl1.TabIndex = 1;
            this.PanelControl1.Text = "PanelControl1";
            // 
            // spnErntejahr
            // 
            this.spnErntejahr.EditValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.spnErntejahr.Location = new System.Drawing.Point(72, 8);
            this.spnErntejahr.Name = "spnErntejahr";
            this.spnErntejahr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnErntejahr.Properties.Mask.EditMask = "0000";
            this.spnErntejahr.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spnErntejahr.Properties.MaxValue = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.spnErntejahr.Properties.MinValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.spnErntejahr.Size = new System.Drawing.Size(64, 20);
            this.spnErntejahr.TabIndex = 1;
            this.spnErntejahr.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spnErntejahr_EditValueChanging);
            this.spnErntejahr.EditValueChanged += new System.EventHandler(this.spnErntejahr_EditValueChanged);
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(8, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(56, 16);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Erntejahr:";
            // 
            // daPersonen_Loehne
            // 
            this.daPersonen_Loehne.DeleteCommand = this.comPersonen_LoehneDELETE;
            this.daPersonen_Loehne.InsertCommand = this.comPersonen_LoehneINSERT;
            this.daPersonen_Loehne.SelectCommand = this.comPersonen_Loehne;
            this.daPersonen_Loehne.UpdateCommand = this.comPersonen_LoehneUPDATE;
            this.daPersonen_Loehne.RowUpdating += new EventHandler<FirebirdSql.Data.FirebirdClient.FbRowUpdatingEventArgs>(this.daPersonen_Loehne_RowUpdating);
            // 
            // comPersonen_LoehneDELETE
            // 
            this.comPersonen_LoehneDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PersonenID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PersonenID", System.Data.DataRowVersion.Original, null));
            this.comPersonen_LoehneDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
            // 
            // comPersonen_LoehneINSERT
            // 
            this.comPersonen_LoehneINSERT.CommandText = "INSERT INTO Personen_Loehne (PersonID, ERNTEJAHR, NORMALLOHN, UEBERSTUNDENLOHN, " +
                "SONDERLOHN, LETZTEAENDERUNG) VALUES (@PersonID, @ERNTEJAHR, @NORMALLOHN, @UEBER" +
                "STUNDENLOHN, @SONDERLOHN, @LETZTEAENDERUNG) ";
            this.comPersonen_LoehneINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PersonID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null));
            this.comPersonen_LoehneINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
            this.comPersonen_LoehneINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NORMALLOHN", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
            this.comPersonen_LoehneINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@UEBERSTUNDENLOHN", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
            this.comPersonen_LoehneINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@SONDERLOHN", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
            this.comPersonen_LoehneINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@LETZTEAENDERUNG", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp));
            // 
            // comPersonen_Loehne
            // 
            this.comPersonen_Loehne.CommandText = "select\r\n    P.ID AS PersonID,\r\n    P.Name,\r\n    PL.Normallohn,\r\n   " +
                " P.Nr,\r\n    P.Vorname,\r\n    PL.Ueberstundenlohn,\r\n    PL.Sonderlohn, " +
                "PL.LETZTEAENDERUNG\r\nFrom Personen P\r\nLeft outer join Personen_Loehne PL ON (PL" +
                ".PersonID = P.id AND PL.erntejahr = @Erntejahr)\r\nWHERE P.AKTIV = 1";
            this.comPersonen_Loehne.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
            // 
            // comPersonen_LoehneUPDATE
            // 
            this.comPersonen_LoehneUPDATE.CommandText = "UPDATE Personen_Loehne SET NORMALLOHN = @NORMALLOHN, UEBERSTUNDENLOHN = @UEBERS" +
                "TUNDENLOHN, SONDERLOHN = @SONDERLOHN, LETZTEAENDERUNG = @LETZTEAENDERUNG WHERE P" +
                "ersonID = @PersonID AND ERNTEJAHR = @ERNTEJAHR";
            this.comPersonen_LoehneUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PersonID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PersonenID", System.Data.DataRowVersion.Original, null));
            this.comPersonen_LoehneUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
            this.comPersonen_LoehneUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NORMALLOHN", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NORMALLOHN", System.Data.DataRowVersion.Original, null));
            this.comPersonen_LoehneUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@UEBERSTUNDENLOHN", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "UEBERSTUNDENLOHN", System.Data.DataRowVersion.Original, null));
            this.comPersonen_LoehneUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@SONDERLOHN", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
            this.comPersonen_LoehneUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@LETZTEAENDERUNG", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp));
            // 
            // PanelControl2
            // 
            this.PanelControl2.Controls.Add(this.btnVorjahr);
            this.PanelControl2.Controls.Add(this.btnSchliessen);
            this.PanelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelControl2.Location = new System.Drawing.Point(0, 284);
            this.PanelControl2.Name = "PanelControl2";
            this.PanelControl2.Size = new System.Drawing.Size(792, 40);
            this.PanelControl2.TabIndex = 2;
            this.PanelControl2.Text = "PanelControl2";
            // 
            // btnVorjahr
            // 
            this.btnVorjahr.Location = new System.Drawing.Point(8, 5);
            this.btnVorjahr.Name = "btnVorjahr";
            this.btnVorjahr.Size = new System.Drawing.Size(184, 32);
            this.btnVorjahr.TabIndex = 6;
            this.btnVorjahr.Text = "Daten aus Vorjahr übernehmen";
            this.btnVorjahr.Click += new System.EventHandler(this.btnVorjahr_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Image = resources.GetObject("btnSchliessen.Image") as System.Drawing.Image;
            this.btnSchliessen.Location = new System.Drawing.Point(688, 5);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(96, 32);
            this.btnSchliessen.TabIndex = 5;
            this.btnSchliessen.Text = "&Schließen";
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // TFormPersonenLoehne
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 324);
            this.Controls.Add(this.grdPersonen_Loehne);
            this.Controls.Add(this.PanelControl2);
            this.Controls.Add(this.PanelControl1);
            this.Name = "TFormPersonenLoehne";
            this.Text = "Personen - Lohn";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormPersonenLoehne_Closing);
            this.Load += new System.EventHandler(this.FormPersonenLoehne_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPersonen_Loehne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPersonen_Loehne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPersonen_Loehne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNormallohn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUeberstundenlohn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSonderlohn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).EndInit();
            this.PanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnErntejahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl2)).EndInit();
            this.PanelControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The four adapter commands are built without a connection, so they are bound to fbCon
        /// here before any query runs.
        /// </summary>
        private void FormPersonenLoehne_Load(object sender, System.EventArgs e)
        {
            daPersonen_Loehne.SelectCommand.Connection = fbCon;
            daPersonen_Loehne.DeleteCommand.Connection = fbCon;
            daPersonen_Loehne.InsertCommand.Connection = fbCon;
            daPersonen_Loehne.UpdateCommand.Connection = fbCon;

            // Setting the value raises EditValueChanged, and that refresh is what first fills the
            // grid.
            spnErntejahr.EditValue = DateUtils.YearOf(DateUtils.Today());

        }

        private void spnErntejahr_EditValueChanged(object sender, System.EventArgs e)
        {
            RefreshPersonen_Loehne();
        }

        /// <summary>
        /// The data table has no year column, so the year parameter is replaced with the spinner's
        /// value each time the adapter updates a row.
        /// </summary>
        private void daPersonen_Loehne_RowUpdating(object sender, FbRowUpdatingEventArgs e)
        {
            e.Command.Parameters.RemoveAt("@ERNTEJAHR");
            e.Command.Parameters.Add("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value =
                spnErntejahr.EditValue;
        }

        /// <summary>
        /// Changing fires before the spinner takes its new value, so Save still writes the pending
        /// edits under the old year; GetChanges returns null when nothing is pending.
        /// </summary>
        private void spnErntejahr_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (dtPersonen_Loehne.GetChanges() != null)
            {
                Save();
            }
        }

        /// <summary>
        /// Runs on every close, including the one started by btnSchliessen; with no changes Save
        /// only posts the editor and moves focus.
        /// </summary>
        private void FormPersonenLoehne_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Save();
        }

        private void btnSchliessen_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, which raises Closing and so saves
            // the edits.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Copies another year's wage rows into the shown year: ask for the source year and a
        /// percentage, reject the same year, confirm, then delete and insert in one transaction and
        /// reload the grid.
        /// </summary>
        private void btnVorjahr_Click(object sender, System.EventArgs e)
        {
            int iJahr = UnitCommon.Units.UnitCommon.ConvertInt(spnErntejahr.EditValue);
            TFormJahrSelect FormJahrSelect = new TFormJahrSelect();
            try
            {
                // Proposes the previous year as the source, for example 2023 when the spinner
                // shows 2024.
                FormJahrSelect.Jahr = UnitCommon.Units.UnitCommon.ConvertInt(spnErntejahr.EditValue) - 1;
                if (FormJahrSelect.ShowDialog(this) == DialogResult.OK)
                {
                    int iJahrQuelle = FormJahrSelect.Jahr;
                    Decimal dAenderung = FormJahrSelect.Aenderung;

                    if (iJahrQuelle == iJahr)
                    {
                        MessageBox.Show(this, "Das gewählte Jahr muss ein anderes sein, als das aktuell ausgewählte Jahr!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    if (MessageBox.Show(this, "Möchten Sie wirklich die Daten aus dem Jahr " + iJahr +
                        " mit den Daten aus dem Jahr " + iJahrQuelle + " ersetzen?" + "\r\n" + "Die Daten aus dem Jahr " + iJahr +
                        " werden dabei unwiederbrindlich überschrieben!", "Daten übernehmen",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Delete and insert share one transaction, so if either fails the rollback
                        // leaves the target year's old rows in place.
                        FbTransaction Transaction = fbCon.BeginTransaction();
                        FbCommand com_delete = new FbCommand("DELETE FROM Personen_Loehne WHERE ERNTEJAHR = @ERNTEJAHR", fbCon, Transaction);
                        // Each rate is multiplied by 1 + percentage / 100; with AENDERUNG 3 a
                        // normal wage of 12.00 becomes 12.36. Persons with no row in the source
                        // year get no row in the target year.
                        FbCommand com_insert = new FbCommand(
@"INSERT INTO Personen_Loehne 
  (PersonID, ERNTEJAHR, NORMALLOHN, UEBERSTUNDENLOHN, SONDERLOHN, LETZTEAENDERUNG) 
SELECT 
  PersonID, CAST(@ERNTEJAHR_ZIEL AS INTEGER) AS ERNTEJAHR,  
  NORMALLOHN * (1 + CAST(@AENDERUNG AS NUMERIC(15,3)) / 100) as NORMALLOHN, 
  UEBERSTUNDENLOHN * (1 + CAST(@AENDERUNG AS NUMERIC(15,3)) / 100) AS UEBERSTUNDENLOHN,  
  SONDERLOHN  * (1 + CAST(@AENDERUNG AS NUMERIC(15,3)) / 100) AS SONDERLOHN,
  CURRENT_TIMESTAMP AS LETZTEAENDERUNG 
FROM
  Personen_Loehne
WHERE
  ERNTEJAHR = @ERNTEJAHR_QUELL", fbCon, Transaction);
                        try
                        {
                            com_delete.Parameters.Add("@ERNTEJAHR", FbDbType.Integer).Value = iJahr;
                            com_delete.ExecuteNonQuery();

                            com_insert.Parameters.Add("@ERNTEJAHR_ZIEL", FbDbType.Integer).Value = iJahr;
                            com_insert.Parameters.Add("@ERNTEJAHR_QUELL", FbDbType.Integer).Value = iJahrQuelle;
                            com_insert.Parameters.Add("@AENDERUNG", FbDbType.Numeric).Value = dAenderung;
                            com_insert.ExecuteNonQuery();

                            Transaction.Commit();
                        }
                        catch (Exception)
                        {
                            Transaction.Rollback();
                            throw;
                        }
                        TObjectHelper.Free(Transaction);
                        TObjectHelper.Free(com_insert);
                        TObjectHelper.Free(com_delete);

                        // Reloading clears the table first, so any grid edits not yet saved for
                        // this year are dropped.
                        RefreshPersonen_Loehne();
                    }
                }
            }
            finally
            {
                TObjectHelper.Free(FormJahrSelect);
            }
        }

        /// <summary>
        /// Shared by all three wage editors: stamps the focused row with the current time, which
        /// also marks that row as changed for Save.
        /// </summary>
        private void txtNormallohn_EditValueChanged(object sender, System.EventArgs e)
        {
            gvPersonen_Loehne.SetFocusedRowCellValue(colLETZTEAENDERUNG, SysUtils.Now());
        }

        /// <summary>
        /// Clears before filling so rows from the previous year do not remain. Persons without a
        /// wage row for the year come back with empty wage and date columns.
        /// </summary>
        internal void RefreshPersonen_Loehne()
        {
            dtPersonen_Loehne.Clear();
            comPersonen_Loehne.Parameters["@ERNTEJAHR"].Value = spnErntejahr.EditValue;
            daPersonen_Loehne.Fill(dtPersonen_Loehne);
        }

        /// <summary>
        /// Saves every changed grid row for the year currently in the spinner, choosing UPDATE or
        /// INSERT for each row by counting existing rows in the database.
        /// </summary>
        internal void Save()
        {
            // Posts the value still in the active cell editor to the row, so GetChanges below
            // includes it.
            gvPersonen_Loehne.PostEditor();
            if (spnErntejahr.CanFocus) spnErntejahr.Focus();

            DataTable changes = dtPersonen_Loehne.GetChanges();
            FbCommand com = new FbCommand();
            FbDataReader dr = null;
            FbTransaction Transaction = null;
            try
            {
                // GetChanges returns null when nothing changed, so the null-conditional comparison
                // is false and no transaction is started.
                if (changes?.Rows.Count > 0)
                {
                    Transaction = fbCon.BeginTransaction();
                    comPersonen_LoehneUPDATE.Transaction = Transaction;
                    comPersonen_LoehneINSERT.Transaction = Transaction;
                    com.Connection = fbCon;
                    com.Transaction = Transaction;
                    // Grid rows come from a left join, so a changed row may have no wage row in
                    // the database yet; this count chooses between update and insert.
                    com.CommandText = "SELECT COUNT(*) FROM Personen_Loehne WHERE PersonID = @PersonID AND ERNTEJAHR = @ERNTEJAHR";
                    com.Parameters.Add("@PersonID", FbDbType.Integer);
                    com.Parameters.Add("@ERNTEJAHR", FbDbType.Integer);
                    bool recordExists;
                    for (int i = 0; i < changes.Rows.Count; i++)
                    {
                        com.Parameters["@PersonID"].Value = changes.Rows[i]["PersonID"];
                        com.Parameters["@ERNTEJAHR"].Value = spnErntejahr.EditValue;
                        dr = com.ExecuteReader();
                        // Treated as existing if the count query returns no row at all.
                        recordExists = true;
                        if (dr.Read())
                        {
                            recordExists = dr.GetInt32(0) > 0;
                        }
                        dr.Close();
                        if (recordExists)
                        {
                            // The upper-case names still find the mixed-case columns, because
                            // DataRow lookup by name falls back to a case-insensitive match.
                            comPersonen_LoehneUPDATE.Parameters["@PersonID"].Value = changes.Rows[i]["PersonID"];
                            comPersonen_LoehneUPDATE.Parameters["@ERNTEJAHR"].Value = spnErntejahr.EditValue;
                            comPersonen_LoehneUPDATE.Parameters["@NORMALLOHN"].Value = changes.Rows[i]["NORMALLOHN"];
                            comPersonen_LoehneUPDATE.Parameters["@UEBERSTUNDENLOHN"].Value = changes.Rows[i]["UEBERSTUNDENLOHN"];
                            comPersonen_LoehneUPDATE.Parameters["@SONDERLOHN"].Value = changes.Rows[i]["SONDERLOHN"];
                            comPersonen_LoehneUPDATE.Parameters["@LETZTEAENDERUNG"].Value = changes.Rows[i]["LETZTEAENDERUNG"];
                            comPersonen_LoehneUPDATE.ExecuteNonQuery();
                        }
                        else
                        {
                            comPersonen_LoehneINSERT.Parameters["@PersonID"].Value = changes.Rows[i]["PersonID"];
                            comPersonen_LoehneINSERT.Parameters["@ERNTEJAHR"].Value = spnErntejahr.EditValue;
                            comPersonen_LoehneINSERT.Parameters["@NORMALLOHN"].Value = changes.Rows[i]["NORMALLOHN"];
                            comPersonen_LoehneINSERT.Parameters["@UEBERSTUNDENLOHN"].Value = changes.Rows[i]["UEBERSTUNDENLOHN"];
                            comPersonen_LoehneINSERT.Parameters["@SONDERLOHN"].Value = changes.Rows[i]["SONDERLOHN"];
                            comPersonen_LoehneINSERT.Parameters["@LETZTEAENDERUNG"].Value = changes.Rows[i]["LETZTEAENDERUNG"];
                            comPersonen_LoehneINSERT.ExecuteNonQuery();
                        }
                    }
                    Transaction.Commit();
                }
            }
            finally
            {
                // Runs whether the loop succeeds or throws, releasing the change copy, the count
                // command, the reader and any transaction.
                TObjectHelper.Free(changes);
                TObjectHelper.Free(com);
                TObjectHelper.Free(dr);
                TObjectHelper.Free(Transaction);
            }
        }

    }
}
