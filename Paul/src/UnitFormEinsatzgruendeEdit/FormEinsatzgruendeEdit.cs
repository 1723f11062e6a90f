/*
 * Edits one row of the Einsatzgruende table in Firebird through the connection in fbCon. An iID of
 * 0 stands for a new row and any other value for the row with that ID. The Load handler fills the
 * controls from that row, or with defaults for a new one. Saving first runs CheckEingaben and then
 * Save, which writes an INSERT or an UPDATE, and only then closes the dialog with OK. Both fbCon
 * and iID are public and are read on Load and on save, so they need their values before the form
 * is shown.
 */
using System;using System.Collections;using System.ComponentModel;using System.Drawing;using System.Diagnostics;using System.Windows.Forms;using System.Runtime.CompilerServices;using Borland.Delphi;using Borland.Delphi.Units;using Borland.Vcl;using System.Data;using System.IO;using FirebirdSql.Data.FirebirdClient;using System.Data.SqlClient;using DevExpress.Utils;using UnitFormStandard;
using UnitFormEinsatzgruendeEdit.Units;
using UnitCommon.Units;
using System.Resources;
namespace UnitFormEinsatzgruendeEdit{	[TUnitName("UnitFormEinsatzgruendeEdit")]	public class TFormEinsatzgruendeEdit : TFormStandard	{		private System.ComponentModel.Container Components;
		/// <summary>
		/// fbCon starts as an empty connection from InitializeComponent and carries every query on
		/// this form. iID is the key of the edited row, with 0 meaning a new row.
		/// </summary>
		private System.Windows.Forms.Panel pnlButtons;		private DevExpress.XtraEditors.SimpleButton btnSpeichern;		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;		private System.Windows.Forms.Label Label1;		private System.Windows.Forms.Label Label2;		private System.Windows.Forms.Label Label3;		private System.Windows.Forms.Label Label4;		private DevExpress.XtraEditors.TextEdit txtNummer;		private DevExpress.XtraEditors.TextEdit txtBezeichnung;		private DevExpress.XtraEditors.CheckEdit cbAktiv;		private DevExpress.XtraEditors.CheckEdit cbMobil;		public FbConnection fbCon;		public int iID;		private void  InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormEinsatzgruendeEdit));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtNummer = new DevExpress.XtraEditors.TextEdit();
            this.txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.cbAktiv = new DevExpress.XtraEditors.CheckEdit();
            this.cbMobil = new DevExpress.XtraEditors.CheckEdit();
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMobil.Properties)).BeginInit();
            this.SuspendLayout();
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 111);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(338, 40);
            this.pnlButtons.TabIndex = 5;
            this.btnSpeichern.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as System.Drawing.Image;
            this.btnSpeichern.Location = new System.Drawing.Point(138, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            this.btnAbbrechen.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as System.Drawing.Image;
            this.btnAbbrechen.Location = new System.Drawing.Point(242, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            this.Label1.Location = new System.Drawing.Point(8, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 16);
            this.Label1.TabIndex = 6;
            this.Label1.Text = "Nummer:";
            this.Label2.Location = new System.Drawing.Point(8, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(100, 16);
            this.Label2.TabIndex = 7;
            this.Label2.Text = "Bezeichnung:";
            this.Label3.Location = new System.Drawing.Point(8, 64);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(100, 16);
            this.Label3.TabIndex = 9;
            this.Label3.Text = "Aktiv:";
            this.Label4.Location = new System.Drawing.Point(8, 88);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(100, 16);
            this.Label4.TabIndex = 10;
            this.Label4.Text = "Mobil:";
            this.txtNummer.Location = new System.Drawing.Point(112, 16);
            this.txtNummer.Name = "txtNummer";
            this.txtNummer.Properties.AllowNullInput = DefaultBoolean.False;
            this.txtNummer.Properties.Mask.EditMask = "######";
            this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNummer.TabIndex = 0;
            this.txtBezeichnung.Location = new System.Drawing.Point(112, 40);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.txtBezeichnung.Properties.MaxLength = 35;
            this.txtBezeichnung.Size = new System.Drawing.Size(216, 20);
            this.txtBezeichnung.TabIndex = 1;
            this.cbAktiv.EditValue = (System.Byte)1;
            this.cbAktiv.Location = new System.Drawing.Point(112, 64);
            this.cbAktiv.Name = "cbAktiv";
            this.cbAktiv.Properties.Caption = "";
            this.cbAktiv.Properties.ValueChecked = (System.Byte)1;
            this.cbAktiv.Properties.ValueUnchecked = (System.Byte)0;
            this.cbAktiv.Size = new System.Drawing.Size(24, 19);
            this.cbAktiv.TabIndex = 3;
            this.cbMobil.EditValue = (System.Byte)1;
            this.cbMobil.Location = new System.Drawing.Point(112, 86);
            this.cbMobil.Name = "cbMobil";
            this.cbMobil.Properties.Caption = "";
            this.cbMobil.Properties.ValueChecked = (System.Byte)1;
            this.cbMobil.Properties.ValueUnchecked = (System.Byte)0;
            this.cbMobil.Size = new System.Drawing.Size(24, 19);
            this.cbMobil.TabIndex = 4;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(338, 151);
            this.Controls.Add(this.cbMobil);
            this.Controls.Add(this.cbAktiv);
            this.Controls.Add(this.txtBezeichnung);
            this.Controls.Add(this.txtNummer);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormEinsatzgruendeEdit";
            this.Text = "Einsatzgründe";
            this.Load += new System.EventHandler(this.FormEinsatzgruendeEdit_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMobil.Properties)).EndInit();
            this.ResumeLayout(false);
        }
		/// <summary>
		/// CheckEingaben shows its own message and moves focus to the bad field, so a false result
		/// simply leaves the dialog open for correction.
		/// </summary>
		private void  btnSpeichern_Click(System.Object sender, System.EventArgs e)
		{
			if (this.CheckEingaben())
			{
				this.Save();
				// Setting DialogResult closes the modal dialog. It is only reached once validation
				// passes and Save returns without throwing, so a failed save leaves the dialog
				// open.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
        }

		private void  btnAbbrechen_Click(System.Object sender, System.EventArgs e)
		{
			// Closes the modal dialog without touching the database.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

		/// <summary>
		/// This runs once, when the form loads, so a change to iID after that does not reload the
		/// controls.
		/// </summary>
		private void  FormEinsatzgruendeEdit_Load(System.Object sender, System.EventArgs e)
		{
			FbDataReader dsInfo = null;
			// An iID of 0 means a new record, so the controls get defaults instead of being
			// loaded.
			if (this.iID == 0)
			{
				this.txtNummer.Text = "0";
				this.txtBezeichnung.Text = "";

				this.cbAktiv.Checked = true;
				this.cbMobil.Checked = true;
			}
			else
			{
				FbCommand SelectCommand = new FbCommand();
				try
				{
					SelectCommand.Connection = this.fbCon;
					SelectCommand.CommandText = "SELECT NR, BEZEICHNUNG, AKTIV, MOBIL FROM Einsatzgruende WHERE ID = @ID";
					SelectCommand.Prepare();
					SelectCommand.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
					dsInfo = SelectCommand.ExecuteReader();
					// If no row matches the ID, the controls keep their designer values. If
					// several match, the last row wins.
					while (dsInfo.Read())
					{
						this.txtNummer.Text = dsInfo.GetString(0);
						this.txtBezeichnung.Text = dsInfo.GetString(1);
						
						// Only exactly 1 counts as checked. Any other stored value shows as
						// unchecked, which matches the 1/0 that Save writes.
						if (dsInfo.GetInt32(2) == 1)
							this.cbAktiv.Checked = true;
						else
							this.cbAktiv.Checked = false;
						
						if (dsInfo.GetInt32(3) == 1)
							this.cbMobil.Checked = true;
						else
							this.cbMobil.Checked = false;
					}
					// If the query or a read throws, Close is skipped, but the finally block still
					// releases the reader and the command.
					dsInfo.Close();
				}
				finally
				{
					TObjectHelper.Free(dsInfo);
					TObjectHelper.Free(SelectCommand);
				}
			}
        }

		/// <summary>
		/// Disposes the component container only on an explicit Dispose, then lets the base form
		/// release its controls.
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
		/// The checks run in a fixed order: a zero number, then a number used by another row, then
		/// an empty Bezeichnung. The first failure shows a message, focuses the field and returns
		/// false.
		/// </summary>
		protected bool CheckEingaben()
		{
			FbDataReader dsInfo = null;
			FbCommand SelectCommand;

			bool result = false;
			// Int32.Parse below throws a FormatException for text that is not an integer. The
			// numeric mask "######" allows at most 999999.
			UnitCommon.Units.UnitCommon.SetNull(ref this.txtNummer);
			// Zero counts as "no number". A new record starts with "0", so saving it unchanged
			// stops here.
			if (Int32.Parse(this.txtNummer.Text) == 0)
			{
				System.Windows.Forms.MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				if (this.txtNummer.CanFocus)
					this.txtNummer.Focus();
				return result;
			}
			SelectCommand = new FbCommand();
			try
			{
				SelectCommand.Connection = this.fbCon;
				// Excluding the current ID lets an edited record keep its own number without
				// counting as a duplicate. For a new record iID is 0, so every row with this NR
				// counts.
				SelectCommand.CommandText = "SELECT COUNT(*) as CNT FROM Einsatzgruende WHERE ID <> @ID AND NR = @NR";
				SelectCommand.Prepare();
				SelectCommand.Parameters.Add("@NR", FbDbType.Integer).Value = Int32.Parse(this.txtNummer.Text);
				SelectCommand.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
				dsInfo = SelectCommand.ExecuteReader();
				while (dsInfo.Read())
				{
					// COUNT(*) yields a single row. For example, editing ID 5 with NR 12 when only
					// ID 5 has NR 12 gives 0 and passes.
					if (dsInfo.GetInt32(0) > 0)
					{
						System.Windows.Forms.MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
						if (this.txtNummer.CanFocus)
							this.txtNummer.Focus();
						// Returning from inside try still runs the finally block, which frees the
						// reader and the command.
						return result;
					}
				}
				dsInfo.Close();
				// Only an empty string is rejected. Whitespace passes this check.
				if (this.txtBezeichnung.Text == "")
				{
					System.Windows.Forms.MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					if (this.txtBezeichnung.CanFocus)
						this.txtBezeichnung.Focus();
					return result;
				}
				// This is reached only after all three checks pass.
				result = true;
			}
			finally
			{
				TObjectHelper.Free(dsInfo);
				TObjectHelper.Free(SelectCommand);
			}
			return result;
        }

		/// <summary>
		/// The SQL and the ID parameter depend on iID, while the NR, Bezeichnung and flag values
		/// are bound the same way for insert and update. Any database exception propagates to
		/// btnSpeichern_Click.
		/// </summary>
		protected void  Save()
		{
			FbCommand UpdateCommand = new FbCommand();
			try
			{
				UpdateCommand.Connection = this.fbCon;
				if (this.iID == 0)
				{
					// GEN_ID advances the Firebird generator by one and uses the new value as the
					// key. iID stays 0 on this form after the insert.
					UpdateCommand.CommandText = "INSERT INTO Einsatzgruende (ID, NR, BEZEICHNUNG, AKTIV, MOBIL)"
					                            + "VALUES (GEN_ID(ID_Einsatzgruende, 1), @NR, @BEZEICHNUNG, @AKTIV, @MOBIL)";
					UpdateCommand.Prepare();
				}
				else
				{
					UpdateCommand.CommandText = "UPDATE Einsatzgruende SET NR = @NR, BEZEICHNUNG = @BEZEICHNUNG, AKTIV = @AKTIV, MOBIL = @MOBIL"
					                            + " WHERE ID = @ID";
					UpdateCommand.Prepare();
					UpdateCommand.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
				}
				// The text already parsed during CheckEingaben is parsed again here, so it yields
				// the same number that passed the duplicate check.
				UpdateCommand.Parameters.Add("@NR", FbDbType.Integer).Value = Int32.Parse(this.txtNummer.Text);
				UpdateCommand.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = this.txtBezeichnung.Text;
				// Each checkbox is written as 1 or 0 into a SMALLINT parameter, the same encoding
				// that the Load handler reads back.
				if (this.cbAktiv.Checked)
					UpdateCommand.Parameters.Add("@AKTIV", FbDbType.SmallInt).Value = (System.Byte)1;
				else
					UpdateCommand.Parameters.Add("@AKTIV", FbDbType.SmallInt).Value = (System.Byte)0;
				if (this.cbMobil.Checked)
					UpdateCommand.Parameters.Add("@MOBIL", FbDbType.SmallInt).Value = (System.Byte)1;
				else
					UpdateCommand.Parameters.Add("@MOBIL", FbDbType.SmallInt).Value = (System.Byte)0;
				// The statement returns no rows, so the reader is closed right away.
				UpdateCommand.ExecuteReader().Close();
			}
			finally
			{
				// The command is freed even when execution throws.
				TObjectHelper.Free(UpdateCommand);
			}
        }

		/// <summary>
		/// iID defaults to 0, so a form whose caller never sets it opens as a new record.
		/// </summary>
		public TFormEinsatzgruendeEdit()
		{
			//
			// Required by the Windows Form Designer
			//
			InitializeComponent();
		}
		
		static TFormEinsatzgruendeEdit()
		{
			// This makes sure the unit class's static initializer has run before this form is
			// first used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormEinsatzgruendeEdit.Units.UnitFormEinsatzgruendeEdit).TypeHandle);
		}
	}
}
