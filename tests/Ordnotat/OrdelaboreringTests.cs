using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using ElsaNia.Innstillinger;
using ElsaNia.Stavekontroll.Sortering;
using ElsaNia.Windows;
using ElsaNiaProduktstyring.Produktoppdeling;
using Xunit;
using M = ElsaNia.Tests.App.Hovedvindumiljoe;

namespace ElsaNia.Tests.Ordnotat
{
    /// <summary>
    /// The word note of a LingdysTysk suggestion. No German list or info file ships,
    /// so both are written to a folder of their own with the engine's writers, and the window runs
    /// in a fresh application domain: the product type and Ordinfo's table there are its own.
    /// </summary>
    public class OrdelaboreringTests : MarshalByRefObject
    {
        [Fact]
        public void ValgtForslagMedOrdinfoViserOrdnotatet()
        {
            string mappe = Path.Combine(Path.GetTempPath(), "elsania-tysk-" + Guid.NewGuid().ToString("N"));
            string katalog = Path.GetDirectoryName(typeof(OrdelaboreringTests).Assembly.Location);
            AppDomain domene = AppDomain.CreateDomain("LingdysTysk", null, new AppDomainSetup { ApplicationBase = katalog });
            try
            {
                var tysk = (OrdelaboreringTests) domene.CreateInstanceFromAndUnwrap(typeof(OrdelaboreringTests).Assembly.Location, typeof(OrdelaboreringTests).FullName);
                // The suggestions, the note of "essen", then of "esse", which has none.
                Assert.Equal(new[] { "essen,esse", "Som substantiv: das Essen", null }, tysk.visOrdnotater(mappe, katalog + Path.DirectorySeparatorChar));
            }
            finally
            {
                AppDomain.Unload(domene);
                Directory.Delete(mappe, true);
            }
        }

        private string[] visOrdnotater(string mappe, string katalog)
        {
            RuntimeHelpers.RunClassConstructor(typeof(global::LingDys.LingDys).TypeHandle);
            Produktfabrikk.gjeldendeProdukttype = Produkttype.LingdysTysk;
            LingITprodukt produkt = LingdysTyskprodukt.singletonLingdysTyskprodukt;
            Directory.CreateDirectory(mappe);
            var automat = new Ordautomat(true, ORDLISTEID.DEUTSCH);
            automat.leggTilOrd(new Ordid((int) TyskOrdklasseansvarlig.POSOgBoeyningstagg.N, 90, 7, 2, "essen", "", ""));
            automat.leggTilOrd(new Ordid((int) TyskOrdklasseansvarlig.POSOgBoeyningstagg.N, 60, 8, 0, "esse", "", ""));
            automat.komprimerMinnet(new Adressefeltminnemanager(), 6, 12, 18);
            automat.skrivMaskinTilBinaerfil(Path.Combine(mappe, "ordlistede.dat"), false);
            var sortering = new Ngramautomat();
            sortering.leggTilNGram(" ich:esse", 40);
            sortering.komprimerMinnet();
            sortering.skrivMaskinTilBinaerfil(Path.Combine(mappe, "sorteringde.dat"), false);
            using (Stream ut = Filmaskering.addEncryptorStream(File.Create(Path.Combine(mappe, "info_de.dat"))))
                new BinaryFormatter().Serialize(ut, new Dictionary<int, Dictionary<int, string>> { { 7, new Dictionary<int, string> { { 2, "Falls Hauptwort: das Essen" } } } });

            Systeminnstillinger.ignorerManglendeFiler = true;
            Systeminnstillinger innstillinger = Systeminnstillinger.hentSysteminnstillinger(produkt.Basisproduktnavn, produkt.Standardspraak, produkt.hentKulturinfoID());
            innstillinger.Ordlister = new[] { new Ordlisteinnstillinger { Ordlistefilnavn = Path.Combine(mappe, "ordlistede.dat"), Ordlisteid = ORDLISTEID.DEUTSCH } };
            innstillinger.Exefil = katalog + "LingDys.exe";
            innstillinger.InnebygdeReglersFil = katalog + "innebygderegler.dat";
            Systeminnstillinger.skrivTilFil(innstillinger, produkt);
            Systeminnstillinger.ignorerManglendeFiler = false;
            // The info file is read from the current folder, as beside the program.
            string forrigeMappe = Environment.CurrentDirectory;
            Environment.CurrentDirectory = mappe;
            try
            {
                Thread traad;
                M.Hovedvindu = M.lagHovedvindu(produkt, out traad);
                M.Forslagsvindu = M.Felt<Forslagsvindu>(M.Hovedvindu, "_forslagsvindu");
                // A prefix from the writing program, as the add-in's call reaches the main window.
                M.Kall(M.Hovedvindu, "ordprediksjon", (int) ORDLISTEID.DEUTSCH, "ess", new string[0]);
                var notater = new List<string> { string.Join(",", M.Forslag()) };
                foreach (string ord in new[] { "essen", "esse" })
                {
                    M.Velg(Array.IndexOf(M.Forslag(), ord));
                    Form notat = M.Felt<Form>(M.Forslagsvindu, "_ordelaboreringsform");
                    notater.Add(M.UI(() => notat.Visible ? M.Felt<Label>(notat, "etikettTekst").Text : null));
                }
                M.UI(() => Application.ExitThread());
                return notater.ToArray();
            }
            finally
            {
                Environment.CurrentDirectory = forrigeMappe;
            }
        }
    }
}
