// Stand-in for the maker's licence-flags library (LisensGen), which is not here: a plain data
// class with the members the products set. It grants nothing by itself.
namespace LisensGen
{
    public class LicenseOptions
    {
        public bool DictationTool { get; set; }
        public bool SAPISupport { get; set; }
        public bool LingdysFrench { get; set; }
        public bool LingdysSpanish { get; set; }
        public bool DictionaryNorIta { get; set; }
        public int MajorVersion { get; set; }
        public long Time { get; set; }
    }
}
