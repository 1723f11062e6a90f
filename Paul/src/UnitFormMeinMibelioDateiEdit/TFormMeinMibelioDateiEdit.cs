/*
 * Edits one row of the DATEIEN table in a dialog: a description, a path, and, when iTyp is not 0,
 * the file's contents stored in the DATEI column, plus the row's DATEIEN_MAPPEN assignments edited
 * in a grid. The caller sets fbCon, iID and dDate before the form loads. On load the form hands
 * that connection to the adapter commands, fills both tables, and reads the record or the default
 * type from the ini file. Save writes the row first and then the assignment rows, stamped with its
 * ID. ExtractFile writes stored contents to disk for opening or exporting, and opening can save
 * edited contents back.
 */
namespace UnitFormMeinMibelioDateiEdit
{
	using System;
	using System.Data;
	using FirebirdSql.Data.FirebirdClient;
	using System.Windows.Forms;
	using System.ComponentModel; // for "Container"

	using Borland.Vcl;
	using Borland.Vcl.Units;
	using UnitFormStandard;
	using System.IO;
	using System.Diagnostics;
	using Borland.Delphi;

	[TUnitNameAttribute("UnitFormMeinMibelioDateiEdit")]
	public partial class TFormMeinMibelioDateiEdit : TFormStandard
	{
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnSpeichern;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private DevExpress.XtraEditors.TextEdit txtBezeichnung;
		private DevExpress.XtraEditors.TextEdit txtLink;
		private System.Windows.Forms.Label lBezeichnung;
		private System.Windows.Forms.Label Label1;
		private DevExpress.XtraEditors.SimpleButton btnDateiWaehlen;
		private System.Windows.Forms.OpenFileDialog ofd;
		private DevExpress.XtraEditors.SimpleButton btnOpen;
		private DevExpress.XtraEditors.SimpleButton btnDateiSpeichern;
		private System.Windows.Forms.SaveFileDialog sfd;
		private DevExpress.XtraTab.XtraTabControl XtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage tpAllgemein;
		private DevExpress.XtraTab.XtraTabPage tpMappen;
		private System.Data.DataSet ds;
		private System.Data.DataTable dtMappen;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private FbDataAdapter daMappen;
		private FirebirdSql.Data.FirebirdClient.FbCommand comMappen;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private System.Data.DataTable dtDateien_Mappen;
		private System.Data.DataColumn DataColumn3;
		private System.Data.DataColumn DataColumn4;
		private FbDataAdapter daDateien_Mappen;
		private FirebirdSql.Data.FirebirdClient.FbCommand comDateien_MappenSELECT;
		private FirebirdSql.Data.FirebirdClient.FbCommand comDateien_MappenINSERT;
		private FirebirdSql.Data.FirebirdClient.FbCommand comDateien_MappenUPDATE;
		private FirebirdSql.Data.FirebirdClient.FbCommand comDateien_MappenDELETE;
		private DevExpress.XtraGrid.GridControl GridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView GridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colMappeID;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit1;

		/// <summary>
		/// 0 means only the path is kept and DATEI is written as null; any other value means the
		/// file's bytes are stored. A new record takes it from the ini file; an existing one takes
		/// it from its TYP column.
		/// </summary>
		internal int iTyp;

		/// <summary>
		/// Load hands whatever connection this holds at that moment to every adapter command, so it
		/// must be set before the form is shown.
		/// </summary>
		public FbConnection fbCon;
		/// <summary>
		/// 0 means a new record. Save replaces it with the next ID_DATEIEN generator value, and
		/// puts it back to 0 if that insert fails.
		/// </summary>
		public int iID;
		/// <summary>
		/// Written as DATUM only when a new row is inserted; updates leave DATUM untouched.
		/// </summary>
		public TDateTime dDate;
		/// <summary>
		/// Cleared at the start of each Save and set only after both the row and the assignments
		/// were written; btnSpeichern closes the dialog only when it is true.
		/// </summary>
		private bool bGespeichert;

