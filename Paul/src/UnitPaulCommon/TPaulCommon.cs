/*
 * Query and update helpers over one shared Firebird connection for bookings, their parcel links,
 * plantings and folder links. Every method builds its own FbCommand on F_fbCon (read through
 * fbCon), runs it and frees it in a finally block; apart from that connection no state is kept
 * between calls. Several methods chain: GetSatz and SaveFruehesterErnteTermin first resolve the
 * planting through GetPflanzungID, GetGesamtflaecheA00 calls GetBelegteFlaeche once per parcel
 * link, GetLastKronenhoehe delegates to GetKronenhoehe, and CopyBuchung asks GetFieldList twice
 * per table inside its own transaction. The connection must be open before any method runs.
 */
namespace UnitPaulCommon
{
    using Borland.Delphi;
    using Borland.Vcl;
    using FirebirdSql.Data.FirebirdClient;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Text.RegularExpressions;
    
    [TUnitNameAttribute("UnitPaulCommon")]
    public class TPaulCommon
    {
        
        /// <summary>
        /// Connection used by every query; the constructor and the fbCon setter replace it. No
        /// method here opens, closes or disposes it, so whoever created it keeps ownership and
        /// decides its lifetime.
        /// </summary>
        internal FirebirdSql.Data.FirebirdClient.FbConnection F_fbCon;
        
        /// <summary>
        /// Adds up P_FLAECHE of every planting booking (SEL_PFLANZUNG = 1) whose DATUM lies between
        /// DatumVon and DatumBis, both ends included, and that is linked to ParzelleID. Example:
        /// plantings of 0.5 and 0.7 dated inside the range give 1.2; a third planting one day after
        /// DatumBis is ignored. The SQL SUM always yields exactly one row, so Read succeeds even
        /// when nothing matches; the column is then NULL and the result is whatever ConvertFloat
        /// makes of it.
        /// </summary>
        internal decimal GetBelegteFlaeche(int ParzelleID, [TDate()] TDateTime DatumVon, [TDate()] TDateTime DatumBis)
        {
            FbCommand qry = default(FbCommand);
            FbDataReader qryData = default(FbDataReader);
            decimal Result = 0;
            Result = 0;
            // EXISTS is used instead of a join so that a booking linked to the same parcel through
            // more than one BUCHUNGEN_PARZELLEN row is still summed once; a join would repeat its
            // area once per link row.
            qry = new FbCommand("select sum(B.p_flaeche) as flaeche FROM BUCHUNGEN B WHERE     B.DATUM >= @DATUMVON AND " +
                    "   B.DATUM <= @DATUMBIS and     B.SEL_PFLANZUNG = 1 and     EXISTS(SELEC" +
                    "T               BUCHUNGID            FROM BUCHUNGEN_PARZELLEN BP       " +
                    "     where              BP.BUCHUNGID = B.ID AND              BP.PARZEL" +
                    "LEID = @PARZELLEID)", this.fbCon);
            try
            {
                qry.Parameters.Add("@PARZELLEID", FbDbType.Integer).Value = ParzelleID;
                // Both bounds are sent as Firebird DATE values, so the time part of the TDateTime
                // arguments plays no part in the comparison.
                qry.Parameters.Add("@DATUMVON", FbDbType.Date).Value = DatumVon;
                qry.Parameters.Add("@DATUMBIS", FbDbType.Date).Value = DatumBis;
                qryData = qry.ExecuteReader();
                if (qryData.Read())
                {
                    // Result starts at 0 and receives at most one addition, since the aggregate
                    // has a single row.
                    Result = Result + UnitCommon.Units.UnitCommon.ConvertFloat(qryData["Flaeche"]);
                }
                qryData.Close();
            }
            finally
            {
                TObjectHelper.Free(((object)(qryData)));
                TObjectHelper.Free(((object)(qry)));
            }
            return Result;
        }
        
        /// <summary>
        /// Stores the given connection as is; nothing is opened or validated, so a null or closed
        /// connection only shows up when the first query executes.
        /// </summary>
        public TPaulCommon(FbConnection f)
        {
            F_fbCon = f;
        }

        public void Free()
        {
            TObjectHelper.Free(this);
        }
        
