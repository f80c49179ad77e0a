using System;
using System.Collections.Generic;
using System.Linq;
using ElsaNia.Talesyntese;
using Xunit;

namespace ElsaNia.Tests.Speech
{
    public class TalesynteseTests
    {
        public TalesynteseTests()
        {
            Talesyntesemiljoe.installerStemmer();
        }

        [Fact]
        public void StemmelistenGirSpraakOgSammensatteNavn()
        {
            Dictionary<string, string> stemmer = Talesynteseansvarlig.stemmeSpraakDict;
            Assert.Equal("nb-NO", stemmer["LingSpeak Arne (bokmål)"]);
            Assert.Equal("nn-NO", stemmer["LingSpeak Arne (nynorsk)"]);
            Assert.Equal("NO", stemmer["LingSpeak Arne"]);
            // Only the bokmål voice of Inger HTS is installed.
            Assert.False(stemmer.ContainsKey("Inger HTS"));
            Assert.Equal("en-GB", stemmer["Nuance Serena (engelsk)"]);
            Assert.False(stemmer.ContainsKey("Nuance Serena (Ixrarel)"));
        }

        [Fact]
        public void StemmeSomIkkeErInstallertByttesMotProduktetsStandardstemme()
        {
            Talesyntesemiljoe.velg("Avinstallert stemme", "Avinstallert stemme", 50);
            Talesynteseansvarlig.hentTalesynteseansvarliginstans(Talesyntesemiljoe.Produkt, Talesyntesemiljoe.Innstillinger, null, null);
            Assert.Equal("Isak HTS", Talesyntesemiljoe.Innstillinger.Stemmenavn);
            Assert.Equal("Inger Enkeltord HTS", Talesyntesemiljoe.Innstillinger.EnkeltordsStemmenavn);
        }

        [Fact]
        public void TekstLesesOppMedOrdposisjonerOgFerdigmelding()
        {
            Talesyntesemiljoe.velg("LingSpeak Arne", "LingSpeak Arne", 50);
            List<int> markert = new List<int>();
            string tekst = "Jeg leser denne teksten høyt for deg.";
            Talesyntesemiljoe.Ansvarlig.uttalTekst(tekst, true, 100, ORDLISTEID.NYNORSK, false,
                delegate (IntPtr vindu, int posisjon, int lengde) { lock (markert) { markert.Add(posisjon); } }, IntPtr.Zero);

            Assert.True(Talesyntesemiljoe.Ferdig.WaitOne(30000));
            int[] ordstarter = { 100, 104, 110, 116, 124, 129, 133 };
            Assert.Equal(ordstarter, Talesyntesemiljoe.Ordstarter);
            Assert.Equal(ordstarter, markert);
            short[] lyd = Talesyntesemiljoe.sisteLyd();
            Assert.True(lyd.Length > 22050, "under ett sekund lyd");
            Assert.True(lyd.Max(s => Math.Abs((int)s)) > 1000, "stille");
        }

        [Fact]
        public void AvbrytTekstuttaleStopperOpplesingenTidlig()
        {
            Talesyntesemiljoe.velg("LingSpeak Arne", "LingSpeak Arne", 50);
            string tekst = string.Join(" ", Enumerable.Repeat("Dette er en lang tekst som blir avbrutt.", 5));
            Talesyntesemiljoe.Ansvarlig.uttalTekst(tekst, true, 0, ORDLISTEID.BOKMAAL, false, null, IntPtr.Zero);
            Assert.True(Talesyntesemiljoe.ForsteOrd.WaitOne(30000));

            Talesynteseansvarlig.avbrytTekstuttale();

            Assert.True(Talesyntesemiljoe.Ferdig.WaitOne(5000));
            Assert.True(Talesyntesemiljoe.Ordstarter.Count < 10);
            Assert.True(Talesyntesemiljoe.sisteLyd().Length < 2 * 22050);
        }

        [Fact]
        public void EnkeltordLesesMedEnkeltordsstemmenOgHastighetenStyrerTempoet()
        {
            // The English and the Norwegian "house" differ in length by far more than 10 ms.
            Talesyntesemiljoe.velg("LingSpeak Arne", "Microsoft Anna", 50);
            int enkeltord = Talesyntesemiljoe.les("house", true).Length;
            Talesyntesemiljoe.velg("Microsoft Anna", "LingSpeak Arne", 50);
            Assert.InRange(Talesyntesemiljoe.les("house", false).Length - enkeltord, -220, 220);

            Talesyntesemiljoe.velg("LingSpeak Arne", "LingSpeak Arne", 0);
            int sakte = Talesyntesemiljoe.les("Jeg leser denne teksten høyt for deg.", false).Length;
            Talesyntesemiljoe.velg("LingSpeak Arne", "LingSpeak Arne", 100);
            int fort = Talesyntesemiljoe.les("Jeg leser denne teksten høyt for deg.", false).Length;
            Assert.True(fort < sakte * 0.8, fort + " er ikke kortere enn " + sakte);
        }

        [Fact]
        public void TyskeForkortelserEkspanderes()
        {
            Assert.Equal("zum Beispiel ein Haus (zum Beispiel) für 3 amerikanische Dollar ,",
                Cepstralstemmeansvarlig.ekspanderPONSForkortelser("z.B. ein Haus (z.B.) für 3 $ ,"));
        }

        [Fact]
        public void BareMatthiasFaarPauseEtterSkraastrekOgMisterTyskeAnfoerselstegn()
        {
            string tekst = "„Haus und/oder Garten“";
            Assert.Equal(" Haus und/<break time=\"300ms\" />oder Garten ",
                Stemmeansvarlig.konstruerStemmeansvarlig("Cepstral Matthias", null).preprosesserTekst(tekst));
            Assert.Equal(tekst, Stemmeansvarlig.konstruerStemmeansvarlig("Microsoft Anna", null).preprosesserTekst(tekst));
        }
    }
}
