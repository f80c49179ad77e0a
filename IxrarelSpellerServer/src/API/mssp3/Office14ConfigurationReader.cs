/*
 * Points the shared Office 14–16 lexicon lookup at the Office 14.0 Common InstallRoot key.
 */
namespace Ixrarel.SpellerServer.API.mssp3
{
    internal class Office14ConfigurationReader : Office14Through16ConfigurationReader
    {
        protected override string OfficeVersionRegistryPath
        {
            get { return @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Office\14.0\Common\InstallRoot"; }
        }
    }
}
