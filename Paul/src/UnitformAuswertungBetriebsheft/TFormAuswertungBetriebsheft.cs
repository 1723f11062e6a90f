/*
 * Builds and either previews or prints the plant-protection section of a logbook report, for a
 * date range and an optional QS number. The constructor connects a date-selection helper to the
 * two date edits. The Load handler binds the main query to fbCon and creates the TPaulCommon
 * helper, so fbCon must be set before the form loads. Print fills a DataSet with booking and
 * product rows, then calls GetParzellen and GetPersonen for each row to build two side tables in
 * memory. It rescales each row's quantity by the summed parcel area and hands all three tables to
 * the report viewer. The Closing handler and Dispose release the helpers created in the
 * constructor and in Load.
 */
using Borland.Vcl;
using DevExpress.XtraEditors;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using UnitCommon.Units;
using UnitFormFortschritt;
using UnitFormReportViewer;
using UnitFormStandard;
using UnitPaulCommon;
using UnitPaulConst.Units;
using UnitDatumsauswahl;

namespace UnitformAuswertungBetriebsheft
{
    [Borland.Delphi.TUnitNameAttribute("UnitformAuswertungBetriebsheft")]
    public class TFormAuswertungBetriebsheft : UnitFormStandard.TFormStandard
    {
        private System.ComponentModel.Container Components;
        private DevExpress.XtraEditors.GroupControl GroupControl1;
        private System.Windows.Forms.RadioButton rbBetriebsdaten;
        private DevExpress.XtraEditors.LabelControl LabelControl1;
        private System.Windows.Forms.RadioButton rbGeraete;
        private System.Windows.Forms.RadioButton rbBiotechnischeMassnahmen;
        private System.Windows.Forms.RadioButton rbBodenuntersuchung;
        private System.Windows.Forms.RadioButton rbQuartierdaten;
        private System.Windows.Forms.RadioButton rbFortbildungen;
        private System.Windows.Forms.RadioButton rbBoniturSchaedlinge;
        private System.Windows.Forms.RadioButton rbBoniturNuetzlinge;
        private System.Windows.Forms.RadioButton rbPflanzenschutz;
        private System.Windows.Forms.RadioButton rbTaetigkeiten;
        private System.Windows.Forms.RadioButton rbUnkrautbekaempfung;
        private System.Windows.Forms.RadioButton rbBodenduengung;
        private DevExpress.XtraEditors.GroupControl GroupControl2;
        private DevExpress.XtraEditors.LabelControl LabelControl2;
        private DevExpress.XtraEditors.LabelControl LabelControl3;
        private DevExpress.XtraEditors.DateEdit deVon;
        private DevExpress.XtraEditors.DateEdit deBis;
        private System.Windows.Forms.Panel Panel1;
        private DevExpress.XtraEditors.SimpleButton btnDrucken;
        private DevExpress.XtraEditors.SimpleButton btnVorschau;
        private DevExpress.XtraEditors.SimpleButton btnSchließen;
        private DevExpress.XtraEditors.SimpleButton btnDatum;
        /// <summary>
        /// Its SelectCommand is comAuswertung; Print fills it into the table named
        /// BETRIEBSHEFT_PSM.
        /// </summary>
        private FbDataAdapter daAuswertung;
        /// <summary>
        /// Main booking query; it gets its connection only in the Load handler, so Print cannot run
        /// before the form has loaded.
        /// </summary>
        private FbCommand comAuswertung;
        private FbCommand FbCommand2;
        private FbCommand FbCommand3;
        private FbCommand FbCommand4;
        private DevExpress.XtraEditors.GroupControl GroupControl3;
        private DevExpress.XtraEditors.TextEdit txtQSID;
        private DevExpress.XtraEditors.LabelControl LabelControl4;
        /// <summary>
        /// Its EditValue is passed unchanged to the report parameter that decides whether culture
        /// types are combined.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkKulturarten;

