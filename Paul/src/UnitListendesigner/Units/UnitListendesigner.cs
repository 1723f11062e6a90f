/*
 * Initializes only Borland.Delphi.Units.System before Initialize, so it is the shortest chain
 * among the units that the list-designer forms pull in.
 */
using Borland.Delphi;

namespace UnitListendesigner.Units
{
	public sealed class UnitListendesigner
	{
		public static void Initialize()
		{
			;
		}
		static UnitListendesigner()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			Initialize();
		}

		/// <summary>
		/// Holds eleven fields, one for each format type plus TFilterType and TFilter. Each is set
		/// to default, which is null for a reference type and zero for a value type.
		/// </summary>
		private static class TypeReferences
		{
			private static TFormatType TFormatType = default;
			private static TStringFormat TStringFormat = default;
			private static TDecimalFormat TDecimalFormat = default;
			private static TIntegerFormat TIntegerFormat = default;
			private static TBoolFormat TBoolFormat = default;
			private static TJahrFormat TJahrFormat = default;
			private static TMonatsFormat TMonatsFormat = default;
			private static TDateFormat TDateFormat = default;
			private static TTimeFormat TTimeFormat = default;
			private static TFilterType TFilterType = default;
			private static TFilter TFilter = default;
		}
	}
}
