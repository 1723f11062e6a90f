/*
 * Initializes six units in a fixed order on first use of this class, among them DateUtils,
 * SysUtils and UnitFormJahrSelect, then calls its own Initialize.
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

namespace unitFormPersonenLoehne.Units
{
        public sealed class unitFormPersonenLoehne 
        {
            /// <summary>
            /// If any listed initializer throws, the exception surfaces as
            /// TypeInitializationException. Every later use of this class then fails the same way.
            /// </summary>
            static unitFormPersonenLoehne()
            {
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
                // UnitFormJahrSelect needs only System, UnitFormStandard and UnitCommon, which are
                // done above, so this call adds only its own Initialize.
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormJahrSelect.Units.UnitFormJahrSelect).TypeHandle);
                Initialize();
            }

            public static void Initialize()
            {
            }

            private static class UnitTypes
            {
                private static TFormPersonenLoehne TFormPersonenLoehne;
            }
        }
}
