/*
 * Initializes seven units in a fixed order on first use of this class, among them
 * UnitFormGewaesserartenEdit, UnitFormReportViewer and UnitMibelioCommon, then calls its own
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
using UnitFormGewaesserartenEdit.Units;
using UnitFormGewaesserartenSelect.Units;
using UnitFormReportViewer.Units;
using UnitMibelioCommon.Units;
using UnitPaulConst.Units;

namespace UnitFormGewaesserartenSelect.Units
{
    public sealed class UnitFormGewaesserartenSelect 
    {
        static UnitFormGewaesserartenSelect()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            // System, UnitFormStandard and UnitCommon are done at this point, so the edit unit's
            // constructor adds only SysUtils before returning.
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormGewaesserartenEdit.Units.UnitFormGewaesserartenEdit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            Initialize();
        }

        /// <summary>
        /// A first direct call runs this body twice: once in the static constructor that the call
        /// triggers, then once for the call itself.
        /// </summary>
        public static void Initialize()
        {
        }

        private static class UnitTypes
        {
            private static TFormGewaesserartenSelect TFormGewaesserartenSelect;
        }
    }
}
