/*
 * Declares two value-type records that carry data only: TPAKIInfo holds identifiers, texts, dates
 * and an amount, and embeds three TWirkstoffInfo entries, each a name, a decimal amount and a unit
 * id.
 */
using Borland.Delphi;

namespace UnitPSMImportTools
{
    [Borland.Delphi.TUnitNameAttribute("UnitPSMImportTools")]
    public struct TPAKIInfo
    {
        public int PSMID;
        public UnitCommon.TAnbauarten AnbauartID;
        public int KulturartImportID;
        public int KulturartID;
        public int IndikationID;
        public string Lateinisch;
        public int WirkstoffbereichID;
        public string Bezeichnung;

        /// <summary>
        /// The three Wirkstoff slots are a fixed set of embedded structs, so assigning or passing a
        /// TPAKIInfo copies all three entries with it.
        /// </summary>
        public TWirkstoffInfo Wirkstoff1;
        public TWirkstoffInfo Wirkstoff2;
        public TWirkstoffInfo Wirkstoff3;

        public string Anwendungstermin;
        public string Anwendungshaeufigkeit;
        /// <summary>
        /// Aufwandmenge is read together with AufwandEinheitID, which names its unit.
        /// </summary>
        public decimal Aufwandmenge;
        public int AufwandEinheitID;
        public int Wartezeit;
        public int WartezeitEinheitID;
        public string Auflagen;
        public string Gefahrenkennzeichen;
        public string Bienengefährlichkeit;

        public Borland.Delphi.TDateTime ZulassungVon;
        public Borland.Delphi.TDateTime ZulassungBis;
        public int StatusID;
        public string Abstand;
        public string Anwendung;
        public string Bundesland;
        public string Kommentar;
        public string Quelle;
    };

    [Borland.Delphi.TUnitNameAttribute("UnitPSMImportTools")]
    public struct TWirkstoffInfo
    {
        public string Wirkstoff;
        /// <summary>
        /// Menge is read together with EinheitID, which names its unit.
        /// </summary>
        public decimal Menge;
        public int EinheitID;
    };
}
