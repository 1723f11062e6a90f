/*
 * Filters bookings from a Firebird database by search criteria and shows them either as a grid
 * list or as a time chart of coloured labels, remembering the selected booking in
 * FSelectedBuchungID. GetWhere turns the criteria into a condition and fills comBuchungen's
 * parameters, so it must run before each daBuchungen.Fill; RefreshBuchungen (list) and zRefresh
 * (chart) each set comBuchungen's command text and then fill. The grid's focus handler and label
 * clicks both update the selection, which the edit and map-link buttons read. Criteria, chart
 * sizes and view choice are written to the INI file when the form closes.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;

using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;

using UnitPaulConst.Units;
using UnitCommon.Units;

namespace UnitFormBuchungenSelect
{
	public partial class TFormBuchungenSelect : UnitFormStandard.TFormStandard
	{
		/// <summary>
		/// Saves the criteria, the per-view widths, the row height, the activity check boxes and
		/// the chosen view under rsSectionBuchungenSelect of the INI file, so they can be restored
		/// on the next opening.
		/// </summary>
		private void formBuchungenSelect_Closed(Object sender, EventArgs e) 
		{
			TIniFile ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			// The try/finally frees the INI object even if one of the writes throws.
			try 
			{
				ini.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSErntejahr, UnitCommon.Units.UnitCommon.ConvertInt(spnErntejahr.EditValue));
				ini.WriteBool(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSErntejahrAlle, chkJahrAlle.Checked);
				ini.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSErfassungsnummer, UnitCommon.Units.UnitCommon.ConvertInt(txtErfassungsnummer.EditValue));
				// DateOf drops the time part, so only the calendar day is stored for both bounds.
				ini.WriteDate(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSDatumVon, DateUtils.DateOf(deDatumVon.DateTime));
				ini.WriteDate(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSDatumBis, DateUtils.DateOf(deDatumBis.DateTime));
				ini.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSPerson, UnitCommon.Units.UnitCommon.ConvertInt(lePerson.EditValue));
				ini.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSMaschine, UnitCommon.Units.UnitCommon.ConvertInt(leMaschine.EditValue));
				ini.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSPSM, UnitCommon.Units.UnitCommon.ConvertInt(lePSM.EditValue));
				ini.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSParzelle, UnitCommon.Units.UnitCommon.ConvertInt(leParzelle.EditValue));
				ini.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSKulturart, UnitCommon.Units.UnitCommon.ConvertInt(leKulturart.EditValue));
				ini.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSSorte, UnitCommon.Units.UnitCommon.ConvertInt(leSorte.EditValue));
				ini.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSArbeitsverfahren, UnitCommon.Units.UnitCommon.ConvertInt(leArbeitsverfahren.EditValue));
				ini.WriteString(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSSatz, txtSatz.Text);
				// These widths and the height are the sizes zRefresh uses for each label;
				// btnOptionen_Click changes them, and they persist only through these writes.
				ini.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSDayWidth, iDayWidth);
				ini.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSWeekWidth, iWeekWidth);
				ini.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSMonthWidth, iMonthWidth);
				ini.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSBuchungHeight, iBuchungHeight);
				ini.WriteBool(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSTBodenbearbeitung, chkBodenbearbeitung.Checked);
				ini.WriteBool(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSTPflanzung, chkPflanzung.Checked);
				ini.WriteBool(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSTDuengung, chkDuengung.Checked);
				ini.WriteBool(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSTPSM, chkPSM.Checked);
				ini.WriteBool(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSTErnte, chkErnte.Checked);
				ini.WriteInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionBuchungenSelect, UnitPaulConst.Units.UnitPaulConst.rsSBSAnsicht, UnitCommon.Units.UnitCommon.ConvertInt(rgAnsicht.EditValue));
			}
			finally 
			{
				ini.Free();
			}
		}

		/// <summary>
		/// Resets the criteria to their neutral values: entry number zero and null dates or
		/// lookups, which GetWhere skips, an empty Satz text and the current year, then runs the
		/// show action. The activity check boxes, chkJahrAlle and txtQSID are left as they are.
		/// </summary>
		private void btnLeeren_Click(Object sender, EventArgs e) 
		{
			spnErntejahr.EditValue = DateUtils.YearOf(DateUtils.Today());
			txtErfassungsnummer.EditValue = System.Convert.ToByte(0);
			deDatumVon.EditValue = null;
			deDatumBis.EditValue = null;
			lePerson.EditValue = null;
			leMaschine.EditValue = null;
			lePSM.EditValue = null;
			leParzelle.EditValue = null;
			leKulturart.EditValue = null;
			leSorte.EditValue = null;
			leArbeitsverfahren.EditValue = null;
			txtSatz.Text = "";
			btnAnzeigen_Click(btnAnzeigen, null);
		}

		/// <summary>
		/// Opens the selected booking in one of two edit dialogs and reloads the list data after
		/// OK; zRefresh also wires it to each label's double click. With no selection (ID 0)
		/// nothing happens.
		/// </summary>
		private void btnBearbeiten_Click(Object sender, EventArgs e) 
		{
			// Both start null so the finally block can pass both to TObjectHelper.Free, whichever
			// branch created a form.
			UnitFormBuchungenFormular.TFormBuchungenFormular FormFormular = null;
			UnitformBuchungenEdit.TFormBuchungenEdit FormEdit = null;
			if (SelectedBuchungID != 0) 
			{
				TIniFile ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
				try 
				{
					// A missing key reads as 0, so TFormBuchungenFormular is the default and any
					// other stored value picks TFormBuchungenEdit.
					if (ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, UnitPaulConst.Units.UnitPaulConst.rsSMPBuchungenDoppelclick, 0) == 0) 
					{
						FormFormular = new UnitFormBuchungenFormular.TFormBuchungenFormular();
						FormFormular.fbCon = fbCon;
						FormFormular.iID = SelectedBuchungID;
						if (FormFormular.ShowDialog(this) == DialogResult.OK) 
						{
							// Only RefreshBuchungen runs after saving; the time chart is not
							// rebuilt here.
							RefreshBuchungen();
						}
					}
					else 
					{
						FormEdit = new UnitformBuchungenEdit.TFormBuchungenEdit();
						FormEdit.fbCon = fbCon;
						FormEdit.iID = SelectedBuchungID;
						if (FormEdit.ShowDialog(this) == DialogResult.OK) 
						{
							RefreshBuchungen();
						}
					}
				}
				finally 
				{
					ini.Free();
					TObjectHelper.Free(FormFormular);
					TObjectHelper.Free(FormEdit);
				}
			}
		}

		/// <summary>
		/// Derives the selected booking from the visible tab: on the list tab from the grid's
		/// focused row, otherwise from the Tag of the last clicked chart label. The event argument
		/// is not used, which lets zBuchung_Click call this with null.
		/// </summary>
		private void gvBuchungen_FocusedRowChanged(Object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) 
		{
			if (object.Equals(tcResult.SelectedTabPage, tpListe)) 
			{
				// Grid
				if ((gvBuchungen.GetSelectedRows() != null ? gvBuchungen.GetSelectedRows().Length : 0) > 0) 
				{
					// The grid's ID column gives the booking; no selected rows, or a null array,
					// gives 0.
					FSelectedBuchungID = UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(gvBuchungen, "ID");
				}
				else 
				{
					FSelectedBuchungID = 0;
				}
			}
			else 
			{
				// Zeit
				if (lblSelectedBuchung == null) 
				{
					FSelectedBuchungID = 0;
				}
				else 
				{
					// The Tag holds the booking ID that zRefresh stored on the label.
					FSelectedBuchungID = UnitCommon.Units.UnitCommon.ConvertInt(lblSelectedBuchung.Tag);
				}
			}
		}

		/// <summary>
		/// Entering the time tab forces day view, rebuilds the chart and sizes the detail panel,
		/// and shows the options button, the legend and the view selector; any other tab hides
		/// these three controls.
		/// </summary>
		private void tcResult_SelectedPageChanged(Object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) 
		{
			if (object.Equals(tcResult.SelectedTabPage, tpZeit)) 
			{
				// Value 1 is the day view in zRefresh and btnOptionen_Click, so a week or month
				// choice is reset each time the tab is entered.
				rgAnsicht.EditValue = System.Convert.ToInt16(1);
				zRefresh();
				tcResult_Resize(tcResult, null);
				// Buttons aktivieren
				btnOptionen.Visible = true;
				ucLegende.Visible = true;
				rgAnsicht.Visible = true;
			}
			else 
			{
				// Buttons deaktivieren
				btnOptionen.Visible = false;
				ucLegende.Visible = false;
				rgAnsicht.Visible = false;
			}
		}

		/// <summary>
		/// Places pnlDetail right below pnlTop with pnlTop's width and fills the rest of the tab's
		/// height. Example: pnlTop at Top 0 with Height 20 and a client height of 400 gives
		/// pnlDetail Top 20 and Height 380.
		/// </summary>
		private void tcResult_Resize(Object sender, EventArgs e) 
		{
			pnlDetail.Top = pnlTop.Top + pnlTop.Height;
			pnlDetail.Left = 0;
			pnlDetail.Width = pnlTop.Width;
			pnlDetail.Height = tpZeit.ClientSize.Height - pnlDetail.Top;
		}

		/// <summary>
		/// Lets the user change the label width of the current view and the row height. The
		/// dialog's single DayWidth property carries the day, week or month width, chosen by
		/// rgAnsicht on the way in and on the way back; after OK the chart is rebuilt with the new
		/// values.
		/// </summary>
		private void btnOptionen_Click(Object sender, EventArgs e) 
		{
			UnitformEinstellungenBuchungenSelect.TFormEinstellungenBuchungenSelect FormEinstellungen = new UnitformEinstellungenBuchungenSelect.TFormEinstellungenBuchungenSelect();
			try 
			{
				// For a view value other than 1, 2 or 3 no width is handed over or taken back, but
				// the row height is still applied.
				switch (System.Convert.ToInt16(rgAnsicht.EditValue)) 
				{ // Ansicht
					case 1: 
						// Tag
						FormEinstellungen.DayWidth = iDayWidth;
						FormEinstellungen.BreiteText = "Breite für einen Tag";
						break;
					case 2: 
						// Woche
						FormEinstellungen.DayWidth = iWeekWidth;
						FormEinstellungen.BreiteText = "Breite für eine Woche";
						break;
					case 3: 
						// Monat
						FormEinstellungen.DayWidth = iMonthWidth;
						FormEinstellungen.BreiteText = "Breite für einen Monat";
						break;
				}
				FormEinstellungen.BuchungHeight = iBuchungHeight;
				if (FormEinstellungen.ShowDialog(this) == DialogResult.OK) 
				{
					switch (System.Convert.ToInt16(rgAnsicht.EditValue)) 
					{ // Ansicht
						case 1: 
							// Tag
							iDayWidth = FormEinstellungen.DayWidth;
							break;
						case 2: 
							// Woche
							iWeekWidth = FormEinstellungen.DayWidth;
							break;
						case 3: 
							// Monat
							iMonthWidth = FormEinstellungen.DayWidth;
							break;
					}
					iBuchungHeight = FormEinstellungen.BuchungHeight;
					zRefresh();
				}
			}
			finally 
			{
				TObjectHelper.Free(FormEinstellungen);
			}
		}

		private void ucLegende_Load(Object sender, EventArgs e) 
		{
		
		}

		/// <summary>
		/// Opens the link stored with a plot of the selected booking in the system's default
		/// handler. Without a selection, or with no plot linked to the booking, nothing happens.
		/// </summary>
		private void btnGoogleMaps_Click(Object sender, EventArgs e) 
		{
			if (SelectedBuchungID != 0) 
			{
				FirebirdSql.Data.FirebirdClient.FbCommand spParzellen = new FirebirdSql.Data.FirebirdClient.FbCommand();
				FirebirdSql.Data.FirebirdClient.FbDataReader dr = null;
				try 
				{
					spParzellen.Connection = fbCon;
					// The outer join yields a row with a null URL when a linked plot row is
					// missing, which then counts as an empty link.
					spParzellen.CommandText = "SELECT P.URL FROM BUCHUNGEN_PARZELLEN BP LEFT OUTER JOIN PARZELLEN P ON (P.ID = BP.PARZELLEID) WHERE BP.BUCHUNGID = @BUCHUNGID";
					spParzellen.Parameters.Add("@BUCHUNGID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = SelectedBuchungID;
					dr = spParzellen.ExecuteReader();
					// Only the first row is used; with several plots the others are ignored, and
					// the query has no ORDER BY to fix which one comes first.
					if (dr.Read()) 
					{
						if (UnitCommon.Units.UnitCommon.ConvertString(dr.GetValue(0)) == "") 
						{
							MessageBox.Show(this, "In den Stammdaten der Parzelle ist kein Link zu Google angegeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						else 
						{
							// in Webbrowser öffnen
							try 
							{
								// Any exception from starting the link is caught and reported
								// instead of leaving the handler.
								Process.Start(UnitCommon.Units.UnitCommon.ConvertString(dr.GetValue(0)));
							}
							catch (Exception ) 
							{
								MessageBox.Show(this, "Die Homepage konnte nicht geöffnet werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
						}
					}
					// Close runs only on the normal path; the finally block frees the reader and
					// the command in every case.
					dr.Close();
				}
				finally 
				{
					TObjectHelper.Free(dr);
					TObjectHelper.Free(spParzellen);
				}
			}
		}

		/// <summary>
		/// Keeps the year editor in step with GetWhere, which ignores the year while chkJahrAlle is
		/// checked.
		/// </summary>
		private void chkJahrAlle_CheckedChanged(Object sender, EventArgs e) 
		{
			spnErntejahr.Enabled = !chkJahrAlle.Checked;
		}

		/// <summary>
		/// Disposes the designer's components only on an explicit dispose, then always lets the
		/// base form release its own resources.
		/// </summary>
		protected override void Dispose(Boolean Disposing) 
		{
			if (Disposing) 
			{
				if (Components != null) 
				{
					Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		/// <summary>
		/// Reloads dtBuchungen with the filtered bookings, then fills the text columns Taetigkeit,
		/// Mittel and Parzellen row by row. These columns are not in the SELECT, so the appending
		/// below starts from whatever value the table gives them after Fill. Each row costs two
		/// extra queries.
		/// </summary>
		protected void RefreshBuchungen() 
		{
			DataRow dr;
			FirebirdSql.Data.FirebirdClient.FbDataReader dr1 = null;
			FirebirdSql.Data.FirebirdClient.FbCommand spMittel = new FirebirdSql.Data.FirebirdClient.FbCommand();
			FirebirdSql.Data.FirebirdClient.FbCommand spParzellen = new FirebirdSql.Data.FirebirdClient.FbCommand();

			try 
			{
				spMittel.Connection = fbCon;
				spMittel.CommandText = "SELECT P.BEZEICHNUNG FROM BUCHUNGEN_PSM INNER JOIN PSM P ON (P.ID = BUCHUNGEN_PSM.PSMID) WHERE BUCHUNGID = @ID";
				// The parameter is added once without a value; each row sets it before its query
				// runs.
				spMittel.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
				spParzellen.Connection = fbCon;
				spParzellen.CommandText = "SELECT P.BEZEICHNUNG FROM BUCHUNGEN_PARZELLEN BP INNER JOIN PARZELLEN P ON (P.ID = BP.PARZELLEID) WHERE BP.BUCHUNGID = @ID";
				spParzellen.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);

				// Clearing first stops rows of an earlier search from staying in the table.
				dtBuchungen.Clear();
				int i;
				// GetWhere also rebuilds comBuchungen's parameters, so it has to run before Fill
				// below.
				string strWhere = GetWhere();
				// The self-join takes Kulturart and Sorte from the planting booking with the same
				// QSID. DISTINCT merges the repeated rows of several equal plantings, but a QSID
				// with plantings of different sorts gives one row per distinct combination.
				comBuchungen.CommandText = "select DISTINCT b.ID,b.Datum,b.sel_Bodenbearbeitung,b.sel_Pflanzung,b.sel_duengung,b.sel_Pflanzenschutz,b.sel_Ernte,b.sel_Kronenhoehe,b.Erntejahr,b.Bemerkungen,b.qsid, k.bezeichnung as Kulturart, ks.bezeichnung as Sorte " +
										   " from buchungen b " +
										   "Left outer join buchungen buchungen_Pflanzung on (buchungen_pflanzung.qsid = b.qsid and" +
										   "                                                   buchungen_pflanzung.sel_pflanzung = 1) " +
										   "left outer join kulturarten_sorten ks on (ks.id = buchungen_pflanzung.p_kulturart_sorteid) " +
										   "left outer join kulturarten k on (k.id = ks.kulturartid) " +
										   "WHERE " + strWhere;
				daBuchungen.Fill(dtBuchungen);
				for (i = 0; i < dtBuchungen.Rows.Count; i++) 
				{
					dr = dtBuchungen.Rows[i];
					// Example: a row with SEL_BODENBEARBEITUNG and SEL_ERNTE set to 1 gets
					// Taetigkeit "Bodenbearbeitung, Ernte", in the order of these calls.
					AddTaetigkeit(dr, "SEL_BODENBEARBEITUNG", "Bodenbearbeitung");
					AddTaetigkeit(dr, "SEL_PFLANZUNG", "Pflanzung");
					AddTaetigkeit(dr, "SEL_DUENGUNG", "Düngung");
					AddTaetigkeit(dr, "SEL_PFLANZENSCHUTZ", "Pflanzenschutz");
					AddTaetigkeit(dr, "SEL_ERNTE", "Ernte");
					AddTaetigkeit(dr, "SEL_KRONENHOEHE", "Kronenhöhe");

					// Mittel
					spMittel.Parameters["@ID"].Value = dr["ID"];
					// The names are joined with "; ", so products A and B give "A; B"; a booking
					// without products keeps Mittel unchanged.
					dr1 = spMittel.ExecuteReader();
					while (dr1.Read()) 
					{
						if (UnitCommon.Units.UnitCommon.ConvertString(dr["Mittel"]) != "") 
						{
							dr["Mittel"] = UnitCommon.Units.UnitCommon.ConvertString(dr["Mittel"]) + "; ";
						}
						dr["Mittel"] = UnitCommon.Units.UnitCommon.ConvertString(dr["Mittel"]) + UnitCommon.Units.UnitCommon.ConvertString(dr1["BEZEICHNUNG"]);
					}
					// The reader is closed before the next ExecuteReader on the same connection.
					dr1.Close();
					TObjectHelper.Free(dr1);

					// Parzellen
					spParzellen.Parameters["@ID"].Value = dr["ID"];
					// Same joining as for Mittel, here with the plot names.
					dr1 = spParzellen.ExecuteReader();
					while (dr1.Read()) 
					{
						if (UnitCommon.Units.UnitCommon.ConvertString(dr["Parzellen"]) != "") 
						{
							dr["Parzellen"] = UnitCommon.Units.UnitCommon.ConvertString(dr["Parzellen"]) + "; ";
						}
						dr["Parzellen"] = UnitCommon.Units.UnitCommon.ConvertString(dr["Parzellen"]) + UnitCommon.Units.UnitCommon.ConvertString(dr1["BEZEICHNUNG"]);
					}
					dr1.Close();
					TObjectHelper.Free(dr1);
				}
			}
			finally 
			{
				TObjectHelper.Free(spMittel);
				TObjectHelper.Free(dr1);
			}
		}

		/// <summary>
		/// Each Refresh method reloads one lookup table and keeps the user's choice by saving the
		/// editor value before Clear and restoring it after Fill.
		/// </summary>
		protected void RefreshPersonen() 
		{
			object Value = lePerson.EditValue;
			dtPersonen.Clear();
			daPersonen.Fill(dtPersonen);
			lePerson.EditValue = Value;
		}

		protected void RefreshMaschinen() 
		{
			Object Value = leMaschine.EditValue;
			dtMaschinen.Clear();
			daMaschinen.Fill(dtMaschinen);
			leMaschine.EditValue = Value;
		}

		protected void RefreshPSM() 
		{
			Object Value = lePSM.EditValue;
			dtPSM.Clear();
			daPSM.Fill(dtPSM);
			lePSM.EditValue = Value;
		}

		protected void RefreshParzellen() 
		{
			Object Value = leParzelle.EditValue;
			dtParzellen.Clear();
			daParzellen.Fill(dtParzellen);
			leParzelle.EditValue = Value;
		}

		protected void RefreshKulturarten() 
		{
			Object Value = leKulturart.EditValue;
			dtKulturarten.Clear();
			daKulturarten.Fill(dtKulturarten);
			leKulturart.EditValue = Value;
		}

		protected void RefreshSorten() 
		{
			Object Value = leSorte.EditValue;
			dtSorten.Clear();
			if (leKulturart.EditValue != null) 
			{
				daSorten.SelectCommand.Parameters["@KULTURARTID"].Value = leKulturart.EditValue;
				daSorten.Fill(dtSorten);
				leSorte.EditValue = Value;
			}
			else 
			{
				leSorte.EditValue = null;
			}
		}

		protected void RefreshArbeitsverfahren() 
		{
			Object Value = leArbeitsverfahren.EditValue;
			dtArbeitsverfahren.Clear();
			daArbeitsverfahren.Fill(dtArbeitsverfahren);
			leArbeitsverfahren.EditValue = Value;
		}

		public TFormBuchungenSelect()
		{
			InitializeComponent();
		}

		/// <summary>
		/// ID der gewählten Buchung (Liste oder zeitliche Darstellung), 0 wenn keine gewählt ist.
		/// </summary>
		public int SelectedBuchungID
		{
			get { return FSelectedBuchungID; }
		}

		/// <summary>
		/// Hängt Text an die Spalte Taetigkeit an, wenn in der Zeile das Tätigkeitsfeld Spalte gesetzt ist.
		/// </summary>
		protected void AddTaetigkeit(DataRow dr, string Spalte, string Text)
		{
			// Only a flag value that converts to 1 appends the text; the first text goes in as it
			// is, later ones follow a ", ".
			if (UnitCommon.Units.UnitCommon.ConvertInt(dr[Spalte]) == 1)
			{
				if (UnitCommon.Units.UnitCommon.ConvertString(dr["Taetigkeit"]) != "")
				{
					dr["Taetigkeit"] = UnitCommon.Units.UnitCommon.ConvertString(dr["Taetigkeit"]) + ", ";
				}
				dr["Taetigkeit"] = UnitCommon.Units.UnitCommon.ConvertString(dr["Taetigkeit"]) + Text;
			}
		}

		/// <summary>
		/// Bedingung über die Buchungen b aus den Suchkriterien; die Werte kommen als Parameter
		/// in comBuchungen. Ohne Kriterien "1 = 1".
		/// </summary>
		protected string GetWhere()
		{
			FirebirdSql.Data.FirebirdClient.FbParameterCollection p = comBuchungen.Parameters;
			string Result = "1 = 1";
			string Taetigkeiten = "";
			// comBuchungen is shared by RefreshBuchungen and zRefresh, so old parameters are
			// removed before each condition adds its own, matching its placeholder.
			p.Clear();
			if (!chkJahrAlle.Checked)
			{
				Result += " AND b.ERNTEJAHR = @ERNTEJAHR";
				p.Add("@ERNTEJAHR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(spnErntejahr.EditValue);
			}
			// Zero means no filter on the entry number, so no search for booking ID 0 is possible.
			if (UnitCommon.Units.UnitCommon.ConvertInt(txtErfassungsnummer.EditValue) != 0)
			{
				Result += " AND b.ID = @ID";
				p.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(txtErfassungsnummer.EditValue);
			}
			if (UnitCommon.Units.UnitCommon.ConvertInt(txtQSID.EditValue) != 0)
			{
				Result += " AND b.QSID = @QSID";
				p.Add("@QSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(txtQSID.EditValue);
			}
			if (deDatumVon.EditValue != null)
			{
				Result += " AND b.DATUM >= @DATUMVON";
				// Both bounds use only the date part, and the upper bound is inclusive through <=.
				p.Add("@DATUMVON", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = deDatumVon.DateTime.Date;
			}
			if (deDatumBis.EditValue != null)
			{
				Result += " AND b.DATUM <= @DATUMBIS";
				p.Add("@DATUMBIS", FirebirdSql.Data.FirebirdClient.FbDbType.Date).Value = deDatumBis.DateTime.Date;
			}
			if (lePerson.EditValue != null)
			{
				// EXISTS tests the link table without joining it, so a booking with several
				// persons still appears only once; the following link filters work the same way.
				Result += " AND EXISTS (SELECT X.BUCHUNGID FROM BUCHUNGEN_PERSONEN X WHERE X.BUCHUNGID = b.ID AND X.PERSONID = @PERSONID)";
				p.Add("@PERSONID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(lePerson.EditValue);
			}
			if (leMaschine.EditValue != null)
			{
				Result += " AND EXISTS (SELECT X.BUCHUNGID FROM BUCHUNGEN_MASCHINEN X WHERE X.BUCHUNGID = b.ID AND X.MASCHINEID = @MASCHINEID)";
				p.Add("@MASCHINEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(leMaschine.EditValue);
			}
			if (lePSM.EditValue != null)
			{
				Result += " AND EXISTS (SELECT X.BUCHUNGID FROM BUCHUNGEN_PSM X WHERE X.BUCHUNGID = b.ID AND X.PSMID = @PSMID)";
				p.Add("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(lePSM.EditValue);
			}
			if (leParzelle.EditValue != null)
			{
				Result += " AND EXISTS (SELECT X.BUCHUNGID FROM BUCHUNGEN_PARZELLEN X WHERE X.BUCHUNGID = b.ID AND X.PARZELLEID = @PARZELLEID)";
				p.Add("@PARZELLEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(leParzelle.EditValue);
			}
			if (leArbeitsverfahren.EditValue != null)
			{
				Result += " AND EXISTS (SELECT X.BUCHUNGID FROM BUCHUNGEN_ARBEITSVERFAHREN X WHERE X.BUCHUNGID = b.ID AND X.ARBEITSVERFAHRENID = @ARBEITSVERFAHRENID)";
				p.Add("@ARBEITSVERFAHRENID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(leArbeitsverfahren.EditValue);
			}
			// Kulturart, Sorte und Satz stehen an der Pflanzung des Satzes (gleiche QSID).
			if (leKulturart.EditValue != null)
			{
				// Kulturart, Sorte and Satz are checked on the planting booking of the same QSID,
				// so for example a harvest booking matches when its set was planted with the
				// chosen kind.
				Result += " AND EXISTS (SELECT X.ID FROM BUCHUNGEN X INNER JOIN KULTURARTEN_SORTEN KS ON (KS.ID = X.P_KULTURART_SORTEID) WHERE X.QSID = b.QSID AND X.SEL_PFLANZUNG = 1 AND KS.KULTURARTID = @KULTURARTID)";
				p.Add("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(leKulturart.EditValue);
			}
			if (leSorte.EditValue != null)
			{
				Result += " AND EXISTS (SELECT X.ID FROM BUCHUNGEN X WHERE X.QSID = b.QSID AND X.SEL_PFLANZUNG = 1 AND X.P_KULTURART_SORTEID = @SORTEID)";
				p.Add("@SORTEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = UnitCommon.Units.UnitCommon.ConvertInt(leSorte.EditValue);
			}
			if (txtSatz.Text != "")
			{
				Result += " AND EXISTS (SELECT X.ID FROM BUCHUNGEN X WHERE X.QSID = b.QSID AND X.SEL_PFLANZUNG = 1 AND X.P_SATZ = @SATZ)";
				p.Add("@SATZ", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = txtSatz.Text;
			}
			// Tätigkeiten: eine Buchung zählt, wenn eine der angehakten Tätigkeiten gesetzt ist.
			if (chkBodenbearbeitung.Checked) Taetigkeiten += " OR b.SEL_BODENBEARBEITUNG = 1";
			// Each checked box adds an OR term. Example: Pflanzung and Ernte checked give " AND (1
			// = 0 OR b.SEL_PFLANZUNG = 1 OR b.SEL_ERNTE = 1)"; with no box checked "(1 = 0)"
			// matches no booking.
			if (chkPflanzung.Checked) Taetigkeiten += " OR b.SEL_PFLANZUNG = 1";
			if (chkDuengung.Checked) Taetigkeiten += " OR b.SEL_DUENGUNG = 1";
			if (chkPSM.Checked) Taetigkeiten += " OR b.SEL_PFLANZENSCHUTZ = 1";
			if (chkErnte.Checked) Taetigkeiten += " OR b.SEL_ERNTE = 1";
			if (chkKronenhoehe.Checked) Taetigkeiten += " OR b.SEL_KRONENHOEHE = 1";
			Result += " AND (1 = 0" + Taetigkeiten + ")";
			return Result;
		}

		/// <summary>
		/// Baut die zeitliche Darstellung neu auf: je Buchung eine Zeile in pnlDetail, waagerecht
		/// nach Datum in Tagen, Wochen oder Monaten (rgAnsicht 1, 2, 3), in der Legendenfarbe
		/// ihrer ersten Tätigkeit; pnlTop trägt die Zeitachse.
		/// </summary>
		protected void zRefresh()
		{
			// Spalten, Farben and Standardfarben are parallel by index, and this order sets which
			// activity wins the colour; Kronenhöhe has no colour here.
			string[] Spalten = { "SEL_BODENBEARBEITUNG", "SEL_PFLANZUNG", "SEL_DUENGUNG", "SEL_PFLANZENSCHUTZ", "SEL_ERNTE" };
			string[] Farben = { UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeBodenbearbeitung, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbePflanzung, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeDuengung, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbePSM, UnitPaulConst.Units.UnitPaulConst.rsSMPFarbeErnte };
			int[] Standardfarben = { 0x000080FF, 0x0000FF00, 0x000000FF, 0x00FF0000, 0x0000FFFF };
			System.Drawing.Color[] Farbe = new System.Drawing.Color[Spalten.Length];
			byte R = 0, G = 0, B = 0;
			int i, j, Index, MaxIndex = 0;
			int Ansicht = UnitCommon.Units.UnitCommon.ConvertInt(rgAnsicht.EditValue);
			// Any view value other than 2 or 3 uses the day width.
			int Breite = (Ansicht == 2) ? iWeekWidth : ((Ansicht == 3) ? iMonthWidth : iDayWidth);
			DataTable dt = new DataTable();
			DateTime Start, Datum;
			DevExpress.XtraEditors.LabelControl l;

			TIniFile ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			try
			{
				for (j = 0; j < Spalten.Length; j++)
				{
					// Each colour comes from rsSectionMeinPaul, with the matching Standardfarben
					// entry when the key is missing; Color2RGB fills R, G and B for
					// Color.FromArgb.
					UnitCommon.Units.UnitCommon.Color2RGB(ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionMeinPaul, Farben[j], Standardfarben[j]), ref R, ref G, ref B);
					Farbe[j] = System.Drawing.Color.FromArgb(R, G, B);
				}
			}
			finally
			{
				ini.Free();
			}
			// This query replaces comBuchungen's text, which RefreshBuchungen sets again on its
			// next run. Bookings without a date are left out because they have no place on the
			// axis; sorting by DATUM makes the first row the earliest date and gives each booking
			// its own row in date order.
			comBuchungen.CommandText = "select b.ID, b.DATUM, b.SEL_BODENBEARBEITUNG, b.SEL_PFLANZUNG, b.SEL_DUENGUNG, b.SEL_PFLANZENSCHUTZ, b.SEL_ERNTE from buchungen b WHERE b.DATUM IS NOT NULL AND " + GetWhere() + " ORDER BY b.DATUM, b.ID";
			daBuchungen.Fill(dt);
			// Old labels go away, so the selection is reset as well, since lblSelectedBuchung
			// would otherwise point at a removed label.
			pnlDetail.Controls.Clear();
			pnlTop.Controls.Clear();
			pnlDetail.AutoScroll = true;
			lblSelectedBuchung = null;
			FSelectedBuchungID = 0;
			if (dt.Rows.Count == 0)
			{
				// With no rows both panels stay empty and pnlTop keeps its old width.
				return;
			}
			Start = System.Convert.ToDateTime(dt.Rows[0]["DATUM"]).Date;
			if (Ansicht == 2)
			{
				// Moves back to the Monday of the week: DayOfWeek counts Sunday as 0, so a
				// Wednesday (3) goes back 2 days and a Sunday (0) goes back 6.
				Start = Start.AddDays(-(((int)Start.DayOfWeek + 6) % 7));
			}
			else if (Ansicht == 3)
			{
				// The month view starts at the first day of the earliest month.
				Start = new DateTime(Start.Year, Start.Month, 1);
			}
			for (i = 0; i < dt.Rows.Count; i++)
			{
				Datum = System.Convert.ToDateTime(dt.Rows[i]["DATUM"]).Date;
				if (Ansicht == 2)
				{
					// Column in whole weeks: a booking 10 days after the starting Monday lands in
					// column 1.
					Index = (Datum - Start).Days / 7;
				}
				else if (Ansicht == 3)
				{
					// Column in calendar months: a start in November and a booking in February of
					// the next year give 12 + 2 - 11 = 3.
					Index = (Datum.Year - Start.Year) * 12 + Datum.Month - Start.Month;
				}
				else
				{
					Index = (Datum - Start).Days;
				}
				MaxIndex = Math.Max(MaxIndex, Index);
				l = new DevExpress.XtraEditors.LabelControl();
				l.Text = Datum.ToString("dd.MM.yyyy");
				l.Tag = dt.Rows[i]["ID"];
				// x is the time column and y the row number. Example: width 20, Index 3, row 5 and
				// height 16 give bounds (60, 80, 20, 16); bookings on the same day sit in
				// different rows.
				l.SetBounds(Index * Breite, i * iBuchungHeight, Breite, iBuchungHeight);
				l.BackColor = System.Drawing.SystemColors.Control;
				// Running backwards lets the first set activity in Spalten paint last and win; a
				// booking with no flag keeps the Control colour.
				for (j = Spalten.Length - 1; j >= 0; j--)
				{
					if (UnitCommon.Units.UnitCommon.ConvertInt(dt.Rows[i][Spalten[j]]) == 1)
					{
						l.BackColor = Farbe[j];
					}
				}
				// A click selects the booking; the double click calls btnBearbeiten_Click, which
				// reads SelectedBuchungID and so relies on a click having set the selection.
				l.Click += new EventHandler(zBuchung_Click);
				l.DoubleClick += new EventHandler(btnBearbeiten_Click);
				pnlDetail.Controls.Add(l);
			}
			// Zeitachse: eine Beschriftung je Tag, Woche oder Monat
			for (Index = 0; Index <= MaxIndex; Index++)
			{
				l = new DevExpress.XtraEditors.LabelControl();
				if (Ansicht == 2)
				{
					l.Text = Start.AddDays(7 * Index).ToString("dd.MM.yy");
				}
				else if (Ansicht == 3)
				{
					l.Text = Start.AddMonths(Index).ToString("MM.yyyy");
				}
				else
				{
					l.Text = Start.AddDays(Index).ToString("dd.MM.");
				}
				l.SetBounds(Index * Breite, 0, Breite, pnlTop.Height);
				pnlTop.Controls.Add(l);
			}
			// pnlTop is widened to the whole axis, and the resize call then gives pnlDetail the
			// same width so rows and axis line up.
			pnlTop.Width = (MaxIndex + 1) * Breite;
			tcResult_Resize(tcResult, null);
		}

		/// <summary>
		/// Klick auf eine Buchung der zeitlichen Darstellung wählt sie aus.
		/// </summary>
		private void zBuchung_Click(Object sender, EventArgs e)
		{
			// Only the labels built in zRefresh are wired to this handler, so sender is such a
			// label.
			lblSelectedBuchung = (DevExpress.XtraEditors.LabelControl)sender;
			// Reuses the focus handler, which on the time tab reads the booking ID from this
			// label's Tag.
			gvBuchungen_FocusedRowChanged(sender, null);
		}
	}
}
