using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using UnitCommon.Units;
using UnitformLager_Buchungen_PSM_Edit.Units;

namespace UnitformLager_Buchungen_PSM_Edit
{
    [global::Borland.Delphi.TUnitName("UnitformLager_Buchungen_PSM_Edit")]
    public class TFormLager_Buchungen_PSM_Edit : UnitFormStandard.TFormStandard
    {
        private Container Components;
        private Panel pnlButtons;
        private SimpleButton btnSpeichern;
        private SimpleButton btnAbbrechen;
        private DateEdit deDatum;
        private LabelControl LabelControl1;
        private TimeEdit teZeit;
        private LabelControl LabelControl2;
        private TextEdit txtMenge;
        private LabelControl LabelControl3;
        private MemoEdit memBemerkung;
        private FbConnection fbCon;
        private LabelControl lEinheit;

        internal int F_ID = 0;

        internal int F_PSMID = 0;

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormLager_Buchungen_PSM_Edit));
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

            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 148);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(400, 40);
            this.pnlButtons.TabIndex = 7;

            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Image = resources.GetObject("btnSpeichern.Image") as System.Drawing.Image;
            this.btnSpeichern.Location = new System.Drawing.Point(200, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);

            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.Image = resources.GetObject("btnAbbrechen.Image") as System.Drawing.Image;
            this.btnAbbrechen.Location = new System.Drawing.Point(304, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);

            this.deDatum.EditValue = null;
            this.deDatum.Location = new System.Drawing.Point(88, 16);
            this.deDatum.Name = "deDatum";
            this.deDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDatum.TabIndex = 1;

            this.LabelControl1.Location = new System.Drawing.Point(16, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(64, 14);
            this.LabelControl1.TabIndex = 0;
            this.LabelControl1.Text = "Datum/Zeit:";

            this.teZeit.EditValue = new System.DateTime(2009, 3, 10, 0, 0, 0, 0);
            this.teZeit.Location = new System.Drawing.Point(192, 16);
            this.teZeit.Name = "teZeit";
            this.teZeit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teZeit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teZeit.Size = new System.Drawing.Size(88, 20);
            this.teZeit.TabIndex = 2;

            this.LabelControl2.Location = new System.Drawing.Point(16, 40);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(64, 14);
            this.LabelControl2.TabIndex = 3;
            this.LabelControl2.Text = "Menge:";
            this.LabelControl2.Click += new System.EventHandler(this.LabelControl2_Click);

            this.LabelControl3.Location = new System.Drawing.Point(16, 64);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(64, 14);
            this.LabelControl3.TabIndex = 5;
            this.LabelControl3.Text = "Bemerkung:";

            this.memBemerkung.Location = new System.Drawing.Point(88, 64);
            this.memBemerkung.Name = "memBemerkung";
            this.memBemerkung.Properties.MaxLength = 1000;
            this.memBemerkung.Size = new System.Drawing.Size(304, 80);
            this.memBemerkung.TabIndex = 6;

            this.txtMenge.Location = new System.Drawing.Point(88, 40);
            this.txtMenge.Name = "txtMenge";
            this.txtMenge.Properties.Mask.EditMask = "n2";
            this.txtMenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMenge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMenge.Size = new System.Drawing.Size(96, 20);
            this.txtMenge.TabIndex = 4;

            this.lEinheit.Location = new System.Drawing.Point(192, 40);
            this.lEinheit.Name = "lEinheit";
            this.lEinheit.Size = new System.Drawing.Size(64, 14);
            this.lEinheit.TabIndex = 8;
            this.lEinheit.Text = "Einheit";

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
            this.Name = "TFormLager_Buchungen_PSM_Edit";
            this.Text = "Buchung";
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teZeit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memBemerkung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenge.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private void LabelControl2_Click(Object sender, EventArgs e)
        {
        }
        private void btnAbbrechen_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private void btnSpeichern_Click(Object sender, EventArgs e)
        {
            if (CheckEingaben() == true)
            {
                Save();
                this.DialogResult = DialogResult.OK;
            }
        }
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (!(Components == null))
                    Components.Dispose();
            }
            base.Dispose(Disposing);
        }
        internal bool CheckEingaben()
        {
            bool Result = false;
            if (UnitCommon.Units.UnitCommon.ConvertFloat(txtMenge.EditValue) == 0)
            {
                MessageBox.Show(this, "Bitte geben Sie die Menge ein!", "Menge", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (txtMenge.CanFocus == true)
                    txtMenge.Focus();
            }
            else
                Result = true;
            return Result;
        }
        internal void Save()
        {
            FbCommand tq = new FbCommand("", fbCon);
            FbDataReader tr = null;
            try
            {
                if (F_ID <= 0)
                {
                    tq.CommandText = "SELECT GEN_ID(ID_BUCHUNGEN_LAGER_PSM, 1) FROM RDB$DATABASE";
                    tr = tq.ExecuteReader();
                    if (tr.Read())
                        F_ID = tr.GetInt32(0);
                    tr.Close();
                    tq.CommandText = "INSERT INTO LAGER_BUCHUNGEN_PSM (ID, MENGE, DATUMZEIT, BEMERKUNG, PSMID) VALUES (@ID, @MENGE, @DATUMZEIT, @BEMERKUNG, @PSMID)";
                }
                else
                    tq.CommandText = "UPDATE LAGER_BUCHUNGEN_PSM SET MENGE = @MENGE, DATUMZEIT = @DATUMZEIT, BEMERKUNG = @BEMERKUNG WHERE ID = @ID";
                tq.Prepare();
                tq.Parameters.Add("@ID", FbDbType.Integer).Value = F_ID;
                tq.Parameters.Add("@MENGE", FbDbType.Float).Value = txtMenge.EditValue;
                tq.Parameters.Add("@DATUMZEIT", FbDbType.TimeStamp).Value = UnitCommon.Units.UnitCommon.CombineDateTime(deDatum.DateTime, teZeit.Time);
                tq.Parameters.Add("@BEMERKUNG", FbDbType.VarChar).Value = memBemerkung.EditValue;
                tq.Parameters.Add("@PSMID", FbDbType.Integer).Value = F_PSMID;
                tq.ExecuteNonQuery();
            }
            finally
            {
                global::Borland.Delphi.TObjectHelper.Free(tr);
                global::Borland.Delphi.TObjectHelper.Free(tq);
            }
        }

        public TFormLager_Buchungen_PSM_Edit(FbConnection con, int PSMID, int ID)
        {
            InitializeComponent();

            fbCon = con;
            F_PSMID = PSMID;
            this.ID = ID;

            lEinheit.Text = "";

            FbCommand tq = new FbCommand("SELECT E.BEZEICHNUNG FROM PSM_AA_KA_INDIKATIONEN PAKI LEFT OUTER JOIN EINHEITEN E ON (E.ID = PAKI.AUFWANDMENGETATEINHEITID) WHERE PAKI.PSMID = @PSMID", fbCon);
            FbDataReader tr = null;
            try
            {
                tq.Prepare();
                tq.Parameters.Add("@PSMID", FbDbType.Integer).Value = F_PSMID;
                tr = tq.ExecuteReader();
                if (tr.Read())
                    lEinheit.Text = tr.GetString(0);
                tr.Close();
            }
            finally
            {
                global::Borland.Delphi.TObjectHelper.Free(tr);
                global::Borland.Delphi.TObjectHelper.Free(tq);
            }

        }

        [Browsable(false)]
        public int ID
        {
            [param: In]
            set
            {
                F_ID = value;
                FbDataReader tr = null;
                if (F_ID > 0)
                {
                    FbCommand tq = new FbCommand("SELECT DATUMZEIT, MENGE, BEMERKUNG FROM LAGER_BUCHUNGEN_PSM WHERE ID = @ID", fbCon);
                    try
                    {
                        tq.Prepare();
                        tq.Parameters.Add("@ID", FbDbType.Integer).Value = F_ID;
                        tr = tq.ExecuteReader();
                        if (tr.Read())
                        {
                            deDatum.EditValue = tr.GetValue(0);
                            teZeit.EditValue = tr.GetValue(0);
                            txtMenge.EditValue = tr.GetValue(1);
                            memBemerkung.EditValue = tr.GetValue(2);
                        }
                        tr.Close();
                    }
                    finally
                    {
                        global::Borland.Delphi.TObjectHelper.Free(tr);
                        global::Borland.Delphi.TObjectHelper.Free(tq);
                    }
                }
                else
                {
                    deDatum.EditValue = global::Borland.Vcl.Units.SysUtils.Now();
                    teZeit.EditValue = global::Borland.Vcl.Units.SysUtils.Now();
                    txtMenge.EditValue = (double)(0);
                    memBemerkung.EditValue = "";
                }
            }
            get
            {
                int Result = F_ID;
                return Result;
            }
        }

        [Browsable(false)]
        public int PSMID
        {
            get
            {
                int Result = F_PSMID;
                return Result;
            }
        }
    }
}
