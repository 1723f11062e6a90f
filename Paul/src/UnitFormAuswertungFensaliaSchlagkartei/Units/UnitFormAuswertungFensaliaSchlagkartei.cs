/*
 * Forces the static initializers of seven units to run in a fixed order the first time this class
 * is touched: the base system unit, UnitFormStandard, UnitDatumsauswahl, UnitFormReportViewer,
 * UnitCommon, UnitPaulConst and UnitFormFortschritt; only after them does it call its own
 * Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

using UnitFormAuswertungFensaliaSchlagkartei.Units;

namespace UnitFormAuswertungFensaliaSchlagkartei.Units
{
    public sealed class UnitFormAuswertungFensaliaSchlagkartei 
    {
        static UnitFormAuswertungFensaliaSchlagkartei()
        {
            // RunClassConstructor runs a type's static constructor at most once per process, so a
            // unit that another unit has already initialized costs nothing here. If a unit's
            // initializer throws, the error surfaces as TypeInitializationException and this class
            // stays unusable.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitDatumsauswahl.Units.UnitDatumsauswahl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormFortschritt.Units.UnitFormFortschritt).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private static class UnitTypes
        {

            private static TFormAuswertungFensaliaSchlagkartei TFormAuswertungFensaliaSchlagkartei;
        }
    }
}
