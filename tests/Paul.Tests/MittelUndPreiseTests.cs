// Mittel (Düngemittel, Pflanzenschutzmittel and what they rest on), Lager, GSS, Unterlagen and the Preise+Kosten
// forms: each opened as its caller opens it, records made through the edit forms show in the grids, are changed and
// deleted; prices are entered for the harvest year and copied from another year.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using UnitFormDuengemittelEdit;
using UnitFormDuengemittelSelect;
using UnitFormDuengemittelartenSelect;
using UnitFormGssSelect;
using UnitFormIndikationenSelect;
using UnitFormLagerSelect;
using UnitFormNaehrstoffeSelect;
using UnitFormPSMEdit;
using UnitFormPSMSelect;
using UnitFormUnterlagenSelect;
using UnitFormWirkstoffbereicheSelect;
using UnitFormJahrSelect;
using unitFormDuengemittelPreise;
using unitFormKulturarten_SortenPreise;
using unitFormMaschinenPreise;
using unitFormPersonenLoehne;
using unitFormPSMPreise;
using UnitformLager_Buchungen_Duengemittel;
using UnitformLager_Buchungen_PSM;
using Xunit;
using static Paul.Tests.Ui;
using UC = UnitCommon.Units.UnitCommon;

namespace Paul.Tests
{
    /// <summary>
    /// Each test builds its own TestDatenbank, creates the form with fbCon set to that connection
    /// and shows it; the dialogs the form raises are answered by the handlers passed to Dialog,
    /// Dialoge and Bar, and results are checked both in the grids and by SQL through db.Wert.
    /// </summary>
    public class MittelUndPreiseTests
    {
        /// <summary>
        /// These select forms run through the shared NeuBearbeitenLoeschen sequence, given a
        /// factory on the test's connection and the name of the form's GridView.
        /// </summary>
        [Fact] public void Duengemittelarten() => NeuBearbeitenLoeschen(db => new TFormDuengemittelartenSelect { fbCon = db.Con }, "gvDuengemittelarten");
        /// <summary>
        /// Only Nährstoffe passes vorher: 3; a new database already holds three Nährstoffe, as the
        /// Düngemittel test's Nährstoffe page also counts 3 rows.
        /// </summary>
        [Fact] public void Naehrstoffe() => NeuBearbeitenLoeschen(db => new TFormNaehrstoffeSelect { fbCon = db.Con }, "gvNaehrstoffe", vorher: 3);
        [Fact] public void Indikationen() => NeuBearbeitenLoeschen(db => new TFormIndikationenSelect { fbCon = db.Con }, "gvIndikationen");
        [Fact] public void Wirkstoffbereiche() => NeuBearbeitenLoeschen(db => new TFormWirkstoffbereicheSelect { fbCon = db.Con }, "gvWirkstoffbereiche");
        [Fact] public void Unterlagen() => NeuBearbeitenLoeschen(db => new TFormUnterlagenSelect { fbCon = db.Con }, "gvUnterlagen");
        [Fact] public void Lager() => NeuBearbeitenLoeschen(db => new TFormLagerSelect { fbCon = db.Con }, "gvLager");

