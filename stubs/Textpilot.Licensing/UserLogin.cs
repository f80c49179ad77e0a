// Stand-in for the maker's login client (Textpilot.Licensing.UserLogin), which is not available.
// It logs no one in: LoginUser leaves the user anonymous with an offline network client, and
// SetupUserDirectories makes the local folders a user without a login works in.
using System.IO;
using TPNetwork;

namespace Textpilot.Licensing
{
    public class UserLogin
    {
        private readonly string _tempFolder;
        private readonly string _dataFolder;

        public UserLogin(string tempFolder, string dataFolder, UserLoginSettings settings)
        {
            _tempFolder = tempFolder;
            _dataFolder = dataFolder;
            NetworkClient = new NetworkClient(settings.ServerAddress);
        }

        public NetworkClient NetworkClient { get; private set; }

        // Empty while no one is logged in.
        public string UserName { get; private set; }

        public string UserDirectory { get; private set; }

        // No login server here: the user stays anonymous and the network client offline.
        public void LoginUser()
        {
            UserName = "";
        }

        // The shared folder serves a user who is not logged in; the temp folder is made too.
        public void SetupUserDirectories()
        {
            Directory.CreateDirectory(_tempFolder);
            UserDirectory = Path.Combine(_dataFolder, "shared");
            Directory.CreateDirectory(UserDirectory);
        }
    }
}
