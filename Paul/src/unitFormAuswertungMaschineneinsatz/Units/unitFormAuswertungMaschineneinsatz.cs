/*
 * Initializes the same ten units in the same order as the harvest report unit, System first and
 * UnitFormFortschritt last, then calls Initialize. The nested class holds fields typed by the form
 * type and TKAInfo.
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

namespace unitFormAuswertungMaschineneinsatz.Units
{
	public sealed class unitFormAuswertungMaschineneinsatz
	{
		public static void Initialize()
		{
			;
		}
		/// <summary>
		/// If a dependency's constructor throws, RunClassConstructor throws
		/// TypeInitializationException. The remaining calls and Initialize are skipped, and every
		/// later use of this class throws as well.
		/// </summary>
		static unitFormAuswertungMaschineneinsatz()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitDatumsauswahl.Units.UnitDatumsauswahl).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			// UnitFormReportViewer also initializes SysUtils, which this list never names, and
			// finishes UnitFormFortschritt early, so the next line returns immediately.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormFortschritt.Units.UnitFormFortschritt).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFormAuswertungMaschineneinsatz TFormAuswertungMaschineneinsatz = default;
			private static TKAInfo TKAInfo = default;
		}
	}
}
