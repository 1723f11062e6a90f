/*
 * Readies four units in order, System, UnitFormStandard, SysUtils and UnitCommon, the first time
 * this class is touched, and then calls Initialize.
 */
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using UnitCommon.Units;
using UnitFormStandard.Units;

namespace UnitFormLagerEdit.Units
{
	public sealed class UnitFormLagerEdit
	{
		/// <summary>
		/// The class declares an explicit static constructor, so the runtime runs it before this
		/// method executes; calling Initialize from outside is enough to start the whole chain.
		/// </summary>
		public static void Initialize()
		{
			;
		}
		static UnitFormLagerEdit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFormLagerEdit TFormLagerEdit = default;
		}
	}
}
