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

namespace unitFormPSMPreise.Units
{
        public sealed class unitFormPSMPreise 
        { 
            /// <summary>
            /// The runtime runs this once, before the first static member access or instance
            /// creation. Touching the class again does not repeat the calls below.
            /// </summary>
            static unitFormPSMPreise()
            {
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
                // UnitFormJahrSelect's dependencies are all initialized by this point, so only its
                // own Initialize runs.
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
                private static TFormPSMPreise TFormPSMPreise;
            }
        }
}
