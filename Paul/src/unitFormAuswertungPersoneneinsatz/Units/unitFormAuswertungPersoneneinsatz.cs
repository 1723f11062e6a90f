/*
 * Initializes eleven units in order, then calls Initialize. One of them is another report unit,
 * UnitFormAuswertungAnbaustruktur, whose own constructor runs ten units. Most of those have
 * already been initialized by earlier lines here, so the runtime's run-once rule keeps repeated
 * mentions cheap.
 */
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using UnitCommon.Units;
using UnitDatumsauswahl.Units;
using UnitFormAuswertungAnbaustruktur.Units;
using UnitFormFortschritt.Units;
using UnitFormReportViewer.Units;
using UnitFormStandard.Units;
using UnitMibelioCommon.Units;
using UnitPaulConst.Units;

namespace unitFormAuswertungPersoneneinsatz.Units
{
	public sealed class unitFormAuswertungPersoneneinsatz
	{
		public static void Initialize()
		{
			;
		}
		static unitFormAuswertungPersoneneinsatz()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitDatumsauswahl.Units.UnitDatumsauswahl).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
			// By this point, every unit in UnitFormAuswertungAnbaustruktur's list is already done
			// except IniFiles. DateUtils came through UnitDatumsauswahl, and UnitFormFortschritt
			// came through UnitFormReportViewer, so IniFiles is the only new unit this call adds.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormAuswertungAnbaustruktur.Units.UnitFormAuswertungAnbaustruktur).TypeHandle);
			// UnitFormFortschritt was already initialized through UnitFormReportViewer, so this
			// call returns at once.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormFortschritt.Units.UnitFormFortschritt).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFormAuswertungPersoneneinsatz TFormAuswertungPersoneneinsatz = default;
			private static TKAInfo TKAInfo = default;
		}
	}
}
