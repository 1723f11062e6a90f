// OpenDatabase opens the database the ini names and fails on a wrong one; CheckDatabaseVersion accepts a database made
// from Paul.sql and refuses a newer one. Needs the server of scripts/firebird.sh and the empty.fdb it puts beside the tests.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Borland.Vcl;
using FirebirdSql.Data.FirebirdClient;
using Xunit;
using PaulConst = UnitPaulConst.Units.UnitPaulConst;
using UC = UnitCommon.Units.UnitCommon;

namespace Paul.Tests
{
    public class DatabaseTests : IDisposable
    {
        readonly string ini = UC.GetIniFilename();
        readonly byte[] saved;
        readonly string db = Path.Combine(Path.GetTempPath(), "paul-test-" + Guid.NewGuid().ToString("N") + ".fdb");
        readonly FbConnection con = new FbConnection();

        public DatabaseTests()
        {
            saved = File.Exists(ini) ? File.ReadAllBytes(ini) : null;
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(DatabaseTests).Assembly.Location), "empty.fdb"), db);
        }

        public void Dispose()
        {
            con.Close();
            if (saved != null) File.WriteAllBytes(ini, saved);
            File.Delete(db);
        }

        void Einstellungen(string datenbank)
        {
            TIniFile Ini = new TIniFile(ini);
            Ini.WriteString(PaulConst.rsSectionDatenbank, PaulConst.rsSDServer, "localhost");
            Ini.WriteString(PaulConst.rsSectionDatenbank, PaulConst.rsSDDatenbank, datenbank);
            Ini.WriteString(PaulConst.rsSectionDatenbank, PaulConst.rsSDBenutzer, "SYSDBA");
            Ini.WriteString(PaulConst.rsSectionDatenbank, PaulConst.rsSDKennwort, "masterkey");
            Ini.Free();
        }

        object Wert(string sql)
        {
            using (FbCommand cmd = new FbCommand(sql, con)) return cmd.ExecuteScalar();
        }

        [Fact]
        public void OpenDatabaseOeffnetDieEingestellteDatenbank()
        {
            Einstellungen(db);
            Assert.True(UC.OpenDatabase(con));
            Assert.Equal(db, ((string)Wert("SELECT MON$DATABASE_NAME FROM MON$DATABASE")).Trim());

            // A second call (as Extras > Datenbank makes it) closes the open connection first.
            Einstellungen(db + ".fehlt");
            Assert.False(UC.OpenDatabase(con));
            Assert.NotEqual(ConnectionState.Open, con.State);
        }

        [Fact]
        public void CheckDatabaseVersionNimmtNeueDatenbankUndLehntNeuereAb()
        {
            Einstellungen(db);
            Assert.True(UC.OpenDatabase(con));
            Assert.True(UC.CheckDatabaseVersion(con));

            Wert("SET GENERATOR VERSION TO 50");
            // The refusal is shown in a message box, which is closed as soon as it stands.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList()) f.Close(); };
            t.Start();
            try { Assert.False(UC.CheckDatabaseVersion(con)); } finally { t.Dispose(); }
        }
    }
}
