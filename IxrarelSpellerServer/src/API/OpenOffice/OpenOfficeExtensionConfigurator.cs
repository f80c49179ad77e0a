using System.IO;
using System.Linq;
using Ixrarel.SpellerServer.API.Utilities;

namespace Ixrarel.SpellerServer.API.OpenOffice
{
    /// <summary>
    /// Adds and removes the speller extension with the office suite's unopkg. Failures are
    /// logged by the process starter, never thrown.
    /// </summary>
    public class OpenOfficeExtensionConfigurator
    {
        private static readonly string[] InstallPathKeys =
            {
                @"HKEY_LOCAL_MACHINE\SOFTWARE\OpenOffice.org\UNO\InstallPath",
                @"HKEY_LOCAL_MACHINE\SOFTWARE\OpenOffice\UNO\InstallPath",
                @"HKEY_LOCAL_MACHINE\SOFTWARE\LibreOffice\UNO\InstallPath"
            };

        private readonly string extensionPath;
        private readonly string componentId;
        private readonly IProcessStarter processStarter;
        private readonly IRegistry registry;

        public OpenOfficeExtensionConfigurator(string extensionPath, string componentId)
        {
            this.extensionPath = extensionPath;
            this.componentId = componentId;
            processStarter = new ProcessStarter();
            registry = new RegistryImpl(new PlatformDetector());
        }

        public void TryRegisterComponent()
        {
            processStarter.RunProcess(FindUnopkg(), string.Format("add --force --verbose \"{0}\"", extensionPath));
        }

        public void UnregisterComponent()
        {
            processStarter.RunProcess(FindUnopkg(), string.Format("remove --force --verbose \"{0}\"", componentId));
        }

        private string FindUnopkg()
        {
            // The first registered install wins. Without one the bare name is started, which the
            // search path may resolve.
            var installPath = InstallPathKeys.Select(key => registry.GetValue(key, "") as string).FirstOrDefault(path => path != null);
            return Path.Combine(installPath ?? "", "unopkg");
        }
    }
}
