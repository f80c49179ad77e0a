/*
 * Asks an update server whether a newer version exists and shows the answer. seEtterOppdatering
 * builds the query from the configured update address, product name and assembly version. HttpGet
 * fetches the reply, and parseUpdateInfo reads the first update element into a dictionary. A yes
 * opens an Oppdateringsform with generated HTML; otherwise a localized no-new-version message
 * appears.
 */
using System;
using System.Net;
using System.IO;
using System.Xml;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;
using ElsaNia;

namespace ElsaNiaApp
{

  internal static class UpdateChecker
  {
    /// <summary>
    /// Returns the trimmed body or null; a WebException, which GetResponse also throws for error
    /// statuses, is shown in a message box.
    /// </summary>
    static string HttpGet(string url)
    {
      try
      {
        HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
        //Be kind and inform the host what software is accessing it.
        webRequest.UserAgent = "Lingdys 9.9.9999.0";
        HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
        if (webResponse.StatusCode != HttpStatusCode.OK)
          return null;

        // Without a declared charset the reply is rejected rather than decoded with a guessed
        // encoding.
        if (webResponse.CharacterSet == null)
          return null;

        //Get the charset of the response and use the appropriate encoding for the content
        Encoding enc = Encoding.GetEncoding(webResponse.CharacterSet);
        Stream s = webResponse.GetResponseStream();

        if (s == null)
          return null;

        StreamReader answer = new StreamReader(s, enc);
        return answer.ReadToEnd().Trim();
      }
      catch (WebException e)
      {
        MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      return null;
    }

    static Dictionary<string, string> parseUpdateInfo(string text)
    {
      // Defaults make every later key lookup succeed, and updateAvailable stays no if parsing
      // fails.
      Dictionary<string, string> ret = new Dictionary<string, string>()
      {
        { "updateAvailable", "no" },
        { "latestVersion", "" },
        { "message", "" },   
        { "changes", "" },
        { "downloadUrl", "" },
		{ "directDownloadPostUrl", "" },   
      };

      if (string.IsNullOrEmpty(text)) return ret;

      XmlDocument doc;
      try
      {
        doc = new XmlDocument();
        // No resolver, so external DTDs and entities are not fetched.
        doc.XmlResolver = null;
        doc.LoadXml(text);
        XmlNodeList updates = doc.GetElementsByTagName("update");
        if (updates.Count > 0)
        {
          XmlNode update = updates.Item(0);
          if (update != null)
          {
            foreach (XmlNode child in update.ChildNodes)
            {
              // InnerXml keeps child markup, so message and changes can carry HTML into the page;
              // a repeated element name keeps its last value.
              ret[child.Name] = child.InnerXml;
            }
          }
        }
      }
      catch (XmlException e)
      {
        MessageBox.Show(e.Message, "LoadXml error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      return ret;
    }

    public static void seEtterOppdatering(ElsaNia.Windows.ElsaNiaHovedvindu elsaNiaHovedvindu, ElsaNiaProduktstyring.Produktoppdeling.LingITprodukt produkt)
    {
      string produkt_navn = produkt.Basisproduktnavn;
      string _version = System.Reflection.Assembly.GetAssembly(elsaNiaHovedvindu.applikasjonen.GetType()).GetName().Version.ToString();

      string url = ElsaNia.Innstillinger.Systeminnstillinger.hentSysteminnstillinger(produkt_navn, produkt.Standardspraak,
        produkt.hentKulturinfoID()).Oppdateringsadresse + "?p=" + produkt_navn + "&v=" + _version;

      string xml = HttpGet(url);
      if (String.IsNullOrEmpty(xml)) return;

      Dictionary<string, string> info = parseUpdateInfo(xml);

      // Only the exact lowercase yes counts.
      if (info["updateAvailable"] == "yes")
      {
        // {0} gets the style block, and {1} and {2} get the sections; the CSS braces are passed as
        // an argument, so String.Format does not read them as placeholders.
        string html = "<html>" +
                      "<head><title></title>{0}</head>" +
                      "<body>{1}{2}</body></html>";

        string messageTemplate = "<div class=\"message\">{0}</div>";
        string changesTemplate = "<div class=\"changes\">{0}</div>";

        // Sections that are empty or only whitespace are left out entirely.
        messageTemplate = info["message"].Trim().Length > 0 ? String.Format(messageTemplate, info["message"]) : "";
        changesTemplate = info["changes"].Trim().Length > 0 ? String.Format(changesTemplate, info["changes"]) : "";

        html = String.Format(html,
          "<style>" +
          "body {font-family: Verdana, Arial, sans-serif; font-size: 10pt;} " +
          "h1 {font-family: Arial, sans-serif; font-size: 14pt;}" +
          ".changes {background-color: #efefef; border: 1px solid #cccccc; padding: 1em;}" +
          ".changes h2 {font-family: Arial, sans-serif; font-size: 12pt; margin-top: 0px;}" +
          ".changes h3,h4 {font-family: Verdana, Arial, sans-serif; font-size: 10pt; margin-bottom: 0px;}" +
          "</style>",
          messageTemplate,
          changesTemplate);

		// Shown non-modally, owned by the main window and brought to the front.
		ElsaNia.Windows.Oppdateringsform oppdateringinfo = new ElsaNia.Windows.Oppdateringsform(produkt);
		oppdateringinfo.displayHtml(html, info["downloadUrl"], info["directDownloadPostUrl"]);		
		oppdateringinfo.Show(elsaNiaHovedvindu);
		oppdateringinfo.Activate();		
      }
      else
        MessageBox.Show(ElsaNiaLokalisering.Lokalisering.Melding("INGEN_NY_VERSJON_TILGJENGELIG",
          produkt.Basisproduktnavn, produkt.hentKulturinfoID()
        ),
          ElsaNiaLokalisering.Lokalisering.Melding("TITTEL_INGEN_NY_VERSJON_TILGJENGELIG",
          produkt.Basisproduktnavn, produkt.hentKulturinfoID())
        );
    }
  }
}