        /// <summary>
        /// Created in the constructor and freed in the Closing handler.
        /// </summary>
        internal TDatumsauswahl F_Datumsauswahl;
        /// <summary>
        /// Created in Load with fbCon; it supplies the crown height for each parcel row in
        /// GetParzellen and is freed in Dispose.
        /// </summary>
        internal TPaulCommon F_Pc;
        /// <summary>
        /// Public so the caller can supply the connection; GetParzellen and GetPersonen read it on
        /// every call, while the main query keeps whichever connection fbCon held at Load time.
        /// </summary>
        public FbConnection fbCon;

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TFormAuswertungBetriebsheft));
            this.GroupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rbBodenduengung = new System.Windows.Forms.RadioButton();
            this.rbBoniturSchaedlinge = new System.Windows.Forms.RadioButton();
            this.rbBoniturNuetzlinge = new System.Windows.Forms.RadioButton();
            this.rbPflanzenschutz = new System.Windows.Forms.RadioButton();
            this.rbTaetigkeiten = new System.Windows.Forms.RadioButton();
            this.rbUnkrautbekaempfung = new System.Windows.Forms.RadioButton();
            this.rbBodenuntersuchung = new System.Windows.Forms.RadioButton();
            this.rbQuartierdaten = new System.Windows.Forms.RadioButton();
            this.rbFortbildungen = new System.Windows.Forms.RadioButton();
            this.rbBiotechnischeMassnahmen = new System.Windows.Forms.RadioButton();
            this.rbGeraete = new System.Windows.Forms.RadioButton();
            this.LabelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rbBetriebsdaten = new System.Windows.Forms.RadioButton();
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
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.daAuswertung = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            this.comAuswertung = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand2 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand3 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.FbCommand4 = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.GroupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.chkKulturarten = new DevExpress.XtraEditors.CheckEdit();
            this.txtQSID = new DevExpress.XtraEditors.TextEdit();
            this.LabelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).BeginInit();
            this.GroupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).BeginInit();
            this.GroupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVon.Properties)).BeginInit();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl3)).BeginInit();
            this.GroupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKulturarten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQSID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupControl1
            // 
            this.GroupControl1.Controls.Add(this.rbBodenduengung);
            this.GroupControl1.Controls.Add(this.rbBoniturSchaedlinge);
            this.GroupControl1.Controls.Add(this.rbBoniturNuetzlinge);
            this.GroupControl1.Controls.Add(this.rbPflanzenschutz);
            this.GroupControl1.Controls.Add(this.rbTaetigkeiten);
            this.GroupControl1.Controls.Add(this.rbUnkrautbekaempfung);
            this.GroupControl1.Controls.Add(this.rbBodenuntersuchung);
            this.GroupControl1.Controls.Add(this.rbQuartierdaten);
            this.GroupControl1.Controls.Add(this.rbFortbildungen);
            this.GroupControl1.Controls.Add(this.rbBiotechnischeMassnahmen);
            this.GroupControl1.Controls.Add(this.rbGeraete);
            this.GroupControl1.Controls.Add(this.LabelControl1);
            this.GroupControl1.Controls.Add(this.rbBetriebsdaten);
            this.GroupControl1.Location = new System.Drawing.Point(8, 8);
            this.GroupControl1.Name = "GroupControl1";
            this.GroupControl1.Size = new System.Drawing.Size(248, 344);
            this.GroupControl1.TabIndex = 0;
            this.GroupControl1.Text = "Betriebsheft";
            // 
            // rbBodenduengung
            // 
            this.rbBodenduengung.Enabled = false;
            this.rbBodenduengung.Location = new System.Drawing.Point(16, 200);
            this.rbBodenduengung.Name = "rbBodenduengung";
            this.rbBodenduengung.Size = new System.Drawing.Size(216, 16);
            this.rbBodenduengung.TabIndex = 7;
            this.rbBodenduengung.Text = "Bodendüngung";
            // 
            // rbBoniturSchaedlinge
            // 
            this.rbBoniturSchaedlinge.Enabled = false;
            this.rbBoniturSchaedlinge.Location = new System.Drawing.Point(16, 320);
            this.rbBoniturSchaedlinge.Name = "rbBoniturSchaedlinge";
            this.rbBoniturSchaedlinge.Size = new System.Drawing.Size(216, 16);
            this.rbBoniturSchaedlinge.TabIndex = 12;
            this.rbBoniturSchaedlinge.Text = "Bonitur Schädlinge";
            // 
            // rbBoniturNuetzlinge
            // 
            this.rbBoniturNuetzlinge.Enabled = false;
            this.rbBoniturNuetzlinge.Location = new System.Drawing.Point(16, 296);
            this.rbBoniturNuetzlinge.Name = "rbBoniturNuetzlinge";
            this.rbBoniturNuetzlinge.Size = new System.Drawing.Size(216, 16);
            this.rbBoniturNuetzlinge.TabIndex = 11;
            this.rbBoniturNuetzlinge.Text = "Bonitur Nützlinge";
            // 
            // rbPflanzenschutz
            // 
            this.rbPflanzenschutz.Checked = true;
            this.rbPflanzenschutz.Location = new System.Drawing.Point(16, 272);
            this.rbPflanzenschutz.Name = "rbPflanzenschutz";
            this.rbPflanzenschutz.Size = new System.Drawing.Size(216, 16);
            this.rbPflanzenschutz.TabIndex = 10;
            this.rbPflanzenschutz.TabStop = true;
            this.rbPflanzenschutz.Text = "Pflanzenschutz";
            // 
            // rbTaetigkeiten
            // 
            this.rbTaetigkeiten.Enabled = false;
            this.rbTaetigkeiten.Location = new System.Drawing.Point(16, 248);
            this.rbTaetigkeiten.Name = "rbTaetigkeiten";
            this.rbTaetigkeiten.Size = new System.Drawing.Size(216, 16);
            this.rbTaetigkeiten.TabIndex = 9;
            this.rbTaetigkeiten.Text = "Tätigkeiten";
            // 
            // rbUnkrautbekaempfung
            // 
            this.rbUnkrautbekaempfung.Enabled = false;
            this.rbUnkrautbekaempfung.Location = new System.Drawing.Point(16, 224);
            this.rbUnkrautbekaempfung.Name = "rbUnkrautbekaempfung";
            this.rbUnkrautbekaempfung.Size = new System.Drawing.Size(216, 16);
            this.rbUnkrautbekaempfung.TabIndex = 8;
            this.rbUnkrautbekaempfung.Text = "Unkrautbekämpfung";
            // 
            // rbBodenuntersuchung
            // 
            this.rbBodenuntersuchung.Enabled = false;
            this.rbBodenuntersuchung.Location = new System.Drawing.Point(16, 176);
            this.rbBodenuntersuchung.Name = "rbBodenuntersuchung";
            this.rbBodenuntersuchung.Size = new System.Drawing.Size(216, 16);
            this.rbBodenuntersuchung.TabIndex = 6;
            this.rbBodenuntersuchung.Text = "Bodenuntersuchung";
            // 
            // rbQuartierdaten
            // 
            this.rbQuartierdaten.Enabled = false;
            this.rbQuartierdaten.Location = new System.Drawing.Point(16, 152);
            this.rbQuartierdaten.Name = "rbQuartierdaten";
            this.rbQuartierdaten.Size = new System.Drawing.Size(216, 16);
            this.rbQuartierdaten.TabIndex = 5;
            this.rbQuartierdaten.Text = "Quartierdaten - Flächenaufzeichnung";
            // 
            // rbFortbildungen
            // 
            this.rbFortbildungen.Enabled = false;
            this.rbFortbildungen.Location = new System.Drawing.Point(16, 128);
            this.rbFortbildungen.Name = "rbFortbildungen";
            this.rbFortbildungen.Size = new System.Drawing.Size(216, 16);
            this.rbFortbildungen.TabIndex = 4;
            this.rbFortbildungen.Text = "Fortbildungen";
            // 
            // rbBiotechnischeMassnahmen
            // 
            this.rbBiotechnischeMassnahmen.Enabled = false;
            this.rbBiotechnischeMassnahmen.Location = new System.Drawing.Point(16, 104);
            this.rbBiotechnischeMassnahmen.Name = "rbBiotechnischeMassnahmen";
            this.rbBiotechnischeMassnahmen.Size = new System.Drawing.Size(216, 16);
            this.rbBiotechnischeMassnahmen.TabIndex = 3;
            this.rbBiotechnischeMassnahmen.Text = "Biotechnische Maßnahmen";
            // 
            // rbGeraete
            // 
            this.rbGeraete.Enabled = false;
            this.rbGeraete.Location = new System.Drawing.Point(16, 80);
            this.rbGeraete.Name = "rbGeraete";
            this.rbGeraete.Size = new System.Drawing.Size(216, 16);
            this.rbGeraete.TabIndex = 2;
            this.rbGeraete.Text = "Geräte/Maschinen";
            // 
            // LabelControl1
            // 
            this.LabelControl1.Location = new System.Drawing.Point(8, 24);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(224, 24);
            this.LabelControl1.TabIndex = 0;
            this.LabelControl1.Text = "Wählen Sie einen Teilbericht des Betriebsheftes zur Ansicht:";
            // 
            // rbBetriebsdaten
            // 
            this.rbBetriebsdaten.Enabled = false;
            this.rbBetriebsdaten.Location = new System.Drawing.Point(16, 56);
            this.rbBetriebsdaten.Name = "rbBetriebsdaten";
            this.rbBetriebsdaten.Size = new System.Drawing.Size(216, 16);
            this.rbBetriebsdaten.TabIndex = 1;
            this.rbBetriebsdaten.Text = "Betriebsdaten";
            // 
            // GroupControl2
            // 
            this.GroupControl2.Controls.Add(this.btnDatum);
            this.GroupControl2.Controls.Add(this.deBis);
            this.GroupControl2.Controls.Add(this.LabelControl3);
            this.GroupControl2.Controls.Add(this.LabelControl2);
            this.GroupControl2.Controls.Add(this.deVon);
            this.GroupControl2.Location = new System.Drawing.Point(264, 8);
            this.GroupControl2.Name = "GroupControl2";
            this.GroupControl2.Size = new System.Drawing.Size(320, 80);
            this.GroupControl2.TabIndex = 1;
            this.GroupControl2.Text = "Datumsbereich";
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
            this.Panel1.Location = new System.Drawing.Point(0, 358);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(594, 48);
            this.Panel1.TabIndex = 6;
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
            this.btnSchließen.Location = new System.Drawing.Point(490, 8);
            this.btnSchließen.Name = "btnSchließen";
            this.btnSchließen.Size = new System.Drawing.Size(96, 32);
            this.btnSchließen.TabIndex = 5;
            this.btnSchließen.Text = "&Schließen";
            this.btnSchließen.Click += new System.EventHandler(this.btnSchließen_Click);
            // 
            // daAuswertung
            // 
            this.daAuswertung.SelectCommand = this.comAuswertung;
            // 
            // comAuswertung
            // 
            this.comAuswertung.CommandText = @"select
    B.ID,
    B.Datum,
    bp.psmid,
    bp.anbauartid,
    bp.kulturartid,
    bp.indikationid,
    bp.einsatzgrundid,
    psm.bezeichnung as psmbezeichnung,
    i.bezeichnung as indikationBezeichnung,
    e.bezeichnung as EinsatzgrundBezeichnung,
    paki.wartezeit,
    we.bezeichnung as WartezeitBezeichnung,
    Menge,
    me.bezeichnung as einheitmenge
