/*
 * Edits one row of the RSS table in a Firebird database through a small dialog. The caller sets
 * fbCon and iID before the form loads. The Load handler then either fills in defaults (iID 0) or
 * reads the row's six columns into the controls. The save button runs CheckEingaben first and
 * calls Save only when it returns true; Save then inserts or updates the row and sets DialogResult
 * to OK. The radio group's selected index is what gets stored as RSSART, and it decides which spin
 * edit is enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Borland.Delphi;
using Borland.Vcl;
using DevExpress.XtraEditors;

namespace UnitFormRSSEdit
{
    [Borland.Delphi.TUnitName("UnitFormRSSEdit")]
    public partial class TFormRSSEdit : UnitFormStandard.TFormStandard
    {

        #region Vom Designer generierter Code

        // Component-Designerkomponenten
        private System.ComponentModel.Container Components = null;

        // Designer ###############################################
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSpeichern;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label2;
        private DevExpress.XtraEditors.TextEdit txtBezeichnung;
        private DevExpress.XtraEditors.TextEdit txtURL;
        private DevExpress.XtraEditors.CheckEdit cbAufklappen;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.Label Label14;
        private DevExpress.XtraEditors.SpinEdit spnRssAnzahl;
        private System.Windows.Forms.Label Label15;
        private DevExpress.XtraEditors.SpinEdit spnRSSStunden;
        private DevExpress.XtraEditors.RadioGroup rgRssArt;
        /// <summary>
        /// Every query in this form runs on this connection. InitializeComponent creates a fresh
        /// FbConnection, and no code here opens it, so the caller must supply a usable connection.
        /// </summary>
        public FbConnection fbCon;
        /// <summary>
        /// A value of 0 means a new entry: Load shows defaults and Save inserts. Any other value is
        /// the RSS.ID to load and update, and that row is left out of the duplicate-URL check.
        /// </summary>
        public int iID;
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormRSSEdit));
            pnlButtons = new System.Windows.Forms.Panel();
            btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            Label1 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            txtBezeichnung = new DevExpress.XtraEditors.TextEdit();
            fbCon = new FbConnection();
            txtURL = new DevExpress.XtraEditors.TextEdit();
            cbAufklappen = new DevExpress.XtraEditors.CheckEdit();
            Label3 = new System.Windows.Forms.Label();
            Label14 = new System.Windows.Forms.Label();
            spnRssAnzahl = new DevExpress.XtraEditors.SpinEdit();
            Label15 = new System.Windows.Forms.Label();
            spnRSSStunden = new DevExpress.XtraEditors.SpinEdit();
            rgRssArt = new DevExpress.XtraEditors.RadioGroup();
            pnlButtons.SuspendLayout();
            txtBezeichnung.Properties.BeginInit();
            txtURL.Properties.BeginInit();
            cbAufklappen.Properties.BeginInit();
            spnRssAnzahl.Properties.BeginInit();
            spnRSSStunden.Properties.BeginInit();
            rgRssArt.Properties.BeginInit();
            SuspendLayout();
            pnlButtons.Controls.Add(btnSpeichern);
            pnlButtons.Controls.Add(btnAbbrechen);
            pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlButtons.Location = new System.Drawing.Point(0, 166);
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Size = new System.Drawing.Size(466, 40);
            pnlButtons.TabIndex = 5;
            btnSpeichern.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as Image;
            btnSpeichern.Location = new System.Drawing.Point(266, 3);
            btnSpeichern.Name = "btnSpeichern";
            btnSpeichern.Size = new System.Drawing.Size(96, 32);
            btnSpeichern.TabIndex = 0;
            btnSpeichern.Text = "&Speichern";
            btnSpeichern.Click += new System.EventHandler(btnSpeichern_Click);
            btnAbbrechen.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as Image;
            btnAbbrechen.Location = new System.Drawing.Point(370, 3);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new System.Drawing.Size(88, 32);
            btnAbbrechen.TabIndex = 1;
            btnAbbrechen.Text = "&Abbrechen";
            btnAbbrechen.Click += new System.EventHandler(btnAbbrechen_Click);
            Label1.Location = new System.Drawing.Point(8, 32);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(100, 16);
            Label1.TabIndex = 6;
            Label1.Text = "URL:";
            Label2.Location = new System.Drawing.Point(8, 8);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(100, 16);
            Label2.TabIndex = 7;
            Label2.Text = "Bezeichnung:";
            txtBezeichnung.Location = new System.Drawing.Point(200, 8);
            txtBezeichnung.Name = "txtBezeichnung";
            txtBezeichnung.Properties.MaxLength = 35;
            txtBezeichnung.Size = new System.Drawing.Size(128, 20);
            txtBezeichnung.TabIndex = 0;
            txtURL.Location = new System.Drawing.Point(200, 32);
            txtURL.Name = "txtURL";
            txtURL.Properties.MaxLength = 4096;
            txtURL.Size = new System.Drawing.Size(256, 20);
            txtURL.TabIndex = 1;
            cbAufklappen.Location = new System.Drawing.Point(200, 56);
            cbAufklappen.Name = "cbAufklappen";
            cbAufklappen.Properties.Caption = "";
            cbAufklappen.Size = new System.Drawing.Size(75, 19);
            cbAufklappen.TabIndex = 8;
            Label3.Location = new System.Drawing.Point(8, 56);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(192, 16);
            Label3.TabIndex = 9;
            Label3.Text = "Beim Start in \"Mein Mibelio\" aufklappen:";
            Label14.Location = new System.Drawing.Point(256, 112);
            Label14.Name = "Label14";
            Label14.Size = new System.Drawing.Size(56, 16);
            Label14.TabIndex = 17;
            Label14.Text = "Feeds";
            spnRssAnzahl.EditValue = new decimal(new int[] {0, 0, 0, 0});
            spnRssAnzahl.Location = new System.Drawing.Point(192, 112);
            spnRssAnzahl.Name = "spnRssAnzahl";
            spnRssAnzahl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            spnRssAnzahl.Properties.Mask.EditMask = "####0";
            spnRssAnzahl.Properties.Mask.UseMaskAsDisplayFormat = true;
            spnRssAnzahl.Size = new System.Drawing.Size(56, 20);
            spnRssAnzahl.TabIndex = 16;
            Label15.Location = new System.Drawing.Point(256, 93);
            Label15.Name = "Label15";
            Label15.Size = new System.Drawing.Size(56, 16);
            Label15.TabIndex = 15;
            Label15.Text = "Stunden";
            spnRSSStunden.EditValue = new decimal(new int[] {0, 0, 0, 0});
            spnRSSStunden.Location = new System.Drawing.Point(192, 88);
            spnRSSStunden.Name = "spnRSSStunden";
            spnRSSStunden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            spnRSSStunden.Properties.Mask.EditMask = "####0";
            spnRSSStunden.Properties.MaxValue = new decimal(new int[] {120, 0, 0, 0});
            spnRSSStunden.Size = new System.Drawing.Size(56, 20);
            spnRSSStunden.TabIndex = 14;
            rgRssArt.Location = new System.Drawing.Point(8, 80);
            rgRssArt.Name = "rgRssArt";
            rgRssArt.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {new DevExpress.XtraEditors.Controls.RadioGroupItem(((System.Byte) (0)), "Zeige die RSS-Feeds der letzten"), new DevExpress.XtraEditors.Controls.RadioGroupItem(((System.Byte) (1)), "Zeige die letzten"), new DevExpress.XtraEditors.Controls.RadioGroupItem(((System.Byte) (3)), "Global Einstellung verwenden")});
            rgRssArt.Size = new System.Drawing.Size(368, 80);
            rgRssArt.TabIndex = 13;
            rgRssArt.SelectedIndexChanged += new EventHandler(rgRssArt_SelectedIndexChanged);
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(466, 206);
            Controls.Add(Label14);
            Controls.Add(spnRssAnzahl);
            Controls.Add(Label15);
            Controls.Add(spnRSSStunden);
            Controls.Add(rgRssArt);
            Controls.Add(Label3);
            Controls.Add(cbAufklappen);
            Controls.Add(txtURL);
            Controls.Add(txtBezeichnung);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(pnlButtons);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TFormRSSEdit";
            this.Text = "RSS-Feeds";
            this.Load += new System.EventHandler(this.FormRSSEdit_Load);
            pnlButtons.ResumeLayout(false);
            txtBezeichnung.Properties.EndInit();
            txtURL.Properties.EndInit();
            cbAufklappen.Properties.EndInit();
            spnRssAnzahl.Properties.EndInit();
            spnRSSStunden.Properties.EndInit();
            rgRssArt.Properties.EndInit();
            ResumeLayout(false);
        }
        /// <summary>
        /// If validation fails, DialogResult stays unchanged, so the dialog remains open for
        /// correction.
        /// </summary>
        private void btnSpeichern_Click(Object sender, System.EventArgs e)
        {
            if (CheckEingaben())
            {
                Save();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                return;
            }
        }
        private void btnAbbrechen_Click(Object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            return;
        }
        private void FormRSSEdit_Load(Object sender, System.EventArgs e)
        {
            FbDataReader FbData = null;
            // Defaults for a new feed. Setting SelectedIndex to 2 selects the third item, whose
            // item value is 3. The code works with the index, not the item value.
            if (iID == 0)
            {
                txtBezeichnung.Text = "";
                txtURL.Text = "";
                cbAufklappen.Checked = true;
                rgRssArt.SelectedIndex = 2;
                spnRSSStunden.EditValue = (byte)24;
                spnRssAnzahl.EditValue = (byte)100;
            }
            else
            {
                FbCommand FbCom = new FbCommand();
                try
                {
                    FbCom.Connection = fbCon;
                    FbCom.CommandText = "SELECT BEZEICHNUNG, URL, AUFKLAPPEN, RSSART, RSSSTUNDEN, RSSANZAHL FROM RSS WHERE ID = @ID";
                    FbCom.Prepare();
                    FbCom.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
                    FbData = FbCom.ExecuteReader();
                    // If no row matches the ID, the controls keep their designer values. If
                    // several rows match, the last one read wins.
                    while (FbData.Read())
                    {
                        txtBezeichnung.Text = FbData.GetString(0);
                        txtURL.Text = FbData.GetString(1);
                        // Only a stored 1 checks the box; any other value leaves it unchecked,
                        // which matches the 1/0 that Save writes.
                        if (FbData.GetInt16(2) == 1)
                            cbAufklappen.Checked = true;
                        else
                            cbAufklappen.Checked = false;
                        // RSSART holds the radio index (0 to 2), not the item values 0, 1 and 3.
                        // Save writes SelectedIndex back, so the two stay consistent.
                        rgRssArt.SelectedIndex = FbData.GetInt16(3);
                        spnRSSStunden.EditValue = FbData.GetValue(4);
                        spnRssAnzahl.EditValue = FbData.GetValue(5);
                    }
                    FbData.Close();
                }
                finally
                {
                    // Runs even if a read throws, so both the reader and the command are released
                    // either way.
                    TObjectHelper.Free(FbData);
                    TObjectHelper.Free(FbCom);
                }
            }
        }
        /// <summary>
        /// Index 0 enables only the hours field, index 1 only the count field, and index 2 disables
        /// both. Save still stores the values of both fields.
        /// </summary>
        private void rgRssArt_SelectedIndexChanged(Object sender, System.EventArgs e)
        {
            spnRSSStunden.Enabled = (rgRssArt.SelectedIndex == 0);
            spnRssAnzahl.Enabled = (rgRssArt.SelectedIndex == 1);
        }
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if ((Components != null))
                {
                    Components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }
        protected bool CheckEingaben()
        {
            FbDataReader FbData;
            FbCommand FbCom;
            bool result = false;
            try
            {
                // An ordinal comparison with an empty string means only a truly empty URL is
                // rejected. A URL of spaces passes.
                if (String.CompareOrdinal(txtURL.Text, "") == 0)
                {
                    MessageBox.Show(this, "Bitte geben Sie eine URL ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    if (txtURL.CanFocus)
                        txtURL.Focus();
                    return result;
                }
                FbCom = new FbCommand();
                FbCom.Connection = fbCon;
                // Counts other rows that already use this URL. For a new entry (iID 0), every row
                // whose ID is not 0 is counted. For example, editing ID 5 with a URL stored only
                // on row 5 gives a count of 0.
                FbCom.CommandText = "SELECT COUNT(*) as CNT FROM RSS WHERE ID <> @ID AND URL = @URL";
                FbCom.Prepare();
                FbCom.Parameters.Add("@URL", FbDbType.VarChar).Value = txtURL.Text;
                FbCom.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
                FbData = FbCom.ExecuteReader();
                while (FbData.Read())
                {
                    // Any count above 0 rejects the input. The reader and command are freed before
                    // the early return because the empty finally releases nothing.
                    if (FbData.GetInt32(0) > 0)
                    {
                        MessageBox.Show(this, "Die URL ist bereits abboniert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        if (txtURL.CanFocus)
                            txtURL.Focus();
                        FbData.Close();
                        TObjectHelper.Free(FbData);
                        TObjectHelper.Free(FbCom);
                        return result;
                    }
                }
                FbData.Close();
                TObjectHelper.Free(FbData);
                TObjectHelper.Free(FbCom);
                // The name is checked only after the database query, so an input with both a
                // duplicate URL and an empty name reports the URL.
                if (String.CompareOrdinal(txtBezeichnung.Text, "") == 0)
                {
                    MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    if (txtBezeichnung.CanFocus)
                        txtBezeichnung.Focus();
                    return result;
                }
                result = true;
            }
            finally
            {
            }
            return result;
        }
        protected void Save()
        {
            FbCommand FbCom = new FbCommand();
            try
            {
                FbCom.Connection = fbCon;
                // For a new entry the ID comes from generator ID_RSS, incremented by 1. iID itself
                // stays 0 after the insert.
                if (iID == 0)
                {
                    FbCom.CommandText = "INSERT INTO RSS (ID, URL, BEZEICHNUNG, AUFKLAPPEN, RSSArt, RSSStunden, RSSAnzahl)VALUES (GEN_ID(ID_RSS, 1), @URL, @BEZEICHNUNG, @AUFKLAPPEN, @RSSArt, @RSSStunden, @RSSAnzahl)";
                    FbCom.Prepare();
                }
                else
                {
                    FbCom.CommandText = "UPDATE RSS SET URL = @URL, BEZEICHNUNG = @BEZEICHNUNG, AUFKLAPPEN = @AUFKLAPPEN, RSSART = @RSSART, RSSSTUNDEN = @RSSSTUNDEN, RSSANZAHL = @RSSANZAHL WHERE ID = @ID";
                    FbCom.Prepare();
                    FbCom.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
                }
                FbCom.Parameters.Add("@URL", FbDbType.VarChar).Value = txtURL.Text;
                FbCom.Parameters.Add("@BEZEICHNUNG", FbDbType.VarChar).Value = txtBezeichnung.Text;
                // The checkbox is stored as a smallint, 1 for checked and 0 for unchecked.
                if (cbAufklappen.Checked)
                    FbCom.Parameters.Add("@AUFKLAPPEN", FbDbType.SmallInt).Value = (byte)1;
                else
                    FbCom.Parameters.Add("@AUFKLAPPEN", FbDbType.SmallInt).Value = (byte)0;
                FbCom.Parameters.Add("@RSSART", FbDbType.Integer).Value = rgRssArt.SelectedIndex;
                // EditValue is passed as-is, so its runtime type depends on where it was last set:
                // the byte defaults, the database value or user input.
                FbCom.Parameters.Add("@RSSSTUNDEN", FbDbType.Integer).Value = spnRSSStunden.EditValue;
                FbCom.Parameters.Add("@RSSANZAHL", FbDbType.Integer).Value = spnRssAnzahl.EditValue;
                FbCom.ExecuteNonQuery();
            }
            finally
            {
                TObjectHelper.Free(FbCom);
            }
        }

        #endregion

        #region Konstruktoren

        public TFormRSSEdit() : base()
        {
            InitializeComponent();
        }

        #endregion

        static TFormRSSEdit()
        {
        }
    }

}
