/*
 * A Windows form that builds the "Anbaustruktur" report. The user picks a grouping (parcel,
 * Kulturart/Sorte or Satz), a date range, an optional QS number and, for the first two groupings,
 * rows in a selection grid. Load points the two grid select commands at fbCon, fills both grids
 * and applies the grouping layout. Print then turns the choices into a SQL filter on a report view
 * and adds a Kronenhoehe value per row from the upper date. The rows go to a report viewer for
 * preview or direct printing. The date helper F_Datumsauswahl is created in the constructor and
 * freed when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Borland.Delphi;
using Borland.Vcl;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using FirebirdSql.Data.FirebirdClient;
using UnitCommon.Units;
using UnitDatumsauswahl;
using UnitFormFortschritt;
using UnitFormReportViewer;
using UnitFormStandard;
using UnitPaulCommon;
using UnitPaulConst.Units;
namespace UnitFormAuswertungAnbaustruktur
{
	/// <summary>
	/// Report dialog built on TFormStandard. The three radio buttons decide which selection grid is
	/// shown and which report file and view Print uses.
	/// </summary>
	[TUnitName("UnitFormAuswertungAnbaustruktur")]
	public class TFormAuswertungAnbaustruktur : UnitFormStandard.TFormStandard
	{
#region Form Designer
#pragma warning disable 0169, 0549
		private DevExpress.XtraEditors.GroupControl GroupControl1;
		private System.Windows.Forms.RadioButton rbParzellenname;
		private System.Windows.Forms.RadioButton rbKulturart;
		/// <summary>
		/// Third grouping. It has no selection grid, so Print filters it by date and QS number
		/// only.
		/// </summary>
		private System.Windows.Forms.RadioButton rbSatz;
		private DevExpress.XtraEditors.CheckEdit chkSummen;
		private DevExpress.XtraEditors.GroupControl GroupControl2;
		private DevExpress.XtraEditors.DateEdit deVon;
		private DevExpress.XtraEditors.LabelControl LabelControl1;
		private DevExpress.XtraEditors.LabelControl LabelControl2;
		private DevExpress.XtraEditors.GroupControl gcParzellen;
		/// <summary>
		/// Holds the two lookup tables shown in the selection grids, with de-DE locale.
		/// </summary>
		private System.Data.DataSet ds;
		private System.Data.DataTable dtParzellen;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private System.Data.DataColumn DataColumn4;
		private System.Data.DataColumn DataColumn5;
		private System.Data.DataColumn DataColumn6;
		private System.Data.DataColumn DataColumn7;
		/// <summary>
		/// Its select command left-joins BETRIEBE, so a parcel without a farm still appears, with
		/// empty farm columns.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daParzellen;
		private FirebirdSql.Data.FirebirdClient.FbCommand comParzellen;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private DevExpress.XtraGrid.GridControl grdParzellen;
		private DevExpress.XtraGrid.Views.Grid.GridView gvParzellen;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colNR;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colFläche;
		private DevExpress.XtraGrid.Columns.GridColumn colBetriebID;
		private DevExpress.XtraGrid.Columns.GridColumn colBetriebNr;
		private DevExpress.XtraGrid.Columns.GridColumn colBetriebName;
		private System.Windows.Forms.Panel pnlTop;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItemTextEdit1;
		private DevExpress.XtraEditors.GroupControl gcKulturarten;
		private System.Data.DataTable dtKulturarten;
		private System.Data.DataColumn DataColumn8;
		private System.Data.DataColumn DataColumn9;
		private System.Data.DataColumn DataColumn10;
		private System.Data.DataColumn DataColumn11;
		private System.Data.DataColumn DataColumn12;
		private System.Data.DataColumn DataColumn13;
		private System.Data.DataColumn DataColumn14;
		private System.Data.DataColumn DataColumn15;
		private System.Data.DataColumn DataColumn16;
		private System.Data.DataColumn DataColumn17;
		private System.Data.DataColumn DataColumn18;
		private System.Data.DataColumn DataColumn19;
		private System.Data.DataColumn DataColumn20;
		private System.Data.DataColumn DataColumn21;
		private System.Data.DataColumn DataColumn22;
		/// <summary>
		/// Its select command turns Anbauart codes 1 to 5 into names with nested IIF; any other
		/// code becomes an empty string.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daKulturarten;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturarten;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand7;
		private DevExpress.XtraGrid.GridControl grdKulturarten;
		private DevExpress.XtraGrid.Views.Grid.GridView gvKulturarten;
		private DevExpress.XtraGrid.Columns.GridColumn colID1;
		private DevExpress.XtraGrid.Columns.GridColumn colNR1;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
		private DevExpress.XtraGrid.Columns.GridColumn colAbkuerzung;
		private DevExpress.XtraGrid.Columns.GridColumn colKulturID;
		private DevExpress.XtraGrid.Columns.GridColumn colKulturNr;
		private DevExpress.XtraGrid.Columns.GridColumn colKulturBezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colKulturdauer;
		private DevExpress.XtraGrid.Columns.GridColumn colPflanzeinheitID;
		private DevExpress.XtraGrid.Columns.GridColumn colPflanzeinheitNr;
		private DevExpress.XtraGrid.Columns.GridColumn colPflanzeinheitBezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colErnteeinheitID;
		private DevExpress.XtraGrid.Columns.GridColumn colErnteeinheitNr;
		private DevExpress.XtraGrid.Columns.GridColumn colErnteeinheitBezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colAnbauart;
		private DevExpress.XtraEditors.SimpleButton btnDatum;
		private System.Windows.Forms.Panel Panel1;
		private DevExpress.XtraEditors.SimpleButton btnSchließen;
		private DevExpress.XtraEditors.SimpleButton btnVorschau;
		private DevExpress.XtraEditors.SimpleButton btnDrucken;
		private DevExpress.XtraEditors.DateEdit deBis;
		private DevExpress.XtraEditors.GroupControl GroupControl3;
		private DevExpress.XtraEditors.LabelControl LabelControl3;
		/// <summary>
		/// Numeric mask "######" allows up to six digits. Print ignores the filter when the value
		/// converts to 0.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtQSID;
		private System.ComponentModel.IContainer components;
#pragma warning restore 0169, 0549
		/// <summary>
		/// Designer setup. All three radio buttons share rbParzellenname_Click. Neither selection
		/// group is docked here; the Dock values are set at runtime by that handler.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UnitFormAuswertungAnbaustruktur.TFormAuswertungAnbaustruktur));
			this.GroupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.chkSummen = new DevExpress.XtraEditors.CheckEdit();
			this.rbSatz = new System.Windows.Forms.RadioButton();
			this.rbKulturart = new System.Windows.Forms.RadioButton();
			this.rbParzellenname = new System.Windows.Forms.RadioButton();
			this.GroupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.deBis = new DevExpress.XtraEditors.DateEdit();
			this.btnDatum = new DevExpress.XtraEditors.SimpleButton();
			this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.deVon = new DevExpress.XtraEditors.DateEdit();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.gcParzellen = new DevExpress.XtraEditors.GroupControl();
			this.grdParzellen = new DevExpress.XtraGrid.GridControl();
			this.dtParzellen = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.DataColumn6 = new System.Data.DataColumn();
			this.DataColumn7 = new System.Data.DataColumn();
			this.gvParzellen = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFläche = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colBetriebID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBetriebNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBetriebName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ds = new System.Data.DataSet();
			this.dtKulturarten = new System.Data.DataTable();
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
			this.DataColumn19 = new System.Data.DataColumn();
			this.DataColumn20 = new System.Data.DataColumn();
			this.DataColumn21 = new System.Data.DataColumn();
			this.DataColumn22 = new System.Data.DataColumn();
			this.daParzellen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comParzellen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.GroupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.txtQSID = new DevExpress.XtraEditors.TextEdit();
			this.LabelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.gcKulturarten = new DevExpress.XtraEditors.GroupControl();
			this.grdKulturarten = new DevExpress.XtraGrid.GridControl();
			this.gvKulturarten = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNR1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAbkuerzung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKulturID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKulturNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKulturBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKulturdauer = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPflanzeinheitID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPflanzeinheitNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPflanzeinheitBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colErnteeinheitID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colErnteeinheitNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colErnteeinheitBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAnbauart = new DevExpress.XtraGrid.Columns.GridColumn();
			this.daKulturarten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comKulturarten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.btnDrucken = new DevExpress.XtraEditors.SimpleButton();
			this.btnVorschau = new DevExpress.XtraEditors.SimpleButton();
			this.btnSchließen = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).BeginInit();
			this.GroupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSummen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).BeginInit();
			this.GroupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.deBis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deVon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcParzellen)).BeginInit();
			this.gcParzellen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdParzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtParzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvParzellen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten)).BeginInit();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl3)).BeginInit();
			this.GroupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtQSID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcKulturarten)).BeginInit();
			this.gcKulturarten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdKulturarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvKulturarten)).BeginInit();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupControl1
			// 
			this.GroupControl1.Controls.Add(this.chkSummen);
			this.GroupControl1.Controls.Add(this.rbSatz);
			this.GroupControl1.Controls.Add(this.rbKulturart);
			this.GroupControl1.Controls.Add(this.rbParzellenname);
			this.GroupControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.GroupControl1.Location = new System.Drawing.Point(0, 0);
			this.GroupControl1.Name = "GroupControl1";
			this.GroupControl1.Size = new System.Drawing.Size(176, 152);
			this.GroupControl1.TabIndex = 0;
			this.GroupControl1.Text = "Gruppierung";
			// 
			// chkSummen
			// 
			this.chkSummen.Location = new System.Drawing.Point(72, 104);
			this.chkSummen.Name = "chkSummen";
			this.chkSummen.Properties.Caption = "Nur Summen";
			this.chkSummen.Size = new System.Drawing.Size(88, 19);
			this.chkSummen.TabIndex = 3;
			// 
			// rbSatz
			// 
			this.rbSatz.Location = new System.Drawing.Point(8, 72);
			this.rbSatz.Name = "rbSatz";
			this.rbSatz.TabIndex = 2;
			this.rbSatz.Text = "Satz";
			this.rbSatz.Click += new System.EventHandler(this.rbParzellenname_Click);
			// 
			// rbKulturart
			// 
			this.rbKulturart.Location = new System.Drawing.Point(8, 48);
			this.rbKulturart.Name = "rbKulturart";
			this.rbKulturart.TabIndex = 1;
			this.rbKulturart.Text = "Kulturart/Sorte";
			this.rbKulturart.Click += new System.EventHandler(this.rbParzellenname_Click);
			// 
			// rbParzellenname
			// 
			this.rbParzellenname.Checked = true;
			this.rbParzellenname.Location = new System.Drawing.Point(8, 24);
			this.rbParzellenname.Name = "rbParzellenname";
			this.rbParzellenname.TabIndex = 0;
			this.rbParzellenname.TabStop = true;
			this.rbParzellenname.Text = "Parzellenname";
			this.rbParzellenname.Click += new System.EventHandler(this.rbParzellenname_Click);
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
			this.GroupControl2.Size = new System.Drawing.Size(328, 88);
			this.GroupControl2.TabIndex = 1;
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
			// gcParzellen
			// 
			this.gcParzellen.Controls.Add(this.grdParzellen);
			this.gcParzellen.Location = new System.Drawing.Point(16, 176);
			this.gcParzellen.Name = "gcParzellen";
			this.gcParzellen.Size = new System.Drawing.Size(472, 108);
			this.gcParzellen.TabIndex = 2;
			this.gcParzellen.Text = "Auswahl Parzellen";
			// 
			// grdParzellen
			// 
			this.grdParzellen.DataSource = this.dtParzellen;
			this.grdParzellen.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdParzellen.EmbeddedNavigator
			// 
			this.grdParzellen.EmbeddedNavigator.Name = "";
			this.grdParzellen.Location = new System.Drawing.Point(2, 20);
			this.grdParzellen.MainView = this.gvParzellen;
			this.grdParzellen.Name = "grdParzellen";
			this.grdParzellen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
					this.RepositoryItemTextEdit1});
			this.grdParzellen.Size = new System.Drawing.Size(468, 86);
			this.grdParzellen.TabIndex = 0;
			this.grdParzellen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
					this.gvParzellen});
			// 
			// dtParzellen
			// 
			this.dtParzellen.Columns.AddRange(new System.Data.DataColumn[] {
					this.DataColumn1,
					this.DataColumn2,
					this.DataColumn3,
					this.DataColumn4,
					this.DataColumn5,
					this.DataColumn6,
					this.DataColumn7});
			this.dtParzellen.TableName = "Parzellen";
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			this.DataColumn2.ColumnName = "NR";
			this.DataColumn2.DataType = typeof(int);
			this.DataColumn3.ColumnName = "Bezeichnung";
			this.DataColumn4.ColumnName = "Flaeche";
			this.DataColumn4.DataType = typeof(decimal);
			this.DataColumn5.ColumnName = "BetriebID";
			this.DataColumn5.DataType = typeof(int);
			this.DataColumn6.ColumnName = "BetriebNr";
			this.DataColumn6.DataType = typeof(int);
			this.DataColumn7.ColumnName = "BetriebName";
			// 
			// gvParzellen
			// 
			this.gvParzellen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
					this.colID,
					this.colNR,
					this.colBezeichnung,
					this.colFläche,
					this.colBetriebID,
					this.colBetriebNr,
					this.colBetriebName});
			this.gvParzellen.GridControl = this.grdParzellen;
			this.gvParzellen.Name = "gvParzellen";
			this.gvParzellen.OptionsBehavior.Editable = false;
			this.gvParzellen.OptionsSelection.MultiSelect = true;
			this.gvParzellen.OptionsView.ShowGroupPanel = false;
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
			this.colNR.Width = 44;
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
			// colFläche
			// 
			this.colFläche.Caption = "Fläche";
			this.colFläche.ColumnEdit = this.RepositoryItemTextEdit1;
			this.colFläche.FieldName = "Flaeche";
			this.colFläche.Name = "colFläche";
			this.colFläche.Visible = true;
			this.colFläche.VisibleIndex = 2;
			this.colFläche.Width = 96;
			// 
			// RepositoryItemTextEdit1
			// 
			this.RepositoryItemTextEdit1.AutoHeight = false;
			this.RepositoryItemTextEdit1.Mask.EditMask = "####0.0000";
			this.RepositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.RepositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
			this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
			// 
			// colBetriebID
			// 
			this.colBetriebID.Caption = "BetriebID";
			this.colBetriebID.FieldName = "BetriebID";
			this.colBetriebID.Name = "colBetriebID";
			// 
			// colBetriebNr
			// 
			this.colBetriebNr.Caption = "Betrieb Nr.";
			this.colBetriebNr.FieldName = "BetriebNr";
			this.colBetriebNr.Name = "colBetriebNr";
			this.colBetriebNr.Visible = true;
			this.colBetriebNr.VisibleIndex = 3;
			this.colBetriebNr.Width = 96;
			// 
			// colBetriebName
			// 
			this.colBetriebName.Caption = "Betriebsname";
			this.colBetriebName.FieldName = "BetriebName";
			this.colBetriebName.Name = "colBetriebName";
			this.colBetriebName.Visible = true;
			this.colBetriebName.VisibleIndex = 4;
			this.colBetriebName.Width = 99;
			// 
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
			this.ds.Tables.AddRange(new System.Data.DataTable[] {
					this.dtParzellen,
					this.dtKulturarten});
			// 
			// dtKulturarten
			// 
			this.dtKulturarten.Columns.AddRange(new System.Data.DataColumn[] {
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
					this.DataColumn18,
					this.DataColumn19,
					this.DataColumn20,
					this.DataColumn21,
					this.DataColumn22});
			this.dtKulturarten.TableName = "Kulturarten";
			this.DataColumn8.ColumnName = "ID";
			this.DataColumn8.DataType = typeof(int);
			this.DataColumn9.ColumnName = "NR";
			this.DataColumn9.DataType = typeof(int);
			this.DataColumn10.ColumnName = "Bezeichnung";
			this.DataColumn11.ColumnName = "Abkuerzung";
			this.DataColumn12.ColumnName = "KulturID";
			this.DataColumn12.DataType = typeof(int);
			this.DataColumn13.ColumnName = "KulturNr";
			this.DataColumn13.DataType = typeof(int);
			this.DataColumn14.ColumnName = "KulturBezeichnung";
			this.DataColumn15.ColumnName = "Kulturdauer";
			this.DataColumn15.DataType = typeof(int);
			this.DataColumn16.ColumnName = "PflanzeinheitID";
			this.DataColumn16.DataType = typeof(int);
			this.DataColumn17.ColumnName = "PflanzeinheitNr";
			this.DataColumn17.DataType = typeof(int);
			this.DataColumn18.ColumnName = "PflanzeinheitBezeichnung";
			this.DataColumn19.ColumnName = "ErnteeinheitID";
			this.DataColumn19.DataType = typeof(int);
			this.DataColumn20.ColumnName = "ErnteeinheitNr";
			this.DataColumn20.DataType = typeof(int);
			this.DataColumn21.ColumnName = "ErnteeinheitBezeichnung";
			this.DataColumn22.ColumnName = "Anbauart";
			// 
			// daParzellen
			// 
			this.daParzellen.SelectCommand = this.comParzellen;
			// 
			// comParzellen
			// 
			this.comParzellen.CommandText = "SELECT P.ID, P.Nr, P.BEZEICHNUNG, P.FLAECHE, P.BetriebID, B.NR as BetriebNR, B.be" +
				"triebname AS BetriebName FROM PARZELLEN P LEFT OUTER JOIN BETRIEBE B ON (B.ID = " +
				"P.BETRIEBID)";
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.GroupControl3);
			this.pnlTop.Controls.Add(this.GroupControl2);
			this.pnlTop.Controls.Add(this.GroupControl1);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(504, 152);
			this.pnlTop.TabIndex = 3;
			// 
			// GroupControl3
			// 
			this.GroupControl3.Controls.Add(this.txtQSID);
			this.GroupControl3.Controls.Add(this.LabelControl3);
			this.GroupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupControl3.Location = new System.Drawing.Point(176, 88);
			this.GroupControl3.Name = "GroupControl3";
			this.GroupControl3.Size = new System.Drawing.Size(328, 64);
			this.GroupControl3.TabIndex = 2;
			// 
			// txtQSID
			// 
			this.txtQSID.Location = new System.Drawing.Point(64, 32);
			this.txtQSID.Name = "txtQSID";
			this.txtQSID.Properties.Mask.EditMask = "######";
			this.txtQSID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtQSID.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtQSID.TabIndex = 1;
			// 
			// LabelControl3
			// 
			this.LabelControl3.Location = new System.Drawing.Point(16, 32);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(40, 14);
			this.LabelControl3.TabIndex = 0;
			this.LabelControl3.Text = "QS-Nr.:";
			// 
			// gcKulturarten
			// 
			this.gcKulturarten.Controls.Add(this.grdKulturarten);
			this.gcKulturarten.Location = new System.Drawing.Point(8, 280);
			this.gcKulturarten.Name = "gcKulturarten";
			this.gcKulturarten.Size = new System.Drawing.Size(464, 152);
			this.gcKulturarten.TabIndex = 4;
			this.gcKulturarten.Text = "Auswahl Kulturarten";
			// 
			// grdKulturarten
			// 
			this.grdKulturarten.DataSource = this.dtKulturarten;
			this.grdKulturarten.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdKulturarten.EmbeddedNavigator
			// 
			this.grdKulturarten.EmbeddedNavigator.Name = "";
			this.grdKulturarten.Location = new System.Drawing.Point(2, 20);
			this.grdKulturarten.MainView = this.gvKulturarten;
			this.grdKulturarten.Name = "grdKulturarten";
			this.grdKulturarten.Size = new System.Drawing.Size(460, 130);
			this.grdKulturarten.TabIndex = 0;
			this.grdKulturarten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
					this.gvKulturarten});
			// 
			// gvKulturarten
			// 
			this.gvKulturarten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
					this.colID1,
					this.colNR1,
					this.colBezeichnung1,
					this.colAbkuerzung,
					this.colKulturID,
					this.colKulturNr,
					this.colKulturBezeichnung,
					this.colKulturdauer,
					this.colPflanzeinheitID,
					this.colPflanzeinheitNr,
					this.colPflanzeinheitBezeichnung,
					this.colErnteeinheitID,
					this.colErnteeinheitNr,
					this.colErnteeinheitBezeichnung,
					this.colAnbauart});
			this.gvKulturarten.GridControl = this.grdKulturarten;
			this.gvKulturarten.Name = "gvKulturarten";
			this.gvKulturarten.OptionsBehavior.Editable = false;
			this.gvKulturarten.OptionsSelection.MultiSelect = true;
			this.gvKulturarten.OptionsView.ColumnAutoWidth = false;
			this.gvKulturarten.OptionsView.ShowGroupPanel = false;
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
			this.colNR1.Width = 47;
			// 
			// colBezeichnung1
			// 
			this.colBezeichnung1.Caption = "Bezeichnung";
			this.colBezeichnung1.FieldName = "Bezeichnung";
			this.colBezeichnung1.Name = "colBezeichnung1";
			this.colBezeichnung1.Visible = true;
			this.colBezeichnung1.VisibleIndex = 1;
			this.colBezeichnung1.Width = 95;
			// 
			// colAbkuerzung
			// 
			this.colAbkuerzung.Caption = "Abkürzung";
			this.colAbkuerzung.FieldName = "Abkuerzung";
			this.colAbkuerzung.Name = "colAbkuerzung";
			this.colAbkuerzung.Visible = true;
			this.colAbkuerzung.VisibleIndex = 2;
			// 
			// colKulturID
			// 
			this.colKulturID.Caption = "KulturID";
			this.colKulturID.FieldName = "KulturID";
			this.colKulturID.Name = "colKulturID";
			// 
			// colKulturNr
			// 
			this.colKulturNr.Caption = "Kultur-Nr.";
			this.colKulturNr.FieldName = "KulturNr";
			this.colKulturNr.Name = "colKulturNr";
			this.colKulturNr.Visible = true;
			this.colKulturNr.VisibleIndex = 3;
			this.colKulturNr.Width = 60;
			// 
			// colKulturBezeichnung
			// 
			this.colKulturBezeichnung.Caption = "Kulturbezeichnung";
			this.colKulturBezeichnung.FieldName = "KulturBezeichnung";
			this.colKulturBezeichnung.Name = "colKulturBezeichnung";
			this.colKulturBezeichnung.Visible = true;
			this.colKulturBezeichnung.VisibleIndex = 4;
			this.colKulturBezeichnung.Width = 109;
			// 
			// colKulturdauer
			// 
			this.colKulturdauer.Caption = "Kulturdauer";
			this.colKulturdauer.FieldName = "Kulturdauer";
			this.colKulturdauer.Name = "colKulturdauer";
			this.colKulturdauer.Visible = true;
			this.colKulturdauer.VisibleIndex = 5;
			this.colKulturdauer.Width = 88;
			// 
			// colPflanzeinheitID
			// 
			this.colPflanzeinheitID.Caption = "PflanzeinheitID";
			this.colPflanzeinheitID.FieldName = "PflanzeinheitID";
			this.colPflanzeinheitID.Name = "colPflanzeinheitID";
			// 
			// colPflanzeinheitNr
			// 
			this.colPflanzeinheitNr.Caption = "Pflanzeinheit Nr.";
			this.colPflanzeinheitNr.FieldName = "PflanzeinheitNr";
			this.colPflanzeinheitNr.Name = "colPflanzeinheitNr";
			this.colPflanzeinheitNr.Visible = true;
			this.colPflanzeinheitNr.VisibleIndex = 6;
			// 
			// colPflanzeinheitBezeichnung
			// 
			this.colPflanzeinheitBezeichnung.Caption = "Pflanzeinheit Bezeichnung";
			this.colPflanzeinheitBezeichnung.FieldName = "PflanzeinheitBezeichnung";
			this.colPflanzeinheitBezeichnung.Name = "colPflanzeinheitBezeichnung";
			this.colPflanzeinheitBezeichnung.Visible = true;
			this.colPflanzeinheitBezeichnung.VisibleIndex = 7;
			// 
			// colErnteeinheitID
			// 
			this.colErnteeinheitID.Caption = "ErnteeinheitID";
			this.colErnteeinheitID.FieldName = "ErnteeinheitID";
			this.colErnteeinheitID.Name = "colErnteeinheitID";
			// 
			// colErnteeinheitNr
			// 
			this.colErnteeinheitNr.Caption = "Ernteeinheit Nr.";
			this.colErnteeinheitNr.FieldName = "ErnteeinheitNr";
			this.colErnteeinheitNr.Name = "colErnteeinheitNr";
			this.colErnteeinheitNr.Visible = true;
			this.colErnteeinheitNr.VisibleIndex = 8;
			// 
			// colErnteeinheitBezeichnung
			// 
			this.colErnteeinheitBezeichnung.Caption = "Ernteeinheit Bezeichnung";
			this.colErnteeinheitBezeichnung.FieldName = "ErnteeinheitBezeichnung";
			this.colErnteeinheitBezeichnung.Name = "colErnteeinheitBezeichnung";
			this.colErnteeinheitBezeichnung.Visible = true;
			this.colErnteeinheitBezeichnung.VisibleIndex = 9;
			// 
			// colAnbauart
			// 
			this.colAnbauart.Caption = "Anbauart";
			this.colAnbauart.FieldName = "Anbauart";
			this.colAnbauart.Name = "colAnbauart";
			this.colAnbauart.Visible = true;
			this.colAnbauart.VisibleIndex = 10;
			// 
			// daKulturarten
			// 
			this.daKulturarten.SelectCommand = this.comKulturarten;
			// 
			// comKulturarten
			// 
			this.comKulturarten.CommandText = "select\r\n    ka.id,\r\n    ka.nr,\r\n    ka.bezeichnung,\r\n    ka.abkuerzung,\r\n    " +
				"ka.kulturid,\r\n    k.Nr as KulturNr,\r\n    k.Bezeichnung as KulturBezeichnu" +
				"ng,\r\n    ka.Kulturdauer,\r\n    ka.PflanzeinheitID,\r\n    EP.Nr as Pflanzei" +
				"nheitNr,\r\n    EP.Bezeichnung as PflanzeinheitBezeichnung,\r\n    ka.ErnteeinheitI" +
				"D,\r\n    EE.Nr as ErnteeinheitNr,\r\n    EE.Bezeichnung as ErnteeinheitBezei" +
				"chnung,\r\n        IIF(KA.Anbauart=1,\'Obstbau\',iif(ka.anbauart=2,\'Ackerbau\',Ii" +
				"f(ka.Anbauart=3,\'Gemüsebau\',iif(ka.anbauart=4,\'Weinbau\',iif(ka.anbauart=5,\'Grünl" +
				"and\',\'\'))))) as anbauart\r\nfrom Kulturarten KA\r\nleft outer join kulturen k o" +
				"n (k.id = ka.KulturID)\r\nleft outer join einheiten EP on (ep.id = ka.Pflanzeinhei" +
				"tID)\r\nleft outer join einheiten EE on (ee.ID = ka.ErnteeinheitID)";
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.btnDrucken);
			this.Panel1.Controls.Add(this.btnVorschau);
			this.Panel1.Controls.Add(this.btnSchließen);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel1.Location = new System.Drawing.Point(0, 444);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(504, 48);
			this.Panel1.TabIndex = 5;
			// 
			// btnDrucken
			// 
			this.btnDrucken.Image = ((System.Drawing.Image)(resources.GetObject("btnDrucken.Image")));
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
			this.btnVorschau.Image = ((System.Drawing.Image)(resources.GetObject("btnVorschau.Image")));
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
			this.btnSchließen.Image = ((System.Drawing.Image)(resources.GetObject("btnSchließen.Image")));
			this.btnSchließen.Location = new System.Drawing.Point(400, 8);
			this.btnSchließen.Name = "btnSchließen";
			this.btnSchließen.Size = new System.Drawing.Size(96, 32);
			this.btnSchließen.TabIndex = 5;
			this.btnSchließen.Text = "&Schließen";
			this.btnSchließen.Click += new System.EventHandler(this.btnSchließen_Click);
			// 
			// TFormAuswertungAnbaustruktur
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(504, 492);
			this.Controls.Add(this.gcKulturarten);
			this.Controls.Add(this.gcParzellen);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.Panel1);
			this.MinimumSize = new System.Drawing.Size(488, 280);
			this.Name = "TFormAuswertungAnbaustruktur";
			this.Text = "Auswertung Anbaustruktur";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormAuswertungAnbaustruktur_Closing);
			this.Load += new System.EventHandler(this.FormAuswertungAnbaustruktur_Load);
			this.Activated += new System.EventHandler(this.FormAuswertungAnbaustruktur_Activated);
			((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).EndInit();
			this.GroupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSummen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).EndInit();
			this.GroupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.deBis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deVon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcParzellen)).EndInit();
			this.gcParzellen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdParzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtParzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvParzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten)).EndInit();
			this.pnlTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GroupControl3)).EndInit();
			this.GroupControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtQSID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcKulturarten)).EndInit();
			this.gcKulturarten.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdKulturarten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvKulturarten)).EndInit();
			this.Panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
#pragma warning restore 0169, 0549
#endregion

		
		/// <summary>
		/// Connection created in InitializeComponent. Load gives it to both grid commands, and
		/// Print passes it to TPaulCommon for the report queries.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		/// <summary>
		/// Ties btnDatum to deVon and deBis. It is created after InitializeComponent because it
		/// needs those controls, and it is freed in the Closing handler.
		/// </summary>
		public UnitDatumsauswahl.TDatumsauswahl F_Datumsauswahl;
		
		private void FormAuswertungAnbaustruktur_Load(object sender, System.EventArgs e)
		{
			
			// The connections must be set before the refresh calls below, because Fill runs these
			// commands.
			comParzellen.Connection = fbCon;
			comKulturarten.Connection = fbCon;
			
			RefreshParzellen();
			RefreshKulturarten();
			
			// Called with null arguments to apply the initial dock and visibility for the designer
			// default (rbParzellenname checked).
			rbParzellenname_Click(null, null);
			
			// Runs the helper's tdaAlleClick action so the date editors start in that state.
			F_Datumsauswahl.DoAction(UnitDatumsauswahl.TDatumsauswahlAction.tdaAlleClick);
		}
		
		/// <summary>
		/// Shared Click handler for all three grouping radio buttons.
		/// </summary>
		private void rbParzellenname_Click(object sender, System.EventArgs e)
		{
			// When rbSatz is checked, neither branch runs. Both groups keep their old Dock, but
			// the visibility lines below hide them both.
			if (rbParzellenname.Checked)
			{
				// zeige gcParzellen mit den Parzellen
				gcKulturarten.Dock = System.Windows.Forms.DockStyle.None;
				gcParzellen.Dock = System.Windows.Forms.DockStyle.Fill;
			}
			else if (rbKulturart.Checked)
			{
				// zeige gcKulturarten mit den Kulturarten
				gcParzellen.Dock = System.Windows.Forms.DockStyle.None;
				gcKulturarten.Dock = System.Windows.Forms.DockStyle.Fill;
			}
			gcParzellen.Visible = rbParzellenname.Checked;
			gcKulturarten.Visible = rbKulturart.Checked;
			
			// Selektionen bei den gvParzelle und gvKulturarten aufheben
			UnitCommon.Units.UnitCommon.UnselectAllRows(gvParzellen);
			UnitCommon.Units.UnitCommon.UnselectAllRows(gvKulturarten);
		}
		
		private void btnSchließen_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult closes the form when it was opened with ShowDialog.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
		private void btnVorschau_Click(object sender, System.EventArgs e)
		{
			// true opens the viewer as a dialog; false prints without a preview.
			Print(true);
		}
		
		private void btnDrucken_Click(object sender, System.EventArgs e)
		{
			Print(false);
		}
		
		/// <summary>
		/// Makes the Activated handler clear the grid selections only once per form instance.
		/// </summary>
		private bool selectionCleared = false;

		private void FormAuswertungAnbaustruktur_Activated(object sender, System.EventArgs e)
		{
			// Selections are cleared on the first activation only, so the form opens with nothing
			// selected and later activations keep the user's choice.
			if (selectionCleared) return;
			selectionCleared = true;
			// Selektionen bei den gvParzelle und gvKulturarten aufheben
			UnitCommon.Units.UnitCommon.UnselectAllRows(gvParzellen);
			UnitCommon.Units.UnitCommon.UnselectAllRows(gvKulturarten);
		}
		
		private void FormAuswertungAnbaustruktur_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Releases the date helper created in the constructor.
			F_Datumsauswahl.Free();
		}
		
		public TFormAuswertungAnbaustruktur()
		{
			InitializeComponent();
			
			// Must come after InitializeComponent, since btnDatum, deVon and deBis are created
			// there.
			F_Datumsauswahl = new UnitDatumsauswahl.TDatumsauswahl(btnDatum, deVon, deBis);
		}
		
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		
		internal void RefreshParzellen()
		{
			// The table has no primary key, so Fill would append a second copy of every row; Clear
			// first keeps exactly one copy per fetch.
			dtParzellen.Clear();
			daParzellen.Fill(dtParzellen);
		}
		
		internal void RefreshKulturarten()
		{
			dtKulturarten.Clear();
			daKulturarten.Fill(dtKulturarten);
		}
		
		/// <summary>
		/// Builds the report data for the current grouping and hands it to TFormReportViewer. The
		/// progress form is shown at 0 of 10 and moved to 5 once the data is ready. The report
		/// viewer, TPaulCommon and the DataSet are freed in the inner finally, so each early return
		/// after "no data" still releases them. The progress form is freed in the outer finally.
		/// </summary>
		internal void Print(bool bVorschau)
		{
			UnitFormReportViewer.TFormReportViewer F_Report;
			UnitFormFortschritt.TFormFortschritt F_Fortschritt = new UnitFormFortschritt.TFormFortschritt(UnitPaulConst.Units.UnitPaulConst.rsAuswertungFortschritt);
			DataSet F_Prop = null;
			try
			{
				F_Fortschritt.ProgressbarMax = 10;
				F_Fortschritt.ProgressbarPosition = 0;
				F_Fortschritt.Show();
				
				string sSQL;
				string sParzellen;
				string sKulturarten;
				DataRow dr;
				int i;
				DateTime aDatum;
				// Cut-off date for GetKronenhoehe. If no upper date is entered, constMaxDate is
				// used instead.
				if (deBis.EditValue != null)
				{
					aDatum = deBis.DateTime;
				}
				else
				{
					aDatum = (System.DateTime)UnitPaulConst.Units.UnitPaulConst.constMaxDate;
				}
				
				// The viewer receives the progress form. The progress form is created before the
				// try, so the outer finally can always free it.
				F_Report = new UnitFormReportViewer.TFormReportViewer(F_Fortschritt);
				UnitPaulCommon.TPaulCommon F_Common = new TPaulCommon(fbCon);
				
				try
				{
					if (rbParzellenname.Checked)
					{
						F_Report.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungAnbaustrukturParzelle;
						F_Report.SetParameterValue("Datum von", deVon.DateTime);
						F_Report.SetParameterValue("Datum bis", deBis.DateTime);
						F_Report.SetParameterValue("NurSummen", chkSummen.Checked);
						F_Report.SetParameterValue("Kronenhöhe anzeigen", GetShowKronenhoehe());
						// Base data set with the KULTURARTEN and KULTURARTEN_SORTEN tables. The
						// filtered view table is added to it below, and the whole set becomes the
						// report's data source.
						F_Prop = F_Common.GetDataSetWithTables(new string[] {"KULTURARTEN","KULTURARTEN_SORTEN"});
						
						// Parzellen von gvParzellen
						sParzellen = "";
						// Builds a comma list of the ID cells of the selected rows. For example,
						// rows with IDs 3 and 7 give "3,7". With no selection the list stays empty
						// and no parcel filter is added.
						int[] iSelected = gvParzellen.GetSelectedRows();
						if ((iSelected != null ? iSelected.Length : 0) > 0)
						{
							for (i = 0; i <= (iSelected != null ? iSelected.Length : 0) - 1; i++)
							{
								if (sParzellen != "")
								{
									sParzellen += ",";
								}
								sParzellen += UnitCommon.Units.UnitCommon.ConvertString(gvParzellen.GetRowCellValue(iSelected[i], "ID"));
							}
						}
						// Pläne entsprechend der Auswahl
						sSQL = "SELECT * FROM REP_ANBAUSTRUKTUR_PARZELLEN WHERE 1=1 ";
						// The query starts with "WHERE 1=1" so each optional filter can be
						// appended with a leading AND. A date filter is added only when that
						// editor has a value.
						if (deVon.EditValue != null)
						{
							sSQL += " AND P_GueltigAb >= " + UnitCommon.Units.UnitCommon.GetFBDate(deVon.DateTime);
						}
						if (deBis.EditValue != null)
						{
							sSQL += " AND P_GueltigAb <= " + UnitCommon.Units.UnitCommon.GetFBDate(deBis.DateTime);
						}
						if (UnitCommon.Units.UnitCommon.ConvertInt(txtQSID.EditValue) != 0)
						{
							sSQL += " AND QSID = " + UnitCommon.Units.UnitCommon.ConvertInt(txtQSID.EditValue).ToString();
						}
						if (sParzellen != "")
						{
							sSQL += " AND PARZELLEID IN (" + sParzellen + ")";
						}
						// The SQL is sent as built by string concatenation.
						DataTable F_Auswertung = F_Common.GetDataTableFromSQL(sSQL, "REP_ANBAUSTRUKTUR_PARZELLEN");
						// An extra decimal column, not part of the view, filled per row below.
						F_Auswertung.Columns.Add("Kronenhoehe", typeof(decimal));
						F_Prop.Tables.Add(F_Auswertung);
						// An empty result shows a message and returns before any report is shown
						// or printed.
						if (F_Auswertung.Rows.Count <= 0)
						{
							MessageBox.Show(this, "Für diese Auswahl stehen keine Daten zur Verfügung!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return ;
						}
						foreach (DataRow dr_row in F_Auswertung.Rows) {
							dr = dr_row;
							// Each row gets the value for its own QSID at the cut-off date aDatum.
							// This is one GetKronenhoehe call per row.
							dr["Kronenhoehe"] = F_Common.GetKronenhoehe(UnitCommon.Units.UnitCommon.ConvertInt(dr["QSID"]), aDatum);
						}
					}
					else if (rbKulturart.Checked)
					{
						// Same steps as the parcel branch, but it uses the Kulturart report and
						// view, and it filters on KULTURARTID from gvKulturarten.
						F_Report.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungAnbaustrukturKulturart;
						F_Report.SetParameterValue("Datum von", deVon.DateTime);
						F_Report.SetParameterValue("Datum bis", deBis.DateTime);
						F_Report.SetParameterValue("NurSummen", chkSummen.Checked);
						F_Report.SetParameterValue("Kronenhöhe anzeigen", GetShowKronenhoehe());
						F_Prop = F_Common.GetDataSetWithTables(new string[] {"KULTURARTEN","KULTURARTEN_SORTEN"});
						
						// Kulturarten von gvKulturarten
						sKulturarten = "";
						int[] iSelected = gvKulturarten.GetSelectedRows();
						if ((iSelected != null ? iSelected.Length : 0) > 0)
						{
							for (i = 0; i <= (iSelected != null ? iSelected.Length : 0) - 1; i++)
							{
								if (sKulturarten != "")
								{
									sKulturarten += ",";
								}
								sKulturarten += UnitCommon.Units.UnitCommon.ConvertString(gvKulturarten.GetRowCellValue(iSelected[i], "ID"));
							}
						}
						// Pläne entsprechend der Auswahl
						sSQL = "SELECT * FROM REP_ANBAUSTRUKTUR_KULTURARTEN WHERE 1=1 ";
						if (deVon.EditValue != null)
						{
							sSQL += " AND P_GueltigAb >= " + UnitCommon.Units.UnitCommon.GetFBDate(deVon.DateTime);
						}
						if (deBis.EditValue != null)
						{
							sSQL += " AND P_GueltigAb <= " + UnitCommon.Units.UnitCommon.GetFBDate(deBis.DateTime);
						}
						if (UnitCommon.Units.UnitCommon.ConvertInt(txtQSID.EditValue) != 0)
						{
							sSQL += " AND QSID = " + UnitCommon.Units.UnitCommon.ConvertInt(txtQSID.EditValue).ToString();
						}
						if (sKulturarten != "")
						{
							sSQL += " AND KULTURARTID IN (" + sKulturarten + ")";
						}
						DataTable F_Auswertung = F_Common.GetDataTableFromSQL(sSQL, "REP_ANBAUSTRUKTUR_KULTURARTEN");
						F_Auswertung.Columns.Add("Kronenhoehe", typeof(decimal));
						F_Prop.Tables.Add(F_Auswertung);
						if (F_Auswertung.Rows.Count <= 0)
						{
							MessageBox.Show(this, "Für diese Auswahl stehen keine Daten zur Verfügung!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return ;
						}
						foreach (DataRow dr_row in F_Auswertung.Rows) {
							dr = dr_row;
							dr["Kronenhoehe"] = F_Common.GetKronenhoehe(UnitCommon.Units.UnitCommon.ConvertInt(dr["QSID"]), aDatum);
						}
					}
					else
					{
						// Satz grouping. It reads the same view as the Kulturart branch, but with
						// only date and QS filters, because there is no selection grid.
						F_Report.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungAnbaustrukturSatz;
						F_Report.SetParameterValue("Datum von", deVon.DateTime);
						F_Report.SetParameterValue("Datum bis", deBis.DateTime);
						F_Report.SetParameterValue("NurSummen", chkSummen.Checked);
						F_Report.SetParameterValue("Kronenhöhe anzeigen", GetShowKronenhoehe());
						F_Prop = F_Common.GetDataSetWithTables(new string[] {"KULTURARTEN","KULTURARTEN_SORTEN"});
						
						// Pläne entsprechend der Auswahl
						sSQL = "SELECT * FROM REP_ANBAUSTRUKTUR_KULTURARTEN WHERE 1=1 ";
						if (deVon.EditValue != null)
						{
							sSQL += " AND P_GueltigAb >= " + UnitCommon.Units.UnitCommon.GetFBDate(deVon.DateTime);
						}
						if (deBis.EditValue != null)
						{
							sSQL += " AND P_GueltigAb <= " + UnitCommon.Units.UnitCommon.GetFBDate(deBis.DateTime);
						}
						if (UnitCommon.Units.UnitCommon.ConvertInt(txtQSID.EditValue) != 0)
						{
							sSQL += " AND QSID = " + UnitCommon.Units.UnitCommon.ConvertInt(txtQSID.EditValue).ToString();
						}
						DataTable F_Auswertung = F_Common.GetDataTableFromSQL(sSQL, "REP_ANBAUSTRUKTUR_KULTURARTEN");
						F_Auswertung.Columns.Add("Kronenhoehe", typeof(decimal));
						F_Prop.Tables.Add(F_Auswertung);
						if (F_Auswertung.Rows.Count <= 0)
						{
							MessageBox.Show(this, "Für diese Auswahl stehen keine Daten zur Verfügung!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return ;
						}
						foreach (DataRow dr_row in F_Auswertung.Rows) {
							dr = dr_row;
							dr["Kronenhoehe"] = F_Common.GetKronenhoehe(UnitCommon.Units.UnitCommon.ConvertInt(dr["QSID"]), aDatum);
						}
					}
					
					F_Fortschritt.ProgressbarPosition = 5;
					// Set after all tables are added, so the viewer gets the set with the filtered
					// rows and their Kronenhoehe values.
					F_Report.DataSource = F_Prop;
					if (bVorschau)
					{
						F_Report.ShowDialog(this);
					}
					else
					{
						F_Report.PrintReport();
					}
				}
				finally
				{
					Borland.Delphi.TObjectHelper.Free(F_Report);
					F_Common.Free();
					Borland.Delphi.TObjectHelper.Free(F_Prop);
				}
			}
			finally
			{
				// Runs even if the inner block throws, so the progress form does not stay open.
				Borland.Delphi.TObjectHelper.Free(F_Fortschritt);
			}
		}
		
		/// <summary>
		/// Returns true if either of the two MeinPaul ini flags is set; the constants are the
		/// defaults when a key is missing. The ini file is opened and read again on every call.
		/// </summary>
		internal bool GetShowKronenhoehe()
		{
			bool bShowKronenhoehe = false;
			
			Borland.Vcl.TIniFile F_Ini = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			try
			{
				bShowKronenhoehe = F_Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPAAObstbau, UnitPaulConst.Units.UnitPaulConst.constSMPAAObstbauDefault) || F_Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPAAWeinbau, UnitPaulConst.Units.UnitPaulConst.constSMPAAWeinbauDefault);
			}
			finally
			{
				F_Ini.Free();
			}
			
			return bShowKronenhoehe;
		}

	}
}
