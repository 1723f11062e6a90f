/*
 * Initializes seven units in a fixed order on first use of this class, among them
 * UnitFormEinheitenEdit, UnitFormReportViewer and UnitMibelioCommon, then calls its own
 * Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

using UnitFormStandard.Units;
using UnitCommon.Units;
using UnitFormEinheitenEdit.Units;
using UnitFormReportViewer.Units;
using UnitMibelioCommon.Units;
using UnitPaulConst.Units;

namespace UnitFormEinheitenSelect.Units
{
    public sealed class UnitFormEinheitenSelect 
    {
        static UnitFormEinheitenSelect()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            // By this point System, UnitFormStandard and UnitCommon have already run.
            // UnitFormEinheitenEdit's own constructor therefore adds only SysUtils as a new
            // initialization before control returns here.
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormEinheitenEdit.Units.UnitFormEinheitenEdit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        /// <summary>
        /// The nested class has a single private static field with no initializer, so that field
        /// holds null.
        /// </summary>
        private static class UnitTypes
        {

            private static TFormEinheitenSelect TFormEinheitenSelect;
        }
    }
}
