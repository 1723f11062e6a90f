/*
 * Edits one GSS record (a keyword and an optional feed) and its list of Mappen assignments in a
 * Firebird database, as a WinForms dialog. The constructor takes a shared connection and an ID,
 * where 0 means a new record, and points the designer-built commands at that connection. On load
 * the form fills the feed and Mappen lookup tables, reads the existing record if there is one, and
 * then loads the GSS_Mappen rows for the current ID. Saving checks the keyword, writes the GSS
 * row, copies its ID into each mapping row that is not deleted, and lets the adapter push the
 * grid's inserts, updates and deletes.
 */
namespace UnitFormGssEdit
{
  using System;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;
  using UnitFormStandard;
  using FirebirdSql.Data.FirebirdClient;
  using UnitCommon;
  using DevExpress.XtraGrid;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views;

  [Borland.Delphi.TUnitName("UnitFormGssEdit")]
  public partial class TFormGssEdit : TFormStandard
  {
    private System.ComponentModel.Container Components = null;
    private System.Windows.Forms.Panel pnlButtons;
    private DevExpress.XtraEditors.SimpleButton btnSpeichern;
    private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
    private DevExpress.XtraEditors.LabelControl LabelControl1;
    private DevExpress.XtraEditors.TextEdit txtSchlagwort;
    private DevExpress.XtraEditors.LabelControl LabelControl2;
    private DevExpress.XtraEditors.LookUpEdit leRSSID;
    private System.Data.DataSet ds;
    private System.Data.DataTable dtRss;
    private System.Data.DataColumn DataColumn1;
    private System.Data.DataColumn DataColumn2;
    private System.Data.DataColumn DataColumn3;
    private FbDataAdapter daRSS;
    private FbCommand comRss;
    internal FbConnection F_fbCon;
    /// <summary>
    /// 0 means the record does not exist yet. Save replaces it with a generated ID, and resets it
    /// to 0 if saving fails before the GSS row is written.
    /// </summary>
    internal int F_ID;
    private FbCommand FbCommand2;
    private FbCommand FbCommand3;
    private FbCommand FbCommand4;
    private DataTable dtMappen;
    private DataColumn DataColumn4;
    private DataColumn DataColumn5;
    private FbCommand FbCommand7;
    private GridControl grdMappen;
    private DevExpress.XtraGrid.Views.Grid.GridView gvMappen;
    private DataTable dtGss_Mappen;
    private DataColumn DataColumn6;
    private DataColumn DataColumn7;
    private GridColumn colGSSID;
    private GridColumn colMappeID;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit1;
    private FbDataAdapter daGSS_Mappen;
    private FbCommand comGSS_MAPPEN;
    private FbCommand comGSS_MappenINSERT;
    private FbCommand comGSS_MappenUPDATE;
    private FbCommand comGSS_MappenDELETE;

