/*
 * Runs the class constructors of System, UnitFormStandard, UnitListendesigner, UnitCommon and
 * UnitFormListendesignerFormat in that order, then calls Initialize.
 */
using Borland.Delphi.Units;
using UnitCommon.Units;
using UnitFormListendesignerFormat.Units;
using UnitFormStandard.Units;
using UnitListendesigner.Units;

namespace UnitFormListendesigner.Units
{
	public sealed class UnitFormListendesigner
	{
		public static void Initialize()
		{
			;
		}
		static UnitFormListendesigner()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitListendesigner.Units.UnitListendesigner).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			// UnitFormListendesignerFormat depends on the same four units named above, so putting
			// it last means its own chain finds all of them already initialized.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormListendesignerFormat.Units.UnitFormListendesignerFormat).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			/// <summary>
			/// Holds TDirection alongside the form type, each field set to default: null for a
			/// reference type and the zero value for a value type.
			/// </summary>
			private static TDirection TDirection = default;
			private static TformListendesigner TformListendesigner = default;
		}
	}
}
