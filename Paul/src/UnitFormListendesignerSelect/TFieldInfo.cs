/*
 * Holds the settings of one field as a value type: a format type, a format record for each value
 * kind, a string Ueberschrift and a filter.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using UnitListendesigner;
#pragma warning disable 1591

namespace UnitFormListendesignerSelect
{
	/// <summary>
	/// With LayoutKind.Auto the runtime chooses the field order, so this struct has no fixed memory
	/// layout to pass to unmanaged code.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
	[TUnitName("UnitFormListendesignerSelect")]
	public struct TFieldInfo
	{
		public UnitListendesigner.TFormatType FormatType;
		public UnitListendesigner.TStringFormat stringF;
		public UnitListendesigner.TDecimalFormat decimalF;
		public UnitListendesigner.TIntegerFormat integerF;
		public UnitListendesigner.TBoolFormat boolF;
		public UnitListendesigner.TDateFormat dateF;
		public UnitListendesigner.TTimeFormat timeF;
		public string Ueberschrift;
		public UnitListendesigner.TFilter Filter;
	}
}
#pragma warning restore 1591
