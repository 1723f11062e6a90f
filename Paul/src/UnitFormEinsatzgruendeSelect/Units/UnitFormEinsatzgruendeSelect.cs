/*
 * Static setup for a selection form's unit: seven units are made ready in the listed order, then
 * the empty InitializeUnit runs. UnitFormEinsatzgruendeEdit, at the fourth step, needs only the
 * first three units plus SysUtils, so SysUtils is the only new unit along that branch.
 */
namespace UnitFormEinsatzgruendeSelect.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using UnitCommon.Units;
    using UnitFormEinsatzgruendeEdit.Units;
    using UnitFormReportViewer.Units;
    using UnitMibelioCommon.Units;
    using UnitPaulConst.Units;

    public sealed class UnitFormEinsatzgruendeSelect
    {
        static UnitFormEinsatzgruendeSelect()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitCommon.Units.UnitCommon).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormEinsatzgruendeEdit.Units.UnitFormEinsatzgruendeEdit).TypeHandle);
            // UnitFormReportViewer, UnitMibelioCommon and UnitPaulConst follow the edit unit. Each
            // runs only once per process, so for a unit already started elsewhere the call here
            // returns immediately.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            InitializeUnit();
        }
        
        public static void InitializeUnit()
        {
        }
        
        private class UnitTypes
        {
            
            private TFormEinsatzgruendeSelect TFormEinsatzgruendeSelect;
        }
    }
}
