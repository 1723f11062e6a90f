// The forms, each opened from its caller: Stammdaten > Betriebe with its edit form and the demo's
// one-farm limit, a booking shown in TFormBuchungenFormular from the booking search, and TFormReportViewer as the
// Betriebe list's "Vorschau".
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Borland.Vcl;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using UnitFormBetriebSelect;
using UnitFormBuchungenSelect;
using UnitFormMain;
using Xunit;
using static Paul.Tests.Ui;
using PaulConst = UnitPaulConst.Units.UnitPaulConst;
using UC = UnitCommon.Units.UnitCommon;

namespace Paul.Tests
{
    public class FormularTests
    {
        /// <summary>
        /// Derives from TFormMain only so that the test can call SetLizenz.
        /// </summary>
        class Hauptfenster : TFormMain
        {
            public void Lizenz() => SetLizenz();   // as FormMain_Load calls it
        }

        // Stammdaten > Betriebe as TFormMain opens it (modal): "Neu" saves a farm in TFormBetriebEdit and the list shows
        // it; without a key (the demo: one farm) a second new farm is refused and not saved.
        [Fact]
        public void BetriebNeuUndDemoGrenze()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                // The registration key is removed so SetLizenz runs without one; the dialog it
                // then shows is answered OK below.
                TIniFile Ini = new TIniFile(UC.GetIniFilename());
                Ini.DeleteKey(PaulConst.rsSectionRegistrierung, PaulConst.rsSRKey);
                Ini.Free();
                using (Hauptfenster m = new Hauptfenster())
                    Dialog(d => d.DialogResult = DialogResult.OK, m.Lizenz);
                string meldung = null;
                // fbCon is set in the initializer, before the form is shown.
                using (TFormBetriebSelect f = new TFormBetriebSelect { fbCon = db.Con })
                    Dialog(s =>
                    {
                        // Inside the modal list, Neu opens the edit form, which Betrieb fills with
                        // number 1 and Sonnenhof and saves.
                        Dialog(d => Betrieb(d, "1", "Sonnenhof"), () => UC.PerformBarItemClick(Feld<BarItem>(s, "btnNeu")));
                        GridView gv = Feld<GridView>(s, "gvBetriebe");
                        Assert.Equal(1, gv.RowCount);
                        Assert.Equal("Sonnenhof", gv.GetRowCellValue(0, "BETRIEBNAME"));
                        // Dialoge hands the forms to the handlers in the order they appear: first
                        // the edit form, then the box that clicking Speichern raises inside it,
                        // whose caption is kept. The edit form is still visible after the box, so
                        // it is cancelled.
                        Dialoge(() => UC.PerformBarItemClick(Feld<BarItem>(s, "btnNeu")),
                            d => { Betrieb(d, "2", "Zweiter Hof"); Assert.True(d.Visible); d.DialogResult = DialogResult.Cancel; },
                            b => { meldung = b.Text; b.DialogResult = DialogResult.OK; });
                        // The refused farm did not reach the list.
                        Assert.Equal(1, gv.RowCount);
                        // OK ends ShowDialog, so the outer Dialog returns.
                        s.DialogResult = DialogResult.OK;
                    }, () => f.ShowDialog());
                Assert.Equal("Fehler", meldung);
                // Only Sonnenhof is stored, under number 1.
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM BETRIEBE")));
                Assert.Equal(1, db.Wert("SELECT NR FROM BETRIEBE WHERE BETRIEBNAME = 'Sonnenhof'"));
            }
        }

        // "Bearbeiten" in the booking search, with the ini's BuchungenDoppelclick=0, opens the booking in
        // TFormBuchungenFormular: its header, and a page for the plot and the Bodenbearbeitung.
        [Fact]
        public void BuchungImFormular()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                // Seeds one farm, one active plot of 2.5 on it, and one booking dated 10 April
                // 2031 with Bodenbearbeitung on 1.5, linked to the plot through
                // BUCHUNGEN_PARZELLEN.
                db.Wert("INSERT INTO BETRIEBE (ID, BETRIEBNAME, NR) VALUES (1, 'Hof', 1)");
                db.Wert("INSERT INTO PARZELLEN (ID, AKTIV, BETRIEBID, BEZEICHNUNG, FLAECHE, NR) VALUES (1, 1, 1, 'Acker Nord', 2.5, 1)");
                db.Wert("INSERT INTO BUCHUNGEN (ID, DATUM, ERNTEJAHR, SEL_BODENBEARBEITUNG, BB_FLAECHE, GEPLANT, BEMERKUNGEN) VALUES (1, @P0, 2031, 1, 1.5, 0, 'gegrubbert')",
                    new DateTime(2031, 4, 10));
                db.Wert("INSERT INTO BUCHUNGEN_PARZELLEN (BUCHUNGID, PARZELLEID) VALUES (1, 1)");
                TIniFile ini = new TIniFile(UC.GetIniFilename());
                ini.WriteInteger(PaulConst.rsSectionMeinPaul, PaulConst.rsSMPBuchungenDoppelclick, 0);
                ini.Free();
                using (TFormBuchungenSelect s = new TFormBuchungenSelect { fbCon = db.Con })
                {
                    s.Show();
                    Feld<CheckBox>(s, "chkJahrAlle").Checked = true;
                    Klick(s, "btnAnzeigen");
                    // Row 0 is the only booking, and Bearbeiten then opens it.
                    Feld<GridView>(s, "gvBuchungen").FocusedRowHandle = 0;
                    string kopf = null;
                    DataTable[] seiten = null;
                    Dialog(d =>
                    {
                        kopf = Feld<Label>(d, "lblKopf").Text;
                        // The first control on each tab is a DataGridView bound to a DataTable;
                        // the tables are collected in tab order.
                        seiten = Feld<TabControl>(d, "tcDaten").TabPages.Cast<TabPage>().Select(p => (DataTable)((DataGridView)p.Controls[0]).DataSource).ToArray();
                        Klick(d, "btnSchliessen");
                    }, () => Klick(s, "btnBearbeiten"));
                    // The date is shown as day.month.year, so 10 April 2031 gives 10.04.2031,
                    // followed by four spaces and the harvest year.
                    Assert.Contains("Datum: 10.04.2031    Erntejahr: 2031", kopf);
                    Assert.Contains("Bemerkungen: gegrubbert", kopf);
                    // The plot page comes before the Bodenbearbeitung page.
                    Assert.Equal(new[] { "PARZELLEN", "BODENBEARBEITUNG" }, seiten.Select(t => t.TableName));
                    Assert.Equal("Acker Nord", seiten[0].Rows[0]["BEZEICHNUNG"]);
                    // BB_FLAECHE appears as FLAECHE on the Bodenbearbeitung page, as a decimal.
                    Assert.Equal(1.5m, seiten[1].Rows[0]["FLAECHE"]);
                }
            }
        }

        // "Vorschau" in the Betriebe list opens TFormReportViewer with the table BETRIEBE and its rows.
        [Fact]
        public void BetriebeVorschau()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormBetriebSelect f = new TFormBetriebSelect { fbCon = db.Con })
            {
                // Two farms are inserted, so the preview must carry more than one row.
                db.Wert("INSERT INTO BETRIEBE (ID, NR, BETRIEBNAME) VALUES (1, 1, 'Hof')");
                db.Wert("INSERT INTO BETRIEBE (ID, NR, BETRIEBNAME) VALUES (2, 2, 'Gut')");
                // The form is shown modeless, so its Vorschau bar item can be clicked while the
                // test goes on.
                f.Show();
                string seite = null;
                object[] namen = null;
                Dialog(v =>
                {
                    // Single fails unless the viewer has exactly one tab.
                    TabPage tp = Feld<TabControl>(v, "tcTabellen").TabPages.Cast<TabPage>().Single();
                    seite = tp.Text;
                    namen = ((DataGridView)tp.Controls[0]).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BETRIEBNAME"].Value).ToArray();
                    Klick(v, "btnSchliessen");
                }, () => UC.PerformBarItemClick(Feld<BarItem>(f, "btnVorschau")));
                Assert.Equal("BETRIEBE", seite);
                // The names are sorted before comparing because the viewer's row order is not
                // asserted; Gut comes before Hof.
                Assert.Equal(new object[] { "Gut", "Hof" }, namen.OrderBy(x => x));
            }
        }

        /// <summary>
        /// Fills in the edit form and clicks Speichern. Any box raised by saving must be handled by
        /// the caller's Dialog or Dialoge, as in BetriebNeuUndDemoGrenze.
        /// </summary>
        static void Betrieb(Form d, string nummer, string name)
        {
            Feld<TextEdit>(d, "txtNummer").Text = nummer;
            Feld<TextEdit>(d, "txtBetriebname").Text = name;
            Klick(d, "btnSpeichern");
        }
    }
}
