/*
 * Makes sure the runtime, standard form, IniFiles, UnitCommon and UnitPaulConst units have
 * finished their static setup before this unit does; the static constructor runs them in that
 * order, then calls the empty Initialize.
 */
using System.Runtime.CompilerServices;

namespace UnitFormEinstellungenInternet.Units
{
    /// <summary>
    /// Unit wrapper for the internet settings dialog (proxies and weather).
    /// </summary>
    public sealed class UnitFormEinstellungenInternet
    {
        static UnitFormEinstellungenInternet()
        {
            // RunClassConstructor does nothing for a type whose static constructor has already
            // run, so several units can list the same dependency.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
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
            private static TFormEinstellungenInternet TFormEinstellungenInternet;
        }
    }
}
