/*
 * Initializes System, UnitFormStandard, UnitListendesigner and UnitCommon, in that order, the
 * first time this class is used, and then calls Initialize.
 */
using Borland.Delphi.Units;
using UnitCommon.Units;
using UnitFormStandard.Units;
using UnitListendesigner.Units;

namespace UnitFormListendesignerFormat.Units
{
	public sealed class UnitFormListendesignerFormat
	{
		public static void Initialize()
		{
			;
		}
		static UnitFormListendesignerFormat()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			// UnitListendesigner's constructor initializes only System, which has just run, so
			// this call adds no further units to the chain.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitListendesigner.Units.UnitListendesigner).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFormListendesignerFormat TFormListendesignerFormat = default;
		}
	}
}
