/*
 * Declares three byte-sized enums whose members are consecutive ordinals from 0, not bit masks;
 * OR-ing them collides, as csCheckPropAvail (1) with csSubComponent (2) gives 3, which is
 * csTransient.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using System.Windows.Forms;

namespace Borland.Vcl
{
	public enum ComponentStyle : byte
	{
		csInheritable = 0,

		csCheckPropAvail = 1,

		csSubComponent = 2,

		csTransient = 3,
	}

	public enum StringsDelimiter : byte
	{
		sdDelimiter = 0,

		sdQuoteChar,

		sdNameValueSeparator,

		sdLineBreak,

		sdStrictDelimiter,
	}

	public enum ComponentState : byte
	{
		csLoading = 0,

		csReading = 1,

		csWriting = 2,

		csDestroying = 3,

		csDesigning = 4,

		csAncestor = 5,

		csUpdating = 6,

		csFixups = 7,

		csFreeNotification = 8,

		csInline = 9,

		csDesignInstance = 10,

		csNotificationSent = 11,
	}
}
