/*
 * Office 15 reader that uses the Common InstallRoot key. CanCreate reports whether that key has a
 * Path value, and this decides between this reader and the Word InstallRoot variant.
 */
using Ixrarel.SpellerServer.API.Utilities;

namespace Ixrarel.SpellerServer.API.mssp3
{
    internal class Office15ConfigurationReader : Office14Through16ConfigurationReader
    {
        private const string RegistryKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Office\15.0\Common\InstallRoot";

        protected override string OfficeVersionRegistryPath
        {
            get { return RegistryKey; }
        }

        public static bool CanCreate(IRegistry registry)
        {
            return registry.GetValue(RegistryKey, "Path") != null;
        }
    }
}
