/*
 * Initializes System, UnitFormStandard, IniFiles, UnitCommon, UnitPaulConst and UnitGlobals in
 * that order before calling Initialize. The nested class holds one field typed by TFormErntejahr.
 */
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using UnitCommon.Units;
using UnitFormStandard.Units;
using UnitGlobals.Units;
using UnitPaulConst.Units;

namespace unitFormErntejahr.Units
{
	public sealed class unitFormErntejahr
	{
		public static void Initialize()
		{
			;
		}
		static unitFormErntejahr()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
			// UnitGlobals comes last and no other unit in these files names it, so among them only
			// this constructor initializes it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitGlobals.Units.UnitGlobals).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFormErntejahr TFormErntejahr = default;
		}
	}
}
