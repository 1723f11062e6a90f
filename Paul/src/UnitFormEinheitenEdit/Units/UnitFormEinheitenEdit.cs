/*
 * Runs the static initializers of the base system unit, UnitFormStandard, SysUtils and UnitCommon
 * in that order on first use of this class, then calls the empty Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

using UnitFormStandard.Units;
using UnitCommon.Units;

namespace UnitFormEinheitenEdit.Units
{
    public sealed class UnitFormEinheitenEdit
    {
        static UnitFormEinheitenEdit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            Initialize();
        }

        /// <summary>
        /// A first direct call runs this body twice: once inside the static constructor that the
        /// call triggers, then once for the call itself. Code added here must tolerate running more
        /// than once.
        /// </summary>
        public static void Initialize()
        {
        }

        private static class UnitTypes
        {
            private static TFormEinheitenEdit TFormEinheitenEdit;
        }
    }
}
