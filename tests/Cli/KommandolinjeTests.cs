using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using Xunit;

namespace ElsaNia.Tests.Cli
{
    /// <summary>
    /// The programs' command-line jobs, started as the README starts them.
    /// User files go to a test folder; the machine-wide system files and every key and file a job
    /// writes outside it are put back afterwards.
    /// </summary>
    public class KommandolinjeTests : IDisposable
    {
        private const string OverrideNoekkel = @"HKEY_CURRENT_USER\Software\Microsoft\Shared Tools\Proofing Tools\1.0\Override\";
        private static readonly string[] Produkter = { "LingDys", "LingdysFransk" };
        private static readonly string[] Miljoevariabler = { "XDG_CONFIG_HOME", "MONO_EVENTLOG_TYPE", "PATH", "GAMMEL" };

        private readonly string mappe = Path.Combine(Path.GetTempPath(), "kommandolinje" + Guid.NewGuid().ToString("N"));
        private readonly string[] miljoe = Miljoevariabler.Select(Environment.GetEnvironmentVariable).ToArray();
        private readonly byte[][] systemfiler = Produkter.Select(p => File.Exists(Systemfil(p)) ? File.ReadAllBytes(Systemfil(p)) : null).ToArray();
        private readonly bool[] systemmapper = Produkter.Select(p => Directory.Exists(Path.GetDirectoryName(Systemfil(p)))).ToArray();
        private readonly bool forrigeVersjonsNoekkelFantes = Registry.CurrentUser.OpenSubKey(@"Software\LingDys") != null;

        public KommandolinjeTests()
        {
            Directory.CreateDirectory(mappe);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(mappe, "config"));
        }

        public void Dispose()
        {
            for (int i = 0; i < Miljoevariabler.Length; i++)
                Environment.SetEnvironmentVariable(Miljoevariabler[i], miljoe[i]);
            for (int i = 0; i < Produkter.Length; i++)
            {
                if (systemfiler[i] != null) File.WriteAllBytes(Systemfil(Produkter[i]), systemfiler[i]);
                else if (File.Exists(Systemfil(Produkter[i]))) File.Delete(Systemfil(Produkter[i]));
                if (!systemmapper[i] && Directory.Exists(Path.GetDirectoryName(Systemfil(Produkter[i])))) Directory.Delete(Path.GetDirectoryName(Systemfil(Produkter[i])));
            }
            if (!forrigeVersjonsNoekkelFantes)
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\LingDys", false);
            Directory.Delete(mappe, true);
        }

