/*
 * Keeps three linked values consistent: total amount, amount per hectare and area in hectares. The
 * radio group picks which one is computed from the other two, and every edit of one of the three
 * boxes runs Recalc, which writes all three back. An extended panel turns rows, row length and
 * plant spacing into a count, puts it into the total or the per-hectare box, then runs Recalc.
 * Setting ViewType shows or hides that panel, resizes the form and re-runs setEnabled. Save and
 * cancel only set DialogResult; callers read the results through the public properties.
 */
namespace UnitFormPflanzrechner {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.System;
    using UnitFormStandard;

    [Borland.Delphi.TUnitNameAttribute("UnitFormPflanzrechner")]
    public partial class TFormPflanzrechner : UnitFormStandard.TFormStandard {
        
        private System.ComponentModel.Container Components;
        private System.Windows.Forms.Panel pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSpeichern;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private DevExpress.XtraEditors.LabelControl LabelControl1;
        private DevExpress.XtraEditors.LabelControl LabelControl2;
        private DevExpress.XtraEditors.LabelControl LabelControl3;
        private DevExpress.XtraEditors.TextEdit txtMengeHa;
        private DevExpress.XtraEditors.TextEdit txtMenge;
        private DevExpress.XtraEditors.TextEdit txtFlaeche;
        private DevExpress.XtraEditors.RadioGroup rgBerechnung;
        private DevExpress.XtraEditors.SimpleButton btnErweitertMenge;
        private System.Windows.Forms.Panel pnlErweitert;
        private DevExpress.XtraEditors.SimpleButton btnErweitertMengeHa;
        private DevExpress.XtraEditors.SimpleButton btnErweitertSchliessen;
        private DevExpress.XtraEditors.LabelControl LabelControl4;
        private DevExpress.XtraEditors.LabelControl LabelControl5;
        private DevExpress.XtraEditors.LabelControl LabelControl6;
        private DevExpress.XtraEditors.TextEdit txtReihen;
        private DevExpress.XtraEditors.TextEdit txtReihenlaenge;
        private DevExpress.XtraEditors.TextEdit txtPflanzabstand;
        private DevExpress.XtraEditors.LabelControl LabelControl7;
        private DevExpress.XtraEditors.LabelControl LabelControl8;
        private System.Windows.Forms.PictureBox PictureBox1;
        private System.Windows.Forms.PictureBox PictureBox2;
        /// <summary>
        /// Backing field of ViewType; setEnabled and RecalcErweitert read it. Assign through
        /// ViewType rather than directly so panel visibility, width and enabled states follow.
        /// </summary>
        internal TViewType F_ViewType;
        
