/*
 * Initializes only the base system unit and UnitFormStandard, in that order, on first use of this
 * class, then calls the empty Initialize.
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

namespace UnitFormMaschinenPreiseKalkulation.Units
{
        public sealed class UnitFormMaschinenPreiseKalkulation 
        {
            /// <summary>
            /// If either initializer throws, the failure surfaces here as
            /// TypeInitializationException. Every later use of this class then fails the same way.
            /// </summary>
            static UnitFormMaschinenPreiseKalkulation()
            {
                RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
                RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
                Initialize();
            }

            public static void Initialize()
            {
            }

            private static class UnitTypes
            {
                private static TFormMaschinenPreiseKalkulation TFormMaschinenPreiseKalkulation;
            }
        }
}
