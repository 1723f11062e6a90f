/*
 * Edits one variety row in KULTURARTEN_SORTEN that belongs to a crop type, along with that
 * variety's per-nutrient removal values shown in a grid. The caller sets fbCon, F_ID (0 for a new
 * variety) and iKulturartID before showing the form. Load points the adapter commands at fbCon,
 * loads the nutrient lookup and the stored removal rows, then fills the fields. The save button
 * runs CheckEingaben, then Save, which writes the variety row and then calls Save_Entzug. The
 * outcome is reported through DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using UnitCommon.Units;
using FirebirdSql.Data.FirebirdClient;
namespace UnitFormKulturarten_SortenEdit
{
	[Borland.Delphi.TUnitNameAttribute("UnitFormKulturarten_SortenEdit")]
	public class TFormKulturarten_SortenEdit : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.Container Components = null;
		
		private DevExpress.XtraEditors.TextEdit txtNummer;
		private DevExpress.XtraEditors.TextEdit txtBezeichnung;
		private DevExpress.XtraEditors.CheckEdit cbAktiv;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton  btnSpeichern;
		private DevExpress.XtraEditors.SimpleButton  btnAbbrechen;
		private System.Windows.Forms.Label Label4;
		private DevExpress.XtraEditors.CheckEdit chkEntzug_aus_KA;
		private DevExpress.XtraTab.XtraTabControl tcMain;
		private DevExpress.XtraTab.XtraTabPage tpAllgemein;
		private DevExpress.XtraTab.XtraTabPage tpEntzug;
		private System.Data.DataSet ds;
		private System.Data.DataTable dtNaehrstoffe;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		/// <summary>
		/// Keyed by NaehrstoffID with a unique constraint, so the grid cannot hold the same
		/// nutrient twice for one variety.
		/// </summary>
		private System.Data.DataTable dtSorten_Entzug;
		private System.Data.DataColumn DataColumn4;
		private System.Data.DataColumn DataColumn5;
		private System.Data.DataColumn DataColumn6;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daKulturarten_Sorten_Entzug;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturarten_Sorten_EntzugSELECT;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturarten_Sorten_EntzugINSERT;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturarten_Sorten_EntzugUPDATE;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturarten_Sorten_EntzugDELETE;
		private DevExpress.XtraGrid.GridControl grdEntzug;
		private DevExpress.XtraGrid.Views.Grid.GridView gvEntzug;
		private DevExpress.XtraGrid.Columns.GridColumn colNaehrstoffID;
		private DevExpress.XtraGrid.Columns.GridColumn colEntzug;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItemTextEdit1;
		/// <summary>
		/// Created in Load from fbCon and freed in Dispose.
		/// </summary>
		internal UnitPaulCommon.TPaulCommon F_PC;
		/// <summary>
		/// Set by the caller before the form loads, because Load hands it to every command.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		/// <summary>
		/// Zero means a new variety. Save replaces it with the generated ID, so a second Save on
		/// the same form becomes an update.
		/// </summary>
		public int F_ID;
		/// <summary>
		/// Parent crop type. It is written with the row and used to scope the number uniqueness
		/// check.
		/// </summary>
		public int iKulturartID;
		
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormKulturarten_SortenEdit));
			this.txtNummer = new DevExpress.XtraEditors.TextEdit();
			this.txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
			this.cbAktiv = new DevExpress.XtraEditors.CheckEdit();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.Label4 = new System.Windows.Forms.Label();
			this.chkEntzug_aus_KA = new DevExpress.XtraEditors.CheckEdit();
			this.tcMain = new DevExpress.XtraTab.XtraTabControl();
			this.tpAllgemein = new DevExpress.XtraTab.XtraTabPage();
			this.tpEntzug = new DevExpress.XtraTab.XtraTabPage();
			this.grdEntzug = new DevExpress.XtraGrid.GridControl();
			this.dtSorten_Entzug = new System.Data.DataTable();
			this.DataColumn4 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.DataColumn6 = new System.Data.DataColumn();
			this.gvEntzug = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colNaehrstoffID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.dtNaehrstoffe = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.colEntzug = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.ds = new System.Data.DataSet();
			this.daKulturarten_Sorten_Entzug = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comKulturarten_Sorten_EntzugDELETE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comKulturarten_Sorten_EntzugINSERT = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comKulturarten_Sorten_EntzugSELECT = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comKulturarten_Sorten_EntzugUPDATE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAktiv.Properties)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkEntzug_aus_KA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tcMain).BeginInit();
			this.tcMain.SuspendLayout();
			this.tpAllgemein.SuspendLayout();
			this.tpEntzug.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdEntzug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtSorten_Entzug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvEntzug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtNaehrstoffe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			this.SuspendLayout();
			// 
			// txtNummer
			// 
			this.txtNummer.Location = new System.Drawing.Point(160, 16);
			this.txtNummer.Name = "txtNummer";
			this.txtNummer.Properties.Mask.EditMask = "######";
			this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtNummer.TabIndex = 10;
			// 
			// txtBezeichnung
			// 
			this.txtBezeichnung.Location = new System.Drawing.Point(160, 40);
			this.txtBezeichnung.Name = "txtBezeichnung";
			this.txtBezeichnung.Properties.MaxLength = 35;
			this.txtBezeichnung.Size = new System.Drawing.Size(280, 20);
			this.txtBezeichnung.TabIndex = 11;
			// 
			// cbAktiv
			// 
			this.cbAktiv.Location = new System.Drawing.Point(216, 72);
			this.cbAktiv.Name = "cbAktiv";
			this.cbAktiv.Properties.Caption = "";
			this.cbAktiv.Size = new System.Drawing.Size(75, 19);
			this.cbAktiv.TabIndex = 13;
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(8, 72);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(144, 16);
			this.Label3.TabIndex = 16;
			this.Label3.Text = "Aktiv:";
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(8, 48);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100, 16);
			this.Label2.TabIndex = 14;
			this.Label2.Text = "Bezeichnung:";
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(8, 24);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 16);
			this.Label1.TabIndex = 12;
			this.Label1.Text = "Nummer:";
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnSpeichern);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 254);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(466, 40);
			this.pnlButtons.TabIndex = 15;
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnSpeichern.Image = (System.Drawing.Image)resources.GetObject("btnSpeichern.Image");
			this.btnSpeichern.Location = new System.Drawing.Point(266, 3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnAbbrechen.Image = (System.Drawing.Image)resources.GetObject("btnAbbrechen.Image");
			this.btnAbbrechen.Location = new System.Drawing.Point(370, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(8, 96);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(200, 16);
			this.Label4.TabIndex = 17;
			this.Label4.Text = "Nährstoffentzug aus Kulturart nehmen:";
			// 
			// chkEntzug_aus_KA
			// 
			this.chkEntzug_aus_KA.Location = new System.Drawing.Point(216, 96);
			this.chkEntzug_aus_KA.Name = "chkEntzug_aus_KA";
			this.chkEntzug_aus_KA.Properties.Caption = "";
			this.chkEntzug_aus_KA.Size = new System.Drawing.Size(75, 19);
			this.chkEntzug_aus_KA.TabIndex = 18;
			this.chkEntzug_aus_KA.EditValueChanged += new System.EventHandler(this.chkEntzug_aus_KA_EditValueChanged);
			// 
			// tcMain
			// 
			this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcMain.Location = new System.Drawing.Point(0, 0);
			this.tcMain.Name = "tcMain";
			this.tcMain.SelectedTabPage = this.tpAllgemein;
			this.tcMain.Size = new System.Drawing.Size(466, 254);
			this.tcMain.TabIndex = 19;
			this.tcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.tpAllgemein,
				this.tpEntzug});
			this.tcMain.Text = "XtraTabControl1";
			// 
			// tpAllgemein
			// 
			this.tpAllgemein.Controls.Add(this.Label4);
			this.tpAllgemein.Controls.Add(this.chkEntzug_aus_KA);
			this.tpAllgemein.Controls.Add(this.txtNummer);
			this.tpAllgemein.Controls.Add(this.txtBezeichnung);
			this.tpAllgemein.Controls.Add(this.cbAktiv);
			this.tpAllgemein.Controls.Add(this.Label3);
			this.tpAllgemein.Controls.Add(this.Label2);
			this.tpAllgemein.Controls.Add(this.Label1);
			this.tpAllgemein.Name = "tpAllgemein";
			this.tpAllgemein.Size = new System.Drawing.Size(457, 223);
			this.tpAllgemein.Text = "Allgemein";
			// 
			// tpEntzug
			// 
			this.tpEntzug.Controls.Add(this.grdEntzug);
			this.tpEntzug.Name = "tpEntzug";
			this.tpEntzug.Size = new System.Drawing.Size(457, 223);
			this.tpEntzug.Text = "Nährstoffentzug";
			// 
			// grdEntzug
			// 
			this.grdEntzug.DataSource = this.dtSorten_Entzug;
			this.grdEntzug.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdEntzug.EmbeddedNavigator.Name = "";
			this.grdEntzug.Location = new System.Drawing.Point(0, 0);
			this.grdEntzug.MainView = this.gvEntzug;
			this.grdEntzug.Name = "grdEntzug";
			this.grdEntzug.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.RepositoryItemLookUpEdit1,
				this.RepositoryItemTextEdit1});
			this.grdEntzug.Size = new System.Drawing.Size(457, 223);
			this.grdEntzug.TabIndex = 0;
			this.grdEntzug.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvEntzug});
			// 
			// dtSorten_Entzug
			// 
			this.dtSorten_Entzug.Columns.AddRange(new System.Data.DataColumn[] {
				this.DataColumn4,
				this.DataColumn5,
				this.DataColumn6});
			this.dtSorten_Entzug.Constraints.AddRange(new System.Data.Constraint[] {
				(new System.Data.UniqueConstraint("Constraint1", new string[] {
					"NaehrstoffID"}, true))});
			this.dtSorten_Entzug.PrimaryKey = new System.Data.DataColumn[] {
				this.DataColumn5};
			this.dtSorten_Entzug.TableName = "Sorten_Entzug";
			// 
			// DataColumn4
			// 
			this.DataColumn4.ColumnName = "SorteID";
			this.DataColumn4.DataType = typeof(int);
			// 
			// DataColumn5
			// 
			this.DataColumn5.AllowDBNull = false;
			this.DataColumn5.ColumnName = "NaehrstoffID";
			this.DataColumn5.DataType = typeof(int);
			// 
			// DataColumn6
			// 
			this.DataColumn6.ColumnName = "Entzug";
			this.DataColumn6.DataType = typeof(decimal);
			// 
			// gvEntzug
			// 
			this.gvEntzug.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colNaehrstoffID,
				this.colEntzug});
			this.gvEntzug.GridControl = this.grdEntzug;
			this.gvEntzug.Name = "gvEntzug";
			this.gvEntzug.OptionsView.ShowGroupPanel = false;
			// 
			// colNaehrstoffID
			// 
			this.colNaehrstoffID.Caption = "Nährstoff";
			this.colNaehrstoffID.ColumnEdit = this.RepositoryItemLookUpEdit1;
			this.colNaehrstoffID.FieldName = "NaehrstoffID";
			this.colNaehrstoffID.Name = "colNaehrstoffID";
			this.colNaehrstoffID.Visible = true;
			this.colNaehrstoffID.VisibleIndex = 0;
			this.colNaehrstoffID.Width = 202;
			// 
			// RepositoryItemLookUpEdit1
			// 
			this.RepositoryItemLookUpEdit1.AutoHeight = false;
			this.RepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
				});
			this.RepositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 20, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.RepositoryItemLookUpEdit1.DataSource = this.dtNaehrstoffe;
			this.RepositoryItemLookUpEdit1.DisplayMember = "Bezeichnung";
			this.RepositoryItemLookUpEdit1.Name = "RepositoryItemLookUpEdit1";
			this.RepositoryItemLookUpEdit1.ValueMember = "ID";
			// 
			// dtNaehrstoffe
			// 
			this.dtNaehrstoffe.Columns.AddRange(new System.Data.DataColumn[] {
				this.DataColumn1,
				this.DataColumn2,
				this.DataColumn3});
			this.dtNaehrstoffe.TableName = "Naehrstoffe";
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
			// colEntzug
			// 
			this.colEntzug.Caption = "Entzug";
			this.colEntzug.ColumnEdit = this.RepositoryItemTextEdit1;
			this.colEntzug.FieldName = "Entzug";
			this.colEntzug.Name = "colEntzug";
			this.colEntzug.Visible = true;
			this.colEntzug.VisibleIndex = 1;
			this.colEntzug.Width = 234;
			// 
			// RepositoryItemTextEdit1
			// 
			this.RepositoryItemTextEdit1.AutoHeight = false;
			this.RepositoryItemTextEdit1.Mask.EditMask = "####0.00";
			this.RepositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.RepositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
			this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
			// 
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
			this.ds.Tables.AddRange(new System.Data.DataTable[] {
				this.dtNaehrstoffe,
				this.dtSorten_Entzug});
			// 
			// daKulturarten_Sorten_Entzug
			// 
			this.daKulturarten_Sorten_Entzug.DeleteCommand = this.comKulturarten_Sorten_EntzugDELETE;
			this.daKulturarten_Sorten_Entzug.InsertCommand = this.comKulturarten_Sorten_EntzugINSERT;
			this.daKulturarten_Sorten_Entzug.SelectCommand = this.comKulturarten_Sorten_EntzugSELECT;
			this.daKulturarten_Sorten_Entzug.UpdateCommand = this.comKulturarten_Sorten_EntzugUPDATE;
			// 
			// comKulturarten_Sorten_EntzugDELETE
			// 
			this.comKulturarten_Sorten_EntzugDELETE.CommandText = "DELETE FROM KULTURARTEN_SORTEN_ENTZUG WHERE SORTEID = @SORTEID AND NAEHRSTOFFID" +
				" = @NAEHRSTOFFID";
			this.comKulturarten_Sorten_EntzugDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@SORTEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SORTEID", System.Data.DataRowVersion.Original, null));
			this.comKulturarten_Sorten_EntzugDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NAEHRSTOFFID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NAEHRSTOFFID", System.Data.DataRowVersion.Original, null));
			// 
			// comKulturarten_Sorten_EntzugINSERT
			// 
			this.comKulturarten_Sorten_EntzugINSERT.CommandText = "INSERT INTO KULTURARTEN_SORTEN_ENTZUG (SORTEID, NAEHRSTOFFID, ENTZUG) VALUES (@S" +
				"ORTEID, @NAEHRSTOFFID, @ENTZUG) ";
			this.comKulturarten_Sorten_EntzugINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@SORTEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SORTEID", System.Data.DataRowVersion.Current, null));
			this.comKulturarten_Sorten_EntzugINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NAEHRSTOFFID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NAEHRSTOFFID", System.Data.DataRowVersion.Current, null));
			this.comKulturarten_Sorten_EntzugINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ENTZUG", FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ENTZUG", System.Data.DataRowVersion.Current, null));
			// 
			// comKulturarten_Sorten_EntzugSELECT
			// 
			this.comKulturarten_Sorten_EntzugSELECT.CommandText = "SELECT SORTEID, NAEHRSTOFFID, ENTZUG FROM KULTURARTEN_SORTEN_ENTZUG WHERE SORTEI" +
				"D = @SORTEID";
			this.comKulturarten_Sorten_EntzugSELECT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@SORTEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			// 
			// comKulturarten_Sorten_EntzugUPDATE
			// 
			this.comKulturarten_Sorten_EntzugUPDATE.CommandText = "UPDATE KULTURARTEN_SORTEN_ENTZUG SET SORTEID = @SORTEID, NAEHRSTOFFID = @NAEHRST" +
				"OFFID, ENTZUG = @ENTZUG WHERE SORTEID = @SORTEIDORIG AND NAEHRSTOFFID = @NAEHRST" +
				"OFFIDORIG";
			this.comKulturarten_Sorten_EntzugUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@SORTEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SORTEID", System.Data.DataRowVersion.Current, null));
			this.comKulturarten_Sorten_EntzugUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@SORTEIDORIG", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SORTEID", System.Data.DataRowVersion.Original, null));
			this.comKulturarten_Sorten_EntzugUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NAEHRSTOFFID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NAEHRSTOFFID", System.Data.DataRowVersion.Current, null));
			this.comKulturarten_Sorten_EntzugUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NAEHRSTOFFIDORIG", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NAEHRSTOFFID", System.Data.DataRowVersion.Original, null));
			this.comKulturarten_Sorten_EntzugUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ENTZUG", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ENTZUG", System.Data.DataRowVersion.Current, null));
			// 
			// FormKulturarten_SortenEdit
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(466, 294);
			this.Controls.Add(this.tcMain);
			this.Controls.Add(this.pnlButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormKulturarten_SortenEdit";
			this.Text = "Sorten";
			this.Load += new System.EventHandler(this.FormKulturarten_SortenEdit_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAktiv.Properties)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkEntzug_aus_KA.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)this.tcMain).EndInit();
			this.tcMain.ResumeLayout(false);
			this.tpAllgemein.ResumeLayout(false);
			this.tpEntzug.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdEntzug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtSorten_Entzug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvEntzug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtNaehrstoffe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			this.ResumeLayout(false);
		}
		
		#region  Form Members 
		
		public TFormKulturarten_SortenEdit() : base()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		#endregion
		
		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a modal form closes it; nothing is written.
			DialogResult = DialogResult.Cancel;
		}
		
		private void FormKulturarten_SortenEdit_Load(object sender, System.EventArgs e)
		{
			FbDataReader drSorte = default(FbDataReader);
			FbCommand comSorte = default(FbCommand);
			
			// The connections must be assigned before the two refresh calls, since Fill runs the
			// adapter's select command.
			F_PC = new UnitPaulCommon.TPaulCommon(fbCon);
			daKulturarten_Sorten_Entzug.SelectCommand.Connection = fbCon;
			daKulturarten_Sorten_Entzug.DeleteCommand.Connection = fbCon;
			daKulturarten_Sorten_Entzug.InsertCommand.Connection = fbCon;
			daKulturarten_Sorten_Entzug.UpdateCommand.Connection = fbCon;
			F_PC.RefreshNaehrstoffe(dtNaehrstoffe);
			// For a new variety this selects rows with SORTEID 0.
			RefreshKulturarten_Sorten_Entzug();
			
			// A new variety starts empty and active.
			if (F_ID == 0)
			{
				txtNummer.Text = "";
				txtBezeichnung.Text = "";
				cbAktiv.Checked = true;
			}
			else
			{
				comSorte = new FbCommand();
				try
				{
					// Anzeigen
					comSorte.Connection = fbCon;
					comSorte.CommandText = "SELECT NR, BEZEICHNUNG, AKTIV, ENTZUG_AUS_KA FROM KULTURARTEN_SORTEN " + "WHERE ID = @ID";
					comSorte.Prepare();
					comSorte.Parameters.Add("@ID", FbDbType.Integer).Value = F_ID;
					drSorte = comSorte.ExecuteReader();
					// If several rows were read, the fields would keep the last row's values. With
					// no match, the controls keep their designer defaults.
					while (drSorte.Read())
					{
						txtNummer.EditValue = drSorte["NR"];
						txtBezeichnung.EditValue = drSorte["BEZEICHNUNG"];
						// A stored 1 means checked; any other value, including whatever ConvertInt
						// yields for null, means unchecked.
						cbAktiv.Checked = UnitCommon.Units.UnitCommon.ConvertInt(drSorte["AKTIV"]) == 1;
						chkEntzug_aus_KA.Checked = UnitCommon.Units.UnitCommon.ConvertInt(drSorte["ENTZUG_AUS_KA"]) == 1;
					}
					drSorte.Close();
				}
				finally
				{
					Borland.Delphi.TObjectHelper.Free(comSorte);
				}
			}
		}
		
		private void btnSpeichern_Click(object sender, System.EventArgs e)
		{
			// The dialog stays open when validation fails, so the user can correct the focused
			// field.
			if (CheckEingaben())
			{
				Save();
				DialogResult = DialogResult.OK;
			}
		}
		
		private void chkEntzug_aus_KA_EditValueChanged(object sender, System.EventArgs e)
		{
			// The nutrient tab is hidden when removal is taken from the crop type, because
			// Save_Entzug then ignores the grid.
			tpEntzug.PageVisible = !chkEntzug_aus_KA.Checked;
		}
		
		#region Dispose 
		
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				// F_PC is assigned in Load.
				this.F_PC.Free();
				if (Components != null)
				{
					Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		#endregion
		
		protected void Save()
		{
			FbCommand commmand = default(FbCommand);
			string strSQL = null;
			
			commmand = new FbCommand();
			try
			{
				commmand.Connection = fbCon;
				// A new ID is drawn from the generator before the insert and kept in F_ID, so
				// Save_Entzug can stamp it on the removal rows.
				if (F_ID == 0)
				{
					strSQL = "SELECT GEN_ID(ID_KULTURARTEN_SORTEN, 1) FROM RDB$DATABASE";
					commmand.CommandText = strSQL;
					F_ID = UnitCommon.Units.UnitCommon.ConvertInt(commmand.ExecuteScalar());
					strSQL = "INSERT INTO KULTURARTEN_SORTEN " + "(ID, NR, BEZEICHNUNG, KULTURARTID, AKTIV, ENTZUG_AUS_KA)" + "VALUES(@ID, @NR, @BEZEICHNUNG, @KULTURARTID, @AKTIV, @ENTZUG_AUS_KA);";
					commmand.CommandText = strSQL;
					commmand.Prepare();
				}
				else
				{
					strSQL = "UPDATE KULTURARTEN_SORTEN SET NR = @NR," + "BEZEICHNUNG = @BEZEICHNUNG," + "KULTURARTID = @KULTURARTID," + "AKTIV = @AKTIV, ENTZUG_AUS_KA = @ENTZUG_AUS_KA " + "WHERE ID = @ID";
					commmand.CommandText = strSQL;
					commmand.Prepare();
				}
				
				// Both statements use the same six parameter names, so one parameter block serves
				// insert and update.
				commmand.Parameters.Add("@ID", FbDbType.Integer).Value = F_ID;
				// CheckEingaben has already parsed this text and rejected zero.
				commmand.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(txtNummer.Text);
				commmand.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = txtBezeichnung.Text;
				commmand.Parameters.Add("@KULTURARTID", FbDbType.Integer).Value = iKulturartID;
				// Flags are stored as SmallInt 1 or 0.
				commmand.Parameters.Add("@AKTIV", FbDbType.SmallInt).Value = UnitCommon.Units.UnitCommon.IIF(cbAktiv.Checked, (byte)1, (byte)0);
				commmand.Parameters.Add("@ENTZUG_AUS_KA", FbDbType.SmallInt).Value = UnitCommon.Units.UnitCommon.IIF(chkEntzug_aus_KA.Checked, (byte)1, (byte)0);
				commmand.ExecuteNonQuery();
				// Runs after the variety row is written, once F_ID is final.
				Save_Entzug();
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(commmand);
			}
		}
		
		protected void Save_Entzug()
		{
			
			DataRow dr = default(DataRow);
			FbCommand com = default(FbCommand);
			
			// Taking removal from the crop type deletes every stored removal row of this variety;
			// grid edits are discarded.
			if (chkEntzug_aus_KA.Checked)
			{
				com = new FbCommand("DELETE FROM KULTURARTEN_SORTEN_ENTZUG WHERE SORTEID = @SORTEID", fbCon);
				try
				{
					com.Parameters.Add("@SORTEID", FbDbType.Integer).Value = F_ID;
					com.ExecuteNonQuery();
				}
				finally
				{
					Borland.Delphi.TObjectHelper.Free(com);
				}
			}
			else
			{
				// New grid rows carry no SORTEID, and a new variety's ID has only just been
				// generated, so every live row is stamped here. Deleted rows are skipped because
				// their current values cannot be accessed.
				foreach (object row in dtSorten_Entzug.Rows)
				{
					dr = row as DataRow;
					if (dr.RowState != DataRowState.Deleted)
					{
						dr["SORTEID"] = F_ID;
					}
				}
				
				// The adapter issues INSERT, UPDATE or DELETE per row state. UPDATE and DELETE
				// match on the original key values, so changing a row's nutrient rewrites the
				// existing record instead of adding one.
				daKulturarten_Sorten_Entzug.Update(dtSorten_Entzug);
			}
		}
		
		/// <summary>
		/// Returns false after showing a message and focusing the offending field. The checks run
		/// in order: nonzero number, number unique within the crop type, then a non-empty name.
		/// </summary>
		protected bool CheckEingaben()
		{
			FbDataReader drCheck = default(FbDataReader);
			FbCommand comCheck = default(FbCommand);
			string strSQL = null;
			bool result = false;
			
			UnitCommon.Units.UnitCommon.SetNull(ref txtNummer);
			
			try
			{
				if (int.Parse(txtNummer.Text) == 0)
				{
					MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (txtNummer.CanFocus)
					{
						txtNummer.Focus();
					}
					return result;
				}
				
				comCheck = new FbCommand();
				comCheck.Connection = fbCon;
				// ID <> @ID keeps an edited variety from clashing with itself. Example: number 3
				// held by another variety of the same crop type gives CNT 1 and is rejected. For
				// F_ID 0 every row of the crop type counts.
				strSQL = "SELECT COUNT(*) as CNT FROM KULTURARTEN_SORTEN " + "WHERE ID <> @ID AND KULTURARTID = @KULTURARTID AND NR = @NR";
				comCheck.CommandText = strSQL;
				comCheck.Prepare();
				comCheck.Parameters.Add("@ID", FbDbType.Integer).Value = F_ID;
				comCheck.Parameters.Add("@KULTURARTID", FbDbType.Integer).Value = iKulturartID;
				comCheck.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(txtNummer.Text);
				drCheck = comCheck.ExecuteReader();
				while (drCheck.Read())
				{
					if (drCheck.GetInt32(0) > 0)
					{
						MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (txtNummer.CanFocus)
						{
							txtNummer.Focus();
						}
						return result;
					}
				}
				drCheck.Close();
				
				if (string.Compare(txtBezeichnung.Text, "") == 0)
				{
					MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (txtBezeichnung.CanFocus)
					{
						txtBezeichnung.Focus();
					}
					return result;
				}
				
				result = true;
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(drCheck);
				Borland.Delphi.TObjectHelper.Free(comCheck);
			}
			return result;
		}
		
		protected void RefreshKulturarten_Sorten_Entzug()
		{
			// Clearing first drops rows left from an earlier fill, so the grid shows only this
			// variety's rows.
			dtSorten_Entzug.Clear();
			daKulturarten_Sorten_Entzug.SelectCommand.Parameters["@SORTEID"].Value = F_ID;
			daKulturarten_Sorten_Entzug.Fill(dtSorten_Entzug);
		}
	}
}
