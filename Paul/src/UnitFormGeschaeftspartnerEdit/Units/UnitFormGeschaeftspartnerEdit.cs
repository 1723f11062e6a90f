/*
 * Initializes six units in a fixed order on first use of this class, including UnitucToolbar and
 * UnitFormGeschaeftspartner_APEdit, before running its own Initialize.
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
using DevExpress.XtraEditors.Repository;

using UnitFormStandard.Units;
using UnitucToolbar.Units;
using UnitCommon.Units;

namespace UnitFormGeschaeftspartnerEdit.Units
{
        public sealed class UnitFormGeschaeftspartnerEdit 
        {
            /// <summary>
            /// The runtime runs this once, before the first static member access or instance
            /// creation. The initialization order below is therefore the same no matter which
            /// member is reached first.
            /// </summary>
            static UnitFormGeschaeftspartnerEdit()
            {
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitucToolbar.Units.UnitucToolbar).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
                // UnitFormGeschaeftspartner_APEdit's constructor requests System, UnitFormStandard
                // and UnitCommon, all of which the calls above have already initialized. It
                // therefore does no new work beyond its own Initialize.
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormGeschaeftspartner_APEdit.Units.UnitFormGeschaeftspartner_APEdit).TypeHandle);
                Initialize();
            }

            public static void Initialize()
            {
            }

            private static class UnitTypes
            {
                private static TFormGeschaeftspartnerEdit TFormGeschaeftspartnerEdit;
            }
        }
}