        private static string Systemfil(string produkt)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), produkt, "systeminnstillinger.xml");
        }

        private string Brukerfil(string navn)
        {
            return Path.Combine(mappe, "config", "LingDys", navn);
        }

        [Fact]
        public void UkjentBryterViserBruksmeldingenOgStopperKjoeringen()
        {
            File.Delete(Systemfil("LingDys"));
            string[] dialoger = Programkjoering.Kjoer("LingDys.exe", false, "-s", "-q", "-x");

            string bruksmelding = Assert.Single(dialoger);
            Assert.StartsWith("Parametre for LingDys\nLingDys ble startet med ugyldige parametre: -s, -q, -x\n", bruksmelding);
            Assert.Contains("\n-s: skriver systeminnstillingene (krever administratorrettigheter).", bruksmelding);
            Assert.EndsWith("\n-q: stille kjøring, uten meldinger.", bruksmelding);
            // One unknown switch stops the known ones too.
            Assert.False(File.Exists(Systemfil("LingDys")));
        }

        [Fact]
        public void SSkriverSysteminnstillingsfilenMedProduktetsOrdlisterOgLisensfeltene()
        {
            Assert.Empty(Programkjoering.Kjoer("LingdysFransk.exe", false, "-s", "-ln", "Kari Nordmann", "-lf", "Skolen", "-la", "25", "-lk", "ABCD-1234", "-q"));
            string fransk = File.ReadAllText(Systemfil("LingdysFransk"));
            Assert.Contains("<Lisensnavn>Kari Nordmann</Lisensnavn>\n  <Lisensfirma>Skolen</Lisensfirma>\n  <Lisensantall>25</Lisensantall>\n  <Lisenskode>ABCD-1234</Lisenskode>", fransk);
            Assert.Contains("<Ordliste>\n    <Filnavn>" + Programkjoering.Bin + "ordlistefr.dat</Filnavn>\n    <Ordlisteid>FRENCH</Ordlisteid>\n  </Ordliste>\n</Systeminnstillinger>", fransk);

            string dialog = Assert.Single(Programkjoering.Kjoer("LingDys.exe", false, "-s"));
            Assert.Equal("Systeminnstillinger lagret\nSysteminnstillingene er lagret i \"" + Systemfil("LingDys") + "\".", dialog);
            string lingdys = File.ReadAllText(Systemfil("LingDys"));
            Assert.Contains("<Lisensnavn />", lingdys);
            Assert.Contains("<Filnavn>" + Programkjoering.Bin + "ordlistebm.dat</Filnavn>\n    <Ordlisteid>BOKMAAL</Ordlisteid>", lingdys);
            Assert.Contains("<Filnavn>" + Programkjoering.Bin + "ordlistenn.dat</Filnavn>\n    <Ordlisteid>NYNORSK</Ordlisteid>", lingdys);
        }

        [Fact]
        public void SUtenAdministratorrettigheterViserFeilSelvMedQOgHopperOverResten()
        {
            File.Delete(Systemfil("LingDys"));
            string zip = Path.Combine(mappe, "brukerinnstillinger.zip");
            Directory.CreateDirectory(Path.GetDirectoryName(Brukerfil("brukerord.txt")));
            File.WriteAllText(Brukerfil("brukerord.txt"), "Nidelva\n");

            string dialog = Assert.Single(Programkjoering.Kjoer("LingDys.exe", true, "-s", "-q", "-bx", zip));

            Assert.Equal("LingDys\nDu må ha administratorrettigheter for å lagre systeminnstillingene til LingDys.", dialog);
            Assert.False(File.Exists(Systemfil("LingDys")));
            Assert.False(File.Exists(zip));
        }

        [Fact]
        public void BxEksportererOgBiImportererBrukerfileneOgEnManglendeFilMeldes()
        {
            string zip = Path.Combine(mappe, "brukerinnstillinger.zip");
            Directory.CreateDirectory(Path.GetDirectoryName(Brukerfil("brukerord.txt")));
            File.WriteAllText(Brukerfil("brukerord.txt"), "Nidelva\nTrondheimsfjorden\n");

            Assert.Empty(Programkjoering.Kjoer("LingDys.exe", false, "-bx", zip, "-q"));
            using (var innhold = new ZipFile(zip))
                Assert.Equal(new[] { "brukerord.txt" }, innhold.Cast<ZipEntry>().Select(e => e.Name));

            File.WriteAllText(Brukerfil("brukerord.txt"), "endret\n");
            Assert.Equal(new[] { "Lingdys\nBrukerinnstillingene er importert fra \"" + zip + "\"." }, Programkjoering.Kjoer("LingDys.exe", false, "-bi", zip));
            Assert.Equal("Nidelva\nTrondheimsfjorden\n", File.ReadAllText(Brukerfil("brukerord.txt")));

            // A missing file is reported even with -q.
            string mangler = Path.Combine(mappe, "mangler.zip");
            Assert.Equal(new[] { "Feil under import av innstillinger\nBrukerinnstillingene kunne ikke importeres. Feilmelding: Filen finnes ikke \"" + mangler + "\"." },
                Programkjoering.Kjoer("LingDys.exe", false, "-bi", mangler, "-q"));
        }

        [Fact]
        public void IImportererForrigeVersjonsReglerOgBrukerord()
        {
            Assert.Empty(Programkjoering.Kjoer("LingDys.exe", false, "-s", "-q"));
            // The old version's files, and where its settings in the registry point to them.
            string gammel = Path.Combine(mappe, "gammel");
            Directory.CreateDirectory(gammel);
            File.WriteAllText(Path.Combine(gammel, "erstatninger.ini"),
                "[generelt]\r\nversjon=2\r\n[erstatningsregel_1]\r\nattributt=teh\r\nverdi=the\r\nkommentar=skrivefeil\r\n[erstatningsregel_2]\r\nverdi=uten attributt\r\n");
            File.WriteAllText(Path.Combine(gammel, "brukerord.txt"), "Nidelva\r\n\r\n  Trondheimsfjorden \r\n");
            Environment.SetEnvironmentVariable("GAMMEL", gammel);
            using (RegistryKey noekkel = Registry.CurrentUser.CreateSubKey(@"Software\LingDys"))
            {
                noekkel.SetValue("ERSTATNINGER", "%GAMMEL%/erstatninger.ini");
                noekkel.SetValue("BRUKERORDLISTE", "%GAMMEL%/brukerord.txt");
            }

            string dialog = Assert.Single(Programkjoering.Kjoer("LingDys.exe", false, "-i"));

            Assert.Equal("Importerte innstillinger\nImporterte innstillinger fra " + gammel + "/erstatninger.ini og " + gammel + "/brukerord.txt", dialog);
            string regler = File.ReadAllText(Brukerfil("brukerregler.xml"));
            Assert.Contains("<Attributt>teh</Attributt>\n      <Verdi>the</Verdi>\n      <Kommentar>skrivefeil</Kommentar>", regler);
            Assert.DoesNotContain("uten attributt", regler);
            Assert.Equal(new[] { "Nidelva", "Trondheimsfjorden" }, File.ReadAllLines(Brukerfil("brukerord.txt")).Select(l => l.TrimStart('\uFEFF')));
        }

        [Fact]
        public void EODOgUKjoererTilResultatene()
        {
            // Mono's own event log in a folder; an unopkg that notes its calls; the product's Word DLLs.
            string hendelseslogg = Path.Combine(mappe, "hendelseslogg");
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + hendelseslogg);
            File.WriteAllText(Path.Combine(mappe, "unopkg"), "#!/bin/sh\necho \"$@\" >> \"" + mappe + "/unopkg.kall\"\n");
            Process.Start("/bin/chmod", "+x " + Path.Combine(mappe, "unopkg")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", mappe + ":" + Environment.GetEnvironmentVariable("PATH"));
            string[] dller = { Programkjoering.Bin + "mssp3nb32.dll", Programkjoering.Bin + "mssp3no32.dll" };
            try
            {
                Assert.Empty(Programkjoering.Kjoer("LingDys.exe", false, "-e", "-o", "-d", "-q"));
                Assert.True(Directory.Exists(Path.Combine(hendelseslogg, "Application", "Elsania1.5")));
                Assert.Equal(dller[0], Programkjoering.Registerverdi(OverrideNoekkel + "nb-NO", "DLL"));
                Assert.Equal(dller[1], Programkjoering.Registerverdi(OverrideNoekkel + "nn-NO", "DLL"));

                Assert.Equal(new[] { "Kobling fjernet\nKoblingen mellom LingDys og Microsoft Office og OpenOffice.org er fjernet." }, Programkjoering.Kjoer("LingDys.exe", false, "-u"));
                Assert.Null(Programkjoering.Registerverdi(OverrideNoekkel + "nb-NO", "DLL"));
                Assert.Null(Programkjoering.Registerverdi(OverrideNoekkel + "nn-NO", "DLL"));
                Assert.Equal(new[] { "add --force --verbose " + Programkjoering.Bin + "openoffice/LingdysSpellerExtension.oxt", "remove --force --verbose lingdys.spellchecker.component" },
                    File.ReadAllLines(Path.Combine(mappe, "unopkg.kall")));
            }
            finally
            {
                if (Programkjoering.Registerverdi(OverrideNoekkel + "nb-NO", "DLL") != null)
                    Programkjoering.Kjoer("LingDys.exe", false, "-u", "-q");
            }
        }

        [Fact]
        public void StartUtenParametreEnderIMeldingenOmOperativsystemetFoerAndreSjekker()
        {
            // The system file is missing too, but the OS check comes first.
            File.Delete(Systemfil("LingDys"));
            string dialog = Assert.Single(Programkjoering.Kjoer("LingDys.exe", false));
            Assert.StartsWith("Oppstarten av LingDys mislyktes\nLingDys kunne ikke starte.\nFeilmelding: LingDys virker ikke på dette operativsystemet ().", dialog);
        }
    }
}
