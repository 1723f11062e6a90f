/*
 * Initializes the base system unit, UnitFormStandard, UnitMibelioCommon and UnitCommon in that
 * order on first use of this class, then calls its own Initialize.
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

namespace UnitFormKulturarten_SortenEdit.Units
{
    public sealed class UnitFormKulturarten_SortenEdit 
    {
        /// <summary>
        /// The runtime runs this at most once per process, and later accesses to the class skip it.
        /// Touching the class again cannot repeat the calls below.
        /// </summary>
        static UnitFormKulturarten_SortenEdit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private static class UnitTypes
        {
            private static TFormKulturarten_SortenEdit TFormKulturarten_SortenEdit;
        }
    }
}
