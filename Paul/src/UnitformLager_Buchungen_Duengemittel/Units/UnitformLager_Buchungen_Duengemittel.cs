/*
 * Prepares System, UnitFormStandard, the unit UnitformLager_Buchungen_Duengemittel_Edit and
 * UnitCommon, in that order, then calls Initialize.
 */
using Borland.Delphi.Units;
using UnitCommon.Units;
using UnitformLager_Buchungen_Duengemittel_Edit.Units;
using UnitFormStandard.Units;

namespace UnitformLager_Buchungen_Duengemittel.Units
{
	public sealed class UnitformLager_Buchungen_Duengemittel
	{
		public static void Initialize()
		{
			;
		}
		static UnitformLager_Buchungen_Duengemittel()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			// The edit unit's own constructor initializes System, UnitFormStandard, SysUtils and
			// UnitCommon. UnitCommon on the next line is therefore already done, and that call
			// returns at once.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitformLager_Buchungen_Duengemittel_Edit.Units.UnitformLager_Buchungen_Duengemittel_Edit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFormLager_Buchungen_Duengemittel TFormLager_Buchungen_Duengemittel = default;
		}
	}
}
