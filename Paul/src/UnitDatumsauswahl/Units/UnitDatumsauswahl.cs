/*
 * Forces the static constructors of Borland.Delphi.Units.System and then
 * Borland.Vcl.Units.DateUtils to run before this class's own Initialize call, so both are ready
 * whenever the class is first touched.
 */
using Borland.Delphi.Units;
using Borland.Vcl.Units;

namespace UnitDatumsauswahl.Units
{
	public sealed class UnitDatumsauswahl
	{
		public static void Initialize()
		{
			;
		}
		static UnitDatumsauswahl()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TDatumsauswahlAction TDatumsauswahlAction = default;
			private static TDatumsauswahl TDatumsauswahl = default;
		}
	}
}
