// Stand-in for the writing program's add-in (the host of the ElsaNiaKommunikasjon contracts; the writing program
// and its add-in are not here). It speaks those contracts over the channel set-up the app uses
// (ElsaNiaKommunikasjon.Configuration.Kanaloppsett): it hosts ElsaNiaAddinServer and prints each
// call the app makes on it, and it calls the app's IElsaNia with the text it is given, one
// command a line on standard input:
//   prediksjon <ordliste-id> <prefiks> [venstrekontekst ...]
//   stavekontroll <ordliste-id> <ord> [venstrekontekst ...]
//   ordbok <ordliste-id> <ord>
//   kontrollpanel | opplesingStarter | opplesingAvslutta
// Run beside the app: mono Addin.exe LingDys   (the product type, as the app's product)
using System;
using System.Linq;
using ElsaNia;
using ElsaNia.Innstillinger;
using ElsaNiaKommunikasjon;
using ElsaNiaKommunikasjon.Configuration;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace Addin
{
    public static class Tillegg
    {
        public static void Main(string[] argumenter)
        {
            Produktfabrikk.gjeldendeProdukttype = (Produkttype) Enum.Parse(typeof(Produkttype), argumenter.Length > 0 ? argumenter[0] : "LingDys");
            LingITprodukt produkt = Produktfabrikk.hentFabrikk().opprettLingITprodukt();

            ElsaNiaAddinServer.settInnOrdevent += (p, ord, navneord, antall) => skriv("settInnOrd", ord, navneord, antall);
            ElsaNiaAddinServer.settInnOrdboksordevent += (p, ord) => skriv("settInnOrdboksord", ord);
            ElsaNiaAddinServer.oppdaterTalesynteseinnstillingerevent += (p, i) => skriv("oppdaterTalesynteseinnstillinger", i.Stemmenavn, i.EnkeltordsStemmenavn, i.Hastighet);
            ElsaNiaAddinServer.lesOppTekstevent += (p, tekst, ordliste) => skriv("lesOppTekst", tekst, ordliste);
            ElsaNiaAddinServer.avbrytUttaleevent += p => skriv("avbrytUttale");
            ElsaNiaAddinServer.museklikkevent += p => skriv("museklikk");
            ElsaNiaAddinServer.tastetrykkevent += p => skriv("tastetrykk");
            ElsaNiaAddinServer.piltastetrykkevent += p => skriv("piltastetrykk");
            Kanaloppsett.publiserAddin(produkt);
            IElsaNia elsaNia = Kanaloppsett.hentElsaNia(produkt);
            skriv("klar", produkt.Basisproduktnavn);

            string linje;
            while ((linje = Console.ReadLine()) != null)
            {
                string[] deler = linje.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (deler.Length == 0)
                    continue;
                try
                {
                    // A missing word stands for an empty one, e.g. "prediksjon 10" sends an empty prefix.
                    int ordliste = deler.Length > 1 ? int.Parse(deler[1]) : 0;
                    string ord = deler.Length > 2 ? deler[2] : "";
                    string[] kontekst = deler.Skip(3).ToArray();
                    switch (deler[0])
                    {
                        case "prediksjon":
                            elsaNia.ordprediksjon(ordliste, ord, kontekst);
                            break;
                        case "stavekontroll":
                            elsaNia.slaaOppOrdTilVindu(ordliste, ord, kontekst, new string[0]);
                            break;
                        case "ordbok":
                            skriv("visOrdbokoppslagFraOrd", elsaNia.visOrdbokoppslagFraOrd(ordliste, ord));
                            break;
                        case "kontrollpanel":
                            elsaNia.visKontrollpanel();
                            break;
                        case "opplesingStarter":
                            elsaNia.opplesingStarter();
                            break;
                        case "opplesingAvslutta":
                            elsaNia.opplesingAvslutta();
                            break;
                        default:
                            skriv("ukjent", deler[0]);
                            continue;
                    }
                    skriv("ok", deler[0]);
                }
                catch (Exception e)
                {
                    skriv("feil", e.GetType().Name, e.Message.Replace('\n', ' '));
                }
            }
        }

        /// <summary>
        /// One line per event, its values separated by tabs.
        /// </summary>
        private static void skriv(params object[] verdier)
        {
            lock (typeof(Tillegg))
            {
                Console.WriteLine(string.Join("\t", verdier));
                Console.Out.Flush();
            }
        }
    }
}
