using System;
using System.IO;
using System.Linq;
using ElsaNia.Innstillinger;
using ElsaNiaProduktstyring.Produktoppdeling;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace ElsaNia.Tests.Settings
{
    public class BrukerinnstillingsfilzipperTests
    {
        [Fact]
        public void BrukerfileneEksporteresUnderFilnavnetOgImporteresTilbake()
        {
            LingITprodukt p = LingdysTyskprodukt.singletonLingdysTyskprodukt;
            string mappe = Path.Combine(Path.GetTempPath(), "zipper-" + Path.GetRandomFileName());
            string tidligereXdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            try
            {
                // The per-user files live under the application data folder, which Mono takes from XDG_CONFIG_HOME.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(mappe, "appdata"));
                Systeminnstillinger.ignorerManglendeFiler = true;
                Systeminnstillinger innst = Systeminnstillinger.hentSysteminnstillinger(p.Basisproduktnavn, p.Standardspraak, p.hentKulturinfoID());
                Directory.CreateDirectory(Path.GetDirectoryName(innst.BrukerordFil));
                File.WriteAllText(innst.BrukerordFil, "huskelapp\n");
                File.WriteAllText(innst.Brukerinnstillingsfil, "<Brukerinnstillinger />");
                string zip = Path.Combine(mappe, "eksport.zip");

                Brukerinnstillingsfilzipper.eksporterInnstillinger(zip, p);

                using (ZipFile z = new ZipFile(zip))
                    Assert.Equal(new[] { "brukerinnstillinger.xml", "brukerord.txt" }, z.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n).ToArray());
                // An entry of another name in the archive is passed over.
                string lesMeg = Path.Combine(mappe, "lesmeg.txt");
                File.WriteAllText(lesMeg, "");
                using (ZipFile z = new ZipFile(zip))
                {
                    z.BeginUpdate();
                    z.Add(lesMeg, "lesmeg.txt");
                    z.CommitUpdate();
                }
                File.WriteAllText(innst.BrukerordFil, "annet\n");
                File.Delete(innst.Brukerinnstillingsfil);

                Brukerinnstillingsfilzipper.importerInnstillinger(zip, p);

                Assert.Equal("huskelapp\n", File.ReadAllText(innst.BrukerordFil));
                Assert.Equal("<Brukerinnstillinger />", File.ReadAllText(innst.Brukerinnstillingsfil));
            }
            finally
            {
                Systeminnstillinger.ignorerManglendeFiler = false;
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", tidligereXdg);
                if (Directory.Exists(mappe)) Directory.Delete(mappe, true);
            }
        }
    }
}
