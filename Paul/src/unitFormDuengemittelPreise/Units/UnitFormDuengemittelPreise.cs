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
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using UnitMibelioCommon.Units;
using UnitFormStandard.Units;

namespace unitFormDuengemittelPreise.Units
{
    public sealed class unitFormDuengemittelPreise 
    {
        static unitFormDuengemittelPreise()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            // UnitFormJahrSelect's constructor requests System, UnitFormStandard and UnitCommon,
            // all done above. It therefore adds only its own Initialize call.
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormJahrSelect.Units.UnitFormJahrSelect).TypeHandle);
            Initialize();
        }

        /// <summary>
        /// Any code added here runs after all six units above are initialized.
        /// </summary>
        public static void Initialize()
        {
        }

        private static class UnitTypes
        {

            private static TFormDuengemittelPreise TFormDuengemittelPreise;
        }
    }
}
