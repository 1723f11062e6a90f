/*
 * Starts the runtime library, UnitFormStandard, UnitCommon and UnitFormNaehrstoffeEdit in order,
 * then runs the empty InitializeUnit. The edit unit adds SysUtils, so this unit finishes after
 * both.
 */
namespace UnitFormNaehrstoffeSelect.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using UnitCommon.Units;
    using UnitFormNaehrstoffeEdit.Units;

    public sealed class UnitFormNaehrstoffeSelect
    {
        static UnitFormNaehrstoffeSelect()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitCommon.Units.UnitCommon).TypeHandle);
            // Listed last, so the edit unit's own list finds its shared units already done and
            // only SysUtils runs anew.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormNaehrstoffeEdit.Units.UnitFormNaehrstoffeEdit).TypeHandle);
            InitializeUnit();
        }
        
        public static void InitializeUnit()
        {
        }
        
        private class UnitTypes
        {
            
            private TFormNaehrstoffeSelect TFormNaehrstoffeSelect;
        }
    }
}
