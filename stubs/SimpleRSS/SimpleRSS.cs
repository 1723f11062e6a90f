// Stand-in for the SimpleRSS component (TSimpleRSS): loads an RSS or Atom feed over Indy HTTP and parses it with System.Xml.
using System.Collections.Generic;
using System.IO;
using System.Xml;
using IdHTTP;

namespace SimpleRSS
{
    public class TRSSItemGUID
    {
        public string GUID = "";
    }

    public class TRSSItem
    {
        public string Title = "";
        public string Link = "";
        public string Description = "";
        public readonly TRSSItemGUID GUID = new TRSSItemGUID();
    }

    public class TSimpleRSS
    {
        public TIdHTTP IndyHTTP;
        public readonly List<TRSSItem> Items = new List<TRSSItem>();

        /// <summary>
        /// AOwner is ignored, so no owner frees this object as a Delphi component owner would.
        /// </summary>
        public TSimpleRSS(object AOwner)
        {
        }

        /// <summary>Lädt den Feed von AURL und füllt Items mit seinen Einträgen (RSS item oder Atom entry).</summary>
        public void LoadFromHTTP(string AURL)
        {
            MemoryStream ms = new MemoryStream();
            (IndyHTTP ?? new TIdHTTP()).Get(AURL, ms);
            ms.Position = 0;
            XmlDocument doc = new XmlDocument();
            doc.Load(ms);
            Items.Clear();
            foreach (XmlElement e in doc.SelectNodes("//*[local-name()='item' or local-name()='entry']"))
            {
                TRSSItem item = new TRSSItem();
                item.Title = Text(e, "title");
                item.Link = Text(e, "link");
                if (item.Link == "") // Atom: <link href="..."/>
                    item.Link = (e.SelectSingleNode("*[local-name()='link' and (not(@rel) or @rel='alternate')]/@href") ?? e.SelectSingleNode("*[local-name()='link']/@href"))?.Value ?? "";
                item.Description = Text(e, "description");
                if (item.Description == "")
                    item.Description = Text(e, "summary");
                item.GUID.GUID = Text(e, "guid");
                if (item.GUID.GUID == "")
                    item.GUID.GUID = Text(e, "id");
                Items.Add(item);
            }
        }

        static string Text(XmlElement e, string sName)
        {
            XmlNode n = e.SelectSingleNode("*[local-name()='" + sName + "']");
            return n == null ? "" : n.InnerText.Trim();
        }

        /// <summary>
        /// Free only empties Items here and the object stays usable, unlike Delphi's Free, which
        /// destroys it.
        /// </summary>
        public void Free()
        {
            Items.Clear();
        }
    }
}
