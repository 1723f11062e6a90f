using System.Runtime.CompilerServices;

namespace UnitFormAbout.Units
{
    /// <summary>
    /// Unit wrapper for the info dialog; it uses the global application name and opens the
    /// registration dialog.
    /// </summary>
    public sealed class UnitFormAbout
    {
        static UnitFormAbout()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitGlobals.Units.UnitGlobals).TypeHandle);
            Initialize();
        }

        /// <summary>
        /// Empty. Calling it forces setup.
        /// </summary>
        public static void Initialize()
        {
        }

        private static class UnitTypes
        {
            private static TFormAbout TFormAbout;
        }
    }
}
