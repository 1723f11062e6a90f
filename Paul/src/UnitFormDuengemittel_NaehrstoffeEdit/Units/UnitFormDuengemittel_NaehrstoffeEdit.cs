/*
 * Runs the static setup of six units in order and then its own empty InitializeUnit.
 * UnitFormNaehrstoffeSelect, last in the list, starts UnitFormNaehrstoffeEdit first, so the three
 * finish in the order UnitFormNaehrstoffeEdit, UnitFormNaehrstoffeSelect, this unit.
 */
namespace UnitFormDuengemittel_NaehrstoffeEdit.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using Borland.Vcl.Units;
    using UnitCommon.Units;
    using UnitFormEinheitenSelect.Units;
    using UnitFormNaehrstoffeSelect.Units;

    public sealed class UnitFormDuengemittel_NaehrstoffeEdit
    {
        static UnitFormDuengemittel_NaehrstoffeEdit()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitCommon.Units.UnitCommon).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormEinheitenSelect.Units.UnitFormEinheitenSelect).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormNaehrstoffeSelect.Units.UnitFormNaehrstoffeSelect).TypeHandle);
            InitializeUnit();
        }
        
        /// <summary>
        /// Empty. The class has an explicit static constructor, so a first outside call to this
        /// method triggers that constructor, which calls this method too; on that path, any code
        /// added here runs twice.
        /// </summary>
        public static void InitializeUnit()
        {
        }
        
        private class UnitTypes
        {
            
            private TFormDuengemittel_NaehrstoffeEdit TFormDuengemittel_NaehrstoffeEdit;
        }
    }
}
