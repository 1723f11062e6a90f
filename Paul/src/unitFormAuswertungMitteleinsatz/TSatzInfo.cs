using Borland.Delphi;

namespace unitFormAuswertungMitteleinsatz
{
    /// <summary>
    /// Anteil eines Satzes (QS-Nr.) an einer Buchung: 1 bei nur einem Satz, sonst dessen Fläche
    /// geteilt durch die Gesamtfläche der Buchung.
    /// </summary>
    [TUnitName("unitFormAuswertungMitteleinsatz")]
    public class TSatzInfo
    {
        public int QSID;
        public string Satz;
        public decimal Flaeche;
        public decimal Anteil;
    }
}
