/*
 * A dialog that creates or edits one row of the Lager table (fields NR and BEZEICHNUNG) over a
 * Firebird connection. The public iID selects the row, and 0 means a new row. On load, the text
 * boxes are filled from that row, or set to "0" and empty for a new one. Speichern first runs
 * CheckEingaben, then Save, then closes with OK. Abbrechen closes with Cancel and writes nothing.
 */
using Borland.Delphi;
using Borland.Vcl;
using UnitCommon.Units;
using UnitFormStandard;
using Borland.Delphi.Units;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

namespace UnitFormLagerEdit
{
	/// <summary>
	/// Summary description for TFormLagerEdit.
	/// </summary>
	[global::Borland.Delphi.TUnitNameAttribute("UnitFormLagerEdit")]
	public class TFormLagerEdit : global::UnitFormStandard.TFormStandard
	{
		private global::System.ComponentModel.Container Components;
		#region Form Controls
		private global::System.Windows.Forms.Panel pnlButtons;
		private global::DevExpress.XtraEditors.SimpleButton btnSpeichern;
		private global::DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private global::System.Windows.Forms.Label Label1;
		private global::System.Windows.Forms.Label Label2;
		private global::DevExpress.XtraEditors.TextEdit txtNummer;
		private global::DevExpress.XtraEditors.TextEdit txtBezeichnung;
		/// <summary>
		/// The connection every query in this form uses. InitializeComponent creates it without a
		/// connection string.
		/// </summary>
		public global::FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		/// <summary>
		/// Primary key of the edited row. Load and Save both test it for 0 to choose between new
		/// and existing.
		/// </summary>
		public global::System.Int32 iID;

		#endregion

		private void InitializeComponent()
		{
			global::System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(TFormLagerEdit));

