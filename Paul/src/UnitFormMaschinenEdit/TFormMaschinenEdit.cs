/*
 * Shows a small dialog that creates or edits one row of the Firebird table Maschinen, with a
 * number, a description and two 1/0 flags. The caller assigns fbCon and iID after construction and
 * before the form loads; nothing here opens the connection. On load the fields get defaults when
 * iID is 0, or the stored row otherwise. Speichern runs CheckEingaben, then Save, then sets
 * DialogResult to OK, which closes a modal dialog; Abbrechen sets Cancel without writing anything.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UnitCommon;
using UnitFormStandard;
namespace UnitFormMaschinenEdit {
    [TUnitName("UnitFormMaschinenEdit")]
    public class TFormMaschinenEdit : UnitFormStandard.TFormStandard {
        private System.ComponentModel.Container Components; 
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSpeichern; 
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen; 
        private System.Windows.Forms.Label Label1; 
        private System.Windows.Forms.Label Label2; 
        private System.Windows.Forms.Label Label3; 
        private System.Windows.Forms.Label Label4; 
        private DevExpress.XtraEditors.TextEdit txtNummer; 
        private DevExpress.XtraEditors.TextEdit txtBezeichnung; 
        private DevExpress.XtraEditors.CheckEdit cbAktiv; 
        private DevExpress.XtraEditors.CheckEdit cbMobil;
        
        
        ///<summary>
        ///Variablen
        ///</summary>
        public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
        /// <summary>
        /// Zero means a new row; any other value is the ID of the row to load, update and leave out
        /// of the duplicate-number check.
        /// </summary>
        public int iID; 

        /// <summary>
        /// Builds the controls: txtNummer takes up to six digits and no null input, txtBezeichnung
        /// allows 35 characters, and both checkboxes hold byte 1 or 0 as their value, starting
        /// checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormMaschinenEdit));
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
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 118);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(338, 40);
            this.pnlButtons.TabIndex = 5;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(8, 66);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(100, 16);
            this.Label3.TabIndex = 9;
            this.Label3.Text = "Aktiv:";
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(8, 90);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(100, 16);
            this.Label4.TabIndex = 10;
            this.Label4.Text = "Mobil:";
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
            // cbAktiv
            // 
            this.cbAktiv.EditValue = ((byte)(1));
            this.cbAktiv.Location = new System.Drawing.Point(112, 66);
            this.cbAktiv.Name = "cbAktiv";
            this.cbAktiv.Properties.Caption = "";
            this.cbAktiv.Properties.ValueChecked = ((byte)(1));
            this.cbAktiv.Properties.ValueUnchecked = ((byte)(0));
            this.cbAktiv.Size = new System.Drawing.Size(24, 19);
            this.cbAktiv.TabIndex = 3;
            // 
            // cbMobil
            // 
            this.cbMobil.EditValue = ((byte)(1));
            this.cbMobil.Location = new System.Drawing.Point(112, 88);
            this.cbMobil.Name = "cbMobil";
            this.cbMobil.Properties.Caption = "";
            this.cbMobil.Properties.ValueChecked = ((byte)(1));
            this.cbMobil.Properties.ValueUnchecked = ((byte)(0));
            this.cbMobil.Size = new System.Drawing.Size(24, 19);
            this.cbMobil.TabIndex = 4;
            // 
            // TFormMaschinenEdit
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(338, 158);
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
            this.Name = "TFormMaschinenEdit";
            this.Text = "Maschinen";
            this.Load += new System.EventHandler(this.FormMaschinenEdit_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMobil.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        
        /// <summary>
        /// DialogResult is set only after validation passes and Save returns, so a failed check or
        /// an exception in Save leaves the dialog open.
        /// </summary>
        private void btnSpeichern_Click(object sender, System.EventArgs e)
        {
            if (CheckEingaben() == true) {
                Save();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        
        /// <summary>
        /// Closes a modal dialog with Cancel; the database is not touched.
        /// </summary>
        private void btnAbbrechen_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        
        private void FormMaschinenEdit_Load(object sender, System.EventArgs e)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader reader = null;
            
            // A new record starts with number 0, which CheckEingaben rejects, so the user has to
            // type a real number before saving.
            if (iID == 0) {
                this.txtNummer.Text = "0";
                this.txtBezeichnung.Text = "";
                this.cbAktiv.Checked = true;
                this.cbMobil.Checked = true;
            }
            else {
                FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                try {
                    cmd.Connection = fbCon;
                    cmd.CommandText = @"SELECT NR, BEZEICHNUNG, AKTIV, MOBIL FROM Maschinen WHERE ID = @ID";
                    // The parameter is added after Prepare; the same order is used in
                    // CheckEingaben and Save.
                    cmd.Prepare();
                    
                    cmd.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
                    
                    reader = cmd.ExecuteReader();
                    
                    // If no row has this ID the loop body never runs and the controls keep their
                    // designer values.
                    while (reader.Read()) {
                        this.txtNummer.Text = reader.GetString(0);
                        this.txtBezeichnung.Text = reader.GetString(1);
                        // Only a stored 1 checks the box; any other value, such as 0 or 2,
                        // unchecks it.
                        if (reader.GetInt32(2) == 1) {
                            this.cbAktiv.Checked = true;
                        }
                        else {
                            this.cbAktiv.Checked = false;
                        }
                        if (reader.GetInt32(3) == 1) {
                            this.cbMobil.Checked = true;
                        }
                        else {
                            this.cbMobil.Checked = false;
                        }
                    }
                    
                    reader.Close();
                }
                finally {
                	// Runs whether or not the query throws, so the command and reader are freed on
                	// every path.
                	TObjectHelper.Free(reader);
                	TObjectHelper.Free(cmd);
                	
                }
            }
        }
        
        protected override void Dispose(bool Disposing)
        {
            // The container is disposed only when called with Disposing true; the base form is
            // disposed in both cases.
            if (Disposing == true) {
                if (Components != null) {
                    Components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }
        
        /// <summary>
        /// Checks in a fixed order (number non-zero, number unique, description not empty) and
        /// stops at the first failure after showing a message and focusing the field; returns true
        /// only when all three pass.
        /// </summary>
        protected bool CheckEingaben()
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader reader;
            FirebirdSql.Data.FirebirdClient.FbCommand cmd;
            bool result = false;
            
            UnitCommon.Units.UnitCommon.SetNull(ref txtNummer);
            
            try {
                // The mask keeps the text numeric, so parsing yields the typed number; for example
                // "0" shows the message and returns false.
                if (int.Parse(this.txtNummer.Text) == 0) {
                    System.Windows.Forms.MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    if (this.txtNummer.CanFocus == true) {
                        this.txtNummer.Focus();
                    }
                    return result;
                }
                //Prüfen ob Nummer bereits vorhanden ist:
                cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                cmd.Connection = fbCon;
                // Excluding the edited row lets a record keep its own number: editing ID 5 with NR
                // 12 fails only if some other row also has NR 12, giving a count of 1. For a new
                // record iID is 0, so every row is compared.
                cmd.CommandText = @"SELECT COUNT(*) as CNT FROM Maschinen WHERE ID <> @ID AND NR = @NR";
                cmd.Prepare();
                
                cmd.Parameters.Add("@NR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = int.Parse(this.txtNummer.Text);
                cmd.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
                
                reader = cmd.ExecuteReader();
                
                while (reader.Read()) {
                    if (reader.GetInt32(0) > 0) {
                        System.Windows.Forms.MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        if (this.txtNummer.CanFocus == true) {
                            this.txtNummer.Focus();
                        }
                        // The finally block is empty, so this early return has to close and free
                        // the reader and command itself.
                        reader.Close();
                        TObjectHelper.Free(reader);
                        TObjectHelper.Free(cmd);
                        return result;
                    }
                }
                reader.Close();
                TObjectHelper.Free(reader);
                TObjectHelper.Free(cmd);
                
                // Only an exactly empty text fails; a text of spaces passes.
                if (string.CompareOrdinal(this.txtBezeichnung.Text, "") == 0) {
                    System.Windows.Forms.MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    if (this.txtBezeichnung.CanFocus == true) {
                        this.txtBezeichnung.Focus();
                    }
                    return result;
                }
                
                result = true;
            }
            finally {
            }
            return result;
        }
        
        /// <summary>
        /// Inserts when iID is 0, taking the new ID from the generator ID_Maschinen, and updates
        /// the row with that ID otherwise; iID is not changed after an insert.
        /// </summary>
        protected void Save()
        {
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
            try {
                cmd.Connection = fbCon;
                
                if (iID == 0) {
                    cmd.CommandText = @"INSERT INTO " + 
@"Maschinen (ID, NR, BEZEICHNUNG, AKTIV, MOBIL)" + 
@"VALUES (GEN_ID(ID_Maschinen, 1), @NR, @BEZEICHNUNG, @AKTIV, @MOBIL)";
                    cmd.Prepare();
                }
                else {
                    cmd.CommandText = "UPDATE Maschinen SET NR = @NR, BEZEICHNUNG = @BEZEICHNUNG, AKTIV = @AKTIV, MOBIL = @MOBIL " + "WHERE ID = @ID";
                    cmd.Prepare();
                    
                    cmd.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
                }
                
                cmd.Parameters.Add("@NR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = int.Parse(this.txtNummer.Text);
                cmd.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = this.txtBezeichnung.Text;
                // Checked becomes SmallInt 1 and unchecked 0, the same values the load code tests
                // for.
                if (this.cbAktiv.Checked == true) {
                    cmd.Parameters.Add("@AKTIV", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = ((byte)(1));
                }
                else {
                    cmd.Parameters.Add("@AKTIV", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = ((byte)(0));
                }
                if (this.cbMobil.Checked == true) {
                    cmd.Parameters.Add("@MOBIL", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = ((byte)(1));
                }
                else {
                    cmd.Parameters.Add("@MOBIL", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = ((byte)(0));
                }
                
                // The statement returns no rows, so the reader is closed at once; execution is all
                // that is needed.
                cmd.ExecuteReader().Close();
            }
            finally {
            	TObjectHelper.Free(cmd);
            }
        }
        
        /// <summary>
        /// Only builds the controls; fbCon and iID are still unset until the caller assigns them.
        /// </summary>
        public TFormMaschinenEdit()
        {
            InitializeComponent();
        }
    }
}