        /// <summary>
        /// Builds a short, space-separated subject line for booking iBuchungID, choosing its parts
        /// by activity type t and by boolean keys in the rsSectionMeinPaul section of the program
        /// INI file. Every case appends in the same order: activity label, Erf.-Nr., parcel number,
        /// QS number, parcel designation, remark, Satz, then for planting, fertilising, plant
        /// protection, harvest and crown height one extra looked-up name. A part is skipped when
        /// its key is off or its column is NULL. If the booking is not found the loop never runs
        /// and null is returned; an activity without a case gives an empty string.
        /// </summary>
        public string GetSubjectString(int iBuchungID, UnitCommon.TTaetigkeiten t)
        {
            TIniFile ini = default(TIniFile);
            FbDataReader qryData = default(FbDataReader);
            string Result = default(string);
            FbDataReader qry2Data = default(FbDataReader);
            FbCommand qry = default(FbCommand);
            FbCommand qry2 = default(FbCommand);
            try
            {
                // The INI file is opened once per call and every flag is read again for each
                // result row; a key missing from the file falls back to the default given in its
                // ReadBool call, and these defaults differ from case to case.
                ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
                qry = new FbCommand();
                qry.Connection = this.F_fbCon;
                // The cases read columns by position: 0 ID, 1 qsid, 2 bemerkungen, 3 p_satz, 4
                // ParzelleNr, 5 ParzelleBezeichnung, 6 p_kulturart_sorteid. Changing the order of
                // the select list breaks every GetString and GetValue index below. The outer joins
                // keep a booking without parcel links as one row whose columns 4 and 5 are NULL,
                // which is why those columns are checked with IsDBNull.
                qry.CommandText = "select distinct b.ID, b.qsid, b.bemerkungen, b.p_satz, p.Nr as ParzelleNr, p.bezeichnung as" +
                    " ParzelleBezeichnung, b.p_kulturart_sorteid FROM buchungen b left outer join bu" +
                    "chungen_parzellen bp on (bp.buchungid = b.id) left outer join parzellen p on (p" +
                    ".id = bp.parzelleid) where b.ID = @ID";
                qry.Parameters.Add("@ID", FbDbType.Integer).Value = iBuchungID;
                qryData = qry.ExecuteReader();
                // A booking linked to several parcels returns one row per distinct parcel, and
                // each row rebuilds Result from scratch, so the returned text describes only the
                // row read last; no ORDER BY fixes which row that is.
                while (qryData.Read())
                {
                    Result = "";
                    switch (t)
                    {
                        // Soil cultivation: with all keys missing only Erf.-Nr. and the parcel
                        // designation are on, giving e.g. "Erf.-Nr.: 42 Parz.: Nordfeld" for
                        // booking 42. This case has no extra lookup.
                        case UnitCommon.TTaetigkeiten.tBodenbearbeitung:
                            // Bodenbearbeitung starten
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBBTaetigkeit, false))
                            {
                                // Separator rule used by every part: a single space goes in only
                                // when something is already in Result, so the text never starts
                                // with a space and two parts are never joined without one.
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = Result + "Bodenb.";
                            }
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBBErfassungsnummer, true))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                // Column 0 is the booking ID matched by the WHERE clause, so it is
                                // read without an IsDBNull check, unlike the columns that follow.
                                Result = (Result + ("Erf.-Nr.: " + qryData.GetString(0)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBBParzelleNummer, false) 
                                        && !qryData.IsDBNull(4)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Parz.-Nr.: " + qryData.GetString(4)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBBQSnummer, false) 
                                        && !qryData.IsDBNull(1)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("QS.-Nr.: " + qryData.GetString(1)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBBParzelleBezeichnung, true) 
                                        && !qryData.IsDBNull(5)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Parz.: " + qryData.GetString(5)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBBBemerkung, false) 
                                        && !qryData.IsDBNull(2)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Bem.: " + qryData.GetString(2)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBBSatz, false) 
                                        && !qryData.IsDBNull(3)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Satz: " + qryData.GetString(3)));
                            }
                            break;
                        // Planting/sowing: by default Erf.-Nr., QS number and Satz are shown; the
                        // crop-type lookup is off unless its key is set.
                        case UnitCommon.TTaetigkeiten.tPflanzung:
                            // Pflanzung/Saat starten
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPTaetigkeit, false))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = Result + "Pflanz./Saat";
                            }
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPErfassungsnummer, true))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Erf.-Nr.: " + qryData.GetString(0)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPParzelleNummer, false) 
                                        && !qryData.IsDBNull(4)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Parz.-Nr.: " + qryData.GetString(4)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPQSnummer, true) 
                                        && !qryData.IsDBNull(1)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("QS.-Nr.: " + qryData.GetString(1)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPParzelleBezeichnung, false) 
                                        && !qryData.IsDBNull(5)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Parz.: " + qryData.GetString(5)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPBemerkung, false) 
                                        && !qryData.IsDBNull(2)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Bem.: " + qryData.GetString(2)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSatz, true) 
                                        && !qryData.IsDBNull(3)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Satz: " + qryData.GetString(3)));
                            }
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPKulturart, false))
                            {
                                // The extra lookup uses a second command and reader, created and
                                // freed within this block for each row that reaches it, so qry2
                                // and qry2Data are reused by later rows and cases.
                                qry2 = new FbCommand("SELECT K.BEZEICHNUNG FROM KULTURARTEN_SORTEN KS LEFT OUTER JOIN KULTURARTEN K" +
                                        " ON (K.ID = KS.KULTURARTID) WHERE KS.ID = @ID", fbCon);
                                try
                                {
                                    // Column 6 is passed as its raw value, which may be DBNull;
                                    // KS.ID = NULL is never true in SQL, so no row comes back and
                                    // no Kulturart part is added. Only the first row read is used.
                                    qry2.Parameters.Add("@ID", FbDbType.Integer).Value = qryData.GetValue(6);
                                    qry2Data = qry2.ExecuteReader();
                                    if (qry2Data.Read())
                                    {
                                        if (Result != "")
                                        {
                                            Result = Result + " ";
                                        }
                                        Result = (Result + ("Kulturart: " + qry2Data.GetString(0)));
                                    }
                                    qry2Data.Close();
                                }
                                finally
                                {
                                    TObjectHelper.Free(((object)(qry2Data)));
                                    TObjectHelper.Free(((object)(qry2)));
                                }
                            }
                            break;
                        // Fertilising: by default Erf.-Nr., QS number, Satz and the fertiliser
                        // name are shown.
                        case UnitCommon.TTaetigkeiten.tDuengung:
                            // Düngung starten
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDTaetigkeit, false))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = Result + "Düngung";
                            }
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDErfassungsnummer, true))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Erf.-Nr.: " + qryData.GetString(0)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDParzelleNummer, false) 
                                        && !qryData.IsDBNull(4)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Parz.-Nr.: " + qryData.GetString(4)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDQSnummer, true) 
                                        && !qryData.IsDBNull(1)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("QS.-Nr.: " + qryData.GetString(1)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDParzelleBezeichnung, false) 
                                        && !qryData.IsDBNull(5)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Parz.: " + qryData.GetString(5)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDBemerkung, false) 
                                        && !qryData.IsDBNull(2)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Bem.: " + qryData.GetString(2)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDSatz, true) 
                                        && !qryData.IsDBNull(3)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Satz: " + qryData.GetString(3)));
                            }
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPDDuengemittel, true))
                            {
                                qry2 = new FbCommand("SELECT D.BEZEICHNUNG FROM BUCHUNGEN_DUENGUNGEN BD LEFT OUTER JOIN DUENGEMITTEL" +
                                        " D ON (D.ID = BD.DUENGEMITTELID) WHERE BD.BUCHUNGID = @ID", fbCon);
                                try
                                {
                                    // This lookup is keyed by the booking ID itself rather than by
                                    // a column of the row. A booking with several fertilisers
                                    // contributes only the first one read, labelled "Mittel:".
                                    qry2.Parameters.Add("@ID", FbDbType.Integer).Value = iBuchungID;
                                    qry2Data = qry2.ExecuteReader();
                                    if (qry2Data.Read())
                                    {
                                        if (Result != "")
                                        {
                                            Result = Result + " ";
                                        }
                                        Result = (Result + ("Mittel: " + qry2Data.GetString(0)));
                                    }
                                    qry2Data.Close();
                                }
                                finally
                                {
                                    TObjectHelper.Free(((object)(qry2Data)));
                                    TObjectHelper.Free(((object)(qry2)));
                                }
                            }
                            break;
                        // Plant protection: same defaults as fertilising; the product name is
                        // looked up in BUCHUNGEN_PSM and also labelled "Mittel:", so the label
                        // alone does not tell a fertiliser from a plant protection product.
                        case UnitCommon.TTaetigkeiten.tPflanzenschutz:
                            // PSM starten
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMTaetigkeit, false))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = Result + "PSM";
                            }
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMErfassungsnummer, true))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Erf.-Nr.: " + qryData.GetString(0)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMParzelleNummer, false) 
                                        && !qryData.IsDBNull(4)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Parz.-Nr.: " + qryData.GetString(4)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMQSnummer, true) 
                                        && !qryData.IsDBNull(1)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("QS.-Nr.: " + qryData.GetString(1)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMParzelleBezeichnung, false) 
                                        && !qryData.IsDBNull(5)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Parz.: " + qryData.GetString(5)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMBemerkung, false) 
                                        && !qryData.IsDBNull(2)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Bem.: " + qryData.GetString(2)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMSatz, true) 
                                        && !qryData.IsDBNull(3)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Satz: " + qryData.GetString(3)));
                            }
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPPSMPSM, true))
                            {
                                qry2 = new FbCommand("SELECT PSM.BEZEICHNUNG FROM BUCHUNGEN_PSM BP LEFT OUTER JOIN PSM ON (PSM.ID =" +
                                        " BP.PSMID) WHERE BP.BUCHUNGID = @ID", fbCon);
                                try
                                {
                                    qry2.Parameters.Add("@ID", FbDbType.Integer).Value = iBuchungID;
                                    qry2Data = qry2.ExecuteReader();
                                    if (qry2Data.Read())
                                    {
                                        if (Result != "")
                                        {
                                            Result = Result + " ";
                                        }
                                        Result = (Result + ("Mittel: " + qry2Data.GetString(0)));
                                    }
                                    qry2Data.Close();
                                }
                                finally
                                {
                                    TObjectHelper.Free(((object)(qry2Data)));
                                    TObjectHelper.Free(((object)(qry2)));
                                }
                            }
                            break;
                        // Harvest: by default Erf.-Nr., QS number, Satz and crop type are shown.
                        // The crop type comes from a planting booking with the same QS number, not
                        // from the harvest booking.
                        case UnitCommon.TTaetigkeiten.tErnte:
                            // Ernte
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPETaetigkeit, false))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = Result + "Ernte";
                            }
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPEErfassungsnummer, true))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Erf.-Nr.: " + qryData.GetString(0)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPEParzelleNummer, false) 
                                        && !qryData.IsDBNull(4)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Parz.-Nr.: " + qryData.GetString(4)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPEQSnummer, true) 
                                        && !qryData.IsDBNull(1)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("QS.-Nr.: " + qryData.GetString(1)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPEParzelleBezeichnung, false) 
                                        && !qryData.IsDBNull(5)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Parz.: " + qryData.GetString(5)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPEBemerkung, false) 
                                        && !qryData.IsDBNull(2)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Bem.: " + qryData.GetString(2)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPESatz, true) 
                                        && !qryData.IsDBNull(3)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Satz: " + qryData.GetString(3)));
                            }
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPEKulturart, true))
                            {
                                // Any planting with this QS number qualifies; unlike
                                // GetPflanzungID there is no validity-date filter, so when several
                                // plantings share the QS number the first row returned decides the
                                // crop type. A NULL qsid in column 1 matches nothing and adds no
                                // part.
                                qry2 = new FbCommand("select k.Bezeichnung from buchungen B left outer join kulturarten_Sorten ks" +
                                        " on (ks.id = b.p_kulturart_sorteid) left outer join kulturarten k on (k.id = ks" +
                                        ".kulturartid) where b.Sel_Pflanzung = 1  and qsid = @qsid", fbCon);
                                try
                                {
                                    qry2.Parameters.Add("@qsID", FbDbType.Integer).Value = qryData.GetValue(1);
                                    qry2Data = qry2.ExecuteReader();
                                    if (qry2Data.Read())
                                    {
                                        if (Result != "")
                                        {
                                            Result = Result + " ";
                                        }
                                        Result = (Result + ("Kulturart: " + qry2Data.GetString(0)));
                                    }
                                    qry2Data.Close();
                                }
                                finally
                                {
                                    TObjectHelper.Free(((object)(qry2Data)));
                                    TObjectHelper.Free(((object)(qry2)));
                                }
                            }
                            break;
                        // Crown height: the same defaults and the same planting-based crop-type
                        // lookup as the harvest case, only with its own keys.
                        case UnitCommon.TTaetigkeiten.tKronenhoehe:
                            // Kronenhöhe
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKTaetigkeit, false))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = Result + "Kronenhöhe";
                            }
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKErfassungsnummer, true))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Erf.-Nr.: " + qryData.GetString(0)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKParzelleNummer, false) 
                                        && !qryData.IsDBNull(4)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Parz.-Nr.: " + qryData.GetString(4)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKQSnummer, true) 
                                        && !qryData.IsDBNull(1)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("QS.-Nr.: " + qryData.GetString(1)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKParzelleBezeichnung, false) 
                                        && !qryData.IsDBNull(5)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Parz.: " + qryData.GetString(5)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKBemerkung, false) 
                                        && !qryData.IsDBNull(2)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Bem.: " + qryData.GetString(2)));
                            }
                            if ((ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKSatz, true) 
                                        && !qryData.IsDBNull(3)))
                            {
                                if (Result != "")
                                {
                                    Result = Result + " ";
                                }
                                Result = (Result + ("Satz: " + qryData.GetString(3)));
                            }
                            if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPKKulturart, true))
                            {
                                qry2 = new FbCommand("select k.Bezeichnung from buchungen B left outer join kulturarten_Sorten ks" +
                                        " on (ks.id = b.p_kulturart_sorteid) left outer join kulturarten k on (k.id = ks" +
                                        ".kulturartid) where b.Sel_Pflanzung = 1  and qsid = @qsid", fbCon);
                                try
                                {
                                    qry2.Parameters.Add("@qsID", FbDbType.Integer).Value = qryData.GetValue(1);
                                    qry2Data = qry2.ExecuteReader();
                                    if (qry2Data.Read())
                                    {
                                        if (Result != "")
                                        {
                                            Result = Result + " ";
                                        }
                                        Result = (Result + ("Kulturart: " + qry2Data.GetString(0)));
                                    }
                                    qry2Data.Close();
                                }
                                finally
                                {
                                    TObjectHelper.Free(((object)(qry2Data)));
                                    TObjectHelper.Free(((object)(qry2)));
                                }
                            }
                            break;
                    }
                }
            }
            finally
            {
                TObjectHelper.Free(((object)(qry)));
                TObjectHelper.Free(((object)(qryData)));
                // The INI object and the main command and reader are released on every exit path,
                // including an exception thrown by a query or a GetString call.
                ini.Free();
            }
            // null when the booking was not found, otherwise the text built from the last row.
            return Result;
        }
        
        /// <summary>
        /// Loads every row of each named table into one DataSet, one DataTable per name, named
        /// exactly as passed. A single command and adapter are reused; only CommandText changes
        /// between tables. Names cannot be bound as parameters, so each one is checked by
        /// CheckTableName before it is put into the SQL text. Example: ("PARZELLEN", "PSM") yields
        /// a DataSet with tables PARZELLEN and PSM; an empty array yields an empty DataSet.
        /// </summary>
        public DataSet GetDataSetWithTables(params string[] tableNames)
        {
            int i = default(int);
            int stop = default(int);
            tableNames = ((string[])(tableNames.Clone()));
            FbCommand qry = new FbCommand();
            FbDataAdapter da = new FbDataAdapter();
            try
            {
                qry.Connection = this.fbCon;
                da.SelectCommand = qry;
                DataSet Result = new DataSet();
                // Delphi-style for loop: stop is first the last index, then becomes the count so
                // the do-while can end on i == stop. Example: three names give stop = 2, the guard
                // passes, stop becomes 3 and i runs 0, 1, 2. With no names stop is -1 and the
                // guard skips the loop.
                stop = (((tableNames != null)) ? (tableNames.Length) : (0)) - 1;
                i = 0;
                if ((i <= stop))
                {
                    stop = ((int)((stop + 1)));
                    do
                    {
                        // Validation runs per name just before use, so a bad name later in the
                        // list throws ArgumentException after earlier tables were already read;
                        // the partly filled DataSet is then not returned.
                        CheckTableName(tableNames[i]);
                        qry.CommandText = ("SELECT * FROM " 
                                    + (tableNames[i] + ";"));
                        // Fill creates the DataTable on the first use of a name. A name passed
                        // twice fills the same table again, and since no primary key is loaded
                        // into the schema the rows are appended a second time.
                        da.Fill(Result, tableNames[i]);
                        i = (i + 1);
                    }
                    while ((i != stop));
                }
                return Result;
            }
            finally
            {
                TObjectHelper.Free(((object)(qry)));
                TObjectHelper.Free(((object)(da)));
            }
        }
        
        /// <summary>
        /// Accepts only a plain identifier: a letter or underscore followed by letters, digits,
        /// underscores or $. Examples: BUCHUNGEN and RDB$DATABASE pass; 1TABELLE, an empty string,
        /// null and names with spaces, quotes, dots or semicolons are rejected with
        /// ArgumentException. Quoted mixed-case Firebird names therefore cannot be loaded this way.
        /// </summary>
        private static void CheckTableName(string tableName)
        {
            if ((tableName == null) || !Regex.IsMatch(tableName, "^[A-Za-z_][A-Za-z0-9_$]*$"))
            {
                throw new ArgumentException("Ungültiger Tabellenname: " + tableName);
            }
        }
        
        /// <summary>
        /// Runs sql exactly as given, with no parameters, and returns all rows in a new DataTable
        /// named tableName. Unlike GetDataSetWithTables, the text is not validated here.
        /// </summary>
        public DataTable GetDataTableFromSQL(string sql, string tableName)
        {
            FbCommand qry = new FbCommand();
            FbDataAdapter da = new FbDataAdapter();
            try
            {
                qry.Connection = this.fbCon;
                qry.CommandText = sql;
                da.SelectCommand = qry;
                DataTable Result = new DataTable(tableName);
                da.Fill(Result);
                return Result;
            }
            finally
            {
                TObjectHelper.Free(((object)(qry)));
                TObjectHelper.Free(((object)(da)));
            }
        }
        
        /// <summary>
        /// Duplicates booking iBuchungID as a new booking dated dDatum with the planned flag
        /// bGeplant, together with its rows in seven child tables, all in one transaction. The new
        /// booking's ID comes from generator ID_BUCHUNGEN, its BUCHUNGIDPARENT is set to the source
        /// ID and ISTWIEDERHOLUNG to 1; every other column is copied unchanged. Child rows are
        /// copied with only BUCHUNGID switched to the new ID. Any failure rolls back everything and
        /// rethrows; the method returns nothing, so callers do not learn the new ID.
        /// </summary>
        public void CopyBuchung(int iBuchungID, [TDate()] TDateTime dDatum, bool bGeplant)
        {
            FbCommand qry = new FbCommand("", fbCon);
            FbTransaction trans;
            int iNewBuchungID = default(int);
            FbDataReader qryData = default(FbDataReader);
            string strFields = default(string);
            try
            {
                trans = fbCon.BeginTransaction();
                try
                {
                    qry.Transaction = trans;
                    // GEN_ID increments the generator outside transaction control, so a later
                    // rollback does not give the number back; a failed copy leaves a gap in the
                    // IDs.
                    qry.CommandText = "SELECT GEN_ID(ID_BUCHUNGEN, 1) AS ID FROM RDB$DATABASE";
                    qryData = qry.ExecuteReader();
                    // -1 marks "no value read"; if the generator query returns no row or a
                    // negative value, the copy is aborted through the catch below before anything
                    // is inserted.
                    iNewBuchungID = -1;
                    if (qryData.Read())
                    {
                        iNewBuchungID = qryData.GetInt32(0);
                    }
                    qryData.Close();
                    if (iNewBuchungID < 0)
                    {
                        throw new Exception("Fehler beim Ermitteln einer neuen ID");
                    }
                    // Two lists over the same catalogue order: the plain column names for the
                    // INSERT and the same names with replacements for the SELECT, so both line up
                    // position by position. Example: columns ID, DATUM, QSID, GEPLANT,
                    // BUCHUNGIDPARENT give "ID,DATUM,QSID,GEPLANT,BUCHUNGIDPARENT" and
                    // "@IDZIEL,@DATUM,QSID,@GEPLANT,ID"; the last item reads the source row's own
                    // ID, making the source the parent. Both calls get trans so the catalogue
                    // query runs in the copy's transaction.
                    strFields = GetFieldList("Buchungen", trans, new string[0], new string[0]);
                    string strZeichenDetails = GetFieldList("Buchungen", trans,
                        new string[] { "ID", "DATUM", "GEPLANT", "BUCHUNGIDPARENT", "ISTWIEDERHOLUNG" },
                        new string[] { "@IDZIEL", "@DATUM", "@GEPLANT", "ID", "1" });
                    // INSERT ... SELECT copies the source row inside the database. If no booking
                    // has ID @IDQUELL the statement inserts nothing without raising an error, the
                    // child copies below insert nothing either, and the transaction still commits.
                    qry.CommandText = ("INSERT INTO BUCHUNGEN (" + (strFields + (") " + (" SELECT " + (strZeichenDetails + (" FROM BUCHUNGEN WHERE ID = @IDQUELL"))))));
                    qry.Prepare();
                    qry.Parameters.Add("@IDZIEL", FbDbType.Integer).Value = iNewBuchungID;
                    qry.Parameters.Add("@IDQUELL", FbDbType.Integer).Value = iBuchungID;
                    qry.Parameters.Add("@DATUM", FbDbType.Date).Value = dDatum;
                    // GEPLANT is stored as 1 or 0 in a SMALLINT column.
                    if (bGeplant)
                    {
                        qry.Parameters.Add("@GEPLANT", FbDbType.SmallInt).Value = ((byte)(1));
                    }
                    else
                    {
                        qry.Parameters.Add("@GEPLANT", FbDbType.SmallInt).Value = ((byte)(0));
                    }
                    qry.ExecuteNonQuery();
                    // Parameters are cleared before the command is reused for the next table so
                    // that the @IDZIEL and @IDQUELL of the previous statement are not added a
                    // second time.
                    qry.Parameters.Clear();
                    // For each child table only BUCHUNGID is replaced; parcel IDs, QS numbers and
                    // all other columns keep the source values, so the copy refers to the same
                    // parcels and QS numbers as the original.
                    strFields = GetFieldList("Buchungen_Parzellen", trans, new string[0], new string[0]);
                    string strZeichenDetails2 = GetFieldList("Buchungen_Parzellen", trans, new string[] { "BUCHUNGID" }, new string[] { "@IDZIEL" });
                    qry.CommandText = ("INSERT INTO BUCHUNGEN_PARZELLEN (" + (strFields + (") " + (" SELECT " + (strZeichenDetails2 + (" FROM BUCHUNGEN_PARZELLEN WHERE BUCHUNGID = @IDQUELL"))))));
                    qry.Prepare();
                    qry.Parameters.Add("@IDZIEL", FbDbType.Integer).Value = iNewBuchungID;
                    qry.Parameters.Add("@IDQUELL", FbDbType.Integer).Value = iBuchungID;
                    qry.ExecuteNonQuery();
                    qry.Parameters.Clear();
                    // The same steps repeat for the remaining child tables: build both field
                    // lists, compose the INSERT ... SELECT, bind target and source IDs, execute,
                    // then clear the parameters. A child table with no rows for the source booking
                    // simply copies nothing. A further child table would need another block of the
                    // same form before the commit.
                    strFields = GetFieldList("BUCHUNGEN_ARBEITSVERFAHREN", trans, new string[0], new string[0]);
                    string strZeichenDetails3 = GetFieldList("BUCHUNGEN_ARBEITSVERFAHREN", trans, new string[] { "BUCHUNGID" }, new string[] { "@IDZIEL" });
                    qry.CommandText = ("INSERT INTO BUCHUNGEN_ARBEITSVERFAHREN (" + (strFields + (") " + (" SELECT " + (strZeichenDetails3 + (" FROM BUCHUNGEN_ARBEITSVERFAHREN WHERE BUCHUNGID = @IDQUELL"))))));
                    qry.Prepare();
                    qry.Parameters.Add("@IDZIEL", FbDbType.Integer).Value = iNewBuchungID;
                    qry.Parameters.Add("@IDQUELL", FbDbType.Integer).Value = iBuchungID;
                    qry.ExecuteNonQuery();
                    qry.Parameters.Clear();
                    strFields = GetFieldList("BUCHUNGEN_DUENGUNGEN", trans, new string[0], new string[0]);
                    string strZeichenDetails4 = GetFieldList("BUCHUNGEN_DUENGUNGEN", trans, new string[] { "BUCHUNGID" }, new string[] { "@IDZIEL" });
                    qry.CommandText = ("INSERT INTO BUCHUNGEN_DUENGUNGEN (" + (strFields + (") " + (" SELECT " + (strZeichenDetails4 + (" FROM BUCHUNGEN_DUENGUNGEN WHERE BUCHUNGID = @IDQUELL"))))));
                    qry.Prepare();
                    qry.Parameters.Add("@IDZIEL", FbDbType.Integer).Value = iNewBuchungID;
                    qry.Parameters.Add("@IDQUELL", FbDbType.Integer).Value = iBuchungID;
                    qry.ExecuteNonQuery();
                    qry.Parameters.Clear();
                    strFields = GetFieldList("BUCHUNGEN_KOMMENTARE", trans, new string[0], new string[0]);
                    string strZeichenDetails5 = GetFieldList("BUCHUNGEN_KOMMENTARE", trans, new string[] { "BUCHUNGID" }, new string[] { "@IDZIEL" });
                    qry.CommandText = ("INSERT INTO BUCHUNGEN_KOMMENTARE (" + (strFields + (") " + (" SELECT " + (strZeichenDetails5 + (" FROM BUCHUNGEN_KOMMENTARE WHERE BUCHUNGID = @IDQUELL"))))));
                    qry.Prepare();
                    qry.Parameters.Add("@IDZIEL", FbDbType.Integer).Value = iNewBuchungID;
                    qry.Parameters.Add("@IDQUELL", FbDbType.Integer).Value = iBuchungID;
                    qry.ExecuteNonQuery();
                    qry.Parameters.Clear();
                    strFields = GetFieldList("BUCHUNGEN_MASCHINEN", trans, new string[0], new string[0]);
                    string strZeichenDetails6 = GetFieldList("BUCHUNGEN_MASCHINEN", trans, new string[] { "BUCHUNGID" }, new string[] { "@IDZIEL" });
                    qry.CommandText = ("INSERT INTO BUCHUNGEN_MASCHINEN (" + (strFields + (") " + (" SELECT " + (strZeichenDetails6 + (" FROM BUCHUNGEN_MASCHINEN WHERE BUCHUNGID = @IDQUELL"))))));
                    qry.Prepare();
                    qry.Parameters.Add("@IDZIEL", FbDbType.Integer).Value = iNewBuchungID;
                    qry.Parameters.Add("@IDQUELL", FbDbType.Integer).Value = iBuchungID;
                    qry.ExecuteNonQuery();
                    qry.Parameters.Clear();
                    strFields = GetFieldList("BUCHUNGEN_PERSONEN", trans, new string[0], new string[0]);
                    string strZeichenDetails7 = GetFieldList("BUCHUNGEN_PERSONEN", trans, new string[] { "BUCHUNGID" }, new string[] { "@IDZIEL" });
                    qry.CommandText = ("INSERT INTO BUCHUNGEN_PERSONEN (" + (strFields + (") " + (" SELECT " + (strZeichenDetails7 + (" FROM BUCHUNGEN_PERSONEN WHERE BUCHUNGID = @IDQUELL"))))));
                    qry.Prepare();
                    qry.Parameters.Add("@IDZIEL", FbDbType.Integer).Value = iNewBuchungID;
                    qry.Parameters.Add("@IDQUELL", FbDbType.Integer).Value = iBuchungID;
                    qry.ExecuteNonQuery();
                    qry.Parameters.Clear();
                    strFields = GetFieldList("BUCHUNGEN_PSM", trans, new string[0], new string[0]);
                    string strZeichenDetails8 = GetFieldList("BUCHUNGEN_PSM", trans, new string[] { "BUCHUNGID" }, new string[] { "@IDZIEL" });
                    qry.CommandText = ("INSERT INTO BUCHUNGEN_PSM (" + (strFields + (") " + (" SELECT " + (strZeichenDetails8 + (" FROM BUCHUNGEN_PSM WHERE BUCHUNGID = @IDQUELL"))))));
                    qry.Prepare();
                    qry.Parameters.Add("@IDZIEL", FbDbType.Integer).Value = iNewBuchungID;
                    qry.Parameters.Add("@IDQUELL", FbDbType.Integer).Value = iBuchungID;
                    qry.ExecuteNonQuery();
                    // Commit runs only after all eight inserts have succeeded, so the new booking
                    // and its child rows become visible together.
                    trans.Commit();
                }
                catch (Exception)
                {
                    // Rollback undoes every insert made so far; throw; rethrows the original
                    // exception with its stack trace.
                    trans.Rollback();
                    throw;
                }
            }
            finally
            {
                TObjectHelper.Free(((object)(qry)));
                TObjectHelper.Free(((object)(qryData)));
            }
        }
        
        public string GetFieldList(string strTable, FbTransaction trans, string[] ReplaceFields, string[] Replace)
        {
            Replace = ((string[])(Replace.Clone()));
            ReplaceFields = ((string[])(ReplaceFields.Clone()));
            // Both arrays must have the same length, since Replace[i] belongs to ReplaceFields[i];
            // a mismatch throws before any query runs.
            if ((((ReplaceFields != null) ? ReplaceFields.Length : 0) 
                        != ((Replace != null) ? Replace.Length : 0)))
            {
                throw new Exception("Die Anzahl der Elemente in ReplaceFields und Replace muss gleich sein!");
            }
            int i = default(int);
            bool Found = default(bool);
            FbDataReader qryData = default(FbDataReader);
            FbCommand qry;
            string Zeichen;
            Zeichen = "";
            // RDB$FIELD_NAME is a fixed-length CHAR padded with blanks, hence TRIM. The table name
            // is compared through UPPER on both sides, so "Buchungen" and "BUCHUNGEN" find the
            // same table, but column names come back as stored, normally in upper case, so
            // ReplaceFields entries must be upper case to match.
            qry = new FbCommand("SELECT TRIM(RDB$FIELD_NAME) FROM RDB$RELATION_FIELDS WHERE UPPER(RDB$RELATION_NAME) = UPPER(@TABELLE) " +
                    "ORDER BY RDB$FIELD_POSITION", this.fbCon);
            try
            {
                // The query runs in the caller's transaction, as CopyBuchung needs for its copy.
                qry.Transaction = trans;
                qry.Prepare();
                qry.Parameters.Add("@TABELLE", FbDbType.VarChar).Value = strTable;
                qryData = qry.ExecuteReader();
                while (qryData.Read())
                {
                    string Zeichen2 = qryData.GetString(0);
                    Found = false;
                    i = 0;
                    // Linear search through ReplaceFields; the first matching entry wins if a name
                    // is listed twice, and a column with no entry keeps its own name.
                    while (((Found == false) 
                                && (i <= (((ReplaceFields != null) ? ReplaceFields.Length : 0) - 1))))
                    {
                        if (ReplaceFields[i] == Zeichen2)
                        {
                            Zeichen2 = Replace[i];
                            Found = true;
                        }
                        i = (i + 1);
                    }
                    // Items are joined with a bare comma; no separator goes before the first item.
                    if (Zeichen != "")
                    {
                        Zeichen = Zeichen + ",";
                    }
                    Zeichen = Zeichen + Zeichen2;
                }
                qryData.Close();
                return Zeichen;
            }
            finally
            {
                TObjectHelper.Free(((object)(qry)));
                TObjectHelper.Free(((object)(qryData)));
            }
        }
        
        /// <summary>
        /// Total area for a booking, made of two parts. The first part is the planted area of the
        /// plantings valid on the booking's date whose QS number matches one of the booking's
        /// parcel links. The second part is the master-data area of parcels linked with QS number 0,
        /// which are not tied to a planting. Example: a planting of 1.2 plus an unplanted parcel of
        /// 0.8 gives 2.0.
        /// </summary>
        public decimal GetGesamtflaeche(int BuchungID)
        {
            FbDataReader qryData = default(FbDataReader);
            FbCommand qry;
            decimal Result = 0;
            Result = 0;
            // Plantings are matched to the link rows by QS number only, and the booking's own
            // DATUM is fetched by a correlated subquery; a NULL P_GUELTIGAB or P_GUELTIGBIS leaves
            // that side open, and both bounds are inclusive. Each link row sharing a QS number
            // joins the same planting, so two links with one QS number add its area twice.
            qry = new FbCommand("select sum(b.P_Flaeche) as flaeche from buchungen_parzellen bp join buchungen " +
                    "b on (b.qsid = bp.qsid) where     b.sel_pflanzung = 1 and     bp.buchu" +
                    "ngid = @buchungid and (b.p_gueltigab is null or b.p_gueltigab <= (select bx.datum from buchungen bx where bx.id = bp.buchungid)) " +
                    "and (b.p_gueltigbis is null or b.p_gueltigbis >= (select bx.datum from buchungen bx where bx.id = bp.buchungid))", this.fbCon);
            try
            {
                qry.Parameters.Add("@buchungid", FbDbType.Integer).Value = BuchungID;
                qryData = qry.ExecuteReader();
                if (qryData.Read())
                {
                    Result = Result + UnitCommon.Units.UnitCommon.ConvertFloat(qryData["Flaeche"]);
                }
                qryData.Close();
                // Buchungszeit/keine Pflanzung abhängig
                qry.CommandText = "select sum(p.flaeche) as flaeche from buchungen_parzellen bp join parzellen p on (p" +
                    ".id = bp.parzelleid) where     bp.qsid = 0 and     bp.buchungid = @buchungid";
                // The command object is reused for the second sum, so its old parameter is cleared
                // and bound afresh.
                qry.Parameters.Clear();
                qry.Parameters.Add("@buchungid", FbDbType.Integer).Value = BuchungID;
                qryData = qry.ExecuteReader();
                if (qryData.Read())
                {
                    Result = Result + UnitCommon.Units.UnitCommon.ConvertFloat(qryData["Flaeche"]);
                }
                qryData.Close();
            }
            finally
            {
                TObjectHelper.Free(((object)(qryData)));
                TObjectHelper.Free(((object)(qry)));
            }
            return Result;
        }
        
        /// <summary>
        /// Sums, over every parcel link of booking BuchungID, the planted area that
        /// GetBelegteFlaeche finds for that parcel between the booking's DATUM and DATUM_BIS. Each
        /// parcel is queried separately, so a planting linked to two of the booking's parcels is
        /// counted once per parcel. Example: parcels A and B, each with a planting of 0.6 in the
        /// range, give 1.2. A booking that does not exist yields 0.
        /// </summary>
        public decimal GetGesamtflaecheA00(int BuchungID)
        {
            FbDataReader qryData = default(FbDataReader);
            FbCommand qry;
            decimal Result = 0;
            Result = 0;
            qry = new FbCommand("select B.DATUM, B.DATUM_BIS, BP.PARZELLEID FROM BUCHUNGEN B LEFT OUTER J" +
                    "OIN BUCHUNGEN_PARZELLEN BP ON (BP.BUCHUNGID = B.ID) WHERE ID = @ID", this.fbCon);
            try
            {
                qry.Parameters.Add("@ID", FbDbType.Integer).Value = BuchungID;
                qryData = qry.ExecuteReader();
                while (qryData.Read())
                {
                    // GetBelegteFlaeche opens its own command and reader for each row while this
                    // reader is still open on the same connection, so the cost grows by one extra
                    // query per parcel link.
                    Result = Result + this.GetBelegteFlaeche(
                            UnitCommon.Units.UnitCommon.ConvertInt(qryData["PARZELLEID"]), 
                            UnitCommon.Units.UnitCommon.ConvertDateTime(qryData["DATUM"]), 
                            UnitCommon.Units.UnitCommon.ConvertDateTime(qryData["DATUM_BIS"]));
                }
                qryData.Close();
            }
            finally
            {
                TObjectHelper.Free(((object)(qryData)));
                TObjectHelper.Free(((object)(qry)));
            }
            return Result;
        }
        
        /// <summary>
        /// Computes and stores the earliest harvest date (P_FET) of the planting that BuchungID
        /// belongs to, plus the ID of the booking that set it (P_BUCHUNGIDFET). The start value is
        /// the planting's P_GUELTIGAB plus the crop type's KULTURDAUER in days; any
        /// plant-protection booking with the same QS number whose date plus waiting time is later
        /// replaces it. Example: start day D with KULTURDAUER 60 gives D+60; a spraying on D+50
        /// with waiting time 14 gives D+64, which wins. When no planting is found nothing is
        /// written.
        /// </summary>
        public void SaveFruehesterErnteTermin(int BuchungID)
        {
            FbDataReader qryData = default(FbDataReader);
            FbCommand qry;
            int qsid = 0;
            int iBuchungID_FET = 0;
            int PflanzungID;
            PflanzungID = this.GetPflanzungID(BuchungID);
            // GetPflanzungID returns 0 when no planting exists, which skips both the calculation
            // and the update.
            if ((PflanzungID != 0))
            {
                // constMinDate is the floor: it stays the result if the planting row cannot be
                // read, and every candidate below must beat it or the running maximum.
                TDateTime FET = UnitPaulConst.Units.UnitPaulConst.constMinDate;
                qry = new FbCommand();
                try
                {
                    qry.Connection = this.fbCon;
                    // IIF treats a missing crop type or KULTURDAUER as 0 days, so the start value
                    // is then P_GUELTIGAB itself.
                    qry.CommandText = "SELECT (B.P_GUELTIGAB + IIF (K.KULTURDAUER IS NULL, 0, K.KULTURDAUER)) AS FET, " +
                        "B.QSID FROM BUCHUNGEN B LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B." +
                        "P_KULTURART_SORTEID) LEFT OUTER JOIN KULTURARTEN K ON (K.ID = KS.KULTURARTID" +
                        ") WHERE B.ID = @ID";
                    qry.Prepare();
                    qry.Parameters.Add("@ID", FbDbType.Integer).Value = PflanzungID;
                    qryData = qry.ExecuteReader();
                    if (qryData.Read())
                    {
                        FET = UnitCommon.Units.UnitCommon.ConvertDateTime(qryData["FET"]);
                        qsid = UnitCommon.Units.UnitCommon.ConvertInt(qryData["QSID"]);
                    }
                    qryData.Close();
                    // Wartezeiten eventueller Pflanzenschutzmittel ermitteln
                    qry.CommandText = "SELECT MAX(B.DATUM + IIF(PAKI.Wartezeit IS NULL, 0, PAKI.Wartezeit)) AS FET, B.I" +
                        "D FROM BUCHUNGEN B LEFT OUTER JOIN BUCHUNGEN_PSM BP ON (BP.BUCHUNGID = B.ID) L" +
                        "EFT OUTER JOIN PSM_AA_KA_INDIKATIONEN PAKI ON (PAKI.PSMID = BP.PSMID AND      " +
                        "                           PAKI.ANBAUARTID = BP.ANBAUARTID AND              " +
                        "                   PAKI.KULTURARTID = BP.KULTURARTID AND                    " +
                        "             PAKI.INDIKATIONID = BP.INDIKATIONID) WHERE B.QSID = @QSID AND    " +
                        "  B.SEL_PFLANZENSCHUTZ = 1 GROUP BY B.ID";
                    // The query groups by booking, so each plant-protection booking gives one row:
                    // the latest of its DATUM plus waiting time over its products, where a product
                    // without a matching indication counts with 0 days. Bookings are not limited
                    // to the planting's validity period, so every plant-protection booking with
                    // this QS number takes part.
                    qry.Prepare();
                    qry.Parameters.Clear();
                    qry.Parameters.Add("@QSID", FbDbType.Integer).Value = qsid;
                    qryData = qry.ExecuteReader();
                    while (qryData.Read())
                    {
                        // Strictly greater: a candidate equal to the current maximum does not
                        // replace it, so if nothing exceeds the start value P_BUCHUNGIDFET is
                        // written as 0.
                        if ((UnitCommon.Units.UnitCommon.ConvertDateTime(qryData["FET"]) > FET))
                        {
                            FET = UnitCommon.Units.UnitCommon.ConvertDateTime(qryData["FET"]);
                            iBuchungID_FET = UnitCommon.Units.UnitCommon.ConvertInt(qryData["ID"]);
                        }
                    }
                    qryData.Close();
                    // Writes both values into the planting row, not into BuchungID when that is a
                    // different booking; the update runs without an explicit transaction.
                    qry.CommandText = "UPDATE BUCHUNGEN B SET P_FET = @FET, P_BUCHUNGIDFET = @P_BUCHUNGIDFET WHERE ID = " +
                        "@ID";
                    qry.Prepare();
                    qry.Parameters.Clear();
                    qry.Parameters.Add("@FET", FbDbType.Date).Value = FET;
                    qry.Parameters.Add("@ID", FbDbType.Integer).Value = PflanzungID;
                    qry.Parameters.Add("@P_BUCHUNGIDFET", FbDbType.Integer).Value = iBuchungID_FET;
                    qry.ExecuteNonQuery();
                }
                finally
                {
                    TObjectHelper.Free(((object)(qry)));
                    TObjectHelper.Free(((object)(qryData)));
                }
            }
        }
        
        /// <summary>
        /// Returns the ID of the planting booking that BuchungID belongs to. This is BuchungID
        /// itself if that booking is a planting, otherwise the planting with the same QSID valid on
        /// the booking's date. It returns 0 when none is found, including when the booking does not
        /// exist or its QSID is 0.
        /// </summary>
        public int GetPflanzungID(int BuchungID)
        {
            FbCommand qry;
            FbDataReader qryData = default(FbDataReader);
            int QSID;
            int PflanzungID = 0;
            QSID = 0;
            qry = new FbCommand();
            try
            {
                qry.Connection = this.fbCon;
                qry.CommandText = "SELECT QSID, SEL_PFLANZUNG FROM BUCHUNGEN WHERE ID = @ID";
                qry.Prepare();
                qry.Parameters.Add("@ID", FbDbType.Integer).Value = BuchungID;
                qryData = qry.ExecuteReader();
                if (qryData.Read())
                {
                    // Only SEL_PFLANZUNG = 1 marks the booking itself as the planting; any other
                    // value falls through to the QS-number search, which only runs when the QSID
                    // is not 0.
                    if ((UnitCommon.Units.UnitCommon.ConvertInt(qryData["SEL_PFLANZUNG"]) == 1))
                    {
                        // Buchung selbst
                        PflanzungID = BuchungID;
                    }
                    else
                    {
                        // QSID merken falls es eine Parzelle ist
                        QSID = UnitCommon.Units.UnitCommon.ConvertInt(qryData["QSID"]);
                    }
                }
                qryData.Close();
                if (((PflanzungID == 0) 
                            && (QSID != 0)))
                {
                    // @ID appears twice in the text but is bound once; both subqueries read the
                    // DATUM of the booking itself, and a NULL validity bound leaves that side
                    // open.
                    qry.CommandText = "SELECT ID FROM BUCHUNGEN WHERE QSID = @QSID AND SEL_PFLANZUNG = 1 AND " +
                        "(P_GUELTIGAB IS NULL OR P_GUELTIGAB <= (SELECT BX.DATUM FROM BUCHUNGEN BX WHERE BX.ID = @ID)) AND " +
                        "(P_GUELTIGBIS IS NULL OR P_GUELTIGBIS >= (SELECT BX.DATUM FROM BUCHUNGEN BX WHERE BX.ID = @ID))";
                    qry.Prepare();
                    qry.Parameters.Clear();
                    qry.Parameters.Add("@QSID", FbDbType.Integer).Value = QSID;
                    qry.Parameters.Add("@ID", FbDbType.Integer).Value = BuchungID;
                    qryData = qry.ExecuteReader();
                    // Only the first planting read for the QSID that is valid on the booking's
                    // date is used.
                    if (qryData.Read())
                    {
                        PflanzungID = UnitCommon.Units.UnitCommon.ConvertInt(qryData["ID"]);
                    }
                    qryData.Close();
                }
            }
            finally
            {
                TObjectHelper.Free(((object)(qry)));
                TObjectHelper.Free(((object)(qryData)));
            }
            return PflanzungID;
        }
        /// <summary>
        /// Passes constMaxDate as the cut-off, so every crown-height booking qualifies and the
        /// latest one decides; without any, the planting's P_KRONENHOEHE is returned, and 0 when
        /// neither exists.
        /// </summary>
        public decimal GetLastKronenhoehe(int qsid)
        {
            decimal Result = 0;
            Result = this.GetKronenhoehe(qsid, ((DateTime)(UnitPaulConst.Units.UnitPaulConst.constMaxDate)));
            return Result;
        }
        /// <summary>
        /// Removes only the MAPPEN row; the link tables TERMINE_MAPPEN, NOTIZEN_MAPPEN and
        /// DATEIEN_MAPPEN are not touched here, so what happens to their rows depends on the
        /// database's own constraints. Deleting an ID that does not exist is not an error.
        /// </summary>
        public void MappeDelete(int MappeID)
        {
            FbCommand qry = new FbCommand("DELETE FROM MAPPEN WHERE ID = @ID", this.fbCon);
            try
            {
                qry.Parameters.Add("@ID", FbDbType.Integer).Value = MappeID;
                qry.ExecuteNonQuery();
            }
            finally
            {
                TObjectHelper.Free(((object)(qry)));
            }
        }
        /// <summary>
        /// Links appointment TerminID to folder MappeID unless that pair is already present, and
        /// returns true only when a row was inserted. Example: the first call for (5, 2) inserts
        /// and returns true; a second call finds the row and returns false. The insert reuses the
        /// command with both parameters still bound, since the names match.
        /// </summary>
        public bool TerminToMappe(int TerminID, int MappeID)
        {
            FbCommand qry;
            int Anzahl;
            bool Result = false;
            qry = new FbCommand("SELECT COUNT(*) FROM TERMINE_MAPPEN WHERE TERMINID = @TERMINID " +
                    "  AND MAPPEID = @MAPPEID", this.fbCon);
            try
            {
                qry.Parameters.Add("@TERMINID", FbDbType.Integer).Value = TerminID;
                qry.Parameters.Add("@MAPPEID", FbDbType.Integer).Value = MappeID;
                // COUNT(*) always returns one row, so ExecuteScalar yields a number; anything
                // above 0 means the link already exists.
                Anzahl = UnitCommon.Units.UnitCommon.ConvertInt(qry.ExecuteScalar());
                if ((Anzahl <= 0))
                {
                    qry.CommandText = "INSERT INTO TERMINE_MAPPEN (TERMINID, MAPPEID) VALUES (@TERMINID, @MAPPEID)";
                    qry.ExecuteNonQuery();
                    Result = true;
                }
            }
            finally
            {
                TObjectHelper.Free(((object)(qry)));
            }
            return Result;
        }
        /// <summary>
        /// Same check-then-insert as TerminToMappe, for notes in NOTIZEN_MAPPEN; true only when a
        /// new link was added.
        /// </summary>
        public bool NotizToMappe(int NotizID, int MappeID)
        {
            FbCommand qry;
            int Anzahl;
            bool Result = false;
            qry = new FbCommand("SELECT COUNT(*) FROM NOTIZEN_MAPPEN WHERE NOTIZID = @NOTIZID " +
                    "  AND MAPPEID = @MAPPEID", this.fbCon);
            try
            {
                qry.Parameters.Add("@NOTIZID", FbDbType.Integer).Value = NotizID;
                qry.Parameters.Add("@MAPPEID", FbDbType.Integer).Value = MappeID;
                Anzahl = UnitCommon.Units.UnitCommon.ConvertInt(qry.ExecuteScalar());
                if ((Anzahl <= 0))
                {
                    qry.CommandText = "INSERT INTO NOTIZEN_MAPPEN (NOTIZID, MAPPEID) VALUES (@NOTIZID, @MAPPEID)";
                    qry.ExecuteNonQuery();
                    Result = true;
                }
            }
            finally
            {
                TObjectHelper.Free(((object)(qry)));
            }
            return Result;
        }
        /// <summary>
        /// Same check-then-insert for files in DATEIEN_MAPPEN; true only when a new link was added.
        /// </summary>
        public bool DateiToMappe(int DateiID, int MappeID)
        {
            FbCommand qry;
            int Anzahl;
            bool Result = false;
            qry = new FbCommand("SELECT COUNT(*) FROM DATEIEN_MAPPEN WHERE DATEIID = @DATEIID " +
                    "  AND MAPPEID = @MAPPEID", this.fbCon);
            try
            {
                qry.Parameters.Add("@DATEIID", FbDbType.Integer).Value = DateiID;
                qry.Parameters.Add("@MAPPEID", FbDbType.Integer).Value = MappeID;
                Anzahl = UnitCommon.Units.UnitCommon.ConvertInt(qry.ExecuteScalar());
                if ((Anzahl <= 0))
                {
                    qry.CommandText = "INSERT INTO DATEIEN_MAPPEN (DATEIID, MAPPEID) VALUES (@DATEIID, @MAPPEID)";
                    qry.ExecuteNonQuery();
                    Result = true;
                }
            }
            finally
            {
                TObjectHelper.Free(((object)(qry)));
            }
            return Result;
        }
        /// <summary>
        /// Builds tooltip text with one line per parcel link of BuchungID: parcel number,
        /// designation, QS number and the Satz of the planting valid on the booking's date. Every
        /// line starts with CRLF, so a non-empty result begins with a line break and a booking
        /// without links gives "". Example line: CRLF followed by "Parzelle: 12 Nordfeld QS-Nr.: 7
        /// Satz: 3". A link whose QS number has several valid plantings appears once per planting.
        /// </summary>
        public string GetFETToolTip(int BuchungID)
        {
            FbDataReader Table1 = default(FbDataReader);
            FbCommand query;
            string Result;
            Result = "";
            query = new FbCommand("", F_fbCon);
            try
            {
                query.CommandText = "SELECT P.Nr AS ParzelleNr, P.Bezeichnung as ParzelleBezeichnung, BP.QSID, B_Pflanzu" +
                    "ng.P_Satz FROM BUCHUNGEN_PARZELLEN BP LEFT OUTER JOIN PARZELLEN P ON (P.ID = BP." +
                    "PARZELLEID) left outer join buchungen B_Pflanzung on (b_pflanzung.qsid = BP.qsi" +
                    "d and b_pflanzung.sel_pflanzung = 1 and (b_pflanzung.p_gueltigab is null or b_pflanzung.p_gueltigab <= (select bx.datum from buchungen bx where bx.id = bp.buchungid)) " +
                    "and (b_pflanzung.p_gueltigbis is null or b_pflanzung.p_gueltigbis >= (select bx.datum from buchungen bx where bx.id = bp.buchungid))) WHERE BP.BUCHUNGID = @BUCHUNGID";
                query.Parameters.Add("@BUCHUNGID", FbDbType.Integer).Value = BuchungID;
                Table1 = query.ExecuteReader();
                try
                {
                    while (Table1.Read())
                    {
                        Result = (Result 
                                    + ("\r\nParzelle: " 
                                    + (UnitCommon.Units.UnitCommon.ConvertString(Table1["ParzelleNr"]) 
                                    + (" " 
                                    + (UnitCommon.Units.UnitCommon.ConvertString(Table1["ParzelleBezeichnung"]) 
                                    + (" QS-Nr.: " 
                                    + (UnitCommon.Units.UnitCommon.ConvertString(Table1["QSID"]) 
                                    + (" Satz: " + UnitCommon.Units.UnitCommon.ConvertString(Table1["P_SATZ"])))))))));
                    }
                    Table1.Close();
                }
                finally
                {
                    TObjectHelper.Free(((object)(Table1)));
                }
            }
            finally
            {
                TObjectHelper.Free(((object)(query)));
            }
            return Result;
        }
        /// <summary>
        /// Resolves the planting through GetPflanzungID and returns its P_SATZ as text; "" when
        /// BuchungID has no planting.
        /// </summary>
        public string GetSatz(int BuchungID)
        {
            int PflanzungID;
            FbCommand qry;
            string Result;
            Result = "";
            PflanzungID = this.GetPflanzungID(BuchungID);
            if ((PflanzungID != 0))
            {
                qry = new FbCommand("SELECT P_SATZ FROM BUCHUNGEN WHERE ID = @ID", F_fbCon);
                try
                {
                    qry.Parameters.Add("@ID", FbDbType.Integer).Value = PflanzungID;
                    Result = UnitCommon.Units.UnitCommon.ConvertString(qry.ExecuteScalar());
                }
                finally
                {
                    TObjectHelper.Free(((object)(qry)));
                }
            }
            return Result;
        }
        /// <summary>
        /// Returns the crop variety ID of a planting with this QS number, or -1 when none exists.
        /// There is no validity-date filter, so with several plantings on one QS number the first
        /// row read decides.
        /// </summary>
        public int GetSorteID(int QSID)
        {
            FbDataReader Table1 = default(FbDataReader);
            FbCommand query = new FbCommand("SELECT P_KULTURART_SORTEID FROM BUCHUNGEN B WHERE QSID = @QSID AND SEL_" +
                    "PFLANZUNG = 1", F_fbCon);
            int Result;
            try
            {
                query.Parameters.Add("@QSID", FbDbType.Integer).Value = QSID;
                Table1 = query.ExecuteReader();
                if (Table1.Read())
                {
                    Result = UnitCommon.Units.UnitCommon.ConvertInt(Table1["P_KULTURART_SORTEID"]);
                }
                else
                {
                    Result = -1;
                }
                Table1.Close();
            }
            finally
            {
                TObjectHelper.Free(((object)(Table1)));
                TObjectHelper.Free(((object)(query)));
            }
            return Result;
        }
        /// <summary>
        /// Reserves the new note ID from generator ID_NOTIZEN first, so it can be inserted
        /// explicitly and returned to the caller. A RssFeedID of 0 means no feed, and the parameter
        /// is then given null instead of the ID. If the insert fails, the generator number is still
        /// used up.
        /// </summary>
        public int CreateNotiz(string Text, string Url, [TDate()] TDateTime Datum, int RssFeedID)
        {
            FbCommand qry = new FbCommand();
            int ID;
            try
            {
                qry.Connection = this.fbCon;
                qry.CommandText = "SELECT GEN_ID(ID_NOTIZEN, 1) AS ID FROM RDB$DATABASE";
                ID = UnitCommon.Units.UnitCommon.ConvertInt(qry.ExecuteScalar());
                qry.CommandText = "INSERT INTO Notizen (ID, DATUM, TEXT, URL, RSSFEEDID) VALUES (@ID, @DATUM, @TEX" +
                    "T, @URL, @RSSFEEDID)";
                qry.Prepare();
                qry.Parameters.Add("@ID", FbDbType.Integer).Value = ID;
                qry.Parameters.Add("@DATUM", FbDbType.Date).Value = Datum;
                qry.Parameters.Add("@TEXT", FbDbType.VarChar).Value = Text;
                qry.Parameters.Add("@URL", FbDbType.VarChar).Value = Url;
                if ((RssFeedID != 0))
                {
                    qry.Parameters.Add("@RSSFEEDID", FbDbType.Integer).Value = RssFeedID;
                }
                else
                {
                    qry.Parameters.Add("@RSSFEEDID", FbDbType.Integer).Value = null;
                }
                qry.ExecuteNonQuery();
            }
            finally
            {
                TObjectHelper.Free(((object)(qry)));
            }
            return ID;
        }
        /// <summary>
        /// Crown height for QS number qsid as of date d. The first planting row read gives a start
        /// value, or -1 when its DATUM lies after d, meaning the planting did not yet exist then.
        /// Otherwise the latest crown-height booking dated on or before d replaces the start value.
        /// Example: planting height 1.5 on day 10, measurements 1.8 on day 20 and 2.1 on day 40: d
        /// = day 30 gives 1.8, d = day 5 gives -1, d = day 15 gives 1.5.
        /// </summary>
        public decimal GetKronenhoehe(int qsid, DateTime d)
        {
            FbDataReader qryData = default(FbDataReader);
            FbCommand qry;
            decimal Result;
            Result = 0;
            qry = new FbCommand("SELECT P_KRONENHOEHE, DATUM FROM BUCHUNGEN B WHERE B.QSID = @QSID AND SEL_PFL" +
                    "ANZUNG = 1", this.fbCon);
            try
            {
                qry.Parameters.Add("@QSID", FbDbType.Integer).Value = qsid;
                qryData = qry.ExecuteReader();
                try
                {
                    if (qryData.Read())
                    {
                        // Prüfungen auf Gültigkeitsdatum
                        if ((UnitCommon.Units.UnitCommon.ConvertDateTime(qryData["Datum"]) > ((TDateTime)(d))))
                        {
                            Result = -1;
                        }
                        else
                        {
                            Result = UnitCommon.Units.UnitCommon.ConvertFloat(qryData["P_KRONENHOEHE"]);
                        }
                    }
                    qryData.Close();
                }
                finally
                {
                    TObjectHelper.Free(((object)(qryData)));
                }
                // The -1 case skips the measurement query. With no planting Result is still 0,
                // which passes this check, so measurements alone can then decide.
                if ((Result >= 0))
                {
                    qry.CommandText = "SELECT FIRST 1 B.K_KRONENHOEHE FROM BUCHUNGEN B WHERE   B.QSID = @QSID " +
                        "AND   B.DATUM <= @DATUM AND   SEL_KRONENHOEHE = 1 ORDER BY DATUM DESC";
                    // The command is reused: @QSID keeps its parameter object and only its value
                    // is set again, while @DATUM is new. FIRST 1 with ORDER BY DATUM DESC picks
                    // the most recent measurement on or before d.
                    qry.Parameters["@QSID"].Value = qsid;
                    qry.Parameters.Add("@DATUM", FbDbType.TimeStamp).Value = d;
                    qryData = qry.ExecuteReader();
                    try
                    {
                        if (qryData.Read())
                        {
                            Result = UnitCommon.Units.UnitCommon.ConvertFloat(qryData["K_KRONENHOEHE"]);
                        }
                        qryData.Close();
                    }
                    finally
                    {
                        TObjectHelper.Free(((object)(qryData)));
                    }
                }
            }
            finally
            {
                TObjectHelper.Free(((object)(qry)));
            }
            return Result;
        }
        /// <summary>
        /// Refills the caller's DataTable in place with all nutrients, so anything bound to that
        /// table sees the new rows. The table is cleared before the query, so it stays empty when
        /// Fill throws.
        /// </summary>
        public void RefreshNaehrstoffe(DataTable dt)
        {
            dt.Clear();
            FbDataAdapter da = new FbDataAdapter("SELECT ID, NR, BEZEICHNUNG FROM NAEHRSTOFFE", fbCon);
            try
            {
                da.Fill(dt);
            }
            finally
            {
                TObjectHelper.Free(((object)(da)));
            }
        }
        /// <summary>
        /// Tells whether another booking may be created under the licence limit. A negative limit
        /// means unlimited and skips the query; otherwise the total booking count must stay below
        /// the limit. Example: limit 100 with 99 bookings gives true, with 100 gives false; a limit
        /// of 0 always gives false.
        /// </summary>
        public bool CheckLizenzBuchungen()
        {
            FbCommand qry;
            bool Result;
            if ((UnitGlobals.Units.UnitGlobals.LizenzAnzahlBuchungen < 0))
            {
                // unlimitiert
                Result = true;
            }
            else
            {
                qry = new FbCommand("SELECT COUNT(*) FROM BUCHUNGEN", fbCon);
                try
                {
                    int iAnzahl = UnitCommon.Units.UnitCommon.ConvertInt(qry.ExecuteScalar());
                    Result = (iAnzahl < UnitGlobals.Units.UnitGlobals.LizenzAnzahlBuchungen);
                }
                finally
                {
                    TObjectHelper.Free(((object)(qry)));
                }
            }
            return Result;
        }
        
        /// <summary>
        /// Public access to F_fbCon; setting it switches every later call to the new connection,
        /// and the previous one is neither closed nor disposed here. Browsable(false) hides it from
        /// the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public FbConnection fbCon
        {
            get
            {
                FbConnection Result = default(FbConnection);
                Result = F_fbCon;
                return Result;
            }
            set
            {
                F_fbCon = value;
            }
        }
    }
}
