/*
 * Initializes the base system unit, UnitFormStandard and UnitCommon in that order on first use of
 * this class, then calls the empty Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

using UnitFormStandard.Units;
using UnitCommon.Units;

namespace UnitFormKulturenEdit.Units
{
    public sealed class UnitFormKulturenEdit 
    {
        static UnitFormKulturenEdit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            // Called last so that code in Initialize can rely on the three units above being
            // initialized.
            Initialize();
        }

        public static void Initialize()
        {
        }

        private static class UnitTypes
        {

            private static TFormKulturenEdit TFormKulturenEdit;
        }
    }
}
