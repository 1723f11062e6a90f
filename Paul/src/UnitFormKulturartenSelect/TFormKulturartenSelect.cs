/*
 * Lists KULTURARTEN records in an upper grid and, below it, the KULTURARTEN_SORTEN rows that
 * belong to the focused record, reading both from Firebird through the connection in fbCon. The
 * caller must set fbCon before the form loads, because Load attaches it to both select commands
 * and then fills the upper grid. Moving the focus in the upper grid reloads the lower grid. New
 * and edit actions open separate edit dialogs and reload the matching grid afterwards, while
 * delete actions run a parameterised DELETE directly. The height of the upper grid is read from
 * the ini file on load and written back on close.
 */
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace UnitFormKulturartenSelect
{
	
	[Borland.Delphi.TUnitName("UnitFormKulturartenSelect")]
	public class TFormKulturartenSelect : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.Container Components;
		
		
		
		/// <summary>
		/// Shared connection, set from outside before Load runs; it is passed on to the edit
		/// dialogs and to the report data helper.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		/// <summary>
		/// Holds the single table "kulturarten" that RefreshGrid clears and refills by name, so the
		/// table name and the Fill name must stay equal.
		/// </summary>
		private System.Data.DataSet dsGrid;
			
			
		private DevExpress.XtraGrid.GridControl grdKulturarten;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daGrid;
		private FirebirdSql.Data.FirebirdClient.FbCommand comGrid;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private System.Data.DataTable dtKulturarten;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private System.Data.DataColumn DataColumn4;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand1;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;
		/// <summary>
		/// Holds table "KS" for the lower grid; RefreshSortenGrid fills it by that name.
		/// </summary>
		private System.Data.DataSet dsKulturarten_Sorten;
		private DevExpress.XtraGrid.GridControl grdSorten;
		private System.Data.DataTable dtKS;
		private System.Data.DataColumn DataColumn5;
		private System.Data.DataColumn DataColumn6;
		private System.Data.DataColumn DataColumn7;
		private System.Windows.Forms.Panel pnlSorten;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daSorten;
		private FirebirdSql.Data.FirebirdClient.FbCommand comSorten;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand8;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand9;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand10;
		private System.Data.DataColumn ID;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Splitter splt;
		private System.Data.DataColumn DataColumn8;
		private System.Data.DataColumn DataColumn9;
		private System.Data.DataColumn DataColumn10;
		private System.Windows.Forms.Panel pnlKulturarten;
		private UnitucToolbar.TucToolbar tbKulturarten;
		private DevExpress.XtraGrid.Views.Grid.GridView gvKulturarten;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colNR;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colAbkuerzung;
		private DevExpress.XtraGrid.Columns.GridColumn colKulturNr;
		private DevExpress.XtraGrid.Columns.GridColumn colKulturBezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colKultuartartImport;
		private DevExpress.XtraGrid.Views.Grid.GridView gvSorten;
		private DevExpress.XtraGrid.Columns.GridColumn colID1;
		private DevExpress.XtraGrid.Columns.GridColumn colNR1;
		private DevExpress.XtraGrid.Columns.GridColumn colBEZEICHNUNG1;
		private DevExpress.XtraGrid.Columns.GridColumn colAKTIV;
		/// <summary>
		/// Maps the integer AKTIV column to a check box: 1 shows checked and 0 shows unchecked.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1;
		private UnitucToolbar.TucToolbar tbSorten;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand11;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand12;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand13;
		private System.Windows.Forms.Panel Panel1;
		
		/// <summary>
		/// Builds the two data sets, the two grids with their read-only views, the toolbars and the
		/// layout, and wires every event handler used below.
		/// </summary>
		private void InitializeComponent()
		{
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsGrid = new System.Data.DataSet();
			this.dtKulturarten = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.DataColumn8 = new System.Data.DataColumn();
			this.DataColumn9 = new System.Data.DataColumn();
			this.DataColumn10 = new System.Data.DataColumn();
			this.daGrid = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comGrid = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.dsKulturarten_Sorten = new System.Data.DataSet();
			this.dtKS = new System.Data.DataTable();
			this.ID = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.DataColumn6 = new System.Data.DataColumn();
			this.DataColumn7 = new System.Data.DataColumn();
			this.pnlSorten = new System.Windows.Forms.Panel();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.grdSorten = new DevExpress.XtraGrid.GridControl();
			this.gvSorten = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBEZEICHNUNG1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAKTIV = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.tbSorten = new UnitucToolbar.TucToolbar();
			this.Label1 = new System.Windows.Forms.Label();
			this.daSorten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comSorten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand8 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand9 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand10 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.splt = new System.Windows.Forms.Splitter();
			this.pnlKulturarten = new System.Windows.Forms.Panel();
			this.grdKulturarten = new DevExpress.XtraGrid.GridControl();
			this.gvKulturarten = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAbkuerzung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKulturNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKulturBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKultuartartImport = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tbKulturarten = new UnitucToolbar.TucToolbar();
			this.FbCommand11 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand12 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand13 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			((System.ComponentModel.ISupportInitialize) (this.dsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.dtKulturarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.dsKulturarten_Sorten)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.dtKS)).BeginInit();
			this.pnlSorten.SuspendLayout();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.grdSorten)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.gvSorten)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.RepositoryItemCheckEdit1)).BeginInit();
			this.pnlKulturarten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.grdKulturarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.gvKulturarten)).BeginInit();
			this.SuspendLayout();
			// 
			// dsGrid
			// 
			this.dsGrid.DataSetName = "NewDataSet";
			this.dsGrid.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {(System.Data.DataTable) (this.dtKulturarten)});
			// 
			// dtKulturarten
			// 
			this.dtKulturarten.Columns.AddRange(new System.Data.DataColumn[] {(System.Data.DataColumn) (this.DataColumn1), (System.Data.DataColumn) (this.DataColumn2), (System.Data.DataColumn) (this.DataColumn3), (System.Data.DataColumn) (this.DataColumn4), (System.Data.DataColumn) (this.DataColumn8), (System.Data.DataColumn) (this.DataColumn9), (System.Data.DataColumn) (this.DataColumn10)});
			this.dtKulturarten.TableName = "kulturarten";
			// 
			// DataColumn1
			// 
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			// 
			// DataColumn2
			// 
			this.DataColumn2.Caption = "Nr.";
			this.DataColumn2.ColumnName = "NR";
			this.DataColumn2.DataType = typeof(int);
			// 
			// DataColumn3
			// 
			this.DataColumn3.ColumnName = "Bezeichnung";
			// 
			// DataColumn4
			// 
			this.DataColumn4.Caption = "Abkürzung";
			this.DataColumn4.ColumnName = "Abkuerzung";
			// 
			// DataColumn8
			// 
			this.DataColumn8.Caption = "Kultur Nr";
			this.DataColumn8.ColumnName = "KulturNr";
			this.DataColumn8.DataType = typeof(int);
			// 
			// DataColumn9
			// 
			this.DataColumn9.Caption = "Kultur";
			this.DataColumn9.ColumnName = "KulturBezeichnung";
			// 
			// DataColumn10
			// 
			this.DataColumn10.Caption = "Kultuartart Import";
			this.DataColumn10.ColumnName = "KultuartartImport";
			// 
			// daGrid
			// 
			this.daGrid.SelectCommand = this.comGrid;
			// 
			// comGrid
			// 
			this.comGrid.CommandText = "select ka.ID, ka.NR, ka.BEZEICHNUNG, ka.ABKUERZUNG, k.Nr as KulturNr, k.bezeichnun" +
				"g as Kulturbezeichnung, ki.Bezeichnung as KultuartartImport from kulturarten ka" +
				" left outer join Kulturen K on K.ID = ka.KulturID left outer join kulturartenim" +
				"port ki on ki.id = ka.kulturartimportid";
			// 
			// dsKulturarten_Sorten
			// 
			this.dsKulturarten_Sorten.DataSetName = "NewDataSet";
			this.dsKulturarten_Sorten.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsKulturarten_Sorten.Tables.AddRange(new System.Data.DataTable[] {(System.Data.DataTable) (this.dtKS)});
			// 
			// dtKS
			// 
			this.dtKS.Columns.AddRange(new System.Data.DataColumn[] {(System.Data.DataColumn) (this.ID), (System.Data.DataColumn) (this.DataColumn5), (System.Data.DataColumn) (this.DataColumn6), (System.Data.DataColumn) (this.DataColumn7)});
			this.dtKS.TableName = "KS";
			// 
			// ID
			// 
			this.ID.ColumnName = "ID";
			this.ID.DataType = typeof(int);
			// 
			// DataColumn5
			// 
			this.DataColumn5.Caption = "Nr.";
			this.DataColumn5.ColumnName = "NR";
			this.DataColumn5.DataType = typeof(int);
			// 
			// DataColumn6
			// 
			this.DataColumn6.Caption = "Bezeichnung";
			this.DataColumn6.ColumnName = "BEZEICHNUNG";
			// 
			// DataColumn7
			// 
			this.DataColumn7.Caption = "aktiv";
			this.DataColumn7.ColumnName = "AKTIV";
			this.DataColumn7.DataType = typeof(int);
			// 
			// pnlSorten
			// 
			this.pnlSorten.Controls.Add(this.Panel1);
			this.pnlSorten.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlSorten.Location = new System.Drawing.Point(0, 264);
			this.pnlSorten.Name = "pnlSorten";
			this.pnlSorten.Size = new System.Drawing.Size(624, 164);
			this.pnlSorten.TabIndex = 5;
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.grdSorten);
			this.Panel1.Controls.Add(this.tbSorten);
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(624, 164);
			this.Panel1.TabIndex = 10;
			// 
			// grdSorten
			// 
			this.grdSorten.DataSource = this.dtKS;
			this.grdSorten.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdSorten.EmbeddedNavigator.Name = "";
			this.grdSorten.Location = new System.Drawing.Point(0, 59);
			this.grdSorten.MainView = this.gvSorten;
			this.grdSorten.Name = "grdSorten";
            this.grdSorten.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemCheckEdit1});
			this.grdSorten.Size = new System.Drawing.Size(624, 105);
			this.grdSorten.TabIndex = 7;
            this.grdSorten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSorten});
			this.grdSorten.DoubleClick += new System.EventHandler(this.grdSorten_DoubleClick);
			// 
			// gvSorten
			// 
            this.gvSorten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colID1,
            this.colNR1,
            this.colBEZEICHNUNG1,
            this.colAKTIV});
			this.gvSorten.GridControl = this.grdSorten;
			this.gvSorten.Name = "gvSorten";
			this.gvSorten.OptionsBehavior.Editable = false;
			this.gvSorten.OptionsView.ShowGroupPanel = false;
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
			this.colNR1.Width = 130;
			// 
			// colBEZEICHNUNG1
			// 
			this.colBEZEICHNUNG1.Caption = "Bezeichnung";
			this.colBEZEICHNUNG1.FieldName = "BEZEICHNUNG";
			this.colBEZEICHNUNG1.Name = "colBEZEICHNUNG1";
			this.colBEZEICHNUNG1.Visible = true;
			this.colBEZEICHNUNG1.VisibleIndex = 1;
			this.colBEZEICHNUNG1.Width = 378;
			// 
			// colAKTIV
			// 
			this.colAKTIV.Caption = "aktiv";
			this.colAKTIV.ColumnEdit = this.RepositoryItemCheckEdit1;
			this.colAKTIV.FieldName = "AKTIV";
			this.colAKTIV.Name = "colAKTIV";
			this.colAKTIV.Visible = true;
			this.colAKTIV.VisibleIndex = 2;
			this.colAKTIV.Width = 199;
			// 
			// RepositoryItemCheckEdit1
			// 
			this.RepositoryItemCheckEdit1.AutoHeight = false;
			this.RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
			this.RepositoryItemCheckEdit1.ValueChecked = ((System.Int32) (1));
			this.RepositoryItemCheckEdit1.ValueUnchecked = ((System.Int32) (0));
			// 
			// tbSorten
			// 
			this.tbSorten.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbSorten.Location = new System.Drawing.Point(0, 24);
			this.tbSorten.Name = "tbSorten";
			this.tbSorten.ShowBearbeiten = true;
			this.tbSorten.ShowBeenden = false;
			this.tbSorten.ShowDrucken = false;
			this.tbSorten.ShowErster = true;
			this.tbSorten.ShowLetzter = true;
			this.tbSorten.ShowLoeschen = true;
			this.tbSorten.ShowNaechster = true;
			this.tbSorten.ShowNeu = true;
			this.tbSorten.ShowVorheriger = true;
			this.tbSorten.Size = new System.Drawing.Size(624, 35);
			this.tbSorten.TabIndex = 9;
			this.tbSorten.ErsterClicked += new UnitucToolbar.TClickEvent(this.tbSorten_ErsterClicked);
			this.tbSorten.VorherigerClicked += new UnitucToolbar.TClickEvent(this.tbSorten_VorherigerClicked);
			this.tbSorten.LetzterClicked += new UnitucToolbar.TClickEvent(this.tbSorten_LetzterClicked);
			this.tbSorten.LoeschenClicked += new UnitucToolbar.TClickEvent(this.tbSorten_LoeschenClicked);
			this.tbSorten.BearbeitenClicked += new UnitucToolbar.TClickEvent(this.tbSorten_BearbeitenClicked);
			this.tbSorten.NeuClicked += new UnitucToolbar.TClickEvent(this.tbSorten_NeuClicked);
			this.tbSorten.NaechsterClicked += new UnitucToolbar.TClickEvent(this.tbSorten_NaechsterClicked);
			// 
			// Label1
			// 
			this.Label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Label1.Location = new System.Drawing.Point(0, 0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(624, 24);
			this.Label1.TabIndex = 6;
			this.Label1.Text = "Sorten:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// daSorten
			// 
			this.daSorten.SelectCommand = this.comSorten;
			// 
			// comSorten
			// 
			this.comSorten.CommandText = "SELECT ID, NR, BEZEICHNUNG, AKTIV FROM KULTURARTEN_SORTEN WHERE KULTURARTID = @KU" +
				"LTURARTID";
            this.comSorten.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			// 
			// splt
			// 
			this.splt.Dock = System.Windows.Forms.DockStyle.Top;
			this.splt.Location = new System.Drawing.Point(0, 264);
			this.splt.Name = "splt";
			this.splt.Size = new System.Drawing.Size(624, 2);
			this.splt.TabIndex = 11;
			this.splt.TabStop = false;
			// 
			// pnlKulturarten
			// 
			this.pnlKulturarten.Controls.Add(this.grdKulturarten);
			this.pnlKulturarten.Controls.Add(this.tbKulturarten);
			this.pnlKulturarten.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlKulturarten.Location = new System.Drawing.Point(0, 0);
			this.pnlKulturarten.Name = "pnlKulturarten";
			this.pnlKulturarten.Size = new System.Drawing.Size(624, 264);
			this.pnlKulturarten.TabIndex = 14;
			// 
			// grdKulturarten
			// 
			this.grdKulturarten.DataSource = this.dtKulturarten;
			this.grdKulturarten.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdKulturarten.EmbeddedNavigator.Name = "";
			this.grdKulturarten.Location = new System.Drawing.Point(0, 32);
			this.grdKulturarten.MainView = this.gvKulturarten;
			this.grdKulturarten.Name = "grdKulturarten";
			this.grdKulturarten.Size = new System.Drawing.Size(624, 232);
			this.grdKulturarten.TabIndex = 15;
            this.grdKulturarten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKulturarten});
			this.grdKulturarten.DoubleClick += new System.EventHandler(this.grdKulturarten_DoubleClick);
			// 
			// gvKulturarten
			// 
            this.gvKulturarten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colID,
            this.colNR,
            this.colBezeichnung,
            this.colAbkuerzung,
            this.colKulturNr,
            this.colKulturBezeichnung,
            this.colKultuartartImport});
			this.gvKulturarten.GridControl = this.grdKulturarten;
			this.gvKulturarten.Name = "gvKulturarten";
			this.gvKulturarten.OptionsBehavior.Editable = false;
			this.gvKulturarten.OptionsView.ShowGroupPanel = false;
			this.gvKulturarten.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvKulturarten_FocusedRowChanged);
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
			this.colNR.Width = 50;
			// 
			// colBezeichnung
			// 
			this.colBezeichnung.Caption = "Bezeichnung";
			this.colBezeichnung.FieldName = "Bezeichnung";
			this.colBezeichnung.Name = "colBezeichnung";
			this.colBezeichnung.Visible = true;
			this.colBezeichnung.VisibleIndex = 1;
			this.colBezeichnung.Width = 130;
			// 
			// colAbkuerzung
			// 
			this.colAbkuerzung.Caption = "Abkürzung";
			this.colAbkuerzung.FieldName = "Abkuerzung";
			this.colAbkuerzung.Name = "colAbkuerzung";
			this.colAbkuerzung.Visible = true;
			this.colAbkuerzung.VisibleIndex = 2;
			this.colAbkuerzung.Width = 130;
			// 
			// colKulturNr
			// 
			this.colKulturNr.Caption = "Kultur Nr";
			this.colKulturNr.FieldName = "KulturNr";
			this.colKulturNr.Name = "colKulturNr";
			this.colKulturNr.Visible = true;
			this.colKulturNr.VisibleIndex = 3;
			this.colKulturNr.Width = 62;
			// 
			// colKulturBezeichnung
			// 
			this.colKulturBezeichnung.Caption = "Kultur";
			this.colKulturBezeichnung.FieldName = "KulturBezeichnung";
			this.colKulturBezeichnung.Name = "colKulturBezeichnung";
			this.colKulturBezeichnung.Visible = true;
			this.colKulturBezeichnung.VisibleIndex = 4;
			this.colKulturBezeichnung.Width = 163;
			// 
			// colKultuartartImport
			// 
			this.colKultuartartImport.Caption = "Kultuartart Import";
			this.colKultuartartImport.FieldName = "KultuartartImport";
			this.colKultuartartImport.Name = "colKultuartartImport";
			this.colKultuartartImport.Visible = true;
			this.colKultuartartImport.VisibleIndex = 5;
			this.colKultuartartImport.Width = 172;
			// 
			// tbKulturarten
			// 
			this.tbKulturarten.Dock = System.Windows.Forms.DockStyle.Top;
			this.tbKulturarten.Location = new System.Drawing.Point(0, 0);
			this.tbKulturarten.Name = "tbKulturarten";
			this.tbKulturarten.ShowBearbeiten = true;
			this.tbKulturarten.ShowBeenden = true;
			this.tbKulturarten.ShowDrucken = true;
			this.tbKulturarten.ShowErster = true;
			this.tbKulturarten.ShowLetzter = true;
			this.tbKulturarten.ShowLoeschen = true;
			this.tbKulturarten.ShowNaechster = true;
			this.tbKulturarten.ShowNeu = true;
			this.tbKulturarten.ShowVorheriger = true;
			this.tbKulturarten.Size = new System.Drawing.Size(624, 32);
			this.tbKulturarten.TabIndex = 14;
			this.tbKulturarten.BeendenClicked += new UnitucToolbar.TClickEvent(this.tbKulturarten_BeendenClicked);
			this.tbKulturarten.VorschauClicked += new UnitucToolbar.TClickEvent(this.tbKulturarten_VorschauClicked);
			this.tbKulturarten.Load += new System.EventHandler(this.tbKulturarten_Load);
			this.tbKulturarten.ErsterClicked += new UnitucToolbar.TClickEvent(this.tbKulturarten_ErsterClicked);
			this.tbKulturarten.DruckenClicked += new UnitucToolbar.TClickEvent(this.tbKulturarten_DruckenClicked);
			this.tbKulturarten.VorherigerClicked += new UnitucToolbar.TClickEvent(this.tbKulturarten_VorherigerClicked);
			this.tbKulturarten.LetzterClicked += new UnitucToolbar.TClickEvent(this.tbKulturarten_LetzterClicked);
			this.tbKulturarten.LoeschenClicked += new UnitucToolbar.TClickEvent(this.tbKulturarten_LoeschenClicked);
			this.tbKulturarten.BearbeitenClicked += new UnitucToolbar.TClickEvent(this.tbKulturarten_BearbeitenClicked);
			this.tbKulturarten.NeuClicked += new UnitucToolbar.TClickEvent(this.tbKulturarten_NeuClicked);
			this.tbKulturarten.NaechsterClicked += new UnitucToolbar.TClickEvent(this.tbKulturarten_NaechsterClicked);
			// 
			// TFormKulturartenSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(624, 428);
			this.Controls.Add(this.splt);
			this.Controls.Add(this.pnlSorten);
			this.Controls.Add(this.pnlKulturarten);
			this.Name = "TFormKulturartenSelect";
			this.Text = "Kulturarten - Sorte";
			this.Load += new System.EventHandler(this.FormKulturartenSelect_Load);
			this.Closed += new System.EventHandler(this.FormKulturartenSelect_Closed);
			((System.ComponentModel.ISupportInitialize) (this.dsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.dtKulturarten)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.dsKulturarten_Sorten)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.dtKS)).EndInit();
			this.pnlSorten.ResumeLayout(false);
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.grdSorten)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.gvSorten)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.RepositoryItemCheckEdit1)).EndInit();
			this.pnlKulturarten.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.grdKulturarten)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.gvKulturarten)).EndInit();
			this.ResumeLayout(false);
		}
				
		/// <summary>
		/// Attaches the connection before the first RefreshGrid, so the select commands can run;
		/// this is why fbCon must already be set when the form loads.
		/// </summary>
		private void FormKulturartenSelect_Load(object sender, System.EventArgs e)
		{
			this.comGrid.Connection = fbCon;
			this.daSorten.SelectCommand.Connection = fbCon;
			
			// The section name is built from the form Name and the key is "Splitter"; the Closed
			// handler writes to the same section and key, so both must be changed together.
			Borland.Vcl.TIniFile aFile = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());

			try
			{
				// Falls back to the designer height when the ini file has no stored value.
				this.grdKulturarten.Height = aFile.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionForms + "_" + this.Name,  "Splitter", this.grdKulturarten.Height);
			}
			finally
			{
				aFile.Free();
			}
			this.RefreshGrid();
		}
		
		/// <summary>
		/// Double-click on either grid acts like the matching Bearbeiten button, including its
		/// selection check.
		/// </summary>
		private void grdKulturarten_DoubleClick(object sender, System.EventArgs e)
		{
			this.tbKulturarten_BearbeitenClicked(sender);
		}
		
		private void grdSorten_DoubleClick(object sender, System.EventArgs e)
		{
			this.tbSorten_BearbeitenClicked(sender);
		}

		/// <summary>
		/// Saves the current height of the upper grid so the next Load can restore it.
		/// </summary>
		private void FormKulturartenSelect_Closed(object sender, System.EventArgs e)
		{
			Borland.Vcl.TIniFile aFile = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());

			try
			{
				aFile.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionForms + "_" + this.Name,  "Splitter", this.grdKulturarten.Height);
			}
			finally
			{
				aFile.Free();
			}
		
		}

		private void tbKulturarten_NeuClicked(object sender)
		{
			UnitFormKulturartenEdit.TFormKulturartenEdit f = new UnitFormKulturartenEdit.TFormKulturartenEdit();

			try
			{
				f.fbcon = this.fbCon;
				f.Owner = this;
				// An F_ID of 0 asks the edit dialog for a new record instead of loading an
				// existing one.
				f.F_ID = 0;
				f.ShowDialog();
				// Reloads after the dialog closes, whatever its result, so the grid shows any
				// insert.
				this.RefreshGrid();
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(f);
			}
			
	
		}

		private void tbKulturarten_Load(object sender, System.EventArgs e)
		{
		
		}

		private void tbKulturarten_BearbeitenClicked(object sender)
		{
			// Runs only when the view reports at least one selected row; a null or empty selection
			// does nothing.
			if ((this.gvKulturarten.GetSelectedRows() != null ? this.gvKulturarten.GetSelectedRows().Length : 0) > 0)
			{
				UnitFormKulturartenEdit.TFormKulturartenEdit f = new UnitFormKulturartenEdit.TFormKulturartenEdit();

				try
				{
					f.fbcon = this.fbCon;
					f.Owner = this;
					// Uses the ID of the focused row, read from the hidden ID column, as the
					// record to edit.
					f.F_ID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvKulturarten, "ID");
					f.ShowDialog();
					this.RefreshGrid();
				}
				finally
				{
					Borland.Delphi.TObjectHelper.Free(f);
				}
			}
		}

		/// <summary>
		/// Deletes a KULTURARTEN record only after CheckDelete finds no references and the user
		/// confirms.
		/// </summary>
		private void tbKulturarten_LoeschenClicked(object sender)
		{
			if ((this.gvKulturarten.GetSelectedRows() != null ? this.gvKulturarten.GetSelectedRows().Length : 0) > 0)
			{
				// CheckDelete shows its own error message when references exist, so nothing more
				// is shown here on refusal.
				if (this.CheckDelete(UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvKulturarten, "ID")))
				{
					if (MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
					{
						FirebirdSql.Data.FirebirdClient.FbCommand aCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();

						try
						{
							aCommand.Connection = this.fbCon;
							aCommand.CommandText = "DELETE FROM KULTURARTEN WHERE ID = @ID";
							aCommand.Prepare();
							// The ID is read again from the focused row at execution time, after
							// the confirmation box has closed.
							aCommand.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvKulturarten, "ID");
							aCommand.ExecuteNonQuery();
							this.RefreshGrid();
						}
						finally
						{
							Borland.Delphi.TObjectHelper.Free(aCommand);
						}
					}
				}
			}
		}

		private void tbKulturarten_ErsterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvKulturarten, UnitCommon.TGridPosition.gpFirst);
		}
		
		private void tbKulturarten_VorherigerClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvKulturarten, UnitCommon.TGridPosition.gpPrev);
		}
		
		private void tbKulturarten_NaechsterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvKulturarten, UnitCommon.TGridPosition.gpNext);
		}
		
		private void tbKulturarten_LetzterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvKulturarten, UnitCommon.TGridPosition.gpLast);
		}
		
		private void tbKulturarten_BeendenClicked(object sender)
		{
			// Setting DialogResult closes the form when it was opened with ShowDialog.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
		/// <summary>
		/// Keeps the lower grid in step with the focused upper row, including focus changes caused
		/// by the toolbar navigation buttons.
		/// </summary>
		private void gvKulturarten_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			this.RefreshSortenGrid();
		}
		
		private void tbSorten_NeuClicked(object sender)
		{
			// A new variety needs a parent record, so nothing opens without a selected upper row.
			if ((this.gvKulturarten.GetSelectedRows() != null ? this.gvKulturarten.GetSelectedRows().Length : 0) > 0)
			{
				UnitFormKulturarten_SortenEdit.TFormKulturarten_SortenEdit f = new UnitFormKulturarten_SortenEdit.TFormKulturarten_SortenEdit();

				try
				{
					f.fbCon = this.fbCon;
					// Passes the parent ID so the dialog stores the new row under the focused
					// record; F_ID 0 means a new row.
					f.iKulturartID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvKulturarten, "ID");
					f.F_ID = 0;
					f.ShowDialog();
					this.RefreshSortenGrid();
				}
				finally
				{
					Borland.Delphi.TObjectHelper.Free(f);
				}			
			}	
		}

		private void tbSorten_BearbeitenClicked(object sender)
		{
			if ((this.gvKulturarten.GetSelectedRows() != null ? this.gvKulturarten.GetSelectedRows().Length : 0) > 0)
			{
				// Both grids need a selection: the parent ID comes from the upper grid and the row
				// to edit from the lower one.
				if ((this.gvSorten.GetSelectedRows() != null ? this.gvSorten.GetSelectedRows().Length : 0) > 0)
				{
					UnitFormKulturarten_SortenEdit.TFormKulturarten_SortenEdit f = new UnitFormKulturarten_SortenEdit.TFormKulturarten_SortenEdit();

					try
					{
						f.fbCon = this.fbCon;
						f.iKulturartID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvKulturarten, "ID");
						f.F_ID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvSorten, "ID");
						f.ShowDialog();
						this.RefreshSortenGrid();
					}
					finally
					{
						Borland.Delphi.TObjectHelper.Free(f);
					}			
				}
			}
		}

		/// <summary>
		/// Unlike the upper delete, this runs no reference check before asking for confirmation.
		/// </summary>
		private void tbSorten_LoeschenClicked(object sender)
		{
		
			if ((this.gvSorten.GetSelectedRows() != null ? this.gvSorten.GetSelectedRows().Length : 0) > 0)
			{
				if (MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				{
					FirebirdSql.Data.FirebirdClient.FbCommand aCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();

					try
					{
						aCommand.Connection = this.fbCon;
						aCommand.CommandText = "DELETE FROM KULTURARTEN_SORTEN WHERE ID = @ID";
						aCommand.Prepare();
						aCommand.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvSorten, "ID");
						aCommand.ExecuteNonQuery();
						this.RefreshSortenGrid();
					}
					finally
					{
						Borland.Delphi.TObjectHelper.Free(aCommand);
					}
				}
			}
		}

		private void tbSorten_ErsterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvSorten, UnitCommon.TGridPosition.gpFirst);
		}
		
		private void tbSorten_VorherigerClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvSorten, UnitCommon.TGridPosition.gpPrev);
		}
		
		private void tbSorten_NaechsterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvSorten, UnitCommon.TGridPosition.gpNext);
		}
		
		private void tbSorten_LetzterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(this.gvSorten, UnitCommon.TGridPosition.gpLast);
		}

		/// <summary>
		/// Vorschau and Drucken share print and differ only in the flag: true opens a preview and
		/// false prints directly.
		/// </summary>
		private void tbKulturarten_VorschauClicked(object sender)
		{
		
			this.print(true);
		}

		private void tbKulturarten_DruckenClicked(object sender)
		{
		
			this.print(false);
		}
		/// <summary>
		/// Disposes the component container on explicit disposal, then lets the base form release
		/// its own resources.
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
		/// Clearing first drops stale rows, because Fill would otherwise merge the reloaded rows
		/// into those already held.
		/// </summary>
		protected void RefreshGrid()
		{
			this.dsGrid.Clear();
			this.daGrid.Fill(this.dsGrid, "kulturarten");
		}
		
		protected void RefreshSortenGrid()
		{
			// Cleared before the selection check, so with no selected upper row the lower grid
			// ends up empty instead of showing the old rows.
			this.dsKulturarten_Sorten.Clear();
			if ((this.gvKulturarten.GetSelectedRows() != null ? this.gvKulturarten.GetSelectedRows().Length : 0) > 0)
			{
				// Binds the focused upper ID to the @KULTURARTID parameter, so only that record's
				// varieties are loaded.
				this.daSorten.SelectCommand.Parameters["@KULTURARTID"].Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(this.gvKulturarten, "ID");
				this.daSorten.Fill(this.dsKulturarten_Sorten, "KS");
			}
		}
		
		/// <summary>
		/// Returns true only when no row in PSM_AA_KULTURARTEN refers to the given ID; otherwise it
		/// shows an error box and returns false.
		/// </summary>
		protected bool CheckDelete(int iID)
		{
			FirebirdSql.Data.FirebirdClient.FbDataReader aDataReader = default(FirebirdSql.Data.FirebirdClient.FbDataReader);
			FirebirdSql.Data.FirebirdClient.FbCommand aCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
			bool bResult = false;

			try
			{
				aCommand.Connection = this.fbCon;
				aCommand.CommandText = "SELECT COUNT(*) AS CNT FROM PSM_AA_KULTURARTEN WHERE KULTURARTID = @ID";
				aCommand.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
				aDataReader = aCommand.ExecuteReader();
				// COUNT(*) yields one row, so the loop body runs once; for example a count of 2
				// keeps bResult false and shows the message.
				while (aDataReader.Read())
				{
					if (aDataReader.GetInt32(0) == 0)
					{
						bResult = true;
					}
					else
					{
                        MessageBox.Show(this, "Die Kultuart ist noch in einem Pflanzenschutzmittel in Verwendung und kann daher nicht gelöscht werden.", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					}
				}
				aDataReader.Close();
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(aCommand);
				aDataReader.Close();
			}
			return bResult;
		}
		
		/// <summary>
		/// Loads the report file from the report path and feeds it data from
		/// V_REP_KULTURARTEN_SORTEN; that data is read through fbCon, not taken from the grids on
		/// screen.
		/// </summary>
		internal void print(bool bVorschau)
		{
			UnitFormReportViewer.TFormReportViewer aForm = new UnitFormReportViewer.TFormReportViewer();
			UnitPaulCommon.TPaulCommon aMibelioCommon = new UnitPaulCommon.TPaulCommon(this.fbCon);

			try
			{
				aForm.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportStammdatenKulturarten;
				aForm.DataSource = aMibelioCommon.GetDataSetWithTables(new string[] {"V_REP_KULTURARTEN_SORTEN"});
				// Preview blocks in a modal viewer owned by this form; printing sends the report
				// without showing the viewer.
				if (bVorschau)
				{
					aForm.ShowDialog(this);
				}
				else
				{
					aForm.PrintReport();
				}
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(aForm);
				aMibelioCommon.Free();
			}
		}

		/// <summary>
		/// Only builds the controls; the database work begins in the Load handler, once fbCon has
		/// been set.
		/// </summary>
		public TFormKulturartenSelect()
		{
			InitializeComponent();
		}
	}
	
}
