/*
 * Finds or creates rows in a Firebird database for an import of plant-protection data, and returns
 * their integer IDs. The constructor builds 25 FbCommand objects, binds all of them to the
 * caller's connection through the con property and prepares their SQL. The Get methods then reuse
 * those prepared commands on every call. Each lookup by name follows one pattern: shorten the
 * name, select by exact match, and when nothing is found and creation is allowed, draw an ID from
 * a generator and insert a row with that ID. GetKultuart is keyed by an ID that GetKulturartImport
 * returned and copies its text from that row, so the two run in that order. GetPAKI then takes the
 * resolved IDs and makes sure the chain of link rows exists, inserting the detail row or, on
 * request, updating it.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using FirebirdSql.Data.FirebirdClient;
using UnitCommon.Units;


namespace UnitPSMImportTools
{
    /// <summary>
    /// Class extracted from Delphi code unit 'UnitPSMImportTools'.
    /// </summary>
    [TUnitName("UnitPSMImportTools")]
    public class TPSMImportTools : System.IDisposable
    {
        /// <summary>
        /// Field representing Delphi object property 'con'.
        /// </summary>
        internal FirebirdSql.Data.FirebirdClient.FbConnection F_fbCon;
        /// <summary>
        /// The commands come in groups of three per lookup table: a select that finds an ID by its
        /// key, an insert that writes a new row, and a generator query that hands out the next ID.
        /// Each command is created once in the constructor and reused for the lifetime of the
        /// object, with only its parameter values changing between calls.
        /// </summary>
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cKulturartenImportSelect;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cKulturartenImportInsert;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cKulturartenImportID;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cKulturartenSelect;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cKulturartenInsert;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cKulturartenID;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cIndikationenSelect;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cIndikationenInsert;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cIndikationenID;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cEinheitenSelect;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cEinheitenInsert;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cEinheitenID;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cWirkstoffbereicheSelect;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cWirkstoffbereicheInsert;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cWirkstoffbereicheID;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cPSMSelect;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cPSMInsert;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cPSMID;
        /// <summary>
        /// The three link tables have no generator command, because their rows are identified by
        /// the combination of parent IDs passed in. The product and cultivation-type link has only
        /// a select and an insert.
        /// </summary>
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cPSM_ANBAUARTENSelect;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cPSM_AnbauartenInsert;
        /// <summary>
        /// The crop link row is keyed by product, cultivation type and crop. Its select only tests
        /// whether such a row exists, and the insert writes the keys plus the import ID.
        /// </summary>
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cPSM_AA_KulturartenSelect;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cPSM_AA_KulturartenInsert;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cPSM_AA_KA_IndikationenSelect;
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cPSM_AA_KA_IndikationenInsert;
        /// <summary>
        /// The detail table is the only one with an update command. GetPAKI uses it when the detail
        /// row already exists and the caller asks for an update.
        /// </summary>
        internal FirebirdSql.Data.FirebirdClient.FbCommand F_cPSM_AA_KA_IndikationenUpdate;
        /// <summary>
        /// Starts as false with every new object and is set to true at the end of Dispose, which
        /// checks it before freeing anything.
        /// </summary>
        protected internal bool Disposed_;
        /// <summary>
        /// 
        /// <para>
        /// Delphi documentation for fbCon:
        /// </para>
        /// <para>
        /// so it MUST assigned before ALL fibcommand.prepare
        /// </para>
        /// </summary>
        internal void setCon([In] FirebirdSql.Data.FirebirdClient.FbConnection Value)
        {
            // The field is set first so the getter returns the new connection even while the
            // commands are being rebound.
            this.F_fbCon = Value;
            // Any value, including null, is copied unchanged to all 25 commands. Changing the
            // connection later through the con property therefore rebinds every command at once,
            // and no command keeps a connection of its own.
            this.F_cKulturartenImportSelect.Connection = this.F_fbCon;
            this.F_cKulturartenImportInsert.Connection = this.F_fbCon;
            this.F_cKulturartenImportID.Connection = this.F_fbCon;
            this.F_cKulturartenSelect.Connection = this.F_fbCon;
            this.F_cKulturartenInsert.Connection = this.F_fbCon;
            this.F_cKulturartenID.Connection = this.F_fbCon;
            this.F_cIndikationenSelect.Connection = this.F_fbCon;
            this.F_cIndikationenInsert.Connection = this.F_fbCon;
            this.F_cIndikationenID.Connection = this.F_fbCon;
            this.F_cEinheitenSelect.Connection = this.F_fbCon;
            this.F_cEinheitenInsert.Connection = this.F_fbCon;
            this.F_cEinheitenID.Connection = this.F_fbCon;
            this.F_cWirkstoffbereicheSelect.Connection = this.F_fbCon;
            this.F_cWirkstoffbereicheInsert.Connection = this.F_fbCon;
            this.F_cWirkstoffbereicheID.Connection = this.F_fbCon;
            this.F_cPSMSelect.Connection = this.F_fbCon;
            this.F_cPSMInsert.Connection = this.F_fbCon;
            this.F_cPSMID.Connection = this.F_fbCon;
            this.F_cPSM_ANBAUARTENSelect.Connection = this.F_fbCon;
            this.F_cPSM_AnbauartenInsert.Connection = this.F_fbCon;
            this.F_cPSM_AA_KulturartenSelect.Connection = this.F_fbCon;
            this.F_cPSM_AA_KulturartenInsert.Connection = this.F_fbCon;
            this.F_cPSM_AA_KA_IndikationenSelect.Connection = this.F_fbCon;
            this.F_cPSM_AA_KA_IndikationenInsert.Connection = this.F_fbCon;
            this.F_cPSM_AA_KA_IndikationenUpdate.Connection = this.F_fbCon;
            return;

        }

        /// <summary>
        /// Constructor for TPSMImportTools.
        /// </summary>
        public TPSMImportTools(FirebirdSql.Data.FirebirdClient.FbConnection con)
        {
            // Each command starts empty, with no connection, SQL text or parameters. The rest of
            // the constructor supplies all three before any Get method can run.
            this.F_cKulturartenImportSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cKulturartenImportInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cKulturartenImportID = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cKulturartenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cKulturartenInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cKulturartenID = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cIndikationenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cIndikationenInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cIndikationenID = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cEinheitenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cEinheitenInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cEinheitenID = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cWirkstoffbereicheSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cWirkstoffbereicheInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cWirkstoffbereicheID = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cPSMSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cPSMInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cPSMID = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cPSM_ANBAUARTENSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cPSM_AnbauartenInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cPSM_AA_KulturartenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cPSM_AA_KulturartenInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cPSM_AA_KA_IndikationenSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cPSM_AA_KA_IndikationenInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
            this.F_cPSM_AA_KA_IndikationenUpdate = new FirebirdSql.Data.FirebirdClient.FbCommand();
            
            // Setting the property runs setCon, which binds the connection to every command. It
            // has to come after all commands are created above, or setCon hits a null field. It
            // also has to come before the first Prepare, which needs a connection.
            this.con = con;
            // The match is an equality test on BEZEICHNUNG, and the lookup method shortens the
            // name before binding it, so the stored text and the searched text have the same
            // length limit.
            this.F_cKulturartenImportSelect.CommandText = "SELECT ID FROM KULTURARTENIMPORT WHERE BEZEICHNUNG = @BEZEICHNUNG";
            // Prepare runs against the connection just bound through con, so the constructor
            // relies on that connection being usable at this point. Every later Prepare in this
            // constructor has the same need.
            this.F_cKulturartenImportSelect.Prepare();
            // The parameter is added after Prepare. The lookup methods set its value through the
            // parameter collection by this name before each execution, so the object holds no
            // value between calls that a later call could reuse by accident.
            this.F_cKulturartenImportSelect.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cKulturartenImportInsert.CommandText = "INSERT INTO KULTURARTENIMPORT (ID, BEZEICHNUNG) VALUES (@ID, @BEZEICHNUNG)";
            this.F_cKulturartenImportInsert.Prepare();
            // The ID is supplied by the caller instead of being generated inside the insert, so
            // the inserting method already knows the new ID and can return it without a second
            // query.
            this.F_cKulturartenImportInsert.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cKulturartenImportInsert.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            // GEN_ID with step 1 advances the generator and returns the new value. Reading it in
            // its own command gives the caller the ID before the insert runs. The generator value
            // is used up even if no row is inserted afterwards.
            this.F_cKulturartenImportID.CommandText = "SELECT GEN_ID(ID_KULTURARTENIMPORT,1) AS ID FROM RDB$DATABASE";
            this.F_cKulturartenImportID.Prepare();
            // Crop rows are found through the import ID they were created from, not through their
            // own text, so two crops with equal text but different import rows stay separate.
            this.F_cKulturartenSelect.CommandText = "SELECT ID FROM KULTURARTEN WHERE KULTURARTIMPORTID = @KULTURARTIMPORTID";
            this.F_cKulturartenSelect.Prepare();
            // The import ID is an integer parameter, matching the value GetKulturartImport
            // returns.
            this.F_cKulturartenSelect.Parameters.Add("@KULTURARTIMPORTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            // The KULTURARTEN row takes its text from the KULTURARTENIMPORT row whose ID is
            // @KULTURARTIMPORTID, so that import row must already exist. BEZEICHNUNG keeps the
            // first 35 characters and ABKUERZUNG the first 10. For a 40-character import name, 35
            // and 10 characters are stored. NR is MAX(NR) + 1, or 1 when the table is empty.
            this.F_cKulturartenInsert.CommandText = "INSERT INTO KULTURARTEN (ID, NR, BEZEICHNUNG, KULTURARTIMPORTID, ABKUERZUNG) VALUES (@ID, COALESCE((SELECT MAX(NR) + 1 FROM KULTURARTEN), 1), SUBSTRING((SELECT BEZEICHNUNG FROM KULTURARTENIMPORT WHERE ID = @KULTURARTIMPORTID) FROM 1 FOR 35), @KULTURARTIMPORTID, SUBSTRING((SELECT BEZEICHNUNG FROM KULTURARTENIMPORT WHERE ID = @KULTURARTIMPORTID) FROM 1 FOR 10))";
            this.F_cKulturartenInsert.Prepare();
            this.F_cKulturartenInsert.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cKulturartenInsert.Parameters.Add("@KULTURARTIMPORTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            // Every generator query has this shape and differs only in the generator name. Reading
            // its single row from RDB$DATABASE yields the next ID for the matching table.
            this.F_cKulturartenID.CommandText = "SELECT GEN_ID(ID_KULTURARTEN,1) AS ID FROM RDB$DATABASE";
            this.F_cKulturartenID.Prepare();
            // Indications are found by exact name. GetIndikation shortens the name beforehand to
            // 100 characters and binds the same text again for the insert.
            this.F_cIndikationenSelect.CommandText = "SELECT ID FROM INDIKATIONEN WHERE BEZEICHNUNG = @BEZEICHNUNG";
            this.F_cIndikationenSelect.Prepare();
            this.F_cIndikationenSelect.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            // NR is MAX(NR) + 1, falling back to 1 on an empty table through COALESCE. Two imports
            // running at once against the same table can therefore compute the same NR.
            this.F_cIndikationenInsert.CommandText = "INSERT INTO INDIKATIONEN (ID, NR, BEZEICHNUNG) VALUES (@ID, COALESCE((SELECT MAX(NR) + 1 FROM INDIKATIONEN), 1) , @BEZEICHNUNG)";
            this.F_cIndikationenInsert.Prepare();
            this.F_cIndikationenInsert.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cIndikationenInsert.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cIndikationenID.CommandText = "SELECT GEN_ID(ID_INDIKATIONEN,1) AS ID FROM RDB$DATABASE";
            this.F_cIndikationenID.Prepare();
            // Units are found by their long name BEZEICHNUNG, not by the short EINHEIT code stored
            // beside it.
            this.F_cEinheitenSelect.CommandText = "SELECT ID FROM EINHEITEN WHERE BEZEICHNUNG = @BEZEICHNUNG";
            this.F_cEinheitenSelect.Prepare();
            this.F_cEinheitenSelect.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            // EINHEIT and BEZEICHNUNG are both bound by GetEinheit from the same caller text, so
            // only one string comes from outside. NR follows the MAX + 1 rule, with 1 for an empty
            // table.
            this.F_cEinheitenInsert.CommandText = "INSERT INTO EINHEITEN (ID, NR, EINHEIT, BEZEICHNUNG) VALUES (@ID, COALESCE((SELECT MAX(NR) + 1 FROM EINHEITEN), 1) , @EINHEIT, @BEZEICHNUNG)";
            this.F_cEinheitenInsert.Prepare();
            this.F_cEinheitenInsert.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cEinheitenInsert.Parameters.Add("@EINHEIT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cEinheitenInsert.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cEinheitenID.CommandText = "SELECT GEN_ID(ID_EINHEITEN,1) AS ID FROM RDB$DATABASE";
            this.F_cEinheitenID.Prepare();
            // Active-substance groups use the same select, insert and generator trio as
            // indications, with only the ID, NR and name columns.
            this.F_cWirkstoffbereicheSelect.CommandText = "SELECT ID FROM WIRKSTOFFBEREICHE WHERE BEZEICHNUNG = @BEZEICHNUNG";
            this.F_cWirkstoffbereicheSelect.Prepare();
            this.F_cWirkstoffbereicheSelect.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cWirkstoffbereicheInsert.CommandText = "INSERT INTO WIRKSTOFFBEREICHE (ID, NR, BEZEICHNUNG) VALUES (@ID, COALESCE((SELECT MAX(NR) + 1 FROM WIRKSTOFFBEREICHE), 1) , @BEZEICHNUNG)";
            this.F_cWirkstoffbereicheInsert.Prepare();
            this.F_cWirkstoffbereicheInsert.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cWirkstoffbereicheInsert.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cWirkstoffbereicheID.CommandText = "SELECT GEN_ID(ID_WIRKSTOFFBEREICHE,1) AS ID FROM RDB$DATABASE";
            this.F_cWirkstoffbereicheID.Prepare();
            // Products are found by exact name, which GetPSM first shortens to 50 characters.
            this.F_cPSMSelect.CommandText = "SELECT ID FROM PSM WHERE BEZEICHNUNG = @BEZEICHNUNG";
            this.F_cPSMSelect.Prepare();
            this.F_cPSMSelect.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            // New products are always stored with AKTIV = 1 and MOBIL = 1. NR follows the same MAX
            // + 1 rule, starting at 1.
            this.F_cPSMInsert.CommandText = "INSERT INTO PSM (ID, BEZEICHNUNG, AKTIV, MOBIL, WirkstoffbereichID, NR)  VALUES (@ID, @BEZEICHNUNG, 1, 1, @WirkstoffbereichID, (COALESCE((SELECT MAX(NR) + 1 FROM PSM), 1)))";
            this.F_cPSMInsert.Prepare();
            this.F_cPSMInsert.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSMInsert.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            // The group ID is the only value bound for a product insert beyond ID and name. AKTIV,
            // MOBIL and NR come from the SQL text.
            this.F_cPSMInsert.Parameters.Add("@WIRKSTOFFBEREICHID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSMID.CommandText = "SELECT GEN_ID(ID_PSM,1) AS ID FROM RDB$DATABASE";
            this.F_cPSMID.Prepare();
            // Only the existence of a row matters here. GetPAKI calls Read and never looks at the
            // returned PSMID.
            this.F_cPSM_ANBAUARTENSelect.CommandText = "SELECT PSMID FROM PSM_ANBAUARTEN WHERE PSMID = @PSMID AND ANBAUARTID = @ANBAUARTID ";
            this.F_cPSM_ANBAUARTENSelect.Prepare();
            this.F_cPSM_ANBAUARTENSelect.Parameters.Add("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_ANBAUARTENSelect.Parameters.Add("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            // The row holds nothing but the two keys, so inserting it twice would only repeat the
            // same pair. GetPAKI avoids that by running the select first.
            this.F_cPSM_AnbauartenInsert.CommandText = "INSERT INTO PSM_ANBAUARTEN (PSMID, ANBAUARTID) VALUES (@PSMID, @ANBAUARTID) ";
            this.F_cPSM_AnbauartenInsert.Prepare();
            this.F_cPSM_AnbauartenInsert.Parameters.Add("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AnbauartenInsert.Parameters.Add("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            // The crop-link select adds the crop ID to the two keys of the row one level up in the
            // chain.
            this.F_cPSM_AA_KulturartenSelect.CommandText = "SELECT PSMID FROM PSM_AA_KULTURARTEN WHERE PSMID = @PSMID AND       ANBAUARTID = @ANBAUARTID AND       KULTURARTID = @KULTURARTID";
            this.F_cPSM_AA_KulturartenSelect.Prepare();
            this.F_cPSM_AA_KulturartenSelect.Parameters.Add("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KulturartenSelect.Parameters.Add("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KulturartenSelect.Parameters.Add("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            // KULTURARTIMPORTID is stored beside the crop ID, so the link row also records which
            // imported crop name it came from.
            this.F_cPSM_AA_KulturartenInsert.CommandText = "INSERT INTO PSM_AA_KULTURARTEN (PSMID, ANBAUARTID, KULTURARTID, KULTURARTIMPORTID) VALUES (@PSMID, @ANBAUARTID, @KULTURARTID, @KULTURARTIMPORTID) ";
            this.F_cPSM_AA_KulturartenInsert.Prepare();
            this.F_cPSM_AA_KulturartenInsert.Parameters.Add("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KulturartenInsert.Parameters.Add("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KulturartenInsert.Parameters.Add("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KulturartenInsert.Parameters.Add("@KULTURARTIMPORTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            // The detail row is identified by all four IDs. In GetPAKI this select decides between
            // insert, update and doing nothing.
            this.F_cPSM_AA_KA_IndikationenSelect.CommandText = "SELECT PSMID FROM PSM_AA_KA_INDIKATIONEN WHERE PSMID = @PSMID AND       ANBAUARTID = @ANBAUARTID AND       KULTURARTID = @KULTURARTID AND       INDIKATIONID = @INDIKATIONID";
            this.F_cPSM_AA_KA_IndikationenSelect.Prepare();
            this.F_cPSM_AA_KA_IndikationenSelect.Parameters.Add("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenSelect.Parameters.Add("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenSelect.Parameters.Add("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenSelect.Parameters.Add("@INDIKATIONID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            // On insert GEPRUEFT is fixed to 0 and AUFWANDART to 1; neither comes from a
            // parameter.
            this.F_cPSM_AA_KA_IndikationenInsert.CommandText = "INSERT INTO PSM_AA_KA_Indikationen       (PSMID, ANBAUARTID, KulturartID, IndikationID,     LATEINISCH, BIOLOGIE, ANWENDUNGSTERMIN, ANWENDUNGSHAEUFIGKEIT,     AUFWANDMENGE,  AUFWANDMENGEEINHEITID, WARTEZEIT,     WARTEZEITEINHEITID, AUFLAGEN, GEFAHRENKENNZEICHEN,     BIENENGEFAEHRLICHKEIT, ZULASSUNGVON, ZULASSUNGBIS,     STATUSID, ABSTANDAUF, ANWENDUNG, LISTE, BLAND,     KOMMENTAR, BEMERKUNG, AKT_DAT, QUELLE, GEPRUEFT,    AUFWANDART) VALUES   (@PSMID, @ANBAUARTID, @KulturartID, @IndikationID,     @LATEINISCH, @BIOLOGIE, @ANWENDUNGSTERMIN, @ANWENDUNGSHAEUFIGKEIT,     @AUFWANDMENGE, @AUFWANDMENGEEINHEITID, @WARTEZEIT,     @WARTEZEITEINHEITID, @AUFLAGEN, @GEFAHRENKENNZEICHEN,     @BIENENGEFAEHRLICHKEIT, @ZULASSUNGVON, @ZULASSUNGBIS,     @STATUSID, @ABSTANDAUF, @ANWENDUNG, @LISTE, @BLAND,    @KOMMENTAR, @BEMERKUNG, @AKT_DAT, @QUELLE, 0,     1)";
            this.F_cPSM_AA_KA_IndikationenInsert.Prepare();
            // Twenty-six parameters are added here. Together with the two literal values in the
            // SQL they fill the 28 listed columns.
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@INDIKATIONID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@LATEINISCH", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@BIOLOGIE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@ANWENDUNGSTERMIN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@ANWENDUNGSHAEUFIGKEIT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            // The rate is the only floating-point value among the parameters.
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@AUFWANDMENGE", FirebirdSql.Data.FirebirdClient.FbDbType.Double);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@AUFWANDMENGEEINHEITID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@WARTEZEIT", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@WARTEZEITEINHEITID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@AUFLAGEN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@GEFAHRENKENNZEICHEN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@BIENENGEFAEHRLICHKEIT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            // Both approval dates are typed as dates. GetPAKI replaces the open-bound marker
            // values with null before binding them.
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@ZULASSUNGVON", FirebirdSql.Data.FirebirdClient.FbDbType.Date);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@ZULASSUNGBIS", FirebirdSql.Data.FirebirdClient.FbDbType.Date);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@STATUSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@ABSTANDAUF", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@ANWENDUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@LISTE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@BLAND", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@KOMMENTAR", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@BEMERKUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            // AKT_DAT is declared as text, not as a date, and GetPAKI always binds an empty string
            // to it.
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@AKT_DAT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenInsert.Parameters.Add("@QUELLE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            // GEPRUEFT and AUFWANDART are assigned to themselves, so an update keeps whatever
            // values the row already has. Only the imported detail columns are overwritten.
            this.F_cPSM_AA_KA_IndikationenUpdate.CommandText = "UPDATE PSM_AA_KA_Indikationen SET LATEINISCH = @LATEINISCH, BIOLOGIE = @BIOLOGIE, ANWENDUNGSTERMIN = @ANWENDUNGSTERMIN, ANWENDUNGSHAEUFIGKEIT = @ANWENDUNGSHAEUFIGKEIT, AUFWANDMENGE = @AUFWANDMENGE,  AUFWANDMENGEEINHEITID = @AUFWANDMENGEEINHEITID, WARTEZEIT = @WARTEZEIT, WARTEZEITEINHEITID = @WARTEZEITEINHEITID, AUFLAGEN = @AUFLAGEN, GEFAHRENKENNZEICHEN = @GEFAHRENKENNZEICHEN, BIENENGEFAEHRLICHKEIT = @BIENENGEFAEHRLICHKEIT, ZULASSUNGVON = @ZULASSUNGVON, ZULASSUNGBIS = @ZULASSUNGBIS, STATUSID = @STATUSID, ABSTANDAUF = @ABSTANDAUF, ANWENDUNG = @ANWENDUNG, LISTE = @LISTE, BLAND = @BLAND, KOMMENTAR = @KOMMENTAR, BEMERKUNG = @BEMERKUNG, AKT_DAT = @AKT_DAT, QUELLE = @QUELLE, GEPRUEFT = GEPRUEFT,AUFWANDART = AUFWANDART WHERE PSMID = @PSMID AND       ANBAUARTID = @ANBAUARTID AND       KULTURARTID = @KULTURARTID AND       INDIKATIONID = @INDIKATIONID";
            // The update is prepared against the same connection and uses the same 26 parameter
            // names as the insert. GetPAKI can therefore bind both commands with matching code.
            this.F_cPSM_AA_KA_IndikationenUpdate.Prepare();
            // The four key parameters select the row in the WHERE clause. The other 22 parameters
            // set its columns.
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@PSMID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@ANBAUARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@KULTURARTID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@INDIKATIONID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@LATEINISCH", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@BIOLOGIE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@ANWENDUNGSTERMIN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@ANWENDUNGSHAEUFIGKEIT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@AUFWANDMENGE", FirebirdSql.Data.FirebirdClient.FbDbType.Double);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@AUFWANDMENGEEINHEITID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@WARTEZEIT", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@WARTEZEITEINHEITID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@AUFLAGEN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@GEFAHRENKENNZEICHEN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@BIENENGEFAEHRLICHKEIT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@ZULASSUNGVON", FirebirdSql.Data.FirebirdClient.FbDbType.Date);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@ZULASSUNGBIS", FirebirdSql.Data.FirebirdClient.FbDbType.Date);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@STATUSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@ABSTANDAUF", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@ANWENDUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@LISTE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@BLAND", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@KOMMENTAR", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@BEMERKUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@AKT_DAT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            this.F_cPSM_AA_KA_IndikationenUpdate.Parameters.Add("@QUELLE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
            return;

        }

        /// <summary>
        /// Destructor for TPSMImportTools.
        /// </summary>
        public virtual void Dispose()
        {
            // The flag makes repeated Dispose calls harmless. Only the commands are freed; the
            // connection belongs to the caller and stays open.
            if (this.Disposed_ == false)
            {
                //Finalization
                TObjectHelper.Free(this.F_cKulturartenImportSelect);
                TObjectHelper.Free(this.F_cKulturartenImportInsert);
                TObjectHelper.Free(this.F_cKulturartenImportID);
                TObjectHelper.Free(this.F_cKulturartenSelect);
                TObjectHelper.Free(this.F_cKulturartenInsert);
                TObjectHelper.Free(this.F_cKulturartenID);
                TObjectHelper.Free(this.F_cIndikationenSelect);
                TObjectHelper.Free(this.F_cIndikationenInsert);
                TObjectHelper.Free(this.F_cIndikationenID);
                TObjectHelper.Free(this.F_cEinheitenSelect);
                TObjectHelper.Free(this.F_cEinheitenInsert);
                TObjectHelper.Free(this.F_cEinheitenID);
                TObjectHelper.Free(this.F_cWirkstoffbereicheSelect);
                TObjectHelper.Free(this.F_cWirkstoffbereicheInsert);
                TObjectHelper.Free(this.F_cWirkstoffbereicheID);
                TObjectHelper.Free(this.F_cPSMSelect);
                TObjectHelper.Free(this.F_cPSMInsert);
                TObjectHelper.Free(this.F_cPSMID);
                TObjectHelper.Free(this.F_cPSM_ANBAUARTENSelect);
                TObjectHelper.Free(this.F_cPSM_AnbauartenInsert);
                TObjectHelper.Free(this.F_cPSM_AA_KulturartenSelect);
                TObjectHelper.Free(this.F_cPSM_AA_KulturartenInsert);
                TObjectHelper.Free(this.F_cPSM_AA_KA_IndikationenSelect);
                TObjectHelper.Free(this.F_cPSM_AA_KA_IndikationenInsert);
                TObjectHelper.Free(this.F_cPSM_AA_KA_IndikationenUpdate);
                // The flag is set only after every Free has returned. If one of them throws, the
                // flag stays false, and a later Dispose starts again from the first command.
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Method extracted from Delphi code.
        /// </summary>
        /// <param name="Bezeichnung">
        /// <para>
        /// Original Delphi parameter declaration: String;
        /// </para>
        /// </param>
        public int GetKulturartImport(string Bezeichnung, [DefaultParameterValue(true)] bool CreateWhenNotExists)
        {
            // One reader variable serves both queries in turn. Each reader is closed and freed
            // before the next command runs, so at most one reader from this method is open at a
            // time.
            FirebirdSql.Data.FirebirdClient.FbDataReader r;
            int result = 0;
            // -1 marks "not found". Generator values are expected to be 0 or above, so the checks
            // below treat any value greater than -1 as a valid ID.
            result = -1;
            // The name is cut to 100 characters before the lookup, so lookup and insert use the
            // same text. A longer name therefore matches an existing row whose first 100
            // characters are equal.
            if (Bezeichnung.Length > 100)
            {
                // A name of exactly 100 characters is left as it is. Only longer names are cut.
                Bezeichnung = UnitCommon.Units.UnitCommon.CutString(Bezeichnung, 100);
            }
            this.F_cKulturartenImportSelect.Parameters["@BEZEICHNUNG"].Value = Bezeichnung;
            // The select returns only rows whose name equals the bound text.
            r = this.F_cKulturartenImportSelect.ExecuteReader();
            try
            {
                // Only the first row is read. If several rows share the name, the query has no
                // ORDER BY, so the database decides which of their IDs is returned.
                if (r.Read())
                {
                    // ConvertInt turns the column value into the int this method returns,
                    // replacing the -1 sentinel.
                    result = UnitCommon.Units.UnitCommon.ConvertInt(r["ID"]);
                }
                // The reader is closed inside the try and released again in the finally block, so
                // it is freed even when reading throws.
                r.Close();
            }
            finally
            {
                TObjectHelper.Free(r);
            }
            // A new row is created only when the lookup found nothing and the caller allows
            // creation. With CreateWhenNotExists false, -1 is returned for an unknown name.
            if (result == -1 & CreateWhenNotExists)
            {
                // The generator is reached only on the create path, so plain lookups never use up
                // an ID.
                r = this.F_cKulturartenImportID.ExecuteReader();
                try
                {
                    if (r.Read())
                    {
                        // The generator value overwrites the -1 sentinel. For example, a generator
                        // standing at 41 yields 42 here, and 42 becomes the new row's ID.
                        result = UnitCommon.Units.UnitCommon.ConvertInt(r["ID"]);
                    }
                    r.Close();
                }
                finally
                {
                    TObjectHelper.Free(r);
                }
                // The insert runs only when the generator returned a row. Otherwise -1 is returned
                // and nothing is written.
                if (result > -1)
                {
                    // The ID bound here is the same value the method returns, so the caller gets
                    // the key of the row just written.
                    this.F_cKulturartenImportInsert.Parameters["@ID"].Value = result;
                    // The insert reuses the cut name, so a later lookup with the same long name
                    // finds this row.
                    this.F_cKulturartenImportInsert.Parameters["@Bezeichnung"].Value = Bezeichnung;
                    // After this insert, the next call with the same name finds the row through
                    // the select and returns the same ID without touching the generator.
                    this.F_cKulturartenImportInsert.ExecuteNonQuery();
                }
            }
            // Three outcomes, traced: a stored name with ID 7 returns 7 and writes nothing. An
            // unknown name with creation allowed returns the new generator value, say 42, after
            // inserting it. An unknown name with CreateWhenNotExists false returns -1.
            return result;

        }
        /// <summary>
        /// Method extracted from Delphi code.
        /// </summary>
        /// <param name="KulturartImportID">
        /// <para>
        /// Original Delphi parameter declaration: Integer;
        /// </para>
        /// </param>
        public int GetKultuart(int KulturartImportID, [DefaultParameterValue(true)] bool CreateWhenNotExists)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader r;
            int result = 0;
            result = -1;
            // The import ID is bound as given, with no range check. An ID with no crop row leads
            // to the create path or to -1.
            this.F_cKulturartenSelect.Parameters["@KULTURARTIMPORTID"].Value = KulturartImportID;
            r = this.F_cKulturartenSelect.ExecuteReader();
            try
            {
                if (r.Read())
                {
                    // An existing crop returns its own ID, which is a separate number from the
                    // import ID passed in.
                    result = UnitCommon.Units.UnitCommon.ConvertInt(r["ID"]);
                }
                r.Close();
            }
            finally
            {
                // As in the other lookups, the select reader is freed in the finally block before
                // any insert is attempted.
                TObjectHelper.Free(r);
            }
            // The crop row is keyed by KULTURARTIMPORTID, not by name. One import ID therefore
            // maps to at most the one crop this lookup returns.
            if (result < 0 & CreateWhenNotExists)
            {
                // The crop generator is used only when no crop is linked to this import ID and
                // creation is allowed.
                r = this.F_cKulturartenID.ExecuteReader();
                try
                {
                    if (r.Read())
                    {
                        result = UnitCommon.Units.UnitCommon.ConvertInt(r["ID"]);
                    }
                    r.Close();
                    // The new ID from the generator and the import ID are the only values passed;
                    // name and abbreviation are filled in by the SQL itself.
                    this.F_cKulturartenInsert.Parameters["@ID"].Value = result;
                    this.F_cKulturartenInsert.Parameters["@KULTURARTIMPORTID"].Value = KulturartImportID;
                    // The SQL copies BEZEICHNUNG and ABKUERZUNG from the KULTURARTENIMPORT row
                    // with this ID. Callers therefore pass an ID that GetKulturartImport has
                    // already returned or created.
                    this.F_cKulturartenInsert.ExecuteNonQuery();
                }
                finally
                {
                    r.Close();
                }
            }
            // For example, import ID 12 already linked to crop 5 returns 5. An unlinked import ID
            // with creation allowed returns the new generator value. With creation refused, it
            // returns -1.
            return result;

        }
        /// <summary>
        /// Method extracted from Delphi code.
        /// </summary>
        /// <param name="Bezeichnung">
        /// <para>
        /// Original Delphi parameter declaration: String;
        /// </para>
        /// </param>
        public int GetIndikation(string Bezeichnung, [DefaultParameterValue(true)] bool CreateWhenNotExists)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader r;
            int result = 0;
            result = -1;
            // Indications are matched on the first 100 characters of the name, the same cut used
            // when they are created.
            if (Bezeichnung.Length > 100)
            {
                Bezeichnung = UnitCommon.Units.UnitCommon.CutString(Bezeichnung, 100);
            }
            // The shortened name is bound both here and for the insert below, so lookup and
            // creation compare the same text.
            this.F_cIndikationenSelect.Parameters["@BEZEICHNUNG"].Value = Bezeichnung;
            r = this.F_cIndikationenSelect.ExecuteReader();
            try
            {
                if (r.Read())
                {
                    // This follows the same sentinel logic as GetKulturartImport. A found row
                    // replaces -1 with its ID, and the create path is skipped.
                    result = UnitCommon.Units.UnitCommon.ConvertInt(r["ID"]);
                }
                r.Close();
            }
            finally
            {
                TObjectHelper.Free(r);
            }
            if (result == -1 & CreateWhenNotExists)
            {
                // A new indication gets its ID from the ID_INDIKATIONEN generator before the
                // insert runs.
                r = this.F_cIndikationenID.ExecuteReader();
                try
                {
                    if (r.Read())
                    {
                        result = UnitCommon.Units.UnitCommon.ConvertInt(r["ID"]);
                    }
                    r.Close();
                }
                finally
                {
                    TObjectHelper.Free(r);
                }
                // If the generator returned no row, result is still -1 here, so nothing is
                // inserted.
                if (result > -1)
                {
                    // The stored name is the shortened one, at most 100 characters. NR is computed
                    // inside the insert.
                    this.F_cIndikationenInsert.Parameters["@ID"].Value = result;
                    this.F_cIndikationenInsert.Parameters["@Bezeichnung"].Value = Bezeichnung;
                    this.F_cIndikationenInsert.ExecuteNonQuery();
                }
            }
            // Returns the found or created ID. It returns -1 when the name is unknown and creation
            // is refused, or when the generator returned no row.
            return result;

        }
        /// <summary>
        /// Method extracted from Delphi code.
        /// </summary>
        /// <param name="Bezeichnung">
        /// <para>
        /// Original Delphi parameter declaration: String;
        /// </para>
        /// </param>
        public int GetEinheit(string Bezeichnung, [DefaultParameterValue(true)] bool CreateWhenNotExists)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader r;
            int result = 0;
            result = -1;
            // Units are cut to 35 characters, which is also the stored BEZEICHNUNG length.
            if (Bezeichnung.Length > 35)
            {
                Bezeichnung = UnitCommon.Units.UnitCommon.CutString(Bezeichnung, 35);
            }
            // The short EINHEIT code plays no part in finding a unit. Only the long name is
            // compared.
            this.F_cEinheitenSelect.Parameters["@BEZEICHNUNG"].Value = Bezeichnung;
            r = this.F_cEinheitenSelect.ExecuteReader();
            try
            {
                if (r.Read())
                {
                    result = UnitCommon.Units.UnitCommon.ConvertInt(r["ID"]);
                }
                r.Close();
            }
            finally
            {
                TObjectHelper.Free(r);
            }
            if (result == -1 & CreateWhenNotExists)
            {
                // Units get their IDs from the ID_EINHEITEN generator, only on the create path.
                r = this.F_cEinheitenID.ExecuteReader();
                try
                {
                    if (r.Read())
                    {
                        result = UnitCommon.Units.UnitCommon.ConvertInt(r["ID"]);
                    }
                    r.Close();
                }
                finally
                {
                    TObjectHelper.Free(r);
                }
                if (result > -1)
                {
                    this.F_cEinheitenInsert.Parameters["@ID"].Value = result;
                    // The short unit code is the first 10 characters of the already cut name. For
                    // example, a 20-character name gives a 10-character EINHEIT and the full 20
                    // characters in BEZEICHNUNG.
                    this.F_cEinheitenInsert.Parameters["@Einheit"].Value = UnitCommon.Units.UnitCommon.CutString(Bezeichnung, 10);
                    // The already shortened name goes to BEZEICHNUNG. A name of 10 characters or
                    // less therefore ends up identical in both columns.
                    this.F_cEinheitenInsert.Parameters["@Bezeichnung"].Value = Bezeichnung;
                    this.F_cEinheitenInsert.ExecuteNonQuery();
                }
            }
            // For example, a 40-character name is cut to 35. If no unit has that text, the new row
            // stores those 35 characters in BEZEICHNUNG and the first 10 in EINHEIT, and the
            // generator value is returned.
            return result;

        }
        /// <summary>
        /// Method extracted from Delphi code.
        /// </summary>
        /// <param name="Bezeichnung">
        /// <para>
        /// Original Delphi parameter declaration: String;
        /// </para>
        /// </param>
        public int GetWirkstoffbereich(string Bezeichnung, [DefaultParameterValue(true)] bool CreateWhenNotExists)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader r;
            int result = 0;
            result = -1;
            // Active-substance groups are matched and stored on their first 35 characters.
            if (Bezeichnung.Length > 35)
            {
                Bezeichnung = UnitCommon.Units.UnitCommon.CutString(Bezeichnung, 35);
            }
            // Lookup and insert use the same shortened text, so a group created here is found
            // again by the same long name.
            this.F_cWirkstoffbereicheSelect.Parameters["@BEZEICHNUNG"].Value = Bezeichnung;
            r = this.F_cWirkstoffbereicheSelect.ExecuteReader();
            try
            {
                if (r.Read())
                {
                    result = UnitCommon.Units.UnitCommon.ConvertInt(r["ID"]);
                }
                r.Close();
            }
            finally
            {
                TObjectHelper.Free(r);
            }
            if (result == -1 & CreateWhenNotExists)
            {
                // The ID_WIRKSTOFFBEREICHE generator is read only when the group is unknown and
                // creation is allowed.
                r = this.F_cWirkstoffbereicheID.ExecuteReader();
                try
                {
                    if (r.Read())
                    {
                        result = UnitCommon.Units.UnitCommon.ConvertInt(r["ID"]);
                    }
                    r.Close();
                }
                finally
                {
                    TObjectHelper.Free(r);
                }
                if (result > -1)
                {
                    // The insert stores the shortened name with the generator ID. NR is computed
                    // by the SQL.
                    this.F_cWirkstoffbereicheInsert.Parameters["@ID"].Value = result;
                    this.F_cWirkstoffbereicheInsert.Parameters["@Bezeichnung"].Value = Bezeichnung;
                    this.F_cWirkstoffbereicheInsert.ExecuteNonQuery();
                }
            }
            // For example, a 35-character group name is used as it is. A 36-character name loses
            // its last character and then matches the same row as its 35-character prefix.
            return result;

        }
        /// <summary>
        /// Method extracted from Delphi code.
        /// </summary>
        /// <param name="Bezeichnung">
        /// <para>
        /// Original Delphi parameter declaration: String;
        /// </para>
        /// </param>
        public int GetPSM(string Bezeichnung, [DefaultParameterValue(true)] bool CreateWhenNotExists, [DefaultParameterValue(0)] int WirkstoffbereichID)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader r;
            int result = 0;
            result = -1;
            // Product names are matched and stored on their first 50 characters.
            if (Bezeichnung.Length > 50)
            {
                Bezeichnung = UnitCommon.Units.UnitCommon.CutString(Bezeichnung, 50);
            }
            // The exact-match select sees the 50-character form, the same text the insert stores.
            this.F_cPSMSelect.Parameters["@BEZEICHNUNG"].Value = Bezeichnung;
            r = this.F_cPSMSelect.ExecuteReader();
            try
            {
                if (r.Read())
                {
                    result = UnitCommon.Units.UnitCommon.ConvertInt(r["ID"]);
                }
                r.Close();
            }
            finally
            {
                TObjectHelper.Free(r);
            }
            if (result == -1 & CreateWhenNotExists)
            {
                // The generator is used only when the product is new, so the WirkstoffbereichID
                // argument matters only on this path.
                r = this.F_cPSMID.ExecuteReader();
                try
                {
                    if (r.Read())
                    {
                        result = UnitCommon.Units.UnitCommon.ConvertInt(r["ID"]);
                    }
                    r.Close();
                }
                finally
                {
                    TObjectHelper.Free(r);
                }
                if (result > -1)
                {
                    // The returned ID and the inserted ID are the same generator value.
                    this.F_cPSMInsert.Parameters["@ID"].Value = result;
                    this.F_cPSMInsert.Parameters["@Bezeichnung"].Value = Bezeichnung;
                    // The group ID is passed unchanged, so the default 0 is stored as 0 and not as
                    // NULL, unlike the zero IDs in GetPAKI.
                    this.F_cPSMInsert.Parameters["@WirkstoffbereichID"].Value = WirkstoffbereichID;
                    this.F_cPSMInsert.ExecuteNonQuery();
                }
            }
            // For example, with a 60-character name the first 50 characters are looked up. If a
            // row is found, its stored ID is returned even when a different WirkstoffbereichID is
            // passed, because the group is written only on insert.
            return result;

        }

        /// <summary>
        /// Ensures the whole link chain for one product, cultivation type, crop and indication. The
        /// PSM_ANBAUARTEN row is created first, then PSM_AA_KULTURARTEN, then
        /// PSM_AA_KA_INDIKATIONEN, so each child finds its parent keys. The IDs in pakiinfo must
        /// already be resolved. The return value is always 0.
        /// </summary>
        public int GetPAKI(TPAKIInfo pakiinfo, bool UpdatePaki)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader r;
            int result = 0;
            // Every parameter of each command in this method is assigned before that command runs,
            // so no value from an earlier call carries over.
            this.F_cPSM_ANBAUARTENSelect.Parameters["@PSMID"].Value = pakiinfo.PSMID;
            this.F_cPSM_ANBAUARTENSelect.Parameters["@AnbauartID"].Value = pakiinfo.AnbauartID;
            r = this.F_cPSM_ANBAUARTENSelect.ExecuteReader();
            try
            {
                // The link row is inserted only when the select finds nothing, so repeated imports
                // of the same pair add no duplicates.
                if (r.Read() == false)
                {
                    this.F_cPSM_AnbauartenInsert.Parameters["@PSMID"].Value = pakiinfo.PSMID;
                    this.F_cPSM_AnbauartenInsert.Parameters["@AnbauartID"].Value = pakiinfo.AnbauartID;
                    this.F_cPSM_AnbauartenInsert.ExecuteNonQuery();
                }
                r.Close();
            }
            finally
            {
                TObjectHelper.Free(r);
            }
            // The second step repeats the pattern one level down, adding the crop ID to the two
            // keys used above.
            this.F_cPSM_AA_KulturartenSelect.Parameters["@PSMID"].Value = pakiinfo.PSMID;
            this.F_cPSM_AA_KulturartenSelect.Parameters["@ANBAUARTID"].Value = pakiinfo.AnbauartID;
            this.F_cPSM_AA_KulturartenSelect.Parameters["@KULTURARTID"].Value = pakiinfo.KulturartID;
            r = this.F_cPSM_AA_KulturartenSelect.ExecuteReader();
            try
            {
                // Same check for the crop link, keyed by product, cultivation type and crop.
                // KulturartImportID is stored only when the row is first created.
                if (r.Read() == false)
                {
                    this.F_cPSM_AA_KulturartenInsert.Parameters["@PSMID"].Value = pakiinfo.PSMID;
                    this.F_cPSM_AA_KulturartenInsert.Parameters["@ANBAUARTID"].Value = pakiinfo.AnbauartID;
                    this.F_cPSM_AA_KulturartenInsert.Parameters["@KULTURARTID"].Value = pakiinfo.KulturartID;
                    this.F_cPSM_AA_KulturartenInsert.Parameters["@KULTURARTIMPORTID"].Value = pakiinfo.KulturartImportID;
                    this.F_cPSM_AA_KulturartenInsert.ExecuteNonQuery();
                }
                r.Close();
            }
            finally
            {
                TObjectHelper.Free(r);
            }
            // The third select uses all four IDs. Its result chooses between insert, update and
            // leaving the row alone.
            this.F_cPSM_AA_KA_IndikationenSelect.Parameters["@PSMID"].Value = pakiinfo.PSMID;
            this.F_cPSM_AA_KA_IndikationenSelect.Parameters["@ANBAUARTID"].Value = pakiinfo.AnbauartID;
            this.F_cPSM_AA_KA_IndikationenSelect.Parameters["@KULTURARTID"].Value = pakiinfo.KulturartID;
            this.F_cPSM_AA_KA_IndikationenSelect.Parameters["@INDIKATIONID"].Value = pakiinfo.IndikationID;
            r = this.F_cPSM_AA_KA_IndikationenSelect.ExecuteReader();
            try
            {
                // A missing detail row is inserted. An existing one is overwritten only when
                // UpdatePaki is true; otherwise it is left as it is.
                if (r.Read() == false)
                {
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@PSMID"].Value = pakiinfo.PSMID;
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@ANBAUARTID"].Value = pakiinfo.AnbauartID;
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@KULTURARTID"].Value = pakiinfo.KulturartID;
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@INDIKATIONID"].Value = pakiinfo.IndikationID;
                    // Each text is cut to a fixed length before it is bound. For example, a
                    // 120-character Latin name is stored as its first 100 characters.
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@LATEINISCH"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Lateinisch, 100);
                    // BIOLOGIE, LISTE, BEMERKUNG and AKT_DAT are always written as empty strings,
                    // on insert and on update.
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@BIOLOGIE"].Value = "";
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@ANWENDUNGSTERMIN"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Anwendungstermin, 250);
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@ANWENDUNGSHAEUFIGKEIT"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Anwendungshaeufigkeit, 50);
                    // The rate is passed as stored in pakiinfo, with no cut and no zero-to-NULL
                    // rule, so a rate of 0 is stored as 0.
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@AUFWANDMENGE"].Value = pakiinfo.Aufwandmenge;
                    // An ID of 0 means "no unit" and is written as NULL, so the column never
                    // points at a nonexistent unit row.
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@AUFWANDMENGEEINHEITID"].Value = UnitCommon.Units.UnitCommon.IIF(pakiinfo.AufwandEinheitID == 0, null, pakiinfo.AufwandEinheitID);
                    // A waiting time of 0 is stored as 0. Only the unit ID beside it turns 0 into
                    // NULL.
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@WARTEZEIT"].Value = pakiinfo.Wartezeit;
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@WARTEZEITEINHEITID"].Value = UnitCommon.Units.UnitCommon.IIF(pakiinfo.WartezeitEinheitID == 0, null, pakiinfo.WartezeitEinheitID);
                    // Conditions, hazard marks and bee-hazard text are each cut to 50 characters.
                    // A 60-character text keeps its first 50.
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@AUFLAGEN"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Auflagen, 50);
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@GEFAHRENKENNZEICHEN"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Gefahrenkennzeichen, 50);
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@BIENENGEFAEHRLICHKEIT"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Bienengefährlichkeit, 50);
                    // constMinDate for the start and constMaxDate for the end mean an open bound
                    // and are stored as NULL. Any other date is stored as given.
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@ZULASSUNGVON"].Value = UnitCommon.Units.UnitCommon.IIF(pakiinfo.ZulassungVon == UnitPaulConst.Units.UnitPaulConst.constMinDate, null, pakiinfo.ZulassungVon);
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@ZULASSUNGBIS"].Value = UnitCommon.Units.UnitCommon.IIF(pakiinfo.ZulassungBis == UnitPaulConst.Units.UnitPaulConst.constMaxDate, null, pakiinfo.ZulassungBis);
                    // A status of 0 is written as NULL, like the unit IDs above.
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@STATUSID"].Value = UnitCommon.Units.UnitCommon.IIF(pakiinfo.StatusID == 0, null, pakiinfo.StatusID);
                    // The distance and use texts follow the same 50-character limit.
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@ABSTANDAUF"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Abstand, 50);
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@ANWENDUNG"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Anwendung, 50);
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@LISTE"].Value = "";
                    // The state text is cut to 50 characters like the other short fields.
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@BLAND"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Bundesland, 50);
                    // The comment is cut to 4096 characters and the source to 30.
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@KOMMENTAR"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Kommentar, 4096);
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@BEMERKUNG"].Value = "";
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@AKT_DAT"].Value = "";
                    this.F_cPSM_AA_KA_IndikationenInsert.Parameters["@Quelle"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Quelle, 30);
                    // The result of this method does not depend on whether the insert ran. The
                    // caller learns nothing about which branch was taken.
                    this.F_cPSM_AA_KA_IndikationenInsert.ExecuteNonQuery();
                }
                else if (UpdatePaki)
                {
                    // The update binds the same 26 values, with the same cuts and null rules, as
                    // the insert above. A row therefore looks the same whether it was created or
                    // refreshed, apart from GEPRUEFT and AUFWANDART.
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@PSMID"].Value = pakiinfo.PSMID;
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@ANBAUARTID"].Value = pakiinfo.AnbauartID;
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@KULTURARTID"].Value = pakiinfo.KulturartID;
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@INDIKATIONID"].Value = pakiinfo.IndikationID;
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@LATEINISCH"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Lateinisch, 100);
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@BIOLOGIE"].Value = "";
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@ANWENDUNGSTERMIN"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Anwendungstermin, 250);
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@ANWENDUNGSHAEUFIGKEIT"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Anwendungshaeufigkeit, 50);
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@AUFWANDMENGE"].Value = pakiinfo.Aufwandmenge;
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@AUFWANDMENGEEINHEITID"].Value = UnitCommon.Units.UnitCommon.IIF(pakiinfo.AufwandEinheitID == 0, null, pakiinfo.AufwandEinheitID);
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@WARTEZEIT"].Value = pakiinfo.Wartezeit;
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@WARTEZEITEINHEITID"].Value = UnitCommon.Units.UnitCommon.IIF(pakiinfo.WartezeitEinheitID == 0, null, pakiinfo.WartezeitEinheitID);
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@AUFLAGEN"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Auflagen, 50);
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@GEFAHRENKENNZEICHEN"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Gefahrenkennzeichen, 50);
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@BIENENGEFAEHRLICHKEIT"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Bienengefährlichkeit, 50);
                    // The same marker dates as on insert become NULL, so an update can clear a
                    // stored approval date by passing constMinDate or constMaxDate.
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@ZULASSUNGVON"].Value = UnitCommon.Units.UnitCommon.IIF(pakiinfo.ZulassungVon == UnitPaulConst.Units.UnitPaulConst.constMinDate, null, pakiinfo.ZulassungVon);
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@ZULASSUNGBIS"].Value = UnitCommon.Units.UnitCommon.IIF(pakiinfo.ZulassungBis == UnitPaulConst.Units.UnitPaulConst.constMaxDate, null, pakiinfo.ZulassungBis);
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@STATUSID"].Value = UnitCommon.Units.UnitCommon.IIF(pakiinfo.StatusID == 0, null, pakiinfo.StatusID);
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@ABSTANDAUF"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Abstand, 50);
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@ANWENDUNG"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Anwendung, 50);
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@LISTE"].Value = "";
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@BLAND"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Bundesland, 50);
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@KOMMENTAR"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Kommentar, 4096);
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@BEMERKUNG"].Value = "";
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@AKT_DAT"].Value = "";
                    this.F_cPSM_AA_KA_IndikationenUpdate.Parameters["@Quelle"].Value = UnitCommon.Units.UnitCommon.CutString(pakiinfo.Quelle, 30);
                    this.F_cPSM_AA_KA_IndikationenUpdate.ExecuteNonQuery();
                }
                // The reader of the detail select stays open until both branches are done and is
                // closed only here.
                r.Close();
            }
            finally
            {
                TObjectHelper.Free(r);
            }
            return result;
        }

        /// <summary>
        /// Property representing Delphi object property 'con'.
        /// </summary>
        [Browsable(false)]
        public FirebirdSql.Data.FirebirdClient.FbConnection con
        {
            // The getter only returns the stored field and has no side effects. Assigning the
            // property goes through setCon and rebinds every command.
            get
            {
                FirebirdSql.Data.FirebirdClient.FbConnection result = this.F_fbCon;
                return result;
            }
            [param: In]
            set
            {
                this.setCon(value);
            }
        }
        /// <summary>
        /// Delphi-compatible extension method for System.Object.
        /// </summary>
        public void Free()
        {
            // Frees this object the way Delphi code expects, which ends up in Dispose.
            TObjectHelper.Free(this);
        }
        /// <summary>
        /// Delphi-compatible extension method for object.
        /// </summary>
        [return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
        public __na21253d601aa31a4612b438b ClassType()
        {
            return TObjectHelper.ClassType(this);
        }
        /// <summary>
        /// Delphi-compatible extension method for TObject.
        /// </summary>
        [TMethod(TMethodImplementationFlags.ClassMethod)]
        public static string ClassName(object Self)
        {
            // These class-level helpers take the object as a Self argument instead of using this,
            // so they can be called with any object. Each passes it on unchanged.
            return TObjectHelper.ClassName(Self);
        }
        /// <summary>
        /// Delphi-compatible extension method for TObject.
        /// </summary>
        [TMethod(TMethodImplementationFlags.ClassMethod)]
        public static bool ClassNameIs(object Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }
        /// <summary>
        /// Delphi-compatible extension method for TObject.
        /// </summary>
        [TMethod(TMethodImplementationFlags.ClassMethod)]
        [return: TAliasType(typeof(__na21253d601aa31a4612b438b))]
        public static __na21253d601aa31a4612b438b ClassParent(object Self)
        {
            return TObjectHelper.ClassParent(Self);
        }
        /// <summary>
        /// Delphi-compatible extension method for TObject.
        /// </summary>
        [TMethod(TMethodImplementationFlags.ClassMethod)]
        public static System.Type ClassInfo(object Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }
        /// <summary>
        /// Delphi-compatible extension method for TObject.
        /// </summary>
        [TMethod(TMethodImplementationFlags.ClassMethod)]
        public static bool InheritsFrom(object Self, __na21253d601aa31a4612b438b AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }
        /// <summary>
        /// Delphi-compatible extension method for TObject.
        /// </summary>
        [TMethod(TMethodImplementationFlags.ClassMethod)]
        public static System.Reflection.MemberInfo MethodAddress(object Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }
        /// <summary>
        /// Delphi-compatible extension method for TObject.
        /// </summary>
        [TMethod(TMethodImplementationFlags.ClassMethod)]
        public static string MethodName(object Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }
        /// <summary>
        /// Delphi-compatible extension method for object.
        /// </summary>
        public object FieldAddress([In] string AName)
        {
            // AName is passed on as given. What is returned for an unknown name is decided by
            // TObjectHelper.
            return TObjectHelper.FieldAddress(this, AName);
        }
        /// <summary>
        /// Delphi-compatible extension method for object.
        /// </summary>
        public void Dispatch(ref object Message)
        {
            // Message is passed by reference, so the call can replace the caller's value.
            TObjectHelper.Dispatch(this, ref Message);
        }
    }
}

namespace UnitPSMImportTools.Units
{
    /// <summary>
    /// Unit UnitPSMImportTools
    /// </summary>
    public partial class UnitPSMImportTools
    {
    }
}
