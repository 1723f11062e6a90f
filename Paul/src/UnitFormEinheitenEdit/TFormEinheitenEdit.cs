/*
 * Dialog for creating (iID = 0) or editing one row of the EINHEITEN table over the connection in
 * fbCon. On Load it either fills the three fields with "0" and empty text or reads NR, EINHEIT and
 * BEZEICHNUNG of row iID. The Save button runs CheckEingaben and then Save, and sets DialogResult
 * to OK only after both succeed, so the caller knows to reload. Cancel only sets DialogResult to
 * Cancel and touches no data. The caller must set fbCon and iID before showing the form, because
 * Load reads them.
 */
namespace UnitFormEinheitenEdit
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using UnitFormStandard;
    using FirebirdSql.Data.FirebirdClient;

    /// <summary>
    /// Neuanlage (iID = 0) und Bearbeitung einer Einheit (Tabelle EINHEITEN).
    /// </summary>
    [Borland.Delphi.TUnitName("UnitFormEinheitenEdit")]
    public class TFormEinheitenEdit : TFormStandard
    {
        private System.ComponentModel.Container Components;
        private Panel pnlButtons;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbrechen;
        private Label Label1;
        private Label Label2;
        private Label Label3;
        private TextEdit txtNummer;
        private TextEdit txtEinheit;
        private TextEdit txtBezeichnung;
        /// <summary>
        /// Assigned by the caller. Load, CheckEingaben and Save all build their commands on it, and
        /// none of them opens or closes it.
        /// </summary>
        public FbConnection fbCon;
        /// <summary>
        /// Zero means a new unit. Any other value is the ID of the row that Load reads and Save
        /// updates. The duplicate check also uses it to exclude that row.
        /// </summary>
        public int iID;

        private void InitializeComponent()
        {
            this.pnlButtons = new Panel();
            this.btnSpeichern = new SimpleButton();
            this.btnAbbrechen = new SimpleButton();
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.Label3 = new Label();
            this.txtNummer = new TextEdit();
            this.txtEinheit = new TextEdit();
            this.txtBezeichnung = new TextEdit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtNummer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtEinheit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtBezeichnung.Properties).BeginInit();
            this.SuspendLayout();
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(338, 40);
            this.pnlButtons.TabIndex = 3;
            this.btnSpeichern.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSpeichern.Location = new Point(138, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new Size(96, 32);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            this.btnAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAbbrechen.Location = new Point(242, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(88, 32);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            this.Label1.Location = new Point(8, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(100, 16);
            this.Label1.Text = "Nummer:";
            this.Label2.Location = new Point(8, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(100, 16);
            this.Label2.Text = "Einheit:";
            this.Label3.Location = new Point(8, 64);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(100, 16);
            this.Label3.Text = "Bezeichnung:";
            this.txtNummer.Location = new Point(112, 16);
            this.txtNummer.Name = "txtNummer";
            this.txtNummer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtNummer.Properties.Mask.EditMask = "######";
            this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNummer.TabIndex = 0;
            this.txtEinheit.Location = new Point(112, 40);
            this.txtEinheit.Name = "txtEinheit";
            this.txtEinheit.Properties.MaxLength = 35;
            this.txtEinheit.Size = new Size(216, 20);
            this.txtEinheit.TabIndex = 1;
            this.txtBezeichnung.Location = new Point(112, 64);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.txtBezeichnung.Properties.MaxLength = 100;
            this.txtBezeichnung.Size = new Size(216, 20);
            this.txtBezeichnung.TabIndex = 2;
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(338, 134);
            this.Controls.Add(this.txtBezeichnung);
            this.Controls.Add(this.txtEinheit);
            this.Controls.Add(this.txtNummer);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormEinheitenEdit";
            this.Text = "Einheiten";
            this.Load += new EventHandler(this.FormEinheitenEdit_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txtNummer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtEinheit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtBezeichnung.Properties).EndInit();
            this.ResumeLayout(false);
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // If a check fails, the form stays open with focus on the faulty field. If Save
            // throws, DialogResult is never set.
            if (this.CheckEingaben())
            {
                this.Save();
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void FormEinheitenEdit_Load(object sender, EventArgs e)
        {
            // iID = 0: neue Einheit, es wird nichts gelesen.
            if (this.iID == 0)
            {
                this.txtNummer.Text = "0";
                this.txtEinheit.Text = "";
                this.txtBezeichnung.Text = "";
                return;
            }
            // If no row has ID iID, the loop body never runs and the fields keep their current
            // text.
            FbCommand cmd = new FbCommand("SELECT NR, EINHEIT, BEZEICHNUNG FROM EINHEITEN WHERE ID = @ID", this.fbCon);
            FbDataReader reader = null;
            try
            {
                cmd.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    this.txtNummer.Text = UnitCommon.Units.UnitCommon.ConvertInt(reader["NR"]).ToString();
                    this.txtEinheit.Text = UnitCommon.Units.UnitCommon.ConvertString(reader["EINHEIT"]);
                    this.txtBezeichnung.Text = UnitCommon.Units.UnitCommon.ConvertString(reader["BEZEICHNUNG"]);
                }
                reader.Close();
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free(reader);
                Borland.Delphi.TObjectHelper.Free(cmd);
            }
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing && this.Components != null)
            {
                this.Components.Dispose();
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Prüft der Reihe nach: Nummer ungleich 0, Nummer noch nicht vergeben, Einheit nicht leer.
        /// Beim ersten Fehler erscheint eine Meldung und das Feld erhält den Fokus.
        /// </summary>
        protected bool CheckEingaben()
        {
            UnitCommon.Units.UnitCommon.SetNull(ref this.txtNummer);
            // A number of 0 counts as missing. This also catches the "0" that Load puts into a new
            // entry.
            if (int.Parse(this.txtNummer.Text) == 0)
            {
                MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (this.txtNummer.CanFocus)
                    this.txtNummer.Focus();
                return false;
            }
            // Counts other rows with the same number. ID <> @ID leaves out the row being edited.
            // Example: editing ID 5 with NR 12, row 5 itself is skipped and the count is 0. If row
            // 7 also has NR 12, the count is 1 and the message appears.
            FbCommand cmd = new FbCommand("SELECT COUNT(*) FROM EINHEITEN WHERE ID <> @ID AND NR = @NR", this.fbCon);
            try
            {
                cmd.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
                cmd.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(this.txtNummer.Text);
                if (UnitCommon.Units.UnitCommon.ConvertInt(cmd.ExecuteScalar()) > 0)
                {
                    MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (this.txtNummer.CanFocus)
                        this.txtNummer.Focus();
                    return false;
                }
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free(cmd);
            }
            // Only an exactly empty string is rejected, so text of only spaces passes. Bezeichnung
            // is not checked and may be saved empty.
            if (this.txtEinheit.Text == "")
            {
                MessageBox.Show(this, "Bitte geben Sie eine Einheit ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (this.txtEinheit.CanFocus)
                    this.txtEinheit.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Legt bei iID = 0 eine neue Einheit mit der ID aus ID_EINHEITEN an, sonst wird die Zeile
        /// iID geändert.
        /// </summary>
        protected void Save()
        {
            FbCommand cmd = new FbCommand();
            try
            {
                cmd.Connection = this.fbCon;
                if (this.iID == 0)
                {
                    // The ID comes from the generator ID_EINHEITEN, incremented by 1 inside the
                    // statement. The form's iID stays 0 afterwards.
                    cmd.CommandText = "INSERT INTO EINHEITEN (ID, NR, EINHEIT, BEZEICHNUNG) VALUES (GEN_ID(ID_EINHEITEN, 1), @NR, @EINHEIT, @BEZEICHNUNG)";
                }
                else
                {
                    cmd.CommandText = "UPDATE EINHEITEN SET NR = @NR, EINHEIT = @EINHEIT, BEZEICHNUNG = @BEZEICHNUNG WHERE ID = @ID";
                    cmd.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
                }
                // These parameters are added after the branch so both statements share them. @ID
                // exists only for the UPDATE.
                cmd.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(this.txtNummer.Text);
                cmd.Parameters.Add("@EINHEIT", FbDbType.VarChar).Value = this.txtEinheit.Text;
                cmd.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = this.txtBezeichnung.Text;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free(cmd);
            }
        }

        public TFormEinheitenEdit()
        {
            InitializeComponent();
        }

        static TFormEinheitenEdit()
        {
            // Forces the class constructor of UnitFormEinheitenEdit.Units.UnitFormEinheitenEdit to
            // run before this form type is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormEinheitenEdit.Units.UnitFormEinheitenEdit).TypeHandle);
        }
    }
}
