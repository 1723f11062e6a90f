// Im-/Export > Aktualisierung PSM: the demo leaves the entry disabled (it needs the Start licence), so the form is
// opened here as TFormMain's handler opens it. "Import aus Datei" reads a list of quoted fields split by '~' (row 0
// a header, 44 columns) and writes the product with its Anbauart, Kulturart, Indikationen and Wirkstoff into the
// PSM tables; a later list with the same product updates its rows instead of adding them again. The list is written in
// Windows-1252; indications are split on '|' or ';'. A line that fails is reported in PSMImport.log.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using UnitFormPSMImport;
using Xunit;
using static Paul.Tests.Ui;
using SysUtils = Borland.Vcl.Units.SysUtils;

namespace Paul.Tests
{
    public class PsmImportTests
    {
        [Fact]
        public void ImportAusDateiSchreibtUndAktualisiertDieMitteltabellen()
        {
            string datei = Path.Combine(Path.GetTempPath(), "psm-" + Guid.NewGuid().ToString("N") + ".txt");
            string[] z = Enumerable.Repeat("", 44).ToArray();
            z[1] = "Obstbau"; z[3] = "Apfel"; z[4] = "Schorf;Mehltau"; z[7] = "Fungizid"; z[8] = "Testmittel 50 WG"; z[9] = "Captan";
            z[12] = "500"; z[13] = "g/kg"; z[26] = 1.5m.ToString(); z[27] = "kg/ha"; z[29] = "Tage";
            z[35] = SysUtils.DateToStr(new DateTime(2031, 12, 31)); z[36] = "zugelassen";
            using (TestDatenbank db = new TestDatenbank())
            {
                foreach (string wartezeit in new[] { "14", "21" })
                {
                    z[28] = z[18] = wartezeit;
                    using (TFormPSMImport f = new TFormPSMImport())
                    {
                        f.fbCon = db.Con;
                        string l = string.Join("~", z.Select(s => "\"" + s + "\""));
                        File.WriteAllLines(datei, new[] { "Kopfzeile", l, l.Replace("Obstbau", "Gemüsebau").Replace("Schorf;Mehltau", "Echter Mehltau|Septoria-Blattduerre"), l.Replace(z[35], "31.13.2031") }, Encoding.GetEncoding(1252));
                        // the file's path typed into the file dialog, then "Import beendet"
                        Dialog(d =>
                        {
                            Dialoge(() => Klick(d, "btnImport"), o => { o.ActiveControl.Text = datei; o.AcceptButton.PerformClick(); }, m => m.Close());
                            d.Close();
                        }, () => f.ShowDialog());
                    }
                }
                // in one form a file imported, then changed: cancelling the dialog imports nothing, not even the file chosen before
                using (TFormPSMImport f = new TFormPSMImport())
                {
                    f.fbCon = db.Con;
                    f.Show();
                    Dialoge(() => Klick(f, "btnImport"), o => { o.ActiveControl.Text = datei; o.AcceptButton.PerformClick(); }, m => m.Close());
                    File.WriteAllText(datei, File.ReadAllText(datei, Encoding.GetEncoding(1252)).Replace("Testmittel", "Anderes Mittel"), Encoding.GetEncoding(1252));
                    // Mono shows the file dialog again with the OK it was closed with
                    Feld<Form>(Feld<OpenFileDialog>(f, "ofd"), "form").DialogResult = DialogResult.None;
                    Dialoge(() => Klick(f, "btnImport"), o => o.CancelButton.PerformClick(), m => m.Close());
                }
                File.Delete(datei);
                // the refused line's message stands in the log, written in Windows-1252
                Assert.Contains("'31.13.2031' ist kein gültiges Datum", File.ReadAllText(UnitCommon.Units.UnitCommon.GetApplicationDataPath() + "PSMImport.log", Encoding.GetEncoding(1252)));
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PSM")));
                Assert.Equal("Testmittel 50 WG|1|Fungizid", db.Wert("SELECT P.BEZEICHNUNG || '|' || P.AKTIV || '|' || W.BEZEICHNUNG FROM PSM P JOIN WIRKSTOFFBEREICHE W ON W.ID = P.WIRKSTOFFBEREICHID"));
                Assert.Equal("Captan|500.0000|g/kg|21.0000", db.Wert("SELECT W.WIRKSTOFF || '|' || W.MENGE || '|' || E.BEZEICHNUNG || '|' || W.ZULAESSIGEHOECHSTMENGE FROM PSM_WIRKSTOFFE W JOIN EINHEITEN E ON E.ID = W.MENGEEINHEITID"));
                Assert.Equal(4, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PSM_AA_KA_INDIKATIONEN")));
                Assert.Equal(2, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PSM_AA_KA_INDIKATIONEN X JOIN INDIKATIONEN I ON I.ID = X.INDIKATIONID " +
                    "WHERE X.ANBAUARTID = 3 AND I.BEZEICHNUNG IN ('Echter Mehltau', 'Septoria-Blattduerre')")));
                Assert.Equal(2, Convert.ToInt32(db.Wert(
                    "SELECT COUNT(*) FROM PSM_AA_KA_INDIKATIONEN X JOIN PSM_ANBAUARTEN A ON A.PSMID = X.PSMID AND A.ANBAUARTID = X.ANBAUARTID " +
                    "JOIN PSM_AA_KULTURARTEN K ON K.PSMID = X.PSMID AND K.ANBAUARTID = X.ANBAUARTID AND K.KULTURARTID = X.KULTURARTID " +
                    "JOIN KULTURARTEN KA ON KA.ID = X.KULTURARTID JOIN INDIKATIONEN I ON I.ID = X.INDIKATIONID JOIN EINHEITEN E ON E.ID = X.WARTEZEITEINHEITID " +
                    "WHERE X.ANBAUARTID = 1 AND KA.BEZEICHNUNG = 'Apfel' AND I.BEZEICHNUNG IN ('Schorf', 'Mehltau') AND X.WARTEZEIT = 21 AND E.BEZEICHNUNG = 'Tage' " +
                    "AND X.AUFWANDMENGE = 1.5 AND X.ZULASSUNGBIS = '2031-12-31'")));
            }
        }

        [Fact]
        public void DlrZeileOhneWirkstoffbereichWirdImportiert()
        {
            // the DLR list (Gemüsebau over the internet): fields split by '~', each wrapped in one character, row 0 a
            // header, 44 columns; here column 7, the Wirkstoffbereich, is empty
            string datei = Path.Combine(Path.GetTempPath(), "dlr-" + Guid.NewGuid().ToString("N") + ".txt");
            string[] z = Enumerable.Repeat("", 44).ToArray();
            z[1] = "Obstbau"; z[2] = "Apfel"; z[4] = "Schorf"; z[8] = "DLR-Mittel";
            File.WriteAllLines(datei, new[] { "Kopfzeile", string.Join("~", z.Select(s => "\"" + s + "\"")) });
            using (TestDatenbank db = new TestDatenbank())
            using (TFormPSMImport f = new TFormPSMImport())
            {
                f.fbCon = db.Con;
                Rufe(f, "ImportDLR", datei, "DLR");
                File.Delete(datei);
                Assert.Equal("DLR-Mittel|0", db.Wert("SELECT BEZEICHNUNG || '|' || WIRKSTOFFBEREICHID FROM PSM"));
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PSM_AA_KA_INDIKATIONEN")));
            }
        }
    }
}
