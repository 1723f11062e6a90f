// Mein P.A.u.L.: a Termin, a Notiz and a booking saved through the calendar's own input forms stand in the calendar on
// their day; a Termin that spans the week shown stands in it; a deleted Termin is gone from it; a folder that holds a
// file opens; a new document's file is stored in the database.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Borland.Vcl;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using FirebirdSql.Data.FirebirdClient;
using UnitCommon;
using UnitFormMeinPaul;
using Xunit;
using static Paul.Tests.Ui;
using PaulConst = UnitPaulConst.Units.UnitPaulConst;
using UC = UnitCommon.Units.UnitCommon;

namespace Paul.Tests
{
    public class MeinPaulTests
    {
        [Fact]
        public void GespeicherteEintraegeStehenAmTagGeloeschteNicht()
        {
            DateTime tag = new DateTime(2031, 3, 12);
            string text = "Test " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (TestDatenbank db = new TestDatenbank())
            using (TFormMeinPaul f = Oeffnen(db))
            {
                SchedulerControl sched = Feld<SchedulerControl>(f, "sched");
                SchedulerStorage stor = Feld<SchedulerStorage>(f, "stor");
                sched.GoToDate(tag);

                // "Neu > Termin" and "Neu > Notiz": the dialogs are filled in and saved like a user would.
                Dialog(d => { d.Controls.Find("txtBetreff", true)[0].Text = text; Klick(d, "btnSpeichern"); }, () => UC.PerformBarItemClick(Feld<BarItem>(f, "btnNeuTermin")));
                Dialog(d => { d.Controls.Find("memText", true)[0].Text = text; Klick(d, "btnSpeichern"); }, () => UC.PerformBarItemClick(Feld<BarItem>(f, "btnNeueNotiz")));
                Appointment termin = Eintrag(stor, text, TAppointmentType.atTermin);
                Assert.NotNull(termin);
                Assert.Equal(tag, termin.Start.Date);
                Assert.Equal(tag, Eintrag(stor, text, TAppointmentType.atNotiz)?.Start.Date);

                // "Löschen" with the Termin selected, the question answered with Yes; the week is then read anew.
                sched.SelectedAppointments.Clear();
                sched.SelectedAppointments.Add(termin);
                Dialog(d => d.DialogResult = DialogResult.Yes, () => UC.PerformBarItemClick(Feld<BarItem>(f, "btnLoeschen")));
                sched.GoToDate(tag.AddDays(14));
                sched.GoToDate(tag);
                Assert.Null(Eintrag(stor, text, TAppointmentType.atTermin));
                Assert.NotNull(Eintrag(stor, text, TAppointmentType.atNotiz));

                sched.SelectedAppointments.Clear();
                sched.SelectedAppointments.Add(Eintrag(stor, text, TAppointmentType.atNotiz));
                Dialog(d => d.DialogResult = DialogResult.Yes, () => UC.PerformBarItemClick(Feld<BarItem>(f, "btnLoeschen")));
                f.Close();
            }
        }

        // "Neue Buchung" on the chosen day: the booking saved in TFormBuchungenEdit stands in the calendar on that day
        // once the week is read anew (ISTWIEDERHOLUNG, which the editor leaves out, is read as a flag).
        [Fact]
        public void NeueBuchungStehtAmTag()
        {
            DateTime tag = new DateTime(2031, 3, 12);
            Demolizenz();   // the demo allows 20 bookings
            using (TestDatenbank db = new TestDatenbank())
            using (TFormMeinPaul f = Oeffnen(db))
            {
                Feld<SchedulerControl>(f, "sched").GoToDate(tag);
                Dialog(d =>
                {
                    Feld<ListBox>(d, "lstBuchungsarten").SetSelected(0, true);
                    Feld<Control>(d, "txtBB_Flaeche").Text = "1";
                    Klick(d, "btnSpeichern");
                }, () => UC.PerformBarItemClick(Feld<BarItem>(f, "btnBuchung")));
                int id = Convert.ToInt32(db.Wert("SELECT ID FROM BUCHUNGEN"));
                SchedulerStorage stor = Feld<SchedulerStorage>(f, "stor");
                Appointment a = Enumerable.Range(0, stor.Appointments.Count).Select(i => stor.Appointments[i])
                    .FirstOrDefault(x => x.Tag is TAppointmentInfo && ((TAppointmentInfo)x.Tag).at == TAppointmentType.atBodenbearbeitung && ((TAppointmentInfo)x.Tag).iID == id);
                Assert.Equal(tag, a?.Start.Date);
                f.Close();
            }
        }

