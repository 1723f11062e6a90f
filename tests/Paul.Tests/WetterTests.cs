// The weather panel of the main window (TWeather with a forecast served on loopback), Extras > Einstellungen and Hilfe > Info.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Borland.Vcl;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using UnitFormMain;
using UnitWeather;
using Xunit;
using G = UnitGlobals.Units.UnitGlobals;
using PaulConst = UnitPaulConst.Units.UnitPaulConst;
using UC = UnitCommon.Units.UnitCommon;

namespace Paul.Tests
{
    /// <summary>
    /// Drives the real main window against HTTP servers on the local machine, so every forecast
    /// comes from the Wetterdienst instances below, and their Anfragen lists show which server each
    /// request reached.
    /// </summary>
    public class WetterTests
    {
        /// <summary>Answers every request with a forecast whose condition names the requested address.</summary>
        sealed class Wetterdienst : IDisposable
        {
            /// <summary>
            /// Found by letting a TcpListener bind port 0 on loopback and reading the port it got;
            /// the socket is released again before HttpListener takes that port.
            /// </summary>
            public readonly int Port = FreierPort();
            /// <summary>
            /// Each entry is the request's host and place joined by a colon; access is locked
            /// because Antworte runs as a callback on another thread.
            /// </summary>
            public readonly List<string> Anfragen = new List<string>();
            readonly HttpListener listener = new HttpListener();

            public Wetterdienst(string host)
            {
                // With host "*" the prefix accepts any host name on the port, which lets the proxy
                // instance take requests addressed to other hosts.
                listener.Prefixes.Add("http://" + host + ":" + Port + "/");
                listener.Start();
                listener.BeginGetContext(Antworte, null);
            }

            static int FreierPort()
            {
                var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                l.Start();
                int p = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                return p;
            }

            void Antworte(IAsyncResult ar)
            {
                HttpListenerContext c;
                // EndGetContext throws once the listener is closed; returning then ends the chain
                // of callbacks.
                try { c = listener.EndGetContext(ar); } catch (Exception) { return; }
                // The place is everything after the first '=' of the query, percent-decoded: for
                // ?weather=Neustadt it is Neustadt, and a query without '=' yields the whole query
                // including the '?'.
                string ort = Uri.UnescapeDataString(c.Request.Url.Query.Substring(c.Request.Url.Query.IndexOf('=') + 1));
                lock (Anfragen) Anfragen.Add(c.Request.Url.Host + ":" + ort);
                // The current condition repeats the place, so the assertions can tell which
                // request's answer the panel shows.
                byte[] xml = Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><xml_api_reply><weather>" +
                    "<current_conditions><condition data=\"Sonnig in " + ort + "\"/><temp_c data=\"21\"/>" +
                    "<humidity data=\"Feuchtigkeit: 40 %\"/><wind_condition data=\"Wind: W mit 10 km/h\"/></current_conditions>" +
                    "<forecast_conditions><day_of_week data=\"Mo.\"/><low data=\"8\"/><high data=\"22\"/><condition data=\"Regen\"/></forecast_conditions>" +
                    "</weather></xml_api_reply>");
                c.Response.OutputStream.Write(xml, 0, xml.Length);
                c.Response.Close();
                // Re-arms the listener for the next request; after Dispose this call fails and the
                // exception is dropped.
                try { listener.BeginGetContext(Antworte, null); } catch (Exception) { }
            }

            public void Dispose() { listener.Close(); }
        }

        static string Text(TFormMain f, string label) { return Ui.Feld<LabelControl>(f, label).Text; }

