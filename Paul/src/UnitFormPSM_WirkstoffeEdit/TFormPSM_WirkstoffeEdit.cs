/*
 * Creates or edits one PSM_WIRKSTOFFE row in a modal dialog: a Wirkstoff text, an amount and a
 * maximum amount, each with its own unit ID. The row is keyed by the public fields iPSMID and
 * iWirkstoffID, and every query here runs on fbCon. On Load the shared unit table dtEinheiten is
 * filled from EINHEITEN before either unit lookup gets a value, and the stored row is read in when
 * iWirkstoffID is nonzero. Speichern runs Checkeingaben and then Save, which issues an INSERT when
 * iWirkstoffID is 0 and an UPDATE otherwise, and closes with OK. The unit buttons open a unit
 * master data dialog and reload dtEinheiten afterwards.
 */
using System;
using Borland.Delphi;
using System.Windows.Forms;
using System.Drawing;
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using UnitFormStandard;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.Text;
using DevExpress.XtraEditors.Mask;
using System.Globalization;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils;
using UnitCommon.Units;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace UnitFormPSM_WirkstoffeEdit
{
    [TUnitName("UnitFormPSM_WirkstoffeEdit")]

    public class TFormPSM_WirkstoffeEdit : TFormStandard
    {
        private System.ComponentModel.Container Components;
        private Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSpeichern;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private Label Label1;
        private Label Label2;
        private Label Label3;
        private FbCommand FbCommand2;
        private FbCommand FbCommand3;
        private FbCommand FbCommand4;
        private DevExpress.XtraEditors.TextEdit txtMenge;
        private DevExpress.XtraEditors.TextEdit txtHoechstmenge;
        /// <summary>
        /// Holds the single in-memory unit table, dtEinheiten, named "Einheiten", which daEinheiten
        /// fills and which is the data source of both unit lookups.
        /// </summary>
        private DataSet dsEinheiten;
        private DataTable dtEinheiten;
        private DataColumn DataColumn4;
        private DataColumn DataColumn5;
        private DataColumn DataColumn6;
        private FbDataAdapter daEinheiten;
        private FbCommand comEinheiten;
        private FbCommand FbCommand5;
        private FbCommand FbCommand6;
        private FbCommand FbCommand7;
        private DevExpress.XtraEditors.LookUpEdit cboEinheit;
        private DevExpress.XtraEditors.LookUpEdit cboHoechstmengeEinheit;
        private DevExpress.XtraEditors.SimpleButton btnEinheitStammdaten;
        private DevExpress.XtraEditors.SimpleButton btnStammdatenEinheiten2;
        private DevExpress.XtraEditors.TextEdit txtWirkstoff;
        /// <summary>
        /// Key of the row's parent; it goes into every SELECT, the duplicate check, the INSERT and
        /// the UPDATE.
        /// </summary>
        public int iPSMID;
        /// <summary>
        /// 0 selects the new-entry path in Load, Checkeingaben and Save. Any other value selects
        /// the row to read and update.
        /// </summary>
        public int iWirkstoffID;
        /// <summary>
        /// Created in InitializeComponent, but it is public, so a caller can replace it before
        /// Load. comEinheiten only receives it at Load time.
        /// </summary>
        public FbConnection fbCon;

        /// <summary>
        /// Builds and lays out the controls. Both amount editors use the numeric mask
        /// ##############0.00, which allows up to 15 integer digits and two decimals and is also
        /// used for display. Both lookups bind to dtEinheiten with ID as the stored value and
        /// Einheit as the shown text, and the ID column is hidden in the drop-down.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormPSM_WirkstoffeEdit));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.txtMenge = new DevExpress.XtraEditors.TextEdit();
            this.txtHoechstmenge = new DevExpress.XtraEditors.TextEdit();
            this.dsEinheiten = new System.Data.DataSet();
            this.dtEinheiten = new System.Data.DataTable();
            this.DataColumn4 = new System.Data.DataColumn();
            this.DataColumn5 = new System.Data.DataColumn();
            this.DataColumn6 = new System.Data.DataColumn();
            this.daEinheiten = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comEinheiten = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand5 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand6 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand7 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.cboEinheit = new DevExpress.XtraEditors.LookUpEdit();
            this.cboHoechstmengeEinheit = new DevExpress.XtraEditors.LookUpEdit();
            this.btnEinheitStammdaten = new DevExpress.XtraEditors.SimpleButton();
            this.btnStammdatenEinheiten2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtWirkstoff = new DevExpress.XtraEditors.TextEdit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoechstmenge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEinheiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEinheiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEinheit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHoechstmengeEinheit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWirkstoff.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 85);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(352, 40);
            this.pnlButtons.TabIndex = 6;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
            this.btnSpeichern.Location = new System.Drawing.Point(152, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new System.EventHandler(btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
            this.btnAbbrechen.Location = new System.Drawing.Point(256, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(btnAbbrechen_Click);
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(16, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(64, 16);
            this.Label1.TabIndex = 8;
            this.Label1.Text = "Wirkstoff:";
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(16, 32);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(80, 23);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "Menge:";
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(16, 56);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(88, 23);
            this.Label3.TabIndex = 10;
            this.Label3.Text = "Höchstmenge:";
            // 
            // txtMenge
            // 
            this.txtMenge.Location = new System.Drawing.Point(112, 32);
            this.txtMenge.Name = "txtMenge";
            this.txtMenge.Properties.Mask.EditMask = "##############0.00";
            this.txtMenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMenge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMenge.TabIndex = 1;
            // 
            // txtHoechstmenge
            // 
            this.txtHoechstmenge.Location = new System.Drawing.Point(112, 56);
            this.txtHoechstmenge.Name = "txtHoechstmenge";
            this.txtHoechstmenge.Properties.Mask.EditMask = "##############0.00";
            this.txtHoechstmenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtHoechstmenge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtHoechstmenge.TabIndex = 3;
            // 
            // dsEinheiten
            // 
            this.dsEinheiten.DataSetName = "NewDataSet";
            this.dsEinheiten.Locale = new System.Globalization.CultureInfo("de-DE");
            this.dsEinheiten.Tables.AddRange(new System.Data.DataTable[] { this.dtEinheiten });
            // 
            // dtEinheiten
            // 
            this.dtEinheiten.Columns.AddRange(new System.Data.DataColumn[] { this.DataColumn4, this.DataColumn5, this.DataColumn6 });
            this.dtEinheiten.TableName = "Einheiten";
            // 
            // DataColumn4
            // 
            this.DataColumn4.ColumnName = "ID";
            this.DataColumn4.DataType = typeof(int);
            // 
            // DataColumn5
            // 
            this.DataColumn5.ColumnName = "Einheit";
            // 
            // DataColumn6
            // 
            this.DataColumn6.ColumnName = "Bezeichnung";
            // 
            // daEinheiten
            // 
            this.daEinheiten.SelectCommand = this.comEinheiten;
            // 
            // comEinheiten
            // 
            this.comEinheiten.CommandText = "SELECT ID, EINHEIT, BEZEICHNUNG FROM EINHEITEN";
            // 
            // cboEinheit
            // 
            this.cboEinheit.Location = new System.Drawing.Point(216, 32);
            this.cboEinheit.Name = "cboEinheit";
            this.cboEinheit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboEinheit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Einheit", "Einheit", 38, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            this.cboEinheit.Properties.DataSource = this.dtEinheiten;
            this.cboEinheit.Properties.DisplayMember = "Einheit";
            this.cboEinheit.Properties.NullText = "-";
            this.cboEinheit.Properties.ValueMember = "ID";
            this.cboEinheit.Size = new System.Drawing.Size(96, 20);
            this.cboEinheit.TabIndex = 2;
            // 
            // cboHoechstmengeEinheit
            // 
            this.cboHoechstmengeEinheit.Location = new System.Drawing.Point(216, 56);
            this.cboHoechstmengeEinheit.Name = "cboHoechstmengeEinheit";
            this.cboHoechstmengeEinheit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboHoechstmengeEinheit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 30, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Einheit", "Einheit", 38, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung", 66, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            this.cboHoechstmengeEinheit.Properties.DataSource = this.dtEinheiten;
            this.cboHoechstmengeEinheit.Properties.DisplayMember = "Einheit";
            this.cboHoechstmengeEinheit.Properties.NullText = "-";
            this.cboHoechstmengeEinheit.Properties.ValueMember = "ID";
            this.cboHoechstmengeEinheit.Size = new System.Drawing.Size(96, 20);
            this.cboHoechstmengeEinheit.TabIndex = 4;
            // 
            // btnEinheitStammdaten
            // 
            this.btnEinheitStammdaten.Image = ((System.Drawing.Image)(resources.GetObject("btnEinheitStammdaten.Image")));
            this.btnEinheitStammdaten.Location = new System.Drawing.Point(320, 32);
            this.btnEinheitStammdaten.Name = "btnEinheitStammdaten";
            this.btnEinheitStammdaten.Size = new System.Drawing.Size(24, 24);
            this.btnEinheitStammdaten.TabIndex = 5;
            this.btnEinheitStammdaten.Click += new System.EventHandler(btnEinheitStammdaten_Click);
            // 
            // btnStammdatenEinheiten2
            // 
            this.btnStammdatenEinheiten2.Image = ((System.Drawing.Image)(resources.GetObject("btnStammdatenEinheiten2.Image")));
            this.btnStammdatenEinheiten2.Location = new System.Drawing.Point(320, 56);
            this.btnStammdatenEinheiten2.Name = "btnStammdatenEinheiten2";
            this.btnStammdatenEinheiten2.Size = new System.Drawing.Size(24, 24);
            this.btnStammdatenEinheiten2.TabIndex = 6;
            this.btnStammdatenEinheiten2.Click += new System.EventHandler(btnEinheitStammdaten_Click);
            // 
            // txtWirkstoff
            // 
            this.txtWirkstoff.Location = new System.Drawing.Point(112, 8);
            this.txtWirkstoff.Name = "txtWirkstoff";
            this.txtWirkstoff.Properties.MaxLength = 50;
            this.txtWirkstoff.Size = new System.Drawing.Size(232, 20);
            this.txtWirkstoff.TabIndex = 0;
            // 
            // TFormPSM_WirkstoffeEdit
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(352, 125);
            this.Controls.Add(this.txtWirkstoff);
            this.Controls.Add(this.btnStammdatenEinheiten2);
            this.Controls.Add(this.btnEinheitStammdaten);
            this.Controls.Add(this.cboHoechstmengeEinheit);
            this.Controls.Add(this.cboEinheit);
            this.Controls.Add(this.txtHoechstmenge);
            this.Controls.Add(this.txtMenge);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormPSM_WirkstoffeEdit";
            this.Text = "Wirkstoffe";
            this.Load += new System.EventHandler(FormPSM_WirkstoffeEdit_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMenge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoechstmenge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEinheiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEinheiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEinheit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHoechstmengeEinheit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWirkstoff.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Units are loaded before any editor value is set, so a stored unit ID can resolve to its
        /// display text. The command needs the connection assigned here, before the first fill. An
        /// iWirkstoffID of 0 means a new entry; any other value loads the existing row.
        /// </summary>
        private void FormPSM_WirkstoffeEdit_Load(object sender, EventArgs e)
        {
            this.comEinheiten.Connection = this.fbCon;
            this.RefreshEinheiten();
            if (this.iWirkstoffID == 0)
            {
                this.txtWirkstoff.Text = "";
                // New entries start with amounts of 0 and no units, so the lookups show their "-"
                // null text.
                this.txtMenge.Text = "0";
                this.txtHoechstmenge.Text = "0";
                this.cboEinheit.EditValue = null;
                this.cboHoechstmengeEinheit.EditValue = null;
            }
            else
            {
                // A throwaway command is used for the single read, so the designer commands keep
                // no state from it.
                using (FbCommand com = new FbCommand())
                {
                    com.Connection = this.fbCon;
                    com.CommandText = "SELECT WIRKSTOFF, Menge, ZULAESSIGEHOECHSTMENGE, MENGEEinheitID, ZULAESSIGEHOECHSTMENGEEinheitID FROM PSM_WIRKSTOFFE WHERE PSMID = @PSMID AND WIRKSTOFFID = @WIRKSTOFFID";
                    com.Prepare();
                    com.Parameters.Add("@PSMID", FbDbType.Integer).Value = this.iPSMID;
                    com.Parameters.Add("@WIRKSTOFFID", FbDbType.Integer).Value = this.iWirkstoffID;
                    using (FbDataReader dr = com.ExecuteReader())
                    {
                        // Only the matching PSMID and WIRKSTOFFID row is read. If none is found,
                        // the editors keep their designer defaults.
                        while (dr.Read())
                        {
                            // The amounts are assigned through Text as strings, so the numeric
                            // mask parses them just as it parses typed input.
                            this.txtWirkstoff.EditValue = dr.GetString(0);
                            this.txtMenge.Text = dr.GetString(1);
                            this.txtHoechstmenge.Text = dr.GetString(2);
                            // Unit columns may be NULL in the table. A null EditValue leaves the
                            // lookup showing "-" instead of failing on GetInt32.
                            if (dr.IsDBNull(3))
                                this.cboEinheit.EditValue = null;
                            else
                                this.cboEinheit.EditValue = dr.GetInt32(3);
                            if (dr.IsDBNull(4))
                                this.cboHoechstmengeEinheit.EditValue = null;
                            else
                                this.cboHoechstmengeEinheit.EditValue = dr.GetInt32(4);

                        }

                        dr.Close();
                    }
                }
            }
        }
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns Cancel to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // Save runs only after Checkeingaben passes, because && short-circuits. The dialog
            // closes with OK only when both succeed. Otherwise it stays open for correction.
            if ((this.Checkeingaben() && this.Save()))
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Both unit buttons share this handler. The unit list is reloaded after the master data
        /// dialog closes, whatever its result, so units added or changed there appear at once.
        /// </summary>
        private void btnEinheitStammdaten_Click(object sender, EventArgs e)
        {
            // The unit dialog gets the same connection, so changes made there are visible to the
            // reload that follows. The using block disposes the dialog only after RefreshEinheiten
            // has run.
            using (UnitFormEinheitenSelect.TFormEinheitenSelect form = new UnitFormEinheitenSelect.TFormEinheitenSelect())
            {
                form.fbCon = this.fbCon;
                // Owner makes this form the parent of the modal unit dialog.
                form.Owner = this;
                form.ShowDialog();
                this.RefreshEinheiten();
            }
        }
        /// <summary>
        /// Components is disposed only on an explicit dispose. Base disposal then handles the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            if (Disposing && this.Components != null)
            {
                this.Components.Dispose();
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// The current selections are saved first, because clearing the data set empties the shared
        /// table and both lookups would lose their values. They are restored after the fill. An ID
        /// that no longer exists shows as "-".
        /// </summary>
        protected void RefreshEinheiten()
        {
            object Einheit;
            object Hoechstmenge;
            Einheit = this.cboEinheit.EditValue;
            Hoechstmenge = this.cboHoechstmengeEinheit.EditValue;
            this.dsEinheiten.Clear();
            // The uppercase SELECT columns map onto the existing DataColumns ID, Einheit and
            // Bezeichnung, because DataTable column lookup falls back to a case-insensitive match.
            this.daEinheiten.Fill(this.dsEinheiten, "Einheiten");
            // Only cboEinheit gets the common lookup settings here, even though both lookups bind
            // to dtEinheiten.
            UnitCommon.Units.UnitCommon.LoadLookupEditSettings(this.cboEinheit);
            // Restoring after the fill lets each lookup find its ID among the new rows.
            this.cboEinheit.EditValue = Einheit;
            this.cboHoechstmengeEinheit.EditValue = Hoechstmenge;
        }

        /// <summary>
        /// Checks run in a fixed order. The first failure shows a message, focuses the offending
        /// editor when it can take focus, and returns false. Nothing is written to the database.
        /// </summary>
        protected bool Checkeingaben()
        {
            // The command is created up front but is only given a connection and text in the
            // new-entry branch.
            using (FbCommand com = new FbCommand())
            {
                if (this.txtWirkstoff.Text == "")
                {
                    MessageBox.Show(this, "Bitte geben Sie den Wirkstoff ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (this.txtWirkstoff.CanFocus)
                        this.txtWirkstoff.Focus();
                    return false;
                }
                // The existence check runs only for new entries.
                if (this.iWirkstoffID == 0)
                {
                    com.Connection = this.fbCon;
                    // COUNT returns exactly one row. A nonzero cnt means this PSMID already has a
                    // row with the same Wirkstoff text.
                    com.CommandText = "SELECT COUNT(*) cnt FROM PSM_WIRKSTOFFE WHERE PSMID = @PSMID AND WIRKSTOFF = @WIRKSTOFF";
                    com.Prepare();
                    com.Parameters.Add("@PSMID", FbDbType.Integer).Value = this.iPSMID;
                    com.Parameters.Add("@WIRKSTOFF", FbDbType.VarChar).Value = this.txtWirkstoff.Text;
                    using (FbDataReader dr = com.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // For example, a count of 1 rejects the entry and the reader is closed
                            // before the early return.
                            if (dr.GetInt32(0) > 0)
                            {
                                MessageBox.Show(this, "Der Wirkstoff ist bereits dem Pflanzenschutzmittel zugeteilt.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                if (this.txtWirkstoff.CanFocus)
                                    this.txtWirkstoff.Focus();
                                dr.Close();
                                return false;
                            }
                        }

                        dr.Close();
                    }
                }

                // The amount must not be zero. The maximum amount is not checked and may stay 0.
                if (SysUtils.StrToFloat(this.txtMenge.Text) == 0)
                {
                    MessageBox.Show(this, "Bitte geben Sie die Menge ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (this.txtMenge.CanFocus)
                        this.txtMenge.Focus();
                    return false;
                }

                // Only the unit of the amount is required. The unit of the maximum amount may stay
                // null.
                if (this.cboEinheit.EditValue == null)
                {
                    MessageBox.Show(this, "Bitte geben Sie die Einheit ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (this.cboEinheit.CanFocus)
                        this.cboEinheit.Focus();
                    return false;
                }
            }
            // Reached only after all four checks pass: Wirkstoff not empty, no duplicate for new
            // entries, nonzero amount, and a unit for the amount.
            return true;
        }
        protected bool Save()
        {
            using (FbCommand com = new FbCommand())
            {
                com.Connection = this.fbCon;
                // For a new row, WIRKSTOFFID comes from the ID_PSM_WIRKSTOFFE generator inside the
                // INSERT. For an existing row, the UPDATE is keyed by PSMID and WIRKSTOFFID.
                if (this.iWirkstoffID == 0)
                {
                    // GEN_ID advances the generator by one and uses the new value as WIRKSTOFFID.
                    // The form's own iWirkstoffID stays 0 afterwards, so this instance still
                    // treats the entry as new.
                    com.CommandText = "INSERT INTO PSM_WIRKSTOFFE (PSMID, WIRKSTOFFID, MENGE, ZULAESSIGEHOECHSTMENGE, MENGEEINHEITID, ZULAESSIGEHOECHSTMENGEEINHEITID, WIRKSTOFF)VALUES(@PSMID, GEN_ID(ID_PSM_WIRKSTOFFE, 1), @MENGE, @ZULAESSIGEHOECHSTMENGE, @MENGEEINHEITID, @ZULAESSIGEHOECHSTMENGEEINHEITID, @WIRKSTOFF)";
                    com.Prepare();
                }
                else
                {
                    com.CommandText = "UPDATE PSM_WIRKSTOFFE  SET MENGE = @MENGE, ZULAESSIGEHOECHSTMENGE = @ZULAESSIGEHOECHSTMENGE, MENGEEINHEITID = @MENGEEINHEITID, ZULAESSIGEHOECHSTMENGEEINHEITID = @ZULAESSIGEHOECHSTMENGEEINHEITID, WIRKSTOFF = @WIRKSTOFF WHERE PSMID = @PSMID AND WIRKSTOFFID = @WIRKSTOFFID";
                    com.Prepare();
                }
                // Parameters are bound by name after Prepare. The same set is added for both
                // statements.
                com.Parameters.Add("@PSMID", FbDbType.Integer).Value = this.iPSMID;
                com.Parameters.Add("@WIRKSTOFFID", FbDbType.Integer).Value = this.iWirkstoffID;
                // The text goes in as entered, up to the editor's 50-character MaxLength.
                com.Parameters.Add("@WIRKSTOFF", FbDbType.VarChar).Value = this.txtWirkstoff.Text;
                // The amounts are parsed from the masked text again here, so the mask's two
                // decimal places are what reach the NUMERIC columns. For example, "12,50" becomes
                // 12.5.
                com.Parameters.Add("@MENGE", FbDbType.Numeric).Value = SysUtils.StrToFloat(this.txtMenge.Text);
                com.Parameters.Add("@ZULAESSIGEHOECHSTMENGE", FbDbType.Numeric).Value = SysUtils.StrToFloat(this.txtHoechstmenge.Text);
                // After Checkeingaben, cboEinheit holds a unit ID. cboHoechstmengeEinheit may
                // still be null when no unit was chosen for the maximum amount.
                com.Parameters.Add("@MENGEEINHEITID", FbDbType.Integer).Value = this.cboEinheit.EditValue;
                com.Parameters.Add("@ZULAESSIGEHOECHSTMENGEEINHEITID", FbDbType.Integer).Value = this.cboHoechstmengeEinheit.EditValue;

                // Executes the single statement. No affected-row count is inspected, so an UPDATE
                // that matches no row still lets Save return true.
                com.ExecuteNonQuery();
            }
            // This always returns true. A database error surfaces as an exception from
            // ExecuteNonQuery rather than as false.
            return true;
        }

        /// <summary>
        /// Only builds the controls. Data loading waits for the Load event, so iPSMID, iWirkstoffID
        /// and fbCon can be set between construction and showing the dialog.
        /// </summary>
        public TFormPSM_WirkstoffeEdit()
        {
            InitializeComponent();
        }
    }
}
