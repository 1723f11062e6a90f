/*
 * Initializes, in order, the Delphi System unit, the standard-form unit, the ini-file and class
 * libraries, the common unit and the constants unit, and then calls this unit's empty Initialize.
 * Any first use of UnitFormGridSettings therefore leaves all of these initialized.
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
namespace UnitFormGridSettings.Units
{
    public sealed class UnitFormGridSettings
    {
        
        static UnitFormGridSettings()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            // The UnitFormStandard initializer has already run IniFiles, Classes, UnitCommon and
            // UnitPaulConst by the time the call above returns, so this call and the three below
            // find those types initialized and do nothing.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            UnitFormGridSettings.Initialize();
        }
        
        public static void Initialize()
        {
        }
        
        private static class UnitVars
        {
            
            private static TFormGridSettings TFormGridSettings;
        }
    }
}
