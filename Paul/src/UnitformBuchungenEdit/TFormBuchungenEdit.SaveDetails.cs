/*
 * Part of the booking edit form that converts plant-protection amounts between totals and rates,
 * fills parcel grid rows for chosen sets, writes plant-protection rows to Firebird, and handles
 * repeats and form settings. Data moves from the in-memory tables dtBuchungen_Parzellen and
 * dtBuchungen_PSM to the database through commands on the shared connection fbCon. Area and QSID
 * come from the non-deleted parcel rows, and RecalcPSM and GetPSMMenge convert amounts in opposite
 * directions. Save_Buchungen_PSM replaces every stored plant-protection row of booking iID, so iID
 * must already be set. The constructor sets repeat defaults and reads ini settings before the form
 * is used.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using Borland.Delphi;

namespace UnitformBuchungenEdit
{
    public partial class TFormBuchungenEdit : UnitFormStandard.TFormStandard
    {
        /// <summary>
        /// Visits every non-deleted PSM row and fills either the rate column or Menge, depending on
        /// recalcMengeHA. A row whose Aufwandart converts to 1 is per hectare; any other value is
        /// treated as per hectare and crown height.
        /// </summary>
        internal void RecalcPSM(bool recalcMengeHA = true)
        {
            // recalcMengeHA : true = MengeHA aus Menge wird neu berechnet
            //                 false = Menge aus MengeHA wird neu berechnet
            // -----
            // die Aufwandmenge (z.B. l/ha) aus der Menge neu berechnen
            int i;
            decimal fl;
            decimal kh;
            int iQSID;
            UnitPaulCommon.TPaulCommon pc = new UnitPaulCommon.TPaulCommon(fbCon);
            try
            {
                // Area and crown height are computed once before the loop, so every row is divided
                // by the same values.
                fl = GetAusgewaehlteFlaeche();
                iQSID = GetQSID();
                // The crown height is looked up for the QSID of the last non-deleted parcel row,
                // at the booking date.
                kh = F_PC.GetKronenhoehe(iQSID, deDatum.DateTime);
                for (i = 0; i <= dtBuchungen_PSM.Rows.Count - 1; i++)
                {
                    if (dtBuchungen_PSM.Rows[i].RowState != DataRowState.Deleted)
                    {
                        UnitCommon.TPSMAufwandart Aufwandart;
                        if (UnitCommon.Units.UnitCommon.ConvertInt(dtBuchungen_PSM.Rows[i]["Aufwandart"]) == 1)
                            Aufwandart = UnitCommon.TPSMAufwandart.paProHektar;
                        else
                            Aufwandart = UnitCommon.TPSMAufwandart.paProHektarKronenhoehe;
                        if (recalcMengeHA == true)
                        {
                            if (Aufwandart == UnitCommon.TPSMAufwandart.paProHektar)
                            {
                                // A zero area stores 0 instead of dividing. Example: Menge 20 on 4
                                // ha gives MengeHA 5.
                                if (fl == 0)
                                    dtBuchungen_PSM.Rows[i]["MengeHA"] = 0;
                                else
                                    dtBuchungen_PSM.Rows[i]["MengeHA"] = UnitCommon.Units.UnitCommon.ConvertFloat(dtBuchungen_PSM.Rows[i]["Menge"]) / fl;
                                // The crown-height rate is cleared so that only the column
                                // matching the row's type holds a value.
                                dtBuchungen_PSM.Rows[i]["MengeHAKH"] = DBNull.Value;
                            }
                            else
                            {
                                // Either divisor being zero stores 0. Example: Menge 24, 4 ha,
                                // crown height 2 gives 24 / 4 / 2 = 3.
                                if ((fl == 0) || (kh == 0))
                                    dtBuchungen_PSM.Rows[i]["MengeHAKH"] = 0;
                                else
                                    dtBuchungen_PSM.Rows[i]["MengeHAKH"] = UnitCommon.Units.UnitCommon.ConvertFloat(dtBuchungen_PSM.Rows[i]["Menge"]) / fl / kh;
                                dtBuchungen_PSM.Rows[i]["MengeHA"] = DBNull.Value;
                            }
                        }
                        else
                        { // Menge neu berechnen
                            // This reads MengeHA for per hectare rows and MengeHAKH for rows of the
                            // crown height type, matching the column the other direction fills.
                            dtBuchungen_PSM.Rows[i]["Menge"] = GetPSMMenge(UnitCommon.Units.UnitCommon.ConvertFloat(dtBuchungen_PSM.Rows[i][(Aufwandart == UnitCommon.TPSMAufwandart.paProHektar) ? "MengeHA" : "MengeHAKH"]), Aufwandart);
                        }
                    }
                }
            }
            finally
            {
                pc.Free();
            }
        }

        /// <summary>
        /// Clears both unit labels, then queries the harvest unit of the booking behind each
        /// non-deleted parcel row marked "Satz". The loop condition stops at the first row that
        /// sets a non-empty label; if no row qualifies or every unit is null, both labels stay
        /// empty.
        /// </summary>
        internal void RefreshErnteEinheit()
        {
            // Einionzige Ernteeinheit für alle Parzellen
            int i;
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
            FirebirdSql.Data.FirebirdClient.FbDataReader dr = null;
            try
            {
                cmd.Connection = fbCon;
                lE_Einheit.Text = "";
                lE_EinheitHa.Text = "";
                for (i = 0; (i <= dtBuchungen_Parzellen.Rows.Count - 1) && (lE_Einheit.Text == ""); i++)
                {
                    if ((dtBuchungen_Parzellen.Rows[i].RowState != DataRowState.Deleted) && (UnitCommon.Units.UnitCommon.ConvertString(dtBuchungen_Parzellen.Rows[i]["ParzelleSatz"]) == "Satz"))
                    {
                        // The join runs booking, variety, crop and unit; left outer joins let a
                        // missing link return a row with a null unit instead of no row.
                        cmd.CommandText = "select e.einheit from buchungen b left outer join kulturarten_sorten ks on (ks.id = b.p_kulturart_sorteid) left outer join kulturarten k on (k.id = ks.kulturartid) left outer join einheiten e on (e.id = k.ernteeinheitid)WHERE b.ID = @ID";
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add("@ID", FbDbType.Integer).Value = dtBuchungen_Parzellen.Rows[i]["BuchungID"];
                        dr = cmd.ExecuteReader();
                        if (dr.Read() && !dr.IsDBNull(0))
                        {
                            lE_Einheit.Text = dr.GetString(0);
                            lE_EinheitHa.Text = dr.GetString(0) + "/ha";
                        }
                        // The reader is closed inside the loop so the same command can be executed
                        // again for the next parcel row.
                        dr.Close();
                    }
                }
            }
            finally
            {
                TObjectHelper.Free(cmd);
                TObjectHelper.Free(dr);
            }
        }

        /// <summary>
        /// Writes each chosen set into the parcel grid: the first set overwrites the currently
        /// selected grid row, and every later set goes into a row appended with AddNewRow. A null
        /// or empty array writes nothing.
        /// </summary>
        internal void InsertSaetze(UnitFormSaetzeSelect.TSelectedSatz[] saetze)
        {
            DataRowView drv;
            FirebirdSql.Data.FirebirdClient.FbDataReader dr = null;
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
            string sParzelle = null;
            try
            {
                cmd.Connection = fbCon;
                for (int i = 0; i <= ((saetze != null) ? saetze.Length : 0) - 1; i++)
                {
                    cmd.CommandText = "SELECT BEZEICHNUNG FROM PARZELLEN WHERE ID = @ID";
                    cmd.Prepare();
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@ID", FbDbType.Integer).Value = saetze[i].ParzelleID;
                    dr = cmd.ExecuteReader();
                    // If no parcel is found, sParzelle keeps the name from the previous set, or
                    // null for the first set.
                    if (dr.Read())
                        sParzelle = UnitCommon.Units.UnitCommon.ConvertString(dr.GetValue(0));
                    dr.Close();
                    // GetSelectedRows()[0] requires at least one selected row in the grid.
                    if (i == 0)
                        drv = (DataRowView)gvBuchungen_Parzellen.GetRow(gvBuchungen_Parzellen.GetSelectedRows()[0]);
                    else
                    {
                        gvBuchungen_Parzellen.AddNewRow();
                        drv = (DataRowView)gvBuchungen_Parzellen.GetRow(-999998);
                    }
                    // BeginEdit is called only when the row is not already being edited; EndEdit
                    // below commits all values set in between.
                    if (!drv.IsEdit)
                        drv.BeginEdit();
                    drv["ParzelleSatz"] = "Satz";
                    drv["ParzelleID"] = saetze[i].ParzelleID;
                    drv["Bezeichnung"] = sParzelle;
                    drv["Satz"] = saetze[i].Satz;
                    drv["QSID"] = saetze[i].QSID;
                    drv["BuchungID"] = saetze[i].BuchungID;
                    cmd.CommandText = "SELECT" +
                                        "   B.P_FLAECHE," +
                                        "   B.P_GueltigAB," +
                                        "   B.P_GueltigBis," +
                                        "   KS.Nr as SorteNr," +
                                        "   KS.Bezeichnung as SorteBezeichnung," +
                                        "   KA.Nr as KulturartNr," +
                                        "   KA.Bezeichnung as KulturartBezeichnung," +
                                        "   KA.ID AS KULTURARTID" +
                                        " FROM" +
                                        "   BUCHUNGEN B" +
                                        " LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON" +
                                        " (KS.ID = B.P_KULTURART_SORTEID)" +
                                        " LEFT OUTER JOIN KULTURARTEN KA ON" +
                                        " (KA.ID = KS.KULTURARTID)" +
                                        " WHERE" +
                                        "   B.ID = @ID";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@ID", FbDbType.Integer).Value = saetze[i].BuchungID;
                    dr = cmd.ExecuteReader();
                    // If the booking is not found, the area, validity, variety and crop columns
                    // keep their earlier values.
                    if (dr.Read())
                    {
                        drv["Flaeche"] = dr.GetValue(0);
                        drv["GueltigAb"] = dr.GetValue(1);
                        drv["GueltigBis"] = dr.GetValue(2);
                        drv["SorteNr"] = dr.GetValue(3);
                        drv["SorteBezeichnung"] = dr.GetValue(4);
                        drv["KulturartNr"] = dr.GetValue(5);
                        drv["KulturartBezeichnung"] = dr.GetValue(6);
                        drv["KulturartID"] = dr.GetValue(7);
                    }
                    dr.Close();
                    drv.EndEdit();
                }
            }
            finally
            {
                TObjectHelper.Free(dr);
                TObjectHelper.Free(cmd);
            }
        }

        /// <summary>
        /// Rewrites the plant-protection rows of booking iID by deleting all stored rows from both
        /// tables and inserting every non-deleted row of dtBuchungen_PSM again, so rows removed in
        /// the grid disappear from the database.
        /// </summary>
        internal void Save_Buchungen_PSM()
        {
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
            int i;
            FirebirdSql.Data.FirebirdClient.FbCommand cmdv = new FirebirdSql.Data.FirebirdClient.FbCommand();
            try
            {
                cmd.Connection = fbCon;
                cmdv.Connection = fbCon;
                cmd.CommandText = "DELETE FROM BUCHUNGEN_PSM_VORSAAT WHERE BUCHUNGID = @BUCHUNGID";
                cmd.Parameters.Add("@BUCHUNGID", FbDbType.Integer).Value = iID;
                cmd.ExecuteNonQuery();
                // The second delete reuses the @BUCHUNGID parameter added for the first one; it is
                // cleared only afterwards.
                cmd.CommandText = "DELETE FROM BUCHUNGEN_PSM WHERE BUCHUNGID = @BUCHUNGID";
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "INSERT INTO BUCHUNGEN_PSM (BUCHUNGID, PSMID, ANBAUARTID, KULTURARTID, INDIKATIONID, EINSATZGRUNDID, MENGE) " +
                                            "VALUES (@BUCHUNGID, @PSMID, @ANBAUARTID, @KULTURARTID, @INDIKATIONID, @EINSATZGRUNDID, @MENGE)";
                cmd.Prepare();
                // Parameters are added once without values; the loop only assigns values, so each
                // prepared command runs once per row.
                cmd.Parameters.Add("@BUCHUNGID", FbDbType.Integer);
                cmd.Parameters.Add("@PSMID", FbDbType.Integer);
                cmd.Parameters.Add("@ANBAUARTID", FbDbType.Integer);
                cmd.Parameters.Add("@KULTURARTID", FbDbType.Integer);
                cmd.Parameters.Add("@INDIKATIONID", FbDbType.Integer);
                cmd.Parameters.Add("@EINSATZGRUNDID", FbDbType.Integer);
                cmd.Parameters.Add("@MENGE", FbDbType.Decimal);
                cmdv.CommandText = "INSERT INTO BUCHUNGEN_PSM_VORSAAT (BUCHUNGID, PSMID, EINSATZGRUNDID, MENGE) " +
                                "VALUES (@BUCHUNGID, @PSMID, @EINSATZGRUNDID, @MENGE)";
                cmdv.Prepare();
                cmdv.Parameters.Add("@BUCHUNGID", FbDbType.Integer);
                cmdv.Parameters.Add("@PSMID", FbDbType.Integer);
                cmdv.Parameters.Add("@EINSATZGRUNDID", FbDbType.Integer);
                cmdv.Parameters.Add("@MENGE", FbDbType.Decimal);
                for (i = 0; i <= dtBuchungen_PSM.Rows.Count - 1; i++)
                {
                    if (dtBuchungen_PSM.Rows[i].RowState != DataRowState.Deleted)
                    {
                        // AnbauartID -1 marks a pre-sowing row, which goes to
                        // BUCHUNGEN_PSM_VORSAAT without crop type, crop and indication; every
                        // other value goes to BUCHUNGEN_PSM.
                        if (UnitCommon.Units.UnitCommon.ConvertInt(dtBuchungen_PSM.Rows[i]["AnbauartID"]) != -1)
                        {
                            // PSM direkt
                            cmd.Parameters["@BUCHUNGID"].Value = iID;
                            cmd.Parameters["@PSMID"].Value = dtBuchungen_PSM.Rows[i]["PSMID"];
                            cmd.Parameters["@ANBAUARTID"].Value = dtBuchungen_PSM.Rows[i]["ANBAUARTID"];
                            cmd.Parameters["@KULTURARTID"].Value = dtBuchungen_PSM.Rows[i]["KULTURARTID"];
                            cmd.Parameters["@INDIKATIONID"].Value = dtBuchungen_PSM.Rows[i]["INDIKATIONID"];
                            cmd.Parameters["@EINSATZGRUNDID"].Value = dtBuchungen_PSM.Rows[i]["EINSATZGRUNDID"];
                            // The stored amount is the total Menge, not one of the per-hectare
                            // rates.
                            cmd.Parameters["@MENGE"].Value = dtBuchungen_PSM.Rows[i]["MENGE"];
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {                            
                            // PSM Vorsaat
                            cmdv.Parameters["@BUCHUNGID"].Value = iID;
                            cmdv.Parameters["@PSMID"].Value = dtBuchungen_PSM.Rows[i]["PSMID"];
                            cmdv.Parameters["@EINSATZGRUNDID"].Value = dtBuchungen_PSM.Rows[i]["EINSATZGRUNDID"];
                            cmdv.Parameters["@MENGE"].Value = dtBuchungen_PSM.Rows[i]["MENGE"];
                            cmdv.ExecuteNonQuery();
                        }
                    }
                }
            }
            finally
            {
                TObjectHelper.Free(cmd);
                TObjectHelper.Free(cmdv);
            }
        }

        internal void RefreshBuchungsinfo_Flaeche()
        {
            // Shows the selected area with four decimals, e.g. 1.5 becomes "1.5000" with the
            // current culture's separator.
            lBuchungsinfo_Flaeche.Text = "bearbeitete Fläche: " + GetAusgewaehlteFlaeche().ToString("0.0000") + " ha";
        }

        internal void SaveBuchungen_Personen()
        {
            // The data adapter applies the inserted, changed and deleted rows of this table with
            // its configured commands.
            daBuchungen_Personen.Update(dsBuchungen, "Buchungen_Personen");
        }

        internal void SaveBuchungen_Maschinen()
        {
            daBuchungen_Maschinen.Update(dsBuchungen, "Buchungen_Maschinen");
        }

        /// <summary>
        /// Reads two flags from the ini file; a missing key yields false for hour calculation and
        /// true for recalculating the rate.
        /// </summary>
        internal void ReadSettings()
        {
            Borland.Vcl.TIniFile IF = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
            try
            {
                F_StundenBerechnen = IF.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungen, UnitPaulConst.Units.UnitPaulConst.rsSBStundenBerechnen, false);
                F_RecalcPSMMengeHA = IF.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungen, UnitPaulConst.Units.UnitPaulConst.rsSBRecalcMengeHA, true);
            }
            finally
            {
                IF.Free();
            }
            // When hours are calculated, the hour fields of persons and machines cannot be typed
            // into.
            txtBuchungen_Personen_Stunden.ReadOnly = F_StundenBerechnen;
            txtBuchungen_Maschinen_Stunden.ReadOnly = F_StundenBerechnen;
        }

        /// <summary>
        /// Does nothing unless repeating is switched on. For tdTage and tdDatum the booking is
        /// copied once to dDatum; any other mode copies it at steps of iTage days after the booking
        /// date up to and including dDatum.
        /// </summary>
        internal void SaveWiederholung()
        {
            if (F_Wiederholung.bWiederholen == true)
            {
                UnitPaulCommon.TPaulCommon pc = new UnitPaulCommon.TPaulCommon(fbCon);
                try
                {
                    if ((F_Wiederholung.TageDatum == UnitCommon.TTageDatum.tdTage) || (F_Wiederholung.TageDatum == UnitCommon.TTageDatum.tdDatum))
                        pc.CopyBuchung(iID, F_Wiederholung.dDatum, F_Wiederholung.bGeplant);
                    else
                    {
                        // Example: booking date day 0, iTage 7, dDatum day 21 gives copies on days
                        // 7, 14 and 21; the booking date itself is not copied.
                        TDateTime datum = Borland.Vcl.Units.DateUtils.IncDay(deDatum.DateTime, F_Wiederholung.iTage);
                        while (datum <= F_Wiederholung.dDatum)
                        {
                            pc.CopyBuchung(iID, datum, F_Wiederholung.bGeplant);
                            datum = Borland.Vcl.Units.DateUtils.IncDay(datum, F_Wiederholung.iTage);
                        }
                    }
                }
                finally
                {
                    pc.Free();
                }
            }
        }

        /// <summary>
        /// Has TPaulCommon run SaveFruehesterErnteTermin for booking iID and frees the helper even
        /// if the call throws.
        /// </summary>
        internal void SaveFET()
        {
            UnitPaulCommon.TPaulCommon pc = new UnitPaulCommon.TPaulCommon(fbCon);
            try
            {
                pc.SaveFruehesterErnteTermin(iID);
            }
            finally
            {
                pc.Free();
            }
        }

        /// <summary>
        /// Turns a rate into a total amount, the reverse of RecalcPSM. Per hectare: rate times the
        /// selected area, e.g. 5 × 4 ha = 20. Per hectare and crown height: sums rate × parcel area
        /// × last crown height over the non-deleted parcel rows, e.g. rate 3 with 2 ha at 1.5 and 1
        /// ha at 2 gives 9 + 6 = 15. Any other Aufwandart returns 0.
        /// </summary>
        internal decimal GetPSMMenge(decimal MengeHA, UnitCommon.TPSMAufwandart Aufwandart)
        {
            var retVal = default(decimal);
            switch (Aufwandart)
            {
                case UnitCommon.TPSMAufwandart.paProHektar :
                    retVal = MengeHA * GetAusgewaehlteFlaeche();
                    break;
                case UnitCommon.TPSMAufwandart.paProHektarKronenhoehe:
                    UnitPaulCommon.TPaulCommon pc = new UnitPaulCommon.TPaulCommon(fbCon);
                    try
                    {
                        for (int i = 0; i <= dtBuchungen_Parzellen.Rows.Count - 1; i++)
                        {
                            DataRow row = dtBuchungen_Parzellen.Rows[i];
                            if (row.RowState != DataRowState.Deleted)
                            {
                                decimal fla = GetFlaeche(row);
                                // Each parcel uses the latest crown height of its own QSID, not a
                                // height at the booking date.
                                decimal kh = pc.GetLastKronenhoehe(UnitCommon.Units.UnitCommon.ConvertInt(row["QSID"]));
                                retVal = retVal + MengeHA * fla * kh;
                            }
                        }
                    }
                    finally
                    {
                        pc.Free();
                    }
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// With the planting page visible, checks the crop chosen in leP_Kulturart. Otherwise it
        /// looks up, for each non-deleted parcel's QSID, the planting booking (SEL_PFLANZUNG = 1)
        /// and reads only its first result. Returns false when nothing is found.
        /// </summary>
        internal bool IsAnbauart(UnitCommon.TAnbauarten aa)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
            var retVal = default(bool);
            FirebirdSql.Data.FirebirdClient.FbDataReader dr = null;
            try
            {
                cmd.Connection = fbCon;
                retVal = false;
                if (tpPflanzung.PageVisible == true)
                {
                    cmd.CommandText = "SELECT ANBAUART FROM KULTURARTEN WHERE ID = @ID";
                    cmd.Parameters.Add("@ID", FbDbType.Integer).Value = leP_Kulturart.EditValue;
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                        retVal = ((UnitCommon.TAnbauarten)UnitCommon.Units.UnitCommon.ConvertInt(dr["ANBAUART"]) == aa);
                    dr.Close();
                }
                else
                {
                    cmd.CommandText = "SELECT K.ANBAUART FROM BUCHUNGEN B LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON " +
                                        "(KS.ID = B.P_KULTURART_SORTEID) LEFT OUTER JOIN KULTURARTEN K ON (K.ID = KS.KULTURARTID) " +
                                        "WHERE B.SEL_PFLANZUNG = 1 AND " +
                                        "      B.QSID = @QSID";
                    cmd.Prepare();
                    cmd.Parameters.Add("@QSID", FbDbType.Integer);
                    // The loop ends at the first parcel whose crop has the requested type, so one
                    // match is enough.
                    for (int i = 0; (i <= dtBuchungen_Parzellen.Rows.Count - 1) && (retVal == false); i++)
                    {
                        DataRow row = dtBuchungen_Parzellen.Rows[i];
                        if (row.RowState != DataRowState.Deleted)
                        {
                            cmd.Parameters["@QSID"].Value = row["QSID"];
                            dr = cmd.ExecuteReader();
                            if (dr.Read())
                                retVal = ((UnitCommon.TAnbauarten)UnitCommon.Units.UnitCommon.ConvertInt(dr["ANBAUART"]) == aa);
                            dr.Close();
                        }
                    }
                }
            }
            finally
            {
                TObjectHelper.Free(dr);
                TObjectHelper.Free(cmd);
            }
            return retVal;
        }

        /// <summary>
        /// Shows the arable fields and the fruit fields depending on the crop type; both checks can
        /// be false, which hides both groups.
        /// </summary>
        internal void SetAnbauart()
        {
            bool bAckerbau, bObstbau;
            bAckerbau = IsAnbauart(UnitCommon.TAnbauarten.taAckerbau);
            bObstbau = IsAnbauart(UnitCommon.TAnbauarten.taObstbau);
            // Eigenschaften Feldsaat-Sorte
            lP_Tausendkorngewicht.Visible = bAckerbau;
            lP_KoernerQm.Visible = bAckerbau;
            lP_Keimfaehigkeit.Visible = bAckerbau;
            txtP_Tausendkorngewicht.Visible = bAckerbau;
            txtP_KoernerQm.Visible = bAckerbau;
            txtP_Keimfaehigkeit.Visible = bAckerbau;
            // Ernteergebnis
            lE_Hektolitergewicht.Visible = bAckerbau;
            lE_Hektolitergewicht2.Visible = bAckerbau;
            txtE_Hektolitergewicht.Visible = bAckerbau;
            lE_Fallzahl.Visible = bAckerbau;
            txtE_Fallzahl.Visible = bAckerbau;
            // Eigenschaften Pflanzung
            lP_Kronenhoehe.Visible = bObstbau;
            lP_Unterlage.Visible = bObstbau;
            txtP_Kronenhoehe.Visible = bObstbau;
            leP_Unterlage.Visible = bObstbau;
            btnStammdatenUnterlagen.Visible = bObstbau;
        }

        /// <summary>
        /// Returns the QSID of the last non-deleted parcel row, or 0 when there is none; earlier
        /// rows are overwritten.
        /// </summary>
        internal int GetQSID()
        {
            int i;
            DataRow drp;
            int retVal = default(int);
            for (i = 0; i <= dtBuchungen_Parzellen.Rows.Count - 1; i++)
            {
                drp = dtBuchungen_Parzellen.Rows[i];
                if (drp.RowState != DataRowState.Deleted)
                    retVal = UnitCommon.Units.UnitCommon.ConvertInt(drp["QSID"]);
            }
            return retVal;
        }

        /// <summary>
        /// Hooks the procedure table's RowChanged event and sets the repeat defaults: off, a
        /// one-day interval, copies marked as planned. ReadSettings runs after InitializeComponent
        /// because it sets ReadOnly on the hour fields.
        /// </summary>
        public TFormBuchungenEdit()
        {
            InitializeComponent();
            dtBuchungen_Arbeitsverfahren.RowChanged += new DataRowChangeEventHandler(dtBuchungen_Arbeitsverfahren_Row_Changed);
            F_Wiederholung.bWiederholen = false;
            F_Wiederholung.iTage = 1;
            F_Wiederholung.bGeplant = true;
            ReadSettings();
        }
    }
}
