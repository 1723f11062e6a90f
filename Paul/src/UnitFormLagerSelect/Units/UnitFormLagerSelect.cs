/*
 * Initializes eleven dependency units in a set order when the class is first used, then calls
 * Initialize. Several of them pull in further units. UnitFormLagerEdit asks for System,
 * UnitFormStandard, SysUtils and UnitCommon, which are already done by then. The last two entries
 * each start their own edit-form unit first.
 */
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using UnitCommon.Units;
using UnitformLager_Buchungen_Duengemittel.Units;
using UnitformLager_Buchungen_PSM.Units;
using UnitFormLager_Mittel.Units;
using UnitFormLagerEdit.Units;
using UnitFormReportViewer.Units;
using UnitFormStandard.Units;
using UnitMibelioCommon.Units;
using UnitPaulConst.Units;

namespace UnitFormLagerSelect.Units
{
	public sealed class UnitFormLagerSelect
	{
		public static void Initialize()
		{
			;
		}
		static UnitFormLagerSelect()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormStandard.Units.UnitFormStandard).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			// Each unit that UnitFormLagerEdit's constructor names has run on the lines above, so
			// only UnitFormLagerEdit's own Initialize is new work here.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormLagerEdit.Units.UnitFormLagerEdit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormReportViewer.Units.UnitFormReportViewer).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
			// UnitFormLager_Mittel needs only System, UnitFormStandard and UnitCommon, all
			// initialized above, so this call starts nothing new beyond that unit itself.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitFormLager_Mittel.Units.UnitFormLager_Mittel).TypeHandle);
			// UnitformLager_Buchungen_PSM's constructor first runs
			// UnitformLager_Buchungen_PSM_Edit. The Duengemittel unit on the next line follows the
			// same pattern with its edit unit.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitformLager_Buchungen_PSM.Units.UnitformLager_Buchungen_PSM).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitformLager_Buchungen_Duengemittel.Units.UnitformLager_Buchungen_Duengemittel).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TFormLagerSelect TFormLagerSelect = default;
		}
	}
}
