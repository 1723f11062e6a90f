// Shared test helpers: a fresh copy of empty.fdb with the ini pointed at it, and the user's part in dialogs.
// Needs the server of scripts/firebird.sh and the empty.fdb it puts beside the tests.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Borland.Vcl;
using FirebirdSql.Data.FirebirdClient;
using Xunit;
using PaulConst = UnitPaulConst.Units.UnitPaulConst;
using UC = UnitCommon.Units.UnitCommon;

namespace Paul.Tests
{
    /// <summary>A new database made from empty.fdb; the ini's database settings point at it until Dispose puts the
    /// old ini back. Con is opened by the program's own OpenDatabase.</summary>
    public sealed class TestDatenbank : IDisposable
    {
        public readonly FbConnection Con = new FbConnection();
        public readonly string Datei = Path.Combine(Path.GetTempPath(), "paul-test-" + Guid.NewGuid().ToString("N") + ".fdb");
        readonly string ini = UC.GetIniFilename();
        readonly byte[] gesichert;

        public TestDatenbank()
        {
            gesichert = File.Exists(ini) ? File.ReadAllBytes(ini) : null;
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(TestDatenbank).Assembly.Location), "empty.fdb"), Datei);
            Einstellungen(Datei);
            if (!UC.OpenDatabase(Con)) throw new InvalidOperationException("OpenDatabase failed on " + Datei);
        }

        public void Einstellungen(string datenbank)
        {
            TIniFile Ini = new TIniFile(ini);
            Ini.WriteString(PaulConst.rsSectionDatenbank, PaulConst.rsSDServer, "localhost");
            Ini.WriteString(PaulConst.rsSectionDatenbank, PaulConst.rsSDDatenbank, datenbank);
            Ini.WriteString(PaulConst.rsSectionDatenbank, PaulConst.rsSDBenutzer, "SYSDBA");
            Ini.WriteString(PaulConst.rsSectionDatenbank, PaulConst.rsSDKennwort, "masterkey");
            Ini.Free();
        }

        /// <summary>The first column of the first row of a query; values are given as @P0, @P1, ...</summary>
        public object Wert(string sql, params object[] werte)
        {
            using (FbCommand cmd = new FbCommand(sql, Con))
            {
                for (int i = 0; i < werte.Length; i++) cmd.Parameters.AddWithValue("@P" + i, werte[i]);
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Con.Close();
            FbConnection.ClearAllPools();
            if (gesichert != null) File.WriteAllBytes(ini, gesichert);
            try { File.Delete(Datei); } catch (IOException) { }
        }
    }

    public static class Ui
    {
        public static T Feld<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void Text(Form d, string feld, string wert)
        {
            d.Controls.Find(feld, true)[0].Text = wert;
        }

        /// <summary>The grid row that holds the value, once the grid has caught up with its data (focused, so
        /// Bearbeiten/Löschen act on it), or -1.</summary>
        public static int Zeile(DevExpress.XtraGrid.Views.Grid.GridView gv, string feld, object wert)
        {
            Application.DoEvents();
            for (int i = 0; i < gv.RowCount; i++)
                if (Equals(gv.GetRowCellValue(i, feld)?.ToString(), wert.ToString())) { gv.FocusedRowHandle = i; return i; }
            return -1;
        }

        /// <summary>A method of the object called by name, as its event or the program calls it.</summary>
        public static object Rufe(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>The licence as the program sets it at start-up: no key, so TFormMain.SetLizenz makes it the demo.</summary>
        public static void Demolizenz()
        {
            using (UnitFormMain.TFormMain m = new UnitFormMain.TFormMain())
                Dialog(d => d.DialogResult = DialogResult.OK, () => Rufe(m, "SetLizenz"));
        }

        public static void Klick(Form d, string name)
        {
            ((Button)d.Controls.Find(name, true)[0]).PerformClick();
        }

        /// <summary>Runs the action that opens a modal dialog and answers that dialog once it shows; any further
        /// dialog (an error message, say) is closed, so a failure ends the test instead of hanging it.</summary>
        public static void Dialog(Action<Form> antwort, Action oeffne)
        {
            Antworten(oeffne, new[] { antwort });
        }

        /// <summary>Dialogs that follow one another, answered in turn; all of them must come.</summary>
        public static void Dialoge(Action oeffne, params Action<Form>[] antworten)
        {
            Assert.Equal(antworten.Length, Antworten(oeffne, antworten));
        }

        /// <summary>A toolbar button of the form pressed, the dialogs it opens (and those opened from them) answered in
        /// turn.</summary>
        public static void Bar(Form f, string knopf, params Action<Form>[] antworten) => Dialoge(() => UC.PerformBarItemClick(Feld<DevExpress.XtraBars.BarItem>(f, knopf)), antworten);

        /// <summary>The select form opened as its caller opens it; Neu saves number 7 with a text, Bearbeiten changes the
        /// text, Löschen (answered Yes) leaves the vorher rows the empty database holds; each step is seen in the grid.</summary>
        public static void NeuBearbeitenLoeschen(Func<TestDatenbank, Form> oeffne, string grid, string feld = "txtBezeichnung", string spalte = "BEZEICHNUNG", int vorher = 0)
        {
            using (TestDatenbank db = new TestDatenbank())
            using (Form f = oeffne(db))
            {
                f.Show();
                var gv = Feld<DevExpress.XtraGrid.Views.Grid.GridView>(f, grid);
                Bar(f, "btnNeu", d => { Text(d, "txtNummer", "7"); Text(d, feld, "Hagel"); Klick(d, "btnSpeichern"); });
                Assert.True(Zeile(gv, spalte, "Hagel") >= 0);
                Bar(f, "btnBearbeiten", d => { Assert.Equal("7", d.Controls.Find("txtNummer", true)[0].Text); Text(d, feld, "Sturm"); Klick(d, "btnSpeichern"); });
                Assert.True(Zeile(gv, spalte, "Sturm") >= 0);
                Bar(f, "btnLoeschen", d => d.DialogResult = DialogResult.Yes);
                Assert.Equal(vorher, gv.RowCount);
            }
        }

        // The innermost running Antworten answers; an outer one waits while an answer of its own opens dialogs through it.
        static readonly System.Collections.Generic.List<object> laufend = new System.Collections.Generic.List<object>();

        static int Antworten(Action oeffne, Action<Form>[] antworten)
        {
            int n = 0;
            Form letzte = null;
            // dialogs whose answer still runs (an outer one too, while its answer opens others) are waited for
            var laeuft = new System.Collections.Generic.List<Form>();
            Exception fehler = null;
            object ich = new object();
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                if (laufend[laufend.Count - 1] != ich) return;
                Form d = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && x.DialogResult == DialogResult.None);
                if (d == null || laeuft.Contains(d)) return;
                // a dialog still open after its answer (or one too many) is closed, so the test fails instead of hanging
                if (d == letzte || n >= antworten.Length || fehler != null) { d.DialogResult = DialogResult.Cancel; d.Close(); return; }
                letzte = d;
                laeuft.Add(d);
                Action<Form> a = antworten[n++];
                // after the tick, so that a message the answer raises is answered (closed) in turn
                d.BeginInvoke((Action)(() => { try { a(d); } catch (Exception x) { fehler = x; d.Close(); } finally { laeuft.Remove(d); } }));
            };
            laufend.Add(ich);
            t.Start();
            try { oeffne(); } finally { t.Dispose(); laufend.Remove(ich); }
            if (fehler != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(fehler).Throw();
            return n;
        }
    }
}
