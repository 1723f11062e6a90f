/*
 * Sets up the unit for a form: its static constructor makes eight other units finish their static
 * setup in the listed order, and only then calls the empty InitializeUnit.
 * UnitFormDuengemittel_NaehrstoffeEdit also pulls in UnitFormNaehrstoffeEdit and
 * UnitFormNaehrstoffeSelect, in that order, because each unit runs its own list before its own
 * initializer.
 */
namespace UnitFormDuengemittelEdit.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using Borland.Vcl.Units;
    using UnitucToolbar.Units;
    using UnitCommon.Units;
    using UnitFormEinheitenSelect.Units;
    using UnitFormDuengemittel_NaehrstoffeEdit.Units;
    using UnitFormDuengemittelartenSelect.Units;

    public sealed class UnitFormDuengemittelEdit
    {
        /// <summary>
        /// If any listed unit fails, the failure surfaces here as a TypeInitializationException,
        /// and this class then stays unusable for the rest of the process.
        /// </summary>
        static UnitFormDuengemittelEdit()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitucToolbar.Units.UnitucToolbar).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitCommon.Units.UnitCommon).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormEinheitenSelect.Units.UnitFormEinheitenSelect).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormDuengemittel_NaehrstoffeEdit.Units.UnitFormDuengemittel_NaehrstoffeEdit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormDuengemittelartenSelect.Units.UnitFormDuengemittelartenSelect).TypeHandle);
            InitializeUnit();
        }
        
        public static void InitializeUnit()
        {
        }
        
        private class UnitTypes
        {
            
            private TFormDuengemittelEdit TFormDuengemittelEdit;
        }
    }
}
