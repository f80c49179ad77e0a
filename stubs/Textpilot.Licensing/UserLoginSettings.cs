// Stand-in for the maker's login settings (Textpilot.Licensing.UserLoginSettings): the address of
// the login server, which here is none.
namespace Textpilot.Licensing
{
    public class UserLoginSettings
    {
        public UserLoginSettings()
        {
            ServerAddress = "";
        }

        public string ServerAddress { get; set; }
    }
}
