/*
 * Makes the runtime library, UnitFormStandard, SysUtils and UnitCommon complete their static setup
 * before the empty InitializeUnit runs. UnitFormNaehrstoffeSelect starts this unit, and
 * UnitFormDuengemittel_NaehrstoffeEdit reaches it through that unit.
 */
namespace UnitFormNaehrstoffeEdit.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using Borland.Vcl.Units;
    using UnitCommon.Units;

    public sealed partial class UnitFormNaehrstoffeEdit
    {
        static UnitFormNaehrstoffeEdit()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitCommon.Units.UnitCommon).TypeHandle);
            InitializeUnit();
        }
        
        public static void InitializeUnit()
        {
        }
        
        /// <summary>
        /// Nested class with a single field of the form type, sharing that type's name.
        /// </summary>
        private class UnitTypes
        {
            
            private TFormNaehrstoffeEdit TFormNaehrstoffeEdit;
        }
    }
}
