/*
 * Event handlers for the booking selection dialog. Load binds every Firebird command to the form's
 * one connection, fills the lookup lists and restores the last filter and layout settings from an
 * INI section before running the first booking query. The Show button reruns the query behind
 * whichever result tab is open. Each master-data button opens an editor form modally on the same
 * connection, then reloads the matching lookup so that changes made there appear here. OK and
 * Cancel only set the dialog result.
 */
namespace UnitFormBuchungenSelect
{
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraTab;
    using FirebirdSql.Data.FirebirdClient;
    using System;
    using System.Windows.Forms;
    using UnitFormArbeitsverfahrenSelect;
    using UnitFormKulturartenSelect;
    using UnitFormMaschinenSelect;
    using UnitFormParzellenSelect;
    using UnitFormPersonenSelect;
    using UnitFormPSMSelect;
    using UnitFormStandard;
    using UnitCommon = UnitCommon.Units.UnitCommon;
    using UnitPaulConst = UnitPaulConst.Units.UnitPaulConst;

    public partial class TFormBuchungenSelect : TFormStandard
    {
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns this
            // value to the caller.
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Order matters: the commands get fbCon first, and the lookup lists are filled before the
        /// saved IDs are put into their editors. After that, the filters are restored and only then
        /// is the booking list queried.
        /// </summary>
        private void formBuchungenSelect_Load(object sender, EventArgs e)
        {
            // Every command shares the one connection object held in fbCon; nothing here opens or
            // closes it.
            this.comBuchungen.Connection = this.fbCon;
            this.comPersonen.Connection = this.fbCon;
            this.comMaschinen.Connection = this.fbCon;
            this.comPSM.Connection = this.fbCon;
            this.comParzellen.Connection = this.fbCon;
            this.comKulturarten.Connection = this.fbCon;
            this.comSorten.Connection = this.fbCon;
            this.comArbeitsverfahren.Connection = this.fbCon;
            this.RefreshPersonen();
            this.RefreshMaschinen();
            this.RefreshPSM();
            this.RefreshParzellen();
            this.RefreshKulturarten();
            this.RefreshArbeitsverfahren();
            // The INI file name comes from UnitCommon, and every value below is read from the
            // single BuchungenSelect section.
            TIniFile iniFile = new TIniFile(UnitCommon.GetIniFilename());
            try
            {
                // A missing harvest-year entry reads as 0. Zero means unset, so it is replaced by
                // the current year; with no entry saved, the spinner shows today's year.
                this.spnErntejahr.EditValue = iniFile.ReadInteger(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSErntejahr, 0);
                if (UnitCommon.ConvertInt(this.spnErntejahr.EditValue) == 0L)
                {
                    this.spnErntejahr.EditValue = DateUtils.YearOf(DateUtils.Today());
                }
                this.chkJahrAlle.Checked = iniFile.ReadBool(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSErntejahrAlle, UnitPaulConst.constSBSErntejahrAlleDefault);
                // The handler is called directly so that the state it sets up is applied whether
                // or not assigning Checked raised the event.
                this.chkJahrAlle_CheckedChanged(this.chkJahrAlle, null);
                this.txtErfassungsnummer.EditValue = iniFile.ReadInteger(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSErfassungsnummer, 0);
                // A missing date reads as 0.0, which as a Delphi TDateTime is 30 Dec 1899. That
                // exact value is treated as no date and the editor is cleared.
                this.deDatumVon.DateTime = iniFile.ReadDate(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSDatumVon, 0.0);
                if (this.deDatumVon.DateTime == SysUtils.EncodeDate(1899, 12, 30))
                {
                    this.deDatumVon.EditValue = null;
                }
                this.deDatumBis.DateTime = iniFile.ReadDate(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSDatumBis, 0.0);
                if (this.deDatumBis.DateTime == SysUtils.EncodeDate(1899, 12, 30))
                {
                    this.deDatumBis.EditValue = null;
                }
                // An ID of 0, whether stored or the default, means no filter. The lookup is set to
                // null so that it shows no selection instead of looking up the key 0.
                this.lePerson.EditValue = iniFile.ReadInteger(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSPerson, 0);
                if (UnitCommon.ConvertInt(this.lePerson.EditValue) == 0L)
                {
                    this.lePerson.EditValue = null;
                }
                this.leMaschine.EditValue = iniFile.ReadInteger(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSMaschine, 0);
                if (UnitCommon.ConvertInt(this.leMaschine.EditValue) == 0L)
                {
                    this.leMaschine.EditValue = null;
                }
                this.lePSM.EditValue = iniFile.ReadInteger(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSPSM, 0);
                if (UnitCommon.ConvertInt(this.lePSM.EditValue) == 0L)
                {
                    this.lePSM.EditValue = null;
                }
                this.leParzelle.EditValue = iniFile.ReadInteger(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSParzelle, 0);
                if (UnitCommon.ConvertInt(this.leParzelle.EditValue) == 0L)
                {
                    this.leParzelle.EditValue = null;
                }
                this.leKulturart.EditValue = iniFile.ReadInteger(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSKulturart, 0);
                if (UnitCommon.ConvertInt(this.leKulturart.EditValue) == 0L)
                {
                    this.leKulturart.EditValue = null;
                }
                // The variety list is reloaded for the crop type just restored before the saved
                // variety ID is applied, so that the ID can be matched against the current list.
                this.RefreshSorten();
                this.leSorte.EditValue = iniFile.ReadInteger(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSSorte, 0);
                if (UnitCommon.ConvertInt(this.leSorte.EditValue) == 0L)
                {
                    this.leSorte.EditValue = null;
                }
                this.leArbeitsverfahren.EditValue = iniFile.ReadInteger(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSArbeitsverfahren, 0);
                if (UnitCommon.ConvertInt(this.leArbeitsverfahren.EditValue) == 0L)
                {
                    this.leArbeitsverfahren.EditValue = null;
                }
                // The booking-type checkboxes default to true, so an INI file without these
                // entries includes every type.
                this.chkBodenbearbeitung.Checked = iniFile.ReadBool(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSTBodenbearbeitung, true);
                this.chkPflanzung.Checked = iniFile.ReadBool(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSTPflanzung, true);
                this.chkDuengung.Checked = iniFile.ReadBool(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSTDuengung, true);
                this.chkPSM.Checked = iniFile.ReadBool(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSTPSM, true);
                this.chkErnte.Checked = iniFile.ReadBool(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSTErnte, true);
                this.txtSatz.Text = iniFile.ReadString(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSSatz, "");
                // Layout sizes default to 40 for day, week and month width and 0x18 (24) for
                // booking height when no entry is saved.
                this.iDayWidth = iniFile.ReadInteger(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSDayWidth, 40);
                this.iWeekWidth = iniFile.ReadInteger(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSWeekWidth, 40);
                this.iMonthWidth = iniFile.ReadInteger(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSMonthWidth, 40);
                this.iBuchungHeight = iniFile.ReadInteger(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSBuchungHeight, 0x18);
                // The view radio group defaults to item value 1.
                this.rgAnsicht.EditValue = iniFile.ReadInteger(UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.rsSBSAnsicht, 1);
            }
            finally
            {
                // The INI object is freed even if a read throws. In that case the exception
                // carries on past the finally block, and RefreshBuchungen is never reached.
                iniFile.Free();
            }
            // The booking query runs only once all filters have been restored, so it uses the
            // saved selection.
            this.RefreshBuchungen();
        }

