using Borland.Delphi;

namespace unitFormAuswertungPersoneneinsatz
{
    /// <summary>
    /// Anteil einer Kulturart an einer Buchung: 1 bei nur einer Kulturart, sonst deren Fläche
    /// geteilt durch die Gesamtfläche der Buchung.
    /// </summary>
    [TUnitName("unitFormAuswertungPersoneneinsatz")]
    public class TKAInfo
    {
        public int KulturartID;
        public decimal Anteil;
    }
}
