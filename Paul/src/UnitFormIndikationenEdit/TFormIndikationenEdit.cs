/*
 * A modal dialog that edits one row of the Indikationen table: it shows the row's NR and
 * BEZEICHNUNG, or blank defaults for a new row. The Load handler fills the boxes from the row
 * whose ID equals iID, or uses defaults when iID is 0. The save button runs CheckEingaben, then
 * Save, and only then closes the dialog with OK. The cancel button closes it with Cancel and
 * writes nothing. Every query runs on the public fbCon and keys on the public iID, both of which
 * the code reads from the Load event onward.
 */
using System;
using System.ComponentModel;
using System.Data;
using Borland.Delphi;
using FirebirdSql.Data.FirebirdClient;

namespace UnitFormIndikationenEdit
{
    using System;
    using System.Data;
    using UnitFormStandard;
    using System.Drawing;
    using FirebirdSql.Data.FirebirdClient;
    using System.Data.Common;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;

    [TUnitName("UnitFormIndikationenEdit")]
    public class TFormIndikationenEdit : UnitFormStandard.TFormStandard
    {
        private System.ComponentModel.Container Components = null;
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSpeichern;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label2;
        private DevExpress.XtraEditors.TextEdit txtNummer;
        private DevExpress.XtraEditors.TextEdit txtBezeichnung;
        /// <summary>
        /// Connection used by the load, check and save queries. InitializeComponent creates it
        /// without any settings, and the field is public.
        /// </summary>
        public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
        /// <summary>
        /// Zero marks a new record, which Save inserts. Any other value is the ID that gets loaded,
        /// updated and left out of the duplicate check.
        /// </summary>
        public int iID;

        /// <summary>
        /// Designer layout. txtNummer has a numeric mask of up to six digits and does not allow
        /// null input. txtBezeichnung is limited to 35 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormIndikationenEdit));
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
            // TFormIndikationenEdit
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
            this.Name = "TFormIndikationenEdit";
            this.Text = "Indikationen";
            this.Load += new System.EventHandler(this.FormIndikationenEdit_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private void btnSpeichern_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set only after Save returns. If validation fails or Save throws, the
            // dialog stays open.
            if (CheckEingaben())
            {
                Save();
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void btnAbbrechen_Click(object sender, System.EventArgs e)
        {
            // Closes the dialog without touching the database.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void FormIndikationenEdit_Load(object sender, System.EventArgs e)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader FbData = default(FirebirdSql.Data.FirebirdClient.FbDataReader);
            // A new record starts with the number "0". CheckEingaben rejects 0, so the user has to
            // type a real number before saving.
            if (iID == 0)
            {
                txtNummer.Text = "0";
                txtBezeichnung.Text = "";
            }
            else
            {
                FirebirdSql.Data.FirebirdClient.FbCommand FbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                try
                {
                    FbCommand.Connection = fbCon;
                    FbCommand.CommandText = "SELECT NR, BEZEICHNUNG FROM Indikationen WHERE ID = @ID";
                    FbCommand.Prepare();
                    FbCommand.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
                    FbData = FbCommand.ExecuteReader();
                    // If no row matches, the boxes keep their designer text. If several rows
                    // matched, the values from the last one would be shown.
                    while (FbData.Read())
                    {
                        txtNummer.Text = FbData.GetString(0);
                        txtBezeichnung.Text = FbData.GetString(1);
                    }
                    FbData.Close();
                }
                finally
                {
                    // Runs even when the query throws. FbData is still its default value if
                    // ExecuteReader never completed.
                    TObjectHelper.Free(FbData);
                    TObjectHelper.Free(FbCommand);
                }
            }
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (!(Components == null))
                {
                    Components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        protected bool CheckEingaben()
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader FbData;
            FirebirdSql.Data.FirebirdClient.FbCommand FbCommand;
            bool Result = false;
            UnitCommon.Units.UnitCommon.SetNull(ref txtNummer);
            try
            {
                // The number 0 is treated as no number: the message is shown, focus moves to the
                // box, and the method returns false.
                if (int.Parse(txtNummer.Text) == 0)
                {
                    System.Windows.Forms.MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (txtNummer.CanFocus)
                    {
                        txtNummer.Focus();
                    }
                    return Result;
                }
                FbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
                FbCommand.Connection = fbCon;
                // Counts other rows that already use this number. For example, when editing ID 5
                // with NR 12, the row itself is excluded, so keeping its own number passes. If a
                // row with ID 7 also has NR 12, the count is 1 and the input is rejected.
                FbCommand.CommandText = "SELECT COUNT(*) as CNT FROM Indikationen WHERE ID <> @ID AND NR = @NR";
                FbCommand.Prepare();
                FbCommand.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(txtNummer.Text);
                FbCommand.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
                FbData = FbCommand.ExecuteReader();
                while (FbData.Read())
                {
                    if (FbData.GetInt32(0) > 0)
                    {
                        System.Windows.Forms.MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (txtNummer.CanFocus)
                        {
                            txtNummer.Focus();
                        }
                        // This early return closes and frees the reader and command here, because
                        // no finally block covers them.
                        FbData.Close();
                        TObjectHelper.Free(FbData);
                        TObjectHelper.Free(FbCommand);
                        return Result;
                    }
                }
                FbData.Close();
                TObjectHelper.Free(FbData);
                TObjectHelper.Free(FbCommand);
                // The description is checked only after the number checks. If the number is a
                // duplicate and the description is empty, only the duplicate message is shown.
                if (txtBezeichnung.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (txtBezeichnung.CanFocus)
                    {
                        txtBezeichnung.Focus();
                    }
                    return Result;
                }
                // Reached only when the number is non-zero and unused, and the description is not
                // empty.
                Result = true;
            }
            finally
            {
            }
            return Result;
        }

        protected void Save()
        {
            FirebirdSql.Data.FirebirdClient.FbCommand FbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand();
            try
            {
                FbCommand.Connection = fbCon;
                // A new row gets its ID from the generator ID_Indikationen, incremented by 1. iID
                // is not updated afterwards.
                if (iID == 0)
                {
                    FbCommand.CommandText = "INSERT INTO Indikationen (ID, NR, BEZEICHNUNG)VALUES (GEN_ID(ID_Indikationen, 1), @NR, @BEZEICHNUNG)";
                    FbCommand.Prepare();
                }
                else
                {
                    FbCommand.CommandText = "UPDATE Indikationen SET NR = @NR, BEZEICHNUNG = @BEZEICHNUNG WHERE ID = @ID";
                    FbCommand.Prepare();
                    FbCommand.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iID;
                }
                // NR is parsed again from the same text that CheckEingaben just validated.
                FbCommand.Parameters.Add("@NR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = int.Parse(txtNummer.Text);
                FbCommand.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = txtBezeichnung.Text;
                FbCommand.ExecuteNonQuery();
            }
            finally
            {
                TObjectHelper.Free(FbCommand);
            }
        }

        public TFormIndikationenEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forces the class constructor of UnitFormIndikationenEdit.Units.UnitFormIndikationenEdit
        /// to run before this form type is used.
        /// </summary>
        static TFormIndikationenEdit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormIndikationenEdit.Units.UnitFormIndikationenEdit).TypeHandle);
        }
    }
}
