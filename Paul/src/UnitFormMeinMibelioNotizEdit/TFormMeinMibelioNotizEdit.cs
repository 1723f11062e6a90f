/*
 * A dialog edits one note's text and URL and the Mappen it is linked to, stored in a Firebird
 * database. The caller sets fbcon, iID (0 for a new note) and dDefaultDateTimeBeginn before
 * showing it. On load, the connection is bound to the designer-built commands, the Mappen lookup
 * and the note's link rows are filled, and then the note row is read. Saving first checks that
 * text or URL is filled. It then inserts or updates the note, stamps every remaining link row with
 * the note's ID and lets the adapter write the link changes.
 */
using System;
using Borland.Delphi.Units;
using Borland.Delphi;

namespace UnitFormMeinMibelioNotizEdit
{
	[Borland.Delphi.TUnitNameAttribute("UnitFormMeinMibelioNotizEdit")]
	public class TFormMeinMibelioNotizEdit : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.Container Components = null;
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnSpeichern;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private FirebirdSql.Data.FirebirdClient.FbCommand comMappen;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand7;
		private DevExpress.XtraEditors.MemoEdit memText;
		private DevExpress.XtraEditors.TextEdit txtURL;
		private DevExpress.XtraEditors.SimpleButton btnOpenURL;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private DevExpress.XtraTab.XtraTabControl XtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage tpAllgemein;
		private DevExpress.XtraTab.XtraTabPage tpMappen;
		private System.Data.DataSet ds;
		private System.Data.DataTable dtMappen;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataTable dtNotizen_Mappen;
		private System.Data.DataColumn DataColumn3;
		private System.Data.DataColumn DataColumn4;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daMappen;
		private DevExpress.XtraGrid.GridControl GridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView GridView1;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit1;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daNotizen_Mappen;
		private FirebirdSql.Data.FirebirdClient.FbCommand comNotizen_MappenSELECT;
		private FirebirdSql.Data.FirebirdClient.FbCommand comNotizen_MappenINSERT;
		private FirebirdSql.Data.FirebirdClient.FbCommand comNotizen_MappenUpdate;
		private FirebirdSql.Data.FirebirdClient.FbCommand comNotizen_MappenDELETE;
		private DevExpress.XtraGrid.Columns.GridColumn colMappeID;
		public FirebirdSql.Data.FirebirdClient.FbConnection fbcon;
		/// <summary>
		/// ID of the edited note, 0 for a new one; Save replaces 0 with the generated ID.
		/// </summary>
		public int iID;
		/// <summary>
		/// Written to DATUM only when a new note is inserted; updates leave DATUM untouched.
		/// </summary>
		public Borland.Delphi.TDateTime dDefaultDateTimeBeginn;
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormMeinMibelioNotizEdit));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.fbcon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.comMappen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.memText = new DevExpress.XtraEditors.MemoEdit();
			this.txtURL = new DevExpress.XtraEditors.TextEdit();
			this.btnOpenURL = new DevExpress.XtraEditors.SimpleButton();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.XtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tpAllgemein = new DevExpress.XtraTab.XtraTabPage();
			this.tpMappen = new DevExpress.XtraTab.XtraTabPage();
			this.GridControl1 = new DevExpress.XtraGrid.GridControl();
			this.dtNotizen_Mappen = new System.Data.DataTable();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.GridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colMappeID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.dtMappen = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.ds = new System.Data.DataSet();
			this.daMappen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.daNotizen_Mappen = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comNotizen_MappenDELETE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comNotizen_MappenINSERT = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comNotizen_MappenSELECT = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comNotizen_MappenUpdate = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.pnlButtons.SuspendLayout();
			this.memText.Properties.BeginInit();
			this.txtURL.Properties.BeginInit();
			this.XtraTabControl1.BeginInit();
			this.XtraTabControl1.SuspendLayout();
			this.tpAllgemein.SuspendLayout();
			this.tpMappen.SuspendLayout();
			this.GridControl1.BeginInit();
			this.dtNotizen_Mappen.BeginInit();
			this.GridView1.BeginInit();
			this.RepositoryItemLookUpEdit1.BeginInit();
			this.dtMappen.BeginInit();
			this.ds.BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnSpeichern);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 230);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(426, 40);
			this.pnlButtons.TabIndex = 7;
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
			this.btnSpeichern.Location = new System.Drawing.Point(226, 3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.Location = new System.Drawing.Point(330, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// comMappen
			// 
			this.comMappen.CommandText = "SELECT ID, BEZEICHNUNG FROM MAPPEN";
			// 
			// memText
			// 
			this.memText.Location = new System.Drawing.Point(8, 24);
			this.memText.Name = "memText";
			this.memText.Properties.MaxLength = 4096;
			this.memText.Size = new System.Drawing.Size(400, 136);
			this.memText.TabIndex = 8;
			// 
			// txtURL
			// 
			this.txtURL.Location = new System.Drawing.Point(48, 168);
			this.txtURL.Name = "txtURL";
			this.txtURL.Properties.MaxLength = 4096;
			this.txtURL.Size = new System.Drawing.Size(304, 20);
			this.txtURL.TabIndex = 9;
			// 
			// btnOpenURL
			// 
			this.btnOpenURL.AccessibleDescription = "Öffnen";
			this.btnOpenURL.Location = new System.Drawing.Point(352, 168);
			this.btnOpenURL.Name = "btnOpenURL";
			this.btnOpenURL.Size = new System.Drawing.Size(48, 24);
			this.btnOpenURL.TabIndex = 10;
			this.btnOpenURL.Text = "Öffnen";
			this.btnOpenURL.Click += new System.EventHandler(this.btnOpenURL_Click);
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(10, 168);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(40, 16);
			this.Label1.TabIndex = 11;
			this.Label1.Text = "URL:";
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(8, 8);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(80, 16);
			this.Label2.TabIndex = 12;
			this.Label2.Text = "Text:";
			// 
			// XtraTabControl1
			// 
			this.XtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.XtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.XtraTabControl1.Name = "XtraTabControl1";
			this.XtraTabControl1.SelectedTabPage = this.tpAllgemein;
			this.XtraTabControl1.Size = new System.Drawing.Size(426, 230);
			this.XtraTabControl1.TabIndex = 13;
			this.XtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
						this.tpAllgemein,
						this.tpMappen});
			this.XtraTabControl1.Text = "XtraTabControl1";
			// 
			// tpAllgemein
			// 
			this.tpAllgemein.Controls.Add(this.memText);
			this.tpAllgemein.Controls.Add(this.txtURL);
			this.tpAllgemein.Controls.Add(this.btnOpenURL);
			this.tpAllgemein.Controls.Add(this.Label1);
			this.tpAllgemein.Controls.Add(this.Label2);
			this.tpAllgemein.Name = "tpAllgemein";
			this.tpAllgemein.Size = new System.Drawing.Size(417, 199);
			this.tpAllgemein.Text = "Allgemein";
			// 
			// tpMappen
			// 
			this.tpMappen.Controls.Add(this.GridControl1);
			this.tpMappen.Name = "tpMappen";
			this.tpMappen.Size = new System.Drawing.Size(417, 199);
			this.tpMappen.Text = "Mappen";
			// 
			// GridControl1
			// 
			this.GridControl1.DataSource = this.dtNotizen_Mappen;
			this.GridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// GridControl1.EmbeddedNavigator
			// 
			this.GridControl1.EmbeddedNavigator.Name = "";
			this.GridControl1.Location = new System.Drawing.Point(0, 0);
			this.GridControl1.MainView = this.GridView1;
			this.GridControl1.Name = "GridControl1";
			this.GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
						this.RepositoryItemLookUpEdit1});
			this.GridControl1.Size = new System.Drawing.Size(417, 199);
			this.GridControl1.TabIndex = 0;
			this.GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
						this.GridView1});
			// 
			// dtNotizen_Mappen
			// 
			this.dtNotizen_Mappen.Columns.AddRange(new System.Data.DataColumn[] {
						this.DataColumn3,
						this.DataColumn4});
			this.dtNotizen_Mappen.Constraints.AddRange(new System.Data.Constraint[] {
						new System.Data.UniqueConstraint("Einschränkung1", new string[] {
																							 "MappeID"}, false)});
			this.dtNotizen_Mappen.TableName = "Notizen_Mappen";
			// 
			// DataColumn3
			// 
			this.DataColumn3.ColumnName = "NotizID";
			this.DataColumn3.DataType = typeof(int);
			// 
			// DataColumn4
			// 
			this.DataColumn4.ColumnName = "MappeID";
			this.DataColumn4.DataType = typeof(int);
			// 
			// GridView1
			// 
			this.GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
						this.colMappeID});
			this.GridView1.GridControl = this.GridControl1;
			this.GridView1.Name = "GridView1";
			this.GridView1.OptionsView.ShowGroupPanel = false;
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
			this.RepositoryItemLookUpEdit1.DataSource = this.dtMappen;
			this.RepositoryItemLookUpEdit1.DisplayMember = "Bezeichnung";
			this.RepositoryItemLookUpEdit1.Name = "RepositoryItemLookUpEdit1";
			this.RepositoryItemLookUpEdit1.ValueMember = "ID";
			// 
			// dtMappen
			// 
			this.dtMappen.Columns.AddRange(new System.Data.DataColumn[] {
						this.DataColumn1,
						this.DataColumn2});
			this.dtMappen.TableName = "Mappen";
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
			// ds
			// 
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new System.Globalization.CultureInfo("de-DE");
			this.ds.Tables.AddRange(new System.Data.DataTable[] {
						this.dtMappen,
						this.dtNotizen_Mappen});
			// 
			// daMappen
			// 
			this.daMappen.SelectCommand = this.comMappen;
			// 
			// daNotizen_Mappen
			// 
			this.daNotizen_Mappen.DeleteCommand = this.comNotizen_MappenDELETE;
			this.daNotizen_Mappen.InsertCommand = this.comNotizen_MappenINSERT;
			this.daNotizen_Mappen.SelectCommand = this.comNotizen_MappenSELECT;
			this.daNotizen_Mappen.UpdateCommand = this.comNotizen_MappenUpdate;
			// 
			// comNotizen_MappenDELETE
			// 
			this.comNotizen_MappenDELETE.CommandText = "DELETE FROM NOTIZEN_MAPPEN WHERE NOTIZID = @NOTIZID AND MAPPEID = @MAPPEID";
			this.comNotizen_MappenDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NOTIZID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "NotizID", System.Data.DataRowVersion.Current, null));
			this.comNotizen_MappenDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MAPPEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MappeID", System.Data.DataRowVersion.Current, null));
			// 
			// comNotizen_MappenINSERT
			// 
			this.comNotizen_MappenINSERT.CommandText = "INSERT INTO NOTIZEN_MAPPEN(NOTIZID, MAPPEID) VALUES (@NOTIZID, @MAPPEID)";
			this.comNotizen_MappenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NOTIZID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "NotizID", System.Data.DataRowVersion.Current, null));
			this.comNotizen_MappenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MAPPEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MappeID", System.Data.DataRowVersion.Current, null));
			// 
			// comNotizen_MappenSELECT
			// 
			this.comNotizen_MappenSELECT.CommandText = "SELECT NOTIZID, MAPPEID FROM NOTIZEN_MAPPEN WHERE NOTIZID = @NOTIZID";
			this.comNotizen_MappenSELECT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NOTIZID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			// 
			// comNotizen_MappenUpdate
			// 
			this.comNotizen_MappenUpdate.CommandText = "UPDATE NOTIZEN_MAPPEN SET MAPPEID = @MAPPEID WHERE NOTIZID = @NOTIZID AND MAPPEID" +
				" = @MAPPEID_OLD";
			this.comNotizen_MappenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NOTIZID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "NotizID", System.Data.DataRowVersion.Current, null));
			this.comNotizen_MappenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MappeID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MappeID", System.Data.DataRowVersion.Current, null));
			this.comNotizen_MappenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MAPPEID_OLD", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MAPPEID", System.Data.DataRowVersion.Original, null));
			// 
			// TFormMeinMibelioNotizEdit
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(426, 270);
			this.Controls.Add(this.XtraTabControl1);
			this.Controls.Add(this.pnlButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormMeinMibelioNotizEdit";
			this.Text = "Notiz bearbeiten";
			this.Load += new System.EventHandler(this.FormMeinMibelioNotizEdit_Load);
			this.pnlButtons.ResumeLayout(false);
			this.memText.Properties.EndInit();
			this.txtURL.Properties.EndInit();
			this.XtraTabControl1.EndInit();
			this.XtraTabControl1.ResumeLayout(false);
			this.tpAllgemein.ResumeLayout(false);
			this.tpMappen.ResumeLayout(false);
			this.GridControl1.EndInit();
			this.dtNotizen_Mappen.EndInit();
			this.GridView1.EndInit();
			this.RepositoryItemLookUpEdit1.EndInit();
			this.dtMappen.EndInit();
			this.ds.EndInit();
			this.ResumeLayout(false);

		}
		
		private void FormMeinMibelioNotizEdit_Load(System.Object sender, System.EventArgs e)
		{
			// The designer commands have no connection, so they must be bound here before the
			// fills below and before Save calls daNotizen_Mappen.Update.
			comMappen.Connection = fbcon;
			comNotizen_MappenINSERT.Connection = fbcon;
			comNotizen_MappenDELETE.Connection = fbcon;
			comNotizen_MappenUpdate.Connection = fbcon;
			comNotizen_MappenSELECT.Connection = fbcon;
			
			RefreshMappen();
			// For a new note (iID 0) this selects link rows whose NOTIZID is 0.
			RefreshNotizen_Mappen();
			
			FirebirdSql.Data.FirebirdClient.FbDataReader fbDR = null;
			if (iID == 0)
			{
				memText.Text = "";
				txtURL.Text = "";
			}
			else
			{
				FirebirdSql.Data.FirebirdClient.FbCommand @fbCom = new FirebirdSql.Data.FirebirdClient.FbCommand();
				try
				{
					@fbCom.Connection = fbcon;
					@fbCom.CommandText = "SELECT TEXT, URL FROM Notizen WHERE ID = @ID";
					@fbCom.Prepare();
					@fbCom.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
					fbDR = @fbCom.ExecuteReader();
					// If no row matches the ID, the editors keep their current text.
					while (fbDR.Read())
					{
						// NULL columns become empty strings, so CheckEingaben's comparisons with
						// "" hold.
						if (! fbDR.IsDBNull(0))
						{
							memText.Text = fbDR.GetString(0);
						}
						else
						{
							memText.Text = "";
						}
						
						if (! fbDR.IsDBNull(1))
						{
							txtURL.Text = fbDR.GetString(1);
						}
						else
						{
							txtURL.Text = "";
						}
					}
					
					fbDR.Close();
				}
				finally
				{
					Borland.Delphi.TObjectHelper.Free( fbDR);
					Borland.Delphi.TObjectHelper.Free( fbCom);
				}
			}
		}
		
		private void btnAbbrechen_Click(System.Object sender, System.EventArgs e)
		{
			// Setting DialogResult closes the modal dialog without saving.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
		
		private void btnSpeichern_Click(System.Object sender, System.EventArgs e)
		{
			if (CheckEingaben())
			{
				// If Save throws, DialogResult is not set, so the dialog stays open and the
				// exception reaches the caller.
				Save();
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}
		
		private void btnOpenURL_Click(System.Object sender, System.EventArgs e)
		{
			// An empty URL does nothing; any other text is handed to the shell, and every failure
			// ends in the error box.
			if ((( txtURL.Text ) != ( "" )))
			{
				try
				{
					System.Diagnostics.Process.Start(txtURL.Text);
				}
				catch (Exception)
				{
					System.Windows.Forms.MessageBox.Show(this, "Die Homepage konnte nicht geöffnet werden!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
			}
		}
		
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if ((Components != null))
				{
					Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		
		protected bool CheckEingaben()
		{
			bool result = false;
			// One non-empty field is enough; text made only of spaces counts as input.
			if ((( memText.Text ) == ( "" )) && (( txtURL.Text ) == ( "" )))
			{
				System.Windows.Forms.MessageBox.Show(this, "Bitte geben Sie einen Text oder eine URL ein!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				if (memText.CanFocus)
				{
					memText.Focus();
				}
				return result;
			}
			result = true;
			return result;
		}
		
		protected void Save()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand @fbCom = new FirebirdSql.Data.FirebirdClient.FbCommand();
			int iAlteID = iID;
			try
			{
				@fbCom.Connection = fbcon;
				if (iID == 0)
				{
					// The generator is advanced before the insert, so the new ID is known for the
					// link rows.
					@fbCom.CommandText = "SELECT GEN_ID(ID_NOTIZEN, 1) FROM RDB$DATABASE";
					iID = UnitCommon.Units.UnitCommon.ConvertInt( @fbCom.ExecuteScalar());
					
					@fbCom.CommandText = "INSERT INTO Notizen (ID, DATUM, TEXT, URL) VALUES (@ID, @DATUM, @TEXT, @URL)";
					@fbCom.Prepare();
					@fbCom.Parameters.Add("@DATUM", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = dDefaultDateTimeBeginn;
				}
				else
				{
					@fbCom.CommandText = "UPDATE Notizen SET TEXT = @TEXT, URL = @URL WHERE ID = @ID";
					@fbCom.Prepare();
				}
				@fbCom.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
				@fbCom.Parameters.Add("@TEXT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = memText.Text;
				@fbCom.Parameters.Add("@URL", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = txtURL.Text;
				@fbCom.ExecuteNonQuery();
				// Once the note row is written, the catch block keeps the new ID even if the link
				// update fails.
				iAlteID = iID;
				
				// Deleted rows are skipped because writing to a deleted row throws. With 3 rows
				// where the second is deleted, iEnd becomes 3 and rows 0 and 2 get NotizID = iID.
				int iRow = 0;
				int iEnd = dtNotizen_Mappen.Rows.Count - 1;
				if (iEnd >= iRow)
				{
					iEnd++;
					do
					{
						if (dtNotizen_Mappen.Rows[iRow].RowState != System.Data.DataRowState.Deleted)
						{
							dtNotizen_Mappen.Rows[iRow]["NotizID"] = iID;
						}
						iRow++;
					} while(iRow != iEnd);
				}
				// The adapter runs INSERT, UPDATE or DELETE per row state; UPDATE finds the old
				// row through the Original MAPPEID. The unique constraint on MappeID stops a Mappe
				// from being linked twice.
				daNotizen_Mappen.Update(dtNotizen_Mappen);
			}
			catch
			{
				// Restores the ID from before the call, e.g. back to 0 when the insert fails, and
				// rethrows.
				iID = iAlteID;
				throw;
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free( @fbCom);
			}
		}
		
		internal void RefreshMappen()
		{
			// Clearing first keeps repeated refreshes from duplicating rows.
			dtMappen.Clear();
			daMappen.Fill(dtMappen);
		}
		
		internal void RefreshNotizen_Mappen()
		{
			dtNotizen_Mappen.Clear();
			// Uses the current iID, so it must run after iID is set.
			comNotizen_MappenSELECT.Parameters["@NotizID"].Value = iID;
			daNotizen_Mappen.Fill(dtNotizen_Mappen);
		}
		
		public TFormMeinMibelioNotizEdit()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		static TFormMeinMibelioNotizEdit()
		{
		}
	}
}
