/*
 * Collects machine hours from bookings in a date range and passes them to a report viewer for
 * preview or printing. The caller sets the Firebird connection through con before the form loads.
 * Load then fills three selection grids for machines, plots and crop types. Print picks one of
 * three data builders by the checked radio button: an SQL sum per machine, a split of hours across
 * plots by area, or a split across crop types through plantings. Each builder returns a fresh
 * DataSet, to which Print adds lookup tables and the date limits as report parameters. The shared
 * commands cMaschinen and cParzellen get new SQL text on every query, so the nested loops open one
 * reader from each at a time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


namespace unitFormAuswertungMaschineneinsatz
{
	[TUnitName("unitFormAuswertungMaschineneinsatz")]
	public class TFormAuswertungMaschineneinsatz : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.Panel Panel1;
		private DevExpress.XtraEditors.SimpleButton btnDrucken;
		private DevExpress.XtraEditors.SimpleButton btnVorschau;
		private DevExpress.XtraEditors.SimpleButton btnSchließen;
		private DevExpress.XtraEditors.GroupControl GroupControl2;
		private DevExpress.XtraEditors.DateEdit deBis;
		private DevExpress.XtraEditors.SimpleButton btnDatum;
		private DevExpress.XtraEditors.LabelControl LabelControl2;
		private DevExpress.XtraEditors.LabelControl LabelControl1;
		private DevExpress.XtraEditors.DateEdit deVon;
		private DevExpress.XtraEditors.GroupControl GroupControl1;
		private System.Windows.Forms.RadioButton rbKulturart;
		private System.Windows.Forms.RadioButton rbParzellenname;
		private System.Windows.Forms.RadioButton rbOhne;
		private System.Windows.Forms.Panel Panel2;
		private System.Windows.Forms.RadioButton rbChronologisch;
		private FbConnection fbCon;
		private System.Data.DataSet ds;
		private System.Data.DataTable dtMaschinen;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private FbDataAdapter daMaschinen;
		private FbCommand comMaschinenSelect;
		private FbCommand FbCommand2;
		private FbCommand FbCommand3;
		private FbCommand FbCommand4;
		private DevExpress.XtraEditors.GroupControl gcMaschinenauswahl;
		private System.Data.DataTable dtParzellen;
		private System.Data.DataColumn DataColumn5;
		private System.Data.DataColumn DataColumn6;
		private System.Data.DataColumn DataColumn7;
		private FbDataAdapter daParzellen;
		private FbCommand comParzellenSelect;
		private FbCommand FbCommand5;
		private FbCommand FbCommand6;
		private FbCommand FbCommand7;
		private DevExpress.XtraEditors.GroupControl gcParzellen;
		private DevExpress.XtraGrid.GridControl grdParzellen;
		private DevExpress.XtraGrid.Views.Grid.GridView gvParzellen;
		private DevExpress.XtraGrid.Columns.GridColumn colID1;
		private DevExpress.XtraGrid.Columns.GridColumn colNR1;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
		private DevExpress.XtraEditors.GroupControl gcKulturarten;
		private System.Data.DataTable dtKulturarten;
		private System.Data.DataColumn DataColumn8;
		private System.Data.DataColumn DataColumn9;
		private System.Data.DataColumn DataColumn10;
		private FbDataAdapter daKulturarten;
		private FbCommand comKulturartenSelect;
		private FbCommand FbCommand8;
		private FbCommand FbCommand9;
		private FbCommand FbCommand10;
		private DevExpress.XtraGrid.GridControl grdKulturarten;
		private DevExpress.XtraGrid.Views.Grid.GridView gvKulturarten;
		private DevExpress.XtraGrid.Columns.GridColumn colID2;
		private DevExpress.XtraGrid.Columns.GridColumn colNR2;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
		private FbCommand FbCommand11;
		private FbCommand FbCommand12;
		private FbCommand FbCommand13;
		/// <summary>
		/// Shared booking command; its two date parameters are declared in InitializeComponent, and
		/// GetMaschinenBuchungen replaces its SQL text on every call.
		/// </summary>
		private FbCommand cMaschinen;
		/// <summary>
		/// Shared plot command with one booking-ID parameter; GetBuchungenParzellen replaces its
		/// text per booking.
		/// </summary>
		private FbCommand cParzellen;
		/// <summary>
		/// The multi-selection in this machine grid supplies the ID list for every grouping's
		/// query.
		/// </summary>
		private DevExpress.XtraGrid.GridControl gcMaschinen;
		private DevExpress.XtraGrid.Views.Grid.GridView gvMaschinen;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colNR;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung2;
		internal UnitDatumsauswahl.TDatumsauswahl F_Datumsauswahl;
		/// <summary>
		/// Created on fbCon in Load; supplies the total area per booking and the lookup tables that
		/// Print adds to the report data.
		/// </summary>
		internal UnitPaulCommon.TPaulCommon F_PC;

		/// <summary>
		/// Builds the bottom button panel and the top panel with grouping and date range. The
		/// machine grid is docked left, while the plot and crop-type grids start hidden in the
		/// right-hand area. All four grouping radio buttons go to one handler, and the
		/// chronological option starts disabled.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormAuswertungMaschineneinsatz));
			this.Panel1 = new System.Windows.Forms.Panel();
			this.btnDrucken = new DevExpress.XtraEditors.SimpleButton();
			this.btnVorschau = new DevExpress.XtraEditors.SimpleButton();
			this.btnSchließen = new DevExpress.XtraEditors.SimpleButton();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.GroupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.deBis = new DevExpress.XtraEditors.DateEdit();
			this.btnDatum = new DevExpress.XtraEditors.SimpleButton();
			this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.deVon = new DevExpress.XtraEditors.DateEdit();
			this.GroupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.rbChronologisch = new System.Windows.Forms.RadioButton();
			this.rbKulturart = new System.Windows.Forms.RadioButton();
			this.rbParzellenname = new System.Windows.Forms.RadioButton();
			this.rbOhne = new System.Windows.Forms.RadioButton();
			this.dtMaschinen = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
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
			this.daMaschinen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comMaschinenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.gcMaschinenauswahl = new DevExpress.XtraEditors.GroupControl();
			this.gcMaschinen = new DevExpress.XtraGrid.GridControl();
			this.gvMaschinen = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.cMaschinen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.cParzellen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).BeginInit();
			this.GroupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deBis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deVon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).BeginInit();
			this.GroupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtMaschinen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtParzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcMaschinenauswahl)).BeginInit();
			this.gcMaschinenauswahl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcMaschinen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMaschinen)).BeginInit();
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
			this.Panel1.Location = new System.Drawing.Point(0, 348);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(576, 48);
			this.Panel1.TabIndex = 6;
			// 
			// btnDrucken
			// 
			this.btnDrucken.Image = (System.Drawing.Image)resources.GetObject("btnDrucken.Image");
			this.btnDrucken.Location = new System.Drawing.Point(112, 8);
			this.btnDrucken.Name = "btnDrucken";
			this.btnDrucken.Size = new System.Drawing.Size(88, 32);
			this.btnDrucken.TabIndex = 9;
			this.btnDrucken.Text = "Drucken";
			this.btnDrucken.Click += new System.EventHandler(this.btnDrucken_Click);
			// 
			// btnVorschau
			// 
			this.btnVorschau.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnVorschau.Image = (System.Drawing.Image)resources.GetObject("btnVorschau.Image");
			this.btnVorschau.Location = new System.Drawing.Point(8, 8);
			this.btnVorschau.Name = "btnVorschau";
			this.btnVorschau.Size = new System.Drawing.Size(96, 32);
			this.btnVorschau.TabIndex = 8;
			this.btnVorschau.Text = "Vorschau";
			this.btnVorschau.Click += new System.EventHandler(this.btnVorschau_Click);
			// 
			// btnSchließen
			// 
			this.btnSchließen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnSchließen.Image = (System.Drawing.Image)resources.GetObject("btnSchließen.Image");
			this.btnSchließen.Location = new System.Drawing.Point(472, 8);
			this.btnSchließen.Name = "btnSchließen";
			this.btnSchließen.Size = new System.Drawing.Size(96, 32);
			this.btnSchließen.TabIndex = 5;
			this.btnSchließen.Text = "&Schließen";
			this.btnSchließen.Click += new System.EventHandler(this.btnSchließen_Click);
			// 
			// Panel2
			// 
			this.Panel2.Controls.Add(this.GroupControl2);
			this.Panel2.Controls.Add(this.GroupControl1);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel2.Location = new System.Drawing.Point(0, 0);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(576, 128);
			this.Panel2.TabIndex = 9;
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
																										   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
																										   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deVon.TabIndex = 0;
			// 
			// GroupControl1
			// 
			this.GroupControl1.Controls.Add(this.rbChronologisch);
			this.GroupControl1.Controls.Add(this.rbKulturart);
			this.GroupControl1.Controls.Add(this.rbParzellenname);
			this.GroupControl1.Controls.Add(this.rbOhne);
			this.GroupControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.GroupControl1.Location = new System.Drawing.Point(0, 0);
			this.GroupControl1.Name = "GroupControl1";
			this.GroupControl1.Size = new System.Drawing.Size(176, 128);
			this.GroupControl1.TabIndex = 9;
			this.GroupControl1.Text = "Gruppierung";
			// 
			// rbChronologisch
			// 
			this.rbChronologisch.Enabled = false;
			this.rbChronologisch.Location = new System.Drawing.Point(8, 96);
			this.rbChronologisch.Name = "rbChronologisch";
			this.rbChronologisch.TabIndex = 6;
			this.rbChronologisch.Text = "Chronologisch";
			this.rbChronologisch.CheckedChanged += new System.EventHandler(this.rbOhne_CheckedChanged);
			// 
			// rbKulturart
			// 
			this.rbKulturart.Location = new System.Drawing.Point(8, 72);
			this.rbKulturart.Name = "rbKulturart";
			this.rbKulturart.TabIndex = 2;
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
			// dtMaschinen
			// 
			this.dtMaschinen.Columns.AddRange(new System.Data.DataColumn[] {
																			   this.DataColumn1,
																			   this.DataColumn2,
																			   this.DataColumn3});
			this.dtMaschinen.TableName = "Maschinen";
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
																	this.dtMaschinen,
																	this.dtParzellen,
																	this.dtKulturarten});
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
			// daMaschinen
			// 
			this.daMaschinen.SelectCommand = this.comMaschinenSelect;
			// 
			// comMaschinenSelect
			// 
			this.comMaschinenSelect.CommandText = "select ID, Nr, BEZEICHNUNG from Maschinen";
			// 
			// gcMaschinenauswahl
			// 
			this.gcMaschinenauswahl.Controls.Add(this.gcMaschinen);
			this.gcMaschinenauswahl.Dock = System.Windows.Forms.DockStyle.Left;
			this.gcMaschinenauswahl.Location = new System.Drawing.Point(0, 128);
			this.gcMaschinenauswahl.Name = "gcMaschinenauswahl";
			this.gcMaschinenauswahl.Size = new System.Drawing.Size(256, 220);
			this.gcMaschinenauswahl.TabIndex = 11;
			this.gcMaschinenauswahl.Text = "Maschinenauswahl";
			// 
			// gcMaschinen
			// 
			this.gcMaschinen.DataSource = this.dtMaschinen;
			this.gcMaschinen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcMaschinen.EmbeddedNavigator.Name = "";
			this.gcMaschinen.Location = new System.Drawing.Point(2, 20);
			this.gcMaschinen.MainView = this.gvMaschinen;
			this.gcMaschinen.Name = "gcMaschinen";
			this.gcMaschinen.Size = new System.Drawing.Size(252, 198);
			this.gcMaschinen.TabIndex = 0;
			this.gcMaschinen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.gvMaschinen});
			// 
			// gvMaschinen
			// 
			this.gvMaschinen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							   this.colID,
																							   this.colNR,
																							   this.colBezeichnung2});
			this.gvMaschinen.GridControl = this.gcMaschinen;
			this.gvMaschinen.Name = "gvMaschinen";
			this.gvMaschinen.OptionsBehavior.Editable = false;
			this.gvMaschinen.OptionsSelection.MultiSelect = true;
			this.gvMaschinen.OptionsView.ShowGroupPanel = false;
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
			this.colNR.Width = 59;
			// 
			// colBezeichnung2
			// 
			this.colBezeichnung2.Caption = "Bezeichnung";
			this.colBezeichnung2.FieldName = "Bezeichnung";
			this.colBezeichnung2.Name = "colBezeichnung2";
			this.colBezeichnung2.Visible = true;
			this.colBezeichnung2.VisibleIndex = 1;
			this.colBezeichnung2.Width = 172;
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
			this.gcParzellen.Location = new System.Drawing.Point(272, 152);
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
			this.gcKulturarten.Location = new System.Drawing.Point(272, 168);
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
			// cMaschinen
			// 
			this.cMaschinen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@DATUMVON", FirebirdSql.Data.FirebirdClient.FbDbType.Date));
			this.cMaschinen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@DATUMBIS", FirebirdSql.Data.FirebirdClient.FbDbType.Date));
			// 
			// cParzellen
			// 
			this.cParzellen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BUCHUNGID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			// 
			// TFormAuswertungMaschineneinsatz
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(576, 396);
			this.Controls.Add(this.gcKulturarten);
			this.Controls.Add(this.gcParzellen);
			this.Controls.Add(this.gcMaschinenauswahl);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Panel1);
			this.Name = "TFormAuswertungMaschineneinsatz";
			this.Text = "Auswertung Maschineneinsatz";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormAuswertungMaschineneinsatz_Closing);
			this.Load += new System.EventHandler(this.FormAuswertungMaschineneinsatz_Load);
			this.Activated += new System.EventHandler(this.FormAuswertungMaschineneinsatz_Activated);
			this.Panel1.ResumeLayout(false);
			this.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).EndInit();
			this.GroupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.deBis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deVon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).EndInit();
			this.GroupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtMaschinen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtParzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcMaschinenauswahl)).EndInit();
			this.gcMaschinenauswahl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcMaschinen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMaschinen)).EndInit();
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
		
		
		private void FormAuswertungMaschineneinsatz_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// F_Datumsauswahl is created in the constructor and F_PC in Load; both are released on
			// closing.
			F_Datumsauswahl.Free();
			F_PC.Free();
		}
		
		private void FormAuswertungMaschineneinsatz_Load(object sender, System.EventArgs e)
		{
			// The connection must be set through the con property before Load, because the fill
			// adapters and these commands use fbCon here.
			F_PC = new UnitPaulCommon.TPaulCommon(fbCon);
			cMaschinen.Connection = fbCon;
			cParzellen.Connection = fbCon;
			
			// Each refresh clears its table before filling, so repeated calls replace rows instead
			// of appending them.
			RefreshMaschinen();
			RefreshParzellen();
			RefreshKulturarten();
		}
		
		private void btnSchließen_Click(object sender, System.EventArgs e)
		{
			// When the form is shown modally, setting DialogResult closes it, which raises Closing
			// and frees the helpers.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
		/// <summary>
		/// Shared handler for all four grouping radio buttons; the plot or crop-type selection grid
		/// is shown only for its own grouping.
		/// </summary>
		private void rbOhne_CheckedChanged(object sender, System.EventArgs e)
		{
			gcParzellen.Visible = rbParzellenname.Checked;
			gcKulturarten.Visible = rbKulturart.Checked;
			
			// Both visibility checks reset gcParzellen; the dock is only set to Fill for whichever
			// panel is visible.
			if (!gcParzellen.Visible) gcParzellen.Dock = System.Windows.Forms.DockStyle.None;
			if (!gcKulturarten.Visible) gcParzellen.Dock = System.Windows.Forms.DockStyle.None;

			if (gcParzellen.Visible) gcParzellen.Dock = System.Windows.Forms.DockStyle.Fill;
			if (gcKulturarten.Visible) gcKulturarten.Dock = System.Windows.Forms.DockStyle.Fill;
		}

		private void btnVorschau_Click(object sender, System.EventArgs e)
		{
			// Preview and print share one data path and differ only in how the viewer is used at
			// the end.
			Print(true);
		}
		
		private void btnDrucken_Click(object sender, System.EventArgs e)
		{
			Print(false);
		}
		
		/// <summary>
		/// Set by the first Activated event and never reset for the life of the form.
		/// </summary>
		private bool selectionCleared = false;

		/// <summary>
		/// Selections are cleared on the first activation only, so the form opens with nothing
		/// selected and later activations keep the user's choice.
		/// </summary>
		private void FormAuswertungMaschineneinsatz_Activated(object sender, System.EventArgs e)
		{ 
			if (selectionCleared) return;
			selectionCleared = true;
			gvParzellen.ClearSelection();
			gvKulturarten.ClearSelection();
			gvMaschinen.ClearSelection();
		}
		
		/// <summary>
		/// The null check lets disposal go straight to the base class when no component container
		/// was created.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && this.Components != null)
				this.Components.Dispose();
			base.Dispose(Disposing);
		}
		
		internal void RefreshMaschinen()
		{
			// Clear comes before Fill because these tables have no primary key, so Fill would
			// append duplicate rows on a second refresh.
			dtMaschinen.Clear();
			// Fill opens the connection itself if it is closed and closes it again afterwards.
			daMaschinen.Fill(dtMaschinen);
		}
		
		internal void RefreshParzellen()
		{
			dtParzellen.Clear();
			daParzellen.Fill(dtParzellen);
		}
		
		internal void RefreshKulturarten()
		{
			dtKulturarten.Clear();
			daKulturarten.Fill(dtKulturarten);
		}
		
		/// <summary>
		/// Nested finally blocks free the viewer, then the dataset, then the progress form, whether
		/// or not a query or the report throws.
		/// </summary>
		internal void Print(bool Vorschau)
		{
			string reportfilebasename;
			
			UnitFormFortschritt.TFormFortschritt F_Fortschritt = new UnitFormFortschritt.TFormFortschritt(UnitPaulConst.Units.UnitPaulConst.rsAuswertungFortschritt);
			try
			{
				// Progress steps run from 0 to 10: 3 after the main data, 6 after the lookup
				// tables.
				F_Fortschritt.ProgressbarMax = 10;
				F_Fortschritt.ProgressbarPosition = 0;
			
				F_Fortschritt.Show();
			
				// This local dataset hides the form's ds field; it is built per call and freed at
				// the end of Print.
				DataSet ds = null;
				// The radio buttons share one container, so at most one is checked. The report
				// file and the data builder are chosen together, so the table names match what
				// that report reads.
				if (rbOhne.Checked)
				{
					reportfilebasename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungMaschineneinsatz_Ohne;
					ds = GetDS_Ohne();
				}
				else if (rbParzellenname.Checked)
				{
					reportfilebasename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungMaschineneinsatz_Parzellenname;
					ds = GetDS_Parzellenname();
				}
				else if (rbKulturart.Checked)
				{
					reportfilebasename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungMaschineneinsatz_Kulturart;
					ds = GetDS_Kulturart();
				}
				else reportfilebasename = null;
				
				F_Fortschritt.ProgressbarPosition = 3;
			
				try
				{
					// The lookup tables are added to every grouping's dataset so the report can
					// resolve IDs to names; the table names must match what the report expects.
					ds.Tables.Add(F_PC.GetDataTableFromSQL("SELECT * FROM MASCHINEN", "MASCHINEN"));
					ds.Tables.Add(F_PC.GetDataTableFromSQL("SELECT * FROM PARZELLEN", "PARZELLEN"));
					ds.Tables.Add(F_PC.GetDataTableFromSQL("SELECT * FROM KULTURARTEN", "KULTURARTEN"));
					ds.Tables.Add(F_PC.GetDataTableFromSQL("SELECT * FROM ARBEITSVERFAHREN", "ARBEITSVERFAHREN"));
					
					F_Fortschritt.ProgressbarPosition = 6;
				
					UnitFormReportViewer.TFormReportViewer F = new UnitFormReportViewer.TFormReportViewer(F_Fortschritt);
					try
					{
						F.ReportFilename = reportfilebasename;
						// Nothing is shown or printed when the report file name was not accepted;
						// the progress form is still released in the finally block.
						if (F.ReportFilenameSet)
						{
							F.DataSource = ds;
							
							// The report gets the date limits as text; "Alle" stands for an open
							// limit, in line with the min and max dates used in the queries.
							if (deVon.EditValue == null) F.SetParameterValue("Datum von", "Alle");
							else F.SetParameterValue("Datum von", deVon.DateTime.ToString("dd.MM.yyyy"));
							
							if (deBis.EditValue == null) F.SetParameterValue("Datum bis", "Alle");
							else F.SetParameterValue("Datum bis", deBis.DateTime.ToString("dd.MM.yyyy"));
							
							// Preview blocks until the viewer dialog is closed; without preview
							// the report is sent to the printer directly.
							if (Vorschau) F.ShowDialog(this);
							else F.PrintReport();
						}
					}
					finally
					{
						TObjectHelper.Free(F);
					}
				}
				finally
				{
					// The dataset is released even when the viewer refused the file name and
					// showed nothing.
					TObjectHelper.Free(ds);
				}
			}
			finally
			{
				TObjectHelper.Free(F_Fortschritt);
			}
		}
		
		/// <summary>
		/// Sums the hours per machine in SQL for the selected machines and the date range and
		/// returns one table of MASCHINEID and STUNDEN. Example: bookings of 3 and 5 hours on
		/// machine 7 give a single row of 7 and 8.
		/// </summary>
		internal System.Data.DataSet GetDS_Ohne()
		{
			System.Data.DataSet ds = new System.Data.DataSet();
			
			// The machine IDs are written into the SQL text from the grid selection, while the
			// dates are passed as parameters.
			FbDataAdapter da = new FbDataAdapter("SELECT BM.MASCHINEID, SUM(BM.STUNDEN) AS STUNDEN FROM BUCHUNGEN B JOIN BUCHUNGEN_MASCHINEN BM ON (BM.BUCHUNGID = B.ID) WHERE B.DATUM >= @DATUMVON AND B.DATUM <= @DATUMBIS AND BM.MASCHINEID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(gvMaschinen, "ID") + ") " +
				"GROUP BY BM.MASCHINEID ", fbCon);
			try
			{
				// Same open-ended date rule as in GetMaschinenBuchungen; both must match so the
				// three groupings cover the same bookings.
				if (deVon.EditValue == null) da.SelectCommand.Parameters.Add("@DATUMVON", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = UnitPaulConst.Units.UnitPaulConst.constMinDate;
				else da.SelectCommand.Parameters.Add("@DATUMVON", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = deVon.DateTime;
				
				if (deBis.EditValue == null) da.SelectCommand.Parameters.Add("@DATUMBIS", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = UnitPaulConst.Units.UnitPaulConst.constMaxDate;
				else da.SelectCommand.Parameters.Add("@DATUMBIS", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = deBis.DateTime;
				
				// The table name given here is the one the report reads; the dataset gets a table
				// of that name.
				da.Fill(ds, "Maschineneinsatz_OHNE");
			}
			finally
			{
				TObjectHelper.Free(da);
			}
			
			return ds;
		}
		
		/// <summary>
		/// Splits each booking's machine hours across its plots by area and sums them per machine
		/// and plot. An outer reader walks the bookings, and an inner reader walks each booking's
		/// plots, limited to the plots selected in the grid.
		/// </summary>
		internal System.Data.DataSet GetDS_Parzellenname()
		{
			System.Data.DataTable dt;
			System.Data.DataSet ds = new System.Data.DataSet();
			
			// Uses the same table name that GetDS_Ohne fills, with an added PARZELLEID column.
			dt = ds.Tables.Add("Maschineneinsatz_OHNE");
			dt.Columns.Add("MASCHINEID", typeof(int));
			dt.Columns.Add("PARZELLEID", typeof(int));
			dt.Columns.Add("STUNDEN", typeof(decimal));
			// The composite primary key makes Rows.Find possible on (MASCHINEID, PARZELLEID); the
			// loop below relies on it to merge hours.
			dt.Constraints.Add("Primary", new DataColumn[]{ dt.Columns["MASCHINEID"], dt.Columns["PARZELLEID"]}, true);
			
			DataRow dr;
			decimal Fl, F_Anteil, F_Stunden;
			FirebirdSql.Data.FirebirdClient.FbDataReader dr1, dr2;						
			// The outer reader comes from cMaschinen and the inner one from cParzellen, so the two
			// can be open at the same time.
			dr1 = GetMaschinenBuchungen();
			try
			{
				while(dr1.Read())
				{
					// The booking's total area is the denominator for every plot share of this
					// booking.
					Fl = F_PC.GetGesamtflaeche(UnitCommon.Units.UnitCommon.ConvertInt(dr1["ID"]));
					dr2 = GetBuchungenParzellen(true, UnitCommon.Units.UnitCommon.ConvertInt(dr1["ID"]));
					try
					{
						while(dr2.Read())
						{
							// Each plot gets the booking's hours in proportion to its area against
							// the booking's total area. Example: total 4.0, plot 1.0, 8 hours
							// booked gives a share of 0.25 and 2 hours for that plot.
							F_Anteil = UnitCommon.Units.UnitCommon.ConvertFloat(dr2["P_Flaeche"]) / Fl;
							F_Stunden = UnitCommon.Units.UnitCommon.ConvertFloat(dr1["Stunden"]) * F_Anteil;
							
							// Rows are keyed by machine and plot, so hours from several bookings
							// for the same pair add up in one row instead of raising a constraint
							// error on a second Add.
							dr = (DataRow)dt.Rows.Find(new object[]{UnitCommon.Units.UnitCommon.ConvertInt(dr1["MASCHINEID"]), UnitCommon.Units.UnitCommon.ConvertInt(dr2["ParzelleID"])});
							if (dr == null) dr = dt.Rows.Add(new object[]{UnitCommon.Units.UnitCommon.ConvertInt(dr1["MASCHINEID"]), UnitCommon.Units.UnitCommon.ConvertInt(dr2["ParzelleID"]), F_Stunden});
							else dr["stunden"] = UnitCommon.Units.UnitCommon.ConvertFloat(dr["Stunden"]) + F_Stunden;
						}
						// Closing the inner reader before the next booking frees cParzellen for
						// the next GetBuchungenParzellen call.
						dr2.Close();
					}
					finally
					{
						TObjectHelper.Free(dr2);
					}
				}
				dr1.Close();
			}
			finally
			{
				TObjectHelper.Free(dr1);
			}
			return ds;
		}
		
		/// <summary>
		/// Splits machine hours across crop types and sums them per machine and crop type. Planting
		/// bookings give all their hours to their own crop type. Other bookings find plantings per
		/// plot through a separate prepared command and weight the hours by planting area over the
		/// booking's total area.
		/// </summary>
		internal System.Data.DataSet GetDS_Kulturart()
		{
			System.Data.DataSet ds = new System.Data.DataSet();
			
			System.Data.DataTable dt = ds.Tables.Add("Maschineneinsatz_KULTURART");
			dt.Columns.Add("MASCHINEID", typeof(int));
			dt.Columns.Add("KULTURARTID", typeof(int));
			dt.Columns.Add("STUNDEN", typeof(decimal));
			// The key name KulturartID still finds KULTURARTID because DataColumnCollection falls
			// back to a case-insensitive name lookup.
			dt.Constraints.Add("Primary", new DataColumn[]{ dt.Columns["MASCHINEID"], dt.Columns["KulturartID"]}, true);
			
			DataRow dr;
			FirebirdSql.Data.FirebirdClient.FbDataReader dr1 = null, dr2 = null, dr3 = null;
			FbCommand c = new FbCommand();
			// Holds crop type and share pairs for the booking currently being read.
			TObjectList KAList = new TObjectList();
			try
			{
				// The list owns its TKAInfo entries, so Clear and Free release them as well.
				KAList.OwnsObjects = true;
				
				c.Connection = fbCon;
				// The crop-type filter is built into the SQL text from the grid selection; with no
				// crop type selected, the IN list carries no IDs.
				c.CommandText = "SELECT KS.KULTURARTID, P_FLAECHE FROM BUCHUNGEN B LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B.P_KULTURART_SORTEID) WHERE B.QSID = @QSID AND B.SEL_PFLANZUNG = 1 AND KS.KULTURARTID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(gvKulturarten, "ID") + ")";
				c.Prepare();
				// The parameter is added after Prepare and only gets a value inside the loop; each
				// execution reuses the same prepared command.
				c.Parameters.Add("@QSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
				
				TKAInfo KAInfo;
				decimal Fl;
				
				KAList.Clear();
				dr1 = GetMaschinenBuchungen();
				while(dr1.Read())
				{
					// The list holds only the shares of the current booking; it is cleared per
					// booking so that shares never carry over to the next machine row.
					KAList.Clear();
					// A booking with SEL_PFLANZUNG = 1 carries its crop type directly, so all of
					// its hours go to that one type, with share 1, if the type is selected in the
					// grid.
					if (UnitCommon.Units.UnitCommon.ConvertInt(dr1["SEL_PFLANZUNG"]) == 1)
					{
						// This path does not run through the SQL crop-type filter, so the
						// booking's own crop type is checked against the grid selection here.
						if (UnitCommon.Units.UnitCommon.IsRowSelected(gvKulturarten, "ID", dr1["KULTURARTID"]))
						{
							KAInfo = new TKAInfo();
							KAInfo.KulturartID = UnitCommon.Units.UnitCommon.ConvertInt(dr1["KULTURARTID"]); 
							KAInfo.Anteil = 1;
							KAList.Add(KAInfo);
						}
					}
					else
					{
						// Other bookings take their crop types from the plantings linked to each
						// plot through QSID, and the hours are split by each planting's area
						// against the booking's total area.
						dr2 = GetBuchungenParzellen(false, UnitCommon.Units.UnitCommon.ConvertInt(dr1["ID"]));
						
						Fl = F_PC.GetGesamtflaeche(UnitCommon.Units.UnitCommon.ConvertInt(dr1["ID"]));
						while(dr2.Read())
						{
							// The plot's QSID selects its plantings; the SQL keeps only selected
							// crop types, so unselected types add no share.
							c.Parameters["@QSID"].Value = UnitCommon.Units.UnitCommon.ConvertInt(dr2["QSID"]);
							dr3 = c.ExecuteReader();
							while(dr3.Read())
							{
								KAInfo = new TKAInfo();
								KAInfo.KulturartID = UnitCommon.Units.UnitCommon.ConvertInt(dr3["KULTURARTID"]); 
								// Example: a planting area of 2.5 against a booking total of 10
								// gives a share of 0.25; with 8 booked hours, the loop below adds
								// 2 hours to that crop type.
								KAInfo.Anteil = UnitCommon.Units.UnitCommon.ConvertFloat(dr3["P_FLAECHE"]) / Fl;
								KAList.Add(KAInfo);
							}
							// The reader is closed per plot so the same prepared command can run
							// for the next QSID.
							dr3.Close();
						}
						
						dr2.Close();
					}

					// Applies every share collected for this booking. Several plots with the same
					// crop type add into one machine and crop-type row.
					for(int i= 0; i <= KAList.Count-1; i++)
					{
						KAInfo = KAList[i] as TKAInfo;
						dr = (DataRow)dt.Rows.Find(new object[]{dr1["MASCHINEID"], KAInfo.KulturartID});
						// A new row starts at 0 so the next line can always add to it, whether the
						// row is new or already existed.
						if (dr == null) dr = dt.Rows.Add(new object[]{dr1["MASCHINEID"], KAInfo.KulturartID, 0});
						dr["Stunden"] = UnitCommon.Units.UnitCommon.ConvertFloat(dr["Stunden"]) + UnitCommon.Units.UnitCommon.ConvertFloat(dr1["Stunden"]) * KAInfo.Anteil;
					}
				}
				dr1.Close();
			}
			finally
			{
				// The readers and the command are freed whether the loops finish normally or stop
				// with an exception.
				TObjectHelper.Free(dr1);
				TObjectHelper.Free(dr2);
				TObjectHelper.Free(dr3);
				TObjectHelper.Free(c);
				KAList.Free();
			}
			return ds;
		}
		
		/// <summary>
		/// Returns an open reader over bookings in the date range that have a selected machine, one
		/// row per matching machine link. Each row holds the booking ID, the machine, the hours,
		/// the planting flag and the crop type of the booking's variety. The caller must close and
		/// free the reader.
		/// </summary>
		internal FirebirdSql.Data.FirebirdClient.FbDataReader GetMaschinenBuchungen()
		{
			FirebirdSql.Data.FirebirdClient.FbDataReader dr;
			
			// BUCHUNGEN_MASCHINEN is outer-joined, but the IN filter on BM.MASCHINEID removes
			// bookings without a machine row, so every row returned has a machine and hours.
			string str = "SELECT B.ID, BM.MASCHINEID, BM.STUNDEN, B.SEL_PFLANZUNG, KS.KULTURARTID FROM BUCHUNGEN B LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B.P_KULTURART_SORTEID) LEFT OUTER JOIN BUCHUNGEN_MASCHINEN BM ON (BM.BUCHUNGID = B.ID) WHERE B.DATUM >= @DATUMVON AND B.DATUM <= @DATUMBIS AND BM.MASCHINEID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(gvMaschinen, "ID") + ")";
			
			// cMaschinen is a shared field and is overwritten here, so the returned reader must be
			// closed before the next call.
			cMaschinen.CommandText = str;
			// Prepare runs after the new text is set; the parameters declared in
			// InitializeComponent keep their names, so their values are set by name afterwards.
			cMaschinen.Prepare();
			// An empty date field is replaced by the widest limit, so a missing "from" or "to"
			// date means open-ended in that direction.
			if (deVon.EditValue == null) cMaschinen.Parameters["@DATUMVON"].Value = UnitPaulConst.Units.UnitPaulConst.constMinDate;
			else cMaschinen.Parameters["@DATUMVON"].Value = deVon.DateTime;
				
			if (deBis.EditValue == null) cMaschinen.Parameters["@DATUMBIS"].Value = UnitPaulConst.Units.UnitPaulConst.constMaxDate;
			else cMaschinen.Parameters["@DATUMBIS"].Value = deBis.DateTime;

			// Unlike adapter Fill, ExecuteReader does not open the connection, so fbCon must
			// already be open here.
			dr = cMaschinen.ExecuteReader();

			return dr;
		}
		
		/// <summary>
		/// Returns an open reader over one booking's plots, each with its QSID and the area of the
		/// matching planting. Passing true limits the result to the plots selected in the grid. The
		/// crop-type path passes false and filters by crop type in its own query.
		/// </summary>
		internal FirebirdSql.Data.FirebirdClient.FbDataReader GetBuchungenParzellen(bool SelectParzellenFromGrid, int BuchungID)
		{
			FirebirdSql.Data.FirebirdClient.FbDataReader dr;
			
			// The outer join picks the planting booking with the same QSID and SEL_PFLANZUNG = 1
			// valid on the booking's date; its P_FLAECHE is the area used as the plot's share.
			string str = "select bp.parzelleid, bp.qsid, b.p_flaeche from Buchungen_parzellen bp left outer join buchungen b on (b.QSID = bp.qsid and b.sel_pflanzung = 1 and (b.p_gueltigab is null or b.p_gueltigab <= (select bx.datum from buchungen bx where bx.id = bp.BuchungID)) and (b.p_gueltigbis is null or b.p_gueltigbis >= (select bx.datum from buchungen bx where bx.id = bp.BuchungID))) where bp.BuchungID = @BuchungID ";
			if (SelectParzellenFromGrid)
				str = str + "AND bp.Parzelleid in ("+UnitCommon.Units.UnitCommon.GetSelectedStringList(gvParzellen, "ID")+")";
			
			// cParzellen is shared and its text is replaced on every call, so only one reader from
			// it should be open at a time.
			cParzellen.CommandText = str;
			cParzellen.Prepare();
			// One booking ID drives the WHERE clause, and the subselects read that booking's date
			// through bp.BuchungID to test the planting's validity range.
			cParzellen.Parameters["@BuchungID"].Value = BuchungID;
			
			dr = cParzellen.ExecuteReader();
			
			return dr;
		}
		
		/// <summary>
		/// The controls are built here; the connection is set through con before the form is shown,
		/// not in the constructor.
		/// </summary>
		public TFormAuswertungMaschineneinsatz()
		{	
			InitializeComponent();
			// The date helper binds the Datum button to both date fields.
			F_Datumsauswahl = new UnitDatumsauswahl.TDatumsauswahl(btnDatum, deVon, deBis);
		}

		/// <summary>
		/// Must be set before Load, because Load hands fbCon to the helper and the booking commands
		/// and fills the grids from it.
		/// </summary>
		[Browsable(false)]
		public FirebirdSql.Data.FirebirdClient.FbConnection con
		{
			// The three grid-fill commands get the connection here; cMaschinen and cParzellen only
			// get it in Load.
			set 
			{
				this.fbCon = value;
				comMaschinenSelect.Connection = fbCon;
				comParzellenSelect.Connection = fbCon;
				comKulturartenSelect.Connection = fbCon;
			}	
			get 
			{
				return fbCon;
			}
		}
	}
}
