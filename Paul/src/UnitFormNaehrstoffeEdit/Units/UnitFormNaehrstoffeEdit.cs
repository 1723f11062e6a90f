/*
 * The unit class whose static constructor the edit form triggers; its initialization method has an
 * empty body.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using FirebirdSql.Data.FirebirdClient;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using System.Runtime.CompilerServices;

namespace UnitFormNaehrstoffeEdit.Units
{
	[TUnitNameAttribute("UnitFormNaehrstoffeEdit")]
	public partial class UnitFormNaehrstoffeEdit
	{
		public static void initialization()
		{
		}
	} //type
} //unit
