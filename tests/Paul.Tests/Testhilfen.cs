// Shared test helpers: a fresh copy of empty.fdb with the ini pointed at it, and the user's part in dialogs.
// Needs the server of scripts/firebird.sh and the empty.fdb it puts beside the tests.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Borland.Vcl;
using FirebirdSql.Data.FirebirdClient;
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
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Klick(Form d, string name)
        {
            ((Button)d.Controls.Find(name, true)[0]).PerformClick();
        }

        /// <summary>Runs the action that opens a modal dialog and answers that dialog once it shows; any further
        /// dialog (an error message, say) is cancelled, so a failure ends the test instead of hanging it.</summary>
        public static void Dialog(Action<Form> antwort, Action oeffne)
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
    }
}
