/*
 * Value record stored in a scheduler appointment's Tag, carrying the booking id, activity type,
 * tooltip text and the planned, repeat and FET fields; its static constructor first runs the
 * UnitCommon unit's class constructor.
 */
using System.Runtime.InteropServices;
using UnitCommon.Units;

namespace UnitCommon
{
	[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto)]
	[global::Borland.Delphi.TUnitNameAttribute(@"UnitCommon")] public struct TAppointmentInfo
	{
		public int iID;
		public global::UnitCommon.TAppointmentType at;
		public string sToolTip;
		public bool bGeplant;
		public bool bWiederholung;
		public bool bIsFET;
		public int iFET_AnzahlBuchungen;

		static TAppointmentInfo()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitCommon.Units.UnitCommon).TypeHandle);
		}
	}
}
