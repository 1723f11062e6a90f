/*
 * Event handlers for the booking edit form. Lookup editors post their values into the grid rows
 * when focus leaves them, and the plot/set cell opens selection dialogs whose results become rows
 * in gvBuchungen_Parzellen. Amount and amount-per-hectare fields are kept in step using the area
 * from GetAusgewaehlteFlaeche. Each database lookup builds its own FbCommand on the shared fbCon
 * connection and releases it with TObjectHelper.Free in a finally block, and the PSM data adapter
 * events attach the current booking id iID to every written row. Save-and-new clears iID and runs
 * formBuchungenEdit_Load again, keeping the booking date.
 */
using Borland.Delphi;
using Borland.Vcl;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using UnitCommon;
using UnitCommon.Units;
using UnitFormBuchungenKulturenSelect;
using UnitformBuchungenEditWiederholung;
using UnitFormGewaesserartenSelect;
using UnitFormParzellenSelect;
using UnitFormPSMSelect;
using UnitFormSaetzeSelect;
using UnitFormStandard;
using UnitFormUnterlagenSelect;
using DateUtils = Borland.Vcl.Units.DateUtils;

namespace UnitformBuchungenEdit
{
	public partial class TFormBuchungenEdit : TFormStandard {

        private void daBuchungen_PSM_RowUpdating(object sender, FbRowUpdatingEventArgs e)
        {
            e.Command.Parameters.Add("@BUCHUNGID", FbDbType.Integer).Value = iID;

            // Deletes are left alone; only inserts and updates get a default for EINSATZGRUNDID.
            if ((e.StatementType == System.Data.StatementType.Insert) || (e.StatementType == System.Data.StatementType.Update))
            {
                // A CLR null and DBNull both count as missing, and either is written as 0 instead
                // of NULL.
                if ((e.Command.Parameters["@EINSATZGRUNDID"].Value == null) || (Object.Equals(e.Command.Parameters["@EINSATZGRUNDID"].Value, System.DBNull.Value)))
                {
                    e.Command.Parameters["@EINSATZGRUNDID"].Value = 0;
                }
            }
        }

        private void daBuchungen_PSM_RowUpdated(object sender, FbRowUpdatedEventArgs e)
        {
            e.Command.Parameters.RemoveAt("@BUCHUNGID");
        }

        /// <summary>
        /// Posts the lookup editor's value into the focused grid row when the editor loses focus,
        /// so the row already holds the choice before anything reads it.
        /// </summary>
        private void leARBEITSVERFAHREN_Leave(object sender, EventArgs e)
        {
            gvBuchungen_Arbeitsverfahren.PostEditor();
        }

        /// <summary>
        /// Posts the new Parzelle/Satz choice first, so the double-click handler reads the updated
        /// cell. If the row has no Bezeichnung yet, the matching selection dialog opens at once.
        /// </summary>
        private void cboParzelleSatz_EditValueChanged(object sender, System.EventArgs e)
        {
            gvBuchungen_Parzellen.PostEditor();

            if (UnitCommon.Units.UnitCommon.ConvertString(gvBuchungen_Parzellen.GetFocusedRowCellValue(colBezeichnung)) == "")
            {
            	txtBuchungen_Parzellen_ParzelleBezeichnung_DoubleClick(txtBuchungen_Parzellen_ParzelleBezeichnung, null);
            }
        }

