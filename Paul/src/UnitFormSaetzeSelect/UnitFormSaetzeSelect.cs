/*
 * Shows a dialog that lists the Belegungen rows valid on a chosen date, loaded from Firebird into
 * a DataTable that feeds a DevExpress grid, and lets the user pick one or more of them. The caller
 * sets fbCon and optionally GueltigDatum and AllowMultiSelect, then shows the form. Load binds the
 * query to the connection and calls RefreshBelegungen, which fills the table and then fills in
 * each row's Kronenhoehe through a TPaulCommon helper. OK or a double-click sets DialogResult to
 * OK, after which GetSelectedRecords copies the chosen rows into TSelectedSatz values.
 */
namespace UnitFormSaetzeSelect
{
    using Borland.Delphi;
    using Borland.Delphi.System;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using UnitCommon.Units;
    using UnitFormStandard;
    using UnitPaulCommon;
    using FirebirdSql.Data.FirebirdClient;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.Utils;

    [TUnitName("UnitFormSaetzeSelect")]
    public class TFormSaetzeSelect : TFormStandard
    {
        private System.ComponentModel.Container Components = null;
        private Panel pnlButtons;
        private SimpleButton btnOk;
        private SimpleButton btnAbbrechen;
        private DataSet ds;
        private DataTable dtBelegungen;
        private DataColumn DataColumn1;
        private DataColumn DataColumn2;
        private DataColumn DataColumn3;
        private DataColumn DataColumn4;
        private DataColumn DataColumn5;
        private DataColumn DataColumn6;
        private DataColumn DataColumn7;
        private GridControl grdBelegungen;
        private GridView gvBelegungen;
        private DataColumn DataColumn8;
        private GridColumn colParzelleID;
        private GridColumn colGueltigAb;
        private GridColumn colGueltigBis;
        private GridColumn colFlaeche;
        private GridColumn colBezeichnung;
        private GridColumn colQSID;
        private GridColumn colSatz;
        private GridColumn colNR;
        /// <summary>
        /// Its SelectCommand is comBelegungen, so Fill runs that query into dtBelegungen.
        /// </summary>
        private FirebirdSql.Data.FirebirdClient.FbDataAdapter daBelegungen;
        private FirebirdSql.Data.FirebirdClient.FbCommand comBelegungen;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
        private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
        private DataColumn DataColumn9;
        private DataColumn DataColumn10;
        private DataColumn DataColumn11;
        private GridColumn colKulturartNr;
        private GridColumn colKulturartBezeichnung;
        private GridColumn colSorte;
        private DataColumn DataColumn12;
        private GridColumn colBuchungID;
        private DataColumn DataColumn13;
        private GridColumn colKronenhoehe;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItemTextEdit1;

