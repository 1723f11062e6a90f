/*
 * Prepares the unit of a selection form: before its own empty InitializeUnit runs, the static
 * constructor makes nine units set up in the listed order. UnitFormDuengemittelEdit, at the fifth
 * step, brings in its whole chain, so every unit it lists has already run by the time
 * UnitFormReportViewer is reached.
 */
namespace UnitFormDuengemittelSelect.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using Borland.Vcl.Units;
    using UnitCommon.Units;
    using UnitFormDuengemittelEdit.Units;
    using UnitMibelioCommon.Units;
    using UnitPaulConst.Units;
    using UnitFormReportViewer.Units;

    public sealed class UnitFormDuengemittelSelect
    {
        static UnitFormDuengemittelSelect()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitCommon.Units.UnitCommon).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormDuengemittelEdit.Units.UnitFormDuengemittelEdit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
            // SysUtils comes last here, but UnitFormDuengemittelEdit earlier in this list already
            // starts it, and a type initializer never runs twice, so this call returns without
            // doing any work.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            InitializeUnit();
        }
        
        public static void InitializeUnit()
        {
        }
        
        private class UnitTypes
        {
            
            private TFormDuengemittelSelect TFormDuengemittelSelect;
        }
    }
}
