// Stand-in for Indy's TIdFTP (IdFTP unit), on System.Net.FtpWebRequest.
using System;
using System.IO;
using System.Net;
using IdComponent;

namespace IdFTP
{
    public enum TIdFtpProxyType
    {
        fpcmNone, fpcmUserSite, fpcmSite, fpcmOpen, fpcmUserPass, fpcmTransparent,
        fpcmUserHostFireWallID, fpcmNovellBorder, fpcmHttpProxyWithFtp, fpcmCustomProxy
    }

    public class TIdFtpProxySettings
    {
        public TIdFtpProxyType ProxyType = TIdFtpProxyType.fpcmNone;
        public string Host = "";
        public int Port;
        public string UserName = "";
        public string Password = "";
    }

    public class TIdFTP : TIdComponent
    {
        public string Host = "";
        public int Port = 21;
        public string Username = "";
        public string Password = "";
        public readonly TIdFtpProxySettings ProxySettings = new TIdFtpProxySettings();
        bool FConnected;

        /// <summary>Baut die Anfrage für eine Datei auf dem Server, über den eingestellten Proxy.</summary>
        FtpWebRequest CreateRequest(string APath, string AMethod)
        {
            string sHost = Host, sUser = Username;
            int iPort = Port;
            IWebProxy proxy = null;
            switch (ProxySettings.ProxyType)
            {
                case TIdFtpProxyType.fpcmNone:
                case TIdFtpProxyType.fpcmTransparent:
                    break;
                case TIdFtpProxyType.fpcmUserSite: // USER benutzer@server beim Proxy
                    sUser = Username + "@" + Host + (Port != 21 ? ":" + Port : "");
                    sHost = ProxySettings.Host;
                    iPort = ProxySettings.Port;
                    break;
                case TIdFtpProxyType.fpcmHttpProxyWithFtp:
                    WebProxy wp = new WebProxy(ProxySettings.Host, ProxySettings.Port);
                    if (ProxySettings.UserName != "")
                        wp.Credentials = new NetworkCredential(ProxySettings.UserName, ProxySettings.Password);
                    proxy = wp;
                    break;
                // This stub throws for every proxy type not handled above, whereas Indy's TIdFTP
                // offers those types as login schemes too.
                default:
                    throw new NotSupportedException("FTP-Proxyart " + ProxySettings.ProxyType + " wird nicht unterstützt.");
            }
            FtpWebRequest r = (FtpWebRequest)WebRequest.Create(new UriBuilder("ftp", sHost, iPort, APath.TrimStart('/')).Uri);
            r.Method = AMethod;
            r.Proxy = proxy;
            r.Credentials = new NetworkCredential(sUser, Password);
            r.UseBinary = true;
            r.UsePassive = true;
            r.KeepAlive = false; // jede Anfrage schließt ihre Verbindung, Disconnect hat nichts offen zu halten
            return r;
        }

        /// <summary>Meldet sich am Server an (prüft Erreichbarkeit und Zugangsdaten).</summary>
        public void Connect()
        {
            // Connect sends one PWD request and then drops its connection, so unlike Indy no
            // control connection stays open; FConnected is only a flag that Get checks.
            using (WebResponse resp = CreateRequest("", WebRequestMethods.Ftp.PrintWorkingDirectory).GetResponse())
                FConnected = true;
        }

        public void Disconnect()
        {
            FConnected = false;
        }

        public override void Free()
        {
            Disconnect();
        }

        /// <summary>Lädt ASourceFile nach ADestFile; die Work-Ereignisse melden die gelesenen Bytes.</summary>
        public void Get(string ASourceFile, string ADestFile, bool ACanOverwrite, bool AResume)
        {
            if (!FConnected)
                throw new InvalidOperationException("Nicht verbunden.");
            // An existing target file gives an IOException here, where Indy raises its own
            // EIdFTPFileAlreadyExists.
            if (File.Exists(ADestFile) && !ACanOverwrite && !AResume)
                throw new IOException("Zieldatei existiert bereits: " + ADestFile);
            long lOffset = AResume && File.Exists(ADestFile) ? new FileInfo(ADestFile).Length : 0;
            long lSize;
            using (FtpWebResponse resp = (FtpWebResponse)CreateRequest(ASourceFile, WebRequestMethods.Ftp.GetFileSize).GetResponse())
                lSize = resp.ContentLength;
            FtpWebRequest r = CreateRequest(ASourceFile, WebRequestMethods.Ftp.DownloadFile);
            r.ContentOffset = lOffset;
            DoWorkBegin(TWorkMode.wmRead, (int)Math.Max(0, lSize - lOffset));
            using (WebResponse resp = r.GetResponse())
            using (Stream src = resp.GetResponseStream())
            using (FileStream dst = new FileStream(ADestFile, lOffset > 0 ? FileMode.Append : FileMode.Create))
            {
                byte[] buf = new byte[32768];
                int n, iCount = 0;
                while ((n = src.Read(buf, 0, buf.Length)) > 0)
                {
                    dst.Write(buf, 0, n);
                    iCount += n;
                    DoWork(TWorkMode.wmRead, iCount);
                }
            }
        }
    }
}
