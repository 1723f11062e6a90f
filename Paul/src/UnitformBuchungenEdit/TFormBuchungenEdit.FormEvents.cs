/*
 * Handles the events of a booking edit dialog. On load it restores panel sizes from an ini file
 * and binds every Firebird command to the shared connection. It then refreshes the detail grids
 * and lookup lists, and either clears the fields for a new booking (iID 0) or fills them from one
 * BUCHUNGEN row. F_SuspendUpdates stays true during this filling phase and is cleared before two
 * change handlers run. The data adapter RowUpdating and RowUpdated pairs add the booking id as an
 * extra parameter before each row is written and remove it afterwards. Closing writes the sizes
 * back and frees the two area commands created at load.
 */
using System;
using System.Text;
using Borland.Delphi;
using Borland.Vcl;

using UnitCommon.Units;
using UnitCommon;
using FirebirdSql.Data.FirebirdClient;

namespace UnitformBuchungenEdit
{
	public partial class TFormBuchungenEdit : UnitFormStandard.TFormStandard
	{

		private void formBuchungenEdit_Load(System.Object sender, System.EventArgs e)
		{
			F_PC = new UnitPaulCommon.TPaulCommon(fbCon);
			Borland.Vcl.TIniFile iniFile = null;
			FbDataReader qBuchung = null;
			try
			{
				iniFile = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
				// The ini section is the forms section plus "_" plus the form name, so each form
				// keeps its own sizes. The current designer size is the default when a key is
				// missing. The key names must match the ones written in formBuchungenEdit_Closed.
				this.pnlTop.Height = iniFile.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionForms + "_" + this.Name, "Splitter_Top", this.pnlTop.Height);
				this.grdBuchungen_Duengungen.Width = iniFile.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionForms + "_" + this.Name, "Splitter_Duengungen", this.grdBuchungen_Duengungen.Width);
				this.pnlParzellen.Width = iniFile.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionForms + "_" + this.Name, "Splitter_Parzellen", this.pnlParzellen.Width);
				this.grdBuchungen_PSM.Width = iniFile.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionForms + "_" + this.Name, "Splitter_PSM", this.grdBuchungen_PSM.Width);
				// Runs the resize handling once with the restored sizes.
				OnResize(null);
			}
			finally
			{
				iniFile.Free();
			}
			// Stays true for the whole filling phase below and is cleared only at the end, just
			// before the two handlers are called explicitly.
			F_SuspendUpdates = true;

			// These two commands are kept as fields and reused for area lookups. Their @ID
			// parameter is added here without a value, so callers must set it before each
			// execution. Both are freed in formBuchungenEdit_Closed.
			F_cParzelleFlaeche = new FbCommand();
			F_cBuchungFlaeche = new FbCommand();

			this.F_cParzelleFlaeche.Connection = fbCon;
			this.F_cParzelleFlaeche.CommandText = "SELECT FLAECHE FROM PARZELLEN WHERE ID = @ID";
			this.F_cParzelleFlaeche.Parameters.Add("@ID", FbDbType.Integer);

			this.F_cBuchungFlaeche.Connection = fbCon;
			this.F_cBuchungFlaeche.CommandText = "SELECT P_FLAECHE FROM BUCHUNGEN WHERE ID = @ID";
			this.F_cBuchungFlaeche.Parameters.Add("@ID", FbDbType.Integer);

			// Every command shares fbCon. The connections must be set before the Refresh calls
			// below, which execute these commands.
			this.comBuchungen_Duengungen.Connection = fbCon;
			this.comBuchungen_Duengungen_Delete.Connection = fbCon;
			this.comBuchungen_Duengungen_Insert.Connection = fbCon;
			this.comBuchungen_Duengungen_Update.Connection = fbCon;

			this.comBuchungen_Arbeitsverfahren.Connection = fbCon;
			this.comBuchungen_Arbeitsverfahren_DELETE.Connection = fbCon;
			this.comBuchungen_Arbeitsverfahren_Update.Connection = fbCon;
			this.comBuchungen_Arbeitsverfahren_Insert.Connection = fbCon;
			this.comBuchungen_Personen.Connection = fbCon;
			this.comBuchungen_Personen_Delete.Connection = fbCon;
			this.comBuchungen_Personen_Update.Connection = fbCon;
			this.comBuchungen_Personen_Insert.Connection = fbCon;
			this.comBuchungen_Maschinen.Connection = fbCon;
			this.comBuchungen_Maschinen_Insert.Connection = fbCon;
			this.comBuchungen_Maschinen_Update.Connection = fbCon;
			this.comBuchungen_Maschinen_Delete.Connection = fbCon;
			this.comBuchungen_Kommentare.Connection = fbCon;
			this.comBuchungen_Kommentare_Insert.Connection = fbCon;
			this.comBuchungen_Kommentare_Delete.Connection = fbCon;
			this.comBuchungen_Kommentare_Update.Connection = fbCon;

			this.comBuchungen_PSM.Connection = fbCon;
			this.comBuchungen_PSM_DELETE.Connection = fbCon;
			this.comBuchungen_PSM_Insert.Connection = fbCon;
			this.comBuchungen_PSM_UPDATE.Connection = fbCon;

			this.comBuchungen_ParzellenINSERT.Connection = fbCon;
			this.comBuchungen_ParzellenUPDATE.Connection = fbCon;
			this.comBuchungen_ParzellenDELETE.Connection = fbCon;
			this.comArbeitsverfahren.Connection = fbCon;
			this.comPersonen.Connection = fbCon;
			this.comMaschinen.Connection = fbCon;
			this.comKommentare.Connection = fbCon;
			this.comKulturarten.Connection = fbCon;
			this.comKulturarten_Sorten.Connection = fbCon;
			this.comDuengemitel.Connection = fbCon;
			this.comEinsatzgruende.Connection = fbCon;
			this.comUnterlagen.Connection = fbCon;
			this.comGewaesserarten.Connection = fbCon;

			// Loads the detail grids first, then the lookup lists used by the editors.
			RefreshBuchungen_Arbeitsverfahren();
			RefreshBuchungen_Personen();
			RefreshBuchungen_Kommentare();
			RefreshBuchungen_Maschinen();
			RefreshBuchungen_Duengungen();
			RefreshBuchungen_PSM();
			RefreshArbeitsverfahren();
			RefreshPersonen();
			RefreshMaschinen();
			RefreshKommentare();
			RefreshKulturarten();
			RefreshDuengemittel();
			refreshEinsatzgruende();
			refreshUnterlagen();
			refreshGewaesserarten();

			// Called directly with a null argument so that tab visibility matches the current list
			// selection before any values are loaded.
			lstBuchungsarten_SelectedIndexChanged(this.lstBuchungsarten, null);

			// An iID of 0 means a new booking: fields get defaults. Any other value loads that
			// booking.
			if (iID == 0)
			{
				this.txtID.Text = "";
				this.deDatum.EditValue = dDate;
				// The harvest year defaults to the year of dDate formatted with four digits, so
				// year 987 would give "0987".
				this.seErntejahr.EditValue = Borland.Vcl.Units.DateUtils.YearOf(dDate).ToString("0000");
				this.memBemerkungen.Text = "";
				this.deDatumBis.EditValue = null;
				this.chkGeplant.Checked = false;
				this.cboWindrichtung.SelectedWindrichtung = UnitCommon.TWindrichtungen.twUnbekannt;
				this.txtTemperatur.EditValue = 0D;
				this.txtWindgeschwindigkeit.EditValue = 0D;
				this.txtNiederschlag.EditValue = "";
				this.txtEC.EditValue = (byte) 0;
				this.txtBB_Arbeitsbreite.Text = "";
				this.txtBB_Arbeitstiefe.Text = "";
				this.leP_Kulturart.EditValue = null;
				// Called explicitly after clearing the crop type, so the sort list, the
				// cultivation type and the quantity labels reset to the empty choice.
				leP_Kulturart_EditValueChanged(this.leP_Kulturart, null);
				this.leP_Kulturart_Sorte.EditValue = null;
				this.deP_GueltigAb.EditValue = null;
				this.deP_gueltigBis.EditValue = null;
				this.txtP_Flaeche.EditValue = null;
				this.txtP_Anzahl.EditValue = null;
				this.txtP_Satz.EditValue = null;
				// With both values null, Convert.ToDecimal(null) gives 0 for the area, so the
				// guard fails and the per-hectare field keeps its value.
				txtP_Anzahl_Validated(this.txtP_Anzahl, null);
				this.txtP_Kronenhoehe.EditValue = null;
				this.leP_Unterlage.EditValue = null;
				this.leP_GewaesserartID.EditValue = null;
				this.txtP_Pflanzabstand.EditValue = null;
				this.txtP_Reihenabstand.EditValue = null;
				this.txtP_Reihenlaenge.EditValue = null;
				this.txtP_Tausendkorngewicht.EditValue = null;
				this.txtP_KoernerQm.EditValue = null;
				this.txtP_Keimfaehigkeit.EditValue = null;
				this.txtK_Kronenhoehe.EditValue = null;
				this.dtBuchungen_Parzellen.Clear();
				// Deselects every booking type, so a new booking starts with no type tab chosen.
				int i = 0;
				for (i = 0; i <= this.lstBuchungsarten.Items.Count - 1; i++)
				{
					this.lstBuchungsarten.SetSelected(i, false);
				}
			}
			else
			{
				FbCommand qEdit = null;
				try
				{
					qEdit = new FbCommand();
					qEdit.Connection = fbCon;
					// The reader below reads many columns by position (0 to 28), so inserting or
					// reordering columns in this list shifts those indices. KS.KULTURARTID comes
					// from a left join and is NULL when the booking has no sort.
					qEdit.CommandText = "SELECT B.ID, B.Datum, B.Erntejahr, B.Bemerkungen, B.SEL_BODENBEARBEITUNG, B.SEL_PFLANZUNG, B.SEL_DUENGUNG, B.SEL_PFLANZENSCHUTZ, B.SEL_ERNTE, B.BB_ARBEITSBREITE, B.BB_ARBEITSTIEFE, B.P_KULTURART_SORTEID, KS.KULTURARTID, B.P_GUELTIGAB, B.P_GUELTIGBIS, B.P_FLAECHE, B.P_ANZAHL, B.P_SATZ, QSID, E_MENGE, DATUM_BIS, BB_FLAECHE, B.GEPLANT, P_KRONENHOEHE, P_UNTERLAGEID, P_GEWAESSERARTID, P_PFLANZABSTAND, P_REIHENABSTAND, P_REIHENLAENGE, B.WINDRICHTUNG, B.WINDGESCHWINDIGKEIT, B.TEMPERATUR, B.NIEDERSCHLAG, B.SEL_KRONENHOEHE, B.K_KRONENHOEHE, P_TAUSENDKORNGEWICHT, P_KOERNERQM, P_KEIMFAEHIGKEIT, E_HEKTOLITERGEWICHT, E_FALLZAHL, EC FROM BUCHUNGEN B LEFT OUTER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = B.P_KULTURART_SORTEID) WHERE B.ID = @ID";
					qEdit.Prepare();
					qEdit.Parameters.Add("@ID", FbDbType.Integer).Value = iID;
					qBuchung = qEdit.ExecuteReader();
					// Fills the fields once for each matching row. If no row matches, the fields
					// keep their designer values.
					while (qBuchung.Read())
					{
						this.txtID.Text = qBuchung.GetString(0);
						if (!qBuchung.IsDBNull(1))
						{
							// dDate is overwritten with the stored date, so the harvest-year
							// fallback below uses the booking's own date.
							dDate = (TDateTime) qBuchung.GetDateTime(1);
							this.deDatum.EditValue = qBuchung.GetDateTime(1);
						}
						else
						{
							this.deDatum.EditValue = dDate;
						}
						if (!qBuchung.IsDBNull(2))
						{
							this.seErntejahr.EditValue = qBuchung.GetInt32(2);
						}
						else
						{
							this.seErntejahr.EditValue = Borland.Vcl.Units.DateUtils.YearOf(dDate).ToString("0000");
						}
						if (!qBuchung.IsDBNull(3))
						{
							this.memBemerkungen.Text = qBuchung.GetString(3);
						}
						else
						{
							this.memBemerkungen.Text = "";
						}
						if (!qBuchung.IsDBNull(20))
						{
							this.deDatumBis.EditValue = qBuchung.GetDateTime(20);
						}
						else
						{
							this.deDatumBis.EditValue = null;
						}
						// The planned flag counts as checked only when the stored value is exactly
						// 1.
						this.chkGeplant.Checked = qBuchung.GetInt16(22) == 1;
						this.cboWindrichtung.SelectedWindrichtung = (UnitCommon.TWindrichtungen) UnitCommon.Units.UnitCommon.ConvertInt(qBuchung["Windrichtung"]);
						this.txtTemperatur.EditValue = UnitCommon.Units.UnitCommon.ConvertFloat(qBuchung["Temperatur"]);
						this.txtWindgeschwindigkeit.EditValue = UnitCommon.Units.UnitCommon.ConvertFloat(qBuchung["Windgeschwindigkeit"]);
						this.txtNiederschlag.EditValue = UnitCommon.Units.UnitCommon.ConvertString(qBuchung["Niederschlag"]);
						this.txtEC.EditValue = UnitCommon.Units.UnitCommon.ConvertString(qBuchung["EC"]);
						// List index 0 to 5 maps to the SEL_ columns in this fixed order. Tab page
						// i is shown when list index i is selected, so the list order, the tab
						// order and these columns must stay aligned.
						this.lstBuchungsarten.SetSelected(0, UnitCommon.Units.UnitCommon.ConvertInt(qBuchung["SEL_BODENBEARBEITUNG"]) == 1);
						this.lstBuchungsarten.SetSelected(1, UnitCommon.Units.UnitCommon.ConvertInt(qBuchung["SEL_PFLANZUNG"]) == 1);
						this.lstBuchungsarten.SetSelected(2, UnitCommon.Units.UnitCommon.ConvertInt(qBuchung["SEL_DUENGUNG"]) == 1);
						this.lstBuchungsarten.SetSelected(3, UnitCommon.Units.UnitCommon.ConvertInt(qBuchung["SEL_PFLANZENSCHUTZ"]) == 1);
						this.lstBuchungsarten.SetSelected(4, UnitCommon.Units.UnitCommon.ConvertInt(qBuchung["SEL_ERNTE"]) == 1);
						this.lstBuchungsarten.SetSelected(5, UnitCommon.Units.UnitCommon.ConvertInt(qBuchung["SEL_KRONENHOEHE"]) == 1);
						if (!qBuchung.IsDBNull(9))
						{
							this.txtBB_Arbeitsbreite.Text = qBuchung.GetString(9);
						}
						else
						{
							this.txtBB_Arbeitsbreite.Text = "";
						}
						if (!qBuchung.IsDBNull(10))
						{
							this.txtBB_Arbeitstiefe.Text = qBuchung.GetString(10);
						}
						else
						{
							this.txtBB_Arbeitstiefe.Text = "";
						}
						// GetValue returns DBNull.Value for NULL columns. The per-hectare handlers
						// test for exactly that value.
						this.txtBB_Flaeche.EditValue = qBuchung.GetValue(21);

						this.leP_Kulturart.EditValue = qBuchung.GetValue(12);
						this.leP_Kulturart_Sorte.EditValue = qBuchung.GetValue(11);
						this.deP_GueltigAb.EditValue = qBuchung.GetValue(13);
						this.deP_gueltigBis.EditValue = qBuchung.GetValue(14);
						this.txtP_Flaeche.EditValue = qBuchung.GetValue(15);
						this.txtP_Anzahl.EditValue = qBuchung.GetValue(16);
						this.txtP_Satz.EditValue = qBuchung.GetValue(17);
						// Recomputes the per-hectare count after both inputs are loaded. For
						// example, Anzahl 500 and Flaeche 0.25 give 2000.
						txtP_Anzahl_Validated(this.txtP_Anzahl, null);
						this.txtP_Kronenhoehe.EditValue = qBuchung.GetValue(23);
						this.leP_Unterlage.EditValue = qBuchung.GetValue(24);
						this.leP_GewaesserartID.EditValue = qBuchung.GetValue(25);
						this.txtP_Pflanzabstand.EditValue = qBuchung.GetValue(26);
						this.txtP_Reihenabstand.EditValue = qBuchung.GetValue(27);
						this.txtP_Reihenlaenge.EditValue = qBuchung.GetValue(28);
						this.txtP_Tausendkorngewicht.EditValue = qBuchung["P_TAUSENDKORNGEWICHT"];
						this.txtP_KoernerQm.EditValue = qBuchung["P_KOERNERQM"];
						this.txtP_Keimfaehigkeit.EditValue = qBuchung["P_KEIMFAEHIGKEIT"];

						this.txtE_Menge.EditValue = qBuchung.GetValue(19);
						this.txtE_Hektolitergewicht.EditValue = qBuchung["E_HEKTOLITERGEWICHT"];
						this.txtE_Fallzahl.EditValue = qBuchung["E_Fallzahl"];
						this.txtK_Kronenhoehe.EditValue = UnitCommon.Units.UnitCommon.ConvertFloat(qBuchung["K_KRONENHOEHE"]);

						// Loads the parcel rows for the booking id already set in iID.
						RefreshBuchungen_Parzellen();

						// Runs after the parcels are loaded, because both recalculations follow
						// the booking's values loaded above.
						RecalcDuengungen();
						RecalcPSM(true);
					}
					qBuchung.Close();
				}
				finally
				{
					// Both objects are freed in finally, even when reading throws.
					Borland.Delphi.TObjectHelper.Free(qEdit);
					Borland.Delphi.TObjectHelper.Free(qBuchung);
				}
			}

			// Runs for new and existing bookings alike.
			CheckParzelle();

			RefreshErnteEinheit();

			F_SuspendUpdates = false;

			// Called only after F_SuspendUpdates is cleared, so these handlers act on the fully
			// loaded values.
			txtE_Menge_EditValueChanged(this.txtE_Menge, null);
			chkGeplant_CheckedChanged(this.chkGeplant, null);
		}

		private void btnAbbrechen_Click(System.Object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		/// <summary>
		/// Shows tab page i exactly when list index i is selected. A page that becomes visible now
		/// is also selected. For the planting page, the area is prefilled with the free area and
		/// the valid-from date with the booking date.
		/// </summary>
		private void lstBuchungsarten_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			int i = 0;
			for (i = 0; i <= this.tcBuchung.TabPages.Count - 1; i++)
			{
				// Holds the negated old state, so it is true when the page was hidden before this
				// change.
				bool VisibleAlt = !this.tcBuchung.TabPages[i].PageVisible;
				this.tcBuchung.TabPages[i].PageVisible = this.lstBuchungsarten.SelectedIndices.IndexOf(i) >= 0;
				if (VisibleAlt && this.tcBuchung.TabPages[i].PageVisible)
				{
					this.tcBuchung.SelectedTabPage = this.tcBuchung.TabPages[i];
					if (object.Equals((System.Object) this.tcBuchung.SelectedTabPage, (System.Object) this.tpPflanzung))
					{
						this.txtP_Flaeche.EditValue = GetFreieFlaeche();
						this.deP_GueltigAb.DateTime = this.deDatum.DateTime;
					}
				}
			}
			// The tab control is hidden when no page is visible, and the hint label takes its
			// place.
			bool isEmpty = true;
			int j = 0;
			for (j = 0; j <= this.tcBuchung.TabPages.Count - 1; j++)
			{
				if (this.tcBuchung.TabPages[j].PageVisible)
				{
					isEmpty = false;
				}
			}
			if (isEmpty)
			{
				this.tcBuchung.Visible = false;
			}
			else
			{
				this.tcBuchung.Visible = true;
			}
			this.lHinweis.Visible = !this.tcBuchung.Visible;
			CheckParzelle();
		}

		private void btnSpeichern_Click(System.Object sender, System.EventArgs e)
		{
			// Saves and closes only when the input check passes. Otherwise the dialog stays open.
			if (CheckEingaben())
			{
				Save();
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		private void daBuchungen_Arbeitsverfahren_RowUpdating(System.Object sender, FirebirdSql.Data.FirebirdClient.FbRowUpdatingEventArgs e)
		{
			// Adds the current booking id as @BUCHUNGID to the command the adapter is about to run
			// for this row.
			e.Command.Parameters.Add("@BUCHUNGID", FbDbType.Integer).Value = iID;
		}

		private void daBuchungen_Arbeitsverfahren_RowUpdated(System.Object sender, FirebirdSql.Data.FirebirdClient.FbRowUpdatedEventArgs e)
		{
			// Removes the parameter again once the row is done. Without this, the next row would
			// add a second @BUCHUNGID to the same command.
			e.Command.Parameters.RemoveAt("@BUCHUNGID");
		}

		private void daBuchungen_Personen_RowUpdating(System.Object sender, FirebirdSql.Data.FirebirdClient.FbRowUpdatingEventArgs e)
		{
			e.Command.Parameters.Add("@BUCHUNGID", FbDbType.Integer).Value = iID;
		}

		private void daBuchungen_Personen_RowUpdated(System.Object sender, FirebirdSql.Data.FirebirdClient.FbRowUpdatedEventArgs e)
		{
			e.Command.Parameters.RemoveAt("@BUCHUNGID");
		}

		private void daBuchungen_Maschinen_RowUpdating(System.Object sender, FirebirdSql.Data.FirebirdClient.FbRowUpdatingEventArgs e)
		{
			e.Command.Parameters.Add("@BUCHUNGID", FbDbType.Integer).Value = iID;
		}

		private void daBuchungen_Maschinen_RowUpdated(System.Object sender, FirebirdSql.Data.FirebirdClient.FbRowUpdatedEventArgs e)
		{
			e.Command.Parameters.RemoveAt("@BUCHUNGID");
		}

		private void daBuchungen_Kommentare_RowUpdating(System.Object sender, FirebirdSql.Data.FirebirdClient.FbRowUpdatingEventArgs e)
		{
			e.Command.Parameters.Add("@BUCHUNGID", FbDbType.Integer).Value = iID;
			// The comments adapter also passes UpdateTaetigkeit, converted to sbyte, as
			// @TAETIGKEIT.
			e.Command.Parameters.Add("@TAETIGKEIT", FbDbType.Integer).Value = (sbyte) UpdateTaetigkeit;
		}

		private void daBuchungen_Kommentare_RowUpdated(System.Object sender, FirebirdSql.Data.FirebirdClient.FbRowUpdatedEventArgs e)
		{
			e.Command.Parameters.RemoveAt("@BUCHUNGID");
			// Both extra parameters are removed, matching the two added in RowUpdating.
			e.Command.Parameters.RemoveAt("@TAETIGKEIT");
		}

		private void formBuchungenEdit_Closed(System.Object sender, System.EventArgs e)
		{
			Borland.Vcl.TIniFile iniFile = null;
			try
			{
				// Writes the same four keys under the same section that formBuchungenEdit_Load
				// reads, so the sizes survive to the next opening.
				iniFile = new Borland.Vcl.TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
				iniFile.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionForms + "_" + this.Name, "Splitter_Top", this.pnlTop.Height);
				iniFile.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionForms + "_" + this.Name, "Splitter_Duengungen", this.grdBuchungen_Duengungen.Width);
				iniFile.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionForms + "_" + this.Name, "Splitter_PSM", this.grdBuchungen_PSM.Width);
				iniFile.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionForms + "_" + this.Name, "Splitter_Parzellen", this.pnlParzellen.Width);
			}
			finally
			{
				iniFile.Free();
			}

			// Frees the two area commands created in formBuchungenEdit_Load.
			Borland.Delphi.TObjectHelper.Free(F_cParzelleFlaeche);
			Borland.Delphi.TObjectHelper.Free(F_cBuchungFlaeche);

		}

		private void btnP_KulturartStammdaten_Click(System.Object sender, System.EventArgs e)
		{
			UnitFormKulturartenSelect.TFormKulturartenSelect formKulturarten = null;
			try
			{
				formKulturarten = new UnitFormKulturartenSelect.TFormKulturartenSelect();
				formKulturarten.fbCon = fbCon;
				// After the modal selection dialog closes, the crop type list is reloaded so
				// entries added there appear in the lookup.
				formKulturarten.ShowDialog(this);
				RefreshKulturarten();
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(formKulturarten);
			}
		}

		private void leP_Kulturart_EditValueChanged(System.Object sender, System.EventArgs e)
		{
			// Reloads the sort list for the new crop type and updates the cultivation type before
			// the unit labels are set.
			RefreshKulturarten_Sorten(true);
			SetAnbauart();

			// Default labels, replaced below when the crop type has a planting unit. A unit "kg"
			// would give "kg:" and "kg/ha:".
			this.lP_Menge.Text = "Anzahl:";
			this.lP_MengeHa.Text = "Anzahl/ha:";
			FbCommand qEinheit = new FbCommand();
			FbDataReader qEinheitResult = null;
			try
			{
				qEinheit.Connection = fbCon;
				qEinheit.CommandText = "SELECT E.EINHEIT FROM KULTURARTEN KA LEFT OUTER JOIN EINHEITEN E ON (E.ID = KA.PFLANZEINHEITID) WHERE KA.ID = @ID";
				qEinheit.Prepare();
				qEinheit.Parameters.Add("@ID", FbDbType.Integer).Value = this.leP_Kulturart.EditValue;
				qEinheitResult = qEinheit.ExecuteReader();
				if (qEinheitResult.Read() && !qEinheitResult.IsDBNull(0))
				{
					this.lP_Menge.Text = qEinheitResult.GetString(0) + ":";
					this.lP_MengeHa.Text = qEinheitResult.GetString(0) + "/ha:";
				}
				qEinheitResult.Close();
				// For any cultivation type other than fruit growing, crown height and rootstock
				// are cleared.
				bool isObstbau = IsAnbauart(UnitCommon.TAnbauarten.taObstbau);
				if (!isObstbau)
				{
					this.txtP_Kronenhoehe.EditValue = null;
					this.leP_Unterlage.EditValue = null;
				}
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(qEinheit);
				Borland.Delphi.TObjectHelper.Free(qEinheitResult);
			}
		}

		private void txtP_Flaeche_Validated(System.Object sender, System.EventArgs e)
		{
			// The per-hectare count is Anzahl divided by Flaeche. It is computed only when both
			// are non-DBNull and the area is above zero, which avoids dividing by zero.
			if (!object.Equals(this.txtP_Anzahl.EditValue, System.DBNull.Value) && !object.Equals(this.txtP_Flaeche.EditValue, System.DBNull.Value) && System.Convert.ToDecimal(this.txtP_Flaeche.EditValue) > (sbyte) 0)
			{
				this.txtP_AnzahlHA.EditValue = System.Convert.ToDecimal(this.txtP_Anzahl.EditValue) / System.Convert.ToDecimal(this.txtP_Flaeche.EditValue);
			}
		}

		private void txtP_Anzahl_Validated(System.Object sender, System.EventArgs e)
		{
			// Same rule as txtP_Flaeche_Validated, so editing either input recomputes the
			// per-hectare count.
			if (!object.Equals(this.txtP_Flaeche.EditValue, System.DBNull.Value) && !object.Equals(this.txtP_Anzahl.EditValue, System.DBNull.Value) && System.Convert.ToDecimal(this.txtP_Flaeche.EditValue) > (sbyte) 0)
			{
				this.txtP_AnzahlHA.EditValue = System.Convert.ToDecimal(this.txtP_Anzahl.EditValue) / System.Convert.ToDecimal(this.txtP_Flaeche.EditValue);
			}
		}

		private void txtP_AnzahlHA_Validated(System.Object sender, System.EventArgs e)
		{
			// Works the other way round: Anzahl is AnzahlHA times Flaeche, so 2000 per hectare on
			// 0.25 gives 500. No zero check is needed for a multiplication.
			if (!object.Equals(this.txtP_AnzahlHA.EditValue, System.DBNull.Value) && !object.Equals(this.txtP_Flaeche.EditValue, System.DBNull.Value))
			{
				this.txtP_Anzahl.EditValue = System.Convert.ToDecimal(this.txtP_AnzahlHA.EditValue) * System.Convert.ToDecimal(this.txtP_Flaeche.EditValue);
			}
		}

		private void btnStammdatenSorten_Click(System.Object sender, System.EventArgs e)
		{
			UnitFormKulturartenSelect.TFormKulturartenSelect formKulturarten = null;
			try
			{
				formKulturarten = new UnitFormKulturartenSelect.TFormKulturartenSelect();
				formKulturarten.fbCon = fbCon;
				formKulturarten.ShowDialog(this);
				// Passes false, whereas a change of crop type passes true to the same refresh.
				RefreshKulturarten_Sorten(false);
			}
			finally
			{
				Borland.Delphi.TObjectHelper.Free(formKulturarten);
			}
		}

		private void daBuchungen_Duengungen_RowUpdating(System.Object sender, FirebirdSql.Data.FirebirdClient.FbRowUpdatingEventArgs e)
		{
			// Follows the same add-then-remove pattern as the other adapters, so @BUCHUNGID exists
			// only while a row is being written.
			e.Command.Parameters.Add("@BUCHUNGID", FbDbType.Integer).Value = iID;
		}

		private void daBuchungen_Duengungen_RowUpdated(System.Object sender, FirebirdSql.Data.FirebirdClient.FbRowUpdatedEventArgs e)
		{
			e.Command.Parameters.RemoveAt("@BUCHUNGID");
		}

	}
}
