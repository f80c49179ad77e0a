using System.IO;
using ElsaNia.Innstillinger;
using ElsaNiaProduktstyring.Produktoppdeling;
using Xunit;

namespace ElsaNia.Tests.Settings
{
    public class BrukerinnstillingerTests
    {
        private readonly LingITprodukt _produkt;
        private readonly string _fil;

        public BrukerinnstillingerTests()
        {
            Produktfabrikk.gjeldendeProdukttype = Produkttype.LingDys;
            _produkt = Produktfabrikk.hentFabrikk().opprettLingITprodukt();
            _fil = Path.Combine(Path.GetTempPath(), "brukerinnst-" + Path.GetRandomFileName(), "brukerinnstillinger.xml");
        }

        [Fact]
        public void ManglendeFilGirStandardverdierOgEndringerLesesTilbakeLike()
        {
            Brukerinnstillinger innst = Brukerinnstillinger.load(_fil, false, _produkt, null);
            Assert.True(File.Exists(_fil));
            Assert.Equal(5, innst.MaksAntallForslag);
            Assert.Equal(Brukerinnstillinger.enumHurtigtastkoder.VK_F2, innst.hentHurtigtastvalg(Brukerinnstillinger.enumHurtigtasttyper.DIREKTE_INNSETT_1));

            innst.MaksAntallForslag = 9;
            innst.Fontnavn = "Verdana";
            innst.Stavekontrollstrategi = SpellerStrategy.ONLY_BASIS;
            innst.Ordutvalg = (int)WordClassification.d2;
            innst.settHurtigtastvalg(Brukerinnstillinger.enumHurtigtastkoder.VK_F12, Brukerinnstillinger.enumHurtigtasttyper.VIS_ORDBOK);
            innst.settCtrlvalg(true, Brukerinnstillinger.enumHurtigtasttyper.VIS_ORDBOK);
            innst.save(_fil);

            Brukerinnstillinger lest = Brukerinnstillinger.load(_fil, false, _produkt, null);
            Assert.Equal(9, lest.MaksAntallForslag);
            Assert.Equal("Verdana", lest.Fontnavn);
            Assert.Equal(SpellerStrategy.ONLY_BASIS, lest.Stavekontrollstrategi);
            Assert.Equal((int)WordClassification.d2, lest.Ordutvalg);
            Assert.Equal(5, lest.Frekvensgolv);
            Assert.Equal(Brukerinnstillinger.enumHurtigtastkoder.VK_F12, lest.hentHurtigtastvalg(Brukerinnstillinger.enumHurtigtasttyper.VIS_ORDBOK));
            Assert.True(lest.hentCtrlvalg(Brukerinnstillinger.enumHurtigtasttyper.VIS_ORDBOK));
            Directory.Delete(Path.GetDirectoryName(_fil), true);
        }

        [Fact]
        public void SkadetFilErstattesMedStandardverdier()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_fil));
            File.WriteAllText(_fil, "<Brukerinnstillinger><MaksAntallForslag>9</Maks");

            Brukerinnstillinger innst = Brukerinnstillinger.load(_fil, false, _produkt, null);

            Assert.Equal(5, innst.MaksAntallForslag);
            Assert.Equal(5, Brukerinnstillinger.load(_fil, false, _produkt, null).MaksAntallForslag);
            Assert.Contains("</Brukerinnstillinger>", File.ReadAllText(_fil));
            Directory.Delete(Path.GetDirectoryName(_fil), true);
        }

        [Fact]
        public void SetterneHolderVerdieneInnenforGrensene()
        {
            Brukerinnstillinger innst = new Brukerinnstillinger(_produkt, null);
            innst.MaksAntallForslag = 99;
            innst.Frekvensgolv = -3;
            innst.Hastighet = 150;
            innst.Fontstoerrelse = 2f;
            Assert.Equal(15, innst.MaksAntallForslag);
            Assert.Equal(0, innst.Frekvensgolv);
            Assert.Equal(100, innst.Hastighet);
            Assert.Equal(6f, innst.Fontstoerrelse);
        }
    }
}