        // Düngemittel: Neu saves it; its Nährstoffe page lists N, P and K at once; a share entered there shows in the
        // select grid's column of that Nährstoff; Löschen removes the Düngemittel.
        [Fact]
        public void Duengemittel()
        {
            // The form comes after the database in the same using chain, so the form is disposed
            // first and the database last.
            using (TestDatenbank db = new TestDatenbank())
            using (TFormDuengemittelSelect f = new TFormDuengemittelSelect { fbCon = db.Con })
            {
                f.Show();
                GridView gv = Feld<GridView>(f, "gvDuengemittel");
                // The dialog opened by Neu gets number 5 and name KAS and is saved.
                Bar(f, "btnNeu", d => { Text(d, "txtNummer", "5"); Text(d, "txtBezeichnung", "KAS"); Klick(d, "btnSpeichern"); });
                Assert.Equal(0, Zeile(gv, "BEZEICHNUNG", "KAS"));
                // Bearbeiten's form, shown beside the list so that its own dialogs can be answered.
                using (TFormDuengemittelEdit e = new TFormDuengemittelEdit { fbCon = db.Con, Owner = f, iID = UC.GetCurrentCellValueINT(gv, "ID") })
                {
                    // Shown modelessly with Owner f and with iID taken from the ID cell of the row
                    // in focus, which is KAS after the lookup above.
                    e.Show();
                    Feld<TabControl>(e, "tcDuengemittel").SelectedTab = Feld<TabPage>(e, "tpNaehrstoffe");
                    GridView gvN = Feld<GridView>(e, "gvNaehrstoffe");
                    // A new Düngemittel lists its three Nährstoffe before any share is entered.
                    Assert.Equal(3, gvN.RowCount);
                    // ID 1 is the Nährstoff whose select-grid column is Stickstoff_N, checked at
                    // the end against the 27 entered here.
                    Zeile(gvN, "ID", 1);
                    // Bearbeiten belongs to the Nährstoffe page's own toolbar tbNaehrstoffe, so
                    // the BarItem is looked up inside that control rather than in the form.
                    Dialog(d => { Text(d, "txtProzent", "27"); Klick(d, "btnSpeichern"); }, () => UC.PerformBarItemClick(Feld<BarItem>(Feld<Control>(e, "tbNaehrstoffe"), "btnBearbeiten")));
                    Klick(e, "btnSpeichern");
                }
                // The select form is refreshed by hand because the edit form was opened directly,
                // not through f's Bearbeiten.
                f.RefreshGrid();
                Zeile(gv, "BEZEICHNUNG", "KAS");
                // The select grid has one column per Nährstoff, named after it; KAS's Stickstoff_N
                // cell shows the 27 percent.
                Assert.Equal(27m, Convert.ToDecimal(gv.GetRowCellValue(0, "Stickstoff_N")));
                Bar(f, "btnLoeschen", d => d.DialogResult = DialogResult.Yes);
                Assert.Equal(0, gv.RowCount);
            }
        }

