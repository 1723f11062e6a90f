/*
 * Builds the form and supplies RefreshGrid, which the load handler and the new, edit and delete
 * actions call to reload the nutrient rows from the database.
 */
using Borland.Delphi;

namespace UnitFormNaehrstoffeSelect
{
	[global::Borland.Delphi.TUnitName("UnitFormNaehrstoffeSelect")]
	public partial class TFormNaehrstoffeSelect : UnitFormStandard.TFormStandard
	{
		static TFormNaehrstoffeSelect()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitFormNaehrstoffeSelect.Units.UnitFormNaehrstoffeSelect).TypeHandle);
		}

		public TFormNaehrstoffeSelect()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			InitializeComponent();
		}

		public void RefreshGrid()
		{
			// Clears first because the table has no primary key, so Fill would append duplicate
			// rows.
			this.dsGrid.Clear();
			this.daGrid.Fill(this.dsGrid, "Naehrstoffe");
		}
	}
}
