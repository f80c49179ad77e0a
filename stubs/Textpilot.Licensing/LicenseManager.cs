// Stand-in for the maker's licence server client (Textpilot.Licensing.LicenseManager), which is
// not available. The server always refuses: it has no licence to sync or load, and it stores
// none. The local licence check of the application decides on its own.
using LisensGen;
using TPNetwork;

namespace Textpilot.Licensing
{
    public class LicenseManager
    {
        public LicenseManager(string tempFolder, string dataFolder, NetworkClient networkClient, string userDirectory)
        {
        }

        // Nothing was pushed to the server.
        public bool SyncLicense()
        {
            return false;
        }

        // The server refuses: no licence.
        public LoadedLicense LoadLicense()
        {
            return null;
        }

        // The server refuses to store a licence: nothing is saved, and the local licence stays
        // the only one.
        public void SaveNewLicense(string productName, string licenseName, LicenseOptions options)
        {
        }
    }
}
