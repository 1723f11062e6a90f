// RSS: the background reader (TRSSReader, started by TFormMain) loads a feed through the HTTP proxy of the settings (served
// on this machine) into RSSFEEDS, files keyword hits (GSS) as notes into their folders, and Mein P.A.u.L.'s day view
// (TFormRSSFeeds) lists them; Extras > RSS-Feeds (TFormRSSSelect -> TFormRSSEdit) manages the feeds.
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Vcl;
using DevExpress.XtraBars;
using UnitFormRssFeeds;
using UnitFormRSSSelect;
using UnitRSSReader;
using Xunit;
using static Paul.Tests.Ui;
using PaulConst = UnitPaulConst.Units.UnitPaulConst;
using UC = UnitCommon.Units.UnitCommon;

namespace Paul.Tests
{
    public class RssTests
    {
        const string Feed = "<?xml version=\"1.0\" encoding=\"utf-8\"?><rss version=\"2.0\"><channel><title>Lokal</title>" +
            "<item><title>Hagelwarnung Rheinhessen</title><link>http://lokal.example/hagel</link><description>Unwetter am Abend</description></item>" +
            "<item><title>Marktbericht</title><guid>urn:markt-2</guid><description>Preise der Woche</description></item></channel></rss>";

        [Fact]
        public void ReaderHoltFeedUeberProxyEinmalUndLegtSchlagworttrefferInMappen()
        {
            // The HTTP proxy of Extras > Einstellungen (Internet), on this machine; it serves the feed of a host that does
            // not resolve here, so the entries can only come through it. Anything else it answers with 404.
            TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                        using (TcpClient c = proxy.AcceptTcpClient())
                        {
                            StreamReader r = new StreamReader(c.GetStream());
                            bool feed = r.ReadLine().StartsWith("GET http://lokal.example/feed.xml ");
                            while (r.ReadLine() != "") { }
                            byte[] b = Encoding.UTF8.GetBytes(feed ? Feed : "");
                            byte[] kopf = Encoding.ASCII.GetBytes((feed ? "HTTP/1.0 200 OK" : "HTTP/1.0 404 Not Found") + "\r\nContent-Length: " + b.Length + "\r\nConnection: close\r\n\r\n");
                            c.GetStream().Write(kopf, 0, kopf.Length);
                            c.GetStream().Write(b, 0, b.Length);
                        }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            using (TestDatenbank db = new TestDatenbank())
            {
                TIniFile ini = new TIniFile(UC.GetIniFilename());
                ini.WriteBool(PaulConst.rsSectionHTTPProxy, PaulConst.rsSHPAktiv, true);
                ini.WriteString(PaulConst.rsSectionHTTPProxy, PaulConst.rsSHPHost, "127.0.0.1");
                ini.WriteInteger(PaulConst.rsSectionHTTPProxy, PaulConst.rsSHPPort, ((IPEndPoint)proxy.LocalEndpoint).Port);
                ini.WriteDateTime(PaulConst.rsSectionRss, PaulConst.rsSRLastUpdate, DateTime.Now);   // no pass falls due by itself
                ini.Free();

                // Feeds as TFormRSSEdit writes them; the proxy has nothing for the second one. Keywords as TFormGssEdit files them.
                object lokal = db.Wert("INSERT INTO RSS (ID, URL, BEZEICHNUNG, AUFKLAPPEN, RSSArt, RSSStunden, RSSAnzahl) VALUES (GEN_ID(ID_RSS, 1), 'http://lokal.example/feed.xml', 'Lokal', 1, 2, 24, 100) RETURNING ID");
                object tot = db.Wert("INSERT INTO RSS (ID, URL, BEZEICHNUNG, AUFKLAPPEN, RSSArt, RSSStunden, RSSAnzahl) VALUES (GEN_ID(ID_RSS, 1), 'http://tot.example/feed.xml', 'Tot', 1, 2, 24, 100) RETURNING ID");
                object mappe = db.Wert("INSERT INTO MAPPEN (ID, BEZEICHNUNG) VALUES (GEN_ID(ID_MAPPEN, 1), 'Wetter') RETURNING ID");
                foreach (object[] gss in new[] { new object[] { "hagel", null }, new object[] { "markt", tot } })
                    db.Wert("INSERT INTO GSS_MAPPEN (GSSID, MAPPEID) VALUES (@P0, @P1)",
                        db.Wert("INSERT INTO GSS (ID, SCHLAGWORT, RSSID) VALUES (GEN_ID(ID_GSS, 1), @P0, @P1) RETURNING ID", gss[0], gss[1]), mappe);

                // As TFormMain starts it; a second pass must add nothing new.
                TRSSReader leser = new TRSSReader(db.Con);
                try
                {
                    Durchlauf(leser);
                    Durchlauf(leser);
                }
                finally { leser.Free(); proxy.Stop(); }

                Assert.Equal(2, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM RSSFEEDS WHERE RSSID = @P0", lokal)));
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM RSSFEEDS WHERE LINK = 'urn:markt-2'")));
                Assert.Equal(0, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM RSSFEEDS WHERE RSSID <> @P0", lokal)));
                // The edition's fixed feed was added (FIX = 1, global display setting); that it cannot be fetched the reader passes over.
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM RSS WHERE FIX = 1 AND RSSART = 2")));
                // "hagel" (any feed) hits the first entry; "markt" belongs to the other feed and hits nothing here.
                Assert.Equal("http://lokal.example/hagel", db.Wert("SELECT N.URL FROM NOTIZEN N JOIN NOTIZEN_MAPPEN NM ON NM.NOTIZID = N.ID JOIN RSSFEEDS F ON F.ID = N.RSSFEEDID WHERE NM.MAPPEID = @P0", mappe));
                Assert.Equal(1, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM NOTIZEN")));

                // Mein P.A.u.L.'s RSS button shows the day's entries (OpenRssFeed); every keyword marks the titles it occurs in.
                using (TFormRSSFeeds tag = new TFormRSSFeeds { fbCon = db.Con, FDatumVon = DateTime.Today, FDatumBis = DateTime.Today.AddDays(1) })
                {
                    tag.Show();
                    Assert.Equal("Hagelwarnung Rheinhessen:1|Marktbericht:1", string.Join("|", Feld<DataTable>(tag, "dtRSSFeeds").Select("", "TITLE").Select(z => z["TITLE"] + ":" + z["GSS"])));
                }
            }
        }

        [Fact]
        public void FeedsAnlegenAendernLoeschenFesterNicht()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormRSSSelect f = new TFormRSSSelect())
            {
                f.fbCon = db.Con;
                f.Show();
                string meldung = null;
                Action<string, string, string> eingabe = (knopf, name, url) => Dialog(d =>
                {
                    if (name != null) d.Controls.Find("txtBezeichnung", true)[0].Text = name;
                    d.Controls.Find("txtURL", true)[0].Text = url;
                    Dialog(m => { meldung = m.Text; m.DialogResult = DialogResult.OK; }, () => Klick(d, "btnSpeichern"));
                }, () => UC.PerformBarItemClick(Feld<BarItem>(f, knopf)));

                // Neu with the dialog's defaults ("Global Einstellung verwenden" = RSSART 2, as Mein P.A.u.L. reads it).
                eingabe("btnNeu", "Wetter", "http://127.0.0.1/wetter.xml");
                Assert.Equal("http://127.0.0.1/wetter.xml|1|2|24|100", db.Wert("SELECT URL || '|' || AUFKLAPPEN || '|' || RSSART || '|' || RSSSTUNDEN || '|' || RSSANZAHL FROM RSS WHERE BEZEICHNUNG = 'Wetter'"));
                eingabe("btnBearbeiten", null, "http://127.0.0.1/neu.xml");
                Assert.Null(meldung);
                // A URL already subscribed is refused.
                eingabe("btnNeu", "Doppelt", "http://127.0.0.1/neu.xml");
                Assert.Equal("Fehler", meldung);
                Assert.Equal("Wetter|http://127.0.0.1/neu.xml", db.Wert("SELECT LIST(BEZEICHNUNG || '|' || URL) FROM RSS"));
                Dialog(d => d.DialogResult = DialogResult.Yes, () => UC.PerformBarItemClick(Feld<BarItem>(f, "btnLoeschen")));
                Assert.Equal(0, Convert.ToInt32(db.Wert("SELECT COUNT(*) FROM RSS")));

                // The edition's fixed feed (as TRSSReader adds it) cannot be edited.
                db.Wert("INSERT INTO RSS (ID, URL, BEZEICHNUNG, AUFKLAPPEN, RSSArt, RSSStunden, RSSAnzahl, FIX) VALUES (GEN_ID(ID_RSS, 1), 'http://127.0.0.1/fix.xml', 'Fest', 1, 2, 1, 100, 1)");
                f.RefreshGrid();
                meldung = null;
                Dialog(d => { meldung = d.Text; d.DialogResult = DialogResult.OK; }, () => UC.PerformBarItemClick(Feld<BarItem>(f, "btnBearbeiten")));
                Assert.Equal("Fehler", meldung);
                f.Close();
            }
        }

        /// <summary>Asks for an update at once, as TFormMain does, and waits until the reader has finished a pass.</summary>
        static void Durchlauf(TRSSReader leser)
        {
            DateTime vorher = (DateTime)Feld<TDateTime>(leser, "LastUpdate");
            leser.ExecuteDirect();
            for (int i = 0; i < 300 && (DateTime)Feld<TDateTime>(leser, "LastUpdate") == vorher; i++)
                Thread.Sleep(100);
            Assert.NotEqual(vorher, (DateTime)Feld<TDateTime>(leser, "LastUpdate"));
        }
    }
}
