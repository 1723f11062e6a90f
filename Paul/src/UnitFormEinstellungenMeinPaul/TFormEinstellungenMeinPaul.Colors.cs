/*
 * Settings dialog logic for a form whose colour panels store the chosen colours: each colour
 * button passes its own panel to ChangeColor, which uses the shared colour dialog and writes back
 * only on OK. A radio group switches which of two spin controls is editable. CheckSave validates
 * two groups of check boxes before saving, and the constructor builds the controls before
 * SetBranding labels them with global names.
 */
namespace UnitFormEinstellungenMeinPaul
{
	using System;
	using System.Windows.Forms;
	using UnitFormStandard;

	public partial class TFormEinstellungenMeinPaul : TFormStandard
	{
		
		#region Methods
		
		/// <summary>
		/// The panel's BackColor is the stored value for each colour, so every colour button only
		/// names its panel here.
		/// </summary>
		private void btnFarbeBodenbearbeitung_Click(System.Object sender, System.EventArgs e)
		{
			ChangeColor(pnlFarbeBodenbearbeitung);
		}
		
		private void btnFarbePflanzung_Click(System.Object sender, System.EventArgs e)
		{
			ChangeColor(pnlFarbePflanzung);
		}
		
		private void btnFarbeDuengung_Click(System.Object sender, System.EventArgs e)
		{
			ChangeColor(pnlFarbeDuengung);
		}
		
		private void btnFarbePSM_Click(System.Object sender, System.EventArgs e)
		{
			ChangeColor(pnlFarbePSM);
		}
		
		private void btnFarbeErnte_Click(System.Object sender, System.EventArgs e)
		{
			ChangeColor(pnlFarbeErnte);
		}
		
		private void rgRssArt_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Index 0 enables the hours spinner and index 1 the count spinner; any other index,
			// such as -1, disables both.
			spnRSSStunden.Enabled = rgRssArt.SelectedIndex == 0;
			spnRssAnzahl.Enabled = rgRssArt.SelectedIndex == 1;
		}
		
		private void btnFarbeFreigegeben_Click(System.Object sender, System.EventArgs e)
		{
			ChangeColor(pnlFarbeFreigegeben);
		}
		
		private void btnFarbeKronenhoehe_Click(System.Object sender, System.EventArgs e)
		{
			ChangeColor(pnlFarbeKronenhoehe);
		}
		
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (Components != null)
				Components.Dispose();
			}
			base.Dispose(Disposing);
		}
		
		internal void ChangeColor(Panel pnl)
		{
			// Seeding the dialog with the panel's colour makes it open on the current value.
			cd.Color = pnl.BackColor;
			// Cancel leaves the panel's colour unchanged.
			if (cd.ShowDialog(this) == DialogResult.OK)
			{
				pnl.BackColor = cd.Color;
			}
		}
		
		internal bool CheckSave()
		{
			bool result = default(bool);
			// The day-view group is checked first, so when both groups are empty only its message
			// is shown and false is returned.
			if (! chkTagesansichtStandard.Checked && ! chkTagesansichtMaschinenDetailliert.Checked && ! chkTagesansichtPersonenDetailliert.Checked)
			{
				MessageBox.Show("Bitte wählen Sie in der Tagesansicht mindestens eine Option!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				result = false;
			}
			else
			{
				if (! chkAAAckerbau.Checked && ! chkAAGemuesebau.Checked && ! chkAAObstbau.Checked && ! chkAAWeinbau.Checked)
				{
					MessageBox.Show("Bitte wählen Sie mindestens eine Anbauart auf dem Reiter \"Anbauarten\"!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
					result = false;
				}
				else
				{
					result = true;
				}
			}
			return result;
		}
		
		internal void SetBranding()
		{
			Text = "Einstellungen \"" + UnitGlobals.Units.UnitGlobals.MeinMibelioName + "\"";
			rbBuchungenDBLClickDirekt.Text = UnitGlobals.Units.UnitGlobals.ApplicationName + " direkt!";
			rbBuchungenDBLClickBuchungen.Text = UnitGlobals.Units.UnitGlobals.ApplicationName + " Buchungen";
		}
		
		#region Constructors
		
		public TFormEinstellungenMeinPaul() : 
				base()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because it sets text on the radio buttons created
			// there.
			SetBranding();
		}
		#endregion
		#endregion
	}
}
