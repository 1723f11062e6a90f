namespace UnitCommon.Units
{
    using System;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using Borland.Delphi;
    using Borland.Vcl;
    using FirebirdSql.Data.FirebirdClient;
    using UnitFormDatenbankupdate;
    using PaulConst = UnitPaulConst.Units.UnitPaulConst;

    /// <summary>
    /// Teil der Unit UnitCommon: Ini-Datei, Verbindung zur Datenbank und Prüfung der Datenbankversion.
    /// </summary>
    public sealed partial class UnitCommon
    {
        /// <summary>
        /// Stand des Schemas, den dieses Programm erwartet (Generator VERSION); TFormDatenbankupdate führt bis hierhin.
        /// </summary>
        internal const int DatenbankVersion = 49;

        /// <summary>
        /// Legt die Ini-Datei leer an, wenn es sie noch nicht gibt.
        /// </summary>
        public static void CheckIniFile()
        {
            string sIniFile = GetIniFilename();
            if (!File.Exists(sIniFile))
            {
                File.Create(sIniFile).Close();
            }
        }

        /// <summary>
        /// Öffnet fbCon mit den Einstellungen der Ini-Datei (Server, Datenbank, Benutzer, Kennwort; Zeichensatz UTF8).
        /// Eine offene Verbindung wird vorher geschlossen. false, wenn die Datenbank nicht geöffnet werden kann;
        /// der Aufrufer zeigt dann die Datenbankeinstellungen.
        /// </summary>
        public static bool OpenDatabase(FbConnection fbCon)
        {
            bool Result;
            TIniFile Ini = new TIniFile(GetIniFilename());
            try
            {
                FbConnectionStringBuilder csb = new FbConnectionStringBuilder();
                csb.DataSource = Ini.ReadString(PaulConst.rsSectionDatenbank, PaulConst.rsSDServer, PaulConst.rsSDServerDefault);
                csb.Database = Ini.ReadString(PaulConst.rsSectionDatenbank, PaulConst.rsSDDatenbank, PaulConst.rsSDDatenbankDefault);
                csb.UserID = Ini.ReadString(PaulConst.rsSectionDatenbank, PaulConst.rsSDBenutzer, PaulConst.rsSDBenutzerDefault);
                csb.Password = Ini.ReadString(PaulConst.rsSectionDatenbank, PaulConst.rsSDKennwort, PaulConst.rsSDKennwortDefault);
                csb.Charset = "UTF8";
                csb.Dialect = 3;
                // Ohne Pool: eine geschlossene Verbindung gibt die Datenbank wirklich frei (Rücksicherung, andere Datenbank).
                csb.Pooling = false;
                if (fbCon.State != ConnectionState.Closed)
                {
                    fbCon.Close();
                }
                fbCon.ConnectionString = csb.ToString();
                fbCon.Open();
                Result = true;
            }
            catch (Exception)
            {
                Result = false;
            }
            finally
            {
                Ini.Free();
            }
            return Result;
        }

        /// <summary>
        /// Vergleicht den Generator VERSION mit dem Stand des Programms. Eine ältere Datenbank wird mit
        /// TFormDatenbankupdate aktualisiert, eine neuere abgelehnt. Eine geschlossene Verbindung wird erst nach dem
        /// nächsten erfolgreichen OpenDatabase geprüft (so ruft TFormMain die Prüfung in seiner Verbindungsschleife auf).
        /// </summary>
        public static bool CheckDatabaseVersion(FbConnection fbCon)
        {
            int iVersion;
            if (fbCon.State != ConnectionState.Open)
            {
                return true;
            }
            FbCommand Cmd = new FbCommand("SELECT GEN_ID(VERSION, 0) FROM RDB$DATABASE", fbCon);
            try
            {
                iVersion = ConvertInt(Cmd.ExecuteScalar());
            }
            catch (FbException)
            {
                // Ohne Generator VERSION ist es keine Datenbank von Paul.
                MessageBox.Show("Die Datenbank " + fbCon.Database + " ist keine Paul-Datenbank.", "Datenbankversion",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            finally
            {
                TObjectHelper.Free(Cmd);
            }
            if (iVersion > DatenbankVersion)
            {
                MessageBox.Show("Die Datenbank hat die Version " + iVersion.ToString() + ", dieses Programm kennt nur Version " +
                    DatenbankVersion.ToString() + ".\r\nBitte installieren Sie die aktuelle Version von Paul.",
                    "Datenbankversion", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (iVersion < DatenbankVersion)
            {
                TFormDatenbankupdate FormDatenbankupdate = new TFormDatenbankupdate();
                try
                {
                    FormDatenbankupdate.fbCon = fbCon;
                    FormDatenbankupdate.iDatenbankversion = iVersion;
                    FormDatenbankupdate.Show();
                    FormDatenbankupdate.Refresh();
                    FormDatenbankupdate.DoUpdate();
                    return FormDatenbankupdate.DialogResult == DialogResult.OK;
                }
                finally
                {
                    TObjectHelper.Free(FormDatenbankupdate);
                }
            }
            return true;
        }
    }
}
