/*
 * A modal dialog that creates or edits one row of the Firebird table Unterlagen, holding a number
 * (NR) and a description (BEZEICHNUNG). The caller sets fbCon and iID, where iID 0 means a new
 * row, before the form loads. Load reads the existing values into the two text boxes. The save
 * button runs CheckEingaben, then Save, then closes with DialogResult.OK. Nothing here opens or
 * closes fbCon.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Borland.Vcl;

using Borland.Delphi;
using Borland.Delphi.Units;
using UnitCommon.Units;
using UnitFormStandard;




using FirebirdSql.Data.FirebirdClient;


namespace UnitFormUnterlagenEdit
{
	public class TFormUnterlagenEdit : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnSpeichern;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private DevExpress.XtraEditors.TextEdit txtNummer;
		private DevExpress.XtraEditors.TextEdit txtBezeichnung;
		
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormUnterlagenEdit));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtNummer = new DevExpress.XtraEditors.TextEdit();
			this.txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnSpeichern);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 62);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(338, 40);
			this.pnlButtons.TabIndex = 5;
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnSpeichern.Image = (System.Drawing.Image)(resources.GetObject("btnSpeichern.Image"));
			this.btnSpeichern.Location = new System.Drawing.Point(138, 3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnAbbrechen.Image = (System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image"));
			this.btnAbbrechen.Location = new System.Drawing.Point(242, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(8, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 16);
			this.Label1.TabIndex = 6;
			this.Label1.Text = "Nummer:";
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(8, 40);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100, 16);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "Bezeichnung:";
			// 
			// txtNummer
			// 
			this.txtNummer.Location = new System.Drawing.Point(112, 16);
			this.txtNummer.Name = "txtNummer";
			this.txtNummer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtNummer.Properties.Mask.EditMask = "######";
			this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtNummer.TabIndex = 0;
			// 
			// txtBezeichnung
			// 
			this.txtBezeichnung.Location = new System.Drawing.Point(112, 40);
			this.txtBezeichnung.Name = "txtBezeichnung";
			this.txtBezeichnung.Properties.MaxLength = 35;
			this.txtBezeichnung.Size = new System.Drawing.Size(216, 20);
			this.txtBezeichnung.TabIndex = 1;
			// 
			// TFormUnterlagenEdit
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(338, 102);
			this.Controls.Add(this.txtBezeichnung);
			this.Controls.Add(this.txtNummer);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.pnlButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormUnterlagenEdit";
			this.Text = "Unterlagen";
			this.Load += new System.EventHandler(this.FormUnterlagenEdit_Load);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		
		private void btnSpeichern_Click(object sender, System.EventArgs e)
		{
			if(CheckEingaben())
			{
				Save();
				// Setting DialogResult closes the modal form. This is reached only when validation
				// passed and Save did not throw.
				DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}
		
		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			// Closes the form without writing anything to the database.
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
		
		public FbConnection fbCon;
		public int iID;
		
		private void FormUnterlagenEdit_Load(object sender, System.EventArgs e)
		{
			FbDataReader fbRea = null;
			
			// A new row starts with number "0", which CheckEingaben rejects until the user enters
			// a real number.
			if(iID == 0)
			{
				txtNummer.Text = "0";
				txtBezeichnung.Text = "";
			}
			else
			{
				FbCommand fbCmd = new FbCommand();
				try
				{
					fbCmd.Connection = fbCon;
					fbCmd.CommandText = "SELECT NR, BEZEICHNUNG FROM Unterlagen WHERE ID = @ID";
					fbCmd.Prepare();
					fbCmd.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
					fbRea = fbCmd.ExecuteReader();
					// If no row matches iID, the text boxes keep their designer defaults.
					while(fbRea.Read())
					{
						txtNummer.Text = fbRea.GetString(0);
						txtBezeichnung.Text = fbRea.GetString(1);
					}
					fbRea.Close();
				}
				finally
				{
					Borland.Delphi.TObjectHelper.Free(fbRea);
					Borland.Delphi.TObjectHelper.Free(fbCmd);
				}
			}
		}
		
		protected override void Dispose(bool Disposing)
		{
			if(Disposing)
			{
				if(!(Components == null))
				{
					Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		
		protected bool CheckEingaben()
		{
			FbDataReader fbRea;
			FbCommand fbCmd;
			
			UnitCommon.Units.UnitCommon.SetNull(ref txtNummer);
			
			// The numeric mask "######" limits the entry to at most six digits, so int.Parse gets
			// a digit string here.
			if(int.Parse(txtNummer.Text) == 0)
			{
				MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				if(txtNummer.CanFocus)
				{
					txtNummer.Focus();
				}
				return false;
			}
			
			fbCmd = new FbCommand();
			fbCmd.Connection = fbCon;
			// The row being edited is excluded via ID <> @ID. For example, editing ID 5 to number
			// 12 while ID 7 already has 12 gives a count of 1, so the number is rejected.
			fbCmd.CommandText = "SELECT COUNT(*) as CNT FROM Unterlagen WHERE ID <> @ID AND NR = @NR";
			fbCmd.Prepare();
			fbCmd.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(txtNummer.Text);
			fbCmd.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
			fbRea = fbCmd.ExecuteReader();
			while(fbRea.Read())
			{
				if(fbRea.GetInt32(0) > 0)
				{
					MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					if(txtNummer.CanFocus)
					{
						txtNummer.Focus();
					}
					fbRea.Close();
					Borland.Delphi.TObjectHelper.Free(fbRea);
					Borland.Delphi.TObjectHelper.Free(fbCmd);
					return false;
				}
			}
			fbRea.Close();
			Borland.Delphi.TObjectHelper.Free(fbRea);
			Borland.Delphi.TObjectHelper.Free(fbCmd);
			
			// Checked only after both number checks pass, so at most one error message appears per
			// click.
			if(txtBezeichnung.Text == "")
			{
				MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				if(txtBezeichnung.CanFocus)
				{
					txtBezeichnung.Focus();
				}
				return false;
			}
			
			return true;
		}
		
		protected void Save()
		{
			FbCommand fbCmd = new FbCommand();
			
			try
			{
				fbCmd.Connection = fbCon;
				if(iID == 0)
				{
					// The new ID comes from generator ID_Unterlagen stepped by 1, and iID is not
					// updated afterwards.
					fbCmd.CommandText = "INSERT INTO Unterlagen (ID, NR, BEZEICHNUNG)" + "VALUES (GEN_ID(ID_Unterlagen, 1), " + "@NR, @BEZEICHNUNG)";
					fbCmd.Prepare();
				}
				else
				{
					fbCmd.CommandText = "UPDATE Unterlagen SET " + "NR = @NR, " + "BEZEICHNUNG = @BEZEICHNUNG " + "WHERE ID = @ID";
					fbCmd.Prepare();
					fbCmd.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
				}
				fbCmd.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(txtNummer.Text);
				fbCmd.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = txtBezeichnung.Text;
				fbCmd.ExecuteNonQuery();
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(fbCmd);
			}
		}
		
		
		public TFormUnterlagenEdit() : base()
		{
			
			//This call is required by the Component Designer.
			InitializeComponent();
			
		}
	}
}