		private void InitializeComponent()
		{
          System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormGssEdit));
      this.pnlButtons = new System.Windows.Forms.Panel();
      this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
      this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
      this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.txtSchlagwort = new DevExpress.XtraEditors.TextEdit();
      this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.leRSSID = new DevExpress.XtraEditors.LookUpEdit();
      this.dtRss = new System.Data.DataTable();
      this.DataColumn1 = new System.Data.DataColumn();
      this.DataColumn2 = new System.Data.DataColumn();
      this.DataColumn3 = new System.Data.DataColumn();
      this.ds = new System.Data.DataSet();
      this.dtMappen = new System.Data.DataTable();
      this.DataColumn4 = new System.Data.DataColumn();
      this.DataColumn5 = new System.Data.DataColumn();
      this.dtGss_Mappen = new System.Data.DataTable();
      this.DataColumn6 = new System.Data.DataColumn();
      this.DataColumn7 = new System.Data.DataColumn();
      this.daRSS = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
      this.comRss = new FirebirdSql.Data.FirebirdClient.FbCommand();
      this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
      this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
      this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
      this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
      this.grdMappen = new DevExpress.XtraGrid.GridControl();
      this.gvMappen = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colGSSID = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colMappeID = new DevExpress.XtraGrid.Columns.GridColumn();
      this.RepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.daGSS_Mappen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
      this.comGSS_MappenDELETE = new FirebirdSql.Data.FirebirdClient.FbCommand();
      this.comGSS_MappenINSERT = new FirebirdSql.Data.FirebirdClient.FbCommand();
      this.comGSS_MAPPEN = new FirebirdSql.Data.FirebirdClient.FbCommand();
      this.comGSS_MappenUPDATE = new FirebirdSql.Data.FirebirdClient.FbCommand();
      this.pnlButtons.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtSchlagwort.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.leRSSID.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtRss)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtMappen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtGss_Mappen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdMappen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvMappen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit1)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlButtons
      // 
      this.pnlButtons.Controls.Add(this.btnSpeichern);
      this.pnlButtons.Controls.Add(this.btnAbbrechen);
      this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlButtons.Location = new System.Drawing.Point(0, 244);
      this.pnlButtons.Name = "pnlButtons";
      this.pnlButtons.Size = new System.Drawing.Size(432, 40);
      this.pnlButtons.TabIndex = 7;
      // 
      // btnSpeichern
      // 
      this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSpeichern.Image = ((System.Drawing.Image)resources.GetObject("btnSpeichern.Image"));
      this.btnSpeichern.Location = new System.Drawing.Point(232, 3);
      this.btnSpeichern.Name = "btnSpeichern";
      this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
      this.btnSpeichern.TabIndex = 0;
      this.btnSpeichern.Text = "&Speichern";
      this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
      // 
      // btnAbbrechen
      // 
      this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAbbrechen.Image = ((System.Drawing.Image)resources.GetObject("btnAbbrechen.Image"));
      this.btnAbbrechen.Location = new System.Drawing.Point(336, 3);
      this.btnAbbrechen.Name = "btnAbbrechen";
      this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
      this.btnAbbrechen.TabIndex = 1;
      this.btnAbbrechen.Text = "&Abbrechen";
      this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
      // 
      // LabelControl1
      // 
      this.LabelControl1.Location = new System.Drawing.Point(16, 16);
      this.LabelControl1.Name = "LabelControl1";
      this.LabelControl1.TabIndex = 8;
      this.LabelControl1.Text = "Schlagwort:";
      // 
      // txtSchlagwort
      // 
      this.txtSchlagwort.Location = new System.Drawing.Point(96, 16);
      this.txtSchlagwort.Name = "txtSchlagwort";
      this.txtSchlagwort.Properties.MaxLength = 50;
      this.txtSchlagwort.Size = new System.Drawing.Size(320, 20);
      this.txtSchlagwort.TabIndex = 9;
      // 
      // LabelControl2
      // 
      this.LabelControl2.Location = new System.Drawing.Point(16, 48);
      this.LabelControl2.Name = "LabelControl2";
      this.LabelControl2.TabIndex = 10;
      this.LabelControl2.Text = "Feed:";
      // 
      // leRSSID
      // 
      this.leRSSID.Location = new System.Drawing.Point(96, 40);
      this.leRSSID.Name = "leRSSID";
      this.leRSSID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.leRSSID.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                                                                                                         new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
                                                                                                         new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                                                                                                         new DevExpress.XtraEditors.Controls.LookUpColumnInfo("URL", "URL", 25, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
      this.leRSSID.Properties.DataSource = this.dtRss;
      this.leRSSID.Properties.DisplayMember = "Bezeichnung";
      this.leRSSID.Properties.NullText = "Alle Feeds";
      this.leRSSID.Properties.ValueMember = "ID";
      this.leRSSID.Size = new System.Drawing.Size(320, 20);
      this.leRSSID.TabIndex = 11;
      // 
      // dtRss
      // 
      this.dtRss.Columns.AddRange(new System.Data.DataColumn[] {
                                                                 this.DataColumn1,
                                                                 this.DataColumn2,
                                                                 this.DataColumn3});
      this.dtRss.TableName = "RSS";
      // 
      // DataColumn1
      // 
      this.DataColumn1.ColumnName = "ID";
      this.DataColumn1.DataType = typeof(int);
      // 
      // DataColumn2
      // 
      this.DataColumn2.ColumnName = "Bezeichnung";
      // 
      // DataColumn3
      // 
      this.DataColumn3.ColumnName = "URL";
      // 
      // ds
      // 
      this.ds.DataSetName = "NewDataSet";
      this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
      this.ds.Tables.AddRange(new System.Data.DataTable[] {
                                                            this.dtRss,
                                                            this.dtMappen,
                                                            this.dtGss_Mappen});
      // 
      // dtMappen
      // 
      this.dtMappen.Columns.AddRange(new System.Data.DataColumn[] {
                                                                    this.DataColumn4,
                                                                    this.DataColumn5});
      this.dtMappen.TableName = "Mappen";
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
      // dtGss_Mappen
      // 
      this.dtGss_Mappen.Columns.AddRange(new System.Data.DataColumn[] {
                                                                        this.DataColumn6,
                                                                        this.DataColumn7});
      this.dtGss_Mappen.TableName = "GSS_Mappen";
      // 
      // DataColumn6
      // 
      this.DataColumn6.ColumnName = "GSSID";
      this.DataColumn6.DataType = typeof(int);
      // 
      // DataColumn7
      // 
      this.DataColumn7.ColumnName = "MappeID";
      this.DataColumn7.DataType = typeof(int);
      // 
      // daRSS
      // 
      this.daRSS.SelectCommand = this.comRss;
      // 
      // comRss
      // 
      this.comRss.CommandText = "SELECT ID, BEZEICHNUNG, URL FROM RSS";
      // 
      // grdMappen
      // 
      this.grdMappen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.grdMappen.DataSource = this.dtGss_Mappen;
      this.grdMappen.EmbeddedNavigator.Name = "";
      this.grdMappen.Location = new System.Drawing.Point(16, 72);
      this.grdMappen.MainView = this.gvMappen;
      this.grdMappen.Name = "grdMappen";
      this.grdMappen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                                                                                                        this.RepositoryItemLookUpEdit1});
      this.grdMappen.Size = new System.Drawing.Size(408, 160);
      this.grdMappen.TabIndex = 12;
      this.grdMappen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                              this.gvMappen});
      // 
      // gvMappen
      // 
      this.gvMappen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                    this.colGSSID,
                                                                                    this.colMappeID});
      this.gvMappen.GridControl = this.grdMappen;
      this.gvMappen.Name = "gvMappen";
      this.gvMappen.OptionsView.ShowGroupPanel = false;
      // 
      // colGSSID
      // 
      this.colGSSID.Caption = "GSSID";
      this.colGSSID.FieldName = "GSSID";
      this.colGSSID.Name = "colGSSID";
      // 
      // colMappeID
      // 
      this.colMappeID.Caption = "Mappe";
      this.colMappeID.ColumnEdit = this.RepositoryItemLookUpEdit1;
      this.colMappeID.FieldName = "MappeID";
      this.colMappeID.Name = "colMappeID";
      this.colMappeID.Visible = true;
      this.colMappeID.VisibleIndex = 0;
      // 
      // RepositoryItemLookUpEdit1
      // 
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
      // 
      // daGSS_Mappen
      // 
      this.daGSS_Mappen.DeleteCommand = this.comGSS_MappenDELETE;
      this.daGSS_Mappen.InsertCommand = this.comGSS_MappenINSERT;
      this.daGSS_Mappen.SelectCommand = this.comGSS_MAPPEN;
      this.daGSS_Mappen.UpdateCommand = this.comGSS_MappenUPDATE;
      // 
      // comGSS_MappenDELETE
      // 
      this.comGSS_MappenDELETE.CommandText = "DELETE FROM GSS_MAPPEN WHERE GSSID = @GSSID AND MAPPEID = @MAPPEID";
      this.comGSS_MappenDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@GSSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "GSSID", System.Data.DataRowVersion.Original, null));
      this.comGSS_MappenDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MAPPEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MAPPEID", System.Data.DataRowVersion.Original, null));
      // 
      // comGSS_MappenINSERT
      // 
      this.comGSS_MappenINSERT.CommandText = "INSERT INTO GSS_MAPPEN (GSSID, MAPPEID) VALUES (@GSSID, @MAPPEID)";
      this.comGSS_MappenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@GSSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "GSSID", System.Data.DataRowVersion.Current, null));
      this.comGSS_MappenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MAPPEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MAPPEID", System.Data.DataRowVersion.Current, null));
      // 
      // comGSS_MAPPEN
      // 
      this.comGSS_MAPPEN.CommandText = "SELECT GSSID, MAPPEID FROM GSS_MAPPEN WHERE GSSID = @GSSID";
      this.comGSS_MAPPEN.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@GSSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "GSSID", System.Data.DataRowVersion.Current, null));
      // 
      // comGSS_MappenUPDATE
      // 
      this.comGSS_MappenUPDATE.CommandText = "UPDATE GSS_MAPPEN SET GSSID = @GSSID, MAPPEID = @MAPPEID WHERE GSSID = @GSSID AND" +
        " MAPPEID = @MAPPEIDOLD";
      this.comGSS_MappenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@GSSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "GSSID", System.Data.DataRowVersion.Current, null));
      this.comGSS_MappenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MAPPEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MAPPEID", System.Data.DataRowVersion.Current, null));
      this.comGSS_MappenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MAPPEIDOLD", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MAPPEID", System.Data.DataRowVersion.Original, null));
      // 
      // TFormGssEdit
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(432, 284);
      this.Controls.Add(this.grdMappen);
      this.Controls.Add(this.leRSSID);
      this.Controls.Add(this.LabelControl2);
      this.Controls.Add(this.txtSchlagwort);
      this.Controls.Add(this.LabelControl1);
      this.Controls.Add(this.pnlButtons);
      this.Name = "TFormGssEdit";
      this.Text = "GSS bearbeiten";
      this.Load += new System.EventHandler(this.TFormGssEdit_Load);
      this.pnlButtons.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtSchlagwort.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.leRSSID.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtRss)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtMappen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtGss_Mappen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdMappen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvMappen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit1)).EndInit();
      this.ResumeLayout(false);

    }

    private void TFormGssEdit_Load(object sender, System.EventArgs e)
    {
      RefreshRSS();
      RefreshMappen();
      // For a new record both editors are cleared. A null feed shows the NullText "Alle Feeds".
      if (F_ID == 0)
      {
        this.txtSchlagwort.EditValue = null;
        this.leRSSID.EditValue = null;
      }
      else
      {
        FbCommand com = new FbCommand("SELECT SCHLAGWORT, RSSID FROM GSS WHERE ID = @ID", F_fbCon);
        FbDataReader dr = default(FbDataReader);
        try {
        com.Parameters.Add("@ID", FbDbType.Integer).Value = F_ID;
        dr = com.ExecuteReader();
        // If no GSS row has this ID, both editors keep their empty values.
        if (dr.Read())
        {
          this.txtSchlagwort.EditValue = dr["SCHLAGWORT"];
          this.leRSSID.EditValue = dr["RSSID"];
        }
        dr.Close();
        } finally {
          Borland.Delphi.TObjectHelper.Free(com);
          Borland.Delphi.TObjectHelper.Free(dr);
        }
      }

      // Runs after F_ID is final. For a new record it selects the rows whose GSSID is 0.
      RefreshGss_Mappen();
    }

    private void btnAbbrechen_Click(object sender, System.EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void btnSpeichern_Click(object sender, System.EventArgs e)
    {
      // If Save throws, DialogResult is never set and the dialog stays open.
      if (CheckEingaben())
      {
        Save();
        DialogResult = DialogResult.OK;
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (Components != null)
        {
          Components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    internal void RefreshRSS()
    {
      dtRss.Clear();
      daRSS.Fill(dtRss);
      // Adds a row with a null ID after each fill, so "no feed" can be picked from the list. Clear
      // runs first, so repeated refreshes never duplicate this row.
      dtRss.Rows.Add(new object[] {null, "Alle Feeds", ""});
    }

    internal void RefreshMappen()
    {
      dtMappen.Clear();
      {
        var da = new FbDataAdapter("SELECT ID, BEZEICHNUNG FROM MAPPEN", F_fbCon);
        try {
        da.Fill(dtMappen);
        } finally { Borland.Delphi.TObjectHelper.Free(da); }
      }
    }

    internal bool CheckEingaben()
    {
      bool result = default(bool);
      result = false;
      // Only the displayed text is checked, so a keyword made of spaces passes.
      if (string.IsNullOrEmpty(this.txtSchlagwort.Text))
      {
        MessageBox.Show("Bitte geben Sie das Schlagwort ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
      {
        result = true;
      }
      return result;
    }

    internal void Save()
    {
      FbCommand com = new FbCommand("", F_fbCon);
      // Records whether F_ID came from the generator in this call, so the catch block knows
      // whether to roll it back.
      bool neu = F_ID == 0;
      try {
      if (F_ID == 0)
      {
        // Draws the next ID_GSS value before the insert, so the same ID can be stamped onto the
        // mapping rows.
        com.CommandText = "SELECT GEN_ID(ID_GSS, 1) AS ID FROM RDB$DATABASE";
        F_ID = UnitCommon.Units.UnitCommon.ConvertInt(com.ExecuteScalar());
        com.CommandText = "INSERT INTO GSS (ID, SCHLAGWORT, RSSID) VALUES (@ID, @SCHLAGWORT, @RSSID)";
      }
      else
      {
        com.CommandText = "UPDATE GSS SET SCHLAGWORT = @SCHLAGWORT, RSSID = @RSSID WHERE ID = @ID";
      }
      com.Prepare();
      com.Parameters.Add("@ID", FbDbType.Integer).Value = F_ID;
      com.Parameters.Add("@SCHLAGWORT", FbDbType.VarChar).Value = this.txtSchlagwort.EditValue;
      com.Parameters.Add("@RSSID", FbDbType.Integer).Value = this.leRSSID.EditValue;
      com.ExecuteNonQuery();
      // From here on the GSS row exists. If the mapping update then fails, F_ID is kept, so a
      // retry runs an UPDATE instead of inserting a second record.
      neu = false;
      foreach (object item in dtGss_Mappen.Rows) { DataRow row = item as DataRow;
        // Grid rows added for a new record carry no valid GSSID, so each row gets F_ID before the
        // update. Deleted rows are skipped because their values cannot be set.
        if (row.RowState != DataRowState.Deleted)
        {
          row["GSSID"] = F_ID;
        }
        }
      // Each row is sent by its row state. Inserts use the current values, deletes match on the
      // original GSSID and MAPPEID, and updates find the row through the original MAPPEID.
      daGSS_Mappen.Update(dtGss_Mappen);
      } catch {
        if (neu)
        {
          F_ID = 0;
        }
        throw;
      } finally {
        Borland.Delphi.TObjectHelper.Free(com);
      }
    }

    internal void RefreshGss_Mappen()
    {
      dtGss_Mappen.Clear();
      daGSS_Mappen.SelectCommand.Parameters["@GSSID"].Value = F_ID;
      daGSS_Mappen.Fill(dtGss_Mappen);
    }

    /// <summary>
    /// The connection is shared, not owned: the form never closes or disposes it. ID 0 opens the
    /// form for a new record.
    /// </summary>
    public TFormGssEdit(FbConnection con, int ID)
    {
      InitializeComponent();
      F_fbCon = con;
      F_ID = ID;
      comRss.Connection = F_fbCon;
      comGSS_MAPPEN.Connection = F_fbCon;
      comGSS_MappenUPDATE.Connection = F_fbCon;
      comGSS_MappenINSERT.Connection = F_fbCon;
      comGSS_MappenDELETE.Connection = F_fbCon;
    }

    static TFormGssEdit()
    {
    }
  }
}
