using System.Collections.Generic;
using Borland.Delphi.System;
using System.ComponentModel;
using System.Windows.Forms;
using Borland.Delphi;
using System.Drawing;
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;

namespace UnitFormEinstellungenMeinPaul {
	[Borland.Delphi.TUnitNameAttribute("UnitFormEinstellungenMeinPaul")]
	public partial class TFormEinstellungenMeinPaul : UnitFormStandard.TFormStandard {

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TFormEinstellungenMeinPaul));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSpeichern = new DevExpress.XtraEditors.SimpleButton();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.tcEinstellungen = new DevExpress.XtraTab.XtraTabControl();
			this.tpAnsicht = new DevExpress.XtraTab.XtraTabPage();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.cboTagesansichtZeiteinteilung = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Label2 = new System.Windows.Forms.Label();
			this.chkTagesansichtStandard = new DevExpress.XtraEditors.CheckEdit();
			this.chkTagesansichtPersonenDetailliert = new DevExpress.XtraEditors.CheckEdit();
			this.chkTagesansichtMaschinenDetailliert = new DevExpress.XtraEditors.CheckEdit();
			this.cboAnsicht = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Label1 = new System.Windows.Forms.Label();
			this.cboWochenansichtZeiteinteilung = new System.Windows.Forms.GroupBox();
			this.cboArbeitswochenansichtZeiteinteilung = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Label6 = new System.Windows.Forms.Label();
			this.tpBuchungen = new DevExpress.XtraTab.XtraTabPage();
			this.GroupBox6 = new System.Windows.Forms.GroupBox();
			this.chkStundenBerechnen = new DevExpress.XtraEditors.CheckEdit();
			this.GroupBox5 = new System.Windows.Forms.GroupBox();
			this.rbRecalcMenge = new System.Windows.Forms.RadioButton();
			this.rbRecalcMengeHa = new System.Windows.Forms.RadioButton();
			this.Label16 = new System.Windows.Forms.Label();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.chkPSMPruefung = new DevExpress.XtraEditors.CheckEdit();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.rbBuchungenDBLClickBuchungen = new System.Windows.Forms.RadioButton();
			this.rbBuchungenDBLClickDirekt = new System.Windows.Forms.RadioButton();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.btnFarbeKronenhoehe = new DevExpress.XtraEditors.SimpleButton();
			this.pnlFarbeKronenhoehe = new System.Windows.Forms.Panel();
			this.Label18 = new System.Windows.Forms.Label();
			this.btnFarbeFreigegeben = new DevExpress.XtraEditors.SimpleButton();
			this.pnlFarbeFreigegeben = new System.Windows.Forms.Panel();
			this.Label17 = new System.Windows.Forms.Label();
			this.btnFarbeErnte = new DevExpress.XtraEditors.SimpleButton();
			this.btnFarbePSM = new DevExpress.XtraEditors.SimpleButton();
			this.btnFarbeDuengung = new DevExpress.XtraEditors.SimpleButton();
			this.btnFarbePflanzung = new DevExpress.XtraEditors.SimpleButton();
			this.btnFarbeBodenbearbeitung = new DevExpress.XtraEditors.SimpleButton();
			this.pnlFarbePflanzung = new System.Windows.Forms.Panel();
			this.pnlFarbeErnte = new System.Windows.Forms.Panel();
			this.pnlFarbePSM = new System.Windows.Forms.Panel();
			this.pnlFarbeDuengung = new System.Windows.Forms.Panel();
			this.pnlFarbeBodenbearbeitung = new System.Windows.Forms.Panel();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.XtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.GroupBox7 = new System.Windows.Forms.GroupBox();
			this.chkKTaetigkeit = new DevExpress.XtraEditors.CheckEdit();
			this.chkKKulturart = new DevExpress.XtraEditors.CheckEdit();
			this.chkKSatz = new DevExpress.XtraEditors.CheckEdit();
			this.chkKQSNummer = new DevExpress.XtraEditors.CheckEdit();
			this.chkKBemerkung = new DevExpress.XtraEditors.CheckEdit();
			this.chkKParzelleBezeichnung = new DevExpress.XtraEditors.CheckEdit();
			this.chkKParzelleNummer = new DevExpress.XtraEditors.CheckEdit();
			this.chkKErfassungsnummer = new DevExpress.XtraEditors.CheckEdit();
			this.gbE = new System.Windows.Forms.GroupBox();
			this.chkETaetigkeit = new DevExpress.XtraEditors.CheckEdit();
			this.chkEKulturart = new DevExpress.XtraEditors.CheckEdit();
			this.chkESatz = new DevExpress.XtraEditors.CheckEdit();
			this.chkEQSNummer = new DevExpress.XtraEditors.CheckEdit();
			this.chkEBemerkung = new DevExpress.XtraEditors.CheckEdit();
			this.chkEParzelleBezeichnung = new DevExpress.XtraEditors.CheckEdit();
			this.chkEParzelleNummer = new DevExpress.XtraEditors.CheckEdit();
			this.chkEErfassungsnummer = new DevExpress.XtraEditors.CheckEdit();
			this.gbPSM = new System.Windows.Forms.GroupBox();
			this.chkPSMTaetigkeit = new DevExpress.XtraEditors.CheckEdit();
			this.chkPSMPSM = new DevExpress.XtraEditors.CheckEdit();
			this.chkPSMSatz = new DevExpress.XtraEditors.CheckEdit();
			this.chkPSMQSNummer = new DevExpress.XtraEditors.CheckEdit();
			this.chkPSMBemerkung = new DevExpress.XtraEditors.CheckEdit();
			this.chkPSMParzelleBezeichnung = new DevExpress.XtraEditors.CheckEdit();
			this.chkPSMParzelleNummer = new DevExpress.XtraEditors.CheckEdit();
			this.chkPSMErfassungsnummer = new DevExpress.XtraEditors.CheckEdit();
			this.gbD = new System.Windows.Forms.GroupBox();
			this.chkDTaetigkeit = new DevExpress.XtraEditors.CheckEdit();
			this.chkDDuengemittel = new DevExpress.XtraEditors.CheckEdit();
			this.chkDSatz = new DevExpress.XtraEditors.CheckEdit();
			this.chkDQSNummer = new DevExpress.XtraEditors.CheckEdit();
			this.chkDBemerkung = new DevExpress.XtraEditors.CheckEdit();
			this.chkDParzelleBezeichnung = new DevExpress.XtraEditors.CheckEdit();
			this.chkDParzellenummer = new DevExpress.XtraEditors.CheckEdit();
			this.chkDErfassungsnummer = new DevExpress.XtraEditors.CheckEdit();
			this.gbP = new System.Windows.Forms.GroupBox();
			this.chkPTaetigkeit = new DevExpress.XtraEditors.CheckEdit();
			this.chkPKulturart = new DevExpress.XtraEditors.CheckEdit();
			this.chkPSatz = new DevExpress.XtraEditors.CheckEdit();
			this.chkPQSNummer = new DevExpress.XtraEditors.CheckEdit();
			this.chkPBemerkung = new DevExpress.XtraEditors.CheckEdit();
			this.chkPParzelleBezeichnung = new DevExpress.XtraEditors.CheckEdit();
			this.chkPParzellenummer = new DevExpress.XtraEditors.CheckEdit();
			this.chkPErfassungsnummer = new DevExpress.XtraEditors.CheckEdit();
			this.gbBB = new System.Windows.Forms.GroupBox();
			this.chkBBTaetigkeit = new DevExpress.XtraEditors.CheckEdit();
			this.chkBBSatz = new DevExpress.XtraEditors.CheckEdit();
			this.chkBBQSNummer = new DevExpress.XtraEditors.CheckEdit();
			this.chkBBBemerkung = new DevExpress.XtraEditors.CheckEdit();
			this.chkBBParzelleBezeichnung = new DevExpress.XtraEditors.CheckEdit();
			this.chkBBParzelleNummer = new DevExpress.XtraEditors.CheckEdit();
			this.chkBBErfassungsnummer = new DevExpress.XtraEditors.CheckEdit();
			this.tpDateien = new DevExpress.XtraTab.XtraTabPage();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.rgDateien = new DevExpress.XtraEditors.RadioGroup();
			this.tpRSS = new DevExpress.XtraTab.XtraTabPage();
			this.Label14 = new System.Windows.Forms.Label();
			this.spnRssAnzahl = new DevExpress.XtraEditors.SpinEdit();
			this.Label15 = new System.Windows.Forms.Label();
			this.spnRSSStunden = new DevExpress.XtraEditors.SpinEdit();
			this.rgRssArt = new DevExpress.XtraEditors.RadioGroup();
			this.chkRSSStart = new DevExpress.XtraEditors.CheckEdit();
			this.Label13 = new System.Windows.Forms.Label();
			this.spnRSSUpdate = new DevExpress.XtraEditors.SpinEdit();
			this.Label12 = new System.Windows.Forms.Label();
			this.tpAnbauarten = new DevExpress.XtraTab.XtraTabPage();
			this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.chkAAWeinbau = new DevExpress.XtraEditors.CheckEdit();
			this.chkAAObstbau = new DevExpress.XtraEditors.CheckEdit();
			this.chkAAGemuesebau = new DevExpress.XtraEditors.CheckEdit();
			this.chkAAAckerbau = new DevExpress.XtraEditors.CheckEdit();
			this.tpAuswertungen = new DevExpress.XtraTab.XtraTabPage();
			this.gcAuswertungenBruttoNetto = new DevExpress.XtraEditors.GroupControl();
			this.cd = new System.Windows.Forms.ColorDialog();
			this.rgAuswertungenBruttoNetto = new DevExpress.XtraEditors.RadioGroup();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tcEinstellungen)).BeginInit();
			this.tcEinstellungen.SuspendLayout();
			this.tpAnsicht.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboTagesansichtZeiteinteilung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTagesansichtStandard.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTagesansichtPersonenDetailliert.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTagesansichtMaschinenDetailliert.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboAnsicht.Properties)).BeginInit();
			this.cboWochenansichtZeiteinteilung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboArbeitswochenansichtZeiteinteilung.Properties)).BeginInit();
			this.tpBuchungen.SuspendLayout();
			this.GroupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkStundenBerechnen.Properties)).BeginInit();
			this.GroupBox5.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMPruefung.Properties)).BeginInit();
			this.GroupBox3.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.XtraTabPage1.SuspendLayout();
			this.GroupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkKTaetigkeit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKKulturart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKSatz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKQSNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKBemerkung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKParzelleBezeichnung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKParzelleNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKErfassungsnummer.Properties)).BeginInit();
			this.gbE.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkETaetigkeit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEKulturart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkESatz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEQSNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEBemerkung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEParzelleBezeichnung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEParzelleNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEErfassungsnummer.Properties)).BeginInit();
			this.gbPSM.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMTaetigkeit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMPSM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMSatz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMQSNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMBemerkung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMParzelleBezeichnung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMParzelleNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMErfassungsnummer.Properties)).BeginInit();
			this.gbD.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkDTaetigkeit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDDuengemittel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDSatz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDQSNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDBemerkung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDParzelleBezeichnung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDParzellenummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDErfassungsnummer.Properties)).BeginInit();
			this.gbP.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPTaetigkeit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPKulturart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSatz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPQSNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPBemerkung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPParzelleBezeichnung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPParzellenummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPErfassungsnummer.Properties)).BeginInit();
			this.gbBB.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkBBTaetigkeit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBBSatz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBBQSNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBBBemerkung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBBParzelleBezeichnung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBBParzelleNummer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBBErfassungsnummer.Properties)).BeginInit();
			this.tpDateien.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rgDateien.Properties)).BeginInit();
			this.tpRSS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spnRssAnzahl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnRSSStunden.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgRssArt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRSSStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnRSSUpdate.Properties)).BeginInit();
			this.tpAnbauarten.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkAAWeinbau.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAAObstbau.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAAGemuesebau.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAAAckerbau.Properties)).BeginInit();
			this.tpAuswertungen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcAuswertungenBruttoNetto)).BeginInit();
			this.gcAuswertungenBruttoNetto.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rgAuswertungenBruttoNetto.Properties)).BeginInit();
			this.SuspendLayout();
            //
            // pnlButtons
            //
			this.pnlButtons.Controls.Add(this.btnSpeichern);
			this.pnlButtons.Controls.Add(this.btnAbbrechen);
			this.pnlButtons.Dock = DockStyle.Bottom;
			this.pnlButtons.Location = new Point(0, 422);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new Size(578, 40);
			this.pnlButtons.TabIndex = 8;
            //
            // btnSpeichern
            //
			this.btnSpeichern.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnSpeichern.Image = (Image)(resources.GetObject("btnSpeichern.Image"));
			this.btnSpeichern.Location = new Point(378, 3);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new Size(96, 32);
			this.btnSpeichern.TabIndex = 0;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            //
            // btnAbbrechen
            //
			this.btnAbbrechen.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnAbbrechen.Image = (Image)(resources.GetObject("btnAbbrechen.Image"));
			this.btnAbbrechen.Location = new Point(482, 3);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new Size(88, 32);
			this.btnAbbrechen.TabIndex = 1;
			this.btnAbbrechen.Text = "&Abbrechen";
			this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            //
            // tcEinstellungen
            //
			this.tcEinstellungen.Dock = DockStyle.Fill;
			this.tcEinstellungen.Location = new Point(0, 0);
			this.tcEinstellungen.Name = "tcEinstellungen";
			this.tcEinstellungen.SelectedTabPage = this.tpAnsicht;
			this.tcEinstellungen.Size = new Size(578, 422);
			this.tcEinstellungen.TabIndex = 0;
			this.tcEinstellungen.TabPages.AddRange(new XtraTabPage[] {
					this.tpAnsicht,
					this.tpBuchungen,
					this.XtraTabPage1,
					this.tpDateien,
					this.tpRSS,
					this.tpAnbauarten,
					this.tpAuswertungen});
			this.tcEinstellungen.Text = "XtraTabControl1";
            //
            // tpAnsicht
            //
			this.tpAnsicht.Controls.Add(this.GroupBox1);
			this.tpAnsicht.Controls.Add(this.cboAnsicht);
			this.tpAnsicht.Controls.Add(this.Label1);
			this.tpAnsicht.Controls.Add(this.cboWochenansichtZeiteinteilung);
			this.tpAnsicht.Name = "tpAnsicht";
			this.tpAnsicht.Size = new Size(569, 391);
			this.tpAnsicht.Text = "Ansicht";
            //
            // GroupBox1
            //
			this.GroupBox1.Controls.Add(this.cboTagesansichtZeiteinteilung);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Controls.Add(this.chkTagesansichtStandard);
			this.GroupBox1.Controls.Add(this.chkTagesansichtPersonenDetailliert);
			this.GroupBox1.Controls.Add(this.chkTagesansichtMaschinenDetailliert);
			this.GroupBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.GroupBox1.Location = new Point(8, 40);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new Size(304, 136);
			this.GroupBox1.TabIndex = 15;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Tagesansicht";
            //
            // cboTagesansichtZeiteinteilung
            //
			this.cboTagesansichtZeiteinteilung.EditValue = "5 Minuten";
			this.cboTagesansichtZeiteinteilung.Location = new Point(96, 24);
			this.cboTagesansichtZeiteinteilung.Name = "cboTagesansichtZeiteinteilung";
			this.cboTagesansichtZeiteinteilung.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.cboTagesansichtZeiteinteilung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboTagesansichtZeiteinteilung.Properties.Items.AddRange(new object[] {
					"5 Minuten",
					"10 Minuten",
					"15 Minuten",
					"20 Minuten",
					"30 Minuten",
					"60 Minuten"});
			this.cboTagesansichtZeiteinteilung.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboTagesansichtZeiteinteilung.Size = new Size(200, 20);
			this.cboTagesansichtZeiteinteilung.TabIndex = 1;
            //
            // Label2
            //
			this.Label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Label2.Location = new Point(8, 24);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(80, 16);
			this.Label2.TabIndex = 0;
			this.Label2.Text = "Zeiteinteilung:";
            //
            // chkTagesansichtStandard
            //
			this.chkTagesansichtStandard.Location = new Point(8, 56);
			this.chkTagesansichtStandard.Name = "chkTagesansichtStandard";
			this.chkTagesansichtStandard.Properties.Caption = "Standardansicht";
			this.chkTagesansichtStandard.Size = new Size(120, 19);
			this.chkTagesansichtStandard.TabIndex = 18;
            //
            // chkTagesansichtPersonenDetailliert
            //
			this.chkTagesansichtPersonenDetailliert.Location = new Point(8, 80);
			this.chkTagesansichtPersonenDetailliert.Name = "chkTagesansichtPersonenDetailliert";
			this.chkTagesansichtPersonenDetailliert.Properties.Caption = "Personen detailliert";
			this.chkTagesansichtPersonenDetailliert.Size = new Size(120, 19);
			this.chkTagesansichtPersonenDetailliert.TabIndex = 19;
            //
            // chkTagesansichtMaschinenDetailliert
            //
			this.chkTagesansichtMaschinenDetailliert.Location = new Point(8, 104);
			this.chkTagesansichtMaschinenDetailliert.Name = "chkTagesansichtMaschinenDetailliert";
			this.chkTagesansichtMaschinenDetailliert.Properties.Caption = "Maschinen detailliert";
			this.chkTagesansichtMaschinenDetailliert.Size = new Size(128, 19);
			this.chkTagesansichtMaschinenDetailliert.TabIndex = 20;
            //
            // cboAnsicht
            //
			this.cboAnsicht.EditValue = "Tagesansicht";
			this.cboAnsicht.Location = new Point(112, 8);
			this.cboAnsicht.Name = "cboAnsicht";
			this.cboAnsicht.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.cboAnsicht.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboAnsicht.Properties.Items.AddRange(new object[] {
					"Tagesansicht",
					"Wochenansicht",
					"Arbeitswochenansicht",
					"Monatsansicht"});
			this.cboAnsicht.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboAnsicht.Size = new Size(200, 20);
			this.cboAnsicht.TabIndex = 14;
            //
            // Label1
            //
			this.Label1.Location = new Point(8, 8);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(100, 16);
			this.Label1.TabIndex = 13;
			this.Label1.Text = "Ansicht beim Start:";
            //
            // cboWochenansichtZeiteinteilung
            //
			this.cboWochenansichtZeiteinteilung.Controls.Add(this.cboArbeitswochenansichtZeiteinteilung);
			this.cboWochenansichtZeiteinteilung.Controls.Add(this.Label6);
			this.cboWochenansichtZeiteinteilung.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cboWochenansichtZeiteinteilung.Location = new Point(8, 184);
			this.cboWochenansichtZeiteinteilung.Name = "cboWochenansichtZeiteinteilung";
			this.cboWochenansichtZeiteinteilung.Size = new Size(304, 56);
			this.cboWochenansichtZeiteinteilung.TabIndex = 16;
			this.cboWochenansichtZeiteinteilung.TabStop = false;
			this.cboWochenansichtZeiteinteilung.Text = "Arbeitswochenansicht";
            //
            // cboArbeitswochenansichtZeiteinteilung
            //
			this.cboArbeitswochenansichtZeiteinteilung.EditValue = "5 Minuten";
			this.cboArbeitswochenansichtZeiteinteilung.Location = new Point(96, 24);
			this.cboArbeitswochenansichtZeiteinteilung.Name = "cboArbeitswochenansichtZeiteinteilung";
			this.cboArbeitswochenansichtZeiteinteilung.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.cboArbeitswochenansichtZeiteinteilung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboArbeitswochenansichtZeiteinteilung.Properties.Items.AddRange(new object[] {
					"5 Minuten",
					"10 Minuten",
					"15 Minuten",
					"20 Minuten",
					"30 Minuten",
					"60 Minuten"});
			this.cboArbeitswochenansichtZeiteinteilung.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboArbeitswochenansichtZeiteinteilung.Size = new Size(200, 20);
			this.cboArbeitswochenansichtZeiteinteilung.TabIndex = 1;
            //
            // Label6
            //
			this.Label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Label6.Location = new Point(8, 24);
			this.Label6.Name = "Label6";
			this.Label6.Size = new Size(80, 16);
			this.Label6.TabIndex = 0;
			this.Label6.Text = "Zeiteinteilung:";
            //
            // tpBuchungen
            //
			this.tpBuchungen.Controls.Add(this.GroupBox6);
			this.tpBuchungen.Controls.Add(this.GroupBox5);
			this.tpBuchungen.Controls.Add(this.GroupBox4);
			this.tpBuchungen.Controls.Add(this.GroupBox3);
			this.tpBuchungen.Controls.Add(this.GroupBox2);
			this.tpBuchungen.Name = "tpBuchungen";
			this.tpBuchungen.Size = new Size(569, 391);
			this.tpBuchungen.Text = "Buchungen";
            //
            // GroupBox6
            //
			this.GroupBox6.Controls.Add(this.chkStundenBerechnen);
			this.GroupBox6.Location = new Point(8, 288);
			this.GroupBox6.Name = "GroupBox6";
			this.GroupBox6.Size = new Size(312, 56);
			this.GroupBox6.TabIndex = 4;
			this.GroupBox6.TabStop = false;
			this.GroupBox6.Text = "Buchungen";
            //
            // chkStundenBerechnen
            //
			this.chkStundenBerechnen.Location = new Point(16, 24);
			this.chkStundenBerechnen.Name = "chkStundenBerechnen";
			this.chkStundenBerechnen.Properties.Caption = "Stunden berechnen";
			this.chkStundenBerechnen.Size = new Size(120, 19);
			this.chkStundenBerechnen.TabIndex = 0;
            //
            // GroupBox5
            //
			this.GroupBox5.Controls.Add(this.rbRecalcMenge);
			this.GroupBox5.Controls.Add(this.rbRecalcMengeHa);
			this.GroupBox5.Controls.Add(this.Label16);
			this.GroupBox5.Location = new Point(8, 208);
			this.GroupBox5.Name = "GroupBox5";
			this.GroupBox5.Size = new Size(312, 72);
			this.GroupBox5.TabIndex = 3;
			this.GroupBox5.TabStop = false;
			this.GroupBox5.Text = "Bei Änderung die bearbeiteten Menge";
            //
            // rbRecalcMenge
            //
			this.rbRecalcMenge.Location = new Point(160, 40);
			this.rbRecalcMenge.Name = "rbRecalcMenge";
			this.rbRecalcMenge.Size = new Size(136, 24);
			this.rbRecalcMenge.TabIndex = 2;
			this.rbRecalcMenge.Text = "Menge neu berechnen";
            //
            // rbRecalcMengeHa
            //
			this.rbRecalcMengeHa.Checked = true;
			this.rbRecalcMengeHa.Location = new Point(8, 40);
			this.rbRecalcMengeHa.Name = "rbRecalcMengeHa";
			this.rbRecalcMengeHa.Size = new Size(152, 24);
			this.rbRecalcMengeHa.TabIndex = 1;
			this.rbRecalcMengeHa.TabStop = true;
			this.rbRecalcMengeHa.Text = "Menge/ha neu berechnen";
            //
            // Label16
            //
			this.Label16.Location = new Point(8, 16);
			this.Label16.Name = "Label16";
			this.Label16.Size = new Size(288, 16);
			this.Label16.TabIndex = 0;
			this.Label16.Text = "Neuberechnung der Mengen im PSM-Einsatz:";
            //
            // GroupBox4
            //
			this.GroupBox4.Controls.Add(this.chkPSMPruefung);
			this.GroupBox4.Location = new Point(328, 8);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new Size(232, 56);
			this.GroupBox4.TabIndex = 2;
			this.GroupBox4.TabStop = false;
			this.GroupBox4.Text = "PSM-Einsatz";
            //
            // chkPSMPruefung
            //
			this.chkPSMPruefung.Location = new Point(8, 24);
			this.chkPSMPruefung.Name = "chkPSMPruefung";
			this.chkPSMPruefung.Properties.Caption = "Prüfung für PSM-Einsatz erzwingen";
			this.chkPSMPruefung.Size = new Size(216, 19);
			this.chkPSMPruefung.TabIndex = 0;
            //
            // GroupBox3
            //
			this.GroupBox3.Controls.Add(this.rbBuchungenDBLClickBuchungen);
			this.GroupBox3.Controls.Add(this.rbBuchungenDBLClickDirekt);
			this.GroupBox3.Location = new Point(328, 72);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new Size(232, 80);
			this.GroupBox3.TabIndex = 1;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "Doppelklick öffnet Buchung in";
            //
            // rbBuchungenDBLClickBuchungen
            //
			this.rbBuchungenDBLClickBuchungen.Location = new Point(8, 48);
			this.rbBuchungenDBLClickBuchungen.Name = "rbBuchungenDBLClickBuchungen";
			this.rbBuchungenDBLClickBuchungen.Size = new Size(128, 24);
			this.rbBuchungenDBLClickBuchungen.TabIndex = 4;
			this.rbBuchungenDBLClickBuchungen.Text = "P.A.u.L. Buchungen";
            //
            // rbBuchungenDBLClickDirekt
            //
			this.rbBuchungenDBLClickDirekt.Location = new Point(8, 24);
			this.rbBuchungenDBLClickDirekt.Name = "rbBuchungenDBLClickDirekt";
			this.rbBuchungenDBLClickDirekt.TabIndex = 3;
			this.rbBuchungenDBLClickDirekt.Text = "P.A.u.L. direkt!";
            //
            // GroupBox2
            //
			this.GroupBox2.Controls.Add(this.btnFarbeKronenhoehe);
			this.GroupBox2.Controls.Add(this.pnlFarbeKronenhoehe);
			this.GroupBox2.Controls.Add(this.Label18);
			this.GroupBox2.Controls.Add(this.btnFarbeFreigegeben);
			this.GroupBox2.Controls.Add(this.pnlFarbeFreigegeben);
			this.GroupBox2.Controls.Add(this.Label17);
			this.GroupBox2.Controls.Add(this.btnFarbeErnte);
			this.GroupBox2.Controls.Add(this.btnFarbePSM);
			this.GroupBox2.Controls.Add(this.btnFarbeDuengung);
			this.GroupBox2.Controls.Add(this.btnFarbePflanzung);
			this.GroupBox2.Controls.Add(this.btnFarbeBodenbearbeitung);
			this.GroupBox2.Controls.Add(this.pnlFarbePflanzung);
			this.GroupBox2.Controls.Add(this.pnlFarbeErnte);
			this.GroupBox2.Controls.Add(this.pnlFarbePSM);
			this.GroupBox2.Controls.Add(this.pnlFarbeDuengung);
			this.GroupBox2.Controls.Add(this.pnlFarbeBodenbearbeitung);
			this.GroupBox2.Controls.Add(this.Label8);
			this.GroupBox2.Controls.Add(this.Label7);
			this.GroupBox2.Controls.Add(this.Label5);
			this.GroupBox2.Controls.Add(this.Label4);
			this.GroupBox2.Controls.Add(this.Label3);
			this.GroupBox2.Location = new Point(8, 8);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new Size(312, 192);
			this.GroupBox2.TabIndex = 0;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Farben";
            //
            // btnFarbeKronenhoehe
            //
			this.btnFarbeKronenhoehe.Image = (Image)(resources.GetObject("btnFarbeKronenhoehe.Image"));
			this.btnFarbeKronenhoehe.Location = new Point(272, 162);
			this.btnFarbeKronenhoehe.Name = "btnFarbeKronenhoehe";
			this.btnFarbeKronenhoehe.Size = new Size(24, 23);
			this.btnFarbeKronenhoehe.TabIndex = 24;
			this.btnFarbeKronenhoehe.Text = "SimpleButton1";
			this.btnFarbeKronenhoehe.Click += new EventHandler(this.btnFarbeKronenhoehe_Click);
            //
            // pnlFarbeKronenhoehe
            //
			this.pnlFarbeKronenhoehe.BackColor = Color.White;
			this.pnlFarbeKronenhoehe.BorderStyle = BorderStyle.FixedSingle;
			this.pnlFarbeKronenhoehe.Location = new Point(136, 168);
			this.pnlFarbeKronenhoehe.Name = "pnlFarbeKronenhoehe";
			this.pnlFarbeKronenhoehe.Size = new Size(128, 16);
			this.pnlFarbeKronenhoehe.TabIndex = 23;
            //
            // Label18
            //
			this.Label18.Location = new Point(7, 168);
			this.Label18.Name = "Label18";
			this.Label18.Size = new Size(128, 16);
			this.Label18.TabIndex = 22;
			this.Label18.Text = "Änderung Kronenhöhe:";
            //
            // btnFarbeFreigegeben
            //
			this.btnFarbeFreigegeben.Image = (Image)(resources.GetObject("btnFarbeFreigegeben.Image"));
			this.btnFarbeFreigegeben.Location = new Point(272, 138);
			this.btnFarbeFreigegeben.Name = "btnFarbeFreigegeben";
			this.btnFarbeFreigegeben.Size = new Size(24, 23);
			this.btnFarbeFreigegeben.TabIndex = 21;
			this.btnFarbeFreigegeben.Text = "SimpleButton1";
			this.btnFarbeFreigegeben.Click += new EventHandler(this.btnFarbeFreigegeben_Click);
            //
            // pnlFarbeFreigegeben
            //
			this.pnlFarbeFreigegeben.BackColor = Color.White;
			this.pnlFarbeFreigegeben.BorderStyle = BorderStyle.FixedSingle;
			this.pnlFarbeFreigegeben.Location = new Point(136, 144);
			this.pnlFarbeFreigegeben.Name = "pnlFarbeFreigegeben";
			this.pnlFarbeFreigegeben.Size = new Size(128, 16);
			this.pnlFarbeFreigegeben.TabIndex = 20;
            //
            // Label17
            //
			this.Label17.Location = new Point(7, 144);
			this.Label17.Name = "Label17";
			this.Label17.Size = new Size(120, 16);
			this.Label17.TabIndex = 19;
			this.Label17.Text = "zur Ernte freigegeben:";
            //
            // btnFarbeErnte
            //
			this.btnFarbeErnte.Image = (Image)(resources.GetObject("btnFarbeErnte.Image"));
			this.btnFarbeErnte.Location = new Point(272, 112);
			this.btnFarbeErnte.Name = "btnFarbeErnte";
			this.btnFarbeErnte.Size = new Size(24, 23);
			this.btnFarbeErnte.TabIndex = 18;
			this.btnFarbeErnte.Text = "SimpleButton1";
			this.btnFarbeErnte.Click += new EventHandler(this.btnFarbeErnte_Click);
            //
            // btnFarbePSM
            //
			this.btnFarbePSM.Image = (Image)(resources.GetObject("btnFarbePSM.Image"));
			this.btnFarbePSM.Location = new Point(272, 88);
			this.btnFarbePSM.Name = "btnFarbePSM";
			this.btnFarbePSM.Size = new Size(24, 23);
			this.btnFarbePSM.TabIndex = 17;
			this.btnFarbePSM.Text = "SimpleButton1";
			this.btnFarbePSM.Click += new EventHandler(this.btnFarbePSM_Click);
            //
            // btnFarbeDuengung
            //
			this.btnFarbeDuengung.Image = (Image)(resources.GetObject("btnFarbeDuengung.Image"));
			this.btnFarbeDuengung.Location = new Point(272, 64);
			this.btnFarbeDuengung.Name = "btnFarbeDuengung";
			this.btnFarbeDuengung.Size = new Size(24, 23);
			this.btnFarbeDuengung.TabIndex = 16;
			this.btnFarbeDuengung.Text = "SimpleButton1";
			this.btnFarbeDuengung.Click += new EventHandler(this.btnFarbeDuengung_Click);
            //
            // btnFarbePflanzung
            //
			this.btnFarbePflanzung.Image = (Image)(resources.GetObject("btnFarbePflanzung.Image"));
			this.btnFarbePflanzung.Location = new Point(272, 40);
			this.btnFarbePflanzung.Name = "btnFarbePflanzung";
			this.btnFarbePflanzung.Size = new Size(24, 23);
			this.btnFarbePflanzung.TabIndex = 15;
			this.btnFarbePflanzung.Text = "SimpleButton1";
			this.btnFarbePflanzung.Click += new EventHandler(this.btnFarbePflanzung_Click);
            //
            // btnFarbeBodenbearbeitung
            //
			this.btnFarbeBodenbearbeitung.Image = (Image)(resources.GetObject("btnFarbeBodenbearbeitung.Image"));
			this.btnFarbeBodenbearbeitung.Location = new Point(272, 16);
			this.btnFarbeBodenbearbeitung.Name = "btnFarbeBodenbearbeitung";
			this.btnFarbeBodenbearbeitung.Size = new Size(24, 23);
			this.btnFarbeBodenbearbeitung.TabIndex = 14;
			this.btnFarbeBodenbearbeitung.Text = "SimpleButton1";
			this.btnFarbeBodenbearbeitung.Click += new EventHandler(this.btnFarbeBodenbearbeitung_Click);
            //
            // pnlFarbePflanzung
            //
			this.pnlFarbePflanzung.BackColor = Color.White;
			this.pnlFarbePflanzung.BorderStyle = BorderStyle.FixedSingle;
			this.pnlFarbePflanzung.Location = new Point(136, 48);
			this.pnlFarbePflanzung.Name = "pnlFarbePflanzung";
			this.pnlFarbePflanzung.Size = new Size(128, 16);
			this.pnlFarbePflanzung.TabIndex = 10;
            //
            // pnlFarbeErnte
            //
			this.pnlFarbeErnte.BackColor = Color.White;
			this.pnlFarbeErnte.BorderStyle = BorderStyle.FixedSingle;
			this.pnlFarbeErnte.Location = new Point(136, 120);
			this.pnlFarbeErnte.Name = "pnlFarbeErnte";
			this.pnlFarbeErnte.Size = new Size(128, 16);
			this.pnlFarbeErnte.TabIndex = 9;
            //
            // pnlFarbePSM
            //
			this.pnlFarbePSM.BackColor = Color.White;
			this.pnlFarbePSM.BorderStyle = BorderStyle.FixedSingle;
			this.pnlFarbePSM.Location = new Point(136, 96);
			this.pnlFarbePSM.Name = "pnlFarbePSM";
			this.pnlFarbePSM.Size = new Size(128, 16);
			this.pnlFarbePSM.TabIndex = 8;
            //
            // pnlFarbeDuengung
            //
			this.pnlFarbeDuengung.BackColor = Color.White;
			this.pnlFarbeDuengung.BorderStyle = BorderStyle.FixedSingle;
			this.pnlFarbeDuengung.Location = new Point(136, 72);
			this.pnlFarbeDuengung.Name = "pnlFarbeDuengung";
			this.pnlFarbeDuengung.Size = new Size(128, 16);
			this.pnlFarbeDuengung.TabIndex = 7;
            //
            // pnlFarbeBodenbearbeitung
            //
			this.pnlFarbeBodenbearbeitung.BackColor = Color.White;
			this.pnlFarbeBodenbearbeitung.BorderStyle = BorderStyle.FixedSingle;
			this.pnlFarbeBodenbearbeitung.Location = new Point(136, 24);
			this.pnlFarbeBodenbearbeitung.Name = "pnlFarbeBodenbearbeitung";
			this.pnlFarbeBodenbearbeitung.Size = new Size(128, 16);
			this.pnlFarbeBodenbearbeitung.TabIndex = 5;
            //
            // Label8
            //
			this.Label8.Location = new Point(7, 120);
			this.Label8.Name = "Label8";
			this.Label8.Size = new Size(100, 16);
			this.Label8.TabIndex = 4;
			this.Label8.Text = "Ernte:";
            //
            // Label7
            //
			this.Label7.Location = new Point(7, 96);
			this.Label7.Name = "Label7";
			this.Label7.Size = new Size(100, 16);
			this.Label7.TabIndex = 3;
			this.Label7.Text = "Pflanzenschutz:";
            //
            // Label5
            //
			this.Label5.Location = new Point(7, 72);
			this.Label5.Name = "Label5";
			this.Label5.Size = new Size(100, 16);
			this.Label5.TabIndex = 2;
			this.Label5.Text = "Düngung:";
            //
            // Label4
            //
			this.Label4.Location = new Point(7, 48);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(100, 16);
			this.Label4.TabIndex = 1;
			this.Label4.Text = "Pflanzung/Saat:";
            //
            // Label3
            //
			this.Label3.Location = new Point(7, 24);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(100, 16);
			this.Label3.TabIndex = 0;
			this.Label3.Text = "Bodenbearbeitung:";
            //
            // XtraTabPage1
            //
			this.XtraTabPage1.Controls.Add(this.GroupBox7);
			this.XtraTabPage1.Controls.Add(this.gbE);
			this.XtraTabPage1.Controls.Add(this.gbPSM);
			this.XtraTabPage1.Controls.Add(this.gbD);
			this.XtraTabPage1.Controls.Add(this.gbP);
			this.XtraTabPage1.Controls.Add(this.gbBB);
			this.XtraTabPage1.Name = "XtraTabPage1";
			this.XtraTabPage1.Size = new Size(569, 391);
			this.XtraTabPage1.Text = "Bezeichnungen Tätigkeiten";
            //
            // GroupBox7
            //
			this.GroupBox7.Controls.Add(this.chkKTaetigkeit);
			this.GroupBox7.Controls.Add(this.chkKKulturart);
			this.GroupBox7.Controls.Add(this.chkKSatz);
			this.GroupBox7.Controls.Add(this.chkKQSNummer);
			this.GroupBox7.Controls.Add(this.chkKBemerkung);
			this.GroupBox7.Controls.Add(this.chkKParzelleBezeichnung);
			this.GroupBox7.Controls.Add(this.chkKParzelleNummer);
			this.GroupBox7.Controls.Add(this.chkKErfassungsnummer);
			this.GroupBox7.Location = new Point(288, 264);
			this.GroupBox7.Name = "GroupBox7";
			this.GroupBox7.Size = new Size(272, 120);
			this.GroupBox7.TabIndex = 5;
			this.GroupBox7.TabStop = false;
			this.GroupBox7.Text = "Bezeichnung Tätigkeit \"Änderung Kronenhöhe\"";
            //
            // chkKTaetigkeit
            //
			this.chkKTaetigkeit.Location = new Point(128, 96);
			this.chkKTaetigkeit.Name = "chkKTaetigkeit";
			this.chkKTaetigkeit.Properties.Caption = "Tätigkeitsbez.";
			this.chkKTaetigkeit.Size = new Size(96, 19);
			this.chkKTaetigkeit.TabIndex = 9;
            //
            // chkKKulturart
            //
			this.chkKKulturart.Location = new Point(16, 96);
			this.chkKKulturart.Name = "chkKKulturart";
			this.chkKKulturart.Properties.Caption = "Kulturart";
			this.chkKKulturart.Size = new Size(75, 19);
			this.chkKKulturart.TabIndex = 8;
            //
            // chkKSatz
            //
			this.chkKSatz.Location = new Point(128, 72);
			this.chkKSatz.Name = "chkKSatz";
			this.chkKSatz.Properties.Caption = "Satz";
			this.chkKSatz.Size = new Size(75, 19);
			this.chkKSatz.TabIndex = 6;
            //
            // chkKQSNummer
            //
			this.chkKQSNummer.Location = new Point(16, 72);
			this.chkKQSNummer.Name = "chkKQSNummer";
			this.chkKQSNummer.Properties.Caption = "QS-Nr.";
			this.chkKQSNummer.Size = new Size(75, 19);
			this.chkKQSNummer.TabIndex = 4;
            //
            // chkKBemerkung
            //
			this.chkKBemerkung.Location = new Point(128, 48);
			this.chkKBemerkung.Name = "chkKBemerkung";
			this.chkKBemerkung.Properties.Caption = "Bemerkung";
			this.chkKBemerkung.Size = new Size(75, 19);
			this.chkKBemerkung.TabIndex = 3;
            //
            // chkKParzelleBezeichnung
            //
			this.chkKParzelleBezeichnung.Location = new Point(128, 24);
			this.chkKParzelleBezeichnung.Name = "chkKParzelleBezeichnung";
			this.chkKParzelleBezeichnung.Properties.Caption = "Parzelle Bezeichnung";
			this.chkKParzelleBezeichnung.Size = new Size(136, 19);
			this.chkKParzelleBezeichnung.TabIndex = 2;
            //
            // chkKParzelleNummer
            //
			this.chkKParzelleNummer.Location = new Point(16, 48);
			this.chkKParzelleNummer.Name = "chkKParzelleNummer";
			this.chkKParzelleNummer.Properties.Caption = "Parzelle Nr.";
			this.chkKParzelleNummer.Size = new Size(75, 19);
			this.chkKParzelleNummer.TabIndex = 1;
            //
            // chkKErfassungsnummer
            //
			this.chkKErfassungsnummer.Location = new Point(16, 24);
			this.chkKErfassungsnummer.Name = "chkKErfassungsnummer";
			this.chkKErfassungsnummer.Properties.Caption = "Erfassungs-Nr.";
			this.chkKErfassungsnummer.Size = new Size(112, 19);
			this.chkKErfassungsnummer.TabIndex = 0;
            //
            // gbE
            //
			this.gbE.Controls.Add(this.chkETaetigkeit);
			this.gbE.Controls.Add(this.chkEKulturart);
			this.gbE.Controls.Add(this.chkESatz);
			this.gbE.Controls.Add(this.chkEQSNummer);
			this.gbE.Controls.Add(this.chkEBemerkung);
			this.gbE.Controls.Add(this.chkEParzelleBezeichnung);
			this.gbE.Controls.Add(this.chkEParzelleNummer);
			this.gbE.Controls.Add(this.chkEErfassungsnummer);
			this.gbE.Location = new Point(288, 136);
			this.gbE.Name = "gbE";
			this.gbE.Size = new Size(272, 120);
			this.gbE.TabIndex = 4;
			this.gbE.TabStop = false;
			this.gbE.Text = "Bezeichnung Tätigkeit \"Ernte\"";
            //
            // chkETaetigkeit
            //
			this.chkETaetigkeit.Location = new Point(128, 96);
			this.chkETaetigkeit.Name = "chkETaetigkeit";
			this.chkETaetigkeit.Properties.Caption = "Tätigkeitsbez.";
			this.chkETaetigkeit.Size = new Size(96, 19);
			this.chkETaetigkeit.TabIndex = 9;
            //
            // chkEKulturart
            //
			this.chkEKulturart.Location = new Point(16, 96);
			this.chkEKulturart.Name = "chkEKulturart";
			this.chkEKulturart.Properties.Caption = "Kulturart";
			this.chkEKulturart.Size = new Size(75, 19);
			this.chkEKulturart.TabIndex = 8;
            //
            // chkESatz
            //
			this.chkESatz.Location = new Point(128, 72);
			this.chkESatz.Name = "chkESatz";
			this.chkESatz.Properties.Caption = "Satz";
			this.chkESatz.Size = new Size(75, 19);
			this.chkESatz.TabIndex = 6;
            //
            // chkEQSNummer
            //
			this.chkEQSNummer.Location = new Point(16, 72);
			this.chkEQSNummer.Name = "chkEQSNummer";
			this.chkEQSNummer.Properties.Caption = "QS-Nr.";
			this.chkEQSNummer.Size = new Size(75, 19);
			this.chkEQSNummer.TabIndex = 4;
            //
            // chkEBemerkung
            //
			this.chkEBemerkung.Location = new Point(128, 48);
			this.chkEBemerkung.Name = "chkEBemerkung";
			this.chkEBemerkung.Properties.Caption = "Bemerkung";
			this.chkEBemerkung.Size = new Size(75, 19);
			this.chkEBemerkung.TabIndex = 3;
            //
            // chkEParzelleBezeichnung
            //
			this.chkEParzelleBezeichnung.Location = new Point(128, 24);
			this.chkEParzelleBezeichnung.Name = "chkEParzelleBezeichnung";
			this.chkEParzelleBezeichnung.Properties.Caption = "Parzelle Bezeichnung";
			this.chkEParzelleBezeichnung.Size = new Size(136, 19);
			this.chkEParzelleBezeichnung.TabIndex = 2;
            //
            // chkEParzelleNummer
            //
			this.chkEParzelleNummer.Location = new Point(16, 48);
			this.chkEParzelleNummer.Name = "chkEParzelleNummer";
			this.chkEParzelleNummer.Properties.Caption = "Parzelle Nr.";
			this.chkEParzelleNummer.Size = new Size(75, 19);
			this.chkEParzelleNummer.TabIndex = 1;
            //
            // chkEErfassungsnummer
            //
			this.chkEErfassungsnummer.Location = new Point(16, 24);
			this.chkEErfassungsnummer.Name = "chkEErfassungsnummer";
			this.chkEErfassungsnummer.Properties.Caption = "Erfassungs-Nr.";
			this.chkEErfassungsnummer.Size = new Size(112, 19);
			this.chkEErfassungsnummer.TabIndex = 0;
            //
            // gbPSM
            //
			this.gbPSM.Controls.Add(this.chkPSMTaetigkeit);
			this.gbPSM.Controls.Add(this.chkPSMPSM);
			this.gbPSM.Controls.Add(this.chkPSMSatz);
			this.gbPSM.Controls.Add(this.chkPSMQSNummer);
			this.gbPSM.Controls.Add(this.chkPSMBemerkung);
			this.gbPSM.Controls.Add(this.chkPSMParzelleBezeichnung);
			this.gbPSM.Controls.Add(this.chkPSMParzelleNummer);
			this.gbPSM.Controls.Add(this.chkPSMErfassungsnummer);
			this.gbPSM.Location = new Point(288, 8);
			this.gbPSM.Name = "gbPSM";
			this.gbPSM.Size = new Size(272, 120);
			this.gbPSM.TabIndex = 3;
			this.gbPSM.TabStop = false;
			this.gbPSM.Text = "Bezeichnung Tätigkeit \"Pflanzenschutz\"";
            //
            // chkPSMTaetigkeit
            //
			this.chkPSMTaetigkeit.Location = new Point(136, 96);
			this.chkPSMTaetigkeit.Name = "chkPSMTaetigkeit";
			this.chkPSMTaetigkeit.Properties.Caption = "Tätigkeitsbez.";
			this.chkPSMTaetigkeit.Size = new Size(96, 19);
			this.chkPSMTaetigkeit.TabIndex = 8;
            //
            // chkPSMPSM
            //
			this.chkPSMPSM.Location = new Point(16, 96);
			this.chkPSMPSM.Name = "chkPSMPSM";
			this.chkPSMPSM.Properties.Caption = "Pflanzenschutzmittel";
			this.chkPSMPSM.Size = new Size(128, 19);
			this.chkPSMPSM.TabIndex = 7;
            //
            // chkPSMSatz
            //
			this.chkPSMSatz.Location = new Point(128, 72);
			this.chkPSMSatz.Name = "chkPSMSatz";
			this.chkPSMSatz.Properties.Caption = "Satz";
			this.chkPSMSatz.Size = new Size(75, 19);
			this.chkPSMSatz.TabIndex = 6;
            //
            // chkPSMQSNummer
            //
			this.chkPSMQSNummer.Location = new Point(16, 72);
			this.chkPSMQSNummer.Name = "chkPSMQSNummer";
			this.chkPSMQSNummer.Properties.Caption = "QS-Nr.";
			this.chkPSMQSNummer.Size = new Size(75, 19);
			this.chkPSMQSNummer.TabIndex = 4;
            //
            // chkPSMBemerkung
            //
			this.chkPSMBemerkung.Location = new Point(128, 48);
			this.chkPSMBemerkung.Name = "chkPSMBemerkung";
			this.chkPSMBemerkung.Properties.Caption = "Bemerkung";
			this.chkPSMBemerkung.Size = new Size(75, 19);
			this.chkPSMBemerkung.TabIndex = 3;
            //
            // chkPSMParzelleBezeichnung
            //
			this.chkPSMParzelleBezeichnung.Location = new Point(128, 24);
			this.chkPSMParzelleBezeichnung.Name = "chkPSMParzelleBezeichnung";
			this.chkPSMParzelleBezeichnung.Properties.Caption = "Parzelle Bezeichnung";
			this.chkPSMParzelleBezeichnung.Size = new Size(136, 19);
			this.chkPSMParzelleBezeichnung.TabIndex = 2;
            //
            // chkPSMParzelleNummer
            //
			this.chkPSMParzelleNummer.Location = new Point(16, 48);
			this.chkPSMParzelleNummer.Name = "chkPSMParzelleNummer";
			this.chkPSMParzelleNummer.Properties.Caption = "Parzelle Nr.";
			this.chkPSMParzelleNummer.Size = new Size(75, 19);
			this.chkPSMParzelleNummer.TabIndex = 1;
            //
            // chkPSMErfassungsnummer
            //
			this.chkPSMErfassungsnummer.Location = new Point(16, 24);
			this.chkPSMErfassungsnummer.Name = "chkPSMErfassungsnummer";
			this.chkPSMErfassungsnummer.Properties.Caption = "Erfassungs-Nr.";
			this.chkPSMErfassungsnummer.Size = new Size(112, 19);
			this.chkPSMErfassungsnummer.TabIndex = 0;
            //
            // gbD
            //
			this.gbD.Controls.Add(this.chkDTaetigkeit);
			this.gbD.Controls.Add(this.chkDDuengemittel);
			this.gbD.Controls.Add(this.chkDSatz);
			this.gbD.Controls.Add(this.chkDQSNummer);
			this.gbD.Controls.Add(this.chkDBemerkung);
			this.gbD.Controls.Add(this.chkDParzelleBezeichnung);
			this.gbD.Controls.Add(this.chkDParzellenummer);
			this.gbD.Controls.Add(this.chkDErfassungsnummer);
			this.gbD.Location = new Point(8, 264);
			this.gbD.Name = "gbD";
			this.gbD.Size = new Size(272, 120);
			this.gbD.TabIndex = 2;
			this.gbD.TabStop = false;
			this.gbD.Text = "Bezeichnung Tätigkeit \"Düngung\"";
            //
            // chkDTaetigkeit
            //
			this.chkDTaetigkeit.Location = new Point(128, 96);
			this.chkDTaetigkeit.Name = "chkDTaetigkeit";
			this.chkDTaetigkeit.Properties.Caption = "Tätigkeitsbez.";
			this.chkDTaetigkeit.Size = new Size(96, 19);
			this.chkDTaetigkeit.TabIndex = 8;
            //
            // chkDDuengemittel
            //
			this.chkDDuengemittel.Location = new Point(16, 96);
			this.chkDDuengemittel.Name = "chkDDuengemittel";
			this.chkDDuengemittel.Properties.Caption = "Düngemittel";
			this.chkDDuengemittel.Size = new Size(104, 19);
			this.chkDDuengemittel.TabIndex = 7;
            //
            // chkDSatz
            //
			this.chkDSatz.Location = new Point(128, 72);
			this.chkDSatz.Name = "chkDSatz";
			this.chkDSatz.Properties.Caption = "Satz";
			this.chkDSatz.Size = new Size(75, 19);
			this.chkDSatz.TabIndex = 6;
            //
            // chkDQSNummer
            //
			this.chkDQSNummer.Location = new Point(16, 72);
			this.chkDQSNummer.Name = "chkDQSNummer";
			this.chkDQSNummer.Properties.Caption = "QS-Nr.";
			this.chkDQSNummer.Size = new Size(75, 19);
			this.chkDQSNummer.TabIndex = 4;
            //
            // chkDBemerkung
            //
			this.chkDBemerkung.Location = new Point(128, 48);
			this.chkDBemerkung.Name = "chkDBemerkung";
			this.chkDBemerkung.Properties.Caption = "Bemerkung";
			this.chkDBemerkung.Size = new Size(75, 19);
			this.chkDBemerkung.TabIndex = 3;
            //
            // chkDParzelleBezeichnung
            //
			this.chkDParzelleBezeichnung.Location = new Point(128, 24);
			this.chkDParzelleBezeichnung.Name = "chkDParzelleBezeichnung";
			this.chkDParzelleBezeichnung.Properties.Caption = "Parzelle Bezeichnung";
			this.chkDParzelleBezeichnung.Size = new Size(136, 19);
			this.chkDParzelleBezeichnung.TabIndex = 2;
            //
            // chkDParzellenummer
            //
			this.chkDParzellenummer.Location = new Point(16, 48);
			this.chkDParzellenummer.Name = "chkDParzellenummer";
			this.chkDParzellenummer.Properties.Caption = "Parzelle Nr.";
			this.chkDParzellenummer.Size = new Size(75, 19);
			this.chkDParzellenummer.TabIndex = 1;
            //
            // chkDErfassungsnummer
            //
			this.chkDErfassungsnummer.Location = new Point(16, 24);
			this.chkDErfassungsnummer.Name = "chkDErfassungsnummer";
			this.chkDErfassungsnummer.Properties.Caption = "Erfassungs-Nr.";
			this.chkDErfassungsnummer.Size = new Size(112, 19);
			this.chkDErfassungsnummer.TabIndex = 0;
            //
            // gbP
            //
			this.gbP.Controls.Add(this.chkPTaetigkeit);
			this.gbP.Controls.Add(this.chkPKulturart);
			this.gbP.Controls.Add(this.chkPSatz);
			this.gbP.Controls.Add(this.chkPQSNummer);
			this.gbP.Controls.Add(this.chkPBemerkung);
			this.gbP.Controls.Add(this.chkPParzelleBezeichnung);
			this.gbP.Controls.Add(this.chkPParzellenummer);
			this.gbP.Controls.Add(this.chkPErfassungsnummer);
			this.gbP.Location = new Point(8, 136);
			this.gbP.Name = "gbP";
			this.gbP.Size = new Size(272, 120);
			this.gbP.TabIndex = 1;
			this.gbP.TabStop = false;
			this.gbP.Text = "Bezeichnung Tätigkeit \"Pflanzung/Saat\"";
            //
            // chkPTaetigkeit
            //
			this.chkPTaetigkeit.Location = new Point(128, 96);
			this.chkPTaetigkeit.Name = "chkPTaetigkeit";
			this.chkPTaetigkeit.Properties.Caption = "Tätigkeitsbez.";
			this.chkPTaetigkeit.Size = new Size(96, 19);
			this.chkPTaetigkeit.TabIndex = 8;
            //
            // chkPKulturart
            //
			this.chkPKulturart.Location = new Point(16, 96);
			this.chkPKulturart.Name = "chkPKulturart";
			this.chkPKulturart.Properties.Caption = "Kulturart";
			this.chkPKulturart.Size = new Size(75, 19);
			this.chkPKulturart.TabIndex = 7;
            //
            // chkPSatz
            //
			this.chkPSatz.Location = new Point(128, 72);
			this.chkPSatz.Name = "chkPSatz";
			this.chkPSatz.Properties.Caption = "Satz";
			this.chkPSatz.Size = new Size(75, 19);
			this.chkPSatz.TabIndex = 6;
            //
            // chkPQSNummer
            //
			this.chkPQSNummer.Location = new Point(16, 72);
			this.chkPQSNummer.Name = "chkPQSNummer";
			this.chkPQSNummer.Properties.Caption = "QS-Nr.";
			this.chkPQSNummer.Size = new Size(75, 19);
			this.chkPQSNummer.TabIndex = 4;
            //
            // chkPBemerkung
            //
			this.chkPBemerkung.Location = new Point(128, 48);
			this.chkPBemerkung.Name = "chkPBemerkung";
			this.chkPBemerkung.Properties.Caption = "Bemerkung";
			this.chkPBemerkung.Size = new Size(75, 19);
			this.chkPBemerkung.TabIndex = 3;
            //
            // chkPParzelleBezeichnung
            //
			this.chkPParzelleBezeichnung.Location = new Point(128, 24);
			this.chkPParzelleBezeichnung.Name = "chkPParzelleBezeichnung";
			this.chkPParzelleBezeichnung.Properties.Caption = "Parzelle Bezeichnung";
			this.chkPParzelleBezeichnung.Size = new Size(136, 19);
			this.chkPParzelleBezeichnung.TabIndex = 2;
            //
            // chkPParzellenummer
            //
			this.chkPParzellenummer.Location = new Point(16, 48);
			this.chkPParzellenummer.Name = "chkPParzellenummer";
			this.chkPParzellenummer.Properties.Caption = "Parzelle Nr.";
			this.chkPParzellenummer.Size = new Size(75, 19);
			this.chkPParzellenummer.TabIndex = 1;
            //
            // chkPErfassungsnummer
            //
			this.chkPErfassungsnummer.Location = new Point(16, 24);
			this.chkPErfassungsnummer.Name = "chkPErfassungsnummer";
			this.chkPErfassungsnummer.Properties.Caption = "Erfassungs-Nr.";
			this.chkPErfassungsnummer.Size = new Size(112, 19);
			this.chkPErfassungsnummer.TabIndex = 0;
            //
            // gbBB
            //
			this.gbBB.Controls.Add(this.chkBBTaetigkeit);
			this.gbBB.Controls.Add(this.chkBBSatz);
			this.gbBB.Controls.Add(this.chkBBQSNummer);
			this.gbBB.Controls.Add(this.chkBBBemerkung);
			this.gbBB.Controls.Add(this.chkBBParzelleBezeichnung);
			this.gbBB.Controls.Add(this.chkBBParzelleNummer);
			this.gbBB.Controls.Add(this.chkBBErfassungsnummer);
			this.gbBB.Location = new Point(8, 8);
			this.gbBB.Name = "gbBB";
			this.gbBB.Size = new Size(272, 120);
			this.gbBB.TabIndex = 0;
			this.gbBB.TabStop = false;
			this.gbBB.Text = "Bezeichnung Tätigkeit \"Bodenbearbeitung\"";
            //
            // chkBBTaetigkeit
            //
			this.chkBBTaetigkeit.Location = new Point(16, 96);
			this.chkBBTaetigkeit.Name = "chkBBTaetigkeit";
			this.chkBBTaetigkeit.Properties.Caption = "Tätigkeitsbez.";
			this.chkBBTaetigkeit.Size = new Size(96, 19);
			this.chkBBTaetigkeit.TabIndex = 6;
            //
            // chkBBSatz
            //
			this.chkBBSatz.Location = new Point(128, 72);
			this.chkBBSatz.Name = "chkBBSatz";
			this.chkBBSatz.Properties.Caption = "Satz";
			this.chkBBSatz.Size = new Size(75, 19);
			this.chkBBSatz.TabIndex = 5;
            //
            // chkBBQSNummer
            //
			this.chkBBQSNummer.Location = new Point(16, 72);
			this.chkBBQSNummer.Name = "chkBBQSNummer";
			this.chkBBQSNummer.Properties.Caption = "QS-Nr.";
			this.chkBBQSNummer.Size = new Size(75, 19);
			this.chkBBQSNummer.TabIndex = 4;
            //
            // chkBBBemerkung
            //
			this.chkBBBemerkung.Location = new Point(128, 48);
			this.chkBBBemerkung.Name = "chkBBBemerkung";
			this.chkBBBemerkung.Properties.Caption = "Bemerkung";
			this.chkBBBemerkung.Size = new Size(75, 19);
			this.chkBBBemerkung.TabIndex = 3;
            //
            // chkBBParzelleBezeichnung
            //
			this.chkBBParzelleBezeichnung.Location = new Point(128, 24);
			this.chkBBParzelleBezeichnung.Name = "chkBBParzelleBezeichnung";
			this.chkBBParzelleBezeichnung.Properties.Caption = "Parzelle Bezeichnung";
			this.chkBBParzelleBezeichnung.Size = new Size(136, 19);
			this.chkBBParzelleBezeichnung.TabIndex = 2;
            //
            // chkBBParzelleNummer
            //
			this.chkBBParzelleNummer.Location = new Point(16, 48);
			this.chkBBParzelleNummer.Name = "chkBBParzelleNummer";
			this.chkBBParzelleNummer.Properties.Caption = "Parzelle Nr.";
			this.chkBBParzelleNummer.Size = new Size(75, 19);
			this.chkBBParzelleNummer.TabIndex = 1;
            //
            // chkBBErfassungsnummer
            //
			this.chkBBErfassungsnummer.Location = new Point(16, 24);
			this.chkBBErfassungsnummer.Name = "chkBBErfassungsnummer";
			this.chkBBErfassungsnummer.Properties.Caption = "Erfassungs-Nr.";
			this.chkBBErfassungsnummer.Size = new Size(112, 19);
			this.chkBBErfassungsnummer.TabIndex = 0;
            //
            // tpDateien
            //
			this.tpDateien.Controls.Add(this.Label11);
			this.tpDateien.Controls.Add(this.Label10);
			this.tpDateien.Controls.Add(this.Label9);
			this.tpDateien.Controls.Add(this.rgDateien);
			this.tpDateien.Name = "tpDateien";
			this.tpDateien.Size = new Size(569, 391);
			this.tpDateien.Text = "Dateien";
            //
            // Label11
            //
			this.Label11.Location = new Point(16, 144);
			this.Label11.Name = "Label11";
			this.Label11.Size = new Size(352, 48);
			this.Label11.TabIndex = 3;
			this.Label11.Text = "Falls Sie das Programm in einer Mehrbenutzerumgebung betreiben, müssen Sie sicher" +
				"stellen, dass alle Benutzer über den selben Pfad auf die Datei zugreifen können" +
				".";
            //
            // Label10
            //
			this.Label10.Location = new Point(16, 208);
			this.Label10.Name = "Label10";
			this.Label10.Size = new Size(352, 96);
			this.Label10.TabIndex = 2;
			this.Label10.Text = "Wenn Sie die Datei selbst in der Datenbank speichern, wird eine KOPIE der Datei i" +
				"n der Datenbank selbst gespeichert. Dadurch kann die Größe der Datenbank schnell" +
				" anwachsen. Wenn Sie die ursprüngliche Datei bearbeiten, wird sich diese Änderun" +
				"g nicht auf die in Mein Paul gespeicherte Kopie auswirken. Wenn Sie Datei aus Me" +
				"in Paul heraus bearbeiten, wird die ursprüngliche Datei nicht geändert.";
            //
            // Label9
            //
			this.Label9.Location = new Point(16, 80);
			this.Label9.Name = "Label9";
			this.Label9.Size = new Size(352, 64);
			this.Label9.TabIndex = 1;
			this.Label9.Text = "Wenn Sie die Datei als Link in der Datenbank speichern, wird nur ein Verweis auf " +
				"die eigentliche Datei gespeichert. Die Datei selbst bleibt an Ihrem Ort bestehen" +
				". Wenn Sie die Datei manuell verschieben oder löschen wird das Programm nicht me" +
				"hr in der Lage sein, die Datei zu finden.";
            //
            // rgDateien
            //
			this.rgDateien.EditValue = ((byte)(0));
			this.rgDateien.Location = new Point(16, 16);
			this.rgDateien.Name = "rgDateien";
			this.rgDateien.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
					new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "Dateien als Link speichern (empfohlen)"),
					new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "Die Datei selbst speichern")});
			this.rgDateien.Size = new Size(280, 48);
			this.rgDateien.TabIndex = 0;
            //
            // tpRSS
            //
			this.tpRSS.Controls.Add(this.Label14);
			this.tpRSS.Controls.Add(this.spnRssAnzahl);
			this.tpRSS.Controls.Add(this.Label15);
			this.tpRSS.Controls.Add(this.spnRSSStunden);
			this.tpRSS.Controls.Add(this.rgRssArt);
			this.tpRSS.Controls.Add(this.chkRSSStart);
			this.tpRSS.Controls.Add(this.Label13);
			this.tpRSS.Controls.Add(this.spnRSSUpdate);
			this.tpRSS.Controls.Add(this.Label12);
			this.tpRSS.Name = "tpRSS";
			this.tpRSS.Size = new Size(569, 391);
			this.tpRSS.Text = "RSS";
            //
            // Label14
            //
			this.Label14.Location = new Point(256, 96);
			this.Label14.Name = "Label14";
			this.Label14.Size = new Size(56, 16);
			this.Label14.TabIndex = 12;
			this.Label14.Text = "Feeds";
            //
            // spnRssAnzahl
            //
			this.spnRssAnzahl.EditValue = new decimal(new int[] {
					0,
					0,
					0,
					0});
			this.spnRssAnzahl.Location = new Point(192, 96);
			this.spnRssAnzahl.Name = "spnRssAnzahl";
			this.spnRssAnzahl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnRssAnzahl.Properties.Mask.EditMask = "####0";
			this.spnRssAnzahl.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spnRssAnzahl.Size = new Size(56, 20);
			this.spnRssAnzahl.TabIndex = 11;
            //
            // Label15
            //
			this.Label15.Location = new Point(256, 74);
			this.Label15.Name = "Label15";
			this.Label15.Size = new Size(56, 16);
			this.Label15.TabIndex = 10;
			this.Label15.Text = "Stunden";
            //
            // spnRSSStunden
            //
			this.spnRSSStunden.EditValue = new decimal(new int[] {
					0,
					0,
					0,
					0});
			this.spnRSSStunden.Location = new Point(192, 72);
			this.spnRSSStunden.Name = "spnRSSStunden";
			this.spnRSSStunden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnRSSStunden.Properties.Mask.EditMask = "####0";
			this.spnRSSStunden.Properties.MaxValue = new decimal(new int[] {
					120,
					0,
					0,
					0});
			this.spnRSSStunden.Size = new Size(56, 20);
			this.spnRSSStunden.TabIndex = 9;
            //
            // rgRssArt
            //
			this.rgRssArt.Location = new Point(8, 64);
			this.rgRssArt.Name = "rgRssArt";
			this.rgRssArt.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
					new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "Zeige die RSS-Feeds der letzten"),
					new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "Zeige die letzten")});
			this.rgRssArt.Size = new Size(368, 56);
			this.rgRssArt.TabIndex = 8;
			this.rgRssArt.SelectedIndexChanged += new EventHandler(this.rgRssArt_SelectedIndexChanged);
            //
            // chkRSSStart
            //
			this.chkRSSStart.Location = new Point(8, 40);
			this.chkRSSStart.Name = "chkRSSStart";
			this.chkRSSStart.Properties.Caption = "RSS-Feeds beim Programmstart sofort aktualisieren";
			this.chkRSSStart.Size = new Size(280, 19);
			this.chkRSSStart.TabIndex = 3;
            //
            // Label13
            //
			this.Label13.Location = new Point(224, 16);
			this.Label13.Name = "Label13";
			this.Label13.Size = new Size(152, 16);
			this.Label13.TabIndex = 2;
			this.Label13.Text = "Minuten";
            //
            // spnRSSUpdate
            //
			this.spnRSSUpdate.EditValue = new decimal(new int[] {
					0,
					0,
					0,
					0});
			this.spnRSSUpdate.Location = new Point(160, 16);
			this.spnRSSUpdate.Name = "spnRSSUpdate";
			this.spnRSSUpdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnRSSUpdate.Properties.Mask.EditMask = "####0";
			this.spnRSSUpdate.Properties.MaxValue = new decimal(new int[] {
					120,
					0,
					0,
					0});
			this.spnRSSUpdate.Size = new Size(56, 20);
			this.spnRSSUpdate.TabIndex = 1;
            //
            // Label12
            //
			this.Label12.Location = new Point(8, 16);
			this.Label12.Name = "Label12";
			this.Label12.Size = new Size(152, 16);
			this.Label12.TabIndex = 0;
			this.Label12.Text = "Aktualisiere RSS-Feeds alle";
            //
            // tpAnbauarten
            //
			this.tpAnbauarten.Controls.Add(this.LabelControl1);
			this.tpAnbauarten.Controls.Add(this.chkAAWeinbau);
			this.tpAnbauarten.Controls.Add(this.chkAAObstbau);
			this.tpAnbauarten.Controls.Add(this.chkAAGemuesebau);
			this.tpAnbauarten.Controls.Add(this.chkAAAckerbau);
			this.tpAnbauarten.Name = "tpAnbauarten";
			this.tpAnbauarten.Size = new Size(569, 391);
			this.tpAnbauarten.Text = "Anbauarten";
            //
            // LabelControl1
            //
			this.LabelControl1.Location = new Point(16, 16);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new Size(312, 48);
			this.LabelControl1.TabIndex = 4;
			this.LabelControl1.Text = "Bitte wählen Sie aus, welche Anbauarten Sie mit diesem Programm verwalten möchten" +
				". Diese Auswahl hat Auswirkungen auf einige Darstellungsoptionen und Auswertunge" +
				"n im Programm";
            //
            // chkAAWeinbau
            //
			this.chkAAWeinbau.Location = new Point(32, 144);
			this.chkAAWeinbau.Name = "chkAAWeinbau";
			this.chkAAWeinbau.Properties.Caption = "Weinbau";
			this.chkAAWeinbau.Size = new Size(104, 19);
			this.chkAAWeinbau.TabIndex = 3;
            //
            // chkAAObstbau
            //
			this.chkAAObstbau.Location = new Point(32, 120);
			this.chkAAObstbau.Name = "chkAAObstbau";
			this.chkAAObstbau.Properties.Caption = "Obstbau";
			this.chkAAObstbau.Size = new Size(104, 19);
			this.chkAAObstbau.TabIndex = 2;
            //
            // chkAAGemuesebau
            //
			this.chkAAGemuesebau.Location = new Point(32, 96);
			this.chkAAGemuesebau.Name = "chkAAGemuesebau";
			this.chkAAGemuesebau.Properties.Caption = "Gemüsebau";
			this.chkAAGemuesebau.Size = new Size(104, 19);
			this.chkAAGemuesebau.TabIndex = 1;
            //
            // chkAAAckerbau
            //
			this.chkAAAckerbau.Location = new Point(32, 72);
			this.chkAAAckerbau.Name = "chkAAAckerbau";
			this.chkAAAckerbau.Properties.Caption = "Ackerbau";
			this.chkAAAckerbau.Size = new Size(104, 19);
			this.chkAAAckerbau.TabIndex = 0;
            //
            // tpAuswertungen
            //
			this.tpAuswertungen.Controls.Add(this.gcAuswertungenBruttoNetto);
			this.tpAuswertungen.Name = "tpAuswertungen";
			this.tpAuswertungen.Size = new Size(569, 391);
			this.tpAuswertungen.Text = "Auswertungen";
            //
            // gcAuswertungenBruttoNetto
            //
			this.gcAuswertungenBruttoNetto.Controls.Add(this.rgAuswertungenBruttoNetto);
			this.gcAuswertungenBruttoNetto.Location = new Point(16, 16);
			this.gcAuswertungenBruttoNetto.Name = "gcAuswertungenBruttoNetto";
			this.gcAuswertungenBruttoNetto.Size = new Size(176, 88);
			this.gcAuswertungenBruttoNetto.TabIndex = 0;
			this.gcAuswertungenBruttoNetto.Text = "Beträge in Auswertungen sind...";
            //
            // cd
            //
			this.cd.AnyColor = true;
            //
            // rgAuswertungenBruttoNetto
            //
			this.rgAuswertungenBruttoNetto.Dock = DockStyle.Fill;
			this.rgAuswertungenBruttoNetto.Location = new Point(2, 20);
			this.rgAuswertungenBruttoNetto.Name = "rgAuswertungenBruttoNetto";
			this.rgAuswertungenBruttoNetto.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
					new DevExpress.XtraEditors.Controls.RadioGroupItem(((int)(0)), "Netto"),
					new DevExpress.XtraEditors.Controls.RadioGroupItem(((int)(1)), "Brutto")});
			this.rgAuswertungenBruttoNetto.Size = new Size(172, 66);
			this.rgAuswertungenBruttoNetto.TabIndex = 1;
            //
            // TFormEinstellungenMeinPaul
            //
			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(578, 462);
			this.Controls.Add(this.tcEinstellungen);
			this.Controls.Add(this.pnlButtons);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TFormEinstellungenMeinPaul";
			this.Text = "Einstellungen \"Mein Paul\"";
			this.Load += new EventHandler(this.FormEinstellungenMeinPaul_Load);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tcEinstellungen)).EndInit();
			this.tcEinstellungen.ResumeLayout(false);
			this.tpAnsicht.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cboTagesansichtZeiteinteilung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTagesansichtStandard.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTagesansichtPersonenDetailliert.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkTagesansichtMaschinenDetailliert.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboAnsicht.Properties)).EndInit();
			this.cboWochenansichtZeiteinteilung.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cboArbeitswochenansichtZeiteinteilung.Properties)).EndInit();
			this.tpBuchungen.ResumeLayout(false);
			this.GroupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkStundenBerechnen.Properties)).EndInit();
			this.GroupBox5.ResumeLayout(false);
			this.GroupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkPSMPruefung.Properties)).EndInit();
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox2.ResumeLayout(false);
			this.XtraTabPage1.ResumeLayout(false);
			this.GroupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkKTaetigkeit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKKulturart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKSatz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKQSNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKBemerkung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKParzelleBezeichnung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKParzelleNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKErfassungsnummer.Properties)).EndInit();
			this.gbE.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkETaetigkeit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEKulturart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkESatz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEQSNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEBemerkung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEParzelleBezeichnung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEParzelleNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEErfassungsnummer.Properties)).EndInit();
			this.gbPSM.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkPSMTaetigkeit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMPSM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMSatz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMQSNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMBemerkung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMParzelleBezeichnung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMParzelleNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSMErfassungsnummer.Properties)).EndInit();
			this.gbD.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkDTaetigkeit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDDuengemittel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDSatz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDQSNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDBemerkung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDParzelleBezeichnung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDParzellenummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDErfassungsnummer.Properties)).EndInit();
			this.gbP.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkPTaetigkeit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPKulturart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPSatz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPQSNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPBemerkung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPParzelleBezeichnung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPParzellenummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPErfassungsnummer.Properties)).EndInit();
			this.gbBB.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkBBTaetigkeit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBBSatz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBBQSNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBBBemerkung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBBParzelleBezeichnung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBBParzelleNummer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBBErfassungsnummer.Properties)).EndInit();
			this.tpDateien.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rgDateien.Properties)).EndInit();
			this.tpRSS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spnRssAnzahl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnRSSStunden.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgRssArt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRSSStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnRSSUpdate.Properties)).EndInit();
			this.tpAnbauarten.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkAAWeinbau.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAAObstbau.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAAGemuesebau.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkAAAckerbau.Properties)).EndInit();
			this.tpAuswertungen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcAuswertungenBruttoNetto)).EndInit();
			this.gcAuswertungenBruttoNetto.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rgAuswertungenBruttoNetto.Properties)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
