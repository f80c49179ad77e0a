// Stand-in for the maker's network and sync client (TPNetwork.NetworkClient), which is not available.
// It is an offline client: no one is ever logged in, so the callers keep their word lists and
// settings locally. Only the members that ElsaNia, ElsaNiaApp and ElsaNiaInnstillinger call are here.
using System;

namespace TPNetwork
{
    public class NetworkClient
    {
        private readonly string _tjeneradresse;

        public NetworkClient(string tjeneradresse)
        {
            _tjeneradresse = tjeneradresse;
        }

        // Offline: never logged in.
        public bool LoggedIn
        {
            get { return false; }
        }

        // >0: the local list is newer (upload), <0: the remote one is newer (download), 0: in sync.
        public int IsWordlistInSync(string remoteFileName, string localFileName)
        {
            throw ikkeInnlogget();
        }

        public void UploadWordlist(string localFileName, string remoteFileName)
        {
            throw ikkeInnlogget();
        }

        public void DownloadWordlist(string localFileName, string remoteFileName, bool overskriv)
        {
            throw ikkeInnlogget();
        }

        public void UpdateUsersettings(string localFileName)
        {
            throw ikkeInnlogget();
        }

        public void UploadUsersettingsFromFile(string localFileName)
        {
            throw ikkeInnlogget();
        }

        private InvalidOperationException ikkeInnlogget()
        {
            return new InvalidOperationException("Offline network client (" + _tjeneradresse + "): not logged in.");
        }
    }
}