FROM
    BUCHUNGEN B
left outer join buchungen_psm bp on (bp.buchungid = b.id)
left outer join psm on (psm.id = bp.psmid)
left outer join psm_aa_ka_indikationen paki on (paki.psmid = bp.psmid and
                                                paki.anbauartid = bp.anbauartid and
                                                paki.kulturartid = bp.kulturartid and
                                                paki.indikationid = bp.indikationid)
left outer join einheiten we on (we.id = paki.wartezeiteinheitid)
left outer join einheiten me on (me.id = paki.aufwandmengetateinheitid)
left outer join indikationen i on (i.id = bp.indikationid)
left outer join einsatzgruende e on (e.id = bp.einsatzgrundid)
WHERE
    B.Datum >= @Von and
    B.Datum <= @Bis and
    b.sel_pflanzenschutz = 1 and
    b.qsid = IIF(@qsid = 0, b.qsid, @qsid)";
            this.comAuswertung.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@VON", FbDbType.Date));
            this.comAuswertung.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BIS", FbDbType.Date));
            this.comAuswertung.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@QSID", FbDbType.Integer));
            // 
            // GroupControl3
            // 
            this.GroupControl3.Controls.Add(this.chkKulturarten);
            this.GroupControl3.Controls.Add(this.txtQSID);
            this.GroupControl3.Controls.Add(this.LabelControl4);
            this.GroupControl3.Location = new System.Drawing.Point(264, 96);
            this.GroupControl3.Name = "GroupControl3";
            this.GroupControl3.Size = new System.Drawing.Size(320, 96);
            this.GroupControl3.TabIndex = 7;
            // 
            // chkKulturarten
            // 
            this.chkKulturarten.Location = new System.Drawing.Point(8, 64);
            this.chkKulturarten.Name = "chkKulturarten";
            this.chkKulturarten.Properties.Caption = "Kulturarten zusammenfassen";
            this.chkKulturarten.Size = new System.Drawing.Size(160, 19);
            this.chkKulturarten.TabIndex = 5;
            // 
            // txtQSID
            // 
            this.txtQSID.Location = new System.Drawing.Point(56, 30);
            this.txtQSID.Name = "txtQSID";
            this.txtQSID.Properties.Mask.EditMask = "######";
            this.txtQSID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQSID.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQSID.TabIndex = 3;
            // 
            // LabelControl4
            // 
            this.LabelControl4.Location = new System.Drawing.Point(8, 30);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(40, 14);
            this.LabelControl4.TabIndex = 2;
            this.LabelControl4.Text = "QS-Nr.:";
            // 
            // TFormAuswertungBetriebsheft
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(594, 406);
            this.Controls.Add(this.GroupControl3);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.GroupControl2);
            this.Controls.Add(this.GroupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFormAuswertungBetriebsheft";
            this.Text = "Betriebsheft";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.formAuswertungBetriebsheft_Closing);
            this.Load += new System.EventHandler(this.formAuswertungBetriebsheft_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl1)).EndInit();
            this.GroupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl2)).EndInit();
            this.GroupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVon.Properties)).EndInit();
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupControl3)).EndInit();
            this.GroupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkKulturarten.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQSID.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Setting DialogResult on a modally shown form closes it; the Closing handler then frees
        /// the date helper.
        /// </summary>
        private void btnSchließen_Click(object Sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void formAuswertungBetriebsheft_Closing(object sender, CancelEventArgs e)
        {
            F_Datumsauswahl.Free();
        }

        /// <summary>
        /// Must run before Print: it binds the main query to whatever fbCon holds at this moment
        /// and builds the helper that GetParzellen needs.
        /// </summary>
        private void formAuswertungBetriebsheft_Load(object sender, System.EventArgs e)
        {
            comAuswertung.Connection = fbCon;
            F_Pc = new TPaulCommon(fbCon);
        }

        private void btnVorschau_Click(object sender, System.EventArgs e)
        {
            // Preview path: the report viewer is shown modally.
            Print(true);
        }

        private void btnDrucken_Click(object sender, System.EventArgs e)
        {
            // Print path: the report goes straight to the printer without being shown.
            Print(false);
        }

        /// <summary>
        /// Frees F_Pc, which exists only after Load has run, together with the container
        /// components.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                F_Pc.Free();
                if (!(Components == null))
                    Components.Dispose();
            }
            base.Dispose(Disposing);
        }

        /// <summary>
        /// Runs the whole report: query, per-booking detail tables, quantity rescaling, then
        /// preview or print. The finally block frees the viewer, the DataSet and the progress form
        /// even when a query fails.
        /// </summary>
        internal void Print(bool bVorschau)
        {
            // Threshold for the area sum; a quantity is rescaled only when the sum is above it.
            int s = 0;
            System.Data.DataSet dsAuswertung = default(System.Data.DataSet);
            System.Data.DataTable dtParzellen;
            int i;
            System.Data.DataTable dtPersonen;
            UnitFormReportViewer.TFormReportViewer F_Vorschau;
            decimal Mnge;
            UnitFormFortschritt.TFormFortschritt F_Fortschritt = new UnitFormFortschritt.TFormFortschritt(UnitPaulConst.Units.UnitPaulConst.rsAuswertungFortschritt);
            F_Vorschau = new UnitFormReportViewer.TFormReportViewer(F_Fortschritt);
            try
            {
                F_Fortschritt.ProgressbarMax = 10;
                F_Fortschritt.ProgressbarPosition = 0;
                F_Fortschritt.Show();
                // The report layout file is the report path plus a fixed file name constant.
                F_Vorschau.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportAuswertungBetriebsheftPflanzenschutz;
                dsAuswertung = new System.Data.DataSet();
                // An empty date edit falls back to the minimum or maximum constant date, which
                // leaves that side of the range open.
                comAuswertung.Parameters["@VON"].Value = UnitCommon.Units.UnitCommon.IIF(deVon.EditValue != null, deVon.DateTime, UnitPaulConst.Units.UnitPaulConst.constMinDate);
                comAuswertung.Parameters["@BIS"].Value = UnitCommon.Units.UnitCommon.IIF(deBis.EditValue != null, deBis.DateTime, UnitPaulConst.Units.UnitPaulConst.constMaxDate);
                comAuswertung.Parameters["@QSID"].Value = UnitCommon.Units.UnitCommon.ConvertInt(txtQSID.EditValue);
                // Booking rows land in table 0, which the loop below reads by index.
                daAuswertung.Fill(dsAuswertung, "BETRIEBSHEFT_PSM");
                // Progress moves 0, 3, 6 on a scale of 10, one step for the query, one for the
                // details and one for the report.
                F_Fortschritt.ProgressbarPosition = 3;                //parzellen holen
                // The column order here must match the positional values that GetParzellen passes
                // to Rows.Add.
                dtParzellen = new System.Data.DataTable("BETRIEBSHEFT_Parzellen");
                dtParzellen.Columns.Add("ParzelleSatz", typeof(System.String));
                dtParzellen.Columns.Add("ParzelleID", typeof(int));
                dtParzellen.Columns.Add("Satz", typeof(System.String));
                dtParzellen.Columns.Add("QSID", typeof(int));
                dtParzellen.Columns.Add("ParzelleBezeichnung", typeof(System.String));
                dtParzellen.Columns.Add("BuchungID", typeof(int));
                dtParzellen.Columns.Add("Flaeche", typeof(decimal));
                dtParzellen.Columns.Add("SorteNr", typeof(int));
                dtParzellen.Columns.Add("SorteBezeichnung", typeof(System.String));
                dtParzellen.Columns.Add("KulturartNr", typeof(int));
                dtParzellen.Columns.Add("KulturartBezeichnung", typeof(System.String));
                dtParzellen.Columns.Add("KulturartAbkuerzung", typeof(System.String));
                dtParzellen.Columns.Add("ParzelleNr", typeof(int));
                dtParzellen.Columns.Add("Kronenhoehe", typeof(decimal));                //personen holen
                // The column order here must match the values in GetPersonen's Rows.Add call.
                dtPersonen = new System.Data.DataTable("BETRIEBSHEFT_PERSONEN");
                dtPersonen.Columns.Add("BUCHUNGID", typeof(int));
                dtPersonen.Columns.Add("PERSONID", typeof(int));
                dtPersonen.Columns.Add("Name", typeof(System.String));
                dtPersonen.Columns.Add("Vorname", typeof(System.String));
                dtParzellen.Clear();
                dtPersonen.Clear();
                i = 0;
                int iLetzteZeile = dsAuswertung.Tables[0].Rows.Count - 1;
                for (; i <= iLetzteZeile; i++)
                {
                    // Detail rows are appended to the shared tables and linked to the booking by
                    // its ID; the booking date decides which planting record is valid.
                    Mnge = GetParzellen(UnitCommon.Units.UnitCommon.ConvertInt(dsAuswertung.Tables[0].Rows[i]["ID"]), dtParzellen, (System.DateTime)UnitCommon.Units.UnitCommon.ConvertDateTime(dsAuswertung.Tables[0].Rows[i]["DATUM"]));
                    // Example: MENGE 10 with parcels of area 2.0 and 0.5 gives a sum of 2.5, so
                    // MENGE becomes 4, a quantity per area unit. With no parcels the sum is 0 and
                    // MENGE stays as read.
                    if (Mnge > s)
                        dsAuswertung.Tables[0].Rows[i]["MENGE"] = UnitCommon.Units.UnitCommon.ConvertFloat(dsAuswertung.Tables[0].Rows[i]["MENGE"]) / Mnge;
                    GetPersonen(UnitCommon.Units.UnitCommon.ConvertInt(dsAuswertung.Tables[0].Rows[i]["ID"]), dtPersonen);
                }
                // Added after the loop, so the report receives all three tables in one DataSet.
                dsAuswertung.Tables.Add(dtParzellen);
                dsAuswertung.Tables.Add(dtPersonen);
                F_Fortschritt.ProgressbarPosition = 6;                //report anzeigen
                F_Vorschau.DataSource = dsAuswertung;
                F_Vorschau.SetParameterValue("Kulturart zusammenfassen", chkKulturarten.EditValue);
                // True when either the fruit-growing or the wine-growing setting in the ini file
                // is on.
                F_Vorschau.SetParameterValue("Zeige Menge / Kronenhöhe", GetShowKronenhoehe());
                if (bVorschau)
                    F_Vorschau.ShowDialog(this);
                else
                    F_Vorschau.PrintReport();
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free(F_Vorschau);
                Borland.Delphi.TObjectHelper.Free(dsAuswertung);
                Borland.Delphi.TObjectHelper.Free(F_Fortschritt);
            }
        }

        /// <summary>
        /// Appends one row to dt for each parcel booked under iBuchungID and returns the sum of
        /// their planting areas, or 0 when there are none. Each parcel is joined to a planting
        /// booking with the same QS number whose validity window contains d; a null bound counts as
        /// open.
        /// </summary>
        internal decimal GetParzellen(int iBuchungID, System.Data.DataTable dt, System.DateTime d)
        {
            int l = 0;
            decimal result = l;
            FbDataReader qryUpdate = default(FbDataReader);
            FirebirdSql.Data.FirebirdClient.FbCommand com;
            com = new FirebirdSql.Data.FirebirdClient.FbCommand();
            try
            {
                com.Connection = fbCon;
                com.CommandText = "SELECT " +
                    "    BP.PARZELLEID, " +
                    "    P.BEZEICHNUNG, " +
                    "    b_Pflanzung.p_satz, " +
                    "    BP.QSID, " +
                    "    B_Pflanzung.ID, " +
                    "    B_PFlanzung.P_Flaeche, " +
                    "    B_PFlanzung.P_GUELTIGAB, " +
                    "    B_PFlanzung.P_GUELTIGBIS, " +
                    "    KS.NR as SorteNR, " +
                    "    KS.BEZEICHNUNG AS SorteBezeichnung, " +
                    "    KA.NR as KulturartNr, " +
                    "    KA.Bezeichnung as KultuartBezeichnung, " +
                    "    KA.ID AS KULTURARTID, " +
                    "    KA.ABKUERZUNG AS KULTURARTABKUERZUNG, " +
                    "    P.NR AS PARZELLENR " +
                    "FROM BUCHUNGEN_PARZELLEN BP " +
                    "LEFT OUTER JOIN PARZELLEN P ON (p.ID = BP.PARZELLEID) " +
                    "left outer join buchungen B_Pflanzung on (b_pflanzung.qsid = BP.qsid and b_pflanzung.sel_pflanzung = 1 and " +
                    "    (b_pflanzung.p_gueltigab is null or b_pflanzung.p_gueltigab <= @DATUM) and " +
                    "    (b_pflanzung.p_gueltigbis is null or b_pflanzung.p_gueltigbis >= @DATUM)) " +
                    "LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B_PFlanzung.P_KULTURART_SORTEID) " +
                    "LEFT OUTER JOIN KULTURARTEN KA ON (KA.ID = KS.KULTURARTID) " +
                    "WHERE BUCHUNGID = @BUCHUNGID";
                // A new command is built on each call, so both parameters are added fresh every
                // time.
                com.Parameters.Clear();
                com.Parameters.Add("@BUCHUNGID", FbDbType.Integer).Value = iBuchungID;
                com.Parameters.Add("@DATUM", FbDbType.Date).Value = d;
                qryUpdate = com.ExecuteReader();
                while (qryUpdate.Read())
                {
                    string sArt;
                    // Column 3 is BP.QSID: 0 marks a plain parcel, any other value a set.
                    if (UnitCommon.Units.UnitCommon.ConvertInt(qryUpdate.GetValue(3)) == 0)
                        sArt = "Parzelle";
                    else
                        sArt = "Satz";
                    // Values are matched by position. Reader columns 4, 6, 7 and 12 are selected
                    // but not copied, and the last value comes from F_Pc for the row's QS number
                    // at date d.
                    dt.Rows.Add(sArt,
                        qryUpdate.GetValue(0),
                        qryUpdate.GetValue(2),
                        qryUpdate.GetValue(3),
                        qryUpdate.GetValue(1),
                        iBuchungID,
                        qryUpdate.GetValue(5),
                        qryUpdate.GetValue(8),
                        qryUpdate.GetValue(9),
                        qryUpdate.GetValue(10),
                        qryUpdate.GetValue(11),
                        qryUpdate.GetValue(13),
                        qryUpdate.GetValue(14),
                        F_Pc.GetKronenhoehe(UnitCommon.Units.UnitCommon.ConvertInt(qryUpdate["QSID"]), d));
                    // Column 5 is the planting area, which is also stored as Flaeche above.
                    result += UnitCommon.Units.UnitCommon.ConvertFloat(qryUpdate.GetValue(5));
                }
                qryUpdate.Close();
            }
            finally
            {
                // Runs even if the query throws, releasing both the command and the reader.
                Borland.Delphi.TObjectHelper.Free(com);
                Borland.Delphi.TObjectHelper.Free(qryUpdate);
            }
            return result;
        }

        /// <summary>
        /// Appends one row for each person booked under iBuchungID, in the column order of
        /// BETRIEBSHEFT_PERSONEN; it adds nothing when no one is booked.
        /// </summary>
        internal void GetPersonen(int iBuchungID, System.Data.DataTable dt)
        {
            FbDataReader qryUpdate = default(FbDataReader);
            FirebirdSql.Data.FirebirdClient.FbCommand com = new FirebirdSql.Data.FirebirdClient.FbCommand();
            try
            {
                com.Connection = fbCon;
                com.CommandText = "SELECT " +
                    "    BP.BUCHUNGID, " +
                    "    BP.PERSONID, " +
                    "    P.NAME, " +
                    "    P.VORNAME " +
                    "FROM BUCHUNGEN_PERSONEN BP " +
                    "LEFT OUTER JOIN PERSONEN P ON (p.ID = BP.PERSONID) " +
                    "WHERE BUCHUNGID = @BUCHUNGID";
                com.Parameters.Clear();
                com.Parameters.Add("@BUCHUNGID", FbDbType.Integer).Value = iBuchungID;
                qryUpdate = com.ExecuteReader();
                while (qryUpdate.Read())
                {
                    dt.Rows.Add(
                        qryUpdate.GetValue(0),
                        qryUpdate.GetValue(1),
                        qryUpdate.GetValue(2),
                        qryUpdate.GetValue(3));
                }
                qryUpdate.Close();
            }
            finally
            {
                Borland.Delphi.TObjectHelper.Free(com);
                Borland.Delphi.TObjectHelper.Free(qryUpdate);
            }
        }

        /// <summary>
        /// Opens the ini file and reads two flags from the same section, each with its default
        /// constant, returning true if either is set. The finally block frees the ini object after
        /// the value has been computed.
        /// </summary>
        internal bool GetShowKronenhoehe()
        {
            TIniFile F_Ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
            try
            {
                return (F_Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul,
                        UnitPaulConst.Units.UnitPaulConst.rsSMPAAObstbau,
                        UnitPaulConst.Units.UnitPaulConst.constSMPAAObstbauDefault) ||
                       F_Ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul,
                           UnitPaulConst.Units.UnitPaulConst.rsSMPAAWeinbau,
                           UnitPaulConst.Units.UnitPaulConst.constSMPAAWeinbauDefault));
            }
            finally
            {
                F_Ini.Free();
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because the date helper is handed the button and
        /// date edits it creates. The helper's tdaAlleClick action is then triggered once.
        /// </summary>
        public TFormAuswertungBetriebsheft()
        {
            InitializeComponent();
            //datumsauswahl
            F_Datumsauswahl = new TDatumsauswahl(btnDatum, deVon, deBis);
            F_Datumsauswahl.DoAction(TDatumsauswahlAction.tdaAlleClick);
        }
    }
}
