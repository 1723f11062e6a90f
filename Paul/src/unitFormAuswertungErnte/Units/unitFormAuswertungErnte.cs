/*
 * Initializes ten units in order and then calls Initialize. Some of them are reached earlier
 * through another unit's chain, so when the list names them again the runtime only confirms they
 * have run. A constructor that throws stops the sequence with a TypeInitializationException.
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

namespace unitFormAuswertungErnte.Units
{
	public sealed class unitFormAuswertungErnte
	{
		public static void Initialize()
		{
			;
		}
		static unitFormAuswertungErnte()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			// UnitDatumsauswahl starts System and DateUtils. This list never names DateUtils, but
			// the unit still gets initialized through that chain.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitDatumsauswahl.Units.UnitDatumsauswahl).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
			// UnitFormReportViewer on the line above has already run UnitFormFortschritt, so this
			// call finds it done. Without that earlier line, this would be the call that actually
			// initializes it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormFortschritt.Units.UnitFormFortschritt).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFormAuswertungErnte TFormAuswertungErnte = default;
		}
	}
}
