// Stand-in for Indy's TIdHTTP (IdHTTP unit) and its proxy settings, on System.Net.HttpWebRequest.
using System.IO;
using System.Net;

namespace IdHTTPHeaderInfo
{
    public class TIdProxyConnectionInfo
    {
        public string ProxyServer = "";
        public int ProxyPort;
        public string ProxyUsername = "";
        public string ProxyPassword = "";
    }
}

namespace IdHTTP
{
    public class TIdHTTP
    {
        public readonly IdHTTPHeaderInfo.TIdProxyConnectionInfo ProxyParams = new IdHTTPHeaderInfo.TIdProxyConnectionInfo();

        /// <summary>Lädt AURL per GET in AResponseContent, über den Proxy, wenn einer eingetragen ist.</summary>
        public void Get(string AURL, Stream AResponseContent)
        {
            HttpWebRequest r = (HttpWebRequest)WebRequest.Create(AURL);
            r.Proxy = null;
            if (ProxyParams.ProxyServer != "")
            {
                WebProxy wp = new WebProxy(ProxyParams.ProxyServer, ProxyParams.ProxyPort);
                if (ProxyParams.ProxyUsername != "")
                    wp.Credentials = new NetworkCredential(ProxyParams.ProxyUsername, ProxyParams.ProxyPassword);
                r.Proxy = wp;
            }
            using (WebResponse resp = r.GetResponse())
            using (Stream s = resp.GetResponseStream())
                s.CopyTo(AResponseContent);
        }
    }
}
