/*
 * Holds the Lizenz flags and counts, Erntejahr and two name strings as public static fields that
 * any code can read and write. Its initializer only forces the Delphi System unit and assigns none
 * of them, so they start as false, 0 and null.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi.Units;
using Borland.Delphi.Types;
using Borland.Delphi;
using UnitCommon.Units;
using UnitGlobals.Units;
namespace UnitGlobals.Units
{
    public sealed class UnitGlobals
    {
        
        public static bool LizenzGrundmodul;
        
        public static bool LizenzStart;
        
        public static bool LizenzStandard;
        
        public static bool LizenzSonderkulturen;
        
        public static int LizenzAnzahlBetriebe;
        
        public static int LizenzAnzahlBuchungen;
        
        public static int Erntejahr;
        
        public static string ApplicationName;
        
        public static string MeinMibelioName;
        
        static UnitGlobals()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            UnitGlobals.Initialize();
        }
        
        public static void Initialize()
        {
        }
    }
}