        private void btnAnzeigen_Click(object sender, EventArgs e)
        {
            // The list tab is refreshed through RefreshBuchungen, and any other selected tab
            // through zRefresh.
            if (object.Equals(this.tcResult.SelectedTabPage, this.tpListe))
            {
                this.RefreshBuchungen();
            }
            else
            {
                this.zRefresh();
            }
        }

        private void leKulturart_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the variety lookup in step with the chosen crop type; the load code also calls
            // RefreshSorten explicitly after restoring the crop type.
            this.RefreshSorten();
        }

        private void btnStammdatenKulturarten_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the editor closes. The form is freed in finally, and the
            // lookups are reloaded afterwards only if showing it did not throw.
            TFormKulturartenSelect select = new TFormKulturartenSelect();
            try
            {
                select.fbCon = this.fbCon;
                select.ShowDialog(this);
            }
            finally
            {
                TObjectHelper.Free(select);
            }
            this.RefreshKulturarten();
            // Varieties are reloaded as well as crop types, as is done whenever the crop type
            // changes.
            this.RefreshSorten();
        }

        private void btnStammdatenPersonen_Click(object sender, EventArgs e)
        {
            // The editor gets this form's fbCon, so its edits go through the same connection this
            // dialog queries with.
            TFormPersonenSelect select = new TFormPersonenSelect();
            try
            {
                select.fbCon = this.fbCon;
                select.ShowDialog(this);
            }
            finally
            {
                TObjectHelper.Free(select);
            }
            // Reloading after the editor closes makes added or changed persons selectable without
            // reopening this dialog.
            this.RefreshPersonen();
        }

        private void btnStammdatenMaschinen_Click(object sender, EventArgs e)
        {
            TFormMaschinenSelect select = new TFormMaschinenSelect();
            try
            {
                select.fbCon = this.fbCon;
                select.ShowDialog(this);
            }
            finally
            {
                TObjectHelper.Free(select);
            }
            // The machine lookup is reloaded after the modal editor closes, so machines added or
            // changed there can be chosen at once.
            this.RefreshMaschinen();
        }

        private void btnStammdatenPSM_Click(object sender, EventArgs e)
        {
            TFormPSMSelect select = new TFormPSMSelect();
            try
            {
                select.fbCon = this.fbCon;
                select.ShowDialog(this);
            }
            finally
            {
                TObjectHelper.Free(select);
            }
            // The plant-protection lookup is reloaded once its editor has been freed.
            this.RefreshPSM();
        }

        private void btnStammdatenParzellen_Click(object sender, EventArgs e)
        {
            TFormParzellenSelect select = new TFormParzellenSelect();
            try
            {
                select.fbCon = this.fbCon;
                select.ShowDialog(this);
            }
            finally
            {
                TObjectHelper.Free(select);
            }
            // Reloading the plot lookup picks up plots edited in the modal form.
            this.RefreshParzellen();
        }

        private void btnStammdatenArbeitsverfahren_Click(object sender, EventArgs e)
        {
            TFormArbeitsverfahrenSelect select = new TFormArbeitsverfahrenSelect();
            try
            {
                select.fbCon = this.fbCon;
                select.ShowDialog(this);
            }
            finally
            {
                TObjectHelper.Free(select);
            }
            // The work-method lookup is reloaded last, after the editor form is freed, so that
            // edits made there can be selected.
            this.RefreshArbeitsverfahren();
        }
    }
}
