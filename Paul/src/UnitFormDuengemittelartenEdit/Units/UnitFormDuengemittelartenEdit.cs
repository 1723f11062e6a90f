/*
 * Makes the runtime library, UnitFormStandard, SysUtils and UnitCommon finish their static setup,
 * in that order, before this unit's empty initializer runs.
 */
namespace UnitFormDuengemittelartenEdit.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using Borland.Vcl.Units;
    using UnitCommon.Units;

    public sealed class UnitFormDuengemittelartenEdit
    {
        /// <summary>
        /// A static constructor runs once per type per process, on first access to any static
        /// member, so later use of this unit repeats none of these calls.
        /// </summary>
        static UnitFormDuengemittelartenEdit()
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
        
        private class UnitTypes
        {
            
            private TFormDuengemittelartenEdit TFormDuengemittelartenEdit;
        }
    }
}
