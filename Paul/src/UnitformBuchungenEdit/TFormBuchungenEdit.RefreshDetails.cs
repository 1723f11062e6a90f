/*
 * Drives a booking edit form's detail grids, its helper dialogs and its area-based quantity
 * calculations. Grid events turn entered hours into a from/to time range starting at midnight, or
 * open an hour calculation dialog, depending on the F_StundenBerechnen flag. Area comes from the
 * rows of dtBuchungen_Parzellen, either per parcel or per referenced booking. It scales fertiliser
 * rates, plant protection quantities and the person and machine hours copied from a work
 * procedure. The Refresh methods clear each detail table and refill it through its adapter for the
 * booking in iID, so iID must be set before they run; they share the fbCon connection and the
 * dsBuchungen tables.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Text;
using System.Windows.Forms;
using UnitFormPflanzrechner;
using UnitFormStundenberechnung;
using UnitFormStandard;
using UnitCommon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using Borland.Delphi;
using Borland.Vcl.Units;


namespace UnitformBuchungenEdit {
  public partial class TFormBuchungenEdit : TFormStandard {
    /// <summary>
    /// Splits the width left of the form into thirds for two panels: form width minus the grid's
    /// right edge, the Buchungsarten panel and the splitter. Example: width 1200, grid left 0 and
    /// width 400, panel 200, splitter 5 gives 595, so each panel gets 198 by integer division.
    /// </summary>
    private void formBuchungenEdit_Resize(System.Object sender, System.EventArgs e) {
      int afwidth;
      afwidth = this.Width - grdParzellen.Left - grdParzellen.Width - pnlBuchungsarten.Width - spltParzelle.Width;
      pnlArbeitsverfahren.Width = afwidth / 3;
      pnlPersonen.Width = afwidth / 3;
    }
    private void spltParzelle_SplitterMoved(System.Object sender, System.Windows.Forms.SplitterEventArgs e) {
      // Raises Resize again so a Resize handler such as the width split above runs with the grid's
      // new width after the splitter moved.
      this.OnResize(null);
    }
    /// <summary>
    /// After a parcel row is deleted, the shown area information and the PSM quantities are
    /// recomputed, because both depend on the selected area.
    /// </summary>
    private void dtBuchungen_Parzellen_RowDeleted(System.Object sender, System.Data.DataRowChangeEventArgs e) {
      RefreshBuchungsinfo_Flaeche();
      RecalcPSM(F_RecalcPSMMengeHA);


    }
    /// <summary>
    /// In manual mode (F_StundenBerechnen false), the hours just typed become a time range: start
    /// is set to midnight and end is midnight plus hours × 3600 seconds. Example: 7.5 hours gives
    /// 27000 seconds, so the end is 07:30:00. Fractions of a second are cut off by the cast to
    /// long.
    /// </summary>
    private void txtBuchungen_Personen_Stunden_EditValueChanged(object sender, EventArgs e) {
      String UhrzeitTemp;
      TDateTime Uhrzeit;

      if (!F_StundenBerechnen) {
        gvBuchungen_Personen.SetFocusedRowCellValue(colUhrzeitVon, Convert.ToDateTime("00:00:00"));

        UhrzeitTemp = "00:00:00";
        long LongTemp = (long)(UnitCommon.Units.UnitCommon.ConvertDouble(gvBuchungen_Personen.ActiveEditor.EditValue) * 3600);
        Uhrzeit = DateUtils.IncSecond(Convert.ToDateTime(UhrzeitTemp), ((int)(LongTemp)));
        gvBuchungen_Personen.SetFocusedRowCellValue(colUhrzeitBis, Uhrzeit);
      }
    }
    /// <summary>
    /// Same conversion as for persons, applied to the focused row of the machine grid and its own
    /// from/to columns.
    /// </summary>
    private void txtBuchungen_Maschinen_Stunden_EditValueChanged(object sender, EventArgs e) {
      String UhrzeitTemp;
      TDateTime Uhrzeit;

      if (!F_StundenBerechnen) {
        gvBuchungen_maschinen.SetFocusedRowCellValue(colMaschinenUhrzeitVon, Convert.ToDateTime("00:00:00"));

        UhrzeitTemp = "00:00:00";
        long LongTemp = (long)(UnitCommon.Units.UnitCommon.ConvertDouble(gvBuchungen_maschinen.ActiveEditor.EditValue) * 3600);
        Uhrzeit = DateUtils.IncSecond(Convert.ToDateTime(UhrzeitTemp), ((int)(LongTemp)));
        gvBuchungen_maschinen.SetFocusedRowCellValue(colMaschinenUhrzeitBis, Uhrzeit);
      }
    }
    /// <summary>
    /// In calculation mode, entering the hours cell opens the hour calculation dialog, loaded with
    /// the focused row's from and to times. On OK, both times and the computed hours are written
    /// back; SetFocusedValue writes into the focused column, which is the hours cell. Cancel leaves
    /// the row unchanged, and the dialog is freed in finally even if it throws.
    /// </summary>
    private void txtBuchungen_Personen_Stunden_Enter(object sender, EventArgs e) {
      if (F_StundenBerechnen) {
        TFormStundenberechnung _temp;
        _temp = new TFormStundenberechnung();
        try {
          _temp.UhrzeitVon = UnitCommon.Units.UnitCommon.ConvertDateTime(gvBuchungen_Personen.GetFocusedRowCellValue(colUhrzeitVon));
          _temp.UhrzeitBis = UnitCommon.Units.UnitCommon.ConvertDateTime(gvBuchungen_Personen.GetFocusedRowCellValue(colUhrzeitBis));
          if (_temp.ShowDialog(this) == DialogResult.OK) {
            gvBuchungen_Personen.SetFocusedRowCellValue(colUhrzeitVon, _temp.UhrzeitVon);
            gvBuchungen_Personen.SetFocusedRowCellValue(colUhrzeitBis, _temp.UhrzeitBis);
            gvBuchungen_Personen.SetFocusedValue(_temp.Stunden);
            grdBuchungen_Personen.RefreshDataSource();
          }
        } finally {
          TObjectHelper.Free(_temp);
        }
      }
    }
    /// <summary>
    /// Machine version of the hour dialog; besides refreshing the grid's data source, it also makes
    /// the view reload its data.
    /// </summary>
    private void txtBuchungen_Maschinen_Stunden_Enter(object sender, EventArgs e) {
      if (F_StundenBerechnen) {
        TFormStundenberechnung _temp;
        _temp = new TFormStundenberechnung();
        try {

          _temp.UhrzeitVon = UnitCommon.Units.UnitCommon.ConvertDateTime(gvBuchungen_maschinen.GetFocusedRowCellValue(colMaschinenUhrzeitVon));
          _temp.UhrzeitBis = UnitCommon.Units.UnitCommon.ConvertDateTime(gvBuchungen_maschinen.GetFocusedRowCellValue(colMaschinenUhrzeitBis));
          if (_temp.ShowDialog(this) == DialogResult.OK) {
            gvBuchungen_maschinen.SetFocusedRowCellValue(colMaschinenUhrzeitVon, _temp.UhrzeitVon);
            gvBuchungen_maschinen.SetFocusedRowCellValue(colMaschinenUhrzeitBis, _temp.UhrzeitBis);
            gvBuchungen_maschinen.SetFocusedValue(_temp.Stunden);
            grdBuchungen_Maschinen.RefreshDataSource();
            gvBuchungen_maschinen.RefreshData();
          }
        } finally {
          TObjectHelper.Free(_temp);
        }
      }
    }
    /// <summary>
    /// Passes the five planting fields to the planting calculator. On OK, area, count and count per
    /// hectare are always copied back. Spacing and row length are copied back only when the
    /// calculator's ViewType is not vtNormal.
    /// </summary>
    private void btnPflanzrechner_Click(object sender, System.EventArgs e) {
      UnitFormPflanzrechner.TFormPflanzrechner _Pflanzrechner;
      _Pflanzrechner = new UnitFormPflanzrechner.TFormPflanzrechner();
      try {
        _Pflanzrechner.Flaeche = UnitCommon.Units.UnitCommon.ConvertFloat(txtP_Flaeche.EditValue);
        _Pflanzrechner.Menge = UnitCommon.Units.UnitCommon.ConvertFloat(txtP_Anzahl.EditValue);
        _Pflanzrechner.MengeHa = UnitCommon.Units.UnitCommon.ConvertFloat(txtP_AnzahlHA.EditValue);
        _Pflanzrechner.Pflanzabstand = UnitCommon.Units.UnitCommon.ConvertFloat(txtP_Pflanzabstand.EditValue);
        _Pflanzrechner.Reihenlaenge = UnitCommon.Units.UnitCommon.ConvertFloat(txtP_Reihenlaenge.EditValue);
        if (_Pflanzrechner.ShowDialog(this) == DialogResult.OK) {
          txtP_Flaeche.EditValue = _Pflanzrechner.Flaeche;
          txtP_Anzahl.EditValue = _Pflanzrechner.Menge;
          txtP_AnzahlHA.EditValue = _Pflanzrechner.MengeHa;
          if (_Pflanzrechner.ViewType != UnitFormPflanzrechner.TViewType.vtNormal) {
            txtP_Pflanzabstand.EditValue = _Pflanzrechner.Pflanzabstand;
            txtP_Reihenlaenge.EditValue = _Pflanzrechner.Reihenlaenge;
          }
        }
      } finally {
        TObjectHelper.Free(_Pflanzrechner);
      }
    }
    private void grdBuchungen_PSM_Click(object sender, System.EventArgs e) {
    }
    /// <summary>
    /// Turns the per-hectare value just edited into a total quantity in colMenge1. The focused
    /// row's Aufwandart selects the rule: 1 means per hectare, and any other value means per
    /// hectare of crown height. GetPSMMenge applies the chosen rule.
    /// </summary>
    private void tePSM_MengeHAKH_EditValueChanged(object sender, EventArgs e) {
      DebugOut(this, "grdBuchungen_PSM_EditValueChanged");
      TPSMAufwandart PSMAufwandzeitraum;

      if (UnitCommon.Units.UnitCommon.ConvertInt(gvBuchungen_PSM.GetFocusedRowCellValue("Aufwandart")) == 1) {
        PSMAufwandzeitraum = TPSMAufwandart.paProHektar;
      }
      else {
        PSMAufwandzeitraum = TPSMAufwandart.paProHektarKronenhoehe;
      }
      decimal PSMMenge = GetPSMMenge(UnitCommon.Units.UnitCommon.ConvertFloat(gvBuchungen_PSM.ActiveEditor.EditValue),
			PSMAufwandzeitraum);
      gvBuchungen_PSM.SetFocusedRowCellValue(colMenge1, PSMMenge);
    }
    /// <summary>
    /// On row focus change, exactly one of the two rate columns is editable, chosen by the row's
    /// Aufwandart: 1 allows colMengeHA, anything else allows colMengeHAKH. This keeps users from
    /// editing the rate the row is not based on.
    /// </summary>
    private void gvBuchungen_PSM_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {


      TPSMAufwandart PSMAufwandzeitraum;
      if (UnitCommon.Units.UnitCommon.ConvertInt(gvBuchungen_PSM.GetFocusedRowCellValue("Aufwandart"))
	  == 1) {
        PSMAufwandzeitraum = TPSMAufwandart.paProHektar;
      } else {
        PSMAufwandzeitraum = TPSMAufwandart.paProHektarKronenhoehe;
      }
      colMengeHA.OptionsColumn.AllowEdit =
	(PSMAufwandzeitraum == TPSMAufwandart.paProHektar) ? true : false;
      colMengeHAKH.OptionsColumn.AllowEdit =
	(PSMAufwandzeitraum == TPSMAufwandart.paProHektarKronenhoehe) ? true : false;
    }
    /// <summary>
    /// Ablaufprotokoll: schreibt Klassenname des Absenders und Text in die Trace-Ausgabe.
    /// </summary>
    private void DebugOut(object Sender, string Text) {
      // The message is prefixed with the sender's class name, so trace output shows which object
      // logged it.
      System.Diagnostics.Trace.WriteLine(TObjectHelper.ClassName(Sender) + ": " + Text);
    }
    /// <summary>
    /// Managed cleanup, freeing F_PC and the component container, runs only when Disposing is true;
    /// the base class is called in both cases.
    /// </summary>
    protected override void Dispose(bool Disposing) {
      if (Disposing) {
        F_PC.Free();
        if (!(Components == null)) {
          Components.Dispose();
        }
      }
      base.Dispose(Disposing);
    }
    #region unitFin
    ///#############################################################################
    ///## Methods (public and private)
    ///#############################################################################
    ///#############################################################################
    ///## RecalcDuengungen
    ///## 
    ///## Description: MengeHa muss bei jeder Änderung der Fläche neu berechnet werden
    internal void RecalcDuengungen() {
      int ib, ierg;
      decimal decAktFlaeche;
      DebugOut(this, "RecalcDuengungen");
      decAktFlaeche = GetAusgewaehlteFlaeche();

      // berechnen
      ierg = dtBuchungen_Duengungen.Rows.Count - 1;
      for (ib = 0; ib <= ierg; ib++) {
        if (dtBuchungen_Duengungen.Rows[ib].RowState != DataRowState.Deleted) {
          // A zero area gives MengeHA 0 instead of a decimal division by zero, which would throw.
          if (decAktFlaeche == 0) {
            dtBuchungen_Duengungen.Rows[ib]["MengeHA"] = 0;
          } else {
            dtBuchungen_Duengungen.Rows[ib]["MengeHA"] =
	      (UnitCommon.Units.UnitCommon.ConvertFloat(dtBuchungen_Duengungen.Rows[ib]["Menge"]) / decAktFlaeche);
          }
        }
      }
    }
    ///#############################################################################
    ///## GetFreieFlaeche
    ///## 
    ///## Description: summiert alle ausgewählten Parzellenflächen (ohne aktuelle Buchung)
    ///## Die Summe wird zurückgegeben.
    ///#############################################################################
    internal decimal GetFreieFlaeche() {
      DebugOut(this, "GetFreieFlaeche");
      FbCommand cParzelle;
      FbCommand cBuchung;
      FbDataReader qBuchungen = null;
      decimal decFlaeche;
      DataRow rwParzelle;
      int i;

      long TempLong;
      int TempInt;
      decFlaeche = 0;
      cParzelle = new FbCommand();
      cBuchung = new FbCommand();
      try {
        cParzelle.Connection = fbCon;
        cParzelle.CommandText =
	  "select     p.flaeche - CASE WHEN sum(vb.flaeche) IS NULL THEN 0 ELSE sum(vb.flaeche) END as FLAECHE " +
	  "FROM     PARZELLEN P Left outer join v_belegungen vb on (vb.parzelleid = p.id) WHERE P.ID = @ID " +
	  "Group by     P.Flaeche ";

        // Each parameter is created once; only its value changes per row inside the loop.
        cParzelle.Parameters.Add("@ID", FbDbType.Integer);
        cBuchung.Connection = fbCon;
        cBuchung.CommandText = "SELECT P_FLAECHE FROM BUCHUNGEN WHERE ID = @ID";
        cBuchung.Parameters.Add("@ID", FbDbType.Integer);
        TempInt = 0;
        TempLong = dtBuchungen_Parzellen.Rows.Count - 1;
        for (i = TempInt; i <= TempLong; i++) {
          rwParzelle = dtBuchungen_Parzellen.Rows[i];
          if (rwParzelle.RowState == DataRowState.Deleted)
            continue;
          // Rows whose ParzelleSatz is not "Parzelle" stand for another booking, and that
          // booking's P_FLAECHE is used. Deleted rows are skipped, as in GetFlaeche.
          if (string.CompareOrdinal(rwParzelle["ParzelleSatz"].ToString(),
              "Parzelle") == 0)
{ // Flaeche einer Parzelle
            cParzelle.Parameters["@ID"].Value = rwParzelle["ParzelleID"];
            qBuchungen = cParzelle.ExecuteReader();
          }
          else
{ // Flaeche einer Buchung
            cBuchung.Parameters["@ID"].Value = rwParzelle["BuchungID"];
            qBuchungen = cBuchung.ExecuteReader();
          }
          // Every row the reader returns is summed; the grouping by P.Flaeche gives one row per
          // parcel. The reader is closed before the next row reuses the variable.
          while (qBuchungen.Read()) {
            decFlaeche += UnitCommon.Units.UnitCommon.ConvertFloat(qBuchungen.GetDecimal(0));
          }
          qBuchungen.Close();
        }
      } finally {
        TObjectHelper.Free(cParzelle);
        TObjectHelper.Free(cBuchung);
        // Also frees the reader from the last loop pass; it stays null if the table has no rows.
        TObjectHelper.Free(qBuchungen);
      }
      return decFlaeche;
    }
    /// <summary>
    /// return true, if nur Parzellen sind ausgewählt
    /// </summary>
    internal bool NurParzellenAusgewaehlt() {
      int i = 0;
      bool ok = true;
      while (ok && i <= dtBuchungen_Parzellen.Rows.Count - 1) {
        if ((dtBuchungen_Parzellen.Rows[i].RowState != DataRowState.Deleted)
            && (string.CompareOrdinal(UnitCommon.Units.UnitCommon.ConvertString
              (dtBuchungen_Parzellen.Rows[i]["ParzelleSatz"]), "Parzelle") != 0)) {
          ok = false;
        }
        i++;
      }
      return ok;
    }
    ///#############################################################################
    ///## InsertPSM
    ///## 
    ///## Description: AnbauartenKulturartenIndikationen zusammensuchen und in Tabelle
    ///## <dtBuchungen_PSM> speichern. Dort wird auch <MengeHA> und <MengeHAKH> berechnet.
    ///#############################################################################
    internal void InsertPSM(int PSMID, TAnbauarten AnbauartID, int KulturartID,
			    int IndikationID,
			    int EinsatzgrundID = 0, decimal Menge = -1) {
      int NullWert = 0;
      int Less1 = -1;
      FbDataReader rPSM;
      FbCommand cPSM;
      TPSMAufwandart PSMAufwandzeitraum = default(TPSMAufwandart);
      string Anbauart;
      string PSMBezeichnung = default(string);
      string Kulturart = default(string);
      string Indikation = default(string);
      string Einheit = default(string);
      decimal TempDecimal = default(decimal);
      decimal PSMMengeHAKH = default(decimal);
      DebugOut(this, "InsertPSM");
      cPSM = new FbCommand();
      try {
        cPSM.Connection = fbCon;
        cPSM.CommandText = "SELECT BEZEICHNUNG FROM PSM WHERE PSM.ID = @ID";
        cPSM.Parameters.Clear();
        cPSM.Parameters.Add("@ID", FbDbType.Integer).Value = PSMID;
        rPSM = cPSM.ExecuteReader();
        // If several rows match, the last non-NULL name wins. With no row, PSMBezeichnung stays
        // null.
        while (rPSM.Read()) {
          if (!rPSM.IsDBNull(0))
            PSMBezeichnung = rPSM.GetString(0);
        }
        rPSM.Close();

        // taUnbekannt gives an empty Anbauart name; RefreshBuchungen_PSM passes it for pre-sowing
        // entries.
        if (AnbauartID != TAnbauarten.taUnbekannt)
          Anbauart = UnitCommon.Units.UnitCommon.GetAnbauartBezeichnung(AnbauartID);
        else
          Anbauart = "";

        cPSM.CommandText = "SELECT BEZEICHNUNG FROM KULTURARTEN WHERE ID = @ID";
        cPSM.Parameters.Clear();
        cPSM.Parameters.Add("@ID", FbDbType.Integer).Value = KulturartID;
        rPSM = cPSM.ExecuteReader();
        // No matching row gives an empty name; a row with a NULL name leaves the variable null.
        if (rPSM.Read()) {
          if (!rPSM.IsDBNull(0))
            Kulturart = rPSM.GetString(0);
        } else
{
          Kulturart = "";
        }
        rPSM.Close();
        cPSM.CommandText = "SELECT BEZEICHNUNG FROM INDIKATIONEN WHERE ID = @ID";
        cPSM.Parameters.Clear();
        cPSM.Parameters.Add("@ID", FbDbType.Integer).Value = IndikationID;
        rPSM = cPSM.ExecuteReader();
        if (rPSM.Read()) {
          if (!rPSM.IsDBNull(0))
            Indikation = rPSM.GetString(0);
        } else
{
          Indikation = "";
        }
        rPSM.Close();
        // With several matching rows, the last one sets unit, rate and Aufwandart. With none,
        // Einheit stays null, both rates stay 0 and PSMAufwandzeitraum keeps its default value.
        cPSM.CommandText = "select E.EINHEIT, PAKI.aufwandmenge, PAKI.AUFWANDART from psm_aa_ka_indikationen PAKI LEFT OUTER JOIN EINHEITEN E ON (E.ID = PAKI.aufwandmengetateinheitid) WHERE PAKI.PSMID = @PSMID AND PAKI.ANBAUARTID = @ANBAUARTID AND PAKI.KULTURARTID = @KULTURARTID AND PAKI.INDIKATIONID = @INDIKATIONID";
        cPSM.Parameters.Clear();
        cPSM.Parameters.Add("@PSMID", FbDbType.Integer).Value = PSMID;
        cPSM.Parameters.Add("@ANBAUARTID", FbDbType.Integer).Value = AnbauartID;
        cPSM.Parameters.Add("@KULTURARTID", FbDbType.Integer).Value = KulturartID;
        cPSM.Parameters.Add("@INDIKATIONID", FbDbType.Integer).Value = IndikationID;
        rPSM = cPSM.ExecuteReader();
        while (rPSM.Read()) {
          Einheit = UnitCommon.Units.UnitCommon.ConvertString(rPSM["EINHEIT"]);
          if (UnitCommon.Units.UnitCommon.ConvertInt(rPSM["AUFWANDART"]) == 1) {
            PSMAufwandzeitraum = TPSMAufwandart.paProHektar;
          } else {
            PSMAufwandzeitraum = TPSMAufwandart.paProHektarKronenhoehe;
          }
          // Only one of the two rate variables is nonzero: per hectare fills TempDecimal, and
          // crown height fills PSMMengeHAKH.
          if (PSMAufwandzeitraum == TPSMAufwandart.paProHektar) {
            TempDecimal = UnitCommon.Units.UnitCommon.ConvertFloat(rPSM["Aufwandmenge"]);
            PSMMengeHAKH = NullWert;
          } else {
            PSMMengeHAKH = UnitCommon.Units.UnitCommon.ConvertFloat(rPSM["Aufwandmenge"]);
            TempDecimal = NullWert;
          }
        }
        rPSM.Close();
        decimal decAktFlaeche;
        decimal Kronenhoehe;
        decAktFlaeche = GetAusgewaehlteFlaeche();
        // -1 means no quantity was given; any other value, 0 included, is kept. Per hectare: rate
        // × area, e.g. 2.5 × 4 ha = 10. Otherwise the rate is also multiplied by the crown height
        // for GetQSID() at the form's date, e.g. 1.0 × 4 × 1.5 = 6.
        if (Menge == Less1) { // Menge wurde nicht vorgegeben
          if (PSMAufwandzeitraum == TPSMAufwandart.paProHektar) {
            Menge = TempDecimal * decAktFlaeche;
          } else {
            Kronenhoehe = F_PC.GetKronenhoehe(GetQSID(), this.deDatum.DateTime);
            Menge = PSMMengeHAKH * decAktFlaeche * Kronenhoehe;
          }
        }
        // The array order must match the column order of dtBuchungen_PSM: the IDs first, then
        // quantity, names, unit, both rates and Aufwandart.
        this.dtBuchungen_PSM.Rows.Add(new object[] { PSMID, AnbauartID, KulturartID, IndikationID, EinsatzgrundID, Menge, PSMBezeichnung, Anbauart, Kulturart, Indikation, Einheit, TempDecimal, PSMMengeHAKH, PSMAufwandzeitraum });
      } finally {
        TObjectHelper.Free(cPSM);
      }
    }
    /// <summary>
    /// returns the size of the parzelle/s 
    /// </summary>
    internal decimal GetFlaeche(DataRow rw) {
      DebugOut(this, "GetFlaeche");
      FbDataReader rPSM = default(FbDataReader);
      decimal tmpGetFlaeche = default(decimal);
      try {
        if (rw.RowState != DataRowState.Deleted) {
          if (string.CompareOrdinal(rw["ParzelleSatz"].ToString(),
"Parzelle")==0) { // Flaeche einer Parzelle
            F_cParzelleFlaeche.Parameters["@ID"].Value = rw["ParzelleID"];
            rPSM = F_cParzelleFlaeche.ExecuteReader();
          } else { // Flaeche einer Buchung
            F_cBuchungFlaeche.Parameters["@ID"].Value = rw["BuchungID"];
            rPSM = F_cBuchungFlaeche.ExecuteReader();
          }
          while (rPSM.Read()) {
            tmpGetFlaeche += UnitCommon.Units.UnitCommon.ConvertFloat(rPSM.GetDecimal(0));
          }
          rPSM.Close();
        }
      } finally {
        TObjectHelper.Free(rPSM);
      }
      return tmpGetFlaeche;
    }
    #region Eventhandler
    /// <summary>
    /// Only newly added rows trigger work: adding a procedure merges its persons and machines into
    /// the booking. Changes and deletions are ignored here.
    /// </summary>
    internal void dtBuchungen_Arbeitsverfahren_Row_Changed(System.Object sender, System.Data.DataRowChangeEventArgs e) {
      DataRowAction dra;

      dra = e.Action;
      switch (dra) {
        case DataRowAction.Add:
          AddArbeitsverfahren(UnitCommon.Units.UnitCommon.ConvertInt(e.Row["ArbeitsverfahrenID"]));
          break;
      }
    }
    /// <summary>
    /// For each person and each machine of the procedure, finds a matching non-deleted row or adds
    /// one with 0 hours and midnight times. It then adds per-area hours × selected area and
    /// recomputes UHRZEITBIS from the total. Example: existing 2 h plus 1.5 h/ha on 2 ha gives 5 h,
    /// so the end is 05:00. UHRZEITVON of existing rows is not changed.
    /// </summary>
    internal void AddArbeitsverfahren(int ArbeitsverfahrenID) {
      DebugOut(this, "AddArbeitsverfahren");
      int i;
      bool ok;
      FbDataReader q;
      DataRow r = default(DataRow);
      FbCommand c;
      decimal AktFlaeche = GetAusgewaehlteFlaeche();

      c = new FbCommand();
      try {
        c.Connection = fbCon;
        c.CommandText = "SELECT PERSONID, STUNDEN FROM ARBEITSVERFAHREN_PERSONEN WHERE ARBEITSVERFAHRENID = @ARBEITSVERFAHRENID";
        c.Prepare(); // Anfrage vorher vorbereiten
        c.Parameters.Add("@ARBEITSVERFAHRENID", FbDbType.Integer).Value = ArbeitsverfahrenID;
        q = c.ExecuteReader();
        try {
          while (q.Read()) { // Personen hinzufügen - sofern nicht schon da
            i = 0;
            ok = false;
            while ((i <= dtBuchungen_Personen.Rows.Count - 1) && !ok) {
              if ((dtBuchungen_Personen.Rows[i].RowState != DataRowState.Deleted)
                  && Equals(dtBuchungen_Personen.Rows[i]["PERSONID"], q["PERSONID"])) {
                ok = true;
                r = dtBuchungen_Personen.Rows[i];
              }
              i++;
            }
            if (!ok) { // Person noch nicht vorhanden? -> hinzufügen
              // New row order: ID, hours 0, then from and to both at midnight.
              r = this.dtBuchungen_Personen.Rows.Add(new object[] { q["PERSONID"], 0, Convert.ToDateTime("00:00:00"), Convert.ToDateTime("00:00:00") });
            }
            // Personenstunden hinzurechnen
            r["STUNDEN"] = UnitCommon.Units.UnitCommon.ConvertFloat(r["STUNDEN"]) + (UnitCommon.Units.UnitCommon.ConvertFloat(q["STUNDEN"]) * AktFlaeche);
            long LongTemp;

            // The end time is derived from the accumulated total, not from the hours just added.
            LongTemp = (long)(UnitCommon.Units.UnitCommon.ConvertDouble(r["STUNDEN"]) * 3600);
            r["UHRZEITBIS"] = DateUtils.IncSecond(Convert.ToDateTime("00:00:00"), ((int)(LongTemp)));
          }
          q.Close();
        } finally {
          TObjectHelper.Free(q);
        }
        c.CommandText = "SELECT MASCHINEID, STUNDEN FROM ARBEITSVERFAHREN_MASCHINEN WHERE ARBEITSVERFAHRENID = @ARBEITSVERFAHRENID";
        c.Prepare();
        // The command is reused, so the person query's parameter is removed before the same name
        // is added again.
        c.Parameters.Clear();
        c.Parameters.Add("@ARBEITSVERFAHRENID", FbDbType.Integer).Value = ArbeitsverfahrenID;
        q = c.ExecuteReader();
        try {
          while (q.Read()) {
            i = 0;
            ok = false;
            while ((i <= dtBuchungen_Maschinen.Rows.Count - 1) && !ok) {
              if ((dtBuchungen_Maschinen.Rows[i].RowState != DataRowState.Deleted)
                  && Equals(dtBuchungen_Maschinen.Rows[i]["MASCHINEID"], q["MASCHINEID"])) {
                ok = true;
                r = dtBuchungen_Maschinen.Rows[i];
              }
              i++;
            }
            if (!ok) {
              // Machines are merged like persons: a new machine starts at 0 hours with both times
              // at midnight.
              r = this.dtBuchungen_Maschinen.Rows.Add(new object[] { q["MASCHINEID"], 0, Convert.ToDateTime("00:00:00"), Convert.ToDateTime("00:00:00") });
            }
            r["STUNDEN"] = UnitCommon.Units.UnitCommon.ConvertFloat(r["STUNDEN"]) + (UnitCommon.Units.UnitCommon.ConvertFloat(q["STUNDEN"]) * AktFlaeche);
            long LongTemp;

            LongTemp = (long)(UnitCommon.Units.UnitCommon.ConvertDouble(r["STUNDEN"]) * 3600);
            r["UHRZEITBIS"] = DateUtils.IncSecond(Convert.ToDateTime("00:00:00"), ((int)(LongTemp)));
          }
          q.Close();
        } finally {
          TObjectHelper.Free(q);
        }
      } finally {
        TObjectHelper.Free(c);
      }
    }
    #endregion
    /// <summary>
    /// Each detail Refresh clears its table first, so rows of a previously loaded booking do not
    /// remain, then fills it for iID.
    /// </summary>
    internal void RefreshBuchungen_Arbeitsverfahren() {
      DebugOut(this, "RefreshBuchungen_Arbeitsverfahren");
      dsBuchungen.Tables["Buchungen_Arbeitsverfahren"].Clear();
      daBuchungen_Arbeitsverfahren.SelectCommand.Parameters["@BUCHUNGID"].Value = iID;
      daBuchungen_Arbeitsverfahren.Fill(dsBuchungen, "Buchungen_Arbeitsverfahren");
    }
    internal void RefreshBuchungen_Personen() {
      DebugOut(this, "RefreshBuchungen_Personen");
      dsBuchungen.Tables["Buchungen_Personen"].Clear();
      daBuchungen_Personen.SelectCommand.Parameters["@BUCHUNGID"].Value = iID;
      daBuchungen_Personen.Fill(dsBuchungen, "Buchungen_Personen");
    }
    /// <summary>
    /// One adapter fills five comment tables. Before each Fill, BUCHUNGID and TAETIGKEIT are set,
    /// so each table receives only the comments of its activity.
    /// </summary>
    internal void RefreshBuchungen_Kommentare() {
      DebugOut(this, "RefreshBuchungen_Kommentare");
      // Kommentare aktualisieren
      dsBuchungen.Tables["Buchungen_Kommentare_Bodenbearbeitung"].Clear();
      daBuchungen_Kommentare.SelectCommand.Parameters["@BUCHUNGID"].Value = iID;
      daBuchungen_Kommentare.SelectCommand.Parameters["@TAETIGKEIT"].Value = TTaetigkeiten.tBodenbearbeitung;
      daBuchungen_Kommentare.Fill(dsBuchungen, "Buchungen_Kommentare_Bodenbearbeitung");

      dsBuchungen.Tables["Buchungen_Kommentare_Pflanzung"].Clear();
      daBuchungen_Kommentare.SelectCommand.Parameters["@BUCHUNGID"].Value = iID;
      daBuchungen_Kommentare.SelectCommand.Parameters["@TAETIGKEIT"].Value = TTaetigkeiten.tPflanzung;
      daBuchungen_Kommentare.Fill(dsBuchungen, "Buchungen_Kommentare_Pflanzung");

      dsBuchungen.Tables["Buchungen_Kommentare_Duengung"].Clear();
      daBuchungen_Kommentare.SelectCommand.Parameters["@BUCHUNGID"].Value = iID;
      daBuchungen_Kommentare.SelectCommand.Parameters["@TAETIGKEIT"].Value = TTaetigkeiten.tDuengung;
      daBuchungen_Kommentare.Fill(dsBuchungen, "Buchungen_Kommentare_Duengung");

      dsBuchungen.Tables["Buchungen_Kommentare_Pflanzenschutz"].Clear();
      daBuchungen_Kommentare.SelectCommand.Parameters["@BUCHUNGID"].Value = iID;
      daBuchungen_Kommentare.SelectCommand.Parameters["@TAETIGKEIT"].Value = TTaetigkeiten.tPflanzenschutz;
      daBuchungen_Kommentare.Fill(dsBuchungen, "Buchungen_Kommentare_Pflanzenschutz");

      dsBuchungen.Tables["Buchungen_Kommentare_Ernte"].Clear();
      daBuchungen_Kommentare.SelectCommand.Parameters["@BUCHUNGID"].Value = iID;
      daBuchungen_Kommentare.SelectCommand.Parameters["@TAETIGKEIT"].Value = TTaetigkeiten.tErnte;
      daBuchungen_Kommentare.Fill(dsBuchungen, "Buchungen_Kommentare_Ernte");
    }

    internal void RefreshBuchungen_Maschinen() {
      DebugOut(this, "RefreshBuchungen_Maschinen");
      dsBuchungen.Tables["Buchungen_Maschinen"].Clear();
      daBuchungen_Maschinen.SelectCommand.Parameters["@BUCHUNGID"].Value = iID;
      daBuchungen_Maschinen.Fill(dsBuchungen, "Buchungen_Maschinen");
    }
    internal void RefreshBuchungen_Duengungen() {
      DebugOut(this, "RefreshBuchungen_Duengungen");
      dtBuchungen_Duengungen.Clear();
      daBuchungen_Duengungen.SelectCommand.Parameters["@BUCHUNGID"].Value = iID;
      daBuchungen_Duengungen.Fill(dtBuchungen_Duengungen);
    }
    /// <summary>
    /// After loading the stored PSM rows, each pre-sowing entry is added through InsertPSM with
    /// unknown Anbauart and Kulturart/Indikation 0. It passes its stored Menge, so no quantity is
    /// derived from rates; then RecalcPSM runs with true.
    /// </summary>
    internal void RefreshBuchungen_PSM() {
      DebugOut(this, "RefreshBuchungen_PSM");
      FbDataReader q;
      FbCommand cPSM;
      dtBuchungen_PSM.Clear();
      daBuchungen_PSM.SelectCommand.Parameters["@BUCHUNGID"].Value = iID;
      daBuchungen_PSM.Fill(dtBuchungen_PSM);
      cPSM = new FbCommand("SELECT PSMID, EINSATZGRUNDID, MENGE" + " " + "FROM BUCHUNGEN_PSM_VORSAAT WHERE BUCHUNGID = @BUCHUNGID", fbCon);
      try {
        cPSM.Parameters.Add("@BUCHUNGID", FbDbType.Integer).Value = iID;
        q = cPSM.ExecuteReader();
        while (q.Read()) { // einzelne PSM's hinzufügen
          InsertPSM(UnitCommon.Units.UnitCommon.ConvertInt(q["PSMID"]), TAnbauarten.taUnbekannt, 0, 0, UnitCommon.Units.UnitCommon.ConvertInt(q["EinsatzgrundID"]), UnitCommon.Units.UnitCommon.ConvertFloat(q["Menge"]));
        }
        q.Close();
      } finally {
        TObjectHelper.Free(cPSM);
      }
      RecalcPSM(true);
    }
    /// <summary>
    /// The lookup tables for procedures and persons are reloaded in full, without a booking filter.
    /// </summary>
    internal void RefreshArbeitsverfahren() {
      DebugOut(this, "RefreshArbeitsverfahren");
      this.dtArbeitsverfahren.Clear();
      this.daArbeitsverfahren.Fill(this.dtArbeitsverfahren);
    }
    internal void RefreshPersonen() {
      DebugOut(this, "RefreshPersonen");
      dtPersonen.Clear();
      daPersonen.Fill(dtPersonen);
    }
    #endregion
  }
}
