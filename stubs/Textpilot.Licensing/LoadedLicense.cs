// Stand-in for the maker's server licence (Textpilot.Licensing.LoadedLicense): the name, key and
// product flags of a licence the server hands out. The LicenseManager stand-in hands out none.
namespace Textpilot.Licensing
{
    public class LoadedLicense
    {
        public string LicenseName { get; set; }
        public string LicenseKey { get; set; }
        public bool LingDys { get; set; }
        public bool LingRight { get; set; }
        public bool LingDysTysk { get; set; }
        public bool LingDysSpansk { get; set; }
        public bool LingDysFransk { get; set; }
    }
}
