/*
 * Exposes the winmm PlaySound function to managed code. On first use of the class, it forces the
 * System, Windows and Types unit class constructors to run before its own empty unit
 * initialization.
 */
using System.Runtime.InteropServices;
using System.Security;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;

namespace Borland.Vcl.Units
{
    internal sealed class MMSystem
    {
        [DllImport("winmm.dll", CharSet = CharSet.Auto, EntryPoint="PlaySound", SetLastError = true)]
        [SuppressUnmanagedCodeSecurity()]
        internal static extern Borland.Delphi.LongBool PlaySound(string pszSound, [Borland.Vcl.HMODULE]int hmod, uint fdwSound);

        static MMSystem()
        {
            // RunClassConstructor runs each type's static constructor at most once. This brings
            // these units up in this order before InitializeUnit.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Types).TypeHandle);
            InitializeUnit();
        }
        
        internal static void InitializeUnit()
        {
        }
    }
}
