/*
 * Initializes System, UnitFormStandard, UnitformLager_Buchungen_PSM_Edit and UnitCommon in that
 * order and then calls Initialize.
 */
using Borland.Delphi.Units;
using UnitCommon.Units;
using UnitformLager_Buchungen_PSM_Edit.Units;
using UnitFormStandard.Units;

namespace UnitformLager_Buchungen_PSM.Units
{
	public sealed class UnitformLager_Buchungen_PSM
	{
		public static void Initialize()
		{
			;
		}
		static UnitformLager_Buchungen_PSM()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			// Running the edit unit here also brings in SysUtils, which this unit never names, and
			// initializes UnitCommon early, so the next line finds it already done.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitformLager_Buchungen_PSM_Edit.Units.UnitformLager_Buchungen_PSM_Edit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFormLager_Buchungen_PSM TFormLager_Buchungen_PSM = default;
		}
	}
}
