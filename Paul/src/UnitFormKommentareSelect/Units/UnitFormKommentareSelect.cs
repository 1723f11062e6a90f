/*
 * Static setup for a selection form's unit: seven units are readied in order, then the empty
 * InitializeUnit runs. The list matches UnitFormEinsatzgruendeSelect step for step, with
 * UnitFormKommentareEdit in the fourth place, and that edit unit adds only SysUtils to what the
 * first three provide.
 */
namespace UnitFormKommentareSelect.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using UnitCommon.Units;
    using UnitFormKommentareEdit.Units;
    using UnitFormReportViewer.Units;
    using UnitMibelioCommon.Units;
    using UnitPaulConst.Units;

    public sealed class UnitFormKommentareSelect
    {
        static UnitFormKommentareSelect()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitCommon.Units.UnitCommon).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormKommentareEdit.Units.UnitFormKommentareEdit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            // Reached only after all seven calls return; if any of them throws, this line never
            // runs and the type fails to initialize.
            InitializeUnit();
        }
        
        public static void InitializeUnit()
        {
        }
        
        private class UnitTypes
        {
            
            private TFormKommentareSelect TFormKommentareSelect;
        }
    }
}
