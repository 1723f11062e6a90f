/*
 * Runs a polling thread that periodically downloads the feeds listed in the RSS table and stores
 * items with unseen links in RSSFEEDS. Items whose title or description contains a mapped keyword
 * are turned into a Notiz through TPaulCommon. The constructor prepares the keyword commands,
 * loads the interval and last-update time via Init, and starts the thread on LoadRss. LoadRss
 * inserts the fixed feed row if missing, then checks every five seconds whether a pass is due. A
 * pass is LoadRssFeeds, which calls LoadFeed per feed row, which calls SaveRssFeed per new item.
 * Dispose aborts and joins the thread before freeing the shared commands.
 */
using System;
using System.Threading;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
using IdHTTP;
using SimpleRSS;
using UnitCommon;
using UnitCommon.Units;
using UnitPaulCommon;
using UnitPaulConst.Units;

namespace UnitRSSReader
{
    [TUnitName("UnitRSSReader")]
    public partial class TRSSReader : IDisposable
    {
        /// <summary>
        /// Worker thread running LoadRss. It is created and started in the constructor and aborted
        /// and joined in Dispose.
        /// </summary>
        public Thread T;
        /// <summary>
        /// Connection shared by every command here and by F_PC. It is supplied by the caller and
        /// not freed by Dispose.
        /// </summary>
        internal FirebirdSql.Data.FirebirdClient.FbConnection F_fbcon;
        /// <summary>
        /// Time of the last completed pass. Init seeds it from the ini file, and LoadRssFeeds sets
        /// it after a successful pass.
        /// </summary>
        internal TDateTime LastUpdate;
        /// <summary>
        /// Minutes between passes. A value of zero or less disables both timed and ExecuteDirect
        /// passes, because LoadRss tests it first.
        /// </summary>
        internal int UpdateInterval;
        /// <summary>
        /// True while LoadRssFeeds runs, so LoadRss never starts an overlapping pass.
        /// </summary>
        internal bool bRunning;
        /// <summary>
        /// Set by ExecuteDirect from the caller's thread. LoadRss clears it when it starts the
        /// requested pass.
        /// </summary>
        internal bool bExecuteDirect;
        internal FirebirdSql.Data.FirebirdClient.FbCommand cSchlagworte;
        internal FirebirdSql.Data.FirebirdClient.FbCommand cSchlagworte_Mappen;
        /// <summary>
        /// Created on the same connection in the constructor and freed in Dispose.
        /// </summary>
        internal TPaulCommon F_PC;
        /// <summary>
        /// Makes a second Dispose call do nothing.
        /// </summary>
        protected internal bool Disposed_;

