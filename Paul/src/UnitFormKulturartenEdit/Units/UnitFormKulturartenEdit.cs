/*
 * Initializes seven units in a fixed order on first use of this class, among them the Kulturen and
 * Einheiten selection units and UnitPSMImportTools, then calls its own Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

using UnitFormStandard.Units;
using UnitMibelioCommon.Units;
using UnitCommon.Units;
using UnitPSMImportTools.Units;
using UnitFormKulturenSelect.Units;
using UnitFormEinheitenSelect.Units;

namespace UnitFormKulturartenEdit.Units
{
        public sealed class UnitFormKulturartenEdit 
        {
            static UnitFormKulturartenEdit()
            {
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
                // Reaching UnitFormKulturenSelect here also pulls in UnitFormKulturenEdit,
                // UnitFormReportViewer and UnitPaulConst through its own constructor. System,
                // UnitFormStandard and UnitCommon are already done by then.
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormKulturenSelect.Units.UnitFormKulturenSelect).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormEinheitenSelect.Units.UnitFormEinheitenSelect).TypeHandle);
                // UnitPSMImportTools runs after the selection units even though it is imported
                // earlier. The order of these calls, not the order of the using directives,
                // decides initialization order. Its own dependencies are all initialized by this
                // point.
                RuntimeHelpers.RunClassConstructor(typeof(UnitPSMImportTools.Units.UnitPSMImportTools).TypeHandle);
                Initialize();
            }

            public static void Initialize()
            {
            }

            private static class UnitTypes
            {
                private static TFormKulturartenEdit TFormKulturartenEdit;
            }
        }
}
