/*
 * Initializes six units in a fixed order on first use of this class, among them
 * UnitFormKulturenEdit, UnitFormReportViewer and UnitPaulConst, then calls its own Initialize.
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
using UnitFormKulturenEdit.Units;
using UnitFormReportViewer.Units;
using UnitPaulConst.Units;

namespace UnitFormKulturenSelect.Units
{
    public sealed class UnitFormKulturenSelect 
    {
        static UnitFormKulturenSelect()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            // UnitFormKulturenEdit needs only units already initialized above, so its constructor
            // adds nothing new beyond its own Initialize call.
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormKulturenEdit.Units.UnitFormKulturenEdit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            Initialize();
        }

        /// <summary>
        /// A first direct call runs this body twice: once inside the triggered static constructor
        /// and once for the call.
        /// </summary>
        public static void Initialize()
        {
        }

        private static class UnitTypes
        {
            private static TFormKulturenSelect TFormKulturenSelect;
        }
    }
}
