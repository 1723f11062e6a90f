// Buchungen: bookings of field work saved through TFormBuchungenEdit (opened as its callers open it), one per save path
// (plots, Sätze, fertiliser, PSM, persons and machines, repetition), found and changed in TFormBuchungenSelect; the
// demo licence refuses the 21st booking; the harvest year of the status bar; the plot rules of CheckEingaben; the
// harvest report per ha; the Betriebsheft and the harvest report on a Satz planted anew; the machine report keeping its
// selection.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using UnitformBuchungenEdit;
using Borland.Vcl;
using UnitFormBuchungenSelect;
using unitFormAuswertungErnte;
using unitFormAuswertungMaschineneinsatz;
using UnitformAuswertungBetriebsheft;
using UnitFormReportViewer;
using Xunit;
using static Paul.Tests.Ui;
using PaulConst = UnitPaulConst.Units.UnitPaulConst;
using UC = UnitCommon.Units.UnitCommon;

namespace Paul.Tests
{
    public class BuchungenTests
    {
        static readonly DateTime Tag = new DateTime(2031, 4, 10);

        // A new Bodenbearbeitung on a plot, saved as Mein P.A.u.L.'s "Neue Buchung" opens the editor; "Buchungen suchen"
        // finds it in its harvest year; "Bearbeiten" there (with the ini's BuchungenDoppelclick=1) opens it in the editor.
        [Fact]
        public void NeueBuchungSuchenBearbeiten()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                Stammdaten(db);
                using (TFormBuchungenEdit f = Neu(db))
                {
                    Feld<ListBox>(f, "lstBuchungsarten").SetSelected(0, true);
                    Parzelle(f);
                    Feld<Control>(f, "txtBB_Flaeche").Text = "1";
                    Feld<DevExpress.XtraEditors.DateEdit>(f, "deDatumBis").EditValue = Tag.AddDays(1);
                    Assert.Null(Speichern(f));
                }
                Assert.Equal(1m, db.Wert("SELECT BB_FLAECHE FROM BUCHUNGEN"));
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM BUCHUNGEN_PARZELLEN WHERE PARZELLEID = 1")));

