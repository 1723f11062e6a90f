/*
 * Brings the runtime library, UnitFormStandard, SysUtils and UnitCommon through their static setup
 * in order, then calls the empty InitializeUnit.
 */
namespace UnitFormEinsatzgruendeEdit.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using Borland.Vcl.Units;
    using UnitCommon.Units;

    public sealed class UnitFormEinsatzgruendeEdit
    {
        static UnitFormEinsatzgruendeEdit()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            // UnitCommon starts after SysUtils; if something else has already started it, this
            // call returns at once.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitCommon.Units.UnitCommon).TypeHandle);
            InitializeUnit();
        }
        
        public static void InitializeUnit()
        {
        }
        
        /// <summary>
        /// Nested class that only declares a field of the form type, with the same name as that
        /// type.
        /// </summary>
        private class UnitTypes
        {
            
            private TFormEinsatzgruendeEdit TFormEinsatzgruendeEdit;
        }
    }
}
