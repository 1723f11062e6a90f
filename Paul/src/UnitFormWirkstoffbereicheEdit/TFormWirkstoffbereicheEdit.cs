/*
 * Dialog form for creating or editing one row of the Wirkstoffbereiche table over a Firebird
 * connection. The caller sets fbCon and iID before showing the form, and an iID of 0 means a new
 * row. On load, the form fills the number and text fields from the row with that ID, or sets
 * defaults for a new row. On save, CheckEingaben validates the input, then Save inserts or updates
 * the row, and the dialog closes with OK. Cancel closes it with DialogResult.Cancel.
 */
namespace UnitFormWirkstoffbereicheEdit
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Borland.Delphi;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using FirebirdSql.Data.FirebirdClient;
    using UnitFormStandard;

    [TUnitNameAttribute("UnitFormWirkstoffbereicheEdit")]
    public class TFormWirkstoffbereicheEdit : TFormStandard
    {
        /// <summary>
        /// Connection used by the load, the duplicate check and the save. A new FbConnection is
        /// created in InitializeComponent, so the caller must replace or configure it before the
        /// form loads.
        /// </summary>
        public FbConnection fbCon;
        /// <summary>
        /// Primary key of the row being edited. A value of 0 switches both loading and saving into
        /// the new-row path.
        /// </summary>
        public int iID;

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormWirkstoffbereicheEdit));
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.pnlButtons = new Panel();
            this.btnSpeichern = new SimpleButton();
            this.btnAbbrechen = new SimpleButton();
            this.txtNummer = new TextEdit();
            this.txtBezeichnung = new TextEdit();
            this.fbCon = new FbConnection();
            this.pnlButtons.SuspendLayout();
            ((ISupportInitialize) this.txtNummer.Properties).BeginInit();
            ((ISupportInitialize) this.txtBezeichnung.Properties).BeginInit();
            this.SuspendLayout();
            this.Label1.Location = new Point(8, 0x10);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(100, 0x10);
            this.Label1.TabIndex = 6;
            this.Label1.Text = "Nummer:";
            this.Label2.Location = new Point(8, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(100, 0x10);
            this.Label2.TabIndex = 7;
            this.Label2.Text = "Bezeichnung:";
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Location = new Point(0, 0x3f);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(0x152, 40);
            this.pnlButtons.TabIndex = 5;
            this.btnSpeichern.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as Image;
            this.btnSpeichern.Location = new Point(0x8a, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new Size(0x60, 0x20);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            this.btnAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as Image;
            this.btnAbbrechen.Location = new Point(0xf2, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(0x58, 0x20);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            this.txtNummer.Location = new Point(0x70, 0x10);
            this.txtNummer.Name = "txtNummer";
            this.txtNummer.Properties.AllowNullInput = DefaultBoolean.False;
            this.txtNummer.Properties.Mask.EditMask = "######";
            this.txtNummer.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtNummer.TabIndex = 0;
            this.txtBezeichnung.Location = new Point(0x70, 40);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.txtBezeichnung.Properties.MaxLength = 0x23;
            this.txtBezeichnung.Size = new Size(0xd8, 20);
            this.txtBezeichnung.TabIndex = 1;
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(0x152, 0x67);
            this.Controls.Add(this.txtBezeichnung);
            this.Controls.Add(this.txtNummer);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormWirkstoffbereicheEdit";
            this.Text = "Wirkstoffbereiche";
            this.Load += new EventHandler(this.FormWirkstoffbereicheEdit_Load);
            this.pnlButtons.ResumeLayout(false);
            ((ISupportInitialize) this.txtNummer.Properties).EndInit();
            ((ISupportInitialize) this.txtBezeichnung.Properties).EndInit();
            this.ResumeLayout(false);
        }

        public TFormWirkstoffbereicheEdit()
        {
            this.InitializeComponent();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Setting DialogResult to OK only after Save returns means a failed check keeps the dialog
        /// open. A database exception thrown from Save also leaves it open.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            if (this.CheckEingaben())
            {
                this.Save();
                base.DialogResult = DialogResult.OK;
            }
        }

        protected bool CheckEingaben()
        {
            bool flag = false;
            // Runs before int.Parse, which throws if txtNummer.Text is not an integer.
            UnitCommon.Units.UnitCommon.SetNull(ref this.txtNummer);
            FbDataReader reader = null;
            FbCommand command;
            int iNummer = int.Parse(this.txtNummer.Text);
            // 0 is treated as "no number entered", which is also the default that the load handler
            // gives a new row.
            if (iNummer == 0)
            {
                MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (this.txtNummer.CanFocus)
                {
                    this.txtNummer.Focus();
                }
                return flag;
            }
            command = new FbCommand();
            try
            {
                command.Connection = this.fbCon;
                // Counts other rows with the same NR, excluding the row being edited. Example:
                // editing ID 5 with NR 12 while ID 7 already has NR 12 gives a count of 1, so the
                // input is rejected. For a new row, only ID 0 is excluded.
                command.CommandText = "SELECT COUNT(*) as CNT FROM Wirkstoffbereiche WHERE ID <> @ID AND NR = @NR";
                command.Prepare();
                command.Parameters.Add("@NR", FbDbType.Integer).Value = iNummer;
                command.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    if (reader.GetInt32(0) > 0)
                    {
                        MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (this.txtNummer.CanFocus)
                        {
                            this.txtNummer.Focus();
                        }
                        // Returning inside try still runs the finally block, so the reader and
                        // command are closed and freed.
                        return flag;
                    }
                }
                reader.Close();
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                TObjectHelper.Free(reader);
                TObjectHelper.Free(command);
            }
            // The description is checked only after the number passes both the zero check and the
            // uniqueness check. At most one error message is shown per click.
            if (this.txtBezeichnung.Text == "")
            {
                MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (this.txtBezeichnung.CanFocus)
                {
                    this.txtBezeichnung.Focus();
                }
            }
            else
            {
                flag = true;
            }
            return flag;
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing && (this.Components != null))
            {
                this.Components.Dispose();
            }
            base.Dispose(Disposing);
        }

        private void FormWirkstoffbereicheEdit_Load(object sender, EventArgs e)
        {
            FbDataReader reader = null;
            // A new row gets default values and skips the query entirely.
            if (this.iID == 0)
            {
                this.txtNummer.Text = "0";
                this.txtBezeichnung.Text = "";
                return;
            }
            FbCommand command = new FbCommand();
            try
            {
                command.Connection = this.fbCon;
                command.CommandText = "SELECT NR, BEZEICHNUNG FROM Wirkstoffbereiche WHERE ID = @ID";
                command.Prepare();
                command.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
                reader = command.ExecuteReader();
                // If no row has this ID, the fields keep their designer values and no error is
                // shown.
                while (reader.Read())
                {
                    this.txtNummer.Text = reader.GetString(0);
                    this.txtBezeichnung.Text = reader.GetString(1);
                }
                reader.Close();
            }
            finally
            {
                TObjectHelper.Free(reader);
                TObjectHelper.Free(command);
            }
        }

        protected void Save()
        {
            FbCommand command = new FbCommand();
            try
            {
                command.Connection = this.fbCon;
                if (this.iID == 0)
                {
                    // The new ID comes from the ID_Wirkstoffbereiche generator, which is
                    // incremented by 1, so no @ID parameter is added on this path.
                    command.CommandText = "INSERT INTO Wirkstoffbereiche (ID, NR, BEZEICHNUNG)VALUES (GEN_ID(ID_Wirkstoffbereiche, 1), @NR, @BEZEICHNUNG)";
                    command.Prepare();
                }
                else
                {
                    command.CommandText = "UPDATE Wirkstoffbereiche SET NR = @NR, BEZEICHNUNG = @BEZEICHNUNG WHERE ID = @ID";
                    command.Prepare();
                    command.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
                }
                // Parameters are added after Prepare on both paths. @NR and @BEZEICHNUNG are
                // shared by the INSERT and the UPDATE.
                command.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(this.txtNummer.Text);
                command.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = this.txtBezeichnung.Text;
                command.ExecuteNonQuery();
            }
            finally
            {
                TObjectHelper.Free(command);
            }
        }

        private System.ComponentModel.Container Components;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private DevExpress.XtraEditors.SimpleButton btnSpeichern;
        private Label Label1;
        private Label Label2;
        private Panel pnlButtons;
        private DevExpress.XtraEditors.TextEdit txtBezeichnung;
        private DevExpress.XtraEditors.TextEdit txtNummer;
    }
}