        /// <summary>
        /// Polls every 20 ms and pumps Windows messages in between so the form can update; after 15
        /// seconds it returns without error, and the assertions that follow report the failure.
        /// </summary>
        static void Warte(Func<bool> bis)
        {
            DateTime ende = DateTime.Now.AddSeconds(15);
            while (!bis() && DateTime.Now < ende) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        /// <summary>Starts the main window as the demo (its demo notice answered) with the ini given by schreibe.</summary>
        static TFormMain Start(Action<TIniFile> schreibe)
        {
            // The ini file is written and freed before TFormMain is created, so these values are
            // on disk when the window starts.
            TIniFile Ini = new TIniFile(UC.GetIniFilename());
            Ini.DeleteKey(PaulConst.rsSectionRegistrierung, PaulConst.rsSRKey);
            Ini.WriteDate(PaulConst.rsSectionDatenbank, PaulConst.rsSDLetztesBackup, Borland.Vcl.Units.DateUtils.Today());
            Ini.WriteBool(PaulConst.rsSectionHTTPProxy, PaulConst.rsSHPAktiv, false);
            // Test-specific values come after the defaults and can override them.
            schreibe(Ini);
            Ini.Free();
            TFormMain f = new TFormMain();
            Ui.Dialog(d => d.Close(), () => f.Show());
            return f;
        }

        [Fact]
        public void WetterpanelZeigtDieVorhersageUndEinstellungenInternetLenkenSieUeberDenProxy()
        {
            using (var db = new TestDatenbank())
            using (var dienst = new Wetterdienst("127.0.0.1"))
            using (var proxy = new Wetterdienst("*"))
            {
                TFormMain f = Start(Ini =>
                {
                    Ini.WriteBool(PaulConst.rsSectionWetter, PaulConst.rsSWetterAnzeigen, true);
                    Ini.WriteString(PaulConst.rsSectionWetter, PaulConst.rsSWetterOrt, "Bad Dürkheim");
                    // The place is appended to this URL, which ends in weather=, and that gives
                    // the query Antworte takes apart.
                    Ini.WriteString(PaulConst.rsSectionWetter, TWeather.rsSWetterURL, "http://127.0.0.1:" + dienst.Port + "/ig/api?weather=");
                });
                try
                {
                    Warte(() => Text(f, "lblWeatherTitle") != "");
                    Assert.True(Ui.Feld<PanelControl>(f, "pnlWeather").Visible);
                    Assert.Equal("Wetter für Bad Dürkheim", Text(f, "lblWeatherTitle"));
                    Assert.Equal("Sonnig in Bad Dürkheim", Text(f, "lblWeatherCurrentCondition"));
                    Assert.Equal("21°C", Text(f, "lblWeatherTemperature"));
                    Assert.Equal("Feuchtigkeit: 40 %", Text(f, "lblWeatherHumidity"));
                    Assert.Equal("Wind: W mit 10 km/h", Text(f, "lblWeatherWind"));
                    Assert.Equal(new[] { "Mo.", "8°C", "22°C", "Regen" },
                        new[] { Text(f, "lblDay1"), Text(f, "lblMin1"), Text(f, "lblMax1"), Text(f, "lblCond1") });

                    // Extras > Einstellungen: a new place and the HTTP proxy; the next forecast is fetched through it.
                    Ui.Dialog(d =>
                    {
                        Ui.Feld<TextEdit>(d, "txtWetterOrt").Text = "Neustadt";
                        // This host name is not the one dienst listens on, and the assertions
                        // below expect the request to reach only the proxy.
                        Ui.Feld<TextEdit>(d, "txtWetterURL").Text = "http://wetter.localhost/ig/api?weather=";
                        Ui.Feld<CheckEdit>(d, "chkHTTPAktiv").Checked = true;
                        Ui.Feld<TextEdit>(d, "txtHTTPHost").Text = "127.0.0.1";
                        Ui.Feld<SpinEdit>(d, "spnHTTPPort").EditValue = (decimal)proxy.Port;
                        Ui.Feld<SimpleButton>(d, "btnSpeichern").PerformClick();
                    }, () => UC.PerformBarItemClick(Ui.Feld<BarItem>(f, "btnExtras_Einstellungen")));
                    Warte(() => Text(f, "lblWeatherTitle") != "");
                    Assert.Equal("Wetter für Neustadt", Text(f, "lblWeatherTitle"));
                    Assert.Equal("Sonnig in Neustadt", Text(f, "lblWeatherCurrentCondition"));
                    // The proxy saw the request with the new host and place, while dienst received
                    // only the first forecast request.
                    Assert.Equal(new[] { "wetter.localhost:Neustadt" }, proxy.Anfragen);
                    Assert.Equal(new[] { "127.0.0.1:Bad Dürkheim" }, dienst.Anfragen);
                }
                finally
                {
                    // Closed in finally so that a failed assertion does not leave the window open
                    // for the next test.
                    f.Close();
                    f.Dispose();
                }
            }
        }

        [Fact]
        public void InfoSchliessenWendetDieLizenzNeuAnDemoBleibtDemo()
        {
            using (var db = new TestDatenbank())
            {
                // The weather panel is switched off, so this test makes no forecast request.
                TFormMain f = Start(Ini => Ini.WriteBool(PaulConst.rsSectionWetter, PaulConst.rsSWetterAnzeigen, false));
                try
                {
                    // Set before opening Info, so the assertion below shows that closing it reset
                    // the flag.
                    G.LizenzStandard = true;
                    string[] titel = new string[2];
                    // The first handler closes the about form through its button; the message box
                    // that follows, expected to have the title Information, is closed directly.
                    Ui.Dialoge(() => UC.PerformBarItemClick(Ui.Feld<BarItem>(f, "btnHilfe_Info")),
                        d => { titel[0] = d.GetType().Name; Ui.Klick(d, "btnSchliessen"); },
                        d => { titel[1] = d.Text; d.Close(); });
                    Assert.Equal(new[] { "TFormAbout", "Information" }, titel);
                    Assert.False(G.LizenzStandard);
                    // After the license is applied again as demo, reports are disabled while the
                    // Extras menu stays enabled.
                    Assert.False(Ui.Feld<BarItem>(f, "btnBerichte").Enabled);
                    Assert.True(Ui.Feld<BarItem>(f, "btnExtras").Enabled);
                }
                finally
                {
                    f.Close();
                    f.Dispose();
                }
            }
        }
    }
}