			this.pnlButtons = new global::System.Windows.Forms.Panel();
			this.btnSpeichern = new global::DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new global::DevExpress.XtraEditors.SimpleButton();
			this.Label1 = new global::System.Windows.Forms.Label();
			this.Label2 = new global::System.Windows.Forms.Label();
			this.txtNummer = new global::DevExpress.XtraEditors.TextEdit();
			this.txtBezeichnung = new global::DevExpress.XtraEditors.TextEdit();
			this.fbCon = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
			this.pnlButtons.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnSpeichern);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = global::System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new global::System.Drawing.Point(0, 62);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new global::System.Drawing.Size(338, 40);
			this.pnlButtons.TabIndex = 5;
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
			this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as global::System.Drawing.Image;
			this.btnSpeichern.Location = new global::System.Drawing.Point(138, 3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new global::System.Drawing.Size(96, 32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new global::System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
			this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as global::System.Drawing.Image;
			this.btnAbbrechen.Location = new global::System.Drawing.Point(242, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new global::System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new global::System.EventHandler(this.btnAbbrechen_Click);
			// 
			// Label1
			// 
			this.Label1.Location = new global::System.Drawing.Point(8, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new global::System.Drawing.Size(100, 16);
			this.Label1.TabIndex = 6;
			this.Label1.Text = "Nummer:";
			// 
			// Label2
			// 
			this.Label2.Location = new global::System.Drawing.Point(8, 40);
			this.Label2.Name = "Label2";
			this.Label2.Size = new global::System.Drawing.Size(100, 16);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "Bezeichnung:";
			// 
			// txtNummer
			// 
			this.txtNummer.Location = new global::System.Drawing.Point(112, 16);
			this.txtNummer.Name = "txtNummer";
			this.txtNummer.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.False;
			this.txtNummer.Properties.Mask.EditMask = "######";
			this.txtNummer.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtNummer.TabIndex = 0;
			// 
			// txtBezeichnung
			// 
			this.txtBezeichnung.Location = new global::System.Drawing.Point(112, 40);
			this.txtBezeichnung.Name = "txtBezeichnung";
			this.txtBezeichnung.Properties.MaxLength = 35;
			this.txtBezeichnung.Size = new global::System.Drawing.Size(216, 20);
			this.txtBezeichnung.TabIndex = 1;
			// 
			// FormLagerEdit
			// 
			this.AutoScaleBaseSize = new global::System.Drawing.Size(5, 13);
			this.ClientSize = new global::System.Drawing.Size(338, 102);
			this.Controls.Add(this.txtBezeichnung);
			this.Controls.Add(this.txtNummer);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.pnlButtons);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormLagerEdit";
			this.Text = "Lager";
			this.Load += new global::System.EventHandler(this.FormLagerEdit_Load);
			this.pnlButtons.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		private void btnSpeichern_Click(global::System.Object sender, global::System.EventArgs e)
		{
			// Save runs only when every check passes. Setting DialogResult then closes the modal
			// dialog.
			if (CheckEingaben())
			{
				Save();
				DialogResult = global::System.Windows.Forms.DialogResult.OK;
			}
		}
		private void btnAbbrechen_Click(global::System.Object sender, global::System.EventArgs e)
		{
			DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
		}
		private void FormLagerEdit_Load(global::System.Object sender, global::System.EventArgs e)
		{
			global::FirebirdSql.Data.FirebirdClient.FbDataReader rd = default(global::FirebirdSql.Data.FirebirdClient.FbDataReader);
			if (iID == 0)
			{
				txtNummer.Text = "0";
				txtBezeichnung.Text = "";
			}
			else
			{
				global::FirebirdSql.Data.FirebirdClient.FbCommand cmd = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
				try
				{
					cmd.Connection = fbCon;
					// If no row has this ID, the loop body never runs and the text boxes keep
					// their designer values.
					cmd.CommandText = "SELECT NR, BEZEICHNUNG FROM Lager WHERE ID = @ID";
					cmd.Prepare();
					cmd.Parameters.Add("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
					rd = cmd.ExecuteReader();
					while (rd.Read())
					{
						txtNummer.Text = rd.GetString(0);
						txtBezeichnung.Text = rd.GetString(1);
					}
					rd.Close();
				}
				finally
				{
					TObjectHelper.Free(rd);
					TObjectHelper.Free(cmd);
				}
			}
		}
		protected override void Dispose(global::System.Boolean Disposing)
		{
			if (Disposing && (Components != null))
				Components.Dispose();
			base.Dispose(Disposing);
		}
		protected bool CheckEingaben()
		{
			FbDataReader rd = null;
			FbCommand cmd;
			bool Result = false;
			global::UnitCommon.Units.UnitCommon.SetNull(ref txtNummer);
			try
			{
				if (int.Parse(txtNummer.Text) == 0)
				{
					global::System.Windows.Forms.MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler",
						global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
					if (txtNummer.CanFocus)
						txtNummer.Focus();
					return Result;
				}
				// Feld Nummer auf Doppelte Eingabe prüfen
				cmd = new FbCommand();
				try
				{
					cmd.Connection = fbCon;
					// ID <> @ID leaves the edited row out, so keeping its own number passes. For
					// example, editing ID 5 with NR 12 ignores row 5 itself. For a new row (iID
					// 0), every row with that number counts.
					cmd.CommandText = "SELECT COUNT(*) as CNT FROM Lager WHERE ID <> @ID AND NR = @NR";
					cmd.Prepare();
					cmd.Parameters.Add("@NR", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = int.Parse(txtNummer.Text);
					cmd.Parameters.Add("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
					rd = cmd.ExecuteReader();
					while (rd.Read())
					{
						if (rd.GetInt32(0) > 0)
						{
							global::System.Windows.Forms.MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler",
								global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
							if (txtNummer.CanFocus)
								txtNummer.Focus();
							// Returning here still runs the finally below, which frees the reader
							// and the command.
							return Result;
						}

					}
					rd.Close();
				}
				finally
				{
					TObjectHelper.Free(rd);
					TObjectHelper.Free(cmd);
				}

				// Only an exactly empty string is rejected. A Bezeichnung of blanks passes.
				if (txtBezeichnung.Text.CompareTo("") == 0)
				{
					global::System.Windows.Forms.MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler",
						global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
					if (txtBezeichnung.CanFocus)
						txtBezeichnung.Focus();
					return Result;
				}
				Result = true;
			}
			finally
			{
			}
			return Result;
		}
		// Daten in der Datenbank speichern
		protected void Save()
		{
			FbCommand cmd = new FbCommand();
			try
			{
				cmd.Connection = fbCon;
				if (iID == 0)
				{
					// GEN_ID increments the ID_Lager generator and uses the new value as ID. The
					// form never reads it back, so iID stays 0.
					cmd.CommandText =
						"INSERT INTO Lager (ID, NR, BEZEICHNUNG)" +
						"VALUES (GEN_ID(ID_Lager, 1), @NR, @BEZEICHNUNG)";
					cmd.Prepare();
				}
				else
				{
					cmd.CommandText =
						"UPDATE Lager SET NR = @NR, BEZEICHNUNG = @BEZEICHNUNG " +
						"WHERE ID = @ID";
					cmd.Prepare();
					// Only the UPDATE has an @ID parameter, so it is added in this branch alone.
					cmd.Parameters.Add("@ID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
				}
				// NR is parsed from the text again. CheckEingaben has already checked the same
				// text before Save is called.
				cmd.Parameters.Add("@NR", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = int.Parse(txtNummer.Text);
				cmd.Parameters.Add("@BEZEICHNUNG", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = txtBezeichnung.Text;
				cmd.ExecuteNonQuery();
			}
			finally
			{
				TObjectHelper.Free(cmd);
			}
		}
        public TFormLagerEdit()
        {
			// Data is loaded in the Load event, not here, so fbCon and iID can be set between
			// construction and showing.
			InitializeComponent();
        }
    }
}
