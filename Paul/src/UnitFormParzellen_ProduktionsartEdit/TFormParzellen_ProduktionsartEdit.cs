/*
 * Edits one link between a parcel and a production type, with an optional validity period, in the
 * PARZELLEN_PRODUKTIONSARTEN table over a Firebird connection. The public fields fbcon,
 * iParzelleID and iPPID are read in Load and on save, so they must hold the connection and IDs
 * before the form loads. iPPID 0 means a new row; otherwise Load reads that row into the editors.
 * The lookup list is filled from Produktionsarten and refilled after the master-data dialog
 * closes, keeping the current choice. Saving first runs CheckEingaben (start date not after end
 * date, no overlap for the same parcel), then Save inserts or updates, and the form closes with
 * DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevForms = DevExpress.XtraEditors;
using Borland.Delphi;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using UnitFormStandard;
using UnitFormProduktionsartenSelect;


namespace UnitFormParzellen_ProduktionsartEdit
{
	public class TFormParzellen_ProduktionsartEdit : TFormStandard
	{
		#region Form Code
		

		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.Container Components = null;
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnSpeichern;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private DevExpress.XtraEditors.LookUpEdit cboProduktionsart;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Label Label3;
		private DevExpress.XtraEditors.DateEdit deGueltigVon;
		private DevExpress.XtraEditors.DateEdit deGueltigBis;
		private FirebirdSql.Data.FirebirdClient.FbDataAdapter daProduktionsarten;
		private FirebirdSql.Data.FirebirdClient.FbCommand comProduktionsarten;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand2;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand3;
		private FirebirdSql.Data.FirebirdClient.FbCommand FbCommand4;
		private System.Data.DataSet dsProduktionsarten;
		private System.Data.DataTable dtProduktionsarten;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private DevExpress.XtraEditors.SimpleButton btnStammdatenProduktionsarten;
		/// <summary>
		/// Created empty in InitializeComponent; every command in the form, including the lookup's
		/// select command wired in Load, runs on this connection.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbcon;
		/// <summary>
		/// Parcel the row belongs to; written only by the insert and used to scope the overlap
		/// check, so an update never moves a row to another parcel.
		/// </summary>
		public int iParzelleID;
		/// <summary>
		/// ID of the edited row; 0 makes Load clear the editors and makes Save insert a new row
		/// with a generated ID.
		/// </summary>
		public int iPPID;

		public TFormParzellen_ProduktionsartEdit()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>  Required method for Designer support - do not modify  the contents of this method with the code editor.</summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormParzellen_ProduktionsartEdit));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.cboProduktionsart = new DevExpress.XtraEditors.LookUpEdit();
			this.dtProduktionsarten = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.deGueltigVon = new DevExpress.XtraEditors.DateEdit();
			this.deGueltigBis = new DevExpress.XtraEditors.DateEdit();
			this.daProduktionsarten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
			this.comProduktionsarten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.fbcon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.dsProduktionsarten = new System.Data.DataSet();
			this.btnStammdatenProduktionsarten = new DevExpress.XtraEditors.SimpleButton();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboProduktionsart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtProduktionsarten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deGueltigVon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deGueltigBis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsProduktionsarten)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnSpeichern);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 79);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(322, 40);
			this.pnlButtons.TabIndex = 6;
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
			this.btnSpeichern.Location = new System.Drawing.Point(122, 3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
			this.btnAbbrechen.Location = new System.Drawing.Point(226, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// cboProduktionsart
			// 
			this.cboProduktionsart.Location = new System.Drawing.Point(96, 8);
			this.cboProduktionsart.Name = "cboProduktionsart";
			this.cboProduktionsart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboProduktionsart.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																														   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																														   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NR", "Nr.", 21, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
																														   new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cboProduktionsart.Properties.DataSource = this.dtProduktionsarten;
			this.cboProduktionsart.Properties.DisplayMember = "Bezeichnung";
			this.cboProduktionsart.Properties.NullText = "-";
			this.cboProduktionsart.Properties.ValueMember = "ID";
			this.cboProduktionsart.Size = new System.Drawing.Size(192, 20);
			this.cboProduktionsart.TabIndex = 7;
			// 
			// dtProduktionsarten
			// 
			this.dtProduktionsarten.Columns.AddRange(new System.Data.DataColumn[] {
																					  this.DataColumn1,
																					  this.DataColumn2,
																					  this.DataColumn3});
			this.dtProduktionsarten.TableName = "Produktionsarten";
			// 
			// DataColumn1
			// 
			this.DataColumn1.ColumnName = "ID";
			this.DataColumn1.DataType = typeof(System.Int32);
			// 
			// DataColumn2
			// 
			this.DataColumn2.Caption = "Nr.";
			this.DataColumn2.ColumnName = "NR";
			this.DataColumn2.DataType = typeof(System.Int32);
			// 
			// DataColumn3
			// 
			this.DataColumn3.ColumnName = "Bezeichnung";
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(8, 8);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(80, 16);
			this.Label1.TabIndex = 8;
			this.Label1.Text = "Produktionsart:";
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(8, 32);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(80, 16);
			this.Label2.TabIndex = 9;
			this.Label2.Text = "Gültig von:";
			// 
			// Label3
			// 
			this.Label3.Location = new System.Drawing.Point(8, 56);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(80, 16);
			this.Label3.TabIndex = 10;
			this.Label3.Text = "Gültig bis:";
			// 
			// deGueltigVon
			// 
			this.deGueltigVon.EditValue = null;
			this.deGueltigVon.Location = new System.Drawing.Point(96, 32);
			this.deGueltigVon.Name = "deGueltigVon";
			this.deGueltigVon.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.deGueltigVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deGueltigVon.TabIndex = 11;
			// 
			// deGueltigBis
			// 
			this.deGueltigBis.EditValue = null;
			this.deGueltigBis.Location = new System.Drawing.Point(96, 57);
			this.deGueltigBis.Name = "deGueltigBis";
			this.deGueltigBis.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.deGueltigBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deGueltigBis.TabIndex = 12;
			// 
			// daProduktionsarten
			// 
			this.daProduktionsarten.SelectCommand = this.comProduktionsarten;
			// 
			// comProduktionsarten
			// 
			this.comProduktionsarten.CommandText = "SELECT ID, NR, Bezeichnung from Produktionsarten";
			// 
			// dsProduktionsarten
			// 
			this.dsProduktionsarten.DataSetName = "NewDataSet";
			this.dsProduktionsarten.Locale = new System.Globalization.CultureInfo("de-DE");
			this.dsProduktionsarten.Tables.AddRange(new System.Data.DataTable[] {
																					this.dtProduktionsarten});
			// 
			// btnStammdatenProduktionsarten
			// 
			this.btnStammdatenProduktionsarten.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenProduktionsarten.Image")));
			this.btnStammdatenProduktionsarten.Location = new System.Drawing.Point(296, 8);
			this.btnStammdatenProduktionsarten.Name = "btnStammdatenProduktionsarten";
			this.btnStammdatenProduktionsarten.Size = new System.Drawing.Size(24, 24);
			this.btnStammdatenProduktionsarten.TabIndex = 13;
			this.btnStammdatenProduktionsarten.Click += new System.EventHandler(this.btnStammdatenProduktionsarten_Click);
			// 
			// TFormParzellen_ProduktionsartEdit
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(322, 119);
			this.Controls.Add(this.btnStammdatenProduktionsarten);
			this.Controls.Add(this.deGueltigBis);
			this.Controls.Add(this.deGueltigVon);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.cboProduktionsart);
			this.Controls.Add(this.pnlButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormParzellen_ProduktionsartEdit";
			this.Text = "Produktionsarten";
			this.Load += new System.EventHandler(this.FormParzellen_ProduktionsartEdit_Load);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cboProduktionsart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtProduktionsarten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deGueltigVon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deGueltigBis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsProduktionsarten)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary> Clean up any resources being used. </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (this.Components != null)
				{
					this.Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		#endregion

		#region Control Handlers

		private void FormParzellen_ProduktionsartEdit_Load(object sender, System.EventArgs e)
		{
			// The adapter's select command gets its connection only here, so
			// RefreshProduktionsarten works only from Load onward.
			this.comProduktionsarten.Connection = this.fbcon;
			this.RefreshProduktionsarten();

			FbDataReader DR = null;
			FbCommand com = null;
			if (this.iPPID == 0)
			{
				this.cboProduktionsart.EditValue = null;
				this.deGueltigVon.EditValue = null;
				this.deGueltigBis.EditValue = null;
			}
			else
			{
				try
				{
					com = new FbCommand();
					com.Connection = this.fbcon;
					com.CommandText = "SELECT PRODUKTIONSARTID, GUELTIGVON, GUELTIGBIS FROM PARZELLEN_PRODUKTIONSARTEN WHERE ID = @ID";
					com.Prepare();
					com.Parameters.Add("@ID", FbDbType.Integer).Value = this.iPPID;
					DR = com.ExecuteReader();
					// A typed getter would throw on DBNull, so each NULL column clears its editor
					// instead.
					while (DR.Read())
					{
						if (!DR.IsDBNull(0))
						{
							this.cboProduktionsart.EditValue = DR.GetInt32(0);
						}
						else
						{
							this.cboProduktionsart.EditValue = null;
						}
						if (!DR.IsDBNull(1))
						{
							this.deGueltigVon.EditValue = DR.GetDateTime(1);
						}
						else
						{
							this.deGueltigVon.EditValue = null;
						}
						if (!DR.IsDBNull(2))
						{
							this.deGueltigBis.EditValue = DR.GetDateTime(2);
						}
						else
						{
							this.deGueltigBis.EditValue = null;
						}
					}
					DR.Close();
				}
				finally
				{
					TObjectHelper.Free(com);
					TObjectHelper.Free(DR);
				}
			}
		}

	



		private void btnStammdatenProduktionsarten_Click(object sender, System.EventArgs e)
		{
			TFormProduktionsartenSelect frmProduktionsarten = null;
			try
			{
				frmProduktionsarten = new TFormProduktionsartenSelect();
				frmProduktionsarten.fbCon = this.fbcon;
				// ShowDialog blocks until the master-data dialog closes; the list is then reloaded
				// so edits made there appear in the lookup.
				frmProduktionsarten.ShowDialog(this);

				this.RefreshProduktionsarten();
			}
			finally
			{
				// The dialog is released here even if ShowDialog or the refresh throws.
				TObjectHelper.Free(frmProduktionsarten);
			}
		}

		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void btnSpeichern_Click(object sender, System.EventArgs e)
		{
			// Short-circuit order matters: Save runs only when the checks pass. Save returns true
			// or throws, so a database error leaves the dialog open without a result.
			if (this.CheckEingaben() && this.Save())
			{
				this.DialogResult = DialogResult.Yes;
			}
		}

		#endregion

		#region Methods


		internal void RefreshProduktionsarten()
		{
			// Clearing the table drops the row behind the current choice, so the value is kept
			// here and set again after the refill.
			object selVal = this.cboProduktionsart.EditValue;
			dsProduktionsarten.Clear();
			this.daProduktionsarten.Fill(dsProduktionsarten, "Produktionsarten");

			this.cboProduktionsart.EditValue = selVal;
		}

		internal bool Save()
		{
			FbCommand com = null;
			try
			{
				com = new FbCommand();
				com.Connection = fbcon;
				if (this.iPPID == 0)
				{
					// The ID is drawn from the generator inside the statement, so the new row's ID
					// is not known to this form afterwards.
					com.CommandText = "INSERT INTO PARZELLEN_PRODUKTIONSARTEN (ID, ParzelleID, ProduktionsartID, GueltigVon, GueltigBis) VALUES (GEN_ID(ID_Parzellen_produktionsarten, 1), @ParzelleID, @ProduktionsartID, @GueltigVon, @GueltigBis)";
					com.Parameters.Add("@PARZELLEID", FbDbType.Integer).Value = this.iParzelleID;
				}
				else
				{
					com.CommandText = "UPDATE PARZELLEN_PRODUKTIONSARTEN SET PRODUKTIONSARTID = @PRODUKTIONSARTID, GUELTIGVON = @GUELTIGVON, GUELTIGBIS = @GUELTIGBIS WHERE ID = @ID";
					com.Parameters.Add("@ID", FbDbType.Integer).Value = this.iPPID;
				}
				// The three value parameters are shared by both statements; only the key parameter
				// differs, ParzelleID for the insert and ID for the update.
				com.Parameters.Add("@PRODUKTIONSARTID", FbDbType.Integer).Value = this.cboProduktionsart.EditValue;
				com.Parameters.Add("@GUELTIGVON", FbDbType.Date).Value = this.deGueltigVon.EditValue;
				com.Parameters.Add("@GUELTIGBIS", FbDbType.Date).Value = this.deGueltigBis.EditValue;
				com.ExecuteNonQuery();
				return true;
			}
			finally
			{
				TObjectHelper.Free(com);
			}
		}

		internal bool CheckEingaben()
		{
			FbDataReader DR = null;
			FbCommand com = null;
			var tempCheckEingaben = false;
			try
			{
				// Compared only when both dates are set; equal dates pass because only a strictly
				// later start is rejected.
				if (this.deGueltigVon.EditValue != null && this.deGueltigBis.EditValue != null && Convert.ToDateTime(this.deGueltigVon.EditValue) > Convert.ToDateTime(this.deGueltigBis.EditValue))
				{
					MessageBox.Show(this, "Das Startdatum darf nicht größer als das Enddatum sein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (this.deGueltigVon.CanFocus)
					{
						this.deGueltigVon.Focus();
					}
					return tempCheckEingaben;
				}

				com = new FbCommand();
				com.Connection = fbcon;
				// The overlap query always runs; a missing start or end date is treated as open.
				{
					// Overlap test compares whole periods: it counts other rows of this parcel
					// whose period intersects the entered one, with a NULL bound treated as open.
					// The row being edited is excluded by ID; for a new record iPPID is 0, so no
					// row is excluded by that clause.
					com.CommandText = "SELECT COUNT(*) FROM PARZELLEN_PRODUKTIONSARTEN PP WHERE PARZELLEID = @PARZELLEID AND ID <> @ID"
						+ (this.deGueltigVon.EditValue != null ? " AND ((GUELTIGBIS >= @DATUM) OR (GUELTIGBIS IS NULL))" : "")
						+ (this.deGueltigBis.EditValue != null ? " AND ((GUELTIGVON <= @DATUMBIS) OR (GUELTIGVON IS NULL))" : "");
					com.Parameters.Clear();
					if (this.deGueltigVon.EditValue != null)
					{
						com.Parameters.Add("@DATUM", FbDbType.Date).Value = this.deGueltigVon.EditValue;
					}
					if (this.deGueltigBis.EditValue != null)
					{
						com.Parameters.Add("@DATUMBIS", FbDbType.Date).Value = this.deGueltigBis.EditValue;
					}
					// Example: entered period day 10 to day 20, existing row day 15 with no end.
					// GUELTIGBIS IS NULL matches and 15 <= 20, so the count is 1 and the entry is
					// rejected.
					com.Parameters.Add("@PARZELLEID", FbDbType.Integer).Value = this.iParzelleID;
					com.Parameters.Add("@ID", FbDbType.Integer).Value = this.iPPID;
					DR = com.ExecuteReader();
					// COUNT yields a single row; any count of 1 or more shows the message, focuses
					// the start date and returns false, with the reader released in finally.
					while (DR.Read())
					{
						if (DR.GetInt32(0) >= 1)
						{
							MessageBox.Show(this, "Es gibt eine Datumsüberschneidung mit einem bestehenden Datensatz!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							if (this.deGueltigVon.CanFocus)
							{
								this.deGueltigVon.Focus();
							}
							return tempCheckEingaben;
						}
					}
					DR.Close();
				}
				// Reached only after both the date-order and overlap checks have passed.
				tempCheckEingaben = true;
			}
			finally
			{
				TObjectHelper.Free(com);
				TObjectHelper.Free(DR);
			}
			return tempCheckEingaben;
		}

		#endregion

	}
}