        // A Nährstoff whose name holds a hyphen still gets its column in the Düngemittel list.
        [Fact]
        public void DuengemittelMitNaehrstoffMitBindestrich()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormDuengemittelSelect f = new TFormDuengemittelSelect { fbCon = db.Con })
            {
                // The rows are inserted before Show so that the form's first load reads them; the
                // hyphen in 'Mg-Oxid' ends up in a column name.
                db.Wert("INSERT INTO NAEHRSTOFFE (ID, NR, BEZEICHNUNG) VALUES (4, 4, 'Mg-Oxid')");
                db.Wert("INSERT INTO DUENGEMITTEL (ID, NR, BEZEICHNUNG, AKTIV, MOBIL) VALUES (2, 1, 'Kieserit', 1, 1)");
                db.Wert("INSERT INTO DUENGEMITTEL_NAEHRSTOFFE (DUENGEMITTELID, NAEHRSTOFFID, PROZENT) VALUES (2, 4, 25)");
                f.Show();
                GridView gv = Feld<GridView>(f, "gvDuengemittel");
                // The column is looked up by the Nährstoff's name as it stands, hyphen included,
                // and holds the 25 percent share.
                Assert.Equal(25m, Convert.ToDecimal(gv.GetRowCellValue(Zeile(gv, "BEZEICHNUNG", "Kieserit"), "Mg-Oxid")));
            }
        }

        // A Düngemittel used in a booking is not deleted (the message says why), and a number already given is refused:
        // the edit form stays open after the message and nothing is saved.
        [Fact]
        public void DuengemittelInBuchungUndVergebeneNummer()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormDuengemittelSelect f = new TFormDuengemittelSelect { fbCon = db.Con })
            {
                // KAS gets number 1, which the new Düngemittel below tries again, and a booking
                // line that uses KAS blocks its deletion.
                db.Wert("INSERT INTO DUENGEMITTEL (ID, NR, BEZEICHNUNG, AKTIV, MOBIL) VALUES (2, 1, 'KAS', 1, 1)");
                db.Wert("INSERT INTO BUCHUNGEN_DUENGUNGEN (BUCHUNGID, DUENGEMITTELID, MENGE) VALUES (1, 2, 300)");
                f.Show();
                GridView gv = Feld<GridView>(f, "gvDuengemittel");
                Zeile(gv, "BEZEICHNUNG", "KAS");
                // The only dialog, the message saying why KAS stays, is acknowledged with OK; the
                // row is still listed.
                Bar(f, "btnLoeschen", d => d.DialogResult = DialogResult.OK);
                Assert.Equal(1, gv.RowCount);
                // Three dialogs in turn: the edit form gets the taken number 1, the refusal
                // message is acknowledged, and the edit form, asserted to be shown again, is
                // cancelled.
                Dialoge(() => UC.PerformBarItemClick(Feld<BarItem>(f, "btnNeu")),
                    d => { Text(d, "txtNummer", "1"); Text(d, "txtBezeichnung", "Harnstoff"); Klick(d, "btnSpeichern"); },
                    d => d.DialogResult = DialogResult.OK,
                    d => { Assert.IsType<TFormDuengemittelEdit>(d); Klick(d, "btnAbbrechen"); });
                // Only KAS is in the table, so nothing of Harnstoff was saved.
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM DUENGEMITTEL")));
            }
        }

        // Pflanzenschutzmittel: Neu saves it with Anbauart, Kulturart, Indikation and Wirkstoffbereich; the list shows it
        // under its Kulturart; a Wirkstoff added on Bearbeiten's Wirkstoffe page shows there, the same one again is refused;
        // Bearbeiten renames it and moves its row to another Indikation; Extras > deaktivieren marks the listed PSM inactive; Löschen removes it.
        [Fact]
        public void Pflanzenschutzmittel()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormPSMSelect f = new TFormPSMSelect { fbCon = db.Con })
            {
                // Master data with fixed IDs that the combos below are set to: Kulturart 4,
                // Indikationen 5 and 8, Wirkstoffbereich 6, Einheit 7.
                db.Wert("INSERT INTO KULTURARTEN (ID, NR, BEZEICHNUNG) VALUES (4, 1, 'Apfel')");
                db.Wert("INSERT INTO INDIKATIONEN (ID, NR, BEZEICHNUNG) VALUES (5, 1, 'Schorf')");
                db.Wert("INSERT INTO INDIKATIONEN (ID, NR, BEZEICHNUNG) VALUES (8, 2, 'Mehltau')");
                db.Wert("INSERT INTO WIRKSTOFFBEREICHE (ID, NR, BEZEICHNUNG) VALUES (6, 1, 'Fungizid')");
                db.Wert("INSERT INTO EINHEITEN (ID, EINHEIT, BEZEICHNUNG) VALUES (7, 'g/kg', 'Gramm je Kilogramm')");
                f.Show();
                // The list is filtered to Kulturart 4 before Neu, so the PSM saved under Apfel is
                // listed.
                Wert(f, "leKulturart", 4);
                GridView gv = Feld<GridView>(f, "gvPSM");
                Bar(f, "btnNeu", d =>
                {
                    Text(d, "txtNummer", "3"); Text(d, "txtBezeichnung", "Delan");
                    Wert(d, "cboAnbauart", 1); Wert(d, "cboKulturart", 4); Wert(d, "cboIndikation", 5); Wert(d, "cboWirkstoffbereich", 6);
                    // Wert's optional last argument names the property to set; for the check box
                    // that is Checked instead of EditValue.
                    Wert(d, "cbGeprueft", true, "Checked");
                    Klick(d, "btnSpeichern");
                });
                Assert.Equal(0, Zeile(gv, "PSMBEZEICHNUNG", "Delan"));
                Assert.Equal("Schorf", gv.GetRowCellValue(0, "INDIKATIONBEZEICHNUNG"));
                // The edit form is opened directly with the focused PSM's ID and the Anbauart,
                // Kulturart and Indikation it was saved with.
                using (TFormPSMEdit e = new TFormPSMEdit { fbCon = db.Con, Owner = f, iPSMID = UC.GetCurrentCellValueINT(gv, "ID"), iAnbauartID = 1, iKulturartID = 4, iIndikationID = 5 })
                {
                    e.Show();
                    Feld<TabControl>(e, "tcMain").SelectedTab = Feld<TabPage>(e, "tpWirkstoffe");
                    Dialog(d => { Text(d, "txtWirkstoff", "Dithianon"); Text(d, "txtMenge", "700"); Wert(d, "cboEinheit", 7); Klick(d, "btnSpeichern"); }, () => UC.PerformBarItemClick(Feld<BarItem>(Feld<Control>(e, "tbWirkstoffe"), "btnNeu")));
                    GridView gvW = Feld<GridView>(e, "gvWirkstoffe");
                    Assert.Equal(0, Zeile(gvW, "WIRKSTOFF", "Dithianon"));
                    Assert.Equal(700m, Convert.ToDecimal(gvW.GetRowCellValue(0, "MENGE")));
                    // The same Wirkstoff again: after the edit form is saved, an error message
                    // captioned 'Fehler' is acknowledged, and PSM_WIRKSTOFFE keeps one row.
                    Dialoge(() => UC.PerformBarItemClick(Feld<BarItem>(Feld<Control>(e, "tbWirkstoffe"), "btnNeu")),
                        d => { Text(d, "txtWirkstoff", "Dithianon"); Text(d, "txtMenge", "700"); Wert(d, "cboEinheit", 7); Klick(d, "btnSpeichern"); },
                        m => { Assert.Equal("Fehler", m.Text); m.DialogResult = DialogResult.OK; });
                    Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PSM_WIRKSTOFFE")));
                }
                // Renamed to 'Delan WG' and moved to Indikation 8 in the same save.
                Bar(f, "btnBearbeiten", d => { Text(d, "txtBezeichnung", "Delan WG"); Wert(d, "cboIndikation", 8); Klick(d, "btnSpeichern"); });
                Assert.Equal(0, Zeile(gv, "PSMBEZEICHNUNG", "Delan WG"));
                // The PSM's indication row is changed in place: there is one row, and it now
                // points at Indikation 8.
                Assert.Equal(8, Convert.ToInt32(db.Wert("SELECT INDIKATIONID FROM PSM_AA_KA_INDIKATIONEN")));
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PSM_AA_KA_INDIKATIONEN")));
                // After Yes the PSM stays listed, with PSMAKTIV 0.
                Bar(f, "btnExtras_deaktivieren", d => d.DialogResult = DialogResult.Yes);
                Assert.Equal(0, Convert.ToInt32(gv.GetRowCellValue(Zeile(gv, "PSMBEZEICHNUNG", "Delan WG"), "PSMAKTIV")));
                Bar(f, "btnLoeschen", d => d.DialogResult = DialogResult.Yes);
                Assert.Equal(0, gv.RowCount);
                Assert.Equal(0, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PSM")));
            }
        }

        // "Kopieren" opens the PSM under the next free number without its Kulturart; saved under another Kulturart (and the
        // source's name) the copy is a PSM of its own, the original keeps its number, and the copy stands in that
        // Kulturart's list beside the original. Löschen takes one indication row; the PSM itself goes
        // with its last one.
        [Fact]
        public void PSMKopierenUndLoeschenJeIndikation()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormPSMSelect f = new TFormPSMSelect { fbCon = db.Con })
            {
                db.Wert("INSERT INTO KULTURARTEN (ID, NR, BEZEICHNUNG) VALUES (4, 1, 'Apfel')");
                db.Wert("INSERT INTO KULTURARTEN (ID, NR, BEZEICHNUNG) VALUES (5, 2, 'Birne')");
                db.Wert("INSERT INTO INDIKATIONEN (ID, NR, BEZEICHNUNG) VALUES (5, 1, 'Schorf')");
                // Delan has NR 3 and one indication row (Anbauart 1, Apfel, Schorf), so the copy's
                // proposed number is 4.
                db.Wert("INSERT INTO PSM (ID, NR, BEZEICHNUNG, AKTIV, MOBIL, PREIS, WIRKSTOFFBEREICHID, VORSAAT) VALUES (3, 3, 'Delan', 1, 1, 0, 6, 0)");
                db.Wert("INSERT INTO PSM_ANBAUARTEN (PSMID, ANBAUARTID) VALUES (3, 1)");
                db.Wert("INSERT INTO PSM_AA_KULTURARTEN (PSMID, ANBAUARTID, KULTURARTID) VALUES (3, 1, 4)");
                db.Wert("INSERT INTO PSM_AA_KA_INDIKATIONEN (PSMID, ANBAUARTID, KULTURARTID, INDIKATIONID, GEPRUEFT, AUFWANDART) VALUES (3, 1, 4, 5, 1, 1)");
                f.Show();
                Wert(f, "leKulturart", 4);
                GridView gv = Feld<GridView>(f, "gvPSM");
                Zeile(gv, "PSMBEZEICHNUNG", "Delan");
                Bar(f, "btnKopieren", d =>
                {
                    // The copy dialog proposes number 4 and clears the Kulturart; the combo's
                    // EditValue is read by reflection because it is fetched as a plain Control.
                    Assert.Equal("4", d.Controls.Find("txtNummer", true)[0].Text);
                    Assert.Null(Feld<Control>(d, "cboKulturart").GetType().GetProperty("EditValue").GetValue(Feld<Control>(d, "cboKulturart")));
                    Wert(d, "cboAnbauart", 1); Wert(d, "cboKulturart", 5);
                    Klick(d, "btnSpeichern");
                });
                // The source keeps its NR 3, and the copy is a second PSM row.
                Assert.Equal(3, Convert.ToInt32(db.Wert("SELECT NR FROM PSM WHERE ID = 3")));
                Assert.Equal(2, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PSM")));
                // Filtered to Birne, the copy is listed under the source's name, with the
                // indication Schorf copied across.
                Wert(f, "leKulturart", 5);
                Assert.Equal(0, Zeile(gv, "PSMBEZEICHNUNG", "Delan"));
                Assert.Equal("Schorf", gv.GetRowCellValue(0, "INDIKATIONBEZEICHNUNG"));
                // Deleting the copy's only indication row also deletes the copy, so one PSM
                // remains.
                Bar(f, "btnLoeschen", d => d.DialogResult = DialogResult.Yes);
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PSM")));
                Wert(f, "leKulturart", 4);
                Zeile(gv, "PSMBEZEICHNUNG", "Delan");
                // The same step for the original under Apfel leaves no PSM.
                Bar(f, "btnLoeschen", d => d.DialogResult = DialogResult.Yes);
                Assert.Equal(0, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PSM")));
            }
        }

        // Lager: "Mittel" puts a Düngemittel and a PSM into the store, both then stand under it; "Buchungen" opens the
        // stock bookings of the focused Mittel, the Düngemittel's or the PSM's form by its kind, where a booking is
        // entered and, for the PSM, deleted again.
        [Fact]
        public void LagerMittelUndBuchungen()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormLagerSelect f = new TFormLagerSelect { fbCon = db.Con })
            {
                db.Wert("INSERT INTO LAGER (ID, NR, BEZEICHNUNG) VALUES (1, 1, 'Halle')");
                db.Wert("INSERT INTO DUENGEMITTEL (ID, NR, BEZEICHNUNG, AKTIV, MOBIL) VALUES (2, 1, 'KAS', 1, 1)");
                // KAS and Delan are inserted without a LAGERID; 'Mittel' assigns them to Halle
                // below.
                db.Wert("INSERT INTO PSM (ID, NR, BEZEICHNUNG, AKTIV, MOBIL, VORSAAT) VALUES (3, 1, 'Delan', 1, 1, 0)");
                f.Show();
                GridView gv = Feld<GridView>(f, "gvLager");
                Zeile(gv, "BEZEICHNUNG", "Halle");
                Bar(f, "btnMittel", d => { Wert(d, "leDuengemittel", 2); Klick(d, "btnSpeichern"); });
                // Halle is looked up again before the second assignment, since the grid now also
                // lists KAS under it.
                Zeile(gv, "BEZEICHNUNG", "Halle");
                Bar(f, "btnMittel", d => { Wert(d, "rbPSM", true, "Checked"); Wert(d, "lePSM", 3); Klick(d, "btnSpeichern"); });
                // One grid row per Mittel in Halle: KAS and Delan.
                Assert.Equal(2, gv.RowCount);

                Zeile(gv, "MITTELBEZEICHNUNG", "KAS");
                Bar(f, "btnBuchungen", d =>
                {
                    // A Düngemittel row opens the Düngemittel bookings form; in it Neu books 500,
                    // and the grid shows that booking before the form is closed with OK.
                    Assert.IsType<TFormLager_Buchungen_Duengemittel>(d);
                    Bar(d, "btnNeu", e => { Wert(e, "txtMenge", 500m); Klick(e, "btnSpeichern"); });
                    Assert.Equal(500m, Convert.ToDecimal(Feld<GridView>(d, "gvBuchungen").GetRowCellValue(0, "MENGE")));
                    d.DialogResult = DialogResult.OK;
                });
                Zeile(gv, "MITTELBEZEICHNUNG", "Delan");
                Bar(f, "btnBuchungen", d =>
                {
                    // For Delan the PSM bookings form opens; a booking of 2.5 is entered and
                    // deleted again, which leaves its grid empty.
                    Assert.IsType<TFormLager_Buchungen_PSM>(d);
                    GridView gvB = Feld<GridView>(d, "gvBuchungen");
                    Bar(d, "btnNeu", e => { Wert(e, "txtMenge", 2.5m); Klick(e, "btnSpeichern"); });
                    Assert.Equal(1, gvB.RowCount);
                    Bar(d, "btnLoeschen", e => e.DialogResult = DialogResult.Yes);
                    Assert.Equal(0, gvB.RowCount);
                    d.DialogResult = DialogResult.OK;
                });
                // Only the Düngemittel booking is left in the database, summing to 500.
                Assert.Equal(500m, Convert.ToDecimal(db.Wert("SELECT SUM(MENGE) FROM LAGER_BUCHUNGEN_DUENGEMITTEL WHERE DUENGEMITTELID = 2")));
            }
        }

        // A Mittel that stands in another Lager moves only when the question is answered Yes.
        [Fact]
        public void MittelWechseltDasLagerNurNachJa()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormLagerSelect f = new TFormLagerSelect { fbCon = db.Con })
            {
                db.Wert("INSERT INTO LAGER (ID, NR, BEZEICHNUNG) VALUES (1, 1, 'Halle')");
                db.Wert("INSERT INTO LAGER (ID, NR, BEZEICHNUNG) VALUES (2, 2, 'Keller')");
                // KAS starts in Lager 1 'Halle'; the test assigns it from 'Keller' (ID 2).
                db.Wert("INSERT INTO DUENGEMITTEL (ID, NR, BEZEICHNUNG, AKTIV, MOBIL, LAGERID) VALUES (2, 1, 'KAS', 1, 1, 1)");
                f.Show();
                GridView gv = Feld<GridView>(f, "gvLager");
                Zeile(gv, "BEZEICHNUNG", "Keller");
                Action<Form> zuordnen = d => { Wert(d, "leDuengemittel", 2); Klick(d, "btnSpeichern"); };
                // First round: the assignment, the move question answered No, then the form that
                // follows is cancelled; LAGERID stays 1.
                Dialoge(() => UC.PerformBarItemClick(Feld<BarItem>(f, "btnMittel")), zuordnen, d => d.DialogResult = DialogResult.No, d => Klick(d, "btnAbbrechen"));
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT LAGERID FROM DUENGEMITTEL")));
                Dialoge(() => UC.PerformBarItemClick(Feld<BarItem>(f, "btnMittel")), zuordnen, d => d.DialogResult = DialogResult.Yes);
                Assert.Equal(2, Convert.ToInt32(db.Wert("SELECT LAGERID FROM DUENGEMITTEL")));
            }
        }

        // GSS (opened from Mein P.A.u.L.): a Schlagwort saved with a Mappe it files into shows in the list and its Mappe
        // is stored; Bearbeiten changes the word; Löschen removes it.
        [Fact]
        public void GSS()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormGSSSelect f = new TFormGSSSelect { fbCon = db.Con })
            {
                db.Wert("INSERT INTO MAPPEN (ID, BEZEICHNUNG) VALUES (8, 'Wetter')");
                f.Show();
                GridView gv = Feld<GridView>(f, "gvGSS");
                // The Mappe is added as a row of the dialog's DataTable dtGss_Mappen, with the
                // first value null and the second the Mappe ID 8.
                Bar(f, "btnNeu", d => { Wert(d, "txtSchlagwort", "Hagel"); Feld<System.Data.DataTable>(d, "dtGss_Mappen").Rows.Add(null, 8); Klick(d, "btnSpeichern"); });
                Assert.Equal(0, Zeile(gv, "SCHLAGWORT", "Hagel"));
                Assert.Equal(8, Convert.ToInt32(db.Wert("SELECT MAPPEID FROM GSS_MAPPEN WHERE GSSID = @P0", UC.GetCurrentCellValueINT(gv, "ID"))));
                // Bearbeiten loads the one Mappe row back before the word becomes 'Sturm'.
                Bar(f, "btnBearbeiten", d => { Assert.Equal(1, Feld<System.Data.DataTable>(d, "dtGss_Mappen").Rows.Count); Wert(d, "txtSchlagwort", "Sturm"); Klick(d, "btnSpeichern"); });
                Assert.Equal(0, Zeile(gv, "SCHLAGWORT", "Sturm"));
                Bar(f, "btnLoeschen", d => d.DialogResult = DialogResult.Yes);
                Assert.Equal(0, gv.RowCount);
            }
        }

        // Preise+Kosten, each for the harvest year: the price typed into the grid is saved on closing with the time of
        // the change (where the form has MwSt, Brutto follows from Netto and MwSt), which the grid shows on the 24-hour
        // clock; "Vorjahr" then fills the next year with the year before's prices raised by the Änderung in percent.
        [Fact]
        public void PSMPreise() => PreiseUndVorjahr(db => new TFormPSMPreise { fbCon = db.Con }, "gvPSM_Preise", "PREIS", "PSM_PREISE", null,
            "INSERT INTO PSM (ID, NR, BEZEICHNUNG, AKTIV, MOBIL, VORSAAT) VALUES (3, 1, 'Delan', 1, 1, 0)");
        /// <summary>
        /// NORMALLOHN contains no 'PREIS', so PreiseUndVorjahr types only the wage, with no MwSt or
        /// Brutto check.
        /// </summary>
        [Fact]
        public void PersonenLoehne() => PreiseUndVorjahr(db => new TFormPersonenLoehne { fbCon = db.Con }, "gvPersonen_Loehne", "NORMALLOHN", "PERSONEN_LOEHNE", null,
            "INSERT INTO PERSONEN (ID, NR, NAME, AKTIV) VALUES (3, 1, 'Huber', 1)");
        /// <summary>
        /// In PreiseUndVorjahr 'V_PREISSTD' becomes 'V_MWSTSTD', and the MwSt path is taken only if
        /// the grid has that column.
        /// </summary>
        [Fact]
        public void MaschinenPreise() => PreiseUndVorjahr(db => new TFormMaschinenPreise { fbCon = db.Con }, "gvMaschinen_Preise", "V_PREISSTD", "MASCHINEN_PREISE", null,
            "INSERT INTO MASCHINEN (ID, NR, BEZEICHNUNG, AKTIV) VALUES (3, 1, 'Schlepper', 1)");
        /// <summary>
        /// auswahl chooses Kulturart 4, the Kulturart of Sorte Elstar; the Kulturart row is
        /// inserted before the Sorte that refers to it.
        /// </summary>
        [Fact]
        public void SortenPreise() => PreiseUndVorjahr(db => new TFormKulturarten_SortenPreise { fbCon = db.Con }, "gvKulturarten_Sorten_Preise", "PREIS", "KULTURARTEN_SORTEN_PREISE", f => Wert(f, "leKulturart", 4),
            "INSERT INTO KULTURARTEN (ID, NR, BEZEICHNUNG, AKTIV) VALUES (4, 1, 'Apfel', 1)", "INSERT INTO KULTURARTEN_SORTEN (ID, KULTURARTID, NR, BEZEICHNUNG, AKTIV) VALUES (3, 4, 1, 'Elstar', 1)");
        [Fact]
        public void DuengemittelPreise() => PreiseUndVorjahr(db => new TFormDuengemittelPreise { fbCon = db.Con }, "gvDuengemittel_Preise", "PREIS", "DUENGEMITTEL_PREISE", null,
            "INSERT INTO DUENGEMITTEL (ID, NR, BEZEICHNUNG, AKTIV, MOBIL) VALUES (3, 1, 'KAS', 1, 1)");

        // "Vorjahr" refuses the year shown itself, and answered No it leaves the year's prices as they are.
        [Fact]
        public void VorjahrNurAusAnderemJahrUndNachJa()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormPSMPreise f = new TFormPSMPreise { fbCon = db.Con })
            {
                db.Wert("INSERT INTO PSM (ID, NR, BEZEICHNUNG, AKTIV, MOBIL, VORSAAT) VALUES (3, 1, 'Delan', 1, 1, 0)");
                // There are prices for both 2030 and 2031, so the check can tell whether 2031's 12
                // was replaced.
                db.Wert("INSERT INTO PSM_PREISE (PSMID, ERNTEJAHR, PREIS, MWST) VALUES (3, 2030, 10, 19)");
                db.Wert("INSERT INTO PSM_PREISE (PSMID, ERNTEJAHR, PREIS, MWST) VALUES (3, 2031, 12, 19)");
                f.Show();
                Wert(f, "spnErntejahr", 2031m);
                // Choosing 2031, the year shown, as its own source is refused with a message,
                // which is acknowledged with OK.
                Dialoge(() => Klick(f, "btnVorjahr"), d => { Wert(d, "spnJahr", 2031m); Klick(d, "btnOK"); }, d => d.DialogResult = DialogResult.OK);
                // With the proposed year kept, the copy question is answered No.
                Dialoge(() => Klick(f, "btnVorjahr"), d => Klick(d, "btnOK"), d => d.DialogResult = DialogResult.No);
                Assert.Equal(12m, Convert.ToDecimal(db.Wert("SELECT PREIS FROM PSM_PREISE WHERE ERNTEJAHR = 2031")));
            }
        }

        /// <summary>
        /// Opens the form through oeffne, types a price of 10 for 2030 and closes, then checks the
        /// stored value and its change time; it reopens the form to check how the time is shown and
        /// copies 2030 into 2031 with 5 percent more. stamm holds the SQL for a master row with NR
        /// 1, and auswahl, when given, makes that row visible.
        /// </summary>
        static void PreiseUndVorjahr(Func<TestDatenbank, Form> oeffne, string grid, string spalte, string tabelle, Action<Form> auswahl, params string[] stamm)
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                // Master rows go in before the form is created and shown, so its first load reads
                // them.
                foreach (string sql in stamm) db.Wert(sql);
                using (Form f = oeffne(db))
                {
                    f.Show();
                    auswahl?.Invoke(f);
                    // 2030 is chosen before typing; the checks below read the row with ERNTEJAHR =
                    // 2030.
                    Wert(f, "spnErntejahr", 2030m);
                    GridView gv = Feld<GridView>(f, grid);
                    // The master row with NR 1 is the grid's first row, which the typing below
                    // acts on.
                    Assert.Equal(0, Zeile(gv, "NR", 1));
                    // The MwSt column name is derived from the price column: PREIS gives MWST and
                    // V_PREISSTD gives V_MWSTSTD, while NORMALLOHN stays unchanged and so takes
                    // the else branch; a derived name the grid lacks takes it too.
                    string mwst = spalte.Replace("PREIS", "MWST");
                    if (mwst != spalte && gv.Columns[mwst] != null)
                    {
                        Tippen(gv, mwst, "19");
                        Tippen(gv, spalte, "10");
                        // Brutto follows from Netto and MwSt: 10 × 1.19 = 11.9, read from the
                        // column in whose name PREIS becomes BRUTTO.
                        Assert.Equal(11.9m, Convert.ToDecimal(gv.GetRowCellValue(0, spalte.Replace("PREIS", "BRUTTO"))));
                    }
                    else Tippen(gv, spalte, "10");
                    // Closing the form is what saves the typed value; Tippen leaves the cell in
                    // edit mode.
                    f.Close();
                }
                Assert.Equal(10m, Convert.ToDecimal(db.Wert("SELECT " + spalte + " FROM " + tabelle + " WHERE ERNTEJAHR = 2030")));
                // LETZTEAENDERUNG comes back as a DateTime, so a change time was written with the
                // price.
                Assert.IsType<DateTime>(db.Wert("SELECT LETZTEAENDERUNG FROM " + tabelle + " WHERE ERNTEJAHR = 2030"));
                // A fixed time with hour 15 replaces it, so the display can be compared exactly; a
                // 12-hour clock would show 03 instead.
                db.Wert("UPDATE " + tabelle + " SET LETZTEAENDERUNG = @P0 WHERE ERNTEJAHR = 2030", new DateTime(2030, 5, 1, 15, 30, 0));
                using (Form f = oeffne(db))
                {
                    f.Show();
                    auswahl?.Invoke(f);
                    Wert(f, "spnErntejahr", 2030m);
                    GridView gv = Feld<GridView>(f, grid);
                    // Day.month.year and hours:minutes on the 24-hour clock; StartsWith leaves out
                    // whatever follows the minutes.
                    Assert.StartsWith("01.05.2030 15:30", (string)gv.GridControl.Rows[Zeile(gv, "NR", 1)].Cells["colLETZTEAENDERUNG"].FormattedValue);
                    Wert(f, "spnErntejahr", 2031m);
                    // The year dialog proposes 2030, the year before; an Änderung of 5 percent is
                    // entered and the copy question is answered Yes, so 10 × 1.05 = 10.5 lands in
                    // 2031.
                    Dialoge(() => Klick(f, "btnVorjahr"), d => { Assert.Equal(2030, ((TFormJahrSelect)d).Jahr); Wert(d, "spnAenderung", 5m); Klick(d, "btnOK"); }, d => d.DialogResult = DialogResult.Yes);
                    Assert.Equal(10.5m, Convert.ToDecimal(gv.GetRowCellValue(Zeile(gv, "NR", 1), spalte)));
                }
            }
        }

        // The user types into the focused row's cell of that column.
        static void Tippen(GridView gv, string spalte, string text)
        {
            // Focuses the column, opens the editor on the focused row and sets its text; the edit
            // is not ended here.
            gv.FocusedColumn = gv.Columns[spalte];
            gv.GridControl.BeginEdit(true);
            gv.GridControl.EditingControl.Text = text;
        }

        /// <summary>
        /// Finds the first control of that name at any depth and sets the named property by
        /// reflection, EditValue by default; with no matching control the [0] throws, and a control
        /// without the property throws on the null PropertyInfo.
        /// </summary>
        static void Wert(Control d, string feld, object wert, string eigenschaft = "EditValue") { Control c = d.Controls.Find(feld, true)[0]; c.GetType().GetProperty(eigenschaft).SetValue(c, wert); }
    }
}
