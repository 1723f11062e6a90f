/*
 * Forces the static setup of the units this form unit relies on to run first, in the order listed,
 * and then runs its own empty InitializeUnit; the nested class only declares a field of the form
 * type.
 */
namespace UnitFormDatenbankeinstellungen.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using Borland.Vcl.Units;
    using UnitCommon.Units;
    using UnitPaulConst.Units;

    public sealed class UnitFormDatenbankeinstellungen
    {
        static UnitFormDatenbankeinstellungen()
        {
            // Each dependency's static constructor runs at most once per process, and a call for a
            // unit that is already set up returns at once, so this order matters only for units
            // not yet started.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitCommon.Units.UnitCommon).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            InitializeUnit();
        }
        
        public static void InitializeUnit()
        {
        }
        
        private class UnitTypes
        {
            
            private TFormDatenbankeinstellungen TFormDatenbankeinstellungen;
        }
    }
}
