/*
 * A dialog for creating or editing one record of the KULTURARTEN table, together with its
 * per-nutrient withdrawal values in KULTURARTEN_ENTZUG. On load it points every command at fbcon
 * and fills the lookup tables for crops, import crop types, units and nutrients. It then either
 * blanks the controls (F_ID 0) or reads the stored row into them. The Speichern button runs
 * CheckEingaben first and then Save. Save resolves the import id, inserts or updates the main row,
 * and finally lets Save_Entzug write the grid rows through the data adapter. F_ID ties the steps
 * together: it selects the row to load, excludes the record from the duplicate-number check, and
 * after an insert holds the generated id used for the withdrawal rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Borland.Delphi;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using FirebirdSql.Data.FirebirdClient;
using UnitCommon.Units;
using UnitFormEinheitenSelect;
using UnitFormKulturenSelect;
using UnitFormStandard;
using UnitPaulCommon;
using UnitPSMImportTools;

namespace UnitFormKulturartenEdit
{
	/// <summary>
	/// DialogResult becomes OK only after validation passes and Save returns; Abbrechen sets Cancel
	/// without writing anything.
	/// </summary>
	[TUnitName("UnitFormKulturartenEdit")]
	public class TFormKulturartenEdit : TFormStandard
	{
		private System.ComponentModel.Container Components = null;
		internal UnitPaulCommon.TPaulCommon F_PC;
		/// <summary>
		/// Zero means a new record; Save replaces it with the generator value, so anything read
		/// afterwards sees the real id.
		/// </summary>
		public int F_ID;
		
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnSpeichern;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Label Label4;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.Label Label6;
		private DevExpress.XtraEditors.CheckEdit cbAktiv;
		private DevExpress.XtraEditors.TextEdit txtNummer;
		private DevExpress.XtraEditors.TextEdit txtBezeichnung;
		private DevExpress.XtraEditors.TextEdit txtAbkuerzung;
		private DevExpress.XtraEditors.LookUpEdit cboKulturen;
		private System.Data.DataSet ds;
		private System.Data.DataTable dtKulturen;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daKulturen;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturen;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		/// <summary>
		/// Public so the caller can supply the connection; Load assigns it to every command,
		/// including the adapter commands built by the designer without one.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbcon;
		private DevExpress.XtraEditors.SimpleButton btnKulturStammdaten;
		private DevExpress.XtraEditors.LookUpEdit cboKulturartImport;
		private System.Data.DataSet dsKulturartenImport;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daKulturartenImport;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturartenImport;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand7;
		private System.Data.DataTable dtKulturartenImport;
		private System.Data.DataColumn DataColumn4;
		private System.Data.DataColumn DataColumn5;
		private System.Windows.Forms.Label Label7;
		private DevExpress.XtraEditors.TextEdit txtKulturdauer;
		private System.Windows.Forms.Label Label8;
		private System.Windows.Forms.Label Label9;
		private DevExpress.XtraEditors.LookUpEdit cboPflanzeinheit;
		private System.Data.DataSet dsEinheiten;
		private System.Data.DataTable dtEinheiten;
		private System.Data.DataColumn DataColumn6;
		private System.Data.DataColumn DataColumn7;
		private System.Data.DataColumn DataColumn8;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daEinheiten;
		private FirebirdSql.Data.FirebirdClient.FbCommand comEinheiten;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand8;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand9;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand10;
		private System.Data.DataColumn DataColumn9;
		private DevExpress.XtraEditors.LookUpEdit cboErnteeinheit;
		private DevExpress.XtraEditors.SimpleButton btnStammdatenPflanzeinheit;
		private DevExpress.XtraEditors.SimpleButton btnStammdatenErnteeinheit;
		private System.Windows.Forms.Label Label10;
		private DevExpress.XtraEditors.ComboBoxEdit cboAnbauart;
		private System.Windows.Forms.Label Label11;
		private DevExpress.XtraTab.XtraTabControl XtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage tpAllgemein;
		private DevExpress.XtraTab.XtraTabPage tpNaehrstoffentzug;
		private DevExpress.XtraEditors.PanelControl PanelControl1;
		private DevExpress.XtraEditors.LabelControl LabelControl1;
		/// <summary>
		/// NaehrstoffID is the primary key and is unique, so each nutrient can appear at most once
		/// in the grid; entering a second row for the same nutrient raises a constraint error in
		/// the table.
		/// </summary>
		private System.Data.DataTable dtKulturarten_Entzug;
		private System.Data.DataColumn DataColumn10;
		private System.Data.DataColumn DataColumn11;
		private System.Data.DataColumn DataColumn12;
		private System.Data.DataTable dtNaehrstoffe;
		private System.Data.DataColumn DataColumn13;
		private System.Data.DataColumn DataColumn14;
		private System.Data.DataColumn DataColumn15;
		private DevExpress.XtraGrid.GridControl grdNaehrstoffentzug;
		private DevExpress.XtraGrid.Views.Grid.GridView gvNaehrstoffentzug;
		private DevExpress.XtraGrid.Columns.GridColumn colNaehrstoffID;
		private DevExpress.XtraGrid.Columns.GridColumn colEntzug;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItemTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit1;
		/// <summary>
		/// Its UPDATE and DELETE bind the original row versions in their WHERE clauses, so a row
		/// whose nutrient was changed in the grid is found by its old key and rewritten with the
		/// new one.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daKulturarten_Entzug;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKultuartarten_EntzugSELECT;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKultuartarten_EntzugINSERT;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKultuartarten_EntzugUPDATE;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKultuartarten_EntzugDELETE;

		public TFormKulturartenEdit()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormKulturartenEdit));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.cbAktiv = new DevExpress.XtraEditors.CheckEdit();
			this.txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
			this.txtAbkuerzung = new DevExpress.XtraEditors.TextEdit();
			this.fbcon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.txtNummer = new DevExpress.XtraEditors.TextEdit();
			this.cboKulturen = new DevExpress.XtraEditors.LookUpEdit();
			this.dtKulturen = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.ds = new System.Data.DataSet();
			this.dtKulturarten_Entzug = new System.Data.DataTable();
			this.DataColumn10 = new System.Data.DataColumn();
			this.DataColumn11 = new System.Data.DataColumn();
			this.DataColumn12 = new System.Data.DataColumn();
			this.dtNaehrstoffe = new System.Data.DataTable();
			this.DataColumn13 = new System.Data.DataColumn();
			this.DataColumn14 = new System.Data.DataColumn();
			this.DataColumn15 = new System.Data.DataColumn();
			this.daKulturen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comKulturen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.btnKulturStammdaten = new DevExpress.XtraEditors.SimpleButton();
			this.cboKulturartImport = new DevExpress.XtraEditors.LookUpEdit();
			this.dtKulturartenImport = new System.Data.DataTable();
			this.DataColumn4 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.dsKulturartenImport = new System.Data.DataSet();
			this.daKulturartenImport = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comKulturartenImport = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.txtKulturdauer = new DevExpress.XtraEditors.TextEdit();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.cboPflanzeinheit = new DevExpress.XtraEditors.LookUpEdit();
			this.dtEinheiten = new System.Data.DataTable();
			this.DataColumn6 = new System.Data.DataColumn();
			this.DataColumn7 = new System.Data.DataColumn();
			this.DataColumn8 = new System.Data.DataColumn();
			this.DataColumn9 = new System.Data.DataColumn();
			this.dsEinheiten = new System.Data.DataSet();
			this.daEinheiten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comEinheiten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand8 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand9 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand10 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.cboErnteeinheit = new DevExpress.XtraEditors.LookUpEdit();
			this.btnStammdatenPflanzeinheit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStammdatenErnteeinheit = new DevExpress.XtraEditors.SimpleButton();
			this.Label10 = new System.Windows.Forms.Label();
			this.cboAnbauart = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Label11 = new System.Windows.Forms.Label();
			this.XtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tpAllgemein = new DevExpress.XtraTab.XtraTabPage();
			this.tpNaehrstoffentzug = new DevExpress.XtraTab.XtraTabPage();
			this.grdNaehrstoffentzug = new DevExpress.XtraGrid.GridControl();
			this.gvNaehrstoffentzug = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colNaehrstoffID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.colEntzug = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.daKulturarten_Entzug = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comKultuartarten_EntzugDELETE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comKultuartarten_EntzugINSERT = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comKultuartarten_EntzugSELECT = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comKultuartarten_EntzugUPDATE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbAktiv.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbkuerzung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboKulturen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten_Entzug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtNaehrstoffe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboKulturartImport.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturartenImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsKulturartenImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKulturdauer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPflanzeinheit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEinheiten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsEinheiten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboErnteeinheit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboAnbauart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.XtraTabControl1)).BeginInit();
			this.XtraTabControl1.SuspendLayout();
			this.tpAllgemein.SuspendLayout();
			this.tpNaehrstoffentzug.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdNaehrstoffentzug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvNaehrstoffentzug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).BeginInit();
			this.PanelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnSpeichern);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 310);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(474, 40);
			this.pnlButtons.TabIndex = 10;
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
			this.btnSpeichern.Location = new System.Drawing.Point(274, 3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.Location = new System.Drawing.Point(378, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(16, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 16);
			this.Label1.TabIndex = 15;
			this.Label1.Text = "Nummer:";
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(16, 40);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100, 16);
			this.Label2.TabIndex = 16;
			this.Label2.Text = "Bezeichnung:";
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(16, 232);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(144, 16);
			this.Label3.TabIndex = 24;
			this.Label3.Text = "Aktiv:";
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(16, 64);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(100, 16);
			this.Label4.TabIndex = 17;
			this.Label4.Text = "Abkürzung:";
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(16, 88);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(100, 16);
			this.Label5.TabIndex = 18;
			this.Label5.Text = "Kultur:";
			// 
			// cbAktiv
			// 
			this.cbAktiv.Location = new System.Drawing.Point(168, 224);
			this.cbAktiv.Name = "cbAktiv";
			// 
			// cbAktiv.Properties
			// 
			this.cbAktiv.Properties.Caption = "";
			this.cbAktiv.Size = new System.Drawing.Size(75, 19);
			this.cbAktiv.TabIndex = 9;
			// 
			// txtBezeichnung
			// 
			this.txtBezeichnung.Location = new System.Drawing.Point(168, 32);
			this.txtBezeichnung.Name = "txtBezeichnung";
			// 
			// txtBezeichnung.Properties
			// 
			this.txtBezeichnung.Properties.MaxLength = 35;
			this.txtBezeichnung.Size = new System.Drawing.Size(280, 20);
			this.txtBezeichnung.TabIndex = 1;
			// 
			// txtAbkuerzung
			// 
			this.txtAbkuerzung.Location = new System.Drawing.Point(168, 56);
			this.txtAbkuerzung.Name = "txtAbkuerzung";
			// 
			// txtAbkuerzung.Properties
			// 
			this.txtAbkuerzung.Properties.MaxLength = 10;
			this.txtAbkuerzung.Size = new System.Drawing.Size(280, 20);
			this.txtAbkuerzung.TabIndex = 2;
			// 
			// txtNummer
			// 
			this.txtNummer.Location = new System.Drawing.Point(168, 8);
			this.txtNummer.Name = "txtNummer";
			// 
			// txtNummer.Properties
			// 
			this.txtNummer.Properties.Mask.EditMask = "######";
			this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtNummer.TabIndex = 0;
			// 
			// cboKulturen
			// 
			this.cboKulturen.Location = new System.Drawing.Point(168, 80);
			this.cboKulturen.Name = "cboKulturen";
			// 
			// cboKulturen.Properties
			// 
			this.cboKulturen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboKulturen.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																													new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
																													new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
																													new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
			this.cboKulturen.Properties.DataSource = this.dtKulturen;
			this.cboKulturen.Properties.DisplayMember = "Bezeichnung";
			this.cboKulturen.Properties.NullText = "-";
			this.cboKulturen.Properties.PopupWidth = 100;
			this.cboKulturen.Properties.ValueMember = "ID";
			this.cboKulturen.Size = new System.Drawing.Size(248, 20);
			this.cboKulturen.TabIndex = 3;
			// 
			// dtKulturen
			// 
			this.dtKulturen.Columns.AddRange(new System.Data.DataColumn[] {
					this.DataColumn1,
					this.DataColumn2,
					this.DataColumn3});
			this.dtKulturen.TableName = "Kulturen";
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
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
			this.ds.Tables.AddRange(new System.Data.DataTable[] {
					this.dtKulturen,
					this.dtKulturarten_Entzug,
					this.dtNaehrstoffe});
			// 
			// dtKulturarten_Entzug
			// 
			this.dtKulturarten_Entzug.Columns.AddRange(new System.Data.DataColumn[] {
						this.DataColumn10,
						this.DataColumn11,
						this.DataColumn12});
			this.dtKulturarten_Entzug.Constraints.AddRange(new System.Data.Constraint[] {
																							new System.Data.UniqueConstraint("Constraint1", new string[] {
																																						  "NaehrstoffID"}, true)});
			this.dtKulturarten_Entzug.PrimaryKey = new System.Data.DataColumn[] {
																					this.DataColumn11};
			this.dtKulturarten_Entzug.TableName = "Kulturarten_Entzug";
			// 
			// DataColumn10
			// 
			this.DataColumn10.ColumnName = "KulturartID";
			this.DataColumn10.DataType = typeof(int);
			// 
			// DataColumn11
			// 
			this.DataColumn11.AllowDBNull = false;
			this.DataColumn11.ColumnName = "NaehrstoffID";
			this.DataColumn11.DataType = typeof(int);
			// 
			// DataColumn12
			// 
			this.DataColumn12.ColumnName = "Entzug";
			this.DataColumn12.DataType = typeof(Decimal);
			// 
			// dtNaehrstoffe
			// 
			this.dtNaehrstoffe.Columns.AddRange(new System.Data.DataColumn[] {
					this.DataColumn13,
					this.DataColumn14,
					this.DataColumn15});
			this.dtNaehrstoffe.TableName = "Naehrstoffe";
			// 
			// DataColumn13
			// 
			this.DataColumn13.ColumnName = "ID";
			this.DataColumn13.DataType = typeof(int);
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
			// daKulturen
			// 
			this.daKulturen.SelectCommand = this.comKulturen;
			// 
			// comKulturen
			// 
			this.comKulturen.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM KULTUREN";
			// 
			// btnKulturStammdaten
			// 
			this.btnKulturStammdaten.Image = ((System.Drawing.Image)(resources.GetObject("btnKulturStammdaten.Image")));
			this.btnKulturStammdaten.Location = new System.Drawing.Point(424, 80);
			this.btnKulturStammdaten.Name = "btnKulturStammdaten";
			this.btnKulturStammdaten.Size = new System.Drawing.Size(24, 23);
			this.btnKulturStammdaten.TabIndex = 11;
			this.btnKulturStammdaten.Click += new System.EventHandler(this.btnKulturStammdaten_Click);
			// 
			// cboKulturartImport
			// 
			this.cboKulturartImport.Location = new System.Drawing.Point(168, 104);
			this.cboKulturartImport.Name = "cboKulturartImport";
			// 
			// cboKulturartImport.Properties
			// 
			this.cboKulturartImport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboKulturartImport.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																															new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																															new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cboKulturartImport.Properties.DataSource = this.dtKulturartenImport;
			this.cboKulturartImport.Properties.DisplayMember = "Bezeichnung";
			this.cboKulturartImport.Properties.NullText = "-";
			this.cboKulturartImport.Properties.ValueMember = "ID";
			this.cboKulturartImport.Size = new System.Drawing.Size(248, 20);
			this.cboKulturartImport.TabIndex = 4;
			// 
			// dtKulturartenImport
			// 
			this.dtKulturartenImport.Columns.AddRange(new System.Data.DataColumn[] {
						this.DataColumn4,
						this.DataColumn5});
			this.dtKulturartenImport.TableName = "KulturartenImport";
			// 
			// DataColumn4
			// 
			this.DataColumn4.ColumnName = "ID";
			this.DataColumn4.DataType = typeof(int);
			// 
			// DataColumn5
			// 
			this.DataColumn5.ColumnName = "Bezeichnung";
			// 
			// dsKulturartenImport
			// 
			this.dsKulturartenImport.DataSetName = "NewDataSet";
			this.dsKulturartenImport.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsKulturartenImport.Tables.AddRange(new System.Data.DataTable[] {
						this.dtKulturartenImport});
			// 
			// daKulturartenImport
			// 
			this.daKulturartenImport.SelectCommand = this.comKulturartenImport;
			// 
			// comKulturartenImport
			// 
			this.comKulturartenImport.CommandText = "select ID, Bezeichnung from KulturartenImport";
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(16, 112);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(152, 16);
			this.Label6.TabIndex = 19;
			this.Label6.Text = "Kulturart aus mittelliste.de:";
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(16, 136);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(152, 16);
			this.Label7.TabIndex = 20;
			this.Label7.Text = "Kulturdauer (Tage):";
			// 
			// txtKulturdauer
			// 
			this.txtKulturdauer.Location = new System.Drawing.Point(168, 128);
			this.txtKulturdauer.Name = "txtKulturdauer";
			// 
			// txtKulturdauer.Properties
			// 
			this.txtKulturdauer.Properties.Mask.EditMask = "###";
			this.txtKulturdauer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtKulturdauer.Size = new System.Drawing.Size(96, 20);
			this.txtKulturdauer.TabIndex = 5;
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(16, 160);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(152, 16);
			this.Label8.TabIndex = 21;
			this.Label8.Text = "Pflanz-/Saateinheit:";
			// 
			// Label9
			// 
			this.Label9.Location = new System.Drawing.Point(16, 184);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(152, 16);
			this.Label9.TabIndex = 22;
			this.Label9.Text = "Ernteeinheit:";
			// 
			// cboPflanzeinheit
			// 
			this.cboPflanzeinheit.Location = new System.Drawing.Point(168, 152);
			this.cboPflanzeinheit.Name = "cboPflanzeinheit";
			// 
			// cboPflanzeinheit.Properties
			// 
			this.cboPflanzeinheit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.cboPflanzeinheit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboPflanzeinheit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																														   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																														   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																														   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Einheit", "Einheit", 38, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
																														   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cboPflanzeinheit.Properties.DataSource = this.dtEinheiten;
			this.cboPflanzeinheit.Properties.DisplayMember = "Bezeichnung";
			this.cboPflanzeinheit.Properties.NullText = "-";
			this.cboPflanzeinheit.Properties.ValueMember = "ID";
			this.cboPflanzeinheit.TabIndex = 6;
			// 
			// dtEinheiten
			// 
			this.dtEinheiten.Columns.AddRange(new System.Data.DataColumn[] {
					this.DataColumn6,
					this.DataColumn7,
					this.DataColumn8,
					this.DataColumn9});
			this.dtEinheiten.TableName = "Einheiten";
			// 
			// DataColumn6
			// 
			this.DataColumn6.Caption = "ID";
			this.DataColumn6.ColumnName = "ID";
			this.DataColumn6.DataType = typeof(int);
			// 
			// DataColumn7
			// 
			this.DataColumn7.Caption = "Nr.";
			this.DataColumn7.ColumnName = "NR";
			this.DataColumn7.DataType = typeof(int);
			// 
			// DataColumn8
			// 
			this.DataColumn8.ColumnName = "Einheit";
			// 
			// DataColumn9
			// 
			this.DataColumn9.ColumnName = "Bezeichnung";
			// 
			// dsEinheiten
			// 
			this.dsEinheiten.DataSetName = "NewDataSet";
			this.dsEinheiten.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsEinheiten.Tables.AddRange(new System.Data.DataTable[] {
					this.dtEinheiten});
			// 
			// daEinheiten
			// 
			this.daEinheiten.SelectCommand = this.comEinheiten;
			// 
			// comEinheiten
			// 
			this.comEinheiten.CommandText = "SELECT ID, NR, EINHEIT, BEZEICHNUNG FROM EINHEITEN";
			// 
			// cboErnteeinheit
			// 
			this.cboErnteeinheit.Location = new System.Drawing.Point(168, 176);
			this.cboErnteeinheit.Name = "cboErnteeinheit";
			// 
			// cboErnteeinheit.Properties
			// 
			this.cboErnteeinheit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.cboErnteeinheit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboErnteeinheit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																														new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																														new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																														new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Einheit", "Einheit", 38, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
																														new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cboErnteeinheit.Properties.DataSource = this.dtEinheiten;
			this.cboErnteeinheit.Properties.DisplayMember = "Bezeichnung";
			this.cboErnteeinheit.Properties.NullText = "-";
			this.cboErnteeinheit.Properties.ValueMember = "ID";
			this.cboErnteeinheit.TabIndex = 7;
			// 
			// btnStammdatenPflanzeinheit
			// 
			this.btnStammdatenPflanzeinheit.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenPflanzeinheit.Image")));
			this.btnStammdatenPflanzeinheit.Location = new System.Drawing.Point(296, 152);
			this.btnStammdatenPflanzeinheit.Name = "btnStammdatenPflanzeinheit";
			this.btnStammdatenPflanzeinheit.Size = new System.Drawing.Size(24, 23);
			this.btnStammdatenPflanzeinheit.TabIndex = 13;
			this.btnStammdatenPflanzeinheit.Click += new System.EventHandler(this.btnStammdatenPflanzeinheit_Click);
			// 
			// btnStammdatenErnteeinheit
			// 
			this.btnStammdatenErnteeinheit.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenErnteeinheit.Image")));
			this.btnStammdatenErnteeinheit.Location = new System.Drawing.Point(296, 176);
			this.btnStammdatenErnteeinheit.Name = "btnStammdatenErnteeinheit";
			this.btnStammdatenErnteeinheit.Size = new System.Drawing.Size(24, 23);
			this.btnStammdatenErnteeinheit.TabIndex = 14;
			this.btnStammdatenErnteeinheit.Click += new System.EventHandler(this.btnStammdatenPflanzeinheit_Click);
			// 
			// Label10
			// 
			this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label10.Location = new System.Drawing.Point(272, 152);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(24, 16);
			this.Label10.TabIndex = 12;
			this.Label10.Text = "/ha";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// cboAnbauart
			// 
			this.cboAnbauart.Location = new System.Drawing.Point(168, 200);
			this.cboAnbauart.Name = "cboAnbauart";
			// 
			// cboAnbauart.Properties
			// 
			this.cboAnbauart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboAnbauart.Properties.Items.AddRange(new object[] {
																		"Obstbau",
																		"Ackerbau",
																		"Gemüsebau",
																		"Weinbau",
																		"Grünland"});
			this.cboAnbauart.Size = new System.Drawing.Size(152, 20);
			this.cboAnbauart.TabIndex = 8;
			// 
			// Label11
			// 
			this.Label11.Location = new System.Drawing.Point(16, 208);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(152, 16);
			this.Label11.TabIndex = 23;
			this.Label11.Text = "Anbauart:";
			// 
			// XtraTabControl1
			// 
			this.XtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.XtraTabControl1.Name = "XtraTabControl1";
			this.XtraTabControl1.SelectedTabPage = this.tpAllgemein;
			this.XtraTabControl1.Size = new System.Drawing.Size(474, 310);
			this.XtraTabControl1.TabIndex = 25;
			this.XtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																							this.tpAllgemein,
																							this.tpNaehrstoffentzug});
			this.XtraTabControl1.Text = "XtraTabControl1";
			// 
			// tpAllgemein
			// 
			this.tpAllgemein.Controls.Add(this.txtBezeichnung);
			this.tpAllgemein.Controls.Add(this.txtAbkuerzung);
			this.tpAllgemein.Controls.Add(this.txtNummer);
			this.tpAllgemein.Controls.Add(this.Label8);
			this.tpAllgemein.Controls.Add(this.Label6);
			this.tpAllgemein.Controls.Add(this.Label7);
			this.tpAllgemein.Controls.Add(this.txtKulturdauer);
			this.tpAllgemein.Controls.Add(this.cboKulturen);
			this.tpAllgemein.Controls.Add(this.Label9);
			this.tpAllgemein.Controls.Add(this.cboPflanzeinheit);
			this.tpAllgemein.Controls.Add(this.Label2);
			this.tpAllgemein.Controls.Add(this.Label1);
			this.tpAllgemein.Controls.Add(this.Label4);
			this.tpAllgemein.Controls.Add(this.Label3);
			this.tpAllgemein.Controls.Add(this.cbAktiv);
			this.tpAllgemein.Controls.Add(this.btnKulturStammdaten);
			this.tpAllgemein.Controls.Add(this.cboKulturartImport);
			this.tpAllgemein.Controls.Add(this.Label5);
			this.tpAllgemein.Controls.Add(this.cboErnteeinheit);
			this.tpAllgemein.Controls.Add(this.btnStammdatenPflanzeinheit);
			this.tpAllgemein.Controls.Add(this.btnStammdatenErnteeinheit);
			this.tpAllgemein.Controls.Add(this.Label10);
			this.tpAllgemein.Controls.Add(this.cboAnbauart);
			this.tpAllgemein.Controls.Add(this.Label11);
			this.tpAllgemein.Name = "tpAllgemein";
			this.tpAllgemein.Size = new System.Drawing.Size(465, 279);
			this.tpAllgemein.Text = "Allgemein";
			// 
			// tpNaehrstoffentzug
			// 
			this.tpNaehrstoffentzug.Controls.Add(this.grdNaehrstoffentzug);
			this.tpNaehrstoffentzug.Controls.Add(this.PanelControl1);
			this.tpNaehrstoffentzug.Name = "tpNaehrstoffentzug";
			this.tpNaehrstoffentzug.Size = new System.Drawing.Size(465, 279);
			this.tpNaehrstoffentzug.Text = "Nährstoffentzug";
			// 
			// grdNaehrstoffentzug
			// 
			this.grdNaehrstoffentzug.DataSource = this.dtKulturarten_Entzug;
			this.grdNaehrstoffentzug.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdNaehrstoffentzug.EmbeddedNavigator
			// 
			this.grdNaehrstoffentzug.EmbeddedNavigator.Name = "";
			this.grdNaehrstoffentzug.Location = new System.Drawing.Point(0, 32);
			this.grdNaehrstoffentzug.MainView = this.gvNaehrstoffentzug;
			this.grdNaehrstoffentzug.Name = "grdNaehrstoffentzug";
			this.grdNaehrstoffentzug.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																														this.RepositoryItemTextEdit1,
																														this.RepositoryItemLookUpEdit1});
			this.grdNaehrstoffentzug.Size = new System.Drawing.Size(465, 247);
			this.grdNaehrstoffentzug.TabIndex = 1;
			this.grdNaehrstoffentzug.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																											   this.gvNaehrstoffentzug});
			// 
			// gvNaehrstoffentzug
			// 
			this.gvNaehrstoffentzug.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																									 this.colNaehrstoffID,
																									 this.colEntzug});
			this.gvNaehrstoffentzug.GridControl = this.grdNaehrstoffentzug;
			this.gvNaehrstoffentzug.Name = "gvNaehrstoffentzug";
			this.gvNaehrstoffentzug.OptionsView.ShowGroupPanel = false;
			// 
			// colNaehrstoffID
			// 
			this.colNaehrstoffID.Caption = "Nährstoff";
			this.colNaehrstoffID.ColumnEdit = this.RepositoryItemLookUpEdit1;
			this.colNaehrstoffID.FieldName = "NaehrstoffID";
			this.colNaehrstoffID.Name = "colNaehrstoffID";
			this.colNaehrstoffID.Visible = true;
			this.colNaehrstoffID.VisibleIndex = 0;
			// 
			// RepositoryItemLookUpEdit1
			// 
			this.RepositoryItemLookUpEdit1.AutoHeight = false;
			this.RepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.RepositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																													   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																													   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "NR", 20, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																													   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.RepositoryItemLookUpEdit1.DataSource = this.dtNaehrstoffe;
			this.RepositoryItemLookUpEdit1.DisplayMember = "Bezeichnung";
			this.RepositoryItemLookUpEdit1.Name = "RepositoryItemLookUpEdit1";
			this.RepositoryItemLookUpEdit1.ValueMember = "ID";
			// 
			// colEntzug
			// 
			this.colEntzug.Caption = "Entzug";
			this.colEntzug.ColumnEdit = this.RepositoryItemTextEdit1;
			this.colEntzug.FieldName = "Entzug";
			this.colEntzug.Name = "colEntzug";
			this.colEntzug.Visible = true;
			this.colEntzug.VisibleIndex = 1;
			// 
			// RepositoryItemTextEdit1
			// 
			this.RepositoryItemTextEdit1.AutoHeight = false;
			this.RepositoryItemTextEdit1.Mask.EditMask = "####0.00";
			this.RepositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.RepositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
			this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
			// 
			// PanelControl1
			// 
			this.PanelControl1.Controls.Add(this.LabelControl1);
			this.PanelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelControl1.Location = new System.Drawing.Point(0, 0);
			this.PanelControl1.Name = "PanelControl1";
			this.PanelControl1.Size = new System.Drawing.Size(465, 32);
			this.PanelControl1.TabIndex = 0;
			this.PanelControl1.Text = "PanelControl1";
			// 
			// LabelControl1
			// 
			this.LabelControl1.Location = new System.Drawing.Point(8, 8);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(192, 14);
			this.LabelControl1.TabIndex = 0;
			this.LabelControl1.Text = "Nährstoff in KG pro 100 KG Erntemenge";
			// 
			// daKulturarten_Entzug
			// 
			this.daKulturarten_Entzug.DeleteCommand = this.comKultuartarten_EntzugDELETE;
			this.daKulturarten_Entzug.InsertCommand = this.comKultuartarten_EntzugINSERT;
			this.daKulturarten_Entzug.SelectCommand = this.comKultuartarten_EntzugSELECT;
			this.daKulturarten_Entzug.UpdateCommand = this.comKultuartarten_EntzugUPDATE;
			// 
			// comKultuartarten_EntzugDELETE
			// 
			this.comKultuartarten_EntzugDELETE.CommandText = "DELETE FROM KULTURARTEN_ENTZUG WHERE KULTURARTID = @KULTURARTID AND NAEHRSTOFFID" +
				" = @NAEHRSTOFFID";
			this.comKultuartarten_EntzugDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "KULTURARTID", System.Data.DataRowVersion.Original, null));
			this.comKultuartarten_EntzugDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NAEHRSTOFFID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "NAEHRSTOFFID", System.Data.DataRowVersion.Original, null));
			// 
			// comKultuartarten_EntzugINSERT
			// 
			this.comKultuartarten_EntzugINSERT.CommandText = "INSERT INTO KULTURARTEN_ENTZUG (KULTURARTID, NAEHRSTOFFID, ENTZUG) VALUES (@KULTU" +
				"RARTID, @NAEHRSTOFFID, @ENTZUG)";
			this.comKultuartarten_EntzugINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "KULTURARTID", System.Data.DataRowVersion.Current, null));
			this.comKultuartarten_EntzugINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NAEHRSTOFFID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "NAEHRSTOFFID", System.Data.DataRowVersion.Current, null));
			this.comKultuartarten_EntzugINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ENTZUG", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ENTZUG", System.Data.DataRowVersion.Current, null));
			// 
			// comKultuartarten_EntzugSELECT
			// 
			this.comKultuartarten_EntzugSELECT.CommandText = "SELECT KULTURARTID, NAEHRSTOFFID, ENTZUG FROM KULTURARTEN_ENTZUG WHERE KULTURARTI" +
				"D = @KULTURARTID";
			this.comKultuartarten_EntzugSELECT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			// 
			// comKultuartarten_EntzugUPDATE
			// 
			this.comKultuartarten_EntzugUPDATE.CommandText = @"UPDATE KULTURARTEN_ENTZUG SET KULTURARTID = @KULTURARTID, NAEHRSTOFFID = @NAEHRSTOFFID, ENTZUG = @ENTZUG WHERE KULTURARTID = @KULTURARTIDORIG AND NAEHRSTOFFID = @NAEHRSTOFFIDORIG";
			this.comKultuartarten_EntzugUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "KULTURARTID", System.Data.DataRowVersion.Current, null));
			this.comKultuartarten_EntzugUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTIDORIG", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "KULTURARTID", System.Data.DataRowVersion.Original, null));
			this.comKultuartarten_EntzugUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NAEHRSTOFFID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "NAEHRSTOFFID", System.Data.DataRowVersion.Current, null));
			this.comKultuartarten_EntzugUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NAEHRSTOFFIDORIG", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "NAEHRSTOFFID", System.Data.DataRowVersion.Original, null));
			this.comKultuartarten_EntzugUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ENTZUG", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ENTZUG", System.Data.DataRowVersion.Current, null));
			// 
			// TFormKulturartenEdit
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(474, 350);
			this.Controls.Add(this.XtraTabControl1);
			this.Controls.Add(this.pnlButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormKulturartenEdit";
			this.Text = "Kulturarten";
			this.Load += new System.EventHandler(this.formKulturartenEdit_Load);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbAktiv.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAbkuerzung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboKulturen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten_Entzug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtNaehrstoffe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboKulturartImport.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturartenImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsKulturartenImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKulturdauer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPflanzeinheit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEinheiten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsEinheiten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboErnteeinheit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboAnbauart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.XtraTabControl1)).EndInit();
			this.XtraTabControl1.ResumeLayout(false);
			this.tpAllgemein.ResumeLayout(false);
			this.tpNaehrstoffentzug.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdNaehrstoffentzug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvNaehrstoffentzug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).EndInit();
			this.PanelControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// For a modal dialog, setting DialogResult closes the form.
		/// </summary>
		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		/// <summary>
		/// If Save throws, DialogResult is never set, so the dialog stays open and the exception
		/// propagates.
		/// </summary>
		private void btnSpeichern_Click(object sender, System.EventArgs e)
		{
			if (this.CheckEingaben())
			{
				this.Save();
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		/// <summary>
		/// The order matters: connections are assigned before any Refresh runs, and lookup tables
		/// are filled before EditValues are set so the combos can resolve the stored ids to display
		/// text.
		/// </summary>
		private void formKulturartenEdit_Load(object sender, System.EventArgs e)
		{
			this.F_PC = new TPaulCommon(this.fbcon);

			this.comKulturen.Connection = this.fbcon;
			this.comKulturartenImport.Connection = this.fbcon;
			this.comEinheiten.Connection = this.fbcon;

			this.daKulturarten_Entzug.SelectCommand.Connection = this.fbcon;
			this.daKulturarten_Entzug.DeleteCommand.Connection = this.fbcon;
			this.daKulturarten_Entzug.InsertCommand.Connection = this.fbcon;
			this.daKulturarten_Entzug.UpdateCommand.Connection = this.fbcon;

			this.RefreshKulturen();
			this.RefreshKulturartenImport();
			this.RefreshEinheiten();
			
			// Nutrients are loaded before the withdrawal rows so the grid's lookup column can show
			// nutrient names straight away.
			this.F_PC.RefreshNaehrstoffe(this.dtNaehrstoffe);
			this.RefreshKulturarten_Entzug();

			// A new record starts active, with the first Anbauart item (Obstbau) selected.
			if (this.F_ID == 0)
			{
				this.txtNummer.Text = "";
				this.txtBezeichnung.Text = "";
				this.txtAbkuerzung.Text = "";
				this.cbAktiv.Checked = true;
				this.cboKulturen.EditValue = null;
				this.txtKulturdauer.Text = "";
				this.cboPflanzeinheit.EditValue = null;
				this.cboErnteeinheit.EditValue = null;
				this.cboAnbauart.SelectedIndex = 0;
			}
			else
			{
				FbDataReader FbDr;
				FbCommand FbCom = new FbCommand();
				try
				{
					FbCom.Connection = this.fbcon;
					FbCom.CommandText = "SELECT NR, BEZEICHNUNG, ABKUERZUNG, KULTURID, AKTIV, KULTURARTIMPORTID, KULTURDAUER, PFLANZEINHEITID, ERNTEEINHEITID, ANBAUART FROM KULTURARTEN WHERE ID = @ID";
					FbCom.Prepare();

					FbCom.Parameters.Add("@ID", FbDbType.Integer).Value = this.F_ID;

					FbDr = FbCom.ExecuteReader();

					// If no row matches F_ID, the loop body never runs and the controls keep their
					// designer state.
					while (FbDr.Read())
					{
						this.txtNummer.EditValue = FbDr["NR"];
						this.txtBezeichnung.EditValue = FbDr["BEZEICHNUNG"];
						this.txtAbkuerzung.EditValue = FbDr["ABKUERZUNG"];
						this.cboKulturen.EditValue = FbDr["KULTURID"];
						// Only a converted value of 1 counts as active; any other value leaves the
						// box unchecked.
						this.cbAktiv.Checked = UnitCommon.Units.UnitCommon.ConvertInt(FbDr["AKTIV"]) == 1;

						this.cboKulturartImport.EditValue = FbDr["KULTURARTIMPORTID"];

						this.txtKulturdauer.EditValue = FbDr["KULTURDAUER"];

						this.cboPflanzeinheit.EditValue = FbDr["PFLANZEINHEITID"];

						this.cboErnteeinheit.EditValue = FbDr["ERNTEEINHEITID"];

						// ANBAUART is stored 1-based while the combo index is 0-based, matching
						// Save's +1. For example, Gemüsebau is index 2, stored as 3, and read back
						// as 3 - 1 = 2.
						this.cboAnbauart.SelectedIndex = UnitCommon.Units.UnitCommon.ConvertInt(FbDr["ANBAUART"]) - 1;
					}

					FbDr.Close();
				}
				finally
				{
					TObjectHelper.Free(FbCom);
				}
			}
		}

		/// <summary>
		/// The crop list is reloaded after the master-data dialog closes so that added or renamed
		/// crops appear; RefreshKulturen keeps the current selection.
		/// </summary>
		private void btnKulturStammdaten_Click(object sender, System.EventArgs e)
		{
			TFormKulturenSelect FKulturenSelect = new TFormKulturenSelect();
			try
			{
				FKulturenSelect.fbCon = this.fbcon;
				FKulturenSelect.Owner = this;
				FKulturenSelect.ShowDialog();
				this.RefreshKulturen();
			}
			finally
			{
				TObjectHelper.Free(FKulturenSelect);
			}
		}

		/// <summary>
		/// Both unit buttons are wired to this handler, and because both unit combos share
		/// dtEinheiten, one reload serves either button.
		/// </summary>
		private void btnStammdatenPflanzeinheit_Click(object sender, System.EventArgs e)
		{
			TFormEinheitenSelect FEinheitenSelect = null;
			try
			{
				FEinheitenSelect = new TFormEinheitenSelect();
				FEinheitenSelect.fbCon = this.fbcon;
				FEinheitenSelect.ShowDialog();

				this.RefreshEinheiten();
			}
			finally
			{
				TObjectHelper.Free(FEinheitenSelect);
			}
		}

		protected override void Dispose( bool Disposing )
		{
			if( Disposing )
			{
				// F_PC is created in Load, so disposing a form that never loaded reaches this call
				// with F_PC unset.
				this.F_PC.Free();

				if(Components != null)
					Components.Dispose();
			}
			base.Dispose( Disposing );
		}
		
		#region Funktionen
		/// <summary>
		/// Checks run in a fixed order: number, uniqueness, designation, abbreviation, crop, import
		/// crop type. The first failure shows a message, focuses the field when possible and
		/// returns false. The reader and command are released in the finally block even on an early
		/// return.
		/// </summary>
		protected bool CheckEingaben()
		{
			FbDataReader FbDr = null;
			FbCommand FbCom = null;
			bool Result = false;

			UnitCommon.Units.UnitCommon.SetNull(ref this.txtNummer);
			UnitCommon.Units.UnitCommon.SetNull(ref this.txtKulturdauer);

			try
			{
				// A number of 0 is rejected as missing.
				if (int.Parse(this.txtNummer.Text) == 0)
				{
					MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (this.txtNummer.CanFocus)
						this.txtNummer.Focus();
					return false;
				}

				FbCom = new FbCommand();
				FbCom.Connection = this.fbcon;
				// Counts other records with the same number; the ID <> @ID condition keeps the
				// record from clashing with itself when it is edited unchanged.
				FbCom.CommandText = "SELECT COUNT(*) as CNT FROM KULTURARTEN WHERE ID <> @ID AND NR = @NR";
				FbCom.Prepare();

				FbCom.Parameters.Add("@ID", FbDbType.Integer).Value = this.F_ID;
				FbCom.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(this.txtNummer.Text);

				FbDr = FbCom.ExecuteReader();

				while (FbDr.Read())
				{
					if (FbDr.GetInt32(0) > 0)
					{
						MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (this.txtNummer.CanFocus)
							this.txtNummer.Focus();
						return false;
					}
				}

				FbDr.Close();

				if (this.txtBezeichnung.Text.CompareTo("") == 0)
				{
					MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (this.txtBezeichnung.CanFocus)
						this.txtBezeichnung.Focus();
					return false;
				}

				if (this.txtAbkuerzung.Text.CompareTo("") == 0)
				{
					MessageBox.Show(this, "Bitte geben Sie eine Abkürzung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (this.txtAbkuerzung.CanFocus)
						this.txtAbkuerzung.Focus();
					return false;
				}

				if (this.cboKulturen.EditValue == null)
				{
					MessageBox.Show(this, "Bitte geben Sie die Kultur ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (this.cboKulturen.CanFocus)
						this.cboKulturen.Focus();
					return false;
				}

				// The question is only asked when no import crop type is chosen, because &&
				// short-circuits. Answering Yes lets validation pass, and Save then creates the
				// import entry from the designation.
				if ((this.cboKulturartImport.EditValue == null) && 
					(MessageBox.Show(this, "Sie haben keine Kulturart (Import) angegegeben. Automatisch generieren?", "Kulturart", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
				{
					if (this.cboKulturartImport.CanFocus)
						this.cboKulturartImport.Focus();
					return false;
				}

				Result = true;
			}
			finally
			{
				TObjectHelper.Free(FbDr);
				TObjectHelper.Free(FbCom);
			}

			return Result;
		}

		/// <summary>
		/// Steps run in dependency order: the import id first, then the main row (which needs that
		/// id), then the withdrawal rows (which need F_ID).
		/// </summary>
		protected void Save()
		{
			FbCommand FbCom;
			TPSMImportTools FPSMImportTools = new TPSMImportTools(this.fbcon);
			
			FbCom = new FbCommand();
			try
			{
				FbCom.Connection = this.fbcon;

				//----------------------------------------------------------------------
				// Tabelle "Kulturarten_Import"
				//----------------------------------------------------------------------
				int KulturartenImportID;
				// Kulturart (Import) automatisch in Datenbank hinzufügen, falls kein Wert gewählt wurde
				if (this.cboKulturartImport.EditValue == null)
				{
					// The designation text is handed to the import tools, and the id they return
					// is written to KULTURARTIMPORTID.
					KulturartenImportID = FPSMImportTools.GetKulturartImport(UnitCommon.Units.UnitCommon.ConvertString(this.txtBezeichnung.EditValue), true);
				}
				else
				{
					KulturartenImportID = UnitCommon.Units.UnitCommon.ConvertInt(this.cboKulturartImport.EditValue);
				}

				//----------------------------------------------------------------------
				// Tabelle "Kulturarten"
				//----------------------------------------------------------------------
				if (this.F_ID == 0)
				{
					// GEN_ID increments generator ID_KULTURARTEN by 1 and returns the new value.
					// RDB$DATABASE has one row, so ExecuteScalar yields exactly that value. F_ID
					// is set here, before the INSERT runs.
					FbCom.CommandText = "SELECT GEN_ID(ID_KULTURARTEN, 1) FROM RDB$DATABASE";
					this.F_ID = UnitCommon.Units.UnitCommon.ConvertInt(FbCom.ExecuteScalar());

					FbCom.CommandText = "INSERT INTO KULTURARTEN (ID, NR, BEZEICHNUNG, ABKUERZUNG, KULTURID, AKTIV, KULTURARTIMPORTID, KULTURDAUER, PFLANZEINHEITID, ERNTEEINHEITID, ANBAUART)" +
						"VALUES(@ID, @NR, @BEZEICHNUNG, @ABKUERZUNG, @KULTURID, @AKTIV, @KULTURARTIMPORTID, @KULTURDAUER, @PFLANZEINHEITID, @ERNTEEINHEITID, @ANBAUART);";
					FbCom.Prepare();
				}
				else
				{
					FbCom.CommandText = "UPDATE KULTURARTEN SET NR = @NR," +
						"BEZEICHNUNG = @BEZEICHNUNG,"+
						"ABKUERZUNG = @ABKUERZUNG,"+
						"KULTURID = @KULTURID," +
						"AKTIV = @AKTIV, " +
						"KULTURARTIMPORTID = @KULTURARTIMPORTID, " +
						"KULTURDAUER = @KULTURDAUER, " +
						"PFLANZEINHEITID = @PFLANZEINHEITID, " +
						"ERNTEEINHEITID = @ERNTEEINHEITID, " +
						"ANBAUART = @ANBAUART " +
						"WHERE ID = @ID";
					FbCom.Prepare();
				}

				// Both statement texts use every one of these parameter names, so one parameter
				// set serves both insert and update.
				FbCom.Parameters.Add("@ID", FbDbType.Integer).Value = this.F_ID;
				FbCom.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(this.txtNummer.Text);
				FbCom.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = this.txtBezeichnung.Text;
				FbCom.Parameters.Add("@ABKUERZUNG", FbDbType.VarChar).Value = this.txtAbkuerzung.Text;
				FbCom.Parameters.Add("@KULTURID", FbDbType.Integer).Value = this.cboKulturen.EditValue;

				if (this.cbAktiv.Checked == true)
					FbCom.Parameters.Add("@AKTIV", FbDbType.SmallInt).Value = 1;
				else
					FbCom.Parameters.Add("@AKTIV", FbDbType.SmallInt).Value = 0;

				FbCom.Parameters.Add("@KULTURARTIMPORTID", FbDbType.Integer).Value = KulturartenImportID;
				FbCom.Parameters.Add("@KULTURDAUER", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(this.txtKulturdauer.Text);
				// Both unit combos allow null input, so their EditValue can be null and is passed
				// on as it is.
				FbCom.Parameters.Add("@PFLANZEINHEITID", FbDbType.Integer).Value = this.cboPflanzeinheit.EditValue;
				FbCom.Parameters.Add("@ERNTEEINHEITID", FbDbType.Integer).Value = this.cboErnteeinheit.EditValue;
				// SelectedIndex + 1 stores the 1-based Anbauart code, the reverse of the mapping
				// in the load handler.
				FbCom.Parameters.Add("@ANBAUART", FbDbType.Integer).Value = this.cboAnbauart.SelectedIndex + 1;
				FbCom.ExecuteNonQuery();

				//----------------------------------------------------------------------
				// Tabelle "Kulturarten_Entzug"
				//----------------------------------------------------------------------
				this.Save_Entzug();
			}
			finally
			{
				TObjectHelper.Free(FbCom);
				FPSMImportTools.Free();
			}
		}

		/// <summary>
		/// Every live row is stamped with the current record id so that rows entered for a new
		/// record, before its id existed, reference it. Deleted rows are skipped because their
		/// current values cannot be accessed. The adapter then sends INSERT, UPDATE or DELETE for
		/// each row according to its RowState.
		/// </summary>
		protected void Save_Entzug()
		{
			DataRow dRow;
			
			foreach (object row in this.dtKulturarten_Entzug.Rows)
			{
				dRow = row as DataRow;

				if (dRow.RowState != DataRowState.Deleted)
				{
					dRow["KULTURARTID"] = this.F_ID;
				}
			}

			this.daKulturarten_Entzug.Update(this.dtKulturarten_Entzug);
		}

		protected void RefreshKulturen()
		{
			// The selection is captured before the table is cleared and restored afterwards, so
			// the chosen crop survives the reload if its id is still present.
			object FObjectID = this.cboKulturen.EditValue;
			
			// ds also holds the Kulturarten_Entzug and Naehrstoffe tables, so only the crop list
			// is cleared here; this runs again after the crop master-data dialog closes.
			this.dtKulturen.Clear();
			this.daKulturen.Fill(this.ds, "Kulturen");

			UnitCommon.Units.UnitCommon.LoadLookupEditSettings(this.cboKulturen);
			this.cboKulturen.EditValue = FObjectID;
		}

		protected void RefreshKulturartenImport()
		{
			object FObjectID = this.cboKulturartImport.EditValue;
			
			// This data set holds only the import table, so clearing the whole set affects nothing
			// else.
			this.dsKulturartenImport.Clear();
			this.daKulturartenImport.Fill(this.dsKulturartenImport, "KulturartenImport");

			UnitCommon.Units.UnitCommon.LoadLookupEditSettings(this.cboKulturartImport);
			this.cboKulturartImport.EditValue = FObjectID;
		}

		protected void RefreshEinheiten()
		{
			// Both selections are captured because clearing the shared units table affects both
			// combos at once.
			object FObjectID1 = this.cboPflanzeinheit.EditValue;
			object FObjectID2 = this.cboErnteeinheit.EditValue;
			
			this.dsEinheiten.Clear();
			this.daEinheiten.Fill(this.dsEinheiten, "Einheiten");

			UnitCommon.Units.UnitCommon.LoadLookupEditSettings(this.cboPflanzeinheit);
			UnitCommon.Units.UnitCommon.LoadLookupEditSettings(this.cboErnteeinheit);
			
			this.cboPflanzeinheit.EditValue = FObjectID1;
			this.cboErnteeinheit.EditValue = FObjectID2;
		}

		protected void RefreshKulturarten_Entzug()
		{
			// The SELECT is parameterised by the record id, so only withdrawal rows for this
			// record are loaded. With a primary key on the table, Fill merges incoming rows that
			// share a NaehrstoffID with rows already present rather than adding duplicates.
			this.daKulturarten_Entzug.SelectCommand.Parameters["@KULTURARTID"].Value = this.F_ID;
			this.daKulturarten_Entzug.Fill(this.dtKulturarten_Entzug);
		}
		#endregion
	}
}
