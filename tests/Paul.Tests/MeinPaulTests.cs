// Mein P.A.u.L.: a Termin and a Notiz saved through the calendar's own input forms stand in the calendar on their day;
// a deleted Termin is gone from it. Needs the Firebird database that scripts/firebird.sh starts (settings from its ini).
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using FirebirdSql.Data.FirebirdClient;
using UnitCommon;
using UnitFormMeinPaul;
using Xunit;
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
            FbConnection con = new FbConnection();
            UC.OpenDatabase(con);
            Assert.Equal(System.Data.ConnectionState.Open, con.State);
            using (TFormMeinPaul f = new TFormMeinPaul())
            {
                f.fbCon = con;
                f.fbConRSS = con;
                f.Show();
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
            con.Close();
        }

        static T Feld<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static void Klick(Form d, string name)
        {
            ((Button)d.Controls.Find(name, true)[0]).PerformClick();
        }

        /// <summary>Runs the action that opens a modal dialog and answers that dialog once it shows; any further
        /// dialog (an error message, say) is cancelled, so a failure ends the test instead of hanging it.</summary>
        static void Dialog(Action<Form> antwort, Action oeffne)
        {
            Timer t = new Timer { Interval = 50 };
            bool beantwortet = false;
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && x.DialogResult == DialogResult.None);
                if (d == null) return;
                if (beantwortet) { d.DialogResult = DialogResult.Cancel; return; }
                beantwortet = true;
                antwort(d);
            };
            t.Start();
            try { oeffne(); } finally { t.Dispose(); }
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
