/*
 * Initializes System, IniFiles, UnitCommon, UnitPaulConst, SysUtils, DateUtils, Contnrs and
 * Classes in that order, then calls Initialize. The nested class holds fields typed by the five
 * types TForecast_Condition, TForecast_Conditions, TForecast, TProcOnForecastChanged and TWeather.
 */
using Borland.Delphi.Units;
using Borland.Vcl.Units;
using UnitCommon.Units;
using UnitPaulConst.Units;

namespace UnitWeather.Units
{
	public sealed class UnitWeather
	{
		public static void Initialize()
		{
			;
		}
		/// <summary>
		/// The class has an explicit static constructor, so the runtime runs this block exactly
		/// once, before the first static access. All eight dependency calls finish before that
		/// access goes ahead.
		/// </summary>
		static UnitWeather()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitCommon.Units.UnitCommon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitPaulConst.Units.UnitPaulConst).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.DateUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			Initialize();
		}

		private static class TypeReferences
		{
			private static TForecast_Condition TForecast_Condition = default;
			private static TForecast_Conditions TForecast_Conditions = default;
			private static TForecast TForecast = default;
			private static TProcOnForecastChanged TProcOnForecastChanged = default;
			private static TWeather TWeather = default;
		}
	}
}
