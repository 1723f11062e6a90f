/*
 * Edits one contact-person row of GESCHAEFTSPARTNER_AP that belongs to a business partner, over a
 * Firebird connection supplied by the caller. The caller replaces fbCon after construction and
 * sets GeschaeftspartnerID and ID (0 for a new contact) before showing the dialog, because the
 * Load handler branches on F_ID. On load the row is read, or the fields are cleared for a new
 * contact. Speichern runs CheckEingaben and then Save, which writes an INSERT or an UPDATE, and
 * only then closes the dialog with OK. Abbrechen closes it with Cancel and writes nothing.
 */
namespace UnitFormGeschaeftspartner_APEdit
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using Borland.Delphi;
    using DevExpress.Utils;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using FirebirdSql.Data.FirebirdClient;
    using System.Windows.Forms;
    using UnitFormStandard;
    
    public class TFormGeschaeftspartner_APEdit : UnitFormStandard.TFormStandard
    {
        private System.ComponentModel.Container Components;
        
        private System.Windows.Forms.Panel pnlButtons;
        
        private DevExpress.XtraEditors.SimpleButton btnSpeichern;
        
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        
        private DevExpress.XtraEditors.TextEdit txtNummer;
        
        private DevExpress.XtraEditors.TextEdit txtName;
        
        private System.Windows.Forms.Label Label2;
        
        private System.Windows.Forms.Label Label1;
        
        private DevExpress.XtraEditors.TextEdit txtVorname;
        
        private System.Windows.Forms.Label Label3;
        
        private System.Windows.Forms.Label Label4;
        
        private DevExpress.XtraEditors.TextEdit txtStellung;
        
        private System.Windows.Forms.Label Telefon;
        
        private DevExpress.XtraEditors.TextEdit txtTelefon;
        
        private System.Windows.Forms.Label Label5;
        
        private DevExpress.XtraEditors.TextEdit txtMobil;
        
        private System.Windows.Forms.Label Label6;

        private DevExpress.XtraEditors.TextEdit txtFax;
        
        private System.Windows.Forms.Label Label7;
        
        private DevExpress.XtraEditors.TextEdit txtEmail;
        
        private System.Windows.Forms.Label Label8;
        
        private DevExpress.XtraEditors.TextEdit txtInternet;
        
        /// <summary>
        /// The two F_ fields back the public GeschaeftspartnerID and ID properties. Load,
        /// CheckEingaben and Save read them directly, and Save may overwrite F_ID.
        /// </summary>
        internal int F_GeschaeftspartnerID;
        
        internal int F_ID;
        
        /// <summary>
        /// The caller supplies this connection; every query here runs on it as it is, so it must
        /// already be open.
        /// </summary>
        public FbConnection fbCon;
        
        /// <summary>
        /// Creates a fresh FbConnection in fbCon, so a caller that does not assign its own
        /// connection leaves queries on an unopened one. Text edits are capped at 35 characters,
        /// and txtNummer accepts digits only through its numeric mask, so its value converts to the
        /// integer NR.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UnitFormGeschaeftspartner_APEdit.TFormGeschaeftspartner_APEdit));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.txtNummer = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtVorname = new DevExpress.XtraEditors.TextEdit();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtStellung = new DevExpress.XtraEditors.TextEdit();
            this.Telefon = new System.Windows.Forms.Label();
            this.txtTelefon = new DevExpress.XtraEditors.TextEdit();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtMobil = new DevExpress.XtraEditors.TextEdit();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.Label7 = new System.Windows.Forms.Label();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.Label8 = new System.Windows.Forms.Label();
            this.txtInternet = new DevExpress.XtraEditors.TextEdit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStellung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 228);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(440, 40);
            this.pnlButtons.TabIndex = 9;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
            this.btnSpeichern.Location = new System.Drawing.Point(240, 3);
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
            this.btnAbbrechen.Location = new System.Drawing.Point(344, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // txtNummer
            // 
            this.txtNummer.Location = new System.Drawing.Point(112, 8);
            this.txtNummer.Name = "txtNummer";
            this.txtNummer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtNummer.Properties.Mask.EditMask = "######";
            this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNummer.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(112, 32);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 35;
            this.txtName.Size = new System.Drawing.Size(320, 20);
            this.txtName.TabIndex = 1;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(8, 32);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(100, 16);
            this.Label2.TabIndex = 11;
            this.Label2.Text = "Name:";
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(8, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 16);
            this.Label1.TabIndex = 10;
            this.Label1.Text = "Nummer:";
            // 
            // txtVorname
            // 
            this.txtVorname.Location = new System.Drawing.Point(112, 56);
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Properties.MaxLength = 35;
            this.txtVorname.Size = new System.Drawing.Size(320, 20);
            this.txtVorname.TabIndex = 2;
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(8, 56);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(100, 16);
            this.Label3.TabIndex = 12;
            this.Label3.Text = "Vorname:";
            // 
            // Label4
            // 
            this.Label4.Location = new System.Drawing.Point(8, 80);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(100, 16);
            this.Label4.TabIndex = 13;
            this.Label4.Text = "Position:";
            // 
            // txtStellung
            // 
            this.txtStellung.Location = new System.Drawing.Point(112, 80);
            this.txtStellung.Name = "txtStellung";
            this.txtStellung.Properties.MaxLength = 35;
            this.txtStellung.Size = new System.Drawing.Size(320, 20);
            this.txtStellung.TabIndex = 3;
            // 
            // Telefon
            // 
            this.Telefon.Location = new System.Drawing.Point(8, 104);
            this.Telefon.Name = "Telefon";
            this.Telefon.Size = new System.Drawing.Size(100, 16);
            this.Telefon.TabIndex = 14;
            this.Telefon.Text = "Telefon:";
            // 
            // txtTelefon
            // 
            this.txtTelefon.Location = new System.Drawing.Point(112, 104);
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.Properties.MaxLength = 35;
            this.txtTelefon.Size = new System.Drawing.Size(320, 20);
            this.txtTelefon.TabIndex = 4;
            // 
            // Label5
            // 
            this.Label5.Location = new System.Drawing.Point(8, 128);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(100, 16);
            this.Label5.TabIndex = 15;
            this.Label5.Text = "Mobiltelefon:";
            // 
            // txtMobil
            // 
            this.txtMobil.Location = new System.Drawing.Point(112, 128);
            this.txtMobil.Name = "txtMobil";
            this.txtMobil.Properties.MaxLength = 35;
            this.txtMobil.Size = new System.Drawing.Size(320, 20);
            this.txtMobil.TabIndex = 5;
            // 
            // Label6
            // 
            this.Label6.Location = new System.Drawing.Point(8, 152);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(100, 16);
            this.Label6.TabIndex = 16;
            this.Label6.Text = "Fax:";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(112, 152);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.MaxLength = 35;
            this.txtFax.Size = new System.Drawing.Size(320, 20);
            this.txtFax.TabIndex = 6;
            // 
            // Label7
            // 
            this.Label7.Location = new System.Drawing.Point(8, 176);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(100, 16);
            this.Label7.TabIndex = 17;
            this.Label7.Text = "Email:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(112, 176);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.MaxLength = 35;
            this.txtEmail.Size = new System.Drawing.Size(320, 20);
            this.txtEmail.TabIndex = 7;
            // 
            // Label8
            // 
            this.Label8.Location = new System.Drawing.Point(8, 200);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(100, 16);
            this.Label8.TabIndex = 18;
            this.Label8.Text = "Internet:";
            // 
            // txtInternet
            // 
            this.txtInternet.Location = new System.Drawing.Point(112, 200);
            this.txtInternet.Name = "txtInternet";
            this.txtInternet.Properties.MaxLength = 35;
            this.txtInternet.Size = new System.Drawing.Size(320, 20);
            this.txtInternet.TabIndex = 8;
            // 
            // TFormGeschaeftspartner_APEdit
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(440, 268);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.txtInternet);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txtMobil);
            this.Controls.Add(this.Telefon);
            this.Controls.Add(this.txtTelefon);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txtStellung);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txtVorname);
            this.Controls.Add(this.txtNummer);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormGeschaeftspartner_APEdit";
            this.Text = "Ansprechpartner";
            this.Load += new System.EventHandler(this.FormGeschaeftspartner_APEdit_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStellung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternet.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        
        /// <summary>
        /// Closes the modal dialog with Cancel and touches no data, so the caller should not trust
        /// ID afterwards for a new contact.
        /// </summary>
        private void btnAbbrechen_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        
        /// <summary>
        /// Runs when the dialog is shown, so F_ID and fbCon must already hold their final values
        /// before ShowDialog.
        /// </summary>
        private void FormGeschaeftspartner_APEdit_Load(object sender, System.EventArgs e)
        {
            FbDataReader DR = null;
            // F_ID of 0 means a new contact person: the fields are cleared and nothing is read;
            // any other value loads that row.
            if (this.F_ID == 0)
            {
                this.txtNummer.Text = "";
                this.txtName.Text = "";
                this.txtVorname.Text = "";
                this.txtStellung.Text = "";
                this.txtTelefon.Text = "";
                this.txtFax.Text = "";
                this.txtMobil.Text = "";
                this.txtEmail.Text = "";
                this.txtInternet.Text = "";
            }
            else
            {
                FirebirdSql.Data.FirebirdClient.FbCommand Cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                try
                {
                    Cmd.Connection = this.fbCon;
                    // The column order here (FAX last) differs from the INSERT, and the GetValue
                    // indexes 0 to 8 below follow this SELECT, so both must change together.
                    Cmd.CommandText = "SELECT NR, NAME, VORNAME, Stellung, TELEFON, MOBIL, EMAIL, INTERNET, Fax FROM GESCHAEFTSPARTNER_AP WHERE " +
                        "ID = @ID";
                    Cmd.Parameters.Add("@ID", FbDbType.Integer).Value = this.F_ID;
                    DR = Cmd.ExecuteReader();
                    // If no row has this ID the fields keep their designer values and the form
                    // still opens.
                    if (DR.Read())
                    {
                        // EditValue takes the raw column value, so a NULL column arrives as DBNull
                        // rather than an empty string, and NR arrives as a number for the masked
                        // edit.
                        this.txtNummer.EditValue = DR.GetValue(0);
                        this.txtName.EditValue = DR.GetValue(1);
                        this.txtVorname.EditValue = DR.GetValue(2);
                        this.txtStellung.EditValue = DR.GetValue(3);
                        this.txtTelefon.EditValue = DR.GetValue(4);
                        this.txtMobil.EditValue = DR.GetValue(5);
                        this.txtEmail.EditValue = DR.GetValue(6);
                        this.txtInternet.EditValue = DR.GetValue(7);
                        this.txtFax.EditValue = DR.GetValue(8);
                    }

                    // The reader is closed on the normal path; on an exception only the finally
                    // block below releases it.
                    DR.Close();
                }
                finally
                {
                    // Cmd and DR are released here whether or not the query throws; DR may still
                    // be null if ExecuteReader failed.
                    Borland.Delphi.TObjectHelper.Free(Cmd);
                    Borland.Delphi.TObjectHelper.Free(DR);
                }
            }
        }
        
        private void btnSpeichern_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set to OK only after a save that did not throw; an exception in Save
            // leaves the dialog open.
            if (this.CheckEingaben())
            {
                // After a successful INSERT, F_ID holds the generated key, which the caller can
                // read through ID once ShowDialog returns OK.
                this.Save();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }
        
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && (this.Components != null))
            {
                this.Components.Dispose();
            }
            base.Dispose(Disposing);
        }
        
        /// <summary>
        /// Returns true only when a number and a surname are given and no other contact of the same
        /// partner has that number; on failure a message is shown and the field concerned gets the
        /// focus if it can.
        /// </summary>
        internal bool CheckEingaben()
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader DR = null;
            FbCommand Cmd;
            // Result stays false on each failing branch. It turns true only after the duplicate
            // check finds no clash.
            bool Result = false;
            // ConvertInt turns the masked numeric text into an int; a number of 0 counts as not
            // entered, so 0 can never be used as a contact number.
            if (UnitCommon.Units.UnitCommon.ConvertInt(this.txtNummer.EditValue) == 0)
            {
                // Checks stop at the first failing field, so one click shows at most one message.
                System.Windows.Forms.MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                if (this.txtNummer.CanFocus)
                {
                    this.txtNummer.Focus();
                }
            }
            else if (this.txtName.Text == null || this.txtName.Text == "")
            {
                // Only an empty name fails here; a name made only of spaces passes the check.
                System.Windows.Forms.MessageBox.Show(this, "Bitte geben Sie den Namen ein!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                if (this.txtName.CanFocus)
                {
                    this.txtName.Focus();
                }
            }
            else
            {
                Cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
                try
                {
                    Cmd.Connection = this.fbCon;
                    // COUNT(*) yields one row, so GetInt32(0) is the number of clashing rows.
                    // Example: partner 7 has ID 10 with NR 1 and ID 11 with NR 2. Editing ID 11 to
                    // NR 1 counts row 10, giving 1, which blocks the save. Re-saving ID 10 with NR
                    // 1 excludes itself, giving 0, which passes.
                    Cmd.CommandText = "SELECT COUNT(*) FROM GESCHAEFTSPARTNER_AP WHERE ID <> @ID AND GESCHAEFTSPARTNERID = @GPID AND NR = @NR";
                    // Prepare runs before the parameters are added, so the values are bound when
                    // the command executes; keep both steps together.
                    Cmd.Prepare();
                    // Excluding the own ID lets an edited record keep its number; for a new record
                    // F_ID is 0, so every row of the partner is checked.
                    Cmd.Parameters.Add("@ID", FbDbType.Integer).Value = this.F_ID;
                    Cmd.Parameters.Add("@GPID", FbDbType.Integer).Value = this.F_GeschaeftspartnerID;
                    Cmd.Parameters.Add("@NR", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(this.txtNummer.EditValue);
                    DR = Cmd.ExecuteReader();
                    // A duplicate number within the same partner blocks saving; the early return
                    // still runs the finally block.
                    if (DR.Read() && (DR.GetInt32(0) > 0))
                    {
                        System.Windows.Forms.MessageBox.Show(this, "Es gibt bereits einen Ansprechpartner mit dieser Nummer!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        // Leaves with Result still false and DR still open; the finally block
                        // frees both objects.
                        return Result;
                    }

                    DR.Close();
                }
                finally
                {
                    Borland.Delphi.TObjectHelper.Free(Cmd);
                    Borland.Delphi.TObjectHelper.Free(DR);
                }

                // Reached when the count was 0, or when the reader returned no row.
                Result = true;
            }

            return Result;
        }
        
        /// <summary>
        /// Writes the form fields as one row of GESCHAEFTSPARTNER_AP: INSERT when F_ID is 0,
        /// otherwise UPDATE of the row with that ID. Expects CheckEingaben to have passed.
        /// </summary>
        internal void Save()
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader DR = null;
            FirebirdSql.Data.FirebirdClient.FbCommand Cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
            Cmd.Connection = this.fbCon;
            // bNeu is taken before the generator overwrites F_ID, so the catch block can still
            // tell a new record from an edit.
            bool bNeu = this.F_ID == 0;
            try
            {
                if (bNeu)
                {
                    // For a new record the next ID is taken from the generator first, so the
                    // INSERT can write it and F_ID holds the new ID afterwards.
                    Cmd.CommandText = "SELECT GEN_ID(ID_GESCHAEFTSPARTNER_AP, 1) FROM RDB$DATABASE";
                    // GEN_ID advances the generator by one and returns the new value from the
                    // single-row RDB$DATABASE table. Firebird does not roll back generator steps,
                    // so a failed INSERT leaves a gap in the IDs.
                    DR = Cmd.ExecuteReader();
                    if (DR.Read())
                    {
                        // F_ID is assigned before the INSERT runs; if the INSERT then fails, it is
                        // reset below, so a later save from the same form inserts again.
                        this.F_ID = DR.GetInt32(0);
                    }

                    // The reader must be closed before the same command gets new text and executes
                    // again.
                    DR.Close();
                    Cmd.CommandText = "INSERT INTO GESCHAEFTSPARTNER_AP (ID, GESCHAEFTSPARTNERID, NR, NAME, VORNAME, Stellung, TELEFON, FAX, MOBIL, " +
                        "EMAIL, INTERNET ) VALUES (@ID, @GESCHAEFTSPARTNERID, @NR, @NAME, @VORNAME, @Stellung, @TELEFON, @FAX, @MOBIL, @" +
                        "EMAIL, @INTERNET )";
                }
                else
                {
                    // ID is set to its own value here because the same parameter list serves both
                    // statements.
                    Cmd.CommandText = "UPDATE GESCHAEFTSPARTNER_AP SET ID = @ID,GESCHAEFTSPARTNERID = @GESCHAEFTSPARTNERID, NR = @NR, NAME = @NAM" +
                        "E, VORNAME = @VORNAME, Stellung = @Stellung, TELEFON = @TELEFON, FAX = @FAX, MOBIL = @MOBIL, EMAIL = @EMAIL" +
                        ", INTERNET = @INTERNET WHERE ID = @ID";
                }
                
                // Both statements share one parameter list, so every parameter must appear in both
                // statements with the same name.
                Cmd.Prepare();
                // Holds the freshly generated ID for an INSERT or the existing row ID for an
                // UPDATE; in the UPDATE it serves both the SET and the WHERE.
                Cmd.Parameters.Add("@ID", FbDbType.Integer).Value = this.F_ID;
                Cmd.Parameters.Add("@GESCHAEFTSPARTNERID", FbDbType.Integer).Value = this.F_GeschaeftspartnerID;
                // Uses the same ConvertInt as CheckEingaben, so the stored number is the one that
                // passed the duplicate check.
                Cmd.Parameters.Add("@NR", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(this.txtNummer.EditValue);
                // The edits' Text values are passed as they are, so an empty field is written as
                // an empty string, not NULL.
                Cmd.Parameters.Add("@NAME", FbDbType.VarChar).Value = this.txtName.Text;
                Cmd.Parameters.Add("@VORNAME", FbDbType.VarChar).Value = this.txtVorname.Text;
                Cmd.Parameters.Add("@Stellung", FbDbType.VarChar).Value = this.txtStellung.Text;
                Cmd.Parameters.Add("@TELEFON", FbDbType.VarChar).Value = this.txtTelefon.Text;
                Cmd.Parameters.Add("@FAX", FbDbType.VarChar).Value = this.txtFax.Text;
                Cmd.Parameters.Add("@MOBIL", FbDbType.VarChar).Value = this.txtMobil.Text;
                Cmd.Parameters.Add("@EMAIL", FbDbType.VarChar).Value = this.txtEmail.Text;
                Cmd.Parameters.Add("@INTERNET", FbDbType.VarChar).Value = this.txtInternet.Text;
                Cmd.ExecuteNonQuery();
            }
            catch
            {
                // Only a new record is reset; a failed UPDATE keeps F_ID, so the next attempt
                // updates the same row.
                if (bNeu)
                    this.F_ID = 0;
                // Rethrowing lets the exception reach btnSpeichern_Click, so DialogResult is not
                // set and the dialog stays open.
                throw;
            }
            finally
            {
                // Freed on every path, including the rethrow; DR is still null for an UPDATE,
                // which never opens a reader.
                Borland.Delphi.TObjectHelper.Free(Cmd);
                Borland.Delphi.TObjectHelper.Free(DR);
            }
        }
        
        /// <summary>
        /// ID of the business partner the contact person belongs to; it must be set before saving,
        /// because it is written to every row and scopes the number check.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int GeschaeftspartnerID
        {
            get
            {
                int Result = this.F_GeschaeftspartnerID;
                return Result;
            }
            set
            {
                this.F_GeschaeftspartnerID = value;
            }
        }
        
        /// <summary>
        /// ID of the contact person row to edit, or 0 for a new one; after saving a new record it
        /// holds the generated ID.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int ID
        {
            get
            {
                int Result = this.F_ID;
                return Result;
            }
            set
            {
                this.F_ID = value;
            }
        }
        
        /// <summary>
        /// Builds only the controls; no database access happens until the Load handler runs.
        /// </summary>
        public TFormGeschaeftspartner_APEdit()
        {
            this.InitializeComponent();
        }
        
        static TFormGeschaeftspartner_APEdit()
        {
            // Forces the class constructor of the matching unit type to run before this form type
            // is first used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormGeschaeftspartner_APEdit.Units.UnitFormGeschaeftspartner_APEdit).TypeHandle);
        }
    }
}
