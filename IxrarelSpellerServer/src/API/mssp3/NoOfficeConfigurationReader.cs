/*
 * Reader for an unrecognised Word version that yields an empty lexicon path.
 */
namespace Ixrarel.SpellerServer.API.mssp3
{
    internal class NoOfficeConfigurationReader : OfficeConfigurationReader
    {
        protected override string ReadLexPathImpl()
        {
            return "";
        }
    }
}