        #region Windows Form Designer generated code
        /// <summary>
        /// The three main boxes share txtMenge_EditValueChanged and the three extended boxes share
        /// txtReihen_EditValueChanged, so an edit in either group recalculates. The radio items
        /// carry byte values 1, 2 and 3, which are the cases Recalc and setEnabled switch on.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormPflanzrechner));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMengeHa = new DevExpress.XtraEditors.TextEdit();
            this.txtMenge = new DevExpress.XtraEditors.TextEdit();
            this.txtFlaeche = new DevExpress.XtraEditors.TextEdit();
            this.rgBerechnung = new DevExpress.XtraEditors.RadioGroup();
            this.btnErweitertMenge = new DevExpress.XtraEditors.SimpleButton();
            this.pnlErweitert = new System.Windows.Forms.Panel();
            this.LabelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtPflanzabstand = new DevExpress.XtraEditors.TextEdit();
            this.txtReihenlaenge = new DevExpress.XtraEditors.TextEdit();
            this.txtReihen = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnErweitertSchliessen = new DevExpress.XtraEditors.SimpleButton();
            this.btnErweitertMengeHa = new DevExpress.XtraEditors.SimpleButton();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMengeHa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlaeche.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBerechnung.Properties)).BeginInit();
            this.pnlErweitert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPflanzabstand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReihenlaenge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReihen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSpeichern);
            this.pnlButtons.Controls.Add(this.btnAbbrechen);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 142);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(714, 40);
            this.pnlButtons.TabIndex = 6;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeichern.Image")));
            this.btnSpeichern.Location = new System.Drawing.Point(514, 3);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(96, 32);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "&Speichern";
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.Image = ((System.Drawing.Image)(resources.GetObject("btnAbbrechen.Image")));
            this.btnAbbrechen.Location = new System.Drawing.Point(618, 3);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(88, 32);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "&Abbrechen";
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // LabelControl1
            // 
            this.LabelControl1.Location = new System.Drawing.Point(208, 24);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.TabIndex = 7;
            this.LabelControl1.Text = "Menge:";
            // 
            // LabelControl2
            // 
            this.LabelControl2.Location = new System.Drawing.Point(208, 56);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.TabIndex = 8;
            this.LabelControl2.Text = "Menge / ha:";
            // 
            // LabelControl3
            // 
            this.LabelControl3.Location = new System.Drawing.Point(208, 88);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.TabIndex = 9;
            this.LabelControl3.Text = "Fläche ha:";
            // 
            // txtMengeHa
            // 
            this.txtMengeHa.Location = new System.Drawing.Point(296, 56);
            this.txtMengeHa.Name = "txtMengeHa";
            this.txtMengeHa.Properties.Mask.EditMask = "#######0.00";
            this.txtMengeHa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMengeHa.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMengeHa.Size = new System.Drawing.Size(80, 20);
            this.txtMengeHa.TabIndex = 11;
            this.txtMengeHa.EditValueChanged += new System.EventHandler(this.txtMenge_EditValueChanged);
            // 
            // txtMenge
            // 
            this.txtMenge.Location = new System.Drawing.Point(296, 24);
            this.txtMenge.Name = "txtMenge";
            this.txtMenge.Properties.Mask.EditMask = "#######0";
            this.txtMenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMenge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMenge.Size = new System.Drawing.Size(80, 20);
            this.txtMenge.TabIndex = 12;
            this.txtMenge.EditValueChanged += new System.EventHandler(this.txtMenge_EditValueChanged);
            // 
            // txtFlaeche
            // 
            this.txtFlaeche.Location = new System.Drawing.Point(296, 88);
            this.txtFlaeche.Name = "txtFlaeche";
            this.txtFlaeche.Properties.Mask.EditMask = "####0.0000";
            this.txtFlaeche.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFlaeche.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtFlaeche.Size = new System.Drawing.Size(80, 20);
            this.txtFlaeche.TabIndex = 10;
            this.txtFlaeche.EditValueChanged += new System.EventHandler(this.txtMenge_EditValueChanged);
            // 
            // rgBerechnung
            // 
            this.rgBerechnung.Location = new System.Drawing.Point(104, 16);
            this.rgBerechnung.Name = "rgBerechnung";
            this.rgBerechnung.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgBerechnung.Properties.Appearance.Options.UseBackColor = true;
            this.rgBerechnung.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((System.Byte)(1)), "Berechnen"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((System.Byte)(2)), "Berechnen"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((System.Byte)(3)), "Berechnen")});
            this.rgBerechnung.Size = new System.Drawing.Size(88, 104);
            this.rgBerechnung.TabIndex = 14;
            this.rgBerechnung.EditValueChanged += new System.EventHandler(this.rgBerechnung_EditValueChanged);
            // 
            // btnErweitertMenge
            // 
            this.btnErweitertMenge.Location = new System.Drawing.Point(384, 24);
            this.btnErweitertMenge.Name = "btnErweitertMenge";
            this.btnErweitertMenge.Size = new System.Drawing.Size(88, 23);
            this.btnErweitertMenge.TabIndex = 15;
            this.btnErweitertMenge.Text = ">>> Erweitert";
            this.btnErweitertMenge.Click += new System.EventHandler(this.btnErweitertMenge_Click);
            // 
            // pnlErweitert
            // 
            this.pnlErweitert.Controls.Add(this.LabelControl8);
            this.pnlErweitert.Controls.Add(this.LabelControl7);
            this.pnlErweitert.Controls.Add(this.txtPflanzabstand);
            this.pnlErweitert.Controls.Add(this.txtReihenlaenge);
            this.pnlErweitert.Controls.Add(this.txtReihen);
            this.pnlErweitert.Controls.Add(this.LabelControl6);
            this.pnlErweitert.Controls.Add(this.LabelControl5);
            this.pnlErweitert.Controls.Add(this.LabelControl4);
            this.pnlErweitert.Controls.Add(this.btnErweitertSchliessen);
            this.pnlErweitert.Location = new System.Drawing.Point(480, 24);
            this.pnlErweitert.Name = "pnlErweitert";
            this.pnlErweitert.Size = new System.Drawing.Size(232, 112);
            this.pnlErweitert.TabIndex = 16;
            // 
            // LabelControl8
            // 
            this.LabelControl8.Location = new System.Drawing.Point(208, 34);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(16, 14);
            this.LabelControl8.TabIndex = 26;
            this.LabelControl8.Text = "m";
            // 
            // LabelControl7
            // 
            this.LabelControl7.Location = new System.Drawing.Point(208, 59);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(16, 14);
            this.LabelControl7.TabIndex = 25;
            this.LabelControl7.Text = "cm";
            // 
            // txtPflanzabstand
            // 
            this.txtPflanzabstand.Location = new System.Drawing.Point(120, 56);
            this.txtPflanzabstand.Name = "txtPflanzabstand";
            this.txtPflanzabstand.Properties.Mask.EditMask = "#######0";
            this.txtPflanzabstand.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPflanzabstand.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPflanzabstand.Size = new System.Drawing.Size(80, 20);
            this.txtPflanzabstand.TabIndex = 24;
            this.txtPflanzabstand.EditValueChanged += new System.EventHandler(this.txtReihen_EditValueChanged);
            // 
            // txtReihenlaenge
            // 
            this.txtReihenlaenge.Location = new System.Drawing.Point(120, 32);
            this.txtReihenlaenge.Name = "txtReihenlaenge";
            this.txtReihenlaenge.Properties.Mask.EditMask = "#######0";
            this.txtReihenlaenge.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtReihenlaenge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtReihenlaenge.Size = new System.Drawing.Size(80, 20);
            this.txtReihenlaenge.TabIndex = 23;
            this.txtReihenlaenge.EditValueChanged += new System.EventHandler(this.txtReihen_EditValueChanged);
            // 
            // txtReihen
            // 
            this.txtReihen.Location = new System.Drawing.Point(120, 8);
            this.txtReihen.Name = "txtReihen";
            this.txtReihen.Properties.Mask.EditMask = "#######0";
            this.txtReihen.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtReihen.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtReihen.Size = new System.Drawing.Size(80, 20);
            this.txtReihen.TabIndex = 22;
            this.txtReihen.EditValueChanged += new System.EventHandler(this.txtReihen_EditValueChanged);
            // 
            // LabelControl6
            // 
            this.LabelControl6.Location = new System.Drawing.Point(8, 59);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(112, 14);
            this.LabelControl6.TabIndex = 21;
            this.LabelControl6.Text = "Pflanz-/Saatabstand:";
            // 
            // LabelControl5
            // 
            this.LabelControl5.Location = new System.Drawing.Point(8, 34);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(96, 14);
            this.LabelControl5.TabIndex = 20;
            this.LabelControl5.Text = "Reihenlänge:";
            // 
            // LabelControl4
            // 
            this.LabelControl4.Location = new System.Drawing.Point(8, 8);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 14);
            this.LabelControl4.TabIndex = 19;
            this.LabelControl4.Text = "Anzahl Reihen:";
            // 
            // btnErweitertSchliessen
            // 
            this.btnErweitertSchliessen.Location = new System.Drawing.Point(136, 88);
            this.btnErweitertSchliessen.Name = "btnErweitertSchliessen";
            this.btnErweitertSchliessen.Size = new System.Drawing.Size(88, 23);
            this.btnErweitertSchliessen.TabIndex = 18;
            this.btnErweitertSchliessen.Text = "Schließen";
            this.btnErweitertSchliessen.Click += new System.EventHandler(this.btnErweitertSchliessen_Click);
            // 
            // btnErweitertMengeHa
            // 
            this.btnErweitertMengeHa.Location = new System.Drawing.Point(384, 56);
            this.btnErweitertMengeHa.Name = "btnErweitertMengeHa";
            this.btnErweitertMengeHa.Size = new System.Drawing.Size(88, 23);
            this.btnErweitertMengeHa.TabIndex = 17;
            this.btnErweitertMengeHa.Text = ">>> Erweitert";
            this.btnErweitertMengeHa.Click += new System.EventHandler(this.btnErweitertMengeHa_Click);
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(8, 0);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(80, 96);
            this.PictureBox1.TabIndex = 18;
            this.PictureBox1.TabStop = false;
            // 
            // PictureBox2
            // 
            this.PictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox2.Image")));
            this.PictureBox2.Location = new System.Drawing.Point(8, 96);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(80, 64);
            this.PictureBox2.TabIndex = 19;
            this.PictureBox2.TabStop = false;
            // 
            // TFormPflanzrechner
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(714, 182);
            this.Controls.Add(this.PictureBox2);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.btnErweitertMengeHa);
            this.Controls.Add(this.pnlErweitert);
            this.Controls.Add(this.btnErweitertMenge);
            this.Controls.Add(this.rgBerechnung);
            this.Controls.Add(this.txtMengeHa);
            this.Controls.Add(this.txtMenge);
            this.Controls.Add(this.txtFlaeche);
            this.Controls.Add(this.LabelControl3);
            this.Controls.Add(this.LabelControl2);
            this.Controls.Add(this.LabelControl1);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormPflanzrechner";
            this.Text = "Pflanz- und Saatrechner";
            this.Load += new System.EventHandler(this.FormPflanzrechner_Load);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMengeHa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlaeche.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBerechnung.Properties)).EndInit();
            this.pnlErweitert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPflanzabstand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReihenlaenge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReihen.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Setting DialogResult closes a form shown with ShowDialog; no values are reset.
        /// </summary>
        private void btnAbbrechen_Click(object sender, System.EventArgs e) {
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        
        /// <summary>
        /// A new mode drops back to the normal view, which hides the extended panel and re-applies
        /// setEnabled so the newly computed box is locked.
        /// </summary>
        private void rgBerechnung_EditValueChanged(object sender, System.EventArgs e) {
            this.ViewType = TViewType.vtNormal;
        }
        
        private void FormPflanzrechner_Load(object sender, System.EventArgs e) {
        }
        
        private void txtMenge_EditValueChanged(object sender, System.EventArgs e) {
            Recalc();
        }
        
        /// <summary>
        /// Opens the extended panel with the total box as the target of RecalcErweitert.
        /// </summary>
        private void btnErweitertMenge_Click(object sender, System.EventArgs e) {
            this.ViewType = TViewType.vtErweitertMenge;
        }
        
        /// <summary>
        /// Opens the extended panel with the per-hectare box as the target of RecalcErweitert.
        /// </summary>
        private void btnErweitertMengeHa_Click(object sender, System.EventArgs e) {
            this.ViewType = TViewType.vtErweitertMengeHa;
        }
        
        /// <summary>
        /// Returning to the normal view hides the panel and narrows the form to 480.
        /// </summary>
        private void btnErweitertSchliessen_Click(object sender, System.EventArgs e) {
            this.ViewType = TViewType.vtNormal;
        }
        
        /// <summary>
        /// Shared by rows, row length and spacing, so any of the three recomputes the extended
        /// result.
        /// </summary>
        private void txtReihen_EditValueChanged(object sender, System.EventArgs e) {
            RecalcErweitert();
        }
        
        private void btnSpeichern_Click(object sender, System.EventArgs e) {
            base.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        
        /// <summary>
        /// Components is disposed only on an explicit dispose, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool Disposing) {
            if (Disposing) {
                if (Components != null) {
                    Components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }
        
        /// <summary>
        /// Reads all three boxes, overwrites only the one chosen by the mode, then writes all three
        /// back. Mode 1: 250 per ha times 0.5 ha gives 125. Mode 2: 100 over 0.4 ha gives 250 per
        /// ha. Mode 3: 100 over 250 per ha gives 0.4 ha. A zero divisor yields 0 instead of
        /// throwing; any other mode value writes the inputs back unchanged.
        /// </summary>
        internal void Recalc() {
            decimal Menge, MengeHa, Flaeche;
            
            Menge = UnitCommon.Units.UnitCommon.ConvertFloat(txtMenge.EditValue);
            MengeHa = UnitCommon.Units.UnitCommon.ConvertFloat(txtMengeHa.EditValue);
            Flaeche = UnitCommon.Units.UnitCommon.ConvertFloat(txtFlaeche.EditValue);
            switch (UnitCommon.Units.UnitCommon.ConvertInt(rgBerechnung.EditValue)) {
                case 1:
                    Menge = MengeHa * Flaeche;
                    break;
                case 2:
                    if (Flaeche != 0) {
                        MengeHa = Menge / Flaeche;
                    }
                    else {
                        MengeHa = 0;
                    }
                    break;
                case 3:
                    if (MengeHa != 0) {
                        Flaeche = Menge / MengeHa;
                    }
                    else {
                        Flaeche = 0;
                    }
                    break;
            }
            txtMenge.EditValue = Menge;
            txtMengeHa.EditValue = MengeHa;
            txtFlaeche.EditValue = Flaeche;
        }
        
        /// <summary>
        /// The computed box is disabled. In an extended view the total and per-hectare boxes and
        /// both extend buttons are disabled too, so only the panel feeds them. The area box depends
        /// on the mode alone, e.g. in mode 3 with the panel open all three main boxes are disabled.
        /// </summary>
        internal void setEnabled() {
            txtMenge.Enabled = !(UnitCommon.Units.UnitCommon.ConvertInt(rgBerechnung.EditValue) == 1 || F_ViewType != TViewType.vtNormal);
            txtMengeHa.Enabled = !(UnitCommon.Units.UnitCommon.ConvertInt(rgBerechnung.EditValue) == 2 || F_ViewType != TViewType.vtNormal);
            txtFlaeche.Enabled = !(UnitCommon.Units.UnitCommon.ConvertInt(rgBerechnung.EditValue) == 3);
            btnErweitertMenge.Enabled = !(UnitCommon.Units.UnitCommon.ConvertInt(rgBerechnung.EditValue) == 1 || F_ViewType != TViewType.vtNormal);
            btnErweitertMengeHa.Enabled = !(UnitCommon.Units.UnitCommon.ConvertInt(rgBerechnung.EditValue) == 2 || F_ViewType != TViewType.vtNormal);
        }
        
        /// <summary>
        /// Spacing is in centimetres, so dividing by 100 gives metres. Row length over spacing is
        /// plants per row, times the number of rows: 3 rows of 50 m at 25 cm give 50 / 0.25 * 3 =
        /// 600. With zero spacing nothing is written and Recalc is not run. In the normal view no
        /// box is written, but Recalc still runs.
        /// </summary>
        internal void RecalcErweitert() {
            decimal AnzReihen, Reihenlaenge, Pflanzabstand, AnzRechnung;
            int Index;
            
            Index = 0;
            AnzReihen = UnitCommon.Units.UnitCommon.ConvertFloat(txtReihen.EditValue);
            Reihenlaenge = UnitCommon.Units.UnitCommon.ConvertFloat(txtReihenlaenge.EditValue);
            Pflanzabstand = UnitCommon.Units.UnitCommon.ConvertFloat(txtPflanzabstand.EditValue);
            if (Pflanzabstand != Index) {
                AnzRechnung = Reihenlaenge / (Pflanzabstand / 100) * AnzReihen;
                switch (F_ViewType) {
                    case TViewType.vtErweitertMenge:
                        txtMenge.EditValue = AnzRechnung;
                        break;
                    case TViewType.vtErweitertMengeHa:
                        txtMengeHa.EditValue = AnzRechnung;
                        break;
                }
                Recalc();
            }
        }
        /// <summary>
        /// The mode is set as a byte to match the radio item values. ViewType is assigned last so
        /// the panel is hidden, the width is 480 and the enabled states fit mode 1.
        /// </summary>
        public TFormPflanzrechner() {
            this.InitializeComponent();
            this.rgBerechnung.EditValue = (System.Byte)1;
            this.txtMenge.EditValue = 0d;
            this.txtMengeHa.EditValue = 0d;
            this.txtFlaeche.EditValue = 0d;
            this.ViewType = TViewType.vtNormal;
        }
        /// <summary>
        /// The getter converts the box value to decimal. The setter writes the box, whose change
        /// event then runs Recalc.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public decimal Menge {
            get {
                decimal result = UnitCommon.Units.UnitCommon.ConvertFloat(this.txtMenge.EditValue);
                return result;
            }
            set {
                this.txtMenge.EditValue = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public decimal MengeHa {
            get {
                decimal result = UnitCommon.Units.UnitCommon.ConvertFloat(this.txtMengeHa.EditValue);
                return result;
            }
            set {
                this.txtMengeHa.EditValue = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public decimal Flaeche {
            get {
                decimal result = UnitCommon.Units.UnitCommon.ConvertFloat(this.txtFlaeche.EditValue);
                return result;
            }
            set {
                this.txtFlaeche.EditValue = value;
            }
        }
        /// <summary>
        /// The panel starts at x 480 and is 232 wide, so width 480 cuts it off and 720 shows it
        /// fully.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TViewType ViewType {
            get {
                TViewType result = this.F_ViewType;
                return result;
            }
            set {
                this.F_ViewType = value;
                this.pnlErweitert.Visible = this.F_ViewType == TViewType.vtErweitertMenge || this.F_ViewType == TViewType.vtErweitertMengeHa;
                this.setEnabled();
                if (this.F_ViewType == TViewType.vtNormal) {
                    this.Width = 480;
                }
                else {
                    this.Width = 720;
                }
            }
        }
        /// <summary>
        /// Setting this or the next two properties writes an extended box, which raises its change
        /// event and runs RecalcErweitert.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public decimal AnzahlReihen {
            get {
                decimal result = UnitCommon.Units.UnitCommon.ConvertFloat(this.txtReihen.EditValue);
                return result;
            }
            set {
                this.txtReihen.EditValue = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public decimal Reihenlaenge {
            get {
                decimal result = UnitCommon.Units.UnitCommon.ConvertFloat(this.txtReihenlaenge.EditValue);
                return result;
            }
            set {
                this.txtReihenlaenge.EditValue = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public decimal Pflanzabstand {
            get {
                decimal result = UnitCommon.Units.UnitCommon.ConvertFloat(this.txtPflanzabstand.EditValue);
                return result;
            }
            set {
                this.txtPflanzabstand.EditValue = value;
            }
        }
        /// <summary>
        /// Makes the runtime run the class constructor of the unit type before this form type is
        /// first used.
        /// </summary>
        static TFormPflanzrechner() {
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormPflanzrechner.Units.UnitFormPflanzrechner).TypeHandle);
        }
    }
}
