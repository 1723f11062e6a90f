/*
 * Edits one fertiliser record (table Duengemittel) and its links to nutrients over the Firebird
 * connection fbCon, which the caller sets together with iID before showing the dialog; iID 0 means
 * a new record. The general tab holds number, name, unit, fertiliser type and the active and
 * mobile flags, with unit and type taken from lookup tables that are reloaded after their
 * master-data dialogs close. CheckEingaben validates and Save inserts or updates, setting iID on
 * insert. Both run on Speichern and again whenever the nutrient tab is opened, so the nutrient
 * list and the child edit dialog always work on a stored key. The nutrient toolbar moves through,
 * adds, edits and deletes rows of DUENGEMITTEL_NAEHRSTOFFE.
 */
namespace UnitFormDuengemittelEdit
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Text;
	using Borland.Delphi;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using FirebirdSql.Data.FirebirdClient;
	
	[Borland.Delphi.TUnitNameAttribute("UnitFormDuengemittelEdit")]
	public class TFormDuengemittelEdit : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.Container Components;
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
		private DevExpress.XtraEditors.LookUpEdit cboEinheit;
		private System.Data.DataSet dsEinheiten;
		/// <summary>
		/// Fills dtEinheiten through comEinheiten, whose connection is set in Load. dtEinheiten
		/// feeds the unit lookup.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daEinheiten;
		private FirebirdSql.Data.FirebirdClient.FbCommand comEinheiten;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private System.Data.DataTable dtEinheiten;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private DevExpress.XtraEditors.SimpleButton btnEinheitStammdaten;
		private System.Windows.Forms.TabControl tcDuengemittel;
		private System.Windows.Forms.TabPage tpAllgemein;
		private System.Windows.Forms.TabPage tpNaehrstoffe;
		private System.Data.DataSet dsNaehrstoffe;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daNaehrstoffe;
		private FirebirdSql.Data.FirebirdClient.FbCommand comNaehrstoffe;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand7;
		private System.Data.DataTable dtNaehrstoffe;
		private System.Data.DataColumn DataColumn4;
		private System.Data.DataColumn DataColumn5;
		private System.Data.DataColumn DataColumn6;
		private DevExpress.XtraGrid.GridControl grdNaehrstoffe;
		private System.Data.DataSet dsDuengemittelarten;
		private System.Data.DataTable dtDuengemittelarten;
		private System.Data.DataColumn DataColumn7;
		private System.Data.DataColumn DataColumn8;
		private System.Data.DataColumn DataColumn9;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daDuengemittelarten;
		private FirebirdSql.Data.FirebirdClient.FbCommand comDuengemittelarten;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand8;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand9;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand10;
		private DevExpress.XtraEditors.LookUpEdit cboDuengemittelart;
		private System.Windows.Forms.Label Label6;
		private DevExpress.XtraEditors.SimpleButton btnStammdatenDuengemittelarten;
		private DevExpress.XtraGrid.Views.Grid.GridView gvNaehrstoffe;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private DevExpress.XtraGrid.Columns.GridColumn colNr;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
		private UnitucToolbar.TucToolbar tbNaehrstoffe;
		/// <summary>
		/// The designer creates a connection of its own. Callers replace it after construction, and
		/// Load and every handler point their commands at whatever connection is here when they
		/// run.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		/// <summary>
		/// 0 while the record is unsaved. Save replaces it with the generated key, and the nutrient
		/// queries and child dialogs all use it as the fertiliser ID.
		/// </summary>
		public int iID;
		
		/// <summary>
		/// Besides the layout, this binds both lookups to their data tables with ID as the stored
		/// value. EditValue therefore holds a key or null, while the shown text comes from Einheit
		/// or Bezeichnung.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormDuengemittelEdit));
			pnlButtons = new System.Windows.Forms.Panel();
			btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			dtEinheiten = new System.Data.DataTable();
			DataColumn1 = new System.Data.DataColumn();
			DataColumn2 = new System.Data.DataColumn();
			DataColumn3 = new System.Data.DataColumn();
			dsEinheiten = new System.Data.DataSet();
			daEinheiten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			comEinheiten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			tcDuengemittel = new System.Windows.Forms.TabControl();
			tpAllgemein = new System.Windows.Forms.TabPage();
			btnStammdatenDuengemittelarten = new DevExpress.XtraEditors.SimpleButton();
			Label6 = new System.Windows.Forms.Label();
			cboDuengemittelart = new DevExpress.XtraEditors.LookUpEdit();
			dtDuengemittelarten = new System.Data.DataTable();
			DataColumn7 = new System.Data.DataColumn();
			DataColumn8 = new System.Data.DataColumn();
			DataColumn9 = new System.Data.DataColumn();
			btnEinheitStammdaten = new DevExpress.XtraEditors.SimpleButton();
			cboEinheit = new DevExpress.XtraEditors.LookUpEdit();
			Label5 = new System.Windows.Forms.Label();
			cbMobil = new DevExpress.XtraEditors.CheckEdit();
			cbAktiv = new DevExpress.XtraEditors.CheckEdit();
			txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
			txtNummer = new DevExpress.XtraEditors.TextEdit();
			Label4 = new System.Windows.Forms.Label();
			Label3 = new System.Windows.Forms.Label();
			Label2 = new System.Windows.Forms.Label();
			Label1 = new System.Windows.Forms.Label();
			tpNaehrstoffe = new System.Windows.Forms.TabPage();
			grdNaehrstoffe = new DevExpress.XtraGrid.GridControl();
			dtNaehrstoffe = new System.Data.DataTable();
			DataColumn4 = new System.Data.DataColumn();
			DataColumn5 = new System.Data.DataColumn();
			DataColumn6 = new System.Data.DataColumn();
			gvNaehrstoffe = new DevExpress.XtraGrid.Views.Grid.GridView();
			colID = new DevExpress.XtraGrid.Columns.GridColumn();
			colNr = new DevExpress.XtraGrid.Columns.GridColumn();
			colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			tbNaehrstoffe = new UnitucToolbar.TucToolbar();
			dsNaehrstoffe = new System.Data.DataSet();
			daNaehrstoffe = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			comNaehrstoffe = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			dsDuengemittelarten = new System.Data.DataSet();
			daDuengemittelarten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			comDuengemittelarten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand8 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand9 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand10 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dtEinheiten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dsEinheiten)).BeginInit();
			tcDuengemittel.SuspendLayout();
			tpAllgemein.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(cboDuengemittelart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dtDuengemittelarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(cboEinheit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(cbMobil.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(cbAktiv.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtBezeichnung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txtNummer.Properties)).BeginInit();
			tpNaehrstoffe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(grdNaehrstoffe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dtNaehrstoffe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gvNaehrstoffe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dsNaehrstoffe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dsDuengemittelarten)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			pnlButtons.Controls.Add(btnSpeichern);
			pnlButtons.Controls.Add(btnAbbrechen);
			pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			pnlButtons.Location = new System.Drawing.Point(0, 175);
			pnlButtons.Name = "pnlButtons";
			pnlButtons.Size = new System.Drawing.Size(362, 40);
			pnlButtons.TabIndex = 5;
			// 
			// btnSpeichern
			// 
			btnSpeichern.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btnSpeichern.Image = (System.Drawing.Image)(resources.GetObject("btnSpeichern.Image"));
			btnSpeichern.Location = new System.Drawing.Point(162, 3);
			btnSpeichern.Name = "btnSpeichern";
			btnSpeichern.Size = new System.Drawing.Size(96, 32);
			btnSpeichern.TabIndex = 0;
			btnSpeichern.Text = "&Speichern";
			btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnAbbrechen
			// 
			btnAbbrechen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btnAbbrechen.Image = (System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image"));
			btnAbbrechen.Location = new System.Drawing.Point(266, 3);
			btnAbbrechen.Name = "btnAbbrechen";
			btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			btnAbbrechen.TabIndex = 1;
			btnAbbrechen.Text = "&Abbrechen";
			btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// dtEinheiten
			// 
			dtEinheiten.Columns.AddRange(new System.Data.DataColumn[] {DataColumn1, DataColumn2, DataColumn3});
			dtEinheiten.TableName = "Einheiten";
			// 
			// DataColumn1
			// 
			DataColumn1.ColumnName = "ID";
			DataColumn1.DataType = typeof(int);
			// 
			// DataColumn2
			// 
			DataColumn2.ColumnName = "Einheit";
			// 
			// DataColumn3
			// 
			DataColumn3.ColumnName = "Bezeichnung";
			// 
			// dsEinheiten
			// 
			dsEinheiten.DataSetName = "NewDataSet";
			dsEinheiten.Locale = new System.Globalization.CultureInfo("de-DE");
			dsEinheiten.Tables.AddRange(new System.Data.DataTable[] {dtEinheiten});
			// 
			// daEinheiten
			// 
			daEinheiten.SelectCommand = comEinheiten;
			// 
			// comEinheiten
			// 
			comEinheiten.CommandText = "SELECT ID, Einheit, Bezeichnung from Einheiten";
			// 
			// tcDuengemittel
			// 
			tcDuengemittel.Controls.Add(tpAllgemein);
			tcDuengemittel.Controls.Add(tpNaehrstoffe);
			tcDuengemittel.Dock = System.Windows.Forms.DockStyle.Fill;
			tcDuengemittel.Location = new System.Drawing.Point(0, 0);
			tcDuengemittel.Name = "tcDuengemittel";
			tcDuengemittel.SelectedIndex = 0;
			tcDuengemittel.Size = new System.Drawing.Size(362, 175);
			tcDuengemittel.TabIndex = 11;
			tcDuengemittel.SelectedIndexChanged += new System.EventHandler(this.tcDuengemittel_SelectedIndexChanged);
			// 
			// tpAllgemein
			// 
			tpAllgemein.Controls.Add(btnStammdatenDuengemittelarten);
			tpAllgemein.Controls.Add(Label6);
			tpAllgemein.Controls.Add(cboDuengemittelart);
			tpAllgemein.Controls.Add(btnEinheitStammdaten);
			tpAllgemein.Controls.Add(cboEinheit);
			tpAllgemein.Controls.Add(Label5);
			tpAllgemein.Controls.Add(cbMobil);
			tpAllgemein.Controls.Add(cbAktiv);
			tpAllgemein.Controls.Add(txtBezeichnung);
			tpAllgemein.Controls.Add(txtNummer);
			tpAllgemein.Controls.Add(Label4);
			tpAllgemein.Controls.Add(Label3);
			tpAllgemein.Controls.Add(Label2);
			tpAllgemein.Controls.Add(Label1);
			tpAllgemein.Location = new System.Drawing.Point(4, 22);
			tpAllgemein.Name = "tpAllgemein";
			tpAllgemein.Size = new System.Drawing.Size(354, 149);
			tpAllgemein.TabIndex = 0;
			tpAllgemein.Text = "Allgemein";
			// 
			// btnStammdatenDuengemittelarten
			// 
			btnStammdatenDuengemittelarten.Image = (System.Drawing.Image)(resources.GetObject("btnStammdatenDuengemittelarten.Image"));
			btnStammdatenDuengemittelarten.Location = new System.Drawing.Point(304, 80);
			btnStammdatenDuengemittelarten.Name = "btnStammdatenDuengemittelarten";
			btnStammdatenDuengemittelarten.Size = new System.Drawing.Size(24, 24);
			btnStammdatenDuengemittelarten.TabIndex = 7;
			btnStammdatenDuengemittelarten.Click += new System.EventHandler(this.btnStammdatenDuengemittelarten_Click);
			// 
			// Label6
			// 
			Label6.Location = new System.Drawing.Point(8, 80);
			Label6.Name = "Label6";
			Label6.Size = new System.Drawing.Size(100, 16);
			Label6.TabIndex = 23;
			Label6.Text = "Düngemittelart:";
			// 
			// cboDuengemittelart
			// 
			cboDuengemittelart.Location = new System.Drawing.Point(112, 80);
			cboDuengemittelart.Name = "cboDuengemittelart";
			cboDuengemittelart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			cboDuengemittelart.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			cboDuengemittelart.Properties.DataSource = dtDuengemittelarten;
			cboDuengemittelart.Properties.DisplayMember = "Bezeichnung";
			cboDuengemittelart.Properties.NullText = "-";
			cboDuengemittelart.Properties.ValueMember = "ID";
			cboDuengemittelart.Size = new System.Drawing.Size(184, 20);
			cboDuengemittelart.TabIndex = 3;
			// 
			// dtDuengemittelarten
			// 
			dtDuengemittelarten.Columns.AddRange(new System.Data.DataColumn[] {DataColumn7, DataColumn8, DataColumn9});
			dtDuengemittelarten.TableName = "Duengemittelarten";
			// 
			// DataColumn7
			// 
			DataColumn7.ColumnName = "ID";
			DataColumn7.DataType = typeof(int);
			// 
			// DataColumn8
			// 
			DataColumn8.Caption = "Nr.";
			DataColumn8.ColumnName = "NR";
			DataColumn8.DataType = typeof(int);
			// 
			// DataColumn9
			// 
			DataColumn9.ColumnName = "Bezeichnung";
			// 
			// btnEinheitStammdaten
			// 
			btnEinheitStammdaten.Image = (System.Drawing.Image)(resources.GetObject("btnEinheitStammdaten.Image"));
			btnEinheitStammdaten.Location = new System.Drawing.Point(304, 56);
			btnEinheitStammdaten.Name = "btnEinheitStammdaten";
			btnEinheitStammdaten.Size = new System.Drawing.Size(24, 24);
			btnEinheitStammdaten.TabIndex = 6;
			btnEinheitStammdaten.Click += new System.EventHandler(this.btnEinheitStammdaten_Click);
			// 
			// cboEinheit
			// 
			cboEinheit.Location = new System.Drawing.Point(112, 56);
			cboEinheit.Name = "cboEinheit";
			cboEinheit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			cboEinheit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Einheit", "Einheit", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
			cboEinheit.Properties.DataSource = dtEinheiten;
			cboEinheit.Properties.DisplayMember = "Einheit";
			cboEinheit.Properties.NullText = "-";
			cboEinheit.Properties.ValueMember = "ID";
			cboEinheit.Size = new System.Drawing.Size(184, 20);
			cboEinheit.TabIndex = 2;
			// 
			// Label5
			// 
			Label5.Location = new System.Drawing.Point(8, 56);
			Label5.Name = "Label5";
			Label5.Size = new System.Drawing.Size(100, 16);
			Label5.TabIndex = 19;
			Label5.Text = "Einheit:";
			// 
			// cbMobil
			// 
			cbMobil.EditValue = ((byte)(1));
			cbMobil.Location = new System.Drawing.Point(112, 128);
			cbMobil.Name = "cbMobil";
			cbMobil.Properties.Caption = "";
			cbMobil.Properties.ValueChecked = ((byte)(1));
			cbMobil.Properties.ValueUnchecked = ((byte)(0));
			cbMobil.Size = new System.Drawing.Size(24, 19);
			cbMobil.TabIndex = 5;
			// 
			// cbAktiv
			// 
			cbAktiv.EditValue = ((byte)(1));
			cbAktiv.Location = new System.Drawing.Point(112, 104);
			cbAktiv.Name = "cbAktiv";
			cbAktiv.Properties.Caption = "";
			cbAktiv.Properties.ValueChecked = ((byte)(1));
			cbAktiv.Properties.ValueUnchecked = ((byte)(0));
			cbAktiv.Size = new System.Drawing.Size(24, 19);
			cbAktiv.TabIndex = 4;
			// 
			// txtBezeichnung
			// 
			txtBezeichnung.Location = new System.Drawing.Point(112, 32);
			txtBezeichnung.Name = "txtBezeichnung";
			txtBezeichnung.Properties.MaxLength = 35;
			txtBezeichnung.Size = new System.Drawing.Size(216, 20);
			txtBezeichnung.TabIndex = 1;
			// 
			// txtNummer
			// 
			txtNummer.Location = new System.Drawing.Point(112, 8);
			txtNummer.Name = "txtNummer";
			txtNummer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			txtNummer.Properties.Mask.EditMask = "######";
			txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtNummer.TabIndex = 0;
			// 
			// Label4
			// 
			Label4.Location = new System.Drawing.Point(8, 128);
			Label4.Name = "Label4";
			Label4.Size = new System.Drawing.Size(100, 16);
			Label4.TabIndex = 21;
			Label4.Text = "Mobil:";
			// 
			// Label3
			// 
			Label3.Location = new System.Drawing.Point(8, 104);
			Label3.Name = "Label3";
			Label3.Size = new System.Drawing.Size(100, 16);
			Label3.TabIndex = 20;
			Label3.Text = "Aktiv:";
			// 
			// Label2
			// 
			Label2.Location = new System.Drawing.Point(8, 32);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(100, 16);
			Label2.TabIndex = 18;
			Label2.Text = "Bezeichnung:";
			// 
			// Label1
			// 
			Label1.Location = new System.Drawing.Point(8, 8);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(100, 16);
			Label1.TabIndex = 17;
			Label1.Text = "Nummer:";
			// 
			// tpNaehrstoffe
			// 
			tpNaehrstoffe.Controls.Add(grdNaehrstoffe);
			tpNaehrstoffe.Controls.Add(tbNaehrstoffe);
			tpNaehrstoffe.Location = new System.Drawing.Point(4, 22);
			tpNaehrstoffe.Name = "tpNaehrstoffe";
			tpNaehrstoffe.Size = new System.Drawing.Size(354, 149);
			tpNaehrstoffe.TabIndex = 1;
			tpNaehrstoffe.Text = "Nährstoffe";
			// 
			// grdNaehrstoffe
			// 
			grdNaehrstoffe.DataSource = dtNaehrstoffe;
			grdNaehrstoffe.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdNaehrstoffe.EmbeddedNavigator
			// 
			grdNaehrstoffe.EmbeddedNavigator.Name = "";
			grdNaehrstoffe.Location = new System.Drawing.Point(0, 35);
			grdNaehrstoffe.MainView = gvNaehrstoffe;
			grdNaehrstoffe.Name = "grdNaehrstoffe";
			grdNaehrstoffe.Size = new System.Drawing.Size(354, 114);
			grdNaehrstoffe.TabIndex = 5;
			grdNaehrstoffe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {gvNaehrstoffe});
			grdNaehrstoffe.DoubleClick += new System.EventHandler(this.grdNaehrstoffe_DoubleClick);
			// 
			// dtNaehrstoffe
			// 
			dtNaehrstoffe.Columns.AddRange(new System.Data.DataColumn[] {DataColumn4, DataColumn5, DataColumn6});
			dtNaehrstoffe.TableName = "Naehrstoffe";
			// 
			// DataColumn4
			// 
			DataColumn4.ColumnName = "ID";
			DataColumn4.DataType = typeof(int);
			// 
			// DataColumn5
			// 
			DataColumn5.ColumnName = "Nr";
			DataColumn5.DataType = typeof(int);
			// 
			// DataColumn6
			// 
			DataColumn6.ColumnName = "Bezeichnung";
			// 
			// gvNaehrstoffe
			// 
			gvNaehrstoffe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {colID, colNr, colBezeichnung});
			gvNaehrstoffe.GridControl = grdNaehrstoffe;
			gvNaehrstoffe.Name = "gvNaehrstoffe";
			gvNaehrstoffe.OptionsBehavior.Editable = false;
			gvNaehrstoffe.OptionsView.ShowGroupPanel = false;
			// 
			// colID
			// 
			colID.Caption = "ID";
			colID.FieldName = "ID";
			colID.Name = "colID";
			// 
			// colNr
			// 
			colNr.Caption = "Nr";
			colNr.FieldName = "Nr";
			colNr.Name = "colNr";
			colNr.Visible = true;
			colNr.VisibleIndex = 0;
			colNr.Width = 52;
			// 
			// colBezeichnung
			// 
			colBezeichnung.Caption = "Bezeichnung";
			colBezeichnung.FieldName = "Bezeichnung";
			colBezeichnung.Name = "colBezeichnung";
			colBezeichnung.Visible = true;
			colBezeichnung.VisibleIndex = 1;
			colBezeichnung.Width = 281;
			// 
			// tbNaehrstoffe
			// 
			tbNaehrstoffe.Dock = System.Windows.Forms.DockStyle.Top;
			tbNaehrstoffe.Location = new System.Drawing.Point(0, 0);
			tbNaehrstoffe.Name = "tbNaehrstoffe";
			tbNaehrstoffe.ShowBearbeiten = true;
			tbNaehrstoffe.ShowBeenden = false;
			tbNaehrstoffe.ShowDrucken = false;
			tbNaehrstoffe.ShowErster = true;
			tbNaehrstoffe.ShowLetzter = true;
			tbNaehrstoffe.ShowLoeschen = true;
			tbNaehrstoffe.ShowNaechster = true;
			tbNaehrstoffe.ShowNeu = true;
			tbNaehrstoffe.ShowVorheriger = true;
			tbNaehrstoffe.Size = new System.Drawing.Size(354, 35);
			tbNaehrstoffe.TabIndex = 7;
			tbNaehrstoffe.Load += new System.EventHandler(this.tbNaehrstoffe_Load);
			tbNaehrstoffe.ErsterClicked += new UnitucToolbar.TClickEvent(this.tbNaehrstoffe_ErsterClicked);
			tbNaehrstoffe.VorherigerClicked += new UnitucToolbar.TClickEvent(this.tbNaehrstoffe_VorherigerClicked);
			tbNaehrstoffe.LetzterClicked += new UnitucToolbar.TClickEvent(this.tbNaehrstoffe_LetzterClicked);
			tbNaehrstoffe.LoeschenClicked += new UnitucToolbar.TClickEvent(this.tbNaehrstoffe_LoeschenClicked);
			tbNaehrstoffe.BearbeitenClicked += new UnitucToolbar.TClickEvent(this.tbNaehrstoffe_BearbeitenClicked);
			tbNaehrstoffe.NeuClicked += new UnitucToolbar.TClickEvent(this.tbNaehrstoffe_NeuClicked);
			tbNaehrstoffe.NaechsterClicked += new UnitucToolbar.TClickEvent(this.tbNaehrstoffe_NaechsterClicked);
			// 
			// dsNaehrstoffe
			// 
			dsNaehrstoffe.DataSetName = "NewDataSet";
			dsNaehrstoffe.Locale = new System.Globalization.CultureInfo("de-DE");
			dsNaehrstoffe.Tables.AddRange(new System.Data.DataTable[] {dtNaehrstoffe});
			// 
			// daNaehrstoffe
			// 
			daNaehrstoffe.SelectCommand = comNaehrstoffe;
			// 
			// comNaehrstoffe
			// 
			comNaehrstoffe.CommandText = "SELECT N.ID, N.NR, N.BEZEICHNUNG FROM DUENGEMITTEL_NAEHRSTOFFE DN LEFT OUTER JOIN" +
    " NAEHRSTOFFE N ON N.ID = DN.NAEHRSTOFFID WHERE DN.DUENGEMITTELID = @DUENGEMITTEL" +
    "ID";
			// 
			// dsDuengemittelarten
			// 
			dsDuengemittelarten.DataSetName = "NewDataSet";
			dsDuengemittelarten.Locale = new System.Globalization.CultureInfo("de-DE");
			dsDuengemittelarten.Tables.AddRange(new System.Data.DataTable[] {dtDuengemittelarten});
			// 
			// daDuengemittelarten
			// 
			daDuengemittelarten.SelectCommand = comDuengemittelarten;
			// 
			// comDuengemittelarten
			// 
			comDuengemittelarten.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM DUENGEMITTELARTEN";
			// 
			// TFormDuengemittelEdit
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(362, 215);
			this.Controls.Add(tcDuengemittel);
			this.Controls.Add(pnlButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormDuengemittelEdit";
			this.Text = "Düngemittel";
			this.Load += new System.EventHandler(this.FormDuengemittelEdit_Load);
			this.Closed += new System.EventHandler(this.FormDuengemittelEdit_Closed);
			pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(dtEinheiten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dsEinheiten)).EndInit();
			tcDuengemittel.ResumeLayout(false);
			tpAllgemein.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(cboDuengemittelart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dtDuengemittelarten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cboEinheit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cbMobil.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cbAktiv.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtBezeichnung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txtNummer.Properties)).EndInit();
			tpNaehrstoffe.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(grdNaehrstoffe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dtNaehrstoffe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gvNaehrstoffe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dsNaehrstoffe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dsDuengemittelarten)).EndInit();
			this.ResumeLayout(false);
		}
		
		
		/// <summary>
		/// The dialog closes with OK only after validation and saving succeed. Otherwise it stays
		/// open on the field at fault.
		/// </summary>
		private void btnSpeichern_Click(object sender, System.EventArgs e)
		{
			if (CheckEingaben())
			{
				// If Save throws, the next line is skipped and the dialog stays open.
				Save();
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}
		
		
		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
		
		
		/// <summary>
		/// Connections must be set before the refresh calls run their adapters. A new record (iID
		/// 0) starts with number 0, an empty name, no unit, and both flags on. The number 0 fails
		/// validation until the user changes it.
		/// </summary>
		private void FormDuengemittelEdit_Load(object sender, System.EventArgs e)
		{
			FirebirdSql.Data.FirebirdClient.FbDataReader rs = default(FirebirdSql.Data.FirebirdClient.FbDataReader);
			daEinheiten.SelectCommand.Connection = fbCon;
			comNaehrstoffe.Connection = fbCon;
			comDuengemittelarten.Connection = fbCon;
			// The nutrient grid is not filled here. That happens only when its tab is selected,
			// after a save.
			RefreshEinheiten();
			RefreshDuengemittelarten();
			if (iID == 0)
			{
				txtNummer.Text = "0";
				txtBezeichnung.Text = "";
				cboEinheit.EditValue = null;
				cbAktiv.Checked = true;
				cbMobil.Checked = true;
			}
			else
			{
				using (FirebirdSql.Data.FirebirdClient.FbCommand com = new FirebirdSql.Data.FirebirdClient.FbCommand())
				{
					com.Connection = fbCon;
					com.CommandText = "SELECT NR, BEZEICHNUNG, EINHEITID, AKTIV, MOBIL, DUENGEMITTELARTID FROM Duengemitte" +
					"l WHERE ID = @ID";
					com.Prepare();
					com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
					rs = com.ExecuteReader();
					// ID is the key, so at most one row is read. If none is found the fields keep
					// their designer defaults.
					while (rs.Read())
					{
						// NR is read as text into the masked number box. CheckEingaben and Save
						// turn it back into an integer with Int32.Parse.
						txtNummer.Text = rs.GetString(0);
						txtBezeichnung.Text = rs.GetString(1);
						if (rs.IsDBNull(2))
						{
							// A null EditValue makes the lookup show its NullText "-".
							cboEinheit.EditValue = null;
						}
						else
						{
							// The stored unit ID is matched against the ID column of dtEinheiten,
							// which RefreshEinheiten filled just before. An ID that is not in that
							// table matches no row.
							cboEinheit.EditValue = rs.GetInt32(2);
						}
						// Any stored value other than 1 shows the box unchecked.
						if (rs.GetInt32(3) == 1)
						{
							cbAktiv.Checked = true;
						}
						else
						{
							cbAktiv.Checked = false;
						}
						if (rs.GetInt32(4) == 1)
						{
							cbMobil.Checked = true;
						}
						else
						{
							cbMobil.Checked = false;
						}
						if (rs.IsDBNull(5))
						{
							cboDuengemittelart.EditValue = null;
						}
						else
						{
							cboDuengemittelart.EditValue = rs.GetInt32(5);
						}
					}
					rs.Close();
					rs.Dispose();
					com.Dispose();
				}
			}
		}
		
		
		private void FormDuengemittelEdit_Closed(object sender, System.EventArgs e)
		{
            // Only the unit lookup's settings are saved; both lookups load theirs on refresh.
            UnitCommon.Units.UnitCommon.SaveLookupEditSettings(cboEinheit);
		}
		
		
		private void btnEinheitStammdaten_Click(object sender, System.EventArgs e)
		{
			// The using block disposes the child form once its modal session ends. The child works
			// on the same connection.
			using (UnitFormEinheitenSelect.TFormEinheitenSelect FormEinheitenSelect = new UnitFormEinheitenSelect.TFormEinheitenSelect())
			{
				FormEinheitenSelect.fbCon = fbCon;
				FormEinheitenSelect.Owner = this;
				FormEinheitenSelect.ShowDialog();
				// The list is refreshed after the dialog closes, whatever its result, so units
				// added or changed there become selectable.
				RefreshEinheiten();
			}
		}
		
		
		private void tcDuengemittel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The nutrient tab works on the stored record, so switching to it validates and saves
			// the general data first. When validation fails the tab is switched back, so nutrients
			// are never edited for an unsaved fertiliser.
			if (Object.Equals(tcDuengemittel.SelectedTab, tpNaehrstoffe))
			{
				if (!CheckEingaben())
				{
					// Setting the tab raises this event again, but the selection is then the
					// general tab, so no second check runs.
					tcDuengemittel.SelectedTab = tpAllgemein;
				}
				else
				{
					// This save takes place at once, so choosing Abbrechen afterwards does not
					// undo it.
					Save();
					RefreshNaehrstoffe();
				}
			}
		}
		
		
		private void grdNaehrstoffe_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-clicking reuses the edit handler, so it also does nothing when no row is
			// selected.
			tbNaehrstoffe_BearbeitenClicked(sender);
		}
		
		
		private void btnStammdatenDuengemittelarten_Click(object sender, System.EventArgs e)
		{
			using (UnitFormDuengemittelartenSelect.TFormDuengemittelartenSelect FormDuengemittelartenSelect = new UnitFormDuengemittelartenSelect.TFormDuengemittelartenSelect())
			{
				FormDuengemittelartenSelect.fbCon = fbCon;
				FormDuengemittelartenSelect.Owner = this;
				FormDuengemittelartenSelect.ShowDialog();
				RefreshDuengemittelarten();
			}
		}
		
		
		/// <summary>
		/// The toolbar sits on the nutrient tab, which opens only after a save. The iID handed to
		/// the child dialog is therefore always a stored key.
		/// </summary>
		private void tbNaehrstoffe_NeuClicked(object sender)
		{
			using (UnitFormDuengemittel_NaehrstoffeEdit.TFormDuengemittel_NaehrstoffeEdit FormDuengemittel_NaehrstoffeEdit = new UnitFormDuengemittel_NaehrstoffeEdit.TFormDuengemittel_NaehrstoffeEdit())
			{
				FormDuengemittel_NaehrstoffeEdit.fbCon = fbCon;
				// A nutrient ID of 0 asks the child dialog for a new link to this fertiliser.
				FormDuengemittel_NaehrstoffeEdit.iDuengemittelID = iID;
				FormDuengemittel_NaehrstoffeEdit.iNaehrstoffID = 0;
				FormDuengemittel_NaehrstoffeEdit.ShowDialog(this);
				// The refresh also runs the insert of nutrients numbered 1 to 3 again before
				// reloading the grid.
				RefreshNaehrstoffe();
			}
		}
		
		
		private void tbNaehrstoffe_BearbeitenClicked(object sender)
		{
			int[] i = gvNaehrstoffe.GetSelectedRows();
			// Acts only when a row is selected; the nutrient ID comes from the focused row's ID
			// column.
			if ((i != null ? i.Length : 0) > 0)
			{
				using (UnitFormDuengemittel_NaehrstoffeEdit.TFormDuengemittel_NaehrstoffeEdit FormDuengemittel_NaehrstoffeEdit = new UnitFormDuengemittel_NaehrstoffeEdit.TFormDuengemittel_NaehrstoffeEdit())
				{
					FormDuengemittel_NaehrstoffeEdit.fbCon = fbCon;
					FormDuengemittel_NaehrstoffeEdit.iDuengemittelID = iID;
					FormDuengemittel_NaehrstoffeEdit.iNaehrstoffID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvNaehrstoffe, "ID");
					FormDuengemittel_NaehrstoffeEdit.ShowDialog(this);
					RefreshNaehrstoffe();
				}
			}
		}
		
		
		private void tbNaehrstoffe_LoeschenClicked(object sender)
		{
			int[] i = gvNaehrstoffe.GetSelectedRows();
			// Deletes only the link between this fertiliser and the nutrient. The nutrient record
			// itself stays.
			if ((i != null ? i.Length : 0) > 0 && MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				using (FirebirdSql.Data.FirebirdClient.FbCommand com = new FirebirdSql.Data.FirebirdClient.FbCommand())
				{
					com.Connection = fbCon;
					com.CommandText = "DELETE FROM DUENGEMITTEL_NAEHRSTOFFE WHERE DUENGEMITTELID = @DUENGEMITTELID AND NAEHRSTOFFID = @NAEHRSTOFFID";
					com.Parameters.Add("@DUENGEMITTELID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
					com.Parameters.Add("@NAEHRSTOFFID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvNaehrstoffe, "ID");
					// RefreshNaehrstoffe adds back any missing nutrient numbered 1 to 3. Deleting
					// the link to nutrient Nr 2, for example, removes it only until this refresh
					// puts it back, while links to other nutrients stay deleted.
					com.ExecuteNonQuery();
					RefreshNaehrstoffe();
				}
			}
		}
		
		
		private void tbNaehrstoffe_Load(object sender, System.EventArgs e)
		{
		}
		
		
		/// <summary>
		/// The four navigation handlers only move the focused row of the grid through
		/// MoveGridPosition. They do not touch the database.
		/// </summary>
		private void tbNaehrstoffe_ErsterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvNaehrstoffe, UnitCommon.TGridPosition.gpFirst);
		}
		
		
		private void tbNaehrstoffe_VorherigerClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvNaehrstoffe, UnitCommon.TGridPosition.gpPrev);
		}
		
		
		private void tbNaehrstoffe_NaechsterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvNaehrstoffe, UnitCommon.TGridPosition.gpNext);
		}
		
		
		private void tbNaehrstoffe_LetzterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvNaehrstoffe, UnitCommon.TGridPosition.gpLast);
		}
		
		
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
		/// Runs three checks in order and stops at the first failure, showing a message and
		/// focusing the field: the number is not 0, no other record uses the number, and the name
		/// is not empty. Returns true only when all three pass.
		/// </summary>
		protected bool CheckEingaben()
		{
			FirebirdSql.Data.FirebirdClient.FbDataReader rs = default(FirebirdSql.Data.FirebirdClient.FbDataReader);
			// Called before parsing; the parse below throws on text that is not an integer.
			UnitCommon.Units.UnitCommon.SetNull(ref txtNummer);
			if (Int32.Parse(txtNummer.Text) == 0)
			{
				MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				if (txtNummer.CanFocus)
				{
					txtNummer.Focus();
				}
				return false;
			}
			using (FirebirdSql.Data.FirebirdClient.FbCommand com = new FirebirdSql.Data.FirebirdClient.FbCommand())
			{
				com.Connection = fbCon;
				// ID <> @ID leaves the record itself out, so saving an unchanged number passes.
				// For example, editing record 5 with number 12 while record 7 also has 12 gives a
				// count of 1, and the save is refused. A new record passes iID 0 here.
				com.CommandText = "SELECT COUNT(*) as CNT FROM Duengemittel WHERE ID <> @ID AND NR = @NR";
				com.Prepare();
				com.Parameters.Add("@NR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = Int32.Parse(txtNummer.Text);
				com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
				rs = com.ExecuteReader();
				while (rs.Read())
				{
					// On the early return the using block disposes the command, which also
					// closes its reader.
					if (rs.GetInt32(0) > 0)
					{
						MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						if (txtNummer.CanFocus)
						{
							txtNummer.Focus();
						}
						return false;
					}
				}
				rs.Close();
				rs.Dispose();
				com.Dispose();
			}
			// Only an exactly empty text fails, so a name made of spaces passes. The editor limits
			// names to 35 characters.
			if (txtBezeichnung.Text == "")
			{
				MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				if (txtBezeichnung.CanFocus)
				{
					txtBezeichnung.Focus();
				}
				return false;
			}
			return true;
		}
		
		
		/// <summary>
		/// Assumes CheckEingaben has passed. Both callers check first, and the number is parsed
		/// again here without a guard.
		/// </summary>
		protected void Save()
		{
			FirebirdSql.Data.FirebirdClient.FbDataReader rs = default(FirebirdSql.Data.FirebirdClient.FbDataReader);
			using (FirebirdSql.Data.FirebirdClient.FbCommand com = new FirebirdSql.Data.FirebirdClient.FbCommand())
			{
				com.Connection = fbCon;
				// iID 0 means a new record: insert and then fetch the key. Any other value updates
				// that row. After the first save iID is set, so later saves from the tab switch or
				// the Save button update instead of inserting again.
				if (iID == 0)
				{
					// GEN_ID(ID_Duengemittel, 1) increments the generator and uses the new value
					// as the key. RETURNING ID hands that key back to the reader below.
					com.CommandText = "INSERT INTO Duengemittel (ID, NR, BEZEICHNUNG, EINHEITID, AKTIV, MOBIL, DUENGEMITTELARTID)" +
					"VALUES (GEN_ID(ID_Duengemittel, 1), @NR, @BEZEICHNUNG, @EINHEITID, @AKTIV, @MO" +
					"BIL, @DUENGEMITTELARTID) RETURNING ID";
					com.Prepare();
				}
				else
				{
					com.CommandText = "UPDATE Duengemittel SET NR = @NR, BEZEICHNUNG = @BEZEICHNUNG, EINHEITID = @EINHEITID, A" +
					"KTIV = @AKTIV, MOBIL = @MOBIL, DUENGEMITTELARTID = @DUENGEMITTELARTID WHERE ID" +
					" = @ID";
					com.Prepare();
					com.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
				}
				// Int32.Parse succeeds here because CheckEingaben parsed the same text first. A
				// number of 0 never reaches this line from the shown callers.
				com.Parameters.Add("@NR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = Int32.Parse(txtNummer.Text);
				com.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = txtBezeichnung.Text;
				// EditValue is null when nothing is chosen, so the parameter carries no value; the
				// same holds for the fertiliser type below.
				com.Parameters.Add("@EINHEITID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = cboEinheit.EditValue;
				if (cbAktiv.Checked)
				{
					// Checked maps to 1 and unchecked to 0, matching the
					// ValueChecked/ValueUnchecked bytes set on the check boxes and the == 1 test
					// used when loading.
					com.Parameters.Add("@AKTIV", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = ((byte)(1));
				}
				else
				{
					com.Parameters.Add("@AKTIV", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = ((byte)(0));
				}
				if (cbMobil.Checked)
				{
					com.Parameters.Add("@MOBIL", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = ((byte)(1));
				}
				else
				{
					com.Parameters.Add("@MOBIL", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = ((byte)(0));
				}
				// A fertiliser type can stay null, because neither CheckEingaben nor Save requires
				// one. The same holds for the unit.
				com.Parameters.Add("@DUENGEMITTELARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = cboDuengemittelart.EditValue;
				// The insert returns the key it took from generator ID_Duengemittel, so iID becomes
				// the new row's key even when another session inserts at the same time; the update
				// returns no row.
				rs = com.ExecuteReader();
				// For an update the reader is closed without being read, and iID stays unchanged.
				if (iID == 0)
				{
					while (rs.Read())
					{
						iID = rs.GetInt32(0);
					}
				}
				rs.Close();
				rs.Dispose();
			}
		}
		
		
		/// <summary>
		/// A refill clears the table the lookup is bound to, so the current selection is saved
		/// beforehand and restored afterwards. If the chosen row has been deleted, the value no
		/// longer matches a row.
		/// </summary>
		protected void RefreshEinheiten()
		{
			object OldValue = cboEinheit.EditValue;
			dsEinheiten.Clear();
			daEinheiten.Fill(dsEinheiten, "Einheiten");
			UnitCommon.Units.UnitCommon.LoadLookupEditSettings(cboEinheit);
			cboEinheit.EditValue = OldValue;
		}
		
		
		/// <summary>
		/// Before loading the grid, links every nutrient numbered 1 to 3 that this fertiliser
		/// lacks, so those nutrients always appear in the list. Rows already linked are skipped, so
		/// repeated calls add no duplicates. Needs iID to be the saved record, which is why the tab
		/// switch saves first.
		/// </summary>
		protected void RefreshNaehrstoffe()
		{
			// Example: if nutrients Nr 1, 2 and 3 exist and this fertiliser already links Nr 1,
			// the insert adds links for Nr 2 and Nr 3 only. When no nutrient is numbered 1 to 3,
			// it adds nothing.
			using (FirebirdSql.Data.FirebirdClient.FbCommand com = new FirebirdSql.Data.FirebirdClient.FbCommand())
			{
				com.Connection = fbCon;
				// The parameter is cast to INTEGER so that it has a defined type inside the select
				// list.
				com.CommandText = "INSERT INTO DUENGEMITTEL_NAEHRSTOFFE (DUENGEMITTELID, NAEHRSTOFFID)" +
				" SELECT    CAST(@DUENGEMITTELID AS INTEGER) AS DUENGEMITTELID, ID " +
				" FROM    naehrstoffe N " +
				" WHERE N.Nr >= 1 and" +
				"        N.Nr <= 3 and" +
				"        n.ID NOT IN (SELECT" +
				"                        DN2.NAEHRSTOFFID" +
				"                     FROM" +
				"                        DUENGEMITTEL_NAEHRSTOFFE DN2" +
				"                     Join naehrstoffe N2 ON (N2.ID = DN2.Naehrstoffid)" +
				"                     WHERE" +
				"                        DN2.DuengemittelID = @DUENGEMITTELID AND" +
				"                        N2.Nr >= 1 and" +
				"                        N2.Nr <= 3" +
				"                     )";
				// The same iID fills both uses of @DUENGEMITTELID in the statement.
				com.Parameters.Add("@DUENGEMITTELID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
				com.ExecuteNonQuery();
			}
			// Clearing first keeps Fill from appending the rows of an earlier refresh a second
			// time.
			dsNaehrstoffe.Clear();
			// Parameters are cleared first, because this method runs repeatedly and would
			// otherwise add a second @DUENGEMITTELID each time.
			comNaehrstoffe.Parameters.Clear();
			comNaehrstoffe.Parameters.Add("@DUENGEMITTELID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
			// The grid query joins NAEHRSTOFFE as a left outer join from the link table. A link
			// whose nutrient row is missing therefore shows with an empty Nr and Bezeichnung.
			daNaehrstoffe.Fill(dsNaehrstoffe, "Naehrstoffe");
		}
		
		
		/// <summary>
		/// Follows the same steps as RefreshEinheiten: keep the selected type, refill the table,
		/// apply the stored lookup settings, then restore the selection.
		/// </summary>
		protected void RefreshDuengemittelarten()
		{
			object OldValue = cboDuengemittelart.EditValue;
			dsDuengemittelarten.Clear();
			daDuengemittelarten.Fill(dsDuengemittelarten, "Duengemittelarten");
			UnitCommon.Units.UnitCommon.LoadLookupEditSettings(cboDuengemittelart);
			cboDuengemittelart.EditValue = OldValue;
		}
		
		
		public TFormDuengemittelEdit()
		{
			InitializeComponent();
		}
	}
}
