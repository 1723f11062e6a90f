/*
 * Readies System, StrUtils and Classes, in that order, when the class is first touched, then calls
 * Initialize. The nested class holds fields typed by TParameter and TKey.
 */
using Borland.Delphi.Units;
using Borland.Vcl.Units;

namespace UnitKey.Units
{
	public sealed class UnitKey
	{
		public static void Initialize()
		{
			;
		}
		static UnitKey()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StrUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TParameter TParameter = default;
			private static TKey TKey = default;
		}
	}
}
