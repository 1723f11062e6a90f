/*
 * Initializes seven units in a fixed order on first use of this class, among them the
 * Geschaeftspartner edit unit, UnitFormReportViewer and UnitMibelioCommon, then calls its own
 * Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

using UnitFormStandard.Units;
using UnitCommon.Units;
using UnitFormGeschaeftspartnerEdit.Units;
using UnitFormGeschaeftspartnerSelect.Units;
using UnitFormReportViewer.Units;
using UnitMibelioCommon.Units;
using UnitPaulConst.Units;

namespace UnitFormGeschaeftspartnerSelect.Units
{
    public sealed class UnitFormGeschaeftspartnerSelect
    {
        static UnitFormGeschaeftspartnerSelect()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            // Trace: System, UnitFormStandard and UnitCommon are done at this point.
            // UnitFormGeschaeftspartnerEdit then adds SysUtils, UnitucToolbar and
            // UnitFormGeschaeftspartner_APEdit, in that order, before control comes back for
            // UnitFormReportViewer.
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormGeschaeftspartnerEdit.Units.UnitFormGeschaeftspartnerEdit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            Initialize();
        }

        /// <summary>
        /// Any code added here runs after all seven units above are initialized.
        /// </summary>
        public static void Initialize()
        {
        }

        private static class UnitTypes
        {
            private static TFormGeschaeftspartnerSelect TFormGeschaeftspartnerSelect;
        }
    }
}
