/*
 * Initializes the Delphi System, common, constants, ini-file and SysUtils units, then UnitGlobals,
 * and then calls its own empty Initialize. Any first use of UnitMibelioCommon therefore also
 * leaves UnitGlobals initialized.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi.Units;
using Borland.Delphi.Types;
using Borland.Delphi;
using UnitCommon.Units;
using Borland.Vcl.Units;
using UnitPaulConst.Units;
using UnitMibelioCommon.Units;
using UnitGlobals.Units;
namespace UnitMibelioCommon.Units
{
    public sealed class UnitMibelioCommon
    {
        
        static UnitMibelioCommon()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitGlobals.Units.UnitGlobals).TypeHandle);
            UnitMibelioCommon.Initialize();
        }
        
        public static void Initialize()
        {
        }
        
        private static class UnitVars
        {
            
            /// <summary>
            /// The field is typed UnitPaulCommon.TPaulCommon although it is named TMibelioCommon.
            /// It is private to UnitVars and is not assigned here, so it stays null.
            /// </summary>
            private static UnitPaulCommon.TPaulCommon TMibelioCommon;
        }
    }
}