        /// <summary>
        /// Thread body. The loop has no normal exit, so the method ends only through an exception.
        /// An abort from Dispose is swallowed silently. Any other exception shows a message box and
        /// then returns, which stops all further polling.
        /// </summary>
        internal void LoadRss()
        {
            try
            {
                // Runs once per thread start, before the first poll. If it throws, the error box
                // appears and no feeds are ever polled.
                CheckFixedRssFeeds();

                //Dauerschleife
                while (true)
                {
                    //alle X Minuten Feeds laden
                    if ((UpdateInterval > 0) && !bRunning)
                    {
                        // MinutesBetween counts whole minutes. With LastUpdate at 10:00 and an
                        // interval of 10, a check at 10:09:59 gives 9 and waits, while 10:10:00
                        // gives 10 and loads. bExecuteDirect forces a pass regardless of the
                        // elapsed time.
                        if ((DateUtils.MinutesBetween(LastUpdate, SysUtils.Now()) >= UpdateInterval) || bExecuteDirect)
                        {
                            // Cleared before the pass, not after it. A request arriving during the
                            // pass therefore survives and triggers one more pass on the next
                            // check.
                            bExecuteDirect = false;
                            LoadRssFeeds();
                        }
                    }

                    //Zeit zum Ruhen
                    Thread.Sleep(5000);
                }
            }
            catch (ThreadAbortException)
            {
                //beendet

            }
            catch (Exception E)
            {
                // Runs on the worker thread. After the box is closed the method returns, and no
                // more passes happen for this instance.
                System.Windows.Forms.MessageBox.Show("Fehler im RSS-Thread: " + E.Message, "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Fehler im RSS-Thread", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Fetches one feed and stores its items whose link is not yet in RSSFEEDS. Proxy settings
        /// are reread from the ini file on every call. Any exception, from the download or from an
        /// item's database work, ends this feed silently so that LoadRssFeeds can continue with the
        /// next one.
        /// </summary>
        internal void LoadFeed(string sBezeichnung, string sUrl, FirebirdSql.Data.FirebirdClient.FbCommand cInsert, FirebirdSql.Data.FirebirdClient.FbCommand cSelect, FirebirdSql.Data.FirebirdClient.FbCommand cID, int iRSSID)
        {
            TIniFile ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
            TSimpleRSS RSS = new TSimpleRSS(null); //Object erst hier erzeugen (in DLL), wegen Problemen mit COM-Components o.Ä. beim Debugging
            FirebirdSql.Data.FirebirdClient.FbDataReader FDR = default(FirebirdSql.Data.FirebirdClient.FbDataReader);

            //Load RSS Feed
            try
            {
                //Proxy-Einstellungen
                RSS.IndyHTTP = new TIdHTTP();
                // The proxy is configured only when the section's active flag is true. Otherwise
                // the request goes out without proxy settings.
                if (ini.ReadBool(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionHTTPProxy"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSHPAktiv"), false))
                {
                    RSS.IndyHTTP.ProxyParams.ProxyServer = ini.ReadString(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionHTTPProxy"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSHPHost"), "");
                    RSS.IndyHTTP.ProxyParams.ProxyPort = ini.ReadInteger(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionHTTPProxy"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSHPPort"), 0);
                    RSS.IndyHTTP.ProxyParams.ProxyUsername = ini.ReadString(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionHTTPProxy"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSHPUBenutzer"), "");
                    RSS.IndyHTTP.ProxyParams.ProxyPassword = ini.ReadString(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionHTTPProxy"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSHPPasswort"), "");
                }
                // Downloads and parses the feed. A failure here skips every item of this feed for
                // this pass.
                RSS.LoadFromHTTP(sUrl);

                //Neue Feeds speichern
                for (int i = 0, _to = RSS.Items.Count - 1; i <= _to; i++)
                {
                    string sLink;
                    // The duplicate key is the item's Link, or its GUID when Link is empty. For
                    // example, an item with Link "" and GUID "abc" is looked up and stored with
                    // LINK = "abc".
                    if (Borland.Delphi.Units.System.CompareStrings(RSS.Items[i].Link, "") != 0)
                        sLink = RSS.Items[i].Link;
                    else
                        sLink = RSS.Items[i].GUID.GUID;
                    // cSelect is shared by all feeds in the pass. Only its @LINK value changes per
                    // item.
                    cSelect.Parameters["@LINK"].Value = sLink;
                    FDR = cSelect.ExecuteReader();
                    // The count query filters on LINK alone. A link already stored under any feed
                    // therefore blocks the insert, and only a count of zero or less leads to
                    // SaveRssFeed.
                    if (FDR.Read())
                        //noch nicht gespeichert (kann bei LockConflictException passieren)
                        if (FDR.GetInt32(0) <= 0)
                            SaveRssFeed(RSS, i, sLink, iRSSID, cInsert, cID);
                    // Closed before the next iteration runs cSelect again on the same connection.
                    FDR.Close();
                } //for i
            }
            catch (ThreadAbortException)
            {
                //beendet

            }
            catch (Exception)
            {
            }

