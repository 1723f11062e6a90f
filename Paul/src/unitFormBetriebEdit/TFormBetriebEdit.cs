/*
 * Edits one Betrieb together with its list of Ansprechpartner through a Firebird connection the
 * caller provides; iID 0 means a new Betrieb. Load fills the text fields through the
 * column-to-field map F_Felder and then loads the contact grid. Saving first runs CheckEingaben,
 * which checks the licence limit, a unique non-zero number and a Betrieb name. Save then inserts
 * or updates the row, and after an insert iID holds the new ID. Contacts are stored under iID, so
 * adding one first saves the Betrieb, and every contact edit or delete reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FirebirdSql.Data.FirebirdClient;
using UnitFormStandard;

namespace unitFormBetriebEdit
{
    /// <summary>
    /// Neuanlage (iID = 0) und Bearbeitung eines Betriebs (Tabelle BETRIEBE) mit seinen
    /// Ansprechpartnern (BETRIEBE_ANSPRECHPARTNER). Wie viele Betriebe angelegt werden dürfen,
    /// bestimmt die Lizenz (LizenzAnzahlBetriebe, negativ = unbegrenzt).
    /// </summary>
    [TUnitName("unitFormBetriebEdit")]
    public class TFormBetriebEdit : TFormStandard
    {
        private System.ComponentModel.Container Components;
        private Panel pnlButtons;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbrechen;
        private TextEdit txtNummer;
        private TextEdit txtBetriebname;
        private TextEdit txtName;
        private TextEdit txtVorname;
        private TextEdit txtStrasse;
        private TextEdit txtPLZ;
        private TextEdit txtOrt;
        private TextEdit txtTelefon;
        private TextEdit txtFax;
        private TextEdit txtMobil;
        private TextEdit txtEmail;
        private TextEdit txtInternet;
        private TextEdit txtBetriebsleiter;
        private TextEdit txtQSVerantwortlicher;
        private GroupBox gbAnsprechpartner;
        private UnitucTBBetriebeEdit.TucTBBetriebeEdit tbAnsprechpartner;
        private GridControl grdAnsprechpartner;
        private GridView gvAnsprechpartner;
        private GridColumn colNR;
        private GridColumn colName;
        private GridColumn colVorname;
        private DataTable dtAnsprechpartner;
        /// <summary>
        /// Maps BETRIEBE column names to their text fields; Load, Save and the SQL they build all
        /// follow this order. NR is not included because it is handled separately as an integer.
        /// </summary>
        private KeyValuePair<string, TextEdit>[] F_Felder;

        /// <summary>
        /// Must be set by the caller before the form loads, because Load and CheckEingaben query
        /// through it.
        /// </summary>
        public FbConnection fbCon;
        public int iID;

        private void InitializeComponent()
        {
            this.pnlButtons = new Panel();
            this.btnSpeichern = new SimpleButton();
            this.btnAbbrechen = new SimpleButton();
            this.gbAnsprechpartner = new GroupBox();
            this.tbAnsprechpartner = new UnitucTBBetriebeEdit.TucTBBetriebeEdit();
            this.grdAnsprechpartner = new GridControl();
            this.gvAnsprechpartner = new GridView();
            this.colNR = new GridColumn();
            this.colName = new GridColumn();
            this.colVorname = new GridColumn();
            this.dtAnsprechpartner = new DataTable("Ansprechpartner");
            this.SuspendLayout();
            this.txtNummer = Feld("Nummer:", 0, 8, 0);
            this.txtNummer.Properties.Mask.EditMask = "######";
            this.txtNummer.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBetriebname = Feld("Betrieb:", 100, 8, 24);
            this.txtName = Feld("Name:", 50, 8, 48);
            this.txtVorname = Feld("Vorname:", 50, 8, 72);
            this.txtStrasse = Feld("Straße:", 50, 8, 96);
            this.txtPLZ = Feld("PLZ:", 35, 8, 120);
            this.txtOrt = Feld("Ort:", 50, 8, 144);
            this.txtTelefon = Feld("Telefon:", 35, 328, 0);
            this.txtFax = Feld("Fax:", 35, 328, 24);
            this.txtMobil = Feld("Mobiltelefon:", 35, 328, 48);
            this.txtEmail = Feld("E-Mail:", 255, 328, 72);
            this.txtInternet = Feld("Internet:", 255, 328, 96);
            this.txtBetriebsleiter = Feld("Betriebsleiter:", 50, 328, 120);
            this.txtQSVerantwortlicher = Feld("QS-Verantwortl.:", 50, 328, 144);
            this.dtAnsprechpartner.Columns.Add("NR", typeof(int));
            this.dtAnsprechpartner.Columns.Add("NAME", typeof(string));
            this.dtAnsprechpartner.Columns.Add("VORNAME", typeof(string));
            this.colNR.Caption = "Nr.";
            this.colNR.FieldName = "NR";
            this.colNR.Name = "colNR";
            this.colNR.Visible = true;
            this.colNR.VisibleIndex = 0;
            this.colName.Caption = "Name";
            this.colName.FieldName = "NAME";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colVorname.Caption = "Vorname";
            this.colVorname.FieldName = "VORNAME";
            this.colVorname.Name = "colVorname";
            this.colVorname.Visible = true;
            this.colVorname.VisibleIndex = 2;
            this.gvAnsprechpartner.Columns.AddRange(new GridColumn[] { this.colNR, this.colName, this.colVorname });
            this.gvAnsprechpartner.GridControl = this.grdAnsprechpartner;
            this.gvAnsprechpartner.Name = "gvAnsprechpartner";
            this.gvAnsprechpartner.OptionsBehavior.Editable = false;
            this.gvAnsprechpartner.OptionsView.ShowGroupPanel = false;
            this.grdAnsprechpartner.DataSource = this.dtAnsprechpartner;
            this.grdAnsprechpartner.Dock = DockStyle.Fill;
            this.grdAnsprechpartner.MainView = this.gvAnsprechpartner;
            this.grdAnsprechpartner.Name = "grdAnsprechpartner";
            this.grdAnsprechpartner.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvAnsprechpartner });
            this.grdAnsprechpartner.DoubleClick += new EventHandler(this.grdAnsprechpartner_DoubleClick);
            this.tbAnsprechpartner.Dock = DockStyle.Top;
            this.tbAnsprechpartner.Name = "tbAnsprechpartner";
            this.tbAnsprechpartner.NeuClicked += new UnitucTBBetriebeEdit.TClickEvent(this.tbAnsprechpartner_NeuClicked);
            this.tbAnsprechpartner.BearbeitenClicked += new UnitucTBBetriebeEdit.TClickEvent(this.tbAnsprechpartner_BearbeitenClicked);
            this.tbAnsprechpartner.LoeschenClicked += new UnitucTBBetriebeEdit.TClickEvent(this.tbAnsprechpartner_LoeschenClicked);
            this.gbAnsprechpartner.Controls.Add(this.grdAnsprechpartner);
            this.gbAnsprechpartner.Controls.Add(this.tbAnsprechpartner);
            this.gbAnsprechpartner.SetBounds(8, 176, 632, 176);
            this.gbAnsprechpartner.Text = "Ansprechpartner";
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(648, 40);
            this.btnSpeichern.SetBounds(440, 3, 96, 32);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            this.btnAbbrechen.SetBounds(544, 3, 96, 32);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(648, 400);
            this.Controls.Add(this.gbAnsprechpartner);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormBetriebEdit";
            this.Text = "Betrieb";
            this.Load += new EventHandler(this.FormBetriebEdit_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Legt ein Eingabefeld mit Beschriftung an (x, y: Spalte und Zeile oben links).
        /// </summary>
        private TextEdit Feld(string sLabel, int iMaxLength, int x, int y)
        {
            // The label sits two pixels lower than the edit box, and the box starts 104 pixels to
            // the right, leaving room for the 96-pixel label.
            Label l = new Label();
            l.Text = sLabel;
            l.SetBounds(x, y + 10, 96, 16);
            TextEdit t = new TextEdit();
            t.Properties.MaxLength = iMaxLength;
            t.SetBounds(x + 104, y + 8, 200, 20);
            // Uses the control count before the label and box are added. Each call adds two
            // controls, so fields created later get higher tab indices and the tab order follows
            // creation order.
            t.TabIndex = this.Controls.Count;
            this.Controls.Add(l);
            this.Controls.Add(t);
            return t;
        }

        public TFormBetriebEdit()
        {
            InitializeComponent();
            F_Felder = new KeyValuePair<string, TextEdit>[] {
                new KeyValuePair<string, TextEdit>("BETRIEBNAME", txtBetriebname),
                new KeyValuePair<string, TextEdit>("NAME", txtName),
                new KeyValuePair<string, TextEdit>("VORNAME", txtVorname),
                new KeyValuePair<string, TextEdit>("STRASSE", txtStrasse),
                new KeyValuePair<string, TextEdit>("PLZ", txtPLZ),
                new KeyValuePair<string, TextEdit>("ORT", txtOrt),
                new KeyValuePair<string, TextEdit>("TELEFONNUMMER", txtTelefon),
                new KeyValuePair<string, TextEdit>("FAXNUMMER", txtFax),
                new KeyValuePair<string, TextEdit>("MOBILTELEFONNUMMER", txtMobil),
                new KeyValuePair<string, TextEdit>("EMAIL", txtEmail),
                new KeyValuePair<string, TextEdit>("INTERNET", txtInternet),
                new KeyValuePair<string, TextEdit>("BETRIEBSLEITER", txtBetriebsleiter),
                new KeyValuePair<string, TextEdit>("QSVERANTWORTLICHER", txtQSVerantwortlicher) };
        }

        static TFormBetriebEdit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(unitFormBetriebEdit.Units.unitFormBetriebEdit).TypeHandle);
        }

        private void FormBetriebEdit_Load(object sender, EventArgs e)
        {
            // Default for a new Betrieb; if no row matches iID, the number stays 0 and the text
            // fields stay empty.
            txtNummer.Text = "0";
            if (iID != 0)
            {
                FbCommand cmd = new FbCommand("SELECT * FROM BETRIEBE WHERE ID = @ID", fbCon);
                FbDataReader reader = null;
                try
                {
                    cmd.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
                    reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // NR is converted to an integer and back, so txtNummer always holds digits
                        // for int.Parse in CheckEingaben and Save.
                        txtNummer.Text = UnitCommon.Units.UnitCommon.ConvertInt(reader["NR"]).ToString();
                        foreach (KeyValuePair<string, TextEdit> f in F_Felder)
                            f.Value.Text = UnitCommon.Units.UnitCommon.ConvertString(reader[f.Key]);
                    }
                    reader.Close();
                }
                finally
                {
                    TObjectHelper.Free(reader);
                    TObjectHelper.Free(cmd);
                }
            }
            // Runs for new Betriebe too, with iID 0, so the grid always shows the current state.
            RefreshAnsprechpartner();
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // The dialog closes only after the checks pass and Save completes; if Save throws, the
            // form stays open.
            if (CheckEingaben())
            {
                Save();
                DialogResult = DialogResult.OK;
            }
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing && Components != null)
            {
                Components.Dispose();
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Prüft die Lizenz (nur bei einem neuen Betrieb), eine Nummer ungleich 0, die noch nicht
        /// vergeben ist, und den Betriebsnamen.
        /// </summary>
        protected bool CheckEingaben()
        {
            FbCommand cmd = new FbCommand("SELECT COUNT(*) FROM BETRIEBE", fbCon);
            try
            {
                // Because of short-circuit evaluation, the count query runs only for a new Betrieb
                // with a non-negative limit. With a limit of 3 and 3 existing rows, the count (3)
                // is at least the limit (3), so saving is refused. With a limit of -1 the check is
                // skipped.
                if (iID == 0 && UnitGlobals.Units.UnitGlobals.LizenzAnzahlBetriebe >= 0
                    && UnitCommon.Units.UnitCommon.ConvertInt(cmd.ExecuteScalar()) >= UnitGlobals.Units.UnitGlobals.LizenzAnzahlBetriebe)
                {
                    MessageBox.Show(this, "Sie können aufgrund Ihrer Lizenz maximal " + UnitGlobals.Units.UnitGlobals.LizenzAnzahlBetriebe.ToString()
                        + " Betrieb(e) anlegen. Diese Maximalanzahl haben Sie bereits erreicht.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                UnitCommon.Units.UnitCommon.SetNull(ref txtNummer);
                if (int.Parse(txtNummer.Text) == 0)
                {
                    MessageBox.Show(this, "Bitte geben Sie eine Nummer ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (txtNummer.CanFocus)
                        txtNummer.Focus();
                    return false;
                }
                // The same command is reused for the uniqueness check. ID <> @ID leaves out the
                // Betrieb's own row, so saving it again with an unchanged number does not count as
                // a duplicate.
                cmd.CommandText = "SELECT COUNT(*) FROM BETRIEBE WHERE ID <> @ID AND NR = @NR";
                cmd.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
                cmd.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(txtNummer.Text);
                if (UnitCommon.Units.UnitCommon.ConvertInt(cmd.ExecuteScalar()) > 0)
                {
                    MessageBox.Show(this, "Die Nummer ist bereits vergeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (txtNummer.CanFocus)
                        txtNummer.Focus();
                    return false;
                }
            }
            finally
            {
                TObjectHelper.Free(cmd);
            }
            // Checked only after the database checks, so licence and number messages come first.
            if (txtBetriebname.Text == "")
            {
                MessageBox.Show(this, "Bitte geben Sie einen Betriebsnamen ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (txtBetriebname.CanFocus)
                    txtBetriebname.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Ein neuer Betrieb erhält seine ID aus ID_BETRIEBE; nach dem Einfügen steht sie in iID, so dass
        /// weitere Aufrufe die Zeile ändern.
        /// </summary>
        protected void Save()
        {
            FbCommand cmd = new FbCommand();
            bool bNeu = iID == 0;
            try
            {
                cmd.Connection = fbCon;
                // Builds three matching lists from F_Felder. After the first field they read "NR,
                // BETRIEBNAME", "@NR, @BETRIEBNAME" and "NR = @NR, BETRIEBNAME = @BETRIEBNAME";
                // the INSERT uses the first two and the UPDATE uses the third.
                string sFelder = "NR";
                string sWerte = "@NR";
                string sSet = "NR = @NR";
                foreach (KeyValuePair<string, TextEdit> f in F_Felder)
                {
                    sFelder += ", " + f.Key;
                    sWerte += ", @" + f.Key;
                    sSet += ", " + f.Key + " = @" + f.Key;
                    cmd.Parameters.Add("@" + f.Key, FbDbType.VarChar).Value = f.Value.Text;
                }
                if (bNeu)
                {
                    // Takes the next value from the ID_BETRIEBE generator before inserting, so the
                    // new ID is known without reading it back.
                    cmd.CommandText = "SELECT GEN_ID(ID_BETRIEBE, 1) FROM RDB$DATABASE";
                    iID = UnitCommon.Units.UnitCommon.ConvertInt(cmd.ExecuteScalar());
                    cmd.CommandText = "INSERT INTO BETRIEBE (ID, " + sFelder + ") VALUES (@ID, " + sWerte + ")";
                }
                else
                {
                    cmd.CommandText = "UPDATE BETRIEBE SET " + sSet + " WHERE ID = @ID";
                }
                // @ID and @NR are added after the command text is chosen, and both INSERT and
                // UPDATE use them.
                cmd.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
                cmd.Parameters.Add("@NR", FbDbType.Integer).Value = int.Parse(txtNummer.Text);
                cmd.ExecuteNonQuery();
            }
            catch
            {
                // If the insert fails, iID returns to 0, so the next save draws a new ID and
                // inserts again instead of updating a row that does not exist.
                if (bNeu)
                    iID = 0;
                throw;
            }
            finally
            {
                TObjectHelper.Free(cmd);
            }
        }

        protected void RefreshAnsprechpartner()
        {
            dtAnsprechpartner.Clear();
            // Contacts are read by BETRIEBID = iID and sorted by NR.
            FbDataAdapter da = new FbDataAdapter("SELECT NR, NAME, VORNAME FROM BETRIEBE_ANSPRECHPARTNER WHERE BETRIEBID = @BETRIEBID ORDER BY NR", fbCon);
            try
            {
                da.SelectCommand.Parameters.Add("@BETRIEBID", FbDbType.Integer).Value = iID;
                da.Fill(dtAnsprechpartner);
            }
            finally
            {
                TObjectHelper.Free(da);
            }
        }

        /// <summary>
        /// Ein Ansprechpartner braucht die ID des Betriebs, ein neuer Betrieb wird daher vorher
        /// gespeichert.
        /// </summary>
        private void tbAnsprechpartner_NeuClicked(object sender)
        {
            if (CheckEingaben())
            {
                // Save also runs for an existing Betrieb, so unsaved edits in the fields are
                // written before the contact dialog opens.
                Save();
                EditAnsprechpartner(0);
            }
        }

        private void tbAnsprechpartner_BearbeitenClicked(object sender)
        {
            int[] selRows = gvAnsprechpartner.GetSelectedRows();
            if ((selRows != null ? selRows.Length : 0) > 0)
            {
                // Opens the contact whose NR is read from the grid's NR column.
                EditAnsprechpartner(UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvAnsprechpartner, "NR"));
            }
        }

        private void grdAnsprechpartner_DoubleClick(object sender, EventArgs e)
        {
            tbAnsprechpartner_BearbeitenClicked(sender);
        }

        private void tbAnsprechpartner_LoeschenClicked(object sender)
        {
            int[] selRows = gvAnsprechpartner.GetSelectedRows();
            // The default button is No, so pressing Enter does not delete anything.
            if ((selRows != null ? selRows.Length : 0) > 0
                && MessageBox.Show(this, "Möchten Sie diesen Datensatz wirklich löschen?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                FbCommand cmd = new FbCommand("DELETE FROM BETRIEBE_ANSPRECHPARTNER WHERE BETRIEBID = @BETRIEBID AND NR = @NR", fbCon);
                try
                {
                    cmd.Parameters.Add("@BETRIEBID", FbDbType.Integer).Value = iID;
                    cmd.Parameters.Add("@NR", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvAnsprechpartner, "NR");
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    TObjectHelper.Free(cmd);
                    // Reloads in finally, so the grid is refreshed even if the delete throws.
                    RefreshAnsprechpartner();
                }
            }
        }

        private void EditAnsprechpartner(int iNr)
        {
            UnitformBetriebAnsprechpartner.TFormBetriebAnsprechpartner frm = new UnitformBetriebAnsprechpartner.TFormBetriebAnsprechpartner();
            try
            {
                frm.fbCon = fbCon;
                // iNr 0 asks the contact form for a new contact; otherwise it is the NR of the
                // contact to edit.
                frm.iBetriebID = iID;
                frm.iNr = iNr;
                frm.Owner = this;
                frm.ShowDialog();
                // Reloads after every close of the contact form, whether it was saved or
                // cancelled.
                RefreshAnsprechpartner();
            }
            finally
            {
                TObjectHelper.Free(frm);
            }
        }
    }
}
