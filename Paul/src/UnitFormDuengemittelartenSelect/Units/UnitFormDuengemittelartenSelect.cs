/*
 * Runs the static setup of four units, the last being UnitFormDuengemittelartenEdit, and then its
 * own empty InitializeUnit. That edit unit starts SysUtils, so this unit gets SysUtils set up
 * without naming it.
 */
namespace UnitFormDuengemittelartenSelect.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using UnitCommon.Units;
    using UnitFormDuengemittelartenEdit.Units;

    public sealed class UnitFormDuengemittelartenSelect
    {
        static UnitFormDuengemittelartenSelect()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitCommon.Units.UnitCommon).TypeHandle);
            // Placed last, so the units it shares with this list are already set up and only
            // SysUtils is new.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormDuengemittelartenEdit.Units.UnitFormDuengemittelartenEdit).TypeHandle);
            InitializeUnit();
        }
        
        public static void InitializeUnit()
        {
        }
        
        private class UnitTypes
        {
            
            private TFormDuengemittelartenSelect TFormDuengemittelartenSelect;
        }
    }
}
