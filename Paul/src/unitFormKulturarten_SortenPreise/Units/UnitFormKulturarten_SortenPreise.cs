/*
 * Initializes six units in a fixed order on first use of this class, among them DateUtils,
 * SysUtils and UnitFormJahrSelect, then calls its own Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using UnitFormStandard.Units;
using UnitCommon.Units;
using UnitFormJahrSelect.Units;

namespace unitFormKulturarten_SortenPreise.Units
{
        public sealed class unitFormKulturarten_SortenPreise 
        {
            static unitFormKulturarten_SortenPreise()
            {
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
                // DateUtils runs before SysUtils here. Whichever of the two is first reached
                // anywhere in the process is the one actually initialized first, and later
                // requests return at once.
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
                // UnitFormJahrSelect depends only on units already initialized above, so reaching
                // it adds nothing but its own Initialize call.
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormJahrSelect.Units.UnitFormJahrSelect).TypeHandle);
                Initialize();
            }

            /// <summary>
            /// A first direct call runs this body twice: once in the triggered static constructor
            /// and once for the call.
            /// </summary>
            public static void Initialize()
            {
            }

            private static class UnitTypes
            {

                private static TFormKulturarten_SortenPreise TFormKulturarten_SortenPreise;
            }
        }
}