        /// <summary>
        /// Opens a selection dialog chosen by the row's ParzelleSatz cell: "Satz" opens set
        /// selection, "Parzelle" opens plot selection, and any other non-empty value opens crop
        /// selection. The picked items end up as plot rows, either written here or through
        /// InsertSaetze. Area info and PSM amounts are recalculated afterwards.
        /// </summary>
        private void txtBuchungen_Parzellen_ParzelleBezeichnung_DoubleClick(object sender, System.EventArgs e)
        {
            FbDataReader tQuery = default(FbDataReader);
            TSelectedSatz[] pSatze = null;
            FbCommand tCommand = default(FbCommand);
            int i = 0;
            TFormParzellenSelect tFormParzellen = default(TFormParzellenSelect);
            TFormSaetzeSelect tFormSaetze = default(TFormSaetzeSelect);
            TFormBuchungenKulturenSelect tFormKulturen = default(TFormBuchungenKulturenSelect);
            string strBezeichnung = null;
            DataRowView rvBuchung = null;
            bool bRowFound = false;

            // Nothing happens when no grid row is selected.
            if (gvBuchungen_Parzellen.GetSelectedRows().Length > 0)
            {

                // An empty type only shows a warning. The area and PSM refresh at the end of the
                // else branch are skipped as well.
                if (UnitCommon.Units.UnitCommon.GetCurrentCellValueString(gvBuchungen_Parzellen, "ParzelleSatz") == "")
                {
                    MessageBox.Show(this, "Bitte wählen Sie Parzelle oder Satz aus!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (UnitCommon.Units.UnitCommon.GetCurrentCellValueString(gvBuchungen_Parzellen, "ParzelleSatz") == "Satz")
                    {
                        tFormSaetze = new TFormSaetzeSelect();
                        try
                        {
                            // Several sets can be picked at once, and the booking date is handed
                            // to the dialog as GueltigDatum.
                            tFormSaetze.AllowMultiSelect = true;
                            tFormSaetze.fbCon = fbCon;
                            tFormSaetze.GueltigDatum = (TDateTime)deDatum.DateTime;

                            if (tFormSaetze.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                            {
                                // The selected sets go straight to InsertSaetze, with no database
                                // lookup in this branch.
                                pSatze = tFormSaetze.GetSelectedRecords();
                                InsertSaetze(pSatze);
                            }
                        }
                        finally
                        {
                            TObjectHelper.Free(tFormSaetze);
                            TObjectHelper.Free(tCommand);
                            TObjectHelper.Free(tQuery);
                        }
                    }
                    else if (UnitCommon.Units.UnitCommon.GetCurrentCellValueString(gvBuchungen_Parzellen, "ParzelleSatz") == "Parzelle")
                    {
                        tFormParzellen = new TFormParzellenSelect();
                        try
                        {
                            tFormParzellen.Selection = true;
                            tFormParzellen.AllowMultiSelect = true;
                            tFormParzellen.fbCon = fbCon;

                            if (tFormParzellen.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                            {
                                // pLaender holds the ids chosen in the dialog. ResultType decides
                                // whether they are written as plot rows directly or used to find
                                // the sets planted on those plots.
                                var pLaender = tFormParzellen.GetSelectedParzellen();

                                if (tFormParzellen.ResultType == TParzelleResultType.prtParzelle)
                                {
                                    // A single prepared command is reused for every id, and only
                                    // the @ID value changes per loop pass.
                                    tCommand = new FbCommand();
                                    tCommand.Connection = fbCon;
                                    tCommand.CommandText = "SELECT BEZEICHNUNG FROM PARZELLEN WHERE ID = @ID";
                                    tCommand.Prepare();

                                    tCommand.Parameters.Add("@ID", FbDbType.Integer);

                                    // A null id array is treated like an empty one, so the loop
                                    // body never runs.
                                    for (i = 0; i < (pLaender != null ? pLaender.Length : 0); i++)
                                    {
                                        tCommand.Parameters["@ID"].Value = pLaender[i];
                                        tQuery = tCommand.ExecuteReader();

                                        // When an id yields no row, strBezeichnung keeps the value
                                        // from the previous pass, or null on the first pass.
                                        if (tQuery.Read())
                                        {
                                            strBezeichnung = UnitCommon.Units.UnitCommon.ConvertString(tQuery.GetValue(0));
                                        }

                                        tQuery.Close();

                                        // The first id overwrites the currently selected row, and
                                        // every further id gets a newly added grid row. For
                                        // example, three selected plots fill the selected row plus
                                        // two new rows.
                                        if (i == 0)
                                        {
                                            rvBuchung = (DataRowView)gvBuchungen_Parzellen.GetRow(gvBuchungen_Parzellen.GetSelectedRows()[0]);
                                        }
                                        else
                                        {
                                            gvBuchungen_Parzellen.AddNewRow();
                                            // Immediately after AddNewRow, the row read at handle
                                            // -999998 is the one that gets filled.
                                            rvBuchung = (DataRowView)gvBuchungen_Parzellen.GetRow(-999998);
                                        }

                                        // BeginEdit is called only when the row is not already in
                                        // edit mode. EndEdit below commits the values either way.
                                        if (rvBuchung.IsEdit == false)
                                        {
                                            rvBuchung.BeginEdit();
                                        }

                                        rvBuchung["ParzelleSatz"] = "Parzelle";
                                        rvBuchung["ParzelleID"] = pLaender[i];
                                        rvBuchung["Bezeichnung"] = strBezeichnung;
                                        // Plot rows carry an empty Satz and QSID 0, replacing any
                                        // set data that an overwritten row held before.
                                        rvBuchung["Satz"] = "";
                                        rvBuchung["QSID"] = 0;

                                        rvBuchung.EndEdit();
                                    }
                                }
                                else
                                {
                                    // For each plot, this finds bookings on it with sel_pflanzung
                                    // = 1 whose validity range contains the booking date, where a
                                    // null p_gueltigBis counts as open-ended. Each hit becomes one
                                    // TSelectedSatz entry.
                                    tCommand = new FbCommand("", fbCon);
                                    tCommand.CommandText = @"select distinct     b.ID,     b.P_satz,     b.qsid from buchungen_parzellen bp join buchungen b on (b.id = bp.Buchungid) where     bp.parzelleid = @parzelleID and     b.sel_pflanzung = 1 and     b.p_gueltigab <= @datum and     (b.p_gueltigbis >= @datum or (b.p_gueltigBis is null))";
                                    tCommand.Prepare();

                                    tCommand.Parameters.Add("@PARZELLEID", FbDbType.Integer);
                                    tCommand.Parameters.Add("@DATUM", FbDbType.Date).Value = deDatum.DateTime;

                                    // Starts as an empty array rather than null, so InsertSaetze
                                    // receives zero entries when nothing matches.
                                    pSatze = new TSelectedSatz[0];

                                    for (i = 0; i < (pLaender != null ? pLaender.Length : 0); i++)
                                    {
                                        tCommand.Parameters["@PARZELLEID"].Value = pLaender[i];
                                        tQuery = tCommand.ExecuteReader();
                                        while (tQuery.Read())
                                        {
                                            // The array grows by one per result row, and the new
                                            // last slot (Length - 1) is filled field by field. For
                                            // example, two plots with two and one matching
                                            // bookings give three entries, with the first plot's
                                            // id appearing twice.
                                            Array.Resize(ref pSatze, (pSatze != null ? pSatze.Length : 0) + 1);
                                            pSatze[(pSatze != null ? pSatze.Length : 0) - 1].ParzelleID = pLaender[i];
                                            pSatze[(pSatze != null ? pSatze.Length : 0) - 1].Satz = UnitCommon.Units.UnitCommon.ConvertString(tQuery["P_satz"]);
                                            pSatze[(pSatze != null ? pSatze.Length : 0) - 1].QSID = UnitCommon.Units.UnitCommon.ConvertInt(tQuery["qsid"]);
                                            pSatze[(pSatze != null ? pSatze.Length : 0) - 1].BuchungID = UnitCommon.Units.UnitCommon.ConvertInt(tQuery["ID"]);
                                        }

                                        tQuery.Close();
                                    }

                                    // Unlike the crop branch, an empty result here shows no
                                    // message.
                                    InsertSaetze(pSatze);
                                }
                            }
                        }
                        finally
                        {
                            TObjectHelper.Free(tFormParzellen);
                            TObjectHelper.Free(tCommand);
                            TObjectHelper.Free(tQuery);
                        }
                    }
                    else
                    {
                        // Any other type opens crop selection. For the chosen crop type and each
                        // chosen variety, bookings of that variety valid on the booking date are
                        // joined to their plots, giving one entry per booking and plot.
                        tFormKulturen = new TFormBuchungenKulturenSelect();
                        try
                        {
                            tFormKulturen.fbCon = fbCon;

                            if (tFormKulturen.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                            {
                                var pSorten = tFormKulturen.GetSelectedSorten();
                                tCommand = new FbCommand();
                                tCommand.Connection = fbCon;

                                // bRowFound becomes true once any row is read, and the error
                                // message after the finally block depends on it. Because it starts
                                // false, the message also appears when the dialog is closed
                                // without OK.
                                bRowFound = false;

                                tCommand.CommandText = @"SELECT     BP.ParzelleID,     B.p_satz,     B.QSID,     B.ID FROM     KULTURARTEN_SORTEN KS JOIN BUCHUNGEN B ON (B.p_kulturart_sorteid = KS.ID) JOIN BUCHUNGEN_PARZELLEN BP ON (BP.BUCHUNGID = B.ID) WHERE     KS.Kulturartid = @KulturartID AND     B.P_KULTURART_SORTEID = @P_KULTURART_SORTEID  AND B.P_GueltigAb <= @DATUM  AND (B.P_GueltigBis >= @DATUM OR B.P_GueltigBis IS NULL) ";

                                tCommand.Prepare();
                                // KulturartID and DATUM stay fixed for the whole loop; only
                                // P_KULTURART_SORTEID changes with each selected variety.
                                tCommand.Parameters.Clear();
                                tCommand.Parameters.Add("@KulturartID", FbDbType.Integer).Value = tFormKulturen.SelectedKulturartID;
                                tCommand.Parameters.Add("@DATUM", FbDbType.Date).Value = deDatum.DateTime;
                                tCommand.Parameters.Add("@P_KULTURART_SORTEID", FbDbType.Integer);

                                // Starts empty for the same reason as in the plot branch:
                                // InsertSaetze always gets an array.
                                pSatze = new TSelectedSatz[0];

                                for (i = 0; i < (pSorten != null ? pSorten.Length : 0); i++)
                                {
                                    tCommand.Parameters["@P_KULTURART_SORTEID"].Value = pSorten[i];

                                    tQuery = tCommand.ExecuteReader();
                                    while (tQuery.Read())
                                    {
                                        Array.Resize(ref pSatze, (pSatze != null ? pSatze.Length : 0) + 1);
                                        pSatze[(pSatze != null ? pSatze.Length : 0) - 1].ParzelleID = UnitCommon.Units.UnitCommon.ConvertInt(tQuery["ParzelleID"]);
                                        pSatze[(pSatze != null ? pSatze.Length : 0) - 1].Satz = UnitCommon.Units.UnitCommon.ConvertString(tQuery["P_SATZ"]);
                                        pSatze[(pSatze != null ? pSatze.Length : 0) - 1].QSID = UnitCommon.Units.UnitCommon.ConvertInt(tQuery["QSID"]);
                                        pSatze[(pSatze != null ? pSatze.Length : 0) - 1].BuchungID = UnitCommon.Units.UnitCommon.ConvertInt(tQuery["ID"]);
                                        bRowFound = true;
                                    }

                                    tQuery.Close();
                                }

                                InsertSaetze(pSatze);
                            }
                        }
                        finally
                        {
                            TObjectHelper.Free(tFormKulturen);
                            TObjectHelper.Free(tCommand);
                            TObjectHelper.Free(tQuery);
                        }

                        if (bRowFound == false)
                        {
                            MessageBox.Show(this, "Zu dieser Auswahl wurde kein Satz gefunden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // Runs after any of the three branches, including when the dialog was
                    // cancelled.
                    RefreshBuchungsinfo_Flaeche();
                    RecalcPSM(F_RecalcPSMMengeHA);
                }
            }
        }

        private void daBuchungen_Parzellen_RowUpdating(object sender, FbRowUpdatingEventArgs e)
        {
            e.Command.Parameters["@BUCHUNGID"].Value = iID;
        }

        /// <summary>
        /// When focus leaves the plot grid, CheckParzelle runs first. The area field is then filled
        /// from the selected plots only if it is still zero, so a non-zero area already entered is
        /// kept.
        /// </summary>
        private void grdParzellen_Leave(object sender, System.EventArgs e)
        {
            CheckParzelle();

            if (UnitCommon.Units.UnitCommon.ConvertFloat(txtBB_Flaeche.EditValue) == 0)
            {
                txtBB_Flaeche.EditValue = GetAusgewaehlteFlaeche();
            }

            // Harvest unit and cultivation type are refreshed last, after the area may have
            // changed.
            RefreshErnteEinheit();
            SetAnbauart();
        }

        /// <summary>
        /// Same focus-leave posting as above, for the persons grid.
        /// </summary>
        private void lePersonen_Leave(object sender, EventArgs e)
        {
            gvBuchungen_Personen.PostEditor();
        }

        private void leMaschinen_Leave(object sender, EventArgs e)
        {
            gvBuchungen_maschinen.PostEditor();
        }

        private void leKommentare_Leave(object sender, EventArgs e)
        {
            gvBuchungen_Kommentare.PostEditor();
        }

        private void leKommentarePflanzung_Leave(object sender, System.EventArgs e)
        {
            gvBuchungen_Kommentare_Pflanzung.PostEditor();
        }

        private void leDuengemittelID_Leave(object sender, EventArgs e)
        {
            gvBuchungen_Duengungen.PostEditor();
        }

        private void leKommentare_Duengung_Leave(object sender, System.EventArgs e)
        {
            gvBuchungen_kommentare_Duengung.PostEditor();
        }

        /// <summary>
        /// Replaces the PSM combo's own dropdown with a selection dialog. The crop type is taken
        /// from the bookings referenced by the plot rows' BuchungID values, and the last non-null
        /// value read wins. For example, rows pointing to bookings with crop types 5 and 7 preset
        /// the dialog with 7.
        /// </summary>
        private void cboPSMBezeichnung_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Stays -1 and is passed as the last InsertPSM argument in both calls below.
            int iAnbauartID = -1;
            int iKulturartid = 0;
            FbDataReader tQuery = default(FbDataReader);
            FbCommand tCommand = default(FbCommand);
            TFormPSMSelect tFormPSMSelect = default(TFormPSMSelect);

            try
            {
                tCommand = new FbCommand();
                tCommand.Connection = fbCon;
                tCommand.CommandText = "SELECT KS.KULTURARTID FROM BUCHUNGEN B LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B.P_KULTURART_SORTEID) WHERE B.ID = @BUCHUNGID";
                tCommand.Parameters.Add("@BUCHUNGID", FbDbType.Integer);

                iKulturartid = 0;

                foreach (DataRow r in dtBuchungen_Parzellen.Rows)
                {
                    tCommand.Parameters["@BUCHUNGID"].Value = UnitCommon.Units.UnitCommon.ConvertInt(r["BuchungID"]);

                    tQuery = tCommand.ExecuteReader();
                    while (tQuery.Read())
                    {
                        if (tQuery.IsDBNull(0) == false)
                        {
                            iKulturartid = tQuery.GetInt32(0);
                        }
                    }

                    tQuery.Close();
                }

                // With a known crop type, the dialog opens preset to it, and its outputs for
                // cultivation type, crop type and indication are passed on.
                if (iKulturartid > 0)
                {
                    tFormPSMSelect = new TFormPSMSelect();
                    tFormPSMSelect.fbCon = fbCon;
                    tFormPSMSelect.bSelection = true;
                    tFormPSMSelect.KulturartIDInit = iKulturartid;

                    if (tFormPSMSelect.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        InsertPSM(tFormPSMSelect.iOutPSMID, tFormPSMSelect.iOutAnbauartID, tFormPSMSelect.iOutKulturartID, tFormPSMSelect.iOutIndikationID, 0, iAnbauartID);
                    }
                }
                else
                {
                    // Without a crop type, an unrestricted dialog is allowed only when
                    // NurParzellenAusgewaehlt returns true. It inserts with taUnbekannt and zero
                    // crop and indication ids; otherwise an error is shown.
                    if (NurParzellenAusgewaehlt())
                    {
                        tFormPSMSelect = new TFormPSMSelect();
                        tFormPSMSelect.fbCon = fbCon;
                        tFormPSMSelect.bSelection = true;

                        if (tFormPSMSelect.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            InsertPSM(tFormPSMSelect.iOutPSMID, TAnbauarten.taUnbekannt, 0, 0, 0, iAnbauartID);
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Bitte wählen Sie zurerst einen Satz aus und stellen Sie sicher, dass die Kulturart einer Kulturart aus der Mittelliste zugeordnet ist!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            finally
            {
                TObjectHelper.Free(tQuery);
                TObjectHelper.Free(tCommand);
                TObjectHelper.Free(tFormPSMSelect);

                // Set inside finally, so the built-in popup stays suppressed even if the query or
                // the dialog throws.
                e.Cancel = true;
            }
        }

        private void grdBuchungen_Maschinen_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When a crop type is picked, the start date is set and the end date is still empty, the
        /// end date becomes the start plus KULTURDAUER days. For example, a duration of 30 moves it
        /// 30 days past the start. A null or zero duration, or an end date already filled, leaves
        /// it unchanged.
        /// </summary>
        private void leP_Kulturart_CloseUp(object sender, CloseUpEventArgs e)
        {
            FbCommand tCommand = default(FbCommand);
            FbDataReader tQuery = default(FbDataReader);

            if (e.Value != null && deP_GueltigAb.EditValue != null && deP_gueltigBis.EditValue == null)
            {
                tCommand = new FbCommand();

                try
                {
                    tCommand.Connection = fbCon;
                    tCommand.CommandText = "SELECT KA.KULTURDAUER FROM KULTURARTEN KA WHERE KA.ID = @ID";
                    tCommand.Prepare();

                    tCommand.Parameters.Add("@ID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(e.Value);

                    tQuery = tCommand.ExecuteReader();

                    if (tQuery.Read())
                    {
                        if (tQuery.IsDBNull(0) == false)
                        {
                            if (tQuery.GetInt32(0) != 0)
                            {
                                deP_gueltigBis.DateTime = (DateTime)DateUtils.IncDay((TDateTime)deP_GueltigAb.DateTime, tQuery.GetInt32(0));
                            }
                        }
                    }

                    tQuery.Close();
                }
                finally
                {
                    TObjectHelper.Free(tCommand);
                    TObjectHelper.Free(tQuery);
                }
            }
        }

        /// <summary>
        /// An edited per-hectare amount is turned into a total by GetPSMMenge and written to
        /// colMenge1. The value comes from ActiveEditor because the cell has not been posted yet.
        /// </summary>
        private void tePSM_MengeHA_EditValueChanged(object sender, System.EventArgs e)
        {
            UnitCommon.TPSMAufwandart aufwandArt = default(UnitCommon.TPSMAufwandart);

            // Aufwandart 1 means per hectare, and every other value means per hectare and crown
            // height.
            if (UnitCommon.Units.UnitCommon.ConvertInt(gvBuchungen_PSM.GetFocusedRowCellValue("Aufwandart")) == 1)
            {
                aufwandArt = TPSMAufwandart.paProHektar;
            }
            else
            {
                aufwandArt = TPSMAufwandart.paProHektarKronenhoehe;
            }

            decimal psmMenge = GetPSMMenge(UnitCommon.Units.UnitCommon.ConvertFloat(gvBuchungen_PSM.ActiveEditor.EditValue), aufwandArt);

            gvBuchungen_PSM.SetFocusedRowCellValue(colMenge1, psmMenge);
        }

        /// <summary>
        /// The reverse of the per-hectare handler: an edited total is spread over the selected
        /// area. Only one of the two per-hectare columns keeps a value, and the other is set to 0.
        /// </summary>
        private void tePSM_Menge_EditValueChanged(object sender, System.EventArgs e)
        {
            decimal dMenge = 0;
            UnitCommon.TPSMAufwandart aufwandArt = default(UnitCommon.TPSMAufwandart);
            decimal flaeche = 0;
            decimal kronenhoeheHa = 0;

            if (UnitCommon.Units.UnitCommon.ConvertInt(gvBuchungen_PSM.GetFocusedRowCellValue("Aufwandart")) == 1)
            {
                aufwandArt = TPSMAufwandart.paProHektar;
            }
            else
            {
                aufwandArt = TPSMAufwandart.paProHektarKronenhoehe;
            }

            flaeche = GetAusgewaehlteFlaeche();

            // Per hectare: total / area, so 12 over 4 ha gives 3. A zero area yields 0 instead of
            // dividing.
            if (aufwandArt == TPSMAufwandart.paProHektar)
            {
                if (flaeche == 0)
                {
                    dMenge = 0;
                }
                else
                {
                    dMenge = UnitCommon.Units.UnitCommon.ConvertFloat(gvBuchungen_PSM.ActiveEditor.EditValue) / flaeche;
                }

                gvBuchungen_PSM.SetFocusedRowCellValue(colMengeHA, dMenge);
                gvBuchungen_PSM.SetFocusedRowCellValue(colMengeHAKH, 0);
            }
            else
            {
                // The second divisor comes from GetKronenhoehe for GetQSID() and the booking date.
                // For example, 12 / 4 ha / 2 gives 1.5, and a zero area or zero second divisor
                // gives 0.
                kronenhoeheHa = F_PC.GetKronenhoehe(GetQSID(), deDatum.DateTime);

                if (flaeche == 0 || kronenhoeheHa == 0)
                {
                    dMenge = 0;
                }
                else
                {
                    dMenge = (UnitCommon.Units.UnitCommon.ConvertFloat(gvBuchungen_PSM.ActiveEditor.EditValue) / flaeche / kronenhoeheHa);
                }

                gvBuchungen_PSM.SetFocusedRowCellValue(colMengeHAKH, dMenge);
                gvBuchungen_PSM.SetFocusedRowCellValue(colMengeHA, 0);
            }
        }

        /// <summary>
        /// Sets the total harvest from the per-hectare value times the area, for example 2.5 × 4 ha
        /// = 10. F_SuspendUpdates is shared with txtE_Menge_EditValueChanged, so writing txtE_Menge
        /// does not trigger a recomputation back into this field.
        /// </summary>
        private void txtE_MengeHa_EditValueChanged(object sender, System.EventArgs e)
        {
            decimal dFlaeche = 0;

            if (F_SuspendUpdates == false)
            {
                F_SuspendUpdates = true;

                dFlaeche = GetAusgewaehlteFlaeche();

                txtE_Menge.EditValue = UnitCommon.Units.UnitCommon.ConvertFloat(txtE_MengeHA.EditValue) * dFlaeche;

                F_SuspendUpdates = false;
            }
        }

        /// <summary>
        /// The reverse direction: total / area, so 10 over 4 ha gives 2.5. A zero area sets the
        /// per-hectare value to 0, and the same F_SuspendUpdates guard stops ping-pong between the
        /// two fields.
        /// </summary>
        private void txtE_Menge_EditValueChanged(object sender, System.EventArgs e)
        {
            decimal dFlaeche = 0;

            if (F_SuspendUpdates == false)
            {
                F_SuspendUpdates = true;

                dFlaeche = GetAusgewaehlteFlaeche();

                if (dFlaeche != 0)
                {
                    txtE_MengeHA.EditValue = UnitCommon.Units.UnitCommon.ConvertFloat(txtE_Menge.EditValue) / dFlaeche;
                }
                else
                {
                    txtE_MengeHA.EditValue = 0;
                }

                F_SuspendUpdates = false;
            }
        }

        /// <summary>
        /// Fertiliser total divided by the selected area goes into colMengeHA1, with 0 for a zero
        /// area. No suspend flag is needed because this writes a cell value, not an editor.
        /// </summary>
        private void teDuengungMenge_EditValueChanged(object sender, System.EventArgs e)
        {
            decimal dFlaeche = GetAusgewaehlteFlaeche();
            decimal dMenge = 0;

            if (dFlaeche == 0)
            {
                dMenge = 0;
            }
            else
            {
                dMenge = UnitCommon.Units.UnitCommon.ConvertFloat(gvBuchungen_Duengungen.ActiveEditor.EditValue) / dFlaeche;
            }

            gvBuchungen_Duengungen.SetFocusedRowCellValue(colMengeHA1, dMenge);
        }

        /// <summary>
        /// Fertiliser per-hectare value times the area goes into colMenge1. A zero area simply
        /// gives 0.
        /// </summary>
        private void teDuengungMengeHA_EditValueChanged(object sender, System.EventArgs e)
        {
            decimal dFlaeche = GetAusgewaehlteFlaeche();
            decimal dMenge = 0;

            dMenge = UnitCommon.Units.UnitCommon.ConvertFloat(gvBuchungen_Duengungen.ActiveEditor.EditValue) * dFlaeche;

            gvBuchungen_Duengungen.SetFocusedRowCellValue(colMenge1, dMenge);
        }

        /// <summary>
        /// Only after CheckEingaben passes does this save and reset the form for a new booking. A
        /// failed check leaves everything as it is.
        /// </summary>
        private void btnSpeichernNeu_Click(object sender, System.EventArgs e)
        {
            if (CheckEingaben())
            {
                Save();

                // The id is cleared before the load handler runs again. The booking date is
                // captured before the reload and written back after it, so the next booking starts
                // on the same date.
                iID = 0;

                var dDatum = deDatum.DateTime;

                formBuchungenEdit_Load(this, null);

                deDatum.DateTime = dDatum;

                if (deDatum.CanFocus)
                {
                    deDatum.Focus();
                }
            }
        }

        /// <summary>
        /// Sets the window caption to "Buchung" plus the date, with day and month padded to two
        /// digits and the year to four.
        /// </summary>
        private void deDatum_EditValueChanged(object sender, System.EventArgs e)
        {
            this.Text = "Buchung " + DateUtils.DayOf((TDateTime)deDatum.DateTime).ToString("00") + "." + DateUtils.MonthOf((TDateTime)deDatum.DateTime).ToString("00") + "." + DateUtils.YearOf((TDateTime)deDatum.DateTime).ToString("0000");
        }

        private void chkGeplant_CheckedChanged(object sender, EventArgs e)
        {
            // The custom background colour is applied only while the box is checked.
            chkGeplant.Properties.Appearance.Options.UseBackColor = chkGeplant.Checked;
        }

        /// <summary>
        /// Copies the stored repetition settings, plus the booking date as the start, into the
        /// dialog. Only an OK result writes the edited values back into F_Wiederholung, so Cancel
        /// leaves them unchanged.
        /// </summary>
        private void btnWiederholung_Click(object sender, System.EventArgs e)
        {
            var frmWiederholung = new TFormBuchungenEditWiederholung();

            try
            {
                frmWiederholung.StartDatum = (TDateTime)deDatum.DateTime;
                frmWiederholung.Wiederholen = F_Wiederholung.bWiederholen;
                frmWiederholung.TageDatum = F_Wiederholung.TageDatum;
                frmWiederholung.Datum = (DateTime)F_Wiederholung.dDatum;
                frmWiederholung.Tage = F_Wiederholung.iTage;
                frmWiederholung.Geplant = F_Wiederholung.bGeplant;

                if (frmWiederholung.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    F_Wiederholung.bWiederholen = frmWiederholung.Wiederholen;
                    F_Wiederholung.TageDatum = frmWiederholung.TageDatum;
                    F_Wiederholung.iTage = frmWiederholung.Tage;
                    F_Wiederholung.dDatum = (TDateTime)frmWiederholung.Datum;
                    F_Wiederholung.bGeplant = frmWiederholung.Geplant;
                }
            }
            finally
            {
                TObjectHelper.Free(frmWiederholung);
            }
        }

        /// <summary>
        /// When a fertiliser is chosen, its unit is looked up through EINHEITID and written to
        /// colEinheit1. The id is read from ActiveEditor because the cell is not posted yet. If no
        /// row is found, the unit cell is left as it was.
        /// </summary>
        private void leDuengemittelID_EditValueChanged(object sender, System.EventArgs e)
        {
            FbCommand tCommand = new FbCommand();
            FbDataReader tQuery = default(FbDataReader);

            try
            {
                tCommand.Connection = fbCon;
                tCommand.CommandText = "SELECT E.EINHEIT FROM DUENGEMITTEL D JOIN EINHEITEN E ON (E.ID = D.EINHEITID) WHERE D.ID = @ID";
                tCommand.Prepare();

                tCommand.Parameters.Add("@ID", FbDbType.Integer).Value = gvBuchungen_Duengungen.ActiveEditor.EditValue;
                tQuery = tCommand.ExecuteReader();

                if (tQuery.Read())
                {
                    gvBuchungen_Duengungen.SetFocusedRowCellValue(colEinheit1, UnitCommon.Units.UnitCommon.ConvertString(tQuery.GetString(0)));
                }

                tQuery.Close();
            }
            finally
            {
                TObjectHelper.Free(tCommand);
                TObjectHelper.Free(tQuery);
            }
        }

        /// <summary>
        /// After the master-data dialog closes, refreshUnterlagen runs inside finally, so it also
        /// runs when the dialog throws, after the form has been freed.
        /// </summary>
        private void btnStammdatenUnterlagen_Click(object sender, System.EventArgs e)
        {
            TFormUnterlagenSelect frmUnterlagen = new TFormUnterlagenSelect();

            try
            {
                frmUnterlagen.fbCon = fbCon;
                frmUnterlagen.ShowDialog(this);
            }
            finally
            {
                TObjectHelper.Free(frmUnterlagen);
                refreshUnterlagen();
            }
        }

        /// <summary>
        /// Here the refresh sits inside try, so refreshGewaesserarten runs only when ShowDialog
        /// returns normally.
        /// </summary>
        private void btnStammdatenGewaesserarten_Click(object sender, System.EventArgs e)
        {
            TFormGewaesserartenSelect frmGewaesserarten = new TFormGewaesserartenSelect();

            try
            {
                frmGewaesserarten.fbCon = fbCon;
                frmGewaesserarten.ShowDialog(this);
                refreshGewaesserarten();
            }
            finally
            {
                TObjectHelper.Free(frmGewaesserarten);
            }
        }
    }
}