		public TFormMeinMibelioDateiEdit()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Besides the layout, this binds the grid to dtDateien_Mappen and shows its MappeID
		/// through a lookup that displays Bezeichnung from dtMappen. The UPDATE command finds the
		/// row by the Original MAPPEID version, so a changed assignment is matched by its old
		/// value.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormMeinMibelioDateiEdit));
			this.pnlButtons = new Panel();
			this.btnDateiSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
			this.txtLink = new DevExpress.XtraEditors.TextEdit();
			this.lBezeichnung = new Label();
			this.Label1 = new Label();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.btnDateiWaehlen = new DevExpress.XtraEditors.SimpleButton();
			this.ofd = new OpenFileDialog();
			this.sfd = new SaveFileDialog();
			this.XtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tpAllgemein = new DevExpress.XtraTab.XtraTabPage();
			this.tpMappen = new DevExpress.XtraTab.XtraTabPage();
			this.GridControl1 = new DevExpress.XtraGrid.GridControl();
			this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.ds = new System.Data.DataSet();
			this.dtMappen = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.dtDateien_Mappen = new System.Data.DataTable();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.daMappen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comMappen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daDateien_Mappen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comDateien_MappenDELETE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comDateien_MappenINSERT = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comDateien_MappenSELECT = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comDateien_MappenUPDATE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.colMappeID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLink.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.XtraTabControl1)).BeginInit();
			this.XtraTabControl1.SuspendLayout();
			this.tpAllgemein.SuspendLayout();
			this.tpMappen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMappen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDateien_Mappen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit1)).BeginInit();
			this.SuspendLayout();
			// pnlButtons
			this.pnlButtons.Controls.Add(this.btnDateiSpeichern);
			this.pnlButtons.Controls.Add(this.btnOpen);
			this.pnlButtons.Controls.Add(this.btnSpeichern);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 150);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(482, 40);
			this.pnlButtons.TabIndex = 8;
			// btnDateiSpeichern
			this.btnDateiSpeichern.Location = new System.Drawing.Point(112, 3);
			this.btnDateiSpeichern.Name = "btnDateiSpeichern";
			this.btnDateiSpeichern.Size = new System.Drawing.Size(96, 32);
			this.btnDateiSpeichern.TabIndex = 3;
			this.btnDateiSpeichern.Text = "Datei speichern";
			this.btnDateiSpeichern.Click += new System.EventHandler(this.btnDateiSpeichern_Click);
			// btnOpen
			this.btnOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnOpen.Image")));
			this.btnOpen.Location = new System.Drawing.Point(6, 3);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(106, 32);
			this.btnOpen.TabIndex = 2;
			this.btnOpen.Text = "Datei öffnen";
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// btnSpeichern
			this.btnSpeichern.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
			this.btnSpeichern.Location = new System.Drawing.Point(282, 3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// btnAbbrechen
			this.btnAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.Location = new System.Drawing.Point(386, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// txtBezeichnung
			this.txtBezeichnung.Location = new System.Drawing.Point(112, 16);
			this.txtBezeichnung.Name = "txtBezeichnung";
			this.txtBezeichnung.Properties.MaxLength = 35;
			this.txtBezeichnung.Size = new System.Drawing.Size(320, 20);
			this.txtBezeichnung.TabIndex = 9;
			// txtLink
			this.txtLink.Location = new System.Drawing.Point(112, 40);
			this.txtLink.Name = "txtLink";
			this.txtLink.Properties.MaxLength = 4096;
			this.txtLink.Size = new System.Drawing.Size(320, 20);
			this.txtLink.TabIndex = 10;
			// lBezeichnung
			this.lBezeichnung.Location = new System.Drawing.Point(8, 16);
			this.lBezeichnung.Name = "lBezeichnung";
			this.lBezeichnung.Size = new System.Drawing.Size(100, 16);
			this.lBezeichnung.TabIndex = 11;
			this.lBezeichnung.Text = "Bezeichnung:";
			// Label1
			this.Label1.Location = new System.Drawing.Point(8, 40);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 16);
			this.Label1.TabIndex = 12;
			this.Label1.Text = "Pfad:";
			// btnDateiWaehlen
			this.btnDateiWaehlen.Image = ((System.Drawing.Image)(resources.GetObject("btnDateiWaehlen.Image")));
			this.btnDateiWaehlen.Location = new System.Drawing.Point(432, 40);
			this.btnDateiWaehlen.Name = "btnDateiWaehlen";
			this.btnDateiWaehlen.Size = new System.Drawing.Size(24, 23);
			this.btnDateiWaehlen.TabIndex = 13;
			this.btnDateiWaehlen.Click += new System.EventHandler(this.btnDateiWaehlen_Click);
			// ofd
			this.ofd.Filter = "Alle Dateien (*.*)|*.*";
			this.ofd.Title = "Datei";
			// sfd
			this.sfd.Filter = "Alle Dateien (*.*)|*.*";
			// XtraTabControl1
			this.XtraTabControl1.Dock = DockStyle.Fill;
			this.XtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.XtraTabControl1.Name = "XtraTabControl1";
			this.XtraTabControl1.SelectedTabPage = this.tpAllgemein;
			this.XtraTabControl1.Size = new System.Drawing.Size(482, 150);
			this.XtraTabControl1.TabIndex = 14;
			this.XtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpAllgemein,
            this.tpMappen});
			this.XtraTabControl1.Text = "XtraTabControl1";
			// tpAllgemein
			this.tpAllgemein.Controls.Add(this.btnDateiWaehlen);
			this.tpAllgemein.Controls.Add(this.txtBezeichnung);
			this.tpAllgemein.Controls.Add(this.txtLink);
			this.tpAllgemein.Controls.Add(this.lBezeichnung);
			this.tpAllgemein.Controls.Add(this.Label1);
			this.tpAllgemein.Name = "tpAllgemein";
			this.tpAllgemein.Size = new System.Drawing.Size(473, 119);
			this.tpAllgemein.Text = "Allgemein";
			// tpMappen
			this.tpMappen.Controls.Add(this.GridControl1);
			this.tpMappen.Name = "tpMappen";
			this.tpMappen.Size = new System.Drawing.Size(473, 119);
			this.tpMappen.Text = "Mappen";
			// GridControl1
			this.GridControl1.DataSource = this.dtDateien_Mappen;
			this.GridControl1.Dock = DockStyle.Fill;
			// GridControl1.EmbeddedNavigator
			this.GridControl1.EmbeddedNavigator.Name = "";
			this.GridControl1.Location = new System.Drawing.Point(0, 0);
			this.GridControl1.MainView = this.GridView1;
			this.GridControl1.Name = "GridControl1";
			this.GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemLookUpEdit1});
			this.GridControl1.Size = new System.Drawing.Size(473, 119);
			this.GridControl1.TabIndex = 0;
			this.GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView1});
			// GridView1
			this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMappeID});
			this.GridView1.GridControl = this.GridControl1;
			this.GridView1.Name = "GridView1";
			this.GridView1.OptionsView.ShowGroupPanel = false;
			// ds
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
			this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dtMappen,
            this.dtDateien_Mappen});
			// dtMappen
			this.dtMappen.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn1,
            this.DataColumn2});
			this.dtMappen.TableName = "Mappen";
			// DataColumn1
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			// DataColumn2
			this.DataColumn2.ColumnName = "Bezeichnung";
			// dtDateien_Mappen
			this.dtDateien_Mappen.Columns.AddRange(new System.Data.DataColumn[] {
            this.DataColumn3,
            this.DataColumn4});
			this.dtDateien_Mappen.TableName = "Dateien_Mappen";
			// DataColumn3
			this.DataColumn3.ColumnName = "DateiID";
			this.DataColumn3.DataType = typeof(int);
			// DataColumn4
			this.DataColumn4.ColumnName = "MappeID";
			this.DataColumn4.DataType = typeof(int);
			// daMappen
			this.daMappen.SelectCommand = this.comMappen;
			// comMappen
			this.comMappen.CommandText = "SELECT ID, BEZEICHNUNG FROM MAPPEN";
			// daDateien_Mappen
			this.daDateien_Mappen.DeleteCommand = this.comDateien_MappenDELETE;
			this.daDateien_Mappen.InsertCommand = this.comDateien_MappenINSERT;
			this.daDateien_Mappen.SelectCommand = this.comDateien_MappenSELECT;
			this.daDateien_Mappen.UpdateCommand = this.comDateien_MappenUPDATE;
			// comDateien_MappenDELETE
			this.comDateien_MappenDELETE.CommandText = "DELETE FROM DATEIEN_MAPPEN WHERE DATEIID = @DATEIID AND MAPPEID = @MAPPEID";
			this.comDateien_MappenDELETE.Parameters.Add(new FbParameter("@DATEIID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DATEIID", DataRowVersion.Current, null));
			this.comDateien_MappenDELETE.Parameters.Add(new FbParameter("@MAPPEID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MAPPEID", DataRowVersion.Current, null));
			// comDateien_MappenINSERT
			this.comDateien_MappenINSERT.CommandText = "INSERT INTO DATEIEN_MAPPEN (DATEIID, MAPPEID) VALUES (@DATEIID, @MAPPEID)";
			this.comDateien_MappenINSERT.Parameters.Add(new FbParameter("@DATEIID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DATEIID", DataRowVersion.Current, null));
			this.comDateien_MappenINSERT.Parameters.Add(new FbParameter("@MAPPEID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MAPPEID", DataRowVersion.Current, null));
			// comDateien_MappenSELECT
			this.comDateien_MappenSELECT.CommandText = "SELECT DATEIID, MAPPEID FROM DATEIEN_MAPPEN WHERE DATEIID = @DATEIID";
			this.comDateien_MappenSELECT.Parameters.Add(new FbParameter("@DATEIID", FbDbType.Integer));
			// comDateien_MappenUPDATE
			this.comDateien_MappenUPDATE.CommandText = "UPDATE DATEIEN_MAPPEN SET MAPPEID = @MAPPEID WHERE DATEIID = @DATEIID AND MAPPEID" +
				" =@MAPPEID_OLD";
			this.comDateien_MappenUPDATE.Parameters.Add(new FbParameter("@DATEIID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DATEIID", DataRowVersion.Current, null));
			this.comDateien_MappenUPDATE.Parameters.Add(new FbParameter("@MAPPEID", FbDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MAPPEID", DataRowVersion.Current, null));
			this.comDateien_MappenUPDATE.Parameters.Add(new FbParameter("@MAPPEID_OLD", FbDbType.Integer, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MAPPEID", DataRowVersion.Original, null));
			// colMappeID
			this.colMappeID.Caption = "Mappe";
			this.colMappeID.ColumnEdit = this.RepositoryItemLookUpEdit1;
			this.colMappeID.FieldName = "MappeID";
			this.colMappeID.Name = "colMappeID";
			this.colMappeID.Visible = true;
			this.colMappeID.VisibleIndex = 0;
			// RepositoryItemLookUpEdit1
			this.RepositoryItemLookUpEdit1.AutoHeight = false;
			this.RepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.RepositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.RepositoryItemLookUpEdit1.DataSource = this.dtMappen;
			this.RepositoryItemLookUpEdit1.DisplayMember = "Bezeichnung";
			this.RepositoryItemLookUpEdit1.Name = "RepositoryItemLookUpEdit1";
			this.RepositoryItemLookUpEdit1.ValueMember = "ID";
			// TFormMeinMibelioDateiEdit
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(482, 190);
			this.Controls.Add(this.XtraTabControl1);
			this.Controls.Add(this.pnlButtons);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormMeinMibelioDateiEdit";
			this.Text = "Datei";
			this.Load += new System.EventHandler(this.FormMeinMibelioDateiEdit_Load);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLink.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.XtraTabControl1)).EndInit();
			this.XtraTabControl1.ResumeLayout(false);
			this.tpAllgemein.ResumeLayout(false);
			this.tpMappen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMappen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDateien_Mappen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit1)).EndInit();
			this.ResumeLayout(false);
		}

		private void FormMeinMibelioDateiEdit_Load(System.Object sender, System.EventArgs e)
		{
			comMappen.Connection = fbCon;
			comDateien_MappenSELECT.Connection = fbCon;
			comDateien_MappenINSERT.Connection = fbCon;
			comDateien_MappenDELETE.Connection = fbCon;
			comDateien_MappenUPDATE.Connection = fbCon;
			// Both refreshes need the connection set above. RefreshDateien_Mappen filters by iID,
			// so a new record (iID 0) starts with the rows whose DATEIID is 0.
			this.RefreshMappen();
			this.RefreshDateien_Mappen();
			FbDataReader reader = null;
			FbCommand command = null;
			TIniFile iniFile = null;
			try
			{
				iniFile = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
				if (iID == 0)
				{
					// Falls back to 0 (path only) when the ini file has no entry.
					this.iTyp = iniFile.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDateien, 0);
					txtBezeichnung.Text = "";
					txtLink.Text = "";
				}
				else
				{
					command = new FbCommand();
					command.Connection = fbCon;
					command.CommandText = "SELECT BEZEICHNUNG, LINK, TYP FROM DATEIEN WHERE ID = @ID";
					command.Prepare();
					command.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
					reader = command.ExecuteReader();
					while (reader.Read())
					{
						txtBezeichnung.EditValue = reader.GetValue(0);
						txtLink.EditValue = reader.GetValue(1);
						iTyp = UnitCommon.Units.UnitCommon.ConvertInt(reader.GetInt32(2));
					}
					reader.Close();
				}
				// Exporting is offered only for stored contents that already exist in the
				// database.
				btnDateiSpeichern.Visible = iTyp == 1 && iID != 0;
			}
			finally
			{
				iniFile.Free();
				TObjectHelper.Free(reader);
				TObjectHelper.Free(command);
			}
		}

		private void btnAbbrechen_Click(System.Object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void btnSpeichern_Click(System.Object sender, System.EventArgs e)
		{
			if (CheckEingaben())
			{
				// An empty argument makes Save read new contents from the path in txtLink, and
				// only for a new record.
				Save("");
				if (bGespeichert)
				{
					this.DialogResult = DialogResult.OK;
				}
			}
		}

		private void btnDateiWaehlen_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Starts the dialog at the current path so the user can pick a nearby file.
				if (System.String.Compare(txtLink.Text, "") != 0)
				{
					ofd.FileName = SysUtils.ExtractFileName(txtLink.Text);
					ofd.InitialDirectory = SysUtils.ExtractFileDir(txtLink.Text);
				}
				if (ofd.ShowDialog(this) == DialogResult.OK)
				{
					txtLink.Text = ofd.FileName;
				}
			}
			catch (Exception E)
			{
				MessageBox.Show(this, E.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnOpen_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// A new record has nothing stored yet, so like type 0 it opens the path directly.
				if (iID == 0 || iTyp == 0)
				{
					System.Diagnostics.Process.Start(txtLink.Text);
				}
				else
				{
					// A stored file is written to a temporary copy and opened from there. When a
					// new process is started, the method waits until it exits, then saves the copy
					// back, so edits made in it reach the database.
					string sFile = this.ExtractFile("");
					var p = System.Diagnostics.Process.Start(sFile);
					// Process.Start returns null when no new process was started; then nothing is
					// waited for or saved back.
					if (p != null)
					{
						p.WaitForExit();
						TObjectHelper.Free(p);
						// This also writes the current description and path fields and the grid's
						// assignments, not only the file contents.
						this.Save(sFile);
					}
				}
			}
			catch (Exception E)
			{
				MessageBox.Show(this, "Die Datei konnte nicht geöffnet werden! Meldung: " + E.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnDateiSpeichern_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Suggests the file name from the stored path; ExtractFile then writes the stored
				// contents to the chosen target.
				sfd.FileName = SysUtils.ExtractFileName(txtLink.Text);
				if (sfd.ShowDialog(this) == DialogResult.OK)
				{
					ExtractFile(sfd.FileName);
					MessageBox.Show(this, "Die Datei wurde gespeichert!", "Speichern", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception E)
			{
				MessageBox.Show(this, "Fehler beim Speichern der Datei!\r\n" + E.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		protected override void Dispose(System.Boolean Disposing)
		{
			if (Disposing && (Components != null))
			{
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}

		/// <summary>
		/// Checks the input in this order and focuses the first field that fails. Example: an
		/// existing record with iTyp 1 and an empty path passes the first two checks, because its
		/// contents are already stored, and needs only a description.
		/// </summary>
		internal System.Boolean CheckEingaben()
		{
			if (iTyp == 0 && System.String.Compare(txtLink.Text, "") == 0)
			{
				MessageBox.Show(this, "Bitte geben Sie den Pfad zur Datei an!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				if (txtLink.CanFocus)
				{
					txtLink.Focus();
				}
				return false;
			}
			if (iTyp == 0 || iID == 0)
			{
				if (!SysUtils.FileExists(txtLink.Text))
				{
					MessageBox.Show(this, "Der Pfad zur Datei ist ungültig. Die Datei kann nicht gefunden werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
					if (txtLink.CanFocus)
					{
						txtLink.Focus();
					}
					return false;
				}
			}
			if (System.String.Compare(txtBezeichnung.Text, "") == 0)
			{
				MessageBox.Show(this, "Bitte geben Sie die Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				if (txtBezeichnung.CanFocus)
				{
					txtBezeichnung.Focus();
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// An empty sFile means the contents come from txtLink, and only for a new record. A
		/// non-empty sFile means the contents are re-read from that file, as after editing a
		/// temporary copy.
		/// </summary>
		internal void Save(string sFile)
		{
			FbCommand command = null;
			FileStream fs = null;
			byte[] b = null;
			bool bNeu = iID == 0;
			bGespeichert = false;
			try
			{
				command = new FbCommand();
				command.Connection = fbCon;
				if (iID == 0)
				{
					// The ID is drawn from the generator before the insert, so the same value can
					// be stamped on the assignment rows below.
					command.CommandText = "SELECT GEN_ID(ID_DATEIEN, 1) FROM RDB$DATABASE";
					iID = UnitCommon.Units.UnitCommon.ConvertInt(command.ExecuteScalar());
					command.CommandText = "INSERT INTO DATEIEN (ID, LINK, BEZEICHNUNG, DATUM, TYP, DATEI) " + "VALUES (@ID, @LINK, @BEZEICHNUNG, @DATUM, @TYP, @DATEI)";
					command.Parameters.Add("@DATUM", FbDbType.Date).Value = dDate;
					command.Parameters.Add("@TYP", FbDbType.SmallInt).Value = iTyp;
				}
				else
				{
					// Without new contents, an existing stored file keeps its DATEI column because
					// this UPDATE omits it.
					if (iTyp == 0 || iID == 0 || System.String.Compare(sFile, "") != 0)
					{
						command.CommandText = "UPDATE DATEIEN SET LINK = @LINK," + "BEZEICHNUNG = @BEZEICHNUNG, DATEI = @DATEI " + "WHERE ID = @ID";
					}
					else
					{
						command.CommandText = "UPDATE DATEIEN SET LINK = @LINK," + "BEZEICHNUNG = @BEZEICHNUNG " + "WHERE ID = @ID";
					}
					command.Prepare();
				}
				command.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
				command.Parameters.Add("@LINK", FbDbType.VarChar).Value = txtLink.Text;
				command.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = txtBezeichnung.Text;
				if (iTyp == 0)
				{
					command.Parameters.Add("@DATEI", FbDbType.Binary).Value = null;
				}
				else if (bNeu || System.String.Compare(sFile, "") != 0)
				{
					try
					{
						if (System.String.Compare(sFile, "") == 0)
						{
							fs = new FileStream(txtLink.Text, (System.IO.FileMode)(System.IO.FileMode.Open));
						}
						else
						{
							fs = new FileStream(sFile, (System.IO.FileMode)(System.IO.FileMode.Open));
						}
						b = new byte[(int)fs.Length];
						fs.Read(b, 0, (int)fs.Length);
					}
					catch (Exception E)
					{
						MessageBox.Show(this, "Fehler beim Einlesen der Datei: " + E.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
						// A failed read stores an empty byte array instead of aborting the save.
						b = new byte[0];
					}
					if (fs != null)
					{
						fs.Close();
						TObjectHelper.Free(fs);
					}
					command.Parameters.Add("@DATEI", FbDbType.Binary).Value = b;
				}
				command.ExecuteNonQuery();
				// From here the row exists, so a later failure in the assignments keeps the new
				// iID instead of resetting it.
				bNeu = false;
				// Rows added in the grid for a new record still carry DATEIID 0; each non-deleted
				// row gets the real ID before the adapter runs its INSERT, UPDATE or DELETE per
				// row state.
				for(int i = 0; i <= dtDateien_Mappen.Rows.Count - 1; ++i)
				{
					if (dtDateien_Mappen.Rows[i].RowState != System.Data.DataRowState.Deleted)
					{
						dtDateien_Mappen.Rows[i]["DateiID"] = iID;
					}
				}
				daDateien_Mappen.Update(dtDateien_Mappen);
				bGespeichert = true;
			}

			catch (Exception E)
			{
				MessageBox.Show(this, E.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				if (bNeu)
				{
					// Resetting lets a retry insert again with a fresh generator value.
					iID = 0;
				}
			}
			TObjectHelper.Free(command);
		}

		/// <summary>
		/// Writes the DATEI bytes of record iID to sFile, or to a temporary file with the stored
		/// path's extension when sFile is empty. It returns the path written.
		/// </summary>
		internal string ExtractFile(System.String sFile = "")
		{
			FirebirdSql.Data.FirebirdClient.FbDataReader dr = null;
			System.Int64 iSize = 0;
			FirebirdSql.Data.FirebirdClient.FbCommand command = null;
			var fsOut = null as System.IO.FileStream;
			byte[] buffer = null;
			string sTarget = null;
			string Result = "";
			try
			{
				command = new FbCommand();
				command.Connection = fbCon;
				command.CommandText = "SELECT DATEI, LINK FROM DATEIEN WHERE ID = @ID";
				command.Prepare();
				command.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
				dr = command.ExecuteReader();
				while (dr.Read())
				{
					// With a null buffer, GetBytes returns the field's total length, which sizes
					// the real buffer read next.
					iSize = dr.GetBytes(0, 0, buffer, 0, 0);
					buffer = new byte[(int)iSize];
					dr.GetBytes(0, 0, buffer, 0, (int)iSize);
					if (System.String.Compare(sFile, "") == 0)
					{
						sTarget = UnitCommon.Units.UnitCommon.GetTempFilename(SysUtils.ExtractFileExt(dr.GetString(1)));
					}
					else
					{
						sTarget = sFile;
					}
				}
				dr.Close();
				fsOut = new FileStream(sTarget, (System.IO.FileMode)(System.IO.FileMode.Create));
				// If no bytes were read, an empty file is created.
				fsOut.Write(buffer, 0, buffer != null ? buffer.Length : 0);
				Result = sTarget;

			}
			finally
			{
				if (fsOut != null)
				{
					fsOut.Close();
					TObjectHelper.Free(fsOut);
				}
			}
			return Result;
		}

		internal void RefreshMappen()
		{
			// Cleared first so that repeated fills do not duplicate the lookup rows used by the
			// grid column.
			dtMappen.Clear();
			daMappen.Fill(dtMappen);
		}

		internal void RefreshDateien_Mappen()
		{
			dtDateien_Mappen.Clear();
			// The filter is taken from iID each time, so it follows an ID assigned by Save.
			comDateien_MappenSELECT.Parameters["@DATEIID"].Value = iID;
			daDateien_Mappen.Fill(dtDateien_Mappen);
		}
	}
}
