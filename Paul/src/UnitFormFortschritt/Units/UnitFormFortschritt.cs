/*
 * Initializes Borland.Delphi.Units.System and then UnitFormStandard, in that order, before calling
 * Initialize; any unit that runs this class constructor gets both ready as a side effect.
 */
using Borland.Delphi.Units;
using UnitFormStandard.Units;

namespace UnitFormFortschritt.Units
{
	public sealed class UnitFormFortschritt
	{
		public static void Initialize()
		{
			;
		}
		static UnitFormFortschritt()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFormFortschritt TFormFortschritt = default;
		}
	}
}
