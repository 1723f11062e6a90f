/*
 * Lets the user search appointments by subject, begin and end date ranges and person, lists the
 * matches in a grid, and hands the focused appointment's ID back to the caller through
 * SelectedTerminID once OK closes the dialog. Load assigns the shared connection fbCon to both
 * query commands, fills the person lookup, then resets the filters, which also runs the first
 * search. RefreshTermine rebuilds the appointment query from whichever criteria are filled. Grid
 * focus changes keep FSelectedTerminID current, and Bearbeiten or a double-click opens an edit
 * dialog on the same connection and re-runs the search if it returns OK.
 */
namespace UnitFormMeinPaulTerminSelect
{
	using Borland.Delphi;
#region Using directives
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Units;
	using UnitFormMeinMibelioTerminEdit;
#endregion
	[Borland.Delphi.TUnitNameAttribute("UnitFormMeinPaulTerminSelect")]
	public class TFormMeinPaulTerminSelect : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnBearbeiten;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private System.Windows.Forms.Panel pnlKriterien;
		private DevExpress.XtraEditors.SimpleButton btnLeeren;
		private DevExpress.XtraEditors.SimpleButton btnAnzeigen;
		private DevExpress.XtraEditors.DateEdit deBeginnVon;
		private System.Windows.Forms.Label Label13;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Label Label1;
		private System.Data.DataSet ds;
		private System.Data.DataTable dtTermine;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private System.Data.DataColumn DataColumn4;
		private DevExpress.XtraGrid.GridControl grdTermine;
		private DevExpress.XtraGrid.Views.Grid.GridView gvTermine;
		private DevExpress.XtraGrid.Columns.GridColumn colID;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daTermine;
		private FirebirdSql.Data.FirebirdClient.FbCommand comTermine;
		private FirebirdSql.Data.FirebirdClient.FbCommand comPersonen;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private System.Windows.Forms.Label Label4;
		private System.Data.DataColumn DataColumn5;
		private System.Data.DataColumn DataColumn6;
		private System.Data.DataColumn DataColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn colBeginn;
		private DevExpress.XtraGrid.Columns.GridColumn colEnde;
		private DevExpress.XtraGrid.Columns.GridColumn colBetreff;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colVorname;
		private DevExpress.XtraGrid.Columns.GridColumn colBezeichnungArbeitsverfahren;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepositoryItemTextEdit1;
		private DevExpress.XtraEditors.TextEdit txtBetreff;
		private DevExpress.XtraEditors.DateEdit deBeginnBis;
		private DevExpress.XtraEditors.DateEdit deEndeBis;
		private System.Windows.Forms.Label Label5;
		private DevExpress.XtraEditors.DateEdit deEndeVon;
		private System.Windows.Forms.Label Label6;
		private System.Windows.Forms.Label Label7;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daPersonen;
		private System.Data.DataTable dtPersonen;
		private System.Data.DataColumn DataColumn10;
		private System.Data.DataColumn DataColumn11;
		private System.Data.DataColumn DataColumn12;
		private System.Data.DataColumn DataColumn13;
		private DevExpress.XtraEditors.LookUpEdit lePerson;
		private System.Windows.Forms.Label Label8;
		/// <summary>
		/// ID of the focused appointment, or 0 when no row is selected; callers read it through
		/// SelectedTerminID.
		/// </summary>
		internal int FSelectedTerminID;
		/// <summary>
		/// InitializeComponent creates an instance, but Load copies whatever instance is here into
		/// both commands, so a replacement must be assigned before the form loads.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormMeinPaulTerminSelect));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnBearbeiten = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.pnlKriterien = new System.Windows.Forms.Panel();
			this.lePerson = new DevExpress.XtraEditors.LookUpEdit();
			this.dtPersonen = new System.Data.DataTable();
			this.DataColumn10 = new System.Data.DataColumn();
			this.DataColumn11 = new System.Data.DataColumn();
			this.DataColumn12 = new System.Data.DataColumn();
			this.DataColumn13 = new System.Data.DataColumn();
			this.Label8 = new System.Windows.Forms.Label();
			this.deEndeBis = new DevExpress.XtraEditors.DateEdit();
			this.Label5 = new System.Windows.Forms.Label();
			this.deEndeVon = new DevExpress.XtraEditors.DateEdit();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.deBeginnBis = new DevExpress.XtraEditors.DateEdit();
			this.Label4 = new System.Windows.Forms.Label();
			this.txtBetreff = new DevExpress.XtraEditors.TextEdit();
			this.Label1 = new System.Windows.Forms.Label();
			this.btnLeeren = new DevExpress.XtraEditors.SimpleButton();
			this.btnAnzeigen = new DevExpress.XtraEditors.SimpleButton();
			this.deBeginnVon = new DevExpress.XtraEditors.DateEdit();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.ds = new System.Data.DataSet();
			this.dtTermine = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.DataColumn6 = new System.Data.DataColumn();
			this.DataColumn7 = new System.Data.DataColumn();
			this.grdTermine = new DevExpress.XtraGrid.GridControl();
			this.gvTermine = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBeginn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colEnde = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBetreff = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBezeichnungArbeitsverfahren = new DevExpress.XtraGrid.Columns.GridColumn();
			this.daTermine = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comTermine = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPersonen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daPersonen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.pnlButtons.SuspendLayout();
			this.pnlKriterien.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lePerson.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPersonen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deEndeBis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deEndeVon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deBeginnBis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBetreff.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deBeginnVon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtTermine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdTermine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTermine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnBearbeiten);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 357);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(928, 40);
			this.pnlButtons.TabIndex = 9;
			// 
			// btnBearbeiten
			// 
			this.btnBearbeiten.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnBearbeiten.Image = ((System.Drawing.Image)(resources.GetObject("btnBearbeiten.Image")));
			this.btnBearbeiten.Location = new System.Drawing.Point(560, 3);
			this.btnBearbeiten.Name = "btnBearbeiten";
			this.btnBearbeiten.Size = new System.Drawing.Size(88, 32);
			this.btnBearbeiten.TabIndex = 2;
			this.btnBearbeiten.Text = "Bearbeiten";
			this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
			this.btnOk.Location = new System.Drawing.Point(656, 3);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(168, 32);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&In \"Mein P.A.u.L\" anzeigen";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.Location = new System.Drawing.Point(832, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// pnlKriterien
			// 
			this.pnlKriterien.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlKriterien.Controls.Add(this.lePerson);
			this.pnlKriterien.Controls.Add(this.Label8);
			this.pnlKriterien.Controls.Add(this.deEndeBis);
			this.pnlKriterien.Controls.Add(this.Label5);
			this.pnlKriterien.Controls.Add(this.deEndeVon);
			this.pnlKriterien.Controls.Add(this.Label6);
			this.pnlKriterien.Controls.Add(this.Label7);
			this.pnlKriterien.Controls.Add(this.deBeginnBis);
			this.pnlKriterien.Controls.Add(this.Label4);
			this.pnlKriterien.Controls.Add(this.txtBetreff);
			this.pnlKriterien.Controls.Add(this.Label1);
			this.pnlKriterien.Controls.Add(this.btnLeeren);
			this.pnlKriterien.Controls.Add(this.btnAnzeigen);
			this.pnlKriterien.Controls.Add(this.deBeginnVon);
			this.pnlKriterien.Controls.Add(this.Label13);
			this.pnlKriterien.Controls.Add(this.Label3);
			this.pnlKriterien.Controls.Add(this.Label2);
			this.pnlKriterien.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlKriterien.Location = new System.Drawing.Point(664, 0);
			this.pnlKriterien.Name = "pnlKriterien";
			this.pnlKriterien.Size = new System.Drawing.Size(264, 357);
			this.pnlKriterien.TabIndex = 10;
			// 
			// lePerson
			// 
			this.lePerson.Location = new System.Drawing.Point(96, 152);
			this.lePerson.Name = "lePerson";
			this.lePerson.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.lePerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lePerson.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 33, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Vorname", "Vorname", 48, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.lePerson.Properties.DataSource = this.dtPersonen;
			this.lePerson.Properties.DisplayMember = "Name";
			this.lePerson.Properties.NullText = "[Egal]";
			this.lePerson.Properties.ValueMember = "ID";
			this.lePerson.Size = new System.Drawing.Size(128, 20);
			this.lePerson.TabIndex = 56;
			// 
			// dtPersonen
			// 
			this.dtPersonen.Columns.AddRange(new System.Data.DataColumn[] {this.DataColumn10, this.DataColumn11, this.DataColumn12, this.DataColumn13});
			this.dtPersonen.TableName = "Personen";
			// 
			// DataColumn10
			// 
			this.DataColumn10.ColumnName = "ID";
			this.DataColumn10.DataType = typeof(System.Int32);
			// 
			// DataColumn11
			// 
			this.DataColumn11.Caption = "Nr.";
			this.DataColumn11.ColumnName = "NR";
			this.DataColumn11.DataType = typeof(System.Int32);
			// 
			// DataColumn12
			// 
			this.DataColumn12.ColumnName = "Name";
			// 
			// DataColumn13
			// 
			this.DataColumn13.ColumnName = "Vorname";
			// 
			// Label8
			// 
			this.Label8.Location = new System.Drawing.Point(16, 152);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(72, 23);
			this.Label8.TabIndex = 55;
			this.Label8.Text = "Mitarbeiter:";
			// 
			// deEndeBis
			// 
			this.deEndeBis.EditValue = null;
			this.deEndeBis.Location = new System.Drawing.Point(96, 128);
			this.deEndeBis.Name = "deEndeBis";
			this.deEndeBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deEndeBis.Size = new System.Drawing.Size(128, 20);
			this.deEndeBis.TabIndex = 53;
			// 
			// Label5
			// 
			this.Label5.Location = new System.Drawing.Point(16, 104);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(48, 23);
			this.Label5.TabIndex = 51;
			this.Label5.Text = "Ende:";
			// 
			// deEndeVon
			// 
			this.deEndeVon.EditValue = null;
			this.deEndeVon.Location = new System.Drawing.Point(96, 104);
			this.deEndeVon.Name = "deEndeVon";
			this.deEndeVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deEndeVon.Size = new System.Drawing.Size(128, 20);
			this.deEndeVon.TabIndex = 50;
			// 
			// Label6
			// 
			this.Label6.Location = new System.Drawing.Point(64, 128);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(32, 23);
			this.Label6.TabIndex = 49;
			this.Label6.Text = "bis:";
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(64, 104);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(32, 23);
			this.Label7.TabIndex = 48;
			this.Label7.Text = "von:";
			// 
			// deBeginnBis
			// 
			this.deBeginnBis.EditValue = null;
			this.deBeginnBis.Location = new System.Drawing.Point(96, 80);
			this.deBeginnBis.Name = "deBeginnBis";
			this.deBeginnBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deBeginnBis.Size = new System.Drawing.Size(128, 20);
			this.deBeginnBis.TabIndex = 46;
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(16, 56);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(48, 23);
			this.Label4.TabIndex = 44;
			this.Label4.Text = "Beginn:";
			// 
			// txtBetreff
			// 
			this.txtBetreff.Location = new System.Drawing.Point(96, 32);
			this.txtBetreff.Name = "txtBetreff";
			this.txtBetreff.Size = new System.Drawing.Size(128, 20);
			this.txtBetreff.TabIndex = 43;
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(16, 32);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(48, 23);
			this.Label1.TabIndex = 42;
			this.Label1.Text = "Betreff:";
			// 
			// btnLeeren
			// 
			this.btnLeeren.Location = new System.Drawing.Point(80, 272);
			this.btnLeeren.Name = "btnLeeren";
			this.btnLeeren.Size = new System.Drawing.Size(64, 32);
			this.btnLeeren.TabIndex = 41;
			this.btnLeeren.Text = "Leeren";
			this.btnLeeren.Click += new System.EventHandler(this.btnLeeren_Click);
			// 
			// btnAnzeigen
			// 
			this.btnAnzeigen.Location = new System.Drawing.Point(8, 272);
			this.btnAnzeigen.Name = "btnAnzeigen";
			this.btnAnzeigen.Size = new System.Drawing.Size(64, 32);
			this.btnAnzeigen.TabIndex = 16;
			this.btnAnzeigen.Text = "Anzeigen";
			this.btnAnzeigen.Click += new System.EventHandler(this.btnAnzeigen_Click);
			// 
			// deBeginnVon
			// 
			this.deBeginnVon.EditValue = null;
			this.deBeginnVon.Location = new System.Drawing.Point(96, 56);
			this.deBeginnVon.Name = "deBeginnVon";
			this.deBeginnVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deBeginnVon.Size = new System.Drawing.Size(128, 20);
			this.deBeginnVon.TabIndex = 14;
			// 
			// Label13
			// 
			this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label13.Dock = System.Windows.Forms.DockStyle.Top;
			this.Label13.Location = new System.Drawing.Point(0, 0);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(262, 23);
			this.Label13.TabIndex = 12;
			this.Label13.Text = "Suchkriterien";
			this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(64, 80);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(32, 23);
			this.Label3.TabIndex = 2;
			this.Label3.Text = "bis:";
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(64, 56);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(32, 23);
			this.Label2.TabIndex = 1;
			this.Label2.Text = "von:";
			// 
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
			this.ds.Tables.AddRange(new System.Data.DataTable[] {this.dtTermine, this.dtPersonen});
			// 
			// dtTermine
			// 
			this.dtTermine.Columns.AddRange(new System.Data.DataColumn[] {this.DataColumn1, this.DataColumn2, this.DataColumn3, this.DataColumn4, this.DataColumn5, this.DataColumn6, this.DataColumn7});
			this.dtTermine.TableName = "Termine";
			// 
			// DataColumn1
			// 
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(System.Int32);
			// 
			// DataColumn2
			// 
			this.DataColumn2.ColumnName = "Beginn";
			this.DataColumn2.DataType = typeof(System.DateTime);
			// 
			// DataColumn3
			// 
			this.DataColumn3.ColumnName = "Ende";
			this.DataColumn3.DataType = typeof(System.DateTime);
			// 
			// DataColumn4
			// 
			this.DataColumn4.ColumnName = "Betreff";
			// 
			// DataColumn5
			// 
			this.DataColumn5.ColumnName = "Name";
			// 
			// DataColumn6
			// 
			this.DataColumn6.ColumnName = "Vorname";
			// 
			// DataColumn7
			// 
			this.DataColumn7.Caption = "Arbeitsverfahren";
			this.DataColumn7.ColumnName = "BezeichnungArbeitsverfahren";
			// 
			// grdTermine
			// 
			this.grdTermine.DataSource = this.dtTermine;
			this.grdTermine.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdTermine.EmbeddedNavigator.Name = "";
			this.grdTermine.Location = new System.Drawing.Point(0, 0);
			this.grdTermine.MainView = this.gvTermine;
			this.grdTermine.Name = "grdTermine";
			this.grdTermine.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.RepositoryItemTextEdit1});
			this.grdTermine.Size = new System.Drawing.Size(664, 357);
			this.grdTermine.TabIndex = 11;
			this.grdTermine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gvTermine});
			this.grdTermine.DoubleClick += new System.EventHandler(this.grdTerminen_DoubleClick);
			this.grdTermine.Click += new System.EventHandler(this.grdTermine_Click);
			// 
			// gvTermine
			// 
			this.gvTermine.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colID, this.colBeginn, this.colEnde, this.colBetreff, this.colName, this.colVorname, this.colBezeichnungArbeitsverfahren});
			this.gvTermine.GridControl = this.grdTermine;
			this.gvTermine.Name = "gvTermine";
			this.gvTermine.OptionsBehavior.Editable = false;
			this.gvTermine.OptionsView.ColumnAutoWidth = false;
			this.gvTermine.OptionsView.ShowGroupPanel = false;
			this.gvTermine.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvTerminen_FocusedRowChanged);
			// 
			// colID
			// 
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			// 
			// colBeginn
			// 
			this.colBeginn.Caption = "Beginn";
			this.colBeginn.ColumnEdit = this.RepositoryItemTextEdit1;
			this.colBeginn.FieldName = "Beginn";
			this.colBeginn.Name = "colBeginn";
			this.colBeginn.Visible = true;
			this.colBeginn.VisibleIndex = 0;
			this.colBeginn.Width = 114;
			// 
			// RepositoryItemTextEdit1
			// 
			this.RepositoryItemTextEdit1.AutoHeight = false;
			this.RepositoryItemTextEdit1.Name = "RepositoryItemTextEdit1";
			// 
			// colEnde
			// 
			this.colEnde.Caption = "Ende";
			this.colEnde.ColumnEdit = this.RepositoryItemTextEdit1;
			this.colEnde.FieldName = "Ende";
			this.colEnde.Name = "colEnde";
			this.colEnde.Visible = true;
			this.colEnde.VisibleIndex = 1;
			this.colEnde.Width = 116;
			// 
			// colBetreff
			// 
			this.colBetreff.Caption = "Betreff";
			this.colBetreff.FieldName = "Betreff";
			this.colBetreff.Name = "colBetreff";
			this.colBetreff.Visible = true;
			this.colBetreff.VisibleIndex = 2;
			this.colBetreff.Width = 138;
			// 
			// colName
			// 
			this.colName.Caption = "Name";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 3;
			this.colName.Width = 102;
			// 
			// colVorname
			// 
			this.colVorname.Caption = "Vorname";
			this.colVorname.FieldName = "Vorname";
			this.colVorname.Name = "colVorname";
			this.colVorname.Visible = true;
			this.colVorname.VisibleIndex = 4;
			this.colVorname.Width = 103;
			// 
			// colBezeichnungArbeitsverfahren
			// 
			this.colBezeichnungArbeitsverfahren.Caption = "Arbeitsverfahren";
			this.colBezeichnungArbeitsverfahren.FieldName = "BezeichnungArbeitsverfahren";
			this.colBezeichnungArbeitsverfahren.Name = "colBezeichnungArbeitsverfahren";
			this.colBezeichnungArbeitsverfahren.Visible = true;
			this.colBezeichnungArbeitsverfahren.VisibleIndex = 5;
			this.colBezeichnungArbeitsverfahren.Width = 110;
			// 
			// daTermine
			// 
			this.daTermine.SelectCommand = this.comTermine;
			// 
			// comPersonen
			// 
			this.comPersonen.CommandText = "SELECT ID, NR, NAME, VORNAME FROM PERSONEN";
			// 
			// daPersonen
			// 
			this.daPersonen.SelectCommand = this.comPersonen;
			// 
			// TFormMeinPaulTerminSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(928, 397);
			this.Controls.Add(this.grdTermine);
			this.Controls.Add(this.pnlKriterien);
			this.Controls.Add(this.pnlButtons);
			this.MinimumSize = new System.Drawing.Size(384, 240);
			this.Name = "TFormMeinPaulTerminSelect";
			this.Text = "Termin suchen";
			this.Load += new System.EventHandler(this.FormMeinPaulTerminSelect_Load);
			this.pnlButtons.ResumeLayout(false);
			this.pnlKriterien.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lePerson.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPersonen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deEndeBis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deEndeVon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deBeginnBis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBetreff.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deBeginnVon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtTermine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdTermine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTermine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTextEdit1)).EndInit();
			this.ResumeLayout(false);
			
		}
		private void FormMeinPaulTerminSelect_Load(object sender, System.EventArgs e)
		{
			// Both connections must be set before RefreshPersonen and the search started by
			// btnLeeren_Click, because each of them fills through these commands.
			comTermine.Connection = fbCon;
			comPersonen.Connection = fbCon;
			RefreshPersonen();
			btnLeeren_Click(btnLeeren, null);
		}
		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a modal form closes it and returns this value from
			// ShowDialog.
			DialogResult = DialogResult.Cancel;
		}
		private void btnAnzeigen_Click(object sender, System.EventArgs e)
		{
			RefreshTermine();
		}
		private void btnBearbeiten_Click(object sender, System.EventArgs e)
		{
			TFormMeinMibelioTerminEdit Form;
			int[] SelectedRows = gvTermine.GetSelectedRows();
			// Does nothing without a selected row; the edited ID comes from the focused row's ID
			// cell.
			if ((SelectedRows != null ? SelectedRows.Length : 0) > 0)
			{
				Form = new TFormMeinMibelioTerminEdit();
				try
				{
					Form.fbcon = fbCon;
					Form.iID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvTermine, "ID");
					if (Form.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
					{
						// Re-runs the search only when the editor reports OK, so the grid shows
						// the saved changes.
						RefreshTermine();
					}
				}
				finally
				{
					// Runs in finally so the edit form is released even if ShowDialog throws.
					TObjectHelper.Free(Form);
				}
			}
		}
		private void gvTerminen_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			int[] SelectedRows = gvTermine.GetSelectedRows();
			// With no selection the stored ID falls back to 0, which callers can treat as nothing
			// chosen.
			if ((SelectedRows != null ? SelectedRows.Length : 0) <= 0)
			{
				FSelectedTerminID = 0;
			}
			else
			{
				FSelectedTerminID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvTermine, "ID");
			}
		}
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Only closes the dialog; the returned ID is whatever gvTerminen_FocusedRowChanged
			// last stored.
			DialogResult = DialogResult.OK;
		}
		private void btnLeeren_Click(object sender, System.EventArgs e)
		{
			txtBetreff.Text = "";
			// Both date ranges default to the whole current calendar year, from its first to its
			// last day.
			deBeginnVon.DateTime = (System.DateTime)DateUtils.StartOfTheYear(DateUtils.Today());
			deBeginnBis.DateTime = (System.DateTime)DateUtils.EndOfTheYear(DateUtils.Today());
			deEndeVon.DateTime = (System.DateTime)DateUtils.StartOfTheYear(DateUtils.Today());
			deEndeBis.DateTime = (System.DateTime)DateUtils.EndOfTheYear(DateUtils.Today());
			// A null value makes the lookup show its "[Egal]" null text and drops the person
			// condition.
			lePerson.EditValue = null;
			btnAnzeigen_Click(btnAnzeigen, null);
		}
		private void grdTerminen_DoubleClick(object sender, System.EventArgs e)
		{
			btnBearbeiten_Click(btnBearbeiten, null);
		}
		private void grdTermine_Click(object sender, System.EventArgs e)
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
		/// <summary>
		/// Hidden from the designer's property grid; read-only outside the form.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public int SelectedTerminID
		{
			get
			{
				return FSelectedTerminID;
			}
		}
		internal void RefreshTermine()
		{
			// Clearing first keeps rows from the previous search out of the new result, since Fill
			// adds to the table.
			dtTermine.Clear();
			try
			{
				// Each filled criterion calls AddWhereJoiner and then appends its condition. For
				// example, subject "abc" alone gives " UPPER(T.BETREFF) LIKE UPPER('%abc%')"; a
				// second criterion would then be joined with " AND ".
				string sWhere = "";
				if(txtBetreff.Text != "")
				{
					AddWhereJoiner(ref sWhere);
					// Case-insensitive substring match; single quotes in the typed text are
					// doubled so the SQL string literal stays intact.
					sWhere = sWhere + "UPPER(T.BETREFF) LIKE UPPER('%" + txtBetreff.Text.Replace("'", "''") + "%')";
				}
				// A null EditValue leaves that bound open; the date bounds that are set are
				// inclusive.
				if(deBeginnVon.EditValue != null)
				{
					AddWhereJoiner(ref sWhere);
					sWhere = sWhere + " T.Beginn >= " + UnitCommon.Units.UnitCommon.GetSqlDate((Borland.Delphi.TDateTime)Convert.ToDateTime(deBeginnVon.EditValue));
				}
				if(deBeginnBis.EditValue != null)
				{
					AddWhereJoiner(ref sWhere);
					sWhere = sWhere + " T.Beginn <= " + UnitCommon.Units.UnitCommon.GetSqlDate((Borland.Delphi.TDateTime)Convert.ToDateTime(deBeginnBis.EditValue));
				}
				if(deEndeVon.EditValue != null)
				{
					AddWhereJoiner(ref sWhere);
					sWhere = sWhere + " T.Ende >= " + UnitCommon.Units.UnitCommon.GetSqlDate((Borland.Delphi.TDateTime)Convert.ToDateTime(deEndeVon.EditValue));
				}
				if(deEndeBis.EditValue != null)
				{
					AddWhereJoiner(ref sWhere);
					sWhere = sWhere + " T.Ende <= " + UnitCommon.Units.UnitCommon.GetSqlDate((Borland.Delphi.TDateTime)Convert.ToDateTime(deEndeBis.EditValue));
				}
				if(lePerson.EditValue != null)
				{
					AddWhereJoiner(ref sWhere);
					sWhere = sWhere + "T.PERSONID = " + UnitCommon.Units.UnitCommon.ConvertString(lePerson.EditValue);
				}
				// The outer joins keep appointments that have no person or procedure, leaving
				// those columns null. The alias matches dtTermine's column name, so Fill can map
				// it.
				comTermine.CommandText = "SELECT   T.ID,  T.BEGINN,  T.ENDE,  T.BETREFF,  P.Name,  P.Vorname,  A.Bezeichnung AS BezeichnungArbeitsverfahren FROM   TERMINE T LEFT OUTER JOIN PERSONEN P ON (P.ID = T.PersonID) LEFT OUTER JOIN ARBEITSVERFAHREN A ON (A.ID = T.ArbeitsverfahrenID) ";
				// WHERE is added only when at least one criterion was filled.
				if(sWhere != "")
				{
					comTermine.CommandText = comTermine.CommandText + " WHERE " + sWhere;
				}
				daTermine.Fill(dtTermine);
			}
			finally
			{
			}
		}
		internal void RefreshPersonen()
		{
			// Keeps the chosen person across the reload, since clearing the table would otherwise
			// lose the lookup's selection.
			object LookUpEditValue = lePerson.EditValue;
			dtPersonen.Clear();
			daPersonen.Fill(dtPersonen);
			lePerson.EditValue = LookUpEditValue;
		}
		
		public TFormMeinPaulTerminSelect()
		{
			InitializeComponent();
		}
		static TFormMeinPaulTerminSelect()
		{
		}
		/// <summary>
		/// Prefixes a single space when sWhere is empty and " AND " otherwise, so every condition
		/// after the first is joined with AND.
		/// </summary>
		private static void AddWhereJoiner(ref string sWhere)
		{
			if(sWhere != "")
			{
				sWhere = sWhere + " AND ";
			}
			else
			{
				sWhere = sWhere + " ";
			}
		}
	}
}
