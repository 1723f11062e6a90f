// OpenDatabase opens the database the ini names and fails on a wrong one; CheckDatabaseVersion accepts a database made
// from Paul.sql and refuses a newer one.
using System.Data;
using System.Windows.Forms;
using Xunit;
using UC = UnitCommon.Units.UnitCommon;

namespace Paul.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void OpenDatabaseOeffnetDieEingestellteDatenbank()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                Assert.Equal(db.Datei, ((string)db.Wert("SELECT MON$DATABASE_NAME FROM MON$DATABASE")).Trim());

                // A second call (as Extras > Datenbank makes it) closes the open connection first.
                db.Einstellungen(db.Datei + ".fehlt");
                Assert.False(UC.OpenDatabase(db.Con));
                Assert.NotEqual(ConnectionState.Open, db.Con.State);
            }
        }

        [Fact]
        public void CheckDatabaseVersionNimmtNeueDatenbankUndLehntNeuereAb()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                Assert.True(UC.CheckDatabaseVersion(db.Con));

                db.Wert("SET GENERATOR VERSION TO 50");
                bool abgelehnt = true;
                // The refusal is shown in a message box, which is closed as soon as it stands.
                Ui.Dialog(d => d.Close(), () => abgelehnt = !UC.CheckDatabaseVersion(db.Con));
                Assert.True(abgelehnt);
            }
        }
    }
}
