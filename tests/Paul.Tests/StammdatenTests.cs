// Stammdaten: each select form opened as TFormMain's menu handler opens it; "Neu" saves a record through the edit form
// and it shows in the grid; "Bearbeiten" changes it; "Löschen" removes it. Then the rules the edit forms rest on.
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using UnitFormArbeitsverfahrenSelect;
using UnitFormBetriebSelect;
using UnitFormEinheitenSelect;
using UnitFormEinsatzgruendeSelect;
using UnitFormGewaesserartenSelect;
using UnitFormGeschaeftspartnerSelect;
using UnitFormKommentareSelect;
using UnitFormKulturartenSelect;
using UnitFormKulturenSelect;
using UnitFormMaschinenSelect;
using UnitFormParzellenSelect;
using UnitFormPersonenSelect;
using UnitFormProduktionsartenSelect;
using Xunit;
using static Paul.Tests.Ui;
using UC = UnitCommon.Units.UnitCommon;

namespace Paul.Tests
{
    public class StammdatenTests
    {
        [Fact] public void Kommentare() => NeuBearbeitenLoeschen(db => new TFormKommentareSelect { fbCon = db.Con }, "gvKommentare");
        [Fact] public void Einsatzgruende() => NeuBearbeitenLoeschen(db => new TFormEinsatzgruendeSelect { fbCon = db.Con }, "gvEinsatzgruende");
        [Fact] public void Gewaesserarten() => NeuBearbeitenLoeschen(db => new TFormGewaesserartenSelect { fbCon = db.Con }, "gvGewaesserarten");
        [Fact] public void Produktionsarten() => NeuBearbeitenLoeschen(db => new TFormProduktionsartenSelect { fbCon = db.Con }, "gvProduktionsarten");
        [Fact] public void Kulturen() => NeuBearbeitenLoeschen(db => new TFormKulturenSelect { fbCon = db.Con }, "gvKulturen");
        [Fact] public void Personen() => NeuBearbeitenLoeschen(db => new TFormPersonenSelect { fbCon = db.Con }, "gvPersonen", "txtName", "NAME");
        [Fact] public void Maschinen() => NeuBearbeitenLoeschen(db => new TFormMaschinenSelect { fbCon = db.Con }, "gvMaschinen");
        [Fact] public void Arbeitsverfahren() => NeuBearbeitenLoeschen(db => new TFormArbeitsverfahrenSelect { fbCon = db.Con }, "gvArbeitsverfahren");
        [Fact] public void Einheiten() => NeuBearbeitenLoeschen(db => new TFormEinheitenSelect { fbCon = db.Con }, "gvEinheiten", "txtEinheit", "EINHEIT");

