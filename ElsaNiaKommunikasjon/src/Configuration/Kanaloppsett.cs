using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace ElsaNiaKommunikasjon.Configuration
{
    /// <summary>
    /// Kanaloppsettet som ElsaNia og en addin deler: .NET Remoting over en IPC-kanal, som bare
    /// kan nås fra denne maskinen. Hver side publiserer sitt objekt på sin egen port, navngitt
    /// etter produktet, og når den andre sidens objekt gjennom den andre porten.
    /// </summary>
    public static class Kanaloppsett
    {
        /// <summary>
        /// URI-ene objektene publiseres under på hver sin port.
        /// </summary>
        public const string ELSANIA_URI = "ElsaNia";
        public const string ADDIN_URI = "ElsaNiaAddin";

        private const string KANALNAVN = "ElsaNiaKommunikasjon";

        /// <summary>
        /// Porten ElsaNia lytter på, f.eks. "lingdys_elsania" for LingDys.
        /// </summary>
        public static string hentElsaNiaport(LingITprodukt p)
        {
            return p.Basisproduktnavn.ToLowerInvariant() + "_elsania";
        }

        /// <summary>
        /// Porten addinen lytter på, f.eks. "lingdys_addin" for LingDys.
        /// </summary>
        public static string hentAddinport(LingITprodukt p)
        {
            return p.Basisproduktnavn.ToLowerInvariant() + "_addin";
        }

        /// <summary>
        /// ElsaNia-siden: publiserer tjenerobjektet (som implementerer IElsaNia) på produktets
        /// ElsaNia-port.
        /// </summary>
        public static void publiserElsaNia(Type tjenertype, LingITprodukt p)
        {
            registrerKanal(hentElsaNiaport(p));
            registrerTjener(tjenertype, ELSANIA_URI);
        }

        /// <summary>
        /// ElsaNia-siden: en mellomtjener til addinens ElsaNiaAddinServer. Kallene feiler med
        /// RemotingException så lenge ingen addin lytter.
        /// </summary>
        public static IElsaNiaAddin hentAddin(LingITprodukt p)
        {
            return (IElsaNiaAddin) Activator.GetObject(typeof(IElsaNiaAddin), "ipc://" + hentAddinport(p) + "/" + ADDIN_URI);
        }

        /// <summary>
        /// Addin-siden: publiserer ElsaNiaAddinServer på produktets addin-port.
        /// </summary>
        public static void publiserAddin(LingITprodukt p)
        {
            registrerKanal(hentAddinport(p));
            registrerTjener(typeof(ElsaNiaAddinServer), ADDIN_URI);
        }

        /// <summary>
        /// Addin-siden: en mellomtjener til ElsaNias tjenerobjekt.
        /// </summary>
        public static IElsaNia hentElsaNia(LingITprodukt p)
        {
            return (IElsaNia) Activator.GetObject(typeof(IElsaNia), "ipc://" + hentElsaNiaport(p) + "/" + ELSANIA_URI);
        }

        /// <summary>
        /// Hendelsene på tjenerobjektene er statiske, så ett objekt per URI og prosess er nok; et
        /// nytt kall i samme prosess gjenbruker det som er publisert.
        /// </summary>
        private static void registrerTjener(Type tjenertype, string uri)
        {
            foreach (WellKnownServiceTypeEntry tjener in RemotingConfiguration.GetRegisteredWellKnownServiceTypes())
            {
                if (tjener.ObjectUri == uri)
                    return;
            }
            RemotingConfiguration.RegisterWellKnownServiceType(tjenertype, uri, WellKnownObjectMode.Singleton);
        }

        /// <summary>
        /// Én kanal per port: den lytter på porten og er også klient mot andre ipc://-adresser.
        /// Et nytt kall for samme port i samme prosess gjenbruker kanalen som finnes.
        /// </summary>
        private static void registrerKanal(string portnavn)
        {
            string kanalnavn = KANALNAVN + ":" + portnavn;
            if (ChannelServices.GetChannel(kanalnavn) != null)
                return;
            IDictionary egenskaper = new Hashtable();
            egenskaper["name"] = kanalnavn;
            egenskaper["portName"] = portnavn;
            // IPC-kanalen er en navngitt pipe (på Mono en Unix-sokkel), og den kan ikke nås fra
            // en annen maskin.
            ChannelServices.RegisterChannel(new IpcChannel(egenskaper, null, null), false);
        }
    }
}
