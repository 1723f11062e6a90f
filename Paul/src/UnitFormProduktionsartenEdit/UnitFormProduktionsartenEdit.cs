/*
 * Shows a small dialog that creates or edits one row of the Produktionsarten table (NR and
 * BEZEICHNUNG) through the Firebird connection in fbCon. The caller sets iID before the form
 * loads. Load either fills default values or reads the stored row. The save button first runs
 * CheckEingaben, which requires a nonzero number, a number no other row uses and a non-empty
 * description. Only then does Save run an INSERT or UPDATE, after which the dialog closes with OK.
 * Cancel closes with Cancel and writes nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Borland.Delphi;
using UnitCommon.Units;
using UnitFormStandard;
using FirebirdSql.Data.FirebirdClient;

namespace UnitFormProduktionsartenEdit
{
	namespace Units
	{
		public sealed partial class UnitFormProduktionsartenEdit
		{
		}
	}

	/// <summary>
	/// Summary description for FormProduktionsartenEdit.
	/// </summary>
	[TUnitNameAttribute("UnitFormProduktionsartenEdit")]
	public class TFormProduktionsartenEdit : TFormStandard
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnSpeichern;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private DevExpress.XtraEditors.TextEdit txtNummer;
		private DevExpress.XtraEditors.TextEdit txtBezeichnung;
		
		/// <summary>
		/// InitializeComponent creates this connection without a connection string. Every query in
		/// this form runs on it, so it must be usable before Load for an edit and before saving.
		/// </summary>
		public FbConnection fbCon;
		
		/// <summary>
		/// 0 means a new entry. Any other value is the ID of the row to edit. It must be set before
		/// the form loads.
		/// </summary>
		public int iID = 0;


        /// <summary>
        /// txtNummer gets a six-digit numeric mask and disallows null input. Its text therefore
        /// stays within 999999, which int.Parse in CheckEingaben and Save can hold.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormProduktionsartenEdit));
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
            this.pnlButtons.Location = new System.Drawing.Point(0, 63);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(338, 40);
            this.pnlButtons.TabIndex = 5;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as System.Drawing.Image;
            this.btnSpeichern.Location = new System.Drawing.Point(138, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as System.Drawing.Image;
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
            // TFormProduktionsartenEdit
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(338, 103);
            this.Controls.Add(this.txtBezeichnung);
            this.Controls.Add(this.txtNummer);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormProduktionsartenEdit";
            this.Text = "Produktionsarten";
            this.Load += new System.EventHandler(this.FormProduktionsartenEdit_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		
		//------------------------------------------------------------------------------
		private void btnSpeichern_Click(object sender, System.EventArgs e)
		{
			// If Save throws, DialogResult is never set and the exception leaves this handler.
			if (CheckEingaben())
			{
				Save();
				// Setting DialogResult closes a modal dialog. This happens only after the checks
				// pass and the save succeeds. Otherwise the form stays open.
				DialogResult = DialogResult.OK;
			}
		}
		
		//------------------------------------------------------------------------------
		private void btnAbbrechen_Click(object sender, System.EventArgs e)
		{
			// Nothing is written to the database on this path.
			DialogResult = DialogResult.Cancel;
		}
		
		//---------------------------------------------------------------------------------------
		private void FormProduktionsartenEdit_Load(object sender, System.EventArgs e)
		{
			FbDataReader FbDataReader1 = null;
			
			// A new entry skips the database entirely, so Load needs no connection in this case.
			if (iID == 0)
			{
				// -------------- new entry ---------------
				txtNummer.Text = "0";
				txtBezeichnung.Text = "";				
			}
			else
			{
				// -------------- change entry ---------------
				FbCommand FbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				try
				{
					FbCommand1.Connection = fbCon;
					FbCommand1.CommandText = "SELECT NR, BEZEICHNUNG FROM Produktionsarten WHERE ID = @ID";
					FbCommand1.Prepare();
					FbCommand1.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
					FbDataReader1 = FbCommand1.ExecuteReader();
					
					// If no row has this ID, the fields keep their designer defaults.
					while (FbDataReader1.Read())
					{
						// Should several rows match, the fields end up holding the last one read.
						txtNummer.Text = FbDataReader1.GetString(0);
						txtBezeichnung.Text = FbDataReader1.GetString(1);
					}
					
					// This Close runs only on success; on an exception only the finally block
					// runs.
					FbDataReader1.Close();
				}
				finally
				{
					TObjectHelper.Free(FbDataReader1);
					TObjectHelper.Free(FbCommand1);
				}
			}
		}
		
		/// <summary>
		/// Components are disposed only on an explicit Dispose, not from a finalizer, and the base
		/// class is always called.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if ((object) this.Components != null)
				{
					this.Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		
		//------------------------------------------------------------------------------
		protected bool CheckEingaben()
		{
			bool Result = false;

			FbDataReader FbDataReader1 = null;
			FbCommand FbCommand1 = null;

			UnitCommon.Units.UnitCommon.SetNull(ref txtNummer);
			
			// The finally block frees the reader and command on every exit, including the early
			// returns after a message box.
			try
			{
				// Zero counts as "no number given". New entries start with "0" in Load, so the
				// user must replace it before saving.
				if (int.Parse(txtNummer.Text) == 0)
				{
					MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (txtNummer.CanFocus){ txtNummer.Focus();}
					return Result;
				}
				
				FbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
				FbCommand1.Connection = fbCon;
				// ID <> @ID keeps the row being edited from matching its own number. For a new
				// entry iID is 0, so every row with this number counts.
				FbCommand1.CommandText = "SELECT COUNT(*) as CNT FROM Produktionsarten WHERE ID <> @ID AND NR = @NR";
				FbCommand1.Prepare();
				// Example: editing ID 7 with number 12 counts rows with NR 12 other than row 7. If
				// only row 7 has 12, the count is 0 and the check passes.
				FbCommand1.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(txtNummer.Text);
				FbCommand1.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
				FbDataReader1 = FbCommand1.ExecuteReader();

				// COUNT(*) yields exactly one row, so this loop body runs once.
				while (FbDataReader1.Read())
				{
					if (FbDataReader1.GetInt32(0) > 0)
					{
						MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if (txtNummer.CanFocus){txtNummer.Focus();}
						return Result;
					}
				}
				
				FbDataReader1.Close();
				// Both are set to null after freeing, so the finally block passes null instead of
				// freeing them again.
				TObjectHelper.Free(FbDataReader1);
				FbDataReader1 = null;
				TObjectHelper.Free(FbCommand1);
				FbCommand1 = null;
				
				// Only the exact empty string is rejected. The designer limits the description to
				// 35 characters.
				if (txtBezeichnung.Text == "")
				{
					MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (txtBezeichnung.CanFocus){ txtBezeichnung.Focus();}
					return Result;
				}

				// Reached only after all three checks passed.
				Result = true;
				
			}
			finally
			{
				TObjectHelper.Free(FbDataReader1);
				TObjectHelper.Free(FbCommand1);
			}

			return Result;
		}
		
		//------------------------------------------------------------------------------
		protected void Save()
		{
			FbCommand FbCommand1;

			FbCommand1 = new FirebirdSql.Data.FirebirdClient.FbCommand();
			try
			{
				FbCommand1.Connection = fbCon;
				// The new ID comes from the ID_Produktionsarten generator and is not read back, so
				// iID stays 0 after an insert.
				if (iID == 0)
				{
					//-------------- new entry ---------------
					FbCommand1.CommandText = "INSERT INTO Produktionsarten " +
						"(ID, NR, BEZEICHNUNG)" +
						"VALUES (GEN_ID(ID_Produktionsarten, 1), @NR, @BEZEICHNUNG)";
					FbCommand1.Prepare();
					
				}
				else
				{
					FbCommand1.CommandText = "UPDATE Produktionsarten SET NR = @NR, BEZEICHNUNG = @BEZEICHNUNG " +
						"WHERE ID = @ID";
					FbCommand1.Prepare();
					// Parameters are matched by name, so @ID may be added before @NR and
					// @BEZEICHNUNG.
					FbCommand1.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
				}
				
				// This parses the same masked text that CheckEingaben already checked for zero and
				// duplicates.
				FbCommand1.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(txtNummer.Text);
				FbCommand1.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = txtBezeichnung.Text;
				// If execution fails, the finally block frees the command and the exception leaves
				// the dialog open.
				FbCommand1.ExecuteNonQuery();
				
			}
			finally
			{
				TObjectHelper.Free(FbCommand1);
			}
		}

		//------------------------------------------------------------------------------
		public TFormProduktionsartenEdit()
		{
			// iID keeps its initial 0 until the caller changes it, so by default the form treats
			// the entry as new.
			InitializeComponent();
		}
	}
}
