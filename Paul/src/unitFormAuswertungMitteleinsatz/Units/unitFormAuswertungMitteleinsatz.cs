/*
 * Initializes ten units in order, System first and UnitFormFortschritt last, then calls
 * Initialize. In this list UnitCommon is run before UnitPaulConst, while the neighbouring report
 * units run them the other way round.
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

namespace unitFormAuswertungMitteleinsatz.Units
{
	public sealed class unitFormAuswertungMitteleinsatz
	{
		public static void Initialize()
		{
			;
		}
		static unitFormAuswertungMitteleinsatz()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			// UnitDatumsauswahl brings DateUtils in here, since that unit appears only through
			// this chain.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitDatumsauswahl.Units.UnitDatumsauswahl).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
			// UnitFormReportViewer runs UnitFormFortschritt as part of its own constructor, so the
			// following line finds it done.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormFortschritt.Units.UnitFormFortschritt).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFormAuswertungMitteleinsatz TFormAuswertungMitteleinsatz = default;
			private static TKAInfo TKAInfo = default;
			/// <summary>
			/// Holds TSatzInfo next to TKAInfo and the form type. Each field is set to default,
			/// which is null for a reference type and zero for a value type.
			/// </summary>
			private static TSatzInfo TSatzInfo = default;
		}
	}
}
