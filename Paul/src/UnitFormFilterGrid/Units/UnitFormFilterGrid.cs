/*
 * Forces the Delphi System unit and the standard-form unit to initialize before this unit's own
 * empty Initialize, so any first use of UnitFormFilterGrid readies the form base first.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi.Units;
using Borland.Delphi.Types;
using Borland.Delphi;
using UnitCommon.Units;
using Borland.Vcl.Units;
using UnitPaulConst.Units;
using UnitFormStandard.Units;
using UnitMibelioCommon.Units;
using UnitGlobals.Units;
using UnitFormGridSettings.Units;
using UnitFormFilterGrid.Units;
namespace UnitFormFilterGrid.Units
{
    public sealed class UnitFormFilterGrid
    {
        
        static UnitFormFilterGrid()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            // UnitFormStandard's initializer calls back into this one; when this initializer is
            // already running on the thread, the runtime returns without rerunning it, so the
            // cycle ends.
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            UnitFormFilterGrid.Initialize();
        }
        
        public static void Initialize()
        {
        }
        
        private static class UnitVars
        {
            
            private static TFormFilterGrid TFormFilterGrid;
        }
    }
}
