// Im-/Export > Aktualisierung PSM: the demo leaves the entry disabled (it needs the Start licence). TFormPSMImport reads
// the downloaded list itself and hands each row to TPSMImportTools, which writes the product tables; as the form is
// behind the licence, TPSMImportTools is driven here directly, row by row as TFormPSMImport.ImportLineDLR/CreatePAKIDLR do.
using System;
using System.Reflection;
using Borland.Delphi;
using DevExpress.XtraBars;
using UnitCommon;
using UnitFormMain;
using UnitPSMImportTools;
using Xunit;
using static Paul.Tests.Ui;
using PaulConst = UnitPaulConst.Units.UnitPaulConst;

namespace Paul.Tests
{
    public class PsmImportTests
    {
        class Hauptfenster : TFormMain
        {
            public void Lizenz() => SetLizenz();   // as FormMain_Load calls it
        }

        [Fact]
        public void DemoSperrtAktualisierungPSM()
        {
            using (Hauptfenster f = new Hauptfenster())
            {
                Dialog(d => d.Close(), () => f.Lizenz());   // "Sie nutzen eine DEMO-Version"
                Assert.False(((BarItem)typeof(TFormMain).GetField("btnImExport_Aktualisierung", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Enabled);
            }
        }

        [Fact]
        public void ZeilenLandenInDenMitteltabellenUndWerdenAktualisiert()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                TPSMImportTools pit = new TPSMImportTools(db.Con);
                try
                {
                    // The same list row twice (a later list with a longer waiting time): found again, not added twice.
                    foreach (int wartezeit in new[] { 14, 21 })
                    {
                        int bereich = pit.GetWirkstoffbereich("Fungizid", true);
                        int kulturImport = pit.GetKulturartImport("Kopfsalat", true);
                        int indikation = pit.GetIndikation("Falscher Mehltau", true);
                        TPAKIInfo p = new TPAKIInfo
                        {
                            PSMID = pit.GetPSM("Testmittel 50 WG", true, bereich),
                            AnbauartID = TAnbauarten.taGemuesebau,
                            KulturartImportID = kulturImport,
                            KulturartID = pit.GetKultuart(kulturImport, true),
                            IndikationID = indikation,
                            WirkstoffbereichID = bereich,
                            Lateinisch = "Bremia lactucae", Anwendungstermin = "", Anwendungshaeufigkeit = "2", Auflagen = "NW605",
                            Gefahrenkennzeichen = "", Bienengefährlichkeit = "B4", Abstand = "", Anwendung = "Spritzen",
                            Bundesland = "", Kommentar = "",
                            Aufwandmenge = 1.5m,
                            AufwandEinheitID = pit.GetEinheit("kg/ha", true),
                            Wartezeit = wartezeit,
                            WartezeitEinheitID = pit.GetEinheit("Tage", true),
                            ZulassungVon = PaulConst.constMinDate,
                            ZulassungBis = new DateTime(2031, 12, 31),
                            Quelle = "DLR"
                        };
                        pit.GetPAKI(p, true);
                    }
                }
                finally { pit.Free(); }

                Assert.Equal("Testmittel 50 WG|1|Fungizid", db.Wert("SELECT P.BEZEICHNUNG || '|' || P.AKTIV || '|' || W.BEZEICHNUNG FROM PSM P JOIN WIRKSTOFFBEREICHE W ON W.ID = P.WIRKSTOFFBEREICHID"));
                Assert.Equal("Kopfsalat|Kopfsalat", db.Wert("SELECT K.BEZEICHNUNG || '|' || I.BEZEICHNUNG FROM KULTURARTEN K JOIN KULTURARTENIMPORT I ON I.ID = K.KULTURARTIMPORTID"));
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PSM_ANBAUARTEN WHERE ANBAUARTID = 3")));
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PSM_AA_KULTURARTEN")));
                Assert.Equal(2, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM EINHEITEN WHERE BEZEICHNUNG IN ('kg/ha', 'Tage')")));
                // Open start of approval stored as NULL; units by their IDs.
                Assert.Equal("Falscher Mehltau|21|Tage|kg/ha|1.5000|2031-12-31|DLR", db.Wert(
                    "SELECT I.BEZEICHNUNG || '|' || X.WARTEZEIT || '|' || WE.BEZEICHNUNG || '|' || AE.BEZEICHNUNG || '|' || X.AUFWANDMENGE || '|' || X.ZULASSUNGBIS || '|' || X.QUELLE " +
                    "FROM PSM_AA_KA_INDIKATIONEN X JOIN INDIKATIONEN I ON I.ID = X.INDIKATIONID JOIN EINHEITEN WE ON WE.ID = X.WARTEZEITEINHEITID " +
                    "JOIN EINHEITEN AE ON AE.ID = X.AUFWANDMENGEEINHEITID WHERE X.ZULASSUNGVON IS NULL"));
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM PSM_AA_KA_INDIKATIONEN")));
            }
        }
    }
}
