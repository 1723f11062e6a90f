using System.Runtime.CompilerServices;
using Borland.Delphi.Units;
using Borland.Delphi.Types;
using Borland.Delphi;
using UnitCommon.Units;
using Borland.Vcl.Units;
using UnitPaulConst.Units;
using UnitFormStandard.Units;
using UnitMibelioCommon.Units;
using UnitGlobals.Units;
using UnitFormDatenbankupdate.Units;
namespace UnitFormDatenbankupdate.Units
{
    public sealed class UnitFormDatenbankupdate
    {
        
        /// <summary>
        /// Initializes the standard-form unit before the rest. That in turn drags in the
        /// grid-settings and filter-grid units, so all three form units are ready before the update
        /// form's dependencies. The common unit must precede UnitMibelioCommon, whose initializer
        /// also forces UnitGlobals, so the licence fields exist before any database update logic
        /// runs.
        /// </summary>
        static UnitFormDatenbankupdate()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
            // Initialize is empty; this constructor only fixes the order in which the dependencies
            // load.
            UnitFormDatenbankupdate.Initialize();
        }
        
        public static void Initialize()
        {
        }
        
        /// <summary>
        /// The update form variable starts as null.
        /// </summary>
        private static class UnitVars
        {
            
            private static TFormDatenbankupdate TFormDatenbankupdate;
        }
    }
}
