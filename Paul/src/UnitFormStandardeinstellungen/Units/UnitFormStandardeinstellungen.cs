/*
 * Initializes seven units in a fixed order on first use of this class, among them IniFiles,
 * Classes and StrUtils, then calls its own Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

using UnitFormStandard.Units;
using UnitCommon.Units;

namespace UnitFormStandardeinstellungen.Units
{
        public sealed class UnitFormStandardeinstellungen 
        {
            static UnitFormStandardeinstellungen()
            {
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
                // Each call returns at once if that unit's static constructor has already run. The
                // order here therefore matters only for units that are not yet initialized.
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StrUtils).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
                Initialize();
            }

            /// <summary>
            /// This runs after all seven units above. A first direct call runs it twice: once
            /// inside the triggered static constructor and once for the call.
            /// </summary>
            public static void Initialize()
            {
            }

            private static class UnitTypes
            {
                private static TFormStandardeinstellungen TFormStandardeinstellungen;
            }
        }
}
