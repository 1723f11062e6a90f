/*
 * Sets up, in a fixed order, every unit this one depends on before its own Initialize runs. The
 * static constructor asks the runtime to run ten class constructors one after another. Some of
 * those units chain into shared units such as System and UnitFormStandard. Because the runtime
 * runs each class constructor only once, a shared unit is initialized at its first mention, and
 * every later mention returns at once.
 */
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using UnitCommon.Units;
using UnitDatumsauswahl.Units;
using UnitFormFortschritt.Units;
using UnitFormReportViewer.Units;
using UnitFormStandard.Units;
using UnitMibelioCommon.Units;
using UnitPaulConst.Units;

namespace UnitFormAuswertungAnbaustruktur.Units
{
	public sealed class UnitFormAuswertungAnbaustruktur
	{
		public static void Initialize()
		{
			;
		}
		static UnitFormAuswertungAnbaustruktur()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			// UnitDatumsauswahl's constructor initializes System and DateUtils itself, so when the
			// next line names DateUtils, that call finds it already done.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitDatumsauswahl.Units.UnitDatumsauswahl).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormFortschritt.Units.UnitFormFortschritt).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			/// <summary>
			/// Holds a field of the form type set to default, which is null for a reference type
			/// and the zero value for a value type.
			/// </summary>
			private static TFormAuswertungAnbaustruktur TFormAuswertungAnbaustruktur = default;
		}
	}
}
