/*
 * Initializes only the base system unit on first use of this class, then calls its own Initialize.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using DevExpress.XtraBars;

namespace UnitucToolbar.Units
{
    public sealed class UnitucToolbar 
    {
        static UnitucToolbar()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        /// <summary>
        /// The nested class holds two private static fields, typed TClickEvent and TucToolbar.
        /// Neither has an initializer, so both are null.
        /// </summary>
        private static class UnitTypes
        {
            private static TClickEvent TClickEvent;
            private static TucToolbar TucToolbar;
        }
    }
}
