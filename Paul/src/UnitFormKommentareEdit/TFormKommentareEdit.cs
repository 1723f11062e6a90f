#pragma warning disable 1591

namespace UnitFormKommentareEdit
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;

	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.BandedGrid;
	using DevExpress.XtraBars;
	using DevExpress.XtraNavBar;

	using FirebirdSql.Data.FirebirdClient;


	using Borland.Delphi;
	using Borland.Delphi.Units;

	using UnitFormStandard;

	using UnitCommon.Units;

    // TFormKommentareEdit
	[Borland.Delphi.TUnitName("UnitFormKommentareEdit")]
	public class TFormKommentareEdit : UnitFormStandard.TFormStandard
	{
		private Container Components = null;
		private Panel pnlButtons;
		private SimpleButton btnSpeichern;
		private SimpleButton btnAbbrechen;
		private Label Label1;
		private Label Label2;
		private DevExpress.XtraEditors.TextEdit txtNummer;
		private DevExpress.XtraEditors.TextEdit txtBezeichnung;

        public FbConnection fbCon;  // Firebird-Db-Connection
        public int iID = 0;         // ID, wenn vorhanden, wird ein Update durchgeführt, andernfalls ein Insert
		#region Code inserted by Form Designer. Do not edit manually!
		private void  InitializeComponent()
		{
            global::System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(TFormKommentareEdit));
            this.pnlButtons = new global::System.Windows.Forms.Panel();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.txtNummer = new DevExpress.XtraEditors.TextEdit();
            this.txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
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
            this.pnlButtons.Location = new global::System.Drawing.Point(0, 63);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new global::System.Drawing.Size(338, 40);
            this.pnlButtons.TabIndex = 5;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnAbbrechen.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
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
            this.txtNummer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtNummer.Properties.Mask.EditMask = "######";
            this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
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
            // FormKommentareEdit
            // 
            this.AutoScaleBaseSize = new global::System.Drawing.Size(5, 13);
            this.ClientSize = new global::System.Drawing.Size(338, 103);
            this.Controls.Add(this.txtBezeichnung);
            this.Controls.Add(this.txtNummer);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormKommentareEdit";
            this.Text = "Kommentare";
            this.Load += new global::System.EventHandler(this.FormKommentareEdit_Load);
            this.pnlButtons.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		public TFormKommentareEdit()
		{
			InitializeComponent();
		}

		private void btnSpeichern_Click(global::System.Object sender, global::System.EventArgs e)
		{
			if (CheckEingaben())
			{
				Save();
				base.DialogResult = global::System.Windows.Forms.DialogResult.OK;
			}
		}

		private void btnAbbrechen_Click(global::System.Object sender, global::System.EventArgs e)
		{
			base.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
		}

        private void FormKommentareEdit_Load(object sender, global::System.EventArgs e)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader ds = null;

            if (iID == 0)       // Neuer Datensatz -> nur initialisieren
            {
                txtNummer.Text = "0";
                txtBezeichnung.Text = "";
            }
            else        // Datensatz bearbeiten, alle Daten suchen
            {
                FbCommand Query = new FbCommand();
                try
                {
                    Query.Connection = fbCon;
                    Query.CommandText = "SELECT NR, BEZEICHNUNG FROM Kommentare WHERE ID = @ID";
                    Query.Prepare();
                    Query.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
                    ds = Query.ExecuteReader();
                    while (ds.Read())
                    {
                        txtNummer.Text = ds.GetString(0);
                        txtBezeichnung.Text = ds.GetString(1);
                    }
                    ds.Close();
                }
                finally
                {
                    Borland.Delphi.TObjectHelper.Free(ds);
                    Borland.Delphi.TObjectHelper.Free(Query);
                }
            }
        }

		protected override void  Dispose(bool Disposing)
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

		protected bool CheckEingaben()
		{
            bool CheckEingaben_result = false;
			FirebirdSql.Data.FirebirdClient.FbDataReader ds;
			FbCommand Query;
			
            // Null-Eingaben werden evt. zu 0
            global::UnitCommon.Units.UnitCommon.SetNull(ref txtNummer);

            // Nummer prüfen
            if (Int32.Parse(txtNummer.Text) == 0)
            {
                MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (txtNummer.CanFocus)
                {
                    txtNummer.Focus();
                }
                return CheckEingaben_result;
            }
            Query = new FbCommand();
            Query.Connection = fbCon;
            Query.CommandText = "SELECT COUNT(*) as CNT FROM Kommentare WHERE ID <> @ID AND NR = @NR";
            Query.Prepare();
            Query.Parameters.Add("@NR", FbDbType.Integer).Value = Int32.Parse(txtNummer.Text);
            Query.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
            ds = Query.ExecuteReader();
            while (ds.Read()) if (ds.GetInt32(0) > 0)
                {
                    MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (txtNummer.CanFocus)
                    {
                        txtNummer.Focus();
                    }
                    ds.Close();
                    Borland.Delphi.TObjectHelper.Free(ds);
                    Borland.Delphi.TObjectHelper.Free(Query);
                    return CheckEingaben_result;
                }
            ds.Close();
            Borland.Delphi.TObjectHelper.Free(ds);
            Borland.Delphi.TObjectHelper.Free(Query);

            // Bezeichnung prüfen
            if (txtBezeichnung.Text == "")
            {
                MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (txtBezeichnung.CanFocus)
                {
                    txtBezeichnung.Focus();
                }
                return CheckEingaben_result;
            }

            CheckEingaben_result = true;
			return CheckEingaben_result;
		}

		protected void Save()
		{
			FbCommand Query = new FbCommand();
            try
            {
                Query.Connection = fbCon;

                if (iID == 0)
                {
                    Query.CommandText = "INSERT INTO Kommentare (ID, NR, BEZEICHNUNG)" +
                                "VALUES (GEN_ID(ID_Kommentare, 1), @NR, @BEZEICHNUNG)";

                    Query.Prepare();
                }
                else
                {
                    Query.CommandText = "UPDATE Kommentare SET NR = @NR, BEZEICHNUNG = @BEZEICHNUNG WHERE ID = @ID";

                    Query.Prepare();
                    Query.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
                }

                Query.Parameters.Add("@NR", FbDbType.Integer).Value = Int32.Parse(txtNummer.Text);
                Query.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = txtBezeichnung.Text;
                Query.ExecuteReader().Close();
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free(Query);
            }
		}
	}
}
