/*
 * Initializes the Delphi System, ini-file, class, common and constants units, then the
 * grid-settings and filter-grid units, and then calls its own empty Initialize. Each of those two
 * form units calls back into this initializer; because it is already running on this thread, the
 * runtime skips the nested call, so those units can run while this class is still partly set up.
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
namespace UnitFormStandard.Units
{
    public sealed class UnitFormStandard
    {
        
        static UnitFormStandard()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormGridSettings.Units.UnitFormGridSettings).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormFilterGrid.Units.UnitFormFilterGrid).TypeHandle);
            UnitFormStandard.Initialize();
        }
        
        /// <summary>
        /// Does nothing itself, but a first call from outside still runs the static constructor
        /// above and its whole chain.
        /// </summary>
        public static void Initialize()
        {
        }
        
        private static class UnitVars
        {
            
            private static TFormStandard TFormStandard;
        }
    }
}
