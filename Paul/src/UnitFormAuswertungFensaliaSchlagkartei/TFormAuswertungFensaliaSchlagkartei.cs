/*
 * Shows a dialog where a date range is chosen and a report is previewed or printed. The
 * constructor builds the controls, then gives the Datum button and both date editors to a
 * TDatumsauswahl helper and runs its tdaAktuellesJahrClick action once to set the editors'
 * starting values. The Vorschau and Drucken buttons both call Print. Print either shows the report
 * viewer modally or prints straight away. The helper lives from construction until the form
 * closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Delphi.Windows;
using UnitCommon.Units;

namespace UnitFormAuswertungFensaliaSchlagkartei
{
    [Borland.Delphi.TUnitName("UnitFormAuswertungFensaliaSchlagkartei")]
    public class TFormAuswertungFensaliaSchlagkartei : UnitFormStandard.TFormStandard
    {
        private System.ComponentModel.Container Components = null;
        private DevExpress.XtraEditors.GroupControl GroupControl2;
        private DevExpress.XtraEditors.SimpleButton btnDatum;
        private DevExpress.XtraEditors.DateEdit deBis;
        private DevExpress.XtraEditors.LabelControl LabelControl3;
        private DevExpress.XtraEditors.LabelControl LabelControl2;
        private DevExpress.XtraEditors.DateEdit deVon;
        private System.Windows.Forms.Panel Panel1;
        private DevExpress.XtraEditors.SimpleButton btnDrucken;
        private DevExpress.XtraEditors.SimpleButton btnVorschau;
        private DevExpress.XtraEditors.SimpleButton btnSchließen;
        private System.Windows.Forms.PictureBox PictureBox1;
        internal UnitDatumsauswahl.TDatumsauswahl F_Datumsauswahl;
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormAuswertungFensaliaSchlagkartei));
            this.GroupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnDatum = new DevExpress.XtraEditors.SimpleButton();
            this.deBis = new DevExpress.XtraEditors.DateEdit();
            this.LabelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.deVon = new DevExpress.XtraEditors.DateEdit();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.btnDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.btnVorschau = new DevExpress.XtraEditors.SimpleButton();
            this.btnSchließen = new DevExpress.XtraEditors.SimpleButton();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).BeginInit();
            this.GroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVon.Properties)).BeginInit();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupControl2
            // 
            this.GroupControl2.Controls.Add(this.btnDatum);
            this.GroupControl2.Controls.Add(this.deBis);
            this.GroupControl2.Controls.Add(this.LabelControl3);
            this.GroupControl2.Controls.Add(this.LabelControl2);
            this.GroupControl2.Controls.Add(this.deVon);
            this.GroupControl2.Location = new System.Drawing.Point(4, 96);
            this.GroupControl2.Name = "GroupControl2";
            this.GroupControl2.Size = new System.Drawing.Size(328, 80);
            this.GroupControl2.TabIndex = 2;
            this.GroupControl2.Text = "Datumseinschränkung";
            // 
            // btnDatum
            // 
            this.btnDatum.Location = new System.Drawing.Point(224, 48);
            this.btnDatum.Name = "btnDatum";
            this.btnDatum.Size = new System.Drawing.Size(75, 24);
            this.btnDatum.TabIndex = 6;
            this.btnDatum.Text = "Datum";
            // 
            // deBis
            // 
            this.deBis.EditValue = null;
            this.deBis.Location = new System.Drawing.Point(200, 26);
            this.deBis.Name = "deBis";
            this.deBis.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBis.TabIndex = 5;
            // 
            // LabelControl3
            // 
            this.LabelControl3.Location = new System.Drawing.Point(168, 26);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(32, 14);
            this.LabelControl3.TabIndex = 4;
            this.LabelControl3.Text = "bis:";
            // 
            // LabelControl2
            // 
            this.LabelControl2.Location = new System.Drawing.Point(8, 26);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(32, 14);
            this.LabelControl2.TabIndex = 3;
            this.LabelControl2.Text = "von:";
            // 
            // deVon
            // 
            this.deVon.EditValue = null;
            this.deVon.Location = new System.Drawing.Point(40, 26);
            this.deVon.Name = "deVon";
            this.deVon.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deVon.TabIndex = 2;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.btnDrucken);
            this.Panel1.Controls.Add(this.btnVorschau);
            this.Panel1.Controls.Add(this.btnSchließen);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel1.Location = new System.Drawing.Point(0, 180);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(336, 48);
            this.Panel1.TabIndex = 7;
            // 
            // btnDrucken
            // 
            this.btnDrucken.Image = ((System.Drawing.Image)(resources.GetObject("btnDrucken.Image")));
            this.btnDrucken.Location = new System.Drawing.Point(112, 8);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Size = new System.Drawing.Size(88, 32);
            this.btnDrucken.TabIndex = 9;
            this.btnDrucken.Text = "Drucken";
            this.btnDrucken.Click += new System.EventHandler(this.btnDrucken_Click);
            // 
            // btnVorschau
            // 
            this.btnVorschau.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVorschau.Image = ((System.Drawing.Image)(resources.GetObject("btnVorschau.Image")));
            this.btnVorschau.Location = new System.Drawing.Point(8, 8);
            this.btnVorschau.Name = "btnVorschau";
            this.btnVorschau.Size = new System.Drawing.Size(96, 32);
            this.btnVorschau.TabIndex = 8;
            this.btnVorschau.Text = "Vorschau";
            this.btnVorschau.Click += new System.EventHandler(this.btnVorschau_Click);
            // 
            // btnSchließen
            // 
            this.btnSchließen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchließen.Image = ((System.Drawing.Image)(resources.GetObject("btnSchließen.Image")));
            this.btnSchließen.Location = new System.Drawing.Point(232, 8);
            this.btnSchließen.Name = "btnSchließen";
            this.btnSchließen.Size = new System.Drawing.Size(96, 32);
            this.btnSchließen.TabIndex = 5;
            this.btnSchließen.Text = "&Schließen";
            this.btnSchließen.Click += new System.EventHandler(this.btnSchließen_Click);
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(56, 16);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(240, 64);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 8;
            this.PictureBox1.TabStop = false;
            // 
            // TFormAuswertungFensaliaSchlagkartei
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(336, 228);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.GroupControl2);
            this.Name = "TFormAuswertungFensaliaSchlagkartei";
            this.Text = "Fensalia Schlagkartei";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormAuswertungTortetoSchlagkartei_Closing);
            this.Load += new System.EventHandler(this.FormAuswertungTortetoSchlagkartei_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).EndInit();
            this.GroupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVon.Properties)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void FormAuswertungTortetoSchlagkartei_Load(object sender, System.EventArgs e)
        {

        }

        private void FormAuswertungTortetoSchlagkartei_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Releases the date helper made in the constructor, tying its lifetime to the form's
            // closing rather than to Dispose.
            F_Datumsauswahl.Free();
        }

        private void btnSchließen_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it and returns Cancel to the
            // caller.
            DialogResult = DialogResult.Cancel;
        }

        private void btnVorschau_Click(object sender, System.EventArgs e)
        {
            Print(true);
        }

        private void btnDrucken_Click(object sender, System.EventArgs e)
        {
            Print(false);
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing == true)
            {
                if (Components != null)
                {
                    Components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        internal void Print(bool bVorschau)
        {
            UnitFormReportViewer.TFormReportViewer FormReport;
            UnitFormFortschritt.TFormFortschritt F_Fortschritt;
            F_Fortschritt = new UnitFormFortschritt.TFormFortschritt(UnitPaulConst.Units.UnitPaulConst.rsAuswertungFortschritt);
            // The viewer is given the progress form, which is shown before the report file is set.
            FormReport = new UnitFormReportViewer.TFormReportViewer(F_Fortschritt);
            try
            {
                F_Fortschritt.Show();
                // The report file is the common report folder plus a fixed name from the constants
                // unit.
                FormReport.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungFensaliaSchlagkartei;
                if (bVorschau)
                {
                    FormReport.ShowDialog(this);
                }
                else
                {
                    FormReport.PrintReport();
                }
            }
            finally
            {
                // Runs even if preview or printing throws, so the viewer is released on every
                // path.
                FormReport.Free();
            }
        }
        public TFormAuswertungFensaliaSchlagkartei()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the helper is given the button and editors
            // that it creates.
            F_Datumsauswahl = new UnitDatumsauswahl.TDatumsauswahl(btnDatum, deVon, deBis);
            F_Datumsauswahl.DoAction(UnitDatumsauswahl.TDatumsauswahlAction.tdaAktuellesJahrClick);
        }
    }
}