        // Parzellennamen: a new field with its farm and a Produktionsart (saved from the field's own toolbar, which
        // saves the field first) shows in the select grid with the farm; Löschen removes it.
        [Fact]
        public void Parzellen()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormParzellenSelect f = new TFormParzellenSelect { fbCon = db.Con })
            {
                db.Wert("INSERT INTO BETRIEBE (ID, NR, BETRIEBNAME) VALUES (1, 1, 'Hof')");
                db.Wert("INSERT INTO PRODUKTIONSARTEN (ID, NR, BEZEICHNUNG) VALUES (1, 1, 'Bio')");
                f.Show();
                Bar(f, "btnNeu", d =>
                {
                    Text(d, "txtNummer", "3"); Text(d, "txtBezeichnung", "Acker"); Text(d, "txtFlaeche", 2.5m.ToString());
                    Feld<LookUpEdit>(d, "cboBetrieb").EditValue = 1;
                    Tb(d, "tbProduktionsarten", "btnNeu");
                    Assert.Equal(0, Zeile(Feld<GridView>(d, "gvProduktionsarten"), "BEZEICHNUNG", "Bio"));
                    Klick(d, "btnSpeichern");
                }, p => { Feld<LookUpEdit>(p, "cboProduktionsart").EditValue = 1; Feld<DateEdit>(p, "deGueltigVon").EditValue = new DateTime(2030, 1, 1); Klick(p, "btnSpeichern"); });
                GridView gv = Feld<GridView>(f, "gvParzellen");
                Assert.Equal(0, Zeile(gv, "BEZEICHNUNG", "Acker"));
                Assert.Equal("Hof", gv.GetRowCellValue(0, "BETRIEBNAME"));
                Assert.Equal(2.5m, Convert.ToDecimal(gv.GetRowCellValue(0, "FLAECHE")));
                Bar(f, "btnLoeschen", d => d.DialogResult = DialogResult.Yes);
                Assert.Equal(0, gv.RowCount);
            }
        }

        // A new field whose first Speichern failed (its link too long for the column) is stored by the second one.
        [Fact]
        public void ParzelleNachFehlgeschlagenemSpeichern()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormParzellenSelect f = new TFormParzellenSelect { fbCon = db.Con })
            {
                db.Wert("INSERT INTO BETRIEBE (ID, NR, BETRIEBNAME) VALUES (1, 1, 'Hof')");
                f.Show();
                Bar(f, "btnNeu", d =>
                {
                    Text(d, "txtNummer", "3"); Text(d, "txtBezeichnung", "Acker"); Text(d, "txtFlaeche", "1");
                    Feld<LookUpEdit>(d, "cboBetrieb").EditValue = 1;
                    Text(d, "txtURL", "http://x/" + new string('a', 300));
                    Assert.ThrowsAny<Exception>(() => Klick(d, "btnSpeichern"));
                    Text(d, "txtURL", "http://x/");
                    Klick(d, "btnSpeichern");
                });
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PARZELLEN")));
            }
        }

        // Kulturarten - Sorte: a new Kulturart of a Kultur, its import name made on the spot (the question answered
        // Yes), shows in the upper grid, with the nutrient row added before the Kulturen were opened from it; a Sorte
        // saved for it shows in the lower grid.
        [Fact]
        public void KulturartenUndSorten()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormKulturartenSelect f = new TFormKulturartenSelect { fbCon = db.Con })
            {
                db.Wert("INSERT INTO KULTUREN (ID, NR, BEZEICHNUNG) VALUES (1, 1, 'Obst')");
                f.Show();
                Dialoge(() => Tb(f, "tbKulturarten", "btnNeu"), d =>
                {
                    Text(d, "txtNummer", "4"); Text(d, "txtBezeichnung", "Apfel"); Text(d, "txtAbkuerzung", "AP");
                    Feld<LookUpEdit>(d, "cboKulturen").EditValue = 1;
                    Feld<System.Data.DataTable>(d, "dtKulturarten_Entzug").Rows.Add(null, 1, 2.5m);
                    Klick(d, "btnKulturStammdaten");
                    Klick(d, "btnSpeichern");
                }, k => k.Close(), q => q.DialogResult = DialogResult.Yes);
                Assert.Equal(2.5m, Convert.ToDecimal(db.Wert("SELECT ENTZUG FROM KULTURARTEN_ENTZUG WHERE NAEHRSTOFFID = 1")));
                GridView gv = Feld<GridView>(f, "gvKulturarten");
                Assert.Equal(0, Zeile(gv, "BEZEICHNUNG", "Apfel"));
                Assert.Equal("Obst", gv.GetRowCellValue(0, "KULTURBEZEICHNUNG"));
                Assert.Equal("Apfel", gv.GetRowCellValue(0, "KULTUARTARTIMPORT"));

                Dialoge(() => Tb(f, "tbSorten", "btnNeu"), d => { Text(d, "txtNummer", "1"); Text(d, "txtBezeichnung", "Elstar"); Klick(d, "btnSpeichern"); });
                Assert.Equal(0, Zeile(Feld<GridView>(f, "gvSorten"), "BEZEICHNUNG", "Elstar"));
            }
        }

        // Geschäftspartner: a new partner with its country; going to the Ansprechpartner tab saves it, a contact saved
        // there (by a second Speichern after the first failed on a fax number too long) shows in its grid; the partner shows in the select grid with the country; Löschen removes it.
        [Fact]
        public void GeschaeftspartnerMitAnsprechpartner()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormGeschaeftspartnerSelect f = new TFormGeschaeftspartnerSelect { fbCon = db.Con })
            {
                f.Show();
                Bar(f, "btnNeu", d =>
                {
                    Text(d, "txtNummer", "5"); Text(d, "txtName", "Raiffeisen");
                    Feld<LookUpEdit>(d, "leLand").EditValue = 2;
                    Feld<TabControl>(d, "tcGeschaeftspartner").SelectedIndex = 1;
                    Tb(d, "tbAP", "btnNeu");
                    Assert.Equal(0, Zeile(Feld<GridView>(d, "gvAnsprechpartner"), "NAME", "Huber"));
                    Klick(d, "btnSpeichern");
                }, a =>
                {
                    Text(a, "txtNummer", "1"); Text(a, "txtName", "Huber"); Text(a, "txtFax", new string('1', 40));
                    Assert.ThrowsAny<Exception>(() => Klick(a, "btnSpeichern"));
                    Text(a, "txtFax", "");
                    Klick(a, "btnSpeichern");
                });
                GridView gv = Feld<GridView>(f, "gvGeschaeftspartner");
                Assert.Equal(0, Zeile(gv, "NAME", "Raiffeisen"));
                Assert.Equal("Österreich", gv.GetRowCellValue(0, "LAND"));
                Assert.Equal(1, gv.RowCount);
                Bar(f, "btnLoeschen", d => d.DialogResult = DialogResult.Yes);
                Assert.Equal(0, gv.RowCount);
            }
        }

        // Arbeitsverfahren: a person entered in the Personen tab's new-item row (the row begun by entering its cell,
        // its hours set, the grid left for Speichern) is saved with the Arbeitsverfahren.
        [Fact]
        public void ArbeitsverfahrenMitPersonAusNeuerZeile()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormArbeitsverfahrenSelect f = new TFormArbeitsverfahrenSelect { fbCon = db.Con })
            {
                db.Wert("INSERT INTO PERSONEN (ID, NR, NAME, VORNAME) VALUES (1, 1, 'Huber', 'Sepp')");
                f.Show();
                Bar(f, "btnNeu", d =>
                {
                    Text(d, "txtNummer", "5"); Text(d, "txtBezeichnung", "Pflanzen");
                    Feld<TabControl>(d, "tcMain").SelectedIndex = 1;
                    GridView gv = Feld<GridView>(d, "gvArbeitsverfahren_Personen");
                    DataGridView g = gv.GridControl;
                    d.ActiveControl = g;
                    g.CurrentCell = g.Rows[g.NewRowIndex].Cells[0];
                    gv.SetFocusedRowCellValue("PersonID", 1);
                    g.CurrentCell = g.CurrentRow.Cells[1];
                    gv.SetFocusedRowCellValue("Stunden", 2.5m);
                    d.ActiveControl = d.Controls.Find("btnSpeichern", true)[0];
                    Klick(d, "btnSpeichern");
                });
                Assert.Equal(2.5m, Convert.ToDecimal(db.Wert("SELECT STUNDEN FROM ARBEITSVERFAHREN_PERSONEN WHERE PERSONID = 1")));
            }
        }

        // Betriebe > Bearbeiten > Ansprechpartner "Neu": the contact saved in TFormBetriebAnsprechpartner shows in the
        // farm's contact grid; a second one without a number or with the same number is refused.
        [Fact]
        public void BetriebAnsprechpartner()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormBetriebSelect f = new TFormBetriebSelect { fbCon = db.Con })
            {
                db.Wert("INSERT INTO BETRIEBE (ID, NR, BETRIEBNAME) VALUES (1, 1, 'Hof')");
                f.Show();
                Assert.Equal(0, Zeile(Feld<GridView>(f, "gvBetriebe"), "BETRIEBNAME", "Hof"));
                Bar(f, "btnBearbeiten", d =>
                {
                    Tb(d, "tbAnsprechpartner", "btnNeu");
                    Assert.Equal(0, Zeile(Feld<GridView>(d, "gvAnsprechpartner"), "NAME", "Huber"));
                    Tb(d, "tbAnsprechpartner", "btnNeu");
                    Klick(d, "btnSpeichern");
                }, a => { Text(a, "txtNummer", "1"); Text(a, "txtName", "Huber"); Klick(a, "btnSpeichern"); },
                   a => { Text(a, "txtName", "Maier"); Assert.True(Abgelehnt(a, "txtNummer", "")); Assert.True(Abgelehnt(a, "txtNummer", "1")); a.DialogResult = DialogResult.Cancel; }, Fehler, Fehler);
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM BETRIEBE_ANSPRECHPARTNER WHERE BETRIEBID = 1")));
            }
        }

        // The edit forms refuse to save (the form stays open, an error is shown) without a number, with a number
        // already given, without a text; a field without its farm; a Kulturart whose import name the user declines.
        [Fact]
        public void UnvollstaendigeEingabenWerdenNichtGespeichert()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormKommentareSelect k = new TFormKommentareSelect { fbCon = db.Con })
            using (TFormParzellenSelect p = new TFormParzellenSelect { fbCon = db.Con })
            using (TFormKulturartenSelect ka = new TFormKulturartenSelect { fbCon = db.Con })
            {
                db.Wert("INSERT INTO KOMMENTARE (ID, NR, BEZEICHNUNG) VALUES (100, 7, 'Hagel')");
                db.Wert("INSERT INTO KULTUREN (ID, NR, BEZEICHNUNG) VALUES (1, 1, 'Obst')");
                k.Show(); p.Show(); ka.Show();
                Bar(k, "btnNeu", d =>
                {
                    Text(d, "txtBezeichnung", "Sturm");
                    Assert.True(Abgelehnt(d, "txtNummer", "0"));
                    Assert.True(Abgelehnt(d, "txtNummer", "7"));
                    Text(d, "txtNummer", "8");
                    Assert.True(Abgelehnt(d, "txtBezeichnung", ""));
                    Assert.False(Abgelehnt(d, "txtBezeichnung", "Sturm"));
                }, Fehler, Fehler, Fehler);
                Assert.Equal(2, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM KOMMENTARE")));
                Bar(p, "btnNeu", d => { Text(d, "txtNummer", "3"); Assert.True(Abgelehnt(d, "txtBezeichnung", "Acker")); d.DialogResult = DialogResult.Cancel; }, Fehler);
                Dialoge(() => Tb(ka, "tbKulturarten", "btnNeu"), d =>
                {
                    Text(d, "txtNummer", "4"); Text(d, "txtBezeichnung", "Apfel"); Text(d, "txtAbkuerzung", "AP");
                    Feld<LookUpEdit>(d, "cboKulturen").EditValue = 1;
                    Klick(d, "btnSpeichern");
                    Assert.True(d.Visible && d.DialogResult == DialogResult.None);
                    d.DialogResult = DialogResult.Cancel;
                }, q => q.DialogResult = DialogResult.No);
                Assert.Equal(0, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PARZELLEN") ) + Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM KULTURARTEN")));
            }
        }

        // Produktionsarten of a field: a period that ends before it starts, or that overlaps another period of the
        // field (starts inside it, encloses it, or has no start and ends inside it), is refused; one that starts after
        // the other ended is saved.
        [Fact]
        public void ProduktionsartZeitraeumeUeberschneidenSichNicht()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormParzellenSelect f = new TFormParzellenSelect { fbCon = db.Con })
            {
                db.Wert("INSERT INTO BETRIEBE (ID, NR, BETRIEBNAME) VALUES (1, 1, 'Hof')");
                db.Wert("INSERT INTO PARZELLEN (ID, NR, BEZEICHNUNG, FLAECHE, AKTIV, MOBIL, BETRIEBID) VALUES (1, 3, 'Acker', 1, 1, 1, 1)");
                db.Wert("INSERT INTO PRODUKTIONSARTEN (ID, NR, BEZEICHNUNG) VALUES (1, 1, 'Bio')");
                db.Wert("INSERT INTO PARZELLEN_PRODUKTIONSARTEN (ID, PARZELLEID, PRODUKTIONSARTID, GUELTIGVON, GUELTIGBIS) VALUES (100, 1, 1, '2030-01-01', '2030-12-31')");
                f.Show();
                Assert.Equal(0, Zeile(Feld<GridView>(f, "gvParzellen"), "BEZEICHNUNG", "Acker"));
                Bar(f, "btnBearbeiten", d => { Tb(d, "tbProduktionsarten", "btnNeu"); d.DialogResult = DialogResult.Cancel; }, pa =>
                {
                    Feld<LookUpEdit>(pa, "cboProduktionsart").EditValue = 1;
                    Feld<DateEdit>(pa, "deGueltigVon").EditValue = new DateTime(2031, 2, 1);
                    Feld<DateEdit>(pa, "deGueltigBis").EditValue = new DateTime(2031, 1, 1);
                    Assert.True(Abgelehnt(pa, "deGueltigBis", null));
                    Feld<DateEdit>(pa, "deGueltigVon").EditValue = new DateTime(2030, 12, 31);
                    Assert.True(Abgelehnt(pa, "deGueltigBis", null));
                    Feld<DateEdit>(pa, "deGueltigVon").EditValue = new DateTime(2029, 12, 1);
                    Feld<DateEdit>(pa, "deGueltigBis").EditValue = new DateTime(2031, 1, 31);
                    Assert.True(Abgelehnt(pa, "deGueltigBis", null));
                    Feld<DateEdit>(pa, "deGueltigVon").EditValue = null;
                    Feld<DateEdit>(pa, "deGueltigBis").EditValue = new DateTime(2030, 6, 30);
                    Assert.True(Abgelehnt(pa, "deGueltigBis", null));
                    Feld<DateEdit>(pa, "deGueltigBis").EditValue = new DateTime(2031, 1, 1);
                    Feld<DateEdit>(pa, "deGueltigVon").EditValue = new DateTime(2031, 1, 1);
                    Assert.False(Abgelehnt(pa, "deGueltigBis", null));
                }, Fehler, Fehler, Fehler, Fehler);
                Assert.Equal(2, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PARZELLEN_PRODUKTIONSARTEN WHERE PARZELLEID = 1")));
            }
        }

        // Löschen of a record that a booking, an appointment, a plant-protection product or a Kulturart still uses
        // shows an error and deletes nothing.
        [Fact]
        public void VerwendeteStammdatenWerdenNichtGeloescht()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                NichtLoeschbar(db, new TFormKommentareSelect { fbCon = db.Con }, "gvKommentare", "KOMMENTARE", "INSERT INTO BUCHUNGEN_KOMMENTARE (BUCHUNGID, KOMMENTARID, TAETIGKEIT) VALUES (1, 1, 1)");
                NichtLoeschbar(db, new TFormPersonenSelect { fbCon = db.Con }, "gvPersonen", "PERSONEN", "INSERT INTO TERMINE (ID, PERSONID) VALUES (1, 1)");
                NichtLoeschbar(db, new TFormMaschinenSelect { fbCon = db.Con }, "gvMaschinen", "MASCHINEN", "INSERT INTO BUCHUNGEN_MASCHINEN (BUCHUNGID, MASCHINEID) VALUES (1, 1)");
                NichtLoeschbar(db, new TFormArbeitsverfahrenSelect { fbCon = db.Con }, "gvArbeitsverfahren", "ARBEITSVERFAHREN", "INSERT INTO BUCHUNGEN_ARBEITSVERFAHREN (BUCHUNGID, ARBEITSVERFAHRENID) VALUES (1, 1)");
                NichtLoeschbar(db, new TFormParzellenSelect { fbCon = db.Con }, "gvParzellen", "PARZELLEN", "INSERT INTO BUCHUNGEN_PARZELLEN (BUCHUNGID, PARZELLEID) VALUES (1, 1)");
                NichtLoeschbar(db, new TFormKulturartenSelect { fbCon = db.Con }, "gvKulturarten", "KULTURARTEN", "INSERT INTO PSM_AA_KULTURARTEN (PSMID, ANBAUARTID, KULTURARTID) VALUES (1, 1, 1)", "tbKulturarten");
                NichtLoeschbar(db, new TFormEinheitenSelect { fbCon = db.Con }, "gvEinheiten", "EINHEITEN", "INSERT INTO KULTURARTEN (ID, ERNTEEINHEITID) VALUES (9, 1)");
            }
        }

        static void NichtLoeschbar(TestDatenbank db, Form f, string grid, string tabelle, string verwendung, string toolbar = null)
        {
            using (f)
            {
                db.Wert("INSERT INTO " + tabelle + " (ID, NR, BEZEICHNUNG) VALUES (1, 1, 'X')".Replace("BEZEICHNUNG", tabelle == "PERSONEN" ? "NAME" : "BEZEICHNUNG"));
                db.Wert(verwendung);
                f.Show();
                Feld<GridView>(f, grid).FocusedRowHandle = 0;
                BarItem loeschen = Feld<BarItem>(toolbar == null ? f : Feld<object>(f, toolbar), "btnLoeschen");
                string meldung = null;
                Dialog(d => { meldung = d.Text; d.DialogResult = DialogResult.OK; }, () => UC.PerformBarItemClick(loeschen));
                Assert.True(meldung == "Fehler", tabelle);
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM " + tabelle + " WHERE ID = 1")));
            }
        }

        // Speichern pressed after a field is given a value: true when the form refused (stays open; its error box is
        // answered by Fehler among the test's dialogs).
        static bool Abgelehnt(Form d, string feld, string wert)
        {
            if (wert != null) Text(d, feld, wert);
            Klick(d, "btnSpeichern");
            return d.Visible && d.DialogResult == DialogResult.None;
        }

        static readonly Action<Form> Fehler = m => { Assert.Equal("Fehler", m.Text); m.DialogResult = DialogResult.OK; };

        // A button of a form's own toolbar (TucToolbar and the like) pressed.
        static void Tb(Form f, string toolbar, string knopf) => UC.PerformBarItemClick(Feld<BarItem>(Feld<Control>(f, toolbar), knopf));
    }
}
