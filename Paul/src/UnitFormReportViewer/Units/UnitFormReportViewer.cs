/*
 * Initializes System, UnitFormStandard, SysUtils, UnitFormFortschritt and UnitCommon in that order
 * before Initialize runs.
 */
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using UnitCommon.Units;
using UnitFormFortschritt.Units;
using UnitFormStandard.Units;

namespace UnitFormReportViewer.Units
{
	public sealed class UnitFormReportViewer
	{
		public static void Initialize()
		{
			;
		}
		static UnitFormReportViewer()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			// UnitFormFortschritt needs only System and UnitFormStandard, both ready by this
			// point. If its constructor throws, the failure surfaces here as a
			// TypeInitializationException and leaves this class unusable.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormFortschritt.Units.UnitFormFortschritt).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFormReportViewer TFormReportViewer = default;
		}
	}
}
