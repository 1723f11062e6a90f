/*
 * Readies System, UnitFormStandard and UnitCommon in that order on first use of the class, then
 * calls Initialize. UnitFormLagerSelect reaches this unit only after those three have run, so
 * there these calls return immediately.
 */
using Borland.Delphi.Units;
using UnitCommon.Units;
using UnitFormStandard.Units;

namespace UnitFormLager_Mittel.Units
{
	public sealed class UnitFormLager_Mittel
	{
		public static void Initialize()
		{
			;
		}
		static UnitFormLager_Mittel()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFormLager_Mittel TFormLager_Mittel = default;
		}
	}
}
