// Stand-in for the maker's update server that UpdateChecker asks (GET update?p=<product>&v=<version>).
// It runs on this machine and answers with the <update> document UpdateChecker parses, computed
// from the version it is asked about: a version below the latest one it offers gets
// updateAvailable "yes" with a message, the changes and the download addresses; any other gets "no".
// Run: mono UpdateServer.exe <port> <latest version>, e.g. mono UpdateServer.exe 8765 9.1.0.0
using System;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;

namespace UpdateServer
{
    public class Oppdateringstjener : IDisposable
    {
        private readonly HttpListener _lytter = new HttpListener();
        private readonly Version _sisteVersjon;
        private readonly string _adresse;

        public Oppdateringstjener(int port, Version sisteVersjon)
        {
            _sisteVersjon = sisteVersjon;
            _adresse = "http://127.0.0.1:" + port + "/";
            _lytter.Prefixes.Add(_adresse);
            _lytter.Start();
            new Thread(betjen) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The query address UpdateChecker is to use.
        /// </summary>
        public string Oppdateringsadresse
        {
            get { return _adresse + "update"; }
        }

        private void betjen()
        {
            while (_lytter.IsListening)
            {
                HttpListenerContext kontekst;
                try
                {
                    kontekst = _lytter.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string svar = lagSvar(kontekst.Request.QueryString["p"], kontekst.Request.QueryString["v"]);
                byte[] innhold = Encoding.UTF8.GetBytes(svar);
                kontekst.Response.ContentType = "text/xml; charset=utf-8";
                kontekst.Response.ContentLength64 = innhold.Length;
                kontekst.Response.OutputStream.Write(innhold, 0, innhold.Length);
                kontekst.Response.Close();
                Console.WriteLine("{0} {1} -> {2}", kontekst.Request.HttpMethod, kontekst.Request.Url, svar);
            }
        }

        private string lagSvar(string produkt, string versjon)
        {
            Version spurt;
            bool nyere = Version.TryParse(versjon ?? "", out spurt) && spurt < _sisteVersjon;
            var xml = new StringBuilder("<update>");
            xml.Append("<updateAvailable>" + (nyere ? "yes" : "no") + "</updateAvailable>");
            xml.Append("<latestVersion>" + _sisteVersjon + "</latestVersion>");
            if (nyere)
            {
                string p = SecurityElement.Escape(produkt ?? "");
                // The message and the changes are HTML, kept as markup in the document.
                xml.Append("<message><h1>" + p + " " + _sisteVersjon + "</h1><p>Du har versjon " + spurt + ".</p></message>");
                xml.Append("<changes><h2>Endringer</h2><p>Endringer fra " + spurt + " til " + _sisteVersjon + ".</p></changes>");
                xml.Append("<downloadUrl>" + _adresse + "download/" + p + "</downloadUrl>");
                xml.Append("<directDownloadPostUrl>" + _adresse + "download/" + p + "/direct</directDownloadPostUrl>");
            }
            xml.Append("</update>");
            return xml.ToString();
        }

        public void Dispose()
        {
            _lytter.Close();
        }

        public static void Main(string[] argumenter)
        {
            using (var tjener = new Oppdateringstjener(int.Parse(argumenter[0]), new Version(argumenter[1])))
            {
                Console.WriteLine("Update server at " + tjener.Oppdateringsadresse + ", latest version " + argumenter[1] + ". Enter ends it.");
                Console.ReadLine();
            }
        }
    }
}
