/*
 * Edits one row of the Naehrstoffe table, its number and description, in a fixed-size dialog over
 * a Firebird connection. fbCon and iID must be set before the form loads; iID 0 means a new row.
 * Loading fills the two editors from the row, or with "0" and an empty description for a new one.
 * The save button runs CheckEingaben, then Save, which inserts or updates, and then sets
 * DialogResult to OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using System.Runtime.CompilerServices;
using UnitFormStandard;

namespace UnitFormNaehrstoffeEdit
{
	/// <summary>
	///Summary description for FormNaehrstoffeEdit.
	/// </summary>
	[TUnitNameAttribute("UnitFormNaehrstoffeEdit")]
	public class TFormNaehrstoffeEdit : TFormStandard
	{
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private DevExpress.XtraEditors.TextEdit txtNummer;
		private DevExpress.XtraEditors.TextEdit txtBezeichnung;
		/// <summary>
		/// The constructor only creates this connection without configuring it; the load query, the
		/// check query and the save statement all run on it.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		/// <summary>
		/// Zero selects insert mode; any other value is the ID of the row that is read, excluded
		/// from the uniqueness check and updated.
		/// </summary>
		public int iID;
		/// <summary>
		///Required designer variable.
		/// </summary>
		///
		private System.ComponentModel.Container Components;

		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private DevExpress.XtraEditors.SimpleButton btnSpeichern;
		//-------------------------
		//InitComponent
		//-------------------------
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormNaehrstoffeEdit));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtNummer = new DevExpress.XtraEditors.TextEdit();
			this.txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			 this.pnlButtons.SuspendLayout();
			this.txtNummer.Properties.BeginInit();
			this.txtBezeichnung.Properties.BeginInit();
			this.SuspendLayout() ;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnSpeichern);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0,63);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(338,40);
			this.pnlButtons.TabIndex = 5;
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as System.Drawing.Image;
			this.btnSpeichern.Location = new System.Drawing.Point(138,3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(96,32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as System.Drawing.Image;
			this.btnAbbrechen.Location = new System.Drawing.Point(242,3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(88,32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// Label1
			// 
			this.Label1.Location = new System.Drawing.Point(8,16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100,16);
			this.Label1.TabIndex = 6;
			this.Label1.Text = "Nummer:";
			// 
			// Label2
			// 
			this.Label2.Location = new System.Drawing.Point(8,40);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100,16);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "Bezeichnung:";
			// 
			// txtNummer
			// 
			this.txtNummer.Location = new System.Drawing.Point(112,16);
			this.txtNummer.Name = "txtNummer";
			this.txtNummer.Properties.AllowNullInput = DefaultBoolean.False;
			this.txtNummer.Properties.Mask.EditMask = "######";
			this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtNummer.TabIndex = 0;
			// 
			// txtBezeichnung
			// 
			this.txtBezeichnung.Location = new System.Drawing.Point(112,40);
			this.txtBezeichnung.Name = "txtBezeichnung";
			this.txtBezeichnung.Properties.MaxLength = 35;
			this.txtBezeichnung.Size = new System.Drawing.Size(216,20);
			this.txtBezeichnung.TabIndex = 1;
			// 
			// TFormNaehrstoffeEdit
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5,13);
			this.ClientSize = new System.Drawing.Size(338,103);
			this.Controls.Add(this.txtBezeichnung);
			this.Controls.Add(this.txtNummer);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.pnlButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormNaehrstoffeEdit";
			this.Text = "Nährstoffe";
			this.Load += new System.EventHandler(this.FormNaehrstoffeEdit_Load);
			 this.pnlButtons.ResumeLayout(false);
			this.txtNummer.Properties.EndInit();
			this.txtBezeichnung.Properties.EndInit();
			this.ResumeLayout(false) ;
		}
		//-------------------------
		// Events
		//-------------------------
		private void btnSpeichern_Click(object sender, System.EventArgs e)
		{
			// Save runs only after every check passes; on failure the dialog stays open with focus
			// on the offending editor.
			if (CheckEingaben())
			{
				Save();
				DialogResult = DialogResult.OK;
			}
		}
		
		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
		
		private void FormNaehrstoffeEdit_Load(object sender, System.EventArgs e)
		{
			FbDataReader rdrNS = null;
			// A new record starts at number "0", which CheckEingaben rejects until the user enters
			// a real number.
			if (iID == 0)
			{
				txtNummer.Text = "0";
				txtBezeichnung.Text = "";
			}
			else
			{
				//Daten abrufen
				var qryNS = new FbCommand()
					;
				try
				{
					qryNS.Connection = fbCon;
					qryNS.CommandText = "SELECT NR, BEZEICHNUNG FROM Naehrstoffe WHERE ID = @ID";
					qryNS.Prepare();
					qryNS.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
					rdrNS = qryNS.ExecuteReader();
					// If no row has this ID, the editors keep their designer defaults; if several
					// matched, the last one read would win.
					while (rdrNS.Read())
					{
						txtNummer.Text = rdrNS.GetString(0);
						txtBezeichnung.Text = rdrNS.GetString(1);
					}
					rdrNS.Close();
				}
				finally
				{
					TObjectHelper.Free(rdrNS);
					TObjectHelper.Free(qryNS);
				}
			}
		}
		//-------------------------
		//and destructor
		//-------------------------
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (!(Components==null))
					Components.Dispose();
			}
			
			base.Dispose(Disposing);
		}
		//-------------------------
		// custom
		//-------------------------
		protected bool CheckEingaben()
		{
			bool result = false;
			
			var qryNS = new FbCommand();
			FbDataReader qryCheck = null;
			
			UnitCommon.Units.UnitCommon.SetNull(ref txtNummer);
			try
			{
				// The numeric mask allows at most six digits, so int.Parse sees a number in int
				// range; zero counts as no number entered.
				if (int.Parse(txtNummer.Text) == 0)
				{
					MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (txtNummer.CanFocus)
						txtNummer.Focus();
					return result;
				}
				
				qryNS.Connection = fbCon;
				// Excluding the row's own ID lets an unchanged number be saved again. Example:
				// editing ID 5 with NR 12 passes unless another row, such as ID 8, also has NR 12,
				// which gives a count of 1.
				qryNS.CommandText = "SELECT COUNT(*) as CNT FROM Naehrstoffe WHERE ID <> @ID AND NR = @NR";
				qryNS.Prepare();
				qryNS.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(txtNummer.Text);
				qryNS.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
				qryCheck = qryNS.ExecuteReader();
				while (qryCheck.Read())
				{
					if (qryCheck.GetInt32(0) > 0)
					{
						MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (txtNummer.CanFocus)
							txtNummer.Focus();
						return result;
					}
				}
				qryCheck.Close();
				// The description is checked only after the number is known to be unique, so at
				// most one error message appears per click.
				if (System.String.CompareOrdinal(txtBezeichnung.Text, "") == 0)
				{
					MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (txtBezeichnung.CanFocus)
						txtBezeichnung.Focus();
					return result;
				}
				result = true;
			}
			finally
			{
				TObjectHelper.Free(qryCheck) /* was: qryCheck.Free() */;
				TObjectHelper.Free(qryNS) /* was: qryNS.Free() */;
			}
			return result;
		}
		
		protected void Save()
		{
			var qryNS = new FbCommand()
				;
			try
			{
				qryNS.Connection = fbCon;
				if (iID == 0)
				{
					// GEN_ID advances the ID_Naehrstoffe generator by one and uses the result as
					// the new ID, so no @ID parameter is added on this path.
					qryNS.CommandText = "INSERT INTO Naehrstoffe (ID, NR, BEZEICHNUNG)VALUES (GEN_ID(ID_Naehrstoffe, 1), @NR, @BEZEICHNUNG)";
					qryNS.Prepare();
				}
				else
				{
					qryNS.CommandText = "UPDATE Naehrstoffe SET NR = @NR, BEZEICHNUNG = @BEZEICHNUNG WHERE ID = @ID";
					qryNS.Prepare();
					qryNS.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
				}
				// The number and description parameters are shared by both statements and are
				// added after Prepare.
				qryNS.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(txtNummer.Text);
				qryNS.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = txtBezeichnung.Text;
				qryNS.ExecuteNonQuery();
			}
			finally
			{
				TObjectHelper.Free(qryNS) /* was: qryNS.Free() */;
			}
		}
		
		public TFormNaehrstoffeEdit()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		static TFormNaehrstoffeEdit()
		{
			// Forcing the unit class's static constructor makes its type initialisation run before
			// this form type is first used.
			RuntimeHelpers.RunClassConstructor(typeof(UnitFormNaehrstoffeEdit.Units.UnitFormNaehrstoffeEdit).TypeHandle);
		}
	} //type
} //unit
