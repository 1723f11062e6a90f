/*
 * Runs the static initializers of the base system unit, UnitFormStandard and UnitCommon in that
 * order on first use of this class, then calls its own Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

using UnitFormStandard.Units;
using UnitCommon.Units;

namespace UnitFormGeschaeftspartner_APEdit.Units
{
        public sealed class UnitFormGeschaeftspartner_APEdit 
        {
            /// <summary>
            /// When this is reached through UnitFormGeschaeftspartnerEdit, all three units are
            /// already initialized. Each call below then returns at once, and only the Initialize
            /// call remains.
            /// </summary>
            static UnitFormGeschaeftspartner_APEdit()
            {
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
                Initialize();
            }

            public static void Initialize()
            {
            }

            private static class UnitTypes
            {
                private static TFormGeschaeftspartner_APEdit TFormGeschaeftspartner_APEdit;
            }
        }
}
