/*
 * Initializes the base system unit, UnitFormStandard, SysUtils and UnitCommon in that order on
 * first use of this class, then calls the empty Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using UnitFormStandard.Units;
using UnitCommon.Units;

namespace UnitFormUnterlagenEdit.Units
{
    public sealed class UnitFormUnterlagenEdit 
    {
        /// <summary>
        /// Runs once, before first access to any static member or creation of an instance. This
        /// fixes the order of the four initializations below.
        /// </summary>
        static UnitFormUnterlagenEdit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private static class UnitTypes
        {
            private static TFormUnterlagenEdit TFormUnterlagenEdit;
        }
    }
}
