/*
 * Edits one row of the Personen table in a fixed-size dialog: number, name, first name and two
 * flags. The caller sets fbCon and iID before the form loads. An iID of 0 starts a blank record
 * with both flags checked, and any other value loads that row by ID. Saving first runs
 * CheckEingaben, which requires a non-zero number that no other row uses and a non-empty name.
 * Save then inserts or updates depending on iID, and the dialog result becomes OK.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using DevExpress.XtraEditors;
using FirebirdSql.Data.FirebirdClient;
using UnitCommon.Units;
using UnitFormStandard;

namespace UnitFormPersonenEdit
{
	[TUnitName("UnitFormPersonenEdit")]
	public class TFormPersonenEdit : TFormStandard
	{
		private System.ComponentModel.Container Components;

		private Panel pnlButtons;

		private SimpleButton btnSpeichern;

		private SimpleButton btnAbbrechen;

		private Label Label1;

		private Label Label2;

		private Label Label3;

		private Label Label4;

		private TextEdit txtNummer;

		private TextEdit txtName;

		private CheckEdit cbAktiv;

		private CheckEdit cbMobil;

		private Label Label5;

		private TextEdit txtVorname;

		/// <summary>
		/// The form creates an empty connection here and never opens it, so the caller must assign
		/// a connection that can run commands before Load or saving.
		/// </summary>
		public FbConnection fbCon;

		/// <summary>
		/// Row ID being edited. A value of 0 marks a new person, which makes Load fill defaults and
		/// Save run an INSERT.
		/// </summary>
		public int iID;

		/// <summary>
		/// The number field takes up to six digits through a numeric mask, name and first name are
		/// capped at 35 characters, and both check boxes map checked and unchecked to byte 1 and 0.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormPersonenEdit));
			this.pnlButtons = new Panel();
			this.btnSpeichern = new SimpleButton();
			this.btnAbbrechen = new SimpleButton();
			this.Label1 = new Label();
			this.Label2 = new Label();
			this.Label3 = new Label();
			this.Label4 = new Label();
			this.txtNummer = new TextEdit();
			this.txtName = new TextEdit();
			this.cbAktiv = new CheckEdit();
			this.cbMobil = new CheckEdit();
			this.fbCon = new FbConnection();
			this.Label5 = new Label();
			this.txtVorname = new TextEdit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txtNummer.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtName.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cbAktiv.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cbMobil.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtVorname.Properties).BeginInit();
			SuspendLayout();
			this.pnlButtons.Controls.Add(this.btnSpeichern);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 135);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(338, 40);
			this.pnlButtons.TabIndex = 5;
			this.btnSpeichern.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as System.Drawing.Image;
			this.btnSpeichern.Location = new System.Drawing.Point(138, 3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += this.btnSpeichern_Click;
			this.btnAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as System.Drawing.Image;
			this.btnAbbrechen.Location = new System.Drawing.Point(242, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += this.btnAbbrechen_Click;
			this.Label1.Location = new System.Drawing.Point(8, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 16);
			this.Label1.TabIndex = 5;
			this.Label1.Text = "Nummer:";
			this.Label2.Location = new System.Drawing.Point(8, 40);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100, 16);
			this.Label2.TabIndex = 6;
			this.Label2.Text = "Name:";
			this.Label3.Location = new System.Drawing.Point(8, 90);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(100, 16);
			this.Label3.TabIndex = 8;
			this.Label3.Text = "Aktiv:";
			this.Label4.Location = new System.Drawing.Point(8, 114);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(100, 16);
			this.Label4.TabIndex = 9;
			this.Label4.Text = "Mobil:";
			this.txtNummer.Location = new System.Drawing.Point(112, 16);
			this.txtNummer.Name = "txtNummer";
			this.txtNummer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtNummer.Properties.Mask.EditMask = "######";
			this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtNummer.TabIndex = 0;
			this.txtName.Location = new System.Drawing.Point(112, 40);
			this.txtName.Name = "txtName";
			this.txtName.Properties.MaxLength = 35;
			this.txtName.Size = new System.Drawing.Size(216, 20);
			this.txtName.TabIndex = 1;
			this.cbAktiv.EditValue = (byte)1;
			this.cbAktiv.Location = new System.Drawing.Point(112, 90);
			this.cbAktiv.Name = "cbAktiv";
			this.cbAktiv.Properties.Caption = "";
			this.cbAktiv.Properties.ValueChecked = (byte)1;
			this.cbAktiv.Properties.ValueUnchecked = (byte)0;
			this.cbAktiv.Size = new System.Drawing.Size(24, 19);
			this.cbAktiv.TabIndex = 3;
			this.cbMobil.EditValue = (byte)1;
			this.cbMobil.Location = new System.Drawing.Point(112, 112);
			this.cbMobil.Name = "cbMobil";
			this.cbMobil.Properties.Caption = "";
			this.cbMobil.Properties.ValueChecked = (byte)1;
			this.cbMobil.Properties.ValueUnchecked = (byte)0;
			this.cbMobil.Size = new System.Drawing.Size(24, 19);
			this.cbMobil.TabIndex = 4;
			this.Label5.Location = new System.Drawing.Point(8, 64);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(100, 16);
			this.Label5.TabIndex = 7;
			this.Label5.Text = "Vorname:";
			this.txtVorname.Location = new System.Drawing.Point(112, 64);
			this.txtVorname.Name = "txtVorname";
			this.txtVorname.Properties.MaxLength = 35;
			this.txtVorname.Size = new System.Drawing.Size(216, 20);
			this.txtVorname.TabIndex = 2;
			base.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			base.ClientSize = new System.Drawing.Size(338, 175);
			base.Controls.Add(this.txtVorname);
			base.Controls.Add(this.Label5);
			base.Controls.Add(this.cbMobil);
			base.Controls.Add(this.cbAktiv);
			base.Controls.Add(this.txtName);
			base.Controls.Add(this.txtNummer);
			base.Controls.Add(this.Label4);
			base.Controls.Add(this.Label3);
			base.Controls.Add(this.Label2);
			base.Controls.Add(this.Label1);
			base.Controls.Add(this.pnlButtons);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "TFormPersonenEdit";
			this.Text = "Personen";
			base.Load += this.FormPersonenEdit_Load;
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.txtNummer.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtName.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cbAktiv.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cbMobil.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtVorname.Properties).EndInit();
			ResumeLayout(false);
		}

		private void btnSpeichern_Click(object sender, EventArgs e)
		{
			// If validation fails, nothing is written and DialogResult is left unchanged, with
			// focus on the field that failed.
			if (this.CheckEingaben())
			{
				this.Save();
				base.DialogResult = DialogResult.OK;
			}
		}

		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		private void FormPersonenEdit_Load(object sender, EventArgs e)
		{
			FbDataReader fbDataReader = null;
			if (this.iID == 0)
			{
				this.txtNummer.Text = "0";
				this.txtName.Text = "";
				this.txtVorname.Text = "";
				this.cbAktiv.Checked = true;
				this.cbMobil.Checked = true;
				return;
			}
			FbCommand fbCommand = new FbCommand();
			try
			{
				fbCommand.Connection = this.fbCon;
				fbCommand.CommandText = "SELECT NR, NAME, VORNAME, AKTIV, MOBIL FROM Personen WHERE ID = @ID";
				fbCommand.Prepare();
				fbCommand.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
				fbDataReader = fbCommand.ExecuteReader();
				// If no row matches the ID, the fields keep their designer values.
				while (fbDataReader.Read())
				{
					this.txtNummer.Text = fbDataReader.GetString(0);
					this.txtName.Text = fbDataReader.GetString(1);
					this.txtVorname.Text = fbDataReader.GetString(2);
					// Any stored value other than 1 shows as unchecked.
					if (fbDataReader.GetInt32(3) == 1)
					{
						this.cbAktiv.Checked = true;
					}
					else
					{
						this.cbAktiv.Checked = false;
					}
					if (fbDataReader.GetInt32(4) == 1)
					{
						this.cbMobil.Checked = true;
					}
					else
					{
						this.cbMobil.Checked = false;
					}
				}
				fbDataReader.Close();
			}
			finally
			{
				if (fbDataReader != null)
				{
					TObjectHelper.Free(fbDataReader);
				}
				if (fbCommand != null)
				{
					TObjectHelper.Free(fbCommand);
				}
			}
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && this.Components != null)
			{
				this.Components.Dispose();
			}
			base.Dispose(Disposing);
		}

		protected bool CheckEingaben()
		{
			FbDataReader fbDataReader = null;
			FbCommand fbCommand = null;
			bool result = false;
			UnitCommon.Units.UnitCommon.SetNull(ref this.txtNummer);
			// int.Parse throws on text that is not an integer, such as an empty string, so the
			// field must hold digits here.
			if (int.Parse(this.txtNummer.Text) == 0)
			{
				MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				if (this.txtNummer.CanFocus)
				{
					this.txtNummer.Focus();
				}
			}
			else
			{
				try
				{
					fbCommand = new FbCommand();
					fbCommand.Connection = this.fbCon;
					// Counts other rows with the same number. Excluding the own ID lets an
					// unchanged number pass: editing ID 7 with NR 12, where only ID 7 has NR 12,
					// gives a count of 0.
					fbCommand.CommandText = "SELECT COUNT(*) as CNT FROM Personen WHERE ID <> @ID AND NR = @NR";
					fbCommand.Prepare();
					fbCommand.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(this.txtNummer.Text);
					fbCommand.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
					fbDataReader = fbCommand.ExecuteReader();
					while (fbDataReader.Read())
					{
						if (fbDataReader.GetInt32(0) <= 0)
						{
							continue;
						}
						MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (this.txtNummer.CanFocus)
						{
							this.txtNummer.Focus();
						}
						// Returning inside try still runs finally, which frees the reader even
						// though Close is skipped.
						return result;
					}
					fbDataReader.Close();
					// Only the name is required; the first name may be empty.
					if (this.txtName.Text == "")
					{
						MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (this.txtName.CanFocus)
						{
							this.txtName.Focus();
						}
					}
					else
					{
						result = true;
					}
				}
				finally
				{
					if (fbDataReader != null)
					{
						TObjectHelper.Free(fbDataReader);
					}
					if (fbCommand != null)
					{
						TObjectHelper.Free(fbCommand);
					}
				}
			}
			return result;
		}

		protected void Save()
		{
			FbCommand fbCommand = new FbCommand();
			try
			{
				fbCommand.Connection = this.fbCon;
				if (this.iID == 0)
				{
					// GEN_ID advances the ID_Personen generator by one and uses the new value as
					// ID, so iID stays 0 after an insert.
					fbCommand.CommandText = "INSERT INTO Personen (ID, NR, NAME, VORNAME, AKTIV, MOBIL)VALUES (GEN_ID(ID_Personen, 1), @NR, @NAME, @VORNAME, @AKTIV, @MOBIL)";
					fbCommand.Prepare();
				}
				else
				{
					fbCommand.CommandText = "UPDATE Personen SET NR = @NR, NAME = @NAME, VORNAME = @VORNAME, AKTIV = @AKTIV, MOBIL = @MOBIL WHERE ID = @ID";
					fbCommand.Prepare();
					// @ID is bound only for UPDATE; on INSERT the ID comes from the generator.
					fbCommand.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
				}
				fbCommand.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(this.txtNummer.Text);
				fbCommand.Parameters.Add("@NAME", FbDbType.VarChar).Value = this.txtName.Text;
				fbCommand.Parameters.Add("@VORNAME", FbDbType.VarChar).Value = this.txtVorname.Text;
				// Flags are written as 1 or 0, the values Load tests for.
				if (this.cbAktiv.Checked)
				{
					fbCommand.Parameters.Add("@AKTIV", FbDbType.SmallInt).Value = (byte)1;
				}
				else
				{
					fbCommand.Parameters.Add("@AKTIV", FbDbType.SmallInt).Value = (byte)0;
				}
				if (this.cbMobil.Checked)
				{
					fbCommand.Parameters.Add("@MOBIL", FbDbType.SmallInt).Value = (byte)1;
				}
				else
				{
					fbCommand.Parameters.Add("@MOBIL", FbDbType.SmallInt).Value = (byte)0;
				}
				// The statement returns no rows, so the reader is opened only to run it and is
				// closed at once.
				fbCommand.ExecuteReader().Close();
			}
			finally
			{
				if (fbCommand != null)
				{
					TObjectHelper.Free(fbCommand);
				}
			}
		}

		/// <summary>
		/// Load reads fbCon and iID, so the caller sets them after construction and before showing
		/// the form.
		/// </summary>
		public TFormPersonenEdit()
		{
			this.InitializeComponent();
		}

		static TFormPersonenEdit()
		{
		}
	}
}
