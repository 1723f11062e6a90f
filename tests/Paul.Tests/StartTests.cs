// Start of Paul (TFormMain's load on a test database, as the demo) and Datei > Datensicherung with AlroLix's restore.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Borland.Vcl;
using DevExpress.XtraBars;
using UnitFormBackup;
using UnitFormMain;
using UnitFormRestore;
using Xunit;
using G = UnitGlobals.Units.UnitGlobals;
using PaulConst = UnitPaulConst.Units.UnitPaulConst;
using UC = UnitCommon.Units.UnitCommon;

namespace Paul.Tests
{
    public class StartTests
    {
        // Entries that start another program, end Paul or have no handler in the code: they open no screen.
        static readonly string[] OhneFenster = { "btnDatei_Datenruecksicherung", "btnDatei_Beenden", "btnHilfe_Handbuch",
            "btnHilfe_Fernwartung", "btnHilfe_Homepage", "btnHilfe_Hilfe", "btnHilfe_Schulungsvideos", "BarButtonItem23" };

        /// <summary>
        /// Flattens the menu depth-first: each item is yielded before the items of its submenu, and
        /// only BarSubItem entries are descended into.
        /// </summary>
        static IEnumerable<BarItem> Eintraege(BarItemLinkReadOnlyCollection links)
        {
            foreach (BarItemLink l in links)
            {
                yield return l.Item;
                if (l.Item is BarSubItem)
                    foreach (BarItem i in Eintraege(((BarSubItem)l.Item).ItemLinks)) yield return i;
            }
        }

        [Fact]
        public void HauptfensterStartetAlsDemoUndJederFreigegebeneEintragOeffnetSeinFenster()
        {
            using (var db = new TestDatenbank())
            {
                // Prepares the ini before the start: the registration key is removed so no licence
                // key is found, the harvest-year key is removed, and the last backup is set to
                // today.
                TIniFile Ini = new TIniFile(UC.GetIniFilename());
                Ini.DeleteKey(PaulConst.rsSectionRegistrierung, PaulConst.rsSRKey);
                Ini.DeleteKey(PaulConst.rsSectionAllgemein, PaulConst.rsSAErntejahr);
                Ini.WriteDate(PaulConst.rsSectionDatenbank, PaulConst.rsSDLetztesBackup, Borland.Vcl.Units.DateUtils.Today());
                Ini.Free();
                // Set to -1 first, so the 20 asserted below shows that the start assigned it and
                // it is not left over from another test.
                G.LizenzAnzahlBuchungen = -1;
                TFormMain f = new TFormMain();
                string hinweis = null;
                // The start must raise a dialog; its caption is recorded and the dialog is closed
                // so Show can finish.
                Ui.Dialog(d => { hinweis = d.Text; d.Close(); }, () => f.Show());
                try
                {
                    Assert.Equal("Information", hinweis);   // "Sie nutzen eine DEMO-Version"
                    // Reads the form's private fbCon field to confirm the start opened the test
                    // database.
                    Assert.Equal(System.Data.ConnectionState.Open, Ui.Feld<FirebirdSql.Data.FirebirdClient.FbConnection>(f, "fbCon").State);
                    Assert.True(G.LizenzGrundmodul && !G.LizenzStart && !G.LizenzStandard && !G.LizenzSonderkulturen);
                    Assert.Equal(1, G.LizenzAnzahlBetriebe);
                    Assert.Equal(20, G.LizenzAnzahlBuchungen);
                    StatusBar stb = Ui.Feld<StatusBar>(f, "stbMain");
                    // Panel 0 shows the weekday name followed by the date in dd.MM.yyyy.
                    Assert.Equal(DateTime.Today.ToString("dddd, dd.MM.yyyy"), stb.Panels[0].Text);
                    Assert.Equal("Jahr: " + DateTime.Today.Year, stb.Panels[1].Text);

                    // All menu entries of the main bar, including those in submenus.
                    List<BarItem> alle = Eintraege(Ui.Feld<Bar>(f, "bMain").ItemLinks).ToList();
                    foreach (string n in new[] { "btnDatei", "btnStammdaten", "btnAnbau", "btnAnbau_MeinPaul", "btnExtras", "btnHilfe" })
                        Assert.True(alle.Single(i => i.Name == n).Enabled, n);
                    foreach (string n in new[] { "btnBerichte", "btnQualitaetssicherung", "btnImExport", "btnImExport_Aktualisierung",
                        "btnAnbau_Anbaustruktur", "btnFakturaMarkt", "btnStammdaten_Liegenschaften", "btnBerichte_Listendesigner" })
                        Assert.False(alle.Single(i => i.Name == n).Enabled, n);

                    // Failures are collected as "name:type" so that one assertion reports every
                    // entry that opened no screen.
                    List<string> ohne = new List<string>();
                    // Skips submenus, disabled entries and the entries listed in OhneFenster.
                    foreach (BarItem item in alle.Where(i => !(i is BarSubItem) && i.Enabled && !OhneFenster.Contains(i.Name)))
                    {
                        Form fenster = null;
                        // Clicks the entry and keeps the first modal dialog it opens, which is
                        // then closed.
                        Ui.Dialog(d => { fenster = d; d.Close(); }, () => UC.PerformBarItemClick(item));
                        // An entry with no dialog, or with a dialog whose type comes from another
                        // assembly (such as a library message box), counts as opening no screen of
                        // its own.
                        if (fenster == null || fenster.GetType().Assembly != typeof(TFormMain).Assembly) ohne.Add(item.Name + ":" + fenster?.GetType().Name);
                    }
                    Assert.Empty(ohne);
                }
                finally
                {
                    f.Close();
                    f.Dispose();
                }
            }
        }

