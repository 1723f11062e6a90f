/*
 * Runs the class constructors of eight units in order the first time this class is used: System,
 * IniFiles, UnitCommon, UnitPaulConst, SysUtils, DateUtils, UnitMibelioCommon and Classes. It then
 * calls Initialize.
 */
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using UnitCommon.Units;
using UnitMibelioCommon.Units;
using UnitPaulConst.Units;

namespace UnitRSSReader.Units
{
	public sealed class UnitRSSReader
	{
		public static void Initialize()
		{
			;
		}
		/// <summary>
		/// A RunClassConstructor call does nothing for a unit that has already run. If one of these
		/// constructors throws, the later ones in the list are not reached and this class fails to
		/// initialize.
		/// </summary>
		static UnitRSSReader()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitMibelioCommon.Units.UnitMibelioCommon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TRSSReader TRSSReader = default;
		}
	}
}
