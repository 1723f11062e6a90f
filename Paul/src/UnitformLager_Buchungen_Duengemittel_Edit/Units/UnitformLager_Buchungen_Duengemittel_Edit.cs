/*
 * Readies System, UnitFormStandard, SysUtils and UnitCommon, in that order, on first use, then
 * calls Initialize. UnitformLager_Buchungen_Duengemittel runs this constructor before its own
 * Initialize, so all four units are ready by the time that unit finishes.
 */
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using UnitCommon.Units;
using UnitFormStandard.Units;

namespace UnitformLager_Buchungen_Duengemittel_Edit.Units
{
	public sealed class UnitformLager_Buchungen_Duengemittel_Edit
	{
		public static void Initialize()
		{
			;
		}
		static UnitformLager_Buchungen_Duengemittel_Edit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFormLager_Buchungen_Duengemittel_Edit TFormLager_Buchungen_Duengemittel_Edit = default;
		}
	}
}