        /// <summary>
        /// Builds the 13-column table schema and binds each grid column to a table column by
        /// FieldName, so a column renamed on one side must be renamed on the other. ParzelleID and
        /// BuchungID are never made visible, but they stay in the view's column list.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager oResources = new System.Resources.ResourceManager(typeof(TFormSaetzeSelect));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.ds = new System.Data.DataSet();
            this.dtBelegungen = new System.Data.DataTable();
            this.DataColumn1 = new System.Data.DataColumn();
            this.DataColumn2 = new System.Data.DataColumn();
            this.DataColumn3 = new System.Data.DataColumn();
            this.DataColumn4 = new System.Data.DataColumn();
            this.DataColumn5 = new System.Data.DataColumn();
            this.DataColumn6 = new System.Data.DataColumn();
            this.DataColumn7 = new System.Data.DataColumn();
            this.DataColumn8 = new System.Data.DataColumn();
            this.DataColumn9 = new System.Data.DataColumn();
            this.DataColumn10 = new System.Data.DataColumn();
            this.DataColumn11 = new System.Data.DataColumn();
            this.DataColumn12 = new System.Data.DataColumn();
            this.DataColumn13 = new System.Data.DataColumn();
            this.grdBelegungen = new DevExpress.XtraGrid.GridControl();
            this.gvBelegungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colParzelleID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQSID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlaeche = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGueltigAb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGueltigBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKulturartNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKulturartBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSorte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuchungID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKronenhoehe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.daBelegungen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comBelegungen = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelegungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBelegungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBelegungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 213);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(608, 40);
            this.pnlButtons.TabIndex = 8;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Image = ((System.Drawing.Image)(oResources.GetObject("btnOk.Image")));
            this.btnOk.Location = new System.Drawing.Point(408, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(96, 32);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Auswählen";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.Image = ((System.Drawing.Image)(oResources.GetObject("btnAbbrechen.Image")));
            this.btnAbbrechen.Location = new System.Drawing.Point(512, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // ds
            // 
            this.ds.DataSetName = "NewDataSet";
            this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
            this.ds.Tables.AddRange(new System.Data.DataTable[]{
            this.dtBelegungen});
            // 
            // dtBelegungen
            // 
            this.dtBelegungen.Columns.AddRange(new System.Data.DataColumn[]{
            this.DataColumn1,
            this.DataColumn2,
            this.DataColumn3,
            this.DataColumn4,
            this.DataColumn5,
            this.DataColumn6,
            this.DataColumn7,
            this.DataColumn8,
            this.DataColumn9,
            this.DataColumn10,
            this.DataColumn11,
            this.DataColumn12,
            this.DataColumn13});
            this.dtBelegungen.TableName = "Belegungen";
            // 
            // DataColumn1
            // 
            this.DataColumn1.ColumnName = "ParzelleID";
            this.DataColumn1.DataType = typeof(int);
            // 
            // DataColumn2
            // 
            this.DataColumn2.Caption = "Gültig ab";
            this.DataColumn2.ColumnName = "GueltigAb";
            this.DataColumn2.DataType = typeof(System.DateTime);
            // 
            // DataColumn3
            // 
            this.DataColumn3.Caption = "Gültig bis";
            this.DataColumn3.ColumnName = "GueltigBis";
            this.DataColumn3.DataType = typeof(System.DateTime);
            // 
            // DataColumn4
            // 
            this.DataColumn4.Caption = "Fläche";
            this.DataColumn4.ColumnName = "Flaeche";
            this.DataColumn4.DataType = typeof(decimal);
            // 
            // DataColumn5
            // 
            this.DataColumn5.ColumnName = "Bezeichnung";
            // 
            // DataColumn6
            // 
            this.DataColumn6.Caption = "QS-Nr.";
            this.DataColumn6.ColumnName = "QSID";
            // 
            // DataColumn7
            // 
            this.DataColumn7.ColumnName = "Satz";
            // 
            // DataColumn8
            // 
            this.DataColumn8.Caption = "Nr.";
            this.DataColumn8.ColumnName = "NR";
            this.DataColumn8.DataType = typeof(int);
            // 
            // DataColumn9
            // 
            this.DataColumn9.ColumnName = "KulturartNr";
            this.DataColumn9.DataType = typeof(int);
            // 
            // DataColumn10
            // 
            this.DataColumn10.ColumnName = "KulturartBezeichnung";
            // 
            // DataColumn11
            // 
            this.DataColumn11.ColumnName = "Sorte";
            // 
            // DataColumn12
            // 
            this.DataColumn12.ColumnName = "BuchungID";
            this.DataColumn12.DataType = typeof(int);
            // 
            // DataColumn13
            // 
            this.DataColumn13.ColumnName = "Kronenhoehe";
            this.DataColumn13.DataType = typeof(decimal);
            // 
            // grdBelegungen
            // 
            this.grdBelegungen.DataSource = this.dtBelegungen;
            this.grdBelegungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBelegungen.EmbeddedNavigator.Name = "";
            this.grdBelegungen.Location = new System.Drawing.Point(0, 0);
            this.grdBelegungen.MainView = this.gvBelegungen;
            this.grdBelegungen.Name = "grdBelegungen";
            this.grdBelegungen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]{
            this.RepositoryItemTextEdit1});
            this.grdBelegungen.Size = new System.Drawing.Size(608, 213);
            this.grdBelegungen.TabIndex = 9;
            this.grdBelegungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]{
            this.gvBelegungen});
            this.grdBelegungen.DoubleClick += new System.EventHandler(this.grdBelegungen_DoubleClick);
            // 
            // gvBelegungen
            // 
            this.gvBelegungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]{
            this.colParzelleID,
            this.colNR,
            this.colBezeichnung,
            this.colSatz,
            this.colQSID,
            this.colFlaeche,
            this.colGueltigAb,
            this.colGueltigBis,
            this.colKulturartNr,
            this.colKulturartBezeichnung,
            this.colSorte,
            this.colBuchungID,
            this.colKronenhoehe});
            this.gvBelegungen.GridControl = this.grdBelegungen;
            this.gvBelegungen.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvBelegungen.Name = "gvBelegungen";
            this.gvBelegungen.OptionsBehavior.Editable = false;
            this.gvBelegungen.OptionsSelection.MultiSelect = true;
            this.gvBelegungen.OptionsView.ColumnAutoWidth = false;
            this.gvBelegungen.OptionsView.ShowGroupPanel = false;
            // 
            // colParzelleID
            // 
            this.colParzelleID.Caption = "ParzelleID";
            this.colParzelleID.FieldName = "ParzelleID";
            this.colParzelleID.Name = "colParzelleID";
            // 
            // colNR
            // 
            this.colNR.Caption = "Nr.";
            this.colNR.FieldName = "NR";
            this.colNR.Name = "colNR";
            this.colNR.Visible = true;
            this.colNR.VisibleIndex = 0;
            this.colNR.Width = 45;
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.Caption = "Bezeichnung";
            this.colBezeichnung.FieldName = "Bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.Visible = true;
            this.colBezeichnung.VisibleIndex = 1;
            this.colBezeichnung.Width = 96;
            // 
            // colSatz
            // 
            this.colSatz.Caption = "Satz";
            this.colSatz.FieldName = "Satz";
            this.colSatz.Name = "colSatz";
            this.colSatz.Visible = true;
            this.colSatz.VisibleIndex = 2;
            this.colSatz.Width = 65;
            // 
            // colQSID
            // 
            this.colQSID.Caption = "QS-Nr.";
            this.colQSID.FieldName = "QSID";
            this.colQSID.Name = "colQSID";
            this.colQSID.Visible = true;
            this.colQSID.VisibleIndex = 3;
            this.colQSID.Width = 65;
            // 
            // colFlaeche
            // 
            this.colFlaeche.Caption = "Fläche";
            this.colFlaeche.DisplayFormat.FormatString = "#####0.00";
            this.colFlaeche.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFlaeche.FieldName = "Flaeche";
            this.colFlaeche.Name = "colFlaeche";
            this.colFlaeche.Visible = true;
            this.colFlaeche.VisibleIndex = 4;
            this.colFlaeche.Width = 65;
            // 
            // colGueltigAb
            // 
            this.colGueltigAb.Caption = "Gültig ab";
            this.colGueltigAb.FieldName = "GueltigAb";
            this.colGueltigAb.Name = "colGueltigAb";
            this.colGueltigAb.Visible = true;
            this.colGueltigAb.VisibleIndex = 5;
            this.colGueltigAb.Width = 65;
            // 
            // colGueltigBis
            // 
            this.colGueltigBis.Caption = "Gültig bis";
            this.colGueltigBis.FieldName = "GueltigBis";
            this.colGueltigBis.Name = "colGueltigBis";
            this.colGueltigBis.Visible = true;
            this.colGueltigBis.VisibleIndex = 6;
            this.colGueltigBis.Width = 73;
            // 
            // colKulturartNr
            // 
            this.colKulturartNr.Caption = "Kulturart Nr.";
            this.colKulturartNr.FieldName = "KulturartNr";
            this.colKulturartNr.Name = "colKulturartNr";
            this.colKulturartNr.Visible = true;
            this.colKulturartNr.VisibleIndex = 7;
            // 
            // colKulturartBezeichnung
            // 
            this.colKulturartBezeichnung.Caption = "Kulturart";
            this.colKulturartBezeichnung.FieldName = "KulturartBezeichnung";
            this.colKulturartBezeichnung.Name = "colKulturartBezeichnung";
            this.colKulturartBezeichnung.Visible = true;
            this.colKulturartBezeichnung.VisibleIndex = 8;
            // 
            // colSorte
            // 
            this.colSorte.Caption = "Sorte";
            this.colSorte.FieldName = "Sorte";
            this.colSorte.Name = "colSorte";
            this.colSorte.Visible = true;
            this.colSorte.VisibleIndex = 9;
            // 
            // colBuchungID
            // 
            this.colBuchungID.Caption = "BuchungID";
            this.colBuchungID.FieldName = "BuchungID";
            this.colBuchungID.Name = "colBuchungID";
            // 
            // colKronenhoehe
            // 
            this.colKronenhoehe.Caption = "Kronenhöhe (m)";
            this.colKronenhoehe.ColumnEdit = this.RepositoryItemTextEdit1;
            this.colKronenhoehe.FieldName = "Kronenhoehe";
            this.colKronenhoehe.Name = "colKronenhoehe";
            this.colKronenhoehe.Visible = true;
            this.colKronenhoehe.VisibleIndex = 10;
            // 
            // daBelegungen
            // 
            this.daBelegungen.SelectCommand = this.comBelegungen;
            // 
            // comBelegungen
            // 
            this.comBelegungen.CommandText = "select\r\n    vb.ParzelleID,\r\n    vb.GueltigAb,\r\n    vb.GueltigBis,\r\n    vb.Flaeche,\r\n    p.Bezeichnung,\r\n    b.qsid,\r\n    b.P_Satz AS SATZ,\r\n    p.nr,\r\n    ka.nr as KulturartNr,\r\n    ka.bezeichnung as KulturartBezeichnung,\r\n    ks.bezeichnung as Sorte, vb.BuchungID, 0 as kronenhoehe\r\nfrom\r\n    v_belegungen vb\r\njoin Parzellen p on (p.id = vb.ParzelleID)\r\njoin buchungen b on (b.id = vb.buchungid)\r\njoin kulturarten_sorten ks on (ks.id = b.p_kulturart_sorteid)\r\njoin kulturarten ka on (ka.id = ks.kulturartid)\r\nWHERE\r\n    ((vb.GueltigAb is null) or (vb.GueltigAb <= @Datum)) and\r\n    ((vb.GueltigBis is null) or (vb.GueltigBis >= @Datum))";
            this.comBelegungen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@DATUM", FirebirdSql.Data.FirebirdClient.FbDbType.Date));
            // 
            // RepositoryItemTextEdit1
            // 
            this.RepositoryItemTextEdit1.AutoHeight = false;
            this.RepositoryItemTextEdit1.Mask.EditMask = "######0.00";
            this.RepositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.RepositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
            // 
            // TFormSaetzeSelect
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(608, 253);
            this.Controls.Add(this.grdBelegungen);
            this.Controls.Add(this.pnlButtons);
            this.Name = "TFormSaetzeSelect";
            this.Text = "Satz auswählen";
            this.Load += new System.EventHandler(this.FormSaetzeSelect_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBelegungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBelegungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBelegungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Setting DialogResult closes a form shown with ShowDialog. No selection is required, so
        /// the caller can receive an empty array from GetSelectedRecords.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            base.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnAbbrechen_Click(object sender, System.EventArgs e)
        {
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void FormSaetzeSelect_Load(object sender, System.EventArgs e)
        {
            // The connection is bound only at Load, so a caller can replace fbCon after
            // construction and before showing the form.
            this.comBelegungen.Connection = this.fbCon;
            this.RefreshBelegungen();
        }

        /// <summary>
        /// btnOk_Click does not read its EventArgs, so passing null is harmless.
        /// </summary>
        private void grdBelegungen_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click confirms the same way as the OK button.
            this.btnOk_Click(sender, null);
        }

        /// <summary>
        /// Disposes Components only on an explicit dispose, then lets the base form release its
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

        public TFormSaetzeSelect()
        {
            InitializeComponent();
            // Defaults to today. Load reads this value, so set GueltigDatum before showing the
            // form, and call RefreshBelegungen after any later change.
            FGueltigDatum = Borland.Vcl.Units.DateUtils.Today();
        }

        /// <summary>
        /// Backing field for GueltigDatum. It is internal, so code in the same assembly can set it
        /// without the property.
        /// </summary>
        internal TDateTime FGueltigDatum;

        /// <summary>
        /// Relies on comBelegungen.Connection, which only Load assigns, so call this after the form
        /// has loaded.
        /// </summary>
        public void RefreshBelegungen()
        {
            // Fill appends to existing rows, so the table is cleared first to avoid duplicate
            // entries on a repeated refresh.
            this.dtBelegungen.Clear();
            // Rows are listed when the date falls between GueltigAb and GueltigBis. A null bound
            // counts as open. The parameter is addressed by the name it was added under.
            this.comBelegungen.Parameters["@DATUM"].Value = this.FGueltigDatum;
            this.daBelegungen.Fill(this.dtBelegungen);

            DataRow row;
            // The helper shares the form's connection, so its lookups use the same database as the
            // query.
            TPaulCommon MibelioCommon = new TPaulCommon(this.fbCon);
            try
            {
                int _para1 = 0;
                // With three rows, _para2 starts at 2, then becomes 3 below, and the loop visits
                // 0, 1 and 2.
                int _para2 = this.dtBelegungen.Rows.Count - 1;
                int _para3 = _para1;
                if (_para2 >= _para3)
                {
                    // The end is made exclusive so the do-while runs for indices 0 to Count-1. An
                    // empty table skips the loop entirely.
                    _para2++;
                    do
                    {
                        row = this.dtBelegungen.Rows[_para3];
                        // Fields of a deleted row cannot be read, so deleted rows keep their
                        // placeholder value.
                        if (row.RowState != System.Data.DataRowState.Deleted)
                        {
                            // The query returns a constant 0 for Kronenhoehe, so each row's real
                            // value is looked up here by its QS number. That is one lookup per
                            // row. QSID is an untyped column, so it goes through ConvertInt.
                            row["Kronenhoehe"] = MibelioCommon.GetLastKronenhoehe(global::UnitCommon.Units.UnitCommon.ConvertInt(row["qsid"]));
                        }
                        _para3++;
                    } while (_para3 != _para2);
                }
            }
            finally
            {
                // Releases the helper even when a height lookup throws.
                MibelioCommon.Free();
            }
        }

        /// <summary>
        /// Returns one entry for each selected row, holding ParzelleID, Satz, QSID and BuchungID.
        /// Kronenhoehe is not copied.
        /// </summary>
        public TSelectedSatz[] GetSelectedRecords()
        {
            int _para1, _para2;
            // These are view row handles, not table indices. Values are therefore read through the
            // view, and the result follows the selection order. With nothing selected, an empty
            // array is returned.
            int[] RowIdxs = this.gvBelegungen.GetSelectedRows();

            // A null result from GetSelectedRows counts as no selection.
            int Count = RowIdxs != null ? RowIdxs.Length : 0;
            TSelectedSatz[] Result = new TSelectedSatz[(Count < 0) ? 0 : Count];
            int _para5 = 0;
            _para1 = ((RowIdxs != null ? RowIdxs.Length : 0) - 1);
            _para2 = _para5;
            if (_para1 >= _para2)
            {
                // With two selected rows, _para1 goes from 1 to 2, so indices 0 and 1 are filled.
                _para1++;
                do
                {
                    // The array elements are structs, already default-initialized, so their fields
                    // can be assigned in place.
                    Result[_para2].ParzelleID = global::UnitCommon.Units.UnitCommon.ConvertInt(this.gvBelegungen.GetRowCellValue(RowIdxs[_para2], "ParzelleID"));
                    Result[_para2].Satz = global::UnitCommon.Units.UnitCommon.ConvertString(this.gvBelegungen.GetRowCellValue(RowIdxs[_para2], "Satz"));
                    Result[_para2].QSID = global::UnitCommon.Units.UnitCommon.ConvertInt(this.gvBelegungen.GetRowCellValue(RowIdxs[_para2], "QSID"));
                    Result[_para2].BuchungID = global::UnitCommon.Units.UnitCommon.ConvertInt(this.gvBelegungen.GetRowCellValue(RowIdxs[_para2], "BuchungID"));
                    _para2++;
                } while (_para2 != _para1);
            }
            return Result;
        }

        /// <summary>
        /// Defaults to true, as set in InitializeComponent. If set to false, the grid allows only
        /// one selected row, so GetSelectedRecords returns at most one entry.
        /// </summary>
        [Browsable(false)]
        public bool AllowMultiSelect
        {
            get
            {
                return this.gvBelegungen.OptionsSelection.MultiSelect;
            }

            set
            {
                this.gvBelegungen.OptionsSelection.MultiSelect = value;
            }
        }

        /// <summary>
        /// The setter only stores the date. The grid does not change until RefreshBelegungen runs
        /// again.
        /// </summary>
        [Browsable(false)]
        [TDate()]
        public TDateTime GueltigDatum
        {
            [return: TDate()]
            get
            {
                return this.FGueltigDatum;
            }

            [param: TDate()]
            set
            {
                this.FGueltigDatum = value;
            }

        }

        /// <summary>
        /// Created in InitializeComponent. The caller can replace it before Load, and both the
        /// query and the height helper use whatever instance is set then.
        /// </summary>
        public FbConnection fbCon;
        static TFormSaetzeSelect()
        {
            // Forces the unit's initialization to run before this type is first used.
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormSaetzeSelect.Units.UnitFormSaetzeSelect).TypeHandle);
        }
    }

    /// <summary>
    /// Value type, so each copy taken from GetSelectedRecords is independent of the grid and of the
    /// other copies.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    [TUnitName("UnitFormSaetzeSelect")]
    public struct TSelectedSatz
    {
        public int ParzelleID;
        public string Satz;
        public int QSID;
        public int BuchungID;
        /// <summary>
        /// Runs the same unit initialization as the form's static constructor.
        /// </summary>
        static TSelectedSatz()
        {
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormSaetzeSelect.Units.UnitFormSaetzeSelect).TypeHandle);
        }
    }
}
