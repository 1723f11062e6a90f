/*
 * Static setup for the unit of a form that uses UnitPSMImportTools: eleven units, including the
 * VCL units for ini files, strings and dates, are started in order before the empty InitializeUnit
 * runs. The nested class declares two fields, an int array and a reference of the form type.
 */
namespace UnitFormPSMImport.Units
{
    using Borland.Delphi;
    using UnitFormStandard.Units;
    using Borland.Vcl.Units;
    using UnitPSMImportTools.Units;
    using UnitCommon.Units;
    using UnitPaulConst.Units;
    using UnitGlobals.Units;

    public sealed class UnitFormPSMImport
    {
        static UnitFormPSMImport()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StrUtils).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
            // UnitPSMImportTools starts after all the VCL units and before UnitCommon,
            // UnitPaulConst and UnitGlobals. Moving it changes only which start-up code runs
            // first, and only for units that have not yet started.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitPSMImportTools.Units.UnitPSMImportTools).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitCommon.Units.UnitCommon).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitGlobals.Units.UnitGlobals).TypeHandle);
            InitializeUnit();
        }
        
        public static void InitializeUnit()
        {
        }
        
        private class UnitTypes
        {
            
            /// <summary>
            /// An int array field named after an array type; as a reference field it holds null
            /// until assigned.
            /// </summary>
            private int[] TArrayOfInt;
            private TFormPSMImport TFormPSMImport;
        }
    }
}
