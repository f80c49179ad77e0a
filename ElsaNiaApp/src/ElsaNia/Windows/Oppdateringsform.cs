using System;
using System.Resources;
using System.Windows.Forms;
using ElsaNia.Innstillinger;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace ElsaNia.Windows
{
    /// <summary>
    ///     Skjema som viser informasjon om en ny versjon som HTML, med en knapp for å gå til nedlasting.
    /// </summary>
    public partial class Oppdateringsform : Form
    {
        private readonly LingITprodukt _produkt;

        private string _downloadUrl = "";
        private string _directDownloadPostUrl = "";

        /// <summary>
        ///     Initialiserer skjemaet for informasjon om ny versjon.
        /// </summary>
        /// <param name="p">Produkttypen.</param>
        public Oppdateringsform(LingITprodukt p)
        {
            InitializeComponent();
            _produkt = p;
            knappGaTilNedlasting.Text = ElsaNiaLokalisering.Lokalisering.Label("KNAPPETEKST_GAA_TIL_NEDLASTING", _produkt.KorrektProduktnavn,
                _produkt.hentKulturinfoID());
            Text = ElsaNiaLokalisering.Lokalisering.Label("TITTEL_NY_VERSJON_TILGJENGELIG", _produkt.KorrektProduktnavn, _produkt.hentKulturinfoID());
        }

        /// <summary>
        ///     Gjør klart skjemaet med HTML-dataene som skal vises.
        /// </summary>
        /// <param name="html">HTML-dataene som skal vises.</param>
        /// <param name="downloadUrl">Url til siden hvor filen kan lastes ned.</param>
        /// <param name="directDownloadPostUrl">Url til siden hvor filen skal lastes fra og som skal ha med påkrevde POST-parametere.</param>
        public void displayHtml(string html, string downloadUrl, string directDownloadPostUrl)
        {
            webBrowser1.DocumentText = html;
            _downloadUrl = downloadUrl;
            _directDownloadPostUrl = directDownloadPostUrl;
        }

        /// <summary>
        ///     Kalles når knappen "Gå til nedlasting" trykkes.
        /// </summary>
        /// <param name="sender">Kallende objekt.</param>
        /// <param name="e">Eventargumenter.</param>
        private void goToDownload(object sender, EventArgs e)
        {
            // Hent lisensinformasjon
            var systeminnstillinger = Systeminnstillinger.hentSysteminnstillinger(_produkt.Basisproduktnavn, _produkt.Standardspraak, _produkt.hentKulturinfoID());
            // A null licence field becomes an empty value, and each value is percent-escaped so an
            // '&' or '=' inside it cannot split the form body. Example: firma "A&B" is sent as
            // firma=A%26B.
            var navn = systeminnstillinger.LisensNavn;
            var firma = systeminnstillinger.LisensFirma;
            var antall = systeminnstillinger.LisensAntall;
            var kode = systeminnstillinger.Lisenskode;

            // Lag lisensinformasjonsstrengen
            var lisensinformasjon = "navn=" + Uri.EscapeDataString(navn ?? "") + "&firma=" + Uri.EscapeDataString(firma ?? "") +
                "&antall=" + Uri.EscapeDataString(antall ?? "") + "&lisenskode=" + Uri.EscapeDataString(kode ?? "");

            // Konverter til bytes
            var postData = System.Text.Encoding.UTF8.GetBytes(lisensinformasjon);

            // Sett opp påkrevde variabler og send til websiden
            var additionalHeaders = "";
            var wb = new WebBrowser();
            // A non-empty direct-download URL takes precedence, and the licence fields go along as
            // the POST body. Otherwise the download page opens by plain GET without licence data.
            // Both URLs start as "" so this test works before displayHtml has run.
            if (_directDownloadPostUrl.Length > 0)
            {
                // The "_blank" target hands the request to a new browser window, so wb itself is
                // never placed on the form.
                wb.Navigate(_directDownloadPostUrl, "_blank", postData, additionalHeaders);
            }
            else
            {
                wb.Navigate(_downloadUrl, "_blank");
            }
        }

        private void Oppdateringsform_Shown(object sender, EventArgs e)
        {
            // Focus is set once the form is visible, because a control that is not yet shown
            // cannot take focus.
            webBrowser1.Focus();
        }
    }
}
