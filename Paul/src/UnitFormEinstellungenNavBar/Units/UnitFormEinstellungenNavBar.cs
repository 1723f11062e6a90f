/*
 * Starts six units in order, IniFiles next to SysUtils among them, and then runs its empty
 * InitializeUnit; the nested class only declares a field of the form type.
 */
namespace UnitFormEinstellungenNavBar.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using Borland.Vcl.Units;
    using UnitCommon.Units;
    using UnitPaulConst.Units;

    public sealed class UnitFormEinstellungenNavBar
    {
        /// <summary>
        /// Runs on first use of any static member, InitializeUnit included. If a cycle led back
        /// into this class during that run on the same thread, the runtime would not block; the
        /// cycle would see the class only partly set up.
        /// </summary>
        static UnitFormEinstellungenNavBar()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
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
            
            private TFormEinstellungenNavBar TFormEinstellungenNavBar;
        }
    }
}
