/*
 * Makes the runtime library, UnitFormStandard, SysUtils and UnitCommon complete their static setup
 * in that order before the empty InitializeUnit runs.
 */
namespace UnitFormKommentareEdit.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using Borland.Vcl.Units;
    using UnitCommon.Units;

    public sealed class UnitFormKommentareEdit
    {
        static UnitFormKommentareEdit()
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
        /// Holds one field of the form type under that type's own name; C# allows a field and its
        /// type to share a name.
        /// </summary>
        private class UnitTypes
        {
            
            private TFormKommentareEdit TFormKommentareEdit;
        }
    }
}
