/*
 * Validates the booking edit form before saving, and reloads the lookup tables that feed its
 * editors. CheckEingaben first checks the licence limit for new bookings. It then checks each
 * visible activity tab page in turn, and finally compares the booking date with the validity
 * period stored in the database for every linked booking row. Each failed check shows a message
 * box, moves focus to the offending control where it can take focus, and returns false. The
 * refresh methods clear a DataTable and refill it from its data adapter, and some of them put the
 * lookup editor's previous selection back afterwards.
 */
namespace UnitformBuchungenEdit
{
	using System.Data;
    using System.IO.IsolatedStorage;
    using System.Windows.Forms;
	using Borland.Delphi;
	using Borland.Vcl;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraNavBar;
	using DevExpress.XtraTab;
	using FirebirdSql.Data.FirebirdClient;
    using UnitPaulCommon;
    using UnitFormStandard;
    using System.Data.Common;


    public partial class TFormBuchungenEdit : TFormStandard
    {
        #region Form-MEthoden
        /// <summary>
        /// Returns true only when every check passes. The checks run in a fixed order and stop at
        /// the first failure, so the user sees one message at a time. Result stays false on every
        /// early return.
        /// </summary>
        internal bool CheckEingaben()
        {
            FirebirdSql.Data.FirebirdClient.FbCommand fbqry = default(FirebirdSql.Data.FirebirdClient.FbCommand);
            FirebirdSql.Data.FirebirdClient.FbDataReader rdr = default(FirebirdSql.Data.FirebirdClient.FbDataReader);
            bool Result = false;
            DataRow r = default(DataRow);
            int i = 0;
            int to_ = 0;

            // Bodenbearbeitung
            // Pflanzung/Saat
            // Düngung
            // Pflanzenschutz
            // Ernte

            if (iID == 0 && !F_PC.CheckLizenzBuchungen())
            {
                // The licence limit applies only when iID is 0, that is, to a booking not yet
                // saved. On this path the method returns false without running any of the field
                // checks in the else branch.
                MessageBox.Show("Sie können aufgrund Ihrer Lizenz maximal " + UnitGlobals.Units.UnitGlobals.LizenzAnzahlBuchungen.ToString()
                    + " Buchungen speichern. Diese Maximalanzahl haben Sie bereits erreicht. "
                    + "Daher können Sie diese Buchung nicht mehr speichern!" + "" + "\r\n" + "\r\n"
                    + "Bitte kontaktieren Sie Evtatix, um eine Lizenzerweiterung zu bekommen. "
                    + "Die Kontaktdaten finden Sie unter Hilfe -> Info im Hauptmenü", "Fehler",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The finally block hands the reader and command variables to TObjectHelper.Free,
                // so it also runs on every early return below. If no query was executed, both
                // variables still hold their default null.
                try
                {
                    // Only an area of exactly zero is rejected here, whereas the later numeric
                    // checks reject anything less than or equal to zero.
                    if (tpBodenbearbeitung.PageVisible && UnitCommon.Units.UnitCommon.ConvertFloat(txtBB_Flaeche.EditValue) == 0)
                    {
                        MessageBox.Show(this, "Bitte geben Sie die Fläche der Bodenbearbeitung ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        if (txtBB_Flaeche.CanFocus)
                        {
                            txtBB_Flaeche.Focus();
                        }
                        return Result;
                    }

                    // The planting/sowing tab needs a variety, a consistent validity period, a
                    // positive area and count, and exactly one plot row.
                    if (tpPflanzung.PageVisible)
                    {
                        if (leP_Kulturart_Sorte.EditValue == null)
                        {
                            MessageBox.Show(this, "Pflanzung/Saat: Bitte geben Sie die Kulturart und Sorte ein!", "Fehler", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                            if (leP_Kulturart_Sorte.CanFocus)
                            {
                                leP_Kulturart_Sorte.Focus();
                            }
                            return Result;
                        }

                        // object.Equals with DBNull.Value is false for a null EditValue, so an
                        // empty editor holding null still passes this outer test; the next line
                        // separately guards the end date against null.
                        if (!object.Equals(deP_GueltigAb.EditValue, System.DBNull.Value) && !object.Equals(deP_gueltigBis.EditValue, System.DBNull.Value))
                        {
                            // For example, valid-from 10 May with valid-to 1 May is rejected,
                            // while equal dates pass.
                            if ((deP_gueltigBis.EditValue != null) && System.Convert.ToDateTime(deP_GueltigAb.EditValue) > System.Convert.ToDateTime(deP_gueltigBis.EditValue))
                            {
                                MessageBox.Show(this, "Pflanzung/Saat: Das Start-Gültigkeitsdatum darf nicht größer als das Endgültigkeitsdatum sein!",
                                    "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                if (deP_GueltigAb.CanFocus)
                                {
                                    deP_GueltigAb.Focus();
                                }
                                return Result;
                            }
                            // The editors' DateTime values are compared directly, so the booking
                            // date and the planting start must be the very same value.
                            if (deP_GueltigAb.DateTime != this.deDatum.DateTime)
                            {
                                MessageBox.Show(this, "Wenn Pflanzung ausgewählt ist, muss das Buchungsdatum gleich dem Gültig-Ab-Datum sein!",
                                    "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                if (deP_GueltigAb.CanFocus)
                                {
                                    deP_GueltigAb.Focus();
                                }
                                return Result;
                            }
                        }

                        // ConvertFloat of the area must be positive, so both zero and negative
                        // entries are rejected.
                        if (UnitCommon.Units.UnitCommon.ConvertFloat(txtP_Flaeche.EditValue) <= 0)
                        {
                            MessageBox.Show(this, "Pflanzung/Saat: Bitte geben Sie die Fläche ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            if (txtP_Flaeche.CanFocus)
                            {
                                txtP_Flaeche.Focus();
                            }
                            return Result;
                        }

                        if (UnitCommon.Units.UnitCommon.ConvertFloat(txtP_Anzahl.EditValue) <= 0)
                        {
                            MessageBox.Show(this, "Pflanzung/Saat: Bitte geben Sie die Anzahl ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            if (txtP_Anzahl.CanFocus)
                            {
                                txtP_Anzahl.Focus();
                            }
                            return Result;
                        }

                        // GetRowCount must return exactly 1, so both an empty list and two or more
                        // plots fail. No control is focused because the message points to no
                        // single field.
                        if (UnitCommon.Units.UnitCommon.GetRowCount(dtBuchungen_Parzellen) != 1)
                        {
                            MessageBox.Show(this, "Wenn Pflanzung/Saat ausgewählt ist, können sie nur auf genau eine Parzelle buchen!",
                                "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return Result;
                        }
                    }

                    // The fertiliser tab passes as soon as at least one fertiliser row is counted.
                    if (tpDuengung.PageVisible)
                    {
                        // Only current rows are counted; rows marked Deleted do not count towards
                        // the required fertiliser.
                        if (UnitCommon.Units.UnitCommon.GetRowCount(dsBuchungen.Tables["BUCHUNGEN_DUENGUNGEN"]) <= 0)
                        {
                            MessageBox.Show(this, "Düngung: Bitte geben Sie mindestens ein Düngemittel ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            if (grdBuchungen_Duengungen.CanFocus)
                            {
                                grdBuchungen_Duengungen.Focus();
                            }
                            return Result;
                        }
                    }

                    // The crop protection tab needs at least one crop protection agent row.
                    if (tpPflanzenschutz.PageVisible)
                    {
                        // The same rule applies here: rows marked Deleted do not count towards
                        // the one required crop protection agent.
                        if (UnitCommon.Units.UnitCommon.GetRowCount(dsBuchungen.Tables["BUCHUNGEN_PSM"]) <= 0)
                        {
                            MessageBox.Show(this, "Pflanzenschutzmittel: Bitte geben Sie mindestens ein Pflanzenschutzmittel ein!",
                                "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            if (grdBuchungen_PSM.CanFocus)
                            {
                                grdBuchungen_PSM.Focus();
                            }
                            return Result;
                        }
                    }

                    // The harvest tab requires a positive quantity and no plot among the selected
                    // entries.
                    if (tpErnte.PageVisible)
                    {
                        if (UnitCommon.Units.UnitCommon.ConvertFloat(txtE_Menge.EditValue) <= 0)
                        {
                            MessageBox.Show(this, "Ernte: Bitte geben Sie die geerntete Menge ein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            if (txtE_Menge.CanFocus)
                            {
                                txtE_Menge.Focus();
                            }
                            return Result;
                        }

                        // A true result from CheckParzelleAusgewaehlt means a plot is selected,
                        // which the message says is not allowed for harvest; only sets may be
                        // chosen.
                        if (CheckParzelleAusgewaehlt() == true)
                        {
                            MessageBox.Show(this, "Ernte: Wenn die Tätigkeit \"Ernte\" markiert ist, dürfen Sie nur Sätze auswählen, keine Parzellen!",
                                "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            if (grdParzellen.CanFocus)
                            {
                                grdParzellen.Focus();
                            }
                            return Result;
                        }

                    }

                    // The crown height change tab needs a positive new crown height.
                    if (tpKronenhoehe.PageVisible)
                    {
                        if (UnitCommon.Units.UnitCommon.ConvertFloat(txtK_Kronenhoehe.EditValue) <= 0)
                        {
                            MessageBox.Show("Änderung Kronenhöhe: Sie müssen die neue Kronenhöhe eingeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            if (txtK_Kronenhoehe.CanFocus)
                            {
                                txtK_Kronenhoehe.Focus();
                            }
                            return Result;
                        }
                    }

                    // Whenever CheckParzelleAusgewaehlt returns true, the valid-to date must be
                    // filled in. Only null is tested here, not the date's order relative to
                    // deDatum.
                    if (CheckParzelleAusgewaehlt() && deDatumBis.EditValue == null)
                    {
                        MessageBox.Show(this, "Sie müssen das Gültig-bis-Datum eingeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        if (deDatumBis.CanFocus)
                        {
                            deDatumBis.Focus();
                        }
                        return Result;
                    }

                    // The loop walks the rows by index, including rows marked Deleted. For an
                    // empty table to_ is -1 and the loop body never runs.
                    to_ = dtBuchungen_Parzellen.Rows.Count - 1;
                    {
                        int ttt = to_;
                        for (i = 0; i <= ttt; i++)
                        {
                            r = dtBuchungen_Parzellen.Rows[i];
                            // Deleted rows are skipped because their current field values cannot
                            // be read. Rows whose BuchungID is 0 are skipped as well. Each
                            // remaining row runs its own query on fbCon, which this method never
                            // opens, so the connection must already be open.
                            if (r.RowState != DataRowState.Deleted && UnitCommon.Units.UnitCommon.ConvertInt(r["BuchungID"]) != 0)
                            {
                                fbqry = new FirebirdSql.Data.FirebirdClient.FbCommand();
                                fbqry.Connection = fbCon;
                                fbqry.CommandText = "SELECT P_GUELTIGAB, P_GUELTIGBIS FROM BUCHUNGEN WHERE ID = @ID";
                                // The query reads the validity period of the booking referenced by
                                // this row's BuchungID.
                                fbqry.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(r["BuchungID"]);
                                rdr = fbqry.ExecuteReader();
                                // If no booking with that ID exists, Read returns false and the
                                // row passes without any date check.
                                if (rdr.Read())
                                {
                                    // A NULL bound in the database leaves that side of the period
                                    // open. For example, with a period from 1 March to 31 October,
                                    // 15 February fails here and 15 November fails at the next
                                    // check.
                                    if (!rdr.IsDBNull(0) && deDatum.DateTime < rdr.GetDateTime(0))
                                    {
                                        MessageBox.Show(this, "Das Datum muss innerhalb des Gültigkeitszeitraums des Satzes liegen!",
                                            "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        if (deDatum.CanFocus)
                                        {
                                            deDatum.Focus();
                                        }
                                        return Result;
                                    }
                                    if (!rdr.IsDBNull(1) && deDatum.DateTime > rdr.GetDateTime(1))
                                    {
                                        MessageBox.Show(this, "Das Datum muss innerhalb des Gültigkeitszeitraums des Satzes liegen!", "Fehler",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        if (deDatum.CanFocus)
                                        {
                                            deDatum.Focus();
                                        }
                                        return Result;
                                    }
                                }
                                // The reader is closed before the next row creates a new command
                                // and reader.
                                rdr.Close();
                            }
                        }
                    }
                    // Reached only after every applicable check has passed.
                    Result = true;
                }
                finally
                {
                    Borland.Delphi.TObjectHelper.Free(rdr);
                    Borland.Delphi.TObjectHelper.Free(fbqry);
                }
            }
            return Result;
        }
        #endregion
      
        #region Aktualisierungen
        /// <summary>
        /// Clearing first means Fill loads a fresh set of machines rather than adding rows to the
        /// old contents.
        /// </summary>
        internal void RefreshMaschinen()
        {
            dtMaschinen.Clear();
           this.daMaschinen.Fill(dtMaschinen);
        }
        /// <summary>
        /// Reloads the comments table inside dsBuchungen by name.
        /// </summary>
        internal void RefreshKommentare()
        {
            dsBuchungen.Tables["Kommentare"].Clear();
           this.daKommentare.Fill(dsBuchungen, "Kommentare");
        }
        /// <summary>
        /// The crop type selection is saved before the reload and written back afterwards, so the
        /// lookup keeps its value while its list is rebuilt.
        /// </summary>
        internal void RefreshKulturarten()
        {
            object toRefresh = leP_Kulturart.EditValue;
            dsBuchungen.Tables["Kulturarten"].Clear();
           this.daKulturarten.Fill(dsBuchungen, "Kulturarten");
            leP_Kulturart.EditValue = toRefresh;
        }
        internal void RefreshKulturarten_Sorten(bool setNull)
        {
            object toRefresh = leP_Kulturart_Sorte.EditValue;
            dsBuchungen.Tables["Kulturarten_Sorten"].Clear();
            // With no crop type selected, the varieties table stays empty and the variety editor
            // is set to null.
            if (leP_Kulturart.EditValue != null)
            {
                daKulturarten_Sorten.SelectCommand.Parameters["@KulturartID"].Value = leP_Kulturart.EditValue;
                daKulturarten_Sorten.Fill(dsBuchungen, "Kulturarten_Sorten");
                if (!setNull)
                {
                    leP_Kulturart_Sorte.EditValue = toRefresh;
                }
                else
                {
                    leP_Kulturart_Sorte.EditValue = null;
                }
            }
            else
            {
                leP_Kulturart_Sorte.EditValue = null;
            }
        }
        /// <summary>
        /// Rebuilds the fertiliser list from daDuengemittel in the same clear-then-fill way.
        /// </summary>
        internal void RefreshDuengemittel()
        {
            dtDuengemittel.Clear();
           this.daDuengemittel.Fill(dtDuengemittel);
        }
        /// <summary>
        /// Reloads the reasons-for-use table in dsBuchungen by name.
        /// </summary>
        internal void refreshEinsatzgruende()
        {
            dsBuchungen.Tables["Einsatzgruende"].Clear();
           this.daEinsatzgruende.Fill(dsBuchungen, "Einsatzgruende");
        }
        /// <summary>
        /// The rootstock selection in leP_Unterlage is kept across the reload of dtUnterlagen.
        /// </summary>
        internal void refreshUnterlagen()
        {
            object toRefresh = leP_Unterlage.EditValue;
            dtUnterlagen.Clear();
           this.daUnterlagen.Fill(dtUnterlagen);
            leP_Unterlage.EditValue = toRefresh;
        }
        /// <summary>
        /// Reloads dtGewaesserarten from daGewaesserarten after clearing it.
        /// </summary>
        internal void refreshGewaesserarten()
        {
            object toRefresh = leP_GewaesserartID.EditValue;
            dtGewaesserarten.Clear();
           this.daGewaesserarten.Fill(dtGewaesserarten);
        }
        #endregion
    }

}