        // A Termin that began before the shown week and ends after it stands in the week too.
        [Fact]
        public void LangerTerminStehtAuchMittendrin()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                db.Wert("INSERT INTO TERMINE (ID, BEGINN, ENDE, BETREFF) VALUES (1, @P0, @P1, 'Kur')",
                    new DateTime(2031, 1, 1, 8, 0, 0), new DateTime(2031, 6, 30, 17, 0, 0));
                using (TFormMeinPaul f = Oeffnen(db))
                {
                    Feld<SchedulerControl>(f, "sched").GoToDate(new DateTime(2031, 3, 12));
                    Assert.NotNull(Eintrag(Feld<SchedulerStorage>(f, "stor"), "Kur", TAppointmentType.atTermin));
                    f.Close();
                }
            }
        }

        // "Neu > Dokument" with files kept in the database (Einstellungen > Mein P.A.u.L.): the file's content is stored.
        [Fact]
        public void NeueGespeicherteDateiStehtInDerDatenbank()
        {
            string datei = Path.GetTempFileName();
            File.WriteAllBytes(datei, new byte[] { 1, 2, 3 });
            using (TestDatenbank db = new TestDatenbank())
            {
                TIniFile ini = new TIniFile(UC.GetIniFilename());
                ini.WriteInteger(PaulConst.rsSectionMeinPaul, PaulConst.rsSMPDateien, 1);
                ini.Free();
                using (TFormMeinPaul f = Oeffnen(db))
                {
                    Dialog(d => { Text(d, "txtLink", datei); Text(d, "txtBezeichnung", "Plan"); Klick(d, "btnSpeichern"); },
                        () => UC.PerformBarItemClick(Feld<BarItem>(f, "btnDatei")));
                    Assert.Equal(new byte[] { 1, 2, 3 }, db.Wert("SELECT DATEI FROM DATEIEN"));
                    f.Close();
                }
            }
            File.Delete(datei);
        }

        // "Mappe bearbeiten" on a folder that holds a file: the folder dialog lists the file on its extension's page.
        [Fact]
        public void MappeMitDateiOeffnen()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                db.Wert("INSERT INTO MAPPEN (ID, BEZEICHNUNG) VALUES (1, 'Ordner')");
                db.Wert("INSERT INTO DATEIEN (ID, LINK, BEZEICHNUNG, DATUM, TYP) VALUES (1, 'plan.pdf', 'Plan', @P0, 1)", new DateTime(2031, 3, 12));
                db.Wert("INSERT INTO DATEIEN_MAPPEN (DATEIID, MAPPEID) VALUES (1, 1)");
                using (TFormMeinPaul f = Oeffnen(db))
                {
                    Feld<DevExpress.XtraNavBar.NavBarControl>(f, "nbMappen").SelectedLink = Feld<DevExpress.XtraNavBar.NavBarGroup>(f, "nbgMappen").ItemLinks[0];
                    int zeilen = -1;
                    Dialog(d => { zeilen = ((DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)d.Controls.Find("grdDateien_.pdf", true)[0]).MainView).RowCount; d.Close(); },
                        () => Klick(f, "btnMappeBearbeiten"));
                    Assert.Equal(1, zeilen);
                    f.Close();
                }
            }
        }

        // Mein P.A.u.L. as TFormMain opens it, on the test's database.
        static TFormMeinPaul Oeffnen(TestDatenbank db)
        {
            TFormMeinPaul f = new TFormMeinPaul { fbCon = db.Con, fbConRSS = db.Con };
            f.Show();
            return f;
        }

        static Appointment Eintrag(SchedulerStorage stor, string text, TAppointmentType at)
        {
            for (int i = 0; i < stor.Appointments.Count; i++)
            {
                Appointment a = stor.Appointments[i];
                if (a.Subject == text && a.Tag is TAppointmentInfo && ((TAppointmentInfo)a.Tag).at == at) return a;
            }
            return null;
        }
    }
}
