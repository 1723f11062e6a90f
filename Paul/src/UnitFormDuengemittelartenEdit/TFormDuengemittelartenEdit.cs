/*
 * A modal edit dialog for one row of the Duengemittelarten table in a Firebird database, holding a
 * number (NR) and a description (BEZEICHNUNG). The public fields fbCon and iID drive every query,
 * and iID 0 means a new row. On load the dialog either fills in defaults or reads the row with
 * that ID. Save runs CheckEingaben first and only calls Save, which inserts or updates, when every
 * check passes. Cancel closes the dialog without writing anything.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using FirebirdSql.Data.FirebirdClient;
namespace UnitFormDuengemittelartenEdit
{
	/// <summary>
	/// TFormDuengemittelartenEdit
	/// </summary>
	[TUnitName("UnitFormDuengemittelartenEdit")]
	public class TFormDuengemittelartenEdit : UnitFormStandard.TFormStandard
	{
		private System.ComponentModel.Container Components = null;
		
		private Panel pnlButtons;
		private DevExpress.XtraEditors.SimpleButton btnSpeichern;
		private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private DevExpress.XtraEditors.TextEdit txtNummer;
		private DevExpress.XtraEditors.TextEdit txtBezeichnung;
		/// <summary>
		/// InitializeComponent assigns a new FbConnection here, and each query in this form uses
		/// whatever connection this field holds when it runs.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
		/// <summary>
		/// Primary key of the edited row; 0 selects insert mode in Load and Save, and in the
		/// duplicate check ID &lt;&gt; 0 lets every existing row count.
		/// </summary>
		public int iID;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && Components != null)
			{
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}
		
		#region Vom Designer generierter Code
		/// <summary>
		/// Required by the designer
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormDuengemittelartenEdit));
			this.pnlButtons = new Panel();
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
			this.btnSpeichern.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
			this.btnSpeichern.Location = new System.Drawing.Point(138, 3);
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
			// TFormDuengemittelartenEdit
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
			this.Name = "TFormDuengemittelartenEdit";
			this.Text = "Düngemittelarten";
			this.Load += new System.EventHandler(this.FormDuengemittelartenEdit_Load);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
		private void btnSpeichern_Click(System.Object sender, System.EventArgs e)
		{
			if (CheckEingaben())
			{
				Save();
				// Setting DialogResult closes the modal form, and this happens only after Save
				// returns without throwing; a failed check leaves the dialog open.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}
		
		private void btnAbbrechen_Click(System.Object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
		
		private void FormDuengemittelartenEdit_Load(System.Object sender, System.EventArgs e)
		{
			FirebirdSql.Data.FirebirdClient.FbDataReader rs = null;
			if (iID == 0)
			{
				// The 0 default must be changed by the user, because CheckEingaben rejects 0 as no
				// number entered.
				txtNummer.Text = "0";
				txtBezeichnung.Text = "";
			}
			else
			{
				FirebirdSql.Data.FirebirdClient.FbCommand SQLQuery = new FirebirdSql.Data.FirebirdClient.FbCommand();
				try
				{
					SQLQuery.Connection = fbCon;
					SQLQuery.CommandText = "SELECT NR, BEZEICHNUNG FROM Duengemittelarten WHERE ID = @ID";
					SQLQuery.Prepare();
					SQLQuery.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
					rs = SQLQuery.ExecuteReader();
					// If no row has this ID, the edits keep the values the designer gave them.
					while (rs.Read())
					{
						txtNummer.Text = rs.GetString(0);
						txtBezeichnung.Text = rs.GetString(1);
					}
					rs.Close();
				}
				finally
				{
					TObjectHelper.Free(rs);
					TObjectHelper.Free(SQLQuery);
				}
			}
		}
		
		protected bool CheckEingaben()
		{
			FirebirdSql.Data.FirebirdClient.FbDataReader rs = null;
			FirebirdSql.Data.FirebirdClient.FbCommand SQLQuery = null;
			bool Result = false;
			
			UnitCommon.Units.UnitCommon.SetNull(ref txtNummer);
			
			// int.Parse throws on text that is not an integer; 0, the default for new rows, counts
			// as missing.
			if (int.Parse(txtNummer.Text) == 0)
			{
				MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				if (txtNummer.CanFocus)
					txtNummer.Focus();
				return Result;
			}
			
			SQLQuery = new FirebirdSql.Data.FirebirdClient.FbCommand();
			SQLQuery.Connection = fbCon;
			// Excluding the row's own ID lets an edit keep its current number. Example: editing ID
			// 7 with NR 12 ignores row 7, but a row 9 with NR 12 gives CNT 1 and blocks the save.
			SQLQuery.CommandText = "SELECT COUNT(*) as CNT FROM Duengemittelarten WHERE ID <> @ID AND NR = @NR";
			SQLQuery.Prepare();
			SQLQuery.Parameters.Add("@NR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = int.Parse(txtNummer.Text);
			SQLQuery.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
			rs = SQLQuery.ExecuteReader();
			while (rs.Read())
			{
				if (rs.GetInt32(0) > 0)
				{
					MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if (txtNummer.CanFocus)
						txtNummer.Focus();
					rs.Close();
					TObjectHelper.Free(rs);
					TObjectHelper.Free(SQLQuery);
					return Result;
				}
			}
			rs.Close();
			TObjectHelper.Free(rs);
			TObjectHelper.Free(SQLQuery);
			
			// The description is checked only after the database check, so a duplicate number is
			// reported first.
			if (txtBezeichnung.Text == "")
			{
				MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				if (txtBezeichnung.CanFocus)
					txtBezeichnung.Focus();
				return Result;
			}
			
			Result = true;
			
			return Result;
		}
		
		protected void Save()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand SQLQuery = new FirebirdSql.Data.FirebirdClient.FbCommand();
			try
			{
				SQLQuery.Connection = fbCon;
				if (iID == 0)
				{
					// The generator ID_Duengemittelarten, stepped by 1, supplies the new ID, so
					// this branch adds no @ID parameter.
					SQLQuery.CommandText = "INSERT INTO Duengemittelarten (ID, NR, BEZEICHNUNG)VALUES (GEN_ID(ID_Duengemittelarten, 1), @NR, @BEZEICHNUNG)";
					SQLQuery.Prepare();
				}
				else
				{
					SQLQuery.CommandText = "UPDATE Duengemittelarten SET NR = @NR, BEZEICHNUNG = @BEZEICHNUNG WHERE ID = @ID";
					SQLQuery.Prepare();
					SQLQuery.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
				}
				// NR is parsed again from the text, which relies on CheckEingaben having run
				// first, as btnSpeichern_Click ensures.
				SQLQuery.Parameters.Add("@NR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = int.Parse(txtNummer.Text);
				SQLQuery.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = txtBezeichnung.Text;
				SQLQuery.ExecuteNonQuery();
			}
			finally
			{
				TObjectHelper.Free(SQLQuery);
			}
		}
		
		public TFormDuengemittelartenEdit() : base()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		/// <summary>
		/// Forces the static constructor of the UnitFormDuengemittelartenEdit unit class to run
		/// before this form type is first used.
		/// </summary>
		static TFormDuengemittelartenEdit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormDuengemittelartenEdit.Units.UnitFormDuengemittelartenEdit).TypeHandle);
		}
	}
}
