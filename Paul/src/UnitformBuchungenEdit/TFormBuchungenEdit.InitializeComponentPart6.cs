/*
 * Finishes the form's designer setup by assigning SQL and parameters, wiring adapters and form
 * events, then ending initialization and resuming layout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using UnitFormStandard;

namespace UnitformBuchungenEdit 
{
	public partial class TFormBuchungenEdit :  TFormStandard
	{
		/// <summary>
		/// Update commands bind the old-key parameters to Original row values, so edited key
		/// columns still match the stored row.
		/// </summary>
		private void InitializeComponentPart6()
        {
			this.comBuchungen_PSM_Insert.CommandText = "INSERT INTO BUCHUNGEN_PSM (BUCHUNGID, PSMID, ANBAUARTID, KULTURARTID, INDIKATIONID, EIN" +
    "SATZGRUNDID, MENGE) VALUES (@BUCHUNGID, @PSMID, @ANBAUARTID, @KULTURARTID, @INDIKATI" +
    "ONID, @EINSATZGRUNDID, @MENGE)";
			this.comBuchungen_PSM_Insert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PSMID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_PSM_Insert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ANBAUARTID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_PSM_Insert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "KULTURARTID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_PSM_Insert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@INDIKATIONID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "INDIKATIONID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_PSM_Insert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@EINSATZGRUNDID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "EINSATZGRUNDID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_PSM_Insert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MENGE", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MENGE", System.Data.DataRowVersion.Current, null));

			this.comBuchungen_PSM.CommandText = "SELECT\r\n    B.PSMID,\r\n    B.ANBAUARTID,\r\n    B.KULTURARTID,\r\n    B.INDIKATIONID,\r\n  " +
    "  B.EINSATZGRUNDID,\r\n    B.MENGE,\r\n    PSM.Bezeichnung as PSMBezeichnung,\r\n    IIF(paki." +
    "anbauartid = 1,\'Obstbau\',IIF(paki.anbauartid = 2,\'Ackerbau\',IIF(paki.anbauartid = 3" +
    ",\'Gemüsebau\',IIF(paki.anbauartid = 4,\'Weinbau\',IIF(paki.anbauartid = 5,\'Gründland\'," +
    "\'Anbauart unbekannt\'))))) as AnbauartBezeichnung,\r\n    k.bezeichnung as KulturartBezeic" +
    "hnung,\r\n    i.Bezeichnung as IndikationBezeichnung,\r\n    e.Einheit as Einheit, 0 AS ME" +
    "NGEHA, 0 AS MENGEHAKH, PAKI.Aufwandart\r\nFROM\r\n    BUCHUNGEN_PSM B\r\njoin PSM ON PSM.ID = " +
    "B.PSMID\r\njoin kulturarten K ON (k.ID = B.KulturartID)\r\njoin indikationen I on (i.id =" +
    " B.IndikationID)\r\nleft outer join psm_aa_ka_indikationen paki on (paki.psmid = b.psmid " +
    "and\r\n                                                paki.anbauartid = b.anbauartid and" +
    "\r\n                                                paki.kulturartid = b.kulturartid and" +
    "\r\n                                                paki.indikationid = b.indikationid)\r" +
    "\nleft outer join einheiten e on (e.id = paki.aufwandmengetateinheitid)\r\nWHERE BUCHUNGI" +
    "D = @BUCHUNGID";
			this.comBuchungen_PSM.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BUCHUNGID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));

			this.comBuchungen_PSM_UPDATE.CommandText = "UPDATE BUCHUNGEN_PSM SET PSMID = @PSMID, AnbauartID = @AnbauartID, kulturartID = @kul" +
    "turartID, IndikationID = @IndikationID, EinsatzgrundID = @EinsatzgrundID, Menge = @" +
    "Menge WHERE BUCHUNGID = @BUCHUNGID AND PSMID = @PSMID_OLD AND AnbauartID = @Anbauart" +
    "ID_OLD AND kulturartID = @kulturartID_OLD AND IndikationID = @IndikationID_OLD";
			this.comBuchungen_PSM_UPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PSMID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_PSM_UPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID_OLD", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PSMID", System.Data.DataRowVersion.Original, null));
			this.comBuchungen_PSM_UPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@AnbauartID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "AnbauartID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_PSM_UPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@AnbauartID_OLD", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "AnbauartID", System.Data.DataRowVersion.Original, null));
			this.comBuchungen_PSM_UPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@kulturartID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "kulturartID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_PSM_UPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@kulturartID_OLD", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "kulturartID", System.Data.DataRowVersion.Original, null));
			this.comBuchungen_PSM_UPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@IndikationID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IndikationID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_PSM_UPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@IndikationID_OLD", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IndikationID", System.Data.DataRowVersion.Original, null));
			this.comBuchungen_PSM_UPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@EinsatzgrundID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "EinsatzgrundID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_PSM_UPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@Menge", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Menge", System.Data.DataRowVersion.Current, null));


			this.daEinsatzgruende.DeleteCommand =  this.FbCommand35;
			this.daEinsatzgruende.InsertCommand =  this.FbCommand32;
			this.daEinsatzgruende.SelectCommand =  this.comEinsatzgruende;
			this.daEinsatzgruende.UpdateCommand =  this.FbCommand33;
			this.comEinsatzgruende.CommandText = "SELECT ID, Nr, Bezeichnung from Einsatzgruende";

			this.daBuchungen_Parzellen.DeleteCommand =  this.comBuchungen_ParzellenDELETE;
			this.daBuchungen_Parzellen.InsertCommand =  this.comBuchungen_ParzellenINSERT;
			this.daBuchungen_Parzellen.UpdateCommand =  this.comBuchungen_ParzellenUPDATE;
			this.daBuchungen_Parzellen.RowUpdating += new EventHandler<FirebirdSql.Data.FirebirdClient.FbRowUpdatingEventArgs>(this.daBuchungen_Parzellen_RowUpdating);
			this.comBuchungen_ParzellenDELETE.CommandText = "DELETE FROM BUCHUNGEN_PARZELLEN WHERE BUCHUNGID =  @BUCHUNGID AND PARZELLEID = @PARZE" +
    "LLEID";
			this.comBuchungen_ParzellenDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BUCHUNGID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BUCHUNGID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_ParzellenDELETE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PARZELLEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PARZELLEID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_ParzellenINSERT.CommandText = "INSERT INTO BUCHUNGEN_PARZELLEN (BUCHUNGID, PARZELLEID, QSID) VALUES (@BUCHUNGID, @PA" +
    "RZELLEID, @QSID)";
			this.comBuchungen_ParzellenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BUCHUNGID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BUCHUNGID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_ParzellenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PARZELLEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PARZELLEID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_ParzellenINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@QSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "QSID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_ParzellenUPDATE.CommandText = "UPDATE BUCHUNGEN_PARZELLEN SET ParzelleID = @PARZELLEID, QSID = @QSID WHERE BUCHUNGID" +
    " = @BUCHUNGID AND PARZELLEID = @PARZELLEIDOLD";
			this.comBuchungen_ParzellenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PARZELLEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PARZELLEID", System.Data.DataRowVersion.Current, null));
			this.comBuchungen_ParzellenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BUCHUNGID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BUCHUNGID", System.Data.DataRowVersion.Original, null));
			this.comBuchungen_ParzellenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PARZELLEIDOLD", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PARZELLEID", System.Data.DataRowVersion.Original, null));
			this.comBuchungen_ParzellenUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@QSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "QSID", System.Data.DataRowVersion.Current, null));

			this.daUnterlagen.SelectCommand =  this.comUnterlagen;
			this.comUnterlagen.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM UNTERLAGEN";

			this.daGewaesserarten.SelectCommand =  this.comGewaesserarten;
			this.comGewaesserarten.CommandText = "SELECT ID, NR, BEZEICHNUNG FROM GEWAESSERARTEN";

			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1088, 644);
			this.Controls.Add(this.pnlBuchung);
			this.MinimumSize = new System.Drawing.Size(728, 448);
			this.Name = "TFormBuchungenEdit";
			this.Text = ".";
			this.Resize += new System.EventHandler(this.formBuchungenEdit_Resize);
			this.Load += new System.EventHandler(this.formBuchungenEdit_Load);
			this.Closed += new System.EventHandler(this.formBuchungenEdit_Closed);
			((System.ComponentModel.ISupportInitialize)(this.dsBuchungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Arbeitsverfahren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Personen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Maschinen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Kommentare_Bodenbearbeitung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtArbeitsverfahren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPersonen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMaschinen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKommentare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKulturarten_Sorten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Kommentare_Pflanzung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Kommentare_Duengung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Kommentare_Pflanzenschutz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Kommentare_Ernte)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Duengungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDuengemittel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_PSM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEinsatzgruende)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtBuchungen_Parzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtUnterlagen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtGewaesserarten)).EndInit();
			this.pnlBuchung.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tcBuchung)).EndInit();
			this.tcBuchung.ResumeLayout(false);
			this.tpBodenbearbeitung.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtBB_Flaeche.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen_Kommentare_Bodenbearbeitung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_Kommentare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leKommentare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBB_Arbeitstiefe.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBB_Arbeitsbreite.Properties)).EndInit();
			this.tpPflanzung.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtP_Keimfaehigkeit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_KoernerQm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Tausendkorngewicht.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Reihenlaenge.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Reihenabstand.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Pflanzabstand.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leP_GewaesserartID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leP_Unterlage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Kronenhoehe.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen_Kommentare_Pflanzung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_Kommentare_Pflanzung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leKommentarePflanzung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leP_Kulturart_Sorte.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leP_Kulturart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Satz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_AnzahlHA.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Anzahl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtP_Flaeche.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deP_gueltigBis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deP_GueltigAb.Properties)).EndInit();
			this.tpDuengung.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdKommentare_Duengung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_kommentare_Duengung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leKommentare_Duengung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen_Duengungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_Duengungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leDuengemittelID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teDuengungMenge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teDuengungMengeHA)).EndInit();
			this.tpPflanzenschutz.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdKommentare_PSM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen_PSM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_PSM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPSMBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tePSM_Menge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tePSM_MengeHA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tePSM_MengeHAKH)).EndInit();
			this.tpErnte.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtE_Fallzahl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtE_Hektolitergewicht.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtE_MengeHA.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtE_Menge.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdKommentare_Ernte)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemLookUpEdit4)).EndInit();
			this.tpKronenhoehe.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtK_Kronenhoehe.Properties)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBuchungsinfo.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlMaschinen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen_Maschinen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_maschinen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leMaschinen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuchungen_Maschinen_Stunden)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTimeEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemGridLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemGridLookUpEdit1View)).EndInit();
			this.pnlPersonen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen_Personen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_Personen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lePersonen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuchungen_Personen_Stunden)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RepositoryItemTimeEdit1)).EndInit();
			this.pnlArbeitsverfahren.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdBuchungen_Arbeitsverfahren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_Arbeitsverfahren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leARBEITSVERFAHREN)).EndInit();
			this.pnlBuchungsarten.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lstBuchungsarten)).EndInit();
			this.pnlParzellen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdParzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvBuchungen_Parzellen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboParzelleSatz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuchungen_Parzellen_ParzelleBezeichnung)).EndInit();
			this.pnlTopTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtEC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNiederschlag.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTemperatur.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWindgeschwindigkeit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGeplant.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deDatumBis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memBemerkungen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seErntejahr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
