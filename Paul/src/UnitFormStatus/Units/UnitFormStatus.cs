/*
 * Initializes the base system unit and then UnitFormStandard on first use of this class, before
 * calling its own Initialize.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

using UnitFormStandard.Units;

namespace UnitFormStatus.Units
{
        public sealed class UnitFormStatus 
        {
            static UnitFormStatus()
            {
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
                // Called last so that any code placed in Initialize sees both units initialized.
                Initialize();
            }

            public static void Initialize()
            {
            }

            private static class UnitTypes
            {
                private static TFormStatus TFormStatus;
            }
        }
}
