/*
 * Holds the repeat settings that SaveWiederholung reads to decide whether, and for which dates, a
 * booking is copied.
 */
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace UnitCommon
{
    [StructLayout(LayoutKind.Auto)]
    public struct TWiederholung
    {
        public bool bWiederholen;
        public TTageDatum TageDatum;
        public int iTage;
        public TDateTime dDatum;
        public bool bGeplant;
    }
}