                TIniFile ini = new TIniFile(UC.GetIniFilename());
                ini.WriteInteger(PaulConst.rsSectionMeinPaul, PaulConst.rsSMPBuchungenDoppelclick, 1);
                ini.Free();
                using (TFormBuchungenSelect s = new TFormBuchungenSelect { fbCon = db.Con })
                {
                    s.Show();
                    Feld<CheckBox>(s, "chkJahrAlle").Checked = false;
                    Feld<DevExpress.XtraEditors.SpinEdit>(s, "spnErntejahr").EditValue = Tag.Year + 1;
                    Klick(s, "btnAnzeigen");
                    GridView gv = Feld<GridView>(s, "gvBuchungen");
                    Assert.Equal(0, gv.RowCount);
                    Feld<DevExpress.XtraEditors.SpinEdit>(s, "spnErntejahr").EditValue = Tag.Year;
                    Klick(s, "btnAnzeigen");
                    Assert.Equal(1, gv.RowCount);
                    Assert.Equal("Bodenbearbeitung", gv.GetRowCellValue(0, "Taetigkeit"));
                    Assert.Equal("Acker Nord", gv.GetRowCellValue(0, "Parzellen"));
                    gv.FocusedRowHandle = 0;
                    Dialog(d =>
                    {
                        Feld<Control>(d, "memBemerkungen").Text = "gegrubbert";
                        Feld<DevExpress.XtraEditors.ComboBoxEdit>(Feld<object>(d, "cboWindrichtung"), "cbo").SelectedIndex = 6;
                        Klick(d, "btnSpeichern");
                    }, () => Klick(s, "btnBearbeiten"));
                    Assert.Equal("gegrubbert", gv.GetRowCellValue(0, "Bemerkungen"));
                }
                Assert.Equal((short)UnitCommon.TWindrichtungen.twSW, db.Wert("SELECT WINDRICHTUNG FROM BUCHUNGEN"));
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM BUCHUNGEN")));
            }
        }

        // A Pflanzung on a plot opens a Satz (new QS number, on the plot row as well); an Ernte is then booked on that
        // Satz, picked in TFormSaetzeSelect, and the search shows the harvest with the Satz's crop.
        [Fact]
        public void PflanzungUndErnteAufDemSatz()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                Stammdaten(db);
                using (TFormBuchungenEdit f = Neu(db))
                {
                    Parzelle(f);
                    Feld<ListBox>(f, "lstBuchungsarten").SetSelected(1, true);
                    Assert.Equal(2.5m, Convert.ToDecimal(Feld<DevExpress.XtraEditors.TextEdit>(f, "txtP_Flaeche").EditValue));
                    Feld<DevExpress.XtraEditors.LookUpEdit>(f, "leP_Kulturart").EditValue = 1;
                    Feld<DevExpress.XtraEditors.LookUpEdit>(f, "leP_Kulturart_Sorte").EditValue = 1;
                    Feld<Control>(f, "txtP_Satz").Text = "S1";
                    Assert.Equal("Pflanzung/Saat: Bitte geben Sie die Anzahl ein!", Speichern(f));
                    // The Pflanzrechner: 2000 plants per ha on the 2.5 ha give the count.
                    Dialog(d => { Feld<DevExpress.XtraEditors.TextEdit>(d, "txtMengeHa").EditValue = 2000m; Klick(d, "btnSpeichern"); }, () => Klick(f, "btnPflanzrechner"));
                    Assert.Null(Speichern(f));
                }
                Assert.Equal(5000, db.Wert("SELECT P_ANZAHL FROM BUCHUNGEN WHERE SEL_PFLANZUNG = 1"));
                int qs = Convert.ToInt32(db.Wert("SELECT QSID FROM BUCHUNGEN WHERE SEL_PFLANZUNG = 1"));
                Assert.NotEqual(0, qs);
                Assert.Equal(qs, Convert.ToInt32(db.Wert("SELECT QSID FROM BUCHUNGEN_PARZELLEN")));

                using (TFormBuchungenEdit f = new TFormBuchungenEdit { fbCon = db.Con, iID = 0, dDate = Tag.AddDays(90) })
                {
                    f.Show();
                    Feld<ListBox>(f, "lstBuchungsarten").SetSelected(4, true);
                    SatzWaehlen(f);
                    Feld<Control>(f, "txtE_Menge").Text = "40";
                    Assert.Null(Speichern(f));
                }
                Assert.Equal(qs, Convert.ToInt32(db.Wert("SELECT QSID FROM BUCHUNGEN WHERE SEL_ERNTE = 1")));
                using (TFormBuchungenSelect s = new TFormBuchungenSelect { fbCon = db.Con })
                {
                    s.Show();
                    Feld<CheckBox>(s, "chkJahrAlle").Checked = true;
                    Feld<DevExpress.XtraEditors.CheckEdit>(s, "chkPflanzung").Checked = false;
                    Klick(s, "btnAnzeigen");
                    GridView gv = Feld<GridView>(s, "gvBuchungen");
                    Assert.Equal(1, gv.RowCount);
                    Assert.Equal("Ernte", gv.GetRowCellValue(0, "Taetigkeit"));
                    Assert.Equal("Weizen", gv.GetRowCellValue(0, "Kulturart"));
                }
            }
        }

        // Düngung and Pflanzenschutz on a Satz, in one booking: the fertiliser row goes through the grid's adapter, the
        // PSM (picked in TFormPSMSelect, filtered to the Satz's crop) through Save_Buchungen_PSM with its dose x area.
        [Fact]
        public void DuengungUndPflanzenschutzAufDemSatz()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                Stammdaten(db);
                Satz(db);
                db.Wert("INSERT INTO DUENGEMITTEL (ID, AKTIV, BEZEICHNUNG, NR) VALUES (1, 1, 'Kalkammonsalpeter', 1)");
                db.Wert("INSERT INTO PSM (ID, AKTIV, BEZEICHNUNG, NR) VALUES (1, 1, 'Fungizid X', 1)");
                db.Wert("INSERT INTO INDIKATIONEN (ID, BEZEICHNUNG, NR) VALUES (1, 'Mehltau', 1)");
                db.Wert("INSERT INTO PSM_AA_KA_INDIKATIONEN (PSMID, ANBAUARTID, KULTURARTID, INDIKATIONID, AUFWANDMENGE, AUFWANDART, GEPRUEFT) VALUES (1, 2, 1, 1, 2, 1, 1)");
                int id;
                using (TFormBuchungenEdit f = Neu(db))
                {
                    Feld<ListBox>(f, "lstBuchungsarten").SetSelected(2, true);
                    Feld<ListBox>(f, "lstBuchungsarten").SetSelected(3, true);
                    SatzWaehlen(f);
                    Assert.Equal("Düngung: Bitte geben Sie mindestens ein Düngemittel ein!", Speichern(f));
                    Feld<DevExpress.XtraTab.XtraTabControl>(f, "tcBuchung").SelectedTabPage = Feld<DevExpress.XtraTab.XtraTabPage>(f, "tpDuengung");
                    GridView gd = Feld<GridView>(f, "gvBuchungen_Duengungen");
                    Feld<Control>(f, "grdBuchungen_Duengungen").Focus();
                    gd.AddNewRow();
                    gd.SetFocusedRowCellValue("DuengemittelID", 1);
                    gd.SetFocusedRowCellValue("Menge", 300m);
                    Feld<Control>(f, "btnSpeichern").Focus();
                    Assert.Equal("Pflanzenschutzmittel: Bitte geben Sie mindestens ein Pflanzenschutzmittel ein!", Speichern(f));
                    Sobald(d => Feld<GridView>(d, "gvPSM").RowCount > 0, d => { Feld<GridView>(d, "gvPSM").FocusedRowHandle = 0; Klick(d, "btnOk"); },
                        () => Rufe(f, "cboPSMBezeichnung_QueryPopUp", null, new System.ComponentModel.CancelEventArgs()));
                    Assert.Null(Speichern(f));
                    id = f.iID;
                }
                Assert.Equal(300m, db.Wert("SELECT MENGE FROM BUCHUNGEN_DUENGUNGEN WHERE DUENGEMITTELID = 1"));
                Assert.Equal(5m, db.Wert("SELECT MENGE FROM BUCHUNGEN_PSM WHERE PSMID = 1 AND ANBAUARTID = 2 AND KULTURARTID = 1 AND INDIKATIONID = 1"));
                // Opened again with its only fertiliser row deleted, the booking is refused as a new one would be.
                using (TFormBuchungenEdit f = new TFormBuchungenEdit { fbCon = db.Con, iID = id })
                {
                    f.Show();
                    Feld<DevExpress.XtraTab.XtraTabControl>(f, "tcBuchung").SelectedTabPage = Feld<DevExpress.XtraTab.XtraTabPage>(f, "tpDuengung");
                    GridView gd = Feld<GridView>(f, "gvBuchungen_Duengungen");
                    Application.DoEvents();
                    gd.FocusedRowHandle = 0;
                    gd.DeleteRow(0);
                    Assert.Equal("Düngung: Bitte geben Sie mindestens ein Düngemittel ein!", Speichern(f));
                }
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM BUCHUNGEN_DUENGUNGEN WHERE BUCHUNGID = @P0", id)));
            }
        }

        // An Arbeitsverfahren added to a booking brings its persons and machines with their hours per ha times the
        // plot's area (end time = start + hours); saved and opened again, the hours and times read back, and the hours
        // can be set from a time span.
        [Fact]
        public void ArbeitsverfahrenBringtPersonenUndMaschinen()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                Stammdaten(db);
                db.Wert("INSERT INTO PERSONEN (ID, AKTIV, NAME, VORNAME, NR) VALUES (1, 1, 'Huber', 'Sepp', 1)");
                db.Wert("INSERT INTO MASCHINEN (ID, AKTIV, BEZEICHNUNG, NR) VALUES (1, 1, 'Schlepper', 1)");
                db.Wert("INSERT INTO ARBEITSVERFAHREN (ID, AKTIV, BEZEICHNUNG, NR) VALUES (1, 1, 'Grubbern', 1)");
                db.Wert("INSERT INTO ARBEITSVERFAHREN_PERSONEN (ARBEITSVERFAHRENID, PERSONID, STUNDEN) VALUES (1, 1, 2)");
                db.Wert("INSERT INTO ARBEITSVERFAHREN_MASCHINEN (ARBEITSVERFAHRENID, MASCHINEID, STUNDEN) VALUES (1, 1, 0.5)");
                int id;
                using (TFormBuchungenEdit f = Neu(db))
                {
                    Feld<ListBox>(f, "lstBuchungsarten").SetSelected(0, true);
                    Parzelle(f);
                    Feld<Control>(f, "txtBB_Flaeche").Text = "2";
                    Feld<DevExpress.XtraEditors.DateEdit>(f, "deDatumBis").EditValue = Tag;
                    GridView ga = Feld<GridView>(f, "gvBuchungen_Arbeitsverfahren");
                    Feld<Control>(f, "grdBuchungen_Arbeitsverfahren").Focus();
                    ga.AddNewRow();
                    ga.SetFocusedRowCellValue("ARBEITSVERFAHRENID", 1);
                    Feld<Control>(f, "btnSpeichern").Focus();
                    Assert.Null(Speichern(f));
                    id = f.iID;
                }
                Assert.Equal(5m, db.Wert("SELECT STUNDEN FROM BUCHUNGEN_PERSONEN WHERE PERSONID = 1"));
                Assert.Equal(1.25m, db.Wert("SELECT STUNDEN FROM BUCHUNGEN_MASCHINEN WHERE MASCHINEID = 1"));
                // With the ini's StundenBerechnen on, entering a person's hours opens TFormStundenberechnung (from/to).
                TIniFile ini = new TIniFile(UC.GetIniFilename());
                ini.WriteBool(PaulConst.rsSectionBuchungen, PaulConst.rsSBStundenBerechnen, true);
                ini.Free();
                using (TFormBuchungenEdit f = new TFormBuchungenEdit { fbCon = db.Con, iID = id })
                {
                    f.Show();
                    DataRow p = Feld<DataTable>(f, "dtBuchungen_Personen").Rows[0];
                    Assert.Equal(5m, Convert.ToDecimal(p["STUNDEN"]));
                    Assert.Equal(new TimeSpan(5, 0, 0), Convert.ToDateTime(p["UHRZEITBIS"]).TimeOfDay);
                    GridView gp = Feld<GridView>(f, "gvBuchungen_Personen");
                    Application.DoEvents();
                    gp.FocusedRowHandle = 0;
                    gp.FocusedColumn = Feld<DevExpress.XtraGrid.Columns.GridColumn>(f, "colStunden");
                    Dialog(d =>
                    {
                        Feld<DevExpress.XtraEditors.BaseEdit>(d, "teUhrzeitVon").EditValue = Tag.AddHours(7);
                        Feld<DevExpress.XtraEditors.BaseEdit>(d, "teUhrzeitBis").EditValue = Tag.AddHours(12.5);
                        Klick(d, "btnOk");
                    }, () => Rufe(f, "txtBuchungen_Personen_Stunden_Enter", null, EventArgs.Empty));
                    Assert.Null(Speichern(f));
                }
                Assert.Equal(5.5m, db.Wert("SELECT STUNDEN FROM BUCHUNGEN_PERSONEN WHERE PERSONID = 1"));
                Assert.Equal(new TimeSpan(7, 0, 0), ((DateTime)db.Wert("SELECT UHRZEITVON FROM BUCHUNGEN_PERSONEN WHERE PERSONID = 1")).TimeOfDay);
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM BUCHUNGEN_ARBEITSVERFAHREN WHERE BUCHUNGID = @P0", id)));
                // The person deleted in the grid, then a second Arbeitsverfahren added: the person comes back with its hours.
                db.Wert("INSERT INTO ARBEITSVERFAHREN (ID, AKTIV, BEZEICHNUNG, NR) VALUES (2, 1, 'Eggen', 2)");
                db.Wert("INSERT INTO ARBEITSVERFAHREN_PERSONEN (ARBEITSVERFAHRENID, PERSONID, STUNDEN) VALUES (2, 1, 1)");
                using (TFormBuchungenEdit f = new TFormBuchungenEdit { fbCon = db.Con, iID = id })
                {
                    f.Show();
                    GridView gp = Feld<GridView>(f, "gvBuchungen_Personen");
                    Application.DoEvents();
                    gp.FocusedRowHandle = 0;
                    gp.DeleteRow(0);
                    GridView ga = Feld<GridView>(f, "gvBuchungen_Arbeitsverfahren");
                    Feld<Control>(f, "grdBuchungen_Arbeitsverfahren").Focus();
                    ga.AddNewRow();
                    ga.SetFocusedRowCellValue("ARBEITSVERFAHRENID", 2);
                    Feld<Control>(f, "btnSpeichern").Focus();
                    Assert.Null(Speichern(f));
                }
                Assert.Equal(2.5m, db.Wert("SELECT STUNDEN FROM BUCHUNGEN_PERSONEN WHERE PERSONID = 1"));
            }
        }

        // The demo licence (set by TFormMain.SetLizenz): with 20 bookings in the database a new one is refused, an
        // existing one can still be changed.
        [Fact]
        public void DemoErlaubtZwanzigBuchungen()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                Stammdaten(db);
                for (int i = 0; i < 20; i++)
                    db.Wert("INSERT INTO BUCHUNGEN (ID, DATUM, ERNTEJAHR, SEL_BODENBEARBEITUNG, BB_FLAECHE, GEPLANT) VALUES (GEN_ID(ID_BUCHUNGEN, 1), @P0, @P1, 1, 1, 0)", Tag, Tag.Year);
                using (TFormBuchungenEdit f = Neu(db))
                {
                    Feld<ListBox>(f, "lstBuchungsarten").SetSelected(0, true);
                    Feld<Control>(f, "txtBB_Flaeche").Text = "1";
                    Assert.StartsWith("Sie können aufgrund Ihrer Lizenz maximal 20 Buchungen speichern.", Speichern(f));
                }
                Assert.Equal(20, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM BUCHUNGEN")));
                using (TFormBuchungenEdit f = new TFormBuchungenEdit { fbCon = db.Con, iID = 20 })
                {
                    f.Show();
                    Feld<Control>(f, "memBemerkungen").Text = "geändert";
                    Assert.Null(Speichern(f));
                }
                Assert.Equal("geändert", db.Wert("SELECT BEMERKUNGEN FROM BUCHUNGEN WHERE ID = 20"));
            }
        }

        // A click on the status bar's year panel opens TFormErntejahr; the year saved there stands in the panel and
        // in the ini, where the next start reads it.
        [Fact]
        public void ErntejahrWechseln()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (UnitFormMain.TFormMain m = new UnitFormMain.TFormMain())
            {
                StatusBar stb = Feld<StatusBar>(m, "stbMain");
                Dialog(d => { Feld<DevExpress.XtraEditors.SpinEdit>(d, "spnErntejahr").EditValue = 2033; Klick(d, "btnSpeichern"); },
                    () => Rufe(m, "stbMain_PanelClick", stb, new StatusBarPanelClickEventArgs(stb.Panels[1], MouseButtons.Left, 1, 0, 0)));
                Assert.Equal("Jahr: 2033", stb.Panels[1].Text);
                TIniFile ini = new TIniFile(UC.GetIniFilename());
                Assert.Equal(2033, ini.ReadInteger(PaulConst.rsSectionAllgemein, PaulConst.rsSAErntejahr, 0));
                ini.Free();
            }
        }

        // "Wiederholung" every 7 days up to a date, as planned: saving the booking copies it, with its plot, onto each
        // date; the search's timeline shows the three in the legend's colour, a day as wide as its options say; a month's
        // width set there is read back when the search opens again.
        [Fact]
        public void WiederholungBisDatum()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                Stammdaten(db);
                using (TFormBuchungenEdit f = Neu(db))
                {
                    Feld<ListBox>(f, "lstBuchungsarten").SetSelected(0, true);
                    Parzelle(f);
                    Feld<Control>(f, "txtBB_Flaeche").Text = "1";
                    Feld<DevExpress.XtraEditors.DateEdit>(f, "deDatumBis").EditValue = Tag;
                    Dialog(d =>
                    {
                        Feld<DevExpress.XtraEditors.CheckEdit>(d, "chkWiederholen").Checked = true;
                        Feld<RadioButton>(d, "rbBisDatum").Checked = true;
                        Feld<DevExpress.XtraEditors.SpinEdit>(d, "spnBisDatumTage").EditValue = 7;
                        Feld<DevExpress.XtraEditors.DateEdit>(d, "deBisDatum").EditValue = Tag.AddDays(15);
                        Feld<DevExpress.XtraEditors.CheckEdit>(d, "chkGeplant").Checked = true;
                        Klick(d, "btnSpeichern");
                    }, () => Klick(f, "btnWiederholung"));
                    Assert.Null(Speichern(f));
                }
                Assert.Equal(Tag.AddDays(14), db.Wert("SELECT MAX(DATUM) FROM BUCHUNGEN WHERE GEPLANT = 1 AND ISTWIEDERHOLUNG = 1"));
                Assert.Equal(3, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM BUCHUNGEN_PARZELLEN WHERE PARZELLEID = 1")));
                using (TFormBuchungenSelect s = new TFormBuchungenSelect { fbCon = db.Con })
                {
                    s.Show();
                    Feld<CheckBox>(s, "chkJahrAlle").Checked = true;
                    Feld<DevExpress.XtraTab.XtraTabControl>(s, "tcResult").SelectedTabPage = Feld<DevExpress.XtraTab.XtraTabPage>(s, "tpZeit");
                    Control zeit = Feld<Control>(s, "pnlDetail");
                    Assert.Equal(3, zeit.Controls.Count);
                    Assert.Equal(14 * 40, zeit.Controls[2].Left);
                    Assert.Equal(Feld<Label>(Feld<object>(s, "ucLegende"), "lBodenbearbeitung").BackColor, zeit.Controls[0].BackColor);
                    // "Optionen" (Zoom Einstellungen): a day 60 wide.
                    Dialog(d => { Feld<DevExpress.XtraEditors.TrackBarControl>(d, "tbcWidth").Value = 60; Klick(d, "btnSpeichern"); }, () => Klick(s, "btnOptionen"));
                    Assert.Equal(14 * 60, zeit.Controls[2].Left);
                    // A month 90 wide (Ansicht Monat) is kept when the search is closed and read back when it opens again.
                    Feld<DevExpress.XtraEditors.RadioGroup>(s, "rgAnsicht").EditValue = 3;
                    Dialog(d => { Feld<DevExpress.XtraEditors.TrackBarControl>(d, "tbcWidth").Value = 90; Klick(d, "btnSpeichern"); }, () => Klick(s, "btnOptionen"));
                    s.Close();
                }
                using (TFormBuchungenSelect s = new TFormBuchungenSelect { fbCon = db.Con })
                {
                    s.Show();
                    Feld<DevExpress.XtraTab.XtraTabControl>(s, "tcResult").SelectedTabPage = Feld<DevExpress.XtraTab.XtraTabPage>(s, "tpZeit");
                    Feld<DevExpress.XtraEditors.RadioGroup>(s, "rgAnsicht").EditValue = 3;
                    int breite = 0;
                    Dialog(d => { breite = Feld<DevExpress.XtraEditors.TrackBarControl>(d, "tbcWidth").Value; Klick(d, "btnAbbrechen"); }, () => Klick(s, "btnOptionen"));
                    Assert.Equal(90, breite);
                }
            }
        }

        // Berichte > Ernte, opened as TFormMain's menu handler opens it (the demo locks the menu): 500 kg harvested on the
        // Satz of the 2.5 ha plot stand in the "Ernte" table handed to TFormReportViewer as 500 and 200 per ha; with
        // another crop selected the table is empty.
        [Fact]
        public void ErnteAuswertungJeHektar()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                Stammdaten(db);
                Satz(db);
                db.Wert("INSERT INTO BUCHUNGEN (ID, DATUM, ERNTEJAHR, QSID, SEL_ERNTE, E_MENGE, GEPLANT) VALUES (GEN_ID(ID_BUCHUNGEN, 1), @P0, @P1, 7, 1, 500, 0)", Tag, Tag.Year);
                db.Wert("INSERT INTO BUCHUNGEN_PARZELLEN (BUCHUNGID, PARZELLEID, QSID) VALUES (GEN_ID(ID_BUCHUNGEN, 0), 1, 7)");
                using (TFormAuswertungErnte f = new TFormAuswertungErnte { con = db.Con })
                {
                    f.Show();
                    Application.DoEvents();
                    Feld<GridView>(f, "gvParzellen").SelectRow(0);
                    DataRow ernte = null;
                    Dialog(v => { ernte = ((TFormReportViewer)v).DataSource.Tables["Ernte"].Rows[0]; Klick(v, "btnSchliessen"); }, () => Klick(f, "btnVorschau"));
                    Assert.Equal(500m, ernte["Menge"]);
                    Assert.Equal(200m, ernte["MengeHA"]);
                    db.Wert("INSERT INTO KULTURARTEN (ID, AKTIV, ANBAUART, BEZEICHNUNG, NR) VALUES (2, 1, 1, 'Gerste', 2)");
                    Rufe(f, "RefreshKulturarten");
                    GridView kulturarten = Feld<GridView>(f, "gvKulturarten");
                    kulturarten.ClearSelection();
                    kulturarten.SelectRow(1);
                    DataTable tabelle = null;
                    Dialog(v => { tabelle = ((TFormReportViewer)v).DataSource.Tables["Ernte"]; Klick(v, "btnSchliessen"); }, () => Klick(f, "btnVorschau"));
                    Assert.Empty(tabelle.Rows);
                }
            }
        }

        // The Satz planted anew (QS number 7: the first planting valid until 2025, one of 2 ha from 2026): the
        // Betriebsheft of a PSM booking on it in 2031 has the plot once, with the amount per area of the second
        // planting, and the Ernte report shares a harvest there against that planting alone.
        [Fact]
        public void ZweiPflanzungenAufEinemSatz()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                Stammdaten(db);
                Satz(db);
                db.Wert("UPDATE BUCHUNGEN SET P_GUELTIGBIS = @P0", new DateTime(2025, 12, 31));
                db.Wert("INSERT INTO BUCHUNGEN (ID, DATUM, ERNTEJAHR, QSID, SEL_PFLANZUNG, P_KULTURART_SORTEID, P_GUELTIGAB, P_FLAECHE, P_ANZAHL, P_SATZ, GEPLANT) VALUES (GEN_ID(ID_BUCHUNGEN, 1), @P0, 2026, 7, 1, 1, @P0, 2, 4000, 'S2', 0)",
                    new DateTime(2026, 1, 1));
                db.Wert("INSERT INTO BUCHUNGEN_PARZELLEN (BUCHUNGID, PARZELLEID, QSID) VALUES (GEN_ID(ID_BUCHUNGEN, 0), 1, 7)");
                db.Wert("INSERT INTO BUCHUNGEN (ID, DATUM, ERNTEJAHR, QSID, SEL_PFLANZENSCHUTZ, GEPLANT) VALUES (GEN_ID(ID_BUCHUNGEN, 1), @P0, @P1, 7, 1, 0)", Tag, Tag.Year);
                db.Wert("INSERT INTO BUCHUNGEN_PARZELLEN (BUCHUNGID, PARZELLEID, QSID) VALUES (GEN_ID(ID_BUCHUNGEN, 0), 1, 7)");
                db.Wert("INSERT INTO BUCHUNGEN_PSM (BUCHUNGID, PSMID, ANBAUARTID, KULTURARTID, INDIKATIONID, MENGE) VALUES (GEN_ID(ID_BUCHUNGEN, 0), 1, 1, 1, 1, 10)");
                db.Wert("INSERT INTO BUCHUNGEN (ID, DATUM, ERNTEJAHR, QSID, SEL_ERNTE, E_MENGE, GEPLANT) VALUES (GEN_ID(ID_BUCHUNGEN, 1), @P0, @P1, 7, 1, 500, 0)", Tag, Tag.Year);
                db.Wert("INSERT INTO BUCHUNGEN_PARZELLEN (BUCHUNGID, PARZELLEID, QSID) VALUES (GEN_ID(ID_BUCHUNGEN, 0), 1, 7)");
                using (TFormAuswertungBetriebsheft f = new TFormAuswertungBetriebsheft { fbCon = db.Con })
                {
                    f.Show();
                    int parzellen = 0;
                    object menge = null;
                    Dialog(v =>
                    {
                        parzellen = ((TFormReportViewer)v).DataSource.Tables["BETRIEBSHEFT_Parzellen"].Rows.Count;
                        menge = ((TFormReportViewer)v).DataSource.Tables["BETRIEBSHEFT_PSM"].Rows[0]["MENGE"];
                        Klick(v, "btnSchliessen");
                    }, () => Klick(f, "btnVorschau"));
                    Assert.Equal(1, parzellen);
                    Assert.Equal(5m, Convert.ToDecimal(menge));
                }
                using (TFormAuswertungErnte f = new TFormAuswertungErnte { con = db.Con })
                {
                    f.Show();
                    Application.DoEvents();
                    Feld<GridView>(f, "gvParzellen").SelectRow(0);
                    DataTable ernte = null;
                    Dialog(v => { ernte = ((TFormReportViewer)v).DataSource.Tables["Ernte"]; Klick(v, "btnSchliessen"); }, () => Klick(f, "btnVorschau"));
                    Assert.Single(ernte.Rows);
                    Assert.Equal("S2", ernte.Rows[0]["Satz"]);
                    Assert.Equal(500m, ernte.Rows[0]["Menge"]);
                    Assert.Equal(250m, ernte.Rows[0]["MengeHA"]);
                }
            }
        }

        // Berichte > Maschineneinsatz: a machine selected after the form was first activated (the second; the focused
        // first one stands for the selection only when none is made) is still selected when the form is activated
        // again (as after a preview), so the report has its hours.
        [Fact]
        public void MaschineneinsatzBehaeltAuswahl()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                Stammdaten(db);
                db.Wert("INSERT INTO MASCHINEN (ID, AKTIV, BEZEICHNUNG, NR) VALUES (1, 1, 'Schlepper', 1)");
                db.Wert("INSERT INTO MASCHINEN (ID, AKTIV, BEZEICHNUNG, NR) VALUES (2, 1, 'Fräse', 2)");
                db.Wert("INSERT INTO BUCHUNGEN (ID, DATUM, ERNTEJAHR, SEL_BODENBEARBEITUNG, BB_FLAECHE, GEPLANT) VALUES (GEN_ID(ID_BUCHUNGEN, 1), @P0, @P1, 1, 1, 0)", Tag, Tag.Year);
                db.Wert("INSERT INTO BUCHUNGEN_MASCHINEN (BUCHUNGID, MASCHINEID, STUNDEN) VALUES (GEN_ID(ID_BUCHUNGEN, 0), 1, 3)");
                db.Wert("INSERT INTO BUCHUNGEN_MASCHINEN (BUCHUNGID, MASCHINEID, STUNDEN) VALUES (GEN_ID(ID_BUCHUNGEN, 0), 2, 4)");
                using (TFormAuswertungMaschineneinsatz f = new TFormAuswertungMaschineneinsatz { con = db.Con })
                {
                    f.Show();
                    Rufe(f, "FormAuswertungMaschineneinsatz_Activated", f, EventArgs.Empty);
                    Feld<GridView>(f, "gvMaschinen").SelectRow(1);
                    Rufe(f, "FormAuswertungMaschineneinsatz_Activated", f, EventArgs.Empty);
                    DataRow[] stunden = null;
                    Dialog(v => { stunden = ((TFormReportViewer)v).DataSource.Tables["Maschineneinsatz_OHNE"].Select(); Klick(v, "btnSchliessen"); }, () => Klick(f, "btnVorschau"));
                    Assert.Single(stunden);
                    Assert.Equal(2, stunden[0]["MASCHINEID"]);
                    Assert.Equal(4m, stunden[0]["STUNDEN"]);
                }
            }
        }

        // "Kultur" in the plot grid: TFormBuchungenKulturenSelect picks crop and variety, and the Sätze of that variety
        // valid on the date are taken in. A Kronenhöhe booked so on the Satz is then the Satz's crown height in
        // TFormSaetzeSelect.
        [Fact]
        public void KronenhoeheUeberKulturGewaehlt()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                Stammdaten(db);
                Satz(db);
                using (TFormBuchungenEdit f = Neu(db))
                {
                    Feld<ListBox>(f, "lstBuchungsarten").SetSelected(5, true);
                    GridView gv = Feld<GridView>(f, "gvBuchungen_Parzellen");
                    gv.AddNewRow();
                    gv.SetFocusedRowCellValue("ParzelleSatz", "Kultur");
                    Sobald(d => Feld<GridView>(d, "gvKulturen").RowCount > 0, d =>
                    {
                        Feld<GridView>(d, "gvKulturen").FocusedRowHandle = 0;
                        Feld<GridView>(d, "gvKulturarten_Sorten").FocusedRowHandle = 0;
                        Klick(d, "btnOk");
                    }, () => Rufe(f, "txtBuchungen_Parzellen_ParzelleBezeichnung_DoubleClick", null, EventArgs.Empty));
                    Assert.Equal("S1", gv.GetRowCellValue(0, "Satz"));
                    Assert.Equal("Änderung Kronenhöhe: Sie müssen die neue Kronenhöhe eingeben!", Speichern(f));
                    Feld<DevExpress.XtraEditors.TextEdit>(f, "txtK_Kronenhoehe").EditValue = 1.8m;
                    Assert.Null(Speichern(f));
                }
                using (TFormBuchungenEdit f = Neu(db))
                {
                    GridView gv = Feld<GridView>(f, "gvBuchungen_Parzellen");
                    gv.AddNewRow();
                    gv.SetFocusedRowCellValue("ParzelleSatz", "Satz");
                    object kh = null;
                    Dialog(d => { kh = Feld<GridView>(d, "gvBelegungen").GetRowCellValue(0, "Kronenhoehe"); Klick(d, "btnAbbrechen"); },
                        () => Rufe(f, "txtBuchungen_Parzellen_ParzelleBezeichnung_DoubleClick", null, EventArgs.Empty));
                    Assert.Equal(1.8m, Convert.ToDecimal(kh));
                }
            }
        }

        // The plot rules of CheckEingaben: an Ernte only on Sätze, a Pflanzung on exactly one plot, and a booking on a
        // Satz within the Satz's validity.
        [Fact]
        public void ParzellenRegelnBeimSpeichern()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                Stammdaten(db);
                Satz(db);
                db.Wert("UPDATE BUCHUNGEN SET P_GUELTIGBIS = @P0", Tag.AddDays(30));
                db.Wert("INSERT INTO PARZELLEN (ID, AKTIV, BETRIEBID, BEZEICHNUNG, FLAECHE, NR) VALUES (2, 1, 1, 'Acker Süd', 1, 2)");
                using (TFormBuchungenEdit f = Neu(db))
                {
                    Feld<ListBox>(f, "lstBuchungsarten").SetSelected(4, true);
                    Parzelle(f);
                    Feld<Control>(f, "txtE_Menge").Text = "10";
                    Assert.Equal("Ernte: Wenn die Tätigkeit \"Ernte\" markiert ist, dürfen Sie nur Sätze auswählen, keine Parzellen!", Speichern(f));
                }
                using (TFormBuchungenEdit f = Neu(db))
                {
                    Parzelle(f);
                    Parzelle(f, 1);
                    Feld<ListBox>(f, "lstBuchungsarten").SetSelected(1, true);
                    Feld<DevExpress.XtraEditors.LookUpEdit>(f, "leP_Kulturart").EditValue = 1;
                    Feld<DevExpress.XtraEditors.LookUpEdit>(f, "leP_Kulturart_Sorte").EditValue = 1;
                    Feld<Control>(f, "txtP_Anzahl").Text = "100";
                    Assert.Equal("Wenn Pflanzung/Saat ausgewählt ist, können sie nur auf genau eine Parzelle buchen!", Speichern(f));
                }
                using (TFormBuchungenEdit f = Neu(db))
                {
                    Feld<ListBox>(f, "lstBuchungsarten").SetSelected(0, true);
                    Feld<Control>(f, "txtBB_Flaeche").Text = "1";
                    SatzWaehlen(f);
                    Feld<DevExpress.XtraEditors.DateEdit>(f, "deDatum").EditValue = Tag.AddDays(31);
                    Assert.Equal("Das Datum muss innerhalb des Gültigkeitszeitraums des Satzes liegen!", Speichern(f));
                    Feld<DevExpress.XtraEditors.DateEdit>(f, "deDatum").EditValue = Tag.AddDays(30);
                    Assert.Null(Speichern(f));
                }
            }
        }

        // A booking on two Sätze whose crop has no harvest unit: leaving the plot grid looks up the unit for each Satz row.
        [Fact]
        public void BuchungAufZweiSaetzen()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                Stammdaten(db);
                Satz(db);
                db.Wert("INSERT INTO PARZELLEN (ID, AKTIV, BETRIEBID, BEZEICHNUNG, FLAECHE, NR) VALUES (2, 1, 1, 'Acker Süd', 1, 2)");
                Satz(db, 2, 8, "S2");
                using (TFormBuchungenEdit f = Neu(db))
                {
                    Feld<ListBox>(f, "lstBuchungsarten").SetSelected(0, true);
                    Feld<Control>(f, "txtBB_Flaeche").Text = "1";
                    SatzWaehlen(f);
                    SatzWaehlen(f, 1);
                    Rufe(f, "grdParzellen_Leave", null, EventArgs.Empty);
                    Assert.Null(Speichern(f));
                }
                Assert.Equal(2, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM BUCHUNGEN_PARZELLEN WHERE QSID IN (7, 8) AND BUCHUNGID = GEN_ID(ID_BUCHUNGEN, 0)")));
            }
        }

        // A Pflanzung (Satz "S1", QS number 7, on plot 1 unless told otherwise) of 2.5 ha Weizen, from 2020 on
        // (TFormBuchungenKulturenSelect offers the crops of plantings valid today).
        static void Satz(TestDatenbank db, int parzelle = 1, int qs = 7, string satz = "S1")
        {
            db.Wert("INSERT INTO BUCHUNGEN (ID, DATUM, ERNTEJAHR, QSID, SEL_PFLANZUNG, P_KULTURART_SORTEID, P_GUELTIGAB, P_FLAECHE, P_ANZAHL, P_SATZ, GEPLANT) VALUES (GEN_ID(ID_BUCHUNGEN, 1), @P0, @P1, @P2, 1, 1, @P0, 2.5, 5000, @P3, 0)",
                new DateTime(2020, 1, 2), 2020, qs, satz);
            db.Wert("INSERT INTO BUCHUNGEN_PARZELLEN (BUCHUNGID, PARZELLEID, QSID) VALUES (GEN_ID(ID_BUCHUNGEN, 0), @P0, @P1)", parzelle, qs);
        }

        // A new row in the plot grid set to "Satz"; the double-click opens TFormSaetzeSelect, where a Satz (the first) is chosen.
        static void SatzWaehlen(TFormBuchungenEdit f, int zeile = 0)
        {
            GridView gv = Feld<GridView>(f, "gvBuchungen_Parzellen");
            gv.AddNewRow();
            gv.SetFocusedRowCellValue("ParzelleSatz", "Satz");
            Dialog(d => { Feld<GridView>(d, "gvBelegungen").FocusedRowHandle = zeile; Klick(d, "btnOk"); },
                () => Rufe(f, "txtBuchungen_Parzellen_ParzelleBezeichnung_DoubleClick", null, EventArgs.Empty));
        }

        static TFormBuchungenEdit Neu(TestDatenbank db)
        {
            TFormBuchungenEdit f = new TFormBuchungenEdit { fbCon = db.Con, iID = 0, dDate = Tag };
            f.Show();
            return f;
        }

        static BuchungenTests() => Demolizenz();

        // "Speichern & Schließen"; the text of the message that refused it, or null when the form closed with OK.
        static string Speichern(Form f)
        {
            string meldung = null;
            Dialog(d => { meldung = d.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(d) as string ?? d.Text; d.DialogResult = DialogResult.Cancel; },
                () => Klick(f, "btnSpeichern"));
            return meldung ?? (f.DialogResult == DialogResult.OK ? null : "kein OK");
        }

        // Betrieb, Parzelle, Kulturart mit Sorte.
        static void Stammdaten(TestDatenbank db)
        {
            db.Wert("INSERT INTO BETRIEBE (ID, BETRIEBNAME, NR) VALUES (1, 'Hof', 1)");
            db.Wert("INSERT INTO PARZELLEN (ID, AKTIV, BETRIEBID, BEZEICHNUNG, FLAECHE, NR) VALUES (1, 1, 1, 'Acker Nord', 2.5, 1)");
            db.Wert("INSERT INTO KULTURARTEN (ID, AKTIV, ANBAUART, BEZEICHNUNG, NR) VALUES (1, 1, 1, 'Weizen', 1)");
            db.Wert("INSERT INTO KULTURARTEN_SORTEN (ID, AKTIV, BEZEICHNUNG, KULTURARTID, NR) VALUES (1, 1, 'Bussard', 1, 1)");
        }

        // A new row in the plot grid set to "Parzelle"; the double-click on its name opens the plot list, where the
        // first plot is chosen.
        static void Parzelle(TFormBuchungenEdit f, int zeile = 0)
        {
            GridView gv = Feld<GridView>(f, "gvBuchungen_Parzellen");
            gv.AddNewRow();
            gv.SetFocusedRowCellValue("ParzelleSatz", "Parzelle");
            Dialog(d => { Feld<GridView>(d, "gvParzellen").FocusedRowHandle = zeile; Klick(d, "btnOk"); }, () => Rufe(f, "txtBuchungen_Parzellen_ParzelleBezeichnung_DoubleClick", null, EventArgs.Empty));
        }

        // Like Ui.Dialog, for the dialogs whose Load lets messages through (DoEvents) before their lists are read: the
        // dialog is answered once bereit holds; one still open after 10 s is cancelled.
        static void Sobald(Func<Form, bool> bereit, Action<Form> antwort, Action oeffne)
        {
            DateTime ende = DateTime.Now.AddSeconds(10);
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && x.DialogResult == DialogResult.None);
                if (d != null && bereit(d)) { t.Stop(); antwort(d); }
                else if (d != null && DateTime.Now > ende) d.DialogResult = DialogResult.Cancel;
            };
            t.Start();
            try { oeffne(); } finally { t.Dispose(); }
        }
    }
}
