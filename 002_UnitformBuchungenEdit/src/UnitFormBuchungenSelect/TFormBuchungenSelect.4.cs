using System;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;

using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;

using UnitMibelioConst.Units;
using UnitCommon.Units;

namespace UnitFormBuchungenSelect
{
	public partial class TFormBuchungenSelect : UnitFormStandard.TFormStandard
	{
		private void formBuchungenSelect_Closed(Object sender, EventArgs e) 
		{
			TIniFile ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			try 
			{
				ini.WriteInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSErntejahr, UnitCommon.Units.UnitCommon.ConvertInt(spnErntejahr.EditValue));
				ini.WriteBool(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSErntejahrAlle, chkJahrAlle.Checked);
				ini.WriteInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSErfassungsnummer, UnitCommon.Units.UnitCommon.ConvertInt(txtErfassungsnummer.EditValue));
				ini.WriteDate(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSDatumVon, DateUtils.DateOf(deDatumVon.DateTime));
				ini.WriteDate(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSDatumBis, DateUtils.DateOf(deDatumBis.DateTime));
				ini.WriteInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSPerson, UnitCommon.Units.UnitCommon.ConvertInt(lePerson.EditValue));
				ini.WriteInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSMaschine, UnitCommon.Units.UnitCommon.ConvertInt(leMaschine.EditValue));
				ini.WriteInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSPSM, UnitCommon.Units.UnitCommon.ConvertInt(lePSM.EditValue));
				ini.WriteInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSParzelle, UnitCommon.Units.UnitCommon.ConvertInt(leParzelle.EditValue));
				ini.WriteInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSKulturart, UnitCommon.Units.UnitCommon.ConvertInt(leKulturart.EditValue));
				ini.WriteInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSSorte, UnitCommon.Units.UnitCommon.ConvertInt(leSorte.EditValue));
				ini.WriteInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSArbeitsverfahren, UnitCommon.Units.UnitCommon.ConvertInt(leArbeitsverfahren.EditValue));
				ini.WriteString(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSSatz, txtSatz.Text);
				ini.WriteInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSDayWidth, iDayWidth);
				ini.WriteInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSWeekWidth, iWeekWidth);
				ini.WriteInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSMonthWidth, iMonthWidth);
				ini.WriteInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSBuchungHeight, iBuchungHeight);
				ini.WriteBool(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSTBodenbearbeitung, chkBodenbearbeitung.Checked);
				ini.WriteBool(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSTPflanzung, chkPflanzung.Checked);
				ini.WriteBool(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSTDuengung, chkDuengung.Checked);
				ini.WriteBool(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSTPSM, chkPSM.Checked);
				ini.WriteBool(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSTErnte, chkErnte.Checked);
				ini.WriteInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionBuchungenSelect, UnitMibelioConst.Units.UnitMibelioConst.rsSBSAnsicht, UnitCommon.Units.UnitCommon.ConvertInt(rgAnsicht.EditValue));
			}
			finally 
			{
				ini.Free();
			}
		}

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

		private void btnBearbeiten_Click(Object sender, EventArgs e) 
		{
			UnitFormBuchungenFormular.TFormBuchungenFormular FormFormular = null;
			UnitformBuchungenEdit.TFormBuchungenEdit FormEdit = null;
			if (SelectedBuchungID != 0) 
			{
				TIniFile ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
				try 
				{
					if (ini.ReadInteger(UnitMibelioConst.Units.UnitMibelioConst.rsSectionMeinMibelio, UnitMibelioConst.Units.UnitMibelioConst.rsSMPBuchungenDoppelclick, 0) == 0) 
					{
						FormFormular = new UnitFormBuchungenFormular.TFormBuchungenFormular();
						FormFormular.fbCon = fbCon;
						FormFormular.iID = SelectedBuchungID;
						if (FormFormular.ShowDialog(this) == DialogResult.OK) 
						{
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

		private void gvBuchungen_FocusedRowChanged(Object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) 
		{
			if (object.Equals(tcResult.SelectedTabPage, tpListe)) 
			{
				// Grid
				if ((gvBuchungen.GetSelectedRows() != null ? gvBuchungen.GetSelectedRows().Length : 0) > 0) 
				{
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
					FSelectedBuchungID = UnitCommon.Units.UnitCommon.ConvertInt(lblSelectedBuchung.Tag);
				}
			}
		}

		private void tcResult_SelectedPageChanged(Object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) 
		{
			if (object.Equals(tcResult.SelectedTabPage, tpZeit)) 
			{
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

		private void tcResult_Resize(Object sender, EventArgs e) 
		{
			pnlDetail.Top = pnlTop.Top + pnlTop.Height;
			pnlDetail.Left = 0;
			pnlDetail.Width = pnlTop.Width;
			pnlDetail.Height = tpZeit.ClientSize.Height - pnlDetail.Top;
		}

		private void btnOptionen_Click(Object sender, EventArgs e) 
		{
			UnitformEinstellungenBuchungenSelect.TFormEinstellungenBuchungenSelect FormEinstellungen = new UnitformEinstellungenBuchungenSelect.TFormEinstellungenBuchungenSelect();
			try 
			{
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

		private void btnGoogleMaps_Click(Object sender, EventArgs e) 
		{
			if (SelectedBuchungID != 0) 
			{
				FirebirdSql.Data.FirebirdClient.FbCommand spParzellen = new FirebirdSql.Data.FirebirdClient.FbCommand();
				FirebirdSql.Data.FirebirdClient.FbDataReader dr = null;
				try 
				{
					spParzellen.Connection = fbCon;
					spParzellen.CommandText = "SELECT P.URL FROM BUCHUNGEN_PARZELLEN BP LEFT OUTER JOIN PARZELLEN P ON (P.ID = BP.PARZELLEID) WHERE BP.BUCHUNGID = @BUCHUNGID";
					spParzellen.Parameters.Add("@BUCHUNGID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = SelectedBuchungID;
					dr = spParzellen.ExecuteReader();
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
								Process.Start(UnitCommon.Units.UnitCommon.ConvertString(dr.GetValue(0)));
							}
							catch (Exception ) 
							{
								MessageBox.Show(this, "Die Homepage konnte nicht geöffnet werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							}
						}
					}
					dr.Close();
				}
				finally 
				{
					TObjectHelper.Free(dr);
					TObjectHelper.Free(spParzellen);
				}
			}
		}

		private void chkJahrAlle_CheckedChanged(Object sender, EventArgs e) 
		{
			spnErntejahr.Enabled = !chkJahrAlle.Checked;
		}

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
				spMittel.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
				spParzellen.Connection = fbCon;
				spParzellen.CommandText = "SELECT P.BEZEICHNUNG FROM BUCHUNGEN_PARZELLEN BP INNER JOIN PARZELLEN P ON (P.ID = BP.PARZELLEID) WHERE BP.BUCHUNGID = @ID";
				spParzellen.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);

				dtBuchungen.Clear();
				int i;
				string strWhere = GetWhere();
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
					AddTaetigkeit(dr, "SEL_BODENBEARBEITUNG", "Bodenbearbeitung");
					AddTaetigkeit(dr, "SEL_PFLANZUNG", "Pflanzung");
					AddTaetigkeit(dr, "SEL_DUENGUNG", "Düngung");
					AddTaetigkeit(dr, "SEL_PFLANZENSCHUTZ", "Pflanzenschutz");
					AddTaetigkeit(dr, "SEL_ERNTE", "Ernte");
					AddTaetigkeit(dr, "SEL_KRONENHOEHE", "Kronenhöhe");

					// Mittel
					spMittel.Parameters["@ID"].Value = dr["ID"];
					dr1 = spMittel.ExecuteReader();
					while (dr1.Read()) 
					{
						if (UnitCommon.Units.UnitCommon.ConvertString(dr["Mittel"]) != "") 
						{
							dr["Mittel"] = UnitCommon.Units.UnitCommon.ConvertString(dr["Mittel"]) + "; ";
						}
						dr["Mittel"] = UnitCommon.Units.UnitCommon.ConvertString(dr["Mittel"]) + UnitCommon.Units.UnitCommon.ConvertString(dr1["BEZEICHNUNG"]);
					}
					dr1.Close();
					TObjectHelper.Free(dr1);

					// Parzellen
					spParzellen.Parameters["@ID"].Value = dr["ID"];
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
	}
}
