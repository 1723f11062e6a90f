// Licence check: a key that is not this machine's leaves Paul in its demo licence (SetLizenz with TKey).
using System.IO;
using Borland.Vcl;
using UnitFormMain;
using Xunit;
using G = UnitGlobals.Units.UnitGlobals;
using PaulConst = UnitPaulConst.Units.UnitPaulConst;
using UC = UnitCommon.Units.UnitCommon;

namespace Paul.Tests
{
    /// <summary>
    /// Writes a key into the ini file that UC.GetIniFilename names, so the test keeps that file's
    /// bytes and puts them back when done.
    /// </summary>
    public class LizenzTests
    {
        /// <summary>
        /// Subclass of the main form that gives the test a public call into SetLizenz.
        /// </summary>
        class Hauptfenster : TFormMain
        {
            public void Lizenz() => SetLizenz();   // as FormMain_Load and Hilfe > Info call it
        }

        [Fact]
        public void FremderSchluesselLaesstDieDemo()
        {
            string ini = UC.GetIniFilename();
            // Null when no ini exists yet; the finally block then writes nothing back.
            byte[] gesichert = File.Exists(ini) ? File.ReadAllBytes(ini) : null;
            Hauptfenster f = new Hauptfenster();
            try
            {
                // not hexadecimal; hexadecimal with a wrong check sum
                foreach (string schluessel in new[] { "kein Schluessel", "0123456789ABCDEF" })
                {
                    TIniFile Ini = new TIniFile(ini);
                    Ini.WriteString(PaulConst.rsSectionRegistrierung, PaulConst.rsSRKey, schluessel);
                    Ini.Free();
                    // Set to -1 so that the 1 and 20 asserted below can come only from this
                    // SetLizenz call, not from an earlier test or the first key.
                    G.LizenzAnzahlBuchungen = -1;
                    G.LizenzAnzahlBetriebe = -1;
                    string hinweis = null;
                    // The caption is read before Close so that the assertion can check it after
                    // Lizenz returns.
                    Ui.Dialog(d => { hinweis = d.Text; d.Close(); }, () => f.Lizenz());
                    Assert.Equal("Information", hinweis);   // "Sie nutzen eine DEMO-Version"
                    Assert.True(G.LizenzGrundmodul && !G.LizenzStart && !G.LizenzStandard && !G.LizenzSonderkulturen, schluessel);
                    Assert.Equal(1, G.LizenzAnzahlBetriebe);
                    Assert.Equal(20, G.LizenzAnzahlBuchungen);
                    Assert.False(Ui.Feld<DevExpress.XtraBars.BarSubItem>(f, "btnBerichte").Enabled);
                }
            }
            finally
            {
                f.Dispose();
                if (gesichert != null) File.WriteAllBytes(ini, gesichert);
            }
        }
    }
}
