/*
 * Office 15 variant that reads the install path from the Word InstallRoot key instead of the
 * Common one.
 */
namespace Ixrarel.SpellerServer.API.mssp3
{
    internal class Office15For365ConfigurationReader : Office14Through16ConfigurationReader
    {
        protected override string OfficeVersionRegistryPath
        {
            get { return @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Office\15.0\Word\InstallRoot"; }
        }
    }
}
