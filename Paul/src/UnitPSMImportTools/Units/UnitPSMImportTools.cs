/*
 * Initializes the base system unit, UnitCommon and UnitPaulConst in that order on first use of
 * this class, without UnitFormStandard, then calls its own Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

using UnitCommon.Units;
using UnitPaulConst.Units;

namespace UnitPSMImportTools.Units
{
    public sealed partial class UnitPSMImportTools 
    {
        static UnitPSMImportTools()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        /// <summary>
        /// The nested class holds three private static fields, typed TWirkstoffInfo, TPAKIInfo and
        /// TPSMImportTools. None has an initializer, so each holds null.
        /// </summary>
        private static class UnitTypes
        {
            private static TWirkstoffInfo TWirkstoffInfo;
            private static TPAKIInfo TPAKIInfo;
            private static TPSMImportTools TPSMImportTools;
        }
    }
}
