/*
 * Prepares nine units before this class is used and then calls Initialize. By the time each unit
 * that reaches other units runs, the shared ones it needs have already been initialized by earlier
 * lines. A failing constructor stops the list at that point with a TypeInitializationException.
 */
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using UnitCommon.Units;
using UnitFormFortschritt.Units;
using UnitFormListendesigner.Units;
using UnitFormReportViewer.Units;
using UnitFormStandard.Units;
using UnitListendesigner.Units;
using UnitPaulConst.Units;

namespace UnitFormListendesignerSelect.Units
{
	public sealed class UnitFormListendesignerSelect
	{
		public static void Initialize()
		{
			;
		}
		static UnitFormListendesignerSelect()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitListendesigner.Units.UnitListendesigner).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StrUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			// UnitFormListendesigner also brings in UnitFormListendesignerFormat, which this list
			// never names but which still gets initialized through that chain.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormListendesigner.Units.UnitFormListendesigner).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
			// UnitFormReportViewer on the line above has already run UnitFormFortschritt, so this
			// call finds it done and returns without rerunning it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormFortschritt.Units.UnitFormFortschritt).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFieldInfo TFieldInfo = default;
			private static TFormListendesignerSelect TFormListendesignerSelect = default;
		}
	}
}
