using System;
using System.IO;
using ElsaNia.Innstillinger;
using ElsaNiaProduktstyring.Produktoppdeling;
using Xunit;

namespace ElsaNia.Tests.Settings
{
    /// <summary>
    /// The system file lives in the machine-wide data folder (/usr/share/&lt;product&gt; under Mono),
    /// so these tests use products no other test touches and put back whatever was there.
    /// </summary>
    public class SysteminnstillingerTests
    {
        [Fact]
        public void SkrevetFilLesesTilbakeAvNesteOppstart()
        {
            LingITprodukt p = LingDysSpanskprodukt.singletonLingDysSpanskprodukt;
            string sti = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), p.Basisproduktnavn, "systeminnstillinger.xml");
            bool mappeFantes = Directory.Exists(Path.GetDirectoryName(sti));
            byte[] tidligere = File.Exists(sti) ? File.ReadAllBytes(sti) : null;
            try
            {
                // As the installer's -s run does it: a fresh default object, word lists and licence fields, then write.
                Systeminnstillinger.ignorerManglendeFiler = true;
                Systeminnstillinger innst = Systeminnstillinger.hentSysteminnstillinger(p.Basisproduktnavn, p.Standardspraak, p.hentKulturinfoID());
                innst.Ordlister = new[] { new Ordlisteinnstillinger("/opt/ord/ordlistebm.dat", ORDLISTEID.BOKMAAL), new Ordlisteinnstillinger("/opt/ord/ordlisteesp.dat", ORDLISTEID.ESPANYOL) };
                innst.LisensNavn = "Kari Nordmann";
                innst.LisensFirma = "Skolen";
                innst.LisensAntall = "25";
                innst.Lisenskode = "ABC-123";
                Systeminnstillinger.skrivTilFil(innst, p);
                Systeminnstillinger.ignorerManglendeFiler = false;
                Assert.Contains("<Lisensnavn>Kari Nordmann</Lisensnavn>", File.ReadAllText(sti));
                Assert.Contains("<Oppdateringsadresse>https://download.example/update</Oppdateringsadresse>", File.ReadAllText(sti));

                // The settings are cached per process, so the next start is played by a fresh domain.
                AppDomain neste = AppDomain.CreateDomain("neste oppstart", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(SysteminnstillingerTests).Assembly.Location) });
                try
                {
                    neste.DoCallBack(lesSysteminnstillinger);
                    Assert.Equal("Kari Nordmann|Skolen|25|ABC-123|/opt/ord/ordlistebm.dat=BOKMAAL|/opt/ord/ordlisteesp.dat=ESPANYOL", neste.GetData("lest"));
                }
                finally
                {
                    AppDomain.Unload(neste);
                }
            }
            finally
            {
                Systeminnstillinger.ignorerManglendeFiler = false;
                if (tidligere != null) File.WriteAllBytes(sti, tidligere);
                else File.Delete(sti);
                if (!mappeFantes) Directory.Delete(Path.GetDirectoryName(sti));
            }
        }

        private static void lesSysteminnstillinger()
        {
            LingITprodukt p = LingDysSpanskprodukt.singletonLingDysSpanskprodukt;
            Systeminnstillinger innst = Systeminnstillinger.hentSysteminnstillinger(p.Basisproduktnavn, p.Standardspraak, p.hentKulturinfoID());
            string lest = innst.LisensNavn + "|" + innst.LisensFirma + "|" + innst.LisensAntall + "|" + innst.Lisenskode;
            foreach (Ordlisteinnstillinger o in innst.Ordlister) lest += "|" + o.Ordlistefilnavn + "=" + o.Ordlisteid;
            AppDomain.CurrentDomain.SetData("lest", lest);
        }

        [Fact]
        public void ManglendeFilAvvisesUnntattNaarManglendeFilerIgnoreres()
        {
            LingITprodukt p = LingRightprodukt.singletonLingRightprodukt;
            Exception feil = Assert.Throws<Exception>(() => Systeminnstillinger.sjekkSysteminnstillingsfil(p));
            Assert.StartsWith("Systeminnstillingsfilen til LingRight mangler.", feil.Message);
            try
            {
                Systeminnstillinger.ignorerManglendeFiler = true;
                Systeminnstillinger.sjekkSysteminnstillingsfil(p);
            }
            finally
            {
                Systeminnstillinger.ignorerManglendeFiler = false;
            }
        }
    }
}
