/*
 * Initializes the base system unit, UnitFormStandard, SysUtils and UnitCommon in that order on
 * first use of this class, then calls the empty Initialize.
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

namespace UnitFormGewaesserartenEdit.Units
{
    public sealed class UnitFormGewaesserartenEdit 
    {
        static UnitFormGewaesserartenEdit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            // Placed last so that all four units above are initialized before any code in
            // Initialize runs. Moving it earlier would let that code see units that are not yet
            // initialized.
            Initialize();
        }

        public static void Initialize()
        {
        }

        private static class UnitTypes
        {

            private static TFormGewaesserartenEdit TFormGewaesserartenEdit;
        }
    }
}
