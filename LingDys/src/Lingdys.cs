/*
 * Configures and starts one application, whose static constructor first selects the current
 * product type, then creates the single application instance and sets the position, size and
 * colours of the progress bar and licence information. Main passes the LingDys product singleton
 * and the command-line arguments to the base class's main method. The override points two
 * dictionary settings at files in the assembly directory.
 */
using System;
using System.Drawing;

namespace LingDys {

    using ElsaNia;
    using ElsaNia.Windows;

    public class LingDys : ElsaNiaapplikasjon {
        /// <summary>
        /// Runs before Main, since Main is a static member, and assigns the product type before the
        /// private constructor's factory call.
        /// </summary>
        static LingDys() {
            ElsaNiaProduktstyring.Produktoppdeling.Produktfabrikk.gjeldendeProdukttype = ElsaNiaProduktstyring.Produktoppdeling.Produkttype.LingDys;
            elsaNiaapplikasjoninstans = new LingDys();

            framdriftsbjelkeUtseende.BjelkenErSynlig = true;
            framdriftsbjelkeUtseende.Posisjon = new Point(7, 148);
            framdriftsbjelkeUtseende.Stoerrelse = new Size(506, 15);
            framdriftsbjelkeUtseende.Bakgrunnsfarge = Color.Transparent;
            framdriftsbjelkeUtseende.Framgrunnsfarge = Color.FromArgb(255, 255, 255);

            lisensinformasjonUtseende.Posisjon = new Point(18, 120);
            lisensinformasjonUtseende.Demoinformasjonsposisjon = new Point(18, 200);
            lisensinformasjonUtseende.Bakgrunnsfarge = Color.Transparent;
            lisensinformasjonUtseende.Framgrunnsfarge = Color.FromArgb(0, 0, 0);
        }

        private LingDys() : base(ElsaNiaProduktstyring.Produktoppdeling.Produktfabrikk.hentFabrikk().opprettLingITprodukt()) {}

        /// <summary>
        /// Marks the main thread as a single-threaded COM apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] parametre) {
            ElsaNiaapplikasjon.hovedmetode(ElsaNiaProduktstyring.Produktoppdeling.LingDysprodukt.singletonLingDysprodukt, parametre);
        }

        protected override void settOppStandardOrdlistestier(string assemblykatalog) {
            var systeminnstillinger = ElsaNia.Innstillinger.Systeminnstillinger.hentSysteminnstillinger(produkt.Basisproduktnavn, produkt.Standardspraak, produkt.hentKulturinfoID());
            // Replaces any existing lists with exactly two entries: index 0 bokmål, index 1
            // nynorsk.
            systeminnstillinger.Ordlister = new Ordlisteinnstillinger[2] { new Ordlisteinnstillinger(), new Ordlisteinnstillinger() };
            Ordlisteinnstillinger bokmaal = systeminnstillinger.Ordlister[0];
            Ordlisteinnstillinger nynorsk = systeminnstillinger.Ordlister[1];
            // This is plain concatenation, so assemblykatalog must end with a separator: "C:\App\"
            // gives "C:\App\ordlistebm.dat".
            bokmaal.Ordlistefilnavn = assemblykatalog + "ordlistebm.dat";
            bokmaal.Ordlisteid = ORDLISTEID.BOKMAAL;
            nynorsk.Ordlistefilnavn = assemblykatalog + "ordlistenn.dat";
            nynorsk.Ordlisteid = ORDLISTEID.NYNORSK;
        }
    }
}
