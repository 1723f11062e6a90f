/*
 * Handles the cancel button by giving the dialog a Cancel result.
 */
namespace UnitFormEinstellungenMeinPaul {
    using System;
    using System.Windows.Forms;
    using Borland.Delphi;

    public partial class TFormEinstellungenMeinPaul : UnitFormStandard.TFormStandard {
        private void btnAbbrechen_Click(object sender, EventArgs e) {   
            // On a form shown with ShowDialog, this closes it and ShowDialog returns Cancel.
            base.DialogResult = DialogResult.Cancel;
        }
    }
}
