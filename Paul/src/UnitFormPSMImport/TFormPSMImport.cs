/*
 * Imports PSM data into a Firebird database, either from a text file the user picks or from lists
 * downloaded over FTP for up to four Anbauarten. btnInternet_Click calls DownloadFiles, which
 * fetches each checked list through one shared TIdFTP. Each downloaded file then goes through one
 * of two paths, and a timestamp suffix is added to its name. The text path (Import, then
 * ImportLine and the Create* helpers) runs the designer-built FbCommand fields directly. The DLR
 * path (ImportDLR, ImportLineDLR, the Get*DLR helpers and CreatePAKIDLR) hands lookups and writes
 * to a TPSMImportTools built on fbCon. The methods share sFile, fbCon, the progress bar and the
 * message list, and fbCon must be in place before Load binds the commands to it.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using DevExpress.XtraEditors;
using IdFTP;
using IdComponent;
using FirebirdSql.Data.FirebirdClient;
using UnitCommon;
using UnitFormStandard;
using UnitPSMImportTools;

namespace UnitFormPSMImport
{
	/// <summary>
	/// Holds one FbCommand per lookup, insert or update, with the SQL fixed in InitializeComponent.
	/// Some commands get parameters there, while comPSMInsert, comPSMUpdate and
	/// comPSM_AnbauartenInsert get them in ImportLine. None of the commands has a connection until
	/// FormPSMImport_Load assigns fbCon to it.
	/// </summary>
	public class TFormPSMImport : TFormStandard
	{
		//
		// Required by the Borland Component Designer
		//
		private System.ComponentModel.Container Components;
		
		//
		// NOTE: The following procedure is required by the Borland Component Designer.
		// It can be modified using the Borland Component Designer.
		// Do not modify it using the code editor.
		//
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UnitFormPSMImport.TFormPSMImport));
			this.pgImport = new System.Windows.Forms.ProgressBar();
			this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
			this.comPSM = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPSMInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.lStatus = new System.Windows.Forms.Label();
			this.lstMeldungen = new System.Windows.Forms.ListBox();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.comKulturartenImport = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comKulturartenImportInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comKulturarten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comWirkstoffbereiche = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPSMUpdate = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPSMID = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPSM_AnbauartenInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPSM_Anbauarten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPSM_AA_Kulturarten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPSM_AA_KulturartenInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPSM_AA_KA_Indikationen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comIndikationen = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comIndikationenInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comIndikationenID = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPSM_AA_KA_IndikationenInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comStati = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comStatiInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comStatiID = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.lLetzterImportAckerbau = new System.Windows.Forms.Label();
			this.chkAckerbau = new DevExpress.XtraEditors.CheckEdit();
			this.lLetzterImportWeinbau = new System.Windows.Forms.Label();
			this.lLetzterImportGemuesebau = new System.Windows.Forms.Label();
			this.lletzterImportObstbau = new System.Windows.Forms.Label();
			this.chkWeinbau = new DevExpress.XtraEditors.CheckEdit();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnInternet = new DevExpress.XtraEditors.SimpleButton();
			this.chkGemuesebau = new DevExpress.XtraEditors.CheckEdit();
			this.chkObstbau = new DevExpress.XtraEditors.CheckEdit();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.PictureBox2 = new System.Windows.Forms.PictureBox();
			this.btnImport = new DevExpress.XtraEditors.SimpleButton();
			this.ofd = new System.Windows.Forms.OpenFileDialog();
			this.Label1 = new System.Windows.Forms.Label();
			this.comEinheiten = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comEinheitenInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comEinheitenID = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPSM_Wirkstoffe = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPSM_WIRKSTOFFEINSERT = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPSM_WirkstoffeUpdate = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPSM_AA_KA_IndikationenUpdate = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.tbTemp = new System.Windows.Forms.TextBox();
			this.memHinweise = new DevExpress.XtraEditors.MemoEdit();
			this.comKulturartInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comKulturartID = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comKultuartMaxNr = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comKulturartenImportID = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comWirkstoffbereicheInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comGetWirkstoffbereichID = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.comPSM_AA_KULTURARTENUPDATE = new FirebirdSql.Data.FirebirdClient.FbCommand();
			this.GroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.chkAckerbau.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.chkWeinbau.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.chkGemuesebau.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.chkObstbau.Properties).BeginInit();
			this.GroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.memHinweise.Properties).BeginInit();
			base.SuspendLayout();
			//
			//pgImport
			//
			this.pgImport.Location = new System.Drawing.Point(8, 288);
			this.pgImport.Name = "pgImport";
			this.pgImport.Size = new System.Drawing.Size(584, 23);
			this.pgImport.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.pgImport.Step = 1;
			this.pgImport.TabIndex = 0;
			//
			//comPSM
			//
			this.comPSM.CommandText = "SELECT ID FROM PSM WHERE UPPER(BEZEICHNUNG) = UPPER(@BEZEICHNUNG)";
			this.comPSM.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			//
			//comPSMInsert
			//
			this.comPSMInsert.CommandText = "INSERT INTO PSM (ID, BEZEICHNUNG, AKTIV, MOBIL, WirkstoffbereichID, NR)\r\n                  VALUES \r\n                  (GEN_ID(ID_PSM, 1), @BEZEICHNUNG, @AKTIV, @MOBIL, @WirkstoffbereichID, (select case when max(nr) is null then 0 else max(nr) end from PSM) + 1)";
			//
			//lStatus
			//
			this.lStatus.Location = new System.Drawing.Point(8, 256);
			this.lStatus.Name = "lStatus";
			this.lStatus.Size = new System.Drawing.Size(584, 23);
			this.lStatus.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.lStatus.TabIndex = 1;
			this.lStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//lstMeldungen
			//
			this.lstMeldungen.Location = new System.Drawing.Point(8, 344);
			this.lstMeldungen.Name = "lstMeldungen";
			this.lstMeldungen.Size = new System.Drawing.Size(584, 69);
			this.lstMeldungen.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.lstMeldungen.TabIndex = 2;
			//
			//btnClose
			//
			this.btnClose.Location = new System.Drawing.Point(244, 427);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(96, 32);
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "&Schließen";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			//
			//comKulturartenImport
			//
			this.comKulturartenImport.CommandText = "SELECT ID FROM KULTURARTENIMPORT WHERE BEZEICHNUNG = @BEZEICHNUNG";
			this.comKulturartenImport.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			//
			//comKulturartenImportInsert
			//
			this.comKulturartenImportInsert.CommandText = "INSERT INTO KULTURARTENIMPORT (ID, BEZEICHNUNG) VALUES (GEN_ID(ID_KULTURARTENIMPORT,1), @BEZEICHNUNG)";
			this.comKulturartenImportInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			//
			//comKulturarten
			//
			this.comKulturarten.CommandText = "SELECT ID FROM KULTURARTEN WHERE KULTURARTIMPORTID = @ID";
			this.comKulturarten.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			//
			//comWirkstoffbereiche
			//
			this.comWirkstoffbereiche.CommandText = "SELECT ID FROM WIRKSTOFFBEREICHE WHERE UPPER(BEZEICHNUNG) = UPPER(@BEZEICHNUNG)";
			this.comWirkstoffbereiche.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			//
			//comPSMUpdate
			//
			this.comPSMUpdate.CommandText = "UPDATE PSM SET BEZEICHNUNG = @BEZEICHNUNG, WirkstoffbereichID = @WIRKSTOFFBEREICHID WHERE ID = @ID";
			//
			//comPSMID
			//
			this.comPSMID.CommandText = "SELECT GEN_ID(ID_PSM, 0) AS ID FROM RDB$DATABASE";
			//
			//comPSM_AnbauartenInsert
			//
			this.comPSM_AnbauartenInsert.CommandText = "INSERT INTO PSM_ANBAUARTEN (PSMID, ANBAUARTID) VALUES (@PSMID, @ANBAUARTID)";
			//
			//comPSM_Anbauarten
			//
			this.comPSM_Anbauarten.CommandText = "SELECT COUNT(*) AS CNT FROM PSM_ANBAUARTEN WHERE PSMID = @PSMID AND ANBAUARTID = @ANBAUARTID";
			this.comPSM_Anbauarten.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_Anbauarten.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			//
			//comPSM_AA_Kulturarten
			//
			this.comPSM_AA_Kulturarten.CommandText = "SELECT COUNT(*) FROM PSM_AA_KULTURARTEN WHERE PSMID=@PSMID AND ANBAUARTID = @ANBAUARTID and KULTURARTID = @KULTURARTID";
			this.comPSM_AA_Kulturarten.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_Kulturarten.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_Kulturarten.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			//
			//comPSM_AA_KulturartenInsert
			//
			this.comPSM_AA_KulturartenInsert.CommandText = "INSERT INTO PSM_AA_Kulturarten (PSMID, ANBAUARTID, KULTURARTID, KULTURARTIMPORTID) VALUES (@PSMID, @ANBAUARTID, @KULTURARTID, @KULTURARTIMPORTID)";
			this.comPSM_AA_KulturartenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KulturartenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KulturartenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KulturartenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTIMPORTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			//
			//comPSM_AA_KA_Indikationen
			//
			this.comPSM_AA_KA_Indikationen.CommandText = "SELECT COUNT(*) AS CNT FROM PSM_AA_KA_Indikationen where PSMID = @PSMID AND ANBAUARTID = @ANBAUARTID and KULTURARTID = @KULTURARTID AND INDIKATIONID = @INDIKATIONID";
			this.comPSM_AA_KA_Indikationen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_Indikationen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_Indikationen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_Indikationen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@INDIKATIONID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			//
			//comIndikationen
			//
			this.comIndikationen.CommandText = "SELECT ID FROM INDIKATIONEN WHERE UPPER(BEZEICHNUNG) = UPPER(@BEZEICHNUNG)";
			this.comIndikationen.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			//
			//comIndikationenInsert
			//
			this.comIndikationenInsert.CommandText = "INSERT INTO INDIKATIONEN (ID, NR, BEZEICHNUNG) VALUES (GEN_ID(ID_INDIKATIONEN, 1), (SELECT (CASE WHEN (SELECT MAX(NR) + 1 FROM INDIKATIONEN) IS NULL THEN 1 ELSE (SELECT MAX(NR) + 1 FROM INDIKATIONEN) END) FROM RDB$DATABASE), @BEZEICHNUNG)";
			this.comIndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			//
			//comIndikationenID
			//
			this.comIndikationenID.CommandText = "SELECT GEN_ID(ID_INDIKATIONEN, 0) as ID FROM RDB$DATABASE";
			//
			//comPSM_AA_KA_IndikationenInsert
			//
			this.comPSM_AA_KA_IndikationenInsert.CommandText = "INSERT INTO PSM_AA_KA_Indikationen \r\n  (PSMID, ANBAUARTID, KulturartID, IndikationID,\r\n    LATEINISCH,\r\n    BIOLOGIE,\r\n    ANWENDUNGSTERMIN,\r\n    ANWENDUNGSHAEUFIGKEIT,\r\n    AUFWANDMENGE,\r\n    AUFWANDMENGEEINHEITID,\r\n    WARTEZEIT,\r\n    WARTEZEITEINHEITID,\r\n    AUFLAGEN,\r\n    GEFAHRENKENNZEICHEN,\r\n    BIENENGEFAEHRLICHKEIT,\r\n    ZULASSUNGVON,\r\n    ZULASSUNGBIS,\r\n    STATUSID,\r\n    ABSTANDAUF,\r\n    ANWENDUNG,\r\n    LISTE,\r\n    BLAND,\r\n    KOMMENTAR,\r\n    BEMERKUNG,\r\n    AKT_DAT,\r\n    QUELLE,\r\n    GEPRUEFT,\r\n    AUFWANDART)\r\nVALUES \r\n  (@PSMID, @ANBAUARTID, @KulturartID, @IndikationID,\r\n    @LATEINISCH,\r\n    @BIOLOGIE,\r\n    @ANWENDUNGSTERMIN,\r\n    @ANWENDUNGSHAEUFIGKEIT,\r\n    @AUFWANDMENGE,\r\n    @AUFWANDMENGEEINHEITID,\r\n    @WARTEZEIT,\r\n    @WARTEZEITEINHEITID,\r\n    @AUFLAGEN,\r\n    @GEFAHRENKENNZEICHEN,\r\n    @BIENENGEFAEHRLICHKEIT,\r\n    @ZULASSUNGVON,\r\n    @ZULASSUNGBIS,\r\n    @STATUSID,\r\n    @ABSTANDAUF,\r\n    @ANWENDUNG,\r\n    @LISTE,\r\n    @BLAND,\r\n    @KOMMENTAR,\r\n    @BEMERKUNG,\r\n    @AKT_DAT,\r\n    'mittelliste.de',\r\n    0,\r\n    1)";
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@INDIKATIONID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@LATEINISCH", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BIOLOGIE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ANWENDUNGSTERMIN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ANWENDUNGSHAEUFIGKEIT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@AUFWANDMENGE", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@AUFWANDMENGEEINHEITID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@WARTEZEIT", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@WARTEZEITEINHEITID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@AUFLAGEN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@GEFAHRENKENNZEICHEN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BIENENGEFAEHRLICHKEIT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ZULASSUNGVON", FirebirdSql.Data.FirebirdClient.FbDbType.Date));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ZULASSUNGBIS", FirebirdSql.Data.FirebirdClient.FbDbType.Date));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@STATUSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ABSTANDAUF", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ANWENDUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@LISTE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BLAND", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KOMMENTAR", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BEMERKUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@AKT_DAT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			//
			//comStati
			//
			this.comStati.CommandText = "select ID from stati where bezeichnung = @bezeichnung";
			this.comStati.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			//
			//comStatiInsert
			//
			this.comStatiInsert.CommandText = "INSERT INTO STATI (ID, BEZEICHNUNG) VALUES (GEN_ID(ID_STATI, 1), @BEZEICHNUNG)";
			this.comStatiInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			//
			//comStatiID
			//
			this.comStatiID.CommandText = "SELECT GEN_ID(ID_STATI, 0) AS ID FROM RDB$DATABASE";
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.lLetzterImportAckerbau);
			this.GroupBox1.Controls.Add(this.chkAckerbau);
			this.GroupBox1.Controls.Add(this.lLetzterImportWeinbau);
			this.GroupBox1.Controls.Add(this.lLetzterImportGemuesebau);
			this.GroupBox1.Controls.Add(this.lletzterImportObstbau);
			this.GroupBox1.Controls.Add(this.chkWeinbau);
			this.GroupBox1.Controls.Add(this.PictureBox1);
			this.GroupBox1.Controls.Add(this.btnInternet);
			this.GroupBox1.Controls.Add(this.chkGemuesebau);
			this.GroupBox1.Controls.Add(this.chkObstbau);
			this.GroupBox1.Location = new System.Drawing.Point(8, 8);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(344, 152);
			this.GroupBox1.TabIndex = 4;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Aktualisierung über Internet";
			//
			//lLetzterImportAckerbau
			//
			this.lLetzterImportAckerbau.Location = new System.Drawing.Point(176, 16);
			this.lLetzterImportAckerbau.Name = "lLetzterImportAckerbau";
			this.lLetzterImportAckerbau.Size = new System.Drawing.Size(160, 19);
			this.lLetzterImportAckerbau.TabIndex = 9;
			this.lLetzterImportAckerbau.Text = "Noch kein Import durchgeführt";
			this.lLetzterImportAckerbau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//chkAckerbau
			//
			this.chkAckerbau.Location = new System.Drawing.Point(96, 16);
			this.chkAckerbau.Name = "chkAckerbau";
			this.chkAckerbau.Properties.Caption = "Ackerbau";
			this.chkAckerbau.Size = new System.Drawing.Size(75, 19);
			this.chkAckerbau.TabIndex = 8;
			//
			//lLetzterImportWeinbau
			//
			this.lLetzterImportWeinbau.Location = new System.Drawing.Point(176, 88);
			this.lLetzterImportWeinbau.Name = "lLetzterImportWeinbau";
			this.lLetzterImportWeinbau.Size = new System.Drawing.Size(160, 19);
			this.lLetzterImportWeinbau.TabIndex = 7;
			this.lLetzterImportWeinbau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lLetzterImportWeinbau.MouseEnter += new System.EventHandler(this.lLetzterImportWeinbau_MouseEnter);
			//
			//lLetzterImportGemuesebau
			//
			this.lLetzterImportGemuesebau.Location = new System.Drawing.Point(176, 64);
			this.lLetzterImportGemuesebau.Name = "lLetzterImportGemuesebau";
			this.lLetzterImportGemuesebau.Size = new System.Drawing.Size(160, 19);
			this.lLetzterImportGemuesebau.TabIndex = 6;
			this.lLetzterImportGemuesebau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lLetzterImportGemuesebau.MouseEnter += new System.EventHandler(this.lLetzterImportGemuesebau_MouseEnter);
			//
			//lletzterImportObstbau
			//
			this.lletzterImportObstbau.Location = new System.Drawing.Point(176, 40);
			this.lletzterImportObstbau.Name = "lletzterImportObstbau";
			this.lletzterImportObstbau.Size = new System.Drawing.Size(160, 19);
			this.lletzterImportObstbau.TabIndex = 5;
			this.lletzterImportObstbau.Text = "Noch kein Import durchgeführt";
			this.lletzterImportObstbau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lletzterImportObstbau.MouseEnter += new System.EventHandler(this.lletzterImportObstbau_MouseEnter);
			//
			//chkWeinbau
			//
			this.chkWeinbau.Location = new System.Drawing.Point(96, 88);
			this.chkWeinbau.Name = "chkWeinbau";
			this.chkWeinbau.Properties.Caption = "Weinbau";
			this.chkWeinbau.Size = new System.Drawing.Size(80, 19);
			this.chkWeinbau.TabIndex = 4;
			this.chkWeinbau.MouseEnter += new System.EventHandler(this.cbWeinbau_MouseEnter);
			//
			//PictureBox1
			//
			this.PictureBox1.Image = ((System.Drawing.Image) resources.GetObject("PictureBox1.Image"));
			this.PictureBox1.Location = new System.Drawing.Point(8, 16);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(80, 64);
			this.PictureBox1.TabIndex = 3;
			this.PictureBox1.TabStop = false;
			//
			//btnInternet
			//
			this.btnInternet.Location = new System.Drawing.Point(120, 112);
			this.btnInternet.Name = "btnInternet";
			this.btnInternet.Size = new System.Drawing.Size(136, 32);
			this.btnInternet.TabIndex = 2;
			this.btnInternet.Text = "Aktualisierung starten";
			this.btnInternet.Click += new System.EventHandler(this.btnInternet_Click);
			//
			//chkGemuesebau
			//
			this.chkGemuesebau.Location = new System.Drawing.Point(96, 64);
			this.chkGemuesebau.Name = "chkGemuesebau";
			this.chkGemuesebau.Properties.Caption = "Gemüsebau";
			this.chkGemuesebau.Size = new System.Drawing.Size(80, 19);
			this.chkGemuesebau.TabIndex = 1;
			this.chkGemuesebau.MouseEnter += new System.EventHandler(this.cbGemuesebau_MouseEnter);
			//
			//chkObstbau
			//
			this.chkObstbau.Location = new System.Drawing.Point(96, 40);
			this.chkObstbau.Name = "chkObstbau";
			this.chkObstbau.Properties.Caption = "Obstbau";
			this.chkObstbau.Size = new System.Drawing.Size(75, 19);
			this.chkObstbau.TabIndex = 0;
			this.chkObstbau.MouseEnter += new System.EventHandler(this.cbObstbau_MouseEnter);
			//
			//GroupBox2
			//
			this.GroupBox2.Controls.Add(this.PictureBox2);
			this.GroupBox2.Controls.Add(this.btnImport);
			this.GroupBox2.Location = new System.Drawing.Point(8, 168);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(344, 80);
			this.GroupBox2.TabIndex = 5;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Import aus Datei";
			//
			//PictureBox2
			//
			this.PictureBox2.Image = ((System.Drawing.Image) resources.GetObject("PictureBox2.Image"));
			this.PictureBox2.Location = new System.Drawing.Point(24, 16);
			this.PictureBox2.Name = "PictureBox2";
			this.PictureBox2.Size = new System.Drawing.Size(56, 56);
			this.PictureBox2.TabIndex = 1;
			this.PictureBox2.TabStop = false;
			//
			//btnImport
			//
			this.btnImport.Location = new System.Drawing.Point(120, 40);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(136, 32);
			this.btnImport.TabIndex = 0;
			this.btnImport.Text = "Import aus Datei";
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			//
			//ofd
			//
			this.ofd.DefaultExt = "*.txt";
			this.ofd.Filter = "Textdateien (*.txt)|*.txt";
			this.ofd.Title = "Datei importieren";
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(8, 320);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 16);
			this.Label1.TabIndex = 6;
			this.Label1.Text = "Meldungen:";
			//
			//comEinheiten
			//
			this.comEinheiten.CommandText = "select ID from Einheiten where BEZEICHNUNG = @BEZEICHNUNG";
			this.comEinheiten.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			//
			//comEinheitenInsert
			//
			this.comEinheitenInsert.CommandText = "INSERT INTO EINHEITEN (ID, BEZEICHNUNG, EINHEIT) VALUES (GEN_ID(ID_EINHEITEN, 1), @BEZEICHNUNG, @EINHEIT)";
			this.comEinheitenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comEinheitenInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@EINHEIT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			//
			//comEinheitenID
			//
			this.comEinheitenID.CommandText = "SELECT GEN_ID(ID_EINHEITEN, 0) AS ID FROM RDB$DATABASE";
			//
			//comPSM_Wirkstoffe
			//
			this.comPSM_Wirkstoffe.CommandText = "SELECT WIRKSTOFFID FROM PSM_WIRKSTOFFE WHERE PSMID = @PSMID AND WIRKSTOFF = @WIRKSTOFF";
			this.comPSM_Wirkstoffe.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_Wirkstoffe.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@WIRKSTOFF", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			//
			//comPSM_WIRKSTOFFEINSERT
			//
			this.comPSM_WIRKSTOFFEINSERT.CommandText = "INSERT INTO PSM_WIRKSTOFFE (PSMID, WIRKSTOFFID, WIRKSTOFF,  MENGE, MENGEEINHEITID, ZULAESSIGEHOECHSTMENGE, ZULAESSIGEHOECHSTMENGEEINHEITID) VALUES (@PSMID, GEN_ID(ID_PSM_WIRKSTOFFE, 1), @WIRKSTOFF,  @MENGE, @MENGEEINHEITID, @ZULAESSIGEHOECHSTMENGE, @ZULAESSIGEHOECHSTMENGEEINHEITID)";
			this.comPSM_WIRKSTOFFEINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_WIRKSTOFFEINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@WIRKSTOFF", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_WIRKSTOFFEINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MENGE", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comPSM_WIRKSTOFFEINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MENGEEINHEITID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_WIRKSTOFFEINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ZULAESSIGEHOECHSTMENGE", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comPSM_WIRKSTOFFEINSERT.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ZULAESSIGEHOECHSTMENGEEINHEITID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			//
			//comPSM_WirkstoffeUpdate
			//
			this.comPSM_WirkstoffeUpdate.CommandText = "UPDATE PSM_WIRKSTOFFE SET Wirkstoff = @WIRKSTOFF, Menge = @Menge, MengeEinheitID = @MengeEinheitID, ZulaessigeHoechstMenge = @ZulaessigeHoechstMenge, ZulaessigeHoechstMengeEinheitID = @ZulaessigeHoechstMengeEinheitID WHERE PSMID = @PSMID and WirkstoffID = @WirkstoffID";
			this.comPSM_WirkstoffeUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_WirkstoffeUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@WIRKSTOFFID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_WirkstoffeUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@Wirkstoff", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_WirkstoffeUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@Menge", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comPSM_WirkstoffeUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@MengeEinheitID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_WirkstoffeUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ZulaessigeHoechstMenge", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comPSM_WirkstoffeUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ZulaessigeHoechstMengeEinheitID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			//
			//comPSM_AA_KA_IndikationenUpdate
			//
			this.comPSM_AA_KA_IndikationenUpdate.CommandText = "Update PSM_AA_KA_Indikationen\r\n  set\r\n    LATEINISCH = @LATEINISCH,\r\n    BIOLOGIE = @BIOLOGIE,\r\n    ANWENDUNGSTERMIN = @ANWENDUNGSTERMIN,\r\n    ANWENDUNGSHAEUFIGKEIT = @ANWENDUNGSHAEUFIGKEIT,\r\n    AUFWANDMENGE = @AUFWANDMENGE,\r\n    AUFWANDMENGEEINHEITID = @AUFWANDMENGEEINHEITID,\r\n    WARTEZEIT = @WARTEZEIT,\r\n    WARTEZEITEINHEITID = @WARTEZEITEINHEITID,\r\n    AUFLAGEN = @AUFLAGEN,\r\n    GEFAHRENKENNZEICHEN = @GEFAHRENKENNZEICHEN,\r\n    BIENENGEFAEHRLICHKEIT = @BIENENGEFAEHRLICHKEIT,\r\n    ZULASSUNGVON = @ZULASSUNGVON,\r\n    ZULASSUNGBIS = @ZULASSUNGBIS,\r\n    STATUSID = @STATUSID,\r\n    ABSTANDAUF = @ABSTANDAUF,\r\n    ANWENDUNG = @ANWENDUNG,\r\n    LISTE = @LISTE,\r\n    BLAND = @BLAND,\r\n    KOMMENTAR = @KOMMENTAR,\r\n    BEMERKUNG = @BEMERKUNG,\r\n    AKT_DAT = @AKT_DAT\r\n  where\r\n    PSMID = @PSMID AND\r\n    ANBAUARTID = @ANBAUARTID AND\r\n    KulturartID = @KulturartID AND\r\n    IndikationID = @IndikationID";
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@LATEINISCH", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BIOLOGIE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ANWENDUNGSTERMIN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ANWENDUNGSHAEUFIGKEIT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@AUFWANDMENGE", FirebirdSql.Data.FirebirdClient.FbDbType.Numeric));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@AUFWANDMENGEEINHEITID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@WARTEZEIT", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@WARTEZEITEINHEITID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@AUFLAGEN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@GEFAHRENKENNZEICHEN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BIENENGEFAEHRLICHKEIT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ZULASSUNGVON", FirebirdSql.Data.FirebirdClient.FbDbType.Date));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ZULASSUNGBIS", FirebirdSql.Data.FirebirdClient.FbDbType.Date));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@STATUSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ABSTANDAUF", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ANWENDUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@LISTE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BLAND", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KOMMENTAR", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BEMERKUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@AKT_DAT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KulturartID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KA_IndikationenUpdate.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@IndikationID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			//
			//tbTemp
			//
			this.tbTemp.Location = new System.Drawing.Point(392, 440);
			this.tbTemp.Multiline = true;
			this.tbTemp.Name = "tbTemp";
			this.tbTemp.TabIndex = 7;
			this.tbTemp.Text = "TextBox1";
			this.tbTemp.Visible = false;
			//
			//memHinweise
			//
			this.memHinweise.EditValue = "";
			this.memHinweise.Location = new System.Drawing.Point(360, 16);
			this.memHinweise.Name = "memHinweise";
			this.memHinweise.Size = new System.Drawing.Size(232, 232);
			this.memHinweise.TabIndex = 9;
			//
			//comKulturartInsert
			//
			this.comKulturartInsert.CommandText = "INSERT INTO KULTURARTEN (ID, NR, BEZEICHNUNG, KULTURARTIMPORTID, ABKUERZUNG) VALUES (GEN_ID(ID_KULTURARTEN,1), @NR, @BEZEICHNUNG, @KULTURARTIMPORTID, @ABKUERZUNG)";
			this.comKulturartInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comKulturartInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTIMPORTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comKulturartInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@NR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comKulturartInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ABKUERZUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			//
			//comKulturartID
			//
			this.comKulturartID.CommandText = "SELECT GEN_ID(ID_KULTURARTEN,0) as ID FROM RDB$DATABASE";
			//
			//comKultuartMaxNr
			//
			this.comKultuartMaxNr.CommandText = "SELECT MAX(NR) FROM KULTURARTEN";
			//
			//comKulturartenImportID
			//
			this.comKulturartenImportID.CommandText = "SELECT GEN_ID(ID_KULTURARTENIMPORT,0) FROM RDB$DATABASE";
			//
			//comWirkstoffbereicheInsert
			//
			this.comWirkstoffbereicheInsert.CommandText = "INSERT INTO WIRKSTOFFBEREICHE\r\n    (ID, NR, BEZEICHNUNG)\r\nVALUES\r\n    (@ID,\r\n    IIF( (SELECT MAX(NR) FROM WIRKSTOFFBEREICHE) IS NULL, 1, (SELECT MAX(NR) FROM WIRKSTOFFBEREICHE) + 1),\r\n    @BEZEICHNUNG)";
			this.comWirkstoffbereicheInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar));
			this.comWirkstoffbereicheInsert.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			//
			//comGetWirkstoffbereichID
			//
			this.comGetWirkstoffbereichID.CommandText = "SELECT GEN_ID(ID_WIRKSTOFFBEREICHE, 1) as ID FROM RDB$DATABASE";
			//
			//comPSM_AA_KULTURARTENUPDATE
			//
			this.comPSM_AA_KULTURARTENUPDATE.CommandText = "UPDATE PSM_AA_Kulturarten SET KULTURARTIMPORTID = @KULTURARTIMPORTID WHERE PSMID = @PSMID AND ANBAUARTID = @ANBAUARTID AND KULTURARTID =  @KULTURARTID";
			this.comPSM_AA_KULTURARTENUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KULTURARTENUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KULTURARTENUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			this.comPSM_AA_KULTURARTENUPDATE.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@KULTURARTIMPORTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer));
			//
			//TFormPSMImport
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(600, 464);
			this.Controls.Add(this.memHinweise);
			this.Controls.Add(this.tbTemp);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.lstMeldungen);
			this.Controls.Add(this.lStatus);
			this.Controls.Add(this.pgImport);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(616, 500);
			this.Name = "TFormPSMImport";
			this.Text = "Pflanzenschutzmittel Import ...";
			this.Load += new System.EventHandler(this.FormPSMImport_Load);
			this.Closed += new System.EventHandler(this.FormPSMImport_Closed);
			this.GroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.chkAckerbau.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.chkWeinbau.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.chkGemuesebau.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.chkObstbau.Properties).EndInit();
			this.GroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.memHinweise.Properties).EndInit();
			base.ResumeLayout(false);
		}
		
		/// <summary>
		/// Serves both the FTP transfer (byte counts via the Indy work events) and the line loops
		/// of Import and ImportDLR, which reset Maximum and Value for their own ranges.
		/// </summary>
		private System.Windows.Forms.ProgressBar pgImport;
		/// <summary>
		/// Case-insensitive name lookup, since both sides are passed through UPPER. ImportLine
		/// keeps the ID of the last row read, so with duplicate names the last row returned wins.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSM;
		/// <summary>
		/// The ID comes from generator ID_PSM, and NR is the current maximum plus one. On an empty
		/// PSM table max(nr) is NULL, the CASE turns it into 0, and the first product gets NR 1.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSMInsert;
		private System.Windows.Forms.Label lStatus;
		private System.Windows.Forms.ListBox lstMeldungen;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		/// <summary>
		/// Unlike the PSM and Wirkstoffbereich lookups, this name match has no UPPER, so whether
		/// case matters depends on the column's collation.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturartenImport;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturartenImportInsert;
		/// <summary>
		/// Finds the KULTURARTEN row that points back to a KULTURARTENIMPORT row through
		/// KULTURARTIMPORTID.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturarten;
		/// <summary>
		/// Matches on upper-cased names. CreateWirkstoffbereich runs only when this returns no row.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comWirkstoffbereiche;
		/// <summary>
		/// Rewrites the name and Wirkstoffbereich of an existing product. AKTIV, MOBIL and NR stay
		/// as they were at insert time.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSMUpdate;
		/// <summary>
		/// GEN_ID with step 0 reads the generator's current value without advancing it. ImportLine
		/// runs it right after comPSMInsert to learn the new row's ID.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSMID;
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSM_AnbauartenInsert;
		/// <summary>
		/// Returns a single COUNT. ImportLine inserts the PSM/Anbauart link only when that count is
		/// 0, which keeps the pair unique across repeated imports.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSM_Anbauarten;
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSM_AA_Kulturarten;
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSM_AA_KulturartenInsert;
		/// <summary>
		/// Counts rows for the full key of product, Anbauart, Kulturart and Indikation. A count of
		/// 0 selects the insert command and anything else selects the update command.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSM_AA_KA_Indikationen;
		private FirebirdSql.Data.FirebirdClient.FbCommand comIndikationen;
		/// <summary>
		/// NR is MAX(NR)+1, or 1 when the table is empty (MAX returns NULL), and the ID comes from
		/// generator ID_INDIKATIONEN.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comIndikationenInsert;
		private FirebirdSql.Data.FirebirdClient.FbCommand comIndikationenID;
		/// <summary>
		/// Besides the bound values, the insert writes a fixed QUELLE text, GEPRUEFT 0 and
		/// AUFWANDART 1. The update command does not touch these three columns, so they keep their
		/// insert values on every later import.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSM_AA_KA_IndikationenInsert;
		private FirebirdSql.Data.FirebirdClient.FbCommand comStati;
		private FirebirdSql.Data.FirebirdClient.FbCommand comStatiInsert;
		private FirebirdSql.Data.FirebirdClient.FbCommand comStatiID;
		private System.Windows.Forms.GroupBox GroupBox1;
		private DevExpress.XtraEditors.CheckEdit chkObstbau;
		private DevExpress.XtraEditors.CheckEdit chkGemuesebau;
		private DevExpress.XtraEditors.SimpleButton btnInternet;
		private System.Windows.Forms.GroupBox GroupBox2;
		private DevExpress.XtraEditors.SimpleButton btnImport;
		/// <summary>
		/// The designer limits the dialog to *.txt files, which matches the '~'-separated text
		/// format that Import expects.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog ofd;
		private System.Windows.Forms.PictureBox PictureBox1;
		private System.Windows.Forms.PictureBox PictureBox2;
		private System.Windows.Forms.Label Label1;
		/// <summary>
		/// Shared by ImportLine (application and waiting-time units) and CreateWirkstoff
		/// (ingredient units). Callers set the parameter before each execution.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comEinheiten;
		private FirebirdSql.Data.FirebirdClient.FbCommand comEinheitenInsert;
		private FirebirdSql.Data.FirebirdClient.FbCommand comEinheitenID;
		/// <summary>
		/// Finds an ingredient row by product ID and exact ingredient text, and returns its
		/// WIRKSTOFFID for the update path.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSM_Wirkstoffe;
		/// <summary>
		/// WIRKSTOFFID is taken from generator ID_PSM_WIRKSTOFFE inside the insert, so the caller
		/// never needs to know the new value.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSM_WIRKSTOFFEINSERT;
		/// <summary>
		/// Keyed by PSMID and WirkstoffID. Because that ID came from the name lookup, the Wirkstoff
		/// column is written back with the same text it was found by.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSM_WirkstoffeUpdate;
		/// <summary>
		/// Sets every descriptive column of an existing product/Anbauart/Kulturart/Indikation row,
		/// with the four key columns given as parameters.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSM_AA_KA_IndikationenUpdate;
		private DevExpress.XtraEditors.CheckEdit chkWeinbau;
		/// <summary>
		/// Hidden multiline box that Import uses as a line splitter. Its Lines array provides the
		/// file's rows.
		/// </summary>
		private System.Windows.Forms.TextBox tbTemp;
		private System.Windows.Forms.Label lletzterImportObstbau;
		private System.Windows.Forms.Label lLetzterImportGemuesebau;
		private System.Windows.Forms.Label lLetzterImportWeinbau;
		/// <summary>
		/// Shows the notice text that SetHinweisText chooses for the Anbauart currently under the
		/// mouse.
		/// </summary>
		private DevExpress.XtraEditors.MemoEdit memHinweise;
		/// <summary>
		/// Creates the second-level culture row with a caller-supplied NR and a link back to its
		/// KULTURARTENIMPORT row.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturartInsert;
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturartID;
		/// <summary>
		/// Returns NULL on an empty table. createKulturart2 handles that case before adding one.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comKultuartMaxNr;
		/// <summary>
		/// Reads generator ID_KULTURARTENIMPORT without advancing it, so that CreateKulturart can
		/// return the ID of the row it just inserted.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comKulturartenImportID;
		/// <summary>
		/// Unlike the other inserts, the ID is supplied by the caller. NR follows the same
		/// max-plus-one rule, with 1 on an empty table.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comWirkstoffbereicheInsert;
		/// <summary>
		/// Step 1 advances the generator, so each execution reserves a new ID that
		/// comWirkstoffbereicheInsert then uses.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comGetWirkstoffbereichID;
		/// <summary>
		/// Refreshes only the KULTURARTIMPORTID of an existing PSM/Anbauart/Kulturart link.
		/// ImportLine runs it when the link already exists.
		/// </summary>
		private FirebirdSql.Data.FirebirdClient.FbCommand comPSM_AA_KULTURARTENUPDATE;
		private DevExpress.XtraEditors.CheckEdit chkAckerbau;
		private System.Windows.Forms.Label lLetzterImportAckerbau;
		/// <summary>
		/// Path of the file to import or rename. btnImport_Click and btnInternet_Click set it
		/// before calling Import, and btnInternet_Click also uses it for File.Move.
		/// </summary>
		public string sFile;
		/// <summary>
		/// InitializeComponent creates a bare connection here. Whatever object the field holds when
		/// Load runs is bound to every command, while ImportDLR reads the field again each time it
		/// builds its TPSMImportTools.
		/// </summary>
		public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;

		/// <summary>
		/// Checkboxes are enabled according to the licence and are only pre-checked when both the
		/// saved setting and the licence allow it.
		/// </summary>
		private void FormPSMImport_Load(System.Object sender, System.EventArgs e)
		{
			// Ackerbau depends on LizenzStart, and the three other Anbauarten share
			// LizenzSonderkulturen.
			this.chkAckerbau.Enabled = UnitGlobals.Units.UnitGlobals.LizenzStart;
			this.chkObstbau.Enabled = UnitGlobals.Units.UnitGlobals.LizenzSonderkulturen;
			this.chkGemuesebau.Enabled = UnitGlobals.Units.UnitGlobals.LizenzSonderkulturen;
			this.chkWeinbau.Enabled = UnitGlobals.Units.UnitGlobals.LizenzSonderkulturen;
			
			// Starts with the Obstbau notice, which is the general text. The Ackerbau controls
			// have no MouseEnter handler, so hovering them leaves whatever notice was shown last.
			this.SetHinweisText(UnitCommon.TAnbauarten.taObstbau);
			
			// All commands share the connection passed in through fbCon, which must be assigned
			// before the form loads.
			this.comPSM.Connection = this.fbCon;
			this.comPSMInsert.Connection = this.fbCon;
			this.comPSMUpdate.Connection = this.fbCon;
			this.comPSMID.Connection = this.fbCon;
			this.comPSM_AnbauartenInsert.Connection = this.fbCon;
			this.comPSM_Anbauarten.Connection = this.fbCon;
			this.comPSM_AA_Kulturarten.Connection = this.fbCon;
			this.comPSM_AA_KulturartenInsert.Connection = this.fbCon;
			this.comKulturartenImport.Connection = this.fbCon;
			this.comKulturartenImportInsert.Connection = this.fbCon;
			this.comKulturarten.Connection = this.fbCon;
			this.comWirkstoffbereiche.Connection = this.fbCon;
			this.comIndikationen.Connection = this.fbCon;
			this.comIndikationenInsert.Connection = this.fbCon;
			this.comIndikationenID.Connection = this.fbCon;
			this.comPSM_AA_KA_IndikationenInsert.Connection = this.fbCon;
			this.comPSM_AA_KA_Indikationen.Connection = this.fbCon;
			this.comPSM_AA_KA_IndikationenUpdate.Connection = this.fbCon;
			this.comStati.Connection = this.fbCon;
			this.comStatiInsert.Connection = this.fbCon;
			this.comStatiID.Connection = this.fbCon;
			this.comEinheiten.Connection = this.fbCon;
			this.comEinheitenInsert.Connection = this.fbCon;
			this.comEinheitenID.Connection = this.fbCon;
			this.comPSM_Wirkstoffe.Connection = this.fbCon;
			this.comPSM_WIRKSTOFFEINSERT.Connection = this.fbCon;
			this.comPSM_WirkstoffeUpdate.Connection = this.fbCon;
			this.comKulturartInsert.Connection = this.fbCon;
			this.comKulturartID.Connection = this.fbCon;
			this.comKultuartMaxNr.Connection = this.fbCon;
			this.comKulturartenImportID.Connection = this.fbCon;
			this.comWirkstoffbereicheInsert.Connection = this.fbCon;
			this.comGetWirkstoffbereichID.Connection = this.fbCon;
			this.comPSM_AA_KULTURARTENUPDATE.Connection = this.fbCon;
			
			// The ini object is freed in the finally block even if one of the reads throws.
			TIniFile ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			try
			{
				//ackerbau
				string s = ini.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMLetzerImportAckerbau, "Noch kein Import durchgeführt");
				// The default text doubles as a "never imported" marker. Only a real stored date
				// is prefixed with "Stand : ".
				if (s != "Noch kein Import durchgeführt")
				{
					s = "Stand : " + s;
				}
				// The Obstbau and Ackerbau labels have a designer default text, but all four
				// labels are overwritten here, so the ini file always decides what is shown.
				this.lLetzterImportAckerbau.Text = s;
				//obstbau
				s = ini.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMLetzerImportObstbau, "Noch kein Import durchgeführt");
				if (s != "Noch kein Import durchgeführt")
				{
					s = "Stand : " + s;
				}
				this.lletzterImportObstbau.Text = s;
				//gemuesebau
				s = ini.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMLetzerImportGemuesebau, "Noch kein Import durchgeführt");
				if (s != "Noch kein Import durchgeführt")
				{
					s = "Stand : " + s;
				}
				this.lLetzterImportGemuesebau.Text = s;
				//weinbau
				s = ini.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMLetzerImportWeinbau, "Noch kein Import durchgeführt");
				if (s != "Noch kein Import durchgeführt")
				{
					s = "Stand : " + s;
				}
				this.lLetzterImportWeinbau.Text = s;
				
				// A saved true counts only when the licence also allows it. Because
				// FormPSMImport_Closed writes Checked back, an unlicensed Anbauart's saved flag
				// becomes false at the next close.
				this.chkAckerbau.Checked = ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMImportAckerbau, false) && UnitGlobals.Units.UnitGlobals.LizenzStart;
				this.chkObstbau.Checked = ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMImportObstbau, false) && UnitGlobals.Units.UnitGlobals.LizenzSonderkulturen;
				this.chkGemuesebau.Checked = ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMImportGemuesebau, false) && UnitGlobals.Units.UnitGlobals.LizenzSonderkulturen;
				this.chkWeinbau.Checked = ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMImportWeinbau, false) && UnitGlobals.Units.UnitGlobals.LizenzSonderkulturen;
			}
			finally
			{
				((TCustomIniFile) ini).Free();
			}
		}
		
		private void btnClose_Click(System.Object sender, System.EventArgs e)
		{
			// On a form shown with ShowDialog, setting DialogResult closes it, and that close
			// raises FormPSMImport_Closed.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		
		private void btnImport_Click(System.Object sender, System.EventArgs e)
		{
			// The message box is shown even when the dialog is cancelled. Only a confirmed dialog
			// imports, so a FileName left over from an earlier selection is not imported again.
			if (this.ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK && ! string.IsNullOrEmpty(this.ofd.FileName))
			{
				// sFile must be set before Import, which reads the path only from this field.
				this.sFile = this.ofd.FileName;
				this.Import();
			}
			System.Windows.Forms.MessageBox.Show(this, "Import beendet", "Import", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
		}
		
		private void btnInternet_Click(System.Object sender, System.EventArgs e)
		{
			// Download results, filled by DownloadFiles. Each flag is true only when that list was
			// checked and its transfer finished without an exception.
			bool bAckerbauOk = false;
			bool bObstbauOk = false;
			bool bWeinbauOk = false;
			bool bGemueseOk = false;
			TIniFile ini = null;
			
			// With nothing checked there would be nothing to download, so the handler stops before
			// any server is contacted.
			if ( ! this.chkAckerbau.Checked && ! this.chkObstbau.Checked && ! this.chkGemuesebau.Checked && ! this.chkWeinbau.Checked)
			{
				System.Windows.Forms.MessageBox.Show(this, "Bitte mindestens eine Option (Ackerbau, Obstbau, Gemüsebau oder Weinbau) auswählen!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			// No stops here before any download. Yes continues the whole download and import run.
			if (System.Windows.Forms.MessageBox.Show(this, "Möchten Sie den Import starten? Der Vorgang kann einige Minuten beanspruchen.", "Import", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
			{
				return;
			}
			
			// DownloadFiles creates the ini object returned through ini. It is written to here but
			// never freed in this method.
			this.DownloadFiles(ref bAckerbauOk, ref bObstbauOk, ref bWeinbauOk, ref bGemueseOk, ref ini);
			
			// Each successful download is imported, its date stamped in the ini, and then renamed
			// with a timestamp, so the next run downloads a fresh file.
			if (bAckerbauOk)
			{
				// The Ackerbau file goes through ImportDLR with source "AGP" and is renamed to
				// .mdb. Obstbau and Weinbau use the text Import().
				this.sFile = UnitCommon.Units.UnitCommon.GetWorkingPath(UnitPaulConst.Units.UnitPaulConst.rsAGPPath) + UnitPaulConst.Units.UnitPaulConst.rsMittellisteAckerbau;
				// An exception from this import propagates out of the handler, so the date is not
				// written, the file keeps its name, and the lists after it are not processed.
				this.ImportDLR(this.sFile, "AGP");
				ini.WriteDate(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMLetzerImportAckerbau, Borland.Vcl.Units.DateUtils.Today());
				// The new name is the folder, the prefix constant, a timestamp and an extension.
				// In the Delphi format string mm is the month and nn the minutes, so names sort by
				// time.
				System.IO.File.Move(this.sFile, Borland.Vcl.Units.SysUtils.ExtractFilePath(this.sFile) + UnitPaulConst.Units.UnitPaulConst.rsMittellisteAckerbauPrefix + Borland.Vcl.Units.SysUtils.FormatDateTime("yyyy-mm-dd_hh-nn-ss", Borland.Vcl.Units.SysUtils.Now()) + ".mdb");
			}
			if (bObstbauOk)
			{
				this.sFile = UnitCommon.Units.UnitCommon.GetWorkingPath(UnitPaulConst.Units.UnitPaulConst.rsMittellistePath) + UnitPaulConst.Units.UnitPaulConst.rsMittellisteObstbau;
				// Import reads the path from sFile, which is why sFile is assigned on the line
				// before instead of being passed as an argument.
				this.Import();
				ini.WriteDate(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMLetzerImportObstbau, Borland.Vcl.Units.DateUtils.Today());
				System.IO.File.Move(this.sFile, Borland.Vcl.Units.SysUtils.ExtractFilePath(this.sFile) + UnitPaulConst.Units.UnitPaulConst.rsMittellisteObstbauPrefix + Borland.Vcl.Units.SysUtils.FormatDateTime("yyyy-mm-dd_hh-nn-ss", Borland.Vcl.Units.SysUtils.Now()) + ".txt");
			}
			if (bGemueseOk)
			{
				this.sFile = UnitCommon.Units.UnitCommon.GetWorkingPath(UnitPaulConst.Units.UnitPaulConst.rsDLRPath) + UnitPaulConst.Units.UnitPaulConst.rsDLRGemuesebau;
				// The Gemüsebau list takes the DLR path with source "DLR", the same parser the
				// Ackerbau list uses with "AGP".
				this.ImportDLR(this.sFile, "DLR");
				ini.WriteDate(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMLetzerImportGemuesebau, Borland.Vcl.Units.DateUtils.Today());
				System.IO.File.Move(this.sFile, Borland.Vcl.Units.SysUtils.ExtractFilePath(this.sFile) + UnitPaulConst.Units.UnitPaulConst.rsDLRGemuesebauPrefix + Borland.Vcl.Units.SysUtils.FormatDateTime("yyyy-mm-dd_hh-nn-ss", Borland.Vcl.Units.SysUtils.Now()) + ".txt");
			}
			if (bWeinbauOk)
			{
				this.sFile = UnitCommon.Units.UnitCommon.GetWorkingPath(UnitPaulConst.Units.UnitPaulConst.rsMittellistePath) + UnitPaulConst.Units.UnitPaulConst.rsMittellisteWeinbau;
				this.Import();
				ini.WriteDate(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMLetzerImportWeinbau, Borland.Vcl.Units.DateUtils.Today());
				System.IO.File.Move(this.sFile, Borland.Vcl.Units.SysUtils.ExtractFilePath(this.sFile) + UnitPaulConst.Units.UnitPaulConst.rsMittellisteWeinbauPrefix + Borland.Vcl.Units.SysUtils.FormatDateTime("yyyy-mm-dd_hh-nn-ss", Borland.Vcl.Units.SysUtils.Now()) + ".txt");
			}
			
			// Shown after all selected lists are processed, whether each download succeeded or
			// not. Failures are visible only in the message list.
			System.Windows.Forms.MessageBox.Show(this, "Import beendet", "Import", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
		}
		
		private void FormPSMImport_Closed(System.Object sender, System.EventArgs e)
		{
			TIniFile ini = null;
			try
			{
				// If the TIniFile constructor throws, ini is still null when Free runs in finally.
				ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
				// These flags are read back by FormPSMImport_Load on the next open, where each is
				// also combined with the licence.
				ini.WriteBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMImportAckerbau, this.chkAckerbau.Checked);
				ini.WriteBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMImportObstbau, this.chkObstbau.Checked);
				ini.WriteBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMImportGemuesebau, this.chkGemuesebau.Checked);
				ini.WriteBool(UnitPaulConst.Units.UnitPaulConst.rsSectionMittelliste, UnitPaulConst.Units.UnitPaulConst.rsSMImportWeinbau, this.chkWeinbau.Checked);
			}
			finally
			{
				((TCustomIniFile) ini).Free();
			}
		}
		
		private void cbObstbau_MouseEnter(System.Object sender, System.EventArgs e)
		{
			// Each Anbauart's checkbox and status label share one handler target, so hovering
			// either one shows the same notice.
			this.SetHinweisText(UnitCommon.TAnbauarten.taObstbau);
		}
		
		private void lletzterImportObstbau_MouseEnter(System.Object sender, System.EventArgs e)
		{
			this.SetHinweisText(UnitCommon.TAnbauarten.taObstbau);
		}
		
		private void cbGemuesebau_MouseEnter(System.Object sender, System.EventArgs e)
		{
			this.SetHinweisText(UnitCommon.TAnbauarten.taGemuesebau);
		}
		
		private void lLetzterImportGemuesebau_MouseEnter(System.Object sender, System.EventArgs e)
		{
			this.SetHinweisText(UnitCommon.TAnbauarten.taGemuesebau);
		}
		
		private void cbWeinbau_MouseEnter(System.Object sender, System.EventArgs e)
		{
			this.SetHinweisText(UnitCommon.TAnbauarten.taWeinbau);
		}
		
		private void lLetzterImportWeinbau_MouseEnter(System.Object sender, System.EventArgs e)
		{
			this.SetHinweisText(UnitCommon.TAnbauarten.taWeinbau);
		}
		
		protected override void Dispose(bool Disposing)
		{
			// Disposes the designer container only on an explicit Dispose, not from a finalizer,
			// and then lets the base form release its own resources.
			if (Disposing && this.Components != null)
			{
				this.Components.Dispose();
			}
			base.Dispose(Disposing);
		}

		protected void ftp_OnWorkHandler(Object ASender, IdComponent.TWorkMode AWorkMode, int AWorkCount)
		{
			try 
			{
				if (AWorkMode == IdComponent.TWorkMode.wmRead)
				{
					// Values outside the bar's range are ignored, and any exception is swallowed
					// so a progress update cannot abort a transfer.
					if (AWorkCount >= this.pgImport.Minimum && AWorkCount <= this.pgImport.Maximum)
					{
						// With Step 1 set at begin, Value tracks the byte count directly. For
						// example, an announced size of 2000 gives Maximum 2000, and a count of
						// 500 shows a quarter-filled bar.
						this.pgImport.Value = AWorkCount;
					}
				}
			}
			catch (System.Exception)
			{
			}
		}

		protected void ftp_OnWorkBeginHandler(Object ASender, IdComponent.TWorkMode AWorkMode, int AWorkCountMax)
		{
			if (AWorkMode == IdComponent.TWorkMode.wmRead)
			{
				// Runs before each Get, so every file restarts the bar at 0 with that file's size
				// as its range. Import and ImportDLR later reset Maximum to their line counts.
				this.pgImport.Minimum = 0;
				// Maximum is set from the announced transfer size, so the bar tracks bytes read
				// for each file.
				this.pgImport.Maximum = AWorkCountMax;
				this.pgImport.Step = 1;
			}
		}

		internal void DownloadFiles(ref bool bAckerbauOk, ref bool bObstbauOk, ref bool bWeinbauOk, ref bool bGemuesebauOk, ref TIniFile ini)
		{
			// All four flags are cleared before any work, so a list that was unchecked, or whose
			// download failed, reports false to the caller.
			bAckerbauOk = false;
			bObstbauOk = false;
			bWeinbauOk = false;
			bGemuesebauOk = false;
			// The caller owns this ini object afterwards and writes import dates through it, so it
			// is created here before the FTP work can fail.
			ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
			// One client serves every server: each Download* method replaces Host, Port and
			// credentials before connecting, while the proxy settings below stay the same for all
			// transfers.
			IdFTP.TIdFTP ftp = new IdFTP.TIdFTP();
			try
			{
				ftp.OnWorkBegin += new IdComponent.TWorkBeginEvent(this.ftp_OnWorkBeginHandler);
				ftp.OnWork += new IdComponent.TWorkEvent(this.ftp_OnWorkHandler);
				
				// Proxy settings are applied only when the ini file marks the proxy as active.
				// Otherwise the client keeps Indy's defaults.
				if (ini.ReadBool(UnitPaulConst.Units.UnitPaulConst.rsSectionFTPProxy, UnitPaulConst.Units.UnitPaulConst.rsSFPAktiv, false))
				{
					// The stored integer selects the Indy proxy type. Unknown values leave the
					// default unchanged.
					switch (ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionFTPProxy, UnitPaulConst.Units.UnitPaulConst.rsSFPProxyart, -1))
					{
						case -1 :
							ftp.ProxySettings.ProxyType = IdFTP.TIdFtpProxyType.fpcmNone; 
							break;
						case 0 :
							ftp.ProxySettings.ProxyType = IdFTP.TIdFtpProxyType.fpcmUserSite; 
							break;
						case 1 :
							ftp.ProxySettings.ProxyType = IdFTP.TIdFtpProxyType.fpcmSite; 
							break;
						case 2 :
							ftp.ProxySettings.ProxyType = IdFTP.TIdFtpProxyType.fpcmOpen; 
							break;
						case 3 :
							ftp.ProxySettings.ProxyType = IdFTP.TIdFtpProxyType.fpcmUserPass; 
							break;
						case 4 :
							ftp.ProxySettings.ProxyType = IdFTP.TIdFtpProxyType.fpcmTransparent; 
							break;
						case 5 :
							ftp.ProxySettings.ProxyType = IdFTP.TIdFtpProxyType.fpcmUserHostFireWallID; 
							break;
						case 6 :
							ftp.ProxySettings.ProxyType = IdFTP.TIdFtpProxyType.fpcmNovellBorder; 
							break;
						case 7 :
							ftp.ProxySettings.ProxyType = IdFTP.TIdFtpProxyType.fpcmHttpProxyWithFtp; 
							break;
						case 8 :
							ftp.ProxySettings.ProxyType = IdFTP.TIdFtpProxyType.fpcmCustomProxy; 
							break;
					}
					// Missing keys fall back to an empty host, port 0 and empty credentials.
					ftp.ProxySettings.Host = ini.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionFTPProxy, UnitPaulConst.Units.UnitPaulConst.rsSFPHost, "");
					ftp.ProxySettings.Port = ini.ReadInteger(UnitPaulConst.Units.UnitPaulConst.rsSectionFTPProxy, UnitPaulConst.Units.UnitPaulConst.rsSFPPort, 0);
					ftp.ProxySettings.UserName = ini.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionFTPProxy, UnitPaulConst.Units.UnitPaulConst.rsSFPUBenutzer, "");
					ftp.ProxySettings.Password = ini.ReadString(UnitPaulConst.Units.UnitPaulConst.rsSectionFTPProxy, UnitPaulConst.Units.UnitPaulConst.rsSFPPasswort, "");
				}
				
				// Each list is downloaded independently, so one failure does not stop the others.
				// Its flag stays false, so it is not imported.
				if (this.chkAckerbau.Checked)
				{
					try
					{
						this.AddMessage("Lade Datei für Ackerbau herunter", true);
						// The remote file name also serves as the local file name under the AGP
						// working folder, and an existing local copy is overwritten.
						this.DownloadFromAGP(ftp, UnitPaulConst.Units.UnitPaulConst.rsAGPAckerbau, UnitCommon.Units.UnitCommon.GetWorkingPath(UnitPaulConst.Units.UnitPaulConst.rsAGPPath) + UnitPaulConst.Units.UnitPaulConst.rsAGPAckerbau);
						bAckerbauOk = true;
					}
					catch (System.Exception exAckerbau)
					{
						this.AddMessage("Fehler beim Herunterladen der Datei für Ackerbau.", true);
						this.AddMessage(exAckerbau.Message, true);
					}
				}
				if (this.chkObstbau.Checked)
				{
					try
					{
						this.AddMessage("Lade Datei für Obstbau herunter", true);
						// Obstbau and Weinbau both come from the Mittelliste server into the same
						// working folder, each under its own file name.
						this.DownloadFromMittelliste(ftp, UnitPaulConst.Units.UnitPaulConst.rsMittellisteObstbau, UnitCommon.Units.UnitCommon.GetWorkingPath(UnitPaulConst.Units.UnitPaulConst.rsMittellistePath) + UnitPaulConst.Units.UnitPaulConst.rsMittellisteObstbau);
						bObstbauOk = true;
					}
					catch (System.Exception exObstbau)
					{
						this.AddMessage("Fehler beim Herunterladen der Datei für Obstbau.", true);
						this.AddMessage(exObstbau.Message, true);
					}
				}
				if (this.chkGemuesebau.Checked)
				{
					try
					{
						this.AddMessage("Lade Datei für Gemüsebau herunter", true);
						// The Gemüsebau file comes from the DLR server, and its local copy is
						// placed in the DLR working folder.
						this.DownloadFromDLR(ftp, UnitPaulConst.Units.UnitPaulConst.rsDLRGemuesebau, UnitCommon.Units.UnitCommon.GetWorkingPath(UnitPaulConst.Units.UnitPaulConst.rsDLRPath) + UnitPaulConst.Units.UnitPaulConst.rsDLRGemuesebau);
						bGemuesebauOk = true;
					}
					catch (System.Exception exGemuese)
					{
						this.AddMessage("Fehler beim Herunterladen der Datei für Gemüsebau.", true);
						this.AddMessage(exGemuese.Message, true);
					}
				}
				if (this.chkWeinbau.Checked)
				{
					try
					{
						this.AddMessage("Lade Datei für Weinbau herunter", true);
						this.DownloadFromMittelliste(ftp, UnitPaulConst.Units.UnitPaulConst.rsMittellisteWeinbau, UnitCommon.Units.UnitCommon.GetWorkingPath(UnitPaulConst.Units.UnitPaulConst.rsMittellistePath) + UnitPaulConst.Units.UnitPaulConst.rsMittellisteWeinbau);
						bWeinbauOk = true;
					}
					catch (System.Exception exWeinbau)
					{
						this.AddMessage("Fehler beim Herunterladen der Datei für Weinbau.", true);
						this.AddMessage(exWeinbau.Message, true);
					}
				}
			}
			catch (System.Exception ex)
			{
				// Only exceptions outside the per-list try blocks land here, such as a failure
				// while reading the proxy settings. Because this catch takes every exception, the
				// Free call below runs in both cases.
				this.AddMessage(ex.Message, true);
			}
			
			((IdBaseComponent.TIdInitializerComponent) ftp).Free();
		}

		internal void DownloadFromMittelliste(IdFTP.TIdFTP f, string FilePath, string DestFilePath)
		{
			// Connection data comes from constants. The port is stored as a string, and int.Parse
			// throws for a non-numeric value, which marks that list as failed in DownloadFiles.
			f.Host = UnitPaulConst.Units.UnitPaulConst.rsMittellisteHost;
			// A parse failure happens before Connect, so no connection is left open.
			f.Port = int.Parse(UnitPaulConst.Units.UnitPaulConst.rsMittellistePort);
			f.Username = UnitPaulConst.Units.UnitPaulConst.rsMittellisteUsername;
			f.Password = UnitPaulConst.Units.UnitPaulConst.rsMittellistePassword;
			
			this.AddMessage("  Verbinde mit Server...", true);
			// Connect is outside the try, so Disconnect in the finally block runs only after a
			// connection was actually made.
			f.Connect();
			try
			{
				this.AddMessage("  Lade Datei...", true);
				// Get is called with overwrite true and resume false, so an existing local file is
				// replaced.
				f.Get(FilePath, DestFilePath, true, false);
			}
			finally
			{
				this.AddMessage("  Trenne Verbindung...", true);
				// Disconnect runs even when Get throws. The exception still reaches DownloadFiles,
				// so the list's flag stays false.
				f.Disconnect();
			}
		}

		internal void DownloadFromDLR(IdFTP.TIdFTP f, string FilePath, string DestFilePath)
		{
			// Same connect/get/disconnect sequence as the Mittelliste download, with the DLR
			// constants.
			f.Host = UnitPaulConst.Units.UnitPaulConst.rsDLRHost;
			f.Port = int.Parse(UnitPaulConst.Units.UnitPaulConst.rsDLRPort);
			f.Username = UnitPaulConst.Units.UnitPaulConst.rsDLRUsername;
			f.Password = UnitPaulConst.Units.UnitPaulConst.rsDLRPassword;
			
			this.AddMessage("  Verbinde mit Server...", true);
			f.Connect();
			try
			{
				this.AddMessage("  Lade Datei...", true);
				// Get with overwrite true replaces any older local copy, and resume false always
				// starts the transfer from the beginning.
				f.Get(FilePath, DestFilePath, true, false);
			}
			finally
			{
				this.AddMessage("  Trenne Verbindung...", true);
				// The shared client is disconnected in every case, so the next download can set a
				// new host and connect again.
				f.Disconnect();
			}
		}

		internal void ImportDLR(string Filename, string Quelle)
		{
			// The message is forced, so it appears once per import even though the same text was
			// listed before.
			this.AddMessage("Import gestartet...", true);
			this.pgImport.Value = 0;
			TStringList tslImport = new TStringList();
			int i, _to;
			TStringList tslLine = new TStringList();
			// The tool object is built on fbCon as it is at this moment. Every lookup and write
			// for the file goes through this one instance.
			UnitPSMImportTools.TPSMImportTools pit = new UnitPSMImportTools.TPSMImportTools(this.fbCon);
			try
			{
				tslLine.Delimiter = '~';
				tslLine.QuoteChar = '#';
				// With StrictDelimiter true, only '~' separates fields. Spaces inside a value do
				// not split it, and '#' acts as the quote character.
				tslLine.StrictDelimiter = true;
				
				this.AddMessage("Lese Datei...", true);
				// The first line is treated as a header. The loop starts at index 1, so at least
				// two lines are needed for any import to happen.
				tslImport.LoadFromFile(Filename);
				if (tslImport.Count >= 2)
				{
					// One step per data line. For example, 101 lines give Maximum 100, and the 100
					// PerformStep calls fill the bar exactly.
					this.pgImport.Maximum = tslImport.Count - 1;
					_to = tslImport.Count - 1;
					i = 1;
					// This is a do/while with an exclusive bound: after _to is incremented, i runs
					// from 1 to Count - 1 inclusive.
					if (_to >= i)
					{
						_to++;
						do
						{
							// The counter shows i + 1 so that it matches the 1-based file line
							// number, header included.
							this.lStatus.Text = "Importiere Zeile " + Borland.Vcl.Units.SysUtils.IntToStr(i + 1) + "/" + Borland.Vcl.Units.SysUtils.IntToStr(tslImport.Count);
							// DoEvents keeps the form repainting during the long synchronous loop.
							// It also lets clicks through while the import is running.
							System.Windows.Forms.Application.DoEvents();
							this.pgImport.PerformStep();
							// Each line is parsed into the one shared tslLine. ImportLineDLR
							// clears the list first, so nothing carries over from the previous
							// line.
							this.ImportLineDLR(tslImport.get_Strings(i), tslLine, i + 1, pit, Quelle);
							i ++;
						}
						while (i != _to);
					}
				}
			}
			finally
			{
				((TStrings) tslImport).Free();
				((TStrings) tslLine).Free();
				// The tool object is released together with the string lists, even when a line
				// throws.
				pit.Free();
			}
			
			// The bar is reset only when the loop ends normally. An exception skips this reset,
			// the closing message and the log write.
			this.pgImport.Value = 0;
			this.AddMessage("Import beendet...", true);
			// The message list is written to the log file after every import, replacing its
			// contents with whatever the list box holds.
			UnitCommon.Units.UnitCommon.SaveListBoxToFile(this.lstMeldungen, UnitCommon.Units.UnitCommon.GetApplicationDataPath() + "PSMImport.log");
		}
		

		internal void ImportLineDLR(string Line, TStringList tsLine, int Zeile, UnitPSMImportTools.TPSMImportTools pit, string Quelle)
		{
			// Clearing before DelimitedText leaves the list with only the current line's fields.
			tsLine.Clear();
			((TStrings) tsLine).DelimitedText = Line;
			// A DLR line must split into exactly 44 fields. Otherwise the line is skipped with a
			// message, and nothing is written for it.
			if (((TStrings) tsLine).Count != 44)
			{
				this.AddMessage("Zeile " + Zeile.ToString() + ": Falsche Anzahl Spalten", true);
				return;
			}

			int i, _to, j, _to0, iPSM;
			int[] kulturarten, indikationen, wirkstoffbereiche;
			UnitCommon.TAnbauarten anbauart;
			
			// This strips one delimiter character from each end of every field of at least two
			// characters. Shorter fields are kept as they are.
			for (i = 0, _to = ((TStrings) tsLine).Count - 1; i <= _to; i++)
			{
				if (((TStrings) tsLine).get_Strings(i).Length >= 2)
				{
					((TStrings) tsLine).set_Strings(i, ((TStrings) tsLine).get_Strings(i).Substring(1, ((TStrings) tsLine).get_Strings(i).Length - 2));
				}
			}
			
			// Column 1 is mapped without trimming here, while the text path trims it first.
			anbauart = UnitCommon.Units.UnitCommon.GetAnbauartFromBezeichnung(((TStrings) tsLine).get_Strings(1));
			// Each helper splits one column on '|' and returns one ID per entry in column order,
			// including negative IDs for entries that could not be resolved.
			kulturarten = this.GetKulturartenDLR(tsLine, Zeile, pit);
			indikationen = this.GetIndikationenDLR(tsLine, Zeile, pit);
			wirkstoffbereiche = this.GetWirkstoffbereicheDLR(tsLine, Zeile, pit);
			// Only the first Wirkstoffbereich is used for the product and for every PAKI. An empty
			// column 7 yields a zero-length array, and then 0 (no Wirkstoffbereich) is used.
			iPSM = pit.GetPSM(((TStrings) tsLine).get_Strings(8), true, wirkstoffbereiche.Length > 0 ? wirkstoffbereiche[0] : 0);
			
			// One PAKI record is created per combination of culture and indication. For example, 3
			// cultures and 2 indications give 6 GetPAKI calls. A null or empty array makes the
			// loop run zero times.
			for (i = 0, _to = (kulturarten != null ? kulturarten.Length : 0) - 1; i <= _to; i++)
			{
				// Maps the import-culture ID to the ID of its KULTURARTEN row. CreatePAKIDLR
				// receives both values.
				int KulturartID = pit.GetKultuart(kulturarten[i], true);
				
				for (j = 0, _to0 = (indikationen != null ? indikationen.Length : 0) - 1; j <= _to0; j++)
				{
					this.CreatePAKIDLR(iPSM, anbauart, kulturarten[i], KulturartID, indikationen[j], wirkstoffbereiche.Length > 0 ? wirkstoffbereiche[0] : 0, tsLine, Zeile, pit, Quelle);
				}
			}
		}

		internal int[] GetKulturartenDLR(TStringList tsLine, int Zeile, UnitPSMImportTools.TPSMImportTools pit)
		{
			// Stays null only if the list setup throws. After that point the array always has one
			// slot per entry.
			int[] result = null;
			
			TStringList tslKulturarten = new TStringList();
			int i, _to;
			int _KulturartImportID;
			try
			{
				// The same separator settings as the line parser, with '|' in place of '~', so a
				// value containing '|' can be quoted with '#'.
				tslKulturarten.Delimiter = '|';
				tslKulturarten.QuoteChar = '#';
				tslKulturarten.StrictDelimiter = true;
				
				// Column 2 holds several culture names separated by '|'. Each name is cut to 100
				// characters before lookup.
				tslKulturarten.DelimitedText = ((TStrings) tsLine).get_Strings(2);
				
				// The array length equals the number of '|' entries. For example, "A|B|C" gives
				// three slots, filled in order.
				result = new int[tslKulturarten.Count];
				for (i = 0, _to = tslKulturarten.Count - 1; i <= _to; i++)
				{
					// CutString shortens each entry to at most 100 characters before the lookup,
					// so a longer name is matched and stored in its shortened form.
					_KulturartImportID = pit.GetKulturartImport(UnitCommon.Units.UnitCommon.CutString(((TStrings) tslKulturarten).get_Strings(i), 100), true);
					// A negative ID is logged but still stored in the result, so callers receive
					// it unchanged.
					if (_KulturartImportID < 0)
					{
						this.AddMessage("Zeile " + Zeile.ToString() + ": Konnte Kulturart(Import) nicht ermitteln/erstellen! >>" + ((TStrings) tslKulturarten).get_Strings(i) + "<<", true);
					}
					// Slots are filled even for failed lookups, so positions in the array always
					// match positions in column 2.
					result[i] = _KulturartImportID;
				}
			}
			finally
			{
				((TStrings) tslKulturarten).Free();
			}
			
			return result;
		}

		internal int[] GetIndikationenDLR(TStringList tsLine, int Zeile, UnitPSMImportTools.TPSMImportTools pit)
		{
			int[] result = null;
			
			TStringList tslIndi = new TStringList();
			int i, _to;
			int _IndikationID;
			try
			{
				tslIndi.Delimiter = '|';
				tslIndi.QuoteChar = '#';
				tslIndi.StrictDelimiter = true;
				
				// Column 4 holds the Indikationen, split on '|' the same way as the cultures.
				tslIndi.DelimitedText = ((TStrings) tsLine).get_Strings(4);
				
				result = new int[tslIndi.Count];
				for (i = 0, _to = tslIndi.Count - 1; i <= _to; i++)
				{
					_IndikationID = pit.GetIndikation(UnitCommon.Units.UnitCommon.CutString(((TStrings) tslIndi).get_Strings(i), 100), true);
					if (_IndikationID < 0)
					{
						this.AddMessage("Zeile " + Zeile.ToString() + ": Konnte Indikation nicht ermitteln/erstellen! >>" + ((TStrings) tslIndi).get_Strings(i) + "<<", true);
					}
					// A negative ID stays in its slot, so every culture gets a PAKI for this
					// Indikation as well.
					result[i] = _IndikationID;
				}
			}
			finally
			{
				((TStrings) tslIndi).Free();
			}
			
			return result;
		}

		internal int[] GetWirkstoffbereicheDLR(TStringList tsLine, int Zeile, UnitPSMImportTools.TPSMImportTools pit)
		{
			int[] result = null;
			
			TStringList tslIndi = new TStringList();
			int i, _to;
			int _WSBereichID;
			try
			{
				tslIndi.Delimiter = '|';
				tslIndi.QuoteChar = '#';
				tslIndi.StrictDelimiter = true;
				
				// Column 7 holds the Wirkstoffbereiche. Only the first resulting ID is used later.
				tslIndi.DelimitedText = ((TStrings) tsLine).get_Strings(7);
				
				result = new int[tslIndi.Count];
				for (i = 0, _to = tslIndi.Count - 1; i <= _to; i++)
				{
					// Wirkstoffbereich names are cut to 35 characters, not the 100 used for
					// cultures and indications.
					_WSBereichID = pit.GetWirkstoffbereich(UnitCommon.Units.UnitCommon.CutString(((TStrings) tslIndi).get_Strings(i), 35), true);
					if (_WSBereichID < 0)
					{
						this.AddMessage("Zeile " + Zeile.ToString() + ": Konnte Wirkstoffbereich nicht ermitteln/erstellen! >>" + ((TStrings) tslIndi).get_Strings(i) + "<<", true);
					}
					// Kept in position like the other lists, so the first slot always comes from
					// the first '|' entry of column 7.
					result[i] = _WSBereichID;
				}
			}
			finally
			{
				((TStrings) tslIndi).Free();
			}
			
			return result;
		}

		internal void CreatePAKIDLR(int PSMID, UnitCommon.TAnbauarten AnbauartID, int KulturartImportID, int KulturartID, int IndikationID, int WirkstoffbereichID, TStringList tsLine, int Zeile, UnitPSMImportTools.TPSMImportTools pit, string Quelle)
		{
			int _Art;
			UnitPSMImportTools.TPAKIInfo PAKIInfo;
			
			// The culture is cloned so the date pattern can be changed without touching the
			// application's shared culture object.
			System.Globalization.CultureInfo cui_dd_mm_yyyy = (System.Windows.Forms.Application.CurrentCulture.Clone() as System.Globalization.CultureInfo);
			cui_dd_mm_yyyy.DateTimeFormat.FullDateTimePattern = "dd.mm.yyyy";
			
			// _Art is passed to every TryConvertToDecimal call and is never read afterwards.
			_Art = 0;
			// A fresh info object for each culture/indication pair, so no value carries over from
			// the previous PAKI.
			PAKIInfo = new UnitPSMImportTools.TPAKIInfo();
			
			PAKIInfo.PSMID = PSMID;
			PAKIInfo.AnbauartID = AnbauartID;
			PAKIInfo.KulturartImportID = KulturartImportID;
			PAKIInfo.KulturartID = KulturartID;
			PAKIInfo.IndikationID = IndikationID;
			PAKIInfo.Lateinisch = ((TStrings) tsLine).get_Strings(5);
			PAKIInfo.WirkstoffbereichID = WirkstoffbereichID;
			// The product name from column 8 is cut to 50 characters here, while GetPSM receives
			// the uncut name.
			PAKIInfo.Bezeichnung = UnitCommon.Units.UnitCommon.CutString(((TStrings) tsLine).get_Strings(8), 50);
			PAKIInfo.Wirkstoff1.Wirkstoff = ((TStrings) tsLine).get_Strings(9);
			// Columns 12, 14 and 16 are the amounts and 13, 15 and 17 their units, matching
			// ingredient name columns 9 to 11.
			PAKIInfo.Wirkstoff1.Menge = UnitCommon.Units.UnitCommon.TryConvertToDecimal(((TStrings) tsLine).get_Strings(12), _Art);
			// GetEinheit resolves each unit name to an ID, with true passed on every call, and
			// runs once per PAKI for each unit column.
			PAKIInfo.Wirkstoff1.EinheitID = pit.GetEinheit(((TStrings) tsLine).get_Strings(13), true);
			PAKIInfo.Wirkstoff2.Wirkstoff = ((TStrings) tsLine).get_Strings(10);
			PAKIInfo.Wirkstoff2.Menge = UnitCommon.Units.UnitCommon.TryConvertToDecimal(((TStrings) tsLine).get_Strings(14), _Art);
			PAKIInfo.Wirkstoff2.EinheitID = pit.GetEinheit(((TStrings) tsLine).get_Strings(15), true);
			PAKIInfo.Wirkstoff3.Wirkstoff = ((TStrings) tsLine).get_Strings(11);
			PAKIInfo.Wirkstoff3.Menge = UnitCommon.Units.UnitCommon.TryConvertToDecimal(((TStrings) tsLine).get_Strings(16), _Art);
			PAKIInfo.Wirkstoff3.EinheitID = pit.GetEinheit(((TStrings) tsLine).get_Strings(17), true);
			PAKIInfo.Anwendungstermin = ((TStrings) tsLine).get_Strings(24);
			PAKIInfo.Anwendungshaeufigkeit = ((TStrings) tsLine).get_Strings(25);
			PAKIInfo.Aufwandmenge = UnitCommon.Units.UnitCommon.TryConvertToDecimal(((TStrings) tsLine).get_Strings(26), _Art);
			PAKIInfo.AufwandEinheitID = pit.GetEinheit(((TStrings) tsLine).get_Strings(27), true);
			// A waiting time that is not an integer is stored as 0.
			PAKIInfo.Wartezeit = UnitCommon.Units.UnitCommon.TryConvertToInteger(((TStrings) tsLine).get_Strings(28), 0);
			PAKIInfo.WartezeitEinheitID = pit.GetEinheit(((TStrings) tsLine).get_Strings(29), true);
			PAKIInfo.Auflagen = ((TStrings) tsLine).get_Strings(31);
			PAKIInfo.Gefahrenkennzeichen = ((TStrings) tsLine).get_Strings(32);
			PAKIInfo.Bienengefährlichkeit = ((TStrings) tsLine).get_Strings(33);
			// An unparsable start date falls back to constMinDate, and an unparsable end date
			// falls back to constMaxDate.
			PAKIInfo.ZulassungVon = UnitCommon.Units.UnitCommon.TryConvertToDate(((TStrings) tsLine).get_Strings(34), cui_dd_mm_yyyy, UnitPaulConst.Units.UnitPaulConst.constMinDate);
			PAKIInfo.ZulassungBis = UnitCommon.Units.UnitCommon.TryConvertToDate(((TStrings) tsLine).get_Strings(35), cui_dd_mm_yyyy, UnitPaulConst.Units.UnitPaulConst.constMaxDate);
			// The status column is not read on this path, so every DLR record gets StatusID 0.
			PAKIInfo.StatusID = 0;
			PAKIInfo.Abstand = ((TStrings) tsLine).get_Strings(37);
			PAKIInfo.Anwendung = ((TStrings) tsLine).get_Strings(38);
			// Column 39 is skipped here: the DLR path reads Abstand, Anwendung, Bundesland and
			// Kommentar from columns 37, 38, 40 and 41.
			PAKIInfo.Bundesland = ((TStrings) tsLine).get_Strings(40);
			PAKIInfo.Kommentar = ((TStrings) tsLine).get_Strings(41);
			PAKIInfo.Quelle = Quelle;
			
			// All database writes for this pair happen inside GetPAKI. Everything above only
			// gathers values.
			pit.GetPAKI(PAKIInfo, true);
		}
		
		internal void SetHinweisText(UnitCommon.TAnbauarten aa)
		{
			// Only Gemüsebau shows the DLR notice. Every other type, including unknown, shows the
			// general notice.
			switch (aa)
			{
				// taUnbekannt, taObstbau, taWeinbau and taAckerbau fall through to one shared
				// assignment.
				case UnitCommon.TAnbauarten.taUnbekannt: 
				case UnitCommon.TAnbauarten.taObstbau: 
				case UnitCommon.TAnbauarten.taWeinbau: case UnitCommon.TAnbauarten.taAckerbau: 
					this.memHinweise.Text = "Hinweise\r\n\r\nDie Daten werden mit großer Sorgfalt aufbereitet. \r\nFür die Vollständigkeit und Richtigkeit der Daten wird keine Haftung übernommen. \r\nDie Daten werden auf Basis des Datenbestandes des BVL von der Pflanzenschutzberatung Gartenbau RLP gepflegt. \r\nEigentümer der Datengrundlage ist das BVL.\r\n\r\nDer aktuelle Stand der Daten ist dem Aktualisierungsdatum zu entnehmen.";	
					break;
				case UnitCommon.TAnbauarten.taGemuesebau: 
					this.memHinweise.Text = "Hinweise DLR\r\n\r\nDie Daten werden mit großer Sorgfalt aufbereitet. \r\nFür die Vollständigkeit und Richtigkeit der Daten wird keine Haftung übernommen. \r\n\r\nDer aktuelle Stand der Daten ist dem Aktualisierungsdatum zu entnehmen.";
					break;
			}
		}
		
		internal void DownloadFromAGP(IdFTP.TIdFTP f, string FilePath, string DestFilePath)
		{
			// Same sequence as the other download methods, with the AGP connection constants.
			f.Host = UnitPaulConst.Units.UnitPaulConst.rsAGPHost;
			f.Port = int.Parse(UnitPaulConst.Units.UnitPaulConst.rsAGPPort);
			f.Username = UnitPaulConst.Units.UnitPaulConst.rsAGPUsername;
			f.Password = UnitPaulConst.Units.UnitPaulConst.rsAGPPassword;
			
			this.AddMessage("  Verbinde mit Server...", true);
			// A connection failure throws before the try, so no Disconnect is attempted and
			// DownloadFiles records the Ackerbau download as failed.
			f.Connect();
			try
			{
				this.AddMessage("  Lade Datei...", true);
				f.Get(FilePath, DestFilePath, true, false);
			}
			finally
			{
				this.AddMessage("  Trenne Verbindung...", true);
				f.Disconnect();
			}
		}

		/// <summary>
		/// After InitializeComponent every command has its SQL and designer parameters, but no
		/// connection until the form's Load event runs.
		/// </summary>
		public TFormPSMImport() : base()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		public void Import()
		{
			// Forced, so it is listed at the start of every file, even when the file turns out to
			// be missing.
			this.AddMessage("Import gestartet...", true);
			System.IO.FileInfo fi = new System.IO.FileInfo(this.sFile);
			if ( ! fi.Exists)
			{
				// A missing file ends the method after this message. The log is not saved and
				// btnClose is not re-enabled on this branch.
				this.AddMessage("Die Datei " + this.sFile + " wurde nicht gefunden!", true);
			}
			else
			{
				TStringList tsl = new TStringList();
				TStringList tslLine = new TStringList();
				try
				{
					tslLine.Delimiter = '~';
					tslLine.QuoteChar = '"';
					
					this.AddMessage("Lese Datei...", true);
					// The file is read through a hidden multiline TextBox so that Lines splits it
					// into rows. Row 0 is skipped as a header, so a file with only a header
					// imports nothing.
					this.tbTemp.Text = UnitCommon.Units.UnitCommon.FileToString(this.sFile);
					// This needs at least two rows. For example, a file with 5 rows gives Maximum
					// 4, and the loop imports rows 1 to 4.
					if (this.tbTemp.Lines.Length - 1 > 0)
					{
						this.AddMessage("Importiere Zeilen...", true);
						this.pgImport.Maximum = this.tbTemp.Lines.Length - 1;
						this.pgImport.Value = 0;
						int _to, i;
						_to = this.tbTemp.Lines.Length - 1;
						i = 1;
						// This is a do/while with an exclusive upper bound: _to is incremented
						// first, so i runs from 1 to Lines.Length - 1 inclusive.
						if (_to >= i)
						{
							_to++;
							do
							{
								// Unlike the DLR counter, this shows the data-row index over the
								// number of data rows. For example, a 5-row file shows 1/4 up to
								// 4/4.
								this.lStatus.Text = "Importiere Zeile " + i + "/" + Borland.Vcl.Units.SysUtils.IntToStr(this.tbTemp.Lines.Length - 1);
								System.Windows.Forms.Application.DoEvents();
								this.pgImport.PerformStep();
								// Empty rows are skipped for import but still advance the bar and
								// counter, so the bar still ends full.
								if ( ! string.IsNullOrEmpty(this.tbTemp.Lines[i]))
								{
									tslLine.Clear();
									// Split returns a new list that replaces tslLine, so the
									// finally block frees whichever list the last processed row
									// produced.
									tslLine = UnitCommon.Units.UnitCommon.Split(this.tbTemp.Lines[i], '~', false, false);
									
									// Each field loses its first and last character to drop its
									// surrounding quotes. A field shorter than two characters
									// gives a negative count to LeftStr/RightStr, so every field
									// is expected to be quoted.
									for (int j = 0, _to0 = tslLine.Count - 1; j <= _to0; j++)
									{
										tslLine.set_Strings(j, Borland.Vcl.Units.StrUtils.LeftStr(tslLine.get_Strings(j), tslLine.get_Strings(j).Length - 1));
										// LeftStr drops the last character and RightStr the first.
										// For example, a 5-character field of quote, abc, quote
										// ends up as abc.
										tslLine.set_Strings(j, Borland.Vcl.Units.StrUtils.RightStr(tslLine.get_Strings(j), tslLine.get_Strings(j).Length - 1));
									}
									
									// A failing line is logged and the loop continues, so one bad
									// row does not abort the whole import.
									try
									{
										// i + 1 is the 1-based file row, header included, so
										// messages name the row as it appears in the file.
										this.ImportLine(tslLine, i + 1);
									}
									catch (System.Exception ex)
									{
										// Not forced, so an identical message text is listed only
										// once. Each message carries its row number, so the texts
										// of different rows differ.
										this.AddMessage("Fehler beim Import der Zeile " + Borland.Vcl.Units.SysUtils.IntToStr(i + 1) + " : " + ex.Message, false);
									}
								}
								i ++;
							}
							while (i != _to);
						}
					}
				}
				finally
				{
					((TStrings) tsl).Free();
					((TStrings) tslLine).Free();
				}
				
				// Forced, so every run ends with this entry before the list is written to the log
				// file.
				this.AddMessage("Import beendet...", true);
				UnitCommon.Units.UnitCommon.SaveListBoxToFile(this.lstMeldungen, UnitCommon.Units.UnitCommon.GetApplicationDataPath() + "PSMImport.log");
				// The close button is re-enabled only when the file existed and was read.
				this.btnClose.Enabled = true;
			}
		}
		
		/// <summary>
		/// Imports one line of the text list; columns 1 and 3–43 are read by index. Lookups return
		/// the last matching ID, and 0 means "not found", so every create path treats 0 as failure.
		/// A return before the PSM is written leaves earlier lookups committed.
		/// </summary>
		public void ImportLine(TStringList tsLine, int iLine)
		{
			// Stays 0 when the name is not found, which later selects the insert path instead of
			// the update path.
			int iPSM = 0;
			// Column 8 holds the product name. The lookup ignores case, so a name differing only
			// in case updates the existing row.
			this.comPSM.Parameters[0].Value = ((TStrings) tsLine).get_Strings(8);
			FbDataReader dr = this.comPSM.ExecuteReader();
			while (dr.Read())
			{
				iPSM = dr.GetInt32(0);
			}
			dr.Close();
			
			bool bInsertAnbauarten = false;
			bool bInsertKulturarten = false;
			bool bInsertIndikation = false;
			// Column 1 is trimmed before mapping, so leading or trailing spaces still resolve to a
			// known Anbauart.
			UnitCommon.TAnbauarten psmArt = UnitCommon.Units.UnitCommon.GetAnbauartFromBezeichnung(Borland.Vcl.Units.SysUtils.Trim(((TStrings) tsLine).get_Strings(1)));
			if (psmArt == UnitCommon.TAnbauarten.taUnbekannt)
			{
				// Not forced, so an unknown Anbauart name is logged only once even if many rows
				// use it.
				this.AddMessage("Anbauart >" + ((TStrings) tsLine).get_Strings(1) + "< nicht gefunden!", false);
				return;
			}
			
			// Column 3 holds the culture name. It is matched against KULTURARTENIMPORT, and a
			// missing name is created there first.
			this.comKulturartenImport.Parameters[0].Value = ((TStrings) tsLine).get_Strings(3);
			dr = this.comKulturartenImport.ExecuteReader();
			int iKulturartImportID = 0;
			while (dr.Read())
			{
				iKulturartImportID = dr.GetInt32(0);
			}
			// The create call runs before dr.Close(), so the reader is still open while the insert
			// executes on the same connection.
			if (iKulturartImportID == 0)
			{
				iKulturartImportID = this.CreateKulturart(((TStrings) tsLine).get_Strings(3));
			}
			dr.Close();
			// If the culture cannot be created, the exception is caught by Import's per-line
			// handler.
			if (iKulturartImportID == 0)
			{
				throw new System.Exception("Konnte Import-Kulturart nicht erstellen/ermitteln");
			}
			
			int iKultuart = 0;
			// The KULTURARTEN row is found through its link to the import culture, not by name, so
			// renaming the KULTURARTEN entry does not break the match.
			this.comKulturarten.Parameters[0].Value = iKulturartImportID;
			dr = this.comKulturarten.ExecuteReader();
			while (dr.Read())
			{
				iKultuart = dr.GetInt32(0);
			}
			dr.Close();
			// A second KULTURARTEN row is created and linked to the import culture only when none
			// refers to it yet.
			if (iKultuart == 0)
			{
				// The new row gets the column 3 name, shortened inside createKulturart2, and is
				// linked to the import culture just resolved.
				iKultuart = this.createKulturart2(((TStrings) tsLine).get_Strings(3), iKulturartImportID);
			}
			
			int iWirkstoffbereich = 0;
			// Column 7 holds the Wirkstoffbereich, matched case-insensitively.
			this.comWirkstoffbereiche.Parameters[0].Value = ((TStrings) tsLine).get_Strings(7);
			dr = this.comWirkstoffbereiche.ExecuteReader();
			while (dr.Read())
			{
				iWirkstoffbereich = dr.GetInt32(0);
			}
			dr.Close();
			if (iWirkstoffbereich == 0)
			{
				iWirkstoffbereich = this.CreateWirkstoffbereich(((TStrings) tsLine).get_Strings(7));
			}
			// An unresolved Wirkstoffbereich returns without an exception, so the line is skipped
			// and only a message is logged.
			if (iWirkstoffbereich == 0)
			{
				this.AddMessage("Wirkstoffbereich >" + ((TStrings) tsLine).get_Strings(7) + "< nicht gefunden!", false);
				return;
			}
			
			int iStatus = 0;
			// Column 36 holds the status text. A new STATI row is created when it is not found.
			this.comStati.Parameters["@BEZEICHNUNG"].Value = ((TStrings) tsLine).get_Strings(36);
			dr = this.comStati.ExecuteReader();
			while (dr.Read())
			{
				iStatus = dr.GetInt32(0);
			}
			dr.Close();
			if (iStatus == 0)
			{
				iStatus = this.CreateStatus(((TStrings) tsLine).get_Strings(36));
			}
			// Status 0 means both the lookup and the create failed, and the row is then aborted
			// through Import's per-line handler.
			if (iStatus == 0)
			{
				throw new System.Exception("Fehler bei der Erstellung des Status");
			}
			

			int iAufwandEinheit = 0;
			// Column 27 holds the unit of the application amount in column 26.
			this.comEinheiten.Parameters["@BEZEICHNUNG"].Value = ((TStrings) tsLine).get_Strings(27);
			dr = this.comEinheiten.ExecuteReader();
			while (dr.Read())
			{
				iAufwandEinheit = dr.GetInt32(0);
			}
			dr.Close();
			if (iAufwandEinheit == 0)
			{
				iAufwandEinheit = this.CreateEinheit(((TStrings) tsLine).get_Strings(27));
			}
			if (iAufwandEinheit == 0)
			{
				throw new System.Exception("Fehler beim Erstellen der Einheit (Aufwandmenge)");
			}

			int iWartezeitEinheit = 0;
			// Column 29 holds the unit of the waiting time in column 28. The same lookup command
			// is reused with a new parameter value.
			this.comEinheiten.Parameters["@BEZEICHNUNG"].Value = ((TStrings) tsLine).get_Strings(29);
			dr = this.comEinheiten.ExecuteReader();
			while (dr.Read())
			{
				iWartezeitEinheit = dr.GetInt32(0);
			}
			dr.Close();
			if (iWartezeitEinheit == 0)
			{
				iWartezeitEinheit = this.CreateEinheit(((TStrings) tsLine).get_Strings(29));
			}
			// This checks iAufwandEinheit again, not iWartezeitEinheit, so a failed waiting-time
			// unit is not detected here.
			if (iAufwandEinheit == 0)
			{
				throw new System.Exception("Fehler beim Erstellen der Einheit (Wartezeit)");
			}
			
			// Everything above ran before the product is written, so a failure up to this point
			// leaves no PSM row for this line.
			if (iPSM == 0)
			{
				// Parameters are rebuilt on every call because the designer defined none for this
				// command.
				this.comPSMInsert.Parameters.Clear();
				this.comPSMInsert.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = ((TStrings) tsLine).get_Strings(8);
				// The Wirkstoffbereich ID is bound as SmallInt, so the command assumes IDs within
				// the 16-bit range.
				this.comPSMInsert.Parameters.Add("@WirkstoffbereichID", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = iWirkstoffbereich;
				// New products start with AKTIV and MOBIL set to 1. The update branch leaves both
				// flags alone.
				this.comPSMInsert.Parameters.Add("@AKTIV", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = (byte) 1;
				this.comPSMInsert.Parameters.Add("@MOBIL", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = (byte) 1;
				// The ID is not returned by the insert itself, which is why comPSMID is read right
				// afterwards.
				this.comPSMInsert.ExecuteNonQuery();
				
				// The PSM ID is read back with GEN_ID(ID_PSM, 0), which returns the generator's
				// current value rather than incrementing it. This matches the row just inserted
				// only while no other connection advances the same generator in between.
				dr = this.comPSMID.ExecuteReader();
				while (dr.Read())
				{
					iPSM = dr.GetInt32(0);
				}
				dr.Close();
				if (iPSM == 0)
				{
					throw new System.Exception("Fehler beim Einfügen des Datensatzes");
				}
			}
			else
			{
				// The name is rewritten from column 8, so after a case-insensitive match the
				// stored spelling follows the latest file.
				this.comPSMUpdate.Parameters.Clear();
				this.comPSMUpdate.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = ((TStrings) tsLine).get_Strings(8);
				this.comPSMUpdate.Parameters.Add("@WirkstoffbereichID", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = iWirkstoffbereich;
				this.comPSMUpdate.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iPSM;
				// Existing products keep their NR, AKTIV and MOBIL values, and only the name and
				// Wirkstoffbereich change.
				this.comPSMUpdate.ExecuteNonQuery();
			}
			
			// Up to three active ingredients come from fixed column groups (name, amount, unit,
			// max amount, max unit). Empty names are skipped inside CreateWirkstoff.
			this.CreateWirkstoff(iPSM, ((TStrings) tsLine).get_Strings(9), UnitCommon.Units.UnitCommon.ConvertFloat(((TStrings) tsLine).get_Strings(12)), ((TStrings) tsLine).get_Strings(13), UnitCommon.Units.UnitCommon.ConvertFloat(((TStrings) tsLine).get_Strings(18)), ((TStrings) tsLine).get_Strings(19));
			this.CreateWirkstoff(iPSM, ((TStrings) tsLine).get_Strings(10), UnitCommon.Units.UnitCommon.ConvertFloat(((TStrings) tsLine).get_Strings(14)), ((TStrings) tsLine).get_Strings(15), UnitCommon.Units.UnitCommon.ConvertFloat(((TStrings) tsLine).get_Strings(20)), ((TStrings) tsLine).get_Strings(21));
			this.CreateWirkstoff(iPSM, ((TStrings) tsLine).get_Strings(11), UnitCommon.Units.UnitCommon.ConvertFloat(((TStrings) tsLine).get_Strings(16)), ((TStrings) tsLine).get_Strings(17), UnitCommon.Units.UnitCommon.ConvertFloat(((TStrings) tsLine).get_Strings(22)), ((TStrings) tsLine).get_Strings(23));
			
			this.comPSM_Anbauarten.Parameters[0].Value = iPSM;
			// The enum value psmArt is bound directly as ANBAUARTID, so the enum's numeric values
			// must match the IDs in the database.
			this.comPSM_Anbauarten.Parameters[1].Value = psmArt;
			dr = this.comPSM_Anbauarten.ExecuteReader();
			// COUNT(*) always returns exactly one row, so the flag is set from that single value.
			while (dr.Read())
			{
				if (dr.GetInt32(0) == 0)
				{
					bInsertAnbauarten = true;
				}
				else
				{
					bInsertAnbauarten = false;
				}
			}
			dr.Close();
			// The link is inserted only once per product and Anbauart. Later imports find a count
			// above 0 and leave the row unchanged.
			if (bInsertAnbauarten)
			{
				this.comPSM_AnbauartenInsert.Parameters.Clear();
				this.comPSM_AnbauartenInsert.Parameters.Add("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = iPSM;
				this.comPSM_AnbauartenInsert.Parameters.Add("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = psmArt;
				this.comPSM_AnbauartenInsert.ExecuteNonQuery();
			}
			
			// Checks whether this product is already linked to the culture under this Anbauart.
			this.comPSM_AA_Kulturarten.Parameters["@PSMID"].Value = iPSM;
			this.comPSM_AA_Kulturarten.Parameters["@ANBAUARTID"].Value = psmArt;
			this.comPSM_AA_Kulturarten.Parameters["@KULTURARTID"].Value = iKultuart;
			dr = this.comPSM_AA_Kulturarten.ExecuteReader();
			while (dr.Read())
			{
				if (dr.GetInt32(0) == 0)
				{
					bInsertKulturarten = true;
				}
				else
				{
					bInsertKulturarten = false;
				}
			}
			dr.Close();
			// A new link stores the import culture ID. The else branch refreshes it, so the link
			// always points to the import culture of the latest row.
			if (bInsertKulturarten)
			{
				this.comPSM_AA_KulturartenInsert.Parameters["@PSMID"].Value = iPSM;
				this.comPSM_AA_KulturartenInsert.Parameters["@ANBAUARTID"].Value = psmArt;
				this.comPSM_AA_KulturartenInsert.Parameters["@KULTURARTID"].Value = iKultuart;
				this.comPSM_AA_KulturartenInsert.Parameters["@KulturartImportID"].Value = iKulturartImportID;
				this.comPSM_AA_KulturartenInsert.ExecuteNonQuery();
			}
			else
			{
				// The existing link keeps its key and only its KULTURARTIMPORTID is rewritten.
				this.comPSM_AA_KULTURARTENUPDATE.Parameters["@PSMID"].Value = iPSM;
				this.comPSM_AA_KULTURARTENUPDATE.Parameters["@ANBAUARTID"].Value = psmArt;
				this.comPSM_AA_KULTURARTENUPDATE.Parameters["@KULTURARTID"].Value = iKultuart;
				this.comPSM_AA_KULTURARTENUPDATE.Parameters["@KulturartImportID"].Value = iKulturartImportID;
				this.comPSM_AA_KULTURARTENUPDATE.ExecuteNonQuery();
			}
			
			TStringList tslIndikationen = null;
			// Indications are split on '|' when one is present and on ';' otherwise. A field with
			// no separator becomes a single indication.
			if (Borland.Vcl.Units.StrUtils.PosEx("|", ((TStrings) tsLine).get_Strings(4), 1) > 0)
			{
				tslIndikationen = UnitCommon.Units.UnitCommon.Split(((TStrings) tsLine).get_Strings(4), '|', false, false);
			}
			else
			{
				tslIndikationen = UnitCommon.Units.UnitCommon.Split(((TStrings) tsLine).get_Strings(4), ';', false, false);
			}
			// The flag is not reset per indication, but each COUNT row sets it again before it is
			// used.
			for (int i = 0, _to = tslIndikationen.Count - 1; i <= _to; i++)
			{
				// Each Indikation name is looked up case-insensitively. A missing one is created,
				// and a failed create aborts the row.
				this.comIndikationen.Parameters["@BEZEICHNUNG"].Value = ((TStrings) tslIndikationen).get_Strings(i);
				dr = this.comIndikationen.ExecuteReader();
				int iIndikation = 0;
				while (dr.Read())
				{
					iIndikation = dr.GetInt32(0);
				}
				dr.Close();
				// Only a missing Indikation is created. An existing one keeps its NR and name.
				if (iIndikation == 0)
				{
					iIndikation = this.CreateIndikation(((TStrings) tslIndikationen).get_Strings(i));
					if (iIndikation == 0)
					{
						throw new System.Exception("Fehler beim Erstellen der Indikation");
					}
				}
				
				// One detail row exists per product, Anbauart, culture and Indikation. For
				// example, three Indikationen in column 4 give three rows for this product and
				// culture.
				this.comPSM_AA_KA_Indikationen.Parameters["@PSMID"].Value = iPSM;
				this.comPSM_AA_KA_Indikationen.Parameters["@ANBAUARTID"].Value = psmArt;
				this.comPSM_AA_KA_Indikationen.Parameters["@KULTURARTID"].Value = iKultuart;
				this.comPSM_AA_KA_Indikationen.Parameters["@INDIKATIONID"].Value = iIndikation;
				dr = this.comPSM_AA_KA_Indikationen.ExecuteReader();
				while (dr.Read())
				{
					if (dr.GetInt32(0) == 0)
					{
						bInsertIndikation = true;
					}
					else
					{
						bInsertIndikation = false;
					}
				}
				dr.Close();
				// A count of 0 inserts a new row. Any other count updates the existing one with
				// the same column values.
				if (bInsertIndikation)
				{
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@PSMID"].Value = iPSM;
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@ANBAUARTID"].Value = psmArt;
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@KULTURARTID"].Value = iKultuart;
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@INDIKATIONID"].Value = iIndikation;
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@LATEINISCH"].Value = ((TStrings) tsLine).get_Strings(5);
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@BIOLOGIE"].Value = ((TStrings) tsLine).get_Strings(6);
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@ANWENDUNGSTERMIN"].Value = ((TStrings) tsLine).get_Strings(24);
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@ANWENDUNGSHAEUFIGKEIT"].Value = ((TStrings) tsLine).get_Strings(25);
					// ConvertFloat turns column 26 into the numeric amount, and ConvertInt turns
					// column 28 into the waiting time.
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@AUFWANDMENGE"].Value = UnitCommon.Units.UnitCommon.ConvertFloat(((TStrings) tsLine).get_Strings(26));
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@AUFWANDMENGEEINHEITID"].Value = iAufwandEinheit;
					// Column 28 is read through ConvertInt here, while the DLR path uses
					// TryConvertToInteger with a default of 0.
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@WARTEZEIT"].Value = UnitCommon.Units.UnitCommon.ConvertInt(((TStrings) tsLine).get_Strings(28));
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@WARTEZEITEINHEITID"].Value = iWartezeitEinheit;
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@AUFLAGEN"].Value = ((TStrings) tsLine).get_Strings(31);
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@GEFAHRENKENNZEICHEN"].Value = ((TStrings) tsLine).get_Strings(32);
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@BIENENGEFAEHRLICHKEIT"].Value = ((TStrings) tsLine).get_Strings(33);
					// Empty approval dates are stored as NULL. Non-empty dates go through
					// StrToDate, which uses the current locale's date format and throws on a
					// mismatch.
					if (string.IsNullOrEmpty(((TStrings) tsLine).get_Strings(34)))
					{
						this.comPSM_AA_KA_IndikationenInsert.Parameters["@ZULASSUNGVON"].Value = null;
					}
					else
					{
						this.comPSM_AA_KA_IndikationenInsert.Parameters["@ZULASSUNGVON"].Value = this.ConvertDate(((TStrings) tsLine).get_Strings(34));
					}
					if (string.IsNullOrEmpty(((TStrings) tsLine).get_Strings(35)))
					{
						this.comPSM_AA_KA_IndikationenInsert.Parameters["@ZULASSUNGBIS"].Value = null;
					}
					else
					{
						this.comPSM_AA_KA_IndikationenInsert.Parameters["@ZULASSUNGBIS"].Value = this.ConvertDate(((TStrings) tsLine).get_Strings(35));
					}
					// Status and units are the IDs resolved at the start of the row, shared by
					// every Indikation of the line.
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@STATUSID"].Value = iStatus;
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@ABSTANDAUF"].Value = ((TStrings) tsLine).get_Strings(37);
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@ANWENDUNG"].Value = ((TStrings) tsLine).get_Strings(38);
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@LISTE"].Value = ((TStrings) tsLine).get_Strings(39);
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@BLAND"].Value = ((TStrings) tsLine).get_Strings(40);
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@KOMMENTAR"].Value = ((TStrings) tsLine).get_Strings(41);
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@BEMERKUNG"].Value = ((TStrings) tsLine).get_Strings(42);
					// Column 43 goes in as text, because the parameter is declared VarChar, not as
					// a date.
					this.comPSM_AA_KA_IndikationenInsert.Parameters["@AKT_DAT"].Value = ((TStrings) tsLine).get_Strings(43);
					this.comPSM_AA_KA_IndikationenInsert.ExecuteNonQuery();
				}
				else
				{
					// Same values as the insert except for the three fixed columns that only the
					// insert writes.
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@PSMID"].Value = iPSM;
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@ANBAUARTID"].Value = psmArt;
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@KULTURARTID"].Value = iKultuart;
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@INDIKATIONID"].Value = iIndikation;
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@LATEINISCH"].Value = ((TStrings) tsLine).get_Strings(5);
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@BIOLOGIE"].Value = ((TStrings) tsLine).get_Strings(6);
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@ANWENDUNGSTERMIN"].Value = ((TStrings) tsLine).get_Strings(24);
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@ANWENDUNGSHAEUFIGKEIT"].Value = ((TStrings) tsLine).get_Strings(25);
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@AUFWANDMENGE"].Value = UnitCommon.Units.UnitCommon.ConvertFloat(((TStrings) tsLine).get_Strings(26));
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@AUFWANDMENGEEINHEITID"].Value = iAufwandEinheit;
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@WARTEZEIT"].Value = UnitCommon.Units.UnitCommon.ConvertInt(((TStrings) tsLine).get_Strings(28));
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@WARTEZEITEINHEITID"].Value = iWartezeitEinheit;
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@AUFLAGEN"].Value = ((TStrings) tsLine).get_Strings(31);
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@GEFAHRENKENNZEICHEN"].Value = ((TStrings) tsLine).get_Strings(32);
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@BIENENGEFAEHRLICHKEIT"].Value = ((TStrings) tsLine).get_Strings(33);
					if (string.IsNullOrEmpty(((TStrings) tsLine).get_Strings(34)))
					{
						this.comPSM_AA_KA_IndikationenUpdate.Parameters["@ZULASSUNGVON"].Value = null;
					}
					else
					{
						this.comPSM_AA_KA_IndikationenUpdate.Parameters["@ZULASSUNGVON"].Value = this.ConvertDate(((TStrings) tsLine).get_Strings(34));
					}
					if (string.IsNullOrEmpty(((TStrings) tsLine).get_Strings(35)))
					{
						this.comPSM_AA_KA_IndikationenUpdate.Parameters["@ZULASSUNGBIS"].Value = null;
					}
					else
					{
						this.comPSM_AA_KA_IndikationenUpdate.Parameters["@ZULASSUNGBIS"].Value = this.ConvertDate(((TStrings) tsLine).get_Strings(35));
					}
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@STATUSID"].Value = iStatus;
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@ABSTANDAUF"].Value = ((TStrings) tsLine).get_Strings(37);
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@ANWENDUNG"].Value = ((TStrings) tsLine).get_Strings(38);
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@LISTE"].Value = ((TStrings) tsLine).get_Strings(39);
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@BLAND"].Value = ((TStrings) tsLine).get_Strings(40);
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@KOMMENTAR"].Value = ((TStrings) tsLine).get_Strings(41);
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@BEMERKUNG"].Value = ((TStrings) tsLine).get_Strings(42);
					this.comPSM_AA_KA_IndikationenUpdate.Parameters["@AKT_DAT"].Value = ((TStrings) tsLine).get_Strings(43);
					this.comPSM_AA_KA_IndikationenUpdate.ExecuteNonQuery();
				}
			}
		}

		public TDateTime ConvertDate(string sDaten)
		{
			// StrToDate raises on unparsable input, and the exception propagates up to the
			// per-line handler in Import.
			TDateTime result = Borland.Vcl.Units.SysUtils.StrToDate(sDaten);
			return result;
		}

		public int CreateKulturart(string sBezeichnung)
		{
			// Inserts the name exactly as given, with no length cut, unlike the culture name in
			// createKulturart2.
			this.comKulturartenImportInsert.Parameters[0].Value = sBezeichnung;
			this.comKulturartenImportInsert.ExecuteNonQuery();

			// The new ID is read back from the generator's current value, with the same
			// concurrency caveat as for the PSM insert.
			FbDataReader dr2 = this.comKulturartenImportID.ExecuteReader();
			// Stays 0 if the generator query returns no row, and ImportLine treats 0 as failure.
			int iKulturartImportID = 0;
			while (dr2.Read())
			{
				iKulturartImportID = dr2.GetInt32(0);
			}
			dr2.Close();
			// The reader is closed first and then released through the helper's Free, which the
			// other Create methods do not do.
			TObjectHelper.Free(dr2);
			return iKulturartImportID;
		}

		public int CreateWirkstoffbereich(string sBezeichnung)
		{
			FbDataReader dr = null;
			int Result = 0;
			// Here the ID is taken by incrementing the generator (GEN_ID(...,1)) before the
			// insert. So the returned ID is the one actually inserted, unlike in the read-back
			// pattern.
			dr = this.comGetWirkstoffbereichID.ExecuteReader();
			// When the generator query returns no row, nothing is inserted and 0 comes back, and
			// ImportLine then skips the row.
			if (dr.Read())
			{
				Result = dr.GetInt32(0);
				this.comWirkstoffbereicheInsert.Parameters["@BEZEICHNUNG"].Value = sBezeichnung;
				this.comWirkstoffbereicheInsert.Parameters["@ID"].Value = Result;
				this.comWirkstoffbereicheInsert.ExecuteNonQuery();
			}
			else
			{
				// The 0 here is what makes ImportLine log the Wirkstoffbereich as not found and
				// skip the row.
				Result = 0;
			}
			dr.Close();
			return Result;
		}

		public void AddMessage(string sMessage, bool bForceMessage)
		{
			// A message is added only if it is not already listed, unless it is forced. The
			// non-short-circuit | evaluates both sides.
			if (this.lstMeldungen.Items.IndexOf(sMessage) < 0 | bForceMessage)
			{
				// For example, with the text already listed and bForceMessage false, IndexOf is at
				// least 0, both sides are false, and nothing is added.
				this.lstMeldungen.Items.Add(sMessage);
				// Selecting the new last entry scrolls the list to it, so the latest message stays
				// visible during long imports.
				this.lstMeldungen.SelectedIndex = this.lstMeldungen.Items.Count -1;
			}
		}

		public int CreateIndikation(string sBezeichnung)
		{
			FbDataReader dr = null;
			int Result = 0;
			// Insert and read-back run one after the other on the shared connection, and the ID is
			// read from the generator after the insert.
			this.comIndikationenInsert.Parameters["@BEZEICHNUNG"].Value = sBezeichnung;
			this.comIndikationenInsert.ExecuteNonQuery();
			dr = this.comIndikationenID.ExecuteReader();
			while (dr.Read())
			{
				Result = dr.GetInt32(0);
			}
			dr.Close();
			// Returns 0 only if the generator query gave no row. ImportLine then throws for the
			// row.
			return Result;
		}

		public int CreateStatus(string sBezeichnung)
		{
			FbDataReader dr = null;
			int Result = 0;
			// Inserts the status text and reads back the current value of ID_STATI as its ID.
			this.comStatiInsert.Parameters["@BEZEICHNUNG"].Value = sBezeichnung;
			this.comStatiInsert.ExecuteNonQuery();
			dr = this.comStatiID.ExecuteReader();
			while (dr.Read())
			{
				Result = dr.GetInt32(0);
			}
			dr.Close();
			return Result;
		}

		public int CreateEinheit(string sBezeichnung)
		{
			FbDataReader dr = null;
			int Result = 0;
			// The full name goes into BEZEICHNUNG, which later lookups match on exactly.
			this.comEinheitenInsert.Parameters["@BEZEICHNUNG"].Value = sBezeichnung;
			// The unit's short form is the first 10 characters of its name.
			this.comEinheitenInsert.Parameters["@EINHEIT"].Value = Borland.Vcl.Units.StrUtils.LeftStr(sBezeichnung, 10);
			// For example, "kg/ha" is short enough to be stored whole in both columns.
			this.comEinheitenInsert.ExecuteNonQuery();
			dr = this.comEinheitenID.ExecuteReader();
			while (dr.Read())
			{
				Result = dr.GetInt32(0);
			}
			dr.Close();
			return Result;
		}

		public void CreateWirkstoff(int iPSMID, string sWirkstoff, decimal dMenge, string sEinheitMenge, decimal dZulaessigeHoechstmenge, string sZulaessigeHoechstmengeEinheit)
		{
			FbDataReader dr = null;
			int Result = 0;
			// An empty ingredient name does nothing, so no units are created for unused ingredient
			// slots.
			if ( ! string.IsNullOrEmpty(sWirkstoff))
			{
				// The unit of the amount is looked up by exact name and created when missing. A
				// failed create throws for the whole row.
				int EinheitMengeID = 0;
				// The same command also serves ImportLine. The parameter value is overwritten
				// before each use, so no earlier value remains.
				this.comEinheiten.Parameters["@BEZEICHNUNG"].Value = sEinheitMenge;
				dr = this.comEinheiten.ExecuteReader();
				while (dr.Read())
				{
					EinheitMengeID = dr.GetInt32(0);
				}
				dr.Close();
				if (EinheitMengeID == 0)
				{
					EinheitMengeID = this.CreateEinheit(sEinheitMenge);
				}
				if (EinheitMengeID == 0)
				{
					throw new System.Exception("Fehler beim Erstellen der Einheit (Wirkstoff Menge)");
				}

				int EinheitZulaeHoechstMengeID = 0;
				// The unit of the maximum amount is resolved the same way, with its own error
				// text.
				this.comEinheiten.Parameters["@BEZEICHNUNG"].Value = sZulaessigeHoechstmengeEinheit;
				dr = this.comEinheiten.ExecuteReader();
				while (dr.Read())
				{
					EinheitZulaeHoechstMengeID = dr.GetInt32(0);
				}
				dr.Close();
				if (EinheitZulaeHoechstMengeID == 0)
				{
					EinheitZulaeHoechstMengeID = this.CreateEinheit(sZulaessigeHoechstmengeEinheit);
				}
				if (EinheitZulaeHoechstMengeID == 0)
				{
					throw new System.Exception("Fehler beim Erstellen der Einheit (Wirstoff zul. Höchstmenge)");
				}
				
				// The match is by product and exact ingredient name. A renamed ingredient
				// therefore inserts a new row, and the old one is not updated.
				this.comPSM_Wirkstoffe.Parameters["@PSMID"].Value = iPSMID;
				// The match is on the exact text, with no UPPER, so only a matching spelling finds
				// the existing row.
				this.comPSM_Wirkstoffe.Parameters["@WIRKSTOFF"].Value = sWirkstoff;
				dr = this.comPSM_Wirkstoffe.ExecuteReader();
				while (dr.Read())
				{
					Result = dr.GetInt32(0);
				}
				dr.Close();

				// 0 means no row for this product and name, so a new ingredient row is inserted.
				if (Result == 0)
				{
					// Amounts and unit IDs are written together with the name, so a new row is
					// complete after this single insert.
					this.comPSM_WIRKSTOFFEINSERT.Parameters["@PSMID"].Value = iPSMID;
					this.comPSM_WIRKSTOFFEINSERT.Parameters["@WIRKSTOFF"].Value = sWirkstoff;
					this.comPSM_WIRKSTOFFEINSERT.Parameters["@MENGE"].Value = dMenge;
					this.comPSM_WIRKSTOFFEINSERT.Parameters["@MENGEEINHEITID"].Value = EinheitMengeID;
					this.comPSM_WIRKSTOFFEINSERT.Parameters["@ZULAESSIGEHOECHSTMENGE"].Value = dZulaessigeHoechstmenge;
					this.comPSM_WIRKSTOFFEINSERT.Parameters["@ZULAESSIGEHOECHSTMENGEEINHEITID"].Value = EinheitZulaeHoechstMengeID;
					this.comPSM_WIRKSTOFFEINSERT.ExecuteNonQuery();
				}
				else
				{
					// The update rewrites amounts and units of the matched row, and its
					// WIRKSTOFFID stays the same.
					this.comPSM_WirkstoffeUpdate.Parameters["@PSMID"].Value = iPSMID;
					this.comPSM_WirkstoffeUpdate.Parameters["@WIRKSTOFFID"].Value = Result;
					this.comPSM_WirkstoffeUpdate.Parameters["@WIRKSTOFF"].Value = sWirkstoff;
					this.comPSM_WirkstoffeUpdate.Parameters["@MENGE"].Value = dMenge;
					this.comPSM_WirkstoffeUpdate.Parameters["@MENGEEINHEITID"].Value = EinheitMengeID;
					this.comPSM_WirkstoffeUpdate.Parameters["@ZULAESSIGEHOECHSTMENGE"].Value = dZulaessigeHoechstmenge;
					this.comPSM_WirkstoffeUpdate.Parameters["@ZULAESSIGEHOECHSTMENGEEINHEITID"].Value = EinheitZulaeHoechstMengeID;
					this.comPSM_WirkstoffeUpdate.ExecuteNonQuery();
				}
			}
		}

		public int createKulturart2(string sBezeichnung, int iKulturartImportID)
		{
			FbDataReader dr = null;
			int Nr = 0;
			// MAX(NR) is NULL on an empty table, which leaves Nr at 0, so the first culture gets
			// number 1.
			dr = this.comKultuartMaxNr.ExecuteReader();
			// When the table is empty the single row holds NULL, which IsDBNull skips.
			while (dr.Read())
			{
				if ( ! dr.IsDBNull(0))
				{
					Nr = dr.GetInt32(0);
				}
			}
			dr.Close();
			// For example, a highest NR of 41 gives the new culture NR 42.
			Nr = Nr + 1;
			
			// The name is cut to 35 characters and the abbreviation to 10, presumably to fit the
			// column sizes.
			this.comKulturartInsert.Parameters["@BEZEICHNUNG"].Value = Borland.Vcl.Units.StrUtils.LeftStr(sBezeichnung, 35);
			this.comKulturartInsert.Parameters["@KULTURARTIMPORTID"].Value = iKulturartImportID;
			this.comKulturartInsert.Parameters["@NR"].Value = Nr;
			// The abbreviation is the first 10 characters of the name, so two cultures with the
			// same start get the same abbreviation.
			this.comKulturartInsert.Parameters["@ABKUERZUNG"].Value = Borland.Vcl.Units.StrUtils.LeftStr(sBezeichnung, 10);
			this.comKulturartInsert.ExecuteNonQuery();
			
			// Reads the current ID_KULTURARTEN value right after the insert and returns it as the
			// new row's ID.
			dr = this.comKulturartID.ExecuteReader();
			int Result = 0;
			while (dr.Read())
			{
				Result = dr.GetInt32(0);
			}
			dr.Close();
			// Returns 0 when the generator query gave no row. The caller stores that value as the
			// culture ID without checking it.
			return Result;
		}
	}
}
