/*
 * Initializes ten units in a fixed order on first use of this class, among them IniFiles,
 * UnitucToolbar and both Kulturarten edit units, then calls its own Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

using UnitMibelioCommon.Units;
using UnitFormStandard.Units;
using UnitCommon.Units;
using UnitFormKulturartenEdit.Units;
using UnitFormKulturarten_SortenEdit.Units;
using UnitFormReportViewer.Units;
using UnitPaulConst.Units;
using UnitucToolbar.Units;

namespace UnitFormKulturartenSelect.Units
{
        public sealed class UnitFormKulturartenSelect 
        {
            static UnitFormKulturartenSelect()
            {
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitucToolbar.Units.UnitucToolbar).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
                // UnitFormKulturartenEdit cascades into UnitMibelioCommon, UnitFormKulturenSelect,
                // UnitFormKulturenEdit, UnitFormReportViewer, UnitPaulConst,
                // UnitFormEinheitenSelect, UnitFormEinheitenEdit, SysUtils and UnitPSMImportTools.
                // The later calls for UnitPaulConst, UnitFormReportViewer and UnitMibelioCommon
                // therefore find those units already initialized.
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormKulturartenEdit.Units.UnitFormKulturartenEdit).TypeHandle);
                // All four of its dependencies are initialized by now, so only its own Initialize
                // call runs.
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormKulturarten_SortenEdit.Units.UnitFormKulturarten_SortenEdit).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
                Initialize();
            }

            public static void Initialize()
            {
            }

            private static class UnitTypes
            {

                private static TFormKulturartenSelect TFormKulturartenSelect;
            }
        }
}
