/*
 * Edit dialog for one row of the Firebird table Gewaesserarten, holding a number (NR) and a
 * description (BEZEICHNUNG). The caller sets iID and the connection before showing the form. On
 * load, iID 0 means a new record and any other value loads that row. The save button runs
 * CheckEingaben, then Save, then sets DialogResult OK. Cancel only sets DialogResult. Every
 * database call goes through fbCon.
 */
namespace UnitFormGewaesserartenEdit
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using UnitFormStandard;
    using FirebirdSql.Data.FirebirdClient;

    [Borland.Delphi.TUnitName("UnitFormGewaesserartenEdit")]
    public class TFormGewaesserartenEdit : TFormStandard
    {
        private System.ComponentModel.Container Components;
        private Panel pnlButtons;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbrechen;
        private Label Label1;
        private Label Label2;
        private TextEdit txtNummer;
        private TextEdit txtBezeichnung;
        /// <summary>
        /// Every query in this form runs on this connection, and the code never opens it, so it
        /// must be open before Load, CheckEingaben or Save runs a command.
        /// </summary>
        public FbConnection fbCon;
        /// <summary>
        /// Key of the edited row. 0 switches Load to empty defaults and Save to INSERT. In the
        /// uniqueness check, 0 excludes only a row whose ID is 0.
        /// </summary>
        public int iID;
        /// <summary>
        /// Builds the dialog. txtNummer takes a numeric mask of at most six digits with no null
        /// input, so its text normally parses as Int32. txtBezeichnung is limited to 35 characters.
        /// The Load handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormGewaesserartenEdit));
            this.pnlButtons = new Panel();
            this.btnSpeichern = new SimpleButton();
            this.btnAbbrechen = new SimpleButton();
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.txtNummer = new TextEdit();
            this.txtBezeichnung = new TextEdit();
            this.fbCon = new FbConnection();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtNummer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtBezeichnung.Properties).BeginInit();
            this.SuspendLayout();
            //
            // pnlButtons
            //
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Location = new Point(0, 62);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(338, 40);
            this.pnlButtons.TabIndex = 5;
            //
            // btnSpeichern
            //
            this.btnSpeichern.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as Image;
            this.btnSpeichern.Location = new Point(138, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new Size(96, 32);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            //
            // btnAbbrechen
            //
            this.btnAbbrechen.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as Image;
            this.btnAbbrechen.Location = new Point(242, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(88, 32);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            //
            // Label1
            //
            this.Label1.Location = new Point(8, 16);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(100, 16);
            this.Label1.TabIndex = 6;
            this.Label1.Text = "Nummer:";
            //
            // Label2
            //
            this.Label2.Location = new Point(8, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(100, 16);
            this.Label2.TabIndex = 7;
            this.Label2.Text = "Bezeichnung:";
            //
            // txtNummer
            //
            this.txtNummer.Location = new Point(112, 16);
            this.txtNummer.Name = "txtNummer";
            this.txtNummer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtNummer.Properties.Mask.EditMask = "######";
            this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNummer.TabIndex = 0;
            //
            // txtBezeichnung
            //
            this.txtBezeichnung.Location = new Point(112, 40);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.txtBezeichnung.Properties.MaxLength = 35;
            this.txtBezeichnung.Size = new Size(216, 20);
            this.txtBezeichnung.TabIndex = 1;
            //
            // TFormGewaesserartenEdit
            //
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(338, 102);
            this.Controls.Add(this.txtBezeichnung);
            this.Controls.Add(this.txtNummer);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormGewaesserartenEdit";
            this.Text = "Gewaesserarten";
            this.Load += new EventHandler(this.FormGewaesserartenEdit_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txtNummer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtBezeichnung.Properties).EndInit();
            this.ResumeLayout(false);
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // Save runs only if every check passes. DialogResult is set only after Save returns,
            // so an exception from Save leaves the dialog open with nothing confirmed.
            if (this.CheckEingaben())
            {
                this.Save();
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and nothing is written.
            this.DialogResult = DialogResult.Cancel;
        }

        private void FormGewaesserartenEdit_Load(object sender, EventArgs e)
        {
            FbDataReader reader = null;
            if (this.iID == 0)
            {
                // "0" is the value CheckEingaben rejects, so a new record cannot be saved until a
                // real number is entered.
                this.txtNummer.Text = "0";
                this.txtBezeichnung.Text = "";
            }
            else
            {
                FbCommand cmd = new FbCommand();
                try
                {
                    cmd.Connection = this.fbCon;
                    cmd.CommandText = "SELECT NR, BEZEICHNUNG FROM Gewaesserarten WHERE ID = @ID";
                    cmd.Prepare();
                    cmd.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
                    reader = cmd.ExecuteReader();
                    // If no row matches iID, the fields keep their designer values. If several
                    // rows match, the last row read wins.
                    while ((reader.Read()))
                    {
                        this.txtNummer.Text = reader.GetString(0);
                        this.txtBezeichnung.Text = reader.GetString(1);
                    }
                    reader.Close();
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Dispose();
                        reader = null;
                    }
                    if (cmd != null)
                    {
                        cmd.Dispose();
                        cmd = null;
                    }
                }
            }
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (!(this.Components == null))
                {
                    this.Components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        protected bool CheckEingaben()
        {
            bool result = false;
            FbDataReader reader = null;
            FbCommand cmd = null;
            UnitCommon.Units.UnitCommon.SetNull(ref this.txtNummer);
            try
            {
                // A number of 0 counts as missing. Int32.Parse throws on empty or non-numeric
                // text; the finally block still disposes what was created.
                if (System.Int32.Parse(this.txtNummer.Text) == 0)
                {
                    MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (this.txtNummer.CanFocus)
                    {
                        this.txtNummer.Focus();
                    }
                    return result;
                }
                // ***** Test auf Eindeutigkeit von Nummer *****
                cmd = new FbCommand();
                cmd.Connection = this.fbCon;
                // Counts other rows already using this number. The row being edited is excluded,
                // so saving it unchanged passes. Example: editing ID 5 with NR 12 fails only if
                // some row with an ID other than 5 has NR 12.
                cmd.CommandText = "SELECT COUNT(*) as CNT FROM Gewaesserarten WHERE ID <> @ID AND NR = @NR";
                cmd.Prepare();
                cmd.Parameters.Add("@NR", FbDbType.Integer).Value = System.Int32.Parse(this.txtNummer.Text);
                cmd.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
                reader = cmd.ExecuteReader();
                while ((reader.Read()))
                {
                    // A COUNT query returns one row, so this loop runs once and rejects any count
                    // above zero.
                    if (reader.GetInt32(0) > 0)
                    {
                        MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        if (this.txtNummer.CanFocus)
                        {
                            this.txtNummer.Focus();
                        }
                        return result;
                    }
                }
                reader.Close();
                if (reader != null)
                {
                    reader.Dispose();
                    reader = null;
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                // Only the exact empty string is rejected; text of spaces only passes.
                if ((this.txtBezeichnung.Text == ""))
                {
                    MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (this.txtBezeichnung.CanFocus)
                    {
                        this.txtBezeichnung.Focus();
                    }
                    return result;
                }
                // Reached only after the number, uniqueness and description checks have all
                // passed.
                result = true;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                    reader = null;
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
            }
            return result;
        }

        protected void Save()
        {
            FbCommand cmd = new FbCommand();
            try
            {
                cmd.Connection = this.fbCon;
                if (this.iID == 0)
                {
                    // The new ID comes from generator ID_Gewaesserarten, stepped by 1, so no @ID
                    // parameter is added on this branch.
                    cmd.CommandText = "INSERT INTO Gewaesserarten (ID, NR, BEZEICHNUNG)" 
                                    + "VALUES (GEN_ID(ID_Gewaesserarten, 1), @NR, @BEZEICHNUNG)";
                    cmd.Prepare();
                }
                else
                {
                    cmd.CommandText = "UPDATE Gewaesserarten SET NR = @NR, BEZEICHNUNG = @BEZEICHNUNG WHERE ID = @ID";
                    cmd.Prepare();
                    // @ID is added only for the UPDATE, whose WHERE clause targets the row loaded
                    // in FormGewaesserartenEdit_Load.
                    cmd.Parameters.Add("@ID", FbDbType.Integer).Value = this.iID;
                }
                // The number is parsed again from the same text that CheckEingaben validated just
                // before.
                cmd.Parameters.Add("@NR", FbDbType.Integer).Value = System.Int32.Parse(this.txtNummer.Text);
                cmd.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = this.txtBezeichnung.Text;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
            }
        }
        
        public TFormGewaesserartenEdit()
        {
            InitializeComponent();
        }

        static TFormGewaesserartenEdit()
        {
            // Forces the static initializer of the named unit type to run before this form class
            // is first used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormGewaesserartenEdit.Units.UnitFormGewaesserartenEdit).TypeHandle);
        }
    }
}
