/*
 * Initializes seven units in a fixed order on first use of this class, among them DateUtils,
 * SysUtils, UnitFormJahrSelect and UnitFormMaschinenPreiseKalkulation, then calls its own
 * Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using UnitFormStandard.Units;
using UnitCommon.Units;
using UnitFormJahrSelect.Units;

namespace unitFormMaschinenPreise.Units
{
        public sealed partial class unitFormMaschinenPreise 
        {
            static unitFormMaschinenPreise()
            {
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
                // UnitFormJahrSelect requests System, UnitFormStandard and UnitCommon, all already
                // done, so it adds only its own Initialize call.
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormJahrSelect.Units.UnitFormJahrSelect).TypeHandle);
                // UnitFormMaschinenPreiseKalkulation requests only System and UnitFormStandard,
                // both already initialized. Reaching it last therefore adds nothing but its own
                // Initialize call.
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormMaschinenPreiseKalkulation.Units.UnitFormMaschinenPreiseKalkulation).TypeHandle);
                Initialize();
            }

            /// <summary>
            /// Any code added here runs after all seven units above.
            /// </summary>
            public static void Initialize()
            {
            }

            private static class UnitTypes
            {
                private static TFormMaschinenPreise TFormMaschinenPreise;
            }
        }
}
