using System;
using System.IO;
using Ixrarel.SpellerServer.API.mssp3;
using Microsoft.Win32;
using Xunit;

namespace ElsaNia.Tests.SpellerServer
{
    /// <summary>
    /// Registering the speller DLL with Word in Mono's registry. The machine keys go to a test
    /// folder unless MONO_REGISTRY_PATH is already set; every key written is removed again.
    /// </summary>
    public class Mssp3ConfiguratorTests : IDisposable
    {
        private const string OverrideKey = @"HKEY_CURRENT_USER\Software\Microsoft\Shared Tools\Proofing Tools\1.0\Override\";
        private readonly string mappe = Path.Combine(Path.GetTempPath(), "mssp3test" + Guid.NewGuid().ToString("N"));
        private readonly string dll;
        private string wordNoekkel;

        public Mssp3ConfiguratorTests()
        {
            Directory.CreateDirectory(mappe);
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(mappe, "registry"));
            dll = Path.Combine(mappe, "mssp3nb32.dll");
            File.WriteAllText(dll, "");
        }

        public void Dispose()
        {
            Registry.ClassesRoot.DeleteSubKeyTree("Word.Application", false);
            if (wordNoekkel != null)
                Registry.LocalMachine.DeleteSubKeyTree(wordNoekkel, false);
            Directory.Delete(mappe, true);
        }

        private Mssp3Configurator Konfigurator(string spraak)
        {
            return new Mssp3Configurator(spraak, new CsapiDlls { Custom32BitDllFileName = dll, Custom64BitDllFileName = Path.Combine(mappe, "mssp3nb64.dll") });
        }

        [Fact]
        public void WithoutWordTheDllIsRegisteredWithTheDefaultLexiconAndRemovedAgain()
        {
            var konfigurator = Konfigurator("nb-NO");
            Assert.True(konfigurator.TryRegister32BitComponent());
            Assert.Equal(dll, Registry.GetValue(OverrideKey + "nb-NO", "DLL", null));
            Assert.Equal(@"c:\Program Files\Microsoft Office\PROOF\default.lex", Registry.GetValue(OverrideKey + "nb-NO", "LEX", null));

            konfigurator.UnregisterComponent();
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Shared Tools\Proofing Tools\1.0\Override\nb-NO"));
        }

        [Theory]
        [InlineData("14", @"SOFTWARE\Microsoft\Office\14.0\Common\InstallRoot", "nb-NO", "mssp7nb.lex")]
        [InlineData("16", @"SOFTWARE\Microsoft\Office\16.0\Word\InstallRoot", "nn-NO", "mssp7no.lex")]
        public void TheLexiconIsFoundWhereTheInstalledWordVersionKeepsIt(string versjon, string installRoot, string spraak, string lex)
        {
            wordNoekkel = installRoot;
            Registry.SetValue(@"HKEY_CLASSES_ROOT\Word.Application\CurVer", "", "Word.Application." + versjon);
            Registry.SetValue(@"HKEY_LOCAL_MACHINE\" + installRoot, "Path", mappe + Path.DirectorySeparatorChar);
            // The reader joins the install root and PROOF\<lex> as Windows paths (MONO_IOMAP maps them).
            var lexfil = mappe + Path.DirectorySeparatorChar + @"PROOF\" + lex;
            Directory.CreateDirectory(Path.Combine(mappe, "PROOF"));
            File.WriteAllText(Path.Combine(mappe, "PROOF", lex), "");

            var konfigurator = Konfigurator(spraak);
            Assert.True(konfigurator.TryRegister32BitComponent());
            Assert.Equal(lexfil, Registry.GetValue(OverrideKey + spraak, "LEX", null));
            konfigurator.UnregisterComponent();
        }
    }
}
