/*
 * Forces the System and Types unit class constructors to run, in that order, on first use of this
 * class, then calls its empty unit initialization.
 */
using System.Security;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Borland.Vcl.Units
{
    internal sealed class Windows
    {
        static Windows()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Types).TypeHandle);
            InitializeUnit();
        }
        
        internal static void InitializeUnit()
        {
        }
    }
}
