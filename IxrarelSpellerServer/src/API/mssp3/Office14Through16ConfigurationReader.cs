/*
 * Reads the Office install path from the subclass's InstallRoot key and appends
 * PROOF\mssp7<language>.lex to it.
 */
using Ixrarel.SpellerServer.API.Utilities;

namespace Ixrarel.SpellerServer.API.mssp3
{
    internal abstract class Office14Through16ConfigurationReader : OfficeConfigurationReader
    {
        protected abstract string OfficeVersionRegistryPath { get; }

        protected override string ReadLexPathImpl()
        {
            return ReadLexPath(OfficeVersionRegistryPath);
        }

        private string ReadLexPath(string installRootKey)
        {
            var lexFile = Registry.GetValue(installRootKey, "Path");
            // No separator is inserted, so Path must end with a backslash; for example, C:\Office\
            // with language no gives C:\Office\PROOF\mssp7no.lex.
            return string.Format(@"{0}PROOF\mssp7{1}.lex", lexFile.ToStringSafely(), LexLanguageId);
        }
    }
}