            // Placed after the try rather than in a finally. The runtime re-raises a
            // ThreadAbortException at the end of its catch block, so these frees run only after
            // normal completion or after another exception was swallowed.
            RSS.Free();
            ini.Free();
            Borland.Delphi.TObjectHelper.Free(FDR);
        }

        /// <summary>
        /// One update pass. It builds the duplicate-check, insert and ID-generator commands once
        /// and hands them to LoadFeed for every feed row. On success it records the pass time in
        /// the ini file and in LastUpdate. Any exception ends the pass silently and leaves
        /// LastUpdate unchanged. Since the interval still counts as elapsed, LoadRss retries about
        /// five seconds later.
        /// </summary>
        internal void LoadRssFeeds()
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader FDR = default(FirebirdSql.Data.FirebirdClient.FbDataReader);
            FirebirdSql.Data.FirebirdClient.FbCommand cInsert = default(FirebirdSql.Data.FirebirdClient.FbCommand);
            FirebirdSql.Data.FirebirdClient.FbCommand cSelect = default(FirebirdSql.Data.FirebirdClient.FbCommand), cGetID, F_Query = default(FirebirdSql.Data.FirebirdClient.FbCommand);
            TIniFile ini = default(TIniFile);

            try
            {
                // Set inside the try. It is reset after the frees below, so a swallowed exception
                // does not leave it stuck at true.
                bRunning = true;

                //Select new Feed
                cSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
                cSelect.Connection = F_fbcon;
                cSelect.CommandText = "SELECT COUNT(*) FROM RSSFEEDS WHERE LINK = @LINK";
                cSelect.Parameters.Add("@LINK", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);

                //Insert
                cInsert = new FirebirdSql.Data.FirebirdClient.FbCommand();
                cInsert.Connection = F_fbcon;
                // DATUM comes from the server clock. SaveRssFeed fills @ID from the generator
                // command before each insert.
                cInsert.CommandText = "INSERT INTO RSSFEEDS (ID, RSSID, TITLE, DESCRIPTION, LINK, DATUM) VALUES (@ID, @RSSID, @TITLE, @DESCRIPTION, @LINK, CURRENT_TIMESTAMP)";
                cInsert.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
                cInsert.Parameters.Add("@RSSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
                cInsert.Parameters.Add("@TITLE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
                cInsert.Parameters.Add("@DESCRIPTION", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);
                cInsert.Parameters.Add("@LINK", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar);

                //GetID
                cGetID = new FirebirdSql.Data.FirebirdClient.FbCommand();
                cGetID.Connection = F_fbcon;
                // GEN_ID advances the ID_RSSFEEDS generator by one and returns the new value.
                // RDB$DATABASE has a single row, so each execution yields exactly one ID. An ID is
                // consumed even if the later insert fails.
                cGetID.CommandText = "SELECT GEN_ID(ID_RSSFEEDS, 1) AS ID FROM RDB$DATABASE";
                cGetID.Prepare();

                //Get RSS feeds
                F_Query = new FirebirdSql.Data.FirebirdClient.FbCommand();
                F_Query.Connection = F_fbcon;
                // Feeds are processed in BEZEICHNUNG order. Column 0 is URL, 1 is BEZEICHNUNG and
                // 2 is ID, matching the GetString(1), GetString(0) and GetInt32(2) arguments
                // below.
                F_Query.CommandText = "SELECT URL, BEZEICHNUNG, ID FROM RSS ORDER BY BEZEICHNUNG";
                FDR = F_Query.ExecuteReader();

                while (FDR.Read())
                {
                    // LoadFeed and SaveRssFeed run further commands on F_fbcon while this reader
                    // is still open.
                    LoadFeed(FDR.GetString(1), FDR.GetString(0), cInsert, cSelect, cGetID, FDR.GetInt32(2));
                    FDR.NextResult();
                }
                FDR.Close();

                ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
                // One timestamp goes to both places. After a restart, Init reads this value back
                // and the interval continues from the last completed pass.
                DateTime It = SysUtils.Now();
                ini.WriteDateTime(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionRss"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSRLastUpdate"), It);
                LastUpdate = It;
            }
            catch (Exception)
            {
            }

            Borland.Delphi.TObjectHelper.Free(FDR);
            Borland.Delphi.TObjectHelper.Free(F_Query);
            Borland.Delphi.TObjectHelper.Free(cSelect);
            Borland.Delphi.TObjectHelper.Free(cInsert);
            Borland.Delphi.TObjectHelper.Free(ini);

            // Outside the try, so it also runs after a swallowed exception. LoadRss can then start
            // the next pass.
            bRunning = false;
        }

        /// <summary>
        /// Stores one feed item and files it by keyword. It takes a new ID from the generator,
        /// inserts the item, then tests every keyword of this feed or with no feed. The test is
        /// case-insensitive and checks whether the keyword occurs in the title or the description.
        /// The first hit creates a single Notiz for the item, and every hit maps that Notiz to each
        /// MAPPEID of the keyword. Items without a hit are stored without a Notiz.
        /// </summary>
        internal void SaveRssFeed(TSimpleRSS rss, int i, string sLink, int iRSSID, FirebirdSql.Data.FirebirdClient.FbCommand cInsert, FirebirdSql.Data.FirebirdClient.FbCommand cID)
        {
            FirebirdSql.Data.FirebirdClient.FbDataReader FDR = default(FirebirdSql.Data.FirebirdClient.FbDataReader), FDR2;
            int NotizID, iID;
            string s;

            // Each call draws a fresh ID, which becomes the item's RSSFEEDS ID and is also passed
            // to CreateNotiz.
            int iRSSFeedsID = UnitCommon.Units.UnitCommon.ConvertInt(cID.ExecuteScalar());
            //InsertRSSFEED
            cInsert.Parameters["@ID"].Value = iRSSFeedsID;
            cInsert.Parameters["@RSSID"].Value = iRSSID;
            cInsert.Parameters["@TITLE"].Value = rss.Items[i].Title;
            cInsert.Parameters["@DESCRIPTION"].Value = rss.Items[i].Description;
            cInsert.Parameters["@LINK"].Value = sLink;
            cInsert.ExecuteNonQuery();

            // Zero marks that no Notiz exists yet for this item. It is replaced by CreateNotiz's
            // result at the first matching keyword.
            NotizID = 0;

            //Notizen speichern
            cSchlagworte.Parameters["@RSSID"].Value = iRSSID;

            FDR2 = cSchlagworte.ExecuteReader();
            try
            {
                while (FDR2.Read())
                {
                    s = UnitCommon.Units.UnitCommon.ConvertString(FDR2["SCHLAGWORT"]);
                    iID = UnitCommon.Units.UnitCommon.ConvertInt(FDR2["ID"]);
                    // Both sides are upper-cased and Pos is 1-based, returning 0 when there is no
                    // match. For example, keyword "wetter" against title "Wetterbericht" compares
                    // "WETTER" with "WETTERBERICHT", gets 1 and counts as a hit.
                    if (((Borland.Delphi.Units.System.Pos(SysUtils.UpperCase(s), SysUtils.UpperCase(rss.Items[i].Title)) > 0) || (Borland.Delphi.Units.System.Pos(SysUtils.UpperCase(s), SysUtils.UpperCase(rss.Items[i].Description)) > 0)))
                    {
                        //wenn noch keine Notiz erstellt wurde
                        if (NotizID == 0)
                            NotizID = F_PC.CreateNotiz((rss.Items[i].Title + "\r\n") + rss.Items[i].Description, sLink, DateTime.Now, iRSSFeedsID);

                        //Mappen
                        cSchlagworte_Mappen.Parameters["@GSSID"].Value = iID;

                        // Reassigned for each matching keyword and closed after its rows are read.
                        // The finally below frees whichever reader was assigned last.
                        FDR = cSchlagworte_Mappen.ExecuteReader();
                        while (FDR.Read())
                        {
                            F_PC.NotizToMappe(NotizID, UnitCommon.Units.UnitCommon.ConvertInt(FDR["MAPPEID"]));
                        }
                        FDR.Close();
                    }
                }
                FDR2.Close();
            }
            //Resourcen freigeben bei Exception
            finally
            {
                // Runs on failure too. The RSSFEEDS insert above has already executed and stays in
                // place even if the keyword step throws.
                Borland.Delphi.TObjectHelper.Free(FDR2);
                Borland.Delphi.TObjectHelper.Free(FDR);
            }
        }

        /// <summary>
        /// Ensures the fixed feed belonging to the running application type exists in RSS. It
        /// selects a name and URL by application type and counts the rows with that BEZEICHNUNG.
        /// When there are none, it inserts the feed with a generator ID and FIX set to 1.
        /// </summary>
        internal void CheckFixedRssFeeds()
        {
            FirebirdSql.Data.FirebirdClient.FbCommand F_Query;
            int r;
            string sBezeichnung = "", sURL = default(string);
            // Each case supplies the display name used for both the existence check and the
            // insert, together with that feed's URL.
            switch (UnitCommon.Units.UnitCommon.ApplicationType())
            {
                case TApplicationType.atPaul:
                    sBezeichnung = "Evtatix";
                    sURL = "http://www.evtatix.example/rss.xml";
                    break;
                case TApplicationType.atAckerPlus:
                    sBezeichnung = "RenbeLix";
                    sURL = "http://www.renbelix.example/index.php?sid=680&displaymode=rss";
                    break;
            }

            //vorhanden ??
            F_Query = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT COUNT(*) FROM RSS WHERE BEZEICHNUNG = @BEZEICHNUNG", F_fbcon);
            try
            {
                F_Query.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = sBezeichnung;
                r = UnitCommon.Units.UnitCommon.ConvertInt(F_Query.ExecuteScalar());
                // Inserts only when no row with this name exists. Because of that, running at
                // every thread start adds no duplicates, and a row that already exists keeps its
                // stored URL.
                if (r <= 0)
                {
                    F_Query.CommandText = "INSERT INTO RSS (ID, URL, BEZEICHNUNG, AUFKLAPPEN, RSSArt, RSSStunden, RSSAnzahl, FIX)VALUES (GEN_ID(ID_RSS, 1), @URL, @BEZEICHNUNG, @AUFKLAPPEN, @RSSArt, @RSSStunden, @RSSAnzahl, 1)";
                    // The insert reuses the command; the count query's parameter is cleared first.
                    F_Query.Parameters.Clear();
                    F_Query.Prepare();
                    F_Query.Parameters.Add("@URL", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = sURL;
                    F_Query.Parameters.Add("@BEZEICHNUNG", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = sBezeichnung;
                    F_Query.Parameters.Add("@AUFKLAPPEN", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = (Byte)1;
                    F_Query.Parameters.Add("@RSSART", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = (Byte)2;
                    F_Query.Parameters.Add("@RSSSTUNDEN", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = (Byte)1;
                    F_Query.Parameters.Add("@RSSANZAHL", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = (Byte)100;
                    F_Query.ExecuteNonQuery();
                }
            }
            finally
            {
                //Resourcen freigeben bei Exception
                Borland.Delphi.TObjectHelper.Free(F_Query);
            }
        }

        /// <summary>
        /// Builds everything the worker needs before starting it. The order is: keyword commands,
        /// F_PC, then the thread object, then Init so that LastUpdate and UpdateInterval are
        /// loaded, and only then T.Start. LoadRss therefore never sees unset settings.
        /// </summary>
        public TRSSReader(FirebirdSql.Data.FirebirdClient.FbConnection con)
        {
            F_fbcon = con;

            //select Schlagworte
            cSchlagworte = new FirebirdSql.Data.FirebirdClient.FbCommand();
            cSchlagworte.Connection = F_fbcon;
            // Matches keywords bound to the given feed as well as those with no feed. The EXISTS
            // clause keeps only keywords with at least one GSS_MAPPEN row, so a keyword without a
            // mapping never creates a Notiz.
            cSchlagworte.CommandText = "SELECT G.ID, G.SCHLAGWORT FROM GSS G WHERE (G.RSSID = @RSSID OR       G.RSSID IS NULL) AND EXISTS (SELECT * FROM GSS_MAPPEN GM WHERE GM.GSSID = G.ID)";
            cSchlagworte.Prepare();
            cSchlagworte.Parameters.Add("@RSSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);

            //SELECT GSSMAPPEN
            cSchlagworte_Mappen = new FirebirdSql.Data.FirebirdClient.FbCommand();
            cSchlagworte_Mappen.Connection = F_fbcon;
            cSchlagworte_Mappen.CommandText = "SELECT MAPPEID FROM GSS_MAPPEN WHERE GSSID = @GSSID";
            cSchlagworte_Mappen.Prepare();
            cSchlagworte_Mappen.Parameters.Add("@GSSID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);

            // Shares F_fbcon with the commands, and it is used from the worker thread.
            F_PC = new TPaulCommon(F_fbcon);

            // A new Thread is a foreground thread by default. Once started, it keeps the process
            // alive until Dispose aborts it.
            T = new System.Threading.Thread(LoadRss);
            Init();
            bRunning = false;
            // Started last, after every field it reads has been set.
            T.Start();
        }

        /// <summary>
        /// Abort raises ThreadAbortException wherever the worker is. Join then waits for the thread
        /// to end, so the commands and F_PC are freed only after the worker can no longer use them.
        /// </summary>
        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                this.T.Abort();
                this.T.Join();
                Borland.Delphi.TObjectHelper.Free(this.T);
                Borland.Delphi.TObjectHelper.Free(cSchlagworte);
                Borland.Delphi.TObjectHelper.Free(cSchlagworte_Mappen);
                F_PC.Free();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Loads the timing settings from the ini file. It is called by the constructor and can be
        /// called again to reload them. With no stored values, LastUpdate becomes the current time
        /// and UpdateInterval becomes 10, so the first timed pass comes about ten minutes after
        /// start.
        /// </summary>
        public void Init()
        {
            TIniFile ini = new TIniFile(UnitCommon.Units.UnitCommon.GetIniFilename());
            try
            {
                LastUpdate = ini.ReadDateTime(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionRss"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSRLastUpdate"), SysUtils.Now());
                UpdateInterval = ini.ReadInteger(Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSectionMeinPaul"), Borland.Delphi.Units.System.LoadResString(typeof(UnitPaulConst.Units.UnitPaulConst), "UnitPaulConst:rsSMPRSSUpdate"), 10);
            }
            finally
            {
                ini.Free();
            }
        }

        /// <summary>
        /// Picked up by LoadRss within about five seconds, unless UpdateInterval is zero or less.
        /// If a pass is running, the flag stays set and starts another pass once that one ends.
        /// </summary>
        public void ExecuteDirect()
        {
            //Sofort updaten erzwingen
            bExecuteDirect = true;
        }

        public void Free()
        {
            Borland.Delphi.TObjectHelper.Free(this);
        }

        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
        public Borland.Delphi.__na21253d601aa31a4612b438b ClassType()
        {
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }
            
        /// <summary>
        /// Class-level methods take a fg class reference as Self instead of an instance. Each one
        /// forwards to TObjectHelper.
        /// </summary>
        [Borland.Delphi.TMethod(4u)]
        public static string ClassName(TRSSReader.fg Self)
        {
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }
            
        [Borland.Delphi.TMethod(4u)]
        public static bool ClassNameIs(TRSSReader.fg Self, [System.Runtime.InteropServices.In]string Name)
        {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }
            
        [Borland.Delphi.TMethod(4u)]
        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
        public static Borland.Delphi.__na21253d601aa31a4612b438b ClassParent(TRSSReader.fg Self)
        {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }
            
        [Borland.Delphi.TMethod(4u)]
        public static System.Type ClassInfo(TRSSReader.fg Self)
        {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }
            
        [Borland.Delphi.TMethod(4u)]
        public static bool InheritsFrom(TRSSReader.fg Self, Borland.Delphi.__na21253d601aa31a4612b438b AClass)
        {
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }
            
        [Borland.Delphi.TMethod(4u)]
        public static System.Reflection.MemberInfo MethodAddress(TRSSReader.fg Self, [System.Runtime.InteropServices.In]string AName)
        {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }

        [Borland.Delphi.TMethod(4u)]
        public static string MethodName(TRSSReader.fg Self, System.Reflection.MemberInfo ACode)
        {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }

        /// <summary>
        /// Klassenreferenz von TRSSReader; sie ist das Self der statischen Klassenmethoden oben.
        /// </summary>
        [CLSCompliant(false), System.Runtime.InteropServices.ComVisible(false)]
        public class fg : Borland.Delphi.__na21253d601aa31a4612b438b
        {
            /// <summary>
            /// Binds this class reference to TRSSReader through its type handle, so the static
            /// methods above resolve against TRSSReader.
            /// </summary>
            public fg()
            {
                FInstanceTypeHandle = typeof(TRSSReader).TypeHandle;
            }
        }

        public object FieldAddress([System.Runtime.InteropServices.In]string AName)
        {
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Runs UnitRSSReader's class constructor before any TRSSReader member is used.
        /// </summary>
        static TRSSReader() 
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UnitRSSReader.Units.UnitRSSReader).TypeHandle);
        }
    }
}
