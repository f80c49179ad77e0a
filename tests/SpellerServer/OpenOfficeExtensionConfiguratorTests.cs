using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Ixrarel.SpellerServer.API.OpenOffice;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Xunit;

namespace ElsaNia.Tests.SpellerServer
{
    /// <summary>
    /// Adding and removing the OpenOffice extension with unopkg, which is found on the search path
    /// when no office suite is registered.
    /// </summary>
    public class OpenOfficeExtensionConfiguratorTests : IDisposable
    {
        private const string Komponent = "lingdys.spellchecker.component";
        private readonly string mappe = Path.Combine(Path.GetTempPath(), "unopkgtest" + Guid.NewGuid().ToString("N"));
        private readonly string soekesti = Environment.GetEnvironmentVariable("PATH");

        public OpenOfficeExtensionConfiguratorTests()
        {
            Directory.CreateDirectory(mappe);
            Environment.SetEnvironmentVariable("PATH", mappe);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", soekesti);
            Directory.Delete(mappe, true);
        }

        [Fact]
        public void UnopkgAddsTheExtensionAndRemovesTheComponent()
        {
            // A stand-in unopkg that notes its arguments.
            var unopkg = Path.Combine(mappe, "unopkg");
            File.WriteAllText(unopkg, "#!/bin/sh\necho \"$@\" >> \"" + mappe + "/kall\"\n");
            Process.Start("/bin/chmod", "+x " + unopkg).WaitForExit();
            var oxt = Path.Combine(mappe, "LingdysSpellerExtension.oxt");

            var konfigurator = new OpenOfficeExtensionConfigurator(oxt, Komponent);
            konfigurator.TryRegisterComponent();
            konfigurator.UnregisterComponent();

            Assert.Equal(new[] { "add --force --verbose " + oxt, "remove --force --verbose " + Komponent }, File.ReadAllLines(Path.Combine(mappe, "kall")));
        }

        [Fact]
        public void AMissingUnopkgIsLoggedNotThrown()
        {
            var logg = new MemoryAppender();
            var lager = LogManager.GetRepository(typeof(OpenOfficeExtensionConfigurator).Assembly);
            BasicConfigurator.Configure(lager, logg);
            try
            {
                new OpenOfficeExtensionConfigurator(Path.Combine(mappe, "x.oxt"), Komponent).TryRegisterComponent();
                Assert.Contains(logg.GetEvents(), e => e.Level == Level.Error && e.RenderedMessage == "An error occured when running process");
            }
            finally
            {
                ((Hierarchy)lager).Root.RemoveAppender(logg);
            }
        }
    }
}
