/*
 * Builds a report of the hours that selected persons worked in a date range, either as plain
 * totals or split by plot, crop type or work procedure, and sends it to a report viewer for
 * preview or printing. The host sets the connection through con, which also wires the four lookup
 * adapters. Load then creates the F_PC helper, connects the two reused commands cPersonen and
 * cParzellen, and fills the person, plot, crop and procedure grids. The grouping radio buttons
 * decide which filter grid is shown and, in Print, which GetDS_ method builds the hours table and
 * which report file is used. The split methods read bookings through GetPersonenBuchungen and add
 * hours into rows keyed by person plus grouping ID; GetDS_Ohne totals them in SQL.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using UnitCommon.Units;
using UnitDatumsauswahl;
using UnitFormFortschritt;
using UnitFormReportViewer;
using UnitFormStandard;
using UnitPaulCommon;
using UnitPaulConst.Units;

namespace unitFormAuswertungPersoneneinsatz
{
	[Borland.Delphi.TUnitName("unitFormAuswertungPersoneneinsatz")]
	public class TFormAuswertungPersoneneinsatz : TFormStandard
	{
		#region Fields and Constructors
		
		private System.ComponentModel.Container Components;
		
		private Panel Panel1;
		
		private SimpleButton btnDrucken;
		
		private SimpleButton btnVorschau;
		
		private SimpleButton btnSchließen;
		
		private GroupControl GroupControl2;
		
		private DateEdit deBis;
		
		private SimpleButton btnDatum;
		
		private LabelControl LabelControl2;
		
		private LabelControl LabelControl1;
		
		private DateEdit deVon;
		
		private GroupControl GroupControl1;
		
		private RadioButton rbPersonKulturart;
		
		private RadioButton rbParzellenname;
		
		private RadioButton rbOhne;
		
		private Panel Panel2;
		
		/// <summary>
		/// Replaced by the con setter. The adapters' select commands and, in Load, cPersonen,
		/// cParzellen and F_PC all use whatever connection is stored here at that moment.
		/// </summary>
		private FbConnection fbCon;
		
		private DataSet ds;
		
		private DataTable dtPersonen;
		
		private DataColumn DataColumn1;
		
		private DataColumn DataColumn2;
		
		private DataColumn DataColumn3;
		
		private DataColumn DataColumn4;
		
		/// <summary>
		/// Created in the constructor from btnDatum and the two date editors, and freed in the
		/// Closing handler.
		/// </summary>
		internal TDatumsauswahl F_Datumsauswahl;
		
		private FbDataAdapter daPersonen;
		
		private FbCommand comPersonenSelect;
		
		private FbCommand FbCommand2;
		
		private FbCommand FbCommand3;
		
		private FbCommand FbCommand4;
		
		private GridControl grdPersonen;
		
		private GridView gvPersonen;
		
		private GridColumn colID;
		
		private GridColumn colNR;
		
		private GridColumn colName;
		
		private GridColumn colVorname;
		
		private GroupControl gcPersonenauswahl;
		
		private DataTable dtParzellen;
		
		private DataColumn DataColumn5;
		
		private DataColumn DataColumn6;
		
		private DataColumn DataColumn7;

		private FbDataAdapter daParzellen;

		private FbCommand comParzellenSelect;

		private FbCommand FbCommand5;

		private FbCommand FbCommand6;

		private FbCommand FbCommand7;

		private GroupControl gcParzellen;

		private GridControl grdParzellen;

		private GridView gvParzellen;

		private GridColumn colID1;

		private GridColumn colNR1;

		private GridColumn colBezeichnung;

		private GroupControl gcKulturarten;

		private DataTable dtKulturarten;

		private DataColumn DataColumn8;

		private DataColumn DataColumn9;

		private DataColumn DataColumn10;

		private FbDataAdapter daKulturarten;

		private FbCommand comKulturartenSelect;

		private FbCommand FbCommand8;

		private FbCommand FbCommand9;

		private FbCommand FbCommand10;

		private GridControl grdKulturarten;

		private GridView gvKulturarten;

		private GridColumn colID2;

		private GridColumn colNR2;

		private GridColumn colBezeichnung1;

		private DataTable dtArbeitsverfahren;

		private DataColumn DataColumn11;

		private DataColumn DataColumn12;

		private DataColumn DataColumn13;

		private FbDataAdapter daArbeitsverfahren;

		private FbCommand comArbeitsverfahrenSelect;

		private FbCommand FbCommand11;

		private FbCommand FbCommand12;

		private FbCommand FbCommand13;

		private GroupControl gcArbeitsverfahren;

		private GridControl grdArbeitsverfahren;

		private GridView gvArbeitsverfahren;

		private GridColumn colID3;

		private GridColumn colNR3;

		private GridColumn colBezeichnung2;

		private RadioButton rbKulturartPerson;

		private RadioButton rbPersonArbeitsverfahren;

		private RadioButton rbArbeitsverfahrenPerson;

		private RadioButton rbChronologisch;

		private DataTable DataTable1;

		private DataColumn DataColumn14;

		private DataColumn DataColumn15;

		/// <summary>
		/// Created in Load on fbCon and freed on Closing. Print uses it to load lookup tables, and
		/// the split methods use it for GetGesamtflaeche.
		/// </summary>
		internal TPaulCommon F_PC;

		/// <summary>
		/// Reused by every GetPersonenBuchungen call. InitializeComponent creates its two date
		/// parameters, and each call changes only the command text and the values.
		/// </summary>
		private FbCommand cPersonen;

		/// <summary>
		/// Reused by every GetBuchungenParzellen call. InitializeComponent creates its single
		/// booking parameter, and each call replaces the command text.
		/// </summary>
		private FbCommand cParzellen;

		/// <summary>
		/// All four grid views are read-only and multi-select, because the selected rows' ID values
		/// become the IN filters of the report queries. The three filter groups start hidden, and
		/// all grouping radio buttons share one CheckedChanged handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(unitFormAuswertungPersoneneinsatz.TFormAuswertungPersoneneinsatz));
			Panel1 = new System.Windows.Forms.Panel();
			btnDrucken = new DevExpress.XtraEditors.SimpleButton();
			btnVorschau = new DevExpress.XtraEditors.SimpleButton();
			btnSchließen = new DevExpress.XtraEditors.SimpleButton();
			Panel2 = new System.Windows.Forms.Panel();
			GroupControl2 = new DevExpress.XtraEditors.GroupControl();
			deBis = new DevExpress.XtraEditors.DateEdit();
			btnDatum = new DevExpress.XtraEditors.SimpleButton();
			LabelControl2 = new DevExpress.XtraEditors.LabelControl();
			LabelControl1 = new DevExpress.XtraEditors.LabelControl();
			deVon = new DevExpress.XtraEditors.DateEdit();
			GroupControl1 = new DevExpress.XtraEditors.GroupControl();
			rbChronologisch = new System.Windows.Forms.RadioButton();
			rbArbeitsverfahrenPerson = new System.Windows.Forms.RadioButton();
			rbPersonArbeitsverfahren = new System.Windows.Forms.RadioButton();
			rbKulturartPerson = new System.Windows.Forms.RadioButton();
			rbPersonKulturart = new System.Windows.Forms.RadioButton();
			rbParzellenname = new System.Windows.Forms.RadioButton();
			rbOhne = new System.Windows.Forms.RadioButton();
			grdPersonen = new DevExpress.XtraGrid.GridControl();
			dtPersonen = new System.Data.DataTable();
			DataColumn1 = new System.Data.DataColumn();
			DataColumn2 = new System.Data.DataColumn();
			DataColumn3 = new System.Data.DataColumn();
			DataColumn4 = new System.Data.DataColumn();
			gvPersonen = new DevExpress.XtraGrid.Views.Grid.GridView();
			colID = new DevExpress.XtraGrid.Columns.GridColumn();
			colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			colName = new DevExpress.XtraGrid.Columns.GridColumn();
			colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
			fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			ds = new System.Data.DataSet();
			dtParzellen = new System.Data.DataTable();
			DataColumn5 = new System.Data.DataColumn();
			DataColumn6 = new System.Data.DataColumn();
			DataColumn7 = new System.Data.DataColumn();
			dtKulturarten = new System.Data.DataTable();
			DataColumn8 = new System.Data.DataColumn();
			DataColumn9 = new System.Data.DataColumn();
			DataColumn10 = new System.Data.DataColumn();
			dtArbeitsverfahren = new System.Data.DataTable();
			DataColumn11 = new System.Data.DataColumn();
			DataColumn12 = new System.Data.DataColumn();
			DataColumn13 = new System.Data.DataColumn();
			DataTable1 = new System.Data.DataTable();
			DataColumn14 = new System.Data.DataColumn();
			DataColumn15 = new System.Data.DataColumn();
			daPersonen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			comPersonenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			gcPersonenauswahl = new DevExpress.XtraEditors.GroupControl();
			daParzellen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			comParzellenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			gcParzellen = new DevExpress.XtraEditors.GroupControl();
			grdParzellen = new DevExpress.XtraGrid.GridControl();
			gvParzellen = new DevExpress.XtraGrid.Views.Grid.GridView();
			colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
			colNR1 = new DevExpress.XtraGrid.Columns.GridColumn();
			colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			gcKulturarten = new DevExpress.XtraEditors.GroupControl();
			grdKulturarten = new DevExpress.XtraGrid.GridControl();
			gvKulturarten = new DevExpress.XtraGrid.Views.Grid.GridView();
			colID2 = new DevExpress.XtraGrid.Columns.GridColumn();
			colNR2 = new DevExpress.XtraGrid.Columns.GridColumn();
			colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
			daKulturarten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			comKulturartenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand10 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand8 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand9 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			daArbeitsverfahren = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			comArbeitsverfahrenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand11 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand12 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand13 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			gcArbeitsverfahren = new DevExpress.XtraEditors.GroupControl();
			grdArbeitsverfahren = new DevExpress.XtraGrid.GridControl();
			gvArbeitsverfahren = new DevExpress.XtraGrid.Views.Grid.GridView();
			colID3 = new DevExpress.XtraGrid.Columns.GridColumn();
			colNR3 = new DevExpress.XtraGrid.Columns.GridColumn();
			colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
			cPersonen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cParzellen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			Panel1.SuspendLayout();
			Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(GroupControl2)).BeginInit();
			GroupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(deBis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(deVon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(GroupControl1)).BeginInit();
			GroupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(grdPersonen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dtPersonen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gvPersonen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dtParzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dtKulturarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dtArbeitsverfahren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(DataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gcPersonenauswahl)).BeginInit();
			gcPersonenauswahl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gcParzellen)).BeginInit();
			gcParzellen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(grdParzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gvParzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gcKulturarten)).BeginInit();
			gcKulturarten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(grdKulturarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gvKulturarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gcArbeitsverfahren)).BeginInit();
			gcArbeitsverfahren.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(grdArbeitsverfahren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gvArbeitsverfahren)).BeginInit();
			SuspendLayout();
			// 
			// Panel1
			// 
			Panel1.Controls.Add(btnDrucken);
			Panel1.Controls.Add(btnVorschau);
			Panel1.Controls.Add(btnSchließen);
			Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			Panel1.Location = new System.Drawing.Point(0, 468);
			Panel1.Name = "Panel1";
			Panel1.Size = new System.Drawing.Size(576, 48);
			Panel1.TabIndex = 6;
			// 
			// btnDrucken
			// 
			btnDrucken.Image = (System.Drawing.Image)resources.GetObject("btnDrucken.Image");
			btnDrucken.Location = new System.Drawing.Point(112, 8);
			btnDrucken.Name = "btnDrucken";
			btnDrucken.Size = new System.Drawing.Size(88, 32);
			btnDrucken.TabIndex = 9;
			btnDrucken.Text = "Drucken";
			btnDrucken.Click += new System.EventHandler(btnDrucken_Click);
			// 
			// btnVorschau
			// 
			btnVorschau.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			btnVorschau.Image = (System.Drawing.Image)resources.GetObject("btnVorschau.Image");
			btnVorschau.Location = new System.Drawing.Point(8, 8);
			btnVorschau.Name = "btnVorschau";
			btnVorschau.Size = new System.Drawing.Size(96, 32);
			btnVorschau.TabIndex = 8;
			btnVorschau.Text = "Vorschau";
			btnVorschau.Click += new System.EventHandler(btnVorschau_Click);
			// 
			// btnSchließen
			// 
			btnSchließen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			btnSchließen.Image = (System.Drawing.Image)resources.GetObject("btnSchließen.Image");
			btnSchließen.Location = new System.Drawing.Point(472, 8);
			btnSchließen.Name = "btnSchließen";
			btnSchließen.Size = new System.Drawing.Size(96, 32);
			btnSchließen.TabIndex = 5;
			btnSchließen.Text = "&Schließen";
			btnSchließen.Click += new System.EventHandler(btnSchließen_Click);
			// 
			// Panel2
			// 
			Panel2.Controls.Add(GroupControl2);
			Panel2.Controls.Add(GroupControl1);
			Panel2.Dock = System.Windows.Forms.DockStyle.Top;
			Panel2.Location = new System.Drawing.Point(0, 0);
			Panel2.Name = "Panel2";
			Panel2.Size = new System.Drawing.Size(576, 200);
			Panel2.TabIndex = 9;
			// 
			// GroupControl2
			// 
			GroupControl2.Controls.Add(deBis);
			GroupControl2.Controls.Add(btnDatum);
			GroupControl2.Controls.Add(LabelControl2);
			GroupControl2.Controls.Add(LabelControl1);
			GroupControl2.Controls.Add(deVon);
			GroupControl2.Dock = System.Windows.Forms.DockStyle.Top;
			GroupControl2.Location = new System.Drawing.Point(176, 0);
			GroupControl2.Name = "GroupControl2";
			GroupControl2.Size = new System.Drawing.Size(400, 88);
			GroupControl2.TabIndex = 10;
			GroupControl2.Text = "Datumsbereich";
			// 
			// deBis
			// 
			deBis.EditValue = null;
			deBis.Location = new System.Drawing.Point(192, 32);
			deBis.Name = "deBis";
			deBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																									  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			deBis.TabIndex = 5;
			// 
			// btnDatum
			// 
			btnDatum.Location = new System.Drawing.Point(216, 56);
			btnDatum.Name = "btnDatum";
			btnDatum.Size = new System.Drawing.Size(72, 23);
			btnDatum.TabIndex = 4;
			btnDatum.Text = "Datum";
			// 
			// LabelControl2
			// 
			LabelControl2.Location = new System.Drawing.Point(153, 40);
			LabelControl2.Name = "LabelControl2";
			LabelControl2.Size = new System.Drawing.Size(32, 14);
			LabelControl2.TabIndex = 2;
			LabelControl2.Text = "bis:";
			// 
			// LabelControl1
			// 
			LabelControl1.Location = new System.Drawing.Point(8, 32);
			LabelControl1.Name = "LabelControl1";
			LabelControl1.Size = new System.Drawing.Size(32, 14);
			LabelControl1.TabIndex = 1;
			LabelControl1.Text = "von:";
			// 
			// deVon
			// 
			deVon.EditValue = null;
			deVon.Location = new System.Drawing.Point(40, 32);
			deVon.Name = "deVon";
			deVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																									  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			deVon.TabIndex = 0;
			// 
			// GroupControl1
			// 
			GroupControl1.Controls.Add(rbChronologisch);
			GroupControl1.Controls.Add(rbArbeitsverfahrenPerson);
			GroupControl1.Controls.Add(rbPersonArbeitsverfahren);
			GroupControl1.Controls.Add(rbKulturartPerson);
			GroupControl1.Controls.Add(rbPersonKulturart);
			GroupControl1.Controls.Add(rbParzellenname);
			GroupControl1.Controls.Add(rbOhne);
			GroupControl1.Dock = System.Windows.Forms.DockStyle.Left;
			GroupControl1.Location = new System.Drawing.Point(0, 0);
			GroupControl1.Name = "GroupControl1";
			GroupControl1.Size = new System.Drawing.Size(176, 200);
			GroupControl1.TabIndex = 9;
			GroupControl1.Text = "Gruppierung";
			// 
			// rbChronologisch
			// 
			rbChronologisch.Enabled = false;
			rbChronologisch.Location = new System.Drawing.Point(8, 168);
			rbChronologisch.Name = "rbChronologisch";
			rbChronologisch.TabIndex = 6;
			rbChronologisch.Text = "Chronologisch";
			rbChronologisch.CheckedChanged += new System.EventHandler(rbOhne_CheckedChanged);
			// 
			// rbArbeitsverfahrenPerson
			// 
			rbArbeitsverfahrenPerson.Location = new System.Drawing.Point(8, 144);
			rbArbeitsverfahrenPerson.Name = "rbArbeitsverfahrenPerson";
			rbArbeitsverfahrenPerson.Size = new System.Drawing.Size(152, 24);
			rbArbeitsverfahrenPerson.TabIndex = 5;
			rbArbeitsverfahrenPerson.Text = "Arbeitsverfahren/Person";
			rbArbeitsverfahrenPerson.CheckedChanged += new System.EventHandler(rbOhne_CheckedChanged);
			// 
			// rbPersonArbeitsverfahren
			// 
			rbPersonArbeitsverfahren.Location = new System.Drawing.Point(8, 120);
			rbPersonArbeitsverfahren.Name = "rbPersonArbeitsverfahren";
			rbPersonArbeitsverfahren.Size = new System.Drawing.Size(144, 24);
			rbPersonArbeitsverfahren.TabIndex = 4;
			rbPersonArbeitsverfahren.Text = "Person/Arbeitsverfahren";
			rbPersonArbeitsverfahren.CheckedChanged += new System.EventHandler(rbOhne_CheckedChanged);
			// 
			// rbKulturartPerson
			// 
			rbKulturartPerson.Location = new System.Drawing.Point(8, 96);
			rbKulturartPerson.Name = "rbKulturartPerson";
			rbKulturartPerson.TabIndex = 3;
			rbKulturartPerson.Text = "Kulturart/Person";
			rbKulturartPerson.CheckedChanged += new System.EventHandler(rbOhne_CheckedChanged);
			// 
			// rbPersonKulturart
			// 
			rbPersonKulturart.Location = new System.Drawing.Point(8, 72);
			rbPersonKulturart.Name = "rbPersonKulturart";
			rbPersonKulturart.TabIndex = 2;
			rbPersonKulturart.Text = "Person/Kulturart";
			rbPersonKulturart.CheckedChanged += new System.EventHandler(rbOhne_CheckedChanged);
			// 
			// rbParzellenname
			// 
			rbParzellenname.Location = new System.Drawing.Point(8, 48);
			rbParzellenname.Name = "rbParzellenname";
			rbParzellenname.TabIndex = 1;
			rbParzellenname.Text = "Parzellenname";
			rbParzellenname.CheckedChanged += new System.EventHandler(rbOhne_CheckedChanged);
			// 
			// rbOhne
			// 
			rbOhne.Checked = true;
			rbOhne.Location = new System.Drawing.Point(8, 24);
			rbOhne.Name = "rbOhne";
			rbOhne.TabIndex = 0;
			rbOhne.TabStop = true;
			rbOhne.Text = "Ohne";
			rbOhne.CheckedChanged += new System.EventHandler(rbOhne_CheckedChanged);
			// 
			// grdPersonen
			// 
			grdPersonen.DataSource = dtPersonen;
			grdPersonen.Dock = System.Windows.Forms.DockStyle.Fill;
			grdPersonen.EmbeddedNavigator.Name = "";
			grdPersonen.Location = new System.Drawing.Point(2, 20);
			grdPersonen.MainView = gvPersonen;
			grdPersonen.Name = "grdPersonen";
			grdPersonen.Size = new System.Drawing.Size(252, 246);
			grdPersonen.TabIndex = 11;
			grdPersonen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								   gvPersonen});
			// 
			// dtPersonen
			// 
			dtPersonen.Columns.AddRange(new System.Data.DataColumn[] {
																		 DataColumn1,
																		 DataColumn2,
																		 DataColumn3,
																		 DataColumn4});
			dtPersonen.TableName = "Personen";
			// 
			// DataColumn1
			// 
			DataColumn1.ColumnName = "ID";
			DataColumn1.DataType = typeof(int);
			// 
			// DataColumn2
			// 
			DataColumn2.ColumnName = "NR";
			DataColumn2.DataType = typeof(int);
			// 
			// DataColumn3
			// 
			DataColumn3.ColumnName = "Name";
			// 
			// DataColumn4
			// 
			DataColumn4.ColumnName = "Vorname";
			// 
			// gvPersonen
			// 
			gvPersonen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																						 colID,
																						 colNR,
																						 colName,
																						 colVorname});
			gvPersonen.GridControl = grdPersonen;
			gvPersonen.Name = "gvPersonen";
			gvPersonen.OptionsBehavior.Editable = false;
			gvPersonen.OptionsSelection.MultiSelect = true;
			gvPersonen.OptionsView.ShowGroupPanel = false;
			// 
			// colID
			// 
			colID.Caption = "ID";
			colID.FieldName = "ID";
			colID.Name = "colID";
			// 
			// colNR
			// 
			colNR.Caption = "Nr.";
			colNR.FieldName = "NR";
			colNR.Name = "colNR";
			colNR.Visible = true;
			colNR.VisibleIndex = 0;
			// 
			// colName
			// 
			colName.Caption = "Name";
			colName.FieldName = "Name";
			colName.Name = "colName";
			colName.Visible = true;
			colName.VisibleIndex = 1;
			// 
			// colVorname
			// 
			colVorname.Caption = "Vorname";
			colVorname.FieldName = "Vorname";
			colVorname.Name = "colVorname";
			colVorname.Visible = true;
			colVorname.VisibleIndex = 2;
			// 
			// ds
			// 
			ds.DataSetName = "NewDataSet";
			ds.Locale = new System.Globalization.CultureInfo("de-DE");
			ds.Tables.AddRange(new System.Data.DataTable[] {
															   dtPersonen,
															   dtParzellen,
															   dtKulturarten,
															   dtArbeitsverfahren,
															   DataTable1});
			// 
			// dtParzellen
			// 
			dtParzellen.Columns.AddRange(new System.Data.DataColumn[] {
																		  DataColumn5,
																		  DataColumn6,
																		  DataColumn7});
			dtParzellen.TableName = "Parzellen";
			// 
			// DataColumn5
			// 
			DataColumn5.ColumnName = "ID";
			DataColumn5.DataType = typeof(int);
			// 
			// DataColumn6
			// 
			DataColumn6.ColumnName = "NR";
			DataColumn6.DataType = typeof(int);
			// 
			// DataColumn7
			// 
			DataColumn7.ColumnName = "Bezeichnung";
			// 
			// dtKulturarten
			// 
			dtKulturarten.Columns.AddRange(new System.Data.DataColumn[] {
																			DataColumn8,
																			DataColumn9,
																			DataColumn10});
			dtKulturarten.TableName = "Kulturarten";
			// 
			// DataColumn8
			// 
			DataColumn8.ColumnName = "ID";
			DataColumn8.DataType = typeof(int);
			// 
			// DataColumn9
			// 
			DataColumn9.ColumnName = "NR";
			DataColumn9.DataType = typeof(int);
			// 
			// DataColumn10
			// 
			DataColumn10.ColumnName = "Bezeichnung";
			// 
			// dtArbeitsverfahren
			// 
			dtArbeitsverfahren.Columns.AddRange(new System.Data.DataColumn[] {
																				 DataColumn11,
																				 DataColumn12,
																				 DataColumn13});
			dtArbeitsverfahren.TableName = "Arbeitsverfahren";
			// 
			// DataColumn11
			// 
			DataColumn11.ColumnName = "ID";
			DataColumn11.DataType = typeof(int);
			// 
			// DataColumn12
			// 
			DataColumn12.ColumnName = "NR";
			DataColumn12.DataType = typeof(int);
			// 
			// DataColumn13
			// 
			DataColumn13.ColumnName = "Bezeichnung";
			// 
			// DataTable1
			// 
			DataTable1.Columns.AddRange(new System.Data.DataColumn[] {
																		 DataColumn14,
																		 DataColumn15});
			DataTable1.Constraints.AddRange(new System.Data.Constraint[] {
																			 new System.Data.UniqueConstraint("Constraint1", new string[] {
																																			  "Spalte1",
																																			  "Spalte2"}, true)});
			DataTable1.PrimaryKey = new System.Data.DataColumn[] {
																	 DataColumn14,
																	 DataColumn15};
			DataTable1.TableName = "Tabelle1";
			// 
			// DataColumn14
			// 
			DataColumn14.AllowDBNull = false;
			DataColumn14.ColumnName = "Spalte1";
			DataColumn14.DataType = typeof(int);
			// 
			// DataColumn15
			// 
			DataColumn15.AllowDBNull = false;
			DataColumn15.ColumnName = "Spalte2";
			DataColumn15.DataType = typeof(int);
			// 
			// daPersonen
			// 
			daPersonen.SelectCommand = comPersonenSelect;
			// 
			// comPersonenSelect
			// 
			comPersonenSelect.CommandText = "select ID, Nr, Name, Vorname from Personen";
			// 
			// gcPersonenauswahl
			// 
			gcPersonenauswahl.Controls.Add(grdPersonen);
			gcPersonenauswahl.Dock = System.Windows.Forms.DockStyle.Left;
			gcPersonenauswahl.Location = new System.Drawing.Point(0, 200);
			gcPersonenauswahl.Name = "gcPersonenauswahl";
			gcPersonenauswahl.Size = new System.Drawing.Size(256, 268);
			gcPersonenauswahl.TabIndex = 11;
			gcPersonenauswahl.Text = "Personenauswahl";
			// 
			// daParzellen
			// 
			daParzellen.SelectCommand = comParzellenSelect;
			// 
			// comParzellenSelect
			// 
			comParzellenSelect.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM PARZELLEN";
			// 
			// gcParzellen
			// 
			gcParzellen.Controls.Add(grdParzellen);
			gcParzellen.Location = new System.Drawing.Point(272, 208);
			gcParzellen.Name = "gcParzellen";
			gcParzellen.Size = new System.Drawing.Size(288, 208);
			gcParzellen.TabIndex = 12;
			gcParzellen.Text = "Parzellen";
			gcParzellen.Visible = false;
			// 
			// grdParzellen
			// 
			grdParzellen.DataSource = dtParzellen;
			grdParzellen.Dock = System.Windows.Forms.DockStyle.Fill;
			grdParzellen.EmbeddedNavigator.Name = "";
			grdParzellen.Location = new System.Drawing.Point(2, 20);
			grdParzellen.MainView = gvParzellen;
			grdParzellen.Name = "grdParzellen";
			grdParzellen.Size = new System.Drawing.Size(284, 186);
			grdParzellen.TabIndex = 0;
			grdParzellen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								   gvParzellen});
			// 
			// gvParzellen
			// 
			gvParzellen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																						 colID1,
																						 colNR1,
																						 colBezeichnung});
			gvParzellen.GridControl = grdParzellen;
			gvParzellen.Name = "gvParzellen";
			gvParzellen.OptionsBehavior.Editable = false;
			gvParzellen.OptionsSelection.MultiSelect = true;
			gvParzellen.OptionsView.ShowGroupPanel = false;
			// 
			// colID1
			// 
			colID1.Caption = "ID";
			colID1.FieldName = "ID";
			colID1.Name = "colID1";
			// 
			// colNR1
			// 
			colNR1.Caption = "Nr.";
			colNR1.FieldName = "NR";
			colNR1.Name = "colNR1";
			colNR1.Visible = true;
			colNR1.VisibleIndex = 0;
			// 
			// colBezeichnung
			// 
			colBezeichnung.Caption = "Bezeichnung";
			colBezeichnung.FieldName = "Bezeichnung";
			colBezeichnung.Name = "colBezeichnung";
			colBezeichnung.Visible = true;
			colBezeichnung.VisibleIndex = 1;
			// 
			// gcKulturarten
			// 
			gcKulturarten.Controls.Add(grdKulturarten);
			gcKulturarten.Location = new System.Drawing.Point(272, 229);
			gcKulturarten.Name = "gcKulturarten";
			gcKulturarten.Size = new System.Drawing.Size(288, 200);
			gcKulturarten.TabIndex = 13;
			gcKulturarten.Text = "Kulturarten";
			gcKulturarten.Visible = false;
			// 
			// grdKulturarten
			// 
			grdKulturarten.DataSource = dtKulturarten;
			grdKulturarten.Dock = System.Windows.Forms.DockStyle.Fill;
			grdKulturarten.EmbeddedNavigator.Name = "";
			grdKulturarten.Location = new System.Drawing.Point(2, 20);
			grdKulturarten.MainView = gvKulturarten;
			grdKulturarten.Name = "grdKulturarten";
			grdKulturarten.Size = new System.Drawing.Size(284, 178);
			grdKulturarten.TabIndex = 0;
			grdKulturarten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									gvKulturarten});
			// 
			// gvKulturarten
			// 
			gvKulturarten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							colID2,
																							colNR2,
																							colBezeichnung1});
			gvKulturarten.GridControl = grdKulturarten;
			gvKulturarten.Name = "gvKulturarten";
			gvKulturarten.OptionsBehavior.Editable = false;
			gvKulturarten.OptionsSelection.MultiSelect = true;
			gvKulturarten.OptionsView.ShowGroupPanel = false;
			// 
			// colID2
			// 
			colID2.Caption = "ID";
			colID2.FieldName = "ID";
			colID2.Name = "colID2";
			// 
			// colNR2
			// 
			colNR2.Caption = "Nr.";
			colNR2.FieldName = "NR";
			colNR2.Name = "colNR2";
			colNR2.Visible = true;
			colNR2.VisibleIndex = 0;
			// 
			// colBezeichnung1
			// 
			colBezeichnung1.Caption = "Bezeichnung";
			colBezeichnung1.FieldName = "Bezeichnung";
			colBezeichnung1.Name = "colBezeichnung1";
			colBezeichnung1.Visible = true;
			colBezeichnung1.VisibleIndex = 1;
			// 
			// daKulturarten
			// 
			daKulturarten.SelectCommand = comKulturartenSelect;
			// 
			// comKulturartenSelect
			// 
			comKulturartenSelect.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM KULTURARTEN";
			// 
			// daArbeitsverfahren
			// 
			daArbeitsverfahren.SelectCommand = comArbeitsverfahrenSelect;
			// 
			// comArbeitsverfahrenSelect
			// 
			comArbeitsverfahrenSelect.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM ARBEITSVERFAHREN";
			// 
			// gcArbeitsverfahren
			// 
			gcArbeitsverfahren.Controls.Add(grdArbeitsverfahren);
			gcArbeitsverfahren.Location = new System.Drawing.Point(272, 251);
			gcArbeitsverfahren.Name = "gcArbeitsverfahren";
			gcArbeitsverfahren.Size = new System.Drawing.Size(288, 192);
			gcArbeitsverfahren.TabIndex = 14;
			gcArbeitsverfahren.Text = "Arbeitsverfahren";
			gcArbeitsverfahren.Visible = false;
			// 
			// grdArbeitsverfahren
			// 
			grdArbeitsverfahren.DataSource = dtArbeitsverfahren;
			grdArbeitsverfahren.Dock = System.Windows.Forms.DockStyle.Fill;
			grdArbeitsverfahren.EmbeddedNavigator.Name = "";
			grdArbeitsverfahren.Location = new System.Drawing.Point(2, 20);
			grdArbeitsverfahren.MainView = gvArbeitsverfahren;
			grdArbeitsverfahren.Name = "grdArbeitsverfahren";
			grdArbeitsverfahren.Size = new System.Drawing.Size(284, 170);
			grdArbeitsverfahren.TabIndex = 0;
			grdArbeitsverfahren.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										  gvArbeitsverfahren});
			// 
			// gvArbeitsverfahren
			// 
			gvArbeitsverfahren.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								 colID3,
																								 colNR3,
																								 colBezeichnung2});
			gvArbeitsverfahren.GridControl = grdArbeitsverfahren;
			gvArbeitsverfahren.Name = "gvArbeitsverfahren";
			gvArbeitsverfahren.OptionsBehavior.Editable = false;
			gvArbeitsverfahren.OptionsSelection.MultiSelect = true;
			gvArbeitsverfahren.OptionsView.ShowGroupPanel = false;
			// 
			// colID3
			// 
			colID3.Caption = "ID";
			colID3.FieldName = "ID";
			colID3.Name = "colID3";
			// 
			// colNR3
			// 
			colNR3.Caption = "Nr.";
			colNR3.FieldName = "NR";
			colNR3.Name = "colNR3";
			colNR3.Visible = true;
			colNR3.VisibleIndex = 0;
			// 
			// colBezeichnung2
			// 
			colBezeichnung2.Caption = "Bezeichnung";
			colBezeichnung2.FieldName = "Bezeichnung";
			colBezeichnung2.Name = "colBezeichnung2";
			colBezeichnung2.Visible = true;
			colBezeichnung2.VisibleIndex = 1;
			// 
			// cPersonen
			// 
			cPersonen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@DATUMVON", FirebirdSql.Data.FirebirdClient.FbDbType.Date));
			cPersonen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@DATUMBIS", FirebirdSql.Data.FirebirdClient.FbDbType.Date));
			// 
			// cParzellen
			// 
			cParzellen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BUCHUNGID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			// 
			// TFormAuswertungPersoneneinsatz
			// 
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			ClientSize = new System.Drawing.Size(576, 516);
			Controls.Add(gcArbeitsverfahren);
			Controls.Add(gcKulturarten);
			Controls.Add(gcParzellen);
			Controls.Add(gcPersonenauswahl);
			Controls.Add(Panel2);
			Controls.Add(Panel1);
			Name = "TFormAuswertungPersoneneinsatz";
			Text = "Auswertung Personeneinsatz";
			Closing += new System.ComponentModel.CancelEventHandler(FormAuswertungPersoneneinsatz_Closing);
			Load += new System.EventHandler(FormAuswertungPersoneneinsatz_Load);
			Activated += new System.EventHandler(FormAuswertungPersoneneinsatz_Activated);
			Panel1.ResumeLayout(false);
			Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(GroupControl2)).EndInit();
			GroupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(deBis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(deVon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(GroupControl1)).EndInit();
			GroupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(grdPersonen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dtPersonen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gvPersonen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dtParzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dtKulturarten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dtArbeitsverfahren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(DataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gcPersonenauswahl)).EndInit();
			gcPersonenauswahl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(gcParzellen)).EndInit();
			gcParzellen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(grdParzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gvParzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gcKulturarten)).EndInit();
			gcKulturarten.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(grdKulturarten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gvKulturarten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gcArbeitsverfahren)).EndInit();
			gcArbeitsverfahren.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(grdArbeitsverfahren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gvArbeitsverfahren)).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Frees the date helper and the F_PC that Load created.
		/// </summary>
		private void FormAuswertungPersoneneinsatz_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			F_Datumsauswahl.Free();
			F_PC.Free();
		}
		
		/// <summary>
		/// The con setter must run before the form loads, because F_PC and both reused commands
		/// take fbCon here. The Refresh calls then fill the four selection grids through adapters
		/// that the setter wired to the same connection.
		/// </summary>
		private void FormAuswertungPersoneneinsatz_Load(object sender, System.EventArgs e)
		{
			F_PC = new TPaulCommon(fbCon);
			cPersonen.Connection = fbCon;
			cParzellen.Connection = fbCon;
			
			RefreshPersonen();
			RefreshParzellen();
			RefreshKulturarten();
			RefreshArbeitsverfahren();
		}
		
		/// <summary>
		/// On a modal form, setting DialogResult closes it, which runs the Closing handler.
		/// </summary>
		private void btnSchließen_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
		/// <summary>
		/// Shows only the filter grid that the chosen grouping uses: plots for Parzellenname, crop
		/// types for either Kulturart order, and work procedures for either Arbeitsverfahren order.
		/// Ohne and Chronologisch show none of them.
		/// </summary>
		private void rbOhne_CheckedChanged(object sender, System.EventArgs e)
		{
            gcParzellen.Visible = rbParzellenname.Checked;
            gcKulturarten.Visible = rbPersonKulturart.Checked || rbKulturartPerson.Checked;
            gcArbeitsverfahren.Visible = rbPersonArbeitsverfahren.Checked || rbArbeitsverfahrenPerson.Checked;

			if (!gcParzellen.Visible)
			{
				gcParzellen.Dock = System.Windows.Forms.DockStyle.None;
			}
			
			if (!gcKulturarten.Visible)
			{
				gcParzellen.Dock = System.Windows.Forms.DockStyle.None;
			}
			
			if (!gcArbeitsverfahren.Visible)
			{
				gcArbeitsverfahren.Dock = System.Windows.Forms.DockStyle.None;
			}
			
			// The visible group is docked Fill so it takes the space beside the person list, which
			// is docked Left.
			if (gcParzellen.Visible)
			{
				gcParzellen.Dock = System.Windows.Forms.DockStyle.Fill;
			}
			
			if (gcKulturarten.Visible)
			{
				gcKulturarten.Dock = System.Windows.Forms.DockStyle.Fill;
			}
			
			if (gcArbeitsverfahren.Visible)
			{
				gcArbeitsverfahren.Dock = System.Windows.Forms.DockStyle.Fill;
			}
		}
		
		/// <summary>
		/// A preview opens the viewer as a dialog owned by this form, while Drucken prints without
		/// showing it.
		/// </summary>
		private void btnVorschau_Click(object sender, System.EventArgs e)
		{
			Print(true);
		}
		
		private void btnDrucken_Click(object sender, System.EventArgs e)
		{
			Print(false);
		}
		
		private bool selectionCleared = false;

		private void FormAuswertungPersoneneinsatz_Activated(object sender, System.EventArgs e)
		{
			// Selections are cleared on the first activation only, so the form opens with nothing
			// selected and later activations keep the user's choice.
			if (selectionCleared) return;
			selectionCleared = true;
			gvPersonen.ClearSelection();
			gvParzellen.ClearSelection();
			gvKulturarten.ClearSelection();
			gvArbeitsverfahren.ClearSelection();
		}
		
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Components is disposed only on an explicit Dispose (Disposing true) and never from a
		/// finalizer.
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
		/// Each Refresh clears the table first. Fill adds rows to what the table already holds, and
		/// these tables have no primary key to merge on, so a second refresh without Clear would
		/// list every row twice.
		/// </summary>
		internal void RefreshPersonen()
		{
			dtPersonen.Clear();
            daPersonen.Fill(dtPersonen);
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

		internal void RefreshArbeitsverfahren()
		{
			dtArbeitsverfahren.Clear();
			daArbeitsverfahren.Fill(dtArbeitsverfahren);
		}

		/// <summary>
		/// Picks the data set builder and report file from the grouping radio buttons. Rows for
		/// both orders of a pair come from the same builder, and only the report file differs.
		/// </summary>
		internal void Print(bool Vorschau)
		{
			TFormFortschritt F_Fortschritt = new TFormFortschritt(UnitPaulConst.Units.UnitPaulConst.rsAuswertungFortschritt);
			try
			{
				// The progress bar moves through 0, 3 and 6 of 10 as the hours table is built, the
				// lookups are added and the viewer is opened. The viewer receives the progress
				// form itself.
				F_Fortschritt.ProgressbarMax = 10;
				F_Fortschritt.ProgressbarPosition = 0;
				F_Fortschritt.Show();
				
				DataSet myDataSet_Report = null;
				string myReportFilename = null;
				if (rbOhne.Checked)
				{
					myDataSet_Report = GetDS_Ohne();
					myReportFilename = (UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungPersoneneinsatz_Ohne);
				}
				else if (rbParzellenname.Checked)
				{
					myDataSet_Report = GetDS_Parzellenname();
					myReportFilename = (UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungPersoneneinsatz_Parzellenname);
				}
				else if (rbKulturartPerson.Checked || rbPersonKulturart.Checked)
				{
					myDataSet_Report = GetDS_Kulturart();
					if (rbKulturartPerson.Checked)
					{
						myReportFilename = (UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungPersoneneinsatz_KulturartPerson);
					}
					else
					{
						myReportFilename = (UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungPersoneneinsatz_PersonKulturart);
					}
				}
				else if (rbPersonArbeitsverfahren.Checked || rbArbeitsverfahrenPerson.Checked)
				{
					myDataSet_Report = GetDS_Arbeitsverfahren();
					if (rbPersonArbeitsverfahren.Checked)
					{
						myReportFilename = (UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungPersoneneinsatz_PersonArbeitsverfahren);
					}
					else
					{
						myReportFilename = (UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungPersoneneinsatz_ArbeitsverfahrenPerson);
					}
				}
				
				F_Fortschritt.ProgressbarPosition = 3;
				try
				{
					// The full lookup tables go into the same data set so the report can resolve
					// the IDs in the hours table.
					myDataSet_Report.Tables.Add(F_PC.GetDataTableFromSQL("SELECT * FROM PERSONEN", "PERSONEN"));
					myDataSet_Report.Tables.Add(F_PC.GetDataTableFromSQL("SELECT * FROM PARZELLEN", "PARZELLEN"));
					myDataSet_Report.Tables.Add(F_PC.GetDataTableFromSQL("SELECT * FROM KULTURARTEN", "KULTURARTEN"));
					myDataSet_Report.Tables.Add(F_PC.GetDataTableFromSQL("SELECT * FROM ARBEITSVERFAHREN", "ARBEITSVERFAHREN"));
					F_Fortschritt.ProgressbarPosition = 6;
					
					TFormReportViewer F_ReportViewer = new TFormReportViewer(F_Fortschritt);
					try
					{
						F_ReportViewer.ReportFilename = myReportFilename;
						F_ReportViewer.DataSource = myDataSet_Report;
						// An empty date editor is printed as "Alle", which matches the open range
						// that the queries substitute for it.
						if (deVon.EditValue == null)
						{
							F_ReportViewer.SetParameterValue("Datum von", "Alle");
						}
						else
						{
							F_ReportViewer.SetParameterValue("Datum von", deVon.DateTime.ToString("dd.MM.yyyy"));
						}
						if (deBis.EditValue == null)
						{
							F_ReportViewer.SetParameterValue("Datum bis", "Alle");
						}
						else
						{
							F_ReportViewer.SetParameterValue("Datum bis", deBis.DateTime.ToString("dd.MM.yyyy"));
						}
						if (Vorschau)
						{
							F_ReportViewer.ShowDialog(this);
						}
						else
						{
							F_ReportViewer.PrintReport();
						}
					}
					finally
					{
						((IDisposable)F_ReportViewer).Dispose();
					}
				}
				finally
				{
					// The data set is released after the viewer has been disposed, since the
					// viewer reads from it until then.
					if (myDataSet_Report != null)
					{
						((IDisposable)myDataSet_Report).Dispose();
					}
				}
			}
			finally
			{
				((IDisposable)F_Fortschritt).Dispose();
			}
		}
		
		/// <summary>
		/// Sums the hours of each selected person in one grouped query, so the result has one
		/// PERSONID and STUNDEN row per person with bookings in the range. An empty from or to date
		/// becomes constMinDate or constMaxDate, which leaves that side of the range open.
		/// </summary>
		internal DataSet GetDS_Ohne()
		{
			DataSet myDataSet = new System.Data.DataSet();
			
			// The IN list is built from the ID column of the rows selected in gvPersonen.
			FbDataAdapter myDataAdapter = new FbDataAdapter("SELECT BP.PERSONID, SUM(BP.STUNDEN) AS STUNDEN " +
                "FROM BUCHUNGEN B " +
                "JOIN BUCHUNGEN_PERSONEN BP ON (BP.BUCHUNGID = B.ID) " +
                "WHERE B.DATUM >= @DATUMVON AND B.DATUM <= @DATUMBIS AND BP.PERSONID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(gvPersonen, "ID") + ") " +
                "GROUP BY BP.PERSONID ", fbCon);
            try
            {
				if (deVon.EditValue == null)
				{
					myDataAdapter.SelectCommand.Parameters.Add("@DATUMVON", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = UnitPaulConst.Units.UnitPaulConst.constMinDate;
				}
				else
				{
					myDataAdapter.SelectCommand.Parameters.Add("@DATUMVON", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = deVon.DateTime;
				}
				if (deBis.EditValue == null)
				{
					myDataAdapter.SelectCommand.Parameters.Add("@DATUMBIS", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = UnitPaulConst.Units.UnitPaulConst.constMaxDate;
				}
				else
				{
					myDataAdapter.SelectCommand.Parameters.Add("@DATUMBIS", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = deBis.DateTime;
				}
				
				myDataAdapter.Fill(myDataSet, "PERSONENEINSATZ_OHNE");
            }
            finally
            {
                ((IDisposable)myDataAdapter).Dispose();
            }
			
			return myDataSet;
		}

		/// <summary>
		/// Splits each booking's hours over the booking's plots that are selected in gvParzellen,
		/// in proportion to area. For example, a 10-hour booking whose plot has P_Flaeche 2, where
		/// GetGesamtflaeche returns 5 for the booking, gets a share of 0.4 and adds 4 hours to that
		/// person and plot.
		/// </summary>
		internal DataSet GetDS_Parzellenname()
		{
			FbDataReader myDataReader;
			DataRow myDataRow;
			
			DataSet myDataSet = new System.Data.DataSet();
			
			var myDataTable = myDataSet.Tables.Add("PERSONENEINSATZ_OHNE");
			myDataTable.Columns.Add("PERSONID", typeof(System.Int32));
			myDataTable.Columns.Add("PARZELLEID", typeof(System.Int32));
			myDataTable.Columns.Add("STUNDEN", typeof(decimal));
			// Rows.Find below searches on this two-column primary key.
			myDataTable.Constraints.Add("Primary", new System.Data.DataColumn[] {
				myDataTable.Columns["PERSONID"],
				myDataTable.Columns["PARZELLEID"]
			}, true);
			
			FbDataReader personReader = GetPersonenBuchungen();
            try
            {
                while (personReader.Read())
				{
					// personReader yields one row per booking and person, so a booking with
					// several selected persons is split once for each of them.
					var gesamtflaeche = F_PC.GetGesamtflaeche(UnitCommon.Units.UnitCommon.ConvertInt(personReader["ID"]));
					myDataReader = GetBuchungenParzellen(true, UnitCommon.Units.UnitCommon.ConvertInt(personReader["ID"]));
					try
					{
						while (myDataReader.Read())
						{
							decimal anteil = UnitCommon.Units.UnitCommon.ConvertFloat(myDataReader["P_Flaeche"]) / gesamtflaeche;
							decimal stunden = UnitCommon.Units.UnitCommon.ConvertFloat(personReader["Stunden"]) * anteil;
							
							myDataRow = myDataTable.Rows.Find(new object[] {UnitCommon.Units.UnitCommon.ConvertInt(personReader["PERSONID"]), UnitCommon.Units.UnitCommon.ConvertInt(myDataReader["ParzelleID"])});
							// The first share for a person and plot creates the row, and later
							// shares add to its hours.
							if (myDataRow == null)
							{
								myDataRow = myDataTable.Rows.Add(new object[] {UnitCommon.Units.UnitCommon.ConvertInt(personReader["PERSONID"]), UnitCommon.Units.UnitCommon.ConvertInt(myDataReader["ParzelleID"]), stunden});
							}
							else
							{
								myDataRow["stunden"] = (decimal)(UnitCommon.Units.UnitCommon.ConvertFloat(myDataRow["Stunden"]) + stunden);
							}
						}
						myDataReader.Close();
					}
					finally
					{
						((IDisposable)myDataReader).Dispose();
					}
				}
				personReader.Close();
			}
			finally
			{
				((IDisposable)personReader).Dispose();
			}
			
			return myDataSet;
		}

		/// <summary>
		/// Distributes each booking's hours to the selected crop types into rows keyed by person
		/// and crop type. The shares are gathered first in myKAInfos as TKAInfo entries and then
		/// added up.
		/// </summary>
		internal DataSet GetDS_Kulturart()
		{
			DataSet myDataSet = new System.Data.DataSet();
			
			var myDataTable = myDataSet.Tables.Add("PERSONENEINSATZ_KULTURART");
			myDataTable.Columns.Add("PERSONID", typeof(System.Int32));
			myDataTable.Columns.Add("KULTURARTID", typeof(System.Int32));
			myDataTable.Columns.Add("STUNDEN", typeof(decimal));
			myDataTable.Constraints.Add("Primary", new System.Data.DataColumn[] {
				myDataTable.Columns["PERSONID"],
				myDataTable.Columns["KulturartID"]
			}, true);

			var myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
			var myKAInfos = new TObjectList();
			FbDataReader myReader = null;
			FbDataReader myParzellenReader = null;
			FbDataReader personReader = null;
			try
			{
				myKAInfos.OwnsObjects = true;

				myCommand.Connection = fbCon;
				// Finds the planting bookings on a plot's QSID whose crop type is selected. It
				// runs once for each plot of a booking that is not itself a planting.
				myCommand.CommandText = "SELECT KS.KULTURARTID, P_FLAECHE " +
							"FROM BUCHUNGEN B " +
							"LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B.P_KULTURART_SORTEID) " +
							"WHERE B.QSID = @QSID AND B.SEL_PFLANZUNG = 1 AND KS.KULTURARTID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(gvKulturarten, "ID") + ")";
				myCommand.Prepare();
				myCommand.Parameters.Add("@QSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);

				myKAInfos.Clear();
				personReader = GetPersonenBuchungen();
				while (personReader.Read())
				{
					// The list is reset for each booking row, so shares never carry over to the
					// next booking. OwnsObjects lets Clear free the TKAInfo objects.
					myKAInfos.Clear();
					// A booking that is itself a planting gives all its hours, with share 1, to
					// its own crop type, but only if that type is selected in gvKulturarten.
					if (UnitCommon.Units.UnitCommon.ConvertInt(personReader["SEL_PFLANZUNG"]) == 1)
					{
						if (UnitCommon.Units.UnitCommon.IsRowSelected(gvKulturarten, "ID", personReader["KULTURARTID"]))
						{
							var myKAInfo = new TKAInfo();
							myKAInfo.KulturartID = UnitCommon.Units.UnitCommon.ConvertInt(personReader["KULTURARTID"]);
							myKAInfo.Anteil = (decimal) 1;
							myKAInfos.Add(myKAInfo);
						}
					}
					else
					{
						// Otherwise every plot of the booking, unfiltered by the plot grid,
						// contributes each selected crop planted on it, with share P_FLAECHE
						// divided by the total. For example, 6 hours, a total of 4 and one plot
						// with crops of area 1 and 3 give 1.5 and 4.5 hours.
						myParzellenReader = GetBuchungenParzellen(false, UnitCommon.Units.UnitCommon.ConvertInt(personReader["ID"]));
						var gesamtflaeche = F_PC.GetGesamtflaeche(UnitCommon.Units.UnitCommon.ConvertInt(personReader["ID"]));
						
						while (myParzellenReader.Read())
						{
							myCommand.Parameters["@QSID"].Value = UnitCommon.Units.UnitCommon.ConvertInt(myParzellenReader["QSID"]);
							myReader = myCommand.ExecuteReader();
							while (myReader.Read())
							{
								var myKAInfo = new TKAInfo();
								myKAInfo.KulturartID = UnitCommon.Units.UnitCommon.ConvertInt(myReader["KULTURARTID"]);
								myKAInfo.Anteil = UnitCommon.Units.UnitCommon.ConvertFloat(myReader["P_FLAECHE"]) / gesamtflaeche;
								myKAInfos.Add(myKAInfo);
							}
							myReader.Close();
						}
						myParzellenReader.Close();
					}
					// Adds the booking's hours times the share to the person and crop row,
					// creating the row with zero hours the first time.
					for(int i = 0, loopTo = myKAInfos.Count - 1; i <= loopTo; i++)
					{
						var myKAInfo = (TKAInfo) myKAInfos[i];
						var myDataRow = myDataTable.Rows.Find(new object[] {personReader["PersonID"], myKAInfo.KulturartID});
						if (myDataRow == null)
						{
							myDataRow = myDataTable.Rows.Add(new object[] {personReader["PersonID"], myKAInfo.KulturartID, (byte)0});
						}
						
						myDataRow["Stunden"] = (decimal)(UnitCommon.Units.UnitCommon.ConvertFloat(myDataRow["Stunden"]) + (UnitCommon.Units.UnitCommon.ConvertFloat(personReader["Stunden"]) * myKAInfo.Anteil));
					}
				}
				personReader.Close();
			}
			finally
			{
				if (personReader != null)
				{
					((IDisposable)personReader).Dispose();
				}
				if (myParzellenReader != null)
				{
					((IDisposable)myParzellenReader).Dispose();
				}
				if (myReader != null)
				{
					((IDisposable)myReader).Dispose();
				}
				((IDisposable)myCommand).Dispose();
				myKAInfos.Free();
			}
			
			return myDataSet;
		}
		
		/// <summary>
		/// Splits each booking's hours evenly over the selected work procedures linked to it. For
		/// example, 9 hours with three selected procedures adds 3 hours to each. A booking linked
		/// to none of the selected procedures adds nothing.
		/// </summary>
		internal DataSet GetDS_Arbeitsverfahren()
		{
			DataSet myDataSet = new System.Data.DataSet();
			
			var myDataTable = myDataSet.Tables.Add("PERSONENEINSATZ_AV");
			myDataTable.Columns.Add("PERSONID", typeof(System.Int32));
			myDataTable.Columns.Add("ARBEITSVERFAHRENID", typeof(System.Int32));
			myDataTable.Columns.Add("STUNDEN", typeof(decimal));
			myDataTable.Constraints.Add("Primary", new System.Data.DataColumn[] {
				myDataTable.Columns["PERSONID"],
				myDataTable.Columns["ARBEITSVERFAHRENID"]
			}, true);
			
			var myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
			var myAVs = new TList();
			FbDataReader myReader = null;
			FbDataReader personReader = null;
			try
			{
				myCommand.Connection = fbCon;
				myCommand.CommandText = ("SELECT ARBEITSVERFAHRENID " +
							("FROM BUCHUNGEN_ARBEITSVERFAHREN BA " +
							("WHERE BUCHUNGID = @BUCHUNGID AND " +
							("      ARBEITSVERFAHRENID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(gvArbeitsverfahren, "ID")) + ")")));
				myCommand.Prepare();
				myCommand.Parameters.Add("@BUCHUNGID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);

				myAVs.Clear();
				personReader = GetPersonenBuchungen();
				while (personReader.Read())
				{
					// myAVs holds only the current booking's selected procedures, so its Count is
					// the divisor of the even split.
					myAVs.Clear();
					myCommand.Parameters["@BUCHUNGID"].Value = UnitCommon.Units.UnitCommon.ConvertInt(personReader["ID"]);
					myReader = myCommand.ExecuteReader();
					while (myReader.Read())
					{
						myAVs.Add(UnitCommon.Units.UnitCommon.ConvertInt(myReader["ARBEITSVERFAHRENID"]));
					}
					myReader.Close();
					
					for(int i = 0, loopTo1 = myAVs.Count - 1; i <= loopTo1; i++)
					{
						var myDataRow = myDataTable.Rows.Find(new object[] {personReader["PersonID"], UnitCommon.Units.UnitCommon.ConvertInt(myAVs[i])});
						if (myDataRow == null)
						{
							myDataRow = myDataTable.Rows.Add(new object[] {personReader["PersonID"], UnitCommon.Units.UnitCommon.ConvertInt(myAVs[i]), (byte)0});
						}
						
						myDataRow["Stunden"] = (decimal)(UnitCommon.Units.UnitCommon.ConvertFloat(myDataRow["Stunden"]) + UnitCommon.Units.UnitCommon.ConvertFloat(personReader["Stunden"]) / myAVs.Count);
					}
				}
				personReader.Close();
			}
			finally
			{
				if (personReader != null)
				{
					((IDisposable)personReader).Dispose();
				}
				if (myReader != null)
				{
					((IDisposable)myReader).Dispose();
				}
				((IDisposable)myCommand).Dispose();
				myAVs.Free();
			}
			
			return myDataSet;
		}
		
		/// <summary>
		/// Returns the bookings of the selected persons within the date range, with booking ID,
		/// person, hours, planting flag and crop type.
		/// </summary>
		internal FbDataReader GetPersonenBuchungen()
		{
			// The IN filter on BP.PERSONID drops rows without a person, so each result row is one
			// booking with one selected person's hours.
			var sql = "SELECT B.ID, BP.PERSONID, BP.STUNDEN, B.SEL_PFLANZUNG, KS.KULTURARTID " +
						"FROM BUCHUNGEN B " +
						"LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B.P_KULTURART_SORTEID) " +
						"LEFT OUTER JOIN BUCHUNGEN_PERSONEN BP ON (BP.BUCHUNGID = B.ID) " +
						"WHERE B.DATUM >= @DATUMVON AND B.DATUM <= @DATUMBIS AND BP.PERSONID IN (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(gvPersonen, "ID") + ")";

			cPersonen.CommandText = sql;
			cPersonen.Prepare();
			
			// Empty date editors become the min and max constants, so an unset side does not
			// restrict the range.
			if (deVon.EditValue == null)
			{
				cPersonen.Parameters["@DATUMVON"].Value = UnitPaulConst.Units.UnitPaulConst.constMinDate;
			}
			else
			{
				cPersonen.Parameters["@DATUMVON"].Value = deVon.DateTime;
			}
			
			if (deBis.EditValue == null)
			{
				cPersonen.Parameters["@DATUMBIS"].Value = UnitPaulConst.Units.UnitPaulConst.constMaxDate;
			}
			else
			{
				cPersonen.Parameters["@DATUMBIS"].Value = deBis.DateTime;
			}
			
			// The caller owns the returned reader and closes it.
			return cPersonen.ExecuteReader();
		}
		
		/// <summary>
		/// Returns the plot, QSID and P_FLAECHE rows of one booking. With SelectParzellenFromGrid
		/// true only plots selected in gvParzellen are kept, as for the Parzellenname grouping;
		/// false returns every plot, as for the Kulturart grouping.
		/// </summary>
		internal FbDataReader GetBuchungenParzellen(bool SelectParzellenFromGrid, int BuchungID)
		{
			// The join on QSID with sel_pflanzung = 1, valid on the booking's date, fetches the
			// planted area belonging to each plot of the booking.
			var sql = "select bp.parzelleid, bp.qsid, b.p_flaeche from Buchungen_parzellen bp left outer join buchungen b on (b.QSID = bp.qsid and b.sel_pflanzung = 1 and (b.p_gueltigab is null or b.p_gueltigab <= (select bx.datum from buchungen bx where bx.id = bp.BuchungID)) and (b.p_gueltigbis is null or b.p_gueltigbis >= (select bx.datum from buchungen bx where bx.id = bp.BuchungID))) where bp.BuchungID = @BuchungID ";
			if (SelectParzellenFromGrid)
			{
				sql = sql + "AND bp.Parzelleid in (" + UnitCommon.Units.UnitCommon.GetSelectedStringList(gvParzellen, "ID") + ")";
			}
			
			cParzellen.CommandText = sql;
			cParzellen.Prepare();
			cParzellen.Parameters["@BuchungID"].Value = BuchungID;

			return cParzellen.ExecuteReader();
		}
		
		/// <summary>
		/// InitializeComponent must run first because TDatumsauswahl receives the button and date
		/// editors that it creates.
		/// </summary>
		public TFormAuswertungPersoneneinsatz()
		{
			InitializeComponent();
			F_Datumsauswahl = new TDatumsauswahl(btnDatum, deVon, deBis);
		}
		
		#endregion
		
		#region Properties
		
		[System.ComponentModel.Browsable(false)]
		public FbConnection con
		{
			get
			{
				var conRet = fbCon;
				return conRet;
			}
			// Points the four grid-filling select commands at the new connection, which the
			// Refresh calls in Load depend on.
			set
			{
				fbCon = value;
				
				comPersonenSelect.Connection = fbCon;
				comParzellenSelect.Connection = fbCon;
				comKulturartenSelect.Connection = fbCon;
				comArbeitsverfahrenSelect.Connection = fbCon;
			}
		}
		
		#endregion
	}
}
