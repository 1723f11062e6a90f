/*
 * Provides a modal dialog that creates or edits one fertilizer stock booking (quantity, date and
 * time, remark) in LAGER_BUCHUNGEN_Duengemittel, using a Firebird connection handed in by the
 * caller. The constructor assigns ID, which fills the editors from the stored row or with
 * defaults, and then loads the fertilizer's unit name into a label. Saving runs CheckEingaben,
 * then Save, which inserts when ID is zero or less and updates otherwise, and closes the dialog
 * with OK. Cancel closes it without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using Borland.Delphi;
using Borland.Vcl.Units;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
using FirebirdSql.Data.FirebirdClient;

namespace UnitformLager_Buchungen_Duengemittel_Edit
{
    [global::Borland.Delphi.TUnitName("UnitformLager_Buchungen_Duengemittel_Edit")]
    public class TFormLager_Buchungen_Duengemittel_Edit : UnitFormStandard.TFormStandard
    {
        private System.ComponentModel.Container Components = null;

        /// <summary>
        /// Forces the static constructor of the companion Units class to run before any instance of
        /// this form exists.
        /// </summary>
        static TFormLager_Buchungen_Duengemittel_Edit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(global::UnitformLager_Buchungen_Duengemittel_Edit.Units.UnitformLager_Buchungen_Duengemittel_Edit).TypeHandle);
        }

        public TFormLager_Buchungen_Duengemittel_Edit(FbConnection con, int DuengemittelID, int ID)
        {
            InitializeComponent();

            // Replaces the connection object that InitializeComponent created with the caller's
            // connection. This must happen before ID is assigned, because the ID setter queries
            // through fbCon.
            fbCon = con;
            F_DuengemittelID = DuengemittelID;
            // Goes through the ID property, so a positive ID loads the stored booking and zero or
            // less fills defaults for a new one.
            this.ID = ID;

            lEinheit.Text = "";
            // The left outer join still returns a row for a fertilizer without a unit, with a null
            // name; an unknown DuengemittelID returns no row.
            FbCommand Command = new FbCommand("SELECT E.BEZEICHNUNG FROM Duengemittel D LEFT OUTER JOIN EINHEITEN E ON (E.ID = D.EINHEITID) WHERE D.ID = @DuengemittelID", this.fbCon);
            FbDataReader Reader = null;

            try
            {
                Command.Prepare();
                Command.Parameters.Add("@DuengemittelID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F_DuengemittelID;
                Reader = Command.ExecuteReader();
                // In both of those cases the label keeps the empty text set above.
                if (Reader.Read() && !Reader.IsDBNull(0))
                    lEinheit.Text = Reader.GetString(0);
                Reader.Close();
            }
            finally
            {
                // Runs even when the query throws, so the reader and command are released; Reader
                // is still null if ExecuteReader never returned.
                Borland.Delphi.TObjectHelper.Free(Reader);
                Borland.Delphi.TObjectHelper.Free(Command);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && (Components != null))
                Components.Dispose();
            base.Dispose(Disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormLager_Buchungen_Duengemittel_Edit));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.deDatum = new DevExpress.XtraEditors.DateEdit();
            this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teZeit = new DevExpress.XtraEditors.TimeEdit();
            this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.memBemerkung = new DevExpress.XtraEditors.MemoEdit();
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.txtMenge = new DevExpress.XtraEditors.TextEdit();
            this.lEinheit = new DevExpress.XtraEditors.LabelControl();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teZeit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memBemerkung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenge.Properties)).BeginInit();
            this.SuspendLayout();
            //
            //pnlButtons
            //
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 148);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(400, 40);
            this.pnlButtons.TabIndex = 7;
            //
            //btnSpeichern
            //
            this.btnSpeichern.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as System.Drawing.Image;
            this.btnSpeichern.Location = new System.Drawing.Point(200, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            //
            //btnAbbrechen
            //
            this.btnAbbrechen.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as System.Drawing.Image;
            this.btnAbbrechen.Location = new System.Drawing.Point(304, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            //
            //deDatum
            //
            this.deDatum.EditValue = null;
            this.deDatum.Location = new System.Drawing.Point(88, 16);
            this.deDatum.Name = "deDatum";
            this.deDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDatum.TabIndex = 1;
            //
            //LabelControl1
            //
            this.LabelControl1.Location = new System.Drawing.Point(16, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(64, 14);
            this.LabelControl1.TabIndex = 0;
            this.LabelControl1.Text = "Datum/Zeit:";
            //
            //teZeit
            //
            this.teZeit.EditValue = new System.DateTime(2009, 3, 10, 0, 0, 0, 0);
            this.teZeit.Location = new System.Drawing.Point(192, 16);
            this.teZeit.Name = "teZeit";
            this.teZeit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teZeit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teZeit.Size = new System.Drawing.Size(88, 20);
            this.teZeit.TabIndex = 2;
            //
            //LabelControl2
            //
            this.LabelControl2.Location = new System.Drawing.Point(16, 40);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(64, 14);
            this.LabelControl2.TabIndex = 3;
            this.LabelControl2.Text = "Menge:";
            this.LabelControl2.Click += new System.EventHandler(this.LabelControl2_Click);
            //
            //LabelControl3
            //
            this.LabelControl3.Location = new System.Drawing.Point(16, 64);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(64, 14);
            this.LabelControl3.TabIndex = 5;
            this.LabelControl3.Text = "Bemerkung:";
            //
            //memBemerkung
            //
            this.memBemerkung.Location = new System.Drawing.Point(88, 64);
            this.memBemerkung.Name = "memBemerkung";
            this.memBemerkung.Properties.MaxLength = 1000;
            this.memBemerkung.Size = new System.Drawing.Size(304, 80);
            this.memBemerkung.TabIndex = 6;
            //
            //txtMenge
            //
            this.txtMenge.Location = new System.Drawing.Point(88, 40);
            this.txtMenge.Name = "txtMenge";
            this.txtMenge.Properties.Mask.EditMask = "n2";
            this.txtMenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMenge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMenge.Size = new System.Drawing.Size(96, 20);
            this.txtMenge.TabIndex = 4;
            //
            //lEinheit
            //
            this.lEinheit.Location = new System.Drawing.Point(192, 40);
            this.lEinheit.Name = "lEinheit";
            this.lEinheit.Size = new System.Drawing.Size(64, 14);
            this.lEinheit.TabIndex = 8;
            this.lEinheit.Text = "Einheit";
            //
            //TFormLager_Buchungen_Duengemittel_Edit
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(400, 188);
            this.Controls.Add(this.lEinheit);
            this.Controls.Add(this.txtMenge);
            this.Controls.Add(this.memBemerkung);
            this.Controls.Add(this.LabelControl3);
            this.Controls.Add(this.LabelControl2);
            this.Controls.Add(this.teZeit);
            this.Controls.Add(this.LabelControl1);
            this.Controls.Add(this.deDatum);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormLager_Buchungen_Duengemittel_Edit";
            this.Text = "Buchung";
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teZeit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memBemerkung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenge.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSpeichern;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private DevExpress.XtraEditors.DateEdit deDatum;
        private DevExpress.XtraEditors.LabelControl LabelControl1;
        private DevExpress.XtraEditors.TimeEdit teZeit;
        private DevExpress.XtraEditors.LabelControl LabelControl2;
        private DevExpress.XtraEditors.TextEdit txtMenge;
        private DevExpress.XtraEditors.LabelControl LabelControl3;
        private DevExpress.XtraEditors.MemoEdit memBemerkung;
        private System.Windows.Forms.Panel pnlButtons;
        private FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
        private DevExpress.XtraEditors.LabelControl lEinheit;

        #region Manual Codesegment 'LocalDeclarations'

        /// <summary>
        /// Key of the booking being edited; zero or less means a new one, and Save replaces it with
        /// the generated key.
        /// </summary>
        internal int F_ID;
        /// <summary>
        /// Fertilizer the booking belongs to; it is written only on insert, since the update
        /// statement leaves DuengemittelID unchanged.
        /// </summary>
        internal int F_DuengemittelID;

        #endregion

        #region Manual Codesegment 'Public'

        private void LabelControl2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally, without saving.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The dialog closes with OK only after validation passes and Save returns without
        /// throwing; an exception from Save leaves it open.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            if (CheckEingaben())
            {
                Save();
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns true for any nonzero quantity, so negative amounts pass too. On zero it warns
        /// the user and moves focus to the quantity box.
        /// </summary>
        internal bool CheckEingaben()
        {
            decimal Menge = 0;
            bool Ergebnis = false;

            Menge = UnitCommon.Units.UnitCommon.ConvertFloat(txtMenge.EditValue);
            if (Menge == 0)
            {
                MessageBox.Show(this, "Bitte geben Sie die Menge ein!", "Menge", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                if (txtMenge.CanFocus)
                    txtMenge.Focus();
            }
            else
                Ergebnis = true;

            return Ergebnis;
        }

        internal void Save()
        {
            // The command starts empty because its text depends on whether the booking is new.
            FbCommand Command = new FbCommand("", this.fbCon);
            FbDataReader Reader = null;

            try
            {
                // An ID of zero or less marks a new booking: a generator value is fetched first and
                // becomes the key, so the form's ID holds the new key once the insert has run.
                if (F_ID <= 0)
                {
                    // Takes the next generator value and advances the generator by one; that value
                    // is used up even if the insert later fails.
                    Command.CommandText = "SELECT GEN_ID(ID_BUCHUNGEN_LAGER_Duengemittel, 1) FROM RDB$DATABASE";
                    Reader = Command.ExecuteReader();
                    // If the generator returns no row, F_ID keeps its value and the insert is
                    // attempted with that ID.
                    if (Reader.Read())
                        F_ID = Reader.GetInt32(0);
                    Reader.Close();

                    Command.CommandText = "INSERT INTO LAGER_BUCHUNGEN_Duengemittel (ID, MENGE, DATUMZEIT, BEMERKUNG, DuengemittelID) VALUES (@ID, @MENGE, @DATUMZEIT, @BEMERKUNG, @DuengemittelID)";
                }
                else
                {
                    Command.CommandText = "UPDATE LAGER_BUCHUNGEN_Duengemittel SET MENGE = @MENGE, DATUMZEIT = @DATUMZEIT, BEMERKUNG = @BEMERKUNG WHERE ID = @ID";
                }

                Command.Prepare();
                Command.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F_ID;
                // The quantity is passed as the editor's raw value, which CheckEingaben has
                // already confirmed is nonzero.
                Command.Parameters.Add("@MENGE", FirebirdSql.Data.FirebirdClient.FbDbType.Float).Value = txtMenge.EditValue;
                // Passes the date editor's value and the time editor's time to CombineDateTime,
                // and stores the result as the single DATUMZEIT timestamp.
                Command.Parameters.Add("@DATUMZEIT", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp).Value = UnitCommon.Units.UnitCommon.CombineDateTime(deDatum.DateTime, teZeit.Time);
                Command.Parameters.Add("@BEMERKUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = memBemerkung.EditValue;
                Command.Parameters.Add("@DuengemittelID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F_DuengemittelID;
                Command.ExecuteNonQuery();
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free(Reader);
                Borland.Delphi.TObjectHelper.Free(Command);
            }
        }

        /// <summary>
        /// Setting ID reloads the editors: a positive key fills them from the stored booking, and
        /// anything else resets them for a new entry. fbCon must already be set.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int ID
        {
            get
            {
                return F_ID;
            }
            set
            {
                F_ID = value;

                FbDataReader qryNeu = null;

                if (F_ID > 0)
                {
                    FbCommand Command = new FbCommand("SELECT DATUMZEIT, MENGE, BEMERKUNG FROM LAGER_BUCHUNGEN_Duengemittel WHERE ID = @ID", this.fbCon);
                    try
                    {
                        Command.Prepare();
                        Command.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = F_ID;
                        qryNeu = Command.ExecuteReader();
                        // If no row has that ID, the editors keep their previous contents.
                        if (qryNeu.Read())
                        {
                            deDatum.EditValue = qryNeu.GetValue(0);
                            // The single DATUMZEIT column feeds both editors; the date editor
                            // shows its date part and the time editor its time of day, and Save
                            // recombines them.
                            teZeit.EditValue = qryNeu.GetValue(0);
                            txtMenge.EditValue = qryNeu.GetValue(1);
                            memBemerkung.EditValue = qryNeu.GetValue(2);
                        }
                        qryNeu.Close();
                    }
                    finally
                    {
                        Borland.Delphi.TObjectHelper.Free(qryNeu);
                        Borland.Delphi.TObjectHelper.Free(Command);
                    }
                }
                else
                {
                    // New bookings start at the current moment, with a quantity of zero and an
                    // empty remark. Because the quantity is zero, CheckEingaben refuses to save
                    // until the user enters an amount.
                    deDatum.EditValue = Borland.Vcl.Units.SysUtils.Now();
                    teZeit.EditValue = Borland.Vcl.Units.SysUtils.Now();
                    txtMenge.EditValue = 0d;
                    memBemerkung.EditValue = "";
                }
            }
        }

        /// <summary>
        /// Read-only, because the fertilizer is fixed by the constructor.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int DuengemittelID
        {
            get
            {
                return F_DuengemittelID;
            }
        }

        #endregion
    }
}