        // Start on a database that cannot be opened: Abbrechen in the database settings closes Paul, the start goes no further.
        [Fact]
        public void StartOhneDatenbankEndetMitAbbrechen()
        {
            using (var db = new TestDatenbank())
            using (TFormMain f = new TFormMain())
            {
                // Points the ini at a file name that does not exist, so opening the database
                // fails.
                db.Einstellungen(db.Datei + ".fehlt");
                // Exactly one dialog may come: the database settings, answered with Abbrechen.
                Ui.Dialoge(() => f.Show(), d => { Assert.IsType<UnitFormDatenbankeinstellungen.TFormDatenbankeinstellungen>(d); Ui.Klick(d, "btnAbbrechen"); });
                Application.DoEvents();
                // DoEvents above lets the close go through, after which the form must be disposed.
                Assert.True(f.IsDisposed);
            }
        }

        // Start on a database that is not Paul's (no generator VERSION): after its message Paul ends, the start goes no further.
        [Fact]
        public void StartAufFremderDatenbankEndetNachDerMeldung()
        {
            using (var db = new TestDatenbank())
            using (TFormMain f = new TFormMain())
            {
                // Closes the connection and clears the pools so the database file is released
                // before it is overwritten.
                db.Con.Close();
                FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
                // Replaces the test file with a new empty database that has none of Paul's
                // objects.
                FirebirdSql.Data.FirebirdClient.FbConnection.CreateDatabase(db.Con.ConnectionString, overwrite: true);
                // Exactly one dialog, captioned "Datenbankversion", may come before the start
                // ends.
                Ui.Dialoge(() => f.Show(), d => { Assert.Equal("Datenbankversion", d.Text); d.Close(); });
                Application.DoEvents();
                Assert.True(f.IsDisposed);
            }
        }

        // Tip of the day: the start shows the bubble with the one tip in the database.
        [Fact]
        public void TippDesTagesErscheintBeimStart()
        {
            using (var db = new TestDatenbank())
            using (TFormMain f = new TFormMain())
            {
                // The only tip in the table; its text is passed as @P0.
                db.Wert("INSERT INTO TIPPS (ID, TIPP) VALUES (1, @P0)", "Spritzfolge planen");
                // The dialog the start raises is closed so Show can return.
                Ui.Dialog(d => d.Close(), () => f.Show());
                Assert.True(Ui.Feld<Panel>(f, "pnlSprechblase").Visible && Ui.Feld<PictureBox>(f, "picPSB").Visible);
                Assert.Equal("Spritzfolge planen", Ui.Feld<Control>(f, "lSprechblase").Text);
            }
        }

        [Fact]
        public void DatensicherungWirdMitAlroLixZurueckgesichert()
        {
            // A unique temporary folder for the backup, deleted in the finally block.
            string ordner = Path.Combine(Path.GetTempPath(), "paul-backup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ordner);
            try
            {
                using (var db = new TestDatenbank())
                {
                    db.Wert("INSERT INTO BETRIEBE (ID, BETRIEBNAME) VALUES (1, @P0)", "Sonnenhof");
                    TIniFile Ini = new TIniFile(UC.GetIniFilename());
                    // Only the folder of this stored path carries over; the file name checked
                    // below is built from the business name and today's date.
                    Ini.WriteString(PaulConst.rsSectionDatenbank, PaulConst.rsSDBackupPath, ordner + "/alt.fbk");
                    Ini.Free();

                    // Datei > Datensicherung: the proposed file is saved with gbak.
                    using (TFormBackup FormBackup = new TFormBackup())
                    {
                        FormBackup.fbCon = db.Con;
                        FormBackup.Show();
                        // The confirmation dialog is answered Yes, and the form must then end with
                        // OK.
                        Ui.Dialog(d => d.DialogResult = DialogResult.Yes, () => Ui.Klick(FormBackup, "btnSpeichern"));
                        Assert.Equal(DialogResult.OK, FormBackup.DialogResult);
                    }
                    // Expected name: "Backup-", then the business name, then today's date in
                    // yyyy-MM-dd, then ".fbk".
                    string datei = Path.Combine(ordner, "Backup-Sonnenhof-" + DateTime.Today.ToString("yyyy-MM-dd") + ".fbk");
                    Assert.True(File.Exists(datei), datei);

                    // Changes the name after the backup, so a successful restore is visible as the
                    // old name coming back.
                    db.Wert("UPDATE BETRIEBE SET BETRIEBNAME = 'nach dem Backup' WHERE ID = 1");
                    // AlroLix runs when Paul has ended: no connection is left to the database.
                    db.Con.Close();
                    FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
                    using (FormRestore FormRestore = new FormRestore())
                    {
                        FormRestore.Show();
                        // Starting the restore is confirmed with Yes; the using block disposes the
                        // form afterwards.
                        Ui.Dialog(d => d.DialogResult = DialogResult.Yes, () => Ui.Klick(FormRestore, "btnSpeichern"));
                    }
                    // Reopens the connection on the restored file to read the name back.
                    db.Con.Open();
                    Assert.Equal("Sonnenhof", db.Wert("SELECT BETRIEBNAME FROM BETRIEBE WHERE ID = 1"));
                }
            }
            finally
            {
                // Removes the folder with everything in it, whether or not the test passed.
                Directory.Delete(ordner, true);
            }
        }
    }
}
