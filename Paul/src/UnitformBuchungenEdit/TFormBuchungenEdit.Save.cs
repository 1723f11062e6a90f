/*
 * Writes the booking being edited in this form to the Firebird database, and reloads and checks
 * which parcels it is assigned to. Save builds one INSERT or UPDATE for BUCHUNGEN from the form
 * controls. The visibility of each activity tab sets that activity's SEL_ flag and decides whether
 * its columns get values or NULL. Save then marks the dependent rows of hidden activities deleted
 * and writes the dependent tables through their adapters once the booking ID is known.
 * RefreshBuchungen_Parzellen refills the parcel table and tags each row "Parzelle" or "Satz" by
 * its QSID. CheckParzelle and CheckParzelleAusgewaehlt read those tags and the visible tabs to
 * decide whether the end date is shown, and GetAusgewaehlteFlaeche sums area over the same table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using UnitCommon.Units;
using Borland.Delphi;
using Borland.Vcl.Units;
using DevExpress.XtraGrid;

namespace UnitformBuchungenEdit
{
	public partial class TFormBuchungenEdit : UnitFormStandard.TFormStandard
	{
		/// <summary>
		/// Saves the booking row first and its dependent tables afterwards. iID and the local iQSID
		/// must be final before the later adapters run, because the parcel rows take iQSID. On an
		/// insert, iID is set from the RETURNING value, so a repeated call after a successful
		/// insert takes the UPDATE path.
		/// </summary>
		internal void Save()
		{
			int iCounter = 0;
			FbCommand tCom = default(FbCommand);
			int q = 0;
			FbDataReader tReader = default(FbDataReader);

			try
			{
				tCom = new FbCommand();
				tCom.Connection = fbCon;

				// A positive value is written as the booking's QSID. Zero or less is written as
				// NULL and can be replaced further down by a newly drawn value.
				int iQSID = GetQSID();

				// An iID of 0 marks a booking that is not yet in the database. Every other value
				// is the ID of the row that the UPDATE overwrites.
				if (iID == 0)
				{
					// Autowert fuer ID             
					tCom.CommandText = "INSERT INTO BUCHUNGEN (ID, DATUM, ERNTEJAHR, BEMERKUNGEN, QSID, SEL_BODENBEARBEITUNG, SEL_PFLANZUNG, SEL_DUENGUNG, SEL_PFLANZENSCHUTZ, SEL_ERNTE, SEL_KRONENHOEHE, BB_ARBEITSBREITE, BB_ARBEITSTIEFE, P_KULTURART_SORTEID, P_GUELTIGAB, P_GUELTIGBIS, P_FLAECHE, P_ANZAHL, P_SATZ, P_TAUSENDKORNGEWICHT, P_KOERNERQM, P_KEIMFAEHIGKEIT, E_MENGE, E_HEKTOLITERGEWICHT, E_FALLZAHL, DATUM_BIS, BB_FLAECHE, GEPLANT, P_KRONENHOEHE, P_UNTERLAGEID, P_GEWAESSERARTID, P_PFLANZABSTAND, P_REIHENABSTAND, P_REIHENLAENGE, WINDRICHTUNG, TEMPERATUR, WINDGESCHWINDIGKEIT, NIEDERSCHLAG, K_KRONENHOEHE, EC) VALUES (GEN_ID(ID_BUCHUNGEN, 1), @DATUM, @ERNTEJAHR, @BEMERKUNGEN, @QSID, @SEL_BODENBEARBEITUNG, @SEL_PFLANZUNG, @SEL_DUENGUNG, @SEL_PFLANZENSCHUTZ, @SEL_ERNTE, @SEL_KRONENHOEHE, @BB_ARBEITSBREITE, @BB_ARBEITSTIEFE, @P_KULTURART_SORTEID, @P_GUELTIGAB, @P_GUELTIGBIS, @P_FLAECHE, @P_ANZAHL, @P_SATZ, @P_TAUSENDKORNGEWICHT, @P_KOERNERQM, @P_KEIMFAEHIGKEIT, @E_MENGE, @E_HEKTOLITERGEWICHT, @E_FALLZAHL, @DATUM_BIS, @BB_FLAECHE, @GEPLANT, @P_KRONENHOEHE, @P_UNTERLAGEID, @P_GEWAESSERARTID, @P_PFLANZABSTAND, @P_REIHENABSTAND, @P_REIHENLAENGE, @WINDRICHTUNG, @TEMPERATUR, @WINDGESCHWINDIGKEIT, @NIEDERSCHLAG, @K_KRONENHOEHE, @EC) RETURNING ID";
					tCom.Prepare();
				}
				else
				{
					tCom.CommandText = "UPDATE BUCHUNGEN SET DATUM = @DATUM, ERNTEJAHR = @ERNTEJAHR, BEMERKUNGEN = @BEMERKUNGEN, QSID = @QSID, SEL_BODENBEARBEITUNG = @SEL_BODENBEARBEITUNG, SEL_PFLANZUNG = @SEL_PFLANZUNG, SEL_DUENGUNG = @SEL_DUENGUNG, SEL_PFLANZENSCHUTZ = @SEL_PFLANZENSCHUTZ, SEL_ERNTE = @SEL_ERNTE, SEL_KRONENHOEHE = @SEL_KRONENHOEHE, BB_ARBEITSBREITE = @BB_ARBEITSBREITE, BB_ARBEITSTIEFE = @BB_ARBEITSTIEFE, P_KULTURART_SORTEID = @P_KULTURART_SORTEID, P_GUELTIGAB = @P_GUELTIGAB, P_GUELTIGBIS = @P_GUELTIGBIS, P_FLAECHE = @P_FLAECHE, P_ANZAHL = @P_ANZAHL, P_SATZ = @P_SATZ, P_TAUSENDKORNGEWICHT = @P_TAUSENDKORNGEWICHT, P_KOERNERQM = @P_KOERNERQM, P_KEIMFAEHIGKEIT = @P_KEIMFAEHIGKEIT, E_MENGE = @E_MENGE, E_HEKTOLITERGEWICHT = @E_HEKTOLITERGEWICHT, E_FALLZAHL = @E_FALLZAHL, DATUM_BIS = @DATUM_BIS, BB_FLAECHE = @BB_FLAECHE, GEPLANT = @GEPLANT, P_KRONENHOEHE = @P_KRONENHOEHE, P_UNTERLAGEID = @P_UNTERLAGEID, P_GEWAESSERARTID = @P_GEWAESSERARTID, P_PFLANZABSTAND = @P_PFLANZABSTAND, P_REIHENABSTAND = @P_REIHENABSTAND, P_REIHENLAENGE = @P_REIHENLAENGE, WINDRICHTUNG = @WINDRICHTUNG, WINDGESCHWINDIGKEIT = @WINDGESCHWINDIGKEIT,TEMPERATUR = @TEMPERATUR, NIEDERSCHLAG = @NIEDERSCHLAG, K_KRONENHOEHE = @K_KRONENHOEHE, EC = @EC WHERE ID = @ID";
					tCom.Prepare();
					// Only the UPDATE has a WHERE ID parameter. The INSERT takes its ID from the
					// generator.
					tCom.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
				}
				// DateOf drops the time of day, so only the calendar date of the picker is stored.
				tCom.Parameters.Add("@DATUM", FbDbType.Date).Value = DateUtils.DateOf(deDatum.DateTime);
				tCom.Parameters.Add("@ERNTEJAHR", FbDbType.Integer).Value = Convert.ToInt32(seErntejahr.Value);
				tCom.Parameters.Add("@BEMERKUNGEN", FbDbType.VarChar).Value = memBemerkungen.Text;


				if (iQSID > 0)
				{
					tCom.Parameters.Add("@QSID", FbDbType.Integer).Value = iQSID;
				}
				else
				{
					tCom.Parameters.Add("@QSID", FbDbType.Integer).Value = null;
				}


				tCom.Parameters.Add("@DATUM_BIS", FbDbType.Date).Value = DateUtils.DateOf(deDatumBis.DateTime);

				// Each SEL_ flag is the visibility of its tab, turned into a SmallInt. The same
				// visibility checks below decide whether that activity's columns are filled or set
				// to NULL.
				tCom.Parameters.Add("@SEL_BODENBEARBEITUNG", FbDbType.SmallInt).Value = UnitCommon.Units.UnitCommon.ConvertBool2Int(tpBodenbearbeitung.PageVisible);
				tCom.Parameters.Add("@SEL_PFLANZUNG", FbDbType.SmallInt).Value = UnitCommon.Units.UnitCommon.ConvertBool2Int(tpPflanzung.PageVisible);
				tCom.Parameters.Add("@SEL_DUENGUNG", FbDbType.SmallInt).Value = UnitCommon.Units.UnitCommon.ConvertBool2Int(tpDuengung.PageVisible);
				tCom.Parameters.Add("@SEL_PFLANZENSCHUTZ", FbDbType.SmallInt).Value = UnitCommon.Units.UnitCommon.ConvertBool2Int(tpPflanzenschutz.PageVisible);
				tCom.Parameters.Add("@SEL_ERNTE", FbDbType.SmallInt).Value = UnitCommon.Units.UnitCommon.ConvertBool2Int(tpErnte.PageVisible);
				tCom.Parameters.Add("@SEL_KRONENHOEHE", FbDbType.SmallInt).Value = UnitCommon.Units.UnitCommon.ConvertBool2Int(tpKronenhoehe.PageVisible);

				// The checkbox is stored as 1 or 0, never NULL.
				if (chkGeplant.Checked)  tCom.Parameters.Add("@GEPLANT", FbDbType.SmallInt).Value = 1;
				else tCom.Parameters.Add("@GEPLANT", FbDbType.SmallInt).Value = 0;

				tCom.Parameters.Add("@WINDRICHTUNG", FbDbType.SmallInt).Value = cboWindrichtung.SelectedWindrichtung;
				tCom.Parameters.Add("@WINDGESCHWINDIGKEIT", FbDbType.Decimal).Value = txtWindgeschwindigkeit.EditValue;
				tCom.Parameters.Add("@TEMPERATUR", FbDbType.Decimal).Value = txtTemperatur.EditValue;
				tCom.Parameters.Add("@NIEDERSCHLAG", FbDbType.Decimal).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtNiederschlag.EditValue);
				tCom.Parameters.Add("@EC", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtEC.EditValue);

				// Soil-work values are only taken from their edit fields while that tab is
				// visible. Otherwise the columns are cleared, so old values of a deselected
				// activity do not stay in the row.
				if (tpBodenbearbeitung.PageVisible)
				{
					tCom.Parameters.Add("@BB_ARBEITSBREITE", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtBB_Arbeitsbreite.EditValue);
					tCom.Parameters.Add("@BB_ARBEITSTIEFE", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtBB_Arbeitstiefe.EditValue);
					tCom.Parameters.Add("@BB_FLAECHE", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtBB_Flaeche.EditValue);
				}
				else
				{
					tCom.Parameters.Add("@BB_ARBEITSBREITE", FbDbType.Numeric).Value = null;
					tCom.Parameters.Add("@BB_ARBEITSTIEFE", FbDbType.Numeric).Value = null;
					tCom.Parameters.Add("@BB_FLAECHE", FbDbType.Numeric).Value = null;
				}

				// With planting selected, all planting columns come from the form. Planting is
				// also the only case in which a missing QSID gets a fresh one.
				if (tpPflanzung.PageVisible)
				{
					tCom.Parameters.Add("@P_KULTURART_SORTEID", FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(leP_Kulturart_Sorte.EditValue);
					tCom.Parameters.Add("@P_GUELTIGAB", FbDbType.Date).Value = deP_GueltigAb.EditValue;
					tCom.Parameters.Add("@P_GUELTIGBIS", FbDbType.Date).Value = deP_gueltigBis.EditValue;
					tCom.Parameters.Add("@P_FLAECHE", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtP_Flaeche.EditValue);
					tCom.Parameters.Add("@P_ANZAHL", FbDbType.Integer).Value =  UnitCommon.Units.UnitCommon.ConvertInt(txtP_Anzahl.EditValue);
					tCom.Parameters.Add("@P_SATZ", FbDbType.VarChar).Value = txtP_Satz.Text;
					tCom.Parameters.Add("@P_KRONENHOEHE", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtP_Kronenhoehe.EditValue);
					tCom.Parameters.Add("@P_UNTERLAGEID", FbDbType.Integer).Value = leP_Unterlage.EditValue;
					tCom.Parameters.Add("@P_GEWAESSERARTID", FbDbType.Integer).Value = leP_GewaesserartID.EditValue;
					tCom.Parameters.Add("@P_PFLANZABSTAND", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtP_Pflanzabstand.EditValue);
					tCom.Parameters.Add("@P_REIHENABSTAND", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtP_Reihenabstand.EditValue);
					tCom.Parameters.Add("@P_REIHENLAENGE", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtP_Reihenlaenge.EditValue);
					tCom.Parameters.Add("@P_TAUSENDKORNGEWICHT", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtP_Tausendkorngewicht.EditValue);
					tCom.Parameters.Add("@P_KOERNERQM", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtP_KoernerQm.EditValue);
					tCom.Parameters.Add("@P_KEIMFAEHIGKEIT", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtP_Keimfaehigkeit.EditValue);

					// When the booking has no QSID yet, one value is drawn from generator ID_QS.
					// RDB$DATABASE has a single row, so the loop reads one number. That number
					// replaces the NULL already bound to @QSID and is later given to parcel rows
					// that have no QSID.
					if (iQSID == 0)
					{

						FbCommand tComQs = new FbCommand();
						tComQs.Connection = fbCon;
						tComQs.CommandText = "SELECT GEN_ID(ID_QS, 1) FROM RDB$DATABASE";
						FbDataReader tReaderQs = tComQs.ExecuteReader();
						while (tReaderQs.Read())
						{
							iQSID = tReaderQs.GetInt32(0);
						}
						tReaderQs.Close();
						TObjectHelper.Free(tReaderQs);
						TObjectHelper.Free(tComQs);
						
						tCom.Parameters["@QSID"].Value = iQSID;
					}
				}
				else
				{
					// Planting not selected: every planting column is bound to NULL.
					tCom.Parameters.Add("@P_KULTURART_SORTEID", FbDbType.Integer).Value = null;
					tCom.Parameters.Add("@P_GUELTIGAB", FbDbType.Date).Value = null;
					tCom.Parameters.Add("@P_GUELTIGBIS", FbDbType.Date).Value = null;
					tCom.Parameters.Add("@P_FLAECHE", FbDbType.Numeric).Value = null;
					tCom.Parameters.Add("@P_ANZAHL", FbDbType.Integer).Value = null;
					tCom.Parameters.Add("@P_SATZ", FbDbType.VarChar).Value = null;
					tCom.Parameters.Add("@P_KRONENHOEHE", FbDbType.Numeric).Value = null;
					tCom.Parameters.Add("@P_UNTERLAGEID", FbDbType.Integer).Value = null;
					tCom.Parameters.Add("@P_GEWAESSERARTID", FbDbType.Integer).Value = null;
					tCom.Parameters.Add("@P_PFLANZABSTAND", FbDbType.Numeric).Value = null;
					tCom.Parameters.Add("@P_REIHENABSTAND", FbDbType.Numeric).Value = null;
					tCom.Parameters.Add("@P_REIHENLAENGE", FbDbType.Numeric).Value = null;
					tCom.Parameters.Add("@P_TAUSENDKORNGEWICHT", FbDbType.Numeric).Value = null;
					tCom.Parameters.Add("@P_KOERNERQM", FbDbType.Numeric).Value = null;
					tCom.Parameters.Add("@P_KEIMFAEHIGKEIT", FbDbType.Numeric).Value = null;

					// Kommentarfelder loeschen, wenn wir das nicht machen, gibt es eine Fehlermeldung bei Pflichtfeldern und Clientencoding ISO 8859-1
					for (iCounter = dsBuchungen.Tables["Buchungen_Kommentare_Pflanzung"].Rows.Count - 1; iCounter >= 0; iCounter -= 1)
					{
						dsBuchungen.Tables["Buchungen_Kommentare_Pflanzung"].Rows[iCounter].Delete();
					}
				}

				// Kommentardatensaetze loeschen, wenn die Taetigkeiten abgewaehlt wurden
				if (!tpDuengung.PageVisible)
				{
					// The loop runs from the last row to the first. Delete on a row that was added
					// and never saved removes it from the collection, and counting down keeps the
					// remaining indexes valid.
					for (iCounter = dtBuchungen_Duengungen.Rows.Count - 1; iCounter >= 0; iCounter -= 1)
					{
						// Rows already marked deleted are skipped, and only the others are marked.
						if (dtBuchungen_Duengungen.Rows[iCounter].RowState != DataRowState.Deleted)
						{
							dtBuchungen_Duengungen.Rows[iCounter].Delete();
						}
					}
					for (iCounter = dtBuchungen_Kommentare_Duengung.Rows.Count - 1; iCounter >= 0; iCounter -= 1)
					{
						if (dtBuchungen_Kommentare_Duengung.Rows[iCounter].RowState != DataRowState.Deleted)
						{
							dtBuchungen_Kommentare_Duengung.Rows[iCounter].Delete();
						}
					}
				}
				// Same clean-up for crop protection: its product rows and comment rows are marked
				// deleted when the tab is hidden.
				if (!tpPflanzenschutz.PageVisible)
				{
					for (iCounter = dtBuchungen_PSM.Rows.Count - 1; iCounter >= 0; iCounter -= 1)
					{
						if (dtBuchungen_PSM.Rows[iCounter].RowState != DataRowState.Deleted)
						{
							dtBuchungen_PSM.Rows[iCounter].Delete();
						}
					}
					for (iCounter = dtBuchungen_Kommentare_Pflanzenschutz.Rows.Count - 1; iCounter >= 0; iCounter -= 1)
					{
						if (dtBuchungen_Kommentare_Pflanzenschutz.Rows[iCounter].RowState != DataRowState.Deleted)
						{
							dtBuchungen_Kommentare_Pflanzenschutz.Rows[iCounter].Delete();
						}
					}
				}
				// Harvest values are written only while the harvest tab is visible. Otherwise they
				// are NULL and the harvest comment rows are marked deleted.
				if (tpErnte.PageVisible)
				{
					tCom.Parameters.Add("@E_MENGE", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtE_Menge.EditValue);
					tCom.Parameters.Add("@E_HEKTOLITERGEWICHT", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtE_Hektolitergewicht.EditValue);
					tCom.Parameters.Add("@E_FALLZAHL", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtE_Fallzahl.EditValue);
				}
				else
				{
					tCom.Parameters.Add("@E_MENGE", FbDbType.Numeric).Value = null;
					tCom.Parameters.Add("@E_HEKTOLITERGEWICHT", FbDbType.Numeric).Value = null;
					tCom.Parameters.Add("@E_FALLZAHL", FbDbType.Numeric).Value = null;
					for (iCounter = dtBuchungen_Kommentare_Ernte.Rows.Count - 1; iCounter >= 0; iCounter -= 1)
					{
						if (dtBuchungen_Kommentare_Ernte.Rows[iCounter].RowState != DataRowState.Deleted)
						{
							dtBuchungen_Kommentare_Ernte.Rows[iCounter].Delete();
						}
					}
				}

				if (tpKronenhoehe.PageVisible)
				{
					tCom.Parameters.Add("@K_KRONENHOEHE", FbDbType.Numeric).Value = UnitCommon.Units.UnitCommon.ConvertFloat(txtK_Kronenhoehe.EditValue);
				}
				else
				{
					// Unlike the other hidden activities, a hidden crown height is stored as 0 and
					// not as NULL.
					tCom.Parameters.Add("@K_KRONENHOEHE", FbDbType.Numeric).Value = 0;
				}


				// The command runs through a reader, so an INSERT can return the new ID. An UPDATE
				// has no result rows to read.
				tReader = tCom.ExecuteReader();


				// The insert drew its ID with GEN_ID(ID_BUCHUNGEN, 1) and returns it, so another
				// client's insert at the same time can't change it. This must run before the
				// dependent datasets are saved below, because their rows refer to the new booking ID.
				if (iID == 0)
				{
					// Autowert der ID holen
					while (tReader.Read())
					{
						iID = tReader.GetInt32(0);
					}
				}
				// The reader is closed before the adapters below run their own commands on fbCon.
				tReader.Close();

				// Speichern der Datasets
				daBuchungen_Arbeitsverfahren.Update(dsBuchungen, "Buchungen_Arbeitsverfahren");
				SaveBuchungen_Personen();
				SaveBuchungen_Maschinen();

				// All five comment tables go through the one adapter daBuchungen_Kommentare.
				// Before each Update, UpdateTaetigkeit is set to the activity of the table that is
				// passed.
				UpdateTaetigkeit = UnitCommon.TTaetigkeiten.tBodenbearbeitung;
				daBuchungen_Kommentare.Update(dsBuchungen, "Buchungen_Kommentare_Bodenbearbeitung");

				UpdateTaetigkeit = UnitCommon.TTaetigkeiten.tPflanzung;
				daBuchungen_Kommentare.Update(dsBuchungen, "Buchungen_Kommentare_Pflanzung");

				UpdateTaetigkeit = UnitCommon.TTaetigkeiten.tDuengung;
				daBuchungen_Kommentare.Update(dsBuchungen, "Buchungen_Kommentare_Duengung");

				UpdateTaetigkeit = UnitCommon.TTaetigkeiten.tPflanzenschutz;
				daBuchungen_Kommentare.Update(dsBuchungen, "Buchungen_Kommentare_Pflanzenschutz");

				UpdateTaetigkeit = UnitCommon.TTaetigkeiten.tErnte;
				daBuchungen_Kommentare.Update(dsBuchungen, "Buchungen_Kommentare_Ernte");

				daBuchungen_Duengungen.Update(dsBuchungen, "Buchungen_Duengungen");
				Save_Buchungen_PSM();

				// jetzt gibt es die ID
				for (q = 0; q <= dtBuchungen_Parzellen.Rows.Count - 1; q += 1)
				{
					DataRow thisDRow = dtBuchungen_Parzellen.Rows[q];
					// Rows marked deleted are left alone. Reading a field of such a row would
					// throw.
					if (thisDRow.RowState != DataRowState.Deleted)
					{
						// Parcel rows whose QSID converts to 0 get the booking's QSID. For
						// example, if QSID 57 was just drawn for a new planting, those rows become
						// 57. If iQSID is still 0, nothing changes.
						if (UnitCommon.Units.UnitCommon.ConvertInt(thisDRow["QSID"]) == 0) thisDRow["QSID"] = iQSID;
					}
				}
				// The parcel table is written only after the QSID loop, so the assigned values are
				// part of the same Update.
				daBuchungen_Parzellen.Update(dtBuchungen_Parzellen);

				SaveWiederholung();
				SaveFET();

			}
			finally
			{
				// Command and reader are released even when a database call throws. The work
				// already done is not undone here.
				TObjectHelper.Free(tCom);
				TObjectHelper.Free(tReader);
			}

		}

		/// <summary>
		/// Reloads the parcels of booking iID. Each parcel is joined to a planting booking with the
		/// same QSID whose validity range contains the booking date, and through that booking to
		/// its variety and crop type.
		/// </summary>
		internal void RefreshBuchungen_Parzellen()
		{
			FbDataReader tReader = default(FbDataReader);
			FbCommand tCom = new FbCommand();
			try
			{

				// Old rows are cleared first, so the table holds only what the query returns.
				dtBuchungen_Parzellen.Clear();
				tCom.Connection = fbCon;
				// LEFT OUTER JOIN, da b_Pflanzung evt. nicht vorhanden
				tCom.CommandText = "SELECT     BP.PARZELLEID,     P.BEZEICHNUNG,     b_Pflanzung.p_satz,     BP.QSID,     B_Pflanzung.ID,     B_PFlanzung.P_Flaeche,     B_PFlanzung.P_GUELTIGAB,     B_PFlanzung.P_GUELTIGBIS,     KS.NR as SorteNR,     KS.BEZEICHNUNG AS SorteBezeichnung,     KA.NR as KulturartNr,     KA.Bezeichnung as KultuartBezeichnung,     KA.ID AS KULTURARTID FROM BUCHUNGEN_PARZELLEN BP LEFT OUTER JOIN PARZELLEN P ON (p.ID = BP.PARZELLEID) left outer join buchungen B_Pflanzung on (b_pflanzung.qsid = BP.qsid and b_pflanzung.sel_pflanzung = 1 and (b_pflanzung.p_gueltigab is null or b_pflanzung.p_gueltigab <= @DATUM) and (b_pflanzung.p_gueltigbis is null or b_pflanzung.p_gueltigbis >= @DATUM)) LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B_PFlanzung.P_KULTURART_SORTEID) LEFT OUTER JOIN KULTURARTEN KA ON (KA.ID = KS.KULTURARTID) WHERE BUCHUNGID = @BUCHUNGID";

				tCom.Parameters.Clear();
				tCom.Parameters.Add("@BUCHUNGID", FbDbType.Integer).Value = iID;
				// The booking date picks the planting whose P_GUELTIGAB–P_GUELTIGBIS range
				// contains it. A NULL bound on either end counts as open.
				tCom.Parameters.Add("@DATUM", FbDbType.Date).Value = deDatum.DateTime;
				tReader = tCom.ExecuteReader();
				while (tReader.Read())
				{
					string tempString;
					// A QSID of 0 tags the row "Parzelle", and any other QSID tags it "Satz".
					// CheckParzelleAusgewaehlt tests this tag through the column ParzelleSatz.
					if (UnitCommon.Units.UnitCommon.ConvertInt(tReader.GetValue(3)) == 0)
					{
						tempString = "Parzelle";
					}
					else
					{
						tempString = "Satz";
					}
					// The row values must follow the table's column order: the tag, then
					// PARZELLEID, P_SATZ, QSID, the parcel name, and then reader columns 4 to 12
					// in order.
					dtBuchungen_Parzellen.Rows.Add(new object[] { tempString, tReader.GetValue(0), tReader.GetValue(2), tReader.GetValue(3), tReader.GetValue(1), tReader.GetValue(4), tReader.GetValue(5), tReader.GetValue(6), tReader.GetValue(7), tReader.GetValue(8), tReader.GetValue(9), tReader.GetValue(10), tReader.GetValue(11), tReader.GetValue(12) });
				}
				tReader.Close();
				// AcceptChanges marks the loaded rows as unchanged, so a later
				// daBuchungen_Parzellen.Update does not write them back as new rows.
				dtBuchungen_Parzellen.AcceptChanges();
			}
			finally
			{
				TObjectHelper.Free(tCom);
				TObjectHelper.Free(tReader);
			}

			// Area info and cultivation type are refreshed only after the reader and command are
			// released, and they work from the reloaded table.
			RefreshBuchungsinfo_Flaeche();
			SetAnbauart();

		}

		/// <summary>
		/// The end date and its label are shown when CheckParzelleAusgewaehlt returns true or the
		/// fertilising tab is visible. Otherwise both are hidden.
		/// </summary>
		internal void CheckParzelle()
		{
			bool tBool = CheckParzelleAusgewaehlt();

			deDatumBis.Visible = (tBool || tpDuengung.PageVisible) ? true : false;
			lDatumBis.Visible = deDatumBis.Visible;
		}

		/// <summary>
		/// Returns true when at least one non-deleted parcel row is tagged "Parzelle". When the
		/// planting tab is visible, that only holds if some other tab page is visible too. For
		/// example, a "Parzelle" row with only planting visible gives false, and the same row with
		/// planting and harvest visible gives true.
		/// </summary>
		internal bool CheckParzelleAusgewaehlt()
		{
			int i = default(int);
			bool tBool = false;

			for (i = 0; i <= dtBuchungen_Parzellen.Rows.Count - 1; i += 1)
			{
				if ((dtBuchungen_Parzellen.Rows[i].RowState != DataRowState.Deleted) && (dtBuchungen_Parzellen.Rows[i]["ParzelleSatz"].ToString() == "Parzelle"))
				{
					tBool = true;
					break;
				}
			}


			if (tBool && tpPflanzung.PageVisible)
			{
				// Kultur ignorieren, wenn auch noch mindestens eine andere Tätigkeit ausgewählt ist
				i = 0;
				var tbool2 = false;
				// Scans the tab pages until one other than tpPflanzung is found visible, and stops
				// at the first such page.
				for (; !tbool2 && (i <= tcBuchung.TabPages.Count - 1); i += 1)
				{
					if (!object.Equals(tcBuchung.TabPages[i], tpPflanzung) && (tcBuchung.TabPages[i].PageVisible))
					{
						tbool2 = true;
					}
				}
				if (tbool2)
				{
					tBool = true;
				}
				else
				{
					tBool = false;
				}
			}

			return tBool;
		}

		/// <summary>
		/// Adds GetFlaeche over every row of the parcel table, including rows marked deleted, and
		/// leaves it to GetFlaeche what each row counts for. An empty table gives 0.
		/// </summary>
		internal decimal GetAusgewaehlteFlaeche()
		{
			decimal tInt = 0;
			for (int i = 0; i <= dtBuchungen_Parzellen.Rows.Count - 1; i += 1)
			{
				DataRow tDR = dtBuchungen_Parzellen.Rows[i];
				tInt += GetFlaeche(tDR);
			}

			return tInt;
		}	
	
	}
}
