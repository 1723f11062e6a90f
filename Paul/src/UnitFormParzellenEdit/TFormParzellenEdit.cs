/*
 * A dialog that creates or edits one PARZELLEN row in a Firebird database and manages the
 * production-type rows linked to it. The caller assigns fbCon and iID before showing the form. On
 * Load the Betriebe lookup and the linked rows are filled, and a nonzero iID pulls the row's
 * fields into the editors. Speichern runs CheckEingaben and then Save. Adding a linked row also
 * saves first, so that a new parcel has a real ID to link to. iID is shared state: zero means new,
 * and Save replaces it with the generated key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using UnitFormStandard;
using FirebirdSql.Data.FirebirdClient;

using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.Units;
using System.Diagnostics;

using UnitFormBetriebSelect;

namespace UnitFormParzellenEdit
{
	/// <summary>
	/// Modal edit form; DialogResult OK tells the caller that the row was written.
	/// </summary>
	[TUnitName("UnitFormParzellenEdit")]
	public class TFormParzellenEdit : UnitFormStandard.TFormStandard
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
		private DevExpress.XtraEditors.TextEdit txtFlaeche;
		private System.Windows.Forms.Label Label6;
		private DevExpress.XtraEditors.LookUpEdit cboBetrieb;
		/// <summary>
		/// Its Fill loads dtBetriebe, which is the DataSource of cboBetrieb, so the lookup lists
		/// whatever BETRIEBE holds at the last refresh.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daBetriebe;
		private FirebirdSql.Data.FirebirdClient.FbCommand comBetriebe;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private System.Data.DataSet dsBetriebe;
		private System.Data.DataTable dtBetriebe;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private DevExpress.XtraEditors.SimpleButton btnStammdatenBetriebe;
		private System.Windows.Forms.Panel Panel1;
		private UnitucToolbar.TucToolbar tbProduktionsarten;
		private DevExpress.XtraGrid.GridControl grdProduktionsarten;
		private DevExpress.XtraGrid.Views.Grid.GridView gvProduktionsarten;
		private System.Data.DataSet dsProduktionsarten;
		private System.Data.DataTable dtProduktionsarten;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daProduktionsarten;
		private FirebirdSql.Data.FirebirdClient.FbCommand comProduktionsarten;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand7;
		private System.Data.DataColumn DataColumn4;
		private System.Data.DataColumn DataColumn5;
		private System.Data.DataColumn DataColumn6;
		private System.Data.DataColumn DataColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colGueltigVon;
		private DevExpress.XtraGrid.Columns.GridColumn colGueltigBis;
		private DevExpress.XtraGrid.Columns.GridColumn colProduktionsartID;
		private System.Windows.Forms.Label Label7;
		private DevExpress.XtraEditors.TextEdit txtURL;
		private DevExpress.XtraEditors.SimpleButton btnOpenURL;

		/// <summary>
		/// Load attaches the adapter commands to whatever this holds at that moment, so the
		/// caller's connection must be assigned before the form loads, and it must be open for the
		/// direct ExecuteReader and ExecuteNonQuery calls.
		/// </summary>
		public FbConnection fbCon;
		/// <summary>
		/// Zero selects the insert path in Save and the blank defaults in Load. It also filters the
		/// production-type grid. After a successful insert it holds the new key, so later saves
		/// update that row.
		/// </summary>
		public int iID;

		public TFormParzellenEdit()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && Components != null)
				Components.Dispose();
			base.Dispose(Disposing);
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormParzellenEdit));
			pnlButtons = new System.Windows.Forms.Panel();
			btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			Label1 = new System.Windows.Forms.Label();
			Label2 = new System.Windows.Forms.Label();
			Label3 = new System.Windows.Forms.Label();
			Label4 = new System.Windows.Forms.Label();
			txtNummer = new DevExpress.XtraEditors.TextEdit();
			txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
			cbAktiv = new DevExpress.XtraEditors.CheckEdit();
			cbMobil = new DevExpress.XtraEditors.CheckEdit();
			fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			Label5 = new System.Windows.Forms.Label();
			txtFlaeche = new DevExpress.XtraEditors.TextEdit();
			Label6 = new System.Windows.Forms.Label();
			cboBetrieb = new DevExpress.XtraEditors.LookUpEdit();
			dtBetriebe = new System.Data.DataTable();
			DataColumn1 = new System.Data.DataColumn();
			DataColumn2 = new System.Data.DataColumn();
			DataColumn3 = new System.Data.DataColumn();
			daBetriebe = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			comBetriebe = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			dsBetriebe = new System.Data.DataSet();
			btnStammdatenBetriebe = new DevExpress.XtraEditors.SimpleButton();
			Panel1 = new System.Windows.Forms.Panel();
			grdProduktionsarten = new DevExpress.XtraGrid.GridControl();
			dtProduktionsarten = new System.Data.DataTable();
			DataColumn4 = new System.Data.DataColumn();
			DataColumn5 = new System.Data.DataColumn();
			DataColumn6 = new System.Data.DataColumn();
			DataColumn7 = new System.Data.DataColumn();
			gvProduktionsarten = new DevExpress.XtraGrid.Views.Grid.GridView();
			colProduktionsartID = new DevExpress.XtraGrid.Columns.GridColumn();
			colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			colGueltigVon = new DevExpress.XtraGrid.Columns.GridColumn();
			colGueltigBis = new DevExpress.XtraGrid.Columns.GridColumn();
			tbProduktionsarten = new UnitucToolbar.TucToolbar();
			dsProduktionsarten = new System.Data.DataSet();
			daProduktionsarten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			comProduktionsarten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			Label7 = new System.Windows.Forms.Label();
			txtURL = new DevExpress.XtraEditors.TextEdit();
			btnOpenURL = new DevExpress.XtraEditors.SimpleButton();
			pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtNummer.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtBezeichnung.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cbAktiv.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cbMobil.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtFlaeche.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cboBetrieb.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtBetriebe).BeginInit();
			((System.ComponentModel.ISupportInitialize)dsBetriebe).BeginInit();
			Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdProduktionsarten).BeginInit();
			((System.ComponentModel.ISupportInitialize)dtProduktionsarten).BeginInit();
			((System.ComponentModel.ISupportInitialize)gvProduktionsarten).BeginInit();
			((System.ComponentModel.ISupportInitialize)dsProduktionsarten).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtURL.Properties).BeginInit();
			SuspendLayout();
			//
			// pnlButtons
			//
			pnlButtons.Controls.Add(btnSpeichern);
			pnlButtons.Controls.Add(btnAbbrechen);
			pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			pnlButtons.Location = new System.Drawing.Point(0, 311);
			pnlButtons.Name = "pnlButtons";
			pnlButtons.Size = new System.Drawing.Size(338, 40);
			pnlButtons.TabIndex = 5;
			//
			// btnSpeichern
			//
			btnSpeichern.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as System.Drawing.Image;
			btnSpeichern.Location = new System.Drawing.Point(138, 3);
			btnSpeichern.Name = "btnSpeichern";
			btnSpeichern.Size = new System.Drawing.Size(96, 32);
			btnSpeichern.TabIndex = 0;
			btnSpeichern.Text = "&Speichern";
			btnSpeichern.Click += new System.EventHandler(btnSpeichern_Click);
			//
			// btnAbbrechen
			//
			btnAbbrechen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as System.Drawing.Image;
			btnAbbrechen.Location = new System.Drawing.Point(242, 3);
			btnAbbrechen.Name = "btnAbbrechen";
			btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			btnAbbrechen.TabIndex = 1;
			btnAbbrechen.Text = "&Abbrechen";
			btnAbbrechen.Click += new System.EventHandler(btnAbbrechen_Click);
			//
			// Label1
			//
			Label1.Location = new System.Drawing.Point(8, 16);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(100, 16);
			Label1.TabIndex = 6;
			Label1.Text = "Nummer:";
			//
			// Label2
			//
			Label2.Location = new System.Drawing.Point(8, 40);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(100, 16);
			Label2.TabIndex = 7;
			Label2.Text = "Bezeichnung:";
			//
			// Label3
			//
			Label3.Location = new System.Drawing.Point(8, 136);
			Label3.Name = "Label3";
			Label3.Size = new System.Drawing.Size(100, 16);
			Label3.TabIndex = 9;
			Label3.Text = "Aktiv:";
			//
			// Label4
			//
			Label4.Location = new System.Drawing.Point(200, 136);
			Label4.Name = "Label4";
			Label4.Size = new System.Drawing.Size(32, 16);
			Label4.TabIndex = 10;
			Label4.Text = "Mobil:";
			Label4.Click += new System.EventHandler(Label4_Click);
			//
			// txtNummer
			//
			txtNummer.Location = new System.Drawing.Point(112, 16);
			txtNummer.Name = "txtNummer";
			txtNummer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			txtNummer.Properties.Mask.EditMask = "######";
			txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtNummer.TabIndex = 0;
			//
			// txtBezeichnung
			//
			txtBezeichnung.Location = new System.Drawing.Point(112, 40);
			txtBezeichnung.Name = "txtBezeichnung";
			txtBezeichnung.Properties.MaxLength = 35;
			txtBezeichnung.Size = new System.Drawing.Size(216, 20);
			txtBezeichnung.TabIndex = 1;
			//
			// cbAktiv
			//
			cbAktiv.EditValue = (byte)1;
			cbAktiv.Location = new System.Drawing.Point(112, 136);
			cbAktiv.Name = "cbAktiv";
			cbAktiv.Properties.Caption = "";
			cbAktiv.Properties.ValueChecked = (byte)1;
			cbAktiv.Properties.ValueUnchecked = (byte)0;
			cbAktiv.Size = new System.Drawing.Size(24, 19);
			cbAktiv.TabIndex = 4;
			//
			// cbMobil
			//
			cbMobil.EditValue = (byte)1;
			cbMobil.Location = new System.Drawing.Point(240, 136);
			cbMobil.Name = "cbMobil";
			cbMobil.Properties.Caption = "";
			cbMobil.Properties.ValueChecked = (byte)1;
			cbMobil.Properties.ValueUnchecked = (byte)0;
			cbMobil.Size = new System.Drawing.Size(24, 19);
			cbMobil.TabIndex = 5;
			//
			// Label5
			//
			Label5.Location = new System.Drawing.Point(8, 64);
			Label5.Name = "Label5";
			Label5.Size = new System.Drawing.Size(100, 16);
			Label5.TabIndex = 8;
			Label5.Text = "Fläche (ha):";
			//
			// txtFlaeche
			//
			txtFlaeche.Location = new System.Drawing.Point(112, 64);
			txtFlaeche.Name = "txtFlaeche";
			txtFlaeche.Properties.Mask.EditMask = "###0.0000;";
			txtFlaeche.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtFlaeche.Properties.Mask.UseMaskAsDisplayFormat = true;
			txtFlaeche.TabIndex = 2;
			//
			// Label6
			//
			Label6.Location = new System.Drawing.Point(8, 88);
			Label6.Name = "Label6";
			Label6.Size = new System.Drawing.Size(100, 16);
			Label6.TabIndex = 11;
			Label6.Text = "Betrieb:";
			//
			// cboBetrieb
			//
			cboBetrieb.Location = new System.Drawing.Point(112, 88);
			cboBetrieb.Name = "cboBetrieb";
			cboBetrieb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			cboBetrieb.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nr", "Nr", 17, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BetriebName", "BetriebName", 67, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			cboBetrieb.Properties.DataSource = dtBetriebe;
			cboBetrieb.Properties.DisplayMember = "BetriebName";
			cboBetrieb.Properties.NullText = "-";
			cboBetrieb.Properties.ValueMember = "ID";
			cboBetrieb.Size = new System.Drawing.Size(184, 20);
			cboBetrieb.TabIndex = 3;
			//
			// dtBetriebe
			//
			dtBetriebe.Columns.AddRange(new System.Data.DataColumn[] {
				DataColumn1,
				DataColumn2,
				DataColumn3});
			dtBetriebe.TableName = "Betriebe";
			//
			// DataColumn1
			//
			DataColumn1.ColumnName = "ID";
			DataColumn1.DataType = typeof(int);
			//
			// DataColumn2
			//
			DataColumn2.ColumnName = "Nr";
			DataColumn2.DataType = typeof(int);
			//
			// DataColumn3
			//
			DataColumn3.ColumnName = "BetriebName";
			//
			// daBetriebe
			//
			daBetriebe.SelectCommand = comBetriebe;
			//
			// comBetriebe
			//
			comBetriebe.CommandText = "Select ID, NR, BETRIEBNAME FROM BETRIEBE";
			//
			// dsBetriebe
			//
			dsBetriebe.DataSetName = "NewDataSet";
			dsBetriebe.Locale = new System.Globalization.CultureInfo("de-DE");
			dsBetriebe.Tables.AddRange(new System.Data.DataTable[] {
				dtBetriebe});
			//
			// btnStammdatenBetriebe
			//
			btnStammdatenBetriebe.Image = resources.GetObject("btnStammdatenBetriebe.Image") as System.Drawing.Image;
			btnStammdatenBetriebe.Location = new System.Drawing.Point(304, 88);
			btnStammdatenBetriebe.Name = "btnStammdatenBetriebe";
			btnStammdatenBetriebe.Size = new System.Drawing.Size(24, 24);
			btnStammdatenBetriebe.TabIndex = 4;
			btnStammdatenBetriebe.Click += new System.EventHandler(btnStammdatenBetriebe_Click);
			//
			// Panel1
			//
			Panel1.Controls.Add(grdProduktionsarten);
			Panel1.Controls.Add(tbProduktionsarten);
			Panel1.Location = new System.Drawing.Point(0, 160);
			Panel1.Name = "Panel1";
			Panel1.Size = new System.Drawing.Size(336, 144);
			Panel1.TabIndex = 12;
			//
			// grdProduktionsarten
			//
			grdProduktionsarten.DataSource = dtProduktionsarten;
			grdProduktionsarten.Dock = System.Windows.Forms.DockStyle.Fill;
			grdProduktionsarten.EmbeddedNavigator.Name = "";
			grdProduktionsarten.Location = new System.Drawing.Point(0, 35);
			grdProduktionsarten.MainView = gvProduktionsarten;
			grdProduktionsarten.Name = "grdProduktionsarten";
			grdProduktionsarten.Size = new System.Drawing.Size(336, 109);
			grdProduktionsarten.TabIndex = 1;
			grdProduktionsarten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				gvProduktionsarten});
			//
			// dtProduktionsarten
			//
			dtProduktionsarten.Columns.AddRange(new System.Data.DataColumn[] {
				DataColumn4,
				DataColumn5,
				DataColumn6,
				DataColumn7});
			dtProduktionsarten.TableName = "Produktionsarten";
			//
			// DataColumn4
			//
			DataColumn4.ColumnName = "Bezeichnung";
			//
			// DataColumn5
			//
			DataColumn5.Caption = "Gültig von";
			DataColumn5.ColumnName = "GueltigVon";
			DataColumn5.DataType = typeof(System.DateTime);
			//
			// DataColumn6
			//
			DataColumn6.Caption = "Gültig bis";
			DataColumn6.ColumnName = "GueltigBis";
			DataColumn6.DataType = typeof(System.DateTime);
			//
			// DataColumn7
			//
			DataColumn7.ColumnName = "ID";
			DataColumn7.DataType = typeof(int);
			//
			// gvProduktionsarten
			//
			gvProduktionsarten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				colProduktionsartID,
				colBezeichnung,
				colGueltigVon,
				colGueltigBis});
			gvProduktionsarten.GridControl = grdProduktionsarten;
			gvProduktionsarten.Name = "gvProduktionsarten";
			gvProduktionsarten.OptionsBehavior.Editable = false;
			gvProduktionsarten.OptionsView.ShowGroupPanel = false;
			//
			// colProduktionsartID
			//
			colProduktionsartID.Caption = "ProduktionsartID";
			colProduktionsartID.FieldName = "ProduktionsartID";
			colProduktionsartID.Name = "colProduktionsartID";
			//
			// colBezeichnung
			//
			colBezeichnung.Caption = "Bezeichnung";
			colBezeichnung.FieldName = "Bezeichnung";
			colBezeichnung.Name = "colBezeichnung";
			colBezeichnung.Visible = true;
			colBezeichnung.VisibleIndex = 0;
			colBezeichnung.Width = 174;
			//
			// colGueltigVon
			//
			colGueltigVon.Caption = "Gültig von";
			colGueltigVon.FieldName = "GueltigVon";
			colGueltigVon.Name = "colGueltigVon";
			colGueltigVon.Visible = true;
			colGueltigVon.VisibleIndex = 1;
			colGueltigVon.Width = 69;
			//
			// colGueltigBis
			//
			colGueltigBis.Caption = "Gültig bis";
			colGueltigBis.FieldName = "GueltigBis";
			colGueltigBis.Name = "colGueltigBis";
			colGueltigBis.Visible = true;
			colGueltigBis.VisibleIndex = 2;
			colGueltigBis.Width = 72;
			//
			// tbProduktionsarten
			//
			tbProduktionsarten.Dock = System.Windows.Forms.DockStyle.Top;
			tbProduktionsarten.Location = new System.Drawing.Point(0, 0);
			tbProduktionsarten.Name = "tbProduktionsarten";
			tbProduktionsarten.ShowBearbeiten = true;
			tbProduktionsarten.ShowBeenden = false;
			tbProduktionsarten.ShowDrucken = false;
			tbProduktionsarten.ShowErster = true;
			tbProduktionsarten.ShowLetzter = true;
			tbProduktionsarten.ShowLoeschen = true;
			tbProduktionsarten.ShowNaechster = true;
			tbProduktionsarten.ShowNeu = true;
			tbProduktionsarten.ShowVorheriger = true;
			tbProduktionsarten.Size = new System.Drawing.Size(336, 35);
			tbProduktionsarten.TabIndex = 0;
			tbProduktionsarten.ErsterClicked += new UnitucToolbar.TClickEvent(tbProduktionsarten_ErsterClicked);
			tbProduktionsarten.VorherigerClicked += new UnitucToolbar.TClickEvent(tbProduktionsarten_VorherigerClicked);
			tbProduktionsarten.LetzterClicked += new UnitucToolbar.TClickEvent(tbProduktionsarten_LetzterClicked);
			tbProduktionsarten.LoeschenClicked += new UnitucToolbar.TClickEvent(tbProduktionsarten_LoeschenClicked);
			tbProduktionsarten.BearbeitenClicked += new UnitucToolbar.TClickEvent(tbProduktionsarten_BearbeitenClicked);
			tbProduktionsarten.NeuClicked += new UnitucToolbar.TClickEvent(tbProduktionsarten_NeuClicked);
			tbProduktionsarten.NaechsterClicked += new UnitucToolbar.TClickEvent(tbProduktionsarten_NaechsterClicked);
			//
			// dsProduktionsarten
			//
			dsProduktionsarten.DataSetName = "NewDataSet";
			dsProduktionsarten.Locale = new System.Globalization.CultureInfo("de-DE");
			dsProduktionsarten.Tables.AddRange(new System.Data.DataTable[] {
				dtProduktionsarten});
			//
			// daProduktionsarten
			//
			daProduktionsarten.SelectCommand = comProduktionsarten;
			//
			// comProduktionsarten
			//
			comProduktionsarten.CommandText = "SELECT PP.ID, PA.Bezeichnung, PP.GueltigVon, PP.GueltigBis FROM PARZELLEN_PRODUKTIONSARTEN PP LEFT OUTER JOIN PRODUKTIONSARTEN PA ON (PA.ID = PP.ProduktionsartID) WHERE PP.PARZELLEID = @PARZELLEID";
			comProduktionsarten.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PARZELLEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			//
			// Label7
			//
			Label7.Location = new System.Drawing.Point(8, 112);
			Label7.Name = "Label7";
			Label7.Size = new System.Drawing.Size(100, 16);
			Label7.TabIndex = 13;
			Label7.Text = "Google-Link:";
			//
			// txtURL
			//
			txtURL.Location = new System.Drawing.Point(112, 112);
			txtURL.Name = "txtURL";
			txtURL.Properties.MaxLength = 4096;
			txtURL.Size = new System.Drawing.Size(168, 20);
			txtURL.TabIndex = 5;
			//
			// btnOpenURL
			//
			btnOpenURL.Location = new System.Drawing.Point(288, 112);
			btnOpenURL.Name = "btnOpenURL";
			btnOpenURL.Size = new System.Drawing.Size(48, 23);
			btnOpenURL.TabIndex = 6;
			btnOpenURL.Text = "Öffnen";
			btnOpenURL.Click += new System.EventHandler(btnOpenURL_Click);
			//
			// TFormParzellenEdit
			//
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			ClientSize = new System.Drawing.Size(338, 351);
			Controls.Add(btnOpenURL);
			Controls.Add(txtURL);
			Controls.Add(Label7);
			Controls.Add(Panel1);
			Controls.Add(btnStammdatenBetriebe);
			Controls.Add(cboBetrieb);
			Controls.Add(Label6);
			Controls.Add(txtFlaeche);
			Controls.Add(Label5);
			Controls.Add(cbMobil);
			Controls.Add(cbAktiv);
			Controls.Add(txtBezeichnung);
			Controls.Add(txtNummer);
			Controls.Add(Label4);
			Controls.Add(Label3);
			Controls.Add(Label2);
			Controls.Add(Label1);
			Controls.Add(pnlButtons);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "TFormParzellenEdit";
			Text = "Parzellen";
			Load += new System.EventHandler(FormParzellenEdit_Load);
			pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)txtNummer.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtBezeichnung.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cbAktiv.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cbMobil.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtFlaeche.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cboBetrieb.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)dtBetriebe).EndInit();
			((System.ComponentModel.ISupportInitialize)dsBetriebe).EndInit();
			Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)grdProduktionsarten).EndInit();
			((System.ComponentModel.ISupportInitialize)dtProduktionsarten).EndInit();
			((System.ComponentModel.ISupportInitialize)gvProduktionsarten).EndInit();
			((System.ComponentModel.ISupportInitialize)dsProduktionsarten).EndInit();
			((System.ComponentModel.ISupportInitialize)txtURL.Properties).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// If validation fails the dialog stays open. If Save throws, DialogResult is never set and
		/// the exception leaves the handler.
		/// </summary>
		private void btnSpeichern_Click(object sender, EventArgs e)
		{
			if (CheckEingaben())
			{
				Save();
				DialogResult = DialogResult.OK;
			}
		}

		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Both refreshes run before the record is read. With iID 0 the grid filter is PARZELLEID =
		/// 0.
		/// </summary>
		private void FormParzellenEdit_Load(object sender, EventArgs e)
		{
			comBetriebe.Connection = fbCon;
			comProduktionsarten.Connection = fbCon;
			RefreshBetriebe();
			RefreshProduktionsarten();

			// Starts as null, so the finally block skips it when the command fails before a reader
			// exists.
			FbDataReader dr = default(FbDataReader);

			if (iID == 0)
			{
				txtNummer.Text = "0";
				txtBezeichnung.Text = "";
				txtFlaeche.Text = "0.0000";
				cbAktiv.Checked = true;
				cbMobil.Checked = true;
			}
			else
			{
				FbCommand com = new FbCommand();
				try
				{
					com.Connection = fbCon;
					com.CommandText = "SELECT NR, BEZEICHNUNG, FLAECHE, AKTIV, MOBIL, BETRIEBID, URL FROM PARZELLEN WHERE ID = @ID";
					com.Prepare();
					com.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
					dr = com.ExecuteReader();
					// If no row matches, the editors keep their designer values.
					while (dr.Read())
					{
						txtNummer.Text = dr.GetString(0);
						txtBezeichnung.Text = dr.GetString(1);
						txtFlaeche.Text = dr.GetString(2);
						if (dr.GetInt32(3) == 1)
							cbAktiv.Checked = true;
						else
							cbAktiv.Checked = false;

						if (dr.GetInt32(4) == 1)
							cbMobil.Checked = true;
						else
							cbMobil.Checked = false;

						// A null BETRIEBID leaves the lookup empty, showing "-". CheckEingaben
						// then blocks saving until a Betrieb is chosen.
						if (dr.IsDBNull(5))
							cboBetrieb.EditValue = null;
						else
							cboBetrieb.EditValue = dr.GetInt32(5);

						txtURL.Text = UnitCommon.Units.UnitCommon.ConvertString(dr.GetValue(6));
					}
					dr.Close();
				}
				finally
				{
					dr?.Dispose();
					com?.Dispose();
				}
			}
		}



		/// <summary>
		/// The current selection is saved before the reload and restored after it, because Clear
		/// empties dtBetriebe under the lookup. If the saved ID no longer exists, nothing matches.
		/// </summary>
		protected void RefreshBetriebe()
		{
			object lID = cboBetrieb.EditValue;
			dsBetriebe.Clear();
			daBetriebe.Fill(dsBetriebe, "Betriebe");
			cboBetrieb.EditValue = lID;
			UnitCommon.Units.UnitCommon.LoadLookupEditSettings(cboBetrieb);
		}

		/// <summary>
		/// The dialog's result is ignored. The list is always reloaded afterwards so that changes
		/// made there appear in cboBetrieb.
		/// </summary>
		private void btnStammdatenBetriebe_Click(object sender, EventArgs e)
		{
			UnitFormBetriebSelect.TFormBetriebSelect w = new UnitFormBetriebSelect.TFormBetriebSelect();
			try
			{
				w.Owner = this;
				w.fbCon = fbCon;
				w.ShowDialog();
				RefreshBetriebe();
			}
			finally
			{
				w.Dispose();
			}
		}

		/// <summary>
		/// Uses the current iID, so after Save assigns a new key this shows that parcel's rows.
		/// </summary>
		protected void RefreshProduktionsarten()
		{
			dsProduktionsarten.Clear();
			daProduktionsarten.SelectCommand.Parameters["@ParzelleID"].Value = iID;
			daProduktionsarten.Fill(dsProduktionsarten, "Produktionsarten");
		}

		/// <summary>
		/// Saving before opening the child dialog gives a new parcel its generated iID, which
		/// becomes iParzelleID. Any later Speichern then updates instead of inserting.
		/// </summary>
		private void tbProduktionsarten_NeuClicked(object sender)
		{
			if (CheckEingaben())
			{
				UnitFormParzellen_ProduktionsartEdit.TFormParzellen_ProduktionsartEdit w = null;
				Save();
				try
				{
					w = new UnitFormParzellen_ProduktionsartEdit.TFormParzellen_ProduktionsartEdit();
					w.fbcon = fbCon;
					w.iParzelleID = iID;
					w.iPPID = 0;
					w.ShowDialog(this);
					RefreshProduktionsarten();
				}
				finally
				{
					w?.Dispose();
				}
			}
		}

		/// <summary>
		/// Edits the row whose ID cell is current. Nothing happens without a selection.
		/// </summary>
		private void tbProduktionsarten_BearbeitenClicked(object sender)
		{
			UnitFormParzellen_ProduktionsartEdit.TFormParzellen_ProduktionsartEdit w = null;
			if ((gvProduktionsarten.GetSelectedRows() != null ? gvProduktionsarten.GetSelectedRows().Length : 0) > 0)
			{

				try
				{
					w = new UnitFormParzellen_ProduktionsartEdit.TFormParzellen_ProduktionsartEdit();
					w.fbcon = fbCon;
					w.iParzelleID = iID;
					w.iPPID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvProduktionsarten, "ID");
					w.ShowDialog(this);
					RefreshProduktionsarten();
				}
				finally
				{
					w?.Dispose();
				}
			}
		}

		/// <summary>
		/// The refresh sits in finally, so the grid reloads even when the DELETE fails; that
		/// exception still propagates.
		/// </summary>
		private void tbProduktionsarten_LoeschenClicked(object sender)
		{
			FbCommand com = null;
			if ((gvProduktionsarten.GetSelectedRows() != null ? gvProduktionsarten.GetSelectedRows().Length : 0) > 0)
			{

				if (MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					try
					{
						com = new FbCommand();
						com.Connection = fbCon;
						com.CommandText = "DELETE FROM PARZELLEN_PRODUKTIONSARTEN WHERE ID = @ID";
						com.Prepare();
						com.Parameters.Add("@ID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvProduktionsarten, "ID");
						com.ExecuteNonQuery();
					}
					finally
					{
						com?.Dispose();
						RefreshProduktionsarten();
					}
				}
			}
		}

		/// <summary>
		/// The four navigation handlers only move the grid's focused row.
		/// </summary>
		private void tbProduktionsarten_ErsterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvProduktionsarten, UnitCommon.TGridPosition.gpFirst);
		}

		private void tbProduktionsarten_VorherigerClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvProduktionsarten, UnitCommon.TGridPosition.gpPrev);
		}

		private void tbProduktionsarten_NaechsterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvProduktionsarten, UnitCommon.TGridPosition.gpNext);
		}

		private void tbProduktionsarten_LetzterClicked(object sender)
		{
			UnitCommon.Units.UnitCommon.MoveGridPosition(gvProduktionsarten, UnitCommon.TGridPosition.gpLast);
		}

		/// <summary>
		/// Checks run in order and stop at the first failure: number non-zero, number unused,
		/// designation non-empty, Betrieb chosen. Each failure shows a message, focuses the
		/// offending editor and returns false.
		/// </summary>
		protected bool CheckEingaben()
		{
			bool Result = false;

			FbCommand com = null;
			FbDataReader dr = null;

			UnitCommon.Units.UnitCommon.SetNull(ref txtNummer);
			UnitCommon.Units.UnitCommon.SetNull(ref txtFlaeche);

			try
			{
				// Text that converts to 0 counts as missing, so 0 is never a valid number.
				if (UnitCommon.Units.UnitCommon.ConvertInt(txtNummer.Text) == 0)
				{
					MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (txtNummer.CanFocus)
						txtNummer.Focus();
					return Result;
				}

				com = new FbCommand();
				com.Connection = fbCon;
				// Counts other parcels with the same NR, excluding this one's own ID. Example:
				// editing ID 7 with NR 12 while ID 9 also has NR 12 gives count 1, and the save is
				// refused. A new parcel excludes ID 0.
				com.CommandText = "SELECT COUNT(*) as CNT FROM PARZELLEN WHERE ID <> @ID AND NR = @NR";
				com.Prepare();
				com.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(txtNummer.Text);
				com.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
				dr = com.ExecuteReader();
				while (dr.Read())
				{
					if (dr.GetInt32(0) > 0)
					{
						MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (txtNummer.CanFocus)
							txtNummer.Focus();
						// Returning here leaves the reader open; the finally block disposes it.
						return Result;
					}
				}
				dr.Close();

				// Only an exactly empty string is rejected; spaces pass.
				if (txtBezeichnung.Text == "")
				{
					MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (txtBezeichnung.CanFocus)
						txtBezeichnung.Focus();
					return Result;
				}

				// EditValue is the chosen Betrieb ID (ValueMember "ID"), or null when nothing is
				// chosen.
				if (cboBetrieb.EditValue == null)
				{
					MessageBox.Show(this, "Bitte geben Sie den Betrieb ein", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (cboBetrieb.CanFocus)
						cboBetrieb.Focus();
					return Result;
				}

				Result = true;
			}
			finally
			{
				dr?.Dispose();
				com?.Dispose();
			}

			return Result;
		}

		/// <summary>
		/// A new parcel first takes the next value of generator ID_PARZELLEN, read from the
		/// single-row RDB$DATABASE, and inserts with it. An existing one is updated. Both paths
		/// bind the same parameter set.
		/// </summary>
		protected void Save()
		{
			FbCommand com = new FbCommand();
			FbDataReader dr = null;
			bool bNeu = iID == 0;
			try
			{
				com.Connection = fbCon;
				if (bNeu)
				{
					com.CommandText = "SELECT GEN_ID(ID_PARZELLEN, 1) FROM RDB$DATABASE";
					dr = com.ExecuteReader();
					while (dr.Read())
					{
						iID = dr.GetInt32(0);
					}
					dr.Close();
					com.CommandText = "INSERT INTO PARZELLEN (ID, NR, BEZEICHNUNG, FLAECHE, AKTIV, MOBIL, BETRIEBID, URL)" + "VALUES (@ID, @NR, @BEZEICHNUNG, @FLAECHE, @AKTIV, @MOBIL, @BETRIEBID, @URL)";
					com.Prepare();
				}
				else
				{
					com.CommandText = "UPDATE PARZELLEN SET NR = @NR, BEZEICHNUNG = @BEZEICHNUNG, FLAECHE = @FLAECHE, AKTIV = @AKTIV, MOBIL = @MOBIL, BETRIEBID = @BETRIEBID, URL = @URL WHERE ID = @ID";
					com.Prepare();
				}
				com.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
				com.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(txtNummer.Text);
				com.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = txtBezeichnung.Text;
				// The masked area text is converted to a floating value for the NUMERIC column.
				com.Parameters.Add("@FLAECHE", FbDbType.Numeric).Value = Borland.Vcl.Units.SysUtils.StrToFloat(txtFlaeche.Text);
				// Checkbox states are stored as 1 or 0, the same values Load compares against.
				if (cbAktiv.Checked)
					com.Parameters.Add("@AKTIV", FbDbType.SmallInt).Value = (byte)1;
				else
					com.Parameters.Add("@AKTIV", FbDbType.SmallInt).Value = (byte)0;
				if (cbMobil.Checked)
					com.Parameters.Add("@MOBIL", FbDbType.SmallInt).Value = (byte)1;
				else
					com.Parameters.Add("@MOBIL", FbDbType.SmallInt).Value = (byte)0;
				// Passes the lookup's selected Betrieb ID; CheckEingaben has ensured it is not
				// null.
				com.Parameters.Add("@BETRIEBID", FbDbType.Integer).Value = cboBetrieb.EditValue;
				com.Parameters.Add("@URL", FbDbType.VarChar).Value = txtURL.EditValue;
				com.ExecuteNonQuery();
			}
			catch
			{
				// A failed insert resets iID to 0, so the next attempt inserts again instead of
				// updating a row that was never written. The drawn generator value is not reused.
				if (bNeu)
					iID = 0;
				throw;
			}
			finally
			{
				dr?.Dispose();
				com?.Dispose();
			}

		}

		private void Label4_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The text is handed to Process.Start, which opens it with the system's default handler.
		/// Any failure becomes a message box, and an empty field does nothing.
		/// </summary>
		private void btnOpenURL_Click(object sender, EventArgs e)
		{
			if (txtURL.Text != "")
			{
				try
				{
					Process.Start(txtURL.Text);

				}
				catch (Exception)
				{
					MessageBox.Show(this, "Die Homepage konnte nicht geöffnet werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}
	}

}
