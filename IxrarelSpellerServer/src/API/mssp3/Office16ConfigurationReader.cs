/*
 * Points the Office 14–16 lexicon lookup at the Office 16.0 Word InstallRoot key.
 */
namespace Ixrarel.SpellerServer.API.mssp3
{
    internal class Office16ConfigurationReader : Office14Through16ConfigurationReader
    {
        protected override string OfficeVersionRegistryPath
        {
            get { return @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Office\16.0\Word\InstallRoot"; }
        }
    }
}
