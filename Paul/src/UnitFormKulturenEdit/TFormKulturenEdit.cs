/*
 * A dialog for creating or editing one row of the KULTUREN table, which holds a number and a
 * description, over a Firebird connection. The caller sets fbCon and iID before the form loads. On
 * load the fields are filled from the row with that ID, or get defaults when iID is 0. The save
 * button runs CheckEingaben and then Save, and sets DialogResult to OK only when both return true.
 */
namespace UnitFormKulturenEdit
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using FirebirdSql.Data.FirebirdClient;
    using UnitCommon.Units;
    using UnitFormStandard;

    [TUnitName("UnitFormKulturenEdit")]
    public class TFormKulturenEdit : TFormStandard
    {
        private Container Components;
        private TextEdit txtBezeichnung;
        private TextEdit txtNummer;
        private Label Label2;
        private Panel pnlButtons;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbrechen;
        private Label Label1;
        /// <summary>
        /// InitializeComponent, called from the constructor, replaces this null with a new
        /// FbConnection, so a caller must assign its own connection after construction and before
        /// the form loads.
        /// </summary>
        public FbConnection fbCon = null;
        /// <summary>
        /// Zero means a new record is being created; any other value is the ID of the row to load
        /// and later update.
        /// </summary>
        public int iID = 0;

        public TFormKulturenEdit()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            ResourceManager manager = new global::System.Resources.ResourceManager(typeof(TFormKulturenEdit));
            this.txtBezeichnung = new TextEdit();
            this.txtNummer = new TextEdit();
            this.Label2 = new Label();
            this.pnlButtons = new Panel();
            this.btnSpeichern = new SimpleButton();
            this.btnAbbrechen = new SimpleButton();
            this.Label1 = new Label();
            this.fbCon = new FbConnection();
            ((ISupportInitialize) this.txtBezeichnung.Properties).BeginInit();
            ((ISupportInitialize) this.txtNummer.Properties).BeginInit();
            this.pnlButtons.SuspendLayout();
            base.SuspendLayout();
            this.txtBezeichnung.Location = new Point(0x70, 0x20);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.txtBezeichnung.Properties.MaxLength = 0x23;
            this.txtBezeichnung.Size = new Size(0xd8, 0x14);
            this.txtBezeichnung.TabIndex = 9;
            this.txtNummer.Location = new Point(0x70, 8);
            this.txtNummer.Name = "txtNummer";
            this.txtNummer.Properties.AllowNullInput = DefaultBoolean.False;
            this.txtNummer.Properties.Mask.EditMask = "######";
            this.txtNummer.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtNummer.TabIndex = 8;
            this.Label2.Location = new Point(8, 0x20);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(100, 0x10);
            this.Label2.TabIndex = 12;
            this.Label2.Text = "Bezeichnung:";
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Location = new Point(0, 0x45);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(0x158, 40);
            this.pnlButtons.TabIndex = 10;
            this.btnSpeichern.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSpeichern.Image = (Image) manager.GetObject("btnSpeichern.Image");
            this.btnSpeichern.Location = new Point(0x90, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new Size(0x60, 0x20);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            this.btnAbbrechen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAbbrechen.Image = (Image) manager.GetObject("btnAbbrechen.Image");
            this.btnAbbrechen.Location = new Point(0xf8, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(0x58, 0x20);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            this.Label1.Location = new Point(8, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(100, 0x10);
            this.Label1.TabIndex = 11;
            this.Label1.Text = "Nummer:";
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(0x158, 109);
            base.Controls.Add(this.txtBezeichnung);
            base.Controls.Add(this.txtNummer);
            base.Controls.Add(this.Label2);
            base.Controls.Add(this.pnlButtons);
            base.Controls.Add(this.Label1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "TFormKulturenEdit";
            this.Text = "Kulturen";
            base.Load += new EventHandler(this.formKulturenEdit_Load);
            ((ISupportInitialize) this.txtBezeichnung.Properties).EndInit();
            ((ISupportInitialize) this.txtNummer.Properties).EndInit();
            this.pnlButtons.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it and reports Cancel to the
            // caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void formKulturenEdit_Load(object sender, EventArgs e)
        {
            FbDataReader reader = null;
            // A new record starts with number "0", which CheckEingaben rejects, so the user must
            // enter a real number before saving.
            if (this.iID == 0)
            {
                this.txtNummer.Text = "0";
                this.txtBezeichnung.Text = "";
            }
            else
            {
                FbCommand command = new FbCommand();
                try
                {
                    command.Connection = this.fbCon;
                    command.CommandText = "SELECT Nr, BEZEICHNUNG FROM KULTUREN WHERE ID = @ID";
                    command.Prepare();
                    command.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
                    reader = command.ExecuteReader();
                    // If no row has this ID, the loop never runs and the fields keep their
                    // designer defaults.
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
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so Save runs only after the checks pass; if Save throws,
            // DialogResult stays unset and the dialog remains open.
            if (this.CheckEingaben() && this.Save())
            {
                this.DialogResult = DialogResult.OK;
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
        protected bool CheckEingaben()
        {
            FbDataReader reader = null;
            FbCommand command = null;
            bool flag = false;
            UnitCommon.SetNull(ref this.txtNummer);
            try
            {
                // A number of 0 counts as no number entered.
                if (int.Parse(this.txtNummer.Text) == 0)
                {
                    MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (this.txtNummer.CanFocus)
                    {
                        this.txtNummer.Focus();
                    }
                    return flag;
                }
                command = new FbCommand();
                command.Connection = this.fbCon;
                // Counts other rows that already use this number, excluding the record being
                // edited. For example, editing ID 5 with number 12 while ID 7 also has 12 gives a
                // count of 1, which is rejected. For a new record iID is 0, so every existing row
                // is compared.
                command.CommandText = "SELECT COUNT(*) as CNT FROM KULTUREN WHERE ID <> @ID AND NR = @NR";
                command.Prepare();
                command.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(this.txtNummer.Text);
                command.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    if (reader.GetInt32(0) > 0)
                    {
                        MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        if (this.txtNummer.CanFocus)
                        {
                            this.txtNummer.Focus();
                        }
                        // Returning from inside try still runs the finally block, so the reader
                        // and command are freed.
                        return flag;
                    }
                }
                reader.Close();
                // Only an exactly empty description is rejected; a description of spaces passes.
                if (string.CompareOrdinal(this.txtBezeichnung.Text, "") == 0)
                {
                    MessageBox.Show(this, "Bitte geben Sie die Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (this.txtBezeichnung.CanFocus)
                    {
                        this.txtBezeichnung.Focus();
                    }
                }
                else
                {
                    flag = true;
                }
            }
            finally
            {
                TObjectHelper.Free(reader);
                TObjectHelper.Free(command);
            }
            return flag;
        }

        protected bool Save()
        {
            FbCommand command = new FbCommand();
            try
            {
                command.Connection = this.fbCon;
                if (this.iID == 0)
                {
                    // The new ID comes from the ID_KULTUREN generator incremented by one. iID is
                    // not updated, so the form does not learn the new row's ID.
                    command.CommandText = "INSERT INTO KULTUREN (ID, NR, BEZEICHNUNG) VALUES(GEN_ID(ID_KULTUREN, 1), @NR, @BEZEICHNUNG)";
                    command.Prepare();
                }
                else
                {
                    command.CommandText = "UPDATE KULTUREN SET NR = @NR,BEZEICHNUNG = @BEZEICHNUNG WHERE ID = @ID";
                    command.Prepare();
                    command.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
                }
                command.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(this.txtNummer.Text);
                command.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = this.txtBezeichnung.Text;
                command.ExecuteReader().Close();
                // Failures surface as exceptions rather than a false result, so this method only
                // ever returns true.
                return true;
            }
            finally
            {
                TObjectHelper.Free(command);
            }
        }
    }
}
