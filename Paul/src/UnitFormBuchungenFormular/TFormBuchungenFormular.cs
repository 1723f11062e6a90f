/*
 * Loads one booking, identified by iID, from Firebird into an in-memory DataSet with one table per
 * section, shows it on screen, prints it and opens it for editing. On show, the BUCHUNG table
 * becomes a text header, and each other table with rows gets its own read-only grid tab. Printing
 * copies the tables enabled by the Print flags into a fresh DataSet and hands that copy to a
 * report viewer. A successful edit reloads everything and flags the change, so the form closes
 * with OK. Callers must set fbCon and iID before the form loads or Print runs, because every query
 * uses both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using DevExpress.XtraEditors;
using FirebirdSql.Data.FirebirdClient;
using UnitFormStandard;
using UnitFormReportViewer;

namespace UnitFormBuchungenFormular
{
    /// <summary>
    /// Formularansicht einer Buchung: Kopfdaten, Parzellen und je Tätigkeit die gebuchten
    /// Arbeitsverfahren, Personen, Maschinen, Düngemittel, Pflanzenschutzmittel und Wirkstoffe.
    /// Von hier aus wird die Buchung bearbeitet und als Bericht rsReportBuchungFormular gedruckt;
    /// die Print*-Schalter bestimmen, welche Abschnitte in den Druck gehen.
    /// </summary>
    [TUnitName("UnitFormBuchungenFormular")]
    public class TFormBuchungenFormular : TFormStandard
    {
        private Panel pnlButtons;
        private SimpleButton btnBearbeiten;
        private SimpleButton btnDrucken;
        private SimpleButton btnVorschau;
        private SimpleButton btnSchliessen;
        private Label lblKopf;
        private TabControl tcDaten;

        public FbConnection fbCon;
        public int iID;
        /// <summary>
        /// Every section flag starts true; PrintArbeitsverfahren alone decides three tables:
        /// ARBEITSVERFAHREN, PERSONEN and MASCHINEN.
        /// </summary>
        public bool PrintArbeitsverfahren = true;
        public bool PrintBodenbearbeitung = true;
        public bool PrintDuengung = true;
        public bool PrintPSM = true;
        public bool PrintErnte = true;
        public bool PrintWirkstoffzugang = true;

        /// <summary>
        /// Stays null until the first LoadFormular; each reload replaces it with a new DataSet.
        /// </summary>
        private DataSet F_ds;
        /// <summary>
        /// Set only after an edit returns OK and never reset; FormClosing turns it into the
        /// DialogResult.
        /// </summary>
        private bool F_Geaendert;

        private void InitializeComponent()
        {
            this.pnlButtons = new Panel();
            this.btnBearbeiten = new SimpleButton();
            this.btnDrucken = new SimpleButton();
            this.btnVorschau = new SimpleButton();
            this.btnSchliessen = new SimpleButton();
            this.lblKopf = new Label();
            this.tcDaten = new TabControl();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            this.pnlButtons.Controls.Add(this.btnBearbeiten);
            this.pnlButtons.Controls.Add(this.btnDrucken);
            this.pnlButtons.Controls.Add(this.btnVorschau);
            this.pnlButtons.Controls.Add(this.btnSchliessen);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(640, 40);
            this.btnBearbeiten.SetBounds(8, 4, 96, 32);
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.Text = "&Bearbeiten";
            this.btnBearbeiten.Click += new EventHandler(this.btnBearbeiten_Click);
            this.btnDrucken.SetBounds(112, 4, 96, 32);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Text = "&Drucken";
            this.btnDrucken.Click += new EventHandler(this.btnDrucken_Click);
            this.btnVorschau.SetBounds(216, 4, 96, 32);
            this.btnVorschau.Name = "btnVorschau";
            this.btnVorschau.Text = "&Vorschau";
            this.btnVorschau.Click += new EventHandler(this.btnVorschau_Click);
            this.btnSchliessen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSchliessen.SetBounds(536, 4, 96, 32);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Text = "&Schließen";
            this.btnSchliessen.Click += new EventHandler(this.btnSchliessen_Click);
            this.lblKopf.Dock = DockStyle.Top;
            this.lblKopf.Name = "lblKopf";
            this.lblKopf.Padding = new Padding(8);
            this.lblKopf.Size = new Size(640, 96);
            this.tcDaten.Dock = DockStyle.Fill;
            this.tcDaten.Name = "tcDaten";
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(640, 440);
            this.Controls.Add(this.tcDaten);
            this.Controls.Add(this.lblKopf);
            this.Controls.Add(this.pnlButtons);
            this.Name = "TFormBuchungenFormular";
            this.Text = "Buchung";
            this.Load += new EventHandler(this.FormBuchungenFormular_Load);
            this.FormClosing += new FormClosingEventHandler(this.FormBuchungenFormular_FormClosing);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public TFormBuchungenFormular()
        {
            InitializeComponent();
        }

        static TFormBuchungenFormular()
        {
            // Makes sure the static initializer of the named unit class has run before this form
            // type is used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormBuchungenFormular.Units.UnitFormBuchungenFormular).TypeHandle);
        }

        /// <summary>
        /// Lädt die Buchung iID mit allen Abschnitten neu.
        /// </summary>
        public void LoadFormular()
        {
            // A new DataSet per load keeps a second Fill from adding rows to tables already
            // filled.
            F_ds = new DataSet("BUCHUNGFORMULAR");
            Lade("BUCHUNG", "SELECT B.ID, B.DATUM, B.ERNTEJAHR, B.QSID, B.P_SATZ AS SATZ, KA.BEZEICHNUNG AS KULTURART, KS.BEZEICHNUNG AS SORTE, B.P_FLAECHE AS FLAECHE, B.GEPLANT, B.BEMERKUNGEN FROM BUCHUNGEN B LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B.P_KULTURART_SORTEID) LEFT OUTER JOIN KULTURARTEN KA ON (KA.ID = KS.KULTURARTID) WHERE B.ID = @ID");
            Lade("PARZELLEN", "SELECT P.NR, P.BEZEICHNUNG, P.FLAECHE, BP.QSID FROM BUCHUNGEN_PARZELLEN BP JOIN PARZELLEN P ON (P.ID = BP.PARZELLEID) WHERE BP.BUCHUNGID = @ID ORDER BY P.NR");
            Lade("ARBEITSVERFAHREN", "SELECT A.NR, A.BEZEICHNUNG FROM BUCHUNGEN_ARBEITSVERFAHREN BA JOIN ARBEITSVERFAHREN A ON (A.ID = BA.ARBEITSVERFAHRENID) WHERE BA.BUCHUNGID = @ID ORDER BY A.NR");
            Lade("PERSONEN", "SELECT P.NR, P.NAME, P.VORNAME, BP.STUNDEN FROM BUCHUNGEN_PERSONEN BP JOIN PERSONEN P ON (P.ID = BP.PERSONID) WHERE BP.BUCHUNGID = @ID ORDER BY P.NR");
            Lade("MASCHINEN", "SELECT M.NR, M.BEZEICHNUNG, BM.STUNDEN FROM BUCHUNGEN_MASCHINEN BM JOIN MASCHINEN M ON (M.ID = BM.MASCHINEID) WHERE BM.BUCHUNGID = @ID ORDER BY M.NR");
            // Reads columns of the booking row itself; when the selection flag is not 1 the table
            // exists but has no rows, so no tab is shown for it.
            Lade("BODENBEARBEITUNG", "SELECT BB_ARBEITSTIEFE AS ARBEITSTIEFE, BB_ARBEITSBREITE AS ARBEITSBREITE, BB_FLAECHE AS FLAECHE FROM BUCHUNGEN WHERE ID = @ID AND SEL_BODENBEARBEITUNG = 1");
            Lade("DUENGUNG", "SELECT D.NR, D.BEZEICHNUNG, BD.MENGE, E.EINHEIT FROM BUCHUNGEN_DUENGUNGEN BD JOIN DUENGEMITTEL D ON (D.ID = BD.DUENGEMITTELID) LEFT OUTER JOIN EINHEITEN E ON (E.ID = D.EINHEITID) WHERE BD.BUCHUNGID = @ID ORDER BY D.NR");
            // Returns one row per booked product; the WIRKSTOFFZUGANG query below joins the same
            // rows to PSM_WIRKSTOFFE, so a product with two ingredients gives two rows, e.g. MENGE
            // 2 with GEHALT 0.5 and 0.1 gives ZUGANG 1.0 and 0.2.
            Lade("PSM", "SELECT P.NR, P.BEZEICHNUNG, BP.MENGE, I.BEZEICHNUNG AS INDIKATION, EG.BEZEICHNUNG AS EINSATZGRUND FROM BUCHUNGEN_PSM BP JOIN PSM P ON (P.ID = BP.PSMID) LEFT OUTER JOIN INDIKATIONEN I ON (I.ID = BP.INDIKATIONID) LEFT OUTER JOIN EINSATZGRUENDE EG ON (EG.ID = BP.EINSATZGRUNDID) WHERE BP.BUCHUNGID = @ID ORDER BY P.NR");
            Lade("ERNTE", "SELECT E_MENGE AS MENGE, E_FALLZAHL AS FALLZAHL, E_HEKTOLITERGEWICHT AS HEKTOLITERGEWICHT FROM BUCHUNGEN WHERE ID = @ID AND SEL_ERNTE = 1");
            // Wirkstoffzugang: ausgebrachte Mittelmenge mal Wirkstoffgehalt des Mittels.
            Lade("WIRKSTOFFZUGANG", "SELECT P.BEZEICHNUNG AS PSM, PW.WIRKSTOFF, PW.MENGE AS GEHALT, E.EINHEIT, BP.MENGE AS MITTELMENGE, BP.MENGE * PW.MENGE AS ZUGANG FROM BUCHUNGEN_PSM BP JOIN PSM P ON (P.ID = BP.PSMID) JOIN PSM_WIRKSTOFFE PW ON (PW.PSMID = BP.PSMID) LEFT OUTER JOIN EINHEITEN E ON (E.ID = PW.MENGEEINHEITID) WHERE BP.BUCHUNGID = @ID");
        }

        /// <summary>
        /// Fill adds a table named sTabelle to F_ds. The adapter is freed in finally, so if a query
        /// throws, F_ds keeps only the tables filled before it.
        /// </summary>
        private void Lade(string sTabelle, string sSQL)
        {
            FbDataAdapter da = new FbDataAdapter(sSQL, fbCon);
            try
            {
                da.SelectCommand.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
                da.Fill(F_ds, sTabelle);
            }
            finally
            {
                TObjectHelper.Free(da);
            }
        }

        /// <summary>
        /// Druckt das Formular (bVorschau: erst als Vorschau); Kopf und Parzellen immer, die
        /// übrigen Abschnitte nach den Print*-Schaltern.
        /// </summary>
        public void Print(bool bVorschau, IWin32Window Owner)
        {
            // Loads on demand, so Print also works on a form that was never shown.
            if (F_ds == null)
            {
                LoadFormular();
            }
            // Only the tables named here can be left out of the print; BUCHUNG and PARZELLEN are
            // not keys, so the check below always keeps them.
            Dictionary<string, bool> abschnitte = new Dictionary<string, bool>();
            abschnitte["ARBEITSVERFAHREN"] = PrintArbeitsverfahren;
            abschnitte["PERSONEN"] = PrintArbeitsverfahren;
            abschnitte["MASCHINEN"] = PrintArbeitsverfahren;
            abschnitte["BODENBEARBEITUNG"] = PrintBodenbearbeitung;
            abschnitte["DUENGUNG"] = PrintDuengung;
            abschnitte["PSM"] = PrintPSM;
            abschnitte["ERNTE"] = PrintErnte;
            abschnitte["WIRKSTOFFZUGANG"] = PrintWirkstoffzugang;
            // Copies are needed because a DataTable can belong to only one DataSet, and F_ds must
            // stay whole for the screen.
            DataSet ds = new DataSet(F_ds.DataSetName);
            foreach (DataTable dt in F_ds.Tables)
            {
                if (!abschnitte.ContainsKey(dt.TableName) || abschnitte[dt.TableName])
                {
                    // An enabled table goes into the print even when it has no rows, unlike the
                    // tabs in Anzeigen.
                    ds.Tables.Add(dt.Copy());
                }
            }
            TFormReportViewer frm = new TFormReportViewer();
            try
            {
                frm.ReportFilename = UnitCommon.Units.UnitCommon.GetReportPath() + UnitPaulConst.Units.UnitPaulConst.rsReportBuchungFormular;
                frm.DataSource = ds;
                if (bVorschau)
                    frm.ShowDialog(Owner);
                else
                    frm.PrintReport();
            }
            finally
            {
                // Frees only the viewer and the copied DataSet; F_ds and its tables stay in use by
                // the grids.
                TObjectHelper.Free(frm);
                TObjectHelper.Free(ds);
            }
        }

        private void FormBuchungenFormular_Load(object sender, EventArgs e)
        {
            // Skips loading if Print or a caller has already filled F_ds.
            if (F_ds == null)
            {
                LoadFormular();
            }
            Anzeigen();
        }

        /// <summary>
        /// Kopfdaten in die Überschrift, jeder Abschnitt mit Einträgen auf eine eigene Seite.
        /// </summary>
        private void Anzeigen()
        {
            // An empty BUCHUNG table, such as an unknown iID, leaves the header blank; each row
            // overwrites the text, so with several rows the last one stays.
            lblKopf.Text = "";
            foreach (DataRow dr in F_ds.Tables["BUCHUNG"].Rows)
            {
                // DATUM is formatted as dd.MM.yyyy only when it is a DateTime, otherwise it goes
                // to ConvertString unchanged; "(geplant)" is added only when GEPLANT converts to
                // 1.
                lblKopf.Text = "Datum: " + UnitCommon.Units.UnitCommon.ConvertString(dr["DATUM"] is DateTime ? ((DateTime)dr["DATUM"]).ToString("dd.MM.yyyy") : dr["DATUM"])
                    + "    Erntejahr: " + UnitCommon.Units.UnitCommon.ConvertString(dr["ERNTEJAHR"])
                    + "    QS-Nr.: " + UnitCommon.Units.UnitCommon.ConvertString(dr["QSID"])
                    + "\r\nSatz: " + UnitCommon.Units.UnitCommon.ConvertString(dr["SATZ"])
                    + "    Kulturart: " + UnitCommon.Units.UnitCommon.ConvertString(dr["KULTURART"])
                    + "    Sorte: " + UnitCommon.Units.UnitCommon.ConvertString(dr["SORTE"])
                    + (UnitCommon.Units.UnitCommon.ConvertInt(dr["GEPLANT"]) == 1 ? "    (geplant)" : "")
                    + "\r\nBemerkungen: " + UnitCommon.Units.UnitCommon.ConvertString(dr["BEMERKUNGEN"]);
            }
            // Clearing first stops a reload after editing from adding duplicate pages.
            tcDaten.TabPages.Clear();
            foreach (DataTable dt in F_ds.Tables)
            {
                if (dt.TableName != "BUCHUNG" && dt.Rows.Count > 0)
                {
                    // The tab caption is the raw table name, and the grid is bound directly to the
                    // F_ds table.
                    TabPage tp = new TabPage(dt.TableName);
                    DataGridView grd = new DataGridView();
                    grd.Dock = DockStyle.Fill;
                    grd.ReadOnly = true;
                    grd.AllowUserToAddRows = false;
                    grd.AllowUserToDeleteRows = false;
                    grd.DataSource = dt;
                    tp.Controls.Add(grd);
                    tcDaten.TabPages.Add(tp);
                }
            }
        }

        /// <summary>
        /// Öffnet die Buchung im Buchungseditor; nach dem Speichern wird das Formular neu geladen
        /// und meldet beim Schließen OK, damit der Aufrufer seine Liste auffrischt.
        /// </summary>
        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            UnitformBuchungenEdit.TFormBuchungenEdit frm = new UnitformBuchungenEdit.TFormBuchungenEdit();
            try
            {
                frm.fbCon = fbCon;
                frm.iID = iID;
                // Only OK from the editor triggers the reload; Cancel leaves the data and
                // F_Geaendert unchanged.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    F_Geaendert = true;
                    LoadFormular();
                    Anzeigen();
                }
            }
            finally
            {
                TObjectHelper.Free(frm);
            }
        }

        private void btnDrucken_Click(object sender, EventArgs e)
        {
            Print(false, this);
        }

        private void btnVorschau_Click(object sender, EventArgs e)
        {
            Print(true, this);
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormBuchungenFormular_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every way of closing, the window close box included, so the caller sees OK
            // exactly when at least one edit was saved.
            DialogResult = F_Geaendert ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
