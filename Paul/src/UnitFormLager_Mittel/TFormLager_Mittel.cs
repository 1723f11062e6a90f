/*
 * Lets the user link one LAGER row, chosen by LagerID and shown read-only, to one row of either
 * the DUENGEMITTEL or the PSM table by writing that ID into the row's LAGERID column. The caller
 * passes an FbConnection to the constructor and sets LagerID before the form loads. Load fills
 * both lookup tables through their data adapters and reads the LAGER number and name. The radio
 * buttons decide which lookup is visible and which table CheckEingaben and Save query. Speichern
 * runs CheckEingaben, which may ask before replacing an existing link, then Save, and then closes
 * with OK.
 */
namespace UnitFormLager_Mittel
{
	[global::Borland.Delphi.TUnitNameAttribute("UnitFormLager_Mittel")]
	#region TFormLager_Mittel
	public class TFormLager_Mittel : global::UnitFormStandard.TFormStandard
	{
		private global::System.ComponentModel.Container Components;
		private global::System.Windows.Forms.Panel pnlButtons;
		private global::DevExpress.XtraEditors.SimpleButton btnSpeichern;
		private global::DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private global::DevExpress.XtraEditors.GroupControl GroupControl1;
		private global::System.Windows.Forms.Label Label1;
		private global::DevExpress.XtraEditors.TextEdit txtNummer;
		private global::System.Windows.Forms.Label Label2;
		private global::DevExpress.XtraEditors.TextEdit txtBezeichnung;
		private global::DevExpress.XtraEditors.GroupControl GroupControl2;
		private global::System.Windows.Forms.RadioButton rbDuengemittel;
		private global::System.Windows.Forms.RadioButton rbPSM;
		private global::System.Windows.Forms.Label lDuengemittel;
		private global::System.Windows.Forms.Label lPSM;
		private global::System.Data.DataSet ds;
		private global::System.Data.DataTable dtDuengemittel;
		private global::System.Data.DataColumn DataColumn1;
		private global::System.Data.DataColumn DataColumn2;
		private global::System.Data.DataColumn DataColumn3;
		private global::System.Data.DataTable dtPSM;
		private global::System.Data.DataColumn DataColumn4;
		private global::System.Data.DataColumn DataColumn5;
		private global::System.Data.DataColumn DataColumn6;
		private global::DevExpress.XtraEditors.LookUpEdit lePSM;
		private global::DevExpress.XtraEditors.LookUpEdit leDuengemittel;
		private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daDuengemittel;
		private global::FirebirdSql.Data.FirebirdClient.FbCommand comDuengemittel;
		private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter daPSM;
		private global::FirebirdSql.Data.FirebirdClient.FbCommand comPSM;
		private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand5;
		private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand6;
		private global::FirebirdSql.Data.FirebirdClient.FbCommand FbCommand7;
		/// <summary>
		/// ID of the LAGER row being edited. Load reads it and Save writes it as LAGERID. It stays
		/// 0 until LagerID is set.
		/// </summary>
		internal int F_LagerID = 0;
		internal int F_PSMID = 0;
		internal int F_DUENGEMITTELID = 0;
		/// <summary>
		/// Set only in the constructor. Load attaches it to both select commands, and every command
		/// created in this class uses it.
		/// </summary>
		internal global::FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		/// <summary>
		/// Binds both lookups to their tables, with ID as the value and Bezeichnung as the display
		/// text. Both radio buttons share one CheckedChanged handler. The PSM label and lookup
		/// start hidden because rbDuengemittel starts checked.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(global::UnitFormLager_Mittel.TFormLager_Mittel));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSpeichern = new global::DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new global::DevExpress.XtraEditors.SimpleButton();
			this.GroupControl1 = new global::DevExpress.XtraEditors.GroupControl();
			this.txtBezeichnung = new global::DevExpress.XtraEditors.TextEdit();
			this.Label2 = new global::System.Windows.Forms.Label();
			this.txtNummer = new global::DevExpress.XtraEditors.TextEdit();
			this.Label1 = new global::System.Windows.Forms.Label();
			this.GroupControl2 = new global::DevExpress.XtraEditors.GroupControl();
			this.leDuengemittel = new global::DevExpress.XtraEditors.LookUpEdit();
			this.dtDuengemittel = new global::System.Data.DataTable();
			this.DataColumn1 = new global::System.Data.DataColumn();
			this.DataColumn2 = new global::System.Data.DataColumn();
			this.DataColumn3 = new global::System.Data.DataColumn();
			this.lePSM = new global::DevExpress.XtraEditors.LookUpEdit();
			this.dtPSM = new global::System.Data.DataTable();
			this.DataColumn4 = new global::System.Data.DataColumn();
			this.DataColumn5 = new global::System.Data.DataColumn();
			this.DataColumn6 = new global::System.Data.DataColumn();
			this.lPSM = new global::System.Windows.Forms.Label();
			this.lDuengemittel = new global::System.Windows.Forms.Label();
			this.rbPSM = new global::System.Windows.Forms.RadioButton();
			this.rbDuengemittel = new global::System.Windows.Forms.RadioButton();
			this.ds = new global::System.Data.DataSet();
			this.daDuengemittel = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comDuengemittel = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.daPSM = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comPSM = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand5 = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand6 = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand7 = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
			this.pnlButtons.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.GroupControl1)).BeginInit();
			this.GroupControl1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.GroupControl2)).BeginInit();
			this.GroupControl2.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.leDuengemittel.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtDuengemittel)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.lePSM.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtPSM)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
			this.SuspendLayout();
			this.pnlButtons.Controls.AddRange(new global::System.Windows.Forms.Control[] {
																							 this.btnSpeichern,
																							 this.btnAbbrechen});
			this.pnlButtons.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new global::System.Drawing.Point(0, 174);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new global::System.Drawing.Size(336, 40);
			this.pnlButtons.TabIndex = 6;
			this.btnSpeichern.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
			this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as global::System.Drawing.Image;
			this.btnSpeichern.Location = new global::System.Drawing.Point(136, 3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new global::System.Drawing.Size(96, 32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new global::System.EventHandler(this.btnSpeichern_Click);
			this.btnAbbrechen.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
			this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as global::System.Drawing.Image;
			this.btnAbbrechen.Location = new global::System.Drawing.Point(240, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new global::System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new global::System.EventHandler(this.btnAbbrechen_Click);
			this.GroupControl1.Controls.AddRange(new global::System.Windows.Forms.Control[] {
																								this.txtBezeichnung,
																								this.Label2,
																								this.txtNummer,
																								this.Label1});
			this.GroupControl1.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.GroupControl1.Location = new global::System.Drawing.Point(0, 0);
			this.GroupControl1.Name = "GroupControl1";
			this.GroupControl1.Size = new global::System.Drawing.Size(336, 64);
			this.GroupControl1.TabIndex = 7;
			this.GroupControl1.Text = "Lager";
			this.txtBezeichnung.Enabled = false;
			this.txtBezeichnung.Location = new global::System.Drawing.Point(176, 32);
			this.txtBezeichnung.Name = "txtBezeichnung";
			this.txtBezeichnung.Size = new global::System.Drawing.Size(152, 20);
			this.txtBezeichnung.TabIndex = 3;
			this.Label2.Location = new global::System.Drawing.Point(96, 32);
			this.Label2.Name = "Label2";
			this.Label2.Size = new global::System.Drawing.Size(80, 16);
			this.Label2.TabIndex = 2;
			this.Label2.Text = "Bezeichnung:";
			this.txtNummer.Enabled = false;
			this.txtNummer.Location = new global::System.Drawing.Point(40, 32);
			this.txtNummer.Name = "txtNummer";
			this.txtNummer.Size = new global::System.Drawing.Size(48, 20);
			this.txtNummer.TabIndex = 1;
			this.Label1.Location = new global::System.Drawing.Point(8, 32);
			this.Label1.Name = "Label1";
			this.Label1.Size = new global::System.Drawing.Size(24, 16);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Nr.:";
			this.GroupControl2.Controls.AddRange(new global::System.Windows.Forms.Control[] {
																								this.leDuengemittel,
																								this.lePSM,
																								this.lPSM,
																								this.lDuengemittel,
																								this.rbPSM,
																								this.rbDuengemittel});
			this.GroupControl2.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.GroupControl2.Location = new global::System.Drawing.Point(0, 64);
			this.GroupControl2.Name = "GroupControl2";
			this.GroupControl2.Size = new global::System.Drawing.Size(336, 110);
			this.GroupControl2.TabIndex = 8;
			this.GroupControl2.Text = "Mittel";
			this.leDuengemittel.Location = new global::System.Drawing.Point(128, 72);
			this.leDuengemittel.Name = "leDuengemittel";
			this.leDuengemittel.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
																															new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.leDuengemittel.Properties.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																															  new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, global::DevExpress.Utils.FormatType.Numeric, "", false, global::DevExpress.Utils.HorzAlignment.Far, global::DevExpress.Data.ColumnSortOrder.None),
																															  new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "NR", 20, global::DevExpress.Utils.FormatType.Numeric, "", true, global::DevExpress.Utils.HorzAlignment.Far, global::DevExpress.Data.ColumnSortOrder.None),
																															  new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Near)});
			this.leDuengemittel.Properties.DataSource = this.dtDuengemittel;
			this.leDuengemittel.Properties.DisplayMember = "Bezeichnung";
			this.leDuengemittel.Properties.NullText = "-";
			this.leDuengemittel.Properties.ValueMember = "ID";
			this.leDuengemittel.Size = new global::System.Drawing.Size(168, 20);
			this.leDuengemittel.TabIndex = 5;
			this.dtDuengemittel.Columns.AddRange(new global::System.Data.DataColumn[] {
																						  this.DataColumn1,
																						  this.DataColumn2,
																						  this.DataColumn3});
			this.dtDuengemittel.TableName = "Duengemittel";
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(int);
			this.DataColumn2.ColumnName = "NR";
			this.DataColumn2.DataType = typeof(int);
			this.DataColumn3.ColumnName = "Bezeichnung";
			this.lePSM.Location = new global::System.Drawing.Point(128, 72);
			this.lePSM.Name = "lePSM";
			this.lePSM.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
																													new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lePSM.Properties.Columns.AddRange(new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																													   new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, global::DevExpress.Utils.FormatType.Numeric, "", false, global::DevExpress.Utils.HorzAlignment.Far, global::DevExpress.Data.ColumnSortOrder.None),
																													   new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "NR", 20, global::DevExpress.Utils.FormatType.Numeric, "", true, global::DevExpress.Utils.HorzAlignment.Far, global::DevExpress.Data.ColumnSortOrder.None),
																													   new global::DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, global::DevExpress.Utils.FormatType.None, "", true, global::DevExpress.Utils.HorzAlignment.Near)});
			this.lePSM.Properties.DataSource = this.dtPSM;
			this.lePSM.Properties.DisplayMember = "Bezeichnung";
			this.lePSM.Properties.NullText = "-";
			this.lePSM.Properties.ValueMember = "ID";
			this.lePSM.Size = new global::System.Drawing.Size(168, 20);
			this.lePSM.TabIndex = 4;
			this.lePSM.Visible = false;
			this.dtPSM.Columns.AddRange(new global::System.Data.DataColumn[] {
																				 this.DataColumn4,
																				 this.DataColumn5,
																				 this.DataColumn6});
			this.dtPSM.TableName = "PSM";
			this.DataColumn4.ColumnName = "ID";
			this.DataColumn4.DataType = typeof(int);
			this.DataColumn5.ColumnName = "NR";
			this.DataColumn5.DataType = typeof(int);
			this.DataColumn6.ColumnName = "Bezeichnung";
			this.lPSM.Location = new global::System.Drawing.Point(16, 72);
			this.lPSM.Name = "lPSM";
			this.lPSM.Size = new global::System.Drawing.Size(112, 16);
			this.lPSM.TabIndex = 3;
			this.lPSM.Text = "Pflanzenschutzmittel:";
			this.lPSM.Visible = false;
			this.lDuengemittel.Location = new global::System.Drawing.Point(16, 72);
			this.lDuengemittel.Name = "lDuengemittel";
			this.lDuengemittel.Size = new global::System.Drawing.Size(72, 16);
			this.lDuengemittel.TabIndex = 2;
			this.lDuengemittel.Text = "Düngemittel:";
			this.rbPSM.Location = new global::System.Drawing.Point(120, 24);
			this.rbPSM.Name = "rbPSM";
			this.rbPSM.Size = new global::System.Drawing.Size(128, 24);
			this.rbPSM.TabIndex = 1;
			this.rbPSM.Text = "Pflanzenschutzmittel";
			this.rbPSM.CheckedChanged += new global::System.EventHandler(this.rbDuengemittel_CheckedChanged);
			this.rbDuengemittel.Checked = true;
			this.rbDuengemittel.Location = new global::System.Drawing.Point(16, 24);
			this.rbDuengemittel.Name = "rbDuengemittel";
			this.rbDuengemittel.TabIndex = 0;
			this.rbDuengemittel.TabStop = true;
			this.rbDuengemittel.Text = "Düngemittel";
			this.rbDuengemittel.CheckedChanged += new global::System.EventHandler(this.rbDuengemittel_CheckedChanged);
			this.ds.DataSetName = "NewDataSet";
			this.ds.Locale = new global::System.Globalization.CultureInfo("de-DE");
			this.ds.Tables.AddRange(new global::System.Data.DataTable[] {
																			this.dtDuengemittel,
																			this.dtPSM});
			this.daDuengemittel.SelectCommand = this.comDuengemittel;
			this.comDuengemittel.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM DUENGEMITTEL";
			this.daPSM.SelectCommand = this.comPSM;
			this.comPSM.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM PSM";
			this.AutoScaleBaseSize = new global::System.Drawing.Size(5, 13);
			this.ClientSize = new global::System.Drawing.Size(336, 214);
			this.Controls.AddRange(new global::System.Windows.Forms.Control[] {
																				  this.GroupControl2,
																				  this.GroupControl1,
																				  this.pnlButtons});
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormLager_Mittel";
			this.Text = "Lager - Mittel";
			this.Load += new global::System.EventHandler(this.FormLager_Mittel_Load);
			this.pnlButtons.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.GroupControl1)).EndInit();
			this.GroupControl1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.GroupControl2)).EndInit();
			this.GroupControl2.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.leDuengemittel.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtDuengemittel)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.lePSM.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dtPSM)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
			this.ResumeLayout(false);
		}
		
		private void FormLager_Mittel_Load(object sender, global::System.EventArgs e)
		{
			// InitializeComponent gives the select commands no connection, so it must be set here
			// before the Refresh calls make the adapters run them.
			comDuengemittel.Connection = fbCon;
			comPSM.Connection = fbCon;
			RefreshDuengemittel();
			RefreshPSM();
			global::FirebirdSql.Data.FirebirdClient.FbDataReader readDS = null;
			global::FirebirdSql.Data.FirebirdClient.FbCommand readDC = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT NR, BEZEICHNUNG FROM LAGER WHERE ID = @ID", fbCon);
			try
			{
				readDC.Prepare();
				readDC.Parameters.Add("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F_LagerID;
				readDS = readDC.ExecuteReader();
				// If no LAGER row has this ID, for example when LagerID was never set, both text
				// fields stay empty and no error is shown.
				if (readDS.Read())
				{
					txtNummer.EditValue = readDS.GetValue(0);
					txtBezeichnung.EditValue = readDS.GetValue(1);
				}
				readDS.Close();
			}
			finally
			{
				// Runs even when Prepare or ExecuteReader throws, so the command is released on
				// every path.
				global::Borland.Delphi.TObjectHelper.Free(readDS);
				global::Borland.Delphi.TObjectHelper.Free(readDC);
			}
		}
		
		/// <summary>
		/// Both buttons sit in one group, so a switch raises this handler for each of them. Every
		/// call reads the current Checked states, so the order of the calls does not matter. The
		/// labels share one location and the lookups share another, so only one pair is visible at
		/// a time.
		/// </summary>
		private void rbDuengemittel_CheckedChanged(object sender, global::System.EventArgs e)
		{
			lPSM.Visible = rbPSM.Checked;
			lePSM.Visible = rbPSM.Checked;
			lDuengemittel.Visible = rbDuengemittel.Checked;
			leDuengemittel.Visible = rbDuengemittel.Checked;
		}
		
		/// <summary>
		/// Setting DialogResult closes the modal dialog without writing anything.
		/// </summary>
		private void btnAbbrechen_Click(object sender, global::System.EventArgs e)
		{
			DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
		}
		
		/// <summary>
		/// If the check fails, the form stays open. If Save throws, DialogResult is not set and the
		/// form also stays open.
		/// </summary>
		private void btnSpeichern_Click(object sender, global::System.EventArgs e)
		{
			if (CheckEingaben())
			{
				Save();
				DialogResult = global::System.Windows.Forms.DialogResult.OK;
			}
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
		/// Keeps the selected ID across the reload: the EditValue is saved, the table is refilled,
		/// and the saved value is put back into the lookup. RefreshPSM does the same for the PSM
		/// lookup.
		/// </summary>
		internal void RefreshDuengemittel()
		{
			object OldDuengemittelID = null;
			OldDuengemittelID = leDuengemittel.EditValue;
			daDuengemittel.Fill(dtDuengemittel);
			leDuengemittel.EditValue = OldDuengemittelID;
		}
		
		internal void RefreshPSM()
		{
			object OldPSMID = null;
			OldPSMID = lePSM.EditValue;
			daPSM.Fill(dtPSM);
			lePSM.EditValue = OldPSMID;
		}
		
		/// <summary>
		/// Returns true only when an item is selected and the item's row is found, and either its
		/// LAGERID converts to 0 or the user answers Yes. Example: PSM 7 with LAGERID 3 triggers
		/// the question, and No returns false. Any nonzero LAGERID triggers the question, including
		/// one equal to F_LagerID.
		/// </summary>
		internal bool CheckEingaben()
		{
			global::FirebirdSql.Data.FirebirdClient.FbDataReader readLagerID = null;
			bool ZuordnungAendern = false;
			global::FirebirdSql.Data.FirebirdClient.FbCommand checkLagerIDC = null;
			bool Result = false;
			if (rbPSM.Checked)
			{
				// A null EditValue means nothing was picked; the lookup then shows its NullText
				// "-".
				if (lePSM.EditValue == null)
				{
					global::System.Windows.Forms.MessageBox.Show(this, "Bitte geben Sie das PSM ein!", "Fehler", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
				}
				else
				{
					checkLagerIDC = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT LAGERID FROM PSM WHERE ID = @ID", fbCon);
					try
					{
						checkLagerIDC.Prepare();
						checkLagerIDC.Parameters.Add("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = global::UnitCommon.Units.UnitCommon.ConvertInt(lePSM.EditValue);
						readLagerID = checkLagerIDC.ExecuteReader();
						// If no row matches, ZuordnungAendern stays false, so the method returns
						// false without any message.
						if (readLagerID.Read())
						{
							if (global::UnitCommon.Units.UnitCommon.ConvertInt(readLagerID.GetValue(0)) != 0)
							{
								ZuordnungAendern = global::System.Windows.Forms.MessageBox.Show(this, "Das PSM ist bereits einem anderen Lager zugeordnet. Möchten Sie die Zuordnung ändern?", "PSM", global::System.Windows.Forms.MessageBoxButtons.YesNo, global::System.Windows.Forms.MessageBoxIcon.Question) == global::System.Windows.Forms.DialogResult.Yes;
							}
							else
							{
								ZuordnungAendern = true;
							}
						}
						readLagerID.Close();
					}
					finally
					{
						global::Borland.Delphi.TObjectHelper.Free(readLagerID);
						global::Borland.Delphi.TObjectHelper.Free(checkLagerIDC);
					}
					if (ZuordnungAendern)
					{
						Result = true;
					}
				}
			}
			else
			{
				// Same flow as the PSM branch, applied to the DUENGEMITTEL table and
				// leDuengemittel.
				if (leDuengemittel.EditValue == null)
				{
					global::System.Windows.Forms.MessageBox.Show(this, "Bitte geben Sie das Düngemittel ein!", "Fehler", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
				}
				else
				{
					checkLagerIDC = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT LAGERID FROM Duengemittel WHERE ID = @ID", fbCon);
					try
					{
						checkLagerIDC.Prepare();
						checkLagerIDC.Parameters.Add("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = global::UnitCommon.Units.UnitCommon.ConvertInt(leDuengemittel.EditValue);
						readLagerID = checkLagerIDC.ExecuteReader();
						if (readLagerID.Read())
						{
							if (global::UnitCommon.Units.UnitCommon.ConvertInt(readLagerID.GetValue(0)) != 0)
							{
								ZuordnungAendern = global::System.Windows.Forms.MessageBox.Show(this, "Das Düngemittel ist bereits einem anderen Lager zugeordnet. Möchten Sie die Zuordnung ändern?", "PSM", global::System.Windows.Forms.MessageBoxButtons.YesNo, global::System.Windows.Forms.MessageBoxIcon.Question) == global::System.Windows.Forms.DialogResult.Yes;
							}
							else
							{
								ZuordnungAendern = true;
							}
						}
						readLagerID.Close();
					}
					finally
					{
						global::Borland.Delphi.TObjectHelper.Free(readLagerID);
						global::Borland.Delphi.TObjectHelper.Free(checkLagerIDC);
					}
					if (ZuordnungAendern)
					{
						Result = true;
					}
				}
			}
			return Result;
		}
		
		/// <summary>
		/// Issues a single UPDATE that sets LAGERID to F_LagerID on the selected row, which
		/// replaces any earlier link. rbDuengemittel decides the target table, matching the branch
		/// CheckEingaben just used.
		/// </summary>
		internal void Save()
		{
			global::FirebirdSql.Data.FirebirdClient.FbCommand saveC = new global::FirebirdSql.Data.FirebirdClient.FbCommand("", fbCon);
			try
			{
				if (rbDuengemittel.Checked)
				{
					saveC.CommandText = "UPDATE DUENGEMITTEL SET LAGERID = @LAGERID WHERE ID = @ID";
					saveC.Prepare();
					saveC.Parameters.Add("@LAGERID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F_LagerID;
					saveC.Parameters.Add("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = global::UnitCommon.Units.UnitCommon.ConvertInt(leDuengemittel.EditValue);
				}
				else
				{
					saveC.CommandText = "UPDATE PSM SET LAGERID = @LAGERID WHERE ID = @ID";
					saveC.Prepare();
					saveC.Parameters.Add("@LAGERID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F_LagerID;
					saveC.Parameters.Add("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = global::UnitCommon.Units.UnitCommon.ConvertInt(lePSM.EditValue);
				}
				// Nothing checks how many rows were affected. If the selected ID no longer exists,
				// the update does nothing and the dialog still closes with OK.
				saveC.ExecuteNonQuery();
			}
			finally
			{
				global::Borland.Delphi.TObjectHelper.Free(saveC);
			}
		}
		
		/// <summary>
		/// The connection is stored but first used in Load, so it must be usable by the time the
		/// form is shown.
		/// </summary>
		public TFormLager_Mittel(global::FirebirdSql.Data.FirebirdClient.FbConnection con) : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			fbCon = con;
		}
		
		/// <summary>
		/// Browsable(false) hides the property from the designer's property grid. Set it before
		/// showing the form, because Load reads the LAGER row with this value.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		public int LagerID
		{
			get
			{
				int Result = 0;
				Result = F_LagerID;
				return Result;
			}
			set
			{
				F_LagerID = value;
			}
		}
		
		[global::System.ComponentModel.Browsable(false)]
		public int PSMID
		{
			get
			{
				int Result = 0;
				Result = F_PSMID;
				return Result;
			}
			set
			{
				F_PSMID = value;
			}
		}
		
		[global::System.ComponentModel.Browsable(false)]
		public int DuengemittelID
		{
			get
			{
				int Result = 0;
				Result = F_DUENGEMITTELID;
				return Result;
			}
			set
			{
				F_DUENGEMITTELID = value;
			}
		}
		
		/// <summary>
		/// Runs the class constructor of the UnitFormLager_Mittel unit type, so that type's static
		/// initialization happens before this form is first used.
		/// </summary>
		static TFormLager_Mittel()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormLager_Mittel.Units.UnitFormLager_Mittel).TypeHandle);
		}
	}
	#endregion
}
