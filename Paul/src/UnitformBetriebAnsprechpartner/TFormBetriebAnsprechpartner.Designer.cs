using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Borland.Delphi;

namespace UnitformBetriebAnsprechpartner
{
    [Borland.Delphi.TUnitName("UnitformBetriebAnsprechpartner")]
    public class TFormBetriebAnsprechpartner : UnitFormStandard.TFormStandard
    {
        static TFormBetriebAnsprechpartner()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitformBetriebAnsprechpartner.Units.UnitformBetriebAnsprechpartner).TypeHandle);
        }

        #region Fields
        private System.ComponentModel.Container Components;
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSpeichern;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Label Label3;
        private DevExpress.XtraEditors.TextEdit txtNummer;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtVorname;

        public int iBetriebID;
        public int iNr;
        public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
        #endregion
        #region Properties
        #endregion
        #region Methods
        public TFormBetriebAnsprechpartner()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormBetriebAnsprechpartner));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtNummer = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtVorname = new DevExpress.XtraEditors.TextEdit();
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 111);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(360, 40);
            this.pnlButtons.TabIndex = 3;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
            this.btnSpeichern.Location = new System.Drawing.Point(160, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
            this.btnAbbrechen.Location = new System.Drawing.Point(264, 3);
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
            this.Label1.Size = new System.Drawing.Size(48, 16);
            this.Label1.TabIndex = 30;
            this.Label1.Text = "Nummer:";
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(8, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(72, 16);
            this.Label2.TabIndex = 31;
            this.Label2.Text = "Name:";
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(8, 64);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(64, 16);
            this.Label3.TabIndex = 32;
            this.Label3.Text = "Vorname:";
            // 
            // txtNummer
            // 
            this.txtNummer.Location = new System.Drawing.Point(88, 16);
            this.txtNummer.Name = "txtNummer";
            this.txtNummer.Properties.Mask.EditMask = "###";
            this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNummer.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(88, 40);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 35;
            this.txtName.Size = new System.Drawing.Size(248, 20);
            this.txtName.TabIndex = 1;
            // 
            // txtVorname
            // 
            this.txtVorname.Location = new System.Drawing.Point(88, 64);
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Properties.MaxLength = 35;
            this.txtVorname.Size = new System.Drawing.Size(248, 20);
            this.txtVorname.TabIndex = 2;
            // 
            // TFormBetriebAnsprechpartner
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(360, 151);
            this.Controls.Add(this.txtVorname);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtNummer);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormBetriebAnsprechpartner";
            this.Text = "Ansprechpartner";
            this.Load += new System.EventHandler(this.formBetriebAnsprechpartner_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private void formBetriebAnsprechpartner_Load(object sender, System.EventArgs e)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand cmd;
            FirebirdSql.Data.FirebirdClient.FbDataReader reader = null;

            if (this.iNr == 0)
            {
                this.txtNummer.Text = "0";
                this.txtName.Text = "";
                this.txtVorname.Text = "";
                this.txtNummer.Enabled = true;
            }
            else
            {
                cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                try
                {
                    cmd.Connection = this.fbCon;
                    cmd.CommandText = "SELECT NR, Name, Vorname FROM BETRIEBE_ANSPRECHPARTNER WHERE BETRIEBID = @BETRIEBID AND Nr = @Nr";
                    cmd.Prepare();
                    cmd.Parameters.Add("@BETRIEBID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = this.iBetriebID;
                    cmd.Parameters.Add("@Nr", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = this.iNr;

                    reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        this.txtNummer.Text = reader.GetString(0);
                        this.txtName.Text = reader.GetString(1);
                        this.txtVorname.Text = reader.GetString(2);
                    }

                    reader.Close();
                }
                finally
                {
                    Borland.Delphi.TObjectHelper.Free(reader);
                    Borland.Delphi.TObjectHelper.Free(cmd);
                }
                this.txtNummer.Enabled = false;
            }
        }

        private void btnAbbrechen_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSpeichern_Click(object sender, System.EventArgs e)
        {
            if (this.CheckEingaben())
            {
                this.Save();
                this.DialogResult = DialogResult.OK;
            }
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing && (Components != null))
            {
                Components.Dispose();
            }
            base.Dispose(Disposing);
        }

        protected bool CheckEingaben()
        {
            bool result = false;
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = default(FirebirdSql.Data.FirebirdClient.FbCommand);
            FirebirdSql.Data.FirebirdClient.FbDataReader reader = default(FirebirdSql.Data.FirebirdClient.FbDataReader);

            try
            {
                result = false;

                if (this.txtNummer.Text.Trim() == "" || short.Parse(this.txtNummer.Text) == 0)
                {
                    MessageBox.Show(this, "Bitte geben Sie eine gültige Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (this.txtNummer.CanFocus)
                        this.txtNummer.Focus();

                    return result;
                }

                if (this.iNr == 0)
                {
                    cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                    cmd.Connection = fbCon;
                    cmd.CommandText = "SELECT COUNT(*) cnt from BETRIEBE_ANSPRECHPARTNER WHERE BETRIEBID = @BETRIEBID AND NR = @NR";
                    cmd.Prepare();
                    cmd.Parameters.Add("@BETRIEBID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = this.iBetriebID;
                    cmd.Parameters.Add("@NR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = short.Parse(this.txtNummer.Text);
                    reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        if (reader.GetInt16(0) > 0)
                        {
                            MessageBox.Show(this, "Die Nummer wurde bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            if (this.txtNummer.CanFocus)
                                this.txtNummer.Focus();

                            return result;
                        }
                    }

                    reader.Close();
                }

                if (this.txtName.Text == "")
                {
                    MessageBox.Show(this, "Bitte geben Sie einen Namen ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (this.txtName.CanFocus)
                        this.txtName.Focus();

                    return result;
                }

                result = true;
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free(reader);
                Borland.Delphi.TObjectHelper.Free(cmd);
            }

            return result;

        }

        protected void Save()
        {
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();

            try
            {
                cmd.Connection = fbCon;

                if (this.iNr == 0)
                {
                    cmd.CommandText = "INSERT INTO BETRIEBE_ANSPRECHPARTNER (BETRIEBID, NR, NAME, VORNAME) VALUES (@BETRIEBID, @NR, @NAME, @VORNAME)";
                    cmd.Prepare();
                }
                else
                {
                    cmd.CommandText = "UPDATE BETRIEBE_ANSPRECHPARTNER SET NAME = @NAME, VORNAME = @VORNAME WHERE BETRIEBID = @BETRIEBID   AND Nr = @Nr";
                    cmd.Prepare();
                }

                cmd.Parameters.Add("@BETRIEBID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = this.iBetriebID;
                cmd.Parameters.Add("@NR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = short.Parse(this.txtNummer.Text);
                cmd.Parameters.Add("@NAME", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = this.txtName.Text;
                cmd.Parameters.Add("@VORNAME", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = this.txtVorname.Text;
                cmd.ExecuteReader().Close();
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free(cmd);
            }

        }
        #endregion
    }
}
